/*
 * Defines level 7 as nine screens: the start screen "0" and all eight screens around it, from
 * N01W01 to S01E01, with the goal on N01W01. The constructor fills two lock arrays, one rock array
 * and three item arrays. loadScreen draws the walls, jump pads, boost tiles and goal of one screen
 * and stamps that screen's arrays on top. destroyRock, pickupItem and unlockLock map a screen
 * string to its array and pass the array, with its count, to the base overload of the same name.
 * Unmatched strings are reported through clsError.unexpectedEvent, and the method does nothing
 * else.
 */
using System.Drawing;
namespace LocksNRocks
{
    class clsLev07 : absLev
    {
        /// <summary>
        /// Used as the level argument of every clsScreen in the define methods.
        /// </summary>
        public const int LEVEL = 7;
        /// <summary>
        /// Shared by the getStart methods, initStartPosition and loadScreen0's start tile. Row 5 of
        /// screen "0" walls only the listed columns 3 and 7, so the start at column 5 is not among
        /// them.
        /// </summary>
        private const int START_ROTATION = clsEnv.ROT_N;
        private const int START_ROW = 5;
        private const int START_COL = 5;
        /// <summary>
        /// Each QTY constant both sizes its array and travels with it to the base helpers, keeping
        /// the count and the length equal. Lock screens are E01 and N01, rocks are only on S01, and
        /// items are on N01, S01W01 and W01.
        /// </summary>
        private const int QTY_LOCKS_E01 = 1;
        private const int QTY_LOCKS_N01 = 1;
        private const int QTY_ROCKS_S01 = 3;
        private const int QTY_ITEMS_N01 = 1;
        private const int QTY_ITEMS_S01W01 = 1;
        private const int QTY_ITEMS_W01 = 1;
        /// <summary>
        /// Field initializers load every tile image by relative path before the constructor runs.
        /// The boost images are new compared with the jump pad set; all walls and Basic rows use
        /// the black block image.
        /// </summary>
        private Image imgBlockBlack = stcImages.getImage("images/tiles/block_blk.png");
        private Image imgJumpPadE = stcImages.getImage("images/tiles/jpE.png");
        private Image imgJumpPadW = stcImages.getImage("images/tiles/jpW.png");
        private Image imgJumpPadDblE = stcImages.getImage("images/tiles/jpDblE.png");
        private Image imgJumpPadDblW = stcImages.getImage("images/tiles/jpDblW.png");
        private Image imgBoostE = stcImages.getImage("images/tiles/boostE.png");
        private Image imgBoostN = stcImages.getImage("images/tiles/boostN.png");
        private Image imgBoostS = stcImages.getImage("images/tiles/boostS.png");
        private Image imgBoostW = stcImages.getImage("images/tiles/boostW.png");

        /// <summary>
        /// Per-screen arrays whose suffix matches the switch string that selects them; entries stay
        /// null until the define methods run.
        /// </summary>
        clsLock[] lockE01 = new clsLock[QTY_LOCKS_E01];
        clsLock[] lockN01 = new clsLock[QTY_LOCKS_N01];

        clsRock[] rockS01 = new clsRock[QTY_ROCKS_S01];

        clsItem[] itemN01 = new clsItem[QTY_ITEMS_N01];
        clsItem[] itemS01W01 = new clsItem[QTY_ITEMS_S01W01];
        clsItem[] itemW01 = new clsItem[QTY_ITEMS_W01];

        


        /// <summary>
        /// The define methods must fill the arrays before loadScreen or any action method reads
        /// them; otherwise the base helpers would be given null entries.
        /// </summary>
        public clsLev07(clsEnv env)
            : base(env)
        {
            defineLocks();
            defineRocks();
            defineItems();
        }//Constructor


        /////////////////////////////////////////////////////////


        public override int getStartCol()
        {
            return START_COL;
        }


        public override int getStartRotation()
        {
            return START_ROTATION;
        }

        public override int getStartRow()
        {
            return START_ROW;
        }


        /// <summary>
        /// Rocks exist only on S01; the three S01 rocks and QTY_ROCKS_S01 are passed with the
        /// unchanged row and col.
        /// </summary>
        public override void destroyRock(string screenCoords, int row, int col)
        {
            switch (screenCoords)
            {
                case "S01":
                    destroyRock(rockS01, QTY_ROCKS_S01, row, col);
                    break;

                default:
                    clsError.unexpectedEvent
                        (
                            "Unknown screenCoords=\"" + screenCoords + "\"",
                            "clsLev07",
                            "public void destroyRock(string screenCoords, int row, int col)"
                        );
                    break;

            }//switch screenCoords
        }//destroyRock

        /// <summary>
        /// Forwards the fixed start row, column and rotation to the base overload.
        /// </summary>
        public override void initStartPosition(clsU u)
        {
            initStartPosition(u, START_ROW, START_COL, START_ROTATION);
        }


        /// <summary>
        /// Nine cases, one per screen of this level. Each layout method makes its wall and Basic
        /// row calls first and then places pads, boosts, goal, locks, rocks and items on columns
        /// those calls do not list.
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

                case "N01":
                    loadScreenN01();
                    break;

                case "N01E01":
                    loadScreenN01E01();
                    break;

                case "N01W01":
                    loadScreenN01W01();
                    break;

                case "S01":
                    loadScreenS01();
                    break;

                case "S01E01":
                    loadScreenS01E01();
                    break;

                case "S01W01":
                    loadScreenS01W01();
                    break;

                case "W01":
                    loadScreenW01();
                    break;

                default:
                    clsError.unexpectedEvent
                        (
                            "Unknown screenCoords=\"" + screenCoords + "\"",
                            "clsLev07",
                            "public void loadScreen(string screenCoords)"
                        );
                    break;
            }
        }//End loadScreen


        /// <summary>
        /// Items are on N01, S01W01 and W01; a pickup on any other screen, including "0", goes to
        /// the error report.
        /// </summary>
        public override void pickupItem(string screenCoords, int row, int col)
        {
            switch (screenCoords)
            {
                case "N01":
                    pickupItem(itemN01, QTY_ITEMS_N01, row, col);
                    break;

                case "S01W01":
                    pickupItem(itemS01W01, QTY_ITEMS_S01W01, row, col);
                    break;

                case "W01":
                    pickupItem(itemW01, QTY_ITEMS_W01, row, col);
                    break;

                default:
                    clsError.unexpectedEvent
                        (
                            "Unknown screenCoords=\"" + screenCoords + "\"",
                            "clsLev07",
                            "public void pickupItem(string screenCoords, int row, int col)"
                        );
                    break;

            }//End switch screenCoords
        }


        /// <summary>
        /// Locks are on E01 and N01, one each; the N01 lock shares its screen with the N01 key.
        /// </summary>
        public override void unlockLock(string screenCoords, int row, int col)
        {
            switch (screenCoords)
            {
                case "E01":
                    unlockLock(lockE01, QTY_LOCKS_E01, row, col);
                    break;

                case "N01":
                    unlockLock(lockN01, QTY_LOCKS_N01, row, col);
                    break;

                default:
                    clsError.unexpectedEvent
                        (
                            "Unknown screenCoords=\"" + screenCoords + "\"",
                            "clsLev07",
                            "public void unlockLock(string screenCoords, int row, int col)"
                        );
                    break;

            }//End switch screenCoords
        }


        /////////////////////////////////////////////////////////


        private void loadScreen0()
        {
            // Start at (5,5) as in getStartRow and getStartCol. The south boost at (3,2) is in row
            // 3's exception list (2, 6, 8), and the north boost at (7,8) is in row 7's exception
            // pair 2 and 8.
            setTileAsStart(START_ROW, START_COL);
            setTileRowExceptSingle(1, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileTripleInRow(2, 1, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptTriple(3, 2, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileQuadrupleInRow(4, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(5, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
            setTileQuadrupleInRow(6, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptPair(7, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);

            setTile(3, 2, clsTile.Type.BoostS, imgBoostS);
            setTile(7, 8, clsTile.Type.BoostN, imgBoostN);
        }//loadScreen0


        /// <summary>
        /// The lock at row 8, column 8 is off row 8's wall pair (1, 9). The double west pad at
        /// (5,5) and the west boosts at (2,5) and (8,5) are likewise off the walled columns of rows
        /// 5, 2 and 8.
        /// </summary>
        private void loadScreenE01()
        {
            setTileRowExceptSingle(1, 2, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(3, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptQuadruple(4, 4, 5, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(5, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptQuadruple(6, 4, 5, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(7, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptPair(9, 2, 8, clsTile.Type.WallFull, imgBlockBlack);

            setTile(5, 5, clsTile.Type.JumpPadDblW, imgJumpPadDblW);
            setTile(2, 5, clsTile.Type.BoostW, imgBoostW);
            setTile(8, 5, clsTile.Type.BoostW, imgBoostW);
            setLockTiles(lockE01, QTY_LOCKS_E01);
        }//loadScreenE01


        /// <summary>
        /// Row 1 is set as Basic rather than WallFull, though it is drawn with the block image. The
        /// lock at (5,5), the key at (5,7) and the east pad at (5,2) all lie in row 5, whose wall
        /// call lists only columns 1 and 6.
        /// </summary>
        private void loadScreenN01()
        {
            setTileRow(1, clsTile.Type.Basic, imgBlockBlack);
            setTileRow(2, clsTile.Type.WallFull, imgBlockBlack);
            setTileRangeInRow(3, 6, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(4, 5, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(5, 1, 6, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(6, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(7, clsTile.Type.WallFull, imgBlockBlack);
            setTile(8, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(9, 8, clsTile.Type.WallFull, imgBlockBlack);

            setTile(5, 2, clsTile.Type.JumpPadE, imgJumpPadE);
            // The lock and the key share a screen; both arrays come from the constructor, and
            // unlockLock and pickupItem pass the same arrays for N01.
            setLockTiles(lockN01, QTY_LOCKS_N01);
            setItemTiles(itemN01, QTY_ITEMS_N01);
        }//loadScreenN01


        /// <summary>
        /// No locks, rocks or items here. Rows 1 to 3 are Basic, and the west pad at (5,2) lies
        /// left of row 5's wall range, which starts at column 3.
        /// </summary>
        private void loadScreenN01E01()
        {
            setTileRow(1, clsTile.Type.Basic, imgBlockBlack);
            setTileRow(2, clsTile.Type.Basic, imgBlockBlack);
            setTileRow(3, clsTile.Type.Basic, imgBlockBlack);
            setTileRow(4, clsTile.Type.WallFull, imgBlockBlack);
            setTileRangeInRow(5, 3, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(6, 2, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(7, 2, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(8, 2, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(9, 2, clsTile.Type.WallFull, imgBlockBlack);

            setTile(5, 2, clsTile.Type.JumpPadW, imgJumpPadW);
        }//loadScreenN01E01


        /// <summary>
        /// Holds the level goal at (5,5), a column inside row 5's exception list (4, 5, 6). Row 4
        /// excepts 4 to 7, so the approach from above is not walled by these calls.
        /// </summary>
        private void loadScreenN01W01()
        {
            setTileRow(1, clsTile.Type.Basic, imgBlockBlack);
            setTileRow(2, clsTile.Type.WallFull, imgBlockBlack);
            setTileRangeInRow(3, 1, 6, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptQuadruple(4, 4, 5, 6, 7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptTriple(5, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptTriple(6, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRangeInRow(8, 1, 7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(9, 8, clsTile.Type.WallFull, imgBlockBlack);

            setTileAsGoal(5, 5);
        }//loadScreenN01W01


        /// <summary>
        /// Rows 2 and 4 get no call. The three rocks at (4,4), (4,6) and (5,5) therefore sit on row
        /// 4 and on the one column row 5 excepts. Rows 8 and 9 are Basic, as on S01E01.
        /// </summary>
        private void loadScreenS01()
        {
            setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(3, 5, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(5, 5, clsTile.Type.WallFull, imgBlockBlack);
            setTileRangeInRow(6, 1, 4, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(8, clsTile.Type.Basic, imgBlockBlack);
            setTileRow(9, clsTile.Type.Basic, imgBlockBlack);

            setRockTiles(rockS01, QTY_ROCKS_S01);
        }//loadScreenS01


        /// <summary>
        /// Only an east boost at (2,5), which is off row 2's wall pair (3, 9); there are no locks,
        /// rocks or items on this screen.
        /// </summary>
        private void loadScreenS01E01()
        {
            setTileRowExceptPair(1, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(2, 3, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptPair(3, 4, 6, clsTile.Type.WallFull, imgBlockBlack);
            setTileQuadrupleInRow(4, 5, 7, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(5, 6, clsTile.Type.WallFull, imgBlockBlack);
            setTileRangeInRow(6, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(8, clsTile.Type.Basic, imgBlockBlack);
            setTileRow(9, clsTile.Type.Basic, imgBlockBlack);

            setTile(2, 5, clsTile.Type.BoostE, imgBoostE);
        }//loadScreenS01E01


        /// <summary>
        /// The key at row 7, column 3 lands in row 7's exception list (2, 3, 4, 8); the 1-to-7 wall
        /// ranges on rows 2 and 4 leave column 8 free, as do the except-8 rows.
        /// </summary>
        private void loadScreenS01W01()
        {
            setTileRowExceptSingle(1, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRangeInRow(2, 1, 7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(3, clsTile.Type.WallFull, imgBlockBlack);
            setTileRangeInRow(4, 1, 7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(5, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptQuadruple(6, 2, 3, 4, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptQuadruple(7, 2, 3, 4, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);

            setItemTiles(itemS01W01, QTY_ITEMS_S01W01);
        }//loadScreenS01W01


        /// <summary>
        /// Every row except 5 excepts column 8, and row 5 walls only columns 1 and 7. The bomb at
        /// (5,3), the double east pad at (5,5) and the south boost at (2,8) all avoid the listed
        /// wall columns.
        /// </summary>
        private void loadScreenW01()
        {
            setTileRowExceptSingle(1, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(2, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(3, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(4, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(5, 1, 7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(6, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(7, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(8, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(9, 8, clsTile.Type.WallFull, imgBlockBlack);

            setTile(5, 5, clsTile.Type.JumpPadDblE, imgJumpPadDblE);
            setTile(2, 8, clsTile.Type.BoostS, imgBoostS);
            setItemTiles(itemW01, QTY_ITEMS_W01);
        }//loadScreenW01


        /////////////////////////////////////////////////////////


        private void defineLocks()
        {
            // Offsets 1, 0 pair with E01 and 0, -1 with N01 in unlockLock. Taken as row then
            // column, the E01 lock at (8,8) and the N01 lock at (5,5) fall on columns their rows
            // leave unwalled.
            lockE01[0] = new clsLock(new clsScreen(LEVEL, 1, 0), 8, 8);
            lockN01[0] = new clsLock(new clsScreen(LEVEL, 0, -1), 5, 5);
        }//defineLocks


        private void defineRocks()
        {
            // The offsets 0, +1 pair with S01, the only screen that destroyRock handles. The three
            // rocks are passed together with QTY_ROCKS_S01.
            rockS01[0] = new clsRock(new clsScreen(LEVEL, 0, +1), 4, 4);
            rockS01[1] = new clsRock(new clsScreen(LEVEL, 0, +1), 4, 6);
            rockS01[2] = new clsRock(new clsScreen(LEVEL, 0, +1), 5, 5);
        }//defineRocks


        private void defineItems()
        {
            // Two keys, on N01 and S01W01, and one bomb on W01. Each item's clsScreen offsets
            // match the screen string under which pickupItem passes its array: 0, -1 is N01, -1,
            // +1 is S01W01, and -1, 0 is W01.
            itemN01[0] = new clsItem(new clsScreen(LEVEL, 0, -1), 5, 7, clsTile.Type.ItemKey);
            itemS01W01[0] = new clsItem(new clsScreen(LEVEL, -1, +1), 7, 3, clsTile.Type.ItemKey);
            itemW01[0] = new clsItem(new clsScreen(LEVEL, -1, 0), 5, 3, clsTile.Type.ItemBomb);
        }//defineItems


    }//clsLev07
}//LocksNRocks
