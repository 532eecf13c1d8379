/*
 * Soft obstacle that the hero pushes ahead of itself and that bullets and hard obstacles destroy.
 * A bullet hit removes both the wall and the bullet, while overlap with a hard obstacle removes
 * only the wall, as when it is pushed into a HardWall or struck by a HardMeteorite.
 */
using System.Drawing;
using System.Windows.Forms;

namespace _dorriro
{
	public class SoftWall : SoftObstacle // SoftWall as SoftObstacle
    {
        public SoftWall( int X, int Y )
        {
            setPos( X, Y, 40, 40 );
            image = loadImage( "softwall.png" );
        }

        public override void draw( PaintEventArgs e )
        {
            e.Graphics.DrawImage( image, bound.X, bound.Y );
        }


        #region Collide
        public override void collide( Hero h )
        {
            // Moves the wall one cell in the hero's direction, so a hero moving Left shifts a wall
            // at X 200 to X 160.
            switch ( h.getDirection() )
            {
                case Up:
                    bound.Y -= 40;
                    break;
                case Down:
                    bound.Y += 40;
                    break;
                case Left:
                    bound.X -= 40;
                    break;
                case Right:
                    bound.X += 40;
                    break;
                default:
                    break;
            }
        }

        public override void collide( Alien a )
        {
        }

        public override void collide( Bullet bt )
        {
            removed = Removed;
            bt.setState( Removed );
        }

        public override void collide( HardObstacle ho )
        {
            removed = Removed;
        }

        public override void collide( SoftObstacle so )
        {
        }
        #endregion
    } // end SoftWall
}
