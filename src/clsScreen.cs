using System;

/*
the purpose of this class is to store the screen of a level on which an object lies

coordinate notation refers to a screen's location on the orthogonal grid, thus
(0,0) = no screen scroll
(2,-1) = N01E02
(-3,1) = S01W03
*/
namespace LocksNRocks {
	class clsScreen {
		private int level;
		private int screensX;
		private int screensY;

		/// <summary>
		/// With no level given, this is level 1 at screen (0,0).
		/// </summary>
		public clsScreen() : this(1) {
		}

		public clsScreen(int _level) : this(_level, 0, 0) {
		}

		public clsScreen(int _level, int _screensX, int _screensY) {
			this.level = _level;
			this.screensX = _screensX;
			this.screensY = _screensY;
		}

		/// <summary>
		/// Negative Y means north and positive X east. Y is written before X, each as its absolute
		/// value padded to two digits. For example, (-3, 1) gives "S01W03" and (12, 0) gives "E12".
		/// Values of 100 or more print in full, and int.MinValue makes Math.Abs throw
		/// OverflowException.
		/// </summary>
		public static string convertScreensXScreensYToScreenCoords(int _screensX, int _screensY) {
			//N01E01
			string retVal = "";
			int screensX = Math.Abs(_screensX);
			int screensY = Math.Abs(_screensY);
			if ((screensX == 0) && (screensY == 0))
				retVal = "0";
			else {
				//lt or rt--no up or down
				if (_screensY == 0)
					retVal = ((_screensX > 0) ? "E" + screensX.ToString("00") : "W" + screensX.ToString("00"));
				//up
				else if (_screensY < 0) {
					//no left or right--just up
					if (_screensX == 0)
						retVal = "N" + screensY.ToString("00");
					//up right
					else if (_screensX > 0)
						retVal = "N" + screensY.ToString("00") + "E" + screensX.ToString("00");
					//up left
					else
						retVal = "N" + screensY.ToString("00") + "W" + screensX.ToString("00");
				}
				//down
				else {
					//no left or right--just down
					if (_screensX == 0)
						retVal = "S" + screensY.ToString("00");
					//down right
					else if (_screensX > 0)
						retVal = "S" + screensY.ToString("00") + "E" + screensX.ToString("00");
					//down left
					else
						retVal = "S" + screensY.ToString("00") + "W" + screensX.ToString("00");
				}
			}
			return retVal;
		}

		/// <summary>
		/// No bounds check; the key from getCoords simply follows the sum.
		/// </summary>
		public void addX(int qtyScreens) {
			this.screensX += qtyScreens;
		}

		public void addY(int qtyScreens) {
			this.screensY += qtyScreens;
		}

		public string getCoords() {
			return convertScreensXScreensYToScreenCoords(this.screensX, this.screensY);
		}

		public int getLevel() {
			return this.level;
		}

		public int getX() {
			return this.screensX;
		}

		public int getY() {
			return this.screensY;
		}

		/// <summary>
		/// Changing level always returns to screen "0".
		/// </summary>
		public void setLevel(int _level) {
			this.level = _level;
			this.screensX = 0;
			this.screensY = 0;
		}

		public void setX(int _screensX) {
			this.screensX = _screensX;
		}

		public void setXY(int _screensX, int _screensY) {
			this.screensX = _screensX;
			this.screensY = _screensY;
		}

		public void setY(int _screensY) {
			this.screensY = _screensY;
		}
	}
}
