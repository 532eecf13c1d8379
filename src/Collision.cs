/*
 * NUnit test expecting GameEngine.isCollide to report no collision between a Bomberman at (50,50)
 * and a Monster at (100,100).
 */
using NUnit.Framework;

namespace _dorriro
{
	[TestFixture] public class Collision
	{
		[Test] public void Collide()
		{
			GameEngine p = new GameEngine();
			Bomberman b = new Bomberman(50, 50);
			Monster m = new Monster(100, 100);
			bool a = p.isCollide(b, m);
			Assert.AreEqual(a, false);
		}
	}
}
