/*
 * Declares the remote call that creates a customer: the client sends a create command and awaits
 * the server's response.
 */
using Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0.Commands.Create;

using ProtoBuf.Grpc;

using System.ServiceModel;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Customers;

/// <summary>
/// Marks the interface as a service contract so it can be called remotely.
/// </summary>
[ServiceContract]
public interface ICustomerService
{
    /// <summary>
    /// Creates the asynchronous.
    /// </summary>
    /// <param name="command">The command.</param>
    /// <param name="context">The context.</param>
    ValueTask<CreateCustomerCommandResponse> CreateCustomerAsync(CreateCustomerCommand command, CallContext context = default);
}
