using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.TenantUsers.V0.Commands.Create;

/// <summary>
/// Carries the id of the tenant user that was created.
/// </summary>
[DataContract]
public class CreateTenantUserCommandResponse
{
	public CreateTenantUserCommandResponse(Guid tenantUserId)
	{
		TenantUserId = tenantUserId;
	}

	private CreateTenantUserCommandResponse() { }

	[DataMember(Order = 1)]
	public Guid TenantUserId { get; set; }
}
