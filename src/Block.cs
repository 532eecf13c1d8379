/*
 * Base for every game piece: each holds a bounding rectangle, a direction code and a state, and
 * pieces of a kind share one cached picture. For collisions, an override such as Hero's
 * collisionDetected calls the other block's collide overload for its own type; every hook here
 * does nothing by default.
 */
using System.Drawing;
using System.Windows.Forms;

namespace _dorriro{
	public abstract class Block{
		public const int Stationary = 0;
		public const int Up = 1;
		public const int Down = 2;
		public const int Left = 3;
		public const int Right = 4;
		
		/// <summary>
		/// A state for the removed field, not a direction; the engine drops blocks in this state
		/// after each step.
		/// </summary>
		public const int Removed = 5;
		
		protected Rectangle bound;
		protected int direction;
		protected int removed = 0;

		private static System.Collections.Hashtable images = new System.Collections.Hashtable();

		/// <summary>
		/// Loads a picture from images/ beside the program, whatever the working directory, once:
		/// every piece of a kind draws the same picture.
		/// </summary>
		protected static Image loadImage(string name){
			if( !images.Contains(name) )
				images[name] = Image.FromFile(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "images", name));
			return (Image)images[name];
		}

		public virtual void draw(PaintEventArgs e){}
		public virtual void update(){}
		
		public virtual void getPos(out int X, out int Y){
			X = bound.X;
			Y = bound.Y;			
		}
		
		public virtual void setPos(int X, int Y, int width, int height){
			bound.X = X;
			bound.Y = Y;
			bound.Width = width;
			bound.Height = height;			
		}
		
		public virtual int getDirection(){
			return direction;
		}
		
		public virtual void setDirection(int dir){
			direction = dir;
		}

		public virtual int getState(){
			return removed;
		}

		public virtual void setState(int removed){
			this.removed = removed;
		}
		
		/// <summary>
		/// Rectangle is a struct, so callers get a copy, and changing it does not move the block.
		/// </summary>
		public virtual Rectangle getBound(){
			return bound;
		}

		public virtual void collisionDetected(Block b){}
		public virtual void collide(Hero h){}
		public virtual void collide(Alien a){}
		public virtual void collide(Bullet bt){}
		public virtual void collide(HardObstacle ho){}
		public virtual void collide(SoftObstacle so){}
	}
}
