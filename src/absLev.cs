/*
 * Provides the base for each game level: it keeps the shared tile environment and declares the
 * per-level hooks that clsWorld calls to load a screen, place the player and react to rocks, items
 * and locks. Every painting helper writes a tile type and image through env.getTile(row, col).set.
 * The protected array helpers come in two kinds. One kind marks the object at a matching (row,
 * col) as destroyed, picked up or unlocked. The other kind repaints tiles only for objects still
 * present, so a state change shows on the grid once those helpers run again during a screen load.
 */
using System;
using System.Drawing;

namespace LocksNRocks {
    abstract class absLev {
        /// <summary>
        /// The grid every helper writes to, set once by the constructor; clsWorld builds each level
        /// with the same env instance it uses itself.
        /// </summary>
        private clsEnv env;

        /////////////////////////////////////////////////////////////////////////////
        //             Constructors
        /////////////////////////////////////////////////////////////////////////////
        public absLev(clsEnv _env) {
            env = _env;
        }

        /////////////////////////////////////////////////////////////////////////////
        //             Abstract Methods
        /////////////////////////////////////////////////////////////////////////////
        public abstract void destroyRock(string screenCoords, int row, int col);
        public abstract int getStartCol();
        public abstract int getStartRotation();
        public abstract int getStartRow();
        /// <summary>
        /// clsWorld clears all tiles just before calling this, so an implementation has to paint
        /// every tile the screen needs.
        /// </summary>
        public abstract void loadScreen(string screenCoords);
        /// <summary>
        /// clsWorld calls this only after loadScreen when a level starts, so the start tile is
        /// already painted.
        /// </summary>
        public abstract void initStartPosition(clsU u);
        public abstract void pickupItem(string screenCoords, int row, int col);
        public abstract void unlockLock(string screenCoords, int row, int col);

        /////////////////////////////////////////////////////////////////////////////
        //             Helper Methods
        /////////////////////////////////////////////////////////////////////////////
        public void setTile(int row, int col, clsTile.Type type, Image image) {
            // Row and column are passed straight to env.getTile with no range check here.
            env.getTile(row, col).set(type, image);
        }

        public void setTileAll(clsTile.Type type, Image image) {
            // Both bounds are inclusive, so every tile from MIN to MAX in each dimension is
            // overwritten.
            for (int row = clsEnv.MIN_TILE_ROW; row <= clsEnv.MAX_TILE_ROW; row++) {
                for (int col = clsEnv.MIN_TILE_COL; col <= clsEnv.MAX_TILE_COL; col++) {
                    env.getTile(row, col).set(type, image);
                }
            }
        }

        /// <summary>
        /// Paints a Goal tile at (row, col) and Basic tiles with edge images on its four orthogonal
        /// neighbours, so all four neighbours must lie in the grid; row == MIN_TILE_ROW, for
        /// example, makes row - 1 fall below the minimum and takes the error branch.
        /// </summary>
        public void setTileAsGoal(int row, int col) {
            if ((row - 1 >= clsEnv.MIN_TILE_ROW) && (row + 1 <= clsEnv.MAX_TILE_ROW) &&
                (col - 1 >= clsEnv.MIN_TILE_COL) && (col + 1 <= clsEnv.MAX_TILE_COL)) {
                // The five images are fetched on every call rather than cached in this class.
                Image goal = stcImages.getImage("images/tiles/goal.png");
                Image goalLeft = stcImages.getImage("images/tiles/goal_left.png");
                Image goalRight = stcImages.getImage("images/tiles/goal_right.png");
                Image goalTop = stcImages.getImage("images/tiles/goal_top.png");
                Image goalBottom = stcImages.getImage("images/tiles/goal_bottom.png");
                setTile(row, col, clsTile.Type.Goal, goal);
                setTile(row, col - 1, clsTile.Type.Basic, goalLeft);
                setTile(row, col + 1, clsTile.Type.Basic, goalRight);
                setTile(row - 1, col, clsTile.Type.Basic, goalTop);
                setTile(row + 1, col, clsTile.Type.Basic, goalBottom);
            }
            else {
                // On an out-of-range position no tile is changed; the problem is only reported
                // through clsError.
                clsError.unexpectedEvent("Invalid (row, col) = (" + row + ", " + col + ")", 
                                         "absLev", "public void setTileAsGoal(int row, int col)");
            }
        }

        /// <summary>
        /// The start marker keeps the Basic type, so it differs from an ordinary tile only in its
        /// image.
        /// </summary>
        public void setTileAsStart(int row, int col) {
            Image start = stcImages.getImage("images/tiles/start.png");
            setTile(row, col, clsTile.Type.Basic, start);
        }


        public void setTileRow(int row, clsTile.Type type, Image image) {
            for (int col = clsEnv.MIN_TILE_COL; col <= clsEnv.MAX_TILE_COL; col++) {
                env.getTile(row, col).set(type, image);
            }
        }

        /// <summary>
        /// Sets every column in the row except the two given; a repeated or out-of-range except
        /// column simply excludes fewer tiles.
        /// </summary>
        public void setTileRowExceptPair(int row, int exceptCol1, int exceptCol2, 
                                    clsTile.Type type, Image image) {
            for (int col = clsEnv.MIN_TILE_COL; col <= clsEnv.MAX_TILE_COL; col++) {
                if ((col != exceptCol1) && (col != exceptCol2)) {
                    env.getTile(row, col).set(type, image);
                }
            }
        }

        /// <summary>
        /// Same rule as the pair version with four excluded columns.
        /// </summary>
        public void setTileRowExceptQuadruple(int row, 
                                          int exceptCol1, int exceptCol2, 
                                          int exceptCol3, int exceptCol4,
                                          clsTile.Type type, Image image) {
            for (int col = clsEnv.MIN_TILE_COL; col <= clsEnv.MAX_TILE_COL; col++) {
                if ((col != exceptCol1) && (col != exceptCol2) &&
                    (col != exceptCol3) && (col != exceptCol4)) {
                    env.getTile(row, col).set(type, image);
                }
            }
        }

        public void setTileRowExceptSingle(int row, int exceptCol, 
                                           clsTile.Type type, Image image) {
            for (int col = clsEnv.MIN_TILE_COL; col <= clsEnv.MAX_TILE_COL; col++) {
                if (col != exceptCol) {
                    env.getTile(row, col).set(type, image);
                }
            }
        }

        public void setTileRowExceptTriple(int row, 
                                         int exceptCol1, int exceptCol2, int exceptCol3, 
                                         clsTile.Type type, Image image) {
            for (int col = clsEnv.MIN_TILE_COL; col <= clsEnv.MAX_TILE_COL; col++) {
                if ((col != exceptCol1) && (col != exceptCol2) && (col != exceptCol3)) {
                    env.getTile(row, col).set(type, image);
                }
            }
        }        

        /// <summary>
        /// Only the named columns are set, without range checks; passing the same column twice just
        /// sets it twice.
        /// </summary>
        public void setTilePairInRow(int row, int col1, int col2, 
                                     clsTile.Type type, Image image) {
            env.getTile(row, col1).set(type, image);
            env.getTile(row, col2).set(type, image);
        }

        public void setTileQuadrupleInRow(int row, int col1, int col2, int col3, int col4, 
                                         clsTile.Type type, Image image) {
            env.getTile(row, col1).set(type, image);
            env.getTile(row, col2).set(type, image);
            env.getTile(row, col3).set(type, image);
            env.getTile(row, col4).set(type, image);
        }

        /// <summary>
        /// Inclusive range: colMin 2 and colMax 4 set columns 2, 3 and 4, while colMin greater than
        /// colMax sets nothing.
        /// </summary>
        public void setTileRangeInRow(int row, int colMin, int colMax, 
                                  clsTile.Type type, Image image) {
            for (int col = colMin; col <= colMax; col++) {
                env.getTile(row, col).set(type, image);
            }
        }

        public void setTileTripleInRow(int row, int col1, int col2, int col3,
                                       clsTile.Type type, Image image) {
            env.getTile(row, col1).set(type, image);
            env.getTile(row, col2).set(type, image);
            env.getTile(row, col3).set(type, image);
        }

        public void setTileCol(int col, clsTile.Type type, Image image) {
            // Fills the whole column from MIN_TILE_ROW to MAX_TILE_ROW inclusive.
            for (int row = clsEnv.MIN_TILE_ROW; row <= clsEnv.MAX_TILE_ROW; row++) {
                    env.getTile(row, col).set(type, image);
                }
        }

        /* destroys a rock at (row, col) if there is one */
        protected void destroyRock(clsRock[] arr, int size, int row, int col) {
            // Scans only the first size entries, so size must not exceed arr.Length; every entry
            // at the position is marked, not just the first, and no tile is repainted here.
            for (int i = 0; i < size; i++) {
                if ((row == arr[i].getRow()) && (col == arr[i].getCol())) {
                    arr[i].setDestroyed();
                }
            }
        }

        /* Init's the level's start position of the U */
        protected void initStartPosition(clsU u, int startRow, int startCol, int startRot) {
            // Converts the tile position to its pixel centre with clsEnv.getTileXYCenter and
            // passes the rotation along with it.
            u.setXYCenter(clsEnv.getTileXYCenter(startRow, startCol), startRot);
        }

        /* Removes item at (row, col) if there is one */
        protected void pickupItem(clsItem[] arr, int size, int row, int col) {
            // Marks every item at the position; the tile keeps its item image until setItemTiles
            // runs on a fresh screen load.
            for (int i = 0; i < size; i++) {
                if ((row == arr[i].getRow()) && (col == arr[i].getCol())) {
                    arr[i].setPickedUp();
                }
            }
        }

        /* Sets any item tiles for items that are still on the ground */
        protected void setItemTiles(clsItem[] arr, int size) {
            // Both the tile type and the image come from the item itself, so different item kinds
            // can paint different tiles.
            for (int i = 0; i < size; i++) {
                if (arr[i].isOnGround()) {
                    setTile(arr[i].getRow(), arr[i].getCol(), 
                            arr[i].getItemTileType(), arr[i].getImage());
                }
            }
        }

        /* Sets tiles for locks that are still locked */
        protected void setLockTiles(clsLock[] arr, int size) {
            // The lock image is fetched once, before the loop, and shared by every locked tile.
            Image @lock = stcImages.getImage("images/tiles/lock.png");
            for (int i = 0; i < size; i++) {
                if (arr[i].isLocked()) {
                    setTile(arr[i].getRow(), arr[i].getCol(), 
                            clsTile.Type.WallLock, @lock);
                }
            }
        }

        /* Sets tiles for rocks that have not been destroyed yet */
        protected void setRockTiles(clsRock[] arr, int size) {
            // Destroyed rocks are skipped, leaving whatever the screen painted underneath.
            Image rock = stcImages.getImage("images/tiles/rock.png");
            for (int i = 0; i < size; i++) {
                if (arr[i].isOnGround()) {
                    setTile(arr[i].getRow(), arr[i].getCol(), 
                            clsTile.Type.WallRock, rock);
                }
            }
        }

        /* Unlocks lock at (row, col) if there is one */
        protected void unlockLock(clsLock[] arr, int size, int row, int col) {
            // Like the rock and item versions, this only changes lock state; the WallLock tile
            // disappears on the next setLockTiles pass.
            for (int i = 0; i < size; i++) {
                if ((row == arr[i].getRow()) && (col == arr[i].getCol())) {
                    arr[i].setUnlocked();
                }
            }
        }
    }
}
