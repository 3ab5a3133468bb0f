/*
 * Describes one customer address for serialization. The public constructor fills all ten members,
 * and the private one lets a serializer create an empty instance and set the properties itself.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0;

[DataContract]
public class CustomerAddressModel
{

	public CustomerAddressModel(
		Guid id,
		AddressTypes addressType,
		string title,
		string street,
		string zipCode,
		string city,
		string state,
		string country,
		LocationModel location,
		string note
	)
	{
		Id = id;
		AddressType = addressType;
		Title = title;
		Street = street;
		ZipCode = zipCode;
		City = city;
		State = state;
		Country = country;
		// Location is a nested LocationModel reference that is not checked, so it may be null;
		// when present it is serialized as its own contract.
		Location = location;
		Note = note;
	}

	private CustomerAddressModel() { }

	/// <summary>
	/// Order numbers fix each member's place in the serialized form, so renumbering or reusing one
	/// breaks exchange with peers built on the current layout.
	/// </summary>
	[DataMember(Order = 1)]
	public Guid Id { get; set; }

	[DataMember(Order = 2)]
	public AddressTypes AddressType { get; set; }

	[DataMember(Order = 3)]
	public string Title { get; set; }

	[DataMember(Order = 4)]
	public string Street { get; set; }

	[DataMember(Order = 5)]
	public string ZipCode { get; set; }

	[DataMember(Order = 6)]
	public string City { get; set; }

	[DataMember(Order = 7)]
	public string State { get; set; }

	[DataMember(Order = 8)]
	public string Country { get; set; }

	[DataMember(Order = 9)]
	public LocationModel Location { get; set; }

	[DataMember(Order = 10)]
	public string Note { get; set; }
}
