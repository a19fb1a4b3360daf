/*
 * Four fiscalization modes: always, never, or optional with either default.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum FiscalizationMode
		{
			Always,
			Never,
			OptionalYesByDefault,
			OptionalNoByDefault
		}
}
