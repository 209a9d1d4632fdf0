/*
 * Holds the string command keys used inside CysaNo as constants. Each constant's value is exactly
 * its own name, so the value seen at run time matches the identifier in code. Changing a value
 * changes the key seen by any code that compares it as text, while renaming only the field leaves
 * that key as it was.
 */
namespace Fenberia.Data.Consts
{
    /// <summary>
    /// CysaNo 내부에서 사용하는 문자열 키 값을 포함한다.
    /// </summary>
    public class StringCommands
    {
        /// <summary>
        /// Dialog commands come in close, confirm and cancel forms, and the non-topmost popup
        /// commands below repeat the same three forms.
        /// </summary>
        public const string CloseSettingDialog = "CloseSettingDialog";
        public const string ConfirmDialog = "ConfirmDialog";
        public const string CancelDialog = "CancelDialog";
        public const string CloseDialog = "CloseDialog";
        public const string CloseNonTopmostPopup = "CloseNonTopmostPopup";
        public const string ConfirmNonTopmostPopup = "ConfirmNonTopmostPopup";
        public const string CancelNonTopmostPopup = "CancelNonTopmostPopup";
        /// <summary>
        /// Commands for the settings dialog loading state and for resetting or refreshing the
        /// progress area.
        /// </summary>
        public const string SettingDialogLoadingSettings = "SettingDialogLoadingSettings";
        public const string ProgressAreaResetAll = "ProgressAreaResetAll";
        public const string ProgressAreaButtonRefresh = "ProgressAreaButtonRefresh";
        /// <summary>
        /// Window and app lifecycle commands: launcher update, tray, close, minimize, restore,
        /// restart and exit.
        /// </summary>
        public const string UpdateLauncher = "UpdateLauncher";
        public const string MakeTray = "MakeTray";
        public const string ExecuteCloseCommand = "ExecuteCloseCommand";
        public const string ExecuteMinimizeCommand = "ExecuteMinimizeCommand";
        public const string RestoreWindow = "RestoreWindow";
        public const string ShowAutoShutdownMsg = "ShowAutoShutdownMsg";
        /// <summary>
        /// Focus and clear commands for the user id and password inputs, plus dropping down the
        /// publish continent combo box.
        /// </summary>
        public const string SetFocusUserIdTextBox = "SetFocusUserIdTextBox";
        public const string SetFocusPasswordBox = "SetFocusPasswordBox";
        public const string DropDownPublishContinentComboBox = "DropDownPublishContinentComboBox";
        public const string ClearPasswordBox = "ClearPasswordBox";
        public const string RestartApp = "RestartApp";
        public const string ExitApp = "ExitApp";
        public const string RequireAccountIdentity = "RequireAccountIdentity";
        public const string NavigateFromMainWindow = "NavigateFromMainWindow";
        public const string RefreshWebBrowser = "RefreshWebBrowser";
        /// <summary>
        /// These two keys share their text with the CysaNoError and NCUpdaterError type names.
        /// </summary>
        public const string CysaNoError = "CysaNoError";
        public const string NCUpdaterError = "NCUpdaterError";
        public const string FocusNCAuthenticatorWindow = "FocusNCAuthenticatorWindow";
        public const string RefreshFileCheckEnableState = "RefreshFileCheckEnableState";
        public const string ForceDisbleFileCheck = "ForceDisbleFileCheck";
        /// <summary>
        /// Error keys for the setup file download, process start and process delete steps, then for
        /// game update and file check.
        /// </summary>
        public const string SetupFileDownloaderError = "SetupFileDownloaderError";
        public const string SetupFileProcessStartError = "SetupFileProcessStartError";
        public const string SetupFileProcessDeleteError = "SetupFileProcessDeleteError";
        public const string UpdateGameError = "UpdateGameError";
        public const string FileCheckGameError = "FileCheckGameError";
    }
}
