namespace LocksNRocks {
    partial class frmDialogReturnToMenu {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // frmDialogReturnToMenu
            // 
            this.Name = "frmDialogReturnToMenu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDialogReturnToMenu_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
