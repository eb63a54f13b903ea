/*
 * Runs the program's forms inside the test process and plays them through reflection-invoked key
 * handlers, message pumping and a timer that answers dialogs. The constructor saves the
 * AppDomain's config file text, optionally rewrites its appSettings, then shows the menu. Dispose
 * closes every open form, restores or deletes that file and forces the settings to be reread, so
 * each test sees only its own settings. start opens a level and stores its window in game, which
 * the world, io, u and env accessors read through private fields. play sends route steps and,
 * after each, waits until the state string changes and the U is idle. The assembly attribute runs
 * tests one at a time because they share the config file and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LocksNRocks.Tests
{
    /* Drives the program as a player does: the menu form shown as Main shows it, keys sent to the forms, timers pumped */
    class Game : IDisposable
    {
        /// <summary>
        /// The file ConfigurationManager reads appSettings from; setSettings overwrites it and
        /// Dispose puts it back.
        /// </summary>
        private readonly string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        /// <summary>
        /// The file's text before the constructor touched it, or null if there was no file.
        /// setSettings builds on it so other sections survive, and Dispose writes it back or
        /// deletes the file when it is null.
        /// </summary>
        private readonly string configText;
        public readonly frmMenu menu;
        public frmGame game;

        /// <summary>
        /// With settings null the config file is left as it is.
        /// </summary>
        public Game(Dictionary<string, string> settings = null)
        {
            // Must be read before setSettings overwrites the file, or Dispose would restore the
            // test's own settings.
            configText = File.Exists(configFile) ? File.ReadAllText(configFile) : null;
            if (settings != null)
                setSettings(settings);
            // The settings are written before the menu is created, so anything the menu reads from
            // them already sees the new values.
            menu = new frmMenu();
            menu.Show();
            // The condition never holds, so the full 100 ms is spent letting the shown menu handle
            // its load and first paint before a test sends keys.
            pump(() => false, 100);
        }

        public void Dispose()
        {
            // ToList copies the collection first, because each Close removes a form from
            // Application.OpenForms while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            // Lets the close messages be processed before the config file is restored.
            pump(() => false, 50);
            if (configText != null) File.WriteAllText(configFile, configText);
            else File.Delete(configFile);
            // Without this the next Game could still see the cached settings of this one.
            refreshSettings();
        }

        private static void refreshSettings()
        {
            ConfigurationManager.RefreshSection("appSettings");
            // Mono's RefreshSection does nothing: drop the configuration it keeps, so that the file is read anew
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // Each reflection step yields null when the field is absent in the runtime in use, so
            // the whole block then does nothing.
            object configSystem = system == null ? null : system.GetValue(null);
            FieldInfo cfg = configSystem == null ? null : configSystem.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance);
            if (cfg != null) cfg.SetValue(configSystem, null);
        }

        private void setSettings(Dictionary<string, string> settings)
        {
            // Without a prior file a bare configuration root is made. Any existing appSettings are
            // removed and one new section is put first, e.g. {"StartLevel","10"} becomes an add
            // element with key StartLevel and value 10.
            XDocument doc = configText != null ? XDocument.Parse(configText) : new XDocument(new XElement("configuration"));
            doc.Root.Elements("appSettings").Remove();
            doc.Root.AddFirst(new XElement("appSettings",
                settings.Select(kv => new XElement("add", new XAttribute("key", kv.Key), new XAttribute("value", kv.Value)))));
            doc.Save(configFile);
            refreshSettings();
        }

        // ---- reading the program's state
        public static T field<T>(object obj, string name)
        {
            // GetField returns null for an unknown name, so a wrong name ends in a
            // NullReferenceException here.
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }
        public static string text(Form form, string controlName)
        {
            // Searches all nested controls; indexing [0] throws if no control has that name.
            return form.Controls.Find(controlName, true)[0].Text;
        }
        /// <summary>
        /// These go through game, so they are only usable after start or after a test assigns game.
        /// </summary>
        public clsWorld world { get { return field<clsWorld>(game, "world"); } }
        public clsIO io { get { return field<clsIO>(game, "io"); } }
        public clsU u { get { return world.getUInstance(); } }
        public clsEnv env { get { return world.getEnvInstance(); } }
        public string tileUnderU
        {
            // The U's tile row and column are truncated to int; the enum name is returned as text
            // so play can test it by prefix.
            get { return env.getTile((int)u.getTileRow(), (int)u.getTileCol()).getType().ToString(); }
        }
        public bool isGameOpen { get { return game != null && !game.IsDisposed && game.Visible; } }

        // ---- acting
        public static void pump(Func<bool> until, int ms)
        {
            // Pumps messages until the condition holds or ms elapses; a timeout returns silently,
            // so callers that need the condition must check it.
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (until()) return;
                System.Threading.Thread.Sleep(1);
            }
        }
        public static void waitFor(Func<bool> until, string what)
        {
            // After the 10 s budget the condition is evaluated once more, so the assert fails only
            // if it is still false.
            pump(until, 10000);
            Assert.True(until(), "timed out waiting for " + what);
        }
        public static void keyDown(Form form, Keys keyData)
        {
            // Calls the protected OnKeyDown directly, so the form's key handlers run without focus
            // or real input.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(keyData) });
        }
        public static void keyUp(Form form, Keys keyData)
        {
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(keyData) });
        }
        public static void press(Form form, Keys keyData)
        {
            // Down and up are sent back to back with no pumping between them.
            keyDown(form, keyData);
            keyUp(form, keyData);
        }

        /* Clicks the button named by its text in the first dialog of type T that opens, while act runs */
        public static bool answerDialog<T>(string button, Action act) where T : Form
        {
            // The Windows Forms timer ticks only while messages are pumped, so when act opens a
            // modal dialog, the dialog's own loop fires the tick, which clicks the button named
            // "btn" plus the given text and lets act return.
            bool answered = false;
            Timer t = new Timer { Interval = 20 };
            t.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null) return;
                // Stopped before clicking, so a later tick cannot click a second dialog.
                t.Stop();
                answered = true;
                ((Button)dialog.Controls.Find("btn" + button, true)[0]).PerformClick();
            };
            t.Start();
            act();
            // If no dialog of type T opened during act, answered stays false.
            t.Dispose();
            return answered;
        }

        /* From the main menu: Enter on New Game, or Level Select and Enter on level */
        public void start(int levelSelect = 0)
        {
            // Down then Enter moves from New Game to the Level Select item and opens it; then Down
            // is pressed levelSelect times. start(2) sends Down, Enter, Down, Down, Enter.
            if (levelSelect > 0)
            {
                press(menu, Keys.Down);
                press(menu, Keys.Enter);
                for (int i = 0; i < levelSelect; i++) press(menu, Keys.Down);
            }
            press(menu, Keys.Enter);
            // Needs both a visible frmGame and a hidden menu before the game field is taken.
            waitFor(() => Application.OpenForms.OfType<frmGame>().Any(f => f.Visible) && !menu.Visible, "the game window");
            game = Application.OpenForms.OfType<frmGame>().First();
        }

        private string state()
        {
            // A closed game counts as a change, so a step that finishes a level still ends its
            // wait.
            if (!isGameOpen) return "closed";
            // The U's centre, rotation, level, screen, key and bomb counts and the info line; a
            // step counts as having acted once any of them differs.
            return string.Join("|", u.getXCenter(), u.getYCenter(), u.getRotation(), world.getLevel(), world.getScreenCoords(),
                u.getQtyKeys(), u.getQtyBombs(), io.getInfo());
        }
        private bool idle()
        {
            // Idle means the U has stopped, no screen is loading and the U's centre lies on the
            // tile grid; a closed game is idle too.
            return !isGameOpen || (!u.isMoving() && !env.isLoading() && clsEnv.isXYCenterAlignedToTileGrid(u.getXYCenter()));
        }

        /* Plays a route: U D L R press an arrow (one tile or a turn), A presses Space, B waits for a boost to carry the U */
        public void play(string route)
        {
            int i = 0;
            // Empty entries are dropped, so runs of spaces in a route do no harm.
            foreach (string step in route.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string before = state();
                switch (step)
                {
                    case "U": press(game, Keys.Up); break;
                    case "D": press(game, Keys.Down); break;
                    case "L": press(game, Keys.Left); break;
                    case "R": press(game, Keys.Right); break;
                    case "A": press(game, Keys.Space); break;
                    case "B":
                        // Off a Boost tile a B step is skipped without waiting, since nothing
                        // would change; on one, no key is sent and the wait below lets the boost
                        // carry the U.
                        if (!tileUnderU.StartsWith("Boost")) { i++; continue; }
                        break;
                    // Any other letter stops the route with an ArgumentException.
                    default: throw new ArgumentException(step);
                }
                // Both checks are needed: a change alone can be seen in mid-move, and idle alone
                // holds before the key has acted. A step that changes nothing fails here after 10
                // s.
                waitFor(() => state() != before && idle(), "step " + i + " (" + step + ") of " + route + " from " + before);
                i++;
            }
        }
    }
}
