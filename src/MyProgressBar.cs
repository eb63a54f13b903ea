/*
 * Draws a flat progress bar from three stacked labels: an outer label painted in ForeColor, an
 * inner label in BackColor inset by BORDER_SIZE, and a fill label in ForeColor inset again, whose
 * width follows a 0 to 100 percent value. The constructor lays out the labels, then runs the
 * colour, size and progress setters in that order, so widthMax is set before the first fill width
 * is computed. ForeColor, BackColor and Size changes raise events, subscribed in
 * InitializeComponent, that rerun the matching setter. setSize ends by reapplying the stored
 * percentage, so the fill stays proportional after a resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsControlLibrary1
{
    public class MyProgressBar : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblFG;
        private System.Windows.Forms.Label lblBG;
        private System.Windows.Forms.Label lblPG;

        /// <summary>
        /// Kept in 0..100 by setProgress and reused by setSize to refit the fill after a resize.
        /// </summary>
        private int progressPct; // progress in percent
        private int widthCurrent; // width of progress label
        private int widthMin;
        /// <summary>
        /// Fill width at 100 percent, set only in setSize as the inner width minus a border on each
        /// side.
        /// </summary>
        private int widthMax;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.lblFG = new System.Windows.Forms.Label();
            this.lblBG = new System.Windows.Forms.Label();
            this.lblPG = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblFG
            // 
            this.lblFG.BackColor = System.Drawing.Color.Black;
            this.lblFG.Location = new System.Drawing.Point(0, 0);
            this.lblFG.Name = "lblFG";
            this.lblFG.Size = new System.Drawing.Size(100, 23);
            this.lblFG.TabIndex = 0;
            // 
            // lblBG
            // 
            this.lblBG.BackColor = System.Drawing.Color.White;
            this.lblBG.Location = new System.Drawing.Point(4, 4);
            this.lblBG.Name = "lblBG";
            this.lblBG.Size = new System.Drawing.Size(100, 23);
            this.lblBG.TabIndex = 1;
            // 
            // lblPG
            // 
            this.lblPG.BackColor = System.Drawing.Color.Black;
            this.lblPG.Location = new System.Drawing.Point(8, 8);
            this.lblPG.Name = "lblPG";
            this.lblPG.Size = new System.Drawing.Size(100, 23);
            this.lblPG.TabIndex = 2;
            // 
            // MyProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPG);
            this.Controls.Add(this.lblBG);
            this.Controls.Add(this.lblFG);
            this.Name = "MyProgressBar";
            this.Size = new System.Drawing.Size(200, 100);
            this.BackColorChanged += new System.EventHandler(this.MyProgressBar_BackColorChanged);
            this.ForeColorChanged += new System.EventHandler(this.MyProgressBar_ForeColorChanged);
            this.SizeChanged += new System.EventHandler(this.MyProgressBar_SizeChanged);
            this.ResumeLayout(false);

        }


        private int BORDER_SIZE = 1;

        public MyProgressBar()
        {
            InitializeComponent();
            lblFG.Location = new System.Drawing.Point(0, 0);
            lblBG.Top = lblFG.Top + BORDER_SIZE;
            lblBG.Left = lblFG.Left + BORDER_SIZE;
            lblPG.Top = lblBG.Top + BORDER_SIZE;
            lblPG.Left = lblBG.Left + BORDER_SIZE;
            widthMin = 0;
            widthCurrent = widthMin;
            setBackGround();
            setForeGround();
            setSize();
            setProgress(progressPct);
        }//Constructor

        public void resetProgress()
        {
            progressPct = 0;
            setProgress(progressPct);
        }


        public int getProgressPct()
        {
            return progressPct;
        }


        /// <summary>
        /// Clamps, then scales by widthMax: on the default 200 by 100 control widthMax is 200 - 2 -
        /// 2 = 196, so 50 gives 98 pixels, and 150 is clamped to 100, giving 196.
        /// </summary>
        public void setProgress(int pct)
        {
            if (pct < 0)
            {
                pct = 0;
            }
            else if (pct > 100)
            {
                pct = 100;
            }
            progressPct = pct;
            double dPct = ((double)progressPct) / 100;
            widthCurrent = (int)(dPct * widthMax);
            lblPG.Width = widthCurrent;
        }

        private void setBackGround()
        {
            lblBG.BackColor = this.BackColor;
        }


        private void setForeGround()
        {
            lblFG.BackColor = this.ForeColor;
            lblPG.BackColor = this.ForeColor;
        }


        private void setSize()
        {
            lblFG.Size = this.Size;
            lblBG.Width = lblFG.Width - 2 * BORDER_SIZE;
            lblBG.Height = lblFG.Height - 2 * BORDER_SIZE;
            lblPG.Width = widthCurrent;
            lblPG.Height = lblBG.Height - 2 * BORDER_SIZE;
            widthMax = lblBG.Width - 2 * BORDER_SIZE;
            setProgress(progressPct);
        }

        //
        // Event handlers
        //

        private void MyProgressBar_ForeColorChanged(object sender, System.EventArgs e)
        {
            setForeGround();
        }


        private void MyProgressBar_BackColorChanged(object sender, System.EventArgs e)
        {
            setBackGround();
        }


        private void MyProgressBar_SizeChanged(object sender, System.EventArgs e)
        {
            setSize();
        }


    }//MyProgressBar
}//WindowsControlLibrary1
