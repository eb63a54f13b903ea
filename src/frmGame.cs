/*
 * Hosts one game session: the constructor lays out the window from stcConfig and the given font
 * sizes. The caller then has to run InitPhase1 to InitPhase4 and InitPhaseFinish in that order,
 * because each builds on the object made before it: env first, world on env, the level load on
 * world, and io on world. InitPhaseFinish starts timerLoop, and every tick goes through io. Key
 * and focus handlers check io for null, since they can fire before phase 4 has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks
{
    public partial class frmGame : frmWindow
    {
        private frmMenu menu;
        private int level;
        private bool isLevelSelect;
        private float fontSizeDefault;
        private float fontSizeLarge;

        private clsEnv env;
        private clsWorld world;
        private clsIO io;

        public frmGame(frmMenu _menu, int _level, bool _isLevelSelect, float _fontSizeDefault, float _fontSizeLarge) : base(false)
        {
            InitializeComponent();

            menu = _menu;
            level = _level;
            isLevelSelect = _isLevelSelect;
            fontSizeDefault = _fontSizeDefault;
            fontSizeLarge = _fontSizeLarge;

            stcFonts.setLabelForeColorsRecursively(this, stcConfig.getFontColorDefault());
            this.Size = stcConfig.getWindowSize();
            this.Location = menu.Location;
            setTitle(stcConfig.getProjTitle());
            this.pnlInfo.Location = stcConfig.getPnlInfoLocation();
            this.pnlInfo.Size = stcConfig.getPnlInfoSize();
            this.pnlInfo.BackgroundImage = stcImages.getImage("images/misc/pnlInfoBorder.png");

            stcFonts.setFontSizesRecursively(this, fontSizeDefault, false);
            this.lblEndScreen.Font = stcFonts.deriveFont(this.lblEndScreen.Font, fontSizeLarge);
            vertAlignTitle();
            // Centres the label vertically in pnlInfo, for example a panel 22 tall and a label 14
            // tall give a Top of 4.
            this.lblInfo.Location = new Point(6, pnlInfo.Height / 2 - lblInfo.Height / 2);
        }

        public void InitPhase1()
        {
            env = new clsEnv(pnlGame, lblPanelBorder, fontSizeDefault);
        }

        public void InitPhase2()
        {
            // Level select loads only the chosen level's mode, while a normal start loads all
            // levels.
            clsWorld.LoadMode loadMode = isLevelSelect ? clsWorld.convertLevelToLoadMode(level) : clsWorld.LoadMode.All;
            world = new clsWorld(env, lblLevel, lblItmKeys, lblItmBombs, loadMode);
        }

        public void InitPhase3()
        {
            world.goToLevel(level);
        }

        public void InitPhase4()
        {
            io = new clsIO(isLevelSelect, world, menu, this, lblItmKeys, lblItmBombs, lblDebug, grpDebugLoc, rtbLocationInfo, rtbPositionInfo, fontSizeDefault);
        }

        public void InitPhaseFinish()
        {
            this.lblInfo.Text = io.getInfo();
            timerLoop.Enabled = true;
        }

        public void ShowEndScreen()
        {
            // The end screen covers exactly the area of the game panel's border label and is
            // brought to the front over it.
            this.lblEndScreen.Bounds = this.lblPanelBorder.Bounds;
            this.lblEndScreen.Text = "Congratulations!\n\nYou have completed all " + clsWorld.QTY_LEVELS + " levels of " + stcConfig.getProjTitle() + ".";
            this.lblEndScreen.Visible = true;
            this.lblEndScreen.BringToFront();
        }

        private void frmGame_Deactivate(object sender, EventArgs e)
        {
            // Clearing held keys on losing focus keeps a key released in another window, whose
            // KeyUp this form never gets, from staying pressed.
            if (io != null)
                io.clrKeyDowns();
        }

        private void frmGame_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses are ignored while the window is being dragged by its title bar.
            if (io != null && !isFormMoving())
                io.processKeyDown(e);
        }

        private void frmGame_KeyUp(object sender, KeyEventArgs e)
        {
            if (io != null)
                io.processKeyUp(e);
        }

        private void timerLoop_Tick(object sender, EventArgs e)
        {
            // No null check is needed here, because the timer is enabled only in InitPhaseFinish,
            // after io exists.
            io.checkBoosts();
            this.lblInfo.Text = io.getInfo();
            if (stcConfig.isDebugModeInfo())
                this.lblDebug.Text = "DEBUG INFO:\n" + io.getDebugInfo();
        }
    }
}
