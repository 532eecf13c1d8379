/*
 * Player piece with a picture for each facing and for dying; on contact it hands itself to the
 * other block's collide and ignores collisions itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace _dorriro{
	public abstract class Hero : Block{
		
		protected Image imageFront;
		protected Image imageRear;
		protected Image imageLeft;
		protected Image imageRight;
		protected Image imageDie;
		
		protected Image current;
		
		public override void collisionDetected(Block b){
			b.collide(this);
		}
		
		public override void collide(Alien a){}
		public override void collide(Bullet bt){}		
		public override void collide(HardObstacle ho){}		
		public override void collide(SoftObstacle so){}		
	}
}
