/*
 * Records one messaging provider linked to a customer, held in CustomerModel.MessagingProviders.
 * The public constructor sets all five values without validation, and they serialize in Order 1 to
 * 5.
 */
using Weltetor.Wildcat.Domain.Abstractions.Models.Users.Customers;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0;

[DataContract]
public class CustomerMessagingProviderModel
{

	public CustomerMessagingProviderModel(
		Guid id,
		DateTime created,
		string externalIdentifier,
		string appId,
		MessagingProviderTypes type
	)
	{
		Id = id;
		// Created keeps whatever DateTime kind the caller passed; nothing here converts it.
		Created = created;
		ExternalIdentifier = externalIdentifier;
		AppId = appId;
		Type = type;
	}

	private CustomerMessagingProviderModel() { }

	[DataMember(Order = 1)]
	public Guid Id { get; set; }

	[DataMember(Order = 2)]
	public DateTime Created { get; set; }

	[DataMember(Order = 3)]
	public string ExternalIdentifier { get; set; }

	[DataMember(Order = 4)]
	public string AppId { get; set; }

	[DataMember(Order = 5)]
	public MessagingProviderTypes Type { get; set; }
}
