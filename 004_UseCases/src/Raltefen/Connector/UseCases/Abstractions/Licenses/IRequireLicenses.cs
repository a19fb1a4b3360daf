namespace Raltefen.Connector.UseCases.Abstractions.Licenses
{
	/// <summary>
	/// A request that only a signed-in employee may send; IRequireCashboxLicense adds the cashbox
	/// whose licence is checked.
	/// </summary>
	public interface IRequireLicenses
	{
	}
}
