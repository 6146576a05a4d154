using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ScannerRobotSoftwareSetup.Tests")]
