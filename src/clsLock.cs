/*
 * Lock at a screen cell whose locked state is the inherited visibility flag: locking shows it,
 * unlocking hides it.
 */
namespace LocksNRocks{
    class clsLock : absPersistent {
        public clsLock(clsScreen screen, int row, int col)
            : this(screen, row, col, true) {
        }

        /// <summary>
        /// The short constructor passes true, so a lock starts locked.
        /// </summary>
        public clsLock(clsScreen screen, int row, int col, bool locked)
            : base(screen, row, col, locked) {
        }

        public bool isLocked() {

            return isShow();
        }

        public void setLocked() {

            showIt();
        }

        public void setUnlocked() {

            hideIt();
        }
    }
}
