/*
 * Keeps a large set of texts as public static string properties, each of which starts out holding
 * a lookup key and can be switched to translated text at run time. The static constructor records
 * every key in DefaultValues before any translation can replace it. SetLanguage chooses a
 * two-letter language code, then calls AddMissingPropertiesToJson so that translator.json has an
 * entry for each key, and finally calls LoadTranslations. LoadTranslations first restores every
 * property to its recorded key through ResetAllProperties, then asks the Translator instance for
 * each key's text in the chosen language, keeping the key where the answer is empty. Because the
 * texts are static, a call on any instance changes what the whole process reads, and anything read
 * before SetLanguage runs is the raw key.
 */
using System.Reflection;
using System.ServiceProcess;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;

namespace UninstallRegula
{
    /// <summary>
    /// An instance carries only a Translator and a language code, while the texts themselves live
    /// in static properties. Two instances set to different languages therefore overwrite each
    /// other's results, and the last LoadTranslations call decides what every reader sees.
    /// </summary>
    public class Translations
    {
        /// <summary>
        /// Supplies both the language list that SetLanguage searches and the per-key lookups in
        /// LoadTranslations. Each Translations instance creates its own Translator.
        /// </summary>
        private Translator translatorInstance = new Translator();
        /// <summary>
        /// The code passed to every GetTranslation call. It stays "de" until SetLanguage changes
        /// it, so calling LoadTranslations on a fresh instance without SetLanguage translates into
        /// that code. Because it is private, it is not among the public properties that the
        /// reflection loops below walk.
        /// </summary>
        private string Langcode { get; set; } = "de";

        /// <summary>
        /// Each property starts with its own lookup key as its value and, after LoadTranslations,
        /// holds the text found for that key. The key doubles as the fallback when no translation
        /// is returned. All four methods below find these properties by reflection, so adding a
        /// text only needs a new public static string property here, with no other list to update.
        /// </summary>
        public static string WFP_0000KBps { get; set; } = "wfp_0000KBps";
        public static string WFP_106kbps { get; set; } = "wfp_106kbps";
        public static string WFP_18 { get; set; } = "wfp_18";
        public static string WFP_212kbps { get; set; } = "wfp_212kbps";
        public static string WFP_424kbps { get; set; } = "wfp_424kbps";
        public static string WFP_848kbps { get; set; } = "wfp_848kbps";
        public static string WFP_AA { get; set; } = "wfp_AA";
        public static string WFP_Abort { get; set; } = "wfp_Abort";
        public static string WFP_ActivateBlacklistQuery { get; set; } = "wfp_ActivateBlacklistQuery";
        public static string WFP_Activated { get; set; } = "wfp_Activated";
        public static string WFP_ActivateDeveloperView { get; set; } = "wfp_ActivateDeveloperView";
        public static string WFP_ActivatePortalAccess { get; set; } = "wfp_ActivatePortalAccess";
        public static string WFP_ActiveCamera { get; set; } = "wfp_ActiveCamera";
        public static string WFP_ActiveLightSources { get; set; } = "wfp_ActiveLightSources";
        public static string WFP_Add { get; set; } = "wfp_Add";
        public static string WFP_AddAllFields { get; set; } = "wfp_AddAllFields";
        public static string WFP_AddDocFieldsToVocabulary { get; set; } = "wfp_AddDocFieldsToVocabulary";
        public static string WFP_AddGraphicFieldsToVocabulary { get; set; } = "wfp_AddGraphicFieldsToVocabulary";
        public static string WFP_AddInformation { get; set; } = "wfp_AddInformation";
        public static string WFP_AddLanguages { get; set; } = "wfp_AddLanguages";
        public static string WFP_AddMoreDocuments { get; set; } = "wfp_AddMoreDocuments";
        public static string WFP_AddNewFieldsToDB { get; set; } = "wfp_AddNewFieldsToDB";
        public static string WFP_AddNewLanguage { get; set; } = "wfp_AddNewLanguage";
        public static string WFP_Adress { get; set; } = "wfp_Adress";
        public static string WFP_AddSecurityFeaturesToVocabulary { get; set; } = "wfp_AddSecurityFeaturesToVocabulary";
        public static string WFP_AddToBlacklist { get; set; } = "wfp_AddToBlacklist";
        public static string WFP_AddToList { get; set; } = "wfp_AddToList";
        public static string WFP_Apply { get; set; } = "wfp_Apply";
        public static string WFP_AutoConnect { get; set; } = "wfp_AutoConnect";
        public static string WFP_AutoImageComparison18 { get; set; } = "wfp_AutoImageComparison18";
        public static string WFP_AutomaticReviewReport { get; set; } = "wfp_AutomaticReviewReport";
        public static string WFP_AutoScan { get; set; } = "wfp_AutoScan";
        public static string WFP_BAC { get; set; } = "wfp_BAC";
        public static string WFP_Barcode { get; set; } = "wfp_Barcode";
        public static string WFP_BarcodeAvailable { get; set; } = "wfp_BarcodeAvailable";
        public static string WFP_BarcodeFormatCheck { get; set; } = "wfp_BarcodeFormatCheck";
        public static string WFP_BarcodeOK { get; set; } = "wfp_BarcodeOK";
        public static string WFP_BarcodeStatus { get; set; } = "wfp_BarcodeStatus";
        public static string WFP_BirthDate { get; set; } = "wfp_BirthDate";
        public static string WFP_BirthPlace { get; set; } = "wfp_BirthPlace";
        public static string WFP_BlacklistQueryActiveButNoServerConnection { get; set; } = "wfp_BlacklistQueryActiveButNoServerConnection";
        public static string WFP_CA { get; set; } = "wfp_CA";
        public static string WFP_Calibrate { get; set; } = "wfp_Calibrate";
        public static string WFP_Cancel { get; set; } = "wfp_Cancel";
        public static string WFP_Capabilities { get; set; } = "wfp_Capabilities";
        public static string WFP_Change { get; set; } = "wfp_Change";
        public static string WFP_ChangeDate { get; set; } = "wfp_ChangeDate";
        public static string WFP_ChangePassword { get; set; } = "wfp_ChangePassword";
        public static string WFP_Check { get; set; } = "wfp_Check";
        public static string WFP_CheckAvailability { get; set; } = "wfp_CheckAvailability";
        public static string WFP_CheckBlacklist { get; set; } = "wfp_CheckBlacklist";
        public static string WFP_CheckDigits { get; set; } = "wfp_CheckDigits";
        public static string WFP_CheckDossier { get; set; } = "wfp_CheckDossier";
        public static string WFP_CheckForAnomalies { get; set; } = "wfp_CheckForAnomalies";
        public static string WFP_CheckForUpdates { get; set; } = "wfp_CheckForUpdates";
        public static string WFP_ChipCouldNotBeOpened { get; set; } = "wfp_ChipCouldNotBeOpened";
        public static string WFP_ChipDataNotOK { get; set; } = "wfp_ChipDataNotOK";
        public static string WFP_ChipDataOK { get; set; } = "wfp_ChipDataOK";
        public static string WFP_ChipExpectedButNotPresent { get; set; } = "wfp_ChipExpectedButNotPresent";
        public static string WFP_ChipPresent { get; set; } = "wfp_ChipPresent";
        public static string WFP_ChipProtected { get; set; } = "wfp_ChipProtected";
        public static string WFP_ChipRead { get; set; } = "wfp_ChipRead";
        public static string WFP_ChipStatus { get; set; } = "wfp_ChipStatus";
        public static string WFP_ChooseAndScanImages { get; set; } = "wfp_ChooseAndScanImages";
        public static string WFP_ChooseColumnsToShow { get; set; } = "wfp_ChooseColumnsToShow";
        public static string WFP_ClearInterface { get; set; } = "wfp_ClearInterface";
        public static string WFP_ClearPeriodSec { get; set; } = "wfp_ClearPeriodSec";
        public static string WFP_Close { get; set; } = "wfp_Close";
        public static string WFP_CloseLibrary { get; set; } = "wfp_CloseLibrary";
        public static string WFP_Column { get; set; } = "wfp_Column";
        public static string WFP_ColumnSelection { get; set; } = "wfp_ColumnSelection";
        public static string WFP_CompanyName { get; set; } = "wfp_CompanyName";
        public static string WFP_CompareWithReferenceDocument { get; set; } = "wfp_CompareWithReferenceDocument";
        public static string WFP_Completed { get; set; } = "wfp_Completed";
        public static string WFP_CompletelyUninstall { get; set; } = "wfp_CompletelyUninstall";
        public static string WFP_Configuration { get; set; } = "wfp_Configuration";
        public static string WFP_Confirm { get; set; } = "wfp_Confirm";
        public static string WFP_Connect { get; set; } = "wfp_Connect";
        public static string WFP_CopyToClipboard { get; set; } = "wfp_CopyToClipboard";
        public static string WFP_CreateLicense { get; set; } = "wfp_CreateLicense";
        public static string WFP_CreateNewLicense { get; set; } = "wfp_CreateNewLicense";
        public static string WFP_CreateReportPDF { get; set; } = "wfp_CreateReportPDF";
        public static string WFP_CreateReviewProtocol { get; set; } = "wfp_CreateReviewProtocol";
        public static string WFP_Credentials { get; set; } = "wfp_Credentials";
        public static string WFP_CurrentDossier { get; set; } = "wfp_CurrentDossier";
        public static string WFP_CurrentResult { get; set; } = "wfp_CurrentResult";
        public static string WFP_CurrentScannerSerialNumber { get; set; } = "wfp_CurrentScannerSerialNumber";
        public static string WFP_CurrentVersion { get; set; } = "wfp_CurrentVersion";
        public static string WFP_Database { get; set; } = "wfp_Database";
        public static string WFP_DatabaseUpdate { get; set; } = "wfp_DatabaseUpdate";
        public static string WFP_DatabaseUpdateAvailable { get; set; } = "wfp_DatabaseUpdateAvailable";
        public static string WFP_DatabaseVersion { get; set; } = "wfp_DatabaseVersion";
        public static string WFP_DeactivateBlacklistQuery { get; set; } = "wfp_DeactivateBlacklistQuery";
        public static string WFP_Delete { get; set; } = "wfp_Delete";
        public static string WFP_DeleteLogin { get; set; } = "wfp_DeleteLogin";
        public static string WFP_DetailVisibility { get; set; } = "wfp_DetailVisibility";
        public static string WFP_DeveloperInterface { get; set; } = "wfp_DeveloperInterface";
        public static string WFP_Device { get; set; } = "wfp_Device";
        public static string WFP_Disabled { get; set; } = "wfp_Disabled";
        public static string WFP_Disconnect { get; set; } = "wfp_Disconnect";
        public static string WFP_Document { get; set; } = "wfp_Document";
        public static string WFP_DocumentBeingScannedAndEvaluated { get; set; } = "wfp_DocumentBeingScannedAndEvaluated";
        public static string WFP_DocumentCheckUnsuccessful { get; set; } = "wfp_DocumentCheckUnsuccessful";
        public static string WFP_DocumentExpired { get; set; } = "wfp_DocumentExpired";
        public static string WFP_DocumentNotRecognizedPleaseScanAgain { get; set; } = "wfp_DocumentNotRecognizedPleaseScanAgain";
        public static string WFP_DocumentNumber { get; set; } = "wfp_DocumentNumber";
        public static string WFP_DocumentPositionRecognition { get; set; } = "wfp_DocumentPositionRecognition";
        public static string WFP_DocumentScanned { get; set; } = "wfp_DocumentScanned";
        public static string WFP_DocumentStatus { get; set; } = "wfp_DocumentStatus";
        public static string WFP_DocumentType { get; set; } = "wfp_DocumentType";
        public static string WFP_DocumentTypeNotRecognized { get; set; } = "wfp_DocumentTypeNotRecognized";
        public static string WFP_DocumentTypeRecognition { get; set; } = "wfp_DocumentTypeRecognition";
        public static string WFP_DocumentTypeRecognized { get; set; } = "wfp_DocumentTypeRecognized";
        public static string WFP_DoLog { get; set; } = "wfp_DoLog";
        public static string WFP_DoProcessImages { get; set; } = "wfp_DoProcessImages";
        public static string WFP_Dossier { get; set; } = "wfp_Dossier";
        public static string WFP_DossierLoaded { get; set; } = "wfp_DossierLoaded";
        public static string WFP_Dossiers { get; set; } = "wfp_Dossiers";
        public static string WFP_Download { get; set; } = "wfp_Download";
        public static string WFP_DownloadIdSPackage { get; set; } = "wfp_DownloadIdSPackage";
        public static string WFP_DownloadLatestUpdates { get; set; } = "wfp_DownloadLatestUpdates";
        public static string WFP_DownloadPassportBrief { get; set; } = "wfp_DownloadPassportBrief";
        public static string WFP_DownloadUpdater { get; set; } = "wfp_DownloadUpdater";
        public static string WFP_Email { get; set; } = "wfp_Email";
        public static string WFP_EmailForReviewReport { get; set; } = "wfp_EmailForReviewReport";
        public static string WFP_EmailFunctions { get; set; } = "wfp_EmailFunctions";
        public static string WFP_EmailSettings { get; set; } = "wfp_EmailSettings";
        public static string WFP_EncryptData { get; set; } = "wfp_EncryptData";
        public static string WFP_ErrorDescription { get; set; } = "wfp_ErrorDescription";
        public static string WFP_Evaluation { get; set; } = "wfp_Evaluation";
        public static string WFP_Event { get; set; } = "wfp_Event";
        public static string WFP_Exit { get; set; } = "wfp_Exit";
        public static string WFP_ExpiryDate { get; set; } = "wfp_ExpiryDate";
        public static string WFP_ExportReport { get; set; } = "wfp_ExportReport";
        public static string WFP_FailedBarcode { get; set; } = "wfp_FailedBarcode";
        public static string WFP_FailedBlacklistRequest { get; set; } = "wfp_FailedBlacklistRequest";
        public static string WFP_Features { get; set; } = "wfp_Features";
        public static string WFP_Female { get; set; } = "wfp_Female";
        public static string WFP_Fields { get; set; } = "wfp_Fields";
        public static string WFP_File { get; set; } = "wfp_File";
        public static string WFP_FillVocabulary { get; set; } = "wfp_FillVocabulary";
        public static string WFP_FirstName { get; set; } = "wfp_FirstName";
        public static string WFP_FolderForCurrentResult { get; set; } = "wfp_FolderForCurrentResult";
        public static string WFP_FolderForResults { get; set; } = "wfp_FolderForResults";
        public static string WFP_FolderForZIP { get; set; } = "wfp_FolderForZIP";
        public static string WFP_FrmInterfaces { get; set; } = "wfp_FrmInterfaces";
        public static string WFP_FrmResultClass { get; set; } = "wfp_FrmResultClass";
        public static string WFP_From { get; set; } = "wfp_From";
        public static string WFP_Gender { get; set; } = "wfp_Gender";
        public static string WFP_GeneralPositiveResultThreshold { get; set; } = "wfp_GeneralPositiveResultThreshold";
        public static string WFP_GeneralProperties { get; set; } = "wfp_GeneralProperties";
        public static string WFP_GetImages { get; set; } = "wfp_GetImages";
        public static string WFP_GlassPanelForm { get; set; } = "wfp_GlassPanelForm";
        public static string WFP_GraphicFieldRecognition { get; set; } = "wfp_GraphicFieldRecognition";
        public static string WFP_GraphicFields { get; set; } = "wfp_GraphicFields";
        public static string WFP_Hello { get; set; } = "wfp_Hello";
        public static string WFP_HiddenMode { get; set; } = "wfp_HiddenMode";
        public static string WFP_Hide { get; set; } = "wfp_Hide";
        public static string WFP_HideResult { get; set; } = "wfp_HideResult";
        public static string WFP_HideWhenMinimized { get; set; } = "wfp_HideWhenMinimized";
        public static string WFP_Holograms { get; set; } = "wfp_Holograms";
        public static string WFP_IDCheck { get; set; } = "wfp_IDCheck";
        public static string WFP_IdentNumber { get; set; } = "wfp_IdentNumber";
        public static string WFP_idSIdentifier { get; set; } = "wfp_idSIdentifier";
        public static string WFP_idSLicense { get; set; } = "wfp_idSLicense";
        public static string WFP_idSLicenseExpiryDate { get; set; } = "wfp_idSLicenseExpiryDate";
        public static string WFP_idSLite { get; set; } = "wfp_idSLite";
        public static string WFP_lorleRix { get; set; } = "wfp_lorleRix";
        public static string WFP_idSPassword { get; set; } = "wfp_idSPassword";
        public static string WFP_idSPro { get; set; } = "wfp_idSPro";
        public static string WFP_idSSystemInfo { get; set; } = "wfp_idSSystemInfo";
        public static string WFP_idSUpdatePackageIsUpToDateHowWouldYouLikeToProceed { get; set; } = "wfp_idSUpdatePackageIsUpToDateHowWouldYouLikeToProceed";
        public static string WFP_idSUpdateServerAvailable { get; set; } = "wfp_idSUpdateServerAvailable";
        public static string WFP_idSUpdateServerNotAvailable { get; set; } = "wfp_idSUpdateServerNotAvailable";
        public static string WFP_idSVersion { get; set; } = "wfp_idSVersion";
        public static string WFP_Image { get; set; } = "wfp_Image";
        public static string WFP_ImageComparison { get; set; } = "wfp_ImageComparison";
        public static string WFP_ImageFromChip { get; set; } = "wfp_ImageFromChip";
        public static string WFP_ImageFromDocument { get; set; } = "wfp_ImageFromDocument";
        public static string WFP_ImagePatterns { get; set; } = "wfp_ImagePatterns";
        public static string WFP_ImagesInXML { get; set; } = "wfp_ImagesInXML";
        public static string WFP_ImageStorageFormat { get; set; } = "wfp_ImageStorageFormat";
        public static string WFP_InBackground { get; set; } = "wfp_InBackground";
        public static string WFP_IncludeInOverallResult { get; set; } = "wfp_IncludeInOverallResult";
        public static string WFP_Info { get; set; } = "wfp_Info";
        public static string WFP_Infos { get; set; } = "wfp_Infos";
        public static string WFP_InsertSerialNumbersIntoLicense { get; set; } = "wfp_InsertSerialNumbersIntoLicense";
        public static string WFP_Installation { get; set; } = "wfp_Installation";
        public static string WFP_InstallationFile { get; set; } = "wfp_InstallationFile";
        public static string WFP_InstallationOfIdSPackageIsRunningPleaseWait { get; set; } = "wfp_InstallationOfIdSPackageIsRunningPleaseWait";
        public static string WFP_Installed { get; set; } = "wfp_Installed";
        public static string WFP_InstallLocalInstallationFiles { get; set; } = "wfp_InstallLocalInstallationFiles";
        public static string WFP_InstallPassportBrief { get; set; } = "wfp_InstallPassportBrief";
        public static string WFP_InstallUpdates { get; set; } = "wfp_InstallUpdates";
        public static string WFP_Interface { get; set; } = "wfp_Interface";
        public static string WFP_Interfaces { get; set; } = "wfp_Interfaces";
        public static string WFP_IPI { get; set; } = "wfp_IPI";
        public static string WFP_IRB900Ink { get; set; } = "wfp_IRB900Ink";
        public static string WFP_IRTransparency { get; set; } = "wfp_IRTransparency";
        public static string WFP_IsDocumentValid { get; set; } = "wfp_IsDocumentValid";
        public static string WFP_IsThisThePerson { get; set; } = "wfp_IsThisThePerson";
        public static string WFP_KeepDossiers { get; set; } = "wfp_KeepDossiers";
        public static string WFP_KeepSettings { get; set; } = "wfp_KeepSettings";
        public static string WFP_Language { get; set; } = "wfp_Language";
        public static string WFP_Surname { get; set; } = "wfp_Surname";
        public static string WFP_LibraryInterface { get; set; } = "wfp_LibraryInterface";
        public static string WFP_License { get; set; } = "wfp_License";
        public static string WFP_LimitOfReviewReports { get; set; } = "wfp_LimitOfReviewReports";
        public static string WFP_LiveComparison { get; set; } = "wfp_LiveComparison";
        public static string WFP_LiveImageComparison { get; set; } = "wfp_LiveImageComparison";
        public static string WFP_LiveImageOptions { get; set; } = "wfp_LiveImageOptions";
        public static string WFP_LiveScanOrDossier { get; set; } = "wfp_LiveScanOrDossier";
        public static string WFP_LoadBetaVersion { get; set; } = "wfp_LoadBetaVersion";
        public static string WFP_LoadDossier { get; set; } = "wfp_LoadDossier";
        public static string WFP_LoadOutlookAccount { get; set; } = "wfp_LoadOutlookAccount";
        public static string WFP_Location { get; set; } = "wfp_Location";
        public static string WFP_Male { get; set; } = "wfp_Male";
        public static string WFP_Masterlist { get; set; } = "wfp_Masterlist";
        public static string WFP_MenuStrip1 { get; set; } = "wfp_MenuStrip1";
        public static string WFP_MessageFor10Percent { get; set; } = "wfp_MessageFor10Percent";
        public static string WFP_MessageFor50Percent { get; set; } = "wfp_MessageFor50Percent";
        public static string WFP_MinimumAge { get; set; } = "wfp_MinimumAge";
        public static string WFP_MinimumAgeNotReached { get; set; } = "wfp_MinimumAgeNotReached";
        public static string WFP_MRZ { get; set; } = "wfp_MRZ";
        public static string WFP_MRZCorrect { get; set; } = "wfp_MRZCorrect";
        public static string WFP_MRZNotCorrect { get; set; } = "wfp_MRZNotCorrect";
        public static string WFP_MRZQualityCheck { get; set; } = "wfp_MRZQualityCheck";
        public static string WFP_MRZStatus { get; set; } = "wfp_MRZStatus";
        public static string WFP_Name { get; set; } = "wfp_Name";
        public static string WFP_NewPassword { get; set; } = "wfp_NewPassword";
        public static string WFP_NewScan { get; set; } = "wfp_NewScan";
        public static string WFP_Next { get; set; } = "wfp_Next";
        public static string WFP_No { get; set; } = "wfp_No";
        public static string WFP_NoAnomalies { get; set; } = "wfp_NoAnomalies";
        public static string WFP_NoCameraPresent { get; set; } = "wfp_NoCameraPresent";
        public static string WFP_NoChipPresent { get; set; } = "wfp_NoChipPresent";
        public static string WFP_NoConnection { get; set; } = "wfp_NoConnection";
        public static string WFP_NoDatabaseUpdateAvailable { get; set; } = "wfp_NoDatabaseUpdateAvailable";
        public static string WFP_NoLiveImageComparisonForThisAge { get; set; } = "wfp_NoLiveImageComparisonForThisAge";
        public static string WFP_NoLiveImageComparisonPerformed { get; set; } = "wfp_NoLiveImageComparisonPerformed";
        public static string WFP_NoMRZPresent { get; set; } = "wfp_NoMRZPresent";
        public static string WFP_NoSecurityFeaturesFound { get; set; } = "wfp_NoSecurityFeaturesFound";
        public static string WFP_NoTextComparisonAvailable { get; set; } = "wfp_NoTextComparisonAvailable";
        public static string WFP_NoUpdateAvailable { get; set; } = "wfp_NoUpdateAvailable";
        public static string WFP_OasisStatus { get; set; } = "wfp_OasisStatus";
        public static string WFP_Off { get; set; } = "wfp_Off";
        public static string WFP_OK { get; set; } = "wfp_OK";
        public static string WFP_OldPassword { get; set; } = "wfp_OldPassword";
        public static string WFP_On { get; set; } = "wfp_On";
        public static string WFP_OnlyIfPassportBriefIsLicensed { get; set; } = "wfp_OnlyIfPassportBriefIsLicensed";
        public static string WFP_OpenDossier { get; set; } = "wfp_OpenDossier";
        public static string WFP_Optical { get; set; } = "wfp_Optical";
        public static string WFP_Options { get; set; } = "wfp_Options";
        public static string WFP_OutlookHidden { get; set; } = "wfp_OutlookHidden";
        public static string WFP_OutlookVisible { get; set; } = "wfp_OutlookVisible";
        public static string WFP_OverallResult { get; set; } = "wfp_OverallResult";
        public static string WFP_OverwriteTranslations { get; set; } = "wfp_OverwriteTranslations";
        public static string WFP_PA { get; set; } = "wfp_PA";
        public static string WFP_PACE { get; set; } = "wfp_PACE";
        public static string WFP_PartiallyExpired { get; set; } = "wfp_PartiallyExpired";
        public static string WFP_PassData { get; set; } = "wfp_PassData";
        public static string WFP_PassportBrief { get; set; } = "wfp_PassportBrief";
        public static string WFP_PassportBriefExpiryDate { get; set; } = "wfp_PassportBriefExpiryDate";
        public static string WFP_PassportBriefVersion { get; set; } = "wfp_PassportBriefVersion";
        public static string WFP_PassportDatabase { get; set; } = "wfp_PassportDatabase";
        public static string WFP_Password { get; set; } = "wfp_Password";
        public static string WFP_PasswordInput { get; set; } = "wfp_PasswordInput";
        public static string WFP_PathToInstallationComponents { get; set; } = "wfp_PathToInstallationComponents";
        public static string WFP_PersonalDataDetectedPleaseEnterPassword { get; set; } = "wfp_PersonalDataDetectedPleaseEnterPassword";
        public static string WFP_PhotoEmbeddingType { get; set; } = "wfp_PhotoEmbeddingType";
        public static string WFP_PleaseEnterPasswordForDeveloperView { get; set; } = "wfp_PleaseEnterPasswordForDeveloperView";
        public static string WFP_PleaseInsertIDCard { get; set; } = "wfp_PleaseInsertIDCard";
        public static string WFP_PleaseInsertNextPageOrBackPage { get; set; } = "wfp_PleaseInsertNextPageOrBackPage";
        public static string WFP_Port { get; set; } = "wfp_Port";
        public static string WFP_PortraitComparison { get; set; } = "wfp_PortraitComparison";
        public static string WFP_Preview { get; set; } = "wfp_Preview";
        public static string WFP_PrintReport { get; set; } = "wfp_PrintReport";
        public static string WFP_PrintReviewReportCtrlP { get; set; } = "wfp_PrintReviewReportCtrlP";
        public static string WFP_Properties { get; set; } = "wfp_Properties";
        public static string WFP_PropertiesActivated { get; set; } = "wfp_PropertiesActivated";
        public static string WFP_Quit { get; set; } = "wfp_Quit";
        public static string WFP_QuitAndStartIdS { get; set; } = "wfp_QuitAndStartIdS";
        public static string WFP_RecipientAddress { get; set; } = "wfp_RecipientAddress";
        public static string WFP_Reevaluate { get; set; } = "wfp_Reevaluate";
        public static string WFP_ReevaluateImages { get; set; } = "wfp_ReevaluateImages";
        public static string WFP_ReferenceDatabaseLoading { get; set; } = "wfp_ReferenceDatabaseLoading";
        public static string WFP_ReferenceDatabaseNotLicensedOrInstalled { get; set; } = "wfp_ReferenceDatabaseNotLicensedOrInstalled";
        public static string WFP_ReferenceDocument { get; set; } = "wfp_ReferenceDocument";
        public static string WFP_RegulaConfigFile { get; set; } = "wfp_RegulaConfigFile";
        public static string WFP_RegulaTranslatorFile { get; set; } = "wfp_RegulaTranslatorFile";
        public static string WFP_ReloadDossiers { get; set; } = "wfp_ReloadDossiers";
        public static string WFP_RemoveFromDatabase { get; set; } = "wfp_RemoveFromDatabase";
        public static string WFP_Rename { get; set; } = "wfp_Rename";
        public static string WFP_Report { get; set; } = "wfp_Report";
        public static string WFP_ReportError { get; set; } = "wfp_ReportError";
        public static string WFP_ReportForm { get; set; } = "wfp_ReportForm";
        public static string WFP_ReportPDFDragDrop { get; set; } = "wfp_ReportPDFDragDrop";
        public static string WFP_ReportPDFInClearName { get; set; } = "wfp_ReportPDFInClearName";
        public static string WFP_Request { get; set; } = "wfp_Request";
        public static string WFP_RequestError { get; set; } = "wfp_RequestError";
        public static string WFP_Reset { get; set; } = "wfp_Reset";
        public static string WFP_Result { get; set; } = "wfp_Result";
        public static string WFP_ResultsInTxt { get; set; } = "wfp_ResultsInTxt";
        public static string WFP_ResultsInXml { get; set; } = "wfp_ResultsInXml";
        public static string WFP_RetroreflectiveProtection { get; set; } = "wfp_RetroreflectiveProtection";
        public static string WFP_ReviewProtocol { get; set; } = "wfp_ReviewProtocol";
        public static string WFP_RFID { get; set; } = "wfp_RFID";
        public static string WFP_RFIDBaudRate { get; set; } = "wfp_RFIDBaudRate";
        public static string WFP_RFIDRead { get; set; } = "wfp_RFIDRead";
        public static string WFP_Save { get; set; } = "wfp_Save";
        public static string WFP_SaveChanges { get; set; } = "wfp_SaveChanges";
        public static string WFP_SaveConfiguration { get; set; } = "wfp_SaveConfiguration";
        public static string WFP_SaveDossier { get; set; } = "wfp_SaveDossier";
        public static string WFP_SaveImages { get; set; } = "wfp_SaveImages";
        public static string WFP_SaveResults { get; set; } = "wfp_SaveResults";
        public static string WFP_SaveServerAddress { get; set; } = "wfp_SaveServerAddress";
        public static string WFP_SaveToDatabase { get; set; } = "wfp_SaveToDatabase";
        public static string WFP_Scan { get; set; } = "wfp_Scan";
        public static string WFP_ScannerExpiryDate { get; set; } = "wfp_ScannerExpiryDate";
        public static string WFP_ScannerFirmware { get; set; } = "wfp_ScannerFirmware";
        public static string WFP_ScannerResolution { get; set; } = "wfp_ScannerResolution";
        public static string WFP_ScannerSerialNumber { get; set; } = "wfp_ScannerSerialNumber";
        public static string WFP_SDK { get; set; } = "wfp_SDK";
        public static string WFP_SDKDatabase { get; set; } = "wfp_SDKDatabase";
        public static string WFP_SDKVersion { get; set; } = "wfp_SDKVersion";
        public static string WFP_Search { get; set; } = "wfp_Search";
        public static string WFP_SecurityChecks { get; set; } = "wfp_SecurityChecks";
        public static string WFP_SecurityFeatures { get; set; } = "wfp_SecurityFeatures";
        public static string WFP_SecurityFeaturesFaulty { get; set; } = "wfp_SecurityFeaturesFaulty";
        public static string WFP_SecurityFeaturesValid { get; set; } = "wfp_SecurityFeaturesValid";
        public static string WFP_SecurityText { get; set; } = "wfp_SecurityText";
        public static string WFP_SelectReviewDocumentPrintFormat { get; set; } = "wfp_SelectReviewDocumentPrintFormat";
        public static string WFP_Send { get; set; } = "wfp_Send";
        public static string WFP_SendEmail { get; set; } = "wfp_SendEmail";
        public static string WFP_SenderAddress { get; set; } = "wfp_SenderAddress";
        public static string WFP_Sending { get; set; } = "wfp_Sending";
        public static string WFP_SendReviewReportCtrlM { get; set; } = "wfp_SendReviewReportCtrlM";
        public static string WFP_SendTestEmail { get; set; } = "wfp_SendTestEmail";
        public static string WFP_SendType { get; set; } = "wfp_SendType";
        public static string WFP_SerialNumbers { get; set; } = "wfp_SerialNumbers";
        public static string WFP_ServerAccesses { get; set; } = "wfp_ServerAccesses";
        public static string WFP_ServerAddress { get; set; } = "wfp_ServerAddress";
        public static string WFP_ServerAddress1 { get; set; } = "wfp_ServerAddress1";
        public static string WFP_ServerAddress2 { get; set; } = "wfp_ServerAddress2";
        public static string WFP_ServerNotAvailable { get; set; } = "wfp_ServerNotAvailable";
        public static string WFP_ServerStatus { get; set; } = "wfp_ServerStatus";
        public static string WFP_SettingName { get; set; } = "wfp_SettingName";
        public static string WFP_Show { get; set; } = "wfp_Show";
        public static string WFP_ShowAll { get; set; } = "wfp_ShowAll";
        public static string WFP_ShowAllImages { get; set; } = "wfp_ShowAllImages";
        public static string WFP_ShowErrorMessages { get; set; } = "wfp_ShowErrorMessages";
        public static string WFP_ShowMenuToolbars { get; set; } = "wfp_ShowMenuToolbars";
        public static string WFP_ShowOnlyIssues { get; set; } = "wfp_ShowOnlyIssues";
        public static string WFP_ShowOnlyOverallResult { get; set; } = "wfp_ShowOnlyOverallResult";
        public static string WFP_ShowSingleImage { get; set; } = "wfp_ShowSingleImage";
        public static string WFP_ShowStatusBar { get; set; } = "wfp_ShowStatusBar";
        public static string WFP_ShowTrayIcon { get; set; } = "wfp_ShowTrayIcon";
        public static string WFP_ShowWaitingDialogWhenAppHidden { get; set; } = "wfp_ShowWaitingDialogWhenAppHidden";
        public static string WFP_SoundNotifications { get; set; } = "wfp_SoundNotifications";
        public static string WFP_SSLTSL { get; set; } = "wfp_SSLTSL";
        public static string WFP_StartNewInstallation { get; set; } = "wfp_StartNewInstallation";
        public static string WFP_StartUpdater { get; set; } = "wfp_StartUpdater";
        public static string WFP_StatusTestEmail { get; set; } = "wfp_StatusTestEmail";
        public static string WFP_Subject { get; set; } = "wfp_Subject";
        public static string WFP_Support { get; set; } = "wfp_Support";
        public static string WFP_supportATausweispruefung_de { get; set; } = "wfp_support@ausweispruefung.de";
        public static string WFP_SupportEmail { get; set; } = "wfp_SupportEmail";
        public static string WFP_SupportRequest { get; set; } = "wfp_SupportRequest";
        public static string WFP_SupportTicket { get; set; } = "wfp_SupportTicket";
        public static string WFP_SynchronizeDatabase { get; set; } = "wfp_SynchronizeDatabase";
        public static string WFP_SystemOptions { get; set; } = "wfp_SystemOptions";
        public static string WFP_TA { get; set; } = "wfp_TA";
        public static string WFP_TermsAccepted { get; set; } = "wfp_TermsAccepted";
        public static string WFP_TestAndSave { get; set; } = "wfp_TestAndSave";
        public static string WFP_TestModeBlacklist { get; set; } = "wfp_TestModeBlacklist";
        public static string WFP_Text { get; set; } = "wfp_Text";
        public static string WFP_TextComparison { get; set; } = "wfp_TextComparison";
        public static string WFP_TextComparisonNotOK { get; set; } = "wfp_TextComparisonNotOK";
        public static string WFP_TextComparisonOK { get; set; } = "wfp_TextComparisonOK";
        public static string WFP_TextDataAnalysisAndComparison { get; set; } = "wfp_TextDataAnalysisAndComparison";
        public static string WFP_TextFields { get; set; } = "wfp_TextFields";
        public static string WFP_TextLanguageCode { get; set; } = "wfp_TextLanguageCode";
        public static string WFP_ToolStripContainer1 { get; set; } = "wfp_ToolStripContainer1";
        public static string WFP_Type { get; set; } = "wfp_Type";
        public static string WFP_Until { get; set; } = "wfp_Until";
        public static string WFP_UpdateAvailable { get; set; } = "wfp_UpdateAvailable";
        public static string WFP_UpdateDatabase { get; set; } = "wfp_UpdateDatabase";
        public static string WFP_Updates { get; set; } = "wfp_Updates";
        public static string WFP_UpdateStatus { get; set; } = "wfp_UpdateStatus";
        public static string WFP_UseExistingSettings { get; set; } = "wfp_UseExistingSettings";
        public static string WFP_User { get; set; } = "wfp_User";
        public static string WFP_UserOptions { get; set; } = "wfp_UserOptions";
        public static string WFP_UseThisSetting { get; set; } = "wfp_UseThisSetting";
        public static string WFP_UVdullpapercheck { get; set; } = "wfp_UVdullpapercheck";
        public static string WFP_UVExposure { get; set; } = "wfp_UVExposure";
        public static string WFP_UVSecurityFiber { get; set; } = "wfp_UVSecurityFiber";
        public static string WFP_V { get; set; } = "wfp_V";
        public static string WFP_ValidateBlacklistAccess { get; set; } = "wfp_ValidateBlacklistAccess";
        public static string WFP_ValidatePortalAccess { get; set; } = "wfp_ValidatePortalAccess";
        public static string WFP_ViewPrint { get; set; } = "wfp_ViewPrint";
        public static string WFP_VisualOptions { get; set; } = "wfp_VisualOptions";
        public static string WFP_VisualZoneAndTextComparison { get; set; } = "wfp_VisualZoneAndTextComparison";
        public static string WFP_VisualZoneRecognition { get; set; } = "wfp_VisualZoneRecognition";
        public static string WFP_Warning { get; set; } = "wfp_Warning";
        public static string WFP_WarningOutlookNotInstalled { get; set; } = "wfp_WarningOutlookNotInstalled";
        public static string WFP_Weighting { get; set; } = "wfp_Weighting";
        public static string WFP_WeightingInEvaluation { get; set; } = "wfp_WeightingInEvaluation";
        public static string WFP_WFPlorleRix { get; set; } = "wfp_WFPlorleRix";
        public static string WFP_WhatInformationDoYouWantToAddToTheDocument { get; set; } = "wfp_WhatInformationDoYouWantToAddToTheDocument";
        public static string WFP_WorkplaceCode { get; set; } = "wfp_WorkplaceCode";
        public static string WFP_XML { get; set; } = "wfp_XML";
        public static string WFP_Yes { get; set; } = "wfp_Yes";
        public static string WFP_Retry { get; set; } = "wfp_Retry";
        public static string WFP_OSVersion { get; set; } = "wfp_OSVersion";
        public static string WFP_WorkplacePassword { get; set; } = "wfp_WorkplacePassword";
        public static string WFP_MessageExpiredBlacklistLogin { get; set; } = "wfp_MessageExpiredBlacklistLogin";
        public static string WFP_MessageFailedBlacklistRequest { get; set; } = "wfp_MessageFailedBlacklistRequest";
        public static string WFP_MessageSaveServerConfiguration { get; set; } = "wfp_MessageSaveServerConfiguration";
        public static string WFP_MessagePasswordRemoved { get; set; } = "wfp_MessagePasswordRemoved";
        public static string WFP_MessagePasswordSaved { get; set; } = "wfp_MessagePasswordSaved";
        public static string WFP_MessageNewPasswordDoesntMatch { get; set; } = "wfp_MessageNewPasswordDoesntMatch";
        public static string WFP_MessageOldPasswordDoesntMatch { get; set; } = "wfp_MessageOldPasswordDoesntMatch";
        public static string WFP_MessageErrorMessageDownloadUpdater { get; set; } = "wfp_MessageErrorMessageDownloadUpdater";
        public static string WFP_MessageDownloadSuccessfulDownloaded { get; set; } = "wfp_MessageDownloadSuccessfulDownloaded";
        public static string WFP_MessageNoLicenseFound { get; set; } = "wfp_MessageNoLicenseFound";
        public static string WFP_MessageLicenseCouldNotBeCreated { get; set; } = "wfp_MessageLicenseCouldNotBeCreated";
        public static string WFP_MessageDossiersWillBeDeletedFromDatabase { get; set; } = "wfp_MessageDossiersWillBeDeletedFromDatabase";
        public static string WFP_MessageScannerCouldNotBeInitialized { get; set; } = "wfp_MessageScannerCouldNotBeInitialized";
        /// <summary>
        /// This key starts with capitals, unlike its neighbours. AddMissingPropertiesToJson checks
        /// and writes it with exactly this spelling, because the JObject indexer compares property
        /// names case-sensitively.
        /// </summary>
        public static string WFP_MessageUpdateFound { get; set; } = "WFP_MessageUpdateFound";
        public static string WFP_MessageErrorReadingSerialnumber { get; set; } = "wfp_MessageErrorReadingSerialnumber";
        public static string WFP_MessageDossierInFolder { get; set; } = "wfp_MessageDossierInFolder";
        public static string WFP_MessageIDSProRequiredToOpenDossier { get; set; } = "wfp_MessageIDSProRequiredToOpenDossier";
        public static string WFP_MessageDossierFolderCouldNotBeCreated { get; set; } = "wfp_MessageDossierFolderCouldNotBeCreated";
        public static string WFP_MessageErrorWhileScanning { get; set; } = "wfp_MessageErrorWhileScanning";
        public static string WFP_MessageDisconnectScanner { get; set; } = "wfp_MessageDisconnectScanner";
        public static string WFP_MessageErrorBlacklistRequest { get; set; } = "wfp_MessageErrorBlacklistRequest";
        public static string WFP_MessageDossierSaved { get; set; } = "wfp_MessageDossierSaved";
        public static string WFP_MessagePersonalDataWillNotBeDecrypted { get; set; } = "wfp_MessagePersonalDataWillNotBeDecrypted";
        public static string WFP_MessageDocTypeCouldNotBeDetermind { get; set; } = "wfp_MessageDocTypeCouldNotBeDetermind";
        public static string WFP_MessagePleaseScanOrLoadDossier { get; set; } = "wfp_MessagePleaseScanOrLoadDossier";
        public static string WFP_MessageInsertEmailInOptionsOrChangeEmailVisibility { get; set; } = "wfp_MessageInsertEmailInOptionsOrChangeEmailVisibility";
        public static string WFP_MessageDeveloperInterfaceWrongPassword { get; set; } = "wfp_MessageDeveloperInterfaceWrongPassword";
        public static string WFP_MessageDeveloperInterfaceAlreadyActivated { get; set; } = "wfp_MessageDeveloperInterfaceAlreadyActivated";
        public static string WFP_MessagePleaseInsertNumberAsMinimumAge { get; set; } = "wfp_MessagePleaseInsertNumberAsMinimumAge";
        public static string WFP_MessageWorkplacecodeMinLength { get; set; } = "wfp_MessageWorkplacecodeMinLength";
        public static string WFP_MessageServerNotReachableCheckInternetConnection { get; set; } = "wfp_MessageServerNotReachableCheckInternetConnection";
        /// <summary>
        /// The setter is internal, but LoadTranslations and ResetAllProperties still overwrite this
        /// value, because they set it through PropertyInfo.SetValue rather than through ordinary
        /// property access.
        /// </summary>
        public static string WFP_MessageBlacklistSuccessfulValidated { get; internal set; } = "wfp_MessageBlacklistSuccessfulValidated";
        public static string WFP_MessageBlacklistActivedRequiredCredentials { get; set; } = "wfp_MessageBlacklistActivedRequiredCredentials";
        public static string WFP_MessageEnterIDSCredentialsBeforeSave { get; set; } = "wfp_MessageEnterIDSCredentialsBeforeSave";
        public static string WFP_MessageIDSLoginSuccessfulValidated { get; set; } = "wfp_MessageIDSLoginSuccessfulValidated";
        public static string WFP_MessageEnterIDSCredentials { get; set; } = "wfp_MessageEnterIDSCredentials";
        public static string WFP_MessageServerNotReachableOrIncorrect { get; set; } = "wfp_MessageServerNotReachableOrIncorrect";
        public static string WFP_MessageFileSuccessfulSaved { get; set; } = "wfp_MessageFileSuccessfulSaved";
        public static string WFP_MessageFileCouldNotBeSaved { get; set; } = "wfp_MessageFileCouldNotBeSaved";
        public static string WFP_MessageValuesSaved { get; set; } = "wfp_MessageValuesSaved";
        public static string WFP_MessageValuesCouldNotBeSaved { get; set; } = "wfp_MessageValuesCouldNotBeSaved";
        public static string WFP_MessageEmailSent { get; set; } = "wfp_MessageEmailSent";
        public static string WFP_MessageEmailCouldNotBeSent { get; set; } = "wfp_MessageEmailCouldNotBeSent";
        public static string WFP_MessagePasswordCanNotBeEmpty { get; set; } = "wfp_MessagePasswordCanNotBeEmpty";
        public static string WFP_MessagePasswordEmptyTryAgain { get; set; } = "wfp_MessagePasswordEmptyTryAgain";
        public static string WFP_MessageUpdaterStillRunning { get; set; } = "wfp_MessageUpdaterStillRunning";
        public static string WFP_MessageErrorImagesReportNotCreated { get; set; } = "wfp_MessageErrorImagesReportNotCreated";
        public static string WFP_MessageEnterValidEmail { get; set; } = "wfp_MessageEnterValidEmail";
        public static string WFP_MessageProtocolNotFound { get; set; } = "wfp_MessageProtocolNotFound";
        public static string WFP_MessageReportNotFound { get; set; } = "wfp_MessageReportNotFound";
        public static string WFP_MessageLoadDossierError { get; set; } = "wfp_MessageLoadDossierError";
        public static string WFP_MessageLoadDossierError2 { get; set; } = "wfp_MessageLoadDossierError2";
        public static string WFP_MessageFileNotFound { get; set; } = "wfp_MessageFileNotFound";
        public static string WFP_MessageSaveDocBeforePrint { get; set; } = "wfp_MessageSaveDocBeforePrint";
        public static string WFP_MessageSaveDossier { get; set; } = "wfp_MessageSaveDossier";
        public static string WFP_MessageIDSIdentifierAndIDSPasswordNotEmpty { get; set; } = "wfp_MessageIDSIdentifierAndIDSPasswordNotEmpty";
        public static string WFP_StatusLabelDocLastChangedRestored { get; set; } = "wfp_StatusLabelDocLastChangedRestored";
        public static string WFP_StatusLabelDocRestored { get; set; } = "wfp_StatusLabelDocRestored";
        public static string WFP_StatusLabelDocAndOwner { get; set; } = "wfp_StatusLabelDocAndOwner";
        public static string WFP_ZipFile { get; set; } = "wfp_ZipFile";
        public static string WFP_Owner { get; set; } = "wfp_Owner";
        public static string WFP_WindowsUser { get; set; } = "wfp_WindowsUser";
        public static string WFP_Date { get; set; } = "wfp_Date";
        public static string WFP_Entrance { get; set; } = "wfp_Entrance";
        public static string WFP_FrontPage { get; set; } = "wfp_FrontPage";
        public static string WFP_BackPage { get; set; } = "wfp_BackPage";
        public static string WFP_ChangeLog { get; set; } = "wfp_ChangeLog";
        public static string WFP_Computer { get; set; } = "wfp_Computer";
        public static string WFP_OldValue { get; set; } = "wfp_OldValue";
        public static string WFP_NewValue { get; set; } = "wfp_NewValue";
        public static string WFP_ComparisonTableAllRows { get; set; } = "wfp_ComparisonTableAllRows";
        public static string WFP_ComparisonTableRedRows { get; set; } = "wfp_ComparisonTableRedRows";
        public static string WFP_FieldName { get; set; } = "wfp_FieldName";
        public static string WFP_Visual { get; set; } = "wfp_Visual";
        public static string WFP_MRZRFID { get; set; } = "wfp_MRZRFID";
        public static string WFP_MRZVisual { get; set; } = "wfp_MRZVisual";
        public static string WFP_MRZBarcode { get; set; } = "wfp_MRZBarcode";
        public static string WFP_VisualRFID { get; set; } = "wfp_VisualRFID";
        public static string WFP_VisualBarcode { get; set; } = "wfp_VisualBarcode";
        public static string WFP_RFIDBarcode { get; set; } = "wfp_RFIDBarcode";
        public static string WFP_Etalon { get; set; } = "wfp_Etalon";
        public static string WFP_EtalonImage { get; set; } = "wfp_EtalonImage";
        public static string WFP_Value { get; set; } = "wfp_Value";
        public static string WFP_FaceMatch { get; set; } = "wfp_FaceMatch";
        public static string WFP_Image1 { get; set; } = "wfp_Image1";
        public static string WFP_Image2 { get; set; } = "wfp_Image2";
        public static string WFP_CheckfileOfDossier { get; set; } = "wfp_CheckfileOfDossier";
        public static string WFP_DocumentCheckSuccessfulPersonalComparisonRejected { get; set; } = "wfp_DocumentCheckSuccessfulPersonalComparisonRejected";
        public static string WFP_ExpectedVisible { get; set; } = "wfp_ExpectedVisible";
        public static string WFP_ExpectedInvisible { get; set; } = "wfp_ExpectedInvisible";
        public static string WFP_ResultCheckSuccessful { get; set; } = "wfp_ResultCheckSuccessful";
        public static string WFP_ResultCheckFaulty { get; set; } = "wfp_ResultCheckFaulty";
        public static string WFP_ResultDocumentExpired { get; set; } = "wfp_ResultDocumentExpired";
        public static string WFP_CheckFaulty { get; set; } = "wfp_CheckFaulty";
        public static string WFP_CheckSuccessful { get; set; } = "wfp_CheckSuccessful";
        public static string WFP_PleaseCheckAttachedDocument { get; set; } = "wfp_PleaseCheckAttachedDocument";
        public static string WFP_RequestForReview { get; set; } = "wfp_RequestForReview";
        public static string WFP_DateOfScan { get; set; } = "wfp_DateOfScan";
        public static string WFP_MessageScannerDoesntHaveProLicense { get; set; } = "wfp_MessageScannerDoesntHaveProLicense";
        public static string WFP_MessageScannerDoesntHaveFaceMatchLicense { get; set; } = "wfp_MessageScannerDoesntHaveFaceMatchLicense";
        public static string WFP_MessageScannerDoesntHavePassportBriefLicense { get; set; } = "wfp_MessageScannerDoesntHavePassportBriefLicense";
        public static string WFP_MessageLicenseExpiredContactSupport { get; set; } = "wfp_MessageLicenseExpiredContactSupport";
        public static string WFP_MessageNoScannerFoundIDSClosed { get; set; } = "wfp_MessageNoScannerFoundIDSClosed";
        public static string WFP_MessageScannerDoesntMatchLicense { get; set; } = "wfp_MessageScannerDoesntMatchLicense";
        public static string WFP_AppStartPage { get; set; } = "wfp_AppStartPage";
        public static string WFP_DocumentFrontPage { get; set; } = "wfp_DocumentFrontPage";
        public static string WFP_DocumentBackPage { get; set; } = "wfp_DocumentBackPage";
        public static string WFP_ProtocolBSI { get; set; } = "wfp_ProtocolBSI";
        public static string WFP_TestProtocolBSIOfDossier { get; set; } = "wfp_TestProtocolBSIOfDossier";
        public static string WFP_ReportOfDossier { get; set; } = "wfp_ReportOfDossier";
        public static string WFP_Visible { get; set; } = "wfp_Visible";
        public static string WFP_Invisible { get; set; } = "wfp_Invisible";
        public static string WFP_Simple { get; set; } = "wfp_Simple";
        public static string WFP_Standard { get; set; } = "wfp_Standard";
        public static string WFP_ExtendedDataErrorsOnly { get; set; } = "wfp_ExtendedDataErrorsOnly";
        public static string WFP_ExtendedAll { get; set; } = "wfp_ExtendedAll";
        public static string WFP_IDSCredentialsIncorrect { get; set; } = "wfp_IDSCredentialsIncorrect";
        public static string WFP_IDSCredentialsCorrect { get; set; } = "wfp_IDSCredentialsCorrect";
        public static string WFP_BlacklistCredentialsIncorrect { get; set; } = "wfp_BlacklistCredentialsIncorrect";
        public static string WFP_BlacklistCredentialsCorrect { get; set; } = "wfp_BlacklistCredentialsCorrect";
        public static string WFP_UVLuminescence { get; set; } = "wfp_UVLuminescence";
        /// <summary>
        /// These three keys lack the "wfp_" prefix. No method here relies on a prefix, so they are
        /// recorded, reset, translated and added to the JSON like every other key.
        /// </summary>
        public static string WFP_SecurityFeatureTypeMRZ { get; set; } = "SecurityFeatureType_MRZ";
        public static string WFP_SecurityFeatureTypePhoto { get; set; } = "SecurityFeatureType_Photo";
        public static string WFP_SecurityFeatureTypeBlank { get; set; } = "SecurityFeatureType_Blank";
        public static string WFP_IRB9000 { get; set; } = "wfp_IRB9000";
        public static string WFP_IRVisibility { get; set; } = "wfp_IRVisibility";
        public static string WFP_Menu { get; set; } = "wfp_Menu";
        public static string WFP_Match { get; set; } = "wfp_Match";
        public static string WFP_IdentNumberRequired { get; set; } = "wfp_IdentNumberRequired";
        public static string WFP_ImageValue { get; set; } = "wfp_ImageValue";
        public static string WFP_Copy { get; set; } = "wfp_Copy";
        public static string WFP_MessageEnterIDSCredentialsBeforeValidate { get; set; } = "wfp_MessageEnterIDSCredentialsBeforeValidate";
        public static string WFP_ScannerCouldNotBeConnected { get; set; } = "wfp_ScannerCouldNotBeConnected";
        public static string WFP_ServerConnectionHasBeenEstablished { get; set; } = "wfp_ServerConnectionHasBeenEstablished";
        public static string WFP_ServerConnectionCouldNotBeEstablished { get; set; } = "wfp_ServerConnectionCouldNotBeEstablished";
        public static string WFP_LicenseWillBeUpdatedPleaseWait { get; set; } = "wfp_LicenseWillBeUpdatedPleaseWait";
        public static string WFP_FilesGetExtracted { get; set; } = "wfp_FilesGetExtracted";
        public static string WFP_FilesSuccesfulExtracted { get; set; } = "wfp_FilesSuccesfulExtracted";
        public static string WFP_FilesExtractionError { get; set; } = "wfp_FilesExtractionError";
        public static string WFP_LicenseAndMasterlistUpdated { get; set; } = "wfp_LicenseAndMasterlistUpdated";
        public static string WFP_VersionComparisonSuccessfullyUpdated { get; set; } = "wfp_VersionComparisonSuccessfullyUpdated";
        public static string WFP_WarningVersionComparisonCouldNotBeDownloaded { get; set; } = "wfp_WarningVersionComparisonCouldNotBeDownloaded";
        public static string WFP_IDSLicenseSuccessfullyUpdated { get; set; } = "wfp_IDSLicenseSuccessfullyUpdated";
        public static string WFP_WarningIDSLicenseCouldNotBeDownloaded { get; set; } = "wfp_WarningIDSLicenseCouldNotBeDownloaded";
        public static string WFP_MasterlistSuccessfullyUpdated { get; set; } = "wfp_MasterlistSuccessfullyUpdated";
        public static string WFP_WarningMasterlistCouldNotBeDownloaded { get; set; } = "wfp_WarningMasterlistCouldNotBeDownloaded";
        public static string WFP_ScannerLicenseSuccessfullyUpdated { get; set; } = "wfp_ScannerLicenseSuccessfullyUpdated";
        public static string WFP_WarningScannerLicenseCouldNotBeDownloaded { get; set; } = "wfp_WarningScannerLicenseCouldNotBeDownloaded";
        public static string WFP_ErrorDownloadingPassportBriefSkipInstallation { get; set; } = "wfp_ErrorDownloadingPassportBriefSkipInstallation";
        public static string WFP_WarningNotEnoughSpaceOnDisk { get; set; } = "wfp_WarningNotEnoughSpaceOnDisk";
        public static string WFP_InstallationOfInstallationPackageFinished { get; set; } = "wfp_InstallationOfInstallationPackageFinished";
        public static string WFP_InstallationFinishedReconnectScanner { get; set; } = "wfp_InstallationFinishedReconnectScanner";
        public static string WFP_InstallationFinished { get; set; } = "wfp_InstallationFinished";
        public static string WFP_UninstallPassportBrief { get; set; } = "wfp_UninstallPassportBrief";
        public static string WFP_UninstallPassportBriefDatabase { get; set; } = "wfp_UninstallPassportBriefDatabase";
        public static string WFP_UninstallPassportBriefDataService { get; set; } = "wfp_UninstallPassportBriefDataService";
        public static string WFP_UninstallRegulaDocumentReader { get; set; } = "wfp_UninstallRegulaDocumentReader";
        public static string WFP_UninstallRegulaDocumentDatabase { get; set; } = "wfp_UninstallRegulaDocumentDatabase";
        public static string WFP_UninstallRegulaLicensing { get; set; } = "wfp_UninstallRegulaLicensing";
        public static string WFP_UninstallRegulaDrivers { get; set; } = "wfp_UninstallRegulaDrivers";
        public static string WFP_UninstallRegulaFaceSDK { get; set; } = "wfp_UninstallRegulaFaceSDK";
        public static string WFP_UninstallIDS { get; set; } = "wfp_UninstallIDS";
        public static string WFP_InstallRegulaSDK { get; set; } = "wfp_InstallRegulaSDK";
        public static string WFP_InstallRegulaSDKFinished { get; set; } = "wfp_InstallRegulaSDKFinished";
        public static string WFP_WarningInstallRegulaSDK { get; set; } = "wfp_WarningInstallRegulaSDK";
        public static string WFP_InstallRegulaFaceSDK { get; set; } = "wfp_InstallRegulaFaceSDK";
        public static string WFP_InstallRegulaFaceSDKFinished { get; set; } = "wfp_InstallRegulaFaceSDKFinished";
        public static string WFP_WarningInstallRegulaFaceSDK { get; set; } = "wfp_WarningInstallRegulaFaceSDK";
        public static string WFP_InstallIDS { get; set; } = "wfp_InstallIDS";
        public static string WFP_InstallIDSFinished { get; set; } = "wfp_InstallIDSFinished";
        public static string WFP_WarningInstallIDS { get; set; } = "wfp_WarningInstallIDS";
        public static string WFP_DataWillBeWrittenInDatabase { get; set; } = "wfp_DataWillBeWrittenInDatabase";
        public static string WFP_ErrorMessageInstallationPleaseManuallyInstall { get; set; } = "wfp_ErrorMessageInstallationPleaseManuallyInstall";
        public static string WFP_ErrorSDKComponentSeeInstruction { get; set; } = "wfp_ErrorSDKComponentSeeInstruction";
        public static string WFP_ErrorFaceSDKComponentSeeInstruction { get; set; } = "wfp_ErrorFaceSDKComponentSeeInstruction";
        public static string WFP_ErrorIDSComponentSeeInstruction { get; set; } = "wfp_ErrorIDSComponentSeeInstruction";
        public static string WFP_ErrorPassportBriefComponentSeeInstruction { get; set; } = "wfp_ErrorPassportBriefComponentSeeInstruction";
        public static string WFP_InstallPassportBrief2 { get; set; } = "wfp_InstallPassportBrief2";
        public static string WFP_InstallPassportBriefFinished { get; set; } = "wfp_InstallPassportBriefFinished";
        public static string WFP_WarningInstallPassportBrief { get; set; } = "wfp_WarningInstallPassportBrief";
        public static string WFP_CompleteInstallationFinished { get; set; } = "wfp_CompleteInstallationFinished";
        public static string WFP_DownloadCanceledContactSupport { get; set; } = "wfp_DownloadCanceledContactSupport";
        public static string WFP_PassportBriefNotLicensed { get; set; } = "wfp_PassportBriefNotLicensed";
        public static string WFP_InstallIDSBeforePassportBrief { get; set; } = "wfp_InstallIDSBeforePassportBrief";
        public static string WFP_DownloadCanceledAfterRepeatedErrors { get; set; } = "wfp_DownloadCanceledAfterRepeatedErrors";
        public static string WFP_PassportBriefWillBeDownloaded { get; set; } = "wfp_PassportBriefWillBeDownloaded";
        public static string WFP_IDSPackageWillBeDownloaded { get; set; } = "wfp_IDSPackageWillBeDownloaded";
        public static string WFP_DownloadStoppedTryToReconnect { get; set; } = "wfp_DownloadStoppedTryToReconnect";
        public static string WFP_DownloadFinished { get; set; } = "wfp_DownloadFinished";
        public static string WFP_ComponentDirectoryNotEnoughSpace { get; set; } = "wfp_ComponentDirectoryNotEnoughSpace";
        public static string WFP_MessageNewIDSUpdater { get; set; } = "wfp_MessageNewIDSUpdater";
        public static string WFP_MessageNewVersion { get; set; } = "wfp_MessageNewVersion";
        public static string WFP_MessagePleaseReconnectScanner { get; set; } = "wfp_MessagePleaseReconnectScanner";
        public static string WFP_MessageDossiersWillBeDeleted { get; set; } = "wfp_MessageDossiersWillBeDeleted";
        public static string WFP_MessageNewIDSVersion { get; set; } = "wfp_MessageNewIDSVersion";
        public static string WFP_MessageWantToDownloadNewIDSVersion { get; set; } = "wfp_MessageWantToDownloadNewIDSVersion";
        public static string WFP_InstallationWasCanceled { get; set; } = "wfp_InstallationWasCanceled";
        public static string WFP_DisplayNameTimedOut { get; set; } = "wfp_DisplayNameTimedOut";
        public static string WFP_DisplayNameInstallationTimedOut { get; set; } = "wfp_DisplayNameInstallationTimedOut";
        public static string WFP_InstallFinishedExitCode { get; set; } = "wfp_InstallFinishedExitCode";
        public static string WFP_DisplayNameInstallationSuccessful { get; set; } = "wfp_DisplayNameInstallationSuccessful";
        public static string WFP_DisplayNameInstallationFailed { get; set; } = "wfp_DisplayNameInstallationFailed";
        public static string WFP_InstallationCompleted { get; set; } = "wfp_InstallationCompleted";
        public static string WFP_InstallationFatalError { get; set; } = "wfp_InstallationFatalError";
        public static string WFP_AnotherInstallationInProgress { get; set; } = "wfp_AnotherInstallationInProgress";
        public static string WFP_InstallerPackageCannotBeOpened { get; set; } = "wfp_InstallerPackageCannotBeOpened";
        public static string WFP_InvalidInstallerPackage { get; set; } = "wfp_InvalidInstallerPackage";
        public static string WFP_AnotherVersionAlreadyInstalled { get; set; } = "wfp_AnotherVersionAlreadyInstalled";
        public static string WFP_ProductNotInstalled { get; set; } = "wfp_ProductNotInstalled";
        public static string WFP_UninstallationCompletedSuccessfully { get; set; } = "wfp_UninstallationCompletedSuccessfully";
        public static string WFP_UninstallationFatalError { get; set; } = "wfp_UninstallationFatalError";
        public static string WFP_AnotherOperationInProgress { get; set; } = "wfp_AnotherOperationInProgress";
        public static string WFP_UninstallerPackageCannotBeOpened { get; set; } = "wfp_UninstallerPackageCannotBeOpened";
        public static string WFP_InvalidUninstallerPackage { get; set; } = "wfp_InvalidUninstallerPackage";
        public static string WFP_AnotherVersionConflict { get; set; } = "wfp_AnotherVersionConflict";
        public static string WFP_ProductNotInstalledNothingToUninstall { get; set; } = "wfp_ProductNotInstalledNothingToUninstall";
        public static string WFP_InstallationSourceNotAvailable { get; set; } = "wfp_InstallationSourceNotAvailable";
        public static string WFP_ProductUninstalledRebootPending { get; set; } = "wfp_ProductUninstalledRebootPending";
        /// <summary>
        /// Like the other internal setters, this one is still written by the reflection loops,
        /// because the getter is public and that is enough for GetProperties to return the
        /// property.
        /// </summary>
        public static string WFP_InstallingDisplayName { get; internal set; } = "wfp_InstallingDisplayName";
        public static string WFP_CouldNotFindRegistryEntry { get; set; } = "wfp_CouldNotFindRegistryEntry";
        public static string WFP_StartingUninstall { get; set; } = "wfp_StartingUninstall";
        public static string WFP_UninstallTimedOut { get; set; } = "wfp_UninstallTimedOut";
        public static string WFP_FailedToKillHungProcess { get; set; } = "wfp_FailedToKillHungProcess";
        public static string WFP_UninstallFailedProcessDidNotComplete { get; set; } = "wfp_UninstallFailedProcessDidNotComplete";
        public static string WFP_UninstallFinishedExitCode { get; set; } = "wfp_UninstallFinishedExitCode";
        public static string WFP_ExceptionWhileUninstalling { get; set; } = "wfp_ExceptionWhileUninstalling";
        public static string WFP_ExceptionDuringInstallation { get; set; } = "wfp_ExceptionDuringInstallation";
        public static string WFP_DisplayNameInstallationError { get; internal set; } = "wfp_DisplayNameInstallationError";

        /// <summary>
        /// Does no work of its own. The static constructor has already captured the keys before the
        /// first instance exists, and the language is chosen only when SetLanguage or
        /// LoadTranslations runs.
        /// </summary>
        public Translations()
        {
        }

        /// <summary>
        /// Maps a property name to the key that property held at start-up, for example "WFP_Cancel"
        /// to "wfp_Cancel". It is filled once by the static constructor and only read afterwards,
        /// so it is where the untranslated keys survive after the properties have been overwritten.
        /// Static field and auto-property initializers run in textual order before the static
        /// constructor body, so every property already holds its key when this dictionary is
        /// filled.
        /// </summary>
        private static readonly Dictionary<string, string> DefaultValues = new();

        /// <summary>
        /// Runs once, before the type is first used, and therefore before any translation can
        /// replace a key.
        /// </summary>
        static Translations()
        {
            // The flags restrict this to public static properties, so the private instance
            // property Langcode is not recorded.
            var properties = typeof(Translations).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            foreach (var prop in properties)
            {
                // Keeps the dictionary to string-typed properties. Every public static property
                // declared above is a string, so each one gets an entry.
                if (prop.PropertyType == typeof(string))
                {
                    // Passing null as the target is how reflection reads a static property.
                    DefaultValues[prop.Name] = (string)prop.GetValue(null);
                }
            }
        }

        /// <summary>
        /// Replaces each key with its text in Langcode. The reset at the start matters because the
        /// lookup uses the property's current value as its key. Without it, a second call, say
        /// after switching from "de" to "en", would pass the earlier translation as the key instead
        /// of "wfp_Cancel".
        /// </summary>
        public void LoadTranslations()
        {
            ResetAllProperties();
            // GetProperties without flags returns public instance and public static properties.
            // Here that means the static string properties; the private Langcode is excluded.
            var properties = this.GetType().GetProperties();
            foreach (var prop in properties)
            {
                // The properties are static, so the instance passed here is ignored. The
                // null-conditional turns a null value into null, and the empty check below then
                // skips that property.
                string value = prop.GetValue(this)?.ToString();

                if (!string.IsNullOrEmpty(value))
                {
                    // Asks the Translator for this key in the current language code.
                    string translation = translatorInstance.GetTranslation(value, Langcode);

                    // Only a non-empty answer replaces the key. For example, if the lookup for
                    // "wfp_Cancel" in "fr" returns "", WFP_Cancel keeps "wfp_Cancel" and so holds
                    // a readable key instead of going blank.
                    if (translation != "")
                    {
                        // The instance overload also sets a static property. The new value is seen
                        // by every reader in the process, not just by this instance.
                        prop.SetValue(this, translation);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the full sequence: it chooses Langcode, brings translator.json up to date and loads
        /// the texts. It is the only method shown that calls AddMissingPropertiesToJson and
        /// LoadTranslations, and it calls them in that order.
        /// </summary>
        internal void SetLanguage()
        {
            // The two-letter code of the current UI culture, for example "fr" under a French UI.
            // It is used only when settingLanguage is empty.
            string systemLanguage = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

            // A full language name, compared against the values of the GetLanguages result rather
            // than against its codes.
            string settingLanguage = "Deutsch";

            // Languages are matched on their values, the full names. The key of the matching entry
            // becomes the language code; a name not in the list gives "en".
            var languages = translatorInstance.GetLanguages();

            // A non-empty name takes precedence over the UI culture.
            if (!string.IsNullOrEmpty(settingLanguage))
            {
                foreach (var item in languages)
                {
                    // The loop stops at the first entry whose value matches. If two codes shared
                    // one name, the one enumerated first would win.
                    if (item.Value == settingLanguage)
                    {
                        Langcode = item.Key;
                        break;
                    }
                }

                // The loop leaves Langcode untouched when nothing matches. Without this check,
                // whatever value Langcode held before, initially "de", would remain.
                if (!languages.ContainsValue(settingLanguage))
                {
                    Langcode = "en";
                }
            }
            else
            {
                // Only these four codes are taken from the UI culture; any other, for example
                // "it", becomes "en".
                if (systemLanguage == "de" || systemLanguage == "en" || systemLanguage == "es" || systemLanguage == "fr")
                {
                    Langcode = systemLanguage;
                }
                else
                {
                    Langcode = "en";
                }
            }

            // AddMissingPropertiesToJson reads the current property values as keys, which is why
            // it runs before LoadTranslations replaces them with translated text.
            AddMissingPropertiesToJson();
            LoadTranslations();
        }

        // Statische Methode zum Zurücksetzen aller Properties
        public static void ResetAllProperties()
        {
            // Writes each property's start-up key back from DefaultValues, so the next lookup
            // starts from keys again. Only public static properties are touched, the same set the
            // static constructor recorded.
            var properties = typeof(Translations).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            foreach (var prop in properties)
            {
                // The ContainsKey check makes the reset skip any name the static constructor did
                // not record, instead of throwing KeyNotFoundException.
                if (prop.PropertyType == typeof(string) && DefaultValues.ContainsKey(prop.Name))
                {
                    // The target is null because the property is static.
                    prop.SetValue(null, DefaultValues[prop.Name]);
                }
            }
        }

        /// <summary>
        /// Makes sure the "Translations" object in translator.json has an entry for every key.
        /// Where an entry is missing it adds one with empty "de", "en" and "fr" texts, then
        /// rewrites the file. Entries that already exist are never changed, so existing
        /// translations survive.
        /// </summary>
        public void AddMissingPropertiesToJson()
        {
            string jsonPath;


            // A file at the fixed path on drive C takes precedence over the copy next to the
            // program. Whichever file is chosen is also the one rewritten at the end.
            if (System.IO.File.Exists(@"C:\lorleRix\translator.json"))
            {
                jsonPath = @"C:\lorleRix\translator.json";
            }
            else
            {
                // Falls back to translator.json in the directory of the running assembly. If
                // GetDirectoryName yields null, the ?? turns it into an empty string, Path.Combine
                // returns the bare file name, and that name is resolved against the current
                // working directory.
                jsonPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? string.Empty, "translator.json");

            }

            // Reads the whole file into memory. File.ReadAllText throws FileNotFoundException when
            // the chosen path has no file, and JObject.Parse throws when the text is not a JSON
            // object.
            var json = File.ReadAllText(jsonPath);
            var jsonObject = JObject.Parse(json);
            // The keys sit one level down, under "Translations". The additions below change this
            // child object in place, so they appear when the root object is serialised.
            var translations = jsonObject["Translations"] as JObject;

            // Walks the same public properties that LoadTranslations walks, so the JSON and the
            // lookups cover the same keys.
            foreach (var prop in this.GetType().GetProperties())
            {
                string value = prop.GetValue(this)?.ToString();
                // A key counts as missing only when the indexer returns null, meaning no property
                // of that name exists. An entry that is already present is left alone, whatever it
                // holds.
                if (!string.IsNullOrEmpty(value) && translations[value] == null)
                {
                    // Example: a property holding "wfp_Retry" with no entry in the file produces
                    // "wfp_Retry" mapped to an object whose "de", "en" and "fr" values are all
                    // empty strings.
                    translations[value] = new JObject
                    {
                        { "de", "" },
                        { "en", "" },
                        { "fr", "" }
                    };
                }
            }

            // The file is written back on every call, even when nothing was added. The previous
            // text is replaced wholesale by the serialised object, re-indented with Newtonsoft's
            // Indented formatting.
            File.WriteAllText(jsonPath, jsonObject.ToString(Newtonsoft.Json.Formatting.Indented));
        }
    }


}
