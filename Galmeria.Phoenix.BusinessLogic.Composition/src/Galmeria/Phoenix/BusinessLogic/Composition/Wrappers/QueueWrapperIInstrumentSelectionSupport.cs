/*
 * Implements the instrument selection support interface as a thin wrapper that forwards each call
 * to a wrapped implementation through the helpers inherited from BaseBusinessLogicQueueWrapper.
 * Each member puts its arguments into a lambda over the interface and passes that lambda to the
 * base class, together with the member name taken from nameof. Every member that returns a value
 * goes through ExecuteQuerySkipQueue with the matching generic type. The single void member,
 * SetSerialNumber, goes through ExecuteCommandNoWait with a context that GetContext builds from
 * the fitting session id. The class declares no fields of its own; the constructor hands the
 * implementation, the interface's full name, "FS", the action queue and the logger to the base
 * class. CS0612 warnings, which flag members marked obsolete, are turned off for the whole class.
 */
using System;



namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    using Galmeria.Phoenix.BusinessLogic.ActionQueue;
    using Galmeria.Phoenix.ApplicationService.LoggingService;

    #pragma warning disable CS0612
    
    
    /// <summary>
    /// Auto-generated wrapper for IInstrumentSelectionSupport.
    /// </summary>
    public sealed class QueueWrapperIInstrumentSelectionSupport :
           BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport>,
           Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public QueueWrapperIInstrumentSelectionSupport(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport implementation, IActionQueue actionQueue, ILogging<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport", "FS", actionQueue, logging)
        {
        }
       
        /// <summary>
        /// No argument is checked here, so the two model strings reach the wrapped implementation
        /// exactly as given, and any handling of null or empty values is left to it and to the base
        /// helper.
        /// </summary>
        public bool AreInstrumentsInTheSameFamilyGroup(string internalInstrumentModel1, string internalInstrumentModel2)
        {
            // nameof gives only the plain member name, such as
            // "AreInstrumentsInTheSameFamilyGroup", not the qualified path, and the compiler
            // checks it, so renaming the interface member breaks this line instead of passing a
            // stale name.
            return this.ExecuteQuerySkipQueue<bool>(x => x.AreInstrumentsInTheSameFamilyGroup(internalInstrumentModel1, internalInstrumentModel2), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.AreInstrumentsInTheSameFamilyGroup));
        }
        
        /// <summary>
        /// Same query pattern with a bool result; the HipcConfiguration reference is captured by
        /// the lambda and passed on untouched.
        /// </summary>
        public bool HasPowerFittingLevel(HipcConfiguration instrument)
        {
            return this.ExecuteQuerySkipQueue<bool>(x => x.HasPowerFittingLevel(instrument), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.HasPowerFittingLevel));
        }
        
        public bool HasSuperPowerFittingLevel(HipcConfiguration instrument)
        {
            return this.ExecuteQuerySkipQueue<bool>(x => x.HasSuperPowerFittingLevel(instrument), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.HasSuperPowerFittingLevel));
        }
        
        /// <summary>
        /// This member takes a fitting session id but still follows the query path and builds no
        /// context from it; in this class only SetSerialNumber calls GetContext.
        /// </summary>
        public bool InstrumentWillBeUpdated(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrument, Galmeria.Phoenix.StrictSide side)
        {
            return this.ExecuteQuerySkipQueue<bool>(x => x.InstrumentWillBeUpdated(fittingSessionId, instrument, side), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.InstrumentWillBeUpdated));
        }
        
        public bool IsDetectableOnly(HipcConfiguration instrument)
        {
            return this.ExecuteQuerySkipQueue<bool>(x => x.IsDetectableOnly(instrument), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.IsDetectableOnly));
        }
        
        public bool IsDevelopmentModel(HipcConfiguration hipcConfiguration)
        {
            return this.ExecuteQuerySkipQueue<bool>(x => x.IsDevelopmentModel(hipcConfiguration), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.IsDevelopmentModel));
        }
        
        /// <summary>
        /// The fittingLevel string is forwarded with no check here that it is one of the names
        /// GetAvailableFittingLevels returns for the same instrument.
        /// </summary>
        public double GetFittingLevelValue(HipcConfiguration instrumentKey, string fittingLevel)
        {
            return this.ExecuteQuerySkipQueue<double>(x => x.GetFittingLevelValue(instrumentKey, fittingLevel), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetFittingLevelValue));
        }
        
        /// <summary>
        /// The array comes back from the base helper and is returned directly, and this wrapper
        /// adds no copying or filtering of its own.
        /// </summary>
        public string[] GetAvailableFittingLevels(HipcConfiguration instrument)
        {
            return this.ExecuteQuerySkipQueue<string[]>(x => x.GetAvailableFittingLevels(instrument), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetAvailableFittingLevels));
        }
        
        public string[] GetInstrumentCapabilities(HipcConfiguration hipcConfiguration)
        {
            return this.ExecuteQuerySkipQueue<string[]>(x => x.GetInstrumentCapabilities(hipcConfiguration), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetInstrumentCapabilities));
        }
        
        /// <summary>
        /// Version here is System.Version, which is why the file imports System.
        /// </summary>
        public Version GetLatestReleasePackageVersion(HipcConfiguration instrument)
        {
            return this.ExecuteQuerySkipQueue<Version>(x => x.GetLatestReleasePackageVersion(instrument), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetLatestReleasePackageVersion));
        }
        
        /// <summary>
        /// As the only void member, this is routed as a command, so the caller gets no result from
        /// the implementation through this method.
        /// </summary>
        public void SetSerialNumber(string fittingSessionId, string serialNumber, Galmeria.Phoenix.StrictSide side)
        {
            // C# evaluates arguments left to right, so GetContext(fittingSessionId) runs on the
            // caller's thread before ExecuteCommandNoWait starts; the lambda captures the session
            // id, serial number and side for whenever the base helper invokes it.
            this.ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetSerialNumber(fittingSessionId, serialNumber, side), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.SetSerialNumber));
        }
        
        public Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.DevelopmentModelConflictDetails GetInstrumentConflictDetails(HipcConfiguration instrument)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.DevelopmentModelConflictDetails>(x => x.GetInstrumentConflictDetails(instrument), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetInstrumentConflictDetails));
        }
        
        /// <summary>
        /// Although it takes an activation code and returns a result object, this member uses the
        /// query path (ExecuteQuerySkipQueue) rather than the command path used by SetSerialNumber,
        /// and it has no session id to build a context from.
        /// </summary>
        public Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.ActivateInstrumentsResult ActivateDeactivateInstruments(string activationCode)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.ActivateInstrumentsResult>(x => x.ActivateDeactivateInstruments(activationCode), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.ActivateDeactivateInstruments));
        }
        
        /// <summary>
        /// instrument1 and instrument2 are passed in the same order they arrive, so whether
        /// swapping them changes the status is decided by the implementation.
        /// </summary>
        public Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.CofittableStatus AreCofittable(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrument1, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrument2)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.CofittableStatus>(x => x.AreCofittable(instrument1, instrument2), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.AreCofittable));
        }
        
        public Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FamilyOverview GetFamilyOverview(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FamilyKey family)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FamilyOverview>(x => x.GetFamilyOverview(fittingSessionId, family), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetFamilyOverview));
        }
        
        public Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FilterResult GetFilteredFeatureOverview(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentFilter filter)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FilterResult>(x => x.GetFilteredFeatureOverview(fittingSessionId, filter), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetFilteredFeatureOverview));
        }
        
        public Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FittingRangeData[] GetFittingRanges(HipcConfiguration instrument)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FittingRangeData[]>(x => x.GetFittingRanges(instrument), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetFittingRanges));
        }
        
        /// <summary>
        /// All three arguments are captured as given; style is a free string with no check in this
        /// wrapper.
        /// </summary>
        public Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey GetInstrumentWithMaxFittingLevel(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FamilyKey family, string style)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey>(x => x.GetInstrumentWithMaxFittingLevel(fittingSessionId, family, style), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetInstrumentWithMaxFittingLevel));
        }
        
        public Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey[] GetSelectableInstruments(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FamilyKey family)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey[]>(x => x.GetSelectableInstruments(fittingSessionId, family), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetSelectableInstruments));
        }
        
        public Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.PricePointsCompatibilityStatus CheckPricePointsCompatibility(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrument1, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrument2)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.PricePointsCompatibilityStatus>(x => x.CheckPricePointsCompatibility(instrument1, instrument2), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.CheckPricePointsCompatibility));
        }
        
        /// <summary>
        /// GetFamilies takes no arguments, so the lambda captures nothing and only chooses which
        /// member to call on the wrapped interface.
        /// </summary>
        public Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.ProductFamily[] GetFamilies()
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.ProductFamily[]>(x => x.GetFamilies(), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetFamilies));
        }
        
        /// <summary>
        /// The explicit generic argument spells out the nested Sideable&lt;InstrumentSummary&gt;
        /// type so that it matches the interface return type exactly.
        /// </summary>
        public Galmeria.Phoenix.Sideable<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentSummary> GetSideableInstrumentSummary(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrumentKey)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.Sideable<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentSummary>>(x => x.GetSideableInstrumentSummary(instrumentKey), nameof(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionSupport.GetSideableInstrumentSummary));
        }
    }
    #pragma warning restore CS0612
}
