using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("ScannerRobotSoftwareSetup")]
[assembly: AssemblyProduct("ScannerRobotSoftwareSetup")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("ScannerRobotSoftwareSetup.Tests")]
