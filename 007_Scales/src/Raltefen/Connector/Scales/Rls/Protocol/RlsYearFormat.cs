/*
 * Year format codes of the RLS settings record, as a fixed set of instances looked up by the byte
 * the scale stores.
 */
using System.Linq;

namespace Raltefen.Connector.Scales.Rls.Protocol;

public class RlsYearFormat
{
	private readonly string name;
	private readonly byte code;

	public static RlsYearFormat Empty = new("Empty", 255);
	public static RlsYearFormat YY = new("YY", 0);
	/// <summary>
	/// Static initializers run in textual order, so this array must come after Empty and YY or it
	/// would hold nulls.
	/// </summary>
	private static readonly RlsYearFormat[] all = {Empty, YY};

	private RlsYearFormat(string name, byte code)
	{
		this.name = name;
		this.code = code;
	}

	public string Name => name;
	public byte Code => code;

	public static RlsYearFormat GetByCode(byte code)
	{
		// Like RlsDateFormat, an unlisted code yields a new instance named with the code.
		return all.SingleOrDefault(format => format.Code == code) ?? new RlsYearFormat($"Unknown ({code})", code);
	}
}
