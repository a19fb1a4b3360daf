/// <summary>
/// Record pairing a byte code with its text; ToString prints code 10 as "0x0A: " followed by the
/// text.
/// </summary>
internal record ScaleError
{
	public byte Code { get; init; }

	public string Text { get; init; }

	public ScaleError(byte Code, string Text)
	{
		this.Code = Code;
		this.Text = Text;
	}

	public override string ToString()
	{
		return $"0x{Code:X2}: {Text}";
	}

	public void Deconstruct(out byte Code, out string Text)
	{
		Code = this.Code;
		Text = this.Text;
	}
}
