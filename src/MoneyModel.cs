/*
 * Pairs a decimal amount with a currency string for serialization. The currency is stored as
 * given, with no check on its format.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1;

[DataContract]
public class MoneyModel
{

	public MoneyModel(decimal amount, string currency)
	{
		Amount = amount;
		Currency = currency;
	}

	private MoneyModel() { }

	[DataMember(Order = 1)]
	public decimal Amount { get; set; }

	[DataMember(Order = 2)]
	public string Currency { get; set; }
}
