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
            // Direction codes: 1 up, 2 down, 3 left, 4 right.
            if ( direction == 2 )
                current = imageDown;
            else if ( direction == 1 )
                current = imageUp;
            else if ( direction == 3 )
                current = imageLeft;
            else if ( direction == 4 )
                current = imageRight;
            e.Graphics.DrawImage( current, bound.X, bound.Y );
        }

        public override void update()
        {
            // A bullet moves one 40-pixel cell per update and is marked removed once it leaves the
            // 0 to 560 grid.
            switch ( direction )
            {
                case 1:
                    bound.Y -= 40;
                    if ( bound.Y < 0 )
                        removed = 5;
                    break;
                case 2:
                    bound.Y += 40;
                    if ( bound.Y > 560 )
                    {
                        // Parked far off the grid at 900 so that it overlaps nothing before it is
                        // taken away.
                        bound.Y = 900;
                        removed = 5;
                    }
                    break;
                case 3:
                    bound.X -= 40;
                    if ( bound.X < 0 )
                        removed = 5;
                    break;
                case 4:
                    bound.X += 40;
                    if ( bound.X > 560)
                    {
                        // Parked off the grid for the same reason as the downward case.
                        bound.X =900;
                        removed = 5;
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
            // Both the bullet and the monster it hits are marked removed.
            removed = 5;
            a.setState( 5 );
        }

        public override void collide( Bullet bt )
        {
            removed = 5;
            bt.setState( 5 );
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
    } // end BoBullet
}
