/*
 * Holds a request to create a tenant user as a data contract whose five members go on the wire in
 * DataMember order 1 to 5. The public constructor fills them, and the private parameterless one
 * lets the serializer create an empty instance and then set the properties.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.TenantUsers.V0.Commands.Create;

/// <summary>
/// Request to create a user of one tenant with names, e-mail and language.
/// </summary>
[DataContract]
public class CreateTenantUserCommand
{

	public CreateTenantUserCommand(
		Guid tenantId,
		string firstName,
		string lastName,
		string email,
		string languageCode)
	{
		TenantId = tenantId;
		FirstName = firstName;
		LastName = lastName;
		Email = email;
		LanguageCode = languageCode;
	}

	private CreateTenantUserCommand() { }

	[DataMember(Order = 1)]
	public Guid TenantId { get; set; }

	[DataMember(Order = 2)]
	public string FirstName { get; set; }

	[DataMember(Order = 3)]
	public string LastName { get; set; }

	[DataMember(Order = 4)]
	public string Email { get; set; }

	[DataMember(Order = 5)]
	public string LanguageCode { get; set; }
}
