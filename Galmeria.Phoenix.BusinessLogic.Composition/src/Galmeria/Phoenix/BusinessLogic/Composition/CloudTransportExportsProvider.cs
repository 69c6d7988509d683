/*
 * Registers the cloud transport, identity and helper services with a DryIoc registrator, each
 * through a delegate factory. Most factories use singleton reuse, and some factories are
 * registered under several service types, so all of those types resolve to one shared instance.
 * Dependencies are resolved only when the container builds an instance, not while registering, so
 * the order of the registrations in this method does not matter. Some dependencies are wrapped in
 * Lazy so they are resolved only on first use. Optional services are resolved with
 * IfUnresolved.ReturnDefault and arrive as null when nothing is registered for them.
 */
using System;
using System.Collections.Generic;

namespace Galmeria.Phoenix.BusinessLogic.Composition
{
    using DryIoc;
    using global::GALMERIA.RemoteAssistance.Common;
    using global::GALMERIA.RemoteAssistance.SessionKeyAnonymization;
    using Galmeria.RemoteAssistance.CloudSessionInterface;
    using Galmeria.RemoteAssistance.CloudTransport;
    using Galmeria.RemoteAssistance.CloudTransportInterface;
    using Galmeria.RemoteAssistance.IdentityClient;
    using Galmeria.RemoteAssistance.IdentityClient.Identity;
    using Galmeria.RemoteAssistance.IdentityClient.Platforms.Windows;
    using Galmeria.RemoteAssistance.IdentityClientInterface;
    using GALMERIA.RemoteAssistance.ClientInterfaces;

    public sealed class CloudTransportExportsProvider
    {
        public void RegisterExports(IRegistrator builder)
        {
            // Transient reuse makes a new provider on each resolution, and the service key means
            // callers only get it by asking for the "NoVersioning" key.
            var versionInfoFactory = DelegateFactory.Of(r => new NoVersioningVersionInfoProvider(), Reuse.Transient);
            builder.Register(typeof(IVersionInfoProvider), versionInfoFactory, serviceKey: "NoVersioning");

            // Logger, logout helper and reset-password delegate are optional and become null if
            // unregistered. The other four must resolve, or building the provider fails.
            // IB2CIdentityProviderFactory is registered further down, which is fine because lookup
            // happens at resolve time.
            var identityProviderFactory = DelegateFactory.Of(
                        r => new ExposedIdentityProvider(r.Resolve<ILogger>(IfUnresolved.ReturnDefault),
                            r.Resolve<IB2CIdentityProviderFactory>(),
                            r.Resolve<IEnumerable<Lazy<IRemoteAssistanceCloudSessionLogOnCallbacks>>>(),
                            r.Resolve<IRemoteAssistanceCloudSessionConfiguration>(),
                            r.Resolve<ILogoutHelper>(IfUnresolved.ReturnDefault),
                            r.Resolve<IResetPasswordDelegate>(IfUnresolved.ReturnDefault)),
                        Reuse.Singleton);
            // Both interfaces are registered on the same singleton factory, so IIdentityProvider
            // and IIdentityTokenProvider give the same ExposedIdentityProvider instance.
            builder.Register(typeof(IIdentityProvider), identityProviderFactory);
            builder.Register(typeof(IIdentityTokenProvider), identityProviderFactory);

            // The token provider and session configuration are wrapped in Lazy, so they are
            // resolved only when the transport first reads them, not when it is constructed.
            var cloudTransportFactory = DelegateFactory.Of(
                r => new RemoteAssistanceCloudTransportImplementation(r.Resolve<ILogger>(IfUnresolved.ReturnDefault),
                    new Lazy<IIdentityTokenProvider>(() => r.Resolve<IIdentityTokenProvider>()),
                    new Lazy<IRemoteAssistanceCloudSessionConfiguration>(() => r.Resolve<IRemoteAssistanceCloudSessionConfiguration>()), null),
                Reuse.Singleton);
            // These three registrations share one singleton factory, so configuration, session and
            // transport are all one RemoteAssistanceCloudTransportImplementation.
            builder.Register(typeof(IRemoteAssistanceCloudConfiguration), cloudTransportFactory);
            builder.Register(typeof(IRemoteAssistanceCloudSession), cloudTransportFactory);
            builder.Register(typeof(IRemoteAssistanceCloudTransport), cloudTransportFactory);

            // The window adapter is deferred through Lazy, while the session configuration is
            // resolved as soon as this factory runs.
            var b2cIdentityProviderFactory = DelegateFactory.Of(
                r => new B2CIdentityProviderFactory(new Lazy<IWindowToPlatformParametersAdapter>(() => r.Resolve<IWindowToPlatformParametersAdapter>()),
                    r.Resolve<IRemoteAssistanceCloudSessionConfiguration>()),
                Reuse.Singleton);
            builder.Register(typeof(IB2CIdentityProviderFactory), b2cIdentityProviderFactory);

            var logoutHelperFactory = DelegateFactory.Of(r => new WindowsLogoutHelper(), Reuse.Singleton);
            builder.Register(typeof(ILogoutHelper), logoutHelperFactory);

            var platformParametersAdapterFactory = DelegateFactory.Of(r => new WindowToPlatformParametersAdapter(), Reuse.Singleton);
            builder.Register(typeof(IWindowToPlatformParametersAdapter), platformParametersAdapterFactory);

            var sessionKeyAnonymizerFactory = DelegateFactory.Of(r => new SessionKeyAnonymizer(), Reuse.Singleton);
            builder.Register(typeof(ISessionKeyAnonymizer), sessionKeyAnonymizerFactory);

            // Both dependencies are lazy. IIdentityProvider resolves to the same singleton
            // registered above for IIdentityTokenProvider.
            var identityManagementFactory = DelegateFactory.Of(
                r => new IdentityManagement(new Lazy<IIdentityProvider>(() => r.Resolve<IIdentityProvider>()), new Lazy<IB2CIdentityProviderFactory>(() => r.Resolve<IB2CIdentityProviderFactory>())),
                Reuse.Singleton);
            builder.Register(typeof(IIdentityManagement), identityManagementFactory);
        }
    }
}
