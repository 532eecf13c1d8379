/*
 * Bomberman hero with one image for all four directions and a separate dying image chosen in draw.
 * Every collide overload it defines passes itself back to the other block, so that block's
 * collide(Hero) decides the outcome, such as HardWall stepping it back or Monster removing it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace _dorriro
{
	public class Bomberman : Hero  //Bomberman as Hero
	{
        public Bomberman( int X, int Y )
        {
            // Occupies one 40 by 40 cell, the grid unit every block shown here uses.
            setPos( X, Y, 40, 40 );
            imageFront = imageRear = imageLeft = imageRight = loadImage( "bomberman.png" );
            imageDie = loadImage( "bomberman_die.png" );
            current = imageFront;
        }

        public override void draw( PaintEventArgs e ){
            // The Removed state takes precedence over direction; Up, Down, Left and Right map to
            // rear, front, left and right images.
            if ( removed == Removed )
                current = imageDie;
            else if ( direction == Up )
                current = imageRear;
            else if ( direction == Down )
                current = imageFront;
            else if ( direction == Left )
                current = imageLeft;
            else if ( direction == Right )
                current = imageRight;
            e.Graphics.DrawImage( current, bound.X, bound.Y );
        }

        public override void collide( Alien a )
        {
            a.collide( this );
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
    } // end Bomberman
}
