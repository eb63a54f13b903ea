/*
 * Supplies fixed window layout sizes, the game's about text, and switches read from the
 * application config's appSettings. Settings are read again on every call and nothing is cached.
 * getWindowSize itself depends on the DebugModeInfo switch. A missing or unparsable setting falls
 * back to false, or to the default that the caller gives.
 */
using System;
using System.Configuration;
using System.Drawing;

namespace LocksNRocks
{
    static class stcConfig
    {
        private const int WINDOW_WIDTH = 312;
        private const int WINDOW_HEIGHT = 402;
        private const int DEBUG_PANEL_WIDTH = 420;
        private const int TITLE_HEIGHT = 24;

        // -----------------
        // Window layout
        // -----------------
        public static Size getWindowSize()
        {
            // With debug info on, the window is 312 + 420 = 732 wide, leaving room beside the game
            // for the debug panel.
            if (isDebugModeInfo())
                return new Size(WINDOW_WIDTH + DEBUG_PANEL_WIDTH, WINDOW_HEIGHT);
            return new Size(WINDOW_WIDTH, WINDOW_HEIGHT);
        }
        public static Size getTitleSize()
        {
            // The title bar keeps the base width of 312 even when the debug panel widens the
            // window.
            return new Size(WINDOW_WIDTH, TITLE_HEIGHT);
        }
        public static Size getDialogSize()
        {
            return new Size(WINDOW_WIDTH, 108);
        }
        public static Point getPnlInfoLocation()
        {
            // The panel starts at y 366 and is 22 tall, so it ends at 388, inside the 402-high
            // window.
            return new Point(12, 366);
        }
        public static Size getPnlInfoSize()
        {
            return new Size(288, 22);
        }
        public static Color getFontColorDefault()
        {
            return Color.Black;
        }

        // -----------------
        // About
        // -----------------
        public static string getProjTitle()
        {
            return "Locks N Rocks";
        }
        public static string getProjVerNumber()
        {
            return "1.3.0";
        }
        public static string getProjVerDate()
        {
            return "2015";
        }
        public static string getProjURL()
        {
            // Placeholder: the game's real address is not known.
            return "https://example.org/locksnrocks";
        }

        public static bool isMonoRuntime()
        {
            // The Mono runtime defines this type, so the lookup returns null on other runtimes.
            return Type.GetType("Mono.Runtime") != null;
        }

        // -----------------
        // Settings (App.config, appSettings)
        // -----------------
        public static bool isDebugModeInfo() { return getSettingBool("DebugModeInfo"); }
        public static bool isDebugModeTeleport() { return getSettingBool("DebugModeTeleport"); }
        public static bool isDebugModeQuietExit() { return getSettingBool("DebugModeQuietExit"); }
        public static bool isDebugModeAutoSel() { return getSettingBool("DebugModeAutoSel"); }
        public static int getDebugModeAutoSelIndex() { return getSettingInt("DebugModeAutoSelIndex", 0); }
        public static bool isDebugModeAutoSel2() { return getSettingBool("DebugModeAutoSel2"); }
        public static int getDebugModeAutoSel2Index() { return getSettingInt("DebugModeAutoSel2Index", 0); }
        public static bool isContinueMoveAfterLoadScreen() { return getSettingBool("ContinueMoveAfterLoadScreen"); }
        public static int getStartLevel() { return getSettingInt("StartLevel", 1); }

        private static bool getSettingBool(string key)
        {
            bool value;
            // A missing key gives null and TryParse fails, so the result is false. bool.TryParse
            // ignores case, so "True" and "true" both count, but "1" or "yes" give false.
            return bool.TryParse(ConfigurationManager.AppSettings[key], out value) && value;
        }
        private static int getSettingInt(string key, int defaultValue)
        {
            int value;
            // A missing key or text such as "abc" returns defaultValue, which is 1 for StartLevel
            // and 0 for the index settings.
            return int.TryParse(ConfigurationManager.AppSettings[key], out value) ? value : defaultValue;
        }
    }
}
