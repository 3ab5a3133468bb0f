using Weltetor.Wildcat.Domain.Abstractions.Models.Users.Customers;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Companies.V0.Commands.AddOrUpdateIntegration;

/// <summary>
/// Request to link a company's app with one messaging provider, the app that customer messaging
/// links point at.
/// </summary>
[DataContract]
public class AddOrUpdateIntegrationCommand
{

	public AddOrUpdateIntegrationCommand(
		Guid companyId,
		MessagingProviderTypes type,
		string appId)
	{
		CompanyId = companyId;
		Type = type;
		AppId = appId;
	}

	private AddOrUpdateIntegrationCommand() { }

	[DataMember(Order = 1)]
	public Guid CompanyId { get; set; }

	[DataMember(Order = 2)]
	public MessagingProviderTypes Type { get; set; }

	[DataMember(Order = 3)]
	public string AppId { get; set; }
}
