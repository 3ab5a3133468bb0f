// Stand-in for the domain abstractions package, which is not to be had here.
namespace Weltetor.Wildcat.Domain.Abstractions.Enums;

/// <summary>
/// How an order reached the customer.
/// </summary>
public enum OrderFormats
{
	Delivery = 0,
	Pickup = 1,
	DineIn = 2,
}
