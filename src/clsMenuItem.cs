/*
 * Lays out one menu entry as a label centred in its panel, with an arrow PictureBox placed a fixed
 * gap to each side, and keeps an info string for the caller. setHighlight shows or clears the
 * arrow images.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks {
    class clsMenuItem {
        private Panel thePanel;
        private Label theLabel;
        private PictureBox picArrowLTR;
        private PictureBox picArrowRTL;
        private string info;
        /// <summary>
        /// Each instance fetches its own arrow images when its fields are initialised.
        /// </summary>
        private Image imgArrowLTR = stcImages.getImage("images/menu/a_ltr.png");
        private Image imgArrowRTL = stcImages.getImage("images/menu/a_rtl.png");

        /////////////////////////////////////////////////////////////////////////////
        //             Constructors
        /////////////////////////////////////////////////////////////////////////////
        public clsMenuItem(Panel _thePanel, Label _theLabel, 
                           PictureBox _picArrowLTR, PictureBox _picArrowRTL,
                           float fontSize, string _info) {
            thePanel = _thePanel;
            theLabel = _theLabel;
            picArrowLTR = _picArrowLTR;
            picArrowRTL = _picArrowRTL;
            info = _info;

            // AutoSize and the new font must be in place before centring, because centring and
            // both arrow positions read the label's final Left and Width.
            theLabel.AutoSize = true;
            theLabel.Font = stcFonts.deriveFont(theLabel.Font, fontSize);
            clsXY.setComponentCenter(theLabel, clsXY.getComponentCenter(thePanel, true));

            // A gap in pixels between the label and each arrow; both arrows are also centred
            // vertically in the panel.
            int gap = 10;
            picArrowLTR.Location = new Point(theLabel.Left - picArrowLTR.Width - gap,
                                             thePanel.Height / 2 - picArrowLTR.Height / 2);
            picArrowRTL.Location = new Point(theLabel.Left + theLabel.Width + gap,
                                             thePanel.Height / 2 - picArrowRTL.Height / 2);
        }

        /////////////////////////////////////////////////////////////////////////////
        //             Public Methods
        /////////////////////////////////////////////////////////////////////////////
        public string getInfo() {
            return info;
        }

        public void setHighlight(bool b) {
            if (b) {
                picArrowLTR.Image = imgArrowLTR;
                picArrowRTL.Image = imgArrowRTL;
            }
            else {
                // Clearing the images hides the arrows while their controls keep their positions.
                picArrowLTR.Image = null;
                picArrowRTL.Image = null;
            }
        }
    }
}
