/*
 * Concrete factory for the Bomberman theme. It pairs Bomberman with Monster enemies,
 * BombermanBullet shots, HardWall and SoftWall obstacles, the GameEngine1 engine and the Game1
 * maze builder, whose createMaze calls the block methods here to fill the maze.
 */
using System.Windows.Forms;

namespace _dorriro
{
    public class BombermanFactory : MazeFactory
    {
        public override Hero createHero(int X, int Y)
        {
            return new Bomberman( X, Y );
        }
        public override Alien createAlien(int X, int Y)
        {
            return new Monster( X, Y );
        }
        public override Bullet createBullet(int X, int Y, int dir)
        {
            return new BombermanBullet( X, Y, dir );
        }
        public override HardObstacle createHardObstacle(int X, int Y)
        {
            return new HardWall( X, Y );
        }
        public override SoftObstacle createSoftObstacle(int X, int Y)
        {
            return new SoftWall( X, Y );
        }
        public override GameEngine createGameEngine( Entry entry, System.Collections.ArrayList maze )
        {
            return new GameEngine1( entry, maze );
        }

        public override Game createGame()
        {
            return new Game1();
        }
    }
}
