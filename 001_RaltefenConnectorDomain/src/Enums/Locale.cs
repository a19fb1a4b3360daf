/*
 * Holds two locale codes as string constants rather than enum members.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public static class Locale
		{
			public const string Ru = "ru";
			public const string Kk = "kk";
		}
}
