/*
 * Abstract base for projectiles, holding one image per direction plus the current one that draw
 * uses. collisionDetected calls back into the other block so its collide(Bullet) overload runs;
 * the default collide overloads do nothing.
 */
using System.Drawing;

namespace _dorriro
{
	public abstract class Bullet : Block
    {
        
        protected Image imageUp;
        protected Image imageDown;
        protected Image imageLeft;
        protected Image imageRight;
        protected Image current;

        protected Bullet():base(){}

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

    } // end Bullet
}
