/*
 * Drives both games the way a user does: each test shows a fresh Entry menu, clicks a named
 * button, and picks up the GameEngine window that opens from Application.OpenForms. The engine's
 * private maze list and protected OnKeyDown are reached by reflection, so tests read the live
 * pieces and press keys without focus or a message loop. A step is one Refresh of that window, and
 * StillAlien pins an alien at a chosen spot so collisions happen at known cells. TearDown closes
 * the engine if it is still open, then the menu.
 */
using System;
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

		/// <summary>
		/// engine is cleared first so that a click which opens no game returns null rather than an
		/// earlier window. Disposed forms are skipped, so a game closed earlier in the same test is
		/// not picked up again.
		/// </summary>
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
			// maze is private to GameEngine, so the lookup must use typeof(GameEngine); reflection
			// on the GameEngine1 or GameEngine2 type would not see a base class's private field.
			return (ArrayList)typeof(GameEngine).GetField("maze", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(engine);
		}

		void Key(Keys key)
		{
			typeof(GameEngine).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(engine, new object[] { new KeyEventArgs(key) });
		}

		/// <summary>
		/// A repaint, which is one step of the game.
		/// </summary>
		void Step()
		{
			engine.Refresh();
		}

		/// <summary>
		/// A random that always says 0, so a monster that has it stands still.
		/// </summary>
		class Still : Random
		{
			public override int Next() { return 0; }
		}

		/// <summary>
		/// Takes the first alien in maze order and returns null when there is none. Its random is
		/// replaced before it is moved, so it stays where it is put.
		/// </summary>
		Alien StillAlien(int X, int Y)
		{
			foreach (Block b in Maze())
				if (b is Alien)
				{
					typeof(Alien).GetField("random", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(b, new Still());
					b.setPos(X, Y, 40, 40);
					return (Alien)b;
				}
			return null;
		}

		/// <summary>
		/// A meteorite of Game2, which falls a little every step.
		/// </summary>
		Block Rock()
		{
			foreach (Block b in Maze())
				if (b is HardObstacle || b is SoftObstacle)
					return b;
			return null;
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
			// The hero is always maze[0]; in Game1 it starts in the bottom-right cell of the
			// 40-pixel grid.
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
			// Of the cell indices 0 to 14, five are 1 mod 3 (1, 4, 7, 10, 13), and 5 × 5 gives the
			// 25 hard walls.
			Assert.AreEqual(25, hard);
			// Alien.count is static, so a fresh game must bring it back to 1.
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
			// Fields made as the menu makes them never start the alien on a hard meteorite or
			// beside the fighter.
			for (int n = 0; n < 300; n++)
			{
				MazeFactory factory = new FighterFactory();
				maze = factory.createGame().createMaze(factory);
				// The alien is the last piece in the list, and each of the 300 fields is random.
				int[] a = Pos((Alien)maze[maze.Count - 1]);
				Assert.IsFalse(a[0] >= 240 && a[0] <= 320 && a[1] >= 360 && a[1] <= 520, "alien at " + a[0] + "," + a[1]);
				foreach (Block b in maze)
					if (b is HardObstacle)
						Assert.AreNotEqual(a, Pos(b), "alien on a hard meteorite");
			}
		}

		[Test] public void ClosingTheGameShowsTheMenu()
		{
			Start("game1");
			ArrayList maze = Maze();
			engine.Close();
			// Closing the game empties the very list the test still holds.
			Assert.AreEqual(0, maze.Count);
			Assert.IsTrue(entry.Visible);
			Assert.IsInstanceOf<GameEngine2>(Start("game2"));
		}

		[Test] public void ArrowsMoveTheHeroOneCellAndHardWallsPutItBack()
		{
			Start("game1");
			StillAlien(240, 240);
			Hero hero = (Hero)Maze()[0];
			Key(Keys.Up);
			Key(Keys.Up);
			// The second Up before a step does not move the hero again, so it goes from 560 to 520
			// only.
			Assert.AreEqual(new int[] { 560, 520 }, Pos(hero), "one cell a step");
			Step();
			Key(Keys.Right);
			Assert.AreEqual(new int[] { 560, 520 }, Pos(hero), "the field's edge");
			Step();
			Key(Keys.Left);
			Assert.AreEqual(new int[] { 520, 520 }, Pos(hero));
			Step();
			// Left moved the hero onto the hard wall at cell 13,13; the step's collision puts it
			// back.
			Assert.AreEqual(new int[] { 560, 520 }, Pos(hero), "the hard wall at 520,520");
		}

		[Test] public void SpaceFiresAShotThatFliesUp()
		{
			Start("game2");
			ArrayList maze = Maze();
			int count = maze.Count;
			Key(Keys.Space);
			Assert.AreEqual(count + 1, maze.Count);
			Bullet shot = (Bullet)maze[count];
			Assert.IsInstanceOf<SpaceFighterBullet>(shot);
			Step();
			// One step moves the shot up 10 pixels from the fighter's 480.
			Assert.AreEqual(new int[] { 280, 470 }, Pos(shot));
		}

		[Test] public void EnterPausesAndResumes()
		{
			Start("game2");
			Block rock = Rock();
			int[] before = Pos(rock);
			Key(Keys.Enter);
			Key(Keys.Up);
			Step();
			Assert.AreEqual(before, Pos(rock));
			Assert.AreEqual(new int[] { 280, 480 }, Pos((Hero)Maze()[0]));
			Key(Keys.Enter);
			Step();
			Assert.AreNotEqual(before, Pos(rock));
		}

		[Test] public void AShotKillsAnAlienAndTheNextWaveIsLarger()
		{
			Start("game1");
			// The alien is two cells above the hero, so after Up the shot fired upward meets it on
			// the next step.
			Alien monster = StillAlien(560, 480);
			Key(Keys.Up);
			Step();
			Key(Keys.Space);
			Step();
			Assert.AreEqual(1, engine.score);
			Assert.IsFalse(Maze().Contains(monster));
			foreach (Block b in Maze())
				Assert.IsFalse(b is Bullet);
			Assert.AreEqual(2, Alien.count);
		}

		[Test] public void TheHerosDeathEndsTheGame()
		{
			Start("game2");
			// The alien is placed on the fighter's start, so the first step kills the hero.
			StillAlien(280, 480);
			Step();
			Hero hero = (Hero)Maze()[0];
			Assert.AreEqual(Block.Removed, hero.getState());
			Assert.AreEqual("Game Over", engine.label3.Text);
			Block rock = Rock();
			int[] before = Pos(rock);
			int count = Maze().Count;
			Key(Keys.Space);
			Key(Keys.Enter);
			Key(Keys.Up);
			Step();
			// After Game Over the meteorites stop falling, Space adds no shot, and Up does not
			// move the hero.
			Assert.AreEqual(before, Pos(rock));
			Assert.AreEqual(count, Maze().Count);
			Assert.AreEqual(new int[] { 280, 480 }, Pos(hero));
		}
	}
}
