using System;
using System.Drawing;

namespace LocksNRocks
{
	/// <summary>
	/// Level 1 uses only screen "0". Every screen whose loader places objects must also appear in
	/// the action switch for those objects, or the action falls to the unexpected-event branch.
	/// </summary>
	class clsLev01 : absLev
	{
		public const int LEVEL = 1;

		private const int START_ROTATION = clsEnv.ROT_N;
		private const int START_ROW = 3;
		private const int START_COL = 5;

		/// <summary>
		/// Each QTY_* sizes its array and is passed with it to the base helpers. The constructor
		/// must fill every slot, because an unassigned array element stays null.
		/// </summary>
		private const int QTY_LOCKS_0 = 1;
		private const int QTY_ITEMS_0 = 1;

		private Image imgBlockBlack = stcImages.getImage("images/tiles/block_blk.png");

		private clsLock[] lock0 = new clsLock[QTY_LOCKS_0];
		private clsItem[] item0 = new clsItem[QTY_ITEMS_0];

		public clsLev01(clsEnv env)
			: base(env)
		{
			// The lock at (5,5) fills the only gap in row 5, which lies between the start at (3,5)
			// and the goal at (7,5). The key at (2,5) lies on the start side.
			lock0[0] = new clsLock(new clsScreen(LEVEL),
				5,
				5);
			item0[0] = new clsItem(new clsScreen(LEVEL),
				2,
				5,
				clsTile.Type.ItemKey);
		}

		/*
		 * the column of the tile where the player starts
		 */
		public override int getStartCol() { return START_COL; }
		/*
		 * use this method to determine the rotation for the GIF that will load at start-up
		 */
		public override int getStartRotation() { return START_ROTATION; }
		/*
		 * the row of the tile where the player starts
		 */
		public override int getStartRow() { return START_ROW; }

		/*
		 * used when the player has obtained the bomb item; blow up the rock that it is sitting on
		 */
		public override void destroyRock(string screenCoords,
			int row,
			int col)
		{
			// This level places no rocks, so every call is reported as an unexpected event and
			// nothing here changes.
			clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
				"clsLev01",
				"public void destroyRock(string screenCoords, int row, int col)");
		}
		/*
		 * puts the GIF at the start of the level for the player
		 */
		public override void initStartPosition(clsU u)
		{
			initStartPosition(u, START_ROW, START_COL, START_ROTATION);
		}
		/*
		 * by knowing the screenCoords, load all the tiles, rocks, items, locks, etc...
		 */
		public override void loadScreen(string screenCoords)
		{
			// Keys are matched exactly and case-sensitively. A null key also goes to default.
			switch (screenCoords)
			{
				case "0":
					loadScreen0();
					break;
				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev01",
						"public void loadScreen(string screenCoords)");
					break;
			}
		}
		/*
		 * if the item (key or bomb), is to be located at the row/col within the screen as given by screenCoords, take the item off the floor
		 */
		public override void pickupItem(string screenCoords,
			int row,
			int col)
		{
			switch (screenCoords)
			{
				case "0":
					pickupItem(item0, QTY_ITEMS_0, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev01",
						"public void pickupItem(string screenCoords, int row, int col)");
					break;
			}
		}
		/*
		 * used when the player has obtained the key item; unlock the lock that it is sitting next to
		 */
		public override void unlockLock(string screenCoords,
			int row,
			int col)
		{
			switch (screenCoords)
			{
				case "0":
					unlockLock(lock0, QTY_LOCKS_0, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev01",
						"public void unlockLock(string screenCoords, int row, int col)");
					break;
			}
		}

		/*
		 * screen 0 intro screen where the level starts
		 */
		private void loadScreen0()
		{
			// Rows and columns here run from 1 to 9. The start tile uses the same constants as
			// initStartPosition, so the tile and the player placement agree.
			setTileAsStart(START_ROW, START_COL);
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(2, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(3, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(4, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptSingle(5, 5, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(6, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(7, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRowExceptTriple(8, 4, 5, 6, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			setLockTiles(lock0, QTY_LOCKS_0);
			setItemTiles(item0, QTY_ITEMS_0);
			setTileAsGoal(7, 5);
		}
	}
}
