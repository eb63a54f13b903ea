/*
 * Defines level 6 as six screens keyed by coordinate strings: "0" for the start screen, plus E01,
 * S01, S01E01, S01W01 and W01. The constructor fills the lock, rock and item arrays with
 * positions. loadScreen later draws one screen's walls, jump pads, start or goal through inherited
 * tile helpers and stamps that screen's arrays onto it. destroyRock, pickupItem and unlockLock map
 * a screen string to that screen's array and hand it, with its count, to the base overload of the
 * same name. A string with no case is reported through clsError.unexpectedEvent, and the method
 * does nothing else.
 */
using System.Drawing;
namespace LocksNRocks
{
    class clsLev06 : absLev
    {
        /// <summary>
        /// Passed as the first argument of every clsScreen built in the define methods, tying each
        /// lock, rock and item to this level.
        /// </summary>
        public const int LEVEL = 6;
        /// <summary>
        /// One start pose serves getStartRow, getStartCol, getStartRotation, initStartPosition and
        /// the start tile in loadScreen0; screen "0" makes no wall call on row 5, so column 5 there
        /// is not walled by this class.
        /// </summary>
        private const int START_ROTATION = clsEnv.ROT_N;
        private const int START_ROW = 5;
        private const int START_COL = 5;
        /// <summary>
        /// Each QTY constant sizes its array below and is also passed with that array to the base
        /// helpers, so the count handed over always equals the array length.
        /// </summary>
        private const int QTY_LOCKS_S01W01 = 1;
        private const int QTY_ROCKS_E01 = 4;
        private const int QTY_ITEMS_E01 = 1;
        private const int QTY_ITEMS_S01W01 = 1;
        private const int QTY_ITEMS_W01 = 1;
        /// <summary>
        /// Tile images are loaded by relative path as field initializers, which run before the
        /// constructor; every wall on every screen of this level uses the same block image.
        /// </summary>
        private Image imgBlockBlack = stcImages.getImage("images/tiles/block_blk.png");
        private Image imgJumpPadE = stcImages.getImage("images/tiles/jpE.png");
        private Image imgJumpPadN = stcImages.getImage("images/tiles/jpN.png");
        private Image imgJumpPadS = stcImages.getImage("images/tiles/jpS.png");
        private Image imgJumpPadW = stcImages.getImage("images/tiles/jpW.png");
        private Image imgJumpPadDblE = stcImages.getImage("images/tiles/jpDblE.png");
        private Image imgJumpPadDblW = stcImages.getImage("images/tiles/jpDblW.png");
        /// <summary>
        /// One array per kind per screen; the suffix matches the screen string that selects it in
        /// the switches, and every entry is null until the define methods fill it.
        /// </summary>
        clsLock[] lockS01W01 = new clsLock[QTY_LOCKS_S01W01];
        clsRock[] rockE01 = new clsRock[QTY_ROCKS_E01];
        clsItem[] itemE01 = new clsItem[QTY_ITEMS_E01];
        clsItem[] itemS01W01 = new clsItem[QTY_ITEMS_S01W01];
        clsItem[] itemW01 = new clsItem[QTY_ITEMS_W01];


        /// <summary>
        /// The define calls must run before any loadScreen or action call, because those pass the
        /// arrays to base helpers; without them the arrays would hold only null entries.
        /// </summary>
        public clsLev06(clsEnv env)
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
        /// Only E01 has rocks in this level, so a rock hit reported on any other screen falls
        /// through to the error report; row and col go to the base overload unchanged, together
        /// with all four E01 rocks.
        /// </summary>
        public override void destroyRock(string screenCoords, int row, int col)
        {
            switch (screenCoords)
            {
                case "E01":
                    destroyRock(rockE01, QTY_ROCKS_E01, row, col);
                    break;

                default:
                    clsError.unexpectedEvent
                        (
                            "Unknown screenCoords=\"" + screenCoords + "\"",
                            "clsLev06",
                            "public void destroyRock(string screenCoords, int row, int col)"
                        );
                    break;

            }//switch screenCoords
        }//destroyRock

        /// <summary>
        /// Forwards this level's fixed start row, column and rotation to the base overload.
        /// </summary>
        public override void initStartPosition(clsU u)
        {
            initStartPosition(u, START_ROW, START_COL, START_ROTATION);
        }


        /// <summary>
        /// Each case runs one private layout method; these six strings are the only screens this
        /// level can load. Each layout makes its wall calls first and places special tiles
        /// afterwards, on columns its wall calls leave out.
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
                            "clsLev06",
                            "public void loadScreen(string screenCoords)"
                        );
                    break;
            }
        }//End loadScreen


        /// <summary>
        /// Three screens hold one item each; a pickup reported on "0", S01 or S01E01 reaches the
        /// default error report.
        /// </summary>
        public override void pickupItem(string screenCoords, int row, int col)
        {
            switch (screenCoords)
            {
                case "E01":
                    pickupItem(itemE01, QTY_ITEMS_E01, row, col);
                    break;

                case "W01":
                    pickupItem(itemW01, QTY_ITEMS_W01, row, col);
                    break;

                case "S01W01":
                    pickupItem(itemS01W01, QTY_ITEMS_S01W01, row, col);
                    break;

                default:
                    clsError.unexpectedEvent
                        (
                            "Unknown screenCoords=\"" + screenCoords + "\"",
                            "clsLev06",
                            "public void pickupItem(string screenCoords, int row, int col)"
                        );
                    break;

            }//End switch screenCoords
        }


        /// <summary>
        /// The only lock in this level is on S01W01, so every other screen string is reported as
        /// unexpected.
        /// </summary>
        public override void unlockLock(string screenCoords, int row, int col)
        {
            switch (screenCoords)
            {
                case "S01W01":
                    unlockLock(lockS01W01, QTY_LOCKS_S01W01, row, col);
                    break;

                default:
                    clsError.unexpectedEvent
                        (
                            "Unknown screenCoords=\"" + screenCoords + "\"",
                            "clsLev06",
                            "public void unlockLock(string screenCoords, int row, int col)"
                        );
                    break;

            }//End switch screenCoords
        }


        /////////////////////////////////////////////////////////


        private void loadScreen0()
        {
            // The start tile uses the same row and column that getStartRow and getStartCol return,
            // so the player's start and the marked tile agree.
            setTileAsStart(START_ROW, START_COL);
            setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptPair(3, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileQuadrupleInRow(4, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileQuadrupleInRow(6, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptPair(7, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptTriple(9, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);
        }//loadScreen0


        /// <summary>
        /// Walls first, then rocks and the key. The rocks at rows 4 and 6, columns 4 and 6, are all
        /// in the exception lists (4, 5, 6, 8) of the row 4 and row 6 wall calls. The key at row 5,
        /// column 6 is not among the columns (5, 7, 9) that row 5 walls.
        /// </summary>
        private void loadScreenE01()
        {
            setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
            setTile(2, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptPair(3, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptQuadruple(4, 4, 5, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileTripleInRow(5, 5, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptQuadruple(6, 4, 5, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptPair(7, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTile(8, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptTriple(9, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);

            // These are the same arrays that destroyRock and pickupItem pass for E01, so an entry
            // changed by those calls is the one drawn when the screen is loaded again.
            setRockTiles(rockE01, QTY_ROCKS_E01);
            setItemTiles(itemE01, QTY_ITEMS_E01);
        }//loadScreenE01


        /// <summary>
        /// S01 has no locks, rocks or items, only an east pad at (4,4) and a west pad at (6,6).
        /// Column 4 is not in row 4's wall list (1, 3, 7, 9), and column 6 is not in row 6's wall
        /// list (3, 7).
        /// </summary>
        private void loadScreenS01()
        {
            setTileRowExceptTriple(1, 2, 5, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileQuadrupleInRow(2, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(3, clsTile.Type.WallFull, imgBlockBlack);
            setTileQuadrupleInRow(4, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(5, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(6, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptPair(7, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);

            setTile(4, 4, clsTile.Type.JumpPadE, imgJumpPadE);
            setTile(6, 6, clsTile.Type.JumpPadW, imgJumpPadW);
        }//loadScreenS01


        /// <summary>
        /// The lock at row 5, column 6 is in row 5's exception list (6, 8, 9), and the bomb at row
        /// 7, column 3 is in row 7's exception list (2, 3, 4, 8). The north pad at (2,6) avoids row
        /// 2's wall columns 1, 5 and 9.
        /// </summary>
        private void loadScreenS01W01()
        {
            setTileRowExceptSingle(1, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileTripleInRow(2, 1, 5, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileQuadrupleInRow(3, 1, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileQuadrupleInRow(4, 1, 5, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptTriple(5, 6, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileTripleInRow(6, 1, 5, 7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptQuadruple(7, 2, 3, 4, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);

            setTile(2, 6, clsTile.Type.JumpPadN, imgJumpPadN);
            setTile(3, 2, clsTile.Type.JumpPadDblE, imgJumpPadDblE);
            setTile(6, 6, clsTile.Type.JumpPadE, imgJumpPadE);
            // This lock array is the one unlockLock passes for S01W01; the lock is stamped before
            // the item.
            setLockTiles(lockS01W01, QTY_LOCKS_S01W01);
            setItemTiles(itemS01W01, QTY_ITEMS_S01W01);
        }//loadScreenS01W01


        /// <summary>
        /// Holds the level goal at row 5, column 5; row 5's wall call lists columns 3, 7 and 9, so
        /// the goal is not walled over. The double west pad at (3,2) is in row 3's exception pair 2
        /// and 8.
        /// </summary>
        private void loadScreenS01E01()
        {
            setTileRowExceptTriple(1, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptPair(3, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptQuadruple(4, 4, 5, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileTripleInRow(5, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileTripleInRow(6, 3, 7, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptPair(7, 2, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);

            setTile(3, 2, clsTile.Type.JumpPadDblW, imgJumpPadDblW);
            setTile(4, 4, clsTile.Type.JumpPadW, imgJumpPadW);
            setTileAsGoal(5, 5);
        }//loadScreenS01E01


        /// <summary>
        /// W01 holds one bomb at row 4, column 6, which is in row 4's exception list (4, 6, 8), and
        /// one south pad at (2,6), a column row 2's wall list (1, 2, 3, 7) skips.
        /// </summary>
        private void loadScreenW01()
        {
            setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
            setTileQuadrupleInRow(2, 1, 2, 3, 7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptTriple(3, 4, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptTriple(4, 4, 6, 8, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptQuadruple(5, 4, 6, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptTriple(6, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
            setTileRow(7, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptPair(8, 8, 9, clsTile.Type.WallFull, imgBlockBlack);
            setTileRowExceptSingle(9, 8, clsTile.Type.WallFull, imgBlockBlack);

            setTile(2, 6, clsTile.Type.JumpPadS, imgJumpPadS);
            setItemTiles(itemW01, QTY_ITEMS_W01);
        }//loadScreenW01



        /////////////////////////////////////////////////////////


        private void defineLocks()
        {
            // The clsScreen offsets pair with the screen strings: -1, +1 here goes with S01W01,
            // just as +1, 0 goes with E01 and -1, 0 with W01 in the methods below. Taken as row 5,
            // column 6, the lock falls on a column that S01W01's row 5 wall call excepts.
            lockS01W01[0] = new clsLock(new clsScreen(LEVEL, -1, +1), 5, 6);
        }//defineLocks


        private void defineRocks()
        {
            // Four rocks on the diagonal neighbours of (5,5) on E01; destroyRock passes all four
            // to the base overload together with QTY_ROCKS_E01.
            rockE01[0] = new clsRock(new clsScreen(LEVEL, +1, 0), 4, 4);
            rockE01[1] = new clsRock(new clsScreen(LEVEL, +1, 0), 4, 6);
            rockE01[2] = new clsRock(new clsScreen(LEVEL, +1, 0), 6, 4);
            rockE01[3] = new clsRock(new clsScreen(LEVEL, +1, 0), 6, 6);
        }//defineRocks


        private void defineItems()
        {
            // One item per screen: a key on E01 and bombs on S01W01 and W01, each with the same
            // offsets as the screen string that selects its array in pickupItem.
            itemE01[0] = new clsItem(new clsScreen(LEVEL, +1, 0), 5, 6, clsTile.Type.ItemKey);
            itemS01W01[0] = new clsItem(new clsScreen(LEVEL, -1, +1), 7, 3, clsTile.Type.ItemBomb);
            itemW01[0] = new clsItem(new clsScreen(LEVEL, -1, 0), 4, 6, clsTile.Type.ItemBomb);
        }//defineItems


    }//clsLev06
}//LocksNRocks
