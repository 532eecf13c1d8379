/*
 * Hard obstacle that falls 6 pixels per update and wraps back to the top. It removes any hero or
 * bullet it touches and passes through aliens. A soft obstacle it touches handles the hit itself,
 * which for SoftWall removes the wall.
 */
using System.Drawing;
using System.Windows.Forms;


namespace _dorriro
{
	public class HardMeteorite : HardObstacle // HardMeteorite as HardObstacle
    {
        public HardMeteorite( int X, int Y )
        {
            setPos( X, Y, 40, 40 );
            image = loadImage( "hardmeteorite.png" );
        }

        public override void draw( PaintEventArgs e )
        {
            e.Graphics.DrawImage( image, bound.X, bound.Y );
        }

        public override void update()
        {
            // Example: Y 558 becomes 564, reaches 560, and drops to -36 above the field.
            bound.Y += 6;
            if ( bound.Y >= 560 )
                bound.Y -= 600;
        }

        #region Collide

        public override void collide( Hero h )
        {
            h.setState(Removed);
        }

        public override void collide( Alien a )
        {
        }

        public override void collide( Bullet bt )
        {
            bt.setState(Removed);
        }

        public override void collide( HardObstacle ho )
        {
        }

        public override void collide( SoftObstacle so )
        {
            so.collide( this );
        }
        #endregion
    } // end HardMeteorite
}
