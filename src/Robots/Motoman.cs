using System;
using System.Text;

namespace ScannerRobotSoftwareSetup.Robots
{
    class Motoman : IRobot
    {
        /// <summary>
        /// Spaces in the resource text become underscores.
        /// </summary>
        public string Name { get { return Properties.Resources.Motoman.Replace(" ", "_"); } }

        public Motoman()
        {
        }

        public RobotUtil.EvaluationResult CheckIO(string valS)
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
            // "12" passes; "0" and "-5" are invalid.
            if (val > 0)
            {
                return RobotUtil.EvaluationResult.PASS;
            }
            else
            {
                return RobotUtil.EvaluationResult.INVALID;
            }
        }

        public RobotUtil.EvaluationResult CheckSpecial(string valS, RobotUtil.ValueTypes valueTypes)
        {
            try
            {
                // Parsing is the whole check: text that is not numeric or is outside Int32 range
                // is invalid, while any integer, "-1" included, passes.
                int val = Int32.Parse(valS);
                return RobotUtil.EvaluationResult.PASS;

            }
            catch
            {
                return RobotUtil.EvaluationResult.INVALID;

            }
        }

        public RobotUtil.EvaluationResult CheckVar(string valS)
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

            // Both ends are allowed: "0" and "99" pass, "100" is invalid.
            if (val < 0 || val > 99)
            {
                return RobotUtil.EvaluationResult.INVALID;
            }
            else
            {
                return RobotUtil.EvaluationResult.PASS;
            }
        }

        public string FixVar(string val, RobotUtil.ValueTypes valueType)
        {
            string retVal = val;
            // Text shorter than three characters is padded with leading zeros ("7" becomes "007");
            // longer text is left unchanged.
            retVal = retVal.PadLeft(3, '0');
            // Only B_VAR gets the B prefix ("7" becomes "B007"); every other type gets I ("I007").
            if (valueType == RobotUtil.ValueTypes.B_VAR)
            {
                retVal = "B" + retVal;
            }
            else
            {
                retVal = "I" + retVal;
            }
            return retVal;
        }

        public string[] getAllFileNames()
        {

            // Index by index these names match the contents returned by getAllFiles.
            return new string[] { "EVRARIA_EXAMPLE_WELD.JBI",
                "EVRARIA_EXECUTE_WELD.JBI",
                "EVRARIA_LASER_DIS.JBI",
                "EVRARIA_LASER_EN.JBI",
                "EVRARIA_PREP_WELD.JBI",
                "EVRARIA_SELECT_WELD.JBI",
                "EVRARIA_SHUTDOWN_WELD.JBI"};
        }

        public string[] getAllFiles()
        {

            // The resource bytes are turned into text with the system default encoding.
            return new string[] { System.Text.Encoding.Default.GetString(Properties.Resources.MOTOMAN_EVRARIA_EXAMPLE_WELD),
                System.Text.Encoding.Default.GetString(Properties.Resources.MOTOMAN_EVRARIA_EXECUTE_WELD),
                System.Text.Encoding.Default.GetString(Properties.Resources.MOTOMAN_EVRARIA_LASER_DIS),
                System.Text.Encoding.Default.GetString(Properties.Resources.MOTOMAN_EVRARIA_LASER_EN),
                System.Text.Encoding.Default.GetString(Properties.Resources.MOTOMAN_EVRARIA_PREP_WELD),
                System.Text.Encoding.Default.GetString(Properties.Resources.MOTOMAN_EVRARIA_SELECT_WELD),
                System.Text.Encoding.Default.GetString(Properties.Resources.MOTOMAN_EVRARIA_SHUTDOWN_WELD) };
        }
    }
}
