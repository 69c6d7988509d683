namespace Galmeria.Phoenix.BusinessLogic.Composition.References
{
    using DryIoc;
    using Galmeria.Phoenix.ApplicationService.LoggingService;
    using Galmeria.Phoenix.BusinessLogic.ActionQueue;

    /// <summary>
    /// Registers what the queue wrappers take beside the wrapped services: one action queue, the
    /// logging for each wrapped interface, and the remote-assistance exports.
    /// </summary>
    public sealed class ContainerConfiguration
    {
        public void Configure(IRegistrator builder)
        {
            builder.Register(typeof(IActionQueue), DelegateFactory.Of(r => new ActionQueue(), Reuse.Singleton));
            builder.Register(typeof(ILogging<>), new ReflectionFactory(typeof(Logging<>), Reuse.Transient));
            new CloudTransportExportsProvider().RegisterExports(builder);
        }
    }
}
