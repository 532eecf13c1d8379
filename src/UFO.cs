/*
 * Alien that drifts 10 pixels in a random direction each update, within fixed limits, and removes
 * any hero it touches. Bullets and obstacles decide its other hits through their own
 * collide(Alien) methods.
 */
using System.Drawing;
using System.Windows.Forms;


namespace _dorriro
{
	public class UFO : Alien  //UFO as Alien
    {
        public UFO( int X, int Y )
        {
            setPos( X, Y, 40, 40 );
            image = loadImage( "ufo.png" );
        }

        public override void update()
        {
            // A move happens only if the result stays strictly inside its limit: above 0 for X and
            // Y, below 560 for X and below 580 for Y. For example X 552 plus 10 is 562, not below
            // 560, so the UFO stays put, and case 0 never moves.
            switch ( random.Next() % 5 )
            {
                case 0:
                    break;
                case 1:
                    if ( bound.Y - 10 > 0 )
                        bound.Y -= 10;
                    break;
                case 2:
                    if ( bound.Y + 10 < 580 )
                        bound.Y += 10;
                    break;
                case 3:
                    if ( bound.X - 10 > 0 )
                        bound.X -= 10;
                    break;
                case 4:
                    if ( bound.X + 10 < 560 )
                        bound.X += 10;
                    break;
                default:
                    break;
            }
        }

        public override void draw( PaintEventArgs e )
        {
            e.Graphics.DrawImage( image, bound.X, bound.Y );
        }

        #region Collide
        public override void collide( Hero h )
        {
            // Touching a UFO puts the fighter in the Removed state, the dying state.
            h.setState(Removed);
        }

        public override void collide( Alien a )
        {
        }

        public override void collide( Bullet bt )
        {
            bt.collide( this );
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
    }

}
