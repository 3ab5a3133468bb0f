/*
 * Carries the fields a caller sends to change one customer's profile. The public constructor fills
 * every property, while deserialization goes through the private parameterless constructor and the
 * public setters.
 */
using System;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Customers.V0.Commands.Update;

[DataContract]
public class UpdateCustomerCommand 
{
    /// <summary>
    /// Stores the arguments exactly as given, with no null or format checks.
    /// </summary>
    public UpdateCustomerCommand(
        Guid   customerId, 
        string firstName, 
        string lastName, 
        string languageCode, 
        string telephoneNumber, 
        bool   companyCustomer
        ) 
    {
        CustomerId       = customerId;
        FirstName        = firstName;
        LastName         = lastName;
        LanguageCode     = languageCode;
        TelephoneNumber  = telephoneNumber;
        CompanyCustomer  = companyCustomer;
    }

    // ReSharper disable once UnusedMember.Local
    private UpdateCustomerCommand() { }


    /// <summary>
    /// Each Order value is this property's field number in the message, so renumbering or reusing
    /// one breaks exchange with peers built against the old numbering.
    /// </summary>
    [DataMember(Order = 1)]
    public Guid CustomerId { get; set; }

    [DataMember(Order = 2)]
    public string FirstName { get; set; }

    [DataMember(Order = 3)]
    public string LastName { get; set; }

    [DataMember(Order = 4)]
    public string LanguageCode { get; set; }

    [DataMember(Order = 5)]
    public string TelephoneNumber { get; set; }

    [DataMember(Order = 6)]
    public bool CompanyCustomer { get; set; }
}
