/*
 * Registers, on a DryIoc registrator, a queue wrapper in front of each of a set of business-logic
 * interfaces. Configure only records factory delegates, and nothing is built until one of the
 * interfaces is resolved. At that point the delegate resolves three things from the same
 * container: the inner service (usually under the key "Implementation"), the unkeyed IActionQueue
 * and an ILogging typed on the wrapped interface. It hands them to the matching QueueWrapper
 * constructor. Every wrapper is a singleton, and most take the unkeyed slot for their interface,
 * so ordinary consumers receive the wrapper rather than the inner service.
 */
namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    using System.Threading.Tasks;
    using Galmeria.Phoenix.BusinessLogic.ActionQueue;
    using Galmeria.Phoenix.BusinessLogic.BusinessLogicOrchestrator;
    using Galmeria.Phoenix.BusinessLogic.ClientManager;
    using Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager;
    using Galmeria.Phoenix.BusinessLogic.DemoFlex;
    using Galmeria.Phoenix.BusinessLogic.DetectConnectManager;
    using Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.AutoFit;
    using Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Launcher;
    using Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.RealEarMeasurement;
    using Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Verifit;
    using Galmeria.Phoenix.BusinessLogic.FeedbackIndicatorManager;
    using Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager;
    using Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager;
    using Galmeria.Phoenix.BusinessLogic.FineTuningAssistant;
    using Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager;
    using Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.DeviceUpgrade;
    using Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager;
    using Galmeria.Phoenix.BusinessLogic.InSituAudiometryManager;
    using Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;
    using Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.Cros;
    using Galmeria.Phoenix.BusinessLogic.MemoryDataManager;
    using Galmeria.Phoenix.BusinessLogic.PreferenceManager;
    using Galmeria.Phoenix.BusinessLogic.ProgramManager;
    using Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager;
    using Galmeria.Phoenix.BusinessLogic.ReprescribeManager;
    using Galmeria.Phoenix.BusinessLogic.ResponseManager;
    using Galmeria.Phoenix.BusinessLogic.SessionManager;
    using Galmeria.Phoenix.BusinessLogic.TechnicalMeasurementManager;
    using Galmeria.Phoenix.BusinessLogic.TinnitusManager;
    using Galmeria.Phoenix.BusinessLogic.TransferSettingsManager;
    using Galmeria.Phoenix.BusinessLogic.TrimmerManager;
    using Galmeria.Phoenix.BusinessLogic.UndoRedoManager;
    /// <summary>
    /// Configures 57 services, which will be queue-synchronized. Service must be resolved as the unqueued interface and get wrapped in the queued interface.
    /// </summary>
    public sealed class QueueWrapperContainerConfiguration
    {
        /// <summary>
        /// Registration of the 57 queue-synchronized services.
        /// </summary>
        /// <param name="builder">Where to register the services.</param>
        public void Configure(DryIoc.IRegistrator builder)
        {
            // Register(Type, Factory) is the non-generic overload, so the service type goes in as
            // a Type object and the factory as a DelegateFactory. The reuse is attached to the
            // factory through DelegateFactory.Of, not passed to Register, which is why
            // Reuse.Singleton sits inside the Of call. IAIFittingDataProvider is written with its
            // full namespace, for which there is no using directive above.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.AIFittingManager.IAIFittingDataProvider), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // C# evaluates the three arguments left to right, so the keyed implementation is
                // resolved first. If that resolve throws, the queue and the logger are never
                // resolved and no wrapper is built by this call.
                return new QueueWrapperIAIFittingDataProvider(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.AIFittingManager.IAIFittingDataProvider>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.AIFittingManager.IAIFittingDataProvider>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // The wrapper is registered without a key, so this is what a plain Resolve of
            // IBusinessLogicOrchestrator returns. The inner service is fetched by the key
            // "Implementation". That key is what keeps this factory from resolving itself: if the
            // implementation were registered without the key, the call inside would land on this
            // same registration and recurse instead of reaching the real service.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.BusinessLogicOrchestrator.IBusinessLogicOrchestrator), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Every wrapper gets three constructor arguments in the same order: the keyed
                // implementation, the IActionQueue from the container, and an ILogging typed on
                // the interface being wrapped. A new wrapper must keep that order, because the
                // wrapper constructors are positional.
                return new QueueWrapperIBusinessLogicOrchestrator(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.BusinessLogicOrchestrator.IBusinessLogicOrchestrator>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.BusinessLogicOrchestrator.IBusinessLogicOrchestrator>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // Each factory delegate runs only when its service is first resolved, not when
            // Configure runs. Because of this, the keyed implementations may be registered before
            // or after this method is called. With Reuse.Singleton, the delegate runs once per
            // container, and the same wrapper and captured implementation are returned from then
            // on.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.ClientManager.IBatteryReplacementManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Example trace, assuming this is the only unkeyed registration of the interface:
                // a consumer resolves IBatteryReplacementManager, DryIoc runs this delegate, the
                // delegate fetches the "Implementation" service, an IActionQueue and an
                // ILogging<IBatteryReplacementManager>, and returns the new wrapper. A second
                // resolve of the same interface returns that same wrapper without running the
                // delegate again.
                return new QueueWrapperIBatteryReplacementManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.ClientManager.IBatteryReplacementManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.ClientManager.IBatteryReplacementManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IfUnresolved.Throw on all three arguments means a missing implementation, queue or
            // logger surfaces as an exception on first resolve of this wrapper, not as a null
            // argument. Configure itself does not check that anything is present.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.ClientManager.IClinicalDataManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The wrapper is created with new inside the delegate, so DryIoc neither selects
                // its constructor nor injects its parameters. A parameter added to
                // QueueWrapperIClinicalDataManager has to be supplied here by hand, because the
                // container will not fill it in.
                return new QueueWrapperIClinicalDataManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.ClientManager.IClinicalDataManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.ClientManager.IClinicalDataManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // Only the wrapper's lifetime is set here. How long the inner implementation lives is
            // decided by its own "Implementation" registration, but this singleton wrapper keeps
            // the first instance it receives for as long as the container lives.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.ClientManager.IQuestionnairesManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The lambda's r is the resolver context handed in at resolve time. The inner
                // resolves must go through it rather than through builder, because builder is only
                // an IRegistrator and offers registration, not resolution.
                return new QueueWrapperIQuestionnairesManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.ClientManager.IQuestionnairesManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.ClientManager.IQuestionnairesManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // The wrapper is registered under the ICoreDumpFlowProcessor interface type only. A
            // consumer that asks for a concrete implementation type does not match this
            // registration and gets no wrapper.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager.ICoreDumpFlowProcessor), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Whatever registration supplies ILogging<T> has to cover T equal to
                // ICoreDumpFlowProcessor. Otherwise this closed generic cannot be produced and the
                // resolve fails.
                return new QueueWrapperICoreDumpFlowProcessor(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager.ICoreDumpFlowProcessor>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager.ICoreDumpFlowProcessor>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IDashboardManager's namespace has no using directive above. The service type is
            // fully qualified here, so the using list does not decide whether this line compiles.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.DashboardManager.IDashboardManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // A consumer reaches the dashboard implementation through the wrapper only when it
                // resolves the unkeyed IDashboardManager. Code that resolves with the key
                // "Implementation" gets the inner service directly and bypasses the wrapper.
                return new QueueWrapperIDashboardManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.DashboardManager.IDashboardManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.DashboardManager.IDashboardManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IDemoFlexManager follows the common shape: an unkeyed singleton wrapper over an
            // inner service keyed "Implementation".
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The singleton wrapper holds one inner IDemoFlexManager, so any state inside that
                // implementation is shared by every consumer that resolves the interface.
                return new QueueWrapperIDemoFlexManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IBatteryManager and IBatteryReplacementManager live in different namespaces. Each
            // has its own wrapper type and its own logger category.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // QueueWrapperIBatteryManager is named without a namespace, so it is found through
                // the enclosing namespace and the using directives. A class of the same name in
                // two of the imported namespaces would make this line ambiguous.
                return new QueueWrapperIBatteryManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // ICommunicationMediumDetectionManager is one of several DetectConnectManager
            // interfaces registered here. Each has its own singleton wrapper, and what the
            // delegates share is the unkeyed IActionQueue registration they all resolve.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // If the implementation registered under "Implementation" itself depended on the
                // unkeyed ICommunicationMediumDetectionManager, resolving it would come back to
                // this wrapper while the wrapper is still being built. DryIoc would then report a
                // recursive dependency instead of returning an object.
                return new QueueWrapperICommunicationMediumDetectionManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IConnectivityDeviceManager is the unkeyed default, so a service that takes an
            // IConnectivityDeviceManager constructor parameter is given this wrapper.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Here the ILogging type argument matches the registered interface. This differs
                // from IConnectManager and IDetectManager further down, where the logger is typed
                // on a generic base interface.
                return new QueueWrapperIConnectivityDeviceManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // This registration and the next three cover the AutoFit, Launcher, RealEarMeasurement
            // and Verifit sub-namespaces of ExternalMeasurementManager. Their delegates do not
            // resolve one another.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.AutoFit.IAutoFitManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The wrapper, the inner resolve and the logger all name IAutoFitManager. Moving
                // or renaming the interface therefore means changing the Register type and both
                // type arguments together.
                return new QueueWrapperIAutoFitManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.AutoFit.IAutoFitManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.AutoFit.IAutoFitManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IRemSystemLauncher is given the same singleton lifetime as the managers, so a single
            // wrapper instance serves every consumer for the life of the container.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Launcher.IRemSystemLauncher), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The first resolve of IRemSystemLauncher also resolves the inner implementation.
                // If that implementation has not been created already, its construction cost and
                // side effects happen at that moment, not during Configure.
                return new QueueWrapperIRemSystemLauncher(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Launcher.IRemSystemLauncher>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Launcher.IRemSystemLauncher>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IRealEarMeasurementManager is named in full, so this line does not depend on the
            // using directive for its namespace.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.RealEarMeasurement.IRealEarMeasurementManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Nothing here checks or adapts the resolved implementation. Whatever object is
                // registered as IRealEarMeasurementManager under "Implementation" is passed
                // straight to the wrapper.
                return new QueueWrapperIRealEarMeasurementManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.RealEarMeasurement.IRealEarMeasurementManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.RealEarMeasurement.IRealEarMeasurementManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // This delegate resolves only its own inner IClfsManager, the queue and its logger. It
            // does not itself create any of the other external-measurement wrappers.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Verifit.IClfsManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The key "Implementation" is a plain string. DryIoc matches it against registered
                // keys by equality, so any registration keyed with an equal string is found.
                return new QueueWrapperIClfsManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Verifit.IClfsManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Verifit.IClfsManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IFeedbackIndicatorManager, IFeedbackLimitManager and IFeedbackMeasurementManager
            // come from three separate namespaces. Each gets its own wrapper, its own inner lookup
            // and its own logger type.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.FeedbackIndicatorManager.IFeedbackIndicatorManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Which ILogging<IFeedbackIndicatorManager> instance the wrapper receives, and
                // whether it is shared with anything else, is decided by the logging registration,
                // not by this delegate.
                return new QueueWrapperIFeedbackIndicatorManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.FeedbackIndicatorManager.IFeedbackIndicatorManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FeedbackIndicatorManager.IFeedbackIndicatorManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // No condition or flag surrounds this call, so the IFeedbackLimitManager wrapper is
            // registered every time Configure runs.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.IFeedbackLimitManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The wrapper is a singleton. If the container forbids a singleton from depending
                // on a shorter-lived service, the keyed IFeedbackLimitManager must have a
                // compatible lifetime or this resolve fails.
                return new QueueWrapperIFeedbackLimitManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.IFeedbackLimitManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.IFeedbackLimitManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IFeedbackMeasurementManager uses the same pattern: an unkeyed wrapper registration
            // over an inner service keyed "Implementation".
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.IFeedbackMeasurementManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Calls through the resolved interface go to the wrapper first. How and when they
                // reach the inner IFeedbackMeasurementManager is decided inside
                // QueueWrapperIFeedbackMeasurementManager, which gets the queue for that purpose.
                return new QueueWrapperIFeedbackMeasurementManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.IFeedbackMeasurementManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.IFeedbackMeasurementManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IFineTuningAssistantManager gets the standard registration, singleton and unkeyed.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.IFineTuningAssistantManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Each Resolve names only the arguments it sets (serviceKey and ifUnresolved).
                // Every other optional parameter of the call keeps its default.
                return new QueueWrapperIFineTuningAssistantManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.IFineTuningAssistantManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.IFineTuningAssistantManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // Both firmware upgrade interfaces are registered separately, each with its own
            // wrapper. A call to one is not routed through the other's wrapper.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.DeviceUpgrade.IDeviceFirmwareUpgradeManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The inner service must be registered as IDeviceFirmwareUpgradeManager from the
                // DeviceUpgrade sub-namespace, with the key "Implementation". An implementation
                // that is registered only under a related interface is not found by this lookup.
                return new QueueWrapperIDeviceFirmwareUpgradeManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.DeviceUpgrade.IDeviceFirmwareUpgradeManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.DeviceUpgrade.IDeviceFirmwareUpgradeManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // The type passed to Register must be the interface the wrapper implements.
            // DelegateFactory does not check this when registering, so a mismatch shows up only
            // when the service is resolved.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.IFirmwareUpgradeManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // IFirmwareUpgradeManager is wrapped directly by its own interface type. The HI
                // upgrade registration further down works differently, going through a generic
                // base interface.
                return new QueueWrapperIFirmwareUpgradeManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.IFirmwareUpgradeManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.IFirmwareUpgradeManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IIndicatorDemonstrationManager is one of three IndicatorDemonstrationManager
            // interfaces registered in this method, alongside ISpokenNotificationDduPackageManager
            // and ISpokenNotificationManager.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.IIndicatorDemonstrationManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The ILogging<IIndicatorDemonstrationManager> is resolved without a key, as is
                // every logger in this method.
                return new QueueWrapperIIndicatorDemonstrationManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.IIndicatorDemonstrationManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.IIndicatorDemonstrationManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // ISpokenNotificationDduPackageManager is a separate registration from
            // ISpokenNotificationManager further down, and follows the plain "Implementation"
            // pattern without generic arguments.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.ISpokenNotificationDduPackageManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The logger is typed on ISpokenNotificationDduPackageManager. Its category is
                // therefore separate from the ISpokenNotificationManager wrapper, whose logger is
                // typed on its generic base.
                return new QueueWrapperISpokenNotificationDduPackageManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.ISpokenNotificationDduPackageManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.ISpokenNotificationDduPackageManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IInSituAudiometryManager gets the standard registration: an unkeyed singleton
            // wrapper over the inner service keyed "Implementation".
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.InSituAudiometryManager.IInSituAudiometryManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Each wrapper receives the IActionQueue that the container returns for the
                // unkeyed lookup. Whether all wrappers end up with one shared queue object depends
                // on the reuse of the IActionQueue registration.
                return new QueueWrapperIInSituAudiometryManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.InSituAudiometryManager.IInSituAudiometryManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.InSituAudiometryManager.IInSituAudiometryManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // The interface comes from the InstrumentSelectionManager.Cros namespace, which is
            // imported separately above.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.Cros.ICROSManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // ICROSManager comes from the InstrumentSelectionManager.Cros namespace. The
                // wrapper type name repeats the interface name exactly, casing included.
                return new QueueWrapperICROSManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.Cros.ICROSManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.Cros.ICROSManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IInstrumentHazardsWarningValidator is wrapped and registered exactly like the
            // manager interfaces around it.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentHazardsWarningValidator), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Resolving IInstrumentHazardsWarningValidator before an implementation exists
                // under "Implementation" throws at this inner resolve, not when Configure runs.
                return new QueueWrapperIInstrumentHazardsWarningValidator(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentHazardsWarningValidator>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentHazardsWarningValidator>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IInstrumentSelectionManager takes the unkeyed slot, while
            // IInstrumentSelectionSupport just below is keyed. A plain Resolve therefore behaves
            // differently for these two interfaces from the same namespace.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Standard construction: the inner manager, the queue, then a logger typed on
                // IInstrumentSelectionManager.
                return new QueueWrapperIInstrumentSelectionManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // This wrapper is registered under the key "ServiceWrapperForCache", not as the
            // default. A plain Resolve of IInstrumentSelectionSupport does not return this
            // queue-synchronized instance. Only a resolve that asks for "ServiceWrapperForCache"
            // gets it, so something else must be registered for the unkeyed interface. Removing
            // the key would put this wrapper in that default slot.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The inner IInstrumentSelectionSupport is still fetched with "Implementation".
                // The interface can therefore have up to three registrations at once: an unkeyed
                // default, the "Implementation" service, and this wrapper keyed
                // "ServiceWrapperForCache".
                return new QueueWrapperIInstrumentSelectionSupport(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton), serviceKey: "ServiceWrapperForCache");
            // IMemoryDataManager goes back to the default pattern, with the wrapper in the unkeyed
            // slot.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The singleton wrapper captures one IMemoryDataManager. If the implementation
                // were registered as transient, only the first instance it produced would ever be
                // used through this wrapper.
                return new QueueWrapperIMemoryDataManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IPreferenceManager is wrapped without a key. Any service with an IPreferenceManager
            // constructor parameter receives the wrapper, not the implementation.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.PreferenceManager.IPreferenceManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Standard argument order: the inner preference manager, the queue, then the typed
                // logger.
                return new QueueWrapperIPreferenceManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.PreferenceManager.IPreferenceManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.PreferenceManager.IPreferenceManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // Keyed "ServiceWrapperForCache", like IInstrumentSelectionSupport, IResponseManager,
            // ISessionManager and ITrimmerManager. Callers get this wrapper only by asking for
            // that key. A plain Resolve of IProgramManager is answered by whatever other
            // registration exists for it.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.ProgramManager.IProgramManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The wrapper and its inner service are both registered as IProgramManager and are
                // told apart only by key: "ServiceWrapperForCache" for the wrapper,
                // "Implementation" for the inner one. Giving the wrapper the key "Implementation"
                // would make this resolve find the wrapper's own registration.
                return new QueueWrapperIProgramManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.ProgramManager.IProgramManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.ProgramManager.IProgramManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton), serviceKey: "ServiceWrapperForCache");
            // IRemoteAssistanceManager is registered unkeyed and singleton, like the others in
            // this stretch.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager.IRemoteAssistanceManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The wrapper is never replaced after the first resolve, so it keeps its
                // references to the inner manager, the queue and the logger for as long as the
                // container lives.
                return new QueueWrapperIRemoteAssistanceManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager.IRemoteAssistanceManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager.IRemoteAssistanceManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IReprescribeManager follows the standard unkeyed pattern.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.ReprescribeManager.IReprescribeManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The ILogging type argument is IReprescribeManager, the same interface that is
                // registered and wrapped.
                return new QueueWrapperIReprescribeManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.ReprescribeManager.IReprescribeManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.ReprescribeManager.IReprescribeManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IAggregatedResponseValues is registered unkeyed, while IResponseManager from the
            // same ResponseManager namespace is keyed. A plain resolve gets the wrapper for the
            // first interface but not for the second.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.ResponseManager.IAggregatedResponseValues), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Standard construction, with the inner IAggregatedResponseValues taken from
                // "Implementation".
                return new QueueWrapperIAggregatedResponseValues(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.ResponseManager.IAggregatedResponseValues>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.ResponseManager.IAggregatedResponseValues>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // Keyed "ServiceWrapperForCache". Only a resolve that names this key reaches this
            // wrapper.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.ResponseManager.IResponseManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // This keyed wrapper wraps the "Implementation" registration, not the unkeyed
                // default. A call through this wrapper and a call on the unkeyed IResponseManager
                // reach the same object only if those two registrations return the same instance.
                return new QueueWrapperIResponseManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.ResponseManager.IResponseManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.ResponseManager.IResponseManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton), serviceKey: "ServiceWrapperForCache");
            // IRestoreSettingsManager's namespace has no using directive above. The interface is
            // named in full both here and in the delegate.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.RestoreSettingsManager.IRestoreSettingsManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Standard construction, with the inner restore-settings service taken from
                // "Implementation".
                return new QueueWrapperIRestoreSettingsManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.RestoreSettingsManager.IRestoreSettingsManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.RestoreSettingsManager.IRestoreSettingsManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // Keyed "ServiceWrapperForCache". A plain Resolve of ISessionManager does not reach
            // this wrapper.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.SessionManager.ISessionManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The key "ServiceWrapperForCache" must match exactly. A consumer resolve that
                // spells it differently finds no registration and gets no wrapper.
                return new QueueWrapperISessionManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.SessionManager.ISessionManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.SessionManager.ISessionManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton), serviceKey: "ServiceWrapperForCache");
            // ITechnicalMeasurementManager follows the standard unkeyed singleton pattern.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.TechnicalMeasurementManager.ITechnicalMeasurementManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The inner technical measurement manager, the queue and the typed logger are
                // passed in that order.
                return new QueueWrapperITechnicalMeasurementManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.TechnicalMeasurementManager.ITechnicalMeasurementManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.TechnicalMeasurementManager.ITechnicalMeasurementManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // ITinnitusManager is wrapped without a key, so injected ITinnitusManager parameters
            // receive the wrapper.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.TinnitusManager.ITinnitusManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Standard construction, with the inner ITinnitusManager taken from
                // "Implementation".
                return new QueueWrapperITinnitusManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.TinnitusManager.ITinnitusManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.TinnitusManager.ITinnitusManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // ITransferSettingsManager follows the standard pattern.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.ITransferSettingsManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The logger category is ITransferSettingsManager, the same interface that is
                // wrapped.
                return new QueueWrapperITransferSettingsManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.ITransferSettingsManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.ITransferSettingsManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // Keyed "ServiceWrapperForCache". This is the last of the five wrappers that are not
            // the default registration for their interface.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.TrimmerManager.ITrimmerManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Like the other keyed wrappers, this one still takes its inner ITrimmerManager
                // from "Implementation", never from the unkeyed default.
                return new QueueWrapperITrimmerManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.TrimmerManager.ITrimmerManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.TrimmerManager.ITrimmerManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton), serviceKey: "ServiceWrapperForCache");
            // IUndoRedoManager is registered unkeyed and singleton.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.UndoRedoManager.IUndoRedoManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Standard construction, with the inner undo/redo service, the queue and
                // ILogging<IUndoRedoManager>.
                return new QueueWrapperIUndoRedoManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.UndoRedoManager.IUndoRedoManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.UndoRedoManager.IUndoRedoManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // The AcousticsManager and Office namespaces have no using directive above, so these
            // registrations rely on the fully qualified names written out here.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.AcousticsManager.IAcousticsManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Standard construction. The inner IAcousticsManager is keyed "Implementation" and
                // the logger is typed on the same interface.
                return new QueueWrapperIAcousticsManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.AcousticsManager.IAcousticsManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.AcousticsManager.IAcousticsManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // The wrapper is exposed as IConnectManager, but the inner service and the logger are
            // resolved as IConnectManagerBase<IQueueExclusivityContext, Task>. The implementation
            // must therefore be registered under that closed generic type with the key
            // "Implementation". A registration only as IConnectManager would make this resolve
            // throw.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The ILogging type argument is the generic base interface, not IConnectManager.
                // Log output is therefore categorised under the base type.
                return new QueueWrapperIConnectManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectManagerBase<Galmeria.Phoenix.BusinessLogic.ActionQueue.IQueueExclusivityContext, Task>>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectManagerBase<Galmeria.Phoenix.BusinessLogic.ActionQueue.IQueueExclusivityContext, Task>>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // Same pattern as IConnectManager. IDetectManager is served by a wrapper over
            // IDetectManagerBase<IQueueExclusivityContext, Task>, and both the implementation and
            // the logger are resolved by that closed generic type.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IDetectManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The wrapper is registered as IDetectManager, yet it is built from an
                // IDetectManagerBase<IQueueExclusivityContext, Task>. The object under
                // "Implementation" therefore only has to be registered as that base type, not as
                // IDetectManager.
                return new QueueWrapperIDetectManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IDetectManagerBase<Galmeria.Phoenix.BusinessLogic.ActionQueue.IQueueExclusivityContext, Task>>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IDetectManagerBase<Galmeria.Phoenix.BusinessLogic.ActionQueue.IQueueExclusivityContext, Task>>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IHiFirmwareUpgradeManager wraps
            // IHiFirmwareUpgradeManagerBase<IQueueExclusivityContext, Task>. The implementation
            // has to be registered under that generic form with the key "Implementation".
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.HIUpgrade.IHiFirmwareUpgradeManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Task in the type arguments is the System.Threading.Tasks type imported at the
                // top. The closed generic here, IQueueExclusivityContext included, must match the
                // implementation's registration exactly.
                return new QueueWrapperIHiFirmwareUpgradeManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.HIUpgrade.IHiFirmwareUpgradeManagerBase<Galmeria.Phoenix.BusinessLogic.ActionQueue.IQueueExclusivityContext, Task>>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.HIUpgrade.IHiFirmwareUpgradeManagerBase<Galmeria.Phoenix.BusinessLogic.ActionQueue.IQueueExclusivityContext, Task>>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // Unlike the other generic cases, the first type argument here is string, not
            // IQueueExclusivityContext. The implementation must be registered as
            // ISpokenNotificationManagerBase<string, Task> for this resolve to succeed.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.ISpokenNotificationManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The same closed type, ISpokenNotificationManagerBase<string, Task>, is used for
                // both the inner resolve and the logger. Changing one of them without the other
                // splits the implementation from its log category.
                return new QueueWrapperISpokenNotificationManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.ISpokenNotificationManagerBase<string, Task>>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.ISpokenNotificationManagerBase<string, Task>>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IOfficeClientManager is the first of a run of Office interfaces. Each is registered
            // separately with its own singleton wrapper.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.Office.IOfficeClientManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Standard construction, with the inner IOfficeClientManager from
                // "Implementation".
                return new QueueWrapperIOfficeClientManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.Office.IOfficeClientManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.Office.IOfficeClientManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IOfficeDataMigratorManager follows the standard unkeyed pattern.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.Office.IOfficeDataMigratorManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The logger is typed on IOfficeDataMigratorManager.
                return new QueueWrapperIOfficeDataMigratorManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.Office.IOfficeDataMigratorManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.Office.IOfficeDataMigratorManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IOfficeErrorManager is wrapped without a key.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.Office.IOfficeErrorManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Standard construction, with the inner error manager, the queue and its logger.
                return new QueueWrapperIOfficeErrorManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.Office.IOfficeErrorManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.Office.IOfficeErrorManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IOfficeLoggingDataManager is queued like any other service, even though it is itself
            // given an ILogging dependency.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.Office.IOfficeLoggingDataManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The logger resolved here is ILogging<IOfficeLoggingDataManager>, and it is
                // distinct from the inner IOfficeLoggingDataManager that the wrapper forwards to.
                return new QueueWrapperIOfficeLoggingDataManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.Office.IOfficeLoggingDataManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.Office.IOfficeLoggingDataManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IOfficeSessionManager is unkeyed. The ISessionManager wrapper above is keyed, and
            // the two are separate interfaces with separate wrappers.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.Office.IOfficeSessionManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Standard construction, with the inner IOfficeSessionManager from
                // "Implementation".
                return new QueueWrapperIOfficeSessionManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.Office.IOfficeSessionManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.Office.IOfficeSessionManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IOfficeSystemManager is registered here. IOfficeSystemCallback, from the same Office
            // namespace, is registered at the end with a different inner key.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.Office.IOfficeSystemManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The inner IOfficeSystemManager uses the usual key "Implementation", unlike the
                // Office callback registration below.
                return new QueueWrapperIOfficeSystemManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.Office.IOfficeSystemManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.Office.IOfficeSystemManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // IOfficeUserManager is the last Office manager to follow the standard pattern.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.Office.IOfficeUserManager), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Standard construction, with the inner user manager, the queue and
                // ILogging<IOfficeUserManager>.
                return new QueueWrapperIOfficeUserManager(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.Office.IOfficeUserManager>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.Office.IOfficeUserManager>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // The inner broker is resolved with the key "FittingEngineAggregating", not
            // "Implementation". Whatever is registered under that key is what gets queued. A
            // broker registered only under "Implementation" would not be found, and this resolve
            // would throw.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.EventBroker.IFittingEngineEventBroker), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // Only the inner lookup uses "FittingEngineAggregating". The logger is still the
                // unkeyed ILogging<IFittingEngineEventBroker>, and the wrapper itself is unkeyed,
                // so an ordinary IFittingEngineEventBroker consumer gets the queued wrapper around
                // the aggregating broker.
                return new QueueWrapperIFittingEngineEventBroker(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.EventBroker.IFittingEngineEventBroker>(serviceKey: "FittingEngineAggregating", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.EventBroker.IFittingEngineEventBroker>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // A callback interface is wrapped the same way as the managers. Calls into it are
            // routed through the action queue like any other service call.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.OasDataMigrator.IOasMigratorProgressCallback), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The inner callback is fetched from "Implementation" on the first resolve.
                // Because the wrapper is a singleton, that one callback object is kept for the
                // life of the container.
                return new QueueWrapperIOasMigratorProgressCallback(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.OasDataMigrator.IOasMigratorProgressCallback>(serviceKey: "Implementation", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.OasDataMigrator.IOasMigratorProgressCallback>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
            // The inner callback uses the key "OfficeCallback" instead of "Implementation". That
            // key must exist on an IOfficeSystemCallback registration, or resolving this wrapper
            // throws.
            builder.Register(typeof(Galmeria.Phoenix.BusinessLogic.Office.IOfficeSystemCallback), DryIoc.DelegateFactory.Of(new DryIoc.FactoryDelegate((DryIoc.IResolverContext r) =>
            {
                // The delegate asks for IOfficeSystemCallback under "OfficeCallback", while the
                // logger stays the unkeyed ILogging<IOfficeSystemCallback>. This is the final
                // registration, and Configure returns once it has been recorded.
                return new QueueWrapperIOfficeSystemCallback(
                    r.Resolve<Galmeria.Phoenix.BusinessLogic.Office.IOfficeSystemCallback>(serviceKey: "OfficeCallback", ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue>(ifUnresolved: DryIoc.IfUnresolved.Throw),r.Resolve<Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.Office.IOfficeSystemCallback>>(ifUnresolved: DryIoc.IfUnresolved.Throw));
            }), DryIoc.Reuse.Singleton));
        }
    }
}
