/*
 * Represents a full customer record for serialization, the object that
 * CreateCustomerCommandResponse returns. It nests three lists of other contracts: addresses, each
 * with an optional LocationModel; messaging providers; and all-time sales records that carry
 * outlet and tenant ids, each of which holds order-format breakdowns with MoneyModel totals.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0;

[DataContract]
public class CustomerModel
{

	/// <summary>
	/// No argument is checked. The three lists are kept as the same instances the caller passed,
	/// not copies, so later changes to those lists show in this model, and a null list stays null.
	/// </summary>
	public CustomerModel(
		Guid id,
		DateTime created,
		Guid identityUserId,
		string firstName,
		string lastName,
		string email,
		DateTime dateOfBirth,
		GenderTypes gender,
		string telephoneNumber,
		string languageCode,
		bool isDeleted,
		bool isDisabled,
		List<CustomerAddressModel> addresses,
		List<CustomerMessagingProviderModel> messagingProviders,
		List<CustomerSaleAllTimeModel> saleAllTime
	)
	{
		Id = id;
		Created = created;
		IdentityUserId = identityUserId;
		FirstName = firstName;
		LastName = lastName;
		Email = email;
		DateOfBirth = dateOfBirth;
		Gender = gender;
		TelephoneNumber = telephoneNumber;
		LanguageCode = languageCode;
		// IsDeleted and IsDisabled are independent flags, and nothing here stops both from being
		// true.
		IsDeleted = isDeleted;
		IsDisabled = isDisabled;
		Addresses = addresses;
		MessagingProviders = messagingProviders;
		SaleAllTime = saleAllTime;
	}

	private CustomerModel() { }

	[DataMember(Order = 1)]
	public Guid Id { get; set; }

	[DataMember(Order = 2)]
	public DateTime Created { get; set; }

	[DataMember(Order = 3)]
	public Guid IdentityUserId { get; set; }

	[DataMember(Order = 4)]
	public string FirstName { get; set; }

	[DataMember(Order = 5)]
	public string LastName { get; set; }

	[DataMember(Order = 6)]
	public string Email { get; set; }

	[DataMember(Order = 7)]
	public DateTime DateOfBirth { get; set; }

	[DataMember(Order = 8)]
	public GenderTypes Gender { get; set; }

	[DataMember(Order = 9)]
	public string TelephoneNumber { get; set; }

	[DataMember(Order = 10)]
	public string LanguageCode { get; set; }

	[DataMember(Order = 11)]
	public bool IsDeleted { get; set; }

	[DataMember(Order = 12)]
	public bool IsDisabled { get; set; }

	[DataMember(Order = 13)]
	public List<CustomerAddressModel> Addresses { get; set; }

	[DataMember(Order = 14)]
	public List<CustomerMessagingProviderModel> MessagingProviders { get; set; }

	[DataMember(Order = 15)]
	public List<CustomerSaleAllTimeModel> SaleAllTime { get; set; }
}
