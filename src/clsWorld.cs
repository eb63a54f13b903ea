/*
 * Holds the game state above the individual levels: the tile environment, the player object u, the
 * current screen (level number and screen coordinates), the three HUD labels and one object per
 * level. The constructor adds u's PictureBox to the environment and builds the level objects
 * chosen by LoadMode. goToLevel resets the key and bomb counts and labels, loads the level's
 * current screen and then places u at the level's start. The goToScreen methods shift the screen
 * coordinates, reload and put u on the opposite edge or at a given tile. Rock, item and lock
 * events are forwarded to the current level along with the current screen coordinates.
 */
using System.Windows.Forms;

namespace LocksNRocks {
    class clsWorld {

        /// <summary>
        /// All builds every level; LevNN builds only that level and leaves the other level fields
        /// null.
        /// </summary>
        public enum LoadMode {All, Lev01, Lev02, Lev03, Lev04, Lev05, Lev06, Lev07, Lev08, Lev09, Lev10};

        /// <summary>
        /// Matches the ten level values of LoadMode and the ten level fields.
        /// </summary>
        public const int QTY_LEVELS = 10;

        private clsEnv env;

        private clsU u;

        private clsScreen screen = new clsScreen();

        private Label lblLevel;

        private Label lblItmKeys;

        private Label lblItmBombs;

        /* Levels in the game */
        private clsLev01 lev01;
        private clsLev02 lev02;
        private clsLev03 lev03;
        private clsLev04 lev04;
        private clsLev05 lev05;
        private clsLev06 lev06;
        private clsLev07 lev07;
        private clsLev08 lev08;
        private clsLev09 lev09;
        private clsLev10 lev10;


        /////////////////////////////////////////////////////////////////////////////
        //             Constructors
        /////////////////////////////////////////////////////////////////////////////
        public clsWorld(clsEnv _env, Label _lblLevel, Label _lblItmKeys, Label _lblItmBombs) :
            this(_env, _lblLevel, _lblItmKeys, _lblItmBombs, LoadMode.All) {
        }

        public clsWorld(clsEnv _env, Label _lblLevel, Label _lblItmKeys, Label _lblItmBombs, 
                        LoadMode lm) {
            env = _env;
            u = new clsU(env);
            addUToEnv();

            lblLevel = _lblLevel;
            lblItmKeys = _lblItmKeys;
            lblItmBombs = _lblItmBombs;
            
            loadWorld(lm);
        }
        /////////////////////////////////////////////////////////////////////////////
        //             Public methods -- static
        /////////////////////////////////////////////////////////////////////////////
        public static LoadMode convertLevelToLoadMode(int level) {
            // Any number outside 1–10, such as 0 or 11, maps to All, which builds every level.
            switch(level) {
                case 1:
                    return LoadMode.Lev01;
                case 2:
                    return LoadMode.Lev02;
                case 3:
                    return LoadMode.Lev03;
                case 4:
                    return LoadMode.Lev04;
                case 5:
                    return LoadMode.Lev05;
                case 6:
                    return LoadMode.Lev06;
                case 7:
                    return LoadMode.Lev07;
                case 8:
                    return LoadMode.Lev08;
                case 9:
                    return LoadMode.Lev09;
                case 10:
                    return LoadMode.Lev10;
                default:
                    return LoadMode.All;
            }

        }

        public static int convertLoadModeToLevel(LoadMode lm) {
            // The inverse mapping; All, or any other value, gives 0.
            switch (lm) {
                case LoadMode.Lev01:
                    return 1;
                case LoadMode.Lev02:
                    return 2;
                case LoadMode.Lev03:
                    return 3;
                case LoadMode.Lev04:
                    return 4;
                case LoadMode.Lev05:
                    return 5;
                case LoadMode.Lev06:
                    return 6;
                case LoadMode.Lev07:
                    return 7;
                case LoadMode.Lev08:
                    return 8;
                case LoadMode.Lev09:
                    return 9;
                case LoadMode.Lev10:
                    return 10;
                default:
                    return 0;
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        //             Public methods -- other
        /////////////////////////////////////////////////////////////////////////////
        public int getCurrentLevStartCol() {
            // These three read from the current level object, so that level must have been built
            // by loadWorld.
            return getCurrentLev().getStartCol();
        }

        public int getCurrentLevStartRotation() {
            return getCurrentLev().getStartRotation();
        }

        public int getCurrentLevStartRow() {
            return getCurrentLev().getStartRow();
        }

        public clsEnv getEnvInstance() {
            return env;
        }

        public int getLevel() {
            return screen.getLevel();
        }
        
        public string getScreenCoords() {
            return screen.getCoords();
        }

        public clsScreen getScreenInstance() {
            return screen;
        }

        public int getScreenX() {
            return screen.getX();
        }

        public int getScreenY() {
            return screen.getY();
        }

        public clsU getUInstance() {
            return u;
        }

        public void goToLevel(int level) {
            // A level outside 1–10, or one this LoadMode did not build, makes getCurrentLev report
            // an error and return null, which initLevel then uses.
            screen.setLevel(level);
            initLevel();
        }

        public void goToNextLevel() {
            // Past level 10 this requests level 11, which getCurrentLev does not map.
            goToLevel(screen.getLevel() + 1);
        }

        public void goToScreenEast() {
            // Moves one screen east, reloads, then puts u in the centre of the leftmost column
            // while keeping its y; this runs after loadScreen, which hides u during the reload.
            screen.addX(1);
            loadScreen();
            u.setXCenter(clsEnv.getTileXCenter(clsEnv.MIN_TILE_COL));            
        }

        public void goToScreenEast(int qtyScreens) {
            screen.addX(qtyScreens);
            loadScreen();
            u.setXCenter(clsEnv.getTileXCenter(clsEnv.MIN_TILE_COL));            
        }

        /// <summary>
        /// Overloads with row and col place u at that exact tile on the new screen instead of on
        /// the entry edge.
        /// </summary>
        public void goToScreenEast(int row, int col) {
            screen.addX(1);
            loadScreen();
            u.setXYCenter(clsEnv.getTileXYCenter(row, col));
        }

        public void goToScreenEast(int qtyScreens, int row, int col) {
            screen.addX(qtyScreens);
            loadScreen();
            u.setXYCenter(clsEnv.getTileXYCenter(row, col));
        }

        public void goToScreenNorth() {
            // Negative y is north, so u enters on the bottom row, MAX_TILE_ROW.
            screen.addY(-1);
            loadScreen();
            u.setYCenter(clsEnv.getTileYCenter(clsEnv.MAX_TILE_ROW));                        
        }

        public void goToScreenNorth(int qtyScreens) {
            screen.addY(-1 * qtyScreens);
            loadScreen();
            u.setYCenter(clsEnv.getTileYCenter(clsEnv.MAX_TILE_ROW));            
        }

        public void goToScreenNorth(int row, int col) {
            screen.addY(-1);
            loadScreen();
            u.setXYCenter(clsEnv.getTileXYCenter(row, col));
        }

        public void goToScreenNorth(int qtyScreens, int row, int col) {
            screen.addY(-1 * qtyScreens);
            loadScreen();
            u.setXYCenter(clsEnv.getTileXYCenter(row, col));
        }

        public void goToScreenSouth() {
            // Positive y is south, so u enters on the top row, MIN_TILE_ROW.
            screen.addY(1);
            loadScreen();
            u.setYCenter(clsEnv.getTileYCenter(clsEnv.MIN_TILE_ROW));            
        }

        public void goToScreenSouth(int qtyScreens) {
            screen.addY(qtyScreens);
            loadScreen();
            u.setYCenter(clsEnv.getTileYCenter(clsEnv.MIN_TILE_ROW));
        }

        public void goToScreenSouth(int row, int col) {
            screen.addY(1);
            loadScreen();
            u.setXYCenter(clsEnv.getTileXYCenter(row, col));
        }

        public void goToScreenSouth(int qtyScreens, int row, int col) {
            screen.addY(qtyScreens);
            loadScreen();
            u.setXYCenter(clsEnv.getTileXYCenter(row, col));
        }

        public void goToScreenWest() {
            // Negative x is west, so u enters in the rightmost column, MAX_TILE_COL.
            screen.addX(-1);
            loadScreen();
            u.setXCenter(clsEnv.getTileXCenter(clsEnv.MAX_TILE_COL));            
        }

        public void goToScreenWest(int qtyScreens) {
            screen.addX(-1 * qtyScreens);
            loadScreen();
            u.setXCenter(clsEnv.getTileXCenter(clsEnv.MAX_TILE_COL));
        }

        public void goToScreenWest(int row, int col) {
            screen.addX(-1);
            loadScreen();
            u.setXYCenter(clsEnv.getTileXYCenter(row, col));
        }

        public void goToScreenWest(int qtyScreens, int row, int col) {
            screen.addX(-1 * qtyScreens);
            loadScreen();
            u.setXYCenter(clsEnv.getTileXYCenter(row, col));
        }

        public void destroyRock(int row, int col) {
            // Only the level's rock state changes here; the tiles are not repainted by this
            // method.
            getCurrentLev().destroyRock(screen.getCoords(), row, col);
        }

        public void pickupItem(int row, int col) {
            // The level receives the current screen's coordinates so it can find the item on that
            // screen.
            getCurrentLev().pickupItem(screen.getCoords(), row, col);
            u.setXYCenter(u.getXYCenter());
        }

        public void unlockLock(int row, int col) {
            getCurrentLev().unlockLock(screen.getCoords(), row, col);
        }

        /////////////////////////////////////////////////////////////////////////////
        //             Private Methods
        /////////////////////////////////////////////////////////////////////////////
        private void addUToEnv() {
            // Layout is suspended while u's PictureBox is added, then raised above the tiles; the
            // loading display is raised after it so it still covers u.
            env.suspendLayout();
            PictureBox picU = u.getPictureBox();
            env.addControl(picU);
            picU.BringToFront();
            env.bringToFrontLoadingDisplay();
            env.resumeLayout();
        }

        private absLev getCurrentLev() {
            // Returns the level field for the current level number; it is null for a level that
            // LoadMode did not build.
            switch (screen.getLevel()) {
                case 1:
                    return lev01;
                case 2:
                    return lev02;
                case 3:
                    return lev03;
                case 4:
                    return lev04;
                case 5:
                    return lev05;
                case 6:
                    return lev06;
                case 7:
                    return lev07;
                case 8:
                    return lev08;
                case 9:
                    return lev09;
                case 10:
                    return lev10;
                default:
                    clsError.unexpectedEvent("Unknown screen.getLevel()", 
                                     "clsWorld", "private absLev getCurrentLev()");
                    return null;
            }
        }

        private void initLevel() {
            // Counts are reset before each label is written, so the labels show 0 for a new level.
            u.setQtyKeys(0);
            lblItmKeys.Text = "Keys: " + u.getQtyKeys();

            u.setQtyBombs(0);
            lblItmBombs.Text = "Bombs: " + u.getQtyBombs();

            lblLevel.Text = "Level " + screen.getLevel();

            // The screen is loaded before initStartPosition so u is placed on freshly painted
            // tiles.
            absLev lev = getCurrentLev();
            loadScreen(lev);
            lev.initStartPosition(u);

        }

        private void loadScreen() {
            loadScreen(getCurrentLev());
        }

        private void loadScreen(absLev lev) {
            // u stays hidden while every tile is cleared and the level repaints the screen for the
            // current coordinates.
            u.setVisible(false);
            env.clrAllTiles();
            
            lev.loadScreen(screen.getCoords());

            u.setVisible(true);
        }

        private void loadWorld(LoadMode lm) {
            // All builds every level and returns early; otherwise only the requested level is
            // built.
            if (lm == LoadMode.All) {
                lev01 = new clsLev01(env);
                lev02 = new clsLev02(env);
                lev03 = new clsLev03(env);
                lev04 = new clsLev04(env);
                lev05 = new clsLev05(env);
                lev06 = new clsLev06(env);
                lev07 = new clsLev07(env);
                lev08 = new clsLev08(env);
                lev09 = new clsLev09(env);
                lev10 = new clsLev10(env);
                return;
            }
            
            switch (lm) {
                case LoadMode.Lev01:
                    lev01 = new clsLev01(env);
                    break;
                case LoadMode.Lev02:
                    lev02 = new clsLev02(env);
                    break;
                case LoadMode.Lev03:
                    lev03 = new clsLev03(env);
                    break;
                case LoadMode.Lev04:
                    lev04 = new clsLev04(env);
                    break;
                case LoadMode.Lev05:
                    lev05 = new clsLev05(env);
                    break;
                case LoadMode.Lev06:
                    lev06 = new clsLev06(env);
                    break;
                case LoadMode.Lev07:
                    lev07 = new clsLev07(env);
                    break;
                case LoadMode.Lev08:
                    lev08 = new clsLev08(env);
                    break;
                case LoadMode.Lev09:
                    lev09 = new clsLev09(env);
                    break;
                case LoadMode.Lev10:
                    lev10 = new clsLev10(env);
                    break;
                default:
                    // An unknown LoadMode is only reported, and no level is built.
                    clsError.unexpectedEvent("Unknown LoadMode lm=\"" + lm + "\"",
                        "clsWorld", "private void loadWorld(LoadMode lm)");
                    break;
            }
        }

    }
}
