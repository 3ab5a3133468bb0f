using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Companies.V0.Commands.AddOrUpdateIntegration;

/// <summary>
/// Carries the id of the integration that was added or updated.
/// </summary>
[DataContract]
public class AddOrUpdateIntegrationCommandResponse
{
	public AddOrUpdateIntegrationCommandResponse(Guid integrationId)
	{
		IntegrationId = integrationId;
	}

	private AddOrUpdateIntegrationCommandResponse() { }

	[DataMember(Order = 1)]
	public Guid IntegrationId { get; set; }
}
