namespace Raltefen.Connector.Scales.Rls;

/// <summary>
/// Kind of scale code printed in the barcode; the settings record carries its Code.
/// </summary>
internal class ScaleCodeType
{
	public static ScaleCodeType Cast = new("Cast", 0);

	private ScaleCodeType(string name, byte code)
	{
		Name = name;
		Code = code;
	}

	public string Name { get; }
	public byte Code { get; }
}

/// <summary>
/// Barcode symbology of the RLS settings record (declared here so it is not hidden by the global
/// BarcodeType enum of the MassaK and Shtrih files).
/// </summary>
internal class BarcodeType
{
	public static BarcodeType EAN13 = new("EAN13", 0);

	private BarcodeType(string name, byte code)
	{
		Name = name;
		Code = code;
	}

	public string Name { get; }
	public byte Code { get; }
}
