/*
 * Represents a date format as a display name and a byte code, with two predefined instances and a
 * lookup by code that never returns null.
 */
using System.Linq;

namespace Raltefen.Connector.Scales.Rls.Protocol;

public class RlsDateFormat
{
	private readonly string name;
	private readonly byte code;

	public static RlsDateFormat Empty  = new("Empty", 255);
	public static RlsDateFormat DDMMYY = new("DDMMYY", 0);
	private static readonly RlsDateFormat[] all = {Empty, DDMMYY};
	

	private RlsDateFormat(string name, byte code)
	{
		this.name = name;
		this.code = code;
	}

	public string Name => name;
	public byte Code => code;

	public static RlsDateFormat GetByCode(byte code)
	{
		// An unlisted code gets a new instance each call, e.g. code 3 gives "Unknown (3)". No
		// Equals override exists, so two such results are distinct objects.
		return all.SingleOrDefault(format => format.Code == code) ?? new RlsDateFormat($"Unknown ({code})", code);
	}
}
