/*
 * Implements the three service contracts in memory for the example. Create calls keep nothing:
 * each returns newly generated ids, and the customer reply copies the command's fields into a
 * fresh model. Integrations are the only state: each company and provider pair maps to one id, so
 * repeated calls for that pair return the id made on the first call. The state lives as long as
 * the instance, which the example host registers as a singleton.
 */
using System.Collections.Concurrent;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Domain.Abstractions.Models.Users.Customers;
using Weltetor.Wildcat.User.Communication.Common.V1.Companies;
using Weltetor.Wildcat.User.Communication.Common.V1.Companies.V0.Commands.AddOrUpdateIntegration;
using Weltetor.Wildcat.User.Communication.Common.V1.Companies.V0.Commands.Create;
using Weltetor.Wildcat.User.Communication.Common.V1.Customers;
using Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0;
using Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0.Commands.Create;
using Weltetor.Wildcat.User.Communication.Common.V1.TenantUsers;
using Weltetor.Wildcat.User.Communication.Common.V1.TenantUsers.V0.Commands.Create;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Example;

/// <summary>
/// Serves the three contracts for the example; only this run's integrations are kept, in memory.
/// </summary>
public class UserService : ICustomerService, ICompanyService, ITenantUserService
{
    /// <summary>
    /// The app id is not part of the key and is not stored, so a second call for the same pair with
    /// a new app id changes nothing.
    /// </summary>
    private readonly ConcurrentDictionary<(Guid CompanyId, MessagingProviderTypes Type), Guid> integrations = new();

    /// <summary>
    /// Birth date and gender stay at their defaults, both flags are false, and the three lists are
    /// empty.
    /// </summary>
    public ValueTask<CreateCustomerCommandResponse> CreateCustomerAsync(CreateCustomerCommand command, CallContext context = default) =>
        ValueTask.FromResult(new CreateCustomerCommandResponse(new CustomerModel(
            Guid.NewGuid(), DateTime.UtcNow, Guid.NewGuid(), command.FirstName, command.LastName, command.Email,
            default, default, command.TelephoneNumber, command.LanguageCode, false, false, [], [], [])));

    public ValueTask<CreateCompanyCommandResponse> CreateCompanyAsync(CreateCompanyCommand command, CallContext context = default) =>
        ValueTask.FromResult(new CreateCompanyCommandResponse(Guid.NewGuid()));

    /// <summary>
    /// GetOrAdd runs the factory only when the pair is absent; if two calls race, every caller
    /// still gets the single id that ended up stored.
    /// </summary>
    public ValueTask<AddOrUpdateIntegrationCommandResponse> AddOrUpdateIntegrationAsync(AddOrUpdateIntegrationCommand command, CallContext context = default) =>
        ValueTask.FromResult(new AddOrUpdateIntegrationCommandResponse(
            integrations.GetOrAdd((command.CompanyId, command.Type), _ => Guid.NewGuid())));

    public ValueTask<CreateTenantUserCommandResponse> CreateTenantUserAsync(CreateTenantUserCommand command, CallContext context = default) =>
        ValueTask.FromResult(new CreateTenantUserCommandResponse(Guid.NewGuid()));
}
