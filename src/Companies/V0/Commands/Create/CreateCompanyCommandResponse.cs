using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Companies.V0.Commands.Create;

/// <summary>
/// Carries the id of the company that was created.
/// </summary>
[DataContract]
public class CreateCompanyCommandResponse
{
	public CreateCompanyCommandResponse(Guid companyId)
	{
		CompanyId = companyId;
	}

	private CreateCompanyCommandResponse() { }

	[DataMember(Order = 1)]
	public Guid CompanyId { get; set; }
}
