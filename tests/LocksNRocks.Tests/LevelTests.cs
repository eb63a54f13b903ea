/*
 * Plays whole levels to their goals with long routes of play letters. Most tests use a helper that
 * opens the level from Level Select and expects to land back on that menu. Level 3 also checks
 * that an opened lock stays open after its screen is left, and level 10 is opened through the
 * StartLevel setting and ends on the end screen.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace LocksNRocks.Tests
{
    public class LevelTests
    {
        private static void assertLevelSelectGoalReached(int level, string route)
        {
            using (Game g = new Game())
            {
                g.start(level);
                // Confirms that level select position n opened level n before the route runs.
                Assert.Equal("Level " + level, Game.text(g.game, "lblLevel"));
                // On a failed step, play's timeout message names the step index and the state it
                // started from.
                g.play(route);
                Assert.False(g.isGameOpen);
                Assert.Equal("Level Select", Game.text(g.menu, "lblMenuName"));
            }
        }

        [Fact]
        public void Level3LockStaysOpenAfterLeavingItsScreen()
        {
            using (Game g = new Game())
            {
                g.start(3);
                g.play("U L U U R U U U R R R U U U A U U U L L L A D D D A U U U L L L D D D A U R R R R R R D A D D D L L L U A");
                // After these steps the U is on screen S01, and row 7, column 5 is Basic, so the
                // lock opened earlier stayed open across screen changes.
                g.play("R R R U U U A A");
                Assert.Equal("S01", g.world.getScreenCoords());
                Assert.Equal(clsTile.Type.Basic, g.env.getTile(7, 5).getType());
                g.play("D D D L L L U U U A");
                // The last A reaches the goal and closes the game window.
                Assert.False(g.isGameOpen);
            }
        }

        [Fact]
        public void Level4IsPlayedToItsGoal()
        {
            assertLevelSelectGoalReached(4, "L L L L L L L D D D L L U U U U A D D D D L L U U U U U U R R U U U U L U U R U A U U U L A R R A " +
                "L D D D L D D R D D D D R R D D D R R R R R R R R A R R D D L L L L A R U A U U U A");
        }

        [Fact]
        public void Level5IsPlayedToItsGoal()
        {
            assertLevelSelectGoalReached(5, "U L U U R U U U U U U L L U U U A R R R R A R D D L A L L L A R R R D D D D D D D D A " +
                "U L L L L D D D D A D D A U U U L L L L D D A D L A L U L U A U U U A");
        }

        [Fact]
        public void Level10IsPlayedToItsGoalAndTheEndScreenLeadsBackToTheMenu()
        {
            // StartLevel 10 makes New Game open level 10, so start is called without an argument.
            using (Game g = new Game(new Dictionary<string, string> { { "StartLevel", "10" } }))
            {
                g.start();
                Assert.Equal("Level 10", Game.text(g.game, "lblLevel"));
                g.play("L L L L L L U U U L B L A R R R R D D D D L B L L L L U U U U L L L L L L A D D D D D D R R R D D D D L L D D D D R R A " +
                    "U U A D D R R R R R R D R R R R R R U U U R R R R R R R R A R R R R R R R U A D D D D D D D D R R D B D L L U A D L L U B " +
                    "U R R U U U U U U U R R U U U U U U U U U U L B R R A U U A D D R B L L L L L D B D D D D D D L L D A D D D D D D D A D D D " +
                    "L L L B U U A R R R R R R D D D D D L L L U U U A U U L L D D D D A U U L L L L D D D D D D D L L L L L L A R R R R R R U U U " +
                    "L L A L A U U U A U U A U U U U U U U R B R R R R R R R R R R R R U U U R R A L L D L L L L L L L B L L L L U L L L L D D A " +
                    "D L L L L B U R A D L");
                // The route ends on screen W01, next to the goal that the following A finishes.
                Assert.Equal("W01", g.world.getScreenCoords());
                g.play("A");
                // After the last level the end screen is shown instead of returning to a menu; its
                // info line is waited for, and Enter closes the game and shows the menu.
                Assert.True(g.game.Controls.Find("lblEndScreen", true)[0].Visible);
                Assert.Contains("completed all 10 levels", Game.text(g.game, "lblEndScreen"));
                Game.waitFor(() => Game.text(g.game, "lblInfo") == "Press ENTER to return to the menu.", "the end screen's info line");
                Game.press(g.game, Keys.Enter);
                Assert.True(g.game.IsDisposed);
                Assert.True(g.menu.Visible);
            }
        }
    }
}
