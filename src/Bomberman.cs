using System.Drawing;
using System.Windows.Forms;

namespace _dorriro
{
	/// <summary>
	/// Hero on the maze grid. Each collide overload hands the hero back to the other piece, so the
	/// other piece decides the outcome.
	/// </summary>
	public class Bomberman : Hero  //Bomberman as Hero
	{
        public Bomberman( int X, int Y )
        {
            setPos( X, Y, 40, 40 );
            imageFront = imageRear = imageLeft = imageRight = loadImage( "bomberman.png" );
            imageDie = loadImage( "bomberman_die.png" );
            current = imageFront;
        }

        public override void draw( PaintEventArgs e ){
            // A removed state of 5 takes precedence over direction; directions 1 to 4 map to rear,
            // front, left and right images.
            if ( removed == 5 )
                current = imageDie;
            else if ( direction == 1 )
                current = imageRear;
            else if ( direction == 2 )
                current = imageFront;
            else if ( direction == 3 )
                current = imageLeft;
            else if ( direction == 4 )
                current = imageRight;
            e.Graphics.DrawImage( current, bound.X, bound.Y );
        }

        public override void collide( Alien a )
        {
            a.collide( this );
        }
        public override void collide( Bullet bt )
        {
            bt.collide( this ); ;
        }
        public override void collide( HardObstacle ho )
        {
            ho.collide( this );
        }
        public override void collide( SoftObstacle so )
        {
            so.collide( this );
        }
    } // end Hero
}
