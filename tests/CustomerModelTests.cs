/*
 * Checks that customer data survives protobuf-net serialization. Serializer.DeepClone writes an
 * object and reads it back into a new one. Samples builds a profile with every member set, so any
 * member lost on the way shows up as a difference. The second test fixes how empty lists and a
 * null location come back, and the third round-trips the update command and its response.
 */
using ProtoBuf;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Models.Users.Customers;
using Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0;
using Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0.Commands.Update;
using Xunit;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Tests;

/// <summary>
/// A full customer profile, with no member left at its default.
/// </summary>
internal static class Samples
{
    /// <summary>
    /// High-precision decimals and non-default enums and flags make sure a rounded or dropped value
    /// cannot pass unnoticed.
    /// </summary>
    public static CustomerModel Customer() => new(
        Guid.NewGuid(), new DateTime(2026, 3, 4, 5, 6, 7), Guid.NewGuid(), "Ada", "Lovelace", "ada@example.org",
        new DateTime(1990, 12, 10), GenderTypes.Female, "+44 20 7946 0000", "en", true, true,
        [new(Guid.NewGuid(), AddressTypes.Work, "Office", "1 Main St", "10115", "Berlin", "BE", "DE",
            new LocationModel(52.5200066123456789m, -13.404954000000001m), "Ring twice")],
        [new(Guid.NewGuid(), new DateTime(2026, 1, 2), "ext-7", "app-42", MessagingProviderTypes.WhatsApp)],
        [new(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), new MoneyModel(90.15m, "EUR"), 2, 1,
            [new(OrderFormats.DineIn, 3, new MoneyModel(90.15m, "EUR"))])]);
}

public class CustomerModelTests
{
    [Fact]
    public void ProfileSurvivesProtobufFieldByField()
    {
        var customer = Samples.Customer();
        // strict: true makes every public member count in the comparison, nested lists included.
        Assert.Equivalent(customer, Serializer.DeepClone(customer), strict: true);
    }

    [Fact]
    public void EmptyListsAndMissingLocationComeBackNull()
    {
        var customer = Samples.Customer();
        customer.Addresses[0].Location = null;
        // An empty list writes nothing to the stream, so the test expects it to come back null,
        // not empty.
        customer.MessagingProviders = [];
        customer.SaleAllTime[0].CustomerOrderFormatSales = [];
        var back = Serializer.DeepClone(customer);
        Assert.Null(back.Addresses[0].Location);
        Assert.Null(back.MessagingProviders);
        Assert.Null(back.SaleAllTime[0].CustomerOrderFormatSales);
    }

    [Fact]
    public void UpdateCommandAndResponseSurviveProtobuf()
    {
        var command = new UpdateCustomerCommand(Guid.NewGuid(), "Ada", "King", "fr", "+33 1 00 00 00 00", true);
        var response = new UpdateCustomerCommandResponse(Samples.Customer());
        Assert.Equivalent(command, Serializer.DeepClone(command), strict: true);
        Assert.Equivalent(response, Serializer.DeepClone(response), strict: true);
    }
}
