/*
 * Declares the remote call that creates a tenant user, taking a create command and returning its
 * response asynchronously.
 */
using Weltetor.Wildcat.User.Communication.Common.V1.TenantUsers.V0.Commands.Create;

using ProtoBuf.Grpc;

using System.ServiceModel;

namespace Weltetor.Wildcat.User.Communication.Common.V1.TenantUsers;

/// <summary>
/// Marks the interface as a service contract; callers may leave out the context argument because it
/// has a default value.
/// </summary>
[ServiceContract]
public interface ITenantUserService
{
    /// <summary>
    /// Creates the tenant user asynchronously.
    /// </summary>
    /// <param name="command">The command.</param>
    /// <param name="context">The context.</param>
    ValueTask<CreateTenantUserCommandResponse> CreateTenantUserAsync(CreateTenantUserCommand command, CallContext context = default);
}
