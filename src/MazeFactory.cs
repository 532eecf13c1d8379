/*
 * Abstract factory naming every object a maze needs; each concrete subclass, such as
 * BombermanFactory, returns one matching themed family of hero, alien, bullet, obstacles, engine
 * and game.
 */
namespace _dorriro
{
	public abstract class MazeFactory
    {
        public abstract Hero createHero(int X, int Y);
        public abstract Alien createAlien(int X, int Y);
        public abstract Bullet createBullet(int X, int Y, int dir);
        public abstract HardObstacle createHardObstacle(int X, int Y);
        public abstract SoftObstacle createSoftObstacle(int X, int Y);
        public abstract GameEngine createGameEngine(Entry entry, System.Collections.ArrayList maze);
        public abstract Game createGame();
	}
}
