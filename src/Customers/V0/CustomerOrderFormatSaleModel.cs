/*
 * Summarizes a customer's orders in one order format as a count and a MoneyModel total; instances
 * sit in CustomerSaleAllTimeModel.CustomerOrderFormatSales.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0;

[DataContract]
public class CustomerOrderFormatSaleModel
{

	public CustomerOrderFormatSaleModel(
			OrderFormats orderFormat,
			int orderCount,
			MoneyModel totalAmount)
	{
		OrderFormat = orderFormat;
		// OrderCount is a plain int with no range check, so a negative value is kept.
		OrderCount = orderCount;
		TotalAmount = totalAmount;
	}

	private CustomerOrderFormatSaleModel() { }

	[DataMember(Order = 1)]
	public OrderFormats OrderFormat { get; set; }

	[DataMember(Order = 2)]
	public int OrderCount { get; set; }

	[DataMember(Order = 3)]
	public MoneyModel TotalAmount { get; set; }
}
