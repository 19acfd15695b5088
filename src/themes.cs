/*
 * Each public static method applies one colour theme by writing a fixed set of fourteen values
 * into the shared Settings.Default store and then persisting them with Save. Thirteen of the
 * values are colours and one is a grid preset file name. The methods share no state other than
 * Settings.Default and do not touch any control. Whatever reads these settings has to re-read them
 * to show a new theme. Every method assigns all fourteen settings, so no value from an earlier
 * theme carries over, and the last method called decides the result.
 */
using System.Drawing;
using ZentaTia.Properties;


namespace ZentaTia
{
    /// <summary>
    /// Stateless container for the theme presets, called as themes.blue(), themes.dark() and so on.
    /// Call order between methods only matters in that each call fully replaces the previous
    /// theme's values.
    /// </summary>
    internal class themes
    {
        /// <summary>
        /// Blue preset: a dark navy background and side panel with a gold hot-track colour.
        /// </summary>
        public static void blue()
        {
            // The three-argument Color.FromArgb sets alpha to 255, so every custom colour in this
            // class is fully opaque; for example FromArgb(2, 44, 67) gives ARGB 255, 2, 44, 67.
            Settings.Default.ColorBackground = Color.FromArgb(2, 44, 67);
            Settings.Default.ColorSidePanel = Color.FromArgb(17, 81, 115);
            Settings.Default.ColorTabHottrack = Color.Gold;
            Settings.Default.ColorSubTab = Color.SlateGray;
            Settings.Default.ColorSubTabPanel = Color.FromArgb(13, 62, 86);
            Settings.Default.ColorChecklistBackground = Color.WhiteSmoke;
            Settings.Default.ColorChecklistText = Color.FromArgb(0, 19, 78);
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorTextButton = Color.FromArgb(0, 18, 80);
            Settings.Default.ColorBackButton = Color.FromArgb(206, 214, 220);
            // GridPreset stores only a file name string; nothing here checks that the file exists,
            // so whatever loads the preset handles a missing file.
            Settings.Default.GridPreset = "blue.xml";

            // The two tool strip colours are the same gray 160, 160, 160 and black in every method
            // of this class, including highContrastMode.
            Settings.Default.ColorToolStripBackColor = Color.FromArgb(160, 160, 160);
            Settings.Default.ColorToolStripForeColor = Color.Black;

            // The assignments above change only the in-memory settings; Save writes the
            // user-scoped values so the theme survives a restart, and without it the choice is
            // lost when the process exits.
            Settings.Default.Save();
        }
        /// <summary>
        /// Dark preset: it shares its background (16, 11, 7), sub-tab, sub-tab panel, checklist and
        /// button values with darkorange, and differs only in side panel, hot-track colour and grid
        /// preset.
        /// </summary>
        public static void dark()
        {
            Settings.Default.ColorBackground = Color.FromArgb(16, 11, 7);
            Settings.Default.ColorSidePanel = Color.FromArgb(60, 57, 57);
            Settings.Default.ColorTabHottrack = Color.FromArgb(180, 180, 180);
            Settings.Default.ColorSubTab = Color.FromArgb(53, 53, 53);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(30, 30, 30);
            Settings.Default.ColorChecklistBackground = Color.FromArgb(60, 57, 57);
            Settings.Default.ColorChecklistText = Color.WhiteSmoke;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorTextButton = Color.WhiteSmoke;
            Settings.Default.ColorBackButton = Color.FromArgb(120, 120, 120);
            Settings.Default.GridPreset = "dark.xml";

            Settings.Default.ColorToolStripBackColor = Color.FromArgb(160, 160, 160);
            Settings.Default.ColorToolStripForeColor = Color.Black;

            Settings.Default.Save();
        }
        /// <summary>
        /// Gray preset whose grid preset file is named gray.xml rather than after the method, so a
        /// search for light.xml finds nothing.
        /// </summary>
        public static void light()
        {
            Settings.Default.ColorBackground = Color.FromArgb(128, 128, 128);
            Settings.Default.ColorSidePanel = Color.FromArgb(96, 96, 96);
            Settings.Default.ColorTabHottrack = Color.FromArgb(192, 192, 192);
            Settings.Default.ColorSubTab = Color.FromArgb(96, 96, 96);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(192, 192, 192);
            Settings.Default.ColorChecklistBackground = Color.WhiteSmoke;
            Settings.Default.ColorChecklistText = Color.Black;
            Settings.Default.ColorTextTab = Color.Black;
            // Sub-tab text is WhiteSmoke here while tab text is black, because the sub-tab colour
            // is the darker gray 96, 96, 96 rather than the mid gray background.
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorTextButton = Color.Black;
            Settings.Default.ColorBackButton = Color.FromArgb(220, 220, 220);
            Settings.Default.GridPreset = "gray.xml";

            Settings.Default.ColorToolStripBackColor = Color.FromArgb(160, 160, 160);
            Settings.Default.ColorToolStripForeColor = Color.Black;

            Settings.Default.Save();
        }
        /// <summary>
        /// Coffee preset: brown background with a slate side panel, and button back colour equal to
        /// the side panel colour (70, 84, 98).
        /// </summary>
        public static void coffee()
        {
            Settings.Default.ColorBackground = Color.FromArgb(60, 47, 47);
            Settings.Default.ColorSidePanel = Color.FromArgb(70, 84, 98);
            Settings.Default.ColorTabHottrack = Color.FromArgb(102, 122, 142);
            Settings.Default.ColorSubTab = Color.FromArgb(115, 105, 98);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            // The checklist background (30, 24, 19) is darker than the main background, and
            // WhiteSmoke checklist text keeps the list readable on it.
            Settings.Default.ColorChecklistBackground = Color.FromArgb(30, 24, 19);
            Settings.Default.ColorChecklistText = Color.WhiteSmoke;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorTextButton = Color.WhiteSmoke;
            Settings.Default.ColorBackButton = Color.FromArgb(70, 84, 98);
            Settings.Default.GridPreset = "coffee.xml";

            Settings.Default.ColorToolStripBackColor = Color.FromArgb(160, 160, 160);
            Settings.Default.ColorToolStripForeColor = Color.Black;

            Settings.Default.Save();
        }
        /// <summary>
        /// Warm preset: dark blue-gray background with a red side panel and a sand hot-track
        /// colour.
        /// </summary>
        public static void warm()
        {
            Settings.Default.ColorBackground = Color.FromArgb(37, 52, 59);
            Settings.Default.ColorSidePanel = Color.FromArgb(152, 75, 67);
            Settings.Default.ColorTabHottrack = Color.FromArgb(234, 198, 122);
            Settings.Default.ColorSubTab = Color.FromArgb(32, 29, 36);
            // The sub-tab panel colour (73, 62, 63) is reused unchanged by coffee, warm, clean,
            // cheerful, bold and calm, so changing it in one preset does not change the others.
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            Settings.Default.ColorChecklistBackground = Color.FromArgb(35, 50, 55);
            Settings.Default.ColorChecklistText = Color.WhiteSmoke;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorTextButton = Color.WhiteSmoke;
            Settings.Default.ColorBackButton = Color.FromArgb(120, 120, 120);
            Settings.Default.GridPreset = "warm.xml";

            Settings.Default.ColorToolStripBackColor = Color.FromArgb(160, 160, 160);
            Settings.Default.ColorToolStripForeColor = Color.Black;

            Settings.Default.Save();
        }
        /// <summary>
        /// Clean preset: light cyan background with a red hot-track colour; it is one of the
        /// presets that uses black tab and sub-tab text.
        /// </summary>
        public static void clean()
        {
            Settings.Default.ColorBackground = Color.FromArgb(202, 235, 242);
            Settings.Default.ColorSidePanel = Color.FromArgb(169, 169, 169);
            Settings.Default.ColorTabHottrack = Color.FromArgb(255, 59, 63);
            Settings.Default.ColorSubTab = Color.FromArgb(239, 239, 239);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            Settings.Default.ColorChecklistBackground = Color.WhiteSmoke;
            Settings.Default.ColorChecklistText = Color.Black;
            Settings.Default.ColorTextTab = Color.Black;
            Settings.Default.ColorTextSubTab = Color.Black;
            // Button text is WhiteSmoke while the button back colour is gray 160, 160, 160, unlike
            // the other text settings in this preset, which are black.
            Settings.Default.ColorTextButton = Color.WhiteSmoke;
            Settings.Default.ColorBackButton = Color.FromArgb(160, 160, 160);
            Settings.Default.GridPreset = "clean.xml";

            Settings.Default.ColorToolStripBackColor = Color.FromArgb(160, 160, 160);
            Settings.Default.ColorToolStripForeColor = Color.Black;

            Settings.Default.Save();
        }
        /// <summary>
        /// Dark-orange preset: the dark preset's values with an orange side panel (225, 115, 12), a
        /// green hot-track colour and its own grid preset.
        /// </summary>
        public static void darkorange()
        {
            Settings.Default.ColorBackground = Color.FromArgb(16, 11, 7);
            Settings.Default.ColorSidePanel = Color.FromArgb(225, 115, 12);
            Settings.Default.ColorTabHottrack = Color.FromArgb(156, 196, 21);
            Settings.Default.ColorSubTab = Color.FromArgb(53, 53, 53);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(30, 30, 30);
            Settings.Default.ColorChecklistBackground = Color.FromArgb(60, 57, 57);
            Settings.Default.ColorChecklistText = Color.WhiteSmoke;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorTextButton = Color.WhiteSmoke;
            Settings.Default.ColorBackButton = Color.FromArgb(120, 120, 120);
            Settings.Default.GridPreset = "darkorange.xml";

            Settings.Default.ColorToolStripBackColor = Color.FromArgb(160, 160, 160);
            Settings.Default.ColorToolStripForeColor = Color.Black;

            Settings.Default.Save();
        }
        /// <summary>
        /// Cheerful preset: slate background, orange side panel and yellow hot-track colour.
        /// </summary>
        public static void cheerful()
        {
            Settings.Default.ColorBackground = Color.FromArgb(104, 122, 143);
            Settings.Default.ColorSidePanel = Color.FromArgb(247, 136, 47);
            Settings.Default.ColorTabHottrack = Color.FromArgb(247, 195, 49);
            Settings.Default.ColorSubTab = Color.FromArgb(235, 239, 244);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            Settings.Default.ColorChecklistBackground = Color.WhiteSmoke;
            Settings.Default.ColorChecklistText = Color.Black;
            Settings.Default.ColorTextTab = Color.Black;
            Settings.Default.ColorTextSubTab = Color.Black;
            Settings.Default.ColorTextButton = Color.WhiteSmoke;
            Settings.Default.ColorBackButton = Color.FromArgb(120, 120, 120);
            Settings.Default.GridPreset = "cheerful.xml";

            Settings.Default.ColorToolStripBackColor = Color.FromArgb(160, 160, 160);
            Settings.Default.ColorToolStripForeColor = Color.Black;

            Settings.Default.Save();
        }
        /// <summary>
        /// Bold preset: the checklist background equals the main background (34, 37, 44), so the
        /// checklist blends into the window.
        /// </summary>
        public static void bold()
        {
            Settings.Default.ColorBackground = Color.FromArgb(34, 37, 44);
            Settings.Default.ColorSidePanel = Color.FromArgb(63, 50, 80);
            Settings.Default.ColorTabHottrack = Color.FromArgb(225, 70, 88);
            Settings.Default.ColorSubTab = Color.FromArgb(136, 132, 145);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            Settings.Default.ColorChecklistBackground = Color.FromArgb(34, 37, 44);
            Settings.Default.ColorChecklistText = Color.WhiteSmoke;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            // Sub-tab text is black while the other text colours are WhiteSmoke, to stand out
            // against the lighter sub-tab colour (136, 132, 145).
            Settings.Default.ColorTextSubTab = Color.Black;
            Settings.Default.ColorTextButton = Color.WhiteSmoke;
            Settings.Default.ColorBackButton = Color.FromArgb(120, 120, 120);
            Settings.Default.GridPreset = "bold.xml";

            Settings.Default.ColorToolStripBackColor = Color.FromArgb(160, 160, 160);
            Settings.Default.ColorToolStripForeColor = Color.Black;

            Settings.Default.Save();
        }
        /// <summary>
        /// Calm preset: deep teal background with a near-white checklist (244, 255, 248) holding
        /// black text.
        /// </summary>
        public static void calm()
        {
            Settings.Default.ColorBackground = Color.FromArgb(0, 48, 63);
            Settings.Default.ColorSidePanel = Color.FromArgb(122, 157, 150);
            Settings.Default.ColorTabHottrack = Color.FromArgb(220, 174, 29);
            Settings.Default.ColorSubTab = Color.FromArgb(154, 179, 170);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            Settings.Default.ColorChecklistBackground = Color.FromArgb(244, 255, 248);
            Settings.Default.ColorChecklistText = Color.Black;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.Black;
            Settings.Default.ColorTextButton = Color.WhiteSmoke;
            Settings.Default.ColorBackButton = Color.FromArgb(120, 120, 120);
            Settings.Default.GridPreset = "calm.xml";

            Settings.Default.ColorToolStripBackColor = Color.FromArgb(160, 160, 160);
            Settings.Default.ColorToolStripForeColor = Color.Black;

            Settings.Default.Save();
        }
        /// <summary>
        /// Builds a two-colour theme from the caller's colours instead of fixed values. Seven
        /// background-type settings get DefaultBackColor: background, side panel, hot-track,
        /// sub-tab, sub-tab panel, checklist background and button back colour. Four text settings
        /// get DefaultForeColor. For example, calling it with Color.Black and Color.White gives
        /// black panels, black hot-track and black buttons with white text everywhere. Color is a
        /// struct, so neither argument can be null.
        /// </summary>
        public static void highContrastMode(System.Drawing.Color DefaultBackColor, System.Drawing.Color DefaultForeColor)
        {
            Settings.Default.ColorBackground = DefaultBackColor;
            Settings.Default.ColorSidePanel = DefaultBackColor;
            // Hot-track gets the back colour too, so hovering a tab shows no colour change in this
            // mode.
            Settings.Default.ColorTabHottrack = DefaultBackColor;
            Settings.Default.ColorSubTab = DefaultBackColor;
            Settings.Default.ColorSubTabPanel = DefaultBackColor;
            Settings.Default.ColorChecklistBackground = DefaultBackColor;
            Settings.Default.ColorChecklistText = DefaultForeColor;
            Settings.Default.ColorTextTab = DefaultForeColor;
            Settings.Default.ColorTextSubTab = DefaultForeColor;
            Settings.Default.ColorTextButton = DefaultForeColor;
            Settings.Default.ColorBackButton = DefaultBackColor;
            // The grid preset name default.xml is fixed and does not depend on the colours passed
            // in.
            Settings.Default.GridPreset = "default.xml";

            // The tool strip ignores both parameters and keeps the same fixed gray and black as
            // the other presets.
            Settings.Default.ColorToolStripBackColor = Color.FromArgb(160, 160, 160);
            Settings.Default.ColorToolStripForeColor = Color.Black;

            Settings.Default.Save();
        }
    }
}
