/*
 * Defines level 4 as a set of screens keyed by strings such as "0", "E01" and "N01W01", and routes
 * each request for a screen to that screen's layout method or object array. The constructor places
 * each lock, rock and item once. loadScreen then paints the screen's walls, jump pads, start or
 * goal tile and objects through inherited helpers. destroyRock, pickupItem and unlockLock pass a
 * cell, together with that screen's array and count, to the inherited overload of the same name. A
 * key with no matching case only writes a line to standard error through clsError, so nothing in
 * the level changes.
 */
using System;
using System.Drawing;

namespace LocksNRocks
{
	class clsLev04 : absLev
	{
		public const int LEVEL = 4;

		/// <summary>
		/// The getters, initStartPosition and the start tile drawn by loadScreen0 all read these
		/// three constants, so changing them here moves all three together.
		/// </summary>
		private const int START_ROTATION = clsEnv.ROT_N;
		private const int START_ROW = 5;
		private const int START_COL = 5;

		/// <summary>
		/// Each count sizes its array below and is passed beside that array to the inherited
		/// helpers. The constructor must fill indexes 0 to count-1, or the unfilled slot stays
		/// null.
		/// </summary>
		private const int QTY_LOCKS_E01 = 1;
		private const int QTY_LOCKS_N01W01 = 1;
		private const int QTY_ROCKS_0 = 1;
		private const int QTY_ITEMS_N01W01 = 2;
		private const int QTY_ITEMS_W01 = 1;

		/// <summary>
		/// These images are fetched once for each level instance and reused by every loadScreen
		/// call that draws walls or pads.
		/// </summary>
		private Image imgBlockBlack = stcImages.getImage("images/tiles/block_blk.png");
		private Image imgJumpPadE = stcImages.getImage("images/tiles/jpE.png");
		private Image imgJumpPadW = stcImages.getImage("images/tiles/jpW.png");

		/// <summary>
		/// Each array is named after the screen key that reaches it. The switch statements choose
		/// the array by key alone, not by the clsScreen stored inside each object.
		/// </summary>
		private clsLock[] lockE01 = new clsLock[QTY_LOCKS_E01];
		private clsLock[] lockN01W01 = new clsLock[QTY_LOCKS_N01W01];
		private clsRock[] rock0 = new clsRock[QTY_ROCKS_0];
		private clsItem[] itemN01W01 = new clsItem[QTY_ITEMS_N01W01];
		private clsItem[] itemW01 = new clsItem[QTY_ITEMS_W01];

		public clsLev04(clsEnv env)
			: base(env)
		{
			// The clsScreen offsets match the key. A positive second argument goes with E and a
			// negative one with W. A negative third argument goes with N and a positive one with
			// S, so (1, 0) is E01 and (-1, -1) is N01W01. Read as row then column, the next two
			// numbers give a cell the screen's wall calls leave open: (6, 5) sits in the column-5
			// gap of row 6 in loadScreenE01.
			lockE01[0] = new clsLock(new clsScreen(LEVEL, 1, 0),
				6,
				5);
			lockN01W01[0] = new clsLock(new clsScreen(LEVEL, -1, -1),
				4,
				5);
			rock0[0] = new clsRock(new clsScreen(LEVEL, 0, 0),
				5,
				7);
			// Two items share screen N01W01, at row 2, columns 4 and 6. Both fall inside the gap
			// that row 2 leaves at columns 4, 5 and 6.
			itemN01W01[0] = new clsItem(new clsScreen(LEVEL, -1, -1),
				2,
				4,
				clsTile.Type.ItemBomb);
			itemN01W01[1] = new clsItem(new clsScreen(LEVEL, -1, -1),
				2,
				6,
				clsTile.Type.ItemKey);
			itemW01[0] = new clsItem(new clsScreen(LEVEL, -1, 0),
				4,
				5,
				clsTile.Type.ItemKey);
		}

		public override int getStartCol() { return START_COL; }
		public override int getStartRotation() { return START_ROTATION; }
		public override int getStartRow() { return START_ROW; }

		public override void destroyRock(string screenCoords,
			int row,
			int col)
		{
			// Only screen "0" holds a rock in this level. Any other key is logged and leaves every
			// array untouched.
			switch (screenCoords)
			{
				case "0":
					destroyRock(rock0, QTY_ROCKS_0, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev04",
						"public void destroyRock(string screenCoords, int row, int col)");
					break;
			}
		}
		public override void initStartPosition(clsU u)
		{
			initStartPosition(u, START_ROW, START_COL, START_ROTATION);
		}
		/// <summary>
		/// Every key listed here needs its own private layout method. Keys whose screens hold
		/// objects also need a case in destroyRock, pickupItem or unlockLock, whichever applies.
		/// </summary>
		public override void loadScreen(string screenCoords)
		{
			switch (screenCoords)
			{
				case "0":
					loadScreen0();
					break;
				case "E01":
					loadScreenE01();
					break;
				case "N01W01":
					loadScreenN01W01();
					break;
				case "W01":
					loadScreenW01();
					break;
				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev04",
						"public void loadScreen(string screenCoords)");
					break;
			}
		}
		/// <summary>
		/// N01W01 and W01 are the only screens here that hold items, so only they can hand a cell
		/// on for pickup.
		/// </summary>
		public override void pickupItem(string screenCoords,
			int row,
			int col)
		{
			switch (screenCoords)
			{
				case "N01W01":
					pickupItem(itemN01W01, QTY_ITEMS_N01W01, row, col);
					break;
				case "W01":
					pickupItem(itemW01, QTY_ITEMS_W01, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev04",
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
				case "E01":
					unlockLock(lockE01, QTY_LOCKS_E01, row, col);
					break;
				case "N01W01":
					unlockLock(lockN01W01, QTY_LOCKS_N01W01, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev04",
						"public void unlockLock(string screenCoords, int row, int col)");
					break;
			}
		}

		/// <summary>
		/// Only screen "0" marks the start tile, at the same row and column that initStartPosition
		/// hands to the base class.
		/// </summary>
		private void loadScreen0()
		{
			setTileAsStart(START_ROW, START_COL);
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(2, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 4, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(4, 4, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTile(5, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(6, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(7, 1, 2, 3, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			// The east pad at row 7, column 4 sits in a cell the row-7 walls skip, since they
			// cover only columns 1, 2, 3 and 9. It faces the west pad at the same cell in
			// loadScreenE01.
			setTile(7, 4, clsTile.Type.JumpPadE, imgJumpPadE);
			setRockTiles(rock0, QTY_ROCKS_0);
		}
		private void loadScreenE01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(2, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(3, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(4, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(5, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(6, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(7, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			setTile(7, 4, clsTile.Type.JumpPadW, imgJumpPadW);
			setLockTiles(lockE01, QTY_LOCKS_E01);
			// The goal for this level is found only on screen E01. It sits at row 4, column 5, the
			// middle of that row's three-cell gap.
			setTileAsGoal(4, 5);
		}
		private void loadScreenN01W01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(2, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(3, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(4, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(5, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(6, 4, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(7, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(8, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 5, clsTile.Type.WallFull, imgBlockBlack);
			setLockTiles(lockN01W01, QTY_LOCKS_N01W01);
			setItemTiles(itemN01W01, QTY_ITEMS_N01W01);
		}
		/// <summary>
		/// Row 5 gets walls only at columns 1, 2, 4 and 6, which leaves the key's cell at row 4,
		/// column 5 reachable through the row-4 gap at column 5.
		/// </summary>
		private void loadScreenW01()
		{
			setTileRowExceptSingle(1, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(2, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(4, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(5, 1, 2, 4, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(6, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(7, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(8, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			setItemTiles(itemW01, QTY_ITEMS_W01);
		}
	}
}
