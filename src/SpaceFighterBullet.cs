/*
 * Spaceship shot that flies straight up 10 pixels per update, ignoring its stored direction, and
 * is drawn with its single up image. It removes itself and any alien it hits, ignores heroes and
 * bullets, and leaves obstacles to decide.
 */
using System.Drawing;
using System.Windows.Forms;


namespace _dorriro
{
	public class SpaceFighterBullet : Bullet
	{
		public SpaceFighterBullet( int X, int Y, int dir )
		{
			setPos( X, Y, 40, 40 );
			direction = dir;
			current = imageUp = loadImage( "spacefighterbullet.png" );
		}

		public override void draw( PaintEventArgs e )
		{
		    current = imageUp;
			e.Graphics.DrawImage( current, bound.X, bound.Y );
		}

        public override void update()
        {
            bound.Y -= 10;
            // Removal waits until the shot is fully above the field; starting from Y 0 it takes
            // five updates, reaching -50.
            if ( bound.Y < -40 )
                removed = Removed;
        }

		#region Collide
        public override void collide( Hero h )
        {
        }

        public override void collide( Alien a )
        {
            removed = Removed;
            a.setState(Removed);
        }

		public override void collide( Bullet bt )
		{
		}

		public override void collide( HardObstacle ho )
		{
            ho.collide( this );
		}

        public override void collide( SoftObstacle so )
        {
            so.collide( this );
        }
        #endregion
    } // end SBullet
}
