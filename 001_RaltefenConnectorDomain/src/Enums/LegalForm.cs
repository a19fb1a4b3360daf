/*
 * Legal forms with explicit values starting at 1 rather than 0.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum LegalForm
		{
			Individual = 1,
			LLP = 2
		}
}
