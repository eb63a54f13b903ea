/*
 * Defines level 3 as three screens keyed "0", "N01" and "S01", and builds their wall layouts and
 * the lock, rock and items they hold. The lock, rock and items are created once in the
 * constructor, so the same objects are reused each time a screen loads. Each loadScreen method
 * lays tiles through absLev helpers. The destroyRock, pickupItem and unlockLock overrides route a
 * screen key to the one array on that screen, and report any other key through clsError. Screen 0
 * holds the start tile and S01 holds the goal.
 */
using System;
using System.Drawing;

namespace LocksNRocks
{
	class clsLev03 : absLev
	{
		public const int LEVEL = 3;

		private const int START_ROTATION = clsEnv.ROT_N;
		private const int START_ROW = 5;
		private const int START_COL = 5;

		/// <summary>
		/// Each count equals the length of its array below and is passed with it to the base
		/// helpers, so the two must change together.
		/// </summary>
		private const int QTY_LOCKS_S01 = 1;
		private const int QTY_ROCKS_N01 = 1;
		private const int QTY_ITEMS_N01 = 2;

		private Image imgBlockBlack = stcImages.getImage("images/tiles/block_blk.png");
		private Image imgJumpPadN = stcImages.getImage("images/tiles/jpN.png");
		private Image imgJumpPadS = stcImages.getImage("images/tiles/jpS.png");

		private clsLock[] lockS01 = new clsLock[QTY_LOCKS_S01];
		private clsRock[] rockN01 = new clsRock[QTY_ROCKS_N01];
		private clsItem[] itemN01 = new clsItem[QTY_ITEMS_N01];

		public clsLev03(clsEnv env)
			: base(env)
		{
			// The lock is built with screen offsets 0, 1 and is used by the "S01" cases; the rock
			// and both items use 0, -1 and are used by "N01". Positions are row, column: the lock
			// at row 7, column 5 fills the middle gap of S01's row 7, and the rock at row 3,
			// column 5 fills the middle gap of N01's row 3.
			lockS01[0] = new clsLock(new clsScreen(LEVEL, 0, 1),
				7,
				5);
			rockN01[0] = new clsRock(new clsScreen(LEVEL, 0, -1),
				3,
				5);
			itemN01[0] = new clsItem(new clsScreen(LEVEL, 0, -1),
				5,
				5,
				clsTile.Type.ItemKey);
			itemN01[1] = new clsItem(new clsScreen(LEVEL, 0, -1),
				5,
				8,
				clsTile.Type.ItemBomb);
		}

		public override int getStartCol() { return START_COL; }
		public override int getStartRotation() { return START_ROTATION; }
		public override int getStartRow() { return START_ROW; }

		public override void destroyRock(string screenCoords,
			int row,
			int col)
		{
			switch (screenCoords)
			{
				case "N01":
					destroyRock(rockN01, QTY_ROCKS_N01, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev03",
						"public void destroyRock(string screenCoords, int row, int col)");
					break;
			}
		}
		public override void initStartPosition(clsU u)
		{
			initStartPosition(u, START_ROW, START_COL, START_ROTATION);
		}
		public override void loadScreen(string screenCoords)
		{
			switch (screenCoords)
			{
				case "0":
					loadScreen0();
					break;
				case "N01":
					loadScreenN01();
					break;
				case "S01":
					loadScreenS01();
					break;
				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev03",
						"public void loadScreen(string screenCoords)");
					break;
			}
		}
		public override void pickupItem(string screenCoords,
			int row,
			int col)
		{
			switch (screenCoords)
			{
				case "N01":
					pickupItem(itemN01, QTY_ITEMS_N01, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev03",
						"public void pickupItem(string screenCoords, int row, int col)");
					break;
			}
		}
		public override void unlockLock(string screenCoords,
			int row,
			int col)
		{
			switch (screenCoords)
			{
				case "S01":
					unlockLock(lockS01, QTY_LOCKS_S01, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev03",
						"public void unlockLock(string screenCoords, int row, int col)");
					break;
			}
		}

		/// <summary>
		/// Rows 1 and 9 each leave column 5 open. These gaps line up with the column-5 gap in row 9
		/// of N01 and row 1 of S01; the other top and bottom edges of those screens are solid.
		/// </summary>
		private void loadScreen0()
		{
			setTileAsStart(START_ROW, START_COL);
			setTileRowExceptSingle(1, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptQuadruple(3, 2, 4, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(4, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			// Walls at columns 1, 3, 7 and 9 flank the jump pads set below at columns 2 and 8, so
			// placing the pads afterwards overwrites no wall.
			setTileQuadrupleInRow(5, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(6, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptQuadruple(7, 2, 4, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTile(5, 2, clsTile.Type.JumpPadN, imgJumpPadN);
			setTile(5, 8, clsTile.Type.JumpPadS, imgJumpPadS);
		}
		private void loadScreenN01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(3, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(4, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(5, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(6, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(7, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 5, clsTile.Type.WallFull, imgBlockBlack);
			// At column 2, screen 0 has a north pad and N01 a south pad; at column 8, screen 0 has
			// a south pad and S01 a north pad.
			setTile(5, 2, clsTile.Type.JumpPadS, imgJumpPadS);
			// The key at row 5, column 5 and the bomb at row 5, column 8 lie in the open middle of
			// rows 4 to 6, whose walls stand only at columns 1, 3, 7 and 9.
			setRockTiles(rockN01, QTY_ROCKS_N01);
			setItemTiles(itemN01, QTY_ITEMS_N01);
		}
		private void loadScreenS01()
		{
			setTileRowExceptSingle(1, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptQuadruple(2, 2, 3, 7, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(4, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(5, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(6, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(7, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			setTile(5, 8, clsTile.Type.JumpPadN, imgJumpPadN);
			setLockTiles(lockS01, QTY_LOCKS_S01);
			// The goal is in column 5 of S01, two rows above the lock.
			setTileAsGoal(5, 5);
		}
	}
}
