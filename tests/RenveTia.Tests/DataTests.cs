/*
 * Tests of stored data: the user data file round trip through DataFileHelper, loading of files in
 * older formats, error logging and the move of an older app data folder at startup. Each test gets
 * its own folders from AppDriver. The first test never starts the form and uses the helpers alone;
 * the others start it and check what it writes.
 */
using RenveTia.Common;
using RenveTia.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenveTia.Tests
{
    public class DataTests
    {
        [Fact]
        public void UserDataFileReadsBackWithItsFirearmBulletAndRecording()
        {
            using (var app = new AppDriver())
            {
                // Values of several kinds (a string list, a double, a decimal, an enum and nested
                // curve arrays) check that each survives the save and read.
                var user = new User { FirstName = "Ann", UserDataFilePath = app.UserFile };
                user.Firearms.Add(new Firearm { Id = 1, Model = "700", Attachments = new List<string> { "bipod" }, GageFactor = 2.1 });
                user.Bullets.Add(new Bullet { Id = 1, Weight = 168.5m, Velocity = 2650, CartridgeMaterial = Enums.CartridgeMaterial.Steel });
                user.Recordings.Add(new Recording { Id = 1, DeviceType = Constants.TalredexDevices.BulletIq_v1, DualChannel = true,
                    RecordingData = new List<GraphCurve> { new GraphCurve { X = new[] { 0, 0.008 }, Y = new[] { 0, 52000.5 } } } });
                // The app data folder is created by hand because no form starts in this test.
                Directory.CreateDirectory(app.AppDataDir);

                DataFileHelper.SaveUserData(user);
                // The file is found again through GetUserDataFilePath rather than app.UserFile.
                var read = DataFileHelper.GetUserData(DataFileHelper.GetUserDataFilePath());

                Assert.Equal("bipod", read.Firearms.Single().Attachments.Single());
                Assert.Equal(2.1, read.Firearms.Single().GageFactor);
                Assert.Equal(168.5m, read.Bullets.Single().Weight);
                Assert.Equal(Enums.CartridgeMaterial.Steel, read.Bullets.Single().CartridgeMaterial);
                Assert.True(read.Recordings.Single().DualChannel);
                Assert.Equal(52000.5, read.Recordings.Single().RecordingData.Single().Y[1]);
            }
        }

        [Fact]
        public void OldDataFilesWithAmmoAndRecoilDataStillLoad()
        {
            using (var app = new AppDriver())
            {
                // The JSON keys are renamed to the older names: RecoilData for the curves and,
                // below, Ammo for the bullets.
                var recoilData = TestData.RecoilRecording.Replace("\"RecordingData\"", "\"RecoilData\"");
                app.Start(TestData.User(TestData.Firearm, TestData.Bullet, recoilData).Replace("\"Bullets\"", "\"Ammo\""));

                // Read straight from the file, the Ammo key still yields the bullet.
                Assert.Equal("Hornady", DataFileHelper.GetUserData(app.UserFile).Bullets.Single().Brand);
                app.Click("btnLeftNav_Bullets");
                Assert.Single(app.Find<Controls.TalredexListItemView>("apdlvBullets_View").TableLayout.Controls);

                app.Click("btnLeftNav_Recordings");
                var item = app.Find<Controls.TalredexListItemView>("apdlvRecording_View").TableLayout.Controls.OfType<Controls.TalredexEntityListItem>().Single();
                // Opening the recording with Edit moves its curves, which the saved file then
                // shows.
                app.Click(item.Controls.Find("btnEdit", true).Single());

                Assert.Equal(2, app.Find<ZedGraph.ZedGraphControl>("zgSerialDataGraph").GraphPane.CurveList.Count);
                var recording = DataFileHelper.GetUserData(app.UserFile).Recordings.Single();
                // After viewing, the file holds the curves under RecordingData only, and the first
                // curve keeps its peak of 100.
                Assert.Null(recording.RecoilData);
                Assert.Equal(100, recording.RecordingData[0].Y.Max());
            }
        }

        [Fact]
        public void ErrorsGoToTheMonthlyLog()
        {
            using (var app = new AppDriver())
            {
                var brokenFile = Path.Combine(app.Home, "broken.apdr");
                File.WriteAllText(brokenFile, "{ not json");
                app.Start(TestData.User());
                app.Click("btnLeftNav_Settings");

                app.DialogHandlers.Enqueue(dialog => AppDriver.ChooseFile(dialog, brokenFile));
                app.Click("lblImportDifferentUserDataFile");

                // The log is named by the month number without a leading zero, then the year.
                var log = File.ReadAllText(Path.Combine(app.AppDataDir, $"EventLog_{DateTime.Now.Month}-{DateTime.Now.Year}.log"));
                Assert.Contains("\"Severity\": \"Error\"", log);
                // The message prefix names the method whose catch logged the failed import of the
                // unreadable file.
                Assert.Contains("ERROR in PromptRelinkDataFile", log);
            }
        }

        [Fact]
        public void OldRecoilIqFolderIsMovedAndLastYearsLogsRemovedAtStart()
        {
            using (var app = new AppDriver())
            {
                var oldDir = Path.Combine(app.Home, ".config", "RecoilIQ");
                Directory.CreateDirectory(oldDir);
                File.WriteAllText(app.UserFile, TestData.User().Replace("$FILE", app.UserFile));
                File.WriteAllText(Path.Combine(oldDir, "RecoilIQ_AppData.apdr"), "{\"UserDataFilePath\":\"" + app.UserFile + "\"}");
                // A log in the old folder must be carried into the new one.
                File.WriteAllText(Path.Combine(oldDir, "EventLog_1-2026.log"), "{}");
                var lastYearsLog = Path.Combine(app.AppDataDir, "EventLog_12-2025.log");
                Directory.CreateDirectory(app.AppDataDir);
                File.WriteAllText(lastYearsLog, "{}");
                // Both timestamps are set a year back, so the file is old by either one.
                File.SetCreationTime(lastYearsLog, DateTime.Now.AddYears(-1));
                File.SetLastWriteTime(lastYearsLog, DateTime.Now.AddYears(-1));

                app.Start();

                Assert.False(Directory.Exists(oldDir));
                Assert.True(File.Exists(Path.Combine(app.AppDataDir, "EventLog_1-2026.log")));
                Assert.True(File.Exists(Path.Combine(app.AppDataDir, "RenveTia_AppData.apdr")));
                Assert.False(File.Exists(lastYearsLog));
                // The recordings view is shown only when user data was found, here through the
                // moved app data file.
                Assert.True(app.Find<Panel>("pnlRecordings").Visible);
            }
        }
    }
}
