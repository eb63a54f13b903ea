/*
 * Defines level 5 as screens keyed "0", "E01", "N01", "N01E01" and "S01". Each key selects a
 * private layout method and, where that screen holds objects, the lock, rock or item array handed
 * to the inherited per-cell overloads. The constructor creates every object once, so the arrays
 * carry state, such as which rocks remain, across repeated loadScreen calls for the same key.
 * Requests for a key that has no case are logged to standard error and then dropped.
 */
using System;
using System.Drawing;

namespace LocksNRocks
{
	class clsLev05 : absLev
	{
		public const int LEVEL = 5;

		/// <summary>
		/// The start position is read by the getters, by initStartPosition and by loadScreen0. Keep
		/// all three consistent by changing only these constants.
		/// </summary>
		private const int START_ROTATION = clsEnv.ROT_N;
		private const int START_ROW = 5;
		private const int START_COL = 5;

		/// <summary>
		/// Each count is both the length of its array and the count argument passed to the
		/// inherited helper. The two must agree, and every index below the count must be assigned
		/// in the constructor.
		/// </summary>
		private const int QTY_LOCKS_E01 = 1;
		private const int QTY_LOCKS_S01 = 1;
		/// <summary>
		/// N01E01 is the only screen in this level with two rocks. Its count of 2 makes the
		/// inherited destroyRock and setRockTiles look at both entries.
		/// </summary>
		private const int QTY_ROCKS_N01E01 = 2;
		private const int QTY_ROCKS_S01 = 1;
		private const int QTY_ITEMS_E01 = 2;
		private const int QTY_ITEMS_N01 = 1;
		private const int QTY_ITEMS_N01E01 = 1;

		/// <summary>
		/// All four facing pad images are loaded, but the layouts below only draw pads at three
		/// screens: "0", N01 and N01E01. S01 also draws one.
		/// </summary>
		private Image imgBlockBlack = stcImages.getImage("images/tiles/block_blk.png");
		private Image imgJumpPadN = stcImages.getImage("images/tiles/jpN.png");
		private Image imgJumpPadS = stcImages.getImage("images/tiles/jpS.png");
		private Image imgJumpPadE = stcImages.getImage("images/tiles/jpE.png");
		private Image imgJumpPadW = stcImages.getImage("images/tiles/jpW.png");

		private clsLock[] lockE01 = new clsLock[QTY_LOCKS_E01];
		private clsLock[] lockS01 = new clsLock[QTY_LOCKS_S01];
		private clsRock[] rockN01E01 = new clsRock[QTY_ROCKS_N01E01];
		private clsRock[] rockS01 = new clsRock[QTY_ROCKS_S01];
		private clsItem[] itemE01 = new clsItem[QTY_ITEMS_E01];
		private clsItem[] itemN01 = new clsItem[QTY_ITEMS_N01];
		private clsItem[] itemN01E01 = new clsItem[QTY_ITEMS_N01E01];

		public clsLev05(clsEnv env)
			: base(env)
		{
			// The lock on E01 at row 7, column 3 and the bomb at row 8, column 3 both fall in
			// column 3, which rows 6 to 8 of loadScreenE01 leave open.
			lockE01[0] = new clsLock(new clsScreen(LEVEL, 1, 0),
				7,
				3);
			lockS01[0] = new clsLock(new clsScreen(LEVEL, 0, 1),
				6,
				5);
			// Offsets (1, -1) match key N01E01: one screen east and one north. Both rocks and the
			// key on that screen use the same offsets.
			rockN01E01[0] = new clsRock(new clsScreen(LEVEL, 1, -1),
				4,
				6);
			rockN01E01[1] = new clsRock(new clsScreen(LEVEL, 1, -1),
				5,
				7);
			// S01 holds both a lock at row 6, column 5 and a rock at row 8, column 6. Its key
			// therefore needs cases in both unlockLock and destroyRock.
			rockS01[0] = new clsRock(new clsScreen(LEVEL, 0, 1),
				8,
				6);
			itemE01[0] = new clsItem(new clsScreen(LEVEL, 1, 0),
				3,
				7,
				clsTile.Type.ItemKey);
			itemE01[1] = new clsItem(new clsScreen(LEVEL, 1, 0),
				8,
				3,
				clsTile.Type.ItemBomb);
			// The N01 bomb at row 2, column 3 lies in the stretch of row 2 that is walled only at
			// columns 1, 2, 8 and 9.
			itemN01[0] = new clsItem(new clsScreen(LEVEL, 0, -1),
				2,
				3,
				clsTile.Type.ItemBomb);
			itemN01E01[0] = new clsItem(new clsScreen(LEVEL, 1, -1),
				4,
				4,
				clsTile.Type.ItemKey);
		}

		public override int getStartCol() { return START_COL; }
		public override int getStartRotation() { return START_ROTATION; }
		public override int getStartRow() { return START_ROW; }

		public override void destroyRock(string screenCoords,
			int row,
			int col)
		{
			// Only N01E01 and S01 hold rocks here. A rock request for any other key reaches
			// clsError and changes nothing.
			switch (screenCoords)
			{
				case "N01E01":
					destroyRock(rockN01E01, QTY_ROCKS_N01E01, row, col);
					break;
				case "S01":
					destroyRock(rockS01, QTY_ROCKS_S01, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev05",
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
			// Each case string must match the key exactly, including the zero-padded digits and
			// the north/south part before the east/west part, as in "N01E01".
			switch (screenCoords)
			{
				case "0":
					loadScreen0();
					break;
				case "E01":
					loadScreenE01();
					break;
				case "N01":
					loadScreenN01();
					break;
				case "N01E01":
					loadScreenN01E01();
					break;
				case "S01":
					loadScreenS01();
					break;
				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev05",
						"public void loadScreen(string screenCoords)");
					break;
			}
		}
		public override void pickupItem(string screenCoords,
			int row,
			int col)
		{
			// Items sit on three screens: E01 with a key and a bomb, N01 with a bomb, and N01E01
			// with a key.
			switch (screenCoords)
			{
				case "E01":
					pickupItem(itemE01, QTY_ITEMS_E01, row, col);
					break;
				case "N01":
					pickupItem(itemN01, QTY_ITEMS_N01, row, col);
					break;
				case "N01E01":
					pickupItem(itemN01E01, QTY_ITEMS_N01E01, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev05",
						"public void pickupItem(string screenCoords, int row, int col)");
					break;
			}
		}
		public override void unlockLock(string screenCoords,
			int row,
			int col)
		{
			// Locks sit on E01 and S01. Each is the first and only entry of its own one-element
			// array.
			switch (screenCoords)
			{
				case "E01":
					unlockLock(lockE01, QTY_LOCKS_E01, row, col);
					break;
				case "S01":
					unlockLock(lockS01, QTY_LOCKS_S01, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev05",
						"public void unlockLock(string screenCoords, int row, int col)");
					break;
			}
		}

		private void loadScreen0()
		{
			// The start tile is set first on the origin screen, at the START_ROW and START_COL
			// that the getters also return.
			setTileAsStart(START_ROW, START_COL);
			setTileRowExceptSingle(1, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(2, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 4, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(4, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(5, 1, 2, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptQuadruple(6, 4, 5, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(7, 4, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(8, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			// The south pad at row 7, column 8 uses a gap left in row 7 at column 8. It lines up
			// with the north pad at the same cell on S01, one screen south.
			setTile(7, 8, clsTile.Type.JumpPadS, imgJumpPadS);
		}
		private void loadScreenE01()
		{
			setTileRowExceptSingle(1, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(2, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(4, 3, clsTile.Type.WallFull, imgBlockBlack);
			// The range call walls columns 4 through 9 of row 5. That leaves columns 1 to 3, and
			// in particular column 3, open for the path down to the lock and bomb.
			setTileRangeInRow(5, 4, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(6, 3, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(7, 3, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(8, 3, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			setLockTiles(lockE01, QTY_LOCKS_E01);
			setItemTiles(itemE01, QTY_ITEMS_E01);
		}
		private void loadScreenN01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(2, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(4, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(5, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(6, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(7, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(8, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 5, clsTile.Type.WallFull, imgBlockBlack);
			// The east pad at row 2, column 7 faces the west pad that loadScreenN01E01 puts on the
			// same cell one screen east.
			setTile(2, 7, clsTile.Type.JumpPadE, imgJumpPadE);
			setItemTiles(itemN01, QTY_ITEMS_N01);
		}
		private void loadScreenN01E01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(2, 7, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(3, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(4, 1, 2, 3, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(6, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(7, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(8, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTile(2, 7, clsTile.Type.JumpPadW, imgJumpPadW);
			// Rocks and items are drawn after the walls and pad. Their cells, (4, 6), (5, 7) and
			// (4, 4), all fall outside the wall calls above.
			setRockTiles(rockN01E01, QTY_ROCKS_N01E01);
			setItemTiles(itemN01E01, QTY_ITEMS_N01E01);
		}
		private void loadScreenS01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(2, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(3, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(4, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(5, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(6, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptQuadruple(7, 4, 5, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(8, 6, 7, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			setTile(7, 8, clsTile.Type.JumpPadN, imgJumpPadN);
			setLockTiles(lockS01, QTY_LOCKS_S01);
			setRockTiles(rockS01, QTY_ROCKS_S01);
			// The goal for this level is only on S01, at row 4, column 5. That cell is inside row
			// 4's three-cell gap, above the lock at row 6, column 5.
			setTileAsGoal(4, 5);
		}
	}
}
