/*
 * Turns each broker notification into a deferred command. The method captures its arguments in a
 * lambda, picks a queue context key and a dispatch mode, and hands both, with the command name, to
 * the base class, which later invokes the lambda on the broker instance it supplies as x. Seven
 * events carry no session id and use GLOBAL_CONTEXT. The rest pass a fitting, upgrade, medium or
 * destination session id through GetContext. Seven events use priority dispatch, one uses the
 * waiting mode, and all others use plain NoWait. No method here reads broker state or returns a
 * value, so whatever state the calls share is held by the base class and the action queue given to
 * the constructor.
 */
using System;
using System.Net;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.EventBroker;
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.AutoFit;
using static Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.QueueWrapper;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// Decorator over IFittingEngineEventBroker that sends each event to the wrapped broker through
    /// the shared action queue, so listeners see events in queue order. Each method picks a queue
    /// context: the session id passed in, or GLOBAL_CONTEXT for events that carry no session. It
    /// also picks one of three dispatch modes: ExecuteCommandNoWait, ExecuteCommandNoWaitPriority,
    /// or the single ExecuteCommandWait. When adding a member to the interface, copy the pattern of
    /// the nearest similar event. Choose the context and dispatch mode on purpose, because they
    /// decide ordering relative to other events.
    /// </summary>
    public sealed class QueueWrapperIFittingEngineEventBroker : BaseEventQueueWrapper<IFittingEngineEventBroker>, IFittingEngineEventBroker
    {
        /// <summary>
        /// The interface's full type name and the "FS" tag are passed to the base class exactly as
        /// written. Keep them unchanged unless every place that reads them changes too.
        /// </summary>
        public QueueWrapperIFittingEngineEventBroker(IFittingEngineEventBroker implementation, IActionQueue actionQueue, ILogging<IFittingEngineEventBroker> logging)
            : base(                      implementation, 
                   typeof(IFittingEngineEventBroker).FullName, 
                   "FS",                              
                   actionQueue, 
                   logging)
        {
        }
        
        /// <summary>
        /// Takes a single StrictSide, where AudiogramChanged takes an array. The session id is used
        /// twice: once as the key handed to GetContext and once as the first forwarded argument.
        /// </summary>
        public void AcousticsChanged(string fittingSessionId, StrictSide side )
        {
            // Arguments are captured by the lambda and reach the wrapped broker only when the
            // queued command runs. The nameof string names the command, so it stays in step with
            // the method name if the method is renamed.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AcousticsChanged(fittingSessionId, side ), nameof(AcousticsChanged));
        }

        /// <summary>
        /// This event has no payload. The id is both the GetContext key and the only forwarded
        /// argument, so a null or unknown id reaches GetContext first, and how it is handled is
        /// decided there, not in this class.
        /// </summary>
        public void AcousticsVerified(string fittingSessionId)
        {
            // The lambda calls the method of the same name on x, so the wrapper adds only queueing
            // and does not translate arguments between the two interfaces.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AcousticsVerified(fittingSessionId), nameof(AcousticsVerified));
        }

        /// <summary>
        /// The ProgramSlot is captured as passed in. Despite the Id suffix it is not a string, and
        /// nothing here converts or validates it before the queued call receives it.
        /// </summary>
        public void ActiveProgramChanged(string fittingSessionId, ProgramSlot activeSlotId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ActiveProgramChanged(fittingSessionId, activeSlotId), nameof(ActiveProgramChanged));
        }

        /// <summary>
        /// adamInfo is an opaque string. The wrapper neither parses nor checks it, so an empty or
        /// null value reaches the handler exactly as given.
        /// </summary>
        public void AdamStatusChanged(string fittingSessionId, string adamInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AdamStatusChanged(fittingSessionId, adamInfo ), nameof(AdamStatusChanged));
        }
 
        /// <summary>
        /// value is nullable. A null threshold is captured and forwarded as null, so the no-value
        /// case is left to the handler. modificationDate is a DateTime struct whose parameter is
        /// never reassigned, so the queued call sees the value from call time.
        /// </summary>
        public void AudibleContrastThresholdChanged(string fittingSessionId, double? value, DateTime modificationDate )
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AudibleContrastThresholdChanged(fittingSessionId, value, modificationDate ), nameof(AudibleContrastThresholdChanged));
        }

        /// <summary>
        /// An empty or null sides array is forwarded unchanged. No count or content check happens
        /// before queueing.
        /// </summary>
        public void AudiogramChanged(string fittingSessionId, StrictSide[] sides)
        {
            // The sides array is captured by reference, not copied. If the caller changes it
            // before the queued command runs, the handler sees the changed contents.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AudiogramChanged(fittingSessionId, sides ), nameof(AudiogramChanged));
        }

        /// <summary>
        /// The flag is a value type held in a parameter that is never reassigned. The handler
        /// therefore sees the bool as it was when this method was called, whatever the caller does
        /// afterwards.
        /// </summary>
        public void AutoConnectFailed(string fittingSessionId, bool anyReplacementCandidates)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoConnectFailed(fittingSessionId, anyReplacementCandidates ), nameof(AutoConnectFailed));
        }

        /// <summary>
        /// A change notice with no payload. Only the session id is queued, so the handler receives
        /// no list of the rationales themselves.
        /// </summary>
        public void AutoFitAvailableRationalesChanged(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitAvailableRationalesChanged(fittingSessionId), nameof(AutoFitAvailableRationalesChanged));
        }

        /// <summary>
        /// calibrationDate holds a nullable DateTime per side. The wrapper forwards the Sideable as
        /// one argument and never looks at either side, so a missing date on one side passes
        /// straight through.
        /// </summary>
        public void AutoFitCalibrationDataAcquired(string fittingSessionId, Sideable<DateTime?> calibrationDate)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitCalibrationDataAcquired(fittingSessionId, calibrationDate ), nameof(AutoFitCalibrationDataAcquired));
        }

        /// <summary>
        /// capability and newValue are forwarded in that order. Both come from the AutoFit
        /// namespace, which is why that using directive is present.
        /// </summary>
        public void AutoFitCapabilityStatusChanged(string fittingSessionId, AutoFitCapability capability, AutoFitCapabilityValue newValue)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitCapabilityStatusChanged(fittingSessionId, capability, newValue ), nameof(AutoFitCapabilityStatusChanged));
        }

        /// <summary>
        /// AutoFitConnected, AutoFitConnectionLost and AutoFitDisconnected all use NoWait on the
        /// same session context. None of the three can jump ahead of the others by priority.
        /// </summary>
        public void AutoFitConnected(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitConnected(fittingSessionId), nameof(AutoFitConnected));
        }

        public void AutoFitConnectionLost(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitConnectionLost(fittingSessionId), nameof(AutoFitConnectionLost));
        }

        /// <summary>
        /// Same shape as AutoFitConnected. Only the method invoked on x and the nameof label
        /// differ, so copying this pair needs both names changed together.
        /// </summary>
        public void AutoFitDisconnected(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitDisconnected(fittingSessionId), nameof(AutoFitDisconnected));
        }

        /// <summary>
        /// Carries no detail beyond the session id, so any error description has to reach listeners
        /// some other way than this call.
        /// </summary>
        public void AutoFitErrorOccurred(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitErrorOccurred(fittingSessionId), nameof(AutoFitErrorOccurred));
        }

        /// <summary>
        /// gainAdjustmentWarning is forwarded as a plain string. The wrapper does not interpret or
        /// filter warning text.
        /// </summary>
        public void AutoFitGainAdjustmentWarningOccurred(string fittingSessionId, string gainAdjustmentWarning)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitGainAdjustmentWarningOccurred(fittingSessionId, gainAdjustmentWarning ), nameof(AutoFitGainAdjustmentWarningOccurred));
        }

        public void AutoFitMaxSoundLevelExceeded(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitMaxSoundLevelExceeded(fittingSessionId), nameof(AutoFitMaxSoundLevelExceeded));
        }

        /// <summary>
        /// measurementMethod is passed to the wrapped call as given. No mapping between measurement
        /// methods happens in this class.
        /// </summary>
        public void AutoFitMeasurementMethodChanged(string fittingSessionId, MeasurementMethod measurementMethod)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitMeasurementMethodChanged(fittingSessionId, measurementMethod ), nameof(AutoFitMeasurementMethodChanged));
        }

        /// <summary>
        /// Queued on the session context like the other AutoFit module events. It has no payload
        /// beyond the id.
        /// </summary>
        public void AutoFitModuleAlreadyRunning(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitModuleAlreadyRunning(fittingSessionId), nameof(AutoFitModuleAlreadyRunning));
        }

        /// <summary>
        /// This closes the AutoFit probe guide. It is a separate interface member from
        /// ProbeGuideClosed further down, and this wrapper never raises one from the other.
        /// </summary>
        public void AutoFitProbeGuideClosed(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitProbeGuideClosed(fittingSessionId), nameof(AutoFitProbeGuideClosed));
        }

        /// <summary>
        /// The three doubles are forwarded by position. They share a type, so swapping two at a
        /// call site compiles and reaches the handler swapped, and nothing here checks that
        /// minDistance is no greater than maxDistance, e.g. 30 and 10 are passed as given.
        /// </summary>
        public void AutoFitProbeGuideReady(string fittingSessionId, double properPlacementThreshold, double minDistance, double maxDistance)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitProbeGuideReady(fittingSessionId, properPlacementThreshold, minDistance, maxDistance ), nameof(AutoFitProbeGuideReady));
        }

        /// <summary>
        /// Uses NoWait, unlike AutoFitProbeGuideValue, so this stale-data notice is queued without
        /// holding the caller.
        /// </summary>
        public void AutoFitProbeGuideStaleData(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitProbeGuideStaleData(fittingSessionId), nameof(AutoFitProbeGuideStaleData));
        }

        /// <summary>
        /// side is a nullable StrictSide, and null is captured and forwarded as null. The two bools
        /// follow in the order isMeasuring, isFaulted and can be swapped at a call site without a
        /// compile error.
        /// </summary>
        public void AutoFitProbeGuideStatus(string fittingSessionId, StrictSide? side, bool isMeasuring, bool isFaulted)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitProbeGuideStatus(fittingSessionId, side, isMeasuring, isFaulted ), nameof(AutoFitProbeGuideStatus));
        }

        /// <summary>
        /// distance and isPlacementCorrect are value types fixed at call time, so each queued
        /// reading carries its own numbers.
        /// </summary>
        public void AutoFitProbeGuideValue(string fittingSessionId, double distance, bool isPlacementCorrect)
        {
            // This is the only event sent with ExecuteCommandWait, so the caller is held until the
            // command has gone through the queue rather than returning at once. A NoWait version
            // would return immediately, and further distance readings could then pile up behind
            // it. Switching other events to Wait would block their callers in the same way.
            ExecuteCommandWait(GetContext(fittingSessionId), x => x.AutoFitProbeGuideValue(fittingSessionId, distance, isPlacementCorrect ), nameof(AutoFitProbeGuideValue));
        }

        /// <summary>
        /// ignoresBcExclusion travels in the same call as the rationale, so the handler receives
        /// both values from one queued command rather than two.
        /// </summary>
        public void AutoFitRationaleChanged(string fittingSessionId, AutoFitRationale autoFitRationale, bool ignoresBcExclusion)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitRationaleChanged(fittingSessionId, autoFitRationale, ignoresBcExclusion ), nameof(AutoFitRationaleChanged));
        }

        /// <summary>
        /// Payload-free removal notice. It shares mode and context with the rest of the AutoFit
        /// events for this session.
        /// </summary>
        public void AutoFitResultsRemoved(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitResultsRemoved(fittingSessionId), nameof(AutoFitResultsRemoved));
        }

        /// <summary>
        /// Two string ids are involved. Only fittingSessionId picks the context, and remSessionId
        /// is merely forwarded, so it plays no part in ordering.
        /// </summary>
        public void AutoFitSessionOpened(string fittingSessionId, string remSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AutoFitSessionOpened(fittingSessionId, remSessionId ), nameof(AutoFitSessionOpened));
        }

        /// <summary>
        /// Has no parameters, so the closure captures nothing. Each queued command differs from
        /// another only in when it was queued.
        /// </summary>
        public void AvailableInstrumentsChanged()
        {
            // No session id is available, so the event goes to GLOBAL_CONTEXT and is ordered with
            // the other global events, not with any one session.
            ExecuteCommandNoWait(GLOBAL_CONTEXT, x => x.AvailableInstrumentsChanged(), nameof(AvailableInstrumentsChanged));
        }

        /// <summary>
        /// Payload-free profile update. Listeners learn only that the profile changed, not what
        /// changed.
        /// </summary>
        public void BasicPersonalProfileUpdated(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.BasicPersonalProfileUpdated(fittingSessionId), nameof(BasicPersonalProfileUpdated));
        }

        /// <summary>
        /// sides is held by reference in the closure, as AudiogramChanged's array is, and an empty
        /// array is forwarded as is.
        /// </summary>
        public void BatteryChargingStateChanged(string fittingSessionId, StrictSide[] sides)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.BatteryChargingStateChanged(fittingSessionId, sides ), nameof(BatteryChargingStateChanged));
        }

        public void BatteryChargingStateRefreshSuggested(string fittingSessionId)
        {
            // A suggestion event with no payload. It is queued in NoWait mode like the
            // charging-state change it accompanies.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.BatteryChargingStateRefreshSuggested(fittingSessionId), nameof(BatteryChargingStateRefreshSuggested));
        }

        /// <summary>
        /// Same array handling as BatteryChargingStateChanged. Only the method and label differ.
        /// </summary>
        public void BatteryReplaced(string fittingSessionId, StrictSide[] sides)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.BatteryReplaced(fittingSessionId, sides ), nameof(BatteryReplaced));
        }

        /// <summary>
        /// Although the parameter is named sides, it is a Sideable&lt;bool&gt;, not the StrictSide
        /// array taken by BatteryReplaced. The two battery events therefore describe sides in
        /// different shapes.
        /// </summary>
        public void BatteryReplacementHistoryChanged(string fittingSessionId, Sideable<bool> sides)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.BatteryReplacementHistoryChanged(fittingSessionId, sides ), nameof(BatteryReplacementHistoryChanged));
        }

        /// <summary>
        /// status is an opaque string forwarded without parsing.
        /// </summary>
        public void BatteryStatusChanged(string fittingSessionId, string status)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.BatteryStatusChanged(fittingSessionId, status ), nameof(BatteryStatusChanged));
        }

        /// <summary>
        /// Payload-free notice queued on the session context.
        /// </summary>
        public void BcInclusionChanged(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.BcInclusionChanged(fittingSessionId), nameof(BcInclusionChanged));
        }

        public void BinauralSoundFieldAssistPerformed(string fittingSessionId)
        {
            // Priority dispatch. This event, its sibling BinauralSoundFieldAssistRequired,
            // DeviceConfigurationRequired and the FeedbackMeasurement* group are the only priority
            // events here. Queue order between them and ordinary events in the same context
            // therefore follows the base class's priority rule rather than call order alone.
            ExecuteCommandNoWaitPriority(GetContext(fittingSessionId), x => x.BinauralSoundFieldAssistPerformed(fittingSessionId), nameof(BinauralSoundFieldAssistPerformed));
        }

        /// <summary>
        /// Shares its parameter shape with BinauralSoundFieldAssistPerformed, and only the method
        /// called on x and the label differ.
        /// </summary>
        public void BinauralSoundFieldAssistRequired(string fittingSessionId)
        {
            // Priority like BinauralSoundFieldAssistPerformed. Keep both in the same mode so the
            // pair keeps its relative ordering.
            ExecuteCommandNoWaitPriority(GetContext(fittingSessionId), x => x.BinauralSoundFieldAssistRequired(fittingSessionId), nameof(BinauralSoundFieldAssistRequired));
        }

        /// <summary>
        /// deviceNames is a per-side string holder forwarded whole. Neither side is read or checked
        /// here.
        /// </summary>
        public void BleDeviceNameChanged(string fittingSessionId, Sideable<string> deviceNames)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.BleDeviceNameChanged(fittingSessionId, deviceNames ), nameof(BleDeviceNameChanged));
        }

        /// <summary>
        /// detectId and rechargeable are only forwarded, and the upgrade session id is the sole
        /// input to context selection.
        /// </summary>
        public void BondingListBackupFailed(string upgradeSessionId, string detectId, bool rechargeable)
        {
            // The upgrade session id is used as the queue context key here. Upgrade events are
            // therefore ordered among events that share that id, through the same GetContext
            // mapping used for fitting sessions.
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.BondingListBackupFailed(upgradeSessionId, detectId, rechargeable ), nameof(BondingListBackupFailed));
        }

        /// <summary>
        /// bondingList arrives as one string and is not parsed. This event is keyed by
        /// fittingSessionId while BondingListBackupFailed is keyed by an upgrade session id, so the
        /// two may sit in different contexts.
        /// </summary>
        public void BondingListChanged(string fittingSessionId, string bondingList)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.BondingListChanged(fittingSessionId, bondingList ), nameof(BondingListChanged));
        }

        /// <summary>
        /// Payload-free notice. It is queued in the same mode as ClientAgeChanged, which sits next
        /// to it.
        /// </summary>
        public void ChildSafetyApplicable(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ChildSafetyApplicable(fittingSessionId), nameof(ChildSafetyApplicable));
        }

        public void ClientAgeChanged(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ClientAgeChanged(fittingSessionId), nameof(ClientAgeChanged));
        }

        /// <summary>
        /// Like ClientAgeChanged, this tells listeners only that the value changed, and they must
        /// read the new value themselves.
        /// </summary>
        public void ClientGenderChanged(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ClientGenderChanged(fittingSessionId), nameof(ClientGenderChanged));
        }

        /// <summary>
        /// communicationErrorInfo is forwarded as an opaque string. The wrapper does not classify
        /// errors or change dispatch mode based on them.
        /// </summary>
        public void CommunicationError(string fittingSessionId, string communicationErrorInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.CommunicationError(fittingSessionId, communicationErrorInfo ), nameof(CommunicationError));
        }

        /// <summary>
        /// communicationMedium comes before isHighSpeed. Only the medium session id drives the
        /// context.
        /// </summary>
        public void CommunicationMediumSpeedChanged(string mediumSessionId, string communicationMedium, bool isHighSpeed)
        {
            // The medium session id becomes the context key, by the same GetContext mapping as
            // fitting session ids.
            ExecuteCommandNoWait(GetContext(mediumSessionId), x => x.CommunicationMediumSpeedChanged(mediumSessionId, communicationMedium, isHighSpeed ), nameof(CommunicationMediumSpeedChanged));
        }

        /// <summary>
        /// ConnectCompleted and ConnectionStatusChanged below share mode and context for the
        /// session, so neither is given priority over the other.
        /// </summary>
        public void ConnectCompleted(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ConnectCompleted(fittingSessionId), nameof(ConnectCompleted));
        }

        /// <summary>
        /// connectInfo is forwarded as an unparsed string.
        /// </summary>
        public void ConnectionStatusChanged(string fittingSessionId, string connectInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ConnectionStatusChanged(fittingSessionId, connectInfo ), nameof(ConnectionStatusChanged));
        }

        /// <summary>
        /// Payload-free notice on the session context.
        /// </summary>
        public void CrosReceptionChanged(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.CrosReceptionChanged(fittingSessionId), nameof(CrosReceptionChanged));
        }

        /// <summary>
        /// notificationId is forwarded unchanged. RemoveNotificationCenterMessage uses the same
        /// parameter name and the same mode, so a message and its removal share one ordering for
        /// the session.
        /// </summary>
        public void DataLoggingConsentNotificationCenterMessage(string fittingSessionId, string notificationId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DataLoggingConsentNotificationCenterMessage(fittingSessionId, notificationId ), nameof(DataLoggingConsentNotificationCenterMessage));
        }

        /// <summary>
        /// A requery suggestion with no payload, so listeners decide what to reread.
        /// </summary>
        public void DataLoggingRequerySuggested(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DataLoggingRequerySuggested(fittingSessionId), nameof(DataLoggingRequerySuggested));
        }

        /// <summary>
        /// wasDetectingWithAutoConnect is fixed at call time. DetectionStarted and
        /// DetectionCompleted share session context and mode, so neither is given priority over the
        /// other.
        /// </summary>
        public void DetectionCompleted(string fittingSessionId, bool wasDetectingWithAutoConnect)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DetectionCompleted(fittingSessionId, wasDetectingWithAutoConnect ), nameof(DetectionCompleted));
        }

        /// <summary>
        /// detectionInfo is forwarded as a plain string.
        /// </summary>
        public void DetectionStarted(string fittingSessionId, string detectionInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DetectionStarted(fittingSessionId, detectionInfo ), nameof(DetectionStarted));
        }

        /// <summary>
        /// Plain NoWait, unlike the Required event that follows.
        /// </summary>
        public void DeviceConfigurationChanged(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DeviceConfigurationChanged(fittingSessionId), nameof(DeviceConfigurationChanged));
        }

        public void DeviceConfigurationRequired(string fittingSessionId)
        {
            // Priority only for the Required event. DeviceConfigurationChanged above uses the
            // normal NoWait mode, so the two are not ordered purely by call time.
            ExecuteCommandNoWaitPriority(GetContext(fittingSessionId), x => x.DeviceConfigurationRequired(fittingSessionId), nameof(DeviceConfigurationRequired));
        }

        /// <summary>
        /// DeviceConnected, DeviceConnectionLost and DeviceDisconnected are all keyed by
        /// fittingSessionId and use NoWait.
        /// </summary>
        public void DeviceConnected(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DeviceConnected(fittingSessionId), nameof(DeviceConnected));
        }

        public void DeviceConnectionLost(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DeviceConnectionLost(fittingSessionId), nameof(DeviceConnectionLost));
        }

        public void DeviceDetected(string upgradeSessionId, string device)
        {
            // The upgrade session id becomes the context. Device* upgrade events passing the same
            // id share one ordering.
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.DeviceDetected(upgradeSessionId, device ), nameof(DeviceDetected));
        }

        /// <summary>
        /// Despite the Device prefix it shares with DeviceDetected and DeviceRemoved, this event is
        /// keyed by a fitting session id, so it is ordered with that session's events, not with
        /// upgrade events.
        /// </summary>
        public void DeviceDisconnected(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DeviceDisconnected(fittingSessionId), nameof(DeviceDisconnected));
        }

        /// <summary>
        /// errorData is an opaque string, passed on unchanged.
        /// </summary>
        public void DeviceErrorOccurred(string fittingSessionId, string errorData)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DeviceErrorOccurred(fittingSessionId, errorData ), nameof(DeviceErrorOccurred));
        }

        /// <summary>
        /// latencyOccurred is a bool fixed at call time. The event is keyed by the upgrade session
        /// id, like the other upgrade-side Device events.
        /// </summary>
        public void DeviceLatencyStatusChanged(string upgradeSessionId, bool latencyOccurred)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.DeviceLatencyStatusChanged(upgradeSessionId, latencyOccurred ), nameof(DeviceLatencyStatusChanged));
        }

        /// <summary>
        /// serialNumber is an int here, while InstrumentUpgradeError and related events take it as
        /// a string. Each is forwarded as declared, with no conversion between the two forms.
        /// </summary>
        public void DeviceRemoved(string upgradeSessionId, int serialNumber)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.DeviceRemoved(upgradeSessionId, serialNumber ), nameof(DeviceRemoved));
        }

        /// <summary>
        /// Keyed by the fitting session even though nearby Device events use an upgrade session id.
        /// </summary>
        public void DeviceUncalibrated(string fittingSessionId, string eventData)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DeviceUncalibrated(fittingSessionId, eventData ), nameof(DeviceUncalibrated));
        }

        /// <summary>
        /// percentDone (int) and timeRemaining (TimeSpan) are value types fixed at call time.
        /// Nothing clamps percentDone to 0–100 or rejects a negative TimeSpan: 150 and minus five
        /// seconds would be forwarded as given.
        /// </summary>
        public void DeviceUpgradeProgress(string upgradeSessionId, int serialNumber, int percentDone, TimeSpan timeRemaining)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.DeviceUpgradeProgress(upgradeSessionId, serialNumber, percentDone, timeRemaining ), nameof(DeviceUpgradeProgress));
        }

        /// <summary>
        /// status follows serialNumber. Upload completion and progress events share the upgrade
        /// context and the NoWait mode.
        /// </summary>
        public void DeviceUploadFinished(string upgradeSessionId, int serialNumber, string status)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.DeviceUploadFinished(upgradeSessionId, serialNumber, status ), nameof(DeviceUploadFinished));
        }

        /// <summary>
        /// connectInfo has the same name as in ConnectionStatusChanged, and both are plain strings
        /// forwarded unchanged.
        /// </summary>
        public void DisconnectingStarted(string fittingSessionId, string connectInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DisconnectingStarted(fittingSessionId, connectInfo ), nameof(DisconnectingStarted));
        }

        /// <summary>
        /// Five arguments are forwarded in order. sides is an array held by reference, newValue is
        /// a per-side string holder, and settingName and unitName are both strings, so swapping
        /// them at a call site is not caught by the compiler.
        /// </summary>
        public void EndUserSettingsChanged(string fittingSessionId, StrictSide[] sides, string settingName, Sideable<string> newValue, string unitName)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.EndUserSettingsChanged(fittingSessionId, sides, settingName, newValue, unitName ), nameof(EndUserSettingsChanged));
        }

        /// <summary>
        /// riskKey is a string forwarded without lookup and comes before side.
        /// </summary>
        public void FeedbackIndicatorChanged(string fittingSessionId, string riskKey, StrictSide side)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.FeedbackIndicatorChanged(fittingSessionId, riskKey, side ), nameof(FeedbackIndicatorChanged));
        }

        /// <summary>
        /// sidesLimited carries one bool per side in a Sideable rather than an array of affected
        /// sides.
        /// </summary>
        public void FeedbackLimitWarning(string fittingSessionId, Sideable<bool> sidesLimited)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.FeedbackLimitWarning(fittingSessionId, sidesLimited ), nameof(FeedbackLimitWarning));
        }

        public void FeedbackMeasurementAborted(string fittingSessionId)
        {
            // The four FeedbackMeasurement* events all use priority dispatch. Changing one without
            // the others could reorder aborted, finished, completed and state-changed events
            // against each other.
            ExecuteCommandNoWaitPriority(GetContext(fittingSessionId), x => x.FeedbackMeasurementAborted(fittingSessionId), nameof(FeedbackMeasurementAborted));
        }

        /// <summary>
        /// result is captured as a string and delivered in the same priority mode as the other
        /// FeedbackMeasurement events.
        /// </summary>
        public void FeedbackMeasurementFinished(string fittingSessionId, string result)
        {
            ExecuteCommandNoWaitPriority(GetContext(fittingSessionId), x => x.FeedbackMeasurementFinished(fittingSessionId, result ), nameof(FeedbackMeasurementFinished));
        }

        /// <summary>
        /// methodName is a string label forwarded as is, and operationFailed is the last argument.
        /// sides is an array held by reference in the closure.
        /// </summary>
        public void FeedbackMeasurementOperationCompleted(string fittingSessionId, string methodName, StrictSide[] sides, bool operationFailed)
        {
            ExecuteCommandNoWaitPriority(GetContext(fittingSessionId), x => x.FeedbackMeasurementOperationCompleted(fittingSessionId, methodName, sides, operationFailed ), nameof(FeedbackMeasurementOperationCompleted));
        }

        public void FeedbackMeasurementStateChanged(string fittingSessionId, string currentStatus)
        {
            // Priority like the other FeedbackMeasurement* events. FeedbackIndicatorChanged and
            // FeedbackLimitWarning stay on normal dispatch.
            ExecuteCommandNoWaitPriority(GetContext(fittingSessionId), x => x.FeedbackMeasurementStateChanged(fittingSessionId, currentStatus ), nameof(FeedbackMeasurementStateChanged));
        }

        /// <summary>
        /// Payload-free change notice in NoWait mode.
        /// </summary>
        public void FineTuningAssistantDataChanged(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.FineTuningAssistantDataChanged(fittingSessionId), nameof(FineTuningAssistantDataChanged));
        }

        /// <summary>
        /// side comes before the availability string, which is forwarded unparsed.
        /// </summary>
        public void FirmwareUpgradeAvailabilityChanged(string fittingSessionId, StrictSide side, string firmwareUpgradeAvailabilityData)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.FirmwareUpgradeAvailabilityChanged(fittingSessionId, side, firmwareUpgradeAvailabilityData ), nameof(FirmwareUpgradeAvailabilityChanged));
        }

        /// <summary>
        /// Removal is reported per single side, not as an array.
        /// </summary>
        public void FirmwareUpgradePackageRemoved(string fittingSessionId, StrictSide side)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.FirmwareUpgradePackageRemoved(fittingSessionId, side ), nameof(FirmwareUpgradePackageRemoved));
        }

        /// <summary>
        /// infoMessage is the last argument and is forwarded as is.
        /// </summary>
        public void HiStateUtlOperationFailed(string fittingSessionId, StrictSide side, string infoMessage)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.HiStateUtlOperationFailed(fittingSessionId, side, infoMessage ), nameof(HiStateUtlOperationFailed));
        }

        /// <summary>
        /// Payload-free notice on the session context.
        /// </summary>
        public void IncompatibleProgramsResolved(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.IncompatibleProgramsResolved(fittingSessionId), nameof(IncompatibleProgramsResolved));
        }

        /// <summary>
        /// IndicatorDemoCompleted and IndicatorDemoStarted have the same four-argument shape and
        /// order. A call site can therefore swap one for the other without any type change, and
        /// only the method chosen tells them apart.
        /// </summary>
        public void IndicatorDemoCompleted(string fittingSessionId, StrictSide side, string indicatorId, bool isVisual)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.IndicatorDemoCompleted(fittingSessionId, side, indicatorId, isVisual ), nameof(IndicatorDemoCompleted));
        }

        /// <summary>
        /// The order of declarations in this class has no effect on queue order. Only the order of
        /// calls to these methods matters.
        /// </summary>
        public void IndicatorDemoStarted(string fittingSessionId, StrictSide side, string indicatorId, bool isVisual)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.IndicatorDemoStarted(fittingSessionId, side, indicatorId, isVisual ), nameof(IndicatorDemoStarted));
        }

        /// <summary>
        /// Single-side removal. The side value is fixed at call time.
        /// </summary>
        public void InSituAudiogramRemoved(string fittingSessionId, StrictSide side)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.InSituAudiogramRemoved(fittingSessionId, side ), nameof(InSituAudiogramRemoved));
        }

        /// <summary>
        /// status follows side and is forwarded as a plain string.
        /// </summary>
        public void InSituAudiometryStateChanged(string fittingSessionId, StrictSide side, string status)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.InSituAudiometryStateChanged(fittingSessionId, side, status ), nameof(InSituAudiometryStateChanged));
        }

        /// <summary>
        /// Keyed by the fitting session, while InstrumentDetectedOnWrongSide and
        /// InstrumentDetectionStatusChanged below are keyed by an upgrade session id.
        /// </summary>
        public void InstrumentDetected(string fittingSessionId, string detectedInstrument)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.InstrumentDetected(fittingSessionId, detectedInstrument ), nameof(InstrumentDetected));
        }

        /// <summary>
        /// detectId is forwarded, but only upgradeSessionId selects the context.
        /// </summary>
        public void InstrumentDetectedOnWrongSide(string upgradeSessionId, string detectId)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.InstrumentDetectedOnWrongSide(upgradeSessionId, detectId ), nameof(InstrumentDetectedOnWrongSide));
        }

        /// <summary>
        /// Three strings follow the id, in the order detectId, status, detectedHIs. All are
        /// forwarded by position, so a swap at a call site still compiles.
        /// </summary>
        public void InstrumentDetectionStatusChanged(string upgradeSessionId, string detectId, string status, string detectedHIs)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.InstrumentDetectionStatusChanged(upgradeSessionId, detectId, status, detectedHIs ), nameof(InstrumentDetectionStatusChanged));
        }

        /// <summary>
        /// Payload-free readiness notice, queued in NoWait mode.
        /// </summary>
        public void InstrumentLoggingDataReady(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.InstrumentLoggingDataReady(fittingSessionId), nameof(InstrumentLoggingDataReady));
        }

        /// <summary>
        /// A requery suggestion with no payload, queued on the session context.
        /// </summary>
        public void InstrumentSettingsRequerySuggested(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.InstrumentSettingsRequerySuggested(fittingSessionId), nameof(InstrumentSettingsRequerySuggested));
        }

        /// <summary>
        /// upgradeAbortionReason is forwarded as an opaque string.
        /// </summary>
        public void InstrumentUpgradeAborted(string upgradeSessionId, string detectId, string upgradeAbortionReason)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.InstrumentUpgradeAborted(upgradeSessionId, detectId, upgradeAbortionReason ), nameof(InstrumentUpgradeAborted));
        }

        /// <summary>
        /// In this group serialNumber is a string, unlike the int used by DeviceRemoved and
        /// DeviceUpgradeProgress.
        /// </summary>
        public void InstrumentUpgradeCloudCommunicationOccurred(string upgradeSessionId, string detectId, StrictSide side, string serialNumber)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.InstrumentUpgradeCloudCommunicationOccurred(upgradeSessionId, detectId, side, serialNumber ), nameof(InstrumentUpgradeCloudCommunicationOccurred));
        }

        /// <summary>
        /// Five arguments are forwarded by position, and upgradeError comes last. Like the rest of
        /// the InstrumentUpgrade events, this is keyed by upgradeSessionId.
        /// </summary>
        public void InstrumentUpgradeError(string upgradeSessionId, string detectId, StrictSide side, string serialNumber, string upgradeError)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.InstrumentUpgradeError(upgradeSessionId, detectId, side, serialNumber, upgradeError ), nameof(InstrumentUpgradeError));
        }

        /// <summary>
        /// Start of an instrument upgrade. It shares context and mode with the Aborted, Error and
        /// Succeeded events for the same upgrade session id.
        /// </summary>
        public void InstrumentUpgradeStarted(string upgradeSessionId, string detectId, StrictSide side)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.InstrumentUpgradeStarted(upgradeSessionId, detectId, side ), nameof(InstrumentUpgradeStarted));
        }

        /// <summary>
        /// newVersion and bondingListRestoreStatus are both strings at the end, so their order must
        /// match the interface exactly, because the compiler cannot tell them apart.
        /// </summary>
        public void InstrumentUpgradeSucceeded(string upgradeSessionId, string detectId, StrictSide side, string serialNumber, string newVersion, string bondingListRestoreStatus)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.InstrumentUpgradeSucceeded(upgradeSessionId, detectId, side, serialNumber, newVersion, bondingListRestoreStatus ), nameof(InstrumentUpgradeSucceeded));
        }

        /// <summary>
        /// Keyed by the fitting session, unlike the InstrumentUpgrade events just above.
        /// </summary>
        public void InstrumentWithCorruptedFirmwareDetected(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.InstrumentWithCorruptedFirmwareDetected(fittingSessionId), nameof(InstrumentWithCorruptedFirmwareDetected));
        }

        /// <summary>
        /// removedOnSide holds one bool per side.
        /// </summary>
        public void MeasuredLimitRemoved(string fittingSessionId, Sideable<bool> removedOnSide)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.MeasuredLimitRemoved(fittingSessionId, removedOnSide ), nameof(MeasuredLimitRemoved));
        }

        public void MeasurementResponseChanged(string fittingSessionId, string[] measurementResponses)
        {
            // The array is captured by reference. Later changes by the caller before execution are
            // visible to the handler.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.MeasurementResponseChanged(fittingSessionId, measurementResponses ), nameof(MeasurementResponseChanged));
        }

        /// <summary>
        /// measurementState comes before sides here, the reverse of the id-then-sides order used by
        /// AudiogramChanged and others.
        /// </summary>
        public void MeasurementStateChanged(string fittingSessionId, string measurementState, StrictSide[] sides)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.MeasurementStateChanged(fittingSessionId, measurementState, sides ), nameof(MeasurementStateChanged));
        }

        /// <summary>
        /// MediumDetected and the MediumDetection events below are all keyed by fittingSessionId,
        /// not by the mediumSessionId used in CommunicationMediumSpeedChanged.
        /// </summary>
        public void MediumDetected(string fittingSessionId, string programmingMediumDevice)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.MediumDetected(fittingSessionId, programmingMediumDevice ), nameof(MediumDetected));
        }

        /// <summary>
        /// Aborted, Completed, Error and Started share mode and context, so none of them jumps
        /// ahead of another by priority.
        /// </summary>
        public void MediumDetectionAborted(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.MediumDetectionAborted(fittingSessionId), nameof(MediumDetectionAborted));
        }

        public void MediumDetectionCompleted(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.MediumDetectionCompleted(fittingSessionId), nameof(MediumDetectionCompleted));
        }

        /// <summary>
        /// mediumDetectionErrorInfo is an opaque string forwarded unchanged.
        /// </summary>
        public void MediumDetectionError(string fittingSessionId, string mediumDetectionErrorInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.MediumDetectionError(fittingSessionId, mediumDetectionErrorInfo ), nameof(MediumDetectionError));
        }

        public void MediumDetectionStarted(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.MediumDetectionStarted(fittingSessionId), nameof(MediumDetectionStarted));
        }

        /// <summary>
        /// The flag is forwarded exactly as given, and the wrapper does not check it against any
        /// connection state.
        /// </summary>
        public void MediumDisconnected(string fittingSessionId, bool mediumConnectionExisted)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.MediumDisconnected(fittingSessionId, mediumConnectionExisted ), nameof(MediumDisconnected));
        }

        /// <summary>
        /// errorType is forwarded as a plain string.
        /// </summary>
        public void MessageWithWrongVersionReceived(string fittingSessionId, string errorType)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.MessageWithWrongVersionReceived(fittingSessionId, errorType ), nameof(MessageWithWrongVersionReceived));
        }

        /// <summary>
        /// side and muted are value types fixed at call time.
        /// </summary>
        public void MuteStatusChanged(string fittingSessionId, StrictSide side, bool muted)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.MuteStatusChanged(fittingSessionId, side, muted ), nameof(MuteStatusChanged));
        }

        /// <summary>
        /// UriHostNameType is the System enum. The address string is forwarded alongside it
        /// unparsed, so a type and text that disagree are not detected here.
        /// </summary>
        public void NetworkAddressTestCompleted(UriHostNameType inputAddressType, string inputAddress)
        {
            // Global context, because network address tests belong to no session.
            ExecuteCommandNoWait(GLOBAL_CONTEXT, x => x.NetworkAddressTestCompleted(inputAddressType, inputAddress ), nameof(NetworkAddressTestCompleted));
        }

        /// <summary>
        /// resultHostEntry is a System.Net.IPHostEntry, a class with settable properties, and it is
        /// captured by reference. Changes to its address list or host name before the command runs
        /// would be seen by the handler.
        /// </summary>
        public void NetworkAddressTestDeviceFound(UriHostNameType inputAddressType, string inputAddress, IPHostEntry resultHostEntry)
        {
            // Global context, like NetworkAddressTestCompleted, so the found-device and completed
            // events stay in one ordering context.
            ExecuteCommandNoWait(GLOBAL_CONTEXT, x => x.NetworkAddressTestDeviceFound(inputAddressType, inputAddress, resultHostEntry ), nameof(NetworkAddressTestDeviceFound));
        }

        /// <summary>
        /// lockState is a bool fixed at call time.
        /// </summary>
        public void NoahOfficeLockableState(string fittingSessionId, bool lockState)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.NoahOfficeLockableState(fittingSessionId, lockState ), nameof(NoahOfficeLockableState));
        }

        /// <summary>
        /// Payload-free notice in NoWait mode.
        /// </summary>
        public void PasswordProtectionActivationChanged(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.PasswordProtectionActivationChanged(fittingSessionId), nameof(PasswordProtectionActivationChanged));
        }

        /// <summary>
        /// pediatricClientAgeGroupIndex is an int forwarded without a range check, so a negative or
        /// too-large index reaches the handler unchanged.
        /// </summary>
        public void PediatricFittingModeEntered(string fittingSessionId, int pediatricClientAgeGroupIndex)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.PediatricFittingModeEntered(fittingSessionId, pediatricClientAgeGroupIndex ), nameof(PediatricFittingModeEntered));
        }

        /// <summary>
        /// Paired with PediatricFittingModeEntered on the same session context and mode.
        /// </summary>
        public void PediatricFittingModeLeft(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.PediatricFittingModeLeft(fittingSessionId), nameof(PediatricFittingModeLeft));
        }

        /// <summary>
        /// The method value is forwarded as given, and no mapping happens in this class.
        /// </summary>
        public void PersonalizationMethodChanged(string fittingSessionId, PersonalizationMethod personalizationMethod)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.PersonalizationMethodChanged(fittingSessionId, personalizationMethod ), nameof(PersonalizationMethodChanged));
        }

        /// <summary>
        /// communicationChannel is forwarded as a plain string.
        /// </summary>
        public void PlayingSpottingBeepsCompleted(string fittingSessionId, string communicationChannel)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.PlayingSpottingBeepsCompleted(fittingSessionId, communicationChannel ), nameof(PlayingSpottingBeepsCompleted));
        }

        public void PossibleAcousticOptionsChanged(string fittingSessionId , StrictSide side)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.PossibleAcousticOptionsChanged(fittingSessionId , side), nameof(PossibleAcousticOptionsChanged));
        }

        /// <summary>
        /// Keyed by the fitting session, while PricePointChangeSucceeded below is keyed by an
        /// upgrade session id.
        /// </summary>
        public void PricePointApplied(string fittingSessionId, StrictSide side, string resultData)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.PricePointApplied(fittingSessionId, side, resultData ), nameof(PricePointApplied));
        }

        /// <summary>
        /// The new model comes before the old model. Both are strings, so reversing them at a call
        /// site compiles and reaches the handler reversed.
        /// </summary>
        public void PricePointChangeSucceeded(string upgradeSessionId, string detectId, StrictSide side, string newInternalInstrumentModel, string oldInternalInstrumentModel)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.PricePointChangeSucceeded(upgradeSessionId, detectId, side, newInternalInstrumentModel, oldInternalInstrumentModel ), nameof(PricePointChangeSucceeded));
        }

        /// <summary>
        /// The availability data string follows side and is forwarded unparsed.
        /// </summary>
        public void PricePointsAvailabilityChanged(string fittingSessionId, StrictSide side, string pricePointsAvailabilityData)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.PricePointsAvailabilityChanged(fittingSessionId, side, pricePointsAvailabilityData ), nameof(PricePointsAvailabilityChanged));
        }

        /// <summary>
        /// ProbeGuideOpened and ProbeGuideClosed are separate from the AutoFitProbeGuide events.
        /// All of them use NoWait except AutoFitProbeGuideValue.
        /// </summary>
        public void ProbeGuideClosed(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ProbeGuideClosed(fittingSessionId), nameof(ProbeGuideClosed));
        }

        /// <summary>
        /// isMeasuring is per side here, while StopProbeGuideMeasurementStatusChanged takes a
        /// single bool.
        /// </summary>
        public void ProbeGuideMeasurementStatusChanged(string fittingSessionId, Sideable<bool> isMeasuring)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ProbeGuideMeasurementStatusChanged(fittingSessionId, isMeasuring ), nameof(ProbeGuideMeasurementStatusChanged));
        }

        public void ProbeGuideOpened(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ProbeGuideOpened(fittingSessionId), nameof(ProbeGuideOpened));
        }

        public void ProgramLabelsUpdated(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ProgramLabelsUpdated(fittingSessionId), nameof(ProgramLabelsUpdated));
        }

        /// <summary>
        /// enabled is a bool fixed at call time.
        /// </summary>
        public void ProgramLinkingChanged(string fittingSessionId, bool enabled)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ProgramLinkingChanged(fittingSessionId, enabled ), nameof(ProgramLinkingChanged));
        }

        /// <summary>
        /// programManagerOperation is nullable, and null is forwarded as null.
        /// </summary>
        public void ProgramManagerOperationFailed(string fittingSessionId, ProgramManagerOperation? programManagerOperation)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ProgramManagerOperationFailed(fittingSessionId, programManagerOperation ), nameof(ProgramManagerOperationFailed));
        }

        /// <summary>
        /// Same nullable operation parameter as ProgramManagerOperationFailed. State changes and
        /// failures share mode and context for the session.
        /// </summary>
        public void ProgramManagerStateChanged(string fittingSessionId, ProgramManagerOperation? programManagerOperation)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ProgramManagerStateChanged(fittingSessionId, programManagerOperation ), nameof(ProgramManagerStateChanged));
        }

        /// <summary>
        /// questionnaireElementId is forwarded as given.
        /// </summary>
        public void QuestionnaireChanged(string fittingSessionId, string questionnaireElementId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.QuestionnaireChanged(fittingSessionId, questionnaireElementId ), nameof(QuestionnaireChanged));
        }

        public void QuestionnaireQuestionAnswered(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.QuestionnaireQuestionAnswered(fittingSessionId), nameof(QuestionnaireQuestionAnswered));
        }

        /// <summary>
        /// The sides array comes first, then the REMDataKind value. The array is held by reference
        /// in the closure.
        /// </summary>
        public void RemDataChanged(string fittingSessionId, StrictSide[] sides, REMDataKind remDataKind)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemDataChanged(fittingSessionId, sides, remDataKind ), nameof(RemDataChanged));
        }

        /// <summary>
        /// instrumentsUpdated is a bool fixed at call time.
        /// </summary>
        public void RemDeactivated(string fittingSessionId, bool instrumentsUpdated)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemDeactivated(fittingSessionId, instrumentsUpdated ), nameof(RemDeactivated));
        }

        public void RemLaunchCapabilityStatusChanged(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemLaunchCapabilityStatusChanged(fittingSessionId), nameof(RemLaunchCapabilityStatusChanged));
        }

        public void RemLaunchErrorOccurred(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemLaunchErrorOccurred(fittingSessionId), nameof(RemLaunchErrorOccurred));
        }

        /// <summary>
        /// remSessionId is only forwarded. As in AutoFitSessionOpened, the fitting session id alone
        /// picks the context.
        /// </summary>
        public void RemLaunchSessionOpened(string fittingSessionId, string remSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemLaunchSessionOpened(fittingSessionId, remSessionId ), nameof(RemLaunchSessionOpened));
        }

        /// <summary>
        /// The RemModule events that follow all use NoWait on the fitting session context,
        /// mirroring the AutoFit module group.
        /// </summary>
        public void RemModuleActivated(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemModuleActivated(fittingSessionId), nameof(RemModuleActivated));
        }

        public void RemModuleAlreadyRunning(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemModuleAlreadyRunning(fittingSessionId), nameof(RemModuleAlreadyRunning));
        }

        public void RemModuleConnected(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemModuleConnected(fittingSessionId), nameof(RemModuleConnected));
        }

        public void RemModuleConnectionLost(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemModuleConnectionLost(fittingSessionId), nameof(RemModuleConnectionLost));
        }

        public void RemModuleDisconnected(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemModuleDisconnected(fittingSessionId), nameof(RemModuleDisconnected));
        }

        public void RemoteAssistanceConfigurationUpdated(string result)
        {
            // Global context. Only the result string is passed on.
            ExecuteCommandNoWait(GLOBAL_CONTEXT, x => x.RemoteAssistanceConfigurationUpdated(result ), nameof(RemoteAssistanceConfigurationUpdated));
        }

        /// <summary>
        /// RemoteAssistance events that carry a fitting session id are keyed by it, unlike the
        /// session-less ones such as RemoteAssistanceConfigurationUpdated. The two groups are
        /// therefore ordered in different contexts.
        /// </summary>
        public void RemoteAssistanceConnectCompleted(string fittingSessionId, string firstConnectInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoteAssistanceConnectCompleted(fittingSessionId, firstConnectInfo ), nameof(RemoteAssistanceConnectCompleted));
        }

        public void RemoteAssistanceConnectionStateChanged(string fittingSessionId, string connectionStateChangedInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoteAssistanceConnectionStateChanged(fittingSessionId, connectionStateChangedInfo ), nameof(RemoteAssistanceConnectionStateChanged));
        }

        public void RemoteAssistanceDisconnectCompleted(string fittingSessionId, string disconnectResult)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoteAssistanceDisconnectCompleted(fittingSessionId, disconnectResult ), nameof(RemoteAssistanceDisconnectCompleted));
        }

        public void RemoteAssistanceEndUserRegionCheckCompleted(string regionMatch)
        {
            // Global context, because the region check carries no session id.
            ExecuteCommandNoWait(GLOBAL_CONTEXT, x => x.RemoteAssistanceEndUserRegionCheckCompleted(regionMatch ), nameof(RemoteAssistanceEndUserRegionCheckCompleted));
        }

        public void RemoteAssistanceLogOnRequestCompleted(string logOnRequestInfo)
        {
            // Global context, like the other session-less RemoteAssistance events.
            ExecuteCommandNoWait(GLOBAL_CONTEXT, x => x.RemoteAssistanceLogOnRequestCompleted(logOnRequestInfo ), nameof(RemoteAssistanceLogOnRequestCompleted));
        }

        /// <summary>
        /// negotiatedVersion is forwarded as a plain string.
        /// </summary>
        public void RemoteAssistanceNegotiatedVersionChanged(string fittingSessionId, string negotiatedVersion)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoteAssistanceNegotiatedVersionChanged(fittingSessionId, negotiatedVersion ), nameof(RemoteAssistanceNegotiatedVersionChanged));
        }

        public void RemoteAssistancePartnerStatusChanged(string fittingSessionId, string partnerStatusChangedInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoteAssistancePartnerStatusChanged(fittingSessionId, partnerStatusChangedInfo ), nameof(RemoteAssistancePartnerStatusChanged));
        }

        public void RemoteAssistancePasswordResetRequestCompleted(string result)
        {
            // Global context, like the other session-less RemoteAssistance events.
            ExecuteCommandNoWait(GLOBAL_CONTEXT, x => x.RemoteAssistancePasswordResetRequestCompleted(result ), nameof(RemoteAssistancePasswordResetRequestCompleted));
        }

        /// <summary>
        /// resultInfo is forwarded as an opaque string.
        /// </summary>
        public void RemoteAssistancePatientSideDetectionResultReceived(string fittingSessionId, string resultInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoteAssistancePatientSideDetectionResultReceived(fittingSessionId, resultInfo ), nameof(RemoteAssistancePatientSideDetectionResultReceived));
        }

        public void RemoteAssistanceStartVisitCompleted(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoteAssistanceStartVisitCompleted(fittingSessionId), nameof(RemoteAssistanceStartVisitCompleted));
        }

        public void RemoteAssistanceTextMessageDelivered(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoteAssistanceTextMessageDelivered(fittingSessionId), nameof(RemoteAssistanceTextMessageDelivered));
        }

        /// <summary>
        /// receivedMessageInfo is not inspected. It shares context with
        /// RemoteAssistanceTextMessageDelivered.
        /// </summary>
        public void RemoteAssistanceTextMessageReceived(string fittingSessionId, string receivedMessageInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoteAssistanceTextMessageReceived(fittingSessionId, receivedMessageInfo ), nameof(RemoteAssistanceTextMessageReceived));
        }

        /// <summary>
        /// videoCallData is forwarded as a plain string.
        /// </summary>
        public void RemoteAssistanceVideoCallDataAvailable(string fittingSessionId, string videoCallData)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoteAssistanceVideoCallDataAvailable(fittingSessionId, videoCallData ), nameof(RemoteAssistanceVideoCallDataAvailable));
        }

        public void RemoveNotificationCenterMessage(string fittingSessionId, string notificationId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoveNotificationCenterMessage(fittingSessionId, notificationId ), nameof(RemoveNotificationCenterMessage));
        }

        public void RemSettingsRestored(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemSettingsRestored(fittingSessionId), nameof(RemSettingsRestored));
        }

        /// <summary>
        /// isSuccess is fixed at call time.
        /// </summary>
        public void RemStoreDataCompleted(string fittingSessionId, bool isSuccess)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemStoreDataCompleted(fittingSessionId, isSuccess ), nameof(RemStoreDataCompleted));
        }

        /// <summary>
        /// ReprescriptionSuggested and ReprescriptionCompleted both carry an info string and share
        /// mode and context.
        /// </summary>
        public void ReprescriptionCompleted(string fittingSessionId, string info)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ReprescriptionCompleted(fittingSessionId, info ), nameof(ReprescriptionCompleted));
        }

        public void ReprescriptionSkippedDueToInSitu(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ReprescriptionSkippedDueToInSitu(fittingSessionId), nameof(ReprescriptionSkippedDueToInSitu));
        }

        public void ReprescriptionSuggested(string fittingSessionId, string info)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ReprescriptionSuggested(fittingSessionId, info ), nameof(ReprescriptionSuggested));
        }

        /// <summary>
        /// availableMediums is an array held by reference, and an empty array is forwarded as is.
        /// </summary>
        public void RequestAvailableMediumsCompleted(string fittingSessionId, string[] availableMediums)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RequestAvailableMediumsCompleted(fittingSessionId, availableMediums ), nameof(RequestAvailableMediumsCompleted));
        }

        /// <summary>
        /// changedCurves nests an array of ChangedResponseCurve inside a Sideable, and the wrapper
        /// makes no copy at either level.
        /// </summary>
        public void ResponseChanged(string fittingSessionId, Sideable<ChangedResponseCurve[]> changedCurves)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ResponseChanged(fittingSessionId, changedCurves ), nameof(ResponseChanged));
        }

        public void SaveBatteryReplacementError(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SaveBatteryReplacementError(fittingSessionId), nameof(SaveBatteryReplacementError));
        }

        /// <summary>
        /// requestId links SelectionChanged with SelectionChangeFailed. The wrapper forwards it but
        /// does not match the two.
        /// </summary>
        public void SelectionChanged(string fittingSessionId, StrictSide[] sides, string requestId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SelectionChanged(fittingSessionId, sides, requestId ), nameof(SelectionChanged));
        }

        public void SelectionChangeFailed(string fittingSessionId, string requestId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SelectionChangeFailed(fittingSessionId, requestId ), nameof(SelectionChangeFailed));
        }

        /// <summary>
        /// SessionClosed is queued like any other NoWait event. Events for the same id raised
        /// afterwards still go through GetContext in the usual way.
        /// </summary>
        public void SessionClosed(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SessionClosed(fittingSessionId), nameof(SessionClosed));
        }

        public void SessionDataCopied(string sourceSessionId, string destinationSessionId)
        {
            // The context is taken from destinationSessionId, not sourceSessionId. The event is
            // therefore ordered with the destination session's other events, while the handler
            // still receives both ids.
            ExecuteCommandNoWait(GetContext(destinationSessionId), x => x.SessionDataCopied(sourceSessionId, destinationSessionId ), nameof(SessionDataCopied));
        }

        /// <summary>
        /// loadResult and info are both strings and are forwarded in this order.
        /// </summary>
        public void SessionDataLoaded(string fittingSessionId, string loadResult, string info)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SessionDataLoaded(fittingSessionId, loadResult, info ), nameof(SessionDataLoaded));
        }

        /// <summary>
        /// The argument order is session id, success, then info.
        /// </summary>
        public void SessionSaved(string fittingSessionId, bool success, string info)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SessionSaved(fittingSessionId, success, info ), nameof(SessionSaved));
        }

        public void SmartSpeakerModuleChanged(string fittingSessionId, StrictSide side)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SmartSpeakerModuleChanged(fittingSessionId, side ), nameof(SmartSpeakerModuleChanged));
        }

        /// <summary>
        /// Binaural form that takes an array, while SmartSpeakerModuleChanged takes a single side.
        /// </summary>
        public void SmartSpeakerModuleChangedBinaural(string fittingSessionId, StrictSide[] sides)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SmartSpeakerModuleChangedBinaural(fittingSessionId, sides ), nameof(SmartSpeakerModuleChangedBinaural));
        }

        public void SpokenNotificationDataUpdated(string fittingSessionId, StrictSide side)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SpokenNotificationDataUpdated(fittingSessionId, side ), nameof(SpokenNotificationDataUpdated));
        }

        public void SpokenNotificationLanguagePackageInfoReadEvent(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SpokenNotificationLanguagePackageInfoReadEvent(fittingSessionId), nameof(SpokenNotificationLanguagePackageInfoReadEvent));
        }

        /// <summary>
        /// progressValue is a double forwarded without a range check, so values such as 1.5 or -1
        /// pass as given.
        /// </summary>
        public void SpokenNotificationLanguageUpdateEvent(string fittingSessionId, string status, double progressValue)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SpokenNotificationLanguageUpdateEvent(fittingSessionId, status, progressValue ), nameof(SpokenNotificationLanguageUpdateEvent));
        }

        public void SpokenNotificationOperationFailed(string fittingSessionId, StrictSide side)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SpokenNotificationOperationFailed(fittingSessionId, side ), nameof(SpokenNotificationOperationFailed));
        }

        /// <summary>
        /// id and selectedValue are both strings after side, so a swap at a call site compiles.
        /// </summary>
        public void SpokenNotificationSettingsChanged(string fittingSessionId, StrictSide side, string id, string selectedValue)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SpokenNotificationSettingsChanged(fittingSessionId, side, id, selectedValue ), nameof(SpokenNotificationSettingsChanged));
        }

        public void SpokenNotificationStartUpdateFailed(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SpokenNotificationStartUpdateFailed(fittingSessionId), nameof(SpokenNotificationStartUpdateFailed));
        }

        public void SpokenNotificationWarning(string fittingSessionId, string notificationId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SpokenNotificationWarning(fittingSessionId, notificationId ), nameof(SpokenNotificationWarning));
        }

        /// <summary>
        /// hasSSD holds one bool per side.
        /// </summary>
        public void SSDChanged(string fittingSessionId, Sideable<bool> hasSSD)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SSDChanged(fittingSessionId, hasSSD ), nameof(SSDChanged));
        }

        /// <summary>
        /// waitingForOperationFinish is a single bool, not per side.
        /// </summary>
        public void StopProbeGuideMeasurementStatusChanged(string fittingSessionId, bool waitingForOperationFinish)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StopProbeGuideMeasurementStatusChanged(fittingSessionId, waitingForOperationFinish ), nameof(StopProbeGuideMeasurementStatusChanged));
        }

        /// <summary>
        /// TechnicalMeasurementInitialized and TechnicalMeasurementWriteCompleted share the shape
        /// id, side, TechnicalMode.
        /// </summary>
        public void TechnicalMeasurementInitialized(string fittingSessionId, StrictSide side, TechnicalMode setting)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.TechnicalMeasurementInitialized(fittingSessionId, side, setting ), nameof(TechnicalMeasurementInitialized));
        }

        public void TechnicalMeasurementWriteCompleted(string fittingSessionId, StrictSide side, TechnicalMode setting)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.TechnicalMeasurementWriteCompleted(fittingSessionId, side, setting ), nameof(TechnicalMeasurementWriteCompleted));
        }

        /// <summary>
        /// Takes an errorInfo string where the two sibling events take a TechnicalMode.
        /// </summary>
        public void TechnicalMeasurementWriteFailure(string fittingSessionId, StrictSide side, string errorInfo)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.TechnicalMeasurementWriteFailure(fittingSessionId, side, errorInfo ), nameof(TechnicalMeasurementWriteFailure));
        }

        /// <summary>
        /// No side parameter, unlike MuteStatusChanged.
        /// </summary>
        public void TinnitusMuteStatusChanged(string fittingSessionId, bool muted)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.TinnitusMuteStatusChanged(fittingSessionId, muted ), nameof(TinnitusMuteStatusChanged));
        }

        public void TinnitusShapingLevelChangedOnValidation(string fittingSessionId, StrictSide[] sides)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.TinnitusShapingLevelChangedOnValidation(fittingSessionId, sides ), nameof(TinnitusShapingLevelChangedOnValidation));
        }

        public void TransferSettingsCompleted(string fittingSessionId, string info)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.TransferSettingsCompleted(fittingSessionId, info ), nameof(TransferSettingsCompleted));
        }

        public void TrialPeriodChanged(string fittingSessionId, StrictSide side, string eventData)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.TrialPeriodChanged(fittingSessionId, side, eventData ), nameof(TrialPeriodChanged));
        }

        /// <summary>
        /// trimmerPath is an array held by reference in the closure.
        /// </summary>
        public void TrimmerChanged(string fittingSessionId, string[] trimmerPath)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.TrimmerChanged(fittingSessionId, trimmerPath ), nameof(TrimmerChanged));
        }

        public void UndoRedoActionsChanged(string fittingSessionId, string[] undoActionNames, string[] redoActionNames)
        {
            // Both arrays are captured by reference, so their contents are read when the command
            // runs, not when it is queued.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.UndoRedoActionsChanged(fittingSessionId, undoActionNames, redoActionNames ), nameof(UndoRedoActionsChanged));
        }

        /// <summary>
        /// The UpgradeFirmware events take fittingSessionId, so they are keyed on that id rather
        /// than on the upgradeSessionId used by the InstrumentUpgrade events.
        /// </summary>
        public void UpgradeFirmwareCompleted(string fittingSessionId, string programmingMediumDevice, bool result)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.UpgradeFirmwareCompleted(fittingSessionId, programmingMediumDevice, result ), nameof(UpgradeFirmwareCompleted));
        }

        /// <summary>
        /// progress is an int forwarded without clamping.
        /// </summary>
        public void UpgradeFirmwareProgress(string fittingSessionId, string programmingMediumDevice, int progress)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.UpgradeFirmwareProgress(fittingSessionId, programmingMediumDevice, progress ), nameof(UpgradeFirmwareProgress));
        }

        public void UpgradeFirmwareStarted(string fittingSessionId, string programmingMediumDevice)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.UpgradeFirmwareStarted(fittingSessionId, programmingMediumDevice ), nameof(UpgradeFirmwareStarted));
        }

        /// <summary>
        /// Payload-free notice sharing mode and context with UseInSituAudiogramSettingChanged.
        /// </summary>
        public void UseInSituAudiogramCleared(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.UseInSituAudiogramCleared(fittingSessionId), nameof(UseInSituAudiogramCleared));
        }

        public void UseInSituAudiogramSettingChanged(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.UseInSituAudiogramSettingChanged(fittingSessionId), nameof(UseInSituAudiogramSettingChanged));
        }
    }
}
