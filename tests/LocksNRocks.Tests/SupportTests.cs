/*
 * Checks helpers directly: fitting a label font, the progress bar's fill width, settings defaults
 * and wall hit tests against tile rectangles. The settings test uses a Game only so that its
 * config file is written and later restored.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace LocksNRocks.Tests
{
    public class SupportTests
    {
        [Fact]
        public void ResizeLabelFontToMaxPicksTheLargestFittingSize()
        {
            // The new label's default font is the starting point for every size tried.
            Label label = new Label();
            Size max = new Size(288, 22);
            string text = "__Press ENTER to view info about the program.__";
            stcFonts.resizeLabelFontToMax(label, text, max);
            float size = label.Font.Size;
            // The chosen size fits, and one step of 0.25 more overflows width or height, so it is
            // the largest fitting size.
            Assert.True(TextRenderer.MeasureText(text, label.Font).Width <= max.Width);
            Assert.True(TextRenderer.MeasureText(text, stcFonts.deriveFont(label.Font, size + 0.25f)).Width > max.Width
                || TextRenderer.MeasureText(text, stcFonts.deriveFont(label.Font, size + 0.25f)).Height > max.Height);
            stcFonts.resizeLabelFontToMax(label, text + text, max);
            // Doubled text must give a smaller size.
            Assert.True(label.Font.Size < size);
            // Run on a task with a 10 s Wait, so a fitting loop that never ends fails the test
            // instead of hanging it; the empty text must still fit at least one line height.
            System.Threading.Tasks.Task empty = System.Threading.Tasks.Task.Run(() => stcFonts.resizeLabelFontToMax(label, "", max));
            Assert.True(empty.Wait(10000) && label.Font.Height <= max.Height);
        }

        [Fact]
        public void ProgressBarFillsItsPercentOfTheNewWidthAfterAResize()
        {
            WindowsControlLibrary1.MyProgressBar bar = new WindowsControlLibrary1.MyProgressBar();
            // Progress is set before the resize, so the fill must be recomputed from the new
            // width: (120 - 4) / 2 = 58.
            bar.setProgress(50);
            bar.Size = new Size(120, 22);
            Assert.Equal((120 - 4) / 2, bar.Controls["lblPG"].Width);
        }

        [Fact]
        public void SettingsAbsentGiveTheDefaults()
        {
            // StartLevel "x" is not a number and yields 1; the keys left out give false and 0.
            using (new Game(new System.Collections.Generic.Dictionary<string, string> { { "StartLevel", "x" } }))
            {
                Assert.False(stcConfig.isDebugModeInfo());
                Assert.False(stcConfig.isDebugModeTeleport());
                Assert.False(stcConfig.isDebugModeQuietExit());
                Assert.False(stcConfig.isDebugModeAutoSel());
                Assert.False(stcConfig.isContinueMoveAfterLoadScreen());
                Assert.Equal(0, stcConfig.getDebugModeAutoSelIndex());
                Assert.Equal(1, stcConfig.getStartLevel());
            }
        }

        [Fact]
        public void EnvWallTestsUseTheTilesFullHalfAndQuarterRectangles()
        {
            clsEnv env = new clsEnv(new Panel(), new Label(), 8.25f);
            clsTile tile = env.getTile(5, 5);
            // Two 4 by 4 squares in the top-left and bottom-right corners of tile row 5, column 5.
            Rectangle tl = new Rectangle(tile.getRectangle().Left, tile.getRectangle().Top, 4, 4);
            Rectangle br = new Rectangle(tile.getRectangle().Right - 4, tile.getRectangle().Bottom - 4, 4, 4);
            // The new tile is not a wall, so nothing is hit.
            Assert.False(env.hitTestTileWalls(tl));
            tile.set(clsTile.Type.WallFull, null);
            Assert.True(env.hitTestTileWalls(tl) && env.hitTestTileWalls(br));
            // Each half or quarter wall hits only the corner square its part of the tile covers,
            // e.g. WallHalfT hits the top-left and not the bottom-right.
            tile.set(clsTile.Type.WallHalfT, null);
            Assert.True(env.hitTestTileWalls(tl) && !env.hitTestTileWalls(br));
            tile.set(clsTile.Type.WallHalfR, null);
            Assert.True(!env.hitTestTileWalls(tl) && env.hitTestTileWalls(br));
            tile.set(clsTile.Type.WallQuarterBR, null);
            Assert.True(!env.hitTestTileWalls(tl) && env.hitTestTileWalls(br));
            tile.set(clsTile.Type.WallQuarterTL, null);
            Assert.True(env.hitTestTileWalls(tl) && !env.hitTestTileWalls(br));
            tile.set(clsTile.Type.WallHalfL, null);
            // A strip that starts 4 px left of the tile and crosses its left edge hits a
            // WallHalfL.
            Assert.True(env.hitTestTileWalls(new Rectangle(tile.getRectangle().Left - 4, tile.getRectangle().Top + 8, 24, 4)));
            tile.set(clsTile.Type.WallLock, null);
            // A WallLock blocks like a wall until clr empties the tile.
            Assert.True(env.hitTestTileWalls(br));
            tile.clr();
            Assert.False(env.hitTestTileWalls(br));
        }
    }
}
