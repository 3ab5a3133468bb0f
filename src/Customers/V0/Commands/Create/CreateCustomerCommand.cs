/*
 * Carries the five fields needed to create a customer as a serializable request, answered by
 * CreateCustomerCommandResponse. Only DataMember properties are serialized, in their Order
 * sequence.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0.Commands.Create;

[DataContract]
public class CreateCustomerCommand
{

	/// <summary>
	/// Stores each argument as given without checks, so null or empty strings pass unchanged into
	/// the serialized message.
	/// </summary>
	public CreateCustomerCommand(
		string firstName,
		string lastName,
		string email,
		string languageCode,
		string telephoneNumber)
	{
		FirstName = firstName;
		LastName = lastName;
		Email = email;
		LanguageCode = languageCode;
		TelephoneNumber = telephoneNumber;
	}

	private CreateCustomerCommand() { }

	[DataMember(Order = 1)]
	public string FirstName { get; set; }

	[DataMember(Order = 2)]
	public string LastName { get; set; }

	[DataMember(Order = 3)]
	public string Email { get; set; }

	[DataMember(Order = 4)]
	public string LanguageCode { get; set; }

	[DataMember(Order = 5)]
	public string TelephoneNumber { get; set; }
}
