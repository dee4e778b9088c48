/*
 * Groups the application's enumerations as nested types of one static class, so each is written as
 * Enums.Name.
 */
namespace RenveTia.Common
{
    public static class Enums
    {
        public enum EntityType
        {
            Bullets,
            Firearm,
            Recording,
            User
        }

        public enum Icon
        {
            Bullet,
            Firearm,
            Recording,
            User
        }

        /// <summary>
        /// Utilities.GetStandardEb maps each member to a cartridge modulus and returns 0 for any
        /// other value.
        /// </summary>
        public enum CartridgeMaterial
        {
            Aluminum,
            Brass,
            Steel
        }

        public enum EntityAction
        {
            Add,
            Edit,
            View,
            New
        }

        /// <summary>
        /// Severity is stored as the member's ToString() text, so renaming a member changes what
        /// appears in log files.
        /// </summary>
        public enum LogLevel
        {
            Informative,
            Warning,
            Error
        }

        public enum VelocityMeasurement
        {
            FPS,
            MPS
        }

        public enum BulletWeightType
        {
            Grain,
            Ounce
        }
    }
}
