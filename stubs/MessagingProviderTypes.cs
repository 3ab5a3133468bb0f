// Stand-in for the domain abstractions package, which is not to be had here.
namespace Weltetor.Wildcat.Domain.Abstractions.Models.Users.Customers;

/// <summary>
/// External messaging provider a customer or company app is linked to.
/// </summary>
public enum MessagingProviderTypes
{
	Messenger = 0,
	WhatsApp = 1,
	Telegram = 2,
}
