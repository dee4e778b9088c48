/*
 * One log entry: severity, message and stack trace, all strings.
 */
namespace RenveTia.Models
{
    public class LogEvent
    {
        public string Severity { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
    }
}
