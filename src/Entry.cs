/*
 * Menu window that starts a game: each button picks a factory, the factory makes a Game, the Game
 * builds the maze of blocks with that factory, and prepare opens the factory's engine window on
 * it. The engine hides this menu while it runs, shows it again on close, and calls getGame to
 * reach the factory for new aliens and bullets.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace _dorriro{
	public class Entry : System.Windows.Forms.Form{
		private Button game1;
		private Button game2;
	    public Label label1;
		
		private Game game;
		private ArrayList maze;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public Entry(){
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
		
				
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
			game1 = new System.Windows.Forms.Button();
			game2 = new System.Windows.Forms.Button();
			label1 = new System.Windows.Forms.Label();

			SuspendLayout();

			game1.BackColor = Color.GreenYellow;
			game1.Font = new Font("Arial Black", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(136)));
			game1.Location = new Point(60, 100);
			game1.Name = "game1";
			game1.Size = new Size(150, 80);
			game1.TabIndex = 0;
			game1.Text = "Game1 Bomberman";
			game1.Click += new System.EventHandler(this.game1_Click);

			game2.BackColor = Color.GreenYellow;
			game2.Font = new Font("Arial Black", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(136)));
			game2.Location = new Point(270, 100);
			game2.Name = "game2";
			game2.Size = new Size(150, 80);
			game2.TabIndex = 1;
			game2.Text = "Game2 SpaceFighter";
			game2.Click += new System.EventHandler(this.game2_Click);

			label1.Font = new Font("Arial", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((Byte)(0)));
			label1.ForeColor = SystemColors.ActiveCaption;
			label1.Location = new Point(90, 30);
			label1.Name = "label1";
			label1.Size = new Size(300, 60);
			label1.TabIndex = 2;
			label1.Text = "Select a Game from below";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// Form1
			//
			this.AutoScaleBaseSize = new Size(5, 15);
			this.BackColor = Color.Aquamarine;
			this.DesktopLocation = new Point(0, 0);
			this.ClientSize = new Size(480, 240);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.game2);
			this.Controls.Add(this.game1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "Form1";
			this.Text = "Select a Game";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.MaximizeBox = false;
			ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(){
			Application.Run(new Entry());
		}

		private void game1_Click(object sender, System.EventArgs e){
			MazeFactory factory = new BombermanFactory();
			game = factory.createGame();
			maze = game.createMaze(factory);
			prepare();
		}

		private void game2_Click(object sender, System.EventArgs e){
			MazeFactory factory = new FighterFactory();
			game = factory.createGame();
			maze = game.createMaze(factory);
			prepare();
		}

		/// <summary>
		/// Null until a button has been clicked.
		/// </summary>
		public Game getGame(){
			return game;
		}

		/// <summary>
		/// Needs game and maze already set, which each click handler does first.
		/// </summary>
		public void prepare(){
			GameEngine engine = game.getFactory().createGameEngine(this, maze);
			engine.Show();
		}
	}
}
