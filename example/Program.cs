// Hosts the three services on this machine (HTTP/2 at ASP.NET Core's --urls, localhost by default),
// then calls each one as a client over a gRPC channel and prints what comes back.
using Grpc.Net.Client;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using ProtoBuf.Grpc.Client;
using ProtoBuf.Grpc.Server;
using Weltetor.Wildcat.Domain.Abstractions.Models.Users.Customers;
using Weltetor.Wildcat.User.Communication.Common.V1.Companies;
using Weltetor.Wildcat.User.Communication.Common.V1.Customers;
using Weltetor.Wildcat.User.Communication.Common.V1.Example;
using Weltetor.Wildcat.User.Communication.Common.V1.TenantUsers;

// Warning level keeps framework logging off the console, so only the lines this program writes
// appear.
var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
// Every endpoint is made HTTP/2-only because the client channel below speaks gRPC over plain http
// with no protocol negotiation, and an endpoint that also allows HTTP/1.1 would not serve those
// calls.
builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureEndpointDefaults(listen => listen.Protocols = HttpProtocols.Http2));
builder.Services.AddCodeFirstGrpc();
// One shared instance means the integrations dictionary in UserService outlives a single call;
// that is what lets the loop below get the same id back for a repeated company and provider.
builder.Services.AddSingleton<UserService>();
var app = builder.Build();
app.MapGrpcService<UserService>();
// StartAsync returns once the server is listening, so the client code below runs in the same
// process and app.Urls already holds the bound addresses.
await app.StartAsync();

using (var channel = GrpcChannel.ForAddress(app.Urls.First()))
{
    var customers = channel.CreateGrpcService<ICustomerService>();
    var companies = channel.CreateGrpcService<ICompanyService>();
    var tenantUsers = channel.CreateGrpcService<ITenantUserService>();

    // Both ids and Created come from the server; the client sends only names, e-mail, language and
    // phone.
    var customer = (await customers.CreateCustomerAsync(new("Ada", "Lovelace", "ada@example.org", "en", "+44 20 7946 0000"))).Customer;
    Console.WriteLine($"Customer {customer.Id}: identity user {customer.IdentityUserId}, created {customer.Created:u}, "
        + $"{customer.FirstName} {customer.LastName}, {customer.Email}, {customer.TelephoneNumber}, {customer.LanguageCode}");

    var company = await companies.CreateCompanyAsync(new("Analytical Engines Ltd"));
    Console.WriteLine($"Company {company.CompanyId}");

    // Both WhatsApp entries print the same integration id, because the server keys integrations by
    // company and provider, not by app id; Telegram gets a second id.
    foreach (var (type, appId) in new[] { (MessagingProviderTypes.WhatsApp, "app-1"), (MessagingProviderTypes.WhatsApp, "app-2"), (MessagingProviderTypes.Telegram, "app-3") })
    {
        var integration = await companies.AddOrUpdateIntegrationAsync(new(company.CompanyId, type, appId));
        Console.WriteLine($"Integration {integration.IntegrationId}: {type} with {appId}");
    }

    var tenantUser = await tenantUsers.CreateTenantUserAsync(new(Guid.NewGuid(), "Charles", "Babbage", "charles@example.org", "en"));
    Console.WriteLine($"Tenant user {tenantUser.TenantUserId}");
}

// The channel is already disposed here, so the server stops with no client still attached.
await app.StopAsync();
