/*
 * Appends JSON log entries to a log file named by month and year, and tidies the application's
 * folders. CleanupOldAppFiles moves log files and the app-data file from the old "RecoilIQ" folder
 * into the new one and deletes the old folder. It then deletes any log file created in an earlier
 * calendar year.
 */
using RenveTia.Models;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace RenveTia.Common
{
    public class EventLogFileHelper
    {
        /// <summary>
        /// Both paths are computed once, when the type is first used.
        /// </summary>
        public static string OldLogFileDir { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RecoilIQ");
        public static string LogFileDir { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RenveTia");

        /// <summary>
        /// Appends a new log event to the monthly log file in the log file directory
        /// </summary>
        /// <param name="eventData"></param>
        /// <returns>True if writing (appending) was a success</returns>
        public static bool Log(LogEvent eventData)
        {
            try
            {
                // For month 3 of year Y the file name is "EventLog_3-Y.log"; the month is not
                // zero-padded. Each entry is indented JSON preceded by a newline. The folder must
                // already exist, otherwise the append throws and the user sees a message box.
                File.AppendAllText(Path.Combine(LogFileDir, $"EventLog_{DateTime.Now.Month}-{DateTime.Now.Year}{Constants.EventLogFileExtension}"), Environment.NewLine+JsonConvert.SerializeObject(eventData, Formatting.Indented));
                return true;
            }
            catch(Exception ex)
            {
                string winMsg = ex.Message + " ---- " + ex.StackTrace;
                Console.WriteLine(winMsg);
                // A failure shows a modal message box, which blocks the calling thread until the
                // user dismisses it.
                MessageBox.Show("An error occured while trying to write to the log file:" + Environment.NewLine + Environment.NewLine + winMsg);
            }

            return false;
        }

        public static void CleanupOldAppFiles()
        {
            DirectoryInfo currentDir = new DirectoryInfo(LogFileDir);
            DirectoryInfo oldDir = new DirectoryInfo(OldLogFileDir);

            if (FolderExists(oldDir)) // RecoilIQ old directory DOES exist ==> Cleanup and move files needed to new directory
            {
                if (!FolderExists(currentDir))
                    Directory.CreateDirectory(LogFileDir);

                var logFiles = oldDir.GetFiles();
                foreach (var file in logFiles)
                {
                    if (file.Extension == Constants.EventLogFileExtension)
                    {
                        string newFilePath = Path.Combine(LogFileDir, file.Name);
                        // A log file whose name already exists in the new folder is not moved. It
                        // is removed with the old folder a few lines below.
                        if (!File.Exists(newFilePath))
                        {
                            File.Move(file.FullName, newFilePath);
                        }
                    }
                }

                // The app-data file is moved only when the new folder has none, so an existing
                // newer pointer is never replaced.
                if (File.Exists(DataFileHelper.OldAppDataFilePath) && !File.Exists(DataFileHelper.NewAppDataFilePath))
                {
                    File.Move(DataFileHelper.OldAppDataFilePath, DataFileHelper.NewAppDataFilePath);
                }

                // The recursive delete removes whatever is still in the old folder, including
                // files that were skipped above.
                oldDir.Delete(true);
            }

            if (FolderExists(currentDir))
            {
                var logFiles = currentDir.GetFiles();
                foreach (var file in logFiles)
                {
                    if (file.Extension == Constants.EventLogFileExtension)
                    {
                        // Only calendar years are compared, not age. A file created in December of
                        // year Y is deleted in January of year Y+1.
                        if (DateTime.Now.Year - File.GetCreationTime(file.FullName).Year > 0)
                        {
                            File.Delete(file.FullName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false for a null DirectoryInfo instead of throwing.
        /// </summary>
        private static bool FolderExists(DirectoryInfo dir)
        {
            return dir != null && dir.Exists;
        }
    }
}
