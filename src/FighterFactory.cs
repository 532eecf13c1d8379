/*
 * Concrete MazeFactory that supplies the space-fighter set: each override returns its counterpart
 * (SpaceFighter hero, UFO alien, SpaceFighterBullet, hard and soft meteorites), plus GameEngine2
 * and Game2 for the engine and game. Code written against MazeFactory gets this whole family by
 * holding one instance.
 */
namespace _dorriro
{
    public class FighterFactory:MazeFactory
    {
        public override Hero createHero(int X,int Y)
        {
            return new SpaceFighter(X,Y);
            
        }
        public override Alien createAlien(int X,int Y)
        {
            return new UFO(X,Y);
        }
        public override Bullet createBullet(int X,int Y,int dir)
        {
            return new SpaceFighterBullet(X,Y,dir);
        }
        public override HardObstacle createHardObstacle(int X,int Y)
        {
            return new HardMeteorite(X,Y);
        }
        public override SoftObstacle createSoftObstacle(int X,int Y)
        {
            return new SoftMeteorite(X,Y);
        }
        public override GameEngine createGameEngine(Entry entry,System.Collections.ArrayList maze)
        {
            return new GameEngine2(entry,maze);
        }
        public override Game createGame()
        {
            return new Game2();
        }
        
    }
}
