using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace _dorriro
{
	/// <summary>
	/// Plays the games as a user starts them: the menu is shown, one of its buttons is clicked,
	/// and the game window that opens is driven.
	/// </summary>
	[TestFixture] public class GameTests
	{
		Entry entry;
		GameEngine engine;

		[SetUp] public void ShowMenu()
		{
			entry = new Entry();
			entry.Show();
		}

		[TearDown] public void CloseAll()
		{
			if (engine != null && !engine.IsDisposed)
				engine.Close();
			entry.Close();
		}

		GameEngine Start(string button)
		{
			((Button)entry.Controls[button]).PerformClick();
			engine = null;
			foreach (Form f in Application.OpenForms)
				if (f is GameEngine && !f.IsDisposed)
					engine = (GameEngine)f;
			return engine;
		}

		ArrayList Maze()
		{
			return (ArrayList)typeof(GameEngine).GetField("maze", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(engine);
		}

		static int[] Pos(Block b)
		{
			int X, Y;
			b.getPos(out X, out Y);
			return new int[] { X, Y };
		}

		[Test] public void Game1OpensItsMaze()
		{
			Assert.IsInstanceOf<GameEngine1>(Start("game1"));
			Assert.IsFalse(entry.Visible);
			ArrayList maze = Maze();
			Assert.AreEqual(new int[] { 560, 560 }, Pos((Hero)maze[0]));
			int hard = 0;
			foreach (Block b in maze)
			{
				int[] p = Pos(b);
				if (b is HardWall)
					hard++;
				if (b is SoftWall)
					Assert.IsFalse(p[0] / 40 % 3 == 1 && p[1] / 40 % 3 == 1 || p[0] >= 520 && p[1] >= 520, "soft wall at " + p[0] + "," + p[1]);
			}
			Assert.AreEqual(25, hard);
			Assert.AreEqual(1, Alien.count);
		}

		[Test] public void Game2OpensItsField()
		{
			Assert.IsInstanceOf<GameEngine2>(Start("game2"));
			Assert.IsFalse(entry.Visible);
			ArrayList maze = Maze();
			Assert.AreEqual(new int[] { 280, 480 }, Pos((Hero)maze[0]));
			foreach (Block b in maze)
			{
				int[] p = Pos(b);
				if (b is HardObstacle || b is SoftObstacle)
					Assert.IsFalse(p[0] >= 240 && p[0] <= 320 && p[1] >= 360 && p[1] <= 520, "obstacle at " + p[0] + "," + p[1]);
			}
			Assert.AreEqual(1, Alien.count);
		}

		[Test] public void ClosingTheGameShowsTheMenu()
		{
			Start("game1");
			ArrayList maze = Maze();
			engine.Close();
			Assert.AreEqual(0, maze.Count);
			Assert.IsTrue(entry.Visible);
			Assert.IsInstanceOf<GameEngine2>(Start("game2"));
		}
	}
}
