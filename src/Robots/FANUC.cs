/*
 * Validates user-entered FANUC values and supplies the robot's program files. Each public check
 * first parses the text with Int32.Parse and returns INVALID for anything that throws:
 * non-numeric, empty, null or beyond the Int32 range. It then applies a range rule, and
 * CheckSpecial dispatches by value type to the private UALRM helpers. getAllFileNames and
 * getAllFiles list seven entries in matching order.
 */
using ScannerRobotSoftwareSetup.Utilities;
using System;
using System.Text;

namespace ScannerRobotSoftwareSetup.Robots
{
    class FANUC : IRobot
    {
        public string Name
        {
            get
            {
                return Properties.Resources.Fanuc;
            }
        }

        /// <summary>
        /// Any positive integer passes, while zero and negatives fail, so "-5" parses but is
        /// INVALID.
        /// </summary>
        public RobotUtil.EvaluationResult CheckIO(String valS)
        {
            int val;
            try
            {
                // Int32.Parse also allows surrounding white space and a leading sign, so " 7 "
                // counts as 7.
                val = Int32.Parse(valS);
            }
            catch
            {
                return RobotUtil.EvaluationResult.INVALID;
            }
            if (val > 0)
            {
                return RobotUtil.EvaluationResult.PASS;
            }
            else
            {
                return RobotUtil.EvaluationResult.INVALID;
            }
        }

        /// <summary>
        /// Value types other than UALRM and UALRM_SEV pass once the text parses, with no range
        /// check.
        /// </summary>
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

            switch (valueTypes)
            {
                case RobotUtil.ValueTypes.UALRM:
                    return CheckUALRM(val);
                case RobotUtil.ValueTypes.UALRM_SEV:
                    return CheckUALRM_SEV(val);
                default:
                    return RobotUtil.EvaluationResult.PASS;
            }
        }

        /// <summary>
        /// Only the eight listed severities pass; for example, 1 and 5 fall to default and are
        /// INVALID.
        /// </summary>
        private RobotUtil.EvaluationResult CheckUALRM_SEV(int val)
        {
            switch (val)
            {
                case 0:
                case 2:
                case 3:
                case 4:
                case 6:
                case 8:
                case 10:
                case 11:
                    return RobotUtil.EvaluationResult.PASS;
                default:
                    return RobotUtil.EvaluationResult.INVALID;
            }
        }

        /// <summary>
        /// Accepts 1 to 1000 inclusive: 1000 passes, while 1001 and 0 fail.
        /// </summary>
        private RobotUtil.EvaluationResult CheckUALRM(int val)
        {
            if (val < 1 || val > 1000)
            {
                return RobotUtil.EvaluationResult.INVALID;
            }
            else
            {
                return RobotUtil.EvaluationResult.PASS;
            }
        }

        /// <summary>
        /// Accepts whole numbers 1 to 200 inclusive; "200" passes, while "201" and "0" are INVALID.
        /// </summary>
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
            if (val < 1 || val > 200)
            {
                return RobotUtil.EvaluationResult.INVALID;
            }
            else
            {
                return RobotUtil.EvaluationResult.PASS;
            }
        }

        public String[] getAllFileNames()
        {
            return new String[]
            {
                "EVRARIA_EXAMPLE_WELD.LS", "EVRARIA_EXECUTE_WELD.LS",
                "EVRARIA_LASER_DIS.LS", "EVRARIA_LASER_EN.LS",
                "EVRARIA_PREP_WELD.LS", "EVRARIA_SELECT_WELD.LS",
                "EVRARIA_SHUTDOWN_WELD.LS"
            };
        }

        /// <summary>
        /// Each resource is decoded with the platform default encoding and sits at the same index
        /// as its name in getAllFileNames; for example, index 1 is the EXECUTE_WELD program.
        /// </summary>
        public String[] getAllFiles()
        {
            return new String[]
            {
                Encoding.Default.GetString(Properties.Resources.FANUC_EVRARIA_EXAMPLE_WELD), Encoding.Default.GetString(Properties.Resources.FANUC_EVRARIA_EXECUTE_WELD),
                Encoding.Default.GetString(Properties.Resources.FANUC_EVRARIA_LASER_DIS), Encoding.Default.GetString(Properties.Resources.FANUC_EVRARIA_LASER_EN),
                Encoding.Default.GetString(Properties.Resources.FANUC_EVRARIA_PREP_WELD), Encoding.Default.GetString(Properties.Resources.FANUC_EVRARIA_SELECT_WELD),
                Encoding.Default.GetString(Properties.Resources.FANUC_EVRARIA_SHUTDOWN_WELD)
            };
        }
    }
}
