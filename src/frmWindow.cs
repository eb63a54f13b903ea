using System;
using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks
{
    /* A window with its own title bar at the top of the client area (the form has no system border) */
    public partial class frmWindow : Form
    {
        private bool dialog;
        private bool formMoving;
        private Point ptMoveStart;

        public frmWindow(bool isDialog)
        {
            InitializeComponent();

            dialog = isDialog;
            pnlTitle.Height = stcConfig.getTitleSize().Height;
            vertAlignTitle();
        }

        public void hideControlBox()
        {
            lblClose.Visible = false;
        }

        public bool isFormMoving()
        {
            return formMoving;
        }

        public void setTitle(string title)
        {
            Text = title;
        }

        public void vertAlignTitle()
        {
            lblTitle.Top = pnlTitle.Height / 2 - lblTitle.Height / 2;
            lblClose.Top = pnlTitle.Height / 2 - lblClose.Height / 2;
            lblClose.Left = pnlTitle.Width - lblClose.Width - lblTitle.Left;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A dialog is framed, so that it stands out over the window it asks for
            if (dialog)
                e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            lblTitle.Text = Text;
        }

        /* The control box's close does what Escape does in this window */
        private void lblClose_Click(object sender, EventArgs e)
        {
            OnKeyDown(new KeyEventArgs(Keys.Escape));
        }

        private void pnlTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            formMoving = true;
            ptMoveStart = Cursor.Position;
        }

        private void pnlTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (!formMoving)
                return;
            Point ptMoveNow = Cursor.Position;
            Location = new Point(Left + ptMoveNow.X - ptMoveStart.X, Top + ptMoveNow.Y - ptMoveStart.Y);
            ptMoveStart = ptMoveNow;
        }

        private void pnlTitle_MouseUp(object sender, MouseEventArgs e)
        {
            formMoving = false;
        }
    }
}
