/*
 * Abstract base for enemy blocks: each construction bumps the shared static count and gives the
 * instance its own Random for movement. Collisions use double dispatch, and every collide overload
 * here is a no-op unless a subclass overrides it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace _dorriro
{
	public abstract class Alien : Block
    {
        public static int total = 0;
        public static int count = 0;
        protected Image image;
        protected Random random;

        protected Alien()
        {
            random = new Random();
            count++;
        }

        /// <summary>
        /// Calls back into b so that b's collide(Alien) overload runs, which picks the rule from
        /// both concrete types.
        /// </summary>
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
