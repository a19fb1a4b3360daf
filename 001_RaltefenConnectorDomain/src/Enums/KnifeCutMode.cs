/*
 * Two knife cut modes, FullCut with value 0 and PartialCut with value 1.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum KnifeCutMode
		{
			FullCut,
			PartialCut
		}
}
