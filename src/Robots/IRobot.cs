/*
 * Contract each robot kind meets: checking option values by kind and supplying its program files
 * with their names.
 */
namespace ScannerRobotSoftwareSetup.Robots
{
    interface IRobot
    {
        string Name { get; }

        RobotUtil.EvaluationResult CheckIO(string val);

        RobotUtil.EvaluationResult CheckVar(string val);

        RobotUtil.EvaluationResult CheckSpecial(string val, RobotUtil.ValueTypes valueTypes);

        string[] getAllFiles();

        string[] getAllFileNames();
    }
}
