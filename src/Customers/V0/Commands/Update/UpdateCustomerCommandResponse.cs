/*
 * Wraps the customer returned after an update, and the private constructor lets the serializer
 * create an empty instance before setting Customer.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0.Commands.Update;

[DataContract]
public class UpdateCustomerCommandResponse 
{
    public UpdateCustomerCommandResponse(CustomerModel customer) 
    {
        Customer = customer;
    }

    // ReSharper disable once UnusedMember.Local
    private UpdateCustomerCommandResponse() { }


    [DataMember(Order = 1)]
    public CustomerModel Customer { get; set; }
}
