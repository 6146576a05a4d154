/*
 * Defines the robot brands, scan types, value kinds and check results, and converts brands and
 * scan types to and from their display strings, which are also the form GlobalSettings stores them
 * in.
 */
using ScannerRobotSoftwareSetup.Properties;

namespace ScannerRobotSoftwareSetup
{
    class RobotUtil
    {
        public enum RobotTypes { 
            None = 0, 
            FANUC, 
            KUKA, 
            Yaskawa_Motoman, 
            ABB }
        public enum ScanTypes { 
            None = 0, 
            PS }
        /// <summary>
        /// The numbers matter: config lines name a kind by its number, and CheckDuplicate sizes its
        /// buckets from the largest value, TIMER = 9, indexing each by value minus one; adding or
        /// reordering members shifts both.
        /// </summary>
        public enum ValueTypes { 
            None = 0, 
            IO, 
            VAR, 
            UALRM, 
            UALRM_SEV, 
            I_VAR, 
            B_VAR, 
            IO_I, 
            IO_O, 
            TIMER }
        public enum EvaluationResult {
            None = 0,
            PASS,
            DUPLICATE,
            INVALID
        }

        #region TranslateFunctions
        public static string getRobot(RobotTypes robot)
        {
            switch (robot)
            {
                case RobotTypes.FANUC:
                    return Resources.Fanuc;
                case RobotTypes.KUKA:
                    return Resources.Kuka;
                case RobotTypes.Yaskawa_Motoman:
                    return Resources.Motoman;
                case RobotTypes.ABB:
                    return Resources.abb;
                default:
                    return Resources.RobotTypeNotFound;
            }
        }
        /// <summary>
        /// Exact, case-sensitive match against the resource strings; anything else, including the
        /// not-found text, gives None, and a null argument throws NullReferenceException.
        /// </summary>
        public static RobotTypes getRobot(string robot)
        {
            if(robot.Equals(Resources.Fanuc))
            {
                return RobotTypes.FANUC;
            }
            if(robot.Equals(Resources.Kuka))
            {
                return RobotTypes.KUKA;
            }
            if(robot.Equals(Resources.Motoman))
            {
                return RobotTypes.Yaskawa_Motoman;
            }
            if(robot.Equals(Resources.abb))
            {
                return RobotTypes.ABB;
            }
            return RobotTypes.None;
        }
        public static string getScanType(ScanTypes scan)
        {
            switch (scan)
            {
                case ScanTypes.PS:
                    return Resources.PS;
                default:
                    return Resources.ScanTypeNotFound;
            }
        }
        public static ScanTypes getScanType(string scan)
        {
            if(scan.Equals(Resources.PS))
            {
                return ScanTypes.PS;
            }
            return ScanTypes.None;
        }
        /// <summary>
        /// Plain cast with no range check, so a number outside 0 to 9 yields a value that no switch
        /// here handles.
        /// </summary>
        public static ValueTypes getValueTypes(int val)
        {
            return (ValueTypes)val;
        }
        #endregion
    }
}
