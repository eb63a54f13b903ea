using System.Windows.Forms;
using WindowsControlLibrary1;
namespace LocksNRocks
{
    partial class frmMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
            this.timerAlways = new System.Windows.Forms.Timer(this.components);
            this.lblDebug = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.picLNR = new System.Windows.Forms.PictureBox();
            this.timerDebugAutoSel = new System.Windows.Forms.Timer(this.components);
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.pnlControlsSummary = new System.Windows.Forms.Panel();
            this.lblControlsSummary = new System.Windows.Forms.Label();
            this.lblControlsSummaryAction = new System.Windows.Forms.Label();
            this.lblControlsSummaryRun = new System.Windows.Forms.Label();
            this.lblControlsSummaryMove = new System.Windows.Forms.Label();
            this.lblControlsSummaryActionTitle = new System.Windows.Forms.Label();
            this.lblControlsSummaryRunTitle = new System.Windows.Forms.Label();
            this.lblControlsSummaryMoveTitle = new System.Windows.Forms.Label();
            this.lblGameControls = new System.Windows.Forms.Label();
            this.pnlControls0 = new System.Windows.Forms.Panel();
            this.picControls0RTL = new System.Windows.Forms.PictureBox();
            this.picControls0LTR = new System.Windows.Forms.PictureBox();
            this.lblControls0 = new System.Windows.Forms.Label();
            this.lblMenuName = new System.Windows.Forms.Label();
            this.pnlLevelSelect = new System.Windows.Forms.Panel();
            this.pnlLevelSelect10 = new System.Windows.Forms.Panel();
            this.picLevelSelect10RTL = new System.Windows.Forms.PictureBox();
            this.picLevelSelect10LTR = new System.Windows.Forms.PictureBox();
            this.lblLevelSelect10 = new System.Windows.Forms.Label();
            this.pnlLevelSelect9 = new System.Windows.Forms.Panel();
            this.picLevelSelect9RTL = new System.Windows.Forms.PictureBox();
            this.picLevelSelect9LTR = new System.Windows.Forms.PictureBox();
            this.lblLevelSelect9 = new System.Windows.Forms.Label();
            this.pnlLevelSelect8 = new System.Windows.Forms.Panel();
            this.picLevelSelect8RTL = new System.Windows.Forms.PictureBox();
            this.picLevelSelect8LTR = new System.Windows.Forms.PictureBox();
            this.lblLevelSelect8 = new System.Windows.Forms.Label();
            this.pnlLevelSelect7 = new System.Windows.Forms.Panel();
            this.picLevelSelect7RTL = new System.Windows.Forms.PictureBox();
            this.picLevelSelect7LTR = new System.Windows.Forms.PictureBox();
            this.lblLevelSelect7 = new System.Windows.Forms.Label();
            this.pnlLevelSelect6 = new System.Windows.Forms.Panel();
            this.picLevelSelect6RTL = new System.Windows.Forms.PictureBox();
            this.picLevelSelect6LTR = new System.Windows.Forms.PictureBox();
            this.lblLevelSelect6 = new System.Windows.Forms.Label();
            this.pnlLevelSelect5 = new System.Windows.Forms.Panel();
            this.picLevelSelect5RTL = new System.Windows.Forms.PictureBox();
            this.picLevelSelect5LTR = new System.Windows.Forms.PictureBox();
            this.lblLevelSelect5 = new System.Windows.Forms.Label();
            this.pnlLevelSelect4 = new System.Windows.Forms.Panel();
            this.picLevelSelect4RTL = new System.Windows.Forms.PictureBox();
            this.picLevelSelect4LTR = new System.Windows.Forms.PictureBox();
            this.lblLevelSelect4 = new System.Windows.Forms.Label();
            this.pnlLevelSelect3 = new System.Windows.Forms.Panel();
            this.picLevelSelect3RTL = new System.Windows.Forms.PictureBox();
            this.picLevelSelect3LTR = new System.Windows.Forms.PictureBox();
            this.lblLevelSelect3 = new System.Windows.Forms.Label();
            this.pnlLevelSelect2 = new System.Windows.Forms.Panel();
            this.picLevelSelect2RTL = new System.Windows.Forms.PictureBox();
            this.picLevelSelect2LTR = new System.Windows.Forms.PictureBox();
            this.lblLevelSelect2 = new System.Windows.Forms.Label();
            this.pnlLevelSelect1 = new System.Windows.Forms.Panel();
            this.picLevelSelect1RTL = new System.Windows.Forms.PictureBox();
            this.picLevelSelect1LTR = new System.Windows.Forms.PictureBox();
            this.lblLevelSelect1 = new System.Windows.Forms.Label();
            this.pnlLevelSelect0 = new System.Windows.Forms.Panel();
            this.picLevelSelect0RTL = new System.Windows.Forms.PictureBox();
            this.picLevelSelect0LTR = new System.Windows.Forms.PictureBox();
            this.lblLevelSelect0 = new System.Windows.Forms.Label();
            this.pnlMainMenu = new System.Windows.Forms.Panel();
            this.pnlMainMenu4 = new System.Windows.Forms.Panel();
            this.picMainMenu4RTL = new System.Windows.Forms.PictureBox();
            this.picMainMenu4LTR = new System.Windows.Forms.PictureBox();
            this.lblMainMenu4 = new System.Windows.Forms.Label();
            this.pnlMainMenu3 = new System.Windows.Forms.Panel();
            this.picMainMenu3RTL = new System.Windows.Forms.PictureBox();
            this.picMainMenu3LTR = new System.Windows.Forms.PictureBox();
            this.lblMainMenu3 = new System.Windows.Forms.Label();
            this.pnlMainMenu2 = new System.Windows.Forms.Panel();
            this.picMainMenu2RTL = new System.Windows.Forms.PictureBox();
            this.picMainMenu2LTR = new System.Windows.Forms.PictureBox();
            this.lblMainMenu2 = new System.Windows.Forms.Label();
            this.pnlMainMenu1 = new System.Windows.Forms.Panel();
            this.picMainMenu1RTL = new System.Windows.Forms.PictureBox();
            this.picMainMenu1LTR = new System.Windows.Forms.PictureBox();
            this.lblMainMenu1 = new System.Windows.Forms.Label();
            this.pnlMainMenu0 = new System.Windows.Forms.Panel();
            this.picMainMenu0RTL = new System.Windows.Forms.PictureBox();
            this.picMainMenu0LTR = new System.Windows.Forms.PictureBox();
            this.lblMainMenu0 = new System.Windows.Forms.Label();
            this.pnlAbout = new System.Windows.Forms.Panel();
            this.lblAbout = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblProjTitle = new System.Windows.Forms.Label();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.pnlAbout0 = new System.Windows.Forms.Panel();
            this.picAbout0RTL = new System.Windows.Forms.PictureBox();
            this.picAbout0LTR = new System.Windows.Forms.PictureBox();
            this.lblAbout0 = new System.Windows.Forms.Label();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.pnlLoadingContent = new System.Windows.Forms.Panel();
            this.myPB = new WindowsControlLibrary1.MyProgressBar();
            this.lblLoading = new System.Windows.Forms.Label();
            this.timerLoadNewGame = new System.Windows.Forms.Timer(this.components);
            this.timerLoadLevelX = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picLNR)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.pnlControlsSummary.SuspendLayout();
            this.pnlControls0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picControls0RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picControls0LTR)).BeginInit();
            this.pnlLevelSelect.SuspendLayout();
            this.pnlLevelSelect10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect10RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect10LTR)).BeginInit();
            this.pnlLevelSelect9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect9RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect9LTR)).BeginInit();
            this.pnlLevelSelect8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect8RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect8LTR)).BeginInit();
            this.pnlLevelSelect7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect7RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect7LTR)).BeginInit();
            this.pnlLevelSelect6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect6RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect6LTR)).BeginInit();
            this.pnlLevelSelect5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect5RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect5LTR)).BeginInit();
            this.pnlLevelSelect4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect4RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect4LTR)).BeginInit();
            this.pnlLevelSelect3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect3RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect3LTR)).BeginInit();
            this.pnlLevelSelect2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect2RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect2LTR)).BeginInit();
            this.pnlLevelSelect1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect1RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect1LTR)).BeginInit();
            this.pnlLevelSelect0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect0RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect0LTR)).BeginInit();
            this.pnlMainMenu.SuspendLayout();
            this.pnlMainMenu4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu4RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu4LTR)).BeginInit();
            this.pnlMainMenu3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu3RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu3LTR)).BeginInit();
            this.pnlMainMenu2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu2RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu2LTR)).BeginInit();
            this.pnlMainMenu1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu1RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu1LTR)).BeginInit();
            this.pnlMainMenu0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu0RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu0LTR)).BeginInit();
            this.pnlAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.pnlAbout0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAbout0RTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAbout0LTR)).BeginInit();
            this.pnlLoading.SuspendLayout();
            this.pnlLoadingContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerAlways
            // 
            this.timerAlways.Enabled = true;
            this.timerAlways.Interval = 1;
            this.timerAlways.Tick += new System.EventHandler(this.timerAlways_Tick);
            // 
            // lblDebug
            // 
            this.lblDebug.AutoSize = true;
            this.lblDebug.Location = new System.Drawing.Point(316, 55);
            this.lblDebug.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebug.Name = "lblDebug";
            this.lblDebug.Size = new System.Drawing.Size(49, 13);
            this.lblDebug.TabIndex = 112;
            this.lblDebug.Text = "lblDebug";
            this.lblDebug.Visible = false;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Location = new System.Drawing.Point(6, 3);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(35, 13);
            this.lblInfo.TabIndex = 124;
            this.lblInfo.Text = "lblInfo";
            // 
            // picLNR
            // 
            this.picLNR.BackColor = System.Drawing.Color.Transparent;
            this.picLNR.Location = new System.Drawing.Point(12, 19);
            this.picLNR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLNR.Name = "picLNR";
            this.picLNR.Size = new System.Drawing.Size(288, 100);
            this.picLNR.TabIndex = 132;
            this.picLNR.TabStop = false;
            // 
            // timerDebugAutoSel
            // 
            this.timerDebugAutoSel.Tick += new System.EventHandler(this.timerDebugAutoSel_Tick);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Location = new System.Drawing.Point(12, 405);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(288, 20);
            this.pnlInfo.TabIndex = 141;
            // 
            // pnlControls
            // 
            this.pnlControls.Controls.Add(this.pnlControlsSummary);
            this.pnlControls.Controls.Add(this.lblGameControls);
            this.pnlControls.Controls.Add(this.pnlControls0);
            this.pnlControls.Location = new System.Drawing.Point(12, 132);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(288, 201);
            this.pnlControls.TabIndex = 142;
            this.pnlControls.Visible = false;
            // 
            // pnlControlsSummary
            // 
            this.pnlControlsSummary.Controls.Add(this.lblControlsSummary);
            this.pnlControlsSummary.Controls.Add(this.lblControlsSummaryAction);
            this.pnlControlsSummary.Controls.Add(this.lblControlsSummaryRun);
            this.pnlControlsSummary.Controls.Add(this.lblControlsSummaryMove);
            this.pnlControlsSummary.Controls.Add(this.lblControlsSummaryActionTitle);
            this.pnlControlsSummary.Controls.Add(this.lblControlsSummaryRunTitle);
            this.pnlControlsSummary.Controls.Add(this.lblControlsSummaryMoveTitle);
            this.pnlControlsSummary.ForeColor = System.Drawing.Color.Black;
            this.pnlControlsSummary.Location = new System.Drawing.Point(13, 123);
            this.pnlControlsSummary.Name = "pnlControlsSummary";
            this.pnlControlsSummary.Size = new System.Drawing.Size(146, 67);
            this.pnlControlsSummary.TabIndex = 149;
            // 
            // lblControlsSummary
            // 
            this.lblControlsSummary.AutoSize = true;
            this.lblControlsSummary.BackColor = System.Drawing.Color.Transparent;
            this.lblControlsSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlsSummary.Location = new System.Drawing.Point(0, 0);
            this.lblControlsSummary.Name = "lblControlsSummary";
            this.lblControlsSummary.Size = new System.Drawing.Size(94, 13);
            this.lblControlsSummary.TabIndex = 150;
            this.lblControlsSummary.Text = "Controls Summary:";
            this.lblControlsSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblControlsSummaryAction
            // 
            this.lblControlsSummaryAction.AutoSize = true;
            this.lblControlsSummaryAction.BackColor = System.Drawing.Color.Transparent;
            this.lblControlsSummaryAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlsSummaryAction.Location = new System.Drawing.Point(50, 50);
            this.lblControlsSummaryAction.Name = "lblControlsSummaryAction";
            this.lblControlsSummaryAction.Size = new System.Drawing.Size(64, 13);
            this.lblControlsSummaryAction.TabIndex = 10;
            this.lblControlsSummaryAction.Text = "SPACEBAR";
            this.lblControlsSummaryAction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblControlsSummaryRun
            // 
            this.lblControlsSummaryRun.AutoSize = true;
            this.lblControlsSummaryRun.BackColor = System.Drawing.Color.Transparent;
            this.lblControlsSummaryRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlsSummaryRun.Location = new System.Drawing.Point(50, 34);
            this.lblControlsSummaryRun.Name = "lblControlsSummaryRun";
            this.lblControlsSummaryRun.Size = new System.Drawing.Size(68, 13);
            this.lblControlsSummaryRun.TabIndex = 9;
            this.lblControlsSummaryRun.Text = "CTRL+Move";
            this.lblControlsSummaryRun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblControlsSummaryMove
            // 
            this.lblControlsSummaryMove.AutoSize = true;
            this.lblControlsSummaryMove.BackColor = System.Drawing.Color.Transparent;
            this.lblControlsSummaryMove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlsSummaryMove.Location = new System.Drawing.Point(50, 18);
            this.lblControlsSummaryMove.Name = "lblControlsSummaryMove";
            this.lblControlsSummaryMove.Size = new System.Drawing.Size(80, 13);
            this.lblControlsSummaryMove.TabIndex = 8;
            this.lblControlsSummaryMove.Text = "ARROW KEYS";
            this.lblControlsSummaryMove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblControlsSummaryActionTitle
            // 
            this.lblControlsSummaryActionTitle.AutoSize = true;
            this.lblControlsSummaryActionTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblControlsSummaryActionTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlsSummaryActionTitle.Location = new System.Drawing.Point(0, 50);
            this.lblControlsSummaryActionTitle.Name = "lblControlsSummaryActionTitle";
            this.lblControlsSummaryActionTitle.Size = new System.Drawing.Size(47, 13);
            this.lblControlsSummaryActionTitle.TabIndex = 7;
            this.lblControlsSummaryActionTitle.Text = "Action:";
            this.lblControlsSummaryActionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblControlsSummaryRunTitle
            // 
            this.lblControlsSummaryRunTitle.AutoSize = true;
            this.lblControlsSummaryRunTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblControlsSummaryRunTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlsSummaryRunTitle.Location = new System.Drawing.Point(0, 34);
            this.lblControlsSummaryRunTitle.Name = "lblControlsSummaryRunTitle";
            this.lblControlsSummaryRunTitle.Size = new System.Drawing.Size(34, 13);
            this.lblControlsSummaryRunTitle.TabIndex = 6;
            this.lblControlsSummaryRunTitle.Text = "Run:";
            this.lblControlsSummaryRunTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblControlsSummaryMoveTitle
            // 
            this.lblControlsSummaryMoveTitle.AutoSize = true;
            this.lblControlsSummaryMoveTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblControlsSummaryMoveTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlsSummaryMoveTitle.Location = new System.Drawing.Point(0, 18);
            this.lblControlsSummaryMoveTitle.Name = "lblControlsSummaryMoveTitle";
            this.lblControlsSummaryMoveTitle.Size = new System.Drawing.Size(42, 13);
            this.lblControlsSummaryMoveTitle.TabIndex = 5;
            this.lblControlsSummaryMoveTitle.Text = "Move:";
            this.lblControlsSummaryMoveTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGameControls
            // 
            this.lblGameControls.BackColor = System.Drawing.Color.Transparent;
            this.lblGameControls.Location = new System.Drawing.Point(6, 51);
            this.lblGameControls.Name = "lblGameControls";
            this.lblGameControls.Size = new System.Drawing.Size(268, 72);
            this.lblGameControls.TabIndex = 148;
            this.lblGameControls.Text = "lblGameControls";
            // 
            // pnlControls0
            // 
            this.pnlControls0.Controls.Add(this.picControls0RTL);
            this.pnlControls0.Controls.Add(this.picControls0LTR);
            this.pnlControls0.Controls.Add(this.lblControls0);
            this.pnlControls0.Location = new System.Drawing.Point(6, 15);
            this.pnlControls0.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlControls0.Name = "pnlControls0";
            this.pnlControls0.Size = new System.Drawing.Size(276, 25);
            this.pnlControls0.TabIndex = 147;
            // 
            // picControls0RTL
            // 
            this.picControls0RTL.Location = new System.Drawing.Point(232, 1);
            this.picControls0RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picControls0RTL.Name = "picControls0RTL";
            this.picControls0RTL.Size = new System.Drawing.Size(11, 20);
            this.picControls0RTL.TabIndex = 131;
            this.picControls0RTL.TabStop = false;
            // 
            // picControls0LTR
            // 
            this.picControls0LTR.Location = new System.Drawing.Point(32, 1);
            this.picControls0LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picControls0LTR.Name = "picControls0LTR";
            this.picControls0LTR.Size = new System.Drawing.Size(11, 20);
            this.picControls0LTR.TabIndex = 130;
            this.picControls0LTR.TabStop = false;
            // 
            // lblControls0
            // 
            this.lblControls0.AutoSize = true;
            this.lblControls0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControls0.Location = new System.Drawing.Point(50, 3);
            this.lblControls0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblControls0.Name = "lblControls0";
            this.lblControls0.Size = new System.Drawing.Size(179, 18);
            this.lblControls0.TabIndex = 129;
            this.lblControls0.Text = "BACK TO MAIN MENU";
            this.lblControls0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMenuName
            // 
            this.lblMenuName.AutoSize = true;
            this.lblMenuName.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuName.Location = new System.Drawing.Point(22, 126);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new System.Drawing.Size(72, 13);
            this.lblMenuName.TabIndex = 150;
            this.lblMenuName.Text = "lblMenuName";
            this.lblMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlLevelSelect
            // 
            this.pnlLevelSelect.Controls.Add(this.pnlLevelSelect10);
            this.pnlLevelSelect.Controls.Add(this.pnlLevelSelect9);
            this.pnlLevelSelect.Controls.Add(this.pnlLevelSelect8);
            this.pnlLevelSelect.Controls.Add(this.pnlLevelSelect7);
            this.pnlLevelSelect.Controls.Add(this.pnlLevelSelect6);
            this.pnlLevelSelect.Controls.Add(this.pnlLevelSelect5);
            this.pnlLevelSelect.Controls.Add(this.pnlLevelSelect4);
            this.pnlLevelSelect.Controls.Add(this.pnlLevelSelect3);
            this.pnlLevelSelect.Controls.Add(this.pnlLevelSelect2);
            this.pnlLevelSelect.Controls.Add(this.pnlLevelSelect1);
            this.pnlLevelSelect.Controls.Add(this.pnlLevelSelect0);
            this.pnlLevelSelect.Location = new System.Drawing.Point(12, 132);
            this.pnlLevelSelect.Name = "pnlLevelSelect";
            this.pnlLevelSelect.Size = new System.Drawing.Size(288, 201);
            this.pnlLevelSelect.TabIndex = 151;
            this.pnlLevelSelect.Visible = false;
            // 
            // pnlLevelSelect10
            // 
            this.pnlLevelSelect10.Controls.Add(this.picLevelSelect10RTL);
            this.pnlLevelSelect10.Controls.Add(this.picLevelSelect10LTR);
            this.pnlLevelSelect10.Controls.Add(this.lblLevelSelect10);
            this.pnlLevelSelect10.Location = new System.Drawing.Point(144, 159);
            this.pnlLevelSelect10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlLevelSelect10.Name = "pnlLevelSelect10";
            this.pnlLevelSelect10.Size = new System.Drawing.Size(138, 25);
            this.pnlLevelSelect10.TabIndex = 149;
            // 
            // picLevelSelect10RTL
            // 
            this.picLevelSelect10RTL.Location = new System.Drawing.Point(118, 1);
            this.picLevelSelect10RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect10RTL.Name = "picLevelSelect10RTL";
            this.picLevelSelect10RTL.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect10RTL.TabIndex = 131;
            this.picLevelSelect10RTL.TabStop = false;
            // 
            // picLevelSelect10LTR
            // 
            this.picLevelSelect10LTR.Location = new System.Drawing.Point(23, 1);
            this.picLevelSelect10LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect10LTR.Name = "picLevelSelect10LTR";
            this.picLevelSelect10LTR.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect10LTR.TabIndex = 130;
            this.picLevelSelect10LTR.TabStop = false;
            // 
            // lblLevelSelect10
            // 
            this.lblLevelSelect10.AutoSize = true;
            this.lblLevelSelect10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelSelect10.Location = new System.Drawing.Point(40, 3);
            this.lblLevelSelect10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLevelSelect10.Name = "lblLevelSelect10";
            this.lblLevelSelect10.Size = new System.Drawing.Size(81, 18);
            this.lblLevelSelect10.TabIndex = 129;
            this.lblLevelSelect10.Text = "LEVEL 10";
            this.lblLevelSelect10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLevelSelect9
            // 
            this.pnlLevelSelect9.Controls.Add(this.picLevelSelect9RTL);
            this.pnlLevelSelect9.Controls.Add(this.picLevelSelect9LTR);
            this.pnlLevelSelect9.Controls.Add(this.lblLevelSelect9);
            this.pnlLevelSelect9.Location = new System.Drawing.Point(144, 135);
            this.pnlLevelSelect9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlLevelSelect9.Name = "pnlLevelSelect9";
            this.pnlLevelSelect9.Size = new System.Drawing.Size(138, 25);
            this.pnlLevelSelect9.TabIndex = 148;
            // 
            // picLevelSelect9RTL
            // 
            this.picLevelSelect9RTL.Location = new System.Drawing.Point(118, 1);
            this.picLevelSelect9RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect9RTL.Name = "picLevelSelect9RTL";
            this.picLevelSelect9RTL.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect9RTL.TabIndex = 131;
            this.picLevelSelect9RTL.TabStop = false;
            // 
            // picLevelSelect9LTR
            // 
            this.picLevelSelect9LTR.Location = new System.Drawing.Point(23, 1);
            this.picLevelSelect9LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect9LTR.Name = "picLevelSelect9LTR";
            this.picLevelSelect9LTR.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect9LTR.TabIndex = 130;
            this.picLevelSelect9LTR.TabStop = false;
            // 
            // lblLevelSelect9
            // 
            this.lblLevelSelect9.AutoSize = true;
            this.lblLevelSelect9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelSelect9.Location = new System.Drawing.Point(40, 3);
            this.lblLevelSelect9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLevelSelect9.Name = "lblLevelSelect9";
            this.lblLevelSelect9.Size = new System.Drawing.Size(72, 18);
            this.lblLevelSelect9.TabIndex = 129;
            this.lblLevelSelect9.Text = "LEVEL 9";
            this.lblLevelSelect9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLevelSelect8
            // 
            this.pnlLevelSelect8.Controls.Add(this.picLevelSelect8RTL);
            this.pnlLevelSelect8.Controls.Add(this.picLevelSelect8LTR);
            this.pnlLevelSelect8.Controls.Add(this.lblLevelSelect8);
            this.pnlLevelSelect8.Location = new System.Drawing.Point(144, 111);
            this.pnlLevelSelect8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlLevelSelect8.Name = "pnlLevelSelect8";
            this.pnlLevelSelect8.Size = new System.Drawing.Size(138, 25);
            this.pnlLevelSelect8.TabIndex = 147;
            // 
            // picLevelSelect8RTL
            // 
            this.picLevelSelect8RTL.Location = new System.Drawing.Point(118, 1);
            this.picLevelSelect8RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect8RTL.Name = "picLevelSelect8RTL";
            this.picLevelSelect8RTL.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect8RTL.TabIndex = 131;
            this.picLevelSelect8RTL.TabStop = false;
            // 
            // picLevelSelect8LTR
            // 
            this.picLevelSelect8LTR.Location = new System.Drawing.Point(23, 1);
            this.picLevelSelect8LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect8LTR.Name = "picLevelSelect8LTR";
            this.picLevelSelect8LTR.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect8LTR.TabIndex = 130;
            this.picLevelSelect8LTR.TabStop = false;
            // 
            // lblLevelSelect8
            // 
            this.lblLevelSelect8.AutoSize = true;
            this.lblLevelSelect8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelSelect8.Location = new System.Drawing.Point(40, 3);
            this.lblLevelSelect8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLevelSelect8.Name = "lblLevelSelect8";
            this.lblLevelSelect8.Size = new System.Drawing.Size(72, 18);
            this.lblLevelSelect8.TabIndex = 129;
            this.lblLevelSelect8.Text = "LEVEL 8";
            this.lblLevelSelect8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLevelSelect7
            // 
            this.pnlLevelSelect7.Controls.Add(this.picLevelSelect7RTL);
            this.pnlLevelSelect7.Controls.Add(this.picLevelSelect7LTR);
            this.pnlLevelSelect7.Controls.Add(this.lblLevelSelect7);
            this.pnlLevelSelect7.Location = new System.Drawing.Point(144, 87);
            this.pnlLevelSelect7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlLevelSelect7.Name = "pnlLevelSelect7";
            this.pnlLevelSelect7.Size = new System.Drawing.Size(138, 25);
            this.pnlLevelSelect7.TabIndex = 146;
            // 
            // picLevelSelect7RTL
            // 
            this.picLevelSelect7RTL.Location = new System.Drawing.Point(118, 1);
            this.picLevelSelect7RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect7RTL.Name = "picLevelSelect7RTL";
            this.picLevelSelect7RTL.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect7RTL.TabIndex = 131;
            this.picLevelSelect7RTL.TabStop = false;
            // 
            // picLevelSelect7LTR
            // 
            this.picLevelSelect7LTR.Location = new System.Drawing.Point(23, 1);
            this.picLevelSelect7LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect7LTR.Name = "picLevelSelect7LTR";
            this.picLevelSelect7LTR.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect7LTR.TabIndex = 130;
            this.picLevelSelect7LTR.TabStop = false;
            // 
            // lblLevelSelect7
            // 
            this.lblLevelSelect7.AutoSize = true;
            this.lblLevelSelect7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelSelect7.Location = new System.Drawing.Point(40, 3);
            this.lblLevelSelect7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLevelSelect7.Name = "lblLevelSelect7";
            this.lblLevelSelect7.Size = new System.Drawing.Size(72, 18);
            this.lblLevelSelect7.TabIndex = 129;
            this.lblLevelSelect7.Text = "LEVEL 7";
            this.lblLevelSelect7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLevelSelect6
            // 
            this.pnlLevelSelect6.Controls.Add(this.picLevelSelect6RTL);
            this.pnlLevelSelect6.Controls.Add(this.picLevelSelect6LTR);
            this.pnlLevelSelect6.Controls.Add(this.lblLevelSelect6);
            this.pnlLevelSelect6.Location = new System.Drawing.Point(144, 63);
            this.pnlLevelSelect6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlLevelSelect6.Name = "pnlLevelSelect6";
            this.pnlLevelSelect6.Size = new System.Drawing.Size(138, 25);
            this.pnlLevelSelect6.TabIndex = 145;
            // 
            // picLevelSelect6RTL
            // 
            this.picLevelSelect6RTL.Location = new System.Drawing.Point(118, 1);
            this.picLevelSelect6RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect6RTL.Name = "picLevelSelect6RTL";
            this.picLevelSelect6RTL.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect6RTL.TabIndex = 131;
            this.picLevelSelect6RTL.TabStop = false;
            // 
            // picLevelSelect6LTR
            // 
            this.picLevelSelect6LTR.Location = new System.Drawing.Point(23, 1);
            this.picLevelSelect6LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect6LTR.Name = "picLevelSelect6LTR";
            this.picLevelSelect6LTR.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect6LTR.TabIndex = 130;
            this.picLevelSelect6LTR.TabStop = false;
            // 
            // lblLevelSelect6
            // 
            this.lblLevelSelect6.AutoSize = true;
            this.lblLevelSelect6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelSelect6.Location = new System.Drawing.Point(40, 3);
            this.lblLevelSelect6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLevelSelect6.Name = "lblLevelSelect6";
            this.lblLevelSelect6.Size = new System.Drawing.Size(72, 18);
            this.lblLevelSelect6.TabIndex = 129;
            this.lblLevelSelect6.Text = "LEVEL 6";
            this.lblLevelSelect6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLevelSelect5
            // 
            this.pnlLevelSelect5.Controls.Add(this.picLevelSelect5RTL);
            this.pnlLevelSelect5.Controls.Add(this.picLevelSelect5LTR);
            this.pnlLevelSelect5.Controls.Add(this.lblLevelSelect5);
            this.pnlLevelSelect5.Location = new System.Drawing.Point(6, 159);
            this.pnlLevelSelect5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlLevelSelect5.Name = "pnlLevelSelect5";
            this.pnlLevelSelect5.Size = new System.Drawing.Size(138, 25);
            this.pnlLevelSelect5.TabIndex = 144;
            // 
            // picLevelSelect5RTL
            // 
            this.picLevelSelect5RTL.Location = new System.Drawing.Point(118, 1);
            this.picLevelSelect5RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect5RTL.Name = "picLevelSelect5RTL";
            this.picLevelSelect5RTL.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect5RTL.TabIndex = 131;
            this.picLevelSelect5RTL.TabStop = false;
            // 
            // picLevelSelect5LTR
            // 
            this.picLevelSelect5LTR.Location = new System.Drawing.Point(23, 1);
            this.picLevelSelect5LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect5LTR.Name = "picLevelSelect5LTR";
            this.picLevelSelect5LTR.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect5LTR.TabIndex = 130;
            this.picLevelSelect5LTR.TabStop = false;
            // 
            // lblLevelSelect5
            // 
            this.lblLevelSelect5.AutoSize = true;
            this.lblLevelSelect5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelSelect5.Location = new System.Drawing.Point(40, 3);
            this.lblLevelSelect5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLevelSelect5.Name = "lblLevelSelect5";
            this.lblLevelSelect5.Size = new System.Drawing.Size(72, 18);
            this.lblLevelSelect5.TabIndex = 129;
            this.lblLevelSelect5.Text = "LEVEL 5";
            this.lblLevelSelect5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLevelSelect4
            // 
            this.pnlLevelSelect4.Controls.Add(this.picLevelSelect4RTL);
            this.pnlLevelSelect4.Controls.Add(this.picLevelSelect4LTR);
            this.pnlLevelSelect4.Controls.Add(this.lblLevelSelect4);
            this.pnlLevelSelect4.Location = new System.Drawing.Point(6, 135);
            this.pnlLevelSelect4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlLevelSelect4.Name = "pnlLevelSelect4";
            this.pnlLevelSelect4.Size = new System.Drawing.Size(138, 25);
            this.pnlLevelSelect4.TabIndex = 143;
            // 
            // picLevelSelect4RTL
            // 
            this.picLevelSelect4RTL.Location = new System.Drawing.Point(118, 1);
            this.picLevelSelect4RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect4RTL.Name = "picLevelSelect4RTL";
            this.picLevelSelect4RTL.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect4RTL.TabIndex = 131;
            this.picLevelSelect4RTL.TabStop = false;
            // 
            // picLevelSelect4LTR
            // 
            this.picLevelSelect4LTR.Location = new System.Drawing.Point(23, 1);
            this.picLevelSelect4LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect4LTR.Name = "picLevelSelect4LTR";
            this.picLevelSelect4LTR.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect4LTR.TabIndex = 130;
            this.picLevelSelect4LTR.TabStop = false;
            // 
            // lblLevelSelect4
            // 
            this.lblLevelSelect4.AutoSize = true;
            this.lblLevelSelect4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelSelect4.Location = new System.Drawing.Point(40, 3);
            this.lblLevelSelect4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLevelSelect4.Name = "lblLevelSelect4";
            this.lblLevelSelect4.Size = new System.Drawing.Size(72, 18);
            this.lblLevelSelect4.TabIndex = 129;
            this.lblLevelSelect4.Text = "LEVEL 4";
            this.lblLevelSelect4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLevelSelect3
            // 
            this.pnlLevelSelect3.Controls.Add(this.picLevelSelect3RTL);
            this.pnlLevelSelect3.Controls.Add(this.picLevelSelect3LTR);
            this.pnlLevelSelect3.Controls.Add(this.lblLevelSelect3);
            this.pnlLevelSelect3.Location = new System.Drawing.Point(6, 111);
            this.pnlLevelSelect3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlLevelSelect3.Name = "pnlLevelSelect3";
            this.pnlLevelSelect3.Size = new System.Drawing.Size(138, 25);
            this.pnlLevelSelect3.TabIndex = 142;
            // 
            // picLevelSelect3RTL
            // 
            this.picLevelSelect3RTL.Location = new System.Drawing.Point(118, 1);
            this.picLevelSelect3RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect3RTL.Name = "picLevelSelect3RTL";
            this.picLevelSelect3RTL.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect3RTL.TabIndex = 131;
            this.picLevelSelect3RTL.TabStop = false;
            // 
            // picLevelSelect3LTR
            // 
            this.picLevelSelect3LTR.Location = new System.Drawing.Point(23, 1);
            this.picLevelSelect3LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect3LTR.Name = "picLevelSelect3LTR";
            this.picLevelSelect3LTR.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect3LTR.TabIndex = 130;
            this.picLevelSelect3LTR.TabStop = false;
            // 
            // lblLevelSelect3
            // 
            this.lblLevelSelect3.AutoSize = true;
            this.lblLevelSelect3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelSelect3.Location = new System.Drawing.Point(40, 3);
            this.lblLevelSelect3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLevelSelect3.Name = "lblLevelSelect3";
            this.lblLevelSelect3.Size = new System.Drawing.Size(72, 18);
            this.lblLevelSelect3.TabIndex = 129;
            this.lblLevelSelect3.Text = "LEVEL 3";
            this.lblLevelSelect3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLevelSelect2
            // 
            this.pnlLevelSelect2.Controls.Add(this.picLevelSelect2RTL);
            this.pnlLevelSelect2.Controls.Add(this.picLevelSelect2LTR);
            this.pnlLevelSelect2.Controls.Add(this.lblLevelSelect2);
            this.pnlLevelSelect2.Location = new System.Drawing.Point(6, 87);
            this.pnlLevelSelect2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlLevelSelect2.Name = "pnlLevelSelect2";
            this.pnlLevelSelect2.Size = new System.Drawing.Size(138, 25);
            this.pnlLevelSelect2.TabIndex = 141;
            // 
            // picLevelSelect2RTL
            // 
            this.picLevelSelect2RTL.Location = new System.Drawing.Point(118, 1);
            this.picLevelSelect2RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect2RTL.Name = "picLevelSelect2RTL";
            this.picLevelSelect2RTL.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect2RTL.TabIndex = 131;
            this.picLevelSelect2RTL.TabStop = false;
            // 
            // picLevelSelect2LTR
            // 
            this.picLevelSelect2LTR.Location = new System.Drawing.Point(23, 1);
            this.picLevelSelect2LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect2LTR.Name = "picLevelSelect2LTR";
            this.picLevelSelect2LTR.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect2LTR.TabIndex = 130;
            this.picLevelSelect2LTR.TabStop = false;
            // 
            // lblLevelSelect2
            // 
            this.lblLevelSelect2.AutoSize = true;
            this.lblLevelSelect2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelSelect2.Location = new System.Drawing.Point(40, 3);
            this.lblLevelSelect2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLevelSelect2.Name = "lblLevelSelect2";
            this.lblLevelSelect2.Size = new System.Drawing.Size(72, 18);
            this.lblLevelSelect2.TabIndex = 129;
            this.lblLevelSelect2.Text = "LEVEL 2";
            this.lblLevelSelect2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLevelSelect1
            // 
            this.pnlLevelSelect1.Controls.Add(this.picLevelSelect1RTL);
            this.pnlLevelSelect1.Controls.Add(this.picLevelSelect1LTR);
            this.pnlLevelSelect1.Controls.Add(this.lblLevelSelect1);
            this.pnlLevelSelect1.Location = new System.Drawing.Point(6, 63);
            this.pnlLevelSelect1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlLevelSelect1.Name = "pnlLevelSelect1";
            this.pnlLevelSelect1.Size = new System.Drawing.Size(138, 25);
            this.pnlLevelSelect1.TabIndex = 140;
            // 
            // picLevelSelect1RTL
            // 
            this.picLevelSelect1RTL.Location = new System.Drawing.Point(118, 1);
            this.picLevelSelect1RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect1RTL.Name = "picLevelSelect1RTL";
            this.picLevelSelect1RTL.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect1RTL.TabIndex = 131;
            this.picLevelSelect1RTL.TabStop = false;
            // 
            // picLevelSelect1LTR
            // 
            this.picLevelSelect1LTR.Location = new System.Drawing.Point(23, 1);
            this.picLevelSelect1LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect1LTR.Name = "picLevelSelect1LTR";
            this.picLevelSelect1LTR.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect1LTR.TabIndex = 130;
            this.picLevelSelect1LTR.TabStop = false;
            // 
            // lblLevelSelect1
            // 
            this.lblLevelSelect1.AutoSize = true;
            this.lblLevelSelect1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelSelect1.Location = new System.Drawing.Point(40, 3);
            this.lblLevelSelect1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLevelSelect1.Name = "lblLevelSelect1";
            this.lblLevelSelect1.Size = new System.Drawing.Size(72, 18);
            this.lblLevelSelect1.TabIndex = 129;
            this.lblLevelSelect1.Text = "LEVEL 1";
            this.lblLevelSelect1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLevelSelect0
            // 
            this.pnlLevelSelect0.Controls.Add(this.picLevelSelect0RTL);
            this.pnlLevelSelect0.Controls.Add(this.picLevelSelect0LTR);
            this.pnlLevelSelect0.Controls.Add(this.lblLevelSelect0);
            this.pnlLevelSelect0.Location = new System.Drawing.Point(6, 15);
            this.pnlLevelSelect0.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlLevelSelect0.Name = "pnlLevelSelect0";
            this.pnlLevelSelect0.Size = new System.Drawing.Size(276, 25);
            this.pnlLevelSelect0.TabIndex = 139;
            // 
            // picLevelSelect0RTL
            // 
            this.picLevelSelect0RTL.Location = new System.Drawing.Point(232, 1);
            this.picLevelSelect0RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect0RTL.Name = "picLevelSelect0RTL";
            this.picLevelSelect0RTL.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect0RTL.TabIndex = 131;
            this.picLevelSelect0RTL.TabStop = false;
            // 
            // picLevelSelect0LTR
            // 
            this.picLevelSelect0LTR.Location = new System.Drawing.Point(32, 1);
            this.picLevelSelect0LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLevelSelect0LTR.Name = "picLevelSelect0LTR";
            this.picLevelSelect0LTR.Size = new System.Drawing.Size(11, 20);
            this.picLevelSelect0LTR.TabIndex = 130;
            this.picLevelSelect0LTR.TabStop = false;
            // 
            // lblLevelSelect0
            // 
            this.lblLevelSelect0.AutoSize = true;
            this.lblLevelSelect0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelSelect0.Location = new System.Drawing.Point(50, 3);
            this.lblLevelSelect0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLevelSelect0.Name = "lblLevelSelect0";
            this.lblLevelSelect0.Size = new System.Drawing.Size(179, 18);
            this.lblLevelSelect0.TabIndex = 129;
            this.lblLevelSelect0.Text = "BACK TO MAIN MENU";
            this.lblLevelSelect0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMainMenu
            // 
            this.pnlMainMenu.Controls.Add(this.pnlMainMenu4);
            this.pnlMainMenu.Controls.Add(this.pnlMainMenu3);
            this.pnlMainMenu.Controls.Add(this.pnlMainMenu2);
            this.pnlMainMenu.Controls.Add(this.pnlMainMenu1);
            this.pnlMainMenu.Controls.Add(this.pnlMainMenu0);
            this.pnlMainMenu.Location = new System.Drawing.Point(12, 132);
            this.pnlMainMenu.Name = "pnlMainMenu";
            this.pnlMainMenu.Size = new System.Drawing.Size(288, 201);
            this.pnlMainMenu.TabIndex = 152;
            this.pnlMainMenu.Visible = false;
            // 
            // pnlMainMenu4
            // 
            this.pnlMainMenu4.Controls.Add(this.picMainMenu4RTL);
            this.pnlMainMenu4.Controls.Add(this.picMainMenu4LTR);
            this.pnlMainMenu4.Controls.Add(this.lblMainMenu4);
            this.pnlMainMenu4.Location = new System.Drawing.Point(6, 159);
            this.pnlMainMenu4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlMainMenu4.Name = "pnlMainMenu4";
            this.pnlMainMenu4.Size = new System.Drawing.Size(276, 25);
            this.pnlMainMenu4.TabIndex = 9;
            // 
            // picMainMenu4RTL
            // 
            this.picMainMenu4RTL.Location = new System.Drawing.Point(232, 1);
            this.picMainMenu4RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picMainMenu4RTL.Name = "picMainMenu4RTL";
            this.picMainMenu4RTL.Size = new System.Drawing.Size(11, 20);
            this.picMainMenu4RTL.TabIndex = 131;
            this.picMainMenu4RTL.TabStop = false;
            // 
            // picMainMenu4LTR
            // 
            this.picMainMenu4LTR.Location = new System.Drawing.Point(32, 1);
            this.picMainMenu4LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picMainMenu4LTR.Name = "picMainMenu4LTR";
            this.picMainMenu4LTR.Size = new System.Drawing.Size(11, 20);
            this.picMainMenu4LTR.TabIndex = 130;
            this.picMainMenu4LTR.TabStop = false;
            // 
            // lblMainMenu4
            // 
            this.lblMainMenu4.AutoSize = true;
            this.lblMainMenu4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainMenu4.Location = new System.Drawing.Point(50, 3);
            this.lblMainMenu4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMainMenu4.Name = "lblMainMenu4";
            this.lblMainMenu4.Size = new System.Drawing.Size(44, 18);
            this.lblMainMenu4.TabIndex = 129;
            this.lblMainMenu4.Text = "EXIT";
            this.lblMainMenu4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMainMenu3
            // 
            this.pnlMainMenu3.Controls.Add(this.picMainMenu3RTL);
            this.pnlMainMenu3.Controls.Add(this.picMainMenu3LTR);
            this.pnlMainMenu3.Controls.Add(this.lblMainMenu3);
            this.pnlMainMenu3.Location = new System.Drawing.Point(6, 111);
            this.pnlMainMenu3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlMainMenu3.Name = "pnlMainMenu3";
            this.pnlMainMenu3.Size = new System.Drawing.Size(276, 25);
            this.pnlMainMenu3.TabIndex = 8;
            // 
            // picMainMenu3RTL
            // 
            this.picMainMenu3RTL.Location = new System.Drawing.Point(232, 1);
            this.picMainMenu3RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picMainMenu3RTL.Name = "picMainMenu3RTL";
            this.picMainMenu3RTL.Size = new System.Drawing.Size(11, 20);
            this.picMainMenu3RTL.TabIndex = 131;
            this.picMainMenu3RTL.TabStop = false;
            // 
            // picMainMenu3LTR
            // 
            this.picMainMenu3LTR.Location = new System.Drawing.Point(32, 1);
            this.picMainMenu3LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picMainMenu3LTR.Name = "picMainMenu3LTR";
            this.picMainMenu3LTR.Size = new System.Drawing.Size(11, 20);
            this.picMainMenu3LTR.TabIndex = 130;
            this.picMainMenu3LTR.TabStop = false;
            // 
            // lblMainMenu3
            // 
            this.lblMainMenu3.AutoSize = true;
            this.lblMainMenu3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainMenu3.Location = new System.Drawing.Point(50, 3);
            this.lblMainMenu3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMainMenu3.Name = "lblMainMenu3";
            this.lblMainMenu3.Size = new System.Drawing.Size(64, 18);
            this.lblMainMenu3.TabIndex = 129;
            this.lblMainMenu3.Text = "ABOUT";
            this.lblMainMenu3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMainMenu2
            // 
            this.pnlMainMenu2.Controls.Add(this.picMainMenu2RTL);
            this.pnlMainMenu2.Controls.Add(this.picMainMenu2LTR);
            this.pnlMainMenu2.Controls.Add(this.lblMainMenu2);
            this.pnlMainMenu2.Location = new System.Drawing.Point(6, 87);
            this.pnlMainMenu2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlMainMenu2.Name = "pnlMainMenu2";
            this.pnlMainMenu2.Size = new System.Drawing.Size(276, 25);
            this.pnlMainMenu2.TabIndex = 7;
            // 
            // picMainMenu2RTL
            // 
            this.picMainMenu2RTL.Location = new System.Drawing.Point(232, 1);
            this.picMainMenu2RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picMainMenu2RTL.Name = "picMainMenu2RTL";
            this.picMainMenu2RTL.Size = new System.Drawing.Size(11, 20);
            this.picMainMenu2RTL.TabIndex = 131;
            this.picMainMenu2RTL.TabStop = false;
            // 
            // picMainMenu2LTR
            // 
            this.picMainMenu2LTR.Location = new System.Drawing.Point(32, 1);
            this.picMainMenu2LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picMainMenu2LTR.Name = "picMainMenu2LTR";
            this.picMainMenu2LTR.Size = new System.Drawing.Size(11, 20);
            this.picMainMenu2LTR.TabIndex = 130;
            this.picMainMenu2LTR.TabStop = false;
            // 
            // lblMainMenu2
            // 
            this.lblMainMenu2.AutoSize = true;
            this.lblMainMenu2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainMenu2.Location = new System.Drawing.Point(50, 3);
            this.lblMainMenu2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMainMenu2.Name = "lblMainMenu2";
            this.lblMainMenu2.Size = new System.Drawing.Size(100, 18);
            this.lblMainMenu2.TabIndex = 129;
            this.lblMainMenu2.Text = "CONTROLS";
            this.lblMainMenu2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMainMenu1
            // 
            this.pnlMainMenu1.Controls.Add(this.picMainMenu1RTL);
            this.pnlMainMenu1.Controls.Add(this.picMainMenu1LTR);
            this.pnlMainMenu1.Controls.Add(this.lblMainMenu1);
            this.pnlMainMenu1.Location = new System.Drawing.Point(6, 39);
            this.pnlMainMenu1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlMainMenu1.Name = "pnlMainMenu1";
            this.pnlMainMenu1.Size = new System.Drawing.Size(276, 25);
            this.pnlMainMenu1.TabIndex = 6;
            // 
            // picMainMenu1RTL
            // 
            this.picMainMenu1RTL.Location = new System.Drawing.Point(232, 1);
            this.picMainMenu1RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picMainMenu1RTL.Name = "picMainMenu1RTL";
            this.picMainMenu1RTL.Size = new System.Drawing.Size(11, 20);
            this.picMainMenu1RTL.TabIndex = 131;
            this.picMainMenu1RTL.TabStop = false;
            // 
            // picMainMenu1LTR
            // 
            this.picMainMenu1LTR.Location = new System.Drawing.Point(32, 1);
            this.picMainMenu1LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picMainMenu1LTR.Name = "picMainMenu1LTR";
            this.picMainMenu1LTR.Size = new System.Drawing.Size(11, 20);
            this.picMainMenu1LTR.TabIndex = 130;
            this.picMainMenu1LTR.TabStop = false;
            // 
            // lblMainMenu1
            // 
            this.lblMainMenu1.AutoSize = true;
            this.lblMainMenu1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainMenu1.Location = new System.Drawing.Point(50, 3);
            this.lblMainMenu1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMainMenu1.Name = "lblMainMenu1";
            this.lblMainMenu1.Size = new System.Drawing.Size(127, 18);
            this.lblMainMenu1.TabIndex = 129;
            this.lblMainMenu1.Text = "LEVEL SELECT";
            this.lblMainMenu1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMainMenu0
            // 
            this.pnlMainMenu0.Controls.Add(this.picMainMenu0RTL);
            this.pnlMainMenu0.Controls.Add(this.picMainMenu0LTR);
            this.pnlMainMenu0.Controls.Add(this.lblMainMenu0);
            this.pnlMainMenu0.Location = new System.Drawing.Point(6, 15);
            this.pnlMainMenu0.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlMainMenu0.Name = "pnlMainMenu0";
            this.pnlMainMenu0.Size = new System.Drawing.Size(276, 25);
            this.pnlMainMenu0.TabIndex = 5;
            // 
            // picMainMenu0RTL
            // 
            this.picMainMenu0RTL.Location = new System.Drawing.Point(232, 1);
            this.picMainMenu0RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picMainMenu0RTL.Name = "picMainMenu0RTL";
            this.picMainMenu0RTL.Size = new System.Drawing.Size(11, 20);
            this.picMainMenu0RTL.TabIndex = 131;
            this.picMainMenu0RTL.TabStop = false;
            // 
            // picMainMenu0LTR
            // 
            this.picMainMenu0LTR.Location = new System.Drawing.Point(32, 1);
            this.picMainMenu0LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picMainMenu0LTR.Name = "picMainMenu0LTR";
            this.picMainMenu0LTR.Size = new System.Drawing.Size(11, 20);
            this.picMainMenu0LTR.TabIndex = 130;
            this.picMainMenu0LTR.TabStop = false;
            // 
            // lblMainMenu0
            // 
            this.lblMainMenu0.AutoSize = true;
            this.lblMainMenu0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainMenu0.Location = new System.Drawing.Point(50, 3);
            this.lblMainMenu0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMainMenu0.Name = "lblMainMenu0";
            this.lblMainMenu0.Size = new System.Drawing.Size(100, 18);
            this.lblMainMenu0.TabIndex = 129;
            this.lblMainMenu0.Text = "NEW GAME";
            this.lblMainMenu0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAbout
            // 
            this.pnlAbout.Controls.Add(this.lblAbout);
            this.pnlAbout.Controls.Add(this.lblVersion);
            this.pnlAbout.Controls.Add(this.lblProjTitle);
            this.pnlAbout.Controls.Add(this.picIcon);
            this.pnlAbout.Controls.Add(this.pnlAbout0);
            this.pnlAbout.Location = new System.Drawing.Point(12, 132);
            this.pnlAbout.Name = "pnlAbout";
            this.pnlAbout.Size = new System.Drawing.Size(288, 201);
            this.pnlAbout.TabIndex = 153;
            this.pnlAbout.Visible = false;
            // 
            // lblAbout
            // 
            this.lblAbout.BackColor = System.Drawing.Color.Transparent;
            this.lblAbout.Location = new System.Drawing.Point(10, 87);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(268, 100);
            this.lblAbout.TabIndex = 9;
            this.lblAbout.Text = "lblAbout";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(48, 64);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(52, 13);
            this.lblVersion.TabIndex = 8;
            this.lblVersion.Text = "lblVersion";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProjTitle
            // 
            this.lblProjTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjTitle.Location = new System.Drawing.Point(48, 44);
            this.lblProjTitle.Name = "lblProjTitle";
            this.lblProjTitle.Size = new System.Drawing.Size(67, 13);
            this.lblProjTitle.TabIndex = 7;
            this.lblProjTitle.Text = "lblProjTitle";
            this.lblProjTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(10, 45);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.TabIndex = 6;
            this.picIcon.TabStop = false;
            // 
            // pnlAbout0
            // 
            this.pnlAbout0.Controls.Add(this.picAbout0RTL);
            this.pnlAbout0.Controls.Add(this.picAbout0LTR);
            this.pnlAbout0.Controls.Add(this.lblAbout0);
            this.pnlAbout0.Location = new System.Drawing.Point(6, 15);
            this.pnlAbout0.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlAbout0.Name = "pnlAbout0";
            this.pnlAbout0.Size = new System.Drawing.Size(276, 25);
            this.pnlAbout0.TabIndex = 5;
            // 
            // picAbout0RTL
            // 
            this.picAbout0RTL.Location = new System.Drawing.Point(232, 1);
            this.picAbout0RTL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picAbout0RTL.Name = "picAbout0RTL";
            this.picAbout0RTL.Size = new System.Drawing.Size(11, 20);
            this.picAbout0RTL.TabIndex = 131;
            this.picAbout0RTL.TabStop = false;
            // 
            // picAbout0LTR
            // 
            this.picAbout0LTR.Location = new System.Drawing.Point(32, 1);
            this.picAbout0LTR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picAbout0LTR.Name = "picAbout0LTR";
            this.picAbout0LTR.Size = new System.Drawing.Size(11, 20);
            this.picAbout0LTR.TabIndex = 130;
            this.picAbout0LTR.TabStop = false;
            // 
            // lblAbout0
            // 
            this.lblAbout0.AutoSize = true;
            this.lblAbout0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbout0.Location = new System.Drawing.Point(50, 3);
            this.lblAbout0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAbout0.Name = "lblAbout0";
            this.lblAbout0.Size = new System.Drawing.Size(179, 18);
            this.lblAbout0.TabIndex = 129;
            this.lblAbout0.Text = "BACK TO MAIN MENU";
            this.lblAbout0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLoading
            // 
            this.pnlLoading.Controls.Add(this.pnlLoadingContent);
            this.pnlLoading.Location = new System.Drawing.Point(12, 132);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(288, 221);
            this.pnlLoading.TabIndex = 154;
            this.pnlLoading.Visible = false;
            // 
            // pnlLoadingContent
            // 
            this.pnlLoadingContent.Controls.Add(this.myPB);
            this.pnlLoadingContent.Controls.Add(this.lblLoading);
            this.pnlLoadingContent.Location = new System.Drawing.Point(82, 85);
            this.pnlLoadingContent.Name = "pnlLoadingContent";
            this.pnlLoadingContent.Size = new System.Drawing.Size(124, 50);
            this.pnlLoadingContent.TabIndex = 141;
            // 
            // myPB
            // 
            this.myPB.Location = new System.Drawing.Point(2, 20);
            this.myPB.Name = "myPB";
            this.myPB.Size = new System.Drawing.Size(120, 22);
            this.myPB.TabIndex = 5;
            this.myPB.TabStop = false;
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.BackColor = System.Drawing.Color.Transparent;
            this.lblLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.Location = new System.Drawing.Point(0, 0);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(111, 18);
            this.lblLoading.TabIndex = 3;
            this.lblLoading.Text = "LOADING . . .";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerLoadNewGame
            // 
            this.timerLoadNewGame.Interval = 1;
            this.timerLoadNewGame.Tick += new System.EventHandler(this.timerLoadNewGame_Tick);
            // 
            // timerLoadLevelX
            // 
            this.timerLoadLevelX.Interval = 1;
            this.timerLoadLevelX.Tick += new System.EventHandler(this.timerLoadLevelX_Tick);
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.Controls.Add(this.pnlLoading);
            this.Controls.Add(this.lblMenuName);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.picLNR);
            this.Controls.Add(this.lblDebug);
            this.Controls.Add(this.pnlMainMenu);
            this.Controls.Add(this.pnlLevelSelect);
            this.Controls.Add(this.pnlControls);
            this.Controls.Add(this.pnlAbout);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "frmMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmMenu_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMenu_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenu_KeyDown);
            this.Controls.SetChildIndex(this.pnlAbout, 0);
            this.Controls.SetChildIndex(this.pnlControls, 0);
            this.Controls.SetChildIndex(this.pnlLevelSelect, 0);
            this.Controls.SetChildIndex(this.pnlMainMenu, 0);
            this.Controls.SetChildIndex(this.lblDebug, 0);
            this.Controls.SetChildIndex(this.picLNR, 0);
            this.Controls.SetChildIndex(this.pnlInfo, 0);
            this.Controls.SetChildIndex(this.lblMenuName, 0);
            this.Controls.SetChildIndex(this.pnlLoading, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picLNR)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlControls.ResumeLayout(false);
            this.pnlControlsSummary.ResumeLayout(false);
            this.pnlControlsSummary.PerformLayout();
            this.pnlControls0.ResumeLayout(false);
            this.pnlControls0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picControls0RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picControls0LTR)).EndInit();
            this.pnlLevelSelect.ResumeLayout(false);
            this.pnlLevelSelect10.ResumeLayout(false);
            this.pnlLevelSelect10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect10RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect10LTR)).EndInit();
            this.pnlLevelSelect9.ResumeLayout(false);
            this.pnlLevelSelect9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect9RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect9LTR)).EndInit();
            this.pnlLevelSelect8.ResumeLayout(false);
            this.pnlLevelSelect8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect8RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect8LTR)).EndInit();
            this.pnlLevelSelect7.ResumeLayout(false);
            this.pnlLevelSelect7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect7RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect7LTR)).EndInit();
            this.pnlLevelSelect6.ResumeLayout(false);
            this.pnlLevelSelect6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect6RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect6LTR)).EndInit();
            this.pnlLevelSelect5.ResumeLayout(false);
            this.pnlLevelSelect5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect5RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect5LTR)).EndInit();
            this.pnlLevelSelect4.ResumeLayout(false);
            this.pnlLevelSelect4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect4RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect4LTR)).EndInit();
            this.pnlLevelSelect3.ResumeLayout(false);
            this.pnlLevelSelect3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect3RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect3LTR)).EndInit();
            this.pnlLevelSelect2.ResumeLayout(false);
            this.pnlLevelSelect2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect2RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect2LTR)).EndInit();
            this.pnlLevelSelect1.ResumeLayout(false);
            this.pnlLevelSelect1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect1RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect1LTR)).EndInit();
            this.pnlLevelSelect0.ResumeLayout(false);
            this.pnlLevelSelect0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect0RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelSelect0LTR)).EndInit();
            this.pnlMainMenu.ResumeLayout(false);
            this.pnlMainMenu4.ResumeLayout(false);
            this.pnlMainMenu4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu4RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu4LTR)).EndInit();
            this.pnlMainMenu3.ResumeLayout(false);
            this.pnlMainMenu3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu3RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu3LTR)).EndInit();
            this.pnlMainMenu2.ResumeLayout(false);
            this.pnlMainMenu2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu2RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu2LTR)).EndInit();
            this.pnlMainMenu1.ResumeLayout(false);
            this.pnlMainMenu1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu1RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu1LTR)).EndInit();
            this.pnlMainMenu0.ResumeLayout(false);
            this.pnlMainMenu0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu0RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainMenu0LTR)).EndInit();
            this.pnlAbout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.pnlAbout0.ResumeLayout(false);
            this.pnlAbout0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAbout0RTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAbout0LTR)).EndInit();
            this.pnlLoading.ResumeLayout(false);
            this.pnlLoadingContent.ResumeLayout(false);
            this.pnlLoadingContent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Timer timerAlways;
        private Label lblDebug;
        private Label lblInfo;
        private PictureBox picLNR;
        private Timer timerDebugAutoSel;
        private Panel pnlInfo;
        private Panel pnlControls;
        private Panel pnlControls0;
        private PictureBox picControls0RTL;
        private PictureBox picControls0LTR;
        private Label lblControls0;
        private Panel pnlLevelSelect;
        private Panel pnlLevelSelect10;
        private PictureBox picLevelSelect10RTL;
        private PictureBox picLevelSelect10LTR;
        private Label lblLevelSelect10;
        private Panel pnlLevelSelect9;
        private PictureBox picLevelSelect9RTL;
        private PictureBox picLevelSelect9LTR;
        private Label lblLevelSelect9;
        private Panel pnlLevelSelect8;
        private PictureBox picLevelSelect8RTL;
        private PictureBox picLevelSelect8LTR;
        private Label lblLevelSelect8;
        private Panel pnlLevelSelect7;
        private PictureBox picLevelSelect7RTL;
        private PictureBox picLevelSelect7LTR;
        private Label lblLevelSelect7;
        private Panel pnlLevelSelect6;
        private PictureBox picLevelSelect6RTL;
        private PictureBox picLevelSelect6LTR;
        private Label lblLevelSelect6;
        private Panel pnlLevelSelect5;
        private PictureBox picLevelSelect5RTL;
        private PictureBox picLevelSelect5LTR;
        private Label lblLevelSelect5;
        private Panel pnlLevelSelect4;
        private PictureBox picLevelSelect4RTL;
        private PictureBox picLevelSelect4LTR;
        private Label lblLevelSelect4;
        private Panel pnlLevelSelect3;
        private PictureBox picLevelSelect3RTL;
        private PictureBox picLevelSelect3LTR;
        private Label lblLevelSelect3;
        private Panel pnlLevelSelect2;
        private PictureBox picLevelSelect2RTL;
        private PictureBox picLevelSelect2LTR;
        private Label lblLevelSelect2;
        private Panel pnlLevelSelect1;
        private PictureBox picLevelSelect1RTL;
        private PictureBox picLevelSelect1LTR;
        private Label lblLevelSelect1;
        private Panel pnlLevelSelect0;
        private PictureBox picLevelSelect0RTL;
        private PictureBox picLevelSelect0LTR;
        private Label lblLevelSelect0;
        private Panel pnlMainMenu;
        private Panel pnlMainMenu4;
        private PictureBox picMainMenu4RTL;
        private PictureBox picMainMenu4LTR;
        private Label lblMainMenu4;
        private Panel pnlMainMenu3;
        private PictureBox picMainMenu3RTL;
        private PictureBox picMainMenu3LTR;
        private Label lblMainMenu3;
        private Panel pnlMainMenu2;
        private PictureBox picMainMenu2RTL;
        private PictureBox picMainMenu2LTR;
        private Label lblMainMenu2;
        private Panel pnlMainMenu1;
        private PictureBox picMainMenu1RTL;
        private PictureBox picMainMenu1LTR;
        private Label lblMainMenu1;
        private Panel pnlMainMenu0;
        private PictureBox picMainMenu0RTL;
        private PictureBox picMainMenu0LTR;
        private Label lblMainMenu0;
        private Panel pnlAbout;
        private Label lblAbout;
        private Label lblVersion;
        private Label lblProjTitle;
        private PictureBox picIcon;
        private Panel pnlAbout0;
        private PictureBox picAbout0RTL;
        private PictureBox picAbout0LTR;
        private Label lblAbout0;
        private Label lblControlsSummary;
        private Label lblControlsSummaryAction;
        private Label lblControlsSummaryRun;
        private Label lblControlsSummaryMove;
        private Label lblControlsSummaryActionTitle;
        private Label lblControlsSummaryRunTitle;
        private Label lblControlsSummaryMoveTitle;
        private Label lblGameControls;
        private Panel pnlControlsSummary;
        private Label lblMenuName;

        private System.Windows.Forms.Timer timerLoadNewGame;

        private System.Windows.Forms.Panel pnlLoading;

        private System.Windows.Forms.Timer timerLoadLevelX;

        private MyProgressBar myPB;

        private System.Windows.Forms.Panel pnlLoadingContent;

        private System.Windows.Forms.Label lblLoading;
    }
}
