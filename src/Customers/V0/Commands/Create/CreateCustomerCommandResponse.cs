/*
 * Wraps the customer produced by a create command in a serializable reply; its single member holds
 * the whole CustomerModel graph, with its nested lists.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0.Commands.Create;

[DataContract]
public class CreateCustomerCommandResponse
{
	public CreateCustomerCommandResponse(CustomerModel customer)
	{
		Customer = customer;
	}

	private CreateCustomerCommandResponse() { }

	[DataMember(Order = 1)]
	public CustomerModel Customer { get; set; }
}
