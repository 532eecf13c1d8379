using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace _dorriro{
	public class GameEngine : System.Windows.Forms.Form{
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		
		protected Entry entry;
		protected ArrayList maze;
		
		protected Timer timer;
		
		public int score = 0;
		// Set by an arrow key and cleared by the next step, so the hero moves one cell a step and
		// that step's collisions see every move.
		protected bool moved = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
	    public GameEngine(){
		}

		/// <summary>
		/// The game window: hides the menu and repaints every interval milliseconds, each repaint
		/// one step of the game.
		/// </summary>
		protected GameEngine(Entry entry, ArrayList maze, int interval){
			this.entry = entry;
			this.maze = maze;
			InitializeComponent();
			entry.Visible = false;
			timer = new Timer(components);
			timer.Interval = interval;
			timer.Tick += new System.EventHandler(Timer_Tick);
			timer.Start();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ){
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		protected override void OnClosed(System.EventArgs e){
			// The i-- cancels the loop's i++, so i stays at 0 and each pass removes the first
			// block until the list is empty.
			for( int i = 0; i < maze.Count; i++ ){
				Block b = (Block)maze[i];
				i--;
				maze.Remove(b);
			}
			entry.Visible = true;
			base.OnClosed(e);
		}

		public bool isCollide(Block b1, Block b2){
			Rectangle r1 = b1.getBound();
			Rectangle r2 = b2.getBound();
			return r1.IntersectsWith(r2);
		}
		
		
		/// <summary>
		/// Every block updates before any collision test. The foreach throws if update adds or
		/// removes blocks. Each pair is tested once, with j starting at i+1.
		/// </summary>
		protected virtual void UpdateBlock(){
			int length = maze.Count;
			foreach(Block b in maze)
				b.update();

			for( int i = 0; i < length; i++ ){
				Block b1 = (Block)maze[i];
				for( int j = i+1; j < length; j++ ){
					Block b2 = (Block)maze[j];
					if( isCollide(b1, b2) )
						b1.collisionDetected(b2);
				}
			}
		}
		
		/// <summary>
		/// Takes every removed block out of the maze but the hero, which stays to be drawn dying;
		/// each alien taken out counts towards the next wave and the score.
		/// </summary>
		protected virtual void RemoveBlock(){
			for( int i = maze.Count - 1; i >= 0; i-- ){
				Block b = (Block)maze[i];
				if( b.getState() == Block.Removed && !(b is Hero) ){
					maze.RemoveAt(i);
					if( b is Alien ){
						Alien.count--;
						score++;
					}
				}
			}
			label1.Text = "Score: " + score;
		}

		protected virtual void UpdateGame(){
			// A new wave starts only when no aliens remain, and each wave has one more alien, up
			// to 10.
			if( Alien.count == 0 ){
				if( Alien.total < 10 )
					Alien.total++;
				Random gen = new Random();

				for( int i = 0; i < Alien.total; i++ ){
					int k = gen.Next();
					// Picks a cell in a 15 by 15 grid and skips cells where x%3 and y%3 are both
					// 1. For example, k=47 gives x=2, y=3, so the alien appears at pixel 80,120.
					int x = k % 15;
					int y = (k/15) % 15;
					while( x%3 == 1 && y%3 == 1 ){
						k = gen.Next();
						x = k % 15;
						y = (k/15) % 15;
					}
					Alien alien = entry.getGame().getFactory().createAlien(40*x, 40*y);
					maze.Add(alien);
				}
			}
		}
		
		/// <summary>
		/// Each repaint is one step of the game, unless it is paused or over. The hero is the
		/// first block of the maze.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e){
			if( timer.Enabled ){
				UpdateBlock();
				RemoveBlock();
				UpdateGame();
				moved = false;
				if( ((Block)maze[0]).getState() == Block.Removed ){
					timer.Stop();
					label3.Text = "Game Over";
				}
			}
			foreach( Block b in maze )
				b.draw(e);
			base.OnPaint(e);
		}

		/// <summary>
		/// Enter pauses and resumes, Space fires and the arrow keys move the hero one cell inside
		/// the field. Once the hero is dead no key acts.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e){
			Hero hero = (Hero)maze[0];
			if( hero.getState() == Block.Removed )
				return;
			if( e.KeyCode == Keys.Enter )
				timer.Enabled = !timer.Enabled;
			if( !timer.Enabled )
				return;
			int X, Y;
			hero.getPos(out X, out Y);
			if( e.KeyCode == Keys.Space )
				maze.Add(entry.getGame().getFactory().createBullet(X, Y, hero.getDirection()));
			if( moved )
				return;
			switch( e.KeyCode ){
				case Keys.Up:
					hero.setDirection(Block.Up);
					Y -= 40;
					break;
				case Keys.Down:
					hero.setDirection(Block.Down);
					Y += 40;
					break;
				case Keys.Left:
					hero.setDirection(Block.Left);
					X -= 40;
					break;
				case Keys.Right:
					hero.setDirection(Block.Right);
					X += 40;
					break;
				default:
					return;
			}
			hero.setPos(Math.Min(560, Math.Max(0, X)), Math.Min(560, Math.Max(0, Y)), 40, 40);
			moved = true;
		}

		protected void Timer_Tick(object sender, System.EventArgs e){
			// Turns on double buffering, then invalidates so the form repaints on every tick.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint|ControlStyles.DoubleBuffer|ControlStyles.UserPaint,true);
			UpdateStyles();
			Invalidate();
		}

		protected virtual void InitializeComponent(){
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();

			SuspendLayout();

			label1.Font = new Font("Arial", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((Byte)(0)));
			label1.ForeColor = SystemColors.ActiveCaption;
			label1.Location = new System.Drawing.Point(650, 0);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(200, 30);
			label1.TabIndex = 0;
			label1.Text = "";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			label2.Font = new Font("Arial", 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((Byte)(0)));
			label2.ForeColor = SystemColors.ActiveCaption;
			label2.Location = new Point(610, 60);
			label2.Name = "label2";
			label2.Size = new Size(280, 30);
			label2.TabIndex = 0;
			label2.Text = "Enter to pause.";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			label3.Font = new Font("Arial", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((Byte)(0)));
			label3.ForeColor = SystemColors.ActiveCaption;
			label3.Location = new System.Drawing.Point(650, 30);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(200, 30);
			label3.TabIndex = 0;
			label3.Text = "";
			label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.components = new System.ComponentModel.Container();
			this.DesktopLocation = new Point(0, 0);
			this.BackColor = Color.Black;
			this.ClientSize = new Size(900, 600);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Text = "Game Start";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.MaximizeBox = false;
			ResumeLayout(false);
		}
	}
}
