using System.Drawing;
using System.Windows.Forms;

namespace _dorriro
{
	public class SoftMeteorite: SoftObstacle
	{
		public SoftMeteorite(int X, int Y)
		{
			setPos(X, Y, 40, 40);
			image = loadImage("softmeteorite.png");
		}

		public override void  draw(PaintEventArgs e)
		{
			e.Graphics.DrawImage(image, bound.X, bound.Y);
		}
		
		/// <summary>
		/// Falls 8 per tick; at Y 560 or more it wraps up by 600, so 560 becomes -40, just above
		/// the field.
		/// </summary>
		public override void  update()
		{
			bound.Y+=8;
			if (bound.Y >= 560)
				bound.Y -= 600;
		}
		
		/// <summary>
		/// Pushed 40 (one cell) along the hero's direction; Stationary leaves it in
		/// place.
		/// </summary>
		public override void  collide(Hero h)
		{
			switch (h.getDirection())
			{
				case Up:  bound.Y -= 40;
				break;
				
				case Down:  bound.Y += 40;
				break;
				
				case Left:  bound.X -= 40;
				break;
				
				case Right:  bound.X += 40;
				break;
				}
		}
		
		public override void  collide(Alien a)
		{
		}
		
		/// <summary>
		/// A bullet hit marks both this meteorite and the bullet Removed.
		/// </summary>
		public override void  collide(Bullet bt)
		{
			this.removed = Removed;
			bt.setState(Removed);
		}
		
		public override void  collide(HardObstacle ho)
		{
		}
		
		public override void  collide(SoftObstacle so)
		{
		}
		

	}

}
