/*
 * Groups fixed byte values for printer communication: the ASCII bytes of a banner string, plus
 * named status, command and escape byte constants.
 */
using System.Text;

internal static class PrinterConstants
{
	internal static class BannerData
	{
		public static readonly byte[] Banner = Encoding.ASCII.GetBytes("RONGTA_PV2.0");
	}

	internal static class StatusBytes
	{
		public const byte StatusSeven = 7;
		public const byte StatusSeventeen = 17;
	}

	internal static class CommandCodes
	{
		public const byte CodeZero = 0;
		public const byte CodeOne = 1;
		public const byte CodeTwo = 2;
		public const byte CodeThree = 3;
		public const byte CodeFour = 4;
	}

	internal static class EscapeCodes
	{
		public const byte EscapeEleven = 11;
		public const byte EscapeOne = 1;
	}
}
