/*
 * Builds the starting maze: Game1.createMaze stores the factory it is given, asks it for a hero,
 * hard and soft obstacles and one alien, and returns the list they were added to. getFactory
 * returns null until createMaze has stored a factory.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace _dorriro
{
	public abstract class Game
	{
        protected ArrayList maze;
        protected MazeFactory factory;

        public virtual MazeFactory getFactory()
        {
            return factory;
        }
        
        public virtual ArrayList createMaze(MazeFactory factory)
        {
            return maze;
        }
    }

    public class Game1 : Game
    {
        public Game1()
        {
            maze = new ArrayList();
        }

        public override MazeFactory getFactory()
        {
            return factory;
        }

        /// <summary>
        /// Nothing clears maze first, so a second call appends a second full set of blocks.
        /// </summary>
        public override ArrayList createMaze( MazeFactory factory )
        {
            this.factory = factory;
            Hero h;
            Alien a;
            HardObstacle hd;
            SoftObstacle sf;
            Random random = new Random();
            int k;
            // Resets the shared alien counters; the Alien constructor then raises count to 1 for
            // the single alien made below.
            Alien.total = 1;
            Alien.count = 0;
            h = factory.createHero( 560, 560 );
            maze.Add( h );

            double r;
            for ( int i = 0; i < 5; i++ )
            {
                for ( int j = 0; j < 5; j++ )
                {
                    // Pillars sit at 40, 160, 280, 400 and 520 on each axis, a 5 by 5 grid.
                    hd = factory.createHardObstacle( i*120+40, j*120+40 );
                    maze.Add( hd );
                }
            }

            for ( int i = 0; i < 15; i++ )
            {
                for ( int j = 0; j < 15; j++ )
                {
                    // Index i maps to pixel i*40. Skipping cells where both i%3 and j%3 equal 1
                    // avoids exactly the pillar cells, and skipping i and j above 12 keeps the
                    // hero's corner clear. About 30% of the remaining cells get a soft wall.
                    if ( ! ( i%3==1 && j%3==1 ) )
                        if ( !( i>12 && j>12 ) )
                        {
                            r = random.NextDouble();
                            if ( r > 0.7 )
                            {
                                sf = factory.createSoftObstacle( i*40, j*40 );
                                maze.Add( sf );
                            }
                        }
                }
            }

            // Derives a cell from one random int, for example k 47 gives X 2 and Y 3, pixel (80,
            // 120). The loop retries on pillar cells and on the last row or column.
            k = random.Next();
            int X = k%15, Y = k/15%15;
            while ( ( X%3 == 1 && Y%3 == 1) || (X == 14 || Y==14) )
            {
                k = random.Next();
                X = k%15;
                Y = k/15%15;
            }
            a = factory.createAlien( 40* X, 40* Y );
            maze.Add( a );

            return maze;
        }
    }
}
