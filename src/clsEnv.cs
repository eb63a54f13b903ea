/*
 * Builds and queries a 9×9 play field of 32-pixel tiles, each shown by a PictureBox inside a
 * WinForms panel, with a "Loading" label layered over them. The constructor sizes the panel to the
 * grid, creates every tile, centres each picture box on its tile and adds the label. Static
 * helpers convert between pixel positions and fractional tile rows and columns, where a whole
 * number means an exact tile centre. Instance methods scan the tile array against a caller's
 * rectangle to test wall hits, movement, nearby lock and rock walls, and overlap with boosts, jump
 * pads, goals and items. getBGImage uses the same coordinates to paint the tiles lying behind an
 * object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks
{
    internal class clsEnv
    {
        /// <summary>
        /// Tile rows and columns are 1-based and inclusive, so every loop in this class runs 1..9
        /// and visits 81 tiles.
        /// </summary>
        public const int MIN_TILE_ROW = 1;
        public const int MAX_TILE_ROW = 9;
        public const int MIN_TILE_COL = 1;
        public const int MAX_TILE_COL = 9;
        /// <summary>
        /// Tile side in pixels; 9 tiles × 32 gives the 288-pixel panel set in the constructor.
        /// </summary>
        public const int TILE_LENGTH = 32;

        public enum LoadingDisplay { AutoSize, ScreenStatic };

        /// <summary>
        /// Rotations are in degrees. North is stored as -90, not 270, so getOppositeRotation and
        /// the lock range test only recognise these four exact values.
        /// </summary>
        public const int ROT_E = 0;      // CW
        public const int ROT_N = -90;  // CCW
        public const int ROT_S = 90;   // CW
        public const int ROT_W = 180;    // CW
        /// <summary>
        /// Arrays are 10×10 so 1-based indices 1..9 can be used directly; index 0 in each dimension
        /// is never filled and stays null.
        /// </summary>
        private PictureBox[,] picBoxTile = new PictureBox[10, 10];
        private clsTile[,] tile = new clsTile[10, 10];

        private bool loading;
        private LoadingDisplay loadingDisplay;

        private Panel panel;
        private Label panelBorder;
        private Label lblLoading;

        public clsEnv(Panel _panel, Label lblPanelBorder, float fontSizeDefault)
        {
            this.panel = _panel;
            panel.Text = "";
            panel.Left = 12;
            // In debug-info mode Top is left as it already is; otherwise the panel is placed 26
            // pixels below the title size reported by stcConfig.
            if (!stcConfig.isDebugModeInfo())
            {
                panel.Top = (26 + stcConfig.getTitleSize().Height);
            }
            panel.Width = 288;
            panel.Height = 288;
            panel.BackColor = Color.WhiteSmoke;

            this.panelBorder = lblPanelBorder;
            // The border label sits 2 pixels outside the panel on every side, e.g. panel Left 12
            // and Width 288 give border Left 10 and Width 292.
            int borderMargin = 2;
            panelBorder.Left = (panel.Left - borderMargin);
            panelBorder.Top = (panel.Top - borderMargin);
            panelBorder.Width = (panel.Width + borderMargin * 2);
            panelBorder.Height = (panel.Height + borderMargin * 2);
            panelBorder.BackColor = Color.Black;
            
            // Layout is suspended while 81 picture boxes are added, then resumed once at the end
            // of the constructor.
            panel.SuspendLayout();
            for (int r = MIN_TILE_ROW; r <= MAX_TILE_ROW; r++)
            {
                for (int c = MIN_TILE_COL; c <= MAX_TILE_COL; c++)
                {
                    picBoxTile[r, c] = new PictureBox();
                    addControl(picBoxTile[r, c]);
                    // Each clsTile wraps the picture box just created at the same row and column,
                    // so tile and picBoxTile stay paired index for index.
                    tile[r, c] = new clsTile(picBoxTile[r, c], TILE_LENGTH, TILE_LENGTH);
                }
            }
            // Positions are set only after the whole grid exists, because initTilePositions reads
            // every tile's picture box.
            initTilePositions();

            lblLoading = new Label();
            lblLoading.Visible = false;
            lblLoading.BackColor = Color.Black;
            lblLoading.ForeColor = Color.White;
            lblLoading.Left = 0;
            lblLoading.Top = 0;
            lblLoading.Text = "Loading . . .";
            // loadingDisplay has not been assigned yet, so it holds the enum default, AutoSize,
            // the first member.
            setLoadingDisplay(loadingDisplay);
            addControl(lblLoading);
            // The label is added after the 81 tiles; BringToFront puts it above them so it covers
            // the grid when visible.
            lblLoading.BringToFront();

            stcFonts.setFontSizesRecursively(panel, fontSizeDefault, false);

            panel.ResumeLayout();
        }

        // -------------
        // Public Static  / Utility
        // -------------
        public static int getOppositeRotation(int rotation)
        {
            switch (rotation)
            {
                case ROT_E: return ROT_W;
                case ROT_N: return ROT_S;
                case ROT_S: return ROT_N;
                case ROT_W: return ROT_E;
            }
            // else
            clsError.unexpectedEvent(
                "Unknown rotation=" + rotation,
                "clsEnv",
                "public static int getOppositeRotation(int rotation)"
            );
            // An unrecognised rotation is reported through clsError and then returned unchanged
            // rather than mapped.
            return rotation;
        }
        public static double getSGridI(clsXY xy, Size envSize, int moveDist)  // Size of grid tiles (discrete coordinate system)
        {
            return getSGridI(xy.getX(), envSize.Width, moveDist);
        }
        /// <summary>
        /// Gives x relative to the middle of the environment in steps of moveDist, e.g. x=176,
        /// width 288, moveDist 16 gives (176−144)/16 = 2.0; positions between steps give fractions.
        /// </summary>
        public static double getSGridI(int x, int envWidth, int moveDist)
        {
            double halfEnvW = (envWidth / 2.0);
            return ((x - halfEnvW) / (moveDist));
        }
        public static double getSGridJ(clsXY xy, Size envSize, int moveDist)  // Size of grid tiles (discrete coordinate system)
        {
            return getSGridJ(xy.getY(), envSize.Height, moveDist);
        }
        /// <summary>
        /// Same as getSGridI but for y against half the environment height.
        /// </summary>
        public static double getSGridJ(int y, int envHeight, int moveDist)
        {
            double halfEnvH = (envHeight / 2.0);
            return ((y - halfEnvH) / (moveDist));
        }
        public static double getTileCol(clsXY xy)
        {
            return ((xy.getX() + 0.5 * TILE_LENGTH) / TILE_LENGTH);
        }
        /// <summary>
        /// Adding half a tile makes tile centres land on whole numbers: x=16 gives 1.0 (column 1),
        /// x=48 gives 2.0, and x=32 gives 1.5, meaning the position lies between columns 1 and 2.
        /// The double literal keeps the division in floating point.
        /// </summary>
        public static double getTileCol(int x)
        {
            return ((x + 0.5 * TILE_LENGTH) / TILE_LENGTH);
        }
        public static double getTileRow(clsXY xy)
        {
            return ((xy.getY() + 0.5 * TILE_LENGTH) / TILE_LENGTH);
        }
        /// <summary>
        /// Row counterpart of getTileCol; rows grow downward with y, e.g. y=48 gives 2.0.
        /// </summary>
        public static double getTileRow(int y)
        {
            return ((y + 0.5 * TILE_LENGTH) / TILE_LENGTH);
        }
        public static int getTileXCenter(int col)
        {
            int offset = (int)(0.5 * TILE_LENGTH);
            // Inverse of getTileCol for whole columns: column 1 gives 16, column 9 gives 272.
            return offset + TILE_LENGTH * (col - 1);
        }
        /// <summary>
        /// Centre pixel of a tile, e.g. row 2, column 3 gives (80, 48).
        /// </summary>
        public static clsXY getTileXYCenter(int row, int col)
        {
            int offset = (int)(0.5 * TILE_LENGTH);
            int x = offset + TILE_LENGTH * (col - 1);
            int y = offset + TILE_LENGTH * (row - 1);
            return new clsXY(x, y);
        }
        public static int getTileYCenter(int row)
        {
            int offset = (int)(0.5 * TILE_LENGTH);
            return offset + TILE_LENGTH * (row - 1);
        }
        /// <summary>
        /// True only when both row and column are whole numbers, i.e. the centre sits exactly on a
        /// tile centre; the int casts truncate, and any remainder fails the comparison.
        /// </summary>
        public static bool isXYCenterAlignedToTileGrid(clsXY xyCenter)
        {
            double row = getTileRow(xyCenter.getY());
            double col = getTileCol(xyCenter.getX());

            int row2 = (int)row;
            int col2 = (int)col;

            return ((row2 == row) && (col2 == col));
        }

        // -----------------
        // Public
        // -----------------
        public void addControl(Control value)
        {
            // Every control added here becomes a child of the panel, so its coordinates are
            // relative to the grid origin.
            panel.Controls.Add(value);
        }
        public void bringToFrontLoadingDisplay()
        {
            lblLoading.BringToFront();
        }
        public void clrAllTiles()
        {
            for (int r = MIN_TILE_ROW; r <= MAX_TILE_ROW; r++)
            {
                for (int c = MIN_TILE_COL; c <= MAX_TILE_COL; c++)
                {
                    // Clears each of the 81 tiles through clsTile.clr; the picture boxes stay in
                    // the panel.
                    tile[r, c].clr();
                }
            }
        }
        public bool containsControl(Control value)
        {
            return panel.Controls.Contains(value);
        }
        /// <summary>
        /// Returns a new width×height bitmap showing the tiles behind an object centred at
        /// xyCenter. It paints one, two or four tiles depending on whether the centre's tile row
        /// and column are whole. The caller owns the returned bitmap.
        /// </summary>
        public Image getBGImage(clsXY xyCenter, int width, int height)
        {
            Bitmap bmpBG = new Bitmap(width, height);
            Graphics gBG = Graphics.FromImage(bmpBG);

            double tileR = getTileRow(xyCenter);
            double tileC = getTileCol(xyCenter);

            Point ptImage;
            Rectangle rect;
            Image img;

            // Shifts the 32-pixel tile left by half the size difference, e.g. width 24 gives
            // offsetX −4, so the tile spans −4..28 and its middle 24 pixels fill the bitmap.
            int offsetX = (-1 * Math.Abs(TILE_LENGTH - width)) / 2;
            int offsetY = (-1 * Math.Abs(TILE_LENGTH - height)) / 2;

            // Whole row and column means the object sits exactly on one tile, so only that tile is
            // drawn.
            if (tileR == (int)tileR && tileC == (int)tileC)
            {
                /*
                 * _____
                 * |___|
                */
                ptImage = new Point(offsetX, offsetY);
                rect = new Rectangle(ptImage.X, ptImage.Y, TILE_LENGTH, TILE_LENGTH);
                img = tile[(int)tileR, (int)tileC].getImage();
                gBG.DrawImage(img, rect);
            }
            else if (tileR == (int)tileR && tileC != (int)tileC)
            {
                /*
                 * _ _
                 * |_|_|
                */
                int tileC_xForL = tile[(int)tileR, (int)tileC].getXCenter();
                // targetX is the object's left edge. Example with width 32: x=40 gives tileC 1.75,
                // left tile column 1 centred at 16, targetX 24 and diffX −8. The left tile is
                // drawn at −24 and the right at 8, matching world spans 0..32 and 32..64 seen from
                // 24.
                int targetX = xyCenter.getX() - (TILE_LENGTH / 2);
                int diffX = (tileC_xForL - targetX);

                ptImage = new Point(offsetX + (-1 * TILE_LENGTH / 2) + diffX, offsetY);
                rect = new Rectangle(ptImage.X, ptImage.Y, TILE_LENGTH, TILE_LENGTH);
                img = tile[(int)tileR, (int)tileC].getImage();
                gBG.DrawImage(img, rect);

                ptImage = new Point(offsetX + (TILE_LENGTH / 2) + diffX, offsetY);
                rect = new Rectangle(ptImage.X, ptImage.Y, TILE_LENGTH, TILE_LENGTH);
                // A fractional column reads column+1, so the truncated column must be at most 8
                // here or the index leaves the array.
                img = tile[(int)tileR, (int)tileC + 1].getImage();
                gBG.DrawImage(img, rect);
            }
            else if (tileR != (int)tileR && tileC == (int)tileC)
            {
                /*
                 *  _
                 * |_|
                 * |_|
                 */
                int tileR_yForT = tile[(int)tileR + 1, (int)tileC].getYCenter();
                // targetY is the object's bottom edge, measured against the centre of the lower
                // tile. Example with height 32: y=40 gives tileR 1.75, lower tile row 2 centred at
                // 48, targetY 56 and diffY −8, so the upper tile is drawn at −24 and the lower at
                // 8.
                int targetY = xyCenter.getY() + (TILE_LENGTH / 2);
                int diffY = (tileR_yForT - targetY);

                ptImage = new Point(offsetX, offsetY + (-1 * TILE_LENGTH / 2) + diffY);
                rect = new Rectangle(ptImage.X, ptImage.Y, TILE_LENGTH, TILE_LENGTH);
                img = tile[(int)tileR, (int)tileC].getImage();
                gBG.DrawImage(img, rect);

                ptImage = new Point(offsetX, offsetY + (TILE_LENGTH / 2) + diffY);
                rect = new Rectangle(ptImage.X, ptImage.Y, TILE_LENGTH, TILE_LENGTH);
                // A fractional row reads row+1, so the truncated row must be at most 8.
                img = tile[(int)tileR + 1, (int)tileC].getImage();
                gBG.DrawImage(img, rect);
            }
            else
            {
                /*  _ _
                 * |_|_|
                 * |_|_|
                 */
                int tileC_xForL = tile[(int)tileR, (int)tileC].getXCenter();
                int targetX = xyCenter.getX() - (TILE_LENGTH / 2);
                int diffX = (tileC_xForL - targetX);

                // Both fractional: reuse the horizontal and vertical offsets from the two-tile
                // cases and draw bottom-left, top-right, top-left, then bottom-right. The four
                // tiles do not overlap, so the order does not change the result.
                int tileR_yForT = tile[(int)tileR + 1, (int)tileC].getYCenter();
                int targetY = xyCenter.getY() + (TILE_LENGTH / 2);
                int diffY = (tileR_yForT - targetY);

                ptImage = new Point(offsetX + (-1 * TILE_LENGTH / 2) + diffX, offsetY + (TILE_LENGTH / 2) + diffY);
                rect = new Rectangle(ptImage.X, ptImage.Y, TILE_LENGTH, TILE_LENGTH);
                img = tile[(int)tileR + 1, (int)tileC].getImage();
                gBG.DrawImage(img, rect);

                ptImage = new Point(offsetX + (TILE_LENGTH / 2) + diffX, offsetY + (-1 * TILE_LENGTH / 2) + diffY);
                rect = new Rectangle(ptImage.X, ptImage.Y, TILE_LENGTH, TILE_LENGTH);
                img = tile[(int)tileR, (int)tileC + 1].getImage();
                gBG.DrawImage(img, rect);

                ptImage = new Point(offsetX + (-1 * TILE_LENGTH / 2) + diffX, offsetY + (-1 * TILE_LENGTH / 2) + diffY);
                rect = new Rectangle(ptImage.X, ptImage.Y, TILE_LENGTH, TILE_LENGTH);
                img = tile[(int)tileR, (int)tileC].getImage();
                gBG.DrawImage(img, rect);

                ptImage = new Point(offsetX + (TILE_LENGTH / 2) + diffX, offsetY + (TILE_LENGTH / 2) + diffY);
                rect = new Rectangle(ptImage.X, ptImage.Y, TILE_LENGTH, TILE_LENGTH);
                img = tile[(int)tileR + 1, (int)tileC + 1].getImage();
                gBG.DrawImage(img, rect);
            }
            
            // Only the Graphics is disposed here; the bitmap itself is returned.
            gBG.Dispose();
            return bmpBG;
        }
        public Panel getPanel()
        {
            return panel;
        }
        public Size getSize()
        {
            return panel.Size;
        }
        public clsTile getTile(int row, int col)
        {
            // No bounds check: index 0 returns the unfilled null entry, and 10 or more throws
            // IndexOutOfRangeException.
            return tile[row, col];
        }
        public bool hitTestTileWalls(Rectangle rect)
        {
            for (int r = MIN_TILE_ROW; r <= MAX_TILE_ROW; r++)
            {
                for (int c = MIN_TILE_COL; c <= MAX_TILE_COL; c++)
                {
                    // Stops at the first tile whose wall shape touches rect; scan order is row by
                    // row from (1,1).
                    if (hitTestTileWall(tile[r, c], rect)) { return true; }
                }
            }
            // else
            return false;
        }
        public bool isLoading()
        {
            return loading;
        }
        public bool isOKMoveOffScreenTo(Rectangle moveToRect)
        {
            // True when rect falls outside the panel by clsCollisionDetection.withinTest and
            // touches no wall.
            return ((!withinTest(moveToRect)) && (!hitTestTileWalls(moveToRect)));
        }
        public bool isOKMoveOffScreenTo(clsXY moveToXYCenter, int objWidth, int objHeight)
        {
            // Converts a centre to a top-left corner with integer halves, e.g. centre (48,48) and
            // size 32×32 give a rectangle at (32,32).
            Rectangle rect = new Rectangle(
                (moveToXYCenter.getX() - objWidth / 2),
                (moveToXYCenter.getY() - objHeight / 2),
                objWidth,
                objHeight
            );
            return isOKMoveOffScreenTo(rect);
        }
        public bool isOKMoveOnScreenTo(Rectangle moveToRect)
        {
            // True only when rect falls within the panel and touches no wall; the opposite panel
            // condition from isOKMoveOffScreenTo.
            return ((withinTest(moveToRect)) && (!hitTestTileWalls(moveToRect)));
        }
        public bool isOKMoveOnScreenTo(clsXY moveToXYCenter, int objWidth, int objHeight)
        {
            Rectangle rect = new Rectangle(
                (moveToXYCenter.getX() - objWidth / 2),
                (moveToXYCenter.getY() - objHeight / 2),
                objWidth,
                objHeight
            );
            return isOKMoveOnScreenTo(rect);
        }
        public void removeControl(Control value)
        {
            panel.Controls.Remove(value);
        }
        public void resumeLayout()
        {
            panel.ResumeLayout();
        }

        public void sendToBackLoadingDisplay()
        {
            lblLoading.SendToBack();
        }
        public void setLoading(bool isLoading)
        {
            loading = isLoading;
            // The label's visibility always follows the flag, so isLoading and what is on screen
            // agree.
            lblLoading.Visible = loading;
        }
        public void setLoadingDisplay(LoadingDisplay _loadingDisplay)
        {
            // The field is stored before the switch, so even an unknown value is kept after the
            // error report.
            loadingDisplay = _loadingDisplay;
            panel.SuspendLayout();
            switch (loadingDisplay)
            {
                case LoadingDisplay.AutoSize:
                    lblLoading.AutoSize = true;
                    break;
                
                case LoadingDisplay.ScreenStatic:
                    lblLoading.AutoSize = false;
                    // ScreenStatic stretches the label to the panel's full size so it covers the
                    // whole grid; AutoSize instead sizes it to its text.
                    lblLoading.Width = (panel.Width);
                    lblLoading.Height = (panel.Height);
                    break;
                
                // Reached only by an integer cast to LoadingDisplay that names neither member.
                default:
                    clsError.unexpectedEvent(
                        "Unknown LoadingDisplay",
                        "clsEnv",
                        "public void setLoadingDisplay(LoadingDisplay _loadingDisplay)"
                    );
                    break;
            }
            panel.ResumeLayout();
        }
        public void suspendLayout()
        {
            panel.SuspendLayout();
        }
        public bool withinRangeTestWallLocks(Rectangle rect, int rotation)   // rotation of the locker or rock or wrencher
        {
            for (int r = MIN_TILE_ROW; r <= MAX_TILE_ROW; r++)
            {
                for (int c = MIN_TILE_COL; c <= MAX_TILE_COL; c++)
                {
                    // Only WallLock tiles are checked, and for each one a single neighbour chosen
                    // by rotation is tested against rect.
                    if (tile[r, c].getType() == clsTile.Type.WallLock)
                    {
                        if (withinRangeTestWallLock(r, c, rect, rotation)) { return true; }
                    }
                }
            }
            // else
            return false;
        }
        public bool withinRangeTestWallRocks(Rectangle rect)
        {
            for (int r = MIN_TILE_ROW; r <= MAX_TILE_ROW; r++)
            {
                for (int c = MIN_TILE_COL; c <= MAX_TILE_COL; c++)
                {
                    // Every WallRock tile is checked against all four of its neighbours, whatever
                    // the object's rotation.
                    if (tile[r, c].getType() == clsTile.Type.WallRock)
                    {
                        if (withinRangeTestWallRock(r, c, rect)) { return true; }
                    }
                }
            }
            // else
            return false;
        }
        public bool withinTestBoosts(Rectangle rect)
        {
            for (int r = MIN_TILE_ROW; r <= MAX_TILE_ROW; r++)
            {
                for (int c = MIN_TILE_COL; c <= MAX_TILE_COL; c++)
                {
                    // Uses containment (withinTest) rather than the wall hit test; the next three
                    // scans follow the same pattern for jump pads, the goal and items.
                    if (clsTile.isTypeBoost(tile[r, c].getType()))
                    {
                        if (clsCollisionDetection.withinTest(rect, tile[r,c].getRectangle())) { return true; }
                    }
                }
            }
            // else
            return false;
        }
        public bool withinTestJumpPads(Rectangle rect)
        {
            for (int r = MIN_TILE_ROW; r <= MAX_TILE_ROW; r++)
            {
                for (int c = MIN_TILE_COL; c <= MAX_TILE_COL; c++)
                {
                    if (clsTile.isTypeJumpPad(tile[r, c].getType()))
                    {
                        if (clsCollisionDetection.withinTest(rect, tile[r, c].getRectangle())) { return true; }
                    }
                }
            }
            // else
            return false;
        }
        public bool withinTestGoal(Rectangle rect)
        {
            for (int r = MIN_TILE_ROW; r <= MAX_TILE_ROW; r++)
            {
                for (int c = MIN_TILE_COL; c <= MAX_TILE_COL; c++)
                {
                    if (tile[r, c].getType() == clsTile.Type.Goal)
                    {
                        if (clsCollisionDetection.withinTest(rect, tile[r, c].getRectangle())) { return true; }
                    }
                }
            }
            // else
            return false;
        }
        public bool withinTestTileItems(Rectangle rect)
        {
            for (int r = MIN_TILE_ROW; r <= MAX_TILE_ROW; r++)
            {
                for (int c = MIN_TILE_COL; c <= MAX_TILE_COL; c++)
                {
                    clsTile.Type type = tile[r, c].getType();
                    if (clsTile.isTypeItem(type))
                    {
                        if (clsCollisionDetection.withinTest(rect, tile[r, c].getRectangle())) { return true; }
                    }
                }
            }
            // else
            return false;
        }

        // -----------------
        // Private
        // -----------------
        private bool hitTestTileWall(clsTile tile, Rectangle rect)
        {
            // Full, lock and rock walls block with the whole tile; half and quarter walls block
            // only with the sub-rectangle clsTile returns. Any other tile type never blocks.
            switch (tile.getType())
            {
                case clsTile.Type.WallFull:
                case clsTile.Type.WallLock:
                case clsTile.Type.WallRock:
                    return (clsCollisionDetection.hitTest(rect, tile.getRectangle()));

                case clsTile.Type.WallHalfB:
                    return (clsCollisionDetection.hitTest(rect, tile.getRectangleHalfB()));

                case clsTile.Type.WallHalfL:
                    return (clsCollisionDetection.hitTest(rect, tile.getRectangleHalfL()));

                case clsTile.Type.WallHalfR:
                    return (clsCollisionDetection.hitTest(rect, tile.getRectangleHalfR()));

                case clsTile.Type.WallHalfT:
                    return (clsCollisionDetection.hitTest(rect, tile.getRectangleHalfT()));

                case clsTile.Type.WallQuarterTR:
                    return (clsCollisionDetection.hitTest(rect, tile.getRectangleQuarterTR()));

                case clsTile.Type.WallQuarterTL:
                    return (clsCollisionDetection.hitTest(rect, tile.getRectangleQuarterTL()));

                case clsTile.Type.WallQuarterBL:
                    return (clsCollisionDetection.hitTest(rect, tile.getRectangleQuarterBL()));

                case clsTile.Type.WallQuarterBR:
                    return (clsCollisionDetection.hitTest(rect, tile.getRectangleQuarterBR()));

                default:
                    return false;
            }
        }
        private void initTilePositions()
        {
            for (int r = MIN_TILE_ROW; r <= MAX_TILE_ROW; r++)
            {
                for (int c = MIN_TILE_COL; c <= MAX_TILE_COL; c++)
                {
                    // Centres each picture box on its tile centre, e.g. tile (1,1) at (16,16), so
                    // picture box positions match getTileRow and getTileCol.
                    clsXY.setComponentCenter(tile[r, c].getPictureBox(), getTileXYCenter(r, c));
                }
            }
        }
        private bool withinRangeTestWallLock(int tileRow, int tileCol, Rectangle rect, int rotation)
        {
            // The neighbour tested is the one the object would stand on while facing the lock.
            // ROT_E tests the tile west of the lock, ROT_W the east one, ROT_S (facing down, since
            // y grows downward) the one above and ROT_N the one below. Example: a lock at (5,5)
            // with ROT_E tests tile (5,4).
            if (tileCol - 1 >= MIN_TILE_COL && rotation == ROT_E)
            {
                Rectangle tileRect = getTile(tileRow, (tileCol - 1)).getRectangle();
                if (clsCollisionDetection.withinTest(rect, tileRect)) { return true; }
            }
            // Each check is skipped when the neighbour would fall outside 1..9, so locks on the
            // edge have no neighbour past the border.
            if (tileCol + 1 <= MAX_TILE_COL && rotation == ROT_W)
            {
                Rectangle tileRect = getTile(tileRow, (tileCol + 1)).getRectangle();
                if (clsCollisionDetection.withinTest(rect, tileRect)) { return true; }
            }
            if (tileRow - 1 >= MIN_TILE_ROW && rotation == ROT_S)
            {
                Rectangle tileRect = getTile((tileRow - 1), tileCol).getRectangle();
                if (clsCollisionDetection.withinTest(rect, tileRect)) { return true; }
            }
            if (tileRow + 1 <= MAX_TILE_ROW && rotation == ROT_N)
            {
                Rectangle tileRect = getTile((tileRow + 1), tileCol).getRectangle();
                if (clsCollisionDetection.withinTest(rect, tileRect)) { return true; }
            }
            // else
            return false;
        }
        private bool withinRangeTestWallRock(int tileRow, int tileCol, Rectangle rect)
        {
            // Tests the left, right, upper and lower neighbours in that order and returns true on
            // the first that contains rect; the bounds checks skip neighbours past the grid edge.
            if (tileCol - 1 >= MIN_TILE_COL)
            {
                Rectangle tileRect = getTile(tileRow, (tileCol - 1)).getRectangle();
                if (clsCollisionDetection.withinTest(rect, tileRect)) { return true; }
            }
            if (tileCol + 1 <= MAX_TILE_COL)
            {
                Rectangle tileRect = getTile(tileRow, (tileCol + 1)).getRectangle();
                if (clsCollisionDetection.withinTest(rect, tileRect)) { return true; }
            }
            if (tileRow - 1 >= MIN_TILE_ROW)
            {
                Rectangle tileRect = getTile((tileRow - 1), tileCol).getRectangle();
                if (clsCollisionDetection.withinTest(rect, tileRect)) { return true; }
            }
            if (tileRow + 1 <= MAX_TILE_ROW)
            {
                Rectangle tileRect = getTile((tileRow + 1), tileCol).getRectangle();
                if (clsCollisionDetection.withinTest(rect, tileRect)) { return true; }
            }
            // else
            return false;
        }
        private bool withinTest(Rectangle rect)
        {
            // Tests the rectangle against the panel itself, which gives the on-screen and
            // off-screen move checks their opposite conditions.
            return clsCollisionDetection.withinTest(rect, panel);
        }
    }
}
