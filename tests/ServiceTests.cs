/*
 * Runs the gRPC host on ASP.NET Core's in-memory TestServer and calls each service through a
 * channel whose HTTP handler goes straight to that server, so no port is opened. xUnit builds a
 * new instance for each test, and InitializeAsync and DisposeAsync wrap a fresh host and channel
 * around it. Every test passes Call a command, the reply the fake server should send and the
 * client method to invoke. The test then checks that the command reaching the server and the
 * response reaching the client both match the originals member by member, which covers
 * serialization in both directions.
 */
using Grpc.Net.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using ProtoBuf.Grpc;
using ProtoBuf.Grpc.Client;
using ProtoBuf.Grpc.Server;
using Weltetor.Wildcat.Domain.Abstractions.Models.Users.Customers;
using Weltetor.Wildcat.User.Communication.Common.V1.Companies;
using Weltetor.Wildcat.User.Communication.Common.V1.Companies.V0.Commands.AddOrUpdateIntegration;
using Weltetor.Wildcat.User.Communication.Common.V1.Companies.V0.Commands.Create;
using Weltetor.Wildcat.User.Communication.Common.V1.Customers;
using Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0.Commands.Create;
using Weltetor.Wildcat.User.Communication.Common.V1.TenantUsers;
using Weltetor.Wildcat.User.Communication.Common.V1.TenantUsers.V0.Commands.Create;
using Xunit;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Tests;

/// <summary>
/// Hosts the three contracts in-process and calls them as a client does, over a gRPC channel.
/// </summary>
public class ServiceTests : IAsyncLifetime
{
    /// <summary>
    /// The test keeps this reference so it can set Reply and read Received on the very object that
    /// serves the calls.
    /// </summary>
    private readonly RecordingService service = new();
    private WebApplication app;
    private GrpcChannel channel;

    public async Task InitializeAsync()
    {
        var builder = WebApplication.CreateBuilder();
        builder.WebHost.UseTestServer();
        builder.Services.AddCodeFirstGrpc();
        // Registering the existing instance makes MapGrpcService resolve this object for every
        // call instead of creating one.
        builder.Services.AddSingleton(service);
        app = builder.Build();
        app.MapGrpcService<RecordingService>();
        await app.StartAsync();
        // The address only fills in request URIs; the handler from the test server carries the
        // requests in memory.
        channel = GrpcChannel.ForAddress("http://localhost", new GrpcChannelOptions { HttpHandler = app.GetTestServer().CreateHandler() });
    }

    public async Task DisposeAsync()
    {
        // The channel goes first so no client call outlives the host it talks to.
        channel.Dispose();
        await app.DisposeAsync();
    }

    [Fact]
    public Task CreatesCustomer() => Call<ICustomerService, CreateCustomerCommand, CreateCustomerCommandResponse>(
        new("Ada", "Lovelace", "ada@example.org", "en", "+44 20 7946 0000"),
        new(Samples.Customer()),
        (client, command) => client.CreateCustomerAsync(command));

    [Fact]
    public Task CreatesCompany() => Call<ICompanyService, CreateCompanyCommand, CreateCompanyCommandResponse>(
        new("Analytical Engines Ltd"),
        new(Guid.NewGuid()),
        (client, command) => client.CreateCompanyAsync(command));

    [Fact]
    public Task AddsOrUpdatesIntegration() => Call<ICompanyService, AddOrUpdateIntegrationCommand, AddOrUpdateIntegrationCommandResponse>(
        new(Guid.NewGuid(), MessagingProviderTypes.Telegram, "app-42"),
        new(Guid.NewGuid()),
        (client, command) => client.AddOrUpdateIntegrationAsync(command));

    [Fact]
    public Task CreatesTenantUser() => Call<ITenantUserService, CreateTenantUserCommand, CreateTenantUserCommandResponse>(
        new(Guid.NewGuid(), "Charles", "Babbage", "charles@example.org", "de"),
        new(Guid.NewGuid()),
        (client, command) => client.CreateTenantUserAsync(command));

    /// <summary>
    /// The class constraint on TService is what CreateGrpcService requires of its contract type.
    /// </summary>
    private async Task Call<TService, TCommand, TResponse>(TCommand command, TResponse reply, Func<TService, TCommand, ValueTask<TResponse>> call)
        where TService : class
    {
        // Reply must be set before the call, because the server hands it back by casting it to the
        // response type.
        service.Reply = reply;
        var response = await call(channel.CreateGrpcService<TService>(), command);
        // Received is the copy the server deserialized, so this compares the command across the
        // wire, not against itself.
        Assert.Equivalent(command, service.Received, strict: true);
        Assert.Equivalent(reply, response, strict: true);
    }

    /// <summary>
    /// Keeps the command that reached the server and answers with the reply the test set.
    /// </summary>
    private sealed class RecordingService : ICustomerService, ICompanyService, ITenantUserService
    {
        /// <summary>
        /// Typed as object so one property can serve all four contracts; each call overwrites the
        /// previous one.
        /// </summary>
        public object Received { get; private set; }

        public object Reply { get; set; }

        private ValueTask<T> Record<T>(object command)
        {
            Received = command;
            // The cast throws InvalidCastException if the reply set by the test is not of the type
            // this method returns.
            return ValueTask.FromResult((T)Reply);
        }

        public ValueTask<CreateCustomerCommandResponse> CreateCustomerAsync(CreateCustomerCommand command, CallContext context = default) => Record<CreateCustomerCommandResponse>(command);

        public ValueTask<CreateCompanyCommandResponse> CreateCompanyAsync(CreateCompanyCommand command, CallContext context = default) => Record<CreateCompanyCommandResponse>(command);

        public ValueTask<AddOrUpdateIntegrationCommandResponse> AddOrUpdateIntegrationAsync(AddOrUpdateIntegrationCommand command, CallContext context = default) => Record<AddOrUpdateIntegrationCommandResponse>(command);

        public ValueTask<CreateTenantUserCommandResponse> CreateTenantUserAsync(CreateTenantUserCommand command, CallContext context = default) => Record<CreateTenantUserCommandResponse>(command);
    }
}
