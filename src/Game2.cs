/*
 * Builds a random maze on a 15-by-15 grid of 40-pixel cells. createMaze keeps the factory for
 * getFactory, resets Alien's static counters, places the hero at cell (7,12), then adds obstacles
 * and one alien.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace _dorriro
{

	public class Game2: Game
	{
		public Game2()
		{
			maze = new ArrayList();
		}
		
		public override MazeFactory getFactory()
		{
			return factory;
		}
		
		public override ArrayList createMaze(MazeFactory factory)
		{
			this.factory = factory;
		
			Hero hero;
			Alien a;
			HardObstacle ho;
			SoftObstacle so;

			Random random = new Random();
			bool[,] hard = new bool[15,15];
			
            Alien.total = 1;
            Alien.count = 0;
			hero = factory.createHero(7*40, 12*40);
			maze.Add(hero);

//			两个基本障碍物
			
			for (int i=0;i<15;i++)
				for(int j=0;j<15;j++)
					
				if ( !(i>=6 && i<=8 && j>=9 && j<=13) )
				{
					double d = random.NextDouble();
					
					// A value below 0.1 gives a hard obstacle and one above 0.7 a soft one, so
					// roughly a tenth and three tenths of cells; no cell gets both.
					if (d<0.1)
					{
						ho = factory.createHardObstacle(i*40, j*40);
						maze.Add(ho);
						hard[i,j] = true;
					}
					
					if  (d>0.7)
					{
						so = factory.createSoftObstacle(i*40, j*40);
						maze.Add(so);
					}
				}
			
//			敌人
			int num = random.Next();
			int x,y;
			// Splits one random int into column num%15 and row (num/15)%15, so 100 gives cell
			// (10,6).
			x=num%15;y=(num/15)%15;
			// Redraws while the alien would land on a hard obstacle or in the cells kept clear
			// around the hero.
			while (hard[x,y] || x>=6 && x<=8 && y>=9 && y<=13)
			{
				num = random.Next();
				x=num%15;y=(num/15)%15;
			}
			
			a = factory.createAlien(x*40, y*40);
			maze.Add(a);
			
			return maze;


		}
	}

}
