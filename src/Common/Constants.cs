/*
 * Fixed values shared across the application: sentinel strings, file extensions, elastic moduli
 * for cartridge and barrel materials, device names, and the colours for the dark and light themes
 * and the graph series. The device names are compile-time constants, which lets
 * Utilities.GetEventType and CSVFileHelper use them as switch case labels. Changing them to
 * readonly fields would stop those switches from compiling.
 */
using System.Collections.Generic;
using System.Drawing;

namespace RenveTia.Common
{
    public static class Constants
    {
        #region Default Text/Values
        /// <summary>
        /// These sentinel strings are plain text values. Code that compares them depends on the
        /// exact spelling.
        /// </summary>
        public const string  Unknown = "Unknown";
        public const string Empty = "Empty";
        public const string NotYet = "NotYet";
        public const string RecoilConnectRequest = "RecoilConnectRequest";
        public const string BulletV1ConnectRequest = "BulletV1ConnectRequest";
        public const string YouBetchya = "YouBetchya";
        public const string ZeroStatusPrefix = "TalredexZero-";
        /// <summary>
        /// DataFileHelper writes its ".apdr" file names as literal text, so changing this constant
        /// does not change those paths.
        /// </summary>
        public const string DataFileExtension = ".apdr";
        /// <summary>
        /// EventLogFileHelper uses this both to name the monthly log files and to pick which files
        /// to migrate or prune. Changing it leaves existing logs out of cleanup.
        /// </summary>
        public const string EventLogFileExtension = ".log";
        public const string EnterMyOwn = "- Enter My Own -";
        public const float FontShrinkAmount = 2.0F;

        /// <summary>
        /// Utilities.GetStandardEb returns one of these three values for the matching
        /// CartridgeMaterial.
        /// </summary>
        public const int ElasticModulusOfCartridge_Brass = 16000000;
        /// <summary>
        /// The steel cartridge value equals ElasticModulusOfBarrelSteel_Average.
        /// </summary>
        public const int ElasticModulusOfCartridge_Steel = 29500000;
        public const int ElasticModulusOfCartridge_Aluminum = 10500000;


        /// <summary>
        /// The barrel-steel values are decimals, and Utilities.IsElasticModulusValid_BarrelSteel
        /// compares an int against the inclusive range Min to Max. The average lies inside that
        /// range.
        /// </summary>
        public static readonly decimal ElasticModulusOfBarrelSteel_Average = 29500000;
        public static readonly decimal ElasticModulusOfBarrelSteel_Min = 29000000;
        public static readonly decimal ElasticModulusOfBarrelSteel_Max = 30500000;
        #endregion

        /// <summary>
        /// The nested class holds only constants and is never instantiated. Its members are
        /// accessed as Constants.TalredexDevices.Name.
        /// </summary>
        public class TalredexDevices
        {
            public const string None = "None";

            /// <summary>
            /// This exact string selects the force-in-pounds header in the CSV export and the
            /// "Recoil Event" label in Utilities.GetEventType.
            /// </summary>
            public const string RecoilIq_v1 = "Recoil-IQ Gen 1";

            /// <summary>
            /// This exact string selects the time-in-ms and pressure-in-psi headers in the CSV
            /// export and the "Bullet Event" label.
            /// </summary>
            public const string BulletIq_v1 = "Bullet-IQ Gen 1";
        }

        #region App Theme Colors
        //ACTIVE PANEL
        public static readonly Color ActivePanelBorderColor = Color.FromArgb(92, 184, 92);

        //DARK
        public static readonly Color DarkPanelBackgroundColor = Color.FromArgb(28, 30, 35);
        /// <summary>
        /// The bottom navigation uses the same colour in both themes.
        /// </summary>
        public static readonly Color DarkBottomNavBackgroundColor = Color.FromArgb(68, 72, 85);
        public static readonly Color DarkLeftNavBackgroundColor = Color.FromArgb(39, 42, 49);
        public static readonly Color DarkPanelTitleBarBackgroundColor = Color.FromArgb(55, 60, 72);
        public static readonly Color DarkTopNavBackgroundColor = Color.FromArgb(41, 44, 53);
        public static readonly Color DarkLeftNavLinkForeColor = Color.FromArgb(21, 160, 191);
        public static readonly Color DarkPanelLabelForeColor = Color.White;
        /// <summary>
        /// The same RGB value as DarkLeftNavBackgroundColor.
        /// </summary>
        public static readonly Color DarkThemeExemptForeColor = Color.FromArgb(39, 42, 49);
        public static readonly Color DarkCopyrightForeColor = Color.White;
        public static readonly Color DarkMainPanelHeadingTitleForeColor = Color.FromArgb(45, 210, 45);
        public static readonly Color DarkTalredexLvSubHeaderLinkColor = Color.FromArgb(103, 185, 96);
        public static readonly Color DarkTalredexLvSubHeaderForeColor = Color.FromArgb(188, 189, 192);
        public static readonly Color DarkTalredexLviBackgroundColor = Color.FromArgb(100, 107, 130);
        public static readonly Color DarkSetupWizardBackgroundColor = Color.FromArgb(53, 77, 98);
        /// <summary>
        /// The same RGB value as DarkTopNavBackgroundColor.
        /// </summary>
        public static readonly Color DarkResultsBackgroundColor = Color.FromArgb(41, 44, 53);
        public static readonly Color DarkResultsHeaderForeColor = Color.FromArgb(220, 220, 220);

        //DARK-GRAPH-DEFAULTS
        public static readonly Color DarkGraphBackgroundColor = Color.FromArgb(44, 63, 81);
        /// <summary>
        /// The dark graph colours follow the same naming pattern as the light graph set below, so
        /// code can swap themes by prefix.
        /// </summary>
        public static readonly Color DarkGraphTitleForeColor = Color.White;
        public static readonly Color DarkGraphForeColor = Color.FromArgb(200, 200, 200);
        public static readonly Color DarkGraphLegendBorderColor = Color.FromArgb(28, 30, 35);
        public static readonly Color DarkGraphLegendFontColor = Color.FromArgb(188, 189, 192);
        public static readonly Color DarkGraphLegendBackgroundColor = Color.FromArgb(51, 54, 63);

        //LIGHT
        public static readonly Color LightPanelBackgroundColor = Color.FromArgb(253, 253, 253);
        /// <summary>
        /// Each Light field mirrors the Dark field with the same suffix. Adding a theme element
        /// means adding both.
        /// </summary>
        public static readonly Color LightBottomNavBackgroundColor = Color.FromArgb(68, 72, 85);
        public static readonly Color LightLeftNavBackgroundColor = Color.FromArgb(62, 69, 94);
        public static readonly Color LightPanelTitleBarBackgroundColor = Color.FromArgb(70, 78, 106);
        public static readonly Color LightTopNavBackgroundColor = Color.FromArgb(60, 66, 89);
        public static readonly Color LightLeftNavLinkForeColor = Color.White;
        /// <summary>
        /// The light graph foreground, title, legend border and legend font colours below all reuse
        /// this RGB value.
        /// </summary>
        public static readonly Color LightPanelLabelForeColor = Color.FromArgb(38, 38, 38);
        public static readonly Color LightThemeExemptForeColor = Color.FromArgb(193, 218, 253);
        public static readonly Color LightCopyrightForeColor = Color.White;
        public static readonly Color LightMainPanelHeadingTitleForeColor = Color.FromArgb(92, 220, 92);
        public static readonly Color LightTalredexLvSubHeaderLinkColor = Color.FromArgb(27, 126, 27);
        public static readonly Color LightTalredexLvSubHeaderForeColor = Color.FromArgb(80, 80, 80);
        public static readonly Color LightTalredexLviBackgroundColor = Color.FromArgb(230, 230, 230);
        public static readonly Color LightSetupWizardBackgroundColor = Color.FromArgb(80, 117, 149);
        public static readonly Color LightResultsBackgroundColor = Color.FromArgb(245, 245, 245);

        //LIGHT-GRAPH-DEFAULTS
        public static readonly Color LightGraphBackgroundColor = Color.FromArgb(253, 253, 253);
        /// <summary>
        /// The light graph background matches LightPanelBackgroundColor, so a light-theme graph
        /// blends into its panel.
        /// </summary>
        public static readonly Color LightGraphTitleForeColor = Color.FromArgb(38, 38, 38);
        public static readonly Color LightGraphForeColor = Color.FromArgb(38, 38, 38);
        public static readonly Color LightGraphLegendBorderColor = Color.FromArgb(38, 38, 38);
        public static readonly Color LightGraphLegendFontColor = Color.FromArgb(38, 38, 38);
        public static readonly Color LightGraphLegendBackgroundColor = Color.FromArgb(253, 253, 253);

        //SETUP WIZARD
        public static readonly Color RecordingSetupWizardSelectedNumberColor = Color.FromArgb(103, 185, 96);
        /// <summary>
        /// The selected sub-header is white and the default state is grey.
        /// </summary>
        public static readonly Color RecordingSetupWizardSelectedSubHeaderColor = Color.White;
        public static readonly Color RecordingSetupWizardDefaultColor = Color.FromArgb(163, 164, 168);

        //ZERO STATUS
        public static readonly Color ZeroStatus_Good = Color.FromArgb(0, 192, 0);
        /// <summary>
        /// These three values cover the good, bad and unknown zero states.
        /// </summary>
        public static readonly Color ZeroStatus_Bad = Color.Red;
        public static readonly Color ZeroStatus_Unknown = Color.Silver;

        //GRAPH GRID COLORS
        public static readonly List<Color> ColorWheel = new List<Color>() {
            Color.FromArgb(11, 132, 165),
            Color.FromArgb(255, 255, 0),
            Color.FromArgb(111, 78, 124),
            Color.FromArgb(0, 255, 0),
            Color.FromArgb(202, 71, 47),
            Color.FromArgb(255, 127, 0),
            Color.FromArgb(141, 221, 208),
            Color.FromArgb(0, 0, 255),
            Color.FromArgb(246, 200, 95),
            Color.FromArgb(148, 0, 211),
            Color.FromArgb(157, 216, 102),
            Color.FromArgb(255, 0, 0),
            Color.FromArgb(75, 0, 130),
            Color.FromArgb(255, 160, 86)
        };

        /// <summary>
        /// A mutable static rather than a constant. Any code that assigns it changes the line width
        /// for every later reader of this field.
        /// </summary>
        public static int GraphLineWidth = 3;

        #endregion
    }
}
