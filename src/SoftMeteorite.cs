using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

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
		/// Pushed 40 (one cell) along the hero's direction; directions other than 1 to 4 leave it
		/// in place.
		/// </summary>
		public override void  collide(Hero h)
		{
			switch (h.getDirection())
			{
				case 1:  bound.Y -= 40;
				break;
				
				case 2:  bound.Y += 40;
				break;
				
				case 3:  bound.X -= 40;
				break;
				
				case 4:  bound.X += 40;
				break;
				}
		}
		
		public override void  collide(Alien a)
		{
			return ;
		}
		
		/// <summary>
		/// A bullet hit marks both this meteorite and the bullet with state 5.
		/// </summary>
		public override void  collide(Bullet bt)
		{
			this.removed = 5;
			bt.setState(5);
		}
		
		public override void  collide(HardObstacle ho)
		{
		}
		
		public override void  collide(SoftObstacle so)
		{
		}
		

	}

}
