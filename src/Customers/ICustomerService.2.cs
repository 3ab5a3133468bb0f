using Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0.Commands.Create;
using ProtoBuf.Grpc;
using System.ServiceModel;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Customers;

/// <summary>
/// Code-first gRPC contract served through protobuf-net.Grpc.
/// </summary>
[ServiceContract]
public interface ICustomerService
{
    /// <summary>
    /// CallContext defaults so callers may omit it; it carries headers, deadline and cancellation.
    /// </summary>
    ValueTask<CreateCustomerCommandResponse> CreateCustomerAsync(CreateCustomerCommand command, CallContext context = default);
}
