/*
 * Keeps the user's data as a Newtonsoft JSON file. A small app-data file in the roaming "RenveTia"
 * folder records where that user file lives. Saving, relinking and removing user data all rewrite
 * the app-data file. GetUserDataFilePath reads it back, and GetUserData loads the user file,
 * renaming an older "Ammo" property to "Bullets" and saving the result back. Each catch prints to
 * the console and rethrows through ExceptionDispatchInfo, preferring the inner exception. Failures
 * therefore reach callers as exceptions rather than as a false or null result.
 */
using RenveTia.Models;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Runtime.ExceptionServices;

namespace RenveTia.Common
{
    public class DataFileHelper
    {
        /// <summary>
        /// The match includes the preceding "]," and the trailing "[". It only hits compact JSON
        /// where the previous array closes directly before the property, for example `],"Ammo":[`
        /// becomes `],"Bullets":[`.
        /// </summary>
        private const string _oldBulletEntityName = "],\"Ammo\":[";
        private const string _newBulletEntityName = "],\"Bullets\":[";

        /// <summary>
        /// The old folder is kept only so that EventLogFileHelper.CleanupOldAppFiles can move its
        /// files into the new folder.
        /// </summary>
        public static string OldAppDataFileDir
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RecoilIQ");
            }
        }

        public static string NewAppDataFileDir
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RenveTia");
            }
        }

        public static string OldAppDataFilePath
        {
            get
            {
                return Path.Combine(OldAppDataFileDir, "RecoilIQ_AppData.apdr");
            }
        }

        public static string NewAppDataFilePath
        {
            get
            {
                return Path.Combine(NewAppDataFileDir, "RenveTia_AppData.apdr");
            }
        }

        /// <summary>
        /// The default user file lives in the user's Personal folder, not in AppData.
        /// </summary>
        public static string DefaultUserDataFilePath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "RecoilIQ_User_Data_File.apdr");
        }

        public static bool SaveUserData(User userData)
        {
            try
            {
                // The user file is written before the app-data file, so if the first write fails
                // the recorded path stays unchanged. The write also needs NewAppDataFileDir to
                // exist; GetUserDataFilePath creates it.
                File.WriteAllText(userData.UserDataFilePath, JsonConvert.SerializeObject(userData, Newtonsoft.Json.Formatting.None));
                var appData = new AppData() { UserDataFilePath = userData.UserDataFilePath };
                File.WriteAllText(NewAppDataFilePath, JsonConvert.SerializeObject(appData, Newtonsoft.Json.Formatting.None));

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + " ---- " + ex.StackTrace);
                // Capture keeps the original stack trace when the exception is rethrown.
                ExceptionDispatchInfo.Capture(ex.InnerException ?? ex).Throw();
            }

            return false;
        }

        /// <summary>
        /// Only the recorded path is changed. The target file is neither checked nor moved.
        /// </summary>
        public static bool RelinkUserData(string updatedUserDataFilePath)
        {
            try
            {
                var appData = new AppData() { UserDataFilePath = updatedUserDataFilePath };
                File.WriteAllText(NewAppDataFilePath, JsonConvert.SerializeObject(appData, Newtonsoft.Json.Formatting.None));

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + " ---- " + ex.StackTrace);
                ExceptionDispatchInfo.Capture(ex.InnerException ?? ex).Throw();
            }

            return false;
        }

        public static bool RemoveUserData(User userData)
        {
            try
            {
                // If the user file is already gone, nothing is written, the recorded path is kept,
                // and the method still returns true.
                if (File.Exists(userData.UserDataFilePath))
                {
                    File.Delete(userData.UserDataFilePath);
                    // An empty recorded path makes GetUserDataFilePath return an empty string
                    // afterwards.
                    var appData = new AppData() { UserDataFilePath = string.Empty };
                    File.WriteAllText(NewAppDataFilePath, JsonConvert.SerializeObject(appData, Newtonsoft.Json.Formatting.None));
                }

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + " ---- " + ex.StackTrace);
                ExceptionDispatchInfo.Capture(ex.InnerException ?? ex).Throw();
            }

            return false;
        }

        public static User GetUserData(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    var fileContent = File.ReadAllText(filePath);

                    // Only the first occurrence is replaced. SaveUserData writes the migrated data
                    // to the path stored inside that data, which may differ from filePath, and it
                    // also repoints the app-data file.
                    if (fileContent.Contains(_oldBulletEntityName))
                    {
                        var oldIndex = fileContent.IndexOf(_oldBulletEntityName);
                        int newIndex = oldIndex + _oldBulletEntityName.Length;
                        fileContent = fileContent.Substring(0, oldIndex) + _newBulletEntityName + fileContent.Substring(newIndex, fileContent.Length - newIndex);
                        var data = JsonConvert.DeserializeObject<User>(fileContent);
                        SaveUserData(data);
                    }

                    // A file holding only whitespace yields null. A file that does not exist skips
                    // the whole block and also returns null.
                    return !string.IsNullOrWhiteSpace(fileContent) ? JsonConvert.DeserializeObject<User>(fileContent) : null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + " ---- " + ex.StackTrace);
                ExceptionDispatchInfo.Capture(ex.InnerException ?? ex).Throw();
            }

            return null;
        }

        /// <summary>
        /// Creating the folder here allows later writes of the app-data file to succeed.
        /// </summary>
        public static string GetUserDataFilePath()
        {
            if (!Directory.Exists(NewAppDataFileDir))
            {
                Directory.CreateDirectory(NewAppDataFileDir);
            }

            var appDataFilePath = File.Exists(NewAppDataFilePath) ? NewAppDataFilePath : string.Empty;

            if (string.IsNullOrEmpty(appDataFilePath))
            {
                return string.Empty;
            }
            var stringContent = File.ReadAllText(appDataFilePath);
            // The returned value is empty when no app-data file exists yet or after RemoveUserData
            // has cleared it.
            return JsonConvert.DeserializeObject<AppData>(stringContent).UserDataFilePath;
        }
    }
}
