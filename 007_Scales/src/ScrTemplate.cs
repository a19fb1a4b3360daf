/*
 * Parses an SCR label template byte array in legacy or native mode. The constructor works in a
 * fixed order: the first two signature bytes pick the header start, the header length is checked,
 * the 16-bit width and height are read, and then the header end, row sizes and a raster section
 * padded to 256-byte pages are derived. BuildPageBytes then assembles a 256-byte page holding a
 * code byte, the dimensions and two record tables (7 fixed and 24 variable records of 16 bytes
 * each). Each record is repacked into 8 bytes with a normalized processing byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class ScrTemplate
{
	private const int FixedFieldCount     = 7;
	private const int VariableFieldCount  = 24;
	private const int DimensionsSize      = 4;
	private const int LegacyHeaderStart   = 4;
	private const int ExtendedHeaderStart = 6;
	private const int HeaderSize          = 510;
	private const int SignatureSize       = 2;
	private const int BitsPerByte         = 8;

	private const int VariableTableTarget = 64;
	
	private const byte UnsetValue       = 255;
	private const byte UnsetReplacement = 1;
	private const byte ScaledProcessing = 1;
	private const byte InvertedType     = 3;
	private const byte InvertFlag       = 128;
	private const byte EmptyValue       = 0;
	
	private readonly byte[]          content;
	private readonly int             headerStart;
	private readonly ProtocolVersion version;
	private readonly bool            isNative;
	private readonly byte[]          outputBytes;
	private readonly ImageSize       size;
	private readonly int             headerEnd;
	private readonly int             bytesPerRow;
	private readonly int             paddedBytesPerRow;

	public static ScrTemplate FromLegacy(byte[] content) => new(content, ProtocolVersion.Legacy);

	public static ScrTemplate FromNative(byte[] content) => new(content, ProtocolVersion.Native);

	private ScrTemplate(byte[] content, ProtocolVersion mode)
	{
		if (content.Length == 0) throw new ArgumentException("RLS label template SCR content cannot be empty", nameof(content));
		this.content           = content;
		this.version           = mode;
		var native             = mode == ProtocolVersion.Native;
		// Both conditions are needed: native mode with an 'AL' or 'BL' signature still takes the
		// legacy header-end and row-padded raster paths.
		this.isNative          = IsNativeSignature() & native;
		// Receives the mode rather than isNative, so an 'EL' signature is accepted only in native
		// mode.
		this.headerStart       = GetStart(native);
		ValidateHeader();
		// BitConverter reads the two 16-bit values in the platform's byte order.
		this.size              = new ImageSize(P(headerStart), P(headerStart + 2));
		if (this.Size.WidthPixels == 0 || this.Size.HeightPixels == 0) throw new ArgumentException("RLS label template SCR dimensions must be greater than zero");
		this.headerEnd         = ComputeHeaderEnd();
		// Rounds the width up to whole bytes, e.g. 100 pixels become 104 bits, which is 13 bytes.
		this.bytesPerRow       = AlignTo(this.Size.WidthPixels, BitsPerByte) / BitsPerByte;
		// Aligns the byte count, not pixels, to 8, so 13 bytes per row pad to 16.
		this.paddedBytesPerRow = AlignTo(BytesPerRow, BitsPerByte);
		this.outputBytes       = PrepareRasterSection();
	}

	public ImageSize Size => size;
	public int HeaderEnd => headerEnd;
	public int BytesPerRow => bytesPerRow;
	public int PaddedBytesPerRow => paddedBytesPerRow;
	/// <summary>
	/// Returns a copy so callers cannot alter the cached section.
	/// </summary>
	public byte[] OutputBytes => outputBytes.ToArray();

	public byte[] BuildPageBytes(byte transferSucceedCode)
	{
		// Page layout: byte 0 is the code, bytes 1 to 4 are the dimensions, bytes 8 to 63 hold
		// seven fixed records at an 8-byte stride, and bytes 64 to 255 hold 24 variable records.
		// Bytes 5 to 7 stay zero.
		var file = new byte[256];
		file[0] = transferSucceedCode;
		Buffer.BlockCopy(content, headerStart, file, 1, DimensionsSize);
		CopyMappingTables(file);
		CopyDerivedTables(file);
		return file;
	}

	/// <summary>
	/// Uses the byte two before the header start: offset 2 for 'AL' and offset 4 for 'BL' or 'EL'.
	/// </summary>
	public byte[] BuildDefaultPage() => BuildPageBytes(content[headerStart - 2]);

	private byte[] PrepareRasterSection()
	{
		if (isNative) return PrepareNativeProtocol1RasterSection();

		// checked makes an overflowing height × row size throw OverflowException instead of
		// wrapping.
		var rasterBytes = checked(Size.HeightPixels * BytesPerRow);
		if (content.Length < HeaderEnd + rasterBytes) throw new ArgumentException("RLS label template SCR content is shorter than declared label raster");
		var section = new List<byte>();
		for (var row = 0; row < Size.HeightPixels; row++) {
			var rowStart = HeaderEnd + row * BytesPerRow;
			for (var col = 0; col < BytesPerRow; col++) section.Add(content[rowStart + col]);
			// Each unpadded source row is widened with zeros, e.g. 13 bytes plus 3 zero bytes.
			section.AddRange(new byte[PaddedBytesPerRow - BytesPerRow]);
		}
		PadSectionToFlashPage(section);
		// Bytes after the raster are appended only after page padding, so they begin on a fresh
		// 256-byte boundary.
		section.AddRange(content.Skip(HeaderEnd + rasterBytes));
		PadSectionToFlashPage(section);
		return section.ToArray();
	}

	private byte[] PrepareNativeProtocol1RasterSection()
	{
		if (content.Length < HeaderEnd) throw new ArgumentException("RLS native protocol 1 label template SCR content is shorter than declared header");
		// Native content after the header is kept as is, with no per-row padding.
		var section = content.Skip(HeaderEnd).ToList();
		PadSectionToFlashPage(section);
		return section.ToArray();
	}

	/// <summary>
	/// Checks only the first two bytes; length is checked afterwards by ValidateHeader.
	/// </summary>
	private int GetStart(bool strictNativeProtocol1Validation) =>
		content.Length >= SignatureSize && content[0] == 'A' && content[1] == 'L' ? LegacyHeaderStart :
		content.Length >= SignatureSize && content[0] == 'B' && content[1] == 'L' ? ExtendedHeaderStart :
		strictNativeProtocol1Validation && this.IsNativeSignature() ? ExtendedHeaderStart :
		throw new ArgumentException("Unsupported RLS label template SCR signature");

	private int ComputeHeaderEnd()
	{
		if (isNative) {
			if (content.Length < 4) throw new ArgumentException("RLS native protocol 1 label template SCR content is too short");
			// The native header end is 2 plus the 16-bit length stored at offset 2.
			return SignatureSize + P(2);
		}
		// The legacy header is a fixed 510 bytes, so for 'AL' the raster starts at 514.
		return this.headerStart + HeaderSize;
	}

	private bool IsNativeSignature() => content.Length >= SignatureSize && content[0] == 'E' && content[1] == 'L';

	private int FixedTableStart => headerStart + DimensionsSize;
	/// <summary>
	/// Skips the 4 dimension bytes and 7 × 16 = 112 fixed-record bytes, e.g. header start 4 gives
	/// fixed records at 8 and variable records at 120.
	/// </summary>
	private int VariableTableStart => FixedTableStart + FixedFieldCount * RecordOffsets.RecordSize;

	private void ValidateHeader()
	{
		// Both tables must fit: for 'AL' this is 4 + 4 + 112 + 384 = 504 bytes.
		var minimumLength = this.VariableTableStart + VariableFieldCount * RecordOffsets.RecordSize;
		if (content.Length < minimumLength) throw new ArgumentException("RLS label template SCR content is shorter than declared header");
	}

	private void CopyMappingTables(byte[] file)
	{
		for (var i = 0; i < FixedFieldCount; i++) {
			var sourceOffset = this.FixedTableStart + i * RecordOffsets.RecordSize;
			// The 8-byte constant serves as both base and stride, so targets run 8, 16, …, 56.
			var targetOffset = FlagOffsets.BitCount + i * FlagOffsets.BitCount;
			this.CopyProcessing(file, targetOffset, sourceOffset, NormalizeProcessing(sourceOffset));
		}
	}

	private byte NormalizeProcessing(int sourceOffset)
	{
		var processing = content[sourceOffset + RecordOffsets.OffsetEight];
		var type       = content[sourceOffset + RecordOffsets.OffsetTen];
		// In native mode, processing 1 with type 3 yields 128 alone and skips the other rules.
		if (this.version == ProtocolVersion.Native && processing == ScaledProcessing && type == InvertedType) return InvertFlag;
		// Processing 1 is replaced by record byte 6, mapped 0→0, 4→64, 8→1 and otherwise
		// unchanged. Example: legacy mode, byte 6 = 4 and type 3 give 64 | 128 = 192.
		var normalizedProcessing = processing == ScaledProcessing ? NormalizeStandardLabelY(content[sourceOffset + RecordOffsets.OffsetSix]) : processing;
		if (this.version == ProtocolVersion.Legacy && type == InvertedType) normalizedProcessing |= InvertFlag;
		// A nonzero byte 14 sets 128 in either mode.
		if (content[sourceOffset + RecordOffsets.OffsetFourteen] != EmptyValue) normalizedProcessing |= InvertFlag;
		return normalizedProcessing;
	}

	private static byte NormalizeStandardLabelY(byte sourceY)
	{
		switch (sourceY) {
			case 0: return 0;
			case 4: return 64;
			case 8: return 1;
			default: return sourceY;
		}
	}

	private void CopyDerivedTables(byte[] file)
	{
		for (var i = 0; i < VariableFieldCount; i++) {
			var sourceOffset = this.VariableTableStart + i * RecordOffsets.RecordSize;
			var targetOffset = VariableTableTarget + i * FlagOffsets.BitCount;
			this.CopyProcessing(file, targetOffset, sourceOffset, this.GetDerivedProcessing(sourceOffset));
		}
	}

	private byte GetDerivedProcessing(int sourceOffset)
	{
		// In legacy mode a variable record whose bytes other than byte 8 are all zero gets
		// processing 0, discarding byte 8.
		if (this.version == ProtocolVersion.Legacy && this.IsEmptyDerivedMapping(sourceOffset)) return EmptyValue;
		return content[sourceOffset + RecordOffsets.OffsetEight];
	}

	private bool IsEmptyDerivedMapping(int sourceOffset)
	{
		for (var col = 0; col < RecordOffsets.RecordSize; col++) {
			if (col != RecordOffsets.OffsetEight && content[sourceOffset + col] != EmptyValue) return false;
		}
		return true;
	}

	private void CopyProcessing(byte[] file, int targetOffset, int sourceOffset, byte processing)
	{
		// Repacks the record: byte 0 (255 becomes 1), bytes 2 to 5 to 1 to 4, byte 10 to 5, byte
		// 12 to 6, and the processing value to 7.
		file[targetOffset + FlagOffsets.BitZero] = NormalizeReservedValue(content[sourceOffset + RecordOffsets.OffsetZero]);
		Buffer.BlockCopy(content, sourceOffset + RecordOffsets.OffsetTwo, file, targetOffset + FlagOffsets.BitOne, DimensionsSize);
		file[targetOffset + FlagOffsets.BitFive] = content[sourceOffset + RecordOffsets.OffsetTen];
		file[targetOffset + FlagOffsets.BitSix] = content[sourceOffset + RecordOffsets.OffsetTwelve];
		file[targetOffset + FlagOffsets.BitSeven] = processing;
	}

	private static byte NormalizeReservedValue(byte value) => value == UnsetValue ? UnsetReplacement : value;

	/// <summary>
	/// Rounds up to a multiple, e.g. AlignTo(13, 8) = 16, while AlignTo(16, 8) stays 16.
	/// </summary>
	private static int AlignTo(int value, int alignment) => ((value + alignment - 1) / alignment) * alignment;

	private static void PadSectionToFlashPage(List<byte> section)
	{
		var pageSize = 256;
		// The outer modulo keeps an exact multiple unpadded. Example: 300 bytes get 212 zeros to
		// reach 512, 512 bytes get none, and an empty section stays empty.
		var padding = (pageSize - section.Count % pageSize) % pageSize;
		section.AddRange(new byte[padding]);
	}

	/// <summary>
	/// Throws if fewer than two bytes remain at the offset.
	/// </summary>
	private ushort P(int offset) => BitConverter.ToUInt16(content, offset);

	private enum ProtocolVersion
	{
		Legacy,
		Native
	}

	private static class RecordOffsets
	{
		public const int RecordSize     = 16;
		public const int OffsetZero     = 0;
		public const int OffsetTwo      = 2;
		public const int OffsetFour     = 4;
		public const int OffsetSix      = 6;
		public const int OffsetEight    = 8;
		public const int OffsetTen      = 10;
		public const int OffsetTwelve   = 12;
		public const int OffsetFourteen = 14;
	}

	private static class FlagOffsets
	{
		public const int BitCount = 8;
		public const int BitZero  = 0;
		public const int BitOne   = 1;
		public const int BitFive  = 5;
		public const int BitSix   = 6;
		public const int BitSeven = 7;
	}
}
