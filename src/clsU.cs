/*
 * Keeps the player's U as a centre point in panel pixels and mirrors it onto a PictureBox that
 * clsEnv places on its panel. startMoving or startBoost set a destination one or three tiles ahead
 * in the facing direction, along with a pixel step. updateXYCenter must then be called repeatedly,
 * each call moving the U by at most that step until it reaches the destination, when the standing
 * image returns. Every position change goes through setXYCenter, which moves the PictureBox and
 * repaints its background from the environment under it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks
{
    /* The player's U: its place on clsEnv's panel, its rotation, its items and its moves */
    class clsU
    {
        private const int WIDTH = 24;
        private const int HEIGHT = 24;
        private const int STEP_WALK = 8;
        private const int STEP_RUN = 16;
        private const int STEP_BOOST = 8;
        private const int BOOST_TILES = 3;

        /// <summary>
        /// Supplies the background cut and tile data, and the panel size used for the grid
        /// coordinates.
        /// </summary>
        private clsEnv env;
        private PictureBox pic = new PictureBox();
        private clsXY xyCenter = new clsXY();
        /// <summary>
        /// Target centre of the current move, set by startMove and approached by updateXYCenter.
        /// </summary>
        private clsXY xyDest = new clsXY();
        private int rotation = clsEnv.ROT_N;
        /// <summary>
        /// Changes only when the rotation really changes, so setting the same rotation twice keeps
        /// the older distinct direction.
        /// </summary>
        private int rotationPrevDistinct = clsEnv.ROT_N;
        /// <summary>
        /// Pixel limit per axis for each updateXYCenter call during the current move.
        /// </summary>
        private int step;
        private bool moving;
        private bool movingInBoost;
        private int qtyKeys;
        private int qtyBombs;

        public clsU(clsEnv _env)
        {
            env = _env;
            pic.Size = new Size(WIDTH, HEIGHT);
            pic.BackColor = Color.Transparent;
            // The U starts facing north and not moving, so it shows the standing north image.
            pic.Image = getImgStand(rotation);
        }

        // -------------
        // Public Static
        // -------------
        public static Image getImgStand(int rotation)
        {
            return stcImages.getImage("images/u/uStand" + getRotationName(rotation) + ".png");
        }

        // -----------------
        // Public
        // -----------------
        public void acquireBomb() { qtyBombs++; }
        public void acquireKey() { qtyKeys++; }
        public void consumeBomb() { qtyBombs--; }
        public void consumeKey() { qtyKeys--; }
        public int getQtyBombs() { return qtyBombs; }
        public int getQtyKeys() { return qtyKeys; }
        public void setQtyBombs(int qty) { qtyBombs = qty; }
        public void setQtyKeys(int qty) { qtyKeys = qty; }

        public int getHeight() { return HEIGHT; }
        public int getWidth() { return WIDTH; }
        public PictureBox getPictureBox() { return pic; }
        public Rectangle getRectangle()
        {
            // Converts the centre to the top-left corner; with a centre of (100, 60) this gives
            // the rectangle (88, 48, 24, 24).
            return new Rectangle(xyCenter.getX() - WIDTH / 2, xyCenter.getY() - HEIGHT / 2, WIDTH, HEIGHT);
        }
        public int getRotation() { return rotation; }
        public int getRotationPrevDistinct() { return rotationPrevDistinct; }
        public double getSGridI() { return clsEnv.getSGridI(xyCenter, env.getSize(), clsEnv.TILE_LENGTH); }
        public double getSGridJ() { return clsEnv.getSGridJ(xyCenter, env.getSize(), clsEnv.TILE_LENGTH); }
        public double getTileCol() { return clsEnv.getTileCol(xyCenter); }
        public double getTileRow() { return clsEnv.getTileRow(xyCenter); }
        public int getXCenter() { return xyCenter.getX(); }
        public clsXY getXYCenter() { return new clsXY(xyCenter); }
        public int getYCenter() { return xyCenter.getY(); }
        public bool isMoving() { return moving; }
        public bool isMovingInBoost() { return movingInBoost; }

        public void setImage(Image image)
        {
            pic.Image = image;
        }
        public void setRotation(int _rotation)
        {
            if (_rotation != rotation)
            {
                rotationPrevDistinct = rotation;
                rotation = _rotation;
            }
            // The image is refreshed even when the rotation is unchanged, choosing the move image
            // while a move is under way.
            setImage(moving ? getImgMove(rotation) : getImgStand(rotation));
        }
        public void setVisible(bool visible)
        {
            pic.Visible = visible;
        }
        public void setXCenter(int x)
        {
            setXYCenter(new clsXY(x, xyCenter.getY()));
        }
        public void setXYCenter(clsXY xy)
        {
            // The centre is stored first, because getBGImage below reads it to cut the background
            // under the U.
            xyCenter.set(xy);
            clsXY.setComponentCenter(pic, xyCenter);
            Image bgOld = pic.BackgroundImage;
            pic.BackgroundImage = env.getBGImage(xyCenter, WIDTH, HEIGHT);
            // The old background is disposed only after the new one is assigned, so the PictureBox
            // never shows a disposed image.
            if (bgOld != null) bgOld.Dispose();
        }
        public void setXYCenter(clsXY xy, int _rotation)
        {
            // Rotation is set before the move so the image matches the new facing when the U
            // appears at its new place.
            setRotation(_rotation);
            setXYCenter(xy);
        }
        public void setYCenter(int y)
        {
            setXYCenter(new clsXY(xyCenter.getX(), y));
        }

        /* Starts a boost of three tiles the way the U faces */
        public void startBoost()
        {
            movingInBoost = true;
            // movingInBoost is set before the move starts and is cleared by updateXYCenter when
            // the U arrives.
            startMove(BOOST_TILES, STEP_BOOST);
        }

        /* Starts a move of one tile the way the U faces; on a boost tile the boost moves the U instead */
        public void startMoving(bool run)
        {
            // The tile coordinates are doubles and are truncated to index the tile the centre lies
            // in.
            int row = (int)getTileRow();
            int col = (int)getTileCol();
            if (clsEnv.isXYCenterAlignedToTileGrid(xyCenter) && clsTile.isTypeBoost(env.getTile(row, col).getType()))
                return;
            startMove(1, run ? STEP_RUN : STEP_WALK);
        }

        /* One step of the current move; the move ends on the destination tile's centre */
        public void updateXYCenter()
        {
            if (!moving)
                return;
            // Each axis is clamped on its own; because a move runs along one axis only, the other
            // difference is zero.
            int dx = clampStep(xyDest.getX() - xyCenter.getX());
            int dy = clampStep(xyDest.getY() - xyCenter.getY());
            setXYCenter(clsXY.getSum(xyCenter, dx, dy));
            // The move ends on exact equality, which clampStep guarantees by returning the
            // remaining distance once it is within one step.
            if (xyCenter.getX() == xyDest.getX() && xyCenter.getY() == xyDest.getY())
            {
                moving = false;
                movingInBoost = false;
                setImage(getImgStand(rotation));
            }
        }

        // -----------------
        // Private
        // -----------------
        private static Image getImgMove(int rotation)
        {
            return stcImages.getImage("images/u/uMove" + getRotationName(rotation) + ".png");
        }
        private static string getRotationName(int rotation)
        {
            switch (rotation)
            {
                case clsEnv.ROT_E: return "E";
                case clsEnv.ROT_N: return "N";
                case clsEnv.ROT_S: return "S";
                case clsEnv.ROT_W: return "W";
                default:
                    clsError.unexpectedEvent("Unknown rotation=" + rotation, "clsU", "private static string getRotationName(int rotation)");
                    // After the error is reported, an unknown rotation falls back to the north
                    // image.
                    return "N";
            }
        }

        /// <summary>
        /// With step 8, a remaining distance of 20 gives 8, then 8, then 4, so the last call lands
        /// exactly on the destination.
        /// </summary>
        private int clampStep(int dist)
        {
            if (dist > step) return step;
            if (dist < -step) return -step;
            return dist;
        }

        private void startMove(int qtyTiles, int _step)
        {
            int dist = qtyTiles * clsEnv.TILE_LENGTH;
            switch (rotation)
            {
                case clsEnv.ROT_E:
                    xyDest = clsXY.getSum(xyCenter, dist, 0);
                    break;
                case clsEnv.ROT_N:
                    // North subtracts from y because panel y grows downward.
                    xyDest = clsXY.getSum(xyCenter, 0, -dist);
                    break;
                case clsEnv.ROT_S:
                    xyDest = clsXY.getSum(xyCenter, 0, dist);
                    break;
                case clsEnv.ROT_W:
                    xyDest = clsXY.getSum(xyCenter, -dist, 0);
                    break;
                default:
                    clsError.unexpectedEvent("Unknown rotation=" + rotation, "clsU", "private void startMove(int qtyTiles, int _step)");
                    // For an unknown rotation the move is not started: moving stays false and the
                    // step and destination keep their earlier values.
                    return;
            }
            step = _step;
            moving = true;
            setImage(getImgMove(rotation));
        }
    }
}
