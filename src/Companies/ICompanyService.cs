using Weltetor.Wildcat.User.Communication.Common.V1.Companies.V0.Commands.AddOrUpdateIntegration;
using Weltetor.Wildcat.User.Communication.Common.V1.Companies.V0.Commands.Create;
using ProtoBuf.Grpc;

using System.ServiceModel;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Companies;

/// <summary>
/// Represents the company service.
/// </summary>
[ServiceContract]
public interface ICompanyService
{
    /// <summary>
    /// Creates the company asynchronously.
    /// </summary>
    /// <param name="command">The command.</param>
    /// <param name="context">The context.</param>
    /// <returns>Response of creating a new company.</returns>
    ValueTask<CreateCompanyCommandResponse> CreateCompanyAsync(CreateCompanyCommand command, CallContext context = default);

    /// <summary>
    /// Adds or updates the integration asynchronously.
    /// </summary>
    /// <param name="command">The command.</param>
    /// <param name="context">The context.</param>
    /// <returns>Response of adding or updating an integration.</returns>
    ValueTask<AddOrUpdateIntegrationCommandResponse> AddOrUpdateIntegrationAsync(AddOrUpdateIntegrationCommand command, CallContext context = default);
}
