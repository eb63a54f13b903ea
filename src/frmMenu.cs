/*
 * Runs the keyboard-driven start menu: four panels (main menu, level select, controls, about) that
 * share one bottom info line, plus a loading panel with a progress bar. The constructor styles and
 * lays out the designer controls and wraps each selectable row in a clsMenuItem, and frmMenu_Load
 * then shows and highlights the first row. Key presses go through ProcessKeyDown, and every change
 * of menu or row goes through StateTransition, which keeps currentMenu, currentMenuIndex, panel
 * visibility, the highlight and lblInfo in step. Choosing NEW GAME or a level starts a timer that
 * builds a frmGame over several ticks, advancing the progress bar, and then shows the game and
 * hides this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks
{
    public partial class frmMenu : frmWindow
    {
        /// <summary>
        /// Identifies which panel is showing; its order does not matter to the code, but MainMenu
        /// is the first value, so a new form starts on it.
        /// </summary>
        public enum LocksNRocksMenu {MainMenu, LevelSelect, Controls, About};

        /// <summary>
        /// Highest row index of each menu; each is one less than the length of the matching
        /// clsMenuItem array below, and GetCurrentMenuMaxIndex uses them to stop the Down key.
        /// </summary>
        private const int MAX_INDEX_MAINMENU = 4;
        private const int MAX_INDEX_LEVELSELECT = 10;
        /// <summary>
        /// Controls and About each have only a back row, so Up and Down never move there.
        /// </summary>
        private const int MAX_INDEX_CONTROLS = 0;
        private const int MAX_INDEX_ABOUT = 0;

        /// <summary>
        /// Both start at their defaults (MainMenu, 0), which is the row frmMenu_Load highlights;
        /// only StateTransition changes them afterwards.
        /// </summary>
        private LocksNRocksMenu currentMenu;
        private int currentMenuIndex;
        /// <summary>
        /// Both are measured in FixSizes and then passed to every clsMenuItem, to the exit prompt
        /// and to each frmGame that is built.
        /// </summary>
        private float fontSizeDefault;
        private float fontSizeLarge;
        /// <summary>
        /// Holds the game form from the most recent load; each new load replaces it.
        /// </summary>
        private frmGame game;

        /// <summary>
        /// One clsMenuItem per selectable row, indexed by currentMenuIndex; the array lengths must
        /// match the MAX_INDEX constants.
        /// </summary>
        private clsMenuItem[] miMainMenu = new clsMenuItem[5];
        private clsMenuItem[] miLevelSelect = new clsMenuItem[11];
        private clsMenuItem[] miControls = new clsMenuItem[1];
        private clsMenuItem[] miAbout = new clsMenuItem[1];

        /// <summary>
        /// Setup order matters: FixSizes computes fontSizeLarge, which the clsMenuItem constructors
        /// below need, and FixLocations reads the sizes FixSizes has set.
        /// </summary>
        public frmMenu() : base(false)
        {
            InitializeComponent();

            // Background setup:
            stcFonts.setLabelForeColorsRecursively(this, stcConfig.getFontColorDefault());
            // The progress bar is not a Label, so the recursive label colouring above leaves it
            // untouched and it gets the colour here.
            this.myPB.ForeColor = stcConfig.getFontColorDefault();
            this.Size = stcConfig.getWindowSize();
            this.Text = stcConfig.getProjTitle();
            this.pnlInfo.Location = stcConfig.getPnlInfoLocation();
            this.pnlInfo.Size = stcConfig.getPnlInfoSize();
            this.pnlInfo.BackgroundImage = stcImages.getImage("images/misc/pnlInfoBorder.png");
            // One border image is loaded and shared by all four menu panels, which have the same
            // size and location.
            Image imgBackGroundMenu = stcImages.getImage("images/menu/menuBorder.png");
            this.pnlMainMenu.BackgroundImage = imgBackGroundMenu;
            this.pnlLevelSelect.BackgroundImage = imgBackGroundMenu;
            this.pnlControls.BackgroundImage = imgBackGroundMenu;
            this.pnlAbout.BackgroundImage = imgBackGroundMenu;
            this.pnlLoading.BackgroundImage = stcImages.getImage("images/menu/loadingBorder.png");

            FixSizes();
            FixLocations();
            FixZOrder();

            // INIT THE MENU ITEMS OBJECTS:    
            miMainMenu[0] = new clsMenuItem(pnlMainMenu0, 
                lblMainMenu0, picMainMenu0LTR, picMainMenu0RTL, fontSizeLarge, "Press ENTER to play a new game.");
            miMainMenu[1] = new clsMenuItem(pnlMainMenu1, 
                lblMainMenu1, picMainMenu1LTR, picMainMenu1RTL, fontSizeLarge, "Press ENTER to play a particular level.");
            miMainMenu[2] = new clsMenuItem(pnlMainMenu2, 
                lblMainMenu2, picMainMenu2LTR, picMainMenu2RTL, fontSizeLarge, "Press ENTER to view the game controls.");
            miMainMenu[3] = new clsMenuItem(pnlMainMenu3,
                lblMainMenu3, picMainMenu3LTR, picMainMenu3RTL, fontSizeLarge, "Press ENTER to view info about the program.");
            miMainMenu[4] = new clsMenuItem(pnlMainMenu4,
                lblMainMenu4, picMainMenu4LTR, picMainMenu4RTL, fontSizeLarge, "Press ENTER to exit the program.");
            miLevelSelect[0] = new clsMenuItem(pnlLevelSelect0,
                lblLevelSelect0, picLevelSelect0LTR, picLevelSelect0RTL, fontSizeLarge, "Press ENTER to go back to the main menu.");
            miLevelSelect[1] = new clsMenuItem(pnlLevelSelect1,
                lblLevelSelect1, picLevelSelect1LTR, picLevelSelect1RTL, fontSizeLarge, "Press ENTER to play level 1.");
            miLevelSelect[2] = new clsMenuItem(pnlLevelSelect2,
                lblLevelSelect2, picLevelSelect2LTR, picLevelSelect2RTL, fontSizeLarge, "Press ENTER to play level 2.");
            miLevelSelect[3] = new clsMenuItem(pnlLevelSelect3,
                lblLevelSelect3, picLevelSelect3LTR, picLevelSelect3RTL, fontSizeLarge, "Press ENTER to play level 3.");
            miLevelSelect[4] = new clsMenuItem(pnlLevelSelect4,
                lblLevelSelect4, picLevelSelect4LTR, picLevelSelect4RTL, fontSizeLarge, "Press ENTER to play level 4.");
            miLevelSelect[5] = new clsMenuItem(pnlLevelSelect5,
                lblLevelSelect5, picLevelSelect5LTR, picLevelSelect5RTL, fontSizeLarge, "Press ENTER to play level 5.");
            miLevelSelect[6] = new clsMenuItem(pnlLevelSelect6,
                lblLevelSelect6, picLevelSelect6LTR, picLevelSelect6RTL, fontSizeLarge, "Press ENTER to play level 6.");
            miLevelSelect[7] = new clsMenuItem(pnlLevelSelect7,
                lblLevelSelect7, picLevelSelect7LTR, picLevelSelect7RTL, fontSizeLarge, "Press ENTER to play level 7.");
            miLevelSelect[8] = new clsMenuItem(pnlLevelSelect8,
                lblLevelSelect8, picLevelSelect8LTR, picLevelSelect8RTL, fontSizeLarge, "Press ENTER to play level 8.");
            miLevelSelect[9] = new clsMenuItem(pnlLevelSelect9,
                lblLevelSelect9, picLevelSelect9LTR, picLevelSelect9RTL, fontSizeLarge, "Press ENTER to play level 9.");
            miLevelSelect[10] = new clsMenuItem(pnlLevelSelect10,
                lblLevelSelect10, picLevelSelect10LTR, picLevelSelect10RTL, fontSizeLarge, "Press ENTER to play level 10.");
            miControls[0] = new clsMenuItem(pnlControls0,
                lblControls0, picControls0LTR, picControls0RTL, fontSizeLarge, "Press ENTER to go back to the main menu.");
                    
            // The controls text is assigned here, after FixSizes has already given lblGameControls
            // its size.
            this.lblGameControls.Text = GetGameControls();

            miAbout[0] = new clsMenuItem(pnlAbout0,
                lblAbout0, picAbout0LTR, picAbout0RTL, fontSizeLarge, "Press ENTER to go back to the main menu.");
                    
            // With picIcon at left 10 and width 32 and lblAbout at left 6, the width below is 288
            // - (10 + 32 + 12) = 234, and the height is half the 32-pixel icon, so title and
            // version share the icon's height.
            this.picIcon.Image = stcImages.getImage("images/ico/icon32x32.ico");
            // Set width and height because it's going to appear below the icon and to the right
            lblProjTitle.Width = pnlAbout.Width - (picIcon.Left + picIcon.Width + 2 * lblAbout.Left);
            lblProjTitle.Height = picIcon.Height / 2;
            lblProjTitle.Text = stcConfig.getProjTitle();
            // Set width and height because it's going to appear below the icon and to the right
            lblVersion.Width = pnlAbout.Width - (picIcon.Left + picIcon.Width + 2 * lblAbout.Left);
            lblVersion.Height = picIcon.Height / 2;
            // Builds a line such as "Version X (Y)" from the two config values.
            lblVersion.Text = "Version " + stcConfig.getProjVerNumber() + " (" + stcConfig.getProjVerDate() + ")";
            lblAbout.Text = stcConfig.getProjTitle() + " is a free, tile-based puzzle game written in C# by Lorveza Zenbevio.\n\nThe latest version, instructions, and details can be found online at:\n\n" + stcConfig.getProjURL();

            // The debug label is hidden by default in the designer; timerAlways fills it in each
            // tick only when this same setting is on.
            if (stcConfig.isDebugModeInfo())
                this.lblDebug.Visible = true;
        }

        /// <summary>
        /// Refresh repaints at once; the load timers call this between their blocking init phases,
        /// so without it the bar would not be redrawn until the whole tick had finished.
        /// </summary>
        public void UpdateProgress(int pct)
        {
            myPB.setProgress(pct);
            this.Refresh();
        }

        /// <summary>
        /// Resets panel and row sizes to fixed values, measures the two font sizes, applies them,
        /// and then sizes the controls whose dimensions depend on those fonts.
        /// </summary>
        private void FixSizes()
        {
            // Despite its name this 11 by 20 size is applied to the LTR and RTL picture boxes of
            // every row.
            Size labelMenuItemSize = new Size(11, 20);
            Size panelMenuItemSize = new Size(288, 201);
            
            // Sizing of frmMenu panels:
            this.pnlAbout.Size = panelMenuItemSize;
            this.pnlControls.Size = panelMenuItemSize;
            this.pnlLevelSelect.Size = panelMenuItemSize;
            this.pnlLoading.Size = new Size(288, 227);
            this.pnlMainMenu.Size = panelMenuItemSize;

            // Sizing of clsMenuItem objects used in frmMenu:
            panelMenuItemSize = new Size(276, 25);
            pnlAbout0.Size = panelMenuItemSize;
            picAbout0LTR.Size = labelMenuItemSize;
            picAbout0RTL.Size = labelMenuItemSize;
            pnlControls0.Size = panelMenuItemSize;
            picControls0LTR.Size = labelMenuItemSize;
            picControls0RTL.Size = labelMenuItemSize;
            pnlMainMenu0.Size = panelMenuItemSize;
            picMainMenu0LTR.Size = labelMenuItemSize;
            picMainMenu0RTL.Size = labelMenuItemSize;
            pnlMainMenu1.Size = panelMenuItemSize;
            picMainMenu1LTR.Size = labelMenuItemSize;
            picMainMenu1RTL.Size = labelMenuItemSize;
            pnlMainMenu2.Size = panelMenuItemSize;
            picMainMenu2LTR.Size = labelMenuItemSize;
            picMainMenu2RTL.Size = labelMenuItemSize;
            pnlMainMenu3.Size = panelMenuItemSize;
            picMainMenu3LTR.Size = labelMenuItemSize;
            picMainMenu3RTL.Size = labelMenuItemSize;
            pnlMainMenu4.Size = panelMenuItemSize;
            picMainMenu4LTR.Size = labelMenuItemSize;
            picMainMenu4RTL.Size = labelMenuItemSize;
            pnlLevelSelect0.Size = panelMenuItemSize;
            picLevelSelect0LTR.Size = labelMenuItemSize;
            picLevelSelect0RTL.Size = labelMenuItemSize;  
            // Level rows 1 to 10 are half width (138) because FixLocations lays them out in two
            // columns.
            panelMenuItemSize = new Size(138, 25);
            pnlLevelSelect1.Size = panelMenuItemSize;
            picLevelSelect1LTR.Size = labelMenuItemSize;
            picLevelSelect1RTL.Size = labelMenuItemSize;
            pnlLevelSelect2.Size = panelMenuItemSize;
            picLevelSelect2LTR.Size = labelMenuItemSize;
            picLevelSelect2RTL.Size = labelMenuItemSize;
            pnlLevelSelect3.Size = panelMenuItemSize;
            picLevelSelect3LTR.Size = labelMenuItemSize;
            picLevelSelect3RTL.Size = labelMenuItemSize;
            pnlLevelSelect4.Size = panelMenuItemSize;
            picLevelSelect4LTR.Size = labelMenuItemSize;
            picLevelSelect4RTL.Size = labelMenuItemSize;
            pnlLevelSelect5.Size = panelMenuItemSize;
            picLevelSelect5LTR.Size = labelMenuItemSize;
            picLevelSelect5RTL.Size = labelMenuItemSize;
            pnlLevelSelect6.Size = panelMenuItemSize;
            picLevelSelect6LTR.Size = labelMenuItemSize;
            picLevelSelect6RTL.Size = labelMenuItemSize;
            pnlLevelSelect7.Size = panelMenuItemSize;
            picLevelSelect7LTR.Size = labelMenuItemSize;
            picLevelSelect7RTL.Size = labelMenuItemSize;
            pnlLevelSelect8.Size = panelMenuItemSize;
            picLevelSelect8LTR.Size = labelMenuItemSize;
            picLevelSelect8RTL.Size = labelMenuItemSize;
            pnlLevelSelect9.Size = panelMenuItemSize;
            picLevelSelect9LTR.Size = labelMenuItemSize;
            picLevelSelect9RTL.Size = labelMenuItemSize;
            pnlLevelSelect10.Size = panelMenuItemSize;
            picLevelSelect10LTR.Size = labelMenuItemSize;
            picLevelSelect10RTL.Size = labelMenuItemSize;

            // Determine font sizes:
            stcFonts.resizeLabelFontToMax(lblInfo, "__Press ENTER to view info about the program.__", pnlInfo.Size);
            fontSizeDefault = lblInfo.Font.Size;
            // The widest row text is fitted into 276 - 2 * 11 - 20 = 234 by 25 pixels, leaving
            // room for the two picture boxes.
            stcFonts.resizeLabelFontToMax(lblMainMenu0, "__BACK TO MAIN MENU__", new Size(pnlMainMenu0.Width - 2 * labelMenuItemSize.Width - 20, pnlMainMenu0.Height));
            fontSizeLarge = lblMainMenu0.Font.Size;
            // On the Mono runtime a measured default of 8.75 is lowered to 8.5.
            if (fontSizeDefault == 8.75 && stcConfig.isMonoRuntime())
                fontSizeDefault = 8.5f;

            // Set the font sizes:
            stcFonts.setFontSizesRecursively(this, fontSizeDefault, false);
            // lblLoading is given the large size after the recursive pass, so it keeps that larger
            // size.
            this.lblLoading.Font = stcFonts.deriveFont(this.lblLoading.Font, fontSizeLarge);

            // Auto-align the title labels of the menu items now that they're sized:
            vertAlignTitle();

            // Set all other control sizes as necessary:
            int padding = 6;
            this.lblGameControls.Size = new Size(pnlControls.Width - (2 *padding), 78);
            this.pnlControlsSummary.Size = new Size(pnlControls.Width - 2 * padding, 67);
            this.lblAbout.Size = new Size(pnlAbout.Width - (2 * padding), 110);
            this.picLNR.Size = new Size(288, 100);
            this.picIcon.Size = new Size(32, 32);

            // The bar is 9 pixels wider than the loading text and the content panel 2 pixels wider
            // than the bar; FixLocations then centres that panel using these widths.
            this.myPB.Size = new Size(this.lblLoading.Width + 9, 22);
            this.pnlLoadingContent.Size = new Size(myPB.Width + 2, 50);
        }

        /// <summary>
        /// Must run after FixSizes, because several positions are computed from widths and heights
        /// set there.
        /// </summary>
        private void FixLocations()
        {
            // All menu panels and the loading panel share one origin, so switching menus only
            // toggles Visible.
            Point menuLocation = new Point(12, 132);
            pnlAbout.Location = menuLocation;
            pnlControls.Location = menuLocation;
            pnlLevelSelect.Location = menuLocation;
            pnlLoading.Location = menuLocation;
            pnlMainMenu.Location = menuLocation;
            
            // The slots step 24 pixels from 15, giving y = 15, 39, 63, 87, 111, 135 and 159 for
            // slots 0 to 6.
            int moveRight = 6;
            int delta = 24;
            int move0Down = 0 + 15;
            int move1Down = move0Down + delta;
            int move2Down = move1Down + delta;
            int move3Down = move2Down + delta;
            int move4Down = move3Down + delta;
            int move5Down = move4Down + delta;
            int move6Down = move5Down + delta;

            // The main menu uses slots 0, 1, 3, 4 and 6, leaving gaps between NEW GAME and LEVEL
            // SELECT, after ABOUT, and before EXIT.
            pnlMainMenu0.Location = new Point(moveRight, move0Down);
            pnlMainMenu1.Location = new Point(moveRight, move1Down);
            pnlMainMenu2.Location = new Point(moveRight, move3Down);
            pnlMainMenu3.Location = new Point(moveRight, move4Down);
            pnlMainMenu4.Location = new Point(moveRight, move6Down);
            
            // Levels 1 to 5 take slots 2 to 6 in the left column; levels 6 to 10 take the same
            // slots in a right column starting at 6 + 138 = 144.
            pnlLevelSelect0.Location = new Point(moveRight, move0Down);
            pnlLevelSelect1.Location = new Point(moveRight, move2Down);
            pnlLevelSelect2.Location = new Point(moveRight, move3Down);
            pnlLevelSelect3.Location = new Point(moveRight, move4Down);
            pnlLevelSelect4.Location = new Point(moveRight, move5Down);
            pnlLevelSelect5.Location = new Point(moveRight, move6Down);
            int move2Right = pnlLevelSelect1.Left + pnlLevelSelect1.Width;
            pnlLevelSelect6.Location = new Point(move2Right, move2Down);
            pnlLevelSelect7.Location = new Point(move2Right, move3Down);
            pnlLevelSelect8.Location = new Point(move2Right, move4Down);
            pnlLevelSelect9.Location = new Point(move2Right, move5Down);
            pnlLevelSelect10.Location = new Point(move2Right, move6Down);
            
            pnlControls0.Location = new Point(moveRight, move0Down);
            // The description text starts 6 pixels below the back row, and the summary block
            // follows directly below the text.
            this.lblGameControls.Location = new Point(moveRight, pnlControls0.Top + pnlControls0.Height + moveRight);
            this.pnlControlsSummary.Location = new Point(moveRight, lblGameControls.Top + lblGameControls.Height);
            this.lblControlsSummary.Location = new Point(0, 0);
            // The summary rows sit at y = 19 (move), 35 (run) and 51 (action), under the heading
            // at y 0.
            int y3 = 16 + moveRight / 2;
            int y2 = 32 + moveRight / 2;
            int y1 = 48 + moveRight / 2;
            this.lblControlsSummaryActionTitle.Location = new Point(0, y1);
            // The action value is placed 3 pixels right of its title and becomes the column
            // anchor: run and move values share its Left, and their titles are right-aligned to
            // that column by subtracting their own widths.
            this.lblControlsSummaryAction.Location = new Point(lblControlsSummaryActionTitle.Left + lblControlsSummaryActionTitle.Width + moveRight / 2, y1);
            this.lblControlsSummaryRun.Location = new Point(lblControlsSummaryAction.Left, y2);
            this.lblControlsSummaryMove.Location = new Point(lblControlsSummaryAction.Left, y3);
            this.lblControlsSummaryMoveTitle.Location = new Point(lblControlsSummaryMove.Left - moveRight / 2 - lblControlsSummaryMoveTitle.Width, y3);
            this.lblControlsSummaryRunTitle.Location = new Point(lblControlsSummaryRun.Left - moveRight / 2 - lblControlsSummaryRunTitle.Width, y2);

            pnlAbout0.Location = new Point(moveRight, move0Down);
            // The icon starts 6 pixels below the back row, the title and version sit to its right
            // in its top and bottom halves, and the description starts 6 pixels below the icon.
            this.picIcon.Location = new Point(10, pnlAbout0.Top + pnlAbout0.Height + moveRight);
            this.lblProjTitle.Location = new Point(picIcon.Left + picIcon.Width + moveRight, picIcon.Top);
            this.lblVersion.Location = new Point(lblProjTitle.Left, picIcon.Top + (picIcon.Height / 2));
            this.lblAbout.Location = new Point(moveRight, picIcon.Top + picIcon.Height + moveRight);

            // Most important location:
            this.picLNR.Location = new Point(this.Width / 2 - picLNR.Width / 2, stcConfig.getTitleSize().Height + 2);
            // The menu name straddles the top edge of the menu panels, half above and half inside.
            this.lblMenuName.Top = this.pnlAbout.Top - lblMenuName.Height / 2;
            this.lblMenuName.Left = this.pnlAbout.Left + lblAbout.Left;
            this.lblInfo.Location = new Point(moveRight, pnlInfo.Height / 2 - lblInfo.Height / 2);

            // Load panel:
            this.myPB.Location = new Point(lblLoading.Left, lblLoading.Top + lblLoading.Height);
            // Centres the content in the loading panel; with its height of 227 and the content's
            // 50, the top is 113 - 25 = 88.
            this.pnlLoadingContent.Location = new Point(pnlLoading.Width / 2 - pnlLoadingContent.Width / 2, pnlLoading.Height / 2 - pnlLoadingContent.Height / 2);
        }

        /// <summary>
        /// Each BringToFront puts its control on top, so the last call wins: the loading panel ends
        /// up above the menu name, which is above every menu panel.
        /// </summary>
        private void FixZOrder()
        {
            this.pnlAbout.BringToFront();
            this.pnlControls.BringToFront();
            this.pnlLevelSelect.BringToFront();
            this.pnlMainMenu.BringToFront();
            
            this.lblMenuName.BringToFront();
            this.pnlLoading.BringToFront();
        }
        
        /// <summary>
        /// Returns the highest row index allowed in the current menu; the -1 fallback makes the
        /// Down check in ProcessKeyDown fail, so the index never moves.
        /// </summary>
        private int GetCurrentMenuMaxIndex()
        {
            switch (currentMenu)
            {
                case LocksNRocksMenu.MainMenu:
                    return MAX_INDEX_MAINMENU;
                case LocksNRocksMenu.LevelSelect:
                    return MAX_INDEX_LEVELSELECT;
                case LocksNRocksMenu.Controls:
                    return MAX_INDEX_CONTROLS;
                case LocksNRocksMenu.About:
                    return MAX_INDEX_ABOUT;
                default:
                    clsError.unexpectedEvent("Unknown currentMenu=\"" + currentMenu.ToString() + "\"", "frmMenu", "private void GetCurrentMenuMaxIndex()");

                    return -1;
            }
        }

        private string GetGameControls()
        {
            return "The game controls are simple: use the arrow keys to move around, hold ctrl to run, and press spacebar to perform an action. An info message appears when a valid action can be performed, such as picking up an item.\n";
        }

        /// <summary>
        /// Up and Down clamp to 0 and the current menu's maximum, so the selection never wraps;
        /// keys not listed are ignored.
        /// </summary>
        private void ProcessKeyDown(Keys key)
        {
            switch (key)
            {
                case Keys.Escape:
                    clsIO.exitAsk(this, fontSizeDefault);
                    break;
                case Keys.Enter:
                    SelectCurrentMenuItem();
                    break;
                case Keys.Up:
                    if (currentMenuIndex > 0)
                        StateTransition(currentMenu, currentMenuIndex - 1);
                    break;
                case Keys.Down:
                    if (currentMenuIndex < GetCurrentMenuMaxIndex())
                        StateTransition(currentMenu, currentMenuIndex + 1);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Dispatches Enter to the handler of the visible menu, which reads currentMenuIndex to
        /// choose the action.
        /// </summary>
        private void SelectCurrentMenuItem()
        {
            switch (currentMenu)
            {
                case LocksNRocksMenu.LevelSelect:
                    SelectCurrentMenuItemFromLevelSelect();
                    break;
                case LocksNRocksMenu.Controls:
                    SelectCurrentMenuItemFromControls();
                    break;
                case LocksNRocksMenu.MainMenu:
                    SelectCurrentMenuItemFromMainMenu();
                    break;
                case LocksNRocksMenu.About:
                    SelectCurrentMenuItemFromAbout();
                    break;
                default:
                    clsError.unexpectedEvent("Unknown currentMenu=\"" + currentMenu.ToString() + "\"", "frmMenu", "private void SelectCurrentMenuItem()");
                    break;
            }          
        }
        
        /// <summary>
        /// Going back to the main menu highlights the row that opened this menu (3, ABOUT), not the
        /// first row; the Controls and Level Select handlers below do the same with 2 and 1.
        /// </summary>
        private void SelectCurrentMenuItemFromAbout()
        {
            switch (currentMenuIndex)
            {
                case 0:
                    StateTransition(LocksNRocksMenu.MainMenu, 3);
                    break;
                default:
                    clsError.unexpectedEvent("Unknown currentMenuIndex=" + currentMenuIndex, "frmMenu", "private void SelectCurrentMenuItemFromAbout()");
                    break;
            }
        }

        private void SelectCurrentMenuItemFromControls()
        {
            switch (currentMenuIndex)
            {
                case 0:
                    StateTransition(LocksNRocksMenu.MainMenu, 2);
                    break;
                default:
                    clsError.unexpectedEvent("Unknown currentMenuIndex=" + currentMenuIndex, "frmMenu", "private void SelectCurrentMenuItemFromControls()");
                    break;
            }
        }

        /// <summary>
        /// Any index other than 0 is a level row, and timerLoadLevelX reads currentMenuIndex as the
        /// level number, so row 1 loads level 1 and row 10 loads level 10.
        /// </summary>
        private void SelectCurrentMenuItemFromLevelSelect()
        {
            switch (currentMenuIndex)
            {
                case 0:
                    StateTransition(LocksNRocksMenu.MainMenu, 1);
                    break;
                default:
                    timerLoadLevelX.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Rows 0 to 4 map to new game, level select, controls, about and exit, matching the
        /// designer labels; new game is not started here but in timerLoadNewGame ticks.
        /// </summary>
        private void SelectCurrentMenuItemFromMainMenu()
        {
            switch (currentMenuIndex)
            {
                case 0:
                    timerLoadNewGame.Enabled = true;
                    break;
                case 1:
                    StateTransition(LocksNRocksMenu.LevelSelect, 0);
                    break;
                case 2:
                    StateTransition(LocksNRocksMenu.Controls, 0);
                    break;
                case 3:
                    StateTransition(LocksNRocksMenu.About, 0);
                    break;
                case 4:
                    Application.Exit();
                    break;
                default:
                    clsError.unexpectedEvent("Unknown currentMenuIndex=" + currentMenuIndex, "frmMenu", "private void SelectCurrentMenuItemFromMainMenu()");
                    break;
            }
        }

        /// <summary>
        /// Also copies the row's info string into lblInfo, even when unhighlighting;
        /// StateTransition's second call overwrites it with the new row's text. The load timers
        /// depend on lblInfo being non-empty when they start.
        /// </summary>
        private void SetMenuItemHighlight(LocksNRocksMenu menu, int index, bool highlight)
        {
            switch (menu)
            {
                case LocksNRocksMenu.MainMenu:
                    this.miMainMenu[index].setHighlight(highlight);
                    this.lblInfo.Text = this.miMainMenu[index].getInfo();
                    break;
                case LocksNRocksMenu.LevelSelect:
                    this.miLevelSelect[index].setHighlight(highlight);
                    this.lblInfo.Text = this.miLevelSelect[index].getInfo();
                    break;
                case LocksNRocksMenu.Controls:
                    this.miControls[index].setHighlight(highlight);
                    this.lblInfo.Text = this.miControls[index].getInfo();
                    break;
                case LocksNRocksMenu.About:
                    this.miAbout[index].setHighlight(highlight);
                    this.lblInfo.Text = this.miAbout[index].getInfo();
                    break;
                default:
                    clsError.unexpectedEvent("Unknown menu=\"" + menu.ToString() + "\"", "frmMenu", "private void SetMenuItemHighlight(LocksNRocksMenu menu, int index, bool highlight)");
                    break;
            }

        }

        /// <summary>
        /// When showing, the text is set before the label appears; when hiding, the label
        /// disappears before its text changes, so the visible label never shows the change.
        /// </summary>
        private void SetMenuName(string name, bool visible)
        {
            if (visible)
            {
                lblMenuName.Text = name;
                lblMenuName.Visible = visible;
            }
            else
            {
                lblMenuName.Visible = visible;
                lblMenuName.Text = name;
            }
        }

        /// <summary>
        /// Acts on whatever currentMenu holds at the time of the call, so StateTransition must hide
        /// before it changes currentMenu and show after.
        /// </summary>
        private void SetCurrentMenuVisible(bool visible)
        {
            switch (currentMenu)
            {
                case LocksNRocksMenu.MainMenu:
                    SetMenuName("Main Menu", visible);
                    pnlMainMenu.Visible = visible;
                    break;
                case LocksNRocksMenu.LevelSelect:
                    SetMenuName("Level Select", visible);
                    pnlLevelSelect.Visible = visible;
                    break;
                case LocksNRocksMenu.Controls:
                    SetMenuName("Controls", visible);
                    pnlControls.Visible = visible;
                    break;
                case LocksNRocksMenu.About:
                    SetMenuName("About", visible);
                    pnlAbout.Visible = visible;
                    break;
                default:
                    clsError.unexpectedEvent("Unknown currentMenu=\"" + currentMenu.ToString() + "\"", "frmMenu", "private void SetCurrentMenuVisible(bool visible)");
                    break;
            }
        }

        /// <summary>
        /// The menu name is hidden while the loading panel is up and shown again once loading ends.
        /// </summary>
        private void ShowLoadingDisplay(bool show)
        {
            if (show)
            {
                lblMenuName.Visible = false;

                pnlLoading.Visible = true;
            }
            else
            {
                pnlLoading.Visible = false;

                lblMenuName.Visible = true;
            }
        }

        /// <summary>
        /// Every change of menu or row goes through here. For example, Enter on ABOUT (MainMenu, 3)
        /// clears that highlight, hides the main panel, sets currentMenu to About, shows its panel
        /// and then highlights About row 0.
        /// </summary>
        private void StateTransition(LocksNRocksMenu newMenu, int newIndex)
        {
            SetMenuItemHighlight(currentMenu, currentMenuIndex, false);

            if (currentMenu != newMenu)
            {
                SetCurrentMenuVisible(false);
                currentMenu = newMenu;
                SetCurrentMenuVisible(true);
            }

            currentMenuIndex = newIndex;

            SetMenuItemHighlight(currentMenu, currentMenuIndex, true);
        }

        /// <summary>
        /// Rebuilds the debug text from the current menu state and the bounds of that menu's
        /// controls; timerAlways calls it each tick when debug info is on.
        /// </summary>
        private void UpdateDebugInfo()
        {
            string strDebugInfo = "";

            if (currentMenu == LocksNRocksMenu.MainMenu)
                strDebugInfo += getDebugMainMenu();
            else if (currentMenu == LocksNRocksMenu.LevelSelect)
                strDebugInfo += getDebugLevelSelect();
            else if (currentMenu == LocksNRocksMenu.Controls)
                strDebugInfo += getDebugControls();
            else if (currentMenu == LocksNRocksMenu.About)
                strDebugInfo += getDebugAbout();

            this.lblDebug.Text = "DEBUG INFO:\n\n" +
                "-\nfrmMenu ::\ncurrentMenu=\"" + currentMenu.ToString() + "\"" +
                "\ncurrentMenuIndex=" + currentMenuIndex + 
                strDebugInfo;
        }

        private string getDebugMainMenu()
        {
            return "\n\n" + "Main Menu:\n" +
            "pnlMainMenu0 = " + "{" + this.pnlMainMenu0.Location + ", " + this.pnlMainMenu0.Size + "}" + "\n" +
            "pnlMainMenu1 = " + "{" + this.pnlMainMenu1.Location + ", " + this.pnlMainMenu1.Size + "}" + "\n" +
            "pnlMainMenu2 = " + "{" + this.pnlMainMenu2.Location + ", " + this.pnlMainMenu2.Size + "}" + "\n" +
            "pnlMainMenu3 = " + "{" + this.pnlMainMenu3.Location + ", " + this.pnlMainMenu3.Size + "}" + "\n" +
            "pnlMainMenu4 = " + "{" + this.pnlMainMenu4.Location + ", " + this.pnlMainMenu4.Size + "}";
        }

        private string getDebugLevelSelect()
        {
            return "\n\n" + "Level Select:\n" +
            "pnlLevelSelect0 = " + "{" + this.pnlLevelSelect0.Location + ", " + this.pnlLevelSelect0.Size + "}" + "\n" +
            "pnlLevelSelect1 = " + "{" + this.pnlLevelSelect1.Location + ", " + this.pnlLevelSelect1.Size + "}" + "\n" +
            "pnlLevelSelect2 = " + "{" + this.pnlLevelSelect2.Location + ", " + this.pnlLevelSelect2.Size + "}" + "\n" +
            "pnlLevelSelect3 = " + "{" + this.pnlLevelSelect3.Location + ", " + this.pnlLevelSelect3.Size + "}" + "\n" +
            "pnlLevelSelect4 = " + "{" + this.pnlLevelSelect4.Location + ", " + this.pnlLevelSelect4.Size + "}" + "\n" +
            "pnlLevelSelect5 = " + "{" + this.pnlLevelSelect5.Location + ", " + this.pnlLevelSelect5.Size + "}" + "\n" +
            "pnlLevelSelect6 = " + "{" + this.pnlLevelSelect6.Location + ", " + this.pnlLevelSelect6.Size + "}" + "\n" +
            "pnlLevelSelect7 = " + "{" + this.pnlLevelSelect7.Location + ", " + this.pnlLevelSelect7.Size + "}" + "\n" +
            "pnlLevelSelect8 = " + "{" + this.pnlLevelSelect8.Location + ", " + this.pnlLevelSelect8.Size + "}" + "\n" +
            "pnlLevelSelect9 = " + "{" + this.pnlLevelSelect9.Location + ", " + this.pnlLevelSelect9.Size + "}" + "\n" +
            "pnlLevelSelect10 = " + "{" + this.pnlLevelSelect10.Location + ", " + this.pnlLevelSelect10.Size + "}";
        }

        private string getDebugControls()
        {
            return "\n\n" + "Controls:\n" +
            "pnlControls0 = " + "{" + this.pnlControls0.Location + ", " + this.pnlControls0.Size + "}" + "\n" +
            "lblGameControls = " + "{" + this.lblGameControls.Location + ", " + this.lblGameControls.Size + "}" + "\n" +
            "pnlControlsSummary = " + "{" + this.pnlControlsSummary.Location + ", " + this.pnlControlsSummary.Size + "}";
        }

        private string getDebugAbout()
        {
            return "\n\n" + "About:\n" +
            "pnlAbout0 = " + "{" + this.pnlAbout0.Location + ", " + this.pnlAbout0.Size + "}" + "\n" +
            "picIcon = " + "{" + this.picIcon.Location + ", " + this.picIcon.Size + "}" + "\n" +
            "lblProjTitle = " + "{" + this.lblProjTitle.Location + ", " + this.lblProjTitle.Size + "}" + "\n" +
            "lblVersion = " + "{" + this.lblVersion.Location + ", " + this.lblVersion.Size + "}" + "\n" +
            "lblAbout = " + "{" + this.lblAbout.Location + ", " + this.lblAbout.Size + "}";
        }

        /// <summary>
        /// The designer leaves every menu panel hidden; this shows the main menu (currentMenu's
        /// default) and highlights its first row, which also fills lblInfo.
        /// </summary>
        private void frmMenu_Load(object sender, EventArgs e)
        {
            this.picLNR.Image = stcImages.getImage("images/menu/LNR.png");
            SetCurrentMenuVisible(true);
            SetMenuItemHighlight(LocksNRocksMenu.MainMenu, 0, true);
            if (stcConfig.isDebugModeAutoSel())
            {
                timerDebugAutoSel.Enabled = true;
            }
        }

        private void frmMenu_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored while the base form reports that it is being moved.
            if (!isFormMoving())
                ProcessKeyDown(e.KeyCode);
        }

        private void frmMenu_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Enabled at design time with a 1 ms interval, so the debug label is refreshed about as
        /// often as the message loop allows.
        /// </summary>
        private void timerAlways_Tick(object sender, EventArgs e)
        {
            if (stcConfig.isDebugModeInfo())
                UpdateDebugInfo();
        }

        /// <summary>
        /// Disables itself first so it fires only once. It can jump to a configured row and press
        /// Enter; if that Enter changed to a submenu, it can repeat with a second index. A load
        /// started from the main menu leaves currentMenu on MainMenu, so the second step is skipped
        /// then.
        /// </summary>
        private void timerDebugAutoSel_Tick(object sender, EventArgs e)
        {
            timerDebugAutoSel.Enabled = false;
            if (stcConfig.getDebugModeAutoSelIndex() != 0)
                this.StateTransition(currentMenu, stcConfig.getDebugModeAutoSelIndex());
            ProcessKeyDown(Keys.Enter);
            if (stcConfig.isDebugModeAutoSel2() && currentMenu != LocksNRocksMenu.MainMenu)
            {
                if (stcConfig.getDebugModeAutoSel2Index() != 0)
                    this.StateTransition(currentMenu, stcConfig.getDebugModeAutoSel2Index());
                ProcessKeyDown(Keys.Enter);
            }
        }

        /// <summary>
        /// Runs the load as a sequence of ticks, with the progress bar value as the step counter,
        /// so the form repaints between blocking steps. The tick after Enter sees a non-empty
        /// lblInfo, shows the loading panel and clears it; later ticks step 0 to 20 (create
        /// frmGame), 20 to 40 to 60 to 80 (phases 1 to 3) and 80 to 100 (phase 4 and finish); the
        /// tick that finds 100 shows the game.
        /// </summary>
        private void timerLoadNewGame_Tick(object sender, EventArgs e)
        {
            int pctIncrement = 20;

            if (this.lblInfo.Text != "")
            {
                ShowLoadingDisplay(true);
                this.lblInfo.Text = "";
                // The loading panel is painted before the 50 ms pause, and the cleared lblInfo
                // sends the next tick into the progress branches.
                this.Refresh();
                this.timerLoadNewGame.Interval = 50;
            }
            else if (myPB.getProgressPct() == 0)
            {
                // A new game starts at the configured start level; the false flag is what
                // timerLoadLevelX replaces with true when a level is chosen from the menu.
                this.game = new frmGame(this, stcConfig.getStartLevel(), false, fontSizeDefault, fontSizeLarge);
                this.UpdateProgress(pctIncrement);
                // After creation the interval drops back to 1 ms, so the remaining phases follow
                // with almost no pause.
                this.timerLoadNewGame.Interval = 1; // Immediately proceeds to next INIT_PHASE1
            }
            else if (myPB.getProgressPct() == pctIncrement)
            {
                this.game.InitPhase1();
                this.UpdateProgress(2 * pctIncrement);
            }
            else if (myPB.getProgressPct() == 2 * pctIncrement)
            {
                this.game.InitPhase2();
                this.UpdateProgress(3 * pctIncrement);
            }
            else if (myPB.getProgressPct() == 3 * pctIncrement)
            {
                this.game.InitPhase3();
                this.UpdateProgress(4 * pctIncrement);
            }
            else if (myPB.getProgressPct() == 4 * pctIncrement)
            {
                this.game.InitPhase4();
                // The bar jumps from 80 straight to 100, which no branch matches, so the next tick
                // falls through to the final branch.
                this.UpdateProgress(100);

                game.InitPhaseFinish();
            }
            else
            {
                // Resetting the bar to 0 and refilling lblInfo restores both conditions the first
                // tick needs, so the next selection runs the whole sequence again;
                // currentMenuIndex is still 0 (NEW GAME) here.
                this.game.Show();
                this.Hide();

                ShowLoadingDisplay(false);

                myPB.resetProgress();
                this.lblInfo.Text = this.miMainMenu[this.currentMenuIndex].getInfo();

                timerLoadNewGame.Enabled = false; // finished
            }
        }

        /// <summary>
        /// Same tick sequence as timerLoadNewGame, except the game is built for the level given by
        /// currentMenuIndex and lblInfo is refilled from the level-select row.
        /// </summary>
        private void timerLoadLevelX_Tick(object sender, EventArgs e)
        {
            int pctIncrement = 20;

            if (this.lblInfo.Text != "")
            {
                ShowLoadingDisplay(true);
                this.lblInfo.Text = "";
                this.Refresh();
                this.timerLoadLevelX.Interval = 50;
            }
            else if (myPB.getProgressPct() == 0)
            {
                // currentMenuIndex is 1 to 10 here because row 0 goes back to the main menu
                // instead of starting this timer.
                this.game = new frmGame(this, currentMenuIndex, true, fontSizeDefault, fontSizeLarge);
                this.UpdateProgress(pctIncrement);
                this.timerLoadLevelX.Interval = 1; // Immediately proceeds to next INIT_PHASE1
            }
            else if (myPB.getProgressPct() == pctIncrement)
            {
                this.game.InitPhase1();
                this.UpdateProgress(2 * pctIncrement);
            }
            else if (myPB.getProgressPct() == 2 * pctIncrement)
            {
                this.game.InitPhase2();
                this.UpdateProgress(3 * pctIncrement);
            }
            else if (myPB.getProgressPct() == 3 * pctIncrement)
            {
                this.game.InitPhase3();
                this.UpdateProgress(4 * pctIncrement);
            }
            else if (myPB.getProgressPct() == 4 * pctIncrement)
            {
                this.game.InitPhase4();
                this.UpdateProgress(100);

                game.InitPhaseFinish();
            }
            else
            {
                this.game.Show();
                this.Hide();

                ShowLoadingDisplay(false);

                myPB.resetProgress();
                this.lblInfo.Text = this.miLevelSelect[this.currentMenuIndex].getInfo();

                timerLoadLevelX.Enabled = false; // finished
            }
        }
    }
}
