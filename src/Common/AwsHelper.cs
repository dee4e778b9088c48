/*
 * Checks for a newer installer by downloading a JSON manifest without credentials from an S3
 * bucket and key read from the app settings, then comparing the manifest's Version with the
 * running version. When the manifest is newer, the user is asked whether to open InstallerUrl, and
 * that address is returned whatever they answer. Otherwise an empty string is returned, with an
 * up-to-date message only for on-demand checks. Settings are read on every call, and failures from
 * the S3 request, the JSON parsing or the version parsing are not caught here.
 */
using Amazon;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace RenveTia.Common
{
    public class AwsHelper
    {
        private class UpdateManifest
        {
            public string Version { get; set; }
            public string InstallerUrl { get; set; }
        }

        /// <summary>
        /// Address answered by the internet connection check; null keeps the check's default
        /// </summary>
        public static string InternetCheckUrl => NullIfEmpty(ConfigurationManager.AppSettings["InternetCheckUrl"]);

        /// <summary>
        /// Reads the update manifest from the updates bucket and offers the newer installer to the user
        /// </summary>
        /// <returns>The download address of a newer installer, or an empty string when this version is the newest</returns>
        public static string CheckForUpdate(string appVersion, bool isOnDemandCheck)
        {
            var config = new AmazonS3Config();
            var serviceUrl = NullIfEmpty(ConfigurationManager.AppSettings["UpdatesServiceUrl"]);
            if (serviceUrl != null)
            {
                // A configured service URL replaces the us-east-1 endpoint, and path-style
                // addressing puts the bucket name in the request path rather than in the host
                // name.
                config.ServiceURL = serviceUrl;
                config.ForcePathStyle = true;
            }
            else
            {
                config.RegionEndpoint = RegionEndpoint.USEast1;
            }

            UpdateManifest manifest;
            // Anonymous credentials send the request unsigned, so the manifest object has to be
            // publicly readable.
            using (var client = new AmazonS3Client(new AnonymousAWSCredentials(), config))
            using (var response = client.GetObject(new GetObjectRequest
            {
                BucketName = ConfigurationManager.AppSettings["UpdatesBucket"],
                Key = ConfigurationManager.AppSettings["UpdatesManifestKey"]
            }))
            using (var reader = new StreamReader(response.ResponseStream))
            {
                manifest = JsonConvert.DeserializeObject<UpdateManifest>(reader.ReadToEnd());
            }

            // Version compares each part as a number, so 1.2.10 is newer than 1.2.9, and a part
            // left out counts as lower, so 1.2.0 is newer than 1.2.
            if (new Version(manifest.Version) > new Version(appVersion))
            {
                var result = MessageBox.Show($"A new version of the TALREDEX Sensor App is available: {manifest.Version} (you have {appVersion}).{Environment.NewLine}{Environment.NewLine}Download it now?", "Update Available", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Process.Start(manifest.InstallerUrl);
                }

                return manifest.InstallerUrl;
            }

            if (isOnDemandCheck)
            {
                MessageBox.Show($"You have the latest version of the TALREDEX Sensor App ({appVersion}).", "Up To Date", MessageBoxButtons.OK);
            }

            return string.Empty;
        }

        private static string NullIfEmpty(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? null : value;
        }
    }
}
