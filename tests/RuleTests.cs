/*
 * Checks the collision rules piece by piece: each test builds pieces at fixed pixel positions and
 * calls collisionDetected or update directly, with no engine or window. It then reads positions
 * and states to check that soft pieces are pushed or broken, hard pieces stop shots, and shots
 * leave the field.
 */
using NUnit.Framework;

namespace _dorriro
{
	/// <summary>
	/// The collision rules both games rest on, each pair met as the engine meets it.
	/// </summary>
	[TestFixture] public class RuleTests
	{
		[Test] public void SoftPiecesArePushedOneCellAheadAndBreakOnHardWalls()
		{
			Hero man = new Bomberman(40, 0);
			man.setDirection(Block.Right);
			SoftWall wall = new SoftWall(40, 0);
			// The Bomberman faces right, so the wall in its cell is pushed one cell on, from 40 to
			// 80; the fighter faces up and pushes the meteorite from 40 to 0.
			man.collisionDetected(wall);
			Assert.AreEqual(80, wall.getBound().X);
			Hero fighter = new SpaceFighter(40, 40);
			fighter.setDirection(Block.Up);
			SoftMeteorite rock = new SoftMeteorite(40, 40);
			fighter.collisionDetected(rock);
			Assert.AreEqual(0, rock.getBound().Y);

			// This hard wall stands where the soft wall was pushed, so the soft wall is broken.
			new HardWall(80, 0).collisionDetected(wall);
			Assert.AreEqual(Block.Removed, wall.getState());
		}

		[Test] public void HardPiecesStopShots()
		{
			Block[] hard = { new HardWall(0, 0), new HardMeteorite(0, 0) };
			Block[] shot = { new BombermanBullet(0, 0, Block.Up), new SpaceFighterBullet(0, 0, Block.Up) };
			for (int i = 0; i < 2; i++)
			{
				shot[i].collisionDetected(hard[i]);
				Assert.AreEqual(Block.Removed, shot[i].getState());
				// Only the shot is removed; the hard piece's state stays 0.
				Assert.AreEqual(0, hard[i].getState());
			}
		}

		[Test] public void SoftPiecesAndShotsBreakEachOther()
		{
			Block[] soft = { new SoftWall(0, 0), new SoftMeteorite(0, 0) };
			Block[] shot = { new BombermanBullet(0, 0, Block.Up), new SpaceFighterBullet(0, 0, Block.Up) };
			for (int i = 0; i < 2; i++)
			{
				shot[i].collisionDetected(soft[i]);
				Assert.AreEqual(Block.Removed, shot[i].getState());
				Assert.AreEqual(Block.Removed, soft[i].getState());
			}
		}

		[Test] public void ShotsLeavingTheFieldAreRemoved()
		{
			// Each shot starts on an edge of the 0 to 560 field, facing out; the space shot starts
			// above the top already.
			Block[] shot = { new BombermanBullet(0, 0, Block.Up), new BombermanBullet(0, 560, Block.Down),
				new BombermanBullet(0, 0, Block.Left), new BombermanBullet(560, 0, Block.Right), new SpaceFighterBullet(0, -40, Block.Up) };
			foreach (Block b in shot)
			{
				b.update();
				Assert.AreEqual(Block.Removed, b.getState());
			}
		}
	}
}
