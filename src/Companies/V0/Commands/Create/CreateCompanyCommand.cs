using System.Runtime.Serialization;

namespace Weltetor.Wildcat.User.Communication.Common.V1.Companies.V0.Commands.Create;

/// <summary>
/// Request to create a company under the given name.
/// </summary>
[DataContract]
public class CreateCompanyCommand
{
	public CreateCompanyCommand(string name)
	{
		Name = name;
	}

	private CreateCompanyCommand() { }

	[DataMember(Order = 1)]
	public string Name { get; set; }
}
