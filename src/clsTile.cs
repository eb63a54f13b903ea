/*
 * Models one grid cell as a tile type paired with the PictureBox that draws it, and the type and
 * image change together only through set, which clr uses to reset the cell to Basic with the
 * shared blank image. Static helpers sort Type values into items, boosts and jump pads and give
 * item types a display name. The rectangle getters cut halves and quarters out of the picture
 * box's bounds, so they use the same coordinates as the box's Left and Top.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks
{
    /* One of clsEnv's grid cells: its type and the PictureBox that shows it */
    class clsTile
    {
        public enum Type
        {
            Basic, Goal,
            WallFull, WallLock, WallRock,
            WallHalfT, WallHalfB, WallHalfL, WallHalfR,
            WallQuarterTL, WallQuarterTR, WallQuarterBL, WallQuarterBR,
            ItemKey, ItemBomb,
            JumpPadN, JumpPadS, JumpPadE, JumpPadW,
            JumpPadDblN, JumpPadDblS, JumpPadDblE, JumpPadDblW,
            BoostN, BoostS, BoostE, BoostW
        };

        /// <summary>
        /// Loaded once by the static initializer and shared by every tile, so clr and getImgBlank
        /// hand out the same Image instance.
        /// </summary>
        private static Image imgBlank = stcImages.getImage("images/tiles/blank.png");

        private PictureBox pic;
        private Type type;

        /// <summary>
        /// The caller owns the PictureBox and places it, and only its size is set here; clr then
        /// starts every new tile as Basic and blank.
        /// </summary>
        public clsTile(PictureBox _pic, int width, int height)
        {
            pic = _pic;
            pic.Size = new Size(width, height);
            clr();
        }

        // -------------
        // Public Static
        // -------------
        public static Image getImgBlank()
        {
            return imgBlank;
        }
        public static string getItemName(Type type)
        {
            switch (type)
            {
                case Type.ItemKey:
                    return "Key";
                case Type.ItemBomb:
                    return "Bomb";
                default:
                    // A non-item type is logged, not thrown, and the caller gets an empty name
                    // back.
                    clsError.unexpectedEvent("type=\"" + type + "\" is not an _item_ tile type", "clsTile", "public static string getItemName(Type type)");
                    return "";
            }
        }
        public static bool isTypeBoost(Type type)
        {
            return (type == Type.BoostN) || (type == Type.BoostS) || (type == Type.BoostE) || (type == Type.BoostW);
        }
        public static bool isTypeItem(Type type)
        {
            return (type == Type.ItemKey) || (type == Type.ItemBomb);
        }
        public static bool isTypeJumpPad(Type type)
        {
            // Both the single and the Dbl pads count, which is eight of the enum's values.
            switch (type)
            {
                case Type.JumpPadN:
                case Type.JumpPadS:
                case Type.JumpPadE:
                case Type.JumpPadW:
                case Type.JumpPadDblN:
                case Type.JumpPadDblS:
                case Type.JumpPadDblE:
                case Type.JumpPadDblW:
                    return true;
                default:
                    return false;
            }
        }

        // -----------------
        // Public
        // -----------------
        public void clr()
        {
            set(Type.Basic, imgBlank);
        }
        public Image getImage()
        {
            return pic.Image;
        }
        public PictureBox getPictureBox()
        {
            return pic;
        }
        public Rectangle getRectangle()
        {
            return pic.Bounds;
        }
        public Rectangle getRectangleHalfB()
        {
            // Integer division rounds down: a box at Top 64 with Height 32 gives a bottom half at
            // y 80 that is 16 tall.
            return new Rectangle(pic.Left, pic.Top + pic.Height / 2, pic.Width, pic.Height / 2);
        }
        public Rectangle getRectangleHalfL()
        {
            return new Rectangle(pic.Left, pic.Top, pic.Width / 2, pic.Height);
        }
        public Rectangle getRectangleHalfR()
        {
            return new Rectangle(pic.Left + pic.Width / 2, pic.Top, pic.Width / 2, pic.Height);
        }
        public Rectangle getRectangleHalfT()
        {
            return new Rectangle(pic.Left, pic.Top, pic.Width, pic.Height / 2);
        }
        public Rectangle getRectangleQuarterBL()
        {
            return new Rectangle(pic.Left, pic.Top + pic.Height / 2, pic.Width / 2, pic.Height / 2);
        }
        public Rectangle getRectangleQuarterBR()
        {
            // With Left 0, Top 0 and a 32 by 32 box, this gives x 16, y 16, 16 by 16.
            return new Rectangle(pic.Left + pic.Width / 2, pic.Top + pic.Height / 2, pic.Width / 2, pic.Height / 2);
        }
        public Rectangle getRectangleQuarterTL()
        {
            return new Rectangle(pic.Left, pic.Top, pic.Width / 2, pic.Height / 2);
        }
        public Rectangle getRectangleQuarterTR()
        {
            return new Rectangle(pic.Left + pic.Width / 2, pic.Top, pic.Width / 2, pic.Height / 2);
        }
        public Type getType()
        {
            return type;
        }
        public int getXCenter()
        {
            // Rounds down like the rectangle getters: Left 40 and Width 31 give 55.
            return pic.Left + pic.Width / 2;
        }
        public int getYCenter()
        {
            return pic.Top + pic.Height / 2;
        }
        public void set(Type _type, Image image)
        {
            // Nothing here checks that the image fits the type, so callers must pass a matching
            // pair.
            type = _type;
            pic.Image = image;
        }
    }
}
