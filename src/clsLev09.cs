/*
 * Defines the layout and the persistent objects of level 9 across sixteen screens, addressed by
 * coordinate strings such as "0", "N01E02" or "S02W01". The constructor creates every lock, rock
 * and item once, grouped into one array per screen. A per-screen size constant gives the length of
 * each array and is passed with it as the count. loadScreen sends a coordinate string to a private
 * loader that paints walls, boosts, jump pads, start or goal tiles, then overlays that screen's
 * persistent arrays through inherited helpers. destroyRock, pickupItem and unlockLock use the same
 * strings to pass a row/col event to the matching array, and any string without a case is reported
 * to clsError.unexpectedEvent.
 */
using System;

namespace LocksNRocks {
	class clsLev09 : absLev {
		/// <summary>
		/// Every clsScreen built below gets this value, so each lock, rock and item is tied to
		/// level 9 as well as to a screen offset.
		/// </summary>
		public const int LEVEL = 9;

		/// <summary>
		/// The start state is north-facing at row 5, column 5 of screen "0"; loadScreen0 and
		/// initStartPosition both read these constants, so changing them moves the start tile and
		/// the placement together.
		/// </summary>
		private const int START_ROTATION = clsEnv.ROT_N;
		private const int START_ROW = 5;
		private const int START_COL = 5;

		/// <summary>
		/// Each QTY constant sizes its array and is also passed as the count to the base helpers,
		/// so it must match the number of slots the constructor fills; a slot left unfilled stays
		/// null. The suffix is the screen the objects sit on.
		/// </summary>
		private const int QTY_LOCKS_N01E02 = 1;
		private const int QTY_LOCKS_N01W01 = 2;

		/// <summary>
		/// Nine rocks in total: one on N01, one on S01E02 and seven on W01.
		/// </summary>
		private const int QTY_ROCKS_N01 = 1;
		private const int QTY_ROCKS_S01E02 = 1;
		private const int QTY_ROCKS_W01 = 7;

		/// <summary>
		/// Items are declared on eight screens; of these, three hold keys (N01E01, N01W01, S01E02)
		/// and the rest hold bombs, seven bombs in all.
		/// </summary>
		private const int QTY_ITEMS_E02 = 1;
		private const int QTY_ITEMS_N01 = 2;
		private const int QTY_ITEMS_N01E01 = 1;
		private const int QTY_ITEMS_N01E02 = 2;
		private const int QTY_ITEMS_N01W01 = 1;
		private const int QTY_ITEMS_S01E02 = 1;
		private const int QTY_ITEMS_S02E02 = 1;
		private const int QTY_ITEMS_W01 = 1;

		/// <summary>
		/// Loaded once per level instance and handed to each tile painter; the black block image is
		/// also given to the Basic tiles in rows 1-2 of N01W01 and rows 8-9 of S02.
		/// </summary>
		private System.Drawing.Image imgBlockBlack = stcImages.getImage("images/tiles/block_blk.png");
		private System.Drawing.Image imgJumpPadE = stcImages.getImage("images/tiles/jpE.png");
		private System.Drawing.Image imgJumpPadN = stcImages.getImage("images/tiles/jpN.png");
		private System.Drawing.Image imgJumpPadS = stcImages.getImage("images/tiles/jpS.png");
		private System.Drawing.Image imgJumpPadW = stcImages.getImage("images/tiles/jpW.png");
		private System.Drawing.Image imgJumpPadDblE = stcImages.getImage("images/tiles/jpDblE.png");
		private System.Drawing.Image imgJumpPadDblW = stcImages.getImage("images/tiles/jpDblW.png");
		private System.Drawing.Image imgBoostE = stcImages.getImage("images/tiles/boostE.png");
		private System.Drawing.Image imgBoostN = stcImages.getImage("images/tiles/boostN.png");
		private System.Drawing.Image imgBoostS = stcImages.getImage("images/tiles/boostS.png");
		private System.Drawing.Image imgBoostW = stcImages.getImage("images/tiles/boostW.png");

		/// <summary>
		/// One array per screen lets each dispatcher pick the set for a screen with a single switch
		/// case instead of searching every object in the level.
		/// </summary>
		private clsLock[] lockN01E02 = new clsLock[QTY_LOCKS_N01E02];
		private clsLock[] lockN01W01 = new clsLock[QTY_LOCKS_N01W01];

		private clsRock[] rockN01 = new clsRock[QTY_ROCKS_N01];
		private clsRock[] rockS01E02 = new clsRock[QTY_ROCKS_S01E02];
		private clsRock[] rockW01 = new clsRock[QTY_ROCKS_W01];

		private clsItem[] itemE02 = new clsItem[QTY_ITEMS_E02];
		private clsItem[] itemN01 = new clsItem[QTY_ITEMS_N01];
		private clsItem[] itemN01E01 = new clsItem[QTY_ITEMS_N01E01];
		private clsItem[] itemN01E02 = new clsItem[QTY_ITEMS_N01E02];
		private clsItem[] itemN01W01 = new clsItem[QTY_ITEMS_N01W01];
		private clsItem[] itemS01E02 = new clsItem[QTY_ITEMS_S01E02];
		private clsItem[] itemS02E02 = new clsItem[QTY_ITEMS_S02E02];
		private clsItem[] itemW01 = new clsItem[QTY_ITEMS_W01];

		/// <summary>
		/// clsScreen(LEVEL, x, y) takes x positive to the east and y negative to the north, so (2,
		/// -1) converts to "N01E02" and (-1, -1) to "N01W01"; these strings must equal the case
		/// labels in the dispatchers below. The two ints after the screen are row then column.
		/// </summary>
		public clsLev09(clsEnv env) : base(env) {
			this.lockN01E02[0] = new clsLock(new clsScreen(LEVEL, 2, -1), 8, 8);
			// Both N01W01 locks sit in gaps that loadScreenN01W01 leaves in its walls: (5, 8) is
			// open because row 5 is walled only at columns 1-3, and (8, 5) is the only open cell
			// in row 8.
			this.lockN01W01[0] = new clsLock(new clsScreen(LEVEL, -1, -1), 5, 8);
			this.lockN01W01[1] = new clsLock(new clsScreen(LEVEL, -1, -1), 8, 5);
			this.rockN01[0] = new clsRock(new clsScreen(LEVEL, 0, -1), 5, 3);
			this.rockS01E02[0] = new clsRock(new clsScreen(LEVEL, 2, 1), 2, 5);
			// W01 rocks are placed on cells loadScreenW01 leaves open, e.g. (6, 3) and (6, 5),
			// since row 6 is walled only at columns 1, 6, 7 and 9.
			this.rockW01[0] = new clsRock(new clsScreen(LEVEL, -1, 0), 2, 5);
			this.rockW01[1] = new clsRock(new clsScreen(LEVEL, -1, 0), 5, 2);
			this.rockW01[2] = new clsRock(new clsScreen(LEVEL, -1, 0), 5, 6);
			this.rockW01[3] = new clsRock(new clsScreen(LEVEL, -1, 0), 6, 2);
			this.rockW01[4] = new clsRock(new clsScreen(LEVEL, -1, 0), 6, 3);
			this.rockW01[5] = new clsRock(new clsScreen(LEVEL, -1, 0), 6, 5);
			this.rockW01[6] = new clsRock(new clsScreen(LEVEL, -1, 0), 7, 2);
			// Item coordinates follow the same screen offsets; E02's bomb at (2, 3) lands in row
			// 2, which loadScreenE02 leaves open at columns 1, 2, 3 and 8.
			this.itemE02[0] = new clsItem(new clsScreen(LEVEL, 2, 0), 2, 3, clsTile.Type.ItemBomb);
			this.itemN01[0] = new clsItem(new clsScreen(LEVEL, 0, -1), 4, 4, clsTile.Type.ItemBomb);
			this.itemN01[1] = new clsItem(new clsScreen(LEVEL, 0, -1), 6, 4, clsTile.Type.ItemBomb);
			// N01E01's key sits at (5, 5) in the middle of the three open corridors (rows 2, 5, 8)
			// that loadScreenN01E01 leaves between full wall rows.
			this.itemN01E01[0] = new clsItem(new clsScreen(LEVEL, 1, -1), 5, 5, clsTile.Type.ItemKey);
			this.itemN01E02[0] = new clsItem(new clsScreen(LEVEL, 2, -1), 4, 6, clsTile.Type.ItemBomb);
			this.itemN01E02[1] = new clsItem(new clsScreen(LEVEL, 2, -1), 6, 6, clsTile.Type.ItemBomb);
			this.itemN01W01[0] = new clsItem(new clsScreen(LEVEL, -1, -1), 5, 5, clsTile.Type.ItemKey);
			// S01E02's key at (7, 2) is one of the two cells row 7 leaves open on that screen; the
			// other is column 5, the column left open through rows 3-6.
			this.itemS01E02[0] = new clsItem(new clsScreen(LEVEL, 2, 1), 7, 2, clsTile.Type.ItemKey);
			this.itemS02E02[0] = new clsItem(new clsScreen(LEVEL, 2, 2), 2, 2, clsTile.Type.ItemBomb);
			this.itemW01[0] = new clsItem(new clsScreen(LEVEL, -1, 0), 8, 4, clsTile.Type.ItemBomb);
		}

		/// <summary>
		/// These start getters return the same constants that initStartPosition passes on, so
		/// callers reading them see the position that is actually set.
		/// </summary>
		public override int getStartCol() {
			return START_COL;
		}

		public override int getStartRotation() {
			return START_ROTATION;
		}

		public override int getStartRow() {
			return START_ROW;
		}

		/// <summary>
		/// Only N01, S01E02 and W01 have rocks; a destroy event from any other screen falls to the
		/// default branch and is reported rather than ignored. Each case passes the screen's rock
		/// array and its size to the inherited overload, which resolves the cell.
		/// </summary>
		public override void destroyRock(string screenCoords, int row, int col) {
			switch (screenCoords) {
				case "N01":
					this.destroyRock(this.rockN01, QTY_ROCKS_N01, row, col);
					break;
				case "S01E02":
					this.destroyRock(this.rockS01E02, QTY_ROCKS_S01E02, row, col);
					break;
				case "W01":
					this.destroyRock(this.rockW01, QTY_ROCKS_W01, row, col);
					break;
				default:
					// The message carries the unknown string plus the class and method signature
					// as plain text, so clsError can name where the bad coordinate came from.
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"", "clsLev09", "public void destroyRock(string screenCoords, int row, int col)");
					break;
			}
		}

		/// <summary>
		/// Passes the three start constants to the inherited overload that sets up the clsU
		/// argument.
		/// </summary>
		public override void initStartPosition(clsU u) {
			this.initStartPosition(u, START_ROW, START_COL, START_ROTATION);
		}

		/// <summary>
		/// There is one case per screen the level uses; the sixteen strings must match what
		/// clsScreen.convertScreensXScreensYToScreenCoords yields, e.g. (-1, 1) gives "S01W01" and
		/// (0, 0) gives "0" rather than a lettered code.
		/// </summary>
		public override void loadScreen(string screenCoords) {
			switch (screenCoords) {
				case "0":
					this.loadScreen0();
					break;
				case "E01":
					this.loadScreenE01();
					break;
				case "E02":
					this.loadScreenE02();
					break;
				case "N01":
					this.loadScreenN01();
					break;
				case "N01E01":
					this.loadScreenN01E01();
					break;
				case "N01E02":
					this.loadScreenN01E02();
					break;
				case "N01W01":
					this.loadScreenN01W01();
					break;
				case "S01":
					this.loadScreenS01();
					break;
				case "S01E01":
					this.loadScreenS01E01();
					break;
				case "S01E02":
					this.loadScreenS01E02();
					break;
				case "S01W01":
					this.loadScreenS01W01();
					break;
				case "S02":
					this.loadScreenS02();
					break;
				case "S02E01":
					this.loadScreenS02E01();
					break;
				case "S02E02":
					this.loadScreenS02E02();
					break;
				case "S02W01":
					this.loadScreenS02W01();
					break;
				case "W01":
					this.loadScreenW01();
					break;
				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"", "clsLev09", "public void loadScreen(string screenCoords)");
					break;
			}
		}

		/// <summary>
		/// Eight screens carry items; the dispatcher hands the screen's array and size to the
		/// inherited overload, which resolves the cell.
		/// </summary>
		public override void pickupItem(string screenCoords, int row, int col) {
			switch (screenCoords) {
				case "E02":
					this.pickupItem(this.itemE02, QTY_ITEMS_E02, row, col);
					break;
				case "N01":
					this.pickupItem(this.itemN01, QTY_ITEMS_N01, row, col);
					break;
				case "N01E01":
					this.pickupItem(this.itemN01E01, QTY_ITEMS_N01E01, row, col);
					break;
				case "N01E02":
					this.pickupItem(this.itemN01E02, QTY_ITEMS_N01E02, row, col);
					break;
				case "N01W01":
					this.pickupItem(this.itemN01W01, QTY_ITEMS_N01W01, row, col);
					break;
				case "S01E02":
					this.pickupItem(this.itemS01E02, QTY_ITEMS_S01E02, row, col);
					break;
				case "S02E02":
					this.pickupItem(this.itemS02E02, QTY_ITEMS_S02E02, row, col);
					break;
				case "W01":
					this.pickupItem(this.itemW01, QTY_ITEMS_W01, row, col);
					break;
				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"", "clsLev09", "public void pickupItem(string screenCoords, int row, int col)");
					break;
			}
		}

		/// <summary>
		/// Locks exist only on N01E02 (one) and N01W01 (two), so any other screen string is
		/// reported as unexpected.
		/// </summary>
		public override void unlockLock(string screenCoords, int row, int col) {
			switch (screenCoords) {
				case "N01E02":
					this.unlockLock(this.lockN01E02, QTY_LOCKS_N01E02, row, col);
					break;
				case "N01W01":
					this.unlockLock(this.lockN01W01, QTY_LOCKS_N01W01, row, col);
					break;
				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"", "clsLev09", "public void unlockLock(string screenCoords, int row, int col)");
					break;
			}
		}

		/// <summary>
		/// Builds a three-by-three open room at rows 4-6, columns 4-6 around the start cell, with
		/// gaps at (3, 6) and (7, 6) leading toward the top and bottom edges.
		/// </summary>
		private void loadScreen0() {
			// The start tile is painted first; the wall calls that follow leave (5, 5) alone
			// because row 5 excludes columns 4, 5 and 6.
			this.setTileAsStart(START_ROW, START_COL);
			this.setTileRow(1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRangeInRow(2, 1, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(3, 6, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptTriple(4, 4, 5, 6, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptTriple(5, 4, 5, 6, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptTriple(6, 4, 5, 6, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(7, 6, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRangeInRow(8, 1, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(9, clsTile.Type.WallFull, this.imgBlockBlack);
		}

		/// <summary>
		/// Row 2 is not walled here and holds an east boost at column 3 next to a west boost at
		/// column 4; the south jump pad at (5, 6) sits in a cell row 5 leaves open.
		/// </summary>
		private void loadScreenE01() {
			this.setTileRow(1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(3, 2, 6, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptQuadruple(4, 2, 5, 6, 7, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptQuadruple(5, 2, 5, 6, 7, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptQuadruple(6, 2, 5, 6, 7, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(7, 2, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(8, 1, 2, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(9, 2, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(5, 6, clsTile.Type.JumpPadS, this.imgJumpPadS);
			this.setTile(2, 3, clsTile.Type.BoostE, this.imgBoostE);
			this.setTile(2, 4, clsTile.Type.BoostW, this.imgBoostW);
		}

		/// <summary>
		/// Column 8 stays open from row 1 through row 5, and row 6 is walled only at columns 1, 3,
		/// 4 and 9; the item overlay is painted last, after the walls.
		/// </summary>
		private void loadScreenE02() {
			this.setTileRowExceptSingle(1, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptQuadruple(2, 1, 2, 3, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(3, 2, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(4, 2, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(5, 2, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileQuadrupleInRow(6, 1, 3, 4, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(7, 2, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptQuadruple(8, 2, 3, 4, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setItemTiles(this.itemE02, QTY_ITEMS_E02);
		}

		/// <summary>
		/// Rows 2, 5 and 8 are mostly untouched, with only column 1 walled in rows 2 and 8; rows 4
		/// and 6 leave columns 2 and 4-6 open, which takes the bombs at (4, 4) and (6, 4).
		/// </summary>
		private void loadScreenN01() {
			this.setTileRow(1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(2, 1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(3, 2, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptQuadruple(4, 2, 4, 5, 6, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptQuadruple(6, 2, 4, 5, 6, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(7, 2, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(8, 1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(9, clsTile.Type.WallFull, this.imgBlockBlack);
			// Rocks are overlaid before items; on this screen they do not share a cell (rock at
			// (5, 3), bombs at (4, 4) and (6, 4)).
			this.setRockTiles(this.rockN01, QTY_ROCKS_N01);
			this.setItemTiles(this.itemN01, QTY_ITEMS_N01);
		}

		/// <summary>
		/// Full wall rows 1, 3, 4, 6, 7 and 9 leave three horizontal corridors, rows 2, 5 and 8;
		/// rows 2 and 8 each carry a pair of boosts, east on row 2 and west on row 8.
		/// </summary>
		private void loadScreenN01E01() {
			this.setTileRow(1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(3, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(4, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(6, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(7, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(2, 2, 5, clsTile.Type.BoostE, this.imgBoostE);
			this.setTilePairInRow(8, 5, 8, clsTile.Type.BoostW, this.imgBoostW);
			this.setItemTiles(this.itemN01E01, QTY_ITEMS_N01E01);
		}

		/// <summary>
		/// Row 5 is walled only at columns 7 and 9, and row 8 only at 9, so the lock at (8, 8) and
		/// the bombs at (4, 6) and (6, 6) sit in open cells.
		/// </summary>
		private void loadScreenN01E02() {
			this.setTileRow(1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(2, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(3, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptQuadruple(4, 4, 5, 6, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(5, 7, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptQuadruple(6, 4, 5, 6, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(7, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(8, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(9, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			// Locks are overlaid before items, after all wall tiles, so their cells show the lock
			// rather than the wall painter's result.
			this.setLockTiles(this.lockN01E02, QTY_LOCKS_N01E02);
			this.setItemTiles(this.itemN01E02, QTY_ITEMS_N01E02);
		}

		/// <summary>
		/// Rows 1 and 2 are typed Basic rather than WallFull though they reuse the black block
		/// image; row 3 is a full wall below them.
		/// </summary>
		private void loadScreenN01W01() {
			this.setTileRow(1, clsTile.Type.Basic, this.imgBlockBlack);
			this.setTileRow(2, clsTile.Type.Basic, this.imgBlockBlack);
			this.setTileRow(3, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptTriple(4, 4, 5, 6, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileTripleInRow(5, 1, 2, 3, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptTriple(6, 4, 5, 6, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(7, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(8, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(9, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setLockTiles(this.lockN01W01, QTY_LOCKS_N01W01);
			this.setItemTiles(this.itemN01W01, QTY_ITEMS_N01W01);
		}

		/// <summary>
		/// Rows 3-7 and 9 are walled except at column 8, forming a vertical shaft; south boosts at
		/// (3, 8) and (6, 8) and a west boost at (8, 8) are painted into it afterwards.
		/// </summary>
		private void loadScreenS01() {
			this.setTileRow(1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(2, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(3, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(4, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(5, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(6, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(7, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(9, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(3, 8, clsTile.Type.BoostS, this.imgBoostS);
			this.setTile(6, 8, clsTile.Type.BoostS, this.imgBoostS);
			this.setTile(8, 8, clsTile.Type.BoostW, this.imgBoostW);
		}

		/// <summary>
		/// Row 5 leaves columns 2, 4, 6 and 7 open, and the north jump pad and a south boost are
		/// then placed at (5, 6) and (5, 4).
		/// </summary>
		private void loadScreenS01E01() {
			this.setTileRowExceptSingle(1, 2, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(2, 1, 3, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(3, 2, 4, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(4, 2, 4, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptQuadruple(5, 2, 4, 6, 7, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptTriple(6, 2, 4, 7, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptTriple(7, 2, 4, 7, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileTripleInRow(8, 3, 8, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(5, 6, clsTile.Type.JumpPadN, this.imgJumpPadN);
			this.setTile(8, 2, clsTile.Type.JumpPadS, this.imgJumpPadS);
			this.setTile(2, 4, clsTile.Type.BoostS, this.imgBoostS);
			this.setTile(2, 7, clsTile.Type.BoostW, this.imgBoostW);
			this.setTile(5, 4, clsTile.Type.BoostS, this.imgBoostS);
			this.setTile(8, 4, clsTile.Type.BoostE, this.imgBoostE);
			this.setTile(8, 7, clsTile.Type.BoostN, this.imgBoostN);
		}

		/// <summary>
		/// Row 2 is walled only from column 6 to 9, so the rock at (2, 5) is on an open cell;
		/// column 5 stays open through rows 3-7.
		/// </summary>
		private void loadScreenS01E02() {
			this.setTileRow(1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRangeInRow(2, 6, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(3, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(4, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(5, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(6, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(7, 2, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileTripleInRow(8, 1, 3, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileQuadrupleInRow(9, 1, 3, 7, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setRockTiles(this.rockS01E02, QTY_ROCKS_S01E02);
			this.setItemTiles(this.itemS01E02, QTY_ITEMS_S01E02);
		}

		/// <summary>
		/// Columns 2 and 8 stay open through rows 3-7, and row 9's single gap is at column 5;
		/// boosts go down column 2 and turn east at (8, 2).
		/// </summary>
		private void loadScreenS01W01() {
			this.setTileRowExceptSingle(1, 2, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptTriple(2, 2, 8, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(3, 2, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(4, 2, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(5, 2, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(6, 2, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(7, 2, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileTripleInRow(8, 1, 6, 7, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(9, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(2, 2, clsTile.Type.BoostS, this.imgBoostS);
			this.setTile(5, 2, clsTile.Type.BoostS, this.imgBoostS);
			this.setTile(8, 2, clsTile.Type.BoostE, this.imgBoostE);
		}

		/// <summary>
		/// Row 7 is a full wall and rows 8 and 9 are typed Basic; the east jump pad and five boost
		/// cells are painted after the walls so they land on open cells.
		/// </summary>
		private void loadScreenS02() {
			this.setTileRowExceptSingle(1, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileTripleInRow(2, 1, 7, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptTriple(3, 2, 4, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(4, 1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileTripleInRow(5, 1, 3, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(6, 1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(7, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(8, clsTile.Type.Basic, this.imgBlockBlack);
			this.setTileRow(9, clsTile.Type.Basic, this.imgBlockBlack);
			this.setTile(2, 6, clsTile.Type.JumpPadE, this.imgJumpPadE);
			this.setTile(2, 2, clsTile.Type.BoostE, this.imgBoostE);
			this.setTilePairInRow(3, 2, 4, clsTile.Type.BoostS, this.imgBoostS);
			this.setTile(4, 5, clsTile.Type.BoostW, this.imgBoostW);
			this.setTile(5, 2, clsTile.Type.BoostN, this.imgBoostN);
			this.setTile(6, 4, clsTile.Type.BoostE, this.imgBoostE);
		}

		/// <summary>
		/// Rows 4-6 are untouched, leaving them open between the walls of rows 3 and 7; row 3's
		/// only gap is at column 2, where a south boost is then placed.
		/// </summary>
		private void loadScreenS02E01() {
			this.setTileRow(1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(2, 1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(3, 2, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(7, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(8, 1, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(2, 6, clsTile.Type.JumpPadW, this.imgJumpPadW);
			this.setTile(8, 2, clsTile.Type.JumpPadN, this.imgJumpPadN);
			this.setTile(3, 2, clsTile.Type.BoostS, this.imgBoostS);
		}

		/// <summary>
		/// Rows 4-6 are walled only at columns 7 and 9, leaving column 8 as a shaft that the north
		/// boosts at (5, 8) and (8, 8) run along.
		/// </summary>
		private void loadScreenS02E02() {
			this.setTileQuadrupleInRow(1, 1, 3, 7, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileTripleInRow(2, 3, 7, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptQuadruple(3, 4, 5, 6, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(4, 7, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(5, 7, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(6, 7, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(7, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(8, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTile(5, 8, clsTile.Type.BoostN, this.imgBoostN);
			this.setTilePairInRow(8, 2, 5, clsTile.Type.BoostE, this.imgBoostE);
			this.setTile(8, 8, clsTile.Type.BoostN, this.imgBoostN);
			this.setItemTiles(this.itemS02E02, QTY_ITEMS_S02E02);
		}

		/// <summary>
		/// Columns 1 and 9 are walled in rows 2-8, row 9 is full and row 1's only gap is column 5,
		/// so the goal at (5, 5) sits in a box entered only through (1, 5).
		/// </summary>
		private void loadScreenS02W01() {
			this.setTileRowExceptSingle(1, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(3, 1, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(4, 1, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(5, 1, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(6, 1, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(7, 1, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRow(9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileAsGoal(5, 5);
		}

		/// <summary>
		/// Rows 1-4 are walled except column 5, and rows 5-8 leave open cells for the seven rocks
		/// and the bomb at (8, 4), which row 8 leaves open since it is walled only at columns 1, 3
		/// and 9.
		/// </summary>
		private void loadScreenW01() {
			this.setTileRowExceptSingle(1, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(2, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(3, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(4, 5, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileQuadrupleInRow(5, 1, 3, 4, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileQuadrupleInRow(6, 1, 6, 7, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptPair(7, 2, 8, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileTripleInRow(8, 1, 3, 9, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setTileRowExceptSingle(9, 2, clsTile.Type.WallFull, this.imgBlockBlack);
			this.setRockTiles(this.rockW01, QTY_ROCKS_W01);
			this.setItemTiles(this.itemW01, QTY_ITEMS_W01);
		}
	}
}
