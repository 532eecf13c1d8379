using System.Drawing;
using System.Windows.Forms;

namespace _dorriro
{
    /// <summary>
    /// Fixed wall that blocks movement and absorbs bullets.
    /// </summary>
    public class HardWall : HardObstacle  //HardWall as HardObstacle
    {
        public HardWall( int X, int Y )
        {
            setPos( X, Y, 40, 40 );
            image = loadImage( "hardwall.png" );
        }

        public override void draw( PaintEventArgs e )
        {
            e.Graphics.DrawImage( image, bound.X, bound.Y );
        }

        #region Collide

        public override void collide( Hero h )
        {
            // Undoes the hero's last 40-pixel step by moving it one cell against its direction,
            // for example moving Up at Y 200 puts it back at Y 240.
            int dir = h.getDirection();
            int X, Y;
            h.getPos( out X, out Y );
            switch ( dir )
            {
                case Up:
                    h.setPos( X, Y + 40, 40, 40 );
                    break;
                case Down:
                    h.setPos( X, Y - 40, 40, 40 );
                    break;
                case Left:
                    h.setPos( X + 40, Y, 40, 40 );
                    break;
                case Right:
                    h.setPos( X - 40, Y, 40, 40 );
                    break;
            }
        }

        public override void collide( Alien a )
        {
        }

        public override void collide( Bullet bt )
        {
            // The bullet is removed; the wall is not.
            bt.setState( Removed );
        }

        public override void collide( HardObstacle ho )
        {
        }

        public override void collide( SoftObstacle so )
        {
            so.collide( this );
        }
        #endregion
    } // end Hard Wall
}
