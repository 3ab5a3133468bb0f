/*
 * Holds latitude and longitude as decimals for an address Location; the constructor keeps any
 * value, even one outside the usual coordinate ranges.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1;

[DataContract]
public class LocationModel
{

	public LocationModel(decimal latitude, decimal longitude)
	{
		Latitude = latitude;
		Longitude = longitude;
	}

	private LocationModel() { }

	[DataMember(Order = 1)]
	public decimal Latitude { get; set; }

	[DataMember(Order = 2)]
	public decimal Longitude { get; set; }
}
