/*
 * Abstract base for soft obstacles with a single image. collisionDetected calls back into the
 * other block so its collide(SoftObstacle) overload runs; the default collide overloads do
 * nothing.
 */
using System.Drawing;

namespace _dorriro
{
	public abstract class SoftObstacle: Block
    {
        protected Image image;
        protected SoftObstacle() : base() { }


        public override void collisionDetected( Block b )
        {
            b.collide( this );
        }

        #region Collide
        public override void collide( Hero h )
        {
        }

        public override void collide( Alien a )
        {
        }
        public override void collide( Bullet bt )
        {
        }
        public override void collide( HardObstacle ho )
        {
        }
        public override void collide( SoftObstacle so )
        {
        }
        #endregion
    }
}
