/*
 * End-to-end tests of connecting to a serial sensor, recording shots, reading results, saving,
 * exporting and deleting recordings. Each device test runs a SensorStandIn on a COM number, with
 * options for device type, peaks, shot count and zero statuses. It connects by entering that
 * number through the EnterMyOwn serial choice. The wizard's single button moves from Connect to
 * Next or Retry. The tests step through it, wait for curves to fill, then check the graph labels,
 * the results list and the saved file.
 */
using RenveTia.Common;
using RenveTia.Controls;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace RenveTia.Tests
{
    public class RecordingTests
    {
        /// <summary>
        /// The one wizard button reads Connect, Next or Retry, depending on the step and the
        /// connection result.
        /// </summary>
        private static Button NextButton(AppDriver app) => app.Find<Button>("btnNextStepRecordingSetupWizard");

        /// <summary>Chooses "- Enter My Own -" COM&lt;n&gt;, opens the new recording wizard and presses Connect</summary>
        private static void Connect(AppDriver app, int com)
        {
            // Choosing EnterMyOwn shows the numeric box for a COM number instead of a listed port.
            app.Find<ComboBox>("ddlSerialDevice").SelectedItem = Constants.EnterMyOwn;
            Assert.True(app.Find<NumericUpDown>("nudSerialDeviceOverride").Visible);
            app.Find<NumericUpDown>("nudSerialDeviceOverride").Value = com;
            app.Click(app.Find<TalredexListItemView>("apdlvRecording_View").SubHeaderLink);
            Assert.Equal("Connect", NextButton(app).Text);

            app.Click(NextButton(app));
            // The wait stops on success (Next), failure (Retry) or any message box, so a failed
            // connection also ends it.
            app.WaitFor(() => NextButton(app).Text == "Next" || NextButton(app).Text == "Retry" || app.Messages.Any());
        }

        private static TalredexEntityListItem[] Items(AppDriver app) =>
            app.Find<TalredexListItemView>("apdlvRecording_View").TableLayout.Controls.OfType<TalredexEntityListItem>().ToArray();

        /// <summary>
        /// Each results row is its subitem texts joined by spaces and trimmed, such as shot, peak
        /// and impulse for recoil.
        /// </summary>
        private static string[] Results(AppDriver app) =>
            app.Find<ListView>("lvRecordingResults").Items.Cast<ListViewItem>()
                .Select(item => string.Join(" ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)).Trim()).ToArray();

        private static string[] CurveLabels(GraphPane pane) => pane.CurveList.Select(c => c.Label.Text).ToArray();

        [Fact]
        public void RecoilIqRecordingShowsAndSavesThePeakForceAndImpulseOfEachShot()
        {
            // each shot arrives in two parts, cut inside its peak value
            using (var sensor = new SensorStandIn(41, "--device recoil --peak 120 --shots 2 --every 1 --split"))
            using (var app = new AppDriver().Start(TestData.User(TestData.Firearm, TestData.Bullet)))
            {
                Connect(app, 41);
                Assert.Equal("Now connected to your Recoil-IQ Gen 1", app.Find<TextBox>("txtRecordingSetupInstructions").Text);

                // The first Next moves to profile selection, where the only firearm is preselected
                // as model - manufacturer.
                app.Click(NextButton(app));
                Assert.Equal("700 - Remington", app.Find<ComboBox>("ddlRecordingSetupFirearm").Text);
                app.Click(NextButton(app));

                var pane = app.Find<ZedGraphControl>("zgSerialDataGraph").GraphPane;
                // Waits until the second curve holds 250 points, the count of a complete event
                // even when it arrived in two parts.
                app.WaitFor(() => pane.CurveList.Count == 2 && pane.CurveList[1].Points.Count == 250);
                // Recoil curves are labelled with the event number and the letter a.
                Assert.Equal(new[] { "Recoil Event 1a", "Recoil Event 2a" }, CurveLabels(pane));

                app.Click("btnFinishRecording");
                // peak 120 lbs; impulse of the triangular pulse: 120 lbs * (12 + 50 samples) * 0.0002 s / 2
                Assert.Equal(new[] { "1 120 0.744", "2 120 0.744" }, Results(app));

                app.Click("btnSaveRecording");
                var recording = DataFileHelper.GetUserData(app.UserFile).Recordings.Single();
                Assert.Equal("Recoil-IQ Gen 1", recording.DeviceType);
                Assert.Equal("700 - Remington", recording.FirearmDescription);
                Assert.Equal(2, recording.RecordingData.Count);
                Assert.Equal(120, recording.RecordingData[1].Y.Max());
                // The last time value is 249 samples of 0.0002 s, which is 0.0498, compared to six
                // decimals.
                Assert.Equal(0.0498, recording.RecordingData[1].X.Last(), 6);
                // Saving adds the recording to the list.
                Assert.Single(Items(app));
            }
        }

        [Fact]
        public void SingleChannelBulletIqRecordingSavesTheChannelACurvesItShows()
        {
            using (var sensor = new SensorStandIn(45, "--device bullet --peak 600 --peak-b 300 --shots 2 --every 1"))
            using (var app = new AppDriver().Start(TestData.User(TestData.Firearm, TestData.Bullet)))
            {
                Connect(app, 45);
                app.Click(NextButton(app));
                // With the toggle to the right, only channel A curves are drawn, as the labels
                // show.
                app.Click("tgRecordingSetupDualChannel");
                Assert.True(app.Find<Toggle>("tgRecordingSetupDualChannel").IsToggledRight);
                app.Click(NextButton(app));

                var pane = app.Find<ZedGraphControl>("zgSerialDataGraph").GraphPane;
                app.WaitFor(() => pane.CurveList.Count == 2 && pane.CurveList[1].Points.Count == 250);
                Assert.Equal(new[] { "Bullet Event 1a", "Bullet Event 2a" }, CurveLabels(pane));

                app.Click("btnFinishRecording");
                // channel A: gauge signal 600 (channel B sends 300, left out in single channel)
                var shown = new[] { "1a 63,423", "2a 63,423" };
                // Results use N0 formatting with group separators, so a peak of 63423 reads
                // 63,423. The saved curve maxima formatted the same way must match the shown list.
                Assert.Equal(shown, Results(app));

                app.Click("btnSaveRecording");
                var saved = DataFileHelper.GetUserData(app.UserFile).Recordings.Single().RecordingData;
                Assert.Equal(shown, saved.Select((curve, i) => $"{i + 1}a {curve.Y.Max():N0}"));
            }
        }

        [Fact]
        public void BulletIqZeroMessageSetsTheChannelStatuses()
        {
            // Channel A reports a good zero and channel B a bad one.
            using (var sensor = new SensorStandIn(42, "--device bullet --zero-a 1 --zero-b 0"))
            using (var app = new AppDriver().Start(TestData.User(TestData.Firearm, TestData.Bullet)))
            {

                Connect(app, 42);

                app.WaitFor(() => app.Messages.Any());
                // The failed check shows a single message and colors each channel's status panel
                // by its own status.
                Assert.Contains("Zero Status Check Failed", app.Messages.Single());
                Assert.Equal(Constants.ZeroStatus_Good, app.Find<Panel>("pnlChAStatusColor").BackColor);
                Assert.Equal(Constants.ZeroStatus_Bad, app.Find<Panel>("pnlChBStatusColor").BackColor);
                // The setup step does not open after a failed zero check.
                Assert.False(app.Find<Panel>("pnlRecordings_Setup").Visible);
            }
        }

        [Fact]
        public void BulletIqRefusesAFirearmMissingARequiredValue()
        {
            using (var sensor = new SensorStandIn(43, "--device bullet"))
            using (var app = new AppDriver().Start(TestData.User(TestData.FirearmWithoutGageFactor, TestData.Bullet)))
            {
                Connect(app, 43);
                // Channel B status is good when no zero options are given.
                Assert.Equal(Constants.ZeroStatus_Good, app.Find<Panel>("pnlChBStatusColor").BackColor);

                app.Click(NextButton(app));
                var dualChannel = app.Find<Toggle>("tgRecordingSetupDualChannel");
                // For this device the dual channel toggle is shown and enabled.
                Assert.True(dualChannel.Visible && dualChannel.Enabled);
                app.Click(NextButton(app));

                var message = app.Messages.Single();
                // The message names only the missing gage factor, not the modulus the firearm does
                // have.
                Assert.Contains("Firearm -  Gage Factor", message);
                Assert.DoesNotContain("Barrel Elastic Modulus", message);
                // The wizard stays on the setup step.
                Assert.True(app.Find<Panel>("pnlRecordings_Setup").Visible);
            }
        }

        [Fact]
        public void AnotherComNumberChosenWhileConnectedIsConnected()
        {
            using (var recoil = new SensorStandIn(46, "--device recoil"))
            using (var bullet = new SensorStandIn(47, "--device bullet"))
            using (var app = new AppDriver().Start(TestData.User(TestData.Firearm, TestData.Bullet)))
            {
                Connect(app, 46);
                Assert.Equal("Now connected to your Recoil-IQ Gen 1", app.Find<TextBox>("txtRecordingSetupInstructions").Text);

                // Connecting to the second COM number while still connected switches to the other
                // device.
                Connect(app, 47);
                Assert.Equal("Now connected to your Bullet-IQ Gen 1", app.Find<TextBox>("txtRecordingSetupInstructions").Text);
            }
        }

        [Fact]
        public void DisconnectFromDeviceReturnsToNotConnected()
        {
            using (var sensor = new SensorStandIn(44, "--device recoil"))
            using (var app = new AppDriver().Start(TestData.User(TestData.Firearm, TestData.Bullet)))
            {
                // the connection monitor sets the button: from the form's own thread only
                var button = app.Find<Button>("btnClearSerialConnections");
                // With this flag set, WinForms throws when a control is changed from another
                // thread, so the test fails if the monitor sets the button text off the form's
                // thread. The flag is static, so it is reset in finally for the other tests.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    Connect(app, 44);
                    app.WaitFor(() => button.Text == "Disconnect From Device");
                }
                finally
                {
                    Control.CheckForIllegalCrossThreadCalls = false;
                }

                // Clicking Disconnect resets the button and the wizard text.
                app.Click(button);

                Assert.Equal("Not Connected", button.Text);
                Assert.False(button.Enabled);
                Assert.Equal("No longer connected to your TALREDEX Sensor", app.Find<TextBox>("txtRecordingSetupInstructions").Text);
            }
        }

        [Fact]
        public void SavedRecordingsAreViewedExportedAndDeleted()
        {
            // The slash and spaces in this firearm description become underscores in the export
            // file name, as the zip name check shows.
            var recoilRecording = TestData.RecoilRecording.Replace("700 - Remington", "AR-15 5.56/.223 - Colt");
            using (var app = new AppDriver().Start(TestData.User(recordings: recoilRecording + "," + TestData.BulletRecording)))
            {
                var pane = app.Find<ZedGraphControl>("zgSerialDataGraph").GraphPane;
                Assert.Equal(2, Items(app).Length);

                // Recording 2 is dual channel, so its curves are parts a and b of one event.
                app.Click(Items(app).Single(i => i.Id == 2).Controls.Find("btnEdit", true).Single());
                Assert.Equal(new[] { "Bullet Event 1a", "Bullet Event 1b" }, CurveLabels(pane));
                Assert.Equal(new[] { "1a 52,000", "1b 47,000" }, Results(app));
                app.Click("btnDiscardBackRecording");

                app.Click(Items(app).Single(i => i.Id == 1).Controls.Find("btnEdit", true).Single());
                Assert.Equal(new[] { "Recoil Event 1a", "Recoil Event 2a" }, CurveLabels(pane));
                Assert.Equal(new[] { "1 100 0.040", "2 80 0.032" }, Results(app));

                // The folder dialog keeps its FolderBrowserDialog in a private owner field; the
                // export goes to the test's home folder.
                app.DialogHandlers.Enqueue(dialog =>
                {
                    ((FolderBrowserDialog)AppDriver.Get(dialog, "owner")).SelectedPath = app.Home;
                    dialog.DialogResult = DialogResult.OK;
                });
                app.Click("btnExportAsCSV");
                var zipFile = Directory.GetFiles(app.Home, "*.zip").Single();
                Assert.EndsWith("_AR-15_5.56_.223_-_Colt.zip", zipFile);
                using (var zip = ZipFile.OpenRead(zipFile))
                {
                    // The zip holds one image and one CSV file.
                    Assert.Equal(new[] { ".bmp", ".csv" }, zip.Entries.Select(e => Path.GetExtension(e.Name)).OrderBy(e => e));
                    using (var csv = new StreamReader(zip.Entries.Single(e => e.Name.EndsWith(".csv")).Open()))
                    {
                        // The header is time, then one force column per curve. Each row is one
                        // sample, so the second row's time is one step of 0.0002 s.
                        Assert.Equal("Time (s),Recoil Event 1a Force (lbs),Recoil Event 2a Force (lbs)", csv.ReadLine());
                        Assert.Equal("0,0,0", csv.ReadLine());
                        Assert.Equal("0.0002,50,40", csv.ReadLine());
                    }
                }
                app.Click("btnDiscardBackRecording");

                // the recordings list was shown three times: + Add New still opens the wizard once
                var addNewClick = (System.Delegate)AppDriver.Get(app.Find<TalredexListItemView>("apdlvRecording_View"), "AddNewClick");
                Assert.Single(addNewClick.GetInvocationList());

                app.Click(Items(app).Single(i => i.Id == 1).Controls.Find("btnDelete", true).Single());
                // Deleting recording 1 leaves only recording 2 in the file.
                Assert.Equal(2, DataFileHelper.GetUserData(app.UserFile).Recordings.Single().Id);
                Assert.Single(Items(app));
            }
        }
    }
}
