/*
 * Holds the path of the user data file.
 */
namespace RenveTia.Models
{
    public class AppData
    {
        public string UserDataFilePath { get; set; }
    }
}
