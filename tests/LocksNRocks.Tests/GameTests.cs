/*
 * Plays the game end to end through the Game driver and checks labels, tile types, the U's
 * position and which windows are open. Each test makes a fresh Game in a using block, so forms and
 * the config file are reset afterwards. A level is opened from the menu or by settings, routes are
 * played with play, and single keys are sent with press, keyDown and keyUp where a test needs
 * finer timing than a route step. The cases cover picking up and using a key, a wall stopping a
 * move, a bomb, a screen change, boosts, the escape dialog, the debug settings and continuing a
 * move after a screen loads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LocksNRocks.Tests
{
    public class GameTests
    {
        private static void assertAt(Game g, int row, int col)
        {
            // Exact equality on centre pixels, so the U must have finished its move on the tile's
            // centre.
            Assert.Equal(clsEnv.getTileXCenter(col), g.u.getXCenter());
            Assert.Equal(clsEnv.getTileYCenter(row), g.u.getYCenter());
        }

        [Fact]
        public void NewGameKeyOpensLockAndGoalLoadsLevel2()
        {
            using (Game g = new Game())
            {
                g.start();
                Assert.Equal("Level 1", Game.text(g.game, "lblLevel"));
                Assert.Equal("Keys: 0", Game.text(g.game, "lblItmKeys"));
                Assert.Equal("Bombs: 0", Game.text(g.game, "lblItmBombs"));
                assertAt(g, 3, 5);
                // Console.Error is redirected during the first moves, so anything the program
                // writes there fails the assert below; the old writer is restored before that
                // assert.
                TextWriter stderr = Console.Error;
                StringWriter err = new StringWriter();
                Console.SetError(err);
                g.play("L U R");
                // The info line is waited for rather than read at once.
                Game.waitFor(() => Game.text(g.game, "lblInfo") == "Press SPACEBAR to pick up the Key.", "the info line");
                Console.SetError(stderr);
                Assert.Equal("", err.ToString());
                g.play("A");
                Assert.Equal("Keys: 1", Game.text(g.game, "lblItmKeys"));
                // Picking up the key turns its tile, row 2 column 5, into Basic.
                Assert.Equal(clsTile.Type.Basic, g.env.getTile(2, 5).getType());
                g.play("D D");
                // The map is changed during the test: tile row 4, column 5 becomes a JumpPadS with
                // its image, and the info line read next must still offer the key.
                g.env.getTile(4, 5).set(clsTile.Type.JumpPadS, stcImages.getImage("images/tiles/jpS.png"));
                Assert.Equal("Press SPACEBAR to use the Key.", g.io.getInfo());
                g.play("A");
                Assert.Equal("Keys: 0", Game.text(g.game, "lblItmKeys"));
                g.play("D D D");
                Assert.Equal("Good job! Press SPACEBAR to finish the level.", g.io.getInfo());
                g.play("A");
                // The goal loads level 2 with the U at row 5, column 5.
                Assert.Equal("Level 2", Game.text(g.game, "lblLevel"));
                assertAt(g, 5, 5);
            }
        }

        [Fact]
        public void MoveIsStoppedByWallAndEndsOnTileCentre()
        {
            using (Game g = new Game())
            {
                g.start();
                g.play("L");
                assertAt(g, 3, 4);
                Game.press(g.game, Keys.Left);
                // Pumps up to 300 ms, stopping early if the U starts moving; the U stays on its
                // tile while its rotation turns west.
                Game.pump(() => g.u.isMoving(), 300);
                assertAt(g, 3, 4);
                Assert.Equal(clsEnv.ROT_W, g.u.getRotation());
                // Right is sent with the Control modifier in the same key data; the U is expected
                // one tile east, back at column 5.
                Game.press(g.game, Keys.Right | Keys.Control);
                Game.waitFor(() => !g.u.isMoving(), "the run");
                assertAt(g, 3, 5);
            }
        }

        [Fact]
        public void LevelSelectBombBlowsUpRockAndGoalReturnsToLevelSelect()
        {
            using (Game g = new Game())
            {
                g.start(2);
                g.play("L L A R R R R R");
                Assert.Equal("Bombs: 1", Game.text(g.game, "lblItmBombs"));
                // Row 5, column 9 is WallRock before the bomb and Basic after it, with the bomb
                // count back to 0.
                Assert.Equal(clsTile.Type.WallRock, g.env.getTile(5, 9).getType());
                g.play("A");
                Assert.Equal(clsTile.Type.Basic, g.env.getTile(5, 9).getType());
                Assert.Equal("Bombs: 0", Game.text(g.game, "lblItmBombs"));
                g.play("R R");
                // Two more steps change the screen to E01, where the U enters at row 5, column 1.
                Assert.Equal("E01", g.world.getScreenCoords());
                assertAt(g, 5, 1);
                g.play("R R R R A");
                // Finishing a level opened from Level Select closes the game and shows that menu
                // again.
                Assert.False(g.isGameOpen);
                Assert.True(g.menu.Visible);
                Assert.Equal("Level Select", Game.text(g.menu, "lblMenuName"));
            }
        }

        [Fact]
        public void BoostCarriesTheUThreeTilesWithTheKeyLetGoOrHeld()
        {
            using (Game g = new Game())
            {
                g.start(7);
                g.play("U R U U L L L L D B");
                assertAt(g, 6, 2);
                g.play("D D R R R R R R");
                // Up is held down until the U is moving in a boost and only then released; the U
                // must still end at row 4, column 8.
                Game.keyDown(g.game, Keys.Up);
                Game.waitFor(() => g.u.isMovingInBoost(), "the boost");
                Game.keyUp(g.game, Keys.Up);
                Game.waitFor(() => !g.u.isMoving(), "the end of the boost");
                assertAt(g, 4, 8);
            }
        }

        [Fact]
        public void EscapeAsksToReturnToMenu()
        {
            using (Game g = new Game())
            {
                g.start();
                // true means the dialog appeared; No leaves the game open and the menu hidden.
                Assert.True(Game.answerDialog<frmDialogReturnToMenu>("No", () => Game.press(g.game, Keys.Escape)));
                Assert.True(g.isGameOpen);
                Assert.False(g.menu.Visible);
                // Yes disposes the game window and shows the menu on Main Menu.
                Assert.True(Game.answerDialog<frmDialogReturnToMenu>("Yes", () => Game.press(g.game, Keys.Escape)));
                Assert.True(g.game.IsDisposed);
                Assert.True(g.menu.Visible);
                Assert.Equal("Main Menu", Game.text(g.menu, "lblMenuName"));
            }
        }

        [Fact]
        public void DebugSwitchesFromTheSettings()
        {
            // With auto-select indices 1 and 7, level 7 opens without any key pressed, as checked
            // below.
            Dictionary<string, string> settings = new Dictionary<string, string> {
                { "DebugModeInfo", "true" }, { "DebugModeTeleport", "true" }, { "DebugModeQuietExit", "true" },
                { "DebugModeAutoSel", "true" }, { "DebugModeAutoSelIndex", "1" },
                { "DebugModeAutoSel2", "true" }, { "DebugModeAutoSel2Index", "7" } };
            using (Game g = new Game(settings))
            {
                // start is not called, so the game field is set here.
                Game.waitFor(() => Application.OpenForms.OfType<frmGame>().Any(f => f.Visible), "the level chosen by itself");
                g.game = Application.OpenForms.OfType<frmGame>().First();
                Assert.Equal("Level 7", Game.text(g.game, "lblLevel"));
                Assert.True(g.game.Controls.Find("grpDebugLoc", true)[0].Visible);
                // 100 ms of pumping before the debug label is read.
                Game.pump(() => false, 100);
                Assert.StartsWith("DEBUG INFO:", Game.text(g.game, "lblDebug"));
                Game.press(g.game, Keys.Right);
                // Read right after the press with no pumping: one Right press is expected to have
                // changed the screen already.
                Assert.Equal("E01", g.world.getScreenCoords());
                Game.press(g.game, Keys.Escape);
                // Escape closes the game with no dialog to answer.
                Assert.True(g.game.IsDisposed);
                Assert.True(g.menu.Visible);
                Assert.True(g.menu.Controls.Find("lblDebug", true)[0].Visible);
            }
        }

        [Fact]
        public void ContinueMoveAfterLoadScreenKeepsTheUWalking()
        {
            using (Game g = new Game(new Dictionary<string, string> { { "ContinueMoveAfterLoadScreen", "true" } }))
            {
                g.start(2);
                // The bomb route of level 2 plus two more steps; the wait below expects the U to
                // keep walking after the last step until it stops at column 8.
                g.play("L L A R R R R R A R R");
                Assert.Equal("E01", g.world.getScreenCoords());
                Game.waitFor(() => g.u.getXCenter() == clsEnv.getTileXCenter(8) && !g.u.isMoving(), "the U to walk on to the wall");
            }
        }
    }
}
