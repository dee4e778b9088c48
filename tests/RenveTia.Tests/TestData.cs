/*
 * JSON strings in the program's saved format, used as input data by the tests. The constants are
 * single records: two firearms, a bullet and two recordings. User builds a whole profile and
 * places any of those records inside its arrays.
 */
namespace RenveTia.Tests
{
    /// <summary>User data files as the program saves them ($FILE: the file's own path)</summary>
    public static class TestData
    {
        /// <summary>
        /// A complete firearm with an empty Nickname and one attachment.
        /// </summary>
        public const string Firearm = "{\"Id\":1,\"Nickname\":\"\",\"Manufacturer\":\"Remington\",\"Model\":\"700\",\"Attachments\":[\"bipod\"],"
            + "\"Channel1BarrelInnerDiameter\":0.308,\"Channel1BarrelOuterDiameter\":1.2,\"Channel2BarrelInnerDiameter\":0.308,\"Channel2BarrelOuterDiameter\":1.1,"
            + "\"BarrelElasticModulus\":29500000,\"GageFactor\":2.1,\"SRPP\":0,\"BUOPP\":0,\"CreatedDate\":\"2026-01-01T00:00:00\"}";

        /// <summary>
        /// A second firearm with GageFactor 0 and no Nickname, SRPP or BUOPP keys.
        /// </summary>
        public const string FirearmWithoutGageFactor = "{\"Id\":2,\"Manufacturer\":\"Ruger\",\"Model\":\"American\",\"Attachments\":[],"
            + "\"Channel1BarrelInnerDiameter\":0.308,\"Channel1BarrelOuterDiameter\":1.2,\"Channel2BarrelInnerDiameter\":0.308,\"Channel2BarrelOuterDiameter\":1.1,"
            + "\"BarrelElasticModulus\":29500000,\"GageFactor\":0,\"CreatedDate\":\"2026-01-02T00:00:00\"}";

        /// <summary>
        /// A single bullet record; Type is stored as text while WeightType, VelocityMeasurement and
        /// CartridgeMaterial are stored as numbers.
        /// </summary>
        public const string Bullet = "{\"Id\":1,\"Size\":\".308\",\"Brand\":\"Hornady\",\"Type\":\"Other\",\"Weight\":168,\"WeightType\":0,\"Velocity\":2650,\"VelocityMeasurement\":0,"
            + "\"CartridgeMaterial\":1,\"CartridgeWallThickness\":0.015,\"BulletDiameter\":0.308,\"ElasticModulusOfCartridgeMaterial\":16000000,\"CreatedDate\":\"2026-01-01T00:00:00\"}";

        /// <summary>
        /// DualChannel is false, but RecordingData still holds two series of five points each, with
        /// X stepping by 0.0002 and peaks of 100 and 80.
        /// </summary>
        public const string RecoilRecording = "{\"Id\":1,\"DeviceType\":\"Recoil-IQ Gen 1\",\"DualChannel\":false,\"FirearmDescription\":\"700 - Remington\",\"AmmoDescription\":\".308\","
            + "\"RecordingData\":[{\"X\":[0,0.0002,0.0004,0.0006,0.0008],\"Y\":[0,50,100,50,0]},{\"X\":[0,0.0002,0.0004,0.0006,0.0008],\"Y\":[0,40,80,40,0]}],\"CreatedDate\":\"2026-02-01T00:00:00\"}";

        /// <summary>
        /// A dual-channel recording with two series of three points each, peaking at 52000 and
        /// 47000.
        /// </summary>
        public const string BulletRecording = "{\"Id\":2,\"DeviceType\":\"Bullet-IQ Gen 1\",\"DualChannel\":true,\"FirearmDescription\":\"700 - Remington\",\"AmmoDescription\":\".308\","
            + "\"RecordingData\":[{\"X\":[0,0.008,0.016],\"Y\":[0,52000,0]},{\"X\":[0,0.008,0.016],\"Y\":[0,47000,0]}],\"CreatedDate\":\"2026-02-02T00:00:00\"}";

        /// <summary>
        /// The arguments are pasted into the arrays as they are, so several records must be joined
        /// with commas by the caller; the defaults give empty arrays. $FILE stays as literal text,
        /// and SettingsTests replaces it before writing a file itself.
        /// </summary>
        public static string User(string firearms = "", string bullets = "", string recordings = "") =>
            "{\"FirstName\":\"Ann\",\"LastName\":\"Lee\",\"Email\":\"ann@example.com\",\"Company\":\"\",\"UserName\":\"ann@example.com\",\"UserDataFilePath\":\"$FILE\","
            + "\"LightTheme\":true,\"CheckForUpdates\":false,\"SendUsageData\":true,\"SendErrorReports\":true,"
            + "\"Recordings\":[" + recordings + "],\"Firearms\":[" + firearms + "],\"Bullets\":[" + bullets + "]}";
    }
}
