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
/// Code-first gRPC contract served through protobuf-net.Grpc.
/// </summary>
[ServiceContract]
public interface ICustomerService
{
    /// <summary>
    /// Creates the customer asynchronously.
    /// CallContext defaults so callers may omit it; it carries headers, deadline and cancellation.
    /// </summary>
    /// <param name="command">The command.</param>
    /// <param name="context">The context.</param>
    ValueTask<CreateCustomerCommandResponse> CreateCustomerAsync(CreateCustomerCommand command, CallContext context = default);
}
