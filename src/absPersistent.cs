/*
 * Base for objects fixed at a row and column of a screen, carrying a visibility flag that only
 * subclasses can read or flip; level and coordinates are read from the screen, not stored here.
 */
namespace LocksNRocks{
    abstract class absPersistent {
        private clsScreen screen;
        private int row;
        private int col;

        private bool show;

        /// <summary>
        /// Without an explicit flag the object starts shown.
        /// </summary>
        public absPersistent(clsScreen _screen, int _row, int _col)
            : this(_screen, _row, _col, true) {
        }

        public absPersistent(clsScreen _screen, int _row, int _col, bool _show) {

            screen = _screen;
            row = _row;
            col = _col;
            show = _show;
        }

        public int getCol() {

            return col;
        }

        public int getRow() {

            return row;
        }

        public int getLevel() {

            return screen.getLevel();
        }

        public string getScreenCoords() {

            return screen.getCoords();
        }

        protected void hideIt() {

            show = false;
        }

        /// <summary>
        /// clsLock reads this flag as its locked state.
        /// </summary>
        protected bool isShow() {

            return show;
        }

        protected void showIt() {

            show = true;
        }
    }
}
