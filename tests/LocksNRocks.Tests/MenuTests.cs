/*
 * Tests the menu form through the Game driver without starting a level: the first screen, moving
 * between items and screens, and the exit dialog opened by Escape or by the close label.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LocksNRocks.Tests
{
    public class MenuTests
    {
        [Fact]
        public void StartShowsMainMenuWithFirstItemHighlighted()
        {
            using (Game g = new Game())
            {
                Assert.Equal("Main Menu", Game.text(g.menu, "lblMenuName"));
                Assert.Equal("Press ENTER to play a new game.", Game.text(g.menu, "lblInfo"));
                // The highlighted item is the one whose picture box has an image; item 0 has one,
                // item 1 has none.
                Assert.NotNull(((PictureBox)g.menu.Controls.Find("picMainMenu0LTR", true)[0]).Image);
                Assert.Null(((PictureBox)g.menu.Controls.Find("picMainMenu1LTR", true)[0]).Image);
                // The menu takes its size from stcConfig.
                Assert.Equal(stcConfig.getWindowSize(), g.menu.Size);
            }
        }

        [Fact]
        public void MenusMoveBetweenItemsAndScreens()
        {
            using (Game g = new Game())
            {
                // Up on the first item leaves the selection there.
                Game.press(g.menu, Keys.Up);
                Assert.Equal("Press ENTER to play a new game.", Game.text(g.menu, "lblInfo"));
                for (int i = 0; i < 6; i++) Game.press(g.menu, Keys.Down);
                Assert.Equal("Press ENTER to exit the program.", Game.text(g.menu, "lblInfo"));
                // Up from the last item and Enter open About; Enter there returns to the main menu
                // with About still selected, so each Up then Enter below opens the item above.
                Game.press(g.menu, Keys.Up);
                Game.press(g.menu, Keys.Enter);
                Assert.Equal("About", Game.text(g.menu, "lblMenuName"));
                Assert.Contains("1.3.0", Game.text(g.menu, "lblVersion"));
                Assert.Contains(stcConfig.getProjURL(), Game.text(g.menu, "lblAbout"));
                Game.press(g.menu, Keys.Enter);
                Game.press(g.menu, Keys.Up);
                Game.press(g.menu, Keys.Enter);
                Assert.Equal("Controls", Game.text(g.menu, "lblMenuName"));
                Game.press(g.menu, Keys.Enter);
                Game.press(g.menu, Keys.Up);
                Game.press(g.menu, Keys.Enter);
                Assert.Equal("Level Select", Game.text(g.menu, "lblMenuName"));
                // After twelve Downs the info line names level 10.
                for (int i = 0; i < 12; i++) Game.press(g.menu, Keys.Down);
                Assert.Equal("Press ENTER to play level 10.", Game.text(g.menu, "lblInfo"));
            }
        }

        [Fact]
        public void EscapeAsksToExitAndNoKeepsTheMenu()
        {
            using (Game g = new Game())
            {
                // Escape on the menu opens frmDialogExit; No keeps the menu, Yes closes it, and
                // disposal is pumped for up to 2 s.
                Assert.True(Game.answerDialog<frmDialogExit>("No", () => Game.press(g.menu, Keys.Escape)));
                Assert.True(g.menu.Visible);
                Assert.True(Game.answerDialog<frmDialogExit>("Yes", () => Game.press(g.menu, Keys.Escape)));
                Game.pump(() => g.menu.IsDisposed, 2000);
                Assert.True(g.menu.IsDisposed);
            }
        }

        [Fact]
        public void ControlBoxCloseAsksLikeEscape()
        {
            using (Game g = new Game())
            {
                // A Label has no PerformClick, so its protected OnClick is invoked by reflection.
                Label close = (Label)g.menu.Controls.Find("lblClose", true)[0];
                Assert.True(Game.answerDialog<frmDialogExit>("No", () =>
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(close, new object[] { System.EventArgs.Empty })));
                Assert.True(g.menu.Visible);
            }
        }
    }
}
