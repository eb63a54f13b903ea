/*
 * Exit confirmation window that reports the choice by writing "Yes" or "No" into a label the
 * caller passes in, then closes itself. The constructor lays out the icon, message and buttons by
 * hand, sizes the window from configuration, and places it over the parent form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks{
    public partial class frmDialogExit : frmWindow {

        private Label lblDialogResult;
        private Form parentForm;


        public frmDialogExit(Label _lblDialogResult, Form _parentForm, float fontSizeDefault)
            : base(true) {

                InitializeComponent();

                stcFonts.setLabelForeColorsRecursively(this, stcConfig.getFontColorDefault());

                btnYes.Size = new Size(75, 28);
                btnYes.Location = new Point(4, 4);
                btnYes.ForeColor = stcConfig.getFontColorDefault();

                btnNo.Size = new Size(75, 28);
                // No sits one margin right of Yes: 4 + 75 + 4 = 83.
                btnNo.Location = new Point(btnYes.Left + btnYes.Width + btnYes.Left, 4);
                btnNo.ForeColor = stcConfig.getFontColorDefault();

                // The panel wraps both buttons with the same margin: 83 + 75 + 4 = 162 wide, 4 +
                // 28 + 5 = 37 high.
                pnlButtons.Size = new Size((btnNo.Left + btnNo.Width) + btnYes.Left, (btnYes.Top + btnYes.Height) + 5);

                picIcon.Size = new Size(32, 32);
                picIcon.Location = new Point(10, 26);

                lblDialog.Location = new Point(49, 26);

                pnlButtons.Location = new Point(10, 64);

                Size sizeMinimumWindowSize = stcConfig.getWindowSize();
                Size = stcConfig.getDialogSize();

                // Half of the gap between the configured window size and the dialog size is used
                // below to centre the dialog on the parent.
                Size sizeOffset = new Size(sizeMinimumWindowSize.Width - Width, sizeMinimumWindowSize.Height - Height);

                ShowInTaskbar = false;
                hideControlBox();

                stcFonts.setFontSizesRecursively(this, fontSizeDefault, false);

                vertAlignTitle();

                picIcon.Image = stcImages.getImage("images/ico/icon32x32.ico");

                setTitle("Exit " + stcConfig.getProjTitle() + "?");

                lblDialog.Width = Width - lblDialog.Left - picIcon.Left;
                lblDialog.Height = picIcon.Height;
                lblDialog.Text = "Do you want to exit the program?";

                horizAlignCenterButtons();


                lblDialogResult = _lblDialogResult;
                parentForm = _parentForm;
                // Only the parent's position is read; its actual size is not, so centring assumes
                // the parent has the configured window size.
                Top = parentForm.Top + sizeOffset.Height / 2;
                Left = parentForm.Left + sizeOffset.Width / 2;

        }

        private void horizAlignCenterButtons() {

            // Uses the dialog width, so it must run after Size is set.
            pnlButtons.Left = (Width / 2) - (pnlButtons.Width / 2);
        }

        private void btnYes_Click(object sender, EventArgs e) {

            // The label is set before Close so the caller can read the choice once the window
            // goes; closing any other way leaves it unchanged.
            lblDialogResult.Text = "Yes";
            Close();

        }

        private void btnNo_Click(object sender, EventArgs e) {

            lblDialogResult.Text = "No";
            Close();
        }
    }
}
