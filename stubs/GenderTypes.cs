// Stand-in for the domain abstractions package, which is not to be had here.
namespace Weltetor.Wildcat.Domain.Abstractions.Enums;

/// <summary>
/// Gender recorded on a customer profile.
/// </summary>
public enum GenderTypes
{
	Unknown = 0,
	Male = 1,
	Female = 2,
}
