using System;
using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks
{
    static class stcFonts
    {
        private const float SIZE_STEP = 0.25f;

        public static Font deriveFont(Font font, float size)
        {
            return new Font(font.FontFamily, size, font.Style, font.Unit);
        }

        /* Sets the label's font to the largest size at which text fits within max */
        public static void resizeLabelFontToMax(Label label, string text, Size max)
        {
            // Starts at the smallest step and grows while the next size still fits, so text that
            // never fits keeps 0.25. For example, if 8.75 fits and 9.0 does not, the label gets
            // 8.75.
            float size = SIZE_STEP;
            while (isTextFitting(text, deriveFont(label.Font, size + SIZE_STEP), max))
                size += SIZE_STEP;
            label.Font = deriveFont(label.Font, size);
        }

        /* Sets the font size of every control below control (and of control itself if includeControl) */
        public static void setFontSizesRecursively(Control control, float size, bool includeControl)
        {
            if (includeControl)
                control.Font = deriveFont(control.Font, size);
            foreach (Control child in control.Controls)
                setFontSizesRecursively(child, size, true);
        }

        public static void setLabelForeColorsRecursively(Control control, Color color)
        {
            // Only descendants are recoloured; the control passed in keeps its own ForeColor.
            foreach (Control child in control.Controls)
            {
                if (child is Label)
                    child.ForeColor = color;
                setLabelForeColorsRecursively(child, color);
            }
        }

        private static bool isTextFitting(string text, Font font, Size max)
        {
            Size size = TextRenderer.MeasureText(text, font);
            size.Height = Math.Max(size.Height, font.Height); // an empty text measures 0 but still takes a line
            // The font is disposed here, so callers must pass a font made only for this check, as
            // deriveFont's result is.
            font.Dispose();
            return size.Width <= max.Width && size.Height <= max.Height;
        }
    }
}
