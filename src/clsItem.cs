/*
 * Wraps an absPersistent tile position that holds a key or bomb item type, checks that type when
 * the item is built, and maps it to its image. The base class's show/hide state stands for whether
 * the item lies on the ground or has been picked up.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks
{
	class clsItem : absPersistent
	{
		private clsTile.Type itemTileType;

		public clsItem(clsScreen screen, int row, int col, clsTile.Type _itemTileType)
			: this(screen, row, col, _itemTileType, true) { }
		public clsItem(clsScreen screen, int row, int col, clsTile.Type _itemTileType, bool isOnGround)
			: base(screen, row, col, isOnGround)
		{
			// A non-item type is only reported; construction still completes and the field keeps
			// its default value.
			if (clsTile.isTypeItem(_itemTileType))
				itemTileType = _itemTileType;
			else clsError.unexpectedEvent("itemTileType=\"" + _itemTileType + "\" is not an _item_ tile type",
				"clsItem",
				"public clsItem(clsScreen screen, int row, int col, clsTile.Type itemTileType, bool isOnGround)");
		}

		public static Image getImgBomb()
		{
			return stcImages.getImage("images/tiles/items/bomb.png");
		}
		public static Image getImgKey()
		{
			return stcImages.getImage("images/tiles/items/key.png");
		}

		public Image getImage()
		{
			switch (itemTileType)
			{
			case clsTile.Type.ItemBomb:
				return getImgBomb();
			case clsTile.Type.ItemKey:
				return getImgKey();
			default:
				clsError.unexpectedEvent("Unknown itemTileType=\"" + itemTileType + "\"", "clsItem", "public Image getImage()");
				return clsTile.getImgBlank();
			}
		}
		public clsTile.Type getItemTileType()
		{
			return itemTileType;
		}
		public bool isOnGround()
		{
			// Ground state is the base visibility flag: setOnGround shows the item and setPickedUp
			// hides it.
			return isShow();
		}

		public void setOnGround()
		{
			showIt();
		}
		public void setPickedUp()
		{
			hideIt();
		}
	}
}
