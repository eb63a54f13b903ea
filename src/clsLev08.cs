/*
 * Defines level 8 as nine screens of walls, jump pads, boosts, rocks, items and one lock, each
 * screen named by a string key such as "0", "N01" or "S01W01". The base class calls loadScreen
 * with a key to lay out that screen's tiles. It calls destroyRock, pickupItem and unlockLock with
 * the current key plus a row and column, and each of these picks that screen's array and its count
 * and hands them to the inherited helper of the same name. The rock, item and lock arrays are
 * filled once in the constructor and reused whenever their screen is loaded again. A key that a
 * dispatch method does not list is reported through clsError.unexpectedEvent and otherwise
 * ignored.
 */
using System;
using System.Drawing;

namespace LocksNRocks {
    /// <summary>
    /// Data for Locks-N-Rocks level 08.
    /// </summary>
    class clsLev08 : absLev {

        /// <summary>
        /// Passed into every clsScreen built in the constructor, so each rock, item and lock is
        /// tied to this level as well as to its screen offsets.
        /// </summary>
        public const int LEVEL = 8;
        /// <summary>
        /// Read by both getStartRotation and initStartPosition, so the two cannot disagree about
        /// the starting facing.
        /// </summary>
        private const int START_ROTATION = clsEnv.ROT_N;
        /// <summary>
        /// START_ROW and START_COL also place the goal on S01W01, so moving the start also moves
        /// the goal.
        /// </summary>
        private const int START_ROW = 5;
        private const int START_COL = 5;

        // screen images
        private Image imgBlockBlack = stcImages.getImage("images/tiles/block_blk.png");
        /// <summary>
        /// Each image is fetched once when the level object is built and shared by every setTile
        /// call on every screen; the double jump pads appear only on E01 and W01.
        /// </summary>
        private Image imgJumpPadE = stcImages.getImage("images/tiles/jpE.png");
        private Image imgJumpPadN = stcImages.getImage("images/tiles/jpN.png");
        private Image imgJumpPadS = stcImages.getImage("images/tiles/jpS.png");
        private Image imgJumpPadW = stcImages.getImage("images/tiles/jpW.png");
        private Image imgJumpPadDblE = stcImages.getImage("images/tiles/jpDblE.png");
        private Image imgJumpPadDblW = stcImages.getImage("images/tiles/jpDblW.png");
        private Image imgBoostE = stcImages.getImage("images/tiles/boostE.png");
        private Image imgBoostN = stcImages.getImage("images/tiles/boostN.png");
        private Image imgBoostS = stcImages.getImage("images/tiles/boostS.png");
        private Image imgBoostW = stcImages.getImage("images/tiles/boostW.png");

        // unique items
        private const int QTY_LOCKS_S01W01 = 1;
        /// <summary>
        /// Each array suffix names its screen, and the array length is the matching QTY constant,
        /// which the dispatch methods pass along with the array.
        /// </summary>
        private clsLock[] lockS01W01 = new clsLock[QTY_LOCKS_S01W01];

        // rocks
        private const int QTY_ROCKS_S01 = 2;
        /// <summary>
        /// The two screen offsets given to clsScreen match these suffixes: the first is east (+) or
        /// west (-), and the second is south (+) or north (-). For example, S01E01 uses (1, 1) and
        /// N01W01 uses (-1, -1).
        /// </summary>
        private const int QTY_ROCKS_S01E01 = 4;
        private clsRock[] rockS01 = new clsRock[QTY_ROCKS_S01];
        private clsRock[] rockS01E01 = new clsRock[QTY_ROCKS_S01E01];

        // items
        private const int QTY_ITEMS_N01E01 = 1;
        private const int QTY_ITEMS_N01W01 = 1;
        private const int QTY_ITEMS_S01E01 = 1;
        private const int QTY_ITEMS_W01 = 1;
        private clsItem[] itemN01E01 = new clsItem[QTY_ITEMS_N01E01];
        private clsItem[] itemN01W01 = new clsItem[QTY_ITEMS_N01W01];
        private clsItem[] itemS01E01 = new clsItem[QTY_ITEMS_S01E01];
        private clsItem[] itemW01 = new clsItem[QTY_ITEMS_W01];

        // constructor
        public clsLev08(clsEnv env) : base(env) {

            // unique items
            lockS01W01[0] = new clsLock(new clsScreen(LEVEL, -1, 1), 2, 5);

            // rocks
            rockS01[0] = new clsRock(new clsScreen(LEVEL, 0, 1), 4, 5);
            // On S01, rows 4 and 5 are walls except at column 5, so rocks at (4, 5) and (5, 5)
            // fill the only gaps in those rows and close column 5 between the upper and lower open
            // areas.
            rockS01[1] = new clsRock(new clsScreen(LEVEL, 0, 1), 5, 5);
            // These four rocks sit directly above, left of, right of and below (5, 5), which is
            // where the key on the same screen is placed, so the key is boxed in on all four
            // sides.
            rockS01E01[0] = new clsRock(new clsScreen(LEVEL, 1, 1), 4, 5);
            rockS01E01[1] = new clsRock(new clsScreen(LEVEL, 1, 1), 5, 4);
            rockS01E01[2] = new clsRock(new clsScreen(LEVEL, 1, 1), 5, 6);
            rockS01E01[3] = new clsRock(new clsScreen(LEVEL, 1, 1), 6, 5);

            // items
            itemN01E01[0] = new clsItem(new clsScreen(LEVEL, 1, -1), 6, 3, clsTile.Type.ItemBomb);
            // Three of the four items are bombs and the only key is on S01E01, while the only lock
            // is on S01W01.
            itemN01W01[0] = new clsItem(new clsScreen(LEVEL, -1, -1), 3, 2, clsTile.Type.ItemBomb);
            itemS01E01[0] = new clsItem(new clsScreen(LEVEL, 1, 1), 5, 5, clsTile.Type.ItemKey);
            itemW01[0] = new clsItem(new clsScreen(LEVEL, -1, 0), 2, 8, clsTile.Type.ItemBomb);
        }

        // fetch the start column
        public override int getStartCol() {
            // Returns the constant directly, with no state involved.
            return START_COL;
        }

        // fetch the start rotation
        public override int getStartRotation() {
            return START_ROTATION;
        }

        // fetch the start row
        public override int getStartRow() {
            return START_ROW;
        }

        // destroy a Rock
        public override void destroyRock(string screenCoords, int row, int col) {
            // Only S01 and S01E01 have rocks, so a rock destroyed on any other screen falls to the
            // error branch.
            switch (screenCoords) {
                // The QTY constant goes with its array so the shared helper knows how many entries
                // to scan for the given row and column.
                case "S01": destroyRock(rockS01, QTY_ROCKS_S01, row, col); break;
                case "S01E01": destroyRock(rockS01E01, QTY_ROCKS_S01E01, row, col); break;
                // The message carries the unknown key, this class name and the method signature,
                // so the error points back to the right dispatcher.
                default: clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"", "clsLev08", "public void destroyRock(string screenCoords, int row, int col)"); break;
            }
        }


        // initialize the start position
        public override void initStartPosition(clsU u) {
            // Hands the three start constants to the base overload, so the start state is defined
            // only by these constants.
            initStartPosition(u, START_ROW, START_COL, START_ROTATION);
        }

        // initialize a Screen
        public override void loadScreen(string screenCoords) {

            // initialize the Tiles
            switch (screenCoords) {
                // Keys are compared as whole, case-sensitive strings, so a key must match its case
                // label exactly. "0" is the centre screen, where loadScreen0 places the start
                // tile.
                case "0": loadScreen0(); break;
                case "E01": loadScreenE01(); break;
                case "N01": loadScreenN01(); break;
                case "N01E01": loadScreenN01E01(); break;
                case "N01W01": loadScreenN01W01(); break;
                case "S01": loadScreenS01(); break;
                case "S01E01": loadScreenS01E01(); break;
                case "S01W01": loadScreenS01W01(); break;
                case "W01": loadScreenW01(); break;
                // An unknown key reports an error and loads nothing, leaving the tiles as they
                // were.
                default: clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"", "clsLev08", "public void loadScreen(string screenCoords)"); break;
            }
        }

        // give an item
        public override void pickupItem(string screenCoords, int row, int col) {
            // Only these four screens have items; pickups reported from "0", E01, N01, S01 or
            // S01W01 fall to the error branch.
            switch (screenCoords) {
                case "N01E01": pickupItem(itemN01E01, QTY_ITEMS_N01E01, row, col); break;
                case "N01W01": pickupItem(itemN01W01, QTY_ITEMS_N01W01, row, col); break;
                case "W01": pickupItem(itemW01, QTY_ITEMS_W01, row, col); break;
                case "S01E01": pickupItem(itemS01E01, QTY_ITEMS_S01E01, row, col); break;
                default: clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"", "clsLev08", "public void pickupItem(string screenCoords, int row, int col)"); break;
            }
        }

        // unlock a Lock
        public override void unlockLock(string screenCoords, int row, int col) {
            // S01W01 holds the level's only lock, so every other key is reported as an error.
            switch (screenCoords) {
                case "S01W01": unlockLock(lockS01W01, QTY_LOCKS_S01W01, row, col); break;
                default: clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"", "clsLev08", "public void unlockLock(string screenCoords, int row, int col)"); break;
            }
        }

        // load screen 0
        private void loadScreen0() {

            // start
            setTileAsStart(START_ROW, START_COL);

            // row 1
            setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);

            // rows 2-8
            setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            // Rows 2 to 8 get walls only in columns 1 and 9, and rows 1 and 9 are walled across.
            // Screen 0 therefore has no gap in its border.
            setTilePairInRow(3, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(4, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(5, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(6, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(7, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 9
            setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);

            // jump pads
            setTile(3, 5, clsTile.Type.JumpPadN, imgJumpPadN);
            // The four pads ring the start cell (5, 5): north at (3, 5), west at (5, 3), east at
            // (5, 7) and south at (7, 5). Each is two cells from the centre, in the direction its
            // type names.
            setTile(5, 3, clsTile.Type.JumpPadW, imgJumpPadW);
            setTile(5, 7, clsTile.Type.JumpPadE, imgJumpPadE);
            setTile(7, 5, clsTile.Type.JumpPadS, imgJumpPadS);
        }

        // load screen E01
        private void loadScreenE01() {

            // row 1
            setTileRowExceptQuadruple(1, 2, 6, 7, 8, clsTile.Type.WallFull, imgBlockBlack);

            // row 2
            setTileQuadrupleInRow(2, 1, 4, 5, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 3
            setTileQuadrupleInRow(3, 1, 2, 5, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 4
            setTileRowExceptQuadruple(4, 4, 6, 7, 8, clsTile.Type.WallFull, imgBlockBlack);

            // row 5
            setTileRowExceptQuadruple(5, 4, 6, 7, 8, clsTile.Type.WallFull, imgBlockBlack);

            // row 6
            setTileRowExceptQuadruple(6, 4, 6, 7, 8, clsTile.Type.WallFull, imgBlockBlack);

            // row 7
            setTileRowExceptPair(7, 3, 4, clsTile.Type.WallFull, imgBlockBlack);

            // rows 8
            setTileRowExceptPair(8, 2, 3, clsTile.Type.WallFull, imgBlockBlack);

            // row 9
            setTileRowExceptSingle(9, 2, clsTile.Type.WallFull, imgBlockBlack);

            // Tiles
            setTile(3, 7, clsTile.Type.JumpPadDblW, imgJumpPadDblW);
            // Both jump pads sit in cells the row calls leave open: row 3 walls only columns 1, 2,
            // 5 and 9, and row 5 leaves 4, 6, 7 and 8 open. The gaps in row 1 (2, 6, 7, 8) line up
            // with the gaps in N01E01's row 9, and the gap in row 9 (column 2) lines up with
            // S01E01's row 1.
            setTile(5, 7, clsTile.Type.JumpPadW, imgJumpPadW);
        }

        // load screen N01
        private void loadScreenN01() {

            // row 1
            setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);

            // row 5
            setTileRow(5, clsTile.Type.WallFull, imgBlockBlack);

            // rows 7
            setTileRowExceptQuadruple(7, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 9
            setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);

            // jump pads/boosts
            setTile(3, 5, clsTile.Type.JumpPadS, imgJumpPadS);
            // Rows 2 to 4, 6 and 8 get no wall calls, so they stay open apart from these tiles.
            // Row 7 is walled except at columns 1, 3, 7 and 9, and the boosts on rows 6 and 8 at
            // column 5 sit either side of that wall.
            setTile(6, 5, clsTile.Type.BoostE, imgBoostE);
            setTile(8, 5, clsTile.Type.BoostW, imgBoostW);
        }

        // load screen N01E01
        private void loadScreenN01E01() {

            // row 1
            setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);

            // row 2
            setTileTripleInRow(2, 2, 5, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 3
            setTile(3, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 4
            setTileTripleInRow(4, 2, 5, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 5
            setTileRowExceptSingle(5, 7, clsTile.Type.WallFull, imgBlockBlack);

            // row 6
            setTileTripleInRow(6, 2, 5, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 7
            setTileQuadrupleInRow(7, 2, 3, 5, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 8
            setTileQuadrupleInRow(8, 5, 6, 8, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 9
            setTileRowExceptQuadruple(9, 2, 6, 7, 8, clsTile.Type.WallFull, imgBlockBlack);

            // boosts
            setTile(3, 2, clsTile.Type.BoostE, imgBoostE);
            // The south boost fills the single gap left in row 5 at column 7. Item tiles are
            // placed after the walls and boosts, using the positions stored in the constructor.
            setTile(5, 7, clsTile.Type.BoostS, imgBoostS);

            // items
            setItemTiles(itemN01E01, QTY_ITEMS_N01E01);
        }

        // load screen N01W01
        private void loadScreenN01W01() {

            // row 1
            setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);

            // row 2
            setTile(2, 1, clsTile.Type.WallFull, imgBlockBlack);

            // row 3
            setTileRowExceptTriple(3, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 4
            setTileRowExceptSingle(4, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 5
            setTileRow(5, clsTile.Type.WallFull, imgBlockBlack);

            // row 6
            setTileRowExceptSingle(6, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 7
            setTileRowExceptTriple(7, 2, 8, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 8
            setTile(8, 1, clsTile.Type.WallFull, imgBlockBlack);

            // row 9
            setTileRowExceptSingle(9, 5, clsTile.Type.WallFull, imgBlockBlack);

            // items
            setItemTiles(itemN01W01, QTY_ITEMS_N01W01);
        }

        // load screen S01
        private void loadScreenS01() {

            // row 1
            setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);

            // row 2
            setTileRowExceptTriple(2, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);

            // row 3
            setTileRowExceptTriple(3, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);

            // row 4
            setTileRowExceptSingle(4, 5, clsTile.Type.WallFull, imgBlockBlack);

            // row 5
            setTileRowExceptSingle(5, 5, clsTile.Type.WallFull, imgBlockBlack);

            // row 6
            setTileRowExceptTriple(6, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);

            // row 7
            setTileRowExceptTriple(7, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);

            // row 9
            setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);

            // jump pads
            setTile(2, 5, clsTile.Type.JumpPadE, imgJumpPadE);
            // The pads at (2, 5) and (7, 5) sit in column-5 openings above and below the rock
            // pair. Row 8 has no wall call, so it is open all the way across.
            setTile(7, 5, clsTile.Type.JumpPadN, imgJumpPadN);

            // rock(s)
            setRockTiles(rockS01, QTY_ROCKS_S01);
        }

        // load screen S01E01
        private void loadScreenS01E01() {

            // row 1
            setTileRowExceptSingle(1, 2, clsTile.Type.WallFull, imgBlockBlack);

            // row 2
            setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 3
            setTileRowExceptTriple(3, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);

            // row 4
            setTileQuadrupleInRow(4, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 5
            setTilePairInRow(5, 1, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 6
            setTileQuadrupleInRow(6, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 7
            setTileRowExceptTriple(7, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);

            // row 8
            setTile(8, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 9
            setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);

            // jump pads
            setTile(2, 5, clsTile.Type.JumpPadW, imgJumpPadW);

            // boosts
            setTile(5, 2, clsTile.Type.BoostS, imgBoostS);
            // The row 1 gap at column 2 meets E01's row 9 gap. The south boost at (5, 2) is inside
            // row 5, which is walled only at columns 1 and 9. The rocks are placed before the
            // item, and both use the positions set in the constructor.
            setTile(8, 5, clsTile.Type.BoostW, imgBoostW);

            // rock(s)
            setRockTiles(rockS01E01, QTY_ROCKS_S01E01);

            // item(s)
            setItemTiles(itemS01E01, QTY_ITEMS_S01E01);
        }

        // load screen S01W01
        private void loadScreenS01W01() {

            // row 1
            setTileRowExceptTriple(1, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);

            // row 2
            setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 3
            setTileRowExceptTriple(3, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);

            // row 4
            setTileQuadrupleInRow(4, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 5
            setTilePairInRow(5, 1, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 6
            setTileQuadrupleInRow(6, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 7
            setTileRowExceptTriple(7, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);

            // row 8
            setTile(8, 1, clsTile.Type.WallFull, imgBlockBlack);

            // row 9
            setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);

            // boosts
            setTile(2, 2, clsTile.Type.BoostS, imgBoostS);
            // The row 1 gaps at columns 2, 5 and 8 line up with W01's row 9 gaps. The goal is
            // placed last, at the same row and column as the start on screen 0, and the lock from
            // the constructor sits at (2, 5).
            setTile(5, 2, clsTile.Type.BoostS, imgBoostS);
            setTile(5, 8, clsTile.Type.BoostN, imgBoostN);
            setTile(8, 5, clsTile.Type.BoostE, imgBoostE);

            // lock(s)
            setLockTiles(lockS01W01, QTY_LOCKS_S01W01);

            // goal
            setTileAsGoal(START_ROW, START_COL);
        }

        // load screen W01
        private void loadScreenW01() {

            // row 1
            setTileRowExceptSingle(1, 5, clsTile.Type.WallFull, imgBlockBlack);

            // row 2
            setTileQuadrupleInRow(2, 1, 4, 6, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 3
            setTileRowExceptTriple(3, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);

            // row 4
            setTileQuadrupleInRow(4, 1, 4, 6, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 5
            setTileRowExceptQuadruple(5, 2, 3, 5, 8, clsTile.Type.WallFull, imgBlockBlack);

            // row 6
            setTileQuadrupleInRow(6, 1, 4, 6, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 7
            setTileRowExceptTriple(7, 3, 5, 7, clsTile.Type.WallFull, imgBlockBlack);

            // row 8
            setTileQuadrupleInRow(8, 1, 4, 6, 9, clsTile.Type.WallFull, imgBlockBlack);

            // row 9
            setTileRowExceptTriple(9, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);

            // Tiles
            setTile(3, 7, clsTile.Type.JumpPadDblE, imgJumpPadDblE);
            // Row 1 opens only at column 5, which lines up with N01W01's row 9 gap at column 5.
            // The pads at (3, 7) and (5, 3) sit in cells that rows 3 and 5 leave open.
            setTile(5, 3, clsTile.Type.JumpPadE, imgJumpPadE);

            // items
            setItemTiles(itemW01, QTY_ITEMS_W01);
        }
    }
}
