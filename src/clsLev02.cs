using System;
using System.Drawing;

namespace LocksNRocks
{
	/// <summary>
	/// Level 2 has screens "0" and "E01". Only "0" holds objects, so "E01" appears only in
	/// loadScreen.
	/// </summary>
	class clsLev02 : absLev
	{
		public const int LEVEL = 2;

		private const int START_ROTATION = clsEnv.ROT_N;
		private const int START_ROW = 5;
		private const int START_COL = 5;

		private const int QTY_ROCKS_0 = 1;
		private const int QTY_ITEMS_0 = 1;

		private Image imgBlockBlack = stcImages.getImage("images/tiles/block_blk.png");

		private clsRock[] rock0 = new clsRock[QTY_ROCKS_0];
		private clsItem[] item0 = new clsItem[QTY_ITEMS_0];

		public clsLev02(clsEnv env)
			: base(env)
		{
			// The rock at (5,9) fills the only opening in column 9 of screen "0". That opening
			// lines up with the open column 1 of row 5 on E01. The bomb at (5,3) lies in the start
			// row, west of the start.
			rock0[0] = new clsRock(new clsScreen(LEVEL),
				5,
				9);
			item0[0] = new clsItem(new clsScreen(LEVEL),
				5,
				3,
				clsTile.Type.ItemBomb);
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
			// E01 places no rocks, so a call with "E01" is reported as unexpected.
			switch (screenCoords)
			{
				case "0":
					destroyRock(rock0, QTY_ROCKS_0, row, col);
					break;

				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev02",
						"public void destroyRock(string screenCoords, int row, int col)");
					break;
			}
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
			switch (screenCoords)
			{
				case "0":
					loadScreen0();
					break;
				case "E01":
					loadScreenE01();
					break;
				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev02",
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
						"clsLev02",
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
			// This level places no locks, so the switch has only the default branch and every call
			// is reported.
			switch (screenCoords)
			{
				default:
					clsError.unexpectedEvent("Unknown screenCoords=\"" + screenCoords + "\"",
						"clsLev02",
						"public void unlockLock(string screenCoords, int row, int col)");
					break;
			}
		}

		/*
		 * screen 0 intro screen where the level starts
		 */
		private void loadScreen0()
		{
			setTileAsStart(START_ROW, START_COL);
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(3, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(4, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			// Row 5 walls only column 1, which leaves column 9 open for rock0 to fill.
			setTile(5, 1, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(6, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(7, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			setRockTiles(rock0, QTY_ROCKS_0);
			setItemTiles(item0, QTY_ITEMS_0);
		}
		/// <summary>
		/// E01 holds only the goal. Its row 5 walls only column 9, so column 1 meets the column-9
		/// opening of screen "0".
		/// </summary>
		private void loadScreenE01()
		{
			setTileRow(1, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(2, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(3, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(4, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTile(5, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(6, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(7, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTilePairInRow(8, 1, 9, clsTile.Type.WallFull, imgBlockBlack);
			setTileRow(9, clsTile.Type.WallFull, imgBlockBlack);
			setTileAsGoal(5, 5);
		}
	}
}
