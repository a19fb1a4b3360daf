/*
 * Builds a PLU record whose segments are the code, a byte count, length-prefixed raw data, a
 * product number and text, skipping any that are unset.
 */
using System;
using System.Linq;

internal struct PluEntry : IRecordSource {
    private readonly UIntValue pluCode;
    private readonly byte[] data;
    private readonly UIntValue productNumber;
    private readonly PrefixedText text;

    public UIntValue PluCode {
        get => pluCode;
        init => pluCode = value;
    }

    public byte[] Data {
        get => data;
        init => data = value;
    }

    public UIntValue ProductNumber {
        get => productNumber;
        init => productNumber = value;
    }

    public PrefixedText Text {
        get => text;
        init => text = value;
    }

    private BytesValue LengthPrefixedData {
        get {
            // BitConverter writes the 2-byte length in machine byte order, so 3 data bytes become
            // 5 bytes, starting 03 00 on little-endian hosts; null or empty data still yields two
            // zero bytes.
            if (Data is { Length: > 0 }) return (BytesValue)BitConverter.GetBytes((ushort)Data.Length).Concat(Data).ToArray();
            return (BytesValue)new byte[2];
        }
    }

    public UShortValue Size => (UShortValue)(ushort)(((EncodedValue)LengthPrefixedData).GetBytes().Length + (ProductNumber?.GetBytes().Length ?? 0) + (Text?.GetBytes().Length ?? 0));

    public EncodedValue[] GetSegments() {
        return new EncodedValue[] { PluCode, Size, LengthPrefixedData, ProductNumber, Text }
            .Where(segment => segment != null).OfType<EncodedValue>().ToArray();
    }
}
