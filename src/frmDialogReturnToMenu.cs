/*
 * Extends frmDialogExit with a question about leaving the game for a menu, naming either the level
 * select or the main menu in the title and text. When the dialog closes and the shared result
 * label reads "Yes", the menu form is moved to the game form's location and shown there.
 */
using System.Windows.Forms;

namespace LocksNRocks{
    /* The twin of frmDialogExit: asks whether to leave the game for the menu the player came from */
    public partial class frmDialogReturnToMenu : frmDialogExit {

        private Label lblDialogResult;
        private Form gameForm;
        private Form menuForm;


        public frmDialogReturnToMenu(Label _lblDialogResult, Form _gameForm, Form _menuForm, bool isLevelSelect, float fontSizeDefault)
            : base(_lblDialogResult, _gameForm, fontSizeDefault) {

                InitializeComponent();

                lblDialogResult = _lblDialogResult;
                gameForm = _gameForm;
                menuForm = _menuForm;

                string menuName = isLevelSelect ? "Level Select" : "Main Menu";
                setTitle("Return to " + menuName + "?");
                lblDialog.Text = "Do you want to return to the " + menuName.ToLower() + "?";
        }

        private void frmDialogReturnToMenu_FormClosed(object sender, FormClosedEventArgs e) {

            if (lblDialogResult.Text == "Yes") {
                menuForm.Location = gameForm.Location;
                menuForm.Show();
            }
        }
    }
}
