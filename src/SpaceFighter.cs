/*
 * Spaceship hero whose four direction images are the same picture, with a separate image once it
 * is Removed. Each collide overload it defines passes itself back to the other block, so that
 * block's collide(Hero) decides the result, such as a UFO removing it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace _dorriro
{
    public class SpaceFighter : Hero   //Spaceship as Hero
    {
        public SpaceFighter( int X, int Y )
        {
            setPos( X, Y, 40, 40 );
            imageFront = imageRear = imageLeft = imageRight = loadImage( "spacefighter.png" );
            imageDie = loadImage( "spacefighter_die.png" );
            current = imageFront;
        }

        public override void draw( PaintEventArgs e ){
            // The Removed check comes first, so the dying image wins over any direction.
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

    }//end SpaceFighter
}
