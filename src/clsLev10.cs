/*
 * Defines level 10 as twenty screens spread up to two steps from the origin in each direction,
 * keyed by strings such as "0", "N02E01" and "S01W01". loadScreen maps each key to a private
 * method. That method lays walls, then jump pads, double jump pads and boost tiles, then the
 * screen's objects through inherited helpers. The lock, rock and item arrays are built once in the
 * constructor and reached only through the key-based switches. Seven screens hold no objects and
 * appear only in loadScreen. A key with no case in any switch is logged to standard error and
 * otherwise ignored.
 */
using System;
using System.Drawing;

namespace LocksNRocks
{
	class clsLev10 : absLev
	{
		public const int LEVEL = 10;

		/// <summary>
		/// The start facing, row and column are shared by the getters, initStartPosition and the
		/// start tile in loadScreen0. They change together when edited here.
		/// </summary>
		private const int START_ROTATION = clsEnv.ROT_N;
		private const int START_ROW = 5;
		private const int START_COL = 5;

		/// <summary>
		/// Each count sizes one array and travels with it into the inherited helpers. The
		/// constructor must assign every index below the count, or a null entry reaches those
		/// helpers.
		/// </summary>
		private const int QTY_LOCKS_0 = 1;
		private const int QTY_LOCKS_E01 = 1;
		private const int QTY_LOCKS_N01 = 1;
		private const int QTY_ROCKS_N01E02 = 1;
		private const int QTY_ROCKS_N02 = 1;
		/// <summary>
		/// S01 is the only screen here with two of one kind of object: rocks stacked at rows 7 and
		/// 8 of column 5.
		/// </summary>
		private const int QTY_ROCKS_S01 = 2;
		private const int QTY_ROCKS_W02 = 1;
		private const int QTY_ITEMS_N01E02 = 1;
		private const int QTY_ITEMS_N01W02 = 1;
		private const int QTY_ITEMS_N02E02 = 1;
		private const int QTY_ITEMS_S01E01 = 1;
		private const int QTY_ITEMS_S01E02 = 1;
		private const int QTY_ITEMS_S01W01 = 1;
		private const int QTY_ITEMS_S02 = 1;
		private const int QTY_ITEMS_W02 = 1;

		/// <summary>
		/// The level loads thirteen images: the black block, and the four facings each of jump pad,
		/// double jump pad and boost. The layouts pick the image that matches each tile type they
		/// set.
		/// </summary>
		private Image imgBlockBlack = stcImages.getImage("images/tiles/block_blk.png");
		private Image imgJumpPadN = stcImages.getImage("images/tiles/jpN.png");
		private Image imgJumpPadS = stcImages.getImage("images/tiles/jpS.png");
		private Image imgJumpPadE = stcImages.getImage("images/tiles/jpE.png");
		private Image imgJumpPadW = stcImages.getImage("images/tiles/jpW.png");
		private Image imgJumpPadDblN = stcImages.getImage("images/tiles/jpDblN.png");
		private Image imgJumpPadDblS = stcImages.getImage("images/tiles/jpDblS.png");
		private Image imgJumpPadDblE = stcImages.getImage("images/tiles/jpDblE.png");
		private Image imgJumpPadDblW = stcImages.getImage("images/tiles/jpDblW.png");
		private Image imgBoostN = stcImages.getImage("images/tiles/boostN.png");
		private Image imgBoostS = stcImages.getImage("images/tiles/boostS.png");
		private Image imgBoostE = stcImages.getImage("images/tiles/boostE.png");
		private Image imgBoostW = stcImages.getImage("images/tiles/boostW.png");

		/// <summary>
		/// Arrays follow the screen key they serve. A request is routed by the key string, not by
		/// the clsScreen offsets stored in the objects.
		/// </summary>
		private clsLock[] lock0 = new clsLock[QTY_LOCKS_0];
		private clsLock[] lockE01 = new clsLock[QTY_LOCKS_E01];
		private clsLock[] lockN01 = new clsLock[QTY_LOCKS_N01];
		private clsRock[] rockN01E02 = new clsRock[QTY_ROCKS_N01E02];
		private clsRock[] rockN02 = new clsRock[QTY_ROCKS_N02];
		private clsRock[] rockS01 = new clsRock[QTY_ROCKS_S01];
		private clsRock[] rockW02 = new clsRock[QTY_ROCKS_W02];
		private clsItem[] itemN01E02 = new clsItem[QTY_ITEMS_N01E02];
		private clsItem[] itemN01W02 = new clsItem[QTY_ITEMS_N01W02];
		private clsItem[] itemN02E02 = new clsItem[QTY_ITEMS_N02E02];
		private clsItem[] itemS01E01 = new clsItem[QTY_ITEMS_S01E01];
		private clsItem[] itemS01E02 = new clsItem[QTY_ITEMS_S01E02];
		private clsItem[] itemS01W01 = new clsItem[QTY_ITEMS_S01W01];
		private clsItem[] itemS02 = new clsItem[QTY_ITEMS_S02];
		private clsItem[] itemW02 = new clsItem[QTY_ITEMS_W02];

		public clsLev10(clsEnv env)
			: base(env)
		{
			// The origin lock at row 5, column 8 lies in a row that loadScreen0 gives no wall
			// call. Row 5 there holds only the start tile and this lock.
			lock0[0] = new clsLock(new clsScreen(LEVEL, 0, 0),
				5,
				8);
			lockE01[0] = new clsLock(new clsScreen(LEVEL, 1, 0),
				7,
				5);
			lockN01[0] = new clsLock(new clsScreen(LEVEL, 0, -1),
				2,
				5);
			// Offsets (2, -1) match key N01E02: two screens east and one north. The second and
			// third clsScreen arguments follow the same sign rule for every object in this
			// constructor.
			rockN01E02[0] = new clsRock(new clsScreen(LEVEL, 2, -1),
				3,
				5);
			rockN02[0] = new clsRock(new clsScreen(LEVEL, 0, -2),
				5,
				3);
			// The second rock sits directly below the first. Row 7 of loadScreenS01 is open at
			// column 5, and row 8 is walled only at columns 1 and 9.
			rockS01[0] = new clsRock(new clsScreen(LEVEL, 0, 1),
				7,
				5);
			rockS01[1] = new clsRock(new clsScreen(LEVEL, 0, 1),
				8,
				5);
			rockW02[0] = new clsRock(new clsScreen(LEVEL, -2, 0),
				6,
				5);
			// The key on N01E02 at row 2, column 5 sits one row above the rock at row 3, column 5.
			// Column 5 is the only opening in rows 2 and 3 of that screen.
			itemN01E02[0] = new clsItem(new clsScreen(LEVEL, 2, -1),
				2,
				5,
				clsTile.Type.ItemKey);
			itemN01W02[0] = new clsItem(new clsScreen(LEVEL, -2, -1),
				2,
				2,
				clsTile.Type.ItemBomb);
			itemN02E02[0] = new clsItem(new clsScreen(LEVEL, 2, -2),
				2,
				5,
				clsTile.Type.ItemBomb);
			// The S01E01 bomb at row 6, column 3 falls in the part of row 6 that is walled only at
			// columns 1, 2, 8 and 9.
			itemS01E01[0] = new clsItem(new clsScreen(LEVEL, 1, 1),
				6,
				3,
				clsTile.Type.ItemBomb);
			itemS01E02[0] = new clsItem(new clsScreen(LEVEL, 2, 1),
				7,
				5,
				clsTile.Type.ItemBomb);
			// Items on S01W01, S02 and N01W02 all use row 2, column 2. Each of those screens walls
			// row 2 only at columns 1 and 9, so that cell stays free.
			itemS01W01[0] = new clsItem(new clsScreen(LEVEL, -1, 1),
				2,
				2,
				clsTile.Type.ItemKey);
			itemS02[0] = new clsItem(new clsScreen(LEVEL, 0, 2),
				2,
				2,
				clsTile.Type.ItemBomb);
			// W02 holds both a key at row 5, column 5 and a rock at row 6, column 5. The key is
			// reached through both destroyRock and pickupItem.
			itemW02[0] = new clsItem(new clsScreen(LEVEL, -2, 0),
				5,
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
			// Four screens hold rocks: N01E02, N02, S01 and W02. Each case passes its own array
			// and count to the inherited overload along with the cell.
			switch (screenCoords)
			{
				case "N01E02":
					destroyRock(rockN01E02, QTY_ROCKS_N01E02, row, col);
					break;
				case "N02":
					destroyRock(rockN02, QTY_ROCKS_N02, row, col);
					break;
				case "S01":
					destroyRock(rockS01, QTY_ROCKS_S01, row, col);
					break;
				case "W02":
					destroyRock(rockW02, QTY_ROCKS_W02, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev10",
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
			// Case labels put the north or south part before the east or west part, with two-digit
			// steps. A key such as "E02N01" would fall to the default and draw nothing.
			switch (screenCoords)
			{
				case "0":
					loadScreen0();
					break;
				case "E01":
					loadScreenE01();
					break;
				case "E02":
					loadScreenE02();
					break;
				case "N01":
					loadScreenN01();
					break;
				case "N01E01":
					loadScreenN01E01();
					break;
				case "N01E02":
					loadScreenN01E02();
					break;
				case "N01W01":
					loadScreenN01W01();
					break;
				case "N01W02":
					loadScreenN01W02();
					break;
				case "N02":
					loadScreenN02();
					break;
				case "N02E01":
					loadScreenN02E01();
					break;
				case "N02E02":
					loadScreenN02E02();
					break;
				case "N02W01":
					loadScreenN02W01();
					break;
				case "S01":
					loadScreenS01();
					break;
				case "S01E01":
					loadScreenS01E01();
					break;
				case "S01E02":
					loadScreenS01E02();
					break;
				case "S01W01":
					loadScreenS01W01();
					break;
				case "S02":
					loadScreenS02();
					break;
				case "S02E01":
					loadScreenS02E01();
					break;
				case "W01":
					loadScreenW01();
					break;
				case "W02":
					loadScreenW02();
					break;
				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev10",
						"public void loadScreen(string screenCoords)");
					break;
			}
		}
		public override void pickupItem(string screenCoords,
			int row,
			int col)
		{
			// Eight screens carry items, each with exactly one. The count passed is 1 in every
			// case.
			switch (screenCoords)
			{
				case "N01E02":
					pickupItem(itemN01E02, QTY_ITEMS_N01E02, row, col);
					break;
				case "N01W02":
					pickupItem(itemN01W02, QTY_ITEMS_N01W02, row, col);
					break;
				case "N02E02":
					pickupItem(itemN02E02, QTY_ITEMS_N02E02, row, col);
					break;
				case "S01E01":
					pickupItem(itemS01E01, QTY_ITEMS_S01E01, row, col);
					break;
				case "S01E02":
					pickupItem(itemS01E02, QTY_ITEMS_S01E02, row, col);
					break;
				case "S01W01":
					pickupItem(itemS01W01, QTY_ITEMS_S01W01, row, col);
					break;
				case "S02":
					pickupItem(itemS02, QTY_ITEMS_S02, row, col);
					break;
				case "W02":
					pickupItem(itemW02, QTY_ITEMS_W02, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev10",
						"public void pickupItem(string screenCoords, int row, int col)");
					break;
			}
		}
		public override void unlockLock(string screenCoords,
			int row,
			int col)
		{
			// Locks exist only on "0", E01 and N01. Unlocking on any other screen is logged and
			// ignored.
			switch (screenCoords)
			{
				case "0":
					unlockLock(lock0, QTY_LOCKS_0, row, col);
					break;
				case "E01":
					unlockLock(lockE01, QTY_LOCKS_E01, row, col);
					break;
				case "N01":
					unlockLock(lockN01, QTY_LOCKS_N01, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev10",
						"public void unlockLock(string screenCoords, int row, int col)");
					break;
			}
		}

		/// <summary>
		/// The origin layout is symmetric about row 5 and column 5. Rows 2 to 4 mirror rows 8 to 6,
		/// and row 5 is left without walls.
		/// </summary>
		private void loadScreen0()
		{
			setTileAsStart(START_ROW, START_COL);
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(3, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(4, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(6, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(7, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			// The lock is drawn after the walls so that it occupies row 5, column 8 of the
			// unwalled middle row.
			setLockTiles(lock0, QTY_LOCKS_0);
		}
		private void loadScreenE01()
		{
			setTileRowExceptSingle(1, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(2, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(4, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTile(5, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(6, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(7, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(8, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 5, clsTile.Type.WallFull, imgBlockBlack);
			// The east pad at row 4, column 5 uses the middle gap of row 4. It faces the west pad
			// at the same cell in loadScreenE02, one screen further east.
			setTile(4, 5, clsTile.Type.JumpPadE, imgJumpPadE);
			setLockTiles(lockE01, QTY_LOCKS_E01);
		}
		private void loadScreenE02()
		{
			setTileRowExceptSingle(1, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(2, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(4, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(5, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(6, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(7, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(8, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 5, clsTile.Type.WallFull, imgBlockBlack);
			// E02 repeats E01's walls except for row 5, which is closed at columns 1, 2, 8 and 9.
			// It carries only the west pad and no objects.
			setTile(4, 5, clsTile.Type.JumpPadW, imgJumpPadW);
		}
		private void loadScreenN01()
		{
			setTileRowExceptSingle(1, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(2, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(3, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(4, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(5, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(6, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(7, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			// The double south pad at row 5, column 5 lines up with the double north pad at the
			// same cell on S01, two screens south.
			setTile(5, 5, clsTile.Type.JumpPadDblS, imgJumpPadDblS);
			setLockTiles(lockN01, QTY_LOCKS_N01);
		}
		private void loadScreenN01E01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(2, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileTripleInRow(4, 1, 2, 4, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(5, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptQuadruple(6, 3, 4, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(7, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(8, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 7, clsTile.Type.WallFull, imgBlockBlack);
			// The south boost at row 5, column 7 lies in row 5's gap at column 7, above the open
			// column 7 of rows 7 to 9.
			setTile(5, 7, clsTile.Type.BoostS, imgBoostS);
		}
		private void loadScreenN01E02()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(2, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(3, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(4, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(5, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(6, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(7, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(8, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 7, clsTile.Type.WallFull, imgBlockBlack);
			// The west boost at row 4, column 6 is in a row walled only at columns 8 and 9. The
			// rock and key of this screen are drawn after it.
			setTile(4, 6, clsTile.Type.BoostW, imgBoostW);
			setRockTiles(rockN01E02, QTY_ROCKS_N01E02);
			setItemTiles(itemN01E02, QTY_ITEMS_N01E02);
		}
		private void loadScreenN01W01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileTripleInRow(2, 1, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 2, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(4, 2, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(5, 2, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(6, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			// The south pad at row 2, column 3 faces the north pad at the same cell on W01, one
			// screen south. The two boosts use the gaps left in rows 5 and 6.
			setTile(2, 3, clsTile.Type.JumpPadS, imgJumpPadS);
			setTile(5, 2, clsTile.Type.BoostN, imgBoostN);
			setTile(6, 6, clsTile.Type.BoostW, imgBoostW);
		}
		private void loadScreenN01W02()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			// Rows 3, 5 and 7 are walled except at columns 2, 4, 6 and 8, which forms a lattice of
			// open cells. Row 9 opens only at column 5.
			setTileRowExceptQuadruple(3, 2, 4, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(4, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptQuadruple(5, 2, 4, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTile(6, 1, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptQuadruple(7, 2, 4, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 5, clsTile.Type.WallFull, imgBlockBlack);
			setItemTiles(itemN01W02, QTY_ITEMS_N01W02);
		}
		private void loadScreenN02()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(2, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptQuadruple(3, 3, 7, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(4, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			// Row 5 gets no wall call here, so the east boost at column 6 and the rock at column 3
			// share an otherwise open row.
			setTileRowExceptSingle(6, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(7, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(8, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTile(5, 6, clsTile.Type.BoostE, imgBoostE);
			setRockTiles(rockN02, QTY_ROCKS_N02);
		}
		private void loadScreenN02E01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(2, clsTile.Type.WallFull, imgBlockBlack);
			// Rows 3 and 5 are left without walls. The west boost at row 3, column 5 is the only
			// special tile on this screen, and the screen holds no objects.
			setTileRow(4, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(6, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(7, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			setTile(3, 5, clsTile.Type.BoostW, imgBoostW);
		}
		private void loadScreenN02E02()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(2, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			// Row 3 stays open at columns 1, 2, 3 and 7. The north boost at row 5, column 7 sits
			// in a row walled only at columns 8 and 9.
			setTileRowExceptQuadruple(3, 1, 2, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(4, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(5, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(6, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(7, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			setTile(5, 7, clsTile.Type.BoostN, imgBoostN);
			setItemTiles(itemN02E02, QTY_ITEMS_N02E02);
		}
		private void loadScreenN02W01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(2, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptQuadruple(4, 3, 5, 6, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(5, 1, 2, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(6, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(7, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(8, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			// The double south pad at row 4, column 6 faces the double north pad at the same cell
			// on W01, two screens south.
			setTile(4, 6, clsTile.Type.JumpPadDblS, imgJumpPadDblS);
			setTile(5, 8, clsTile.Type.BoostW, imgBoostW);
		}
		private void loadScreenS01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileTripleInRow(4, 1, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(5, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(6, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(7, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 8, clsTile.Type.WallFull, imgBlockBlack);
			// The double north pad at row 5, column 5 is the partner of N01's double south pad at
			// that cell. The two rocks below it are drawn last.
			setTile(5, 5, clsTile.Type.JumpPadDblN, imgJumpPadDblN);
			setRockTiles(rockS01, QTY_ROCKS_S01);
		}
		private void loadScreenS01E01()
		{
			setTileRowExceptSingle(1, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(2, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(3, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(4, 4, 6, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(5, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(6, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(7, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(8, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(9, 7, clsTile.Type.WallFull, imgBlockBlack);
			// The double west pad at row 4, column 5 faces the double east pad at the same cell on
			// S01W01, two screens west.
			setTile(4, 5, clsTile.Type.JumpPadDblW, imgJumpPadDblW);
			setItemTiles(itemS01E01, QTY_ITEMS_S01E01);
		}
		private void loadScreenS01E02()
		{
			setTileRowExceptSingle(1, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(2, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(3, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(4, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(5, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(6, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(7, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(8, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			// Two boosts point in opposite directions, south at row 4, column 7 and north at row
			// 7, column 3, in gaps left by rows 4 and 7.
			setTile(4, 7, clsTile.Type.BoostS, imgBoostS);
			setTile(7, 3, clsTile.Type.BoostN, imgBoostN);
			setItemTiles(itemS01E02, QTY_ITEMS_S01E02);
		}
		private void loadScreenS01W01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(4, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(5, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(6, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(7, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			// The double east pad at row 4, column 5 is the partner of S01E01's double west pad.
			// The north boost at row 7, column 2 uses the row-7 gap between columns 1 and 9.
			setTile(4, 5, clsTile.Type.JumpPadDblE, imgJumpPadDblE);
			setTile(7, 2, clsTile.Type.BoostN, imgBoostN);
			setItemTiles(itemS01W01, QTY_ITEMS_S01W01);
		}
		private void loadScreenS02()
		{
			// Row 1 opens only at column 8, and row 7 opens at columns 2, 8 and 9.
			setTileRowExceptSingle(1, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(4, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(5, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(6, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(7, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			setItemTiles(itemS02, QTY_ITEMS_S02);
		}
		private void loadScreenS02E01()
		{
			setTileRowExceptSingle(1, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(2, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(4, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(6, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(7, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			// Column 7 is the only opening in rows 1 to 6. The south boost sits in it at row 4,
			// and the west boost sits at row 7, column 5, where row 7 is walled only at columns 8
			// and 9.
			setTile(4, 7, clsTile.Type.BoostS, imgBoostS);
			setTile(7, 5, clsTile.Type.BoostW, imgBoostW);
		}
		private void loadScreenW01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(3, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(4, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileTripleInRow(5, 1, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(6, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(7, 1, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			// This screen holds three special tiles and the goal. The north pad at row 2, column 3
			// pairs with N01W01. The double north pad at row 4, column 6 pairs with N02W01.
			setTile(2, 3, clsTile.Type.JumpPadN, imgJumpPadN);
			setTile(2, 7, clsTile.Type.BoostW, imgBoostW);
			setTile(4, 6, clsTile.Type.JumpPadDblN, imgJumpPadDblN);
			// The goal for this level is only on W01, at row 5, column 5. That cell is open
			// because row 5 is walled only at columns 1, 3 and 7.
			setTileAsGoal(5, 5);
		}
		private void loadScreenW02()
		{
			setTileRowExceptSingle(1, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(2, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileQuadrupleInRow(3, 1, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptPair(4, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(5, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(6, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
			// Row 7 is walled only at columns 1 and 2, leaving the rest of the row open below the
			// rock at row 6, column 5.
			setTilePairInRow(7, 1, 2, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(8, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			// The rock and the key are drawn last, one above the other in column 5, which rows 5
			// and 6 leave open.
			setRockTiles(rockW02, QTY_ROCKS_W02);
			setItemTiles(itemW02, QTY_ITEMS_W02);
		}
	}
}
