/*
 * Holds a mutable integer x, y pair and supplies static helpers that find or set the centre of
 * WinForms controls, add points and draw random points. getSum returns new objects and leaves its
 * arguments unchanged, while add, addX, addY and the setters change the instance in place.
 */
using System;
using System.Windows.Forms;

namespace LocksNRocks
{
	public class clsXY
	{
		private int x;
		private int y;
		private static Random r = new Random(); // one generator: ones made close together share a time seed

		public clsXY()
		{
			x = 0;
			y = 0;
		}
		/// <summary>
		/// Copies the values, so later changes to either object do not affect the other.
		/// </summary>
		public clsXY(clsXY xy)
		{
			set(xy);
		}
		public clsXY(int _x,
			int _y)
		{
			set(_x, _y);
		}

		/// <summary>
		/// The centre is Left plus half the Width, using integer division: Left 10 and Width 25
		/// give x = 10 + 12 = 22.
		/// </summary>
		public static clsXY getComponentCenter(Label lbl)
		{
			clsXY returnValue = new clsXY();
			returnValue.setX(lbl.Left + lbl.Width/2);
			returnValue.setY(lbl.Top + lbl.Height/2);

			return returnValue;
		}
		public static clsXY getComponentCenter(GroupBox grp, bool insideGroupBox)
		{
			clsXY returnValue = new clsXY();
			// The inside form ignores Left and Top, so the centre is measured from the group box's
			// own top-left corner rather than from its parent's.
			if (insideGroupBox)
			{
				returnValue.setX(grp.Width / 2);
				returnValue.setY(grp.Height / 2);
			}
			else
			{
				returnValue.setX(grp.Left + grp.Width / 2);
				returnValue.setY(grp.Top + grp.Height / 2);
			}

			return returnValue;
		}
		public static clsXY getComponentCenter(Panel pnl, bool insidePanel)
		{
			clsXY returnValue = new clsXY();
			if (insidePanel)
			{
				returnValue.setX(pnl.Width / 2);
				returnValue.setY(pnl.Height / 2);
			}
			else
			{
				returnValue.setX(pnl.Left + pnl.Width / 2);
				returnValue.setY(pnl.Top + pnl.Height / 2);
			}

			return returnValue;
		}
		public static clsXY getComponentCenter(PictureBox pic)
		{
			clsXY returnValue = new clsXY();
			returnValue.setX(pic.Left + pic.Width / 2);
			returnValue.setY(pic.Top + pic.Height / 2);

			return returnValue;
		}

		public static clsXY getSum(clsXY xy1,
			clsXY xy2)
		{
			return new clsXY(xy1.getX() + xy2.getX(),
				xy1.getY() + xy2.getY());
		}
		public static clsXY getSum(clsXY xy1,
			int x2,
			int y2)
		{
			return new clsXY(xy1.getX() + x2,
				xy1.getY() + y2);
		}
		public static clsXY getSum(int x1,
			int y1,
			int x2,
			int y2)
		{
			return new clsXY(x1 + x2,
				y1 + y2);
		}

		/// <summary>
		/// Random.Next(max) returns 0 up to max - 1, so maxX 10 gives x in 0..9. A max of 0 yields
		/// 0 and a negative one throws.
		/// </summary>
		public static clsXY randomXY(int maxX,
			int maxY)
		{
			clsXY returnValue = new clsXY();

			returnValue.setX(r.Next(maxX));
			returnValue.setY(r.Next(maxY));

			return returnValue;
		}

		/// <summary>
		/// This is the inverse of getComponentCenter: Left = x - Width/2, so a centre of 22 with
		/// Width 25 puts Left at 22 - 12 = 10, recovering the earlier position.
		/// </summary>
		public static void setComponentCenter(Label lbl,
			clsXY xy)
		{
			lbl.Left = xy.getX() - lbl.Width/2;
			lbl.Top = xy.getY() - lbl.Height/2;
		}
		public static void setComponentCenter(Label lbl,
			int x,
			int y)
		{
			lbl.Left = x - lbl.Width/2;
			lbl.Top = y - lbl.Height/2;
		}
		public static void setComponentCenter(PictureBox pic,
			clsXY xy)
		{
			pic.Left = xy.getX() - pic.Width/2;
			pic.Top = xy.getY() - pic.Height/2;
		}
		public static void setComponentCenter(PictureBox pic,
			int x,
			int y)
		{
			pic.Left = x - pic.Width/2;
			pic.Top = y - pic.Height/2;
		}

		public void add(clsXY addXY)
		{
			x += addXY.getX();
			y += addXY.getY();
		}
		public void add(int _addX,
			int _addY)
		{
			x += _addX;
			y += _addY;
		}
		public void addX(int _addX)
		{
			x += _addX;
		}
		public void addY(int _addY)
		{
			y += _addY;
		}

		public int getX() { return x; }
		public int getY() { return y; }

		public void set(clsXY xy)
		{
			x = xy.getX();
			y = xy.getY();
		}
		public void set(int _x,
			int _y)
		{
			x = _x;
			y = _y;
		}
		public void setX(int _x)
		{
			x = _x;
		}
		public void setY(int _y)
		{
			y = _y;
		}
	}
}
