using System.Windows.Forms;

namespace LocksNRocks
{
    partial class frmGame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerLoop = new System.Windows.Forms.Timer(this.components);
            this.lblLevel = new System.Windows.Forms.Label();
            this.lblItmKeys = new System.Windows.Forms.Label();
            this.lblItmBombs = new System.Windows.Forms.Label();
            this.pnlGame = new System.Windows.Forms.Panel();
            this.lblPanelBorder = new System.Windows.Forms.Label();
            this.lblEndScreen = new System.Windows.Forms.Label();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblDebug = new System.Windows.Forms.Label();
            this.grpDebugLoc = new System.Windows.Forms.GroupBox();
            this.rtbLocationInfo = new System.Windows.Forms.RichTextBox();
            this.rtbPositionInfo = new System.Windows.Forms.RichTextBox();
            this.pnlInfo.SuspendLayout();
            this.grpDebugLoc.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerLoop
            // 
            this.timerLoop.Interval = 10;
            this.timerLoop.Tick += new System.EventHandler(this.timerLoop_Tick);
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel.Location = new System.Drawing.Point(10, 30);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(42, 13);
            this.lblLevel.TabIndex = 0;
            this.lblLevel.Text = "Level 1";
            // 
            // lblItmKeys
            // 
            this.lblItmKeys.AutoSize = true;
            this.lblItmKeys.BackColor = System.Drawing.Color.Transparent;
            this.lblItmKeys.Location = new System.Drawing.Point(180, 30);
            this.lblItmKeys.Name = "lblItmKeys";
            this.lblItmKeys.Size = new System.Drawing.Size(55, 13);
            this.lblItmKeys.TabIndex = 1;
            this.lblItmKeys.Text = "Keys: 0";
            // 
            // lblItmBombs
            // 
            this.lblItmBombs.AutoSize = true;
            this.lblItmBombs.BackColor = System.Drawing.Color.Transparent;
            this.lblItmBombs.Location = new System.Drawing.Point(240, 30);
            this.lblItmBombs.Name = "lblItmBombs";
            this.lblItmBombs.Size = new System.Drawing.Size(60, 13);
            this.lblItmBombs.TabIndex = 2;
            this.lblItmBombs.Text = "Bombs: 0";
            // 
            // pnlGame
            // 
            this.pnlGame.Location = new System.Drawing.Point(12, 50);
            this.pnlGame.Name = "pnlGame";
            this.pnlGame.Size = new System.Drawing.Size(288, 288);
            this.pnlGame.TabIndex = 3;
            // 
            // lblPanelBorder
            // 
            this.lblPanelBorder.BackColor = System.Drawing.Color.Black;
            this.lblPanelBorder.Location = new System.Drawing.Point(10, 48);
            this.lblPanelBorder.Name = "lblPanelBorder";
            this.lblPanelBorder.Size = new System.Drawing.Size(292, 292);
            this.lblPanelBorder.TabIndex = 4;
            // 
            // lblEndScreen
            // 
            this.lblEndScreen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblEndScreen.Location = new System.Drawing.Point(10, 48);
            this.lblEndScreen.Name = "lblEndScreen";
            this.lblEndScreen.Size = new System.Drawing.Size(292, 292);
            this.lblEndScreen.TabIndex = 5;
            this.lblEndScreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEndScreen.Visible = false;
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Location = new System.Drawing.Point(12, 366);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(288, 22);
            this.pnlInfo.TabIndex = 6;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Location = new System.Drawing.Point(6, 4);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 13);
            this.lblInfo.TabIndex = 0;
            // 
            // lblDebug
            // 
            this.lblDebug.AutoSize = true;
            this.lblDebug.Location = new System.Drawing.Point(316, 124);
            this.lblDebug.Name = "lblDebug";
            this.lblDebug.Size = new System.Drawing.Size(49, 13);
            this.lblDebug.TabIndex = 7;
            this.lblDebug.Text = "lblDebug";
            // 
            // grpDebugLoc
            // 
            this.grpDebugLoc.Controls.Add(this.rtbPositionInfo);
            this.grpDebugLoc.Controls.Add(this.rtbLocationInfo);
            this.grpDebugLoc.Location = new System.Drawing.Point(316, 26);
            this.grpDebugLoc.Name = "grpDebugLoc";
            this.grpDebugLoc.Size = new System.Drawing.Size(400, 90);
            this.grpDebugLoc.TabIndex = 8;
            this.grpDebugLoc.TabStop = false;
            this.grpDebugLoc.Text = "Location / Position";
            // 
            // rtbLocationInfo
            // 
            this.rtbLocationInfo.Location = new System.Drawing.Point(8, 18);
            this.rtbLocationInfo.Name = "rtbLocationInfo";
            this.rtbLocationInfo.ReadOnly = true;
            this.rtbLocationInfo.Size = new System.Drawing.Size(384, 28);
            this.rtbLocationInfo.TabIndex = 0;
            this.rtbLocationInfo.TabStop = false;
            this.rtbLocationInfo.Text = "";
            // 
            // rtbPositionInfo
            // 
            this.rtbPositionInfo.Location = new System.Drawing.Point(8, 52);
            this.rtbPositionInfo.Name = "rtbPositionInfo";
            this.rtbPositionInfo.ReadOnly = true;
            this.rtbPositionInfo.Size = new System.Drawing.Size(384, 28);
            this.rtbPositionInfo.TabIndex = 1;
            this.rtbPositionInfo.TabStop = false;
            this.rtbPositionInfo.Text = "";
            // 
            // frmGame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(312, 402);
            this.Controls.Add(this.lblEndScreen);
            this.Controls.Add(this.pnlGame);
            this.Controls.Add(this.lblPanelBorder);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.lblItmKeys);
            this.Controls.Add(this.lblItmBombs);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.lblDebug);
            this.Controls.Add(this.grpDebugLoc);
            this.Name = "frmGame";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.frmGame_Deactivate);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGame_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGame_KeyUp);
            this.Controls.SetChildIndex(this.grpDebugLoc, 0);
            this.Controls.SetChildIndex(this.lblDebug, 0);
            this.Controls.SetChildIndex(this.pnlInfo, 0);
            this.Controls.SetChildIndex(this.lblItmBombs, 0);
            this.Controls.SetChildIndex(this.lblItmKeys, 0);
            this.Controls.SetChildIndex(this.lblLevel, 0);
            this.Controls.SetChildIndex(this.lblPanelBorder, 0);
            this.Controls.SetChildIndex(this.pnlGame, 0);
            this.Controls.SetChildIndex(this.lblEndScreen, 0);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.grpDebugLoc.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Timer timerLoop;
        private Label lblLevel;
        private Label lblItmKeys;
        private Label lblItmBombs;
        private Panel pnlGame;
        private Label lblPanelBorder;
        private Label lblEndScreen;
        private Panel pnlInfo;
        private Label lblInfo;
        private Label lblDebug;
        private GroupBox grpDebugLoc;
        private RichTextBox rtbLocationInfo;
        private RichTextBox rtbPositionInfo;
    }
}
