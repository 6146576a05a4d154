/*
 * Validates user-entered KUKA values and supplies nine program files. Each public check parses the
 * text with Int32.Parse and returns INVALID when that throws. CheckIO then range-checks the
 * number, and CheckSpecial hands TIMER values to CheckTimer. getAllFileNames and getAllFiles
 * return arrays whose entries pair up by index.
 */
using ScannerRobotSoftwareSetup.Utilities;
using System;
using System.Text;

namespace ScannerRobotSoftwareSetup.Robots
{
    class KUKA : IRobot
    {
        public string Name
        {
            get
            {
                return Properties.Resources.Kuka;
            }
        }

        public RobotUtil.EvaluationResult CheckIO(String valS)
        {
            int val;
            try
            {
                val = Int32.Parse(valS);
            }
            catch
            {
                return RobotUtil.EvaluationResult.INVALID;
            }
            // Accepts 1 to 4096 inclusive, so 4096 passes while 4097 and 0 fail.
            if(val < 1 || val > 4096)
            {
                return RobotUtil.EvaluationResult.INVALID;
            }
            else
            {
                return RobotUtil.EvaluationResult.PASS;
            }
        }

        public RobotUtil.EvaluationResult CheckSpecial(String valS, RobotUtil.ValueTypes valueTypes)
        {
            int val;
            try
            {
                val = Int32.Parse(valS);
            }
            catch
            {
                return RobotUtil.EvaluationResult.INVALID;
            }
            // Only TIMER is handled; every other value type returns INVALID even when the text is
            // a valid number.
            if(valueTypes == RobotUtil.ValueTypes.TIMER)
            {
                return CheckTimer(val);
            }
            return RobotUtil.EvaluationResult.INVALID;
        }

        /// <summary>
        /// Accepts 1 to 64 inclusive, so 64 passes and 65 fails.
        /// </summary>
        private RobotUtil.EvaluationResult CheckTimer(int val)
        {
            if (val < 1 || val > 64)
            {
                return RobotUtil.EvaluationResult.INVALID;
            }
            else
            {
                return RobotUtil.EvaluationResult.PASS;
            }
        }

        public RobotUtil.EvaluationResult CheckVar(String valS)
        {
            int val;
            try
            {
                val = Int32.Parse(valS);
            }
            catch
            {
                return RobotUtil.EvaluationResult.INVALID;
            }
            return RobotUtil.EvaluationResult.INVALID;
        }

        /// <summary>
        /// Seven .src programs come first, then two .dat files. The order is paired index by index
        /// with getAllFiles.
        /// </summary>
        public String[] getAllFileNames()
        {
            return new String[]
            {
                "EVRARIA_EXAMPLE_WELD.src", "EVRARIA_EXECUTE_WELD.src",
                "EVRARIA_LASER_DIS.src", "EVRARIA_LASER_EN.src",
                "EVRARIA_PREP_WELD.src", "EVRARIA_SELECT_WELD.src",
                "EVRARIA_SHUTDOWN_WELD.src", "EVRARIA_EXAMPLE_WELD.dat",
                "EVRARIA_SCAN_VARIABLES.dat"
            };
        }

        /// <summary>
        /// Index 7 decodes KUKA_EVRARIA_EXAMPLE_WELD1, which pairs with EVRARIA_EXAMPLE_WELD.dat,
        /// while index 0 decodes KUKA_EVRARIA_EXAMPLE_WELD for the .src name. Swapping them would
        /// give each file the other's content. All bytes are decoded with the platform default
        /// encoding.
        /// </summary>
        public String[] getAllFiles()
        {
            return new String[]
            {
                Encoding.Default.GetString(Properties.Resources.KUKA_EVRARIA_EXAMPLE_WELD), Encoding.Default.GetString(Properties.Resources.KUKA_EVRARIA_EXECUTE_WELD),
                Encoding.Default.GetString(Properties.Resources.KUKA_EVRARIA_LASER_DIS), Encoding.Default.GetString(Properties.Resources.KUKA_EVRARIA_LASER_EN),
                Encoding.Default.GetString(Properties.Resources.KUKA_EVRARIA_PREP_WELD), Encoding.Default.GetString(Properties.Resources.KUKA_EVRARIA_SELECT_WELD),
                Encoding.Default.GetString(Properties.Resources.KUKA_EVRARIA_SHUTDOWN_WELD), Encoding.Default.GetString(Properties.Resources.KUKA_EVRARIA_EXAMPLE_WELD1),
                Encoding.Default.GetString(Properties.Resources.KUKA_EVRARIA_SCAN_VARIABLES)
            };
        }
    }
}
