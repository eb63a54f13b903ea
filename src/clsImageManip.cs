/*
 * Builds new images from one source image: alpha-faded copies, crops of a half or quarter, crops
 * redrawn onto a full-size transparent canvas at another position, and the whole image placed on a
 * larger canvas. Static helpers fade a PictureBox image or a Label background and convert alpha
 * between the 0–255 integer scale and the 0–1 float scale. Private helpers turn Half and Quarter
 * values into rectangles and points by integer division of the width and height. Each instance
 * method returns a new Bitmap for the caller to own and leaves the source image untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace LocksNRocks {
    class clsImageManip {
        /// <summary>
        /// The source image; this class reads it but never changes or disposes it.
        /// </summary>
        private Image img;

        /////////////////////////////////////////////////////////////////////////////
        //             Constructors
        /////////////////////////////////////////////////////////////////////////////
        public clsImageManip(Image image) {
            img = image;
        }

        /////////////////////////////////////////////////////////////////////////////
        //             Public Methods -- Static
        /////////////////////////////////////////////////////////////////////////////
        public static void applyAlpha(PictureBox pic, float alphaF) {
            // Replaces pic.Image with a faded copy built from the current image, so repeated calls
            // compound: applying 0.5 twice leaves 0.25 of the first alpha; the previous image is
            // not disposed here.
            pic.Image = new clsImageManip(pic.Image).getAlphaImage(alphaF);
        }

        /// <summary>
        /// Converts first, so 128 becomes about 0.502.
        /// </summary>
        public static void applyAlpha(PictureBox pic, int alphaInt) {
            applyAlpha(pic, convertAlphaIntToFloat(alphaInt));
        }
        /// <summary>
        /// Converts to the integer scale, then Color.FromArgb keeps bgColor's RGB and replaces only
        /// its alpha; that call rejects alpha outside 0–255.
        /// </summary>
        public static void applyAlpha(Label lbl, Color bgColor, float alphaF) {
            applyAlpha(lbl, bgColor, convertAlphaFloatToInt(alphaF));
        }

        public static void applyAlpha(Label lbl, Color bgColor, int alphaInt) {
            lbl.BackColor = Color.FromArgb(alphaInt, bgColor);
        }

        public static int convertAlphaFloatToInt(float alphaF) {
            // Truncates rather than rounds: 0.5 gives 127 (from 127.5) and 1.0 gives 255.
            return (int)(alphaF * 255);
        }

        public static float convertAlphaIntToFloat(int alphaInt) {
            // Float division, so 255 maps to 1.0 and 51 to 0.2.
            return alphaInt / 255F;
        }

        /////////////////////////////////////////////////////////////////////////////
        //             Public Methods -- Other
        /////////////////////////////////////////////////////////////////////////////
        public Image getAlphaImage(float alphaF) {
            // Identity colour matrix except the alpha diagonal, so each pixel's RGB is kept and
            // its alpha is multiplied by alphaF; a pixel with alpha 200 at alphaF 0.5 ends with
            // 100.
            float[][] ptsArray ={ 
                new float[] { 1, 0, 0, 0, 0},
                new float[] { 0, 1, 0, 0, 0},
                new float[] { 0, 0, 1, 0, 0},
                new float[] { 0, 0, 0, alphaF, 0},
                new float[] { 0, 0, 0, 0, 1}
            };
            ColorMatrix clrMatrix = new ColorMatrix(ptsArray);
            ImageAttributes imgAttributes = new ImageAttributes();
            imgAttributes.SetColorMatrix(clrMatrix);
            // Same size as the source; drawing through the attributes over the full rectangle
            // applies the matrix to every pixel.
            Bitmap result = new Bitmap(img.Width, img.Height);
            Graphics g = Graphics.FromImage(result);
            Rectangle r = new Rectangle(0, 0, result.Width, result.Height);
            g.DrawImage(img,
                    r,
                    0, 0, result.Width, result.Height,
                    GraphicsUnit.Pixel,
                    imgAttributes);
            // Only the drawing objects are released; the returned bitmap belongs to the caller.
            g.Dispose();
            imgAttributes.Dispose();
            return result;
        }

        public Image getAlphaImage(int alphaInt) {
            return getAlphaImage(convertAlphaIntToFloat(alphaInt));
        }

        public Image getDrawOnCanvas(Size canvasSize, Half canvasRegion) {
            // Places the image at the half's top-left point, e.g. on a 100x60 canvas Half.Right
            // gives (50, 0) and Half.Bottom gives (0, 30).
            Point pt = getPointHalf(canvasSize.Width, canvasSize.Height, canvasRegion);
            return getDrawOnCanvas(canvasSize, pt);
        }

        public Image getDrawOnCanvas(Size canvasSize, Quarter canvasRegion) {
            Point pt = getPointQuarter(canvasSize.Width, canvasSize.Height, canvasRegion);
            return getDrawOnCanvas(canvasSize, pt);
        }

        public Image getDrawOnCanvas(Size canvasSize, Point pt) {
            // Parts of the image that fall beyond the canvas edge are clipped.
            Bitmap canvas = new Bitmap(canvasSize.Width, canvasSize.Height);
            Graphics g = Graphics.FromImage(canvas);
            g.DrawImage(img, pt);
            g.Dispose();
            return canvas;
        }

        public Image getRegionCrop(Half hf) {
            // Integer halves can drop a pixel: at width 101, Half.Right starts at 50 and is 50
            // wide, so column 100 is left out.
            return getRegionCrop(getRectangleHalf(img.Width, img.Height, hf));
        }

        public Image getRegionCrop(Quarter q) {
            return getRegionCrop(getRectangleQuarter(img.Width, img.Height, q));
        }

        public Image getRegionCrop(Rectangle rect) {
            // Copies the source into a Bitmap first so Clone works whatever Image subtype img is;
            // rect must lie inside the image.
            Bitmap bmp = new Bitmap(img);
            Image crop = bmp.Clone(rect, bmp.PixelFormat);
            bmp.Dispose();
            return crop;
        }

        public Image getRegionShow(Half hf) {
            // Using the same half for source and destination keeps that half in place and leaves
            // the rest of the canvas transparent.
            return getRegionShow(hf, hf);
        }

        public Image getRegionShow(Half source, Half destination) {
            // Reports a source and destination on different axes, such as Top with Left, which
            // isValidHalves rejects.
            if (!isValidHalves(source, destination)) {
                clsError.unexpectedEvent("Invalid source/destination combination", 
                    "clsImageManip", "public Image getRegionShow(Half source, Half destination)");
            }

            // A new Bitmap starts fully transparent, so only the copied half is visible; e.g. at
            // width 80, Left to Right copies x 0–39 and draws it at (40, 0).
            Bitmap canvas = new Bitmap(img.Width, img.Height);
            Graphics g = Graphics.FromImage(canvas);
            Point pt = getPointHalf(img.Width, img.Height, destination);
            Image crop = getRegionCrop(source);
            g.DrawImage(crop, pt);
            // The intermediate crop is disposed once it has been drawn onto the canvas.
            crop.Dispose();
            g.Dispose();
            return canvas;
        }

        public Image getRegionShow(Quarter q) {
            return getRegionShow(q, q);
        }

        public Image getRegionShow(Quarter source, Quarter destination) {
            // No axis check is needed here because any quarter fits any quarter position; TL to BR
            // draws the top-left crop at (w/2, h/2).
            Bitmap canvas = new Bitmap(img.Width, img.Height);
            Graphics g = Graphics.FromImage(canvas);
            Point pt = getPointQuarter(img.Width, img.Height, destination);
            Image crop = getRegionCrop(source);
            g.DrawImage(crop, pt);
            crop.Dispose();
            g.Dispose();
            return canvas;
        }

        /////////////////////////////////////////////////////////////////////////////
        //             Private Methods
        /////////////////////////////////////////////////////////////////////////////
        private bool isValidHalves(Half source, Half destination) {
            // Valid only when both halves lie on the same axis: Left/Right with Left/Right, or
            // Top/Bottom with Top/Bottom.
            if (source == Half.Left || source == Half.Right) { /* Horizontal */
                if (destination == Half.Left || destination == Half.Right) {
                    return true;
                }
            }
            else if (source == Half.Top || source == Half.Bottom) { /* Vertical */
                if (destination == Half.Top || destination == Half.Bottom) {
                    return true;
                }
            }
            return false;
        }

        private Point getPointHalf(int w, int h, Half hf) {
            // Top and Left both start at the origin; only Bottom and Right are offset by half the
            // height or width.
            switch (hf) {
                case Half.Bottom:
                    return new Point(0, h/2);
                case Half.Left:
                    return new Point(0, 0);
                case Half.Right:
                    return new Point(w/2, 0);
                case Half.Top:
                    return new Point(0, 0);
                default:
                    clsError.unexpectedEvent("Unknown hf", 
                    "clsImageManip", "private Point getPointHalf(int w, int h, Half hf)");
                    // After reporting, an unknown value falls back to an empty Point at (0, 0).
                    return new Point();
            }
        }

        private Point getPointQuarter(int w, int h, Quarter q) {
            switch (q) {
                case Quarter.TR:
                    return new Point(w/2, 0);
                case Quarter.TL:
                    return new Point(0, 0);
                case Quarter.BL:
                    return new Point(0, h/2);
                case Quarter.BR:
                    return new Point(w/2, h/2);
                default:
                    clsError.unexpectedEvent("Unknown q", 
                        "clsImageManip", "private Point getPointQuarter(int w, int h, Quarter q)");
                    return new Point();
            }
        }

        private Rectangle getRectangleHalf(int w, int h, Half hf) {
            // Each rectangle covers exactly the area whose corner getPointHalf returns for the
            // same half.
            switch (hf) {
                case Half.Bottom:
                    return new Rectangle(0, h / 2, w, h / 2);
                case Half.Left:
                    return new Rectangle(0, 0, w / 2, h);
                case Half.Right:
                    return new Rectangle(w / 2, 0, w / 2, h);
                case Half.Top:
                    return new Rectangle(0, 0, w, h / 2);
                default:
                    clsError.unexpectedEvent("Unknown hf", 
                        "clsImageManip", "private Rectangle getRectangleHalf(int w, int h, Half hf)");
                    // After reporting, an empty Rectangle is returned, which getRegionCrop would
                    // then be asked to clone.
                    return new Rectangle();
            }
        }

        private Rectangle getRectangleQuarter(int w, int h, Quarter q) {
            // Each quarter is w/2 by h/2 with its corner at the matching getPointQuarter point.
            switch (q) {
                case Quarter.TR:
                    return new Rectangle(w / 2, 0, w / 2, h / 2);
                case Quarter.TL:
                    return new Rectangle(0, 0, w / 2, h / 2);
                case Quarter.BL:
                    return new Rectangle(0, h / 2, w / 2, h / 2);
                case Quarter.BR:
                    return new Rectangle(w / 2, h / 2, w / 2, h / 2);
                default:
                    clsError.unexpectedEvent("Unknown q", 
                        "clsImageManip", "private Rectangle getRectangleQuarter(int w, int h, Quarter q)");
                    return new Rectangle();
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        //             Helper Classes and Enums
        /////////////////////////////////////////////////////////////////////////////

        /* Half defines a section composed of horizontal or vertical halves */
        public enum Half { Top, Bottom, Left, Right };

        /* Quarter defines a section composed of quarter quadrant pieces */
        public enum Quarter { TL, TR, BL, BR };
    }
}
