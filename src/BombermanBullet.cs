/*
 * Bomberman's bullet jumps one 40-pixel cell per update in the direction given at creation. It is
 * marked Removed once it leaves the 0 to 560 play area. Against an alien or another bullet both
 * sides are removed, and against an obstacle it hands off to the obstacle's collide(Bullet).
 */
using System.Drawing;
using System.Windows.Forms;


namespace _dorriro
{
    public class BombermanBullet : Bullet    //	BombermanBullet as Bullet
    {
        public BombermanBullet( int X, int Y, int dir )
        {
            setPos( X, Y, 40, 40 );
            direction = dir;
            imageUp = imageDown = imageLeft = imageRight = loadImage( "bombermanbullet.png" );
            current = imageUp;
        }

        public override void draw( PaintEventArgs e )
        {
            if ( direction == Down )
                current = imageDown;
            else if ( direction == Up )
                current = imageUp;
            else if ( direction == Left )
                current = imageLeft;
            else if ( direction == Right )
                current = imageRight;
            e.Graphics.DrawImage( current, bound.X, bound.Y );
        }

        public override void update()
        {
            // Each case moves one cell and then tests the edge it moved toward: moving Up from Y 0
            // yields -40, below 0, so the bullet is marked Removed at that spot.
            switch ( direction )
            {
                case Up:
                    bound.Y -= 40;
                    if ( bound.Y < 0 )
                        removed = Removed;
                    break;
                case Down:
                    bound.Y += 40;
                    if ( bound.Y > 560 )
                    {
                        // Down and Right past 560 also jump the coordinate to 900, off the drawn
                        // area; for example Right from X 560 gives 600, then 900.
                        bound.Y = 900;
                        removed = Removed;
                    }
                    break;
                case Left:
                    bound.X -= 40;
                    if ( bound.X < 0 )
                        removed = Removed;
                    break;
                case Right:
                    bound.X += 40;
                    if ( bound.X > 560)
                    {
                        bound.X =900;
                        removed = Removed;
                    }
                    break;
                default:
                    break;
            }
        }

        #region Collide
        public override void collide( Hero h )
        {
        }

        public override void collide( Alien a )
        {
            removed = Removed;
            a.setState( Removed );
        }

        public override void collide( Bullet bt )
        {
            removed = Removed;
            bt.setState( Removed );
        }

        public override void collide( HardObstacle ho )
        {
            // Obstacles decide this outcome: HardWall and HardMeteorite remove the bullet, and
            // SoftWall removes both itself and the bullet.
            ho.collide( this );
        }

        public override void collide( SoftObstacle so )
        {
            so.collide( this );
        }
        #endregion
    } // end BoBullet
}
