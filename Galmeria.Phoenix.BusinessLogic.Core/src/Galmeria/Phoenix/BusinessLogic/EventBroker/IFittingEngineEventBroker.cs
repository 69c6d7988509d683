/*
 * Declares one void notification method per event, each taking only the identifiers and payload of
 * that event. Most take a fitting session id first. Upgrade events take an upgrade session id,
 * CommunicationMediumSpeedChanged takes a medium session id, SessionDataCopied takes a source and
 * a destination, and a few carry no session at all. Many payloads come as strings, and sides are
 * given as StrictSide, StrictSide[] or Sideable values.
 */
using System;
using System.Net;
using Galmeria.Phoenix.BusinessLogic.AutoFit;

namespace Galmeria.Phoenix.BusinessLogic.EventBroker;

public interface IFittingEngineEventBroker
{
    /// <summary>
    /// Takes one StrictSide, the same side argument that IAcousticsManagerBase.SetAcousticOption
    /// takes.
    /// </summary>
    void AcousticsChanged(string fittingSessionId, StrictSide side);

    /// <summary>
    /// Carries no side, like SetAcousticsVerified and AreAcousticsVerified, which take only the
    /// session.
    /// </summary>
    void AcousticsVerified(string fittingSessionId);

    /// <summary>
    /// The new program arrives as a ProgramSlot value, not as a string.
    /// </summary>
    void ActiveProgramChanged(string fittingSessionId, ProgramSlot activeSlotId);

    void AdamStatusChanged(string fittingSessionId, string adamInfo);

    /// <summary>
    /// The value is nullable and comes paired with its date, the same pair that
    /// SetAudibleContrastThresholdValue takes.
    /// </summary>
    void AudibleContrastThresholdChanged(string fittingSessionId, double? value, DateTime modificationDate);

    /// <summary>
    /// Sides come as an array, so one call can name more than one side.
    /// </summary>
    void AudiogramChanged(string fittingSessionId, StrictSide[] sides);

    void AutoConnectFailed(string fittingSessionId, bool anyReplacementCandidates);

    void AutoFitAvailableRationalesChanged(string fittingSessionId);

    /// <summary>
    /// Each side carries a nullable DateTime, so any side may hold null.
    /// </summary>
    void AutoFitCalibrationDataAcquired(string fittingSessionId, Sideable<DateTime?> calibrationDate);

    /// <summary>
    /// Both AutoFit arguments are types that declare no members.
    /// </summary>
    void AutoFitCapabilityStatusChanged(string fittingSessionId, AutoFitCapability capability, AutoFitCapabilityValue newValue);

    void AutoFitConnected(string fittingSessionId);

    void AutoFitConnectionLost(string fittingSessionId);

    void AutoFitDisconnected(string fittingSessionId);

    void AutoFitErrorOccurred(string fittingSessionId);

    void AutoFitGainAdjustmentWarningOccurred(string fittingSessionId, string gainAdjustmentWarning);

    void AutoFitMaxSoundLevelExceeded(string fittingSessionId);

    void AutoFitMeasurementMethodChanged(string fittingSessionId, MeasurementMethod measurementMethod);

    void AutoFitModuleAlreadyRunning(string fittingSessionId);

    void AutoFitProbeGuideClosed(string fittingSessionId);

    /// <summary>
    /// Three doubles arrive together: a placement threshold and a minimum and a maximum distance.
    /// AutoFitProbeGuideValue carries a single distance with a placement flag.
    /// </summary>
    void AutoFitProbeGuideReady(string fittingSessionId, double properPlacementThreshold, double minDistance, double maxDistance);

    void AutoFitProbeGuideStaleData(string fittingSessionId);

    /// <summary>
    /// This is the only nullable side argument in this interface.
    /// </summary>
    void AutoFitProbeGuideStatus(string fittingSessionId, StrictSide? side, bool isMeasuring, bool isFaulted);

    void AutoFitProbeGuideValue(string fittingSessionId, double distance, bool isPlacementCorrect);

    /// <summary>
    /// ignoresBcExclusion travels with the rationale, while BcInclusionChanged carries no payload
    /// beyond the session.
    /// </summary>
    void AutoFitRationaleChanged(string fittingSessionId, AutoFitRationale autoFitRationale, bool ignoresBcExclusion);

    void AutoFitResultsRemoved(string fittingSessionId);

    /// <summary>
    /// Gives a remSessionId string, as RemLaunchSessionOpened does.
    /// </summary>
    void AutoFitSessionOpened(string fittingSessionId, string remSessionId);

    /// <summary>
    /// The only event here with no parameters at all.
    /// </summary>
    void AvailableInstrumentsChanged();

    void BasicPersonalProfileUpdated(string fittingSessionId);

    /// <summary>
    /// Sides come as an array, while IBatteryManager.IsBatteryCharging reads the charging state as
    /// Sideable&lt;bool&gt;.
    /// </summary>
    void BatteryChargingStateChanged(string fittingSessionId, StrictSide[] sides);

    /// <summary>
    /// IBatteryManager.RefreshBatteryState takes the same fitting session id.
    /// </summary>
    void BatteryChargingStateRefreshSuggested(string fittingSessionId);

    /// <summary>
    /// Uses the same StrictSide[] shape that IBatteryManager.ConfirmBatteryReplacement takes.
    /// </summary>
    void BatteryReplaced(string fittingSessionId, StrictSide[] sides);

    /// <summary>
    /// Unlike BatteryReplaced, this event gives the sides as Sideable&lt;bool&gt; rather than an
    /// array.
    /// </summary>
    void BatteryReplacementHistoryChanged(string fittingSessionId, Sideable<bool> sides);

    /// <summary>
    /// The status is a single string here, while IBatteryManager.GetBatteryStatus returns
    /// Sideable&lt;BatteryStatus&gt;.
    /// </summary>
    void BatteryStatusChanged(string fittingSessionId, string status);

    void BcInclusionChanged(string fittingSessionId);

    void BinauralSoundFieldAssistPerformed(string fittingSessionId);

    void BinauralSoundFieldAssistRequired(string fittingSessionId);

    /// <summary>
    /// Uses the same Sideable&lt;string&gt; shape that IConnectivityDeviceManager.GetBleDeviceName
    /// returns.
    /// </summary>
    void BleDeviceNameChanged(string fittingSessionId, Sideable<string> deviceNames);

    void BondingListBackupFailed(string upgradeSessionId, string detectId, bool rechargeable);

    void BondingListChanged(string fittingSessionId, string bondingList);

    void ChildSafetyApplicable(string fittingSessionId);

    void ClientAgeChanged(string fittingSessionId);

    void ClientGenderChanged(string fittingSessionId);

    void CommunicationError(string fittingSessionId, string communicationErrorInfo);

    /// <summary>
    /// The only event keyed by a medium session id; the medium itself comes as a string.
    /// </summary>
    void CommunicationMediumSpeedChanged(string mediumSessionId, string communicationMedium, bool isHighSpeed);

    void ConnectCompleted(string fittingSessionId);

    void ConnectionStatusChanged(string fittingSessionId, string connectInfo);

    void CrosReceptionChanged(string fittingSessionId);

    void DataLoggingConsentNotificationCenterMessage(string fittingSessionId, string notificationId);

    void DataLoggingRequerySuggested(string fittingSessionId);

    /// <summary>
    /// Carries the wasDetectingWithAutoConnect flag beside the session.
    /// </summary>
    void DetectionCompleted(string fittingSessionId, bool wasDetectingWithAutoConnect);

    void DetectionStarted(string fittingSessionId, string detectionInfo);

    void DeviceConfigurationChanged(string fittingSessionId);

    void DeviceConfigurationRequired(string fittingSessionId);

    void DeviceConnected(string fittingSessionId);

    void DeviceConnectionLost(string fittingSessionId);

    /// <summary>
    /// Keyed by upgrade session id, with the device passed as a string.
    /// </summary>
    void DeviceDetected(string upgradeSessionId, string device);

    void DeviceDisconnected(string fittingSessionId);

    void DeviceErrorOccurred(string fittingSessionId, string errorData);

    void DeviceLatencyStatusChanged(string upgradeSessionId, bool latencyOccurred);

    /// <summary>
    /// The serial number is an int in DeviceRemoved, DeviceUpgradeProgress and
    /// DeviceUploadFinished, but a string in the InstrumentUpgrade events that carry one.
    /// </summary>
    void DeviceRemoved(string upgradeSessionId, int serialNumber);

    void DeviceUncalibrated(string fittingSessionId, string eventData);

    /// <summary>
    /// Progress comes as an int percentDone plus a TimeSpan timeRemaining.
    /// </summary>
    void DeviceUpgradeProgress(string upgradeSessionId, int serialNumber, int percentDone, TimeSpan timeRemaining);

    void DeviceUploadFinished(string upgradeSessionId, int serialNumber, string status);

    void DisconnectingStarted(string fittingSessionId, string connectInfo);

    /// <summary>
    /// Carries sides, a setting name, a Sideable&lt;string&gt; new value and a unit name in one
    /// call.
    /// </summary>
    void EndUserSettingsChanged(string fittingSessionId, StrictSide[] sides, string settingName, Sideable<string> newValue, string unitName);

    void FeedbackIndicatorChanged(string fittingSessionId, string riskKey, StrictSide side);

    void FeedbackLimitWarning(string fittingSessionId, Sideable<bool> sidesLimited);

    void FeedbackMeasurementAborted(string fittingSessionId);

    void FeedbackMeasurementFinished(string fittingSessionId, string result);

    /// <summary>
    /// The outcome arrives as operationFailed, beside the method name and sides.
    /// </summary>
    void FeedbackMeasurementOperationCompleted(string fittingSessionId, string methodName, StrictSide[] sides, bool operationFailed);

    void FeedbackMeasurementStateChanged(string fittingSessionId, string currentStatus);

    void FineTuningAssistantDataChanged(string fittingSessionId);

    /// <summary>
    /// Availability data arrives as a string for one side.
    /// </summary>
    void FirmwareUpgradeAvailabilityChanged(string fittingSessionId, StrictSide side, string firmwareUpgradeAvailabilityData);

    void FirmwareUpgradePackageRemoved(string fittingSessionId, StrictSide side);

    void HiStateUtlOperationFailed(string fittingSessionId, StrictSide side, string infoMessage);

    void IncompatibleProgramsResolved(string fittingSessionId);

    void IndicatorDemoCompleted(string fittingSessionId, StrictSide side, string indicatorId, bool isVisual);

    void IndicatorDemoStarted(string fittingSessionId, StrictSide side, string indicatorId, bool isVisual);

    void InSituAudiogramRemoved(string fittingSessionId, StrictSide side);

    void InSituAudiometryStateChanged(string fittingSessionId, StrictSide side, string status);

    void InstrumentDetected(string fittingSessionId, string detectedInstrument);

    /// <summary>
    /// Keyed by upgrade session and detect id, with no side argument.
    /// </summary>
    void InstrumentDetectedOnWrongSide(string upgradeSessionId, string detectId);

    /// <summary>
    /// Detected instruments arrive as one string beside the status string.
    /// </summary>
    void InstrumentDetectionStatusChanged(string upgradeSessionId, string detectId, string status, string detectedHIs);

    void InstrumentLoggingDataReady(string fittingSessionId);

    void InstrumentSettingsRequerySuggested(string fittingSessionId);

    void InstrumentUpgradeAborted(string upgradeSessionId, string detectId, string upgradeAbortionReason);

    void InstrumentUpgradeCloudCommunicationOccurred(string upgradeSessionId, string detectId, StrictSide side, string serialNumber);

    void InstrumentUpgradeError(string upgradeSessionId, string detectId, StrictSide side, string serialNumber, string upgradeError);

    void InstrumentUpgradeStarted(string upgradeSessionId, string detectId, StrictSide side);

    /// <summary>
    /// newVersion and bondingListRestoreStatus are strings, and the event is keyed by upgrade
    /// session and detect id like BondingListBackupFailed.
    /// </summary>
    void InstrumentUpgradeSucceeded(string upgradeSessionId, string detectId, StrictSide side, string serialNumber, string newVersion, string bondingListRestoreStatus);

    void InstrumentWithCorruptedFirmwareDetected(string fittingSessionId);

    void MeasuredLimitRemoved(string fittingSessionId, Sideable<bool> removedOnSide);

    /// <summary>
    /// Responses come as a string array.
    /// </summary>
    void MeasurementResponseChanged(string fittingSessionId, string[] measurementResponses);

    void MeasurementStateChanged(string fittingSessionId, string measurementState, StrictSide[] sides);

    /// <summary>
    /// The device comes as a string, while ICommunicationMediumDetectionManager.UpgradeFirmware
    /// takes a ProgrammingMediumDevice object.
    /// </summary>
    void MediumDetected(string fittingSessionId, string programmingMediumDevice);

    void MediumDetectionAborted(string fittingSessionId);

    void MediumDetectionCompleted(string fittingSessionId);

    void MediumDetectionError(string fittingSessionId, string mediumDetectionErrorInfo);

    void MediumDetectionStarted(string fittingSessionId);

    void MediumDisconnected(string fittingSessionId, bool mediumConnectionExisted);

    void MessageWithWrongVersionReceived(string fittingSessionId, string errorType);

    void MuteStatusChanged(string fittingSessionId, StrictSide side, bool muted);

    /// <summary>
    /// Carries no session; the address type is a System.UriHostNameType and the address is a
    /// string.
    /// </summary>
    void NetworkAddressTestCompleted(UriHostNameType inputAddressType, string inputAddress);

    /// <summary>
    /// Adds the System.Net IPHostEntry found for the tested address.
    /// </summary>
    void NetworkAddressTestDeviceFound(UriHostNameType inputAddressType, string inputAddress, IPHostEntry resultHostEntry);

    void NoahOfficeLockableState(string fittingSessionId, bool lockState);

    void PasswordProtectionActivationChanged(string fittingSessionId);

    /// <summary>
    /// pediatricClientAgeGroupIndex is a plain int, while PediatricFittingModeLeft carries only the
    /// session.
    /// </summary>
    void PediatricFittingModeEntered(string fittingSessionId, int pediatricClientAgeGroupIndex);

    void PediatricFittingModeLeft(string fittingSessionId);

    /// <summary>
    /// Uses the same PersonalizationMethod type that IClinicalDataManager.SetPersonalizationMethod
    /// takes.
    /// </summary>
    void PersonalizationMethodChanged(string fittingSessionId, PersonalizationMethod personalizationMethod);

    /// <summary>
    /// Carries a channel string, the same type that IDetectManagerBase.PlaySpottingBeeps receives.
    /// </summary>
    void PlayingSpottingBeepsCompleted(string fittingSessionId, string communicationChannel);

    void PossibleAcousticOptionsChanged(string fittingSessionId , StrictSide side);

    void PricePointApplied(string fittingSessionId, StrictSide side, string resultData);

    /// <summary>
    /// Both the new and the old internal model come as strings.
    /// </summary>
    void PricePointChangeSucceeded(string upgradeSessionId, string detectId, StrictSide side, string newInternalInstrumentModel, string oldInternalInstrumentModel);

    /// <summary>
    /// IDemoFlexManager.GetAvailablePricePoints takes the same fitting session and side.
    /// </summary>
    void PricePointsAvailabilityChanged(string fittingSessionId, StrictSide side, string pricePointsAvailabilityData);

    void ProbeGuideClosed(string fittingSessionId);

    /// <summary>
    /// Uses Sideable&lt;bool&gt;, as FeedbackLimitWarning and MeasuredLimitRemoved do.
    /// </summary>
    void ProbeGuideMeasurementStatusChanged(string fittingSessionId, Sideable<bool> isMeasuring);

    void ProbeGuideOpened(string fittingSessionId);

    void ProgramLabelsUpdated(string fittingSessionId);

    void ProgramLinkingChanged(string fittingSessionId, bool enabled);

    /// <summary>
    /// The operation is nullable in both program manager events, so listeners must handle null.
    /// </summary>
    void ProgramManagerOperationFailed(string fittingSessionId, ProgramManagerOperation? programManagerOperation);

    void ProgramManagerStateChanged(string fittingSessionId, ProgramManagerOperation? programManagerOperation);

    /// <summary>
    /// Gives the element id that IQuestionnairesManager.GetQuestionnaireElement takes.
    /// </summary>
    void QuestionnaireChanged(string fittingSessionId, string questionnaireElementId);

    void QuestionnaireQuestionAnswered(string fittingSessionId);

    /// <summary>
    /// The changed data is named by REMDataKind, an enum with no named values.
    /// </summary>
    void RemDataChanged(string fittingSessionId, StrictSide[] sides, REMDataKind remDataKind);

    void RemDeactivated(string fittingSessionId, bool instrumentsUpdated);

    void RemLaunchCapabilityStatusChanged(string fittingSessionId);

    void RemLaunchErrorOccurred(string fittingSessionId);

    void RemLaunchSessionOpened(string fittingSessionId, string remSessionId);

    void RemModuleActivated(string fittingSessionId);

    void RemModuleAlreadyRunning(string fittingSessionId);

    void RemModuleConnected(string fittingSessionId);

    void RemModuleConnectionLost(string fittingSessionId);

    void RemModuleDisconnected(string fittingSessionId);

    /// <summary>
    /// This event and the region check, log-on and password reset results carry no session id.
    /// </summary>
    void RemoteAssistanceConfigurationUpdated(string result);

    void RemoteAssistanceConnectCompleted(string fittingSessionId, string firstConnectInfo);

    void RemoteAssistanceConnectionStateChanged(string fittingSessionId, string connectionStateChangedInfo);

    void RemoteAssistanceDisconnectCompleted(string fittingSessionId, string disconnectResult);

    void RemoteAssistanceEndUserRegionCheckCompleted(string regionMatch);

    void RemoteAssistanceLogOnRequestCompleted(string logOnRequestInfo);

    void RemoteAssistanceNegotiatedVersionChanged(string fittingSessionId, string negotiatedVersion);

    void RemoteAssistancePartnerStatusChanged(string fittingSessionId, string partnerStatusChangedInfo);

    void RemoteAssistancePasswordResetRequestCompleted(string result);

    void RemoteAssistancePatientSideDetectionResultReceived(string fittingSessionId, string resultInfo);

    void RemoteAssistanceStartVisitCompleted(string fittingSessionId);

    void RemoteAssistanceTextMessageDelivered(string fittingSessionId);

    void RemoteAssistanceTextMessageReceived(string fittingSessionId, string receivedMessageInfo);

    void RemoteAssistanceVideoCallDataAvailable(string fittingSessionId, string videoCallData);

    /// <summary>
    /// Takes the notificationId also used by DataLoggingConsentNotificationCenterMessage and
    /// SpokenNotificationWarning.
    /// </summary>
    void RemoveNotificationCenterMessage(string fittingSessionId, string notificationId);

    void RemSettingsRestored(string fittingSessionId);

    void RemStoreDataCompleted(string fittingSessionId, bool isSuccess);

    void ReprescriptionCompleted(string fittingSessionId, string info);

    void ReprescriptionSkippedDueToInSitu(string fittingSessionId);

    void ReprescriptionSuggested(string fittingSessionId, string info);

    void RequestAvailableMediumsCompleted(string fittingSessionId, string[] availableMediums);

    /// <summary>
    /// Each side holds an array of ChangedResponseCurve values.
    /// </summary>
    void ResponseChanged(string fittingSessionId, Sideable<ChangedResponseCurve[]> changedCurves);

    void SaveBatteryReplacementError(string fittingSessionId);

    /// <summary>
    /// SelectionChanged and SelectionChangeFailed are the only events with a requestId.
    /// </summary>
    void SelectionChanged(string fittingSessionId, StrictSide[] sides, string requestId);

    void SelectionChangeFailed(string fittingSessionId, string requestId);

    void SessionClosed(string fittingSessionId);

    /// <summary>
    /// The only event with two session ids: a source and a destination.
    /// </summary>
    void SessionDataCopied(string sourceSessionId, string destinationSessionId);

    void SessionDataLoaded(string fittingSessionId, string loadResult, string info);

    void SessionSaved(string fittingSessionId, bool success, string info);

    void SmartSpeakerModuleChanged(string fittingSessionId, StrictSide side);

    /// <summary>
    /// Takes an array of sides where SmartSpeakerModuleChanged takes one.
    /// </summary>
    void SmartSpeakerModuleChangedBinaural(string fittingSessionId, StrictSide[] sides);

    void SpokenNotificationDataUpdated(string fittingSessionId, StrictSide side);

    void SpokenNotificationLanguagePackageInfoReadEvent(string fittingSessionId);

    /// <summary>
    /// progressValue is a double, while UpgradeFirmwareProgress uses an int.
    /// </summary>
    void SpokenNotificationLanguageUpdateEvent(string fittingSessionId, string status, double progressValue);

    void SpokenNotificationOperationFailed(string fittingSessionId, StrictSide side);

    void SpokenNotificationSettingsChanged(string fittingSessionId, StrictSide side, string id, string selectedValue);

    void SpokenNotificationStartUpdateFailed(string fittingSessionId);

    void SpokenNotificationWarning(string fittingSessionId, string notificationId);

    /// <summary>
    /// Uses the same Sideable&lt;bool&gt; shape that IClinicalDataManager.GetClientSSD returns.
    /// </summary>
    void SSDChanged(string fittingSessionId, Sideable<bool> hasSSD);

    void StopProbeGuideMeasurementStatusChanged(string fittingSessionId, bool waitingForOperationFinish);

    /// <summary>
    /// Initialized and WriteCompleted carry a TechnicalMode, while WriteFailure gets an error
    /// string instead.
    /// </summary>
    void TechnicalMeasurementInitialized(string fittingSessionId, StrictSide side, TechnicalMode setting);

    void TechnicalMeasurementWriteCompleted(string fittingSessionId, StrictSide side, TechnicalMode setting);

    void TechnicalMeasurementWriteFailure(string fittingSessionId, StrictSide side, string errorInfo);

    /// <summary>
    /// Carries no side, unlike MuteStatusChanged.
    /// </summary>
    void TinnitusMuteStatusChanged(string fittingSessionId, bool muted);

    void TinnitusShapingLevelChangedOnValidation(string fittingSessionId, StrictSide[] sides);

    void TransferSettingsCompleted(string fittingSessionId, string info);

    /// <summary>
    /// IDemoFlexManager.SetTrialPeriod takes the same session and side.
    /// </summary>
    void TrialPeriodChanged(string fittingSessionId, StrictSide side, string eventData);

    void TrimmerChanged(string fittingSessionId, string[] trimmerPath);

    /// <summary>
    /// Undo and redo names come as two separate string arrays.
    /// </summary>
    void UndoRedoActionsChanged(string fittingSessionId, string[] undoActionNames, string[] redoActionNames);

    void UpgradeFirmwareCompleted(string fittingSessionId, string programmingMediumDevice, bool result);

    void UpgradeFirmwareProgress(string fittingSessionId, string programmingMediumDevice, int progress);

    void UpgradeFirmwareStarted(string fittingSessionId, string programmingMediumDevice);

    void UseInSituAudiogramCleared(string fittingSessionId);

    /// <summary>
    /// IClinicalDataManager.SetUseInSituAudiogramSetting and GetUseInSituAudiogramSetting take the
    /// same fitting session id.
    /// </summary>
    void UseInSituAudiogramSettingChanged(string fittingSessionId);
}
