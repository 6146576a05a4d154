namespace ScannerRobotSoftwareSetup.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ScannerRobotSoftwareSetup.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string abb {
            get {
                return ResourceManager.GetString("abb", resourceCulture);
            }
        }
        
        internal static byte[] ABB_POINT_AND_SHOOT {
            get {
                object obj = ResourceManager.GetObject("ABB_POINT_AND_SHOOT", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string abbConfig {
            get {
                return ResourceManager.GetString("abbConfig", resourceCulture);
            }
        }
        
        internal static string AboutMenu {
            get {
                return ResourceManager.GetString("AboutMenu", resourceCulture);
            }
        }
        
        internal static string BrowseBtn {
            get {
                return ResourceManager.GetString("BrowseBtn", resourceCulture);
            }
        }
        
        internal static string BuildBtn {
            get {
                return ResourceManager.GetString("BuildBtn", resourceCulture);
            }
        }
        
        internal static string BuildNoOutputDir {
            get {
                return ResourceManager.GetString("BuildNoOutputDir", resourceCulture);
            }
        }
        
        internal static string BuildNoOutputDirTitle {
            get {
                return ResourceManager.GetString("BuildNoOutputDirTitle", resourceCulture);
            }
        }
        
        internal static string CloseSettingsTitle {
            get {
                return ResourceManager.GetString("CloseSettingsTitle", resourceCulture);
            }
        }
        
        internal static string CloseWindow {
            get {
                return ResourceManager.GetString("CloseWindow", resourceCulture);
            }
        }
        
        internal static string CouldNotFindRobotType {
            get {
                return ResourceManager.GetString("CouldNotFindRobotType", resourceCulture);
            }
        }
        
        internal static string DuplicatePresentTitle {
            get {
                return ResourceManager.GetString("DuplicatePresentTitle", resourceCulture);
            }
        }
        
        internal static string DuplicatesPresent {
            get {
                return ResourceManager.GetString("DuplicatesPresent", resourceCulture);
            }
        }
        
        internal static string EmptyValues {
            get {
                return ResourceManager.GetString("EmptyValues", resourceCulture);
            }
        }
        
        internal static string EmptyValuesTitle {
            get {
                return ResourceManager.GetString("EmptyValuesTitle", resourceCulture);
            }
        }
        
        internal static string Fanuc {
            get {
                return ResourceManager.GetString("Fanuc", resourceCulture);
            }
        }
        
        internal static byte[] FANUC_EVRARIA_EXAMPLE_WELD {
            get {
                object obj = ResourceManager.GetObject("FANUC_EVRARIA_EXAMPLE_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] FANUC_EVRARIA_EXECUTE_WELD {
            get {
                object obj = ResourceManager.GetObject("FANUC_EVRARIA_EXECUTE_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] FANUC_EVRARIA_LASER_DIS {
            get {
                object obj = ResourceManager.GetObject("FANUC_EVRARIA_LASER_DIS", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] FANUC_EVRARIA_LASER_EN {
            get {
                object obj = ResourceManager.GetObject("FANUC_EVRARIA_LASER_EN", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] FANUC_EVRARIA_PREP_WELD {
            get {
                object obj = ResourceManager.GetObject("FANUC_EVRARIA_PREP_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] FANUC_EVRARIA_SELECT_WELD {
            get {
                object obj = ResourceManager.GetObject("FANUC_EVRARIA_SELECT_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] FANUC_EVRARIA_SHUTDOWN_WELD {
            get {
                object obj = ResourceManager.GetObject("FANUC_EVRARIA_SHUTDOWN_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string fanucConfig {
            get {
                return ResourceManager.GetString("fanucConfig", resourceCulture);
            }
        }
        
        internal static string FileTreeSeparator {
            get {
                return ResourceManager.GetString("FileTreeSeparator", resourceCulture);
            }
        }
        
        internal static string HelpButtonText {
            get {
                return ResourceManager.GetString("HelpButtonText", resourceCulture);
            }
        }
        
        internal static string HelpMenu {
            get {
                return ResourceManager.GetString("HelpMenu", resourceCulture);
            }
        }
        
        internal static string InvalidPresent {
            get {
                return ResourceManager.GetString("InvalidPresent", resourceCulture);
            }
        }
        
        internal static string InvalidPresentTitle {
            get {
                return ResourceManager.GetString("InvalidPresentTitle", resourceCulture);
            }
        }
        
        internal static string Kuka {
            get {
                return ResourceManager.GetString("Kuka", resourceCulture);
            }
        }
        
        internal static byte[] KUKA_EVRARIA_EXAMPLE_WELD {
            get {
                object obj = ResourceManager.GetObject("KUKA_EVRARIA_EXAMPLE_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] KUKA_EVRARIA_EXAMPLE_WELD1 {
            get {
                object obj = ResourceManager.GetObject("KUKA_EVRARIA_EXAMPLE_WELD1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] KUKA_EVRARIA_EXECUTE_WELD {
            get {
                object obj = ResourceManager.GetObject("KUKA_EVRARIA_EXECUTE_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] KUKA_EVRARIA_LASER_DIS {
            get {
                object obj = ResourceManager.GetObject("KUKA_EVRARIA_LASER_DIS", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] KUKA_EVRARIA_LASER_EN {
            get {
                object obj = ResourceManager.GetObject("KUKA_EVRARIA_LASER_EN", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] KUKA_EVRARIA_PREP_WELD {
            get {
                object obj = ResourceManager.GetObject("KUKA_EVRARIA_PREP_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] KUKA_EVRARIA_SCAN_VARIABLES {
            get {
                object obj = ResourceManager.GetObject("KUKA_EVRARIA_SCAN_VARIABLES", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] KUKA_EVRARIA_SELECT_WELD {
            get {
                object obj = ResourceManager.GetObject("KUKA_EVRARIA_SELECT_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] KUKA_EVRARIA_SHUTDOWN_WELD {
            get {
                object obj = ResourceManager.GetObject("KUKA_EVRARIA_SHUTDOWN_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string kukaConfig {
            get {
                return ResourceManager.GetString("kukaConfig", resourceCulture);
            }
        }
        
        internal static string MainTitle {
            get {
                return ResourceManager.GetString("MainTitle", resourceCulture);
            }
        }
        
        internal static string Motoman {
            get {
                return ResourceManager.GetString("Motoman", resourceCulture);
            }
        }
        
        internal static byte[] MOTOMAN_EVRARIA_EXAMPLE_WELD {
            get {
                object obj = ResourceManager.GetObject("MOTOMAN_EVRARIA_EXAMPLE_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] MOTOMAN_EVRARIA_EXECUTE_WELD {
            get {
                object obj = ResourceManager.GetObject("MOTOMAN_EVRARIA_EXECUTE_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] MOTOMAN_EVRARIA_LASER_DIS {
            get {
                object obj = ResourceManager.GetObject("MOTOMAN_EVRARIA_LASER_DIS", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] MOTOMAN_EVRARIA_LASER_EN {
            get {
                object obj = ResourceManager.GetObject("MOTOMAN_EVRARIA_LASER_EN", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] MOTOMAN_EVRARIA_PREP_WELD {
            get {
                object obj = ResourceManager.GetObject("MOTOMAN_EVRARIA_PREP_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] MOTOMAN_EVRARIA_SELECT_WELD {
            get {
                object obj = ResourceManager.GetObject("MOTOMAN_EVRARIA_SELECT_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] MOTOMAN_EVRARIA_SHUTDOWN_WELD {
            get {
                object obj = ResourceManager.GetObject("MOTOMAN_EVRARIA_SHUTDOWN_WELD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string motomanConfig {
            get {
                return ResourceManager.GetString("motomanConfig", resourceCulture);
            }
        }
        
        internal static string OKSetupBtnText {
            get {
                return ResourceManager.GetString("OKSetupBtnText", resourceCulture);
            }
        }
        
        internal static string OutputDirectoryBoxPrompt {
            get {
                return ResourceManager.GetString("OutputDirectoryBoxPrompt", resourceCulture);
            }
        }
        
        internal static string OutputDirectoryDoesNotExist {
            get {
                return ResourceManager.GetString("OutputDirectoryDoesNotExist", resourceCulture);
            }
        }
        
        internal static string OutputDirectoryDoesNotExistTitle {
            get {
                return ResourceManager.GetString("OutputDirectoryDoesNotExistTitle", resourceCulture);
            }
        }
        
        internal static string OutputDirectoryLabel {
            get {
                return ResourceManager.GetString("OutputDirectoryLabel", resourceCulture);
            }
        }
        
        internal static string PS {
            get {
                return ResourceManager.GetString("PS", resourceCulture);
            }
        }
        
        internal static string RecordFile {
            get {
                return ResourceManager.GetString("RecordFile", resourceCulture);
            }
        }
        
        internal static string RobotType {
            get {
                return ResourceManager.GetString("RobotType", resourceCulture);
            }
        }
        
        internal static string RobotTypeNotFound {
            get {
                return ResourceManager.GetString("RobotTypeNotFound", resourceCulture);
            }
        }
        
        internal static string SaveFail {
            get {
                return ResourceManager.GetString("SaveFail", resourceCulture);
            }
        }
        
        internal static string SaveFailGeneral {
            get {
                return ResourceManager.GetString("SaveFailGeneral", resourceCulture);
            }
        }
        
        internal static string SaveFailUnauth {
            get {
                return ResourceManager.GetString("SaveFailUnauth", resourceCulture);
            }
        }
        
        internal static string SaveSettingsPrompt {
            get {
                return ResourceManager.GetString("SaveSettingsPrompt", resourceCulture);
            }
        }
        
        internal static string SaveSuccess {
            get {
                return ResourceManager.GetString("SaveSuccess", resourceCulture);
            }
        }
        
        internal static string ScanType {
            get {
                return ResourceManager.GetString("ScanType", resourceCulture);
            }
        }
        
        internal static string ScanTypeNotFound {
            get {
                return ResourceManager.GetString("ScanTypeNotFound", resourceCulture);
            }
        }
        
        internal static string SetupBtn {
            get {
                return ResourceManager.GetString("SetupBtn", resourceCulture);
            }
        }
        
        internal static string SetupWindow {
            get {
                return ResourceManager.GetString("SetupWindow", resourceCulture);
            }
        }
        
        internal static string UnableToOpen {
            get {
                return ResourceManager.GetString("UnableToOpen", resourceCulture);
            }
        }
        
        internal static string UnableToOpenTitle {
            get {
                return ResourceManager.GetString("UnableToOpenTitle", resourceCulture);
            }
        }
        
        internal static string VersionNumber {
            get {
                return ResourceManager.GetString("VersionNumber", resourceCulture);
            }
        }
        
        internal static string XMLDate {
            get {
                return ResourceManager.GetString("XMLDate", resourceCulture);
            }
        }
        
        internal static string XMLFail {
            get {
                return ResourceManager.GetString("XMLFail", resourceCulture);
            }
        }
        
        internal static string XMLFailTitle {
            get {
                return ResourceManager.GetString("XMLFailTitle", resourceCulture);
            }
        }
        
        internal static string XMLInformation {
            get {
                return ResourceManager.GetString("XMLInformation", resourceCulture);
            }
        }
        
        internal static string XMLLabel {
            get {
                return ResourceManager.GetString("XMLLabel", resourceCulture);
            }
        }
        
        internal static string XMLRecord {
            get {
                return ResourceManager.GetString("XMLRecord", resourceCulture);
            }
        }
        
        internal static string XMLRobotType {
            get {
                return ResourceManager.GetString("XMLRobotType", resourceCulture);
            }
        }
        
        internal static string XMLSoftwareOptionEntries {
            get {
                return ResourceManager.GetString("XMLSoftwareOptionEntries", resourceCulture);
            }
        }
        
        internal static string XMLSoftwareOptionEntry {
            get {
                return ResourceManager.GetString("XMLSoftwareOptionEntry", resourceCulture);
            }
        }
        
        internal static string XMLTime {
            get {
                return ResourceManager.GetString("XMLTime", resourceCulture);
            }
        }
        
        internal static string XMLValue {
            get {
                return ResourceManager.GetString("XMLValue", resourceCulture);
            }
        }
        
        internal static string XMLVersion {
            get {
                return ResourceManager.GetString("XMLVersion", resourceCulture);
            }
        }
    }
}
