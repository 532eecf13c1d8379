/*
 * Alien that wanders one 40-pixel cell at a time in a random direction, wrapping around the
 * 600-pixel field, and removes any hero it touches. Bullets and obstacles it meets decide the
 * outcome through their own collide(Alien) methods.
 */
using System.Drawing;
using System.Windows.Forms;

namespace _dorriro
{
	public class Monster : Alien
    {
        public Monster( int X, int Y )
        {
            setPos( X, Y, 40, 40 );
            image = loadImage( "monster.png" );
        }

        public override void update()
        {
            // Each update picks one of five cases: stay, up, down, left or right.
            switch ( random.Next() % 5 )
            {
                case 0:
                    break;
                case 1:
                    // Adding 560 and then taking the remainder by 600 moves one cell up while
                    // keeping the value non-negative: Y 0 becomes 560, wrapping to the bottom, and
                    // Y 200 becomes 160.
                    bound.Y +=  560;
                    bound.Y %= 600;
                    break;
                case 2:
                    bound.Y += 40;
                    bound.Y %= 600;
                    break;
                case 3:
                    bound.X += 560;
                    bound.X %= 600;
                    break;
                case 4:
                    bound.X += 40;
                    bound.X %= 600;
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
            // Touching a monster puts the hero in the Removed state, drawn as the dying image.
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
