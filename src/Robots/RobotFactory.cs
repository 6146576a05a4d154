/*
 * Turns GlobalSettings.selectedRobot into a new instance of the matching robot class. Any other
 * value gives null.
 */
namespace ScannerRobotSoftwareSetup.Robots
{
    class RobotFactory
    {
        /// <summary>
        /// The private constructor means the class is used only through its static method.
        /// </summary>
        private RobotFactory()
        {

        }

        /// <summary>
        /// Each call returns a new object; nothing is cached.
        /// </summary>
        public static IRobot BuildRobot()
        {
            switch (GlobalSettings.selectedRobot)
            {
                case RobotUtil.RobotTypes.Yaskawa_Motoman:
                    return new Motoman();
                case RobotUtil.RobotTypes.FANUC:
                    return new FANUC();
                case RobotUtil.RobotTypes.KUKA:
                    return new KUKA();
                case RobotUtil.RobotTypes.ABB:
                    return new ABB();
                default:
                    return null;
            }
        }
    }
}
