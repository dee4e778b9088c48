/*
 * Holds one user's profile details, the theme, update-check and reporting preferences, and the
 * user's recordings, firearms and bullets. The three lists start out empty rather than null, so
 * callers can add to them at once.
 */
using System.Collections.Generic;

namespace RenveTia.Models
{
    public class User
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public string UserName { get; set; }
        public string UserDataFilePath { get; set; }
        public bool LightTheme { get; set; }
        public bool CheckForUpdates { get; set; }
        public bool SendUsageData { get; set; }
        public bool SendErrorReports { get; set; }
        public List<Recording> Recordings { get; set; } = new List<Recording>();
        public List<Firearm> Firearms { get; set; } = new List<Firearm>();
        public List<Bullet> Bullets { get; set; } = new List<Bullet>();
    }
}
