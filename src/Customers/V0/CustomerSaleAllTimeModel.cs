/*
 * Holds a customer's all-time sales totals tied to an outlet and a tenant, with a per-format
 * breakdown in a nested list. Totals and breakdown are passed separately, and nothing checks that
 * they agree.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0;

[DataContract]
public class CustomerSaleAllTimeModel
{

	public CustomerSaleAllTimeModel(
		Guid id,
		Guid outletId,
		Guid tenantId,
		MoneyModel totalSpent,
		int totalOnlineOrders,
		int totalPosOrders,
		List<CustomerOrderFormatSaleModel> customerOrderFormatSales
		)
	{
		Id = id;
		OutletId = outletId;
		TenantId = tenantId;
		TotalSpent = totalSpent;
		// For example, TotalOnlineOrders 3 and TotalPosOrders 2 are stored even if the list's
		// OrderCount values do not add up to 5.
		TotalOnlineOrders = totalOnlineOrders;
		TotalPosOrders = totalPosOrders;
		CustomerOrderFormatSales = customerOrderFormatSales;
	}

	private CustomerSaleAllTimeModel() { }

	[DataMember(Order = 1)]
	public Guid Id { get; set; }

	[DataMember(Order = 2)]
	public Guid OutletId { get; set; }

	[DataMember(Order = 3)]
	public Guid TenantId { get; set; }

	[DataMember(Order = 4)]
	public MoneyModel TotalSpent { get; set; }

	[DataMember(Order = 5)]
	public int TotalOnlineOrders { get; set; }

	[DataMember(Order = 6)]
	public int TotalPosOrders { get; set; }

	[DataMember(Order = 7)]
	public List<CustomerOrderFormatSaleModel> CustomerOrderFormatSales { get; set; }
}
