/*
 * Describes the ABB robot for the setup tool. Every check method returns PASS whatever the input,
 * FixVar returns the value unchanged, and a single program file is supplied.
 */
using ScannerRobotSoftwareSetup.Utilities;
using System.Text;

namespace ScannerRobotSoftwareSetup.Robots
{
    class ABB : IRobot
    {
        public string Name
        {
            get
            {
                return Properties.Resources.abb;
            }
        }

        public RobotUtil.EvaluationResult CheckIO(string val)
        {
            return RobotUtil.EvaluationResult.PASS;
        }

        public RobotUtil.EvaluationResult CheckSpecial(string val, RobotUtil.ValueTypes valueType)
        {
            return RobotUtil.EvaluationResult.PASS;
        }

        public RobotUtil.EvaluationResult CheckVar(string val)
        {
            return RobotUtil.EvaluationResult.PASS;
        }

        public string FixVar(string val, RobotUtil.ValueTypes valueType)
        {
            return val;
        }

        public string[] getAllFileNames()
        {
            return new string[]
            {
                "EVRARIA_Point_and_Shoot_ABB.mod"
            };
        }

        /// <summary>
        /// Decodes the embedded module bytes with the platform default encoding. Its one entry
        /// lines up with the one name returned by getAllFileNames.
        /// </summary>
        public string[] getAllFiles()
        {
            return new string[]
            {
                Encoding.Default.GetString(Properties.Resources.ABB_POINT_AND_SHOOT)
            };
        }
    }
}
