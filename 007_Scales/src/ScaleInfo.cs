/*
 * Mutable holder of scale values with public setters and no validation. Strings start empty,
 * numbers start at zero and PackDate stays null until assigned.
 */
using System;

internal class ScaleInfo
{
	private DateTime? _packDate;

	public ushort Revision { get; set; }

	public int Quantity { get; set; }

	public string Title { get; set; } = string.Empty;

	public string Subtitle { get; set; } = string.Empty;

	public int Weight { get; set; }

	public byte Scale { get; set; }

	public byte Mode { get; set; }

	public ushort Price { get; set; }

	public ushort Tare { get; set; }

	public ushort ShelfLife { get; set; }

	public ushort Plu { get; set; }

	public bool IsActive { get; set; }

	public byte Channel { get; set; }

	public byte Level { get; set; }

	public string Message { get; set; } = string.Empty;

	/// <summary>
	/// Plain pass-through over _packDate with no checks. Null means no date was set; any DateTime,
	/// including default, is stored as given.
	/// </summary>
	public DateTime? PackDate
	{
		get
		{
			return _packDate;
		}
		set
		{
			_packDate = value;
		}
	}
}
