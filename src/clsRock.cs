/*
 * Maps a rock's on-ground state onto the inherited show/hide flag: destroying hides it,
 * setOnGround shows it again.
 */
namespace LocksNRocks {
	class clsRock : absPersistent {

		public clsRock(clsScreen screen, int row, int col) : this(screen, row, col, true) {
		}

		public clsRock(clsScreen screen, int row, int col, bool isOnGround) : base(screen, row, col, isOnGround) {
		}

		public bool isOnGround() {
			return isShow();
		}

		public void setOnGround() {
			showIt();
		}

		public void setDestroyed() {
			hideIt();
		}
	}
}
