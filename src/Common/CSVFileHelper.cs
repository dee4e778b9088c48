/*
 * Exports one recording as a CSV table and a bitmap, packed together into a zip in a folder the
 * user picks. ExportCurves builds a header row that depends on the device type, then writes one
 * row per sample: the first curve's X value as time, followed by every curve's Y value at that
 * index. It writes the CSV and the bitmap, passes both to CreateZipFile, then deletes the loose
 * files and opens Explorer on the zip. CreateZipFile relies on GetFileName so that an existing zip
 * is never overwritten. Any exception is written to the event log instead of being rethrown.
 */
using RenveTia.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;

namespace RenveTia.Common
{
    public class CSVFileHelper
    {
        private static readonly string CsvDelimiter = ",";

        public static void ExportCurves(Recording recording, Bitmap bmp)
        {
            try
            {
                // An empty recording produces no dialog and no files. The check is also required
                // because the rows below read RecordingData[0].
                if(recording.RecordingData.Count == 0)
                    return;

                StringBuilder sb = new StringBuilder();
                string eventType = Utilities.GetEventType(recording.DeviceType);

                switch (recording.DeviceType)
                {
                    case Constants.TalredexDevices.RecoilIq_v1:
                        sb.Append("Time (s),");
                        // The counter runs from 1 to Count so that labels are 1-based. The
                        // delimiter is left off after the last column, so with 3 curves only the
                        // first two headers are followed by a comma.
                        for (int i = 1; i < recording.RecordingData.Count + 1; i++)
                        {
                            bool currentlyChannel2 = false;
                            // Passing isIndexVsCount false and isRedisplay true gives these
                            // labels: dual channel i = 1, 2, 3 becomes "1a", "1b", "2a"; single
                            // channel i becomes "{i}a". The out flag is ignored.
                            var label = Utilities.GetEventDescription(recording.DualChannel, i, false, out currentlyChannel2, true);
                            sb.Append(string.Format("{0} {1} Force (lbs){2}", eventType, label, i == recording.RecordingData.Count ? string.Empty : CsvDelimiter));
                        }
                        break;
                    case Constants.TalredexDevices.BulletIq_v1:
                        sb.Append("Time (ms),");
                        for (int i = 1; i < recording.RecordingData.Count + 1; i++)
                        {
                            bool currentlyChannel2 = false;
                            var label = Utilities.GetEventDescription(recording.DualChannel, i, false, out currentlyChannel2, true);
                            sb.Append(string.Format("{0} {1} Pressure (psi){2}", eventType, label, i == recording.RecordingData.Count ? string.Empty : CsvDelimiter));
                        }
                        break;
                    default:
                        sb.Append("Time (s),");
                        for (int i = 1; i < recording.RecordingData.Count + 1; i++)
                        {
                            // Any other device type uses plain event numbers instead of channel
                            // labels.
                            sb.Append(string.Format("{0} Event {1} Force (lbs){2}", eventType, i, i == recording.RecordingData.Count ? string.Empty : CsvDelimiter));
                        }
                        break;

                }

                sb.Append(Environment.NewLine);

                // The row count comes from the first curve's X length, and every other curve's Y
                // is read at the same index. Each Y array must therefore be at least that long,
                // otherwise the indexer throws and the catch below logs it.
                for (int q = 0; q < recording.RecordingData[0].X.Length; q++)
                {
                    sb.Append(string.Format("{0},", recording.RecordingData[0].X[q]));

                    for (int w = 0; w < recording.RecordingData.Count; w++)
                    {
                        sb.Append(string.Format("{0}{1}", recording.RecordingData[w].Y[q], w == recording.RecordingData.Count - 1 ? string.Empty : CsvDelimiter));
                    }

                    sb.Append(Environment.NewLine);
                }

                using (FolderBrowserDialog saveFileDialog = new FolderBrowserDialog())
                {
                    saveFileDialog.ShowNewFolderButton = true;
                    saveFileDialog.Description = Environment.NewLine + "Select the folder you'd like your export saved to:";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The name is a HH_mm_yyyy_MM_dd timestamp followed by the firearm
                        // description. Spaces become underscores, and any invalid file-name
                        // character splits the text, with the pieces rejoined by "_". For example,
                        // "My Rifle: 308" becomes "My_Rifle__308".
                        string csvPath = Path.Combine(saveFileDialog.SelectedPath, string.Format("{0:HH_mm_yyyy_MM_dd}_{1}.csv", DateTime.Now, string.Join("_", recording.FirearmDescription.Replace(' ', '_').Split(Path.GetInvalidFileNameChars()))));
                        List<string> newExportFiles = new List<string>();
                        File.WriteAllText(csvPath, sb.ToString());
                        newExportFiles.Add(csvPath);
                        // The bitmap and the zip reuse the CSV's base name, so all three files
                        // differ only by extension.
                        string bmpPath = csvPath.Replace(".csv", ".bmp");
                        bmp.Save(bmpPath);
                        newExportFiles.Add(bmpPath);

                        string zipPath = bmpPath.Replace(".bmp", ".zip");
                        // zipPath is passed by ref because GetFileName may change it to a " -
                        // Copy" name. The existence check and the Explorer call below use that
                        // updated path.
                        CreateZipFile(ref zipPath, newExportFiles);

                        // The CSV and the bitmap are deleted once they are archived, so only the
                        // zip remains in the chosen folder.
                        newExportFiles.ForEach(file => { File.Delete(file); });

                        if (File.Exists(zipPath))
                        {
                            // The /select switch makes Explorer highlight the zip. The quotes keep
                            // paths that contain spaces intact.
                            Process.Start("explorer.exe", @"/select, " + "\""+zipPath+"\"");
                        }
                        else
                        {
                            MessageBox.Show("For an unknown reason, your export was not created." + Environment.NewLine + "Please try again.", "Error", MessageBoxButtons.OK);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent()
                {
                    Severity = Enums.LogLevel.Error.ToString(),
                    Message = "An error occured while exporting curve data to csv. ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Archive entries use each file's bare name, so entries sit at the zip's root. The archive
        /// is finished on disk only when it is disposed.
        /// </summary>
        private static void CreateZipFile(ref string fileName, List<string> files)
        {
            fileName = GetFileName(fileName);
            var zipArchive = ZipFile.Open(fileName, ZipArchiveMode.Create);
            foreach (var file in files)
            {
                zipArchive.CreateEntryFromFile(file, Path.GetFileName(file), CompressionLevel.Optimal);
            }
            zipArchive.Dispose();
        }

        /// <summary>
        /// Adds a copy suffix until the name is free. Worked through: if "a.zip" exists the result
        /// is "a - Copy.zip"; if that exists too, the old suffix is stripped and "a - Copy (2).zip"
        /// is tried, then "a - Copy (3).zip". A free name is returned unchanged.
        /// </summary>
        private static string GetFileName(string proposedFileName)
        {
            int i = 1;
            while (File.Exists(proposedFileName))
            {
                var extension = new FileInfo(proposedFileName).Extension;
                proposedFileName = proposedFileName.Replace($" - Copy ({i - 1})", string.Empty).Replace(" - Copy", string.Empty).Replace(extension, string.Empty) + (i > 1 ? $" - Copy ({i})" : " - Copy") + extension;
                i++;
            }

            return proposedFileName;
        }
    }
}
