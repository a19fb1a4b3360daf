/*
 * Hashes an open password and checks an open password against a stored hash.
 */
namespace Raltefen.Connector.UseCases.Services
{
	public interface IPasswordEncryptor
	{
		string Encrypt(string openPassword);
		bool Verify(string hashedPassword, string openPassword);
	}
}
