// Stand-in for the domain abstractions package, which is not to be had here.
namespace Weltetor.Wildcat.Domain.Abstractions.Enums;

/// <summary>
/// Kind of a stored customer address.
/// </summary>
public enum AddressTypes
{
	Home = 0,
	Work = 1,
	Other = 2,
}
