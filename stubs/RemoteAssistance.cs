// Stand-in for the remote-assistance SDK and its sign-in client, which are outside code that no
// package registry serves here. It holds only the types that CloudTransportExportsProvider names:
// interfaces with no members, and classes that take their constructor arguments and do nothing
// else. No cloud session, transport or sign-in takes place.
namespace GALMERIA.RemoteAssistance.Common
{
    using GALMERIA.RemoteAssistance.ClientInterfaces;

    public interface ILogger
    {
    }

    public sealed class NoVersioningVersionInfoProvider : IVersionInfoProvider
    {
    }
}

namespace GALMERIA.RemoteAssistance.ClientInterfaces
{
    public interface IVersionInfoProvider
    {
    }
}

namespace GALMERIA.RemoteAssistance.SessionKeyAnonymization
{
    public interface ISessionKeyAnonymizer
    {
    }

    public sealed class SessionKeyAnonymizer : ISessionKeyAnonymizer
    {
    }
}

namespace Galmeria.RemoteAssistance.CloudSessionInterface
{
    public interface IRemoteAssistanceCloudSession
    {
    }

    public interface IRemoteAssistanceCloudSessionConfiguration
    {
    }

    public interface IRemoteAssistanceCloudSessionLogOnCallbacks
    {
    }
}

namespace Galmeria.RemoteAssistance.CloudTransportInterface
{
    public interface IRemoteAssistanceCloudConfiguration
    {
    }

    public interface IRemoteAssistanceCloudTransport
    {
    }
}

namespace Galmeria.RemoteAssistance.CloudTransport
{
    using System;
    using GALMERIA.RemoteAssistance.Common;
    using Galmeria.RemoteAssistance.CloudSessionInterface;
    using Galmeria.RemoteAssistance.CloudTransportInterface;
    using Galmeria.RemoteAssistance.IdentityClientInterface;

    public sealed class RemoteAssistanceCloudTransportImplementation : IRemoteAssistanceCloudConfiguration, IRemoteAssistanceCloudSession, IRemoteAssistanceCloudTransport
    {
        public RemoteAssistanceCloudTransportImplementation(
            ILogger logger,
            Lazy<IIdentityTokenProvider> identityTokenProvider,
            Lazy<IRemoteAssistanceCloudSessionConfiguration> configuration,
            object options)
        {
        }
    }
}

namespace Galmeria.RemoteAssistance.IdentityClientInterface
{
    public interface IIdentityProvider
    {
    }

    public interface IIdentityTokenProvider
    {
    }

    public interface IB2CIdentityProviderFactory
    {
    }

    public interface ILogoutHelper
    {
    }

    public interface IResetPasswordDelegate
    {
    }

    public interface IWindowToPlatformParametersAdapter
    {
    }

    public interface IIdentityManagement
    {
    }
}

namespace Galmeria.RemoteAssistance.IdentityClient
{
    using System;
    using System.Collections.Generic;
    using GALMERIA.RemoteAssistance.Common;
    using Galmeria.RemoteAssistance.CloudSessionInterface;
    using Galmeria.RemoteAssistance.IdentityClientInterface;

    public sealed class ExposedIdentityProvider : IIdentityProvider, IIdentityTokenProvider
    {
        public ExposedIdentityProvider(
            ILogger logger,
            IB2CIdentityProviderFactory identityProviderFactory,
            IEnumerable<Lazy<IRemoteAssistanceCloudSessionLogOnCallbacks>> logOnCallbacks,
            IRemoteAssistanceCloudSessionConfiguration configuration,
            ILogoutHelper logoutHelper,
            IResetPasswordDelegate resetPasswordDelegate)
        {
        }
    }

    public sealed class B2CIdentityProviderFactory : IB2CIdentityProviderFactory
    {
        public B2CIdentityProviderFactory(
            Lazy<IWindowToPlatformParametersAdapter> platformParametersAdapter,
            IRemoteAssistanceCloudSessionConfiguration configuration)
        {
        }
    }
}

namespace Galmeria.RemoteAssistance.IdentityClient.Identity
{
    using System;
    using Galmeria.RemoteAssistance.IdentityClientInterface;

    public sealed class IdentityManagement : IIdentityManagement
    {
        public IdentityManagement(Lazy<IIdentityProvider> identityProvider, Lazy<IB2CIdentityProviderFactory> identityProviderFactory)
        {
        }
    }
}

namespace Galmeria.RemoteAssistance.IdentityClient.Platforms.Windows
{
    using Galmeria.RemoteAssistance.IdentityClientInterface;

    public sealed class WindowsLogoutHelper : ILogoutHelper
    {
    }

    public sealed class WindowToPlatformParametersAdapter : IWindowToPlatformParametersAdapter
    {
    }
}
