/*
 * Converts scale commands into byte frames and parses response bytes back into response objects,
 * using the ShtrihFieldAttribute on public instance properties to decide which properties take
 * part and how each is encoded. Serialize writes the command code byte and then each attributed
 * property in ascending Index order. Deserialize creates the response, sets its command code from
 * the argument, and fills properties in that same order until the buffer runs out. Both directions
 * share GetOrderedProperties and pick per-type helpers by FieldType; integers use
 * BinaryWriter/BinaryReader little-endian layout and text uses code page 1251. Collection fields
 * are handled only on the write side, by recursing into each element's own attributed properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class ShtrihResponseSerializer
{
    private readonly Encoding _encoding;

    public ShtrihResponseSerializer()
    {
        // On .NET Core, code page 1251 is unavailable until this provider is registered, and
        // GetEncoding would throw without it.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        _encoding = Encoding.GetEncoding(1251); // Windows-1251 for Cyrillic
    }

    /// <summary>
    /// Properties come from the runtime type of the command, so attributes declared on derived
    /// classes are included. Example: code 0x30, then Password "1234", then Byte 5 gives 30 31 32
    /// 33 34 05.
    /// </summary>
    public byte[] Serialize<T>(ScaleQueryCommandBase<T> command) where T : ShtrihResponse, new()
    {
        using var ms = new MemoryStream();
        using var writer = new BinaryWriter(ms);

        // Write command code (always first byte)
        writer.Write(command.CommandCode);

        // Get all properties with attributes
        var properties = GetOrderedProperties(command.GetType());

        foreach (var (propInfo, attr) in properties)
        {
            var value = propInfo.GetValue(command);
            WriteValue(writer, attr, value, command);
        }

        return ms.ToArray();
    }

    public TResponse Deserialize<TResponse>(byte[] data, byte commandCode)
        where TResponse : ShtrihResponse, new()
    {
        // The command code comes from the argument and is not read from data, so data is parsed
        // from offset 0 as the first field.
        var response = new TResponse { CommandCode = commandCode };

        // An empty payload yields a response holding only the command code and property initial
        // values.
        if (data.Length == 0)
        {
            return response;
        }

        using var ms = new MemoryStream(data);
        using var reader = new BinaryReader(ms);

        // Get all properties with attributes
        var properties = GetOrderedProperties(typeof(TResponse));

        foreach (var (propInfo, attr) in properties)
        {
            // A shorter reply leaves the remaining properties at their initial values instead of
            // failing.
            if (ms.Position >= ms.Length)
                break;

            var value = ReadValue(reader, attr, propInfo.PropertyType);
            // Null results, such as an invalid date or a reference-type field cut off by end of
            // data, leave the property unchanged.
            if (value != null)
            {
                propInfo.SetValue(response, value);
            }
        }

        return response;
    }

    private IEnumerable<(PropertyInfo Property, ShtrihFieldAttribute Attribute)> GetOrderedProperties(Type type)
    {
        // Reflection runs on every call. OrderBy is stable, so properties with equal Index keep
        // the order reflection returns them in.
        return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Select(p => (Property: p, Attribute: p.GetCustomAttribute<ShtrihFieldAttribute>()))
            .Where(x => x.Attribute != null)
            .OrderBy(x => x.Attribute!.Index)
            .Select(x => (x.Property, x.Attribute!));
    }

    private void WriteValue(BinaryWriter writer, ShtrihFieldAttribute attr, object? value, object context = null!)
    {
        switch (attr.FieldType)
        {
            case ShtrihFieldType.Byte:
                writer.Write(ConvertToByte(value));
                break;

            case ShtrihFieldType.SByte:
                // The pattern needs the exact boxed type, so any other value, for example an int
                // on an Int16 field, is written as zero.
                writer.Write((sbyte)(value is sbyte sb ? sb : (sbyte)0));
                break;

            case ShtrihFieldType.Int16:
                writer.Write((short)(value is short s ? s : (short)0));
                break;

            case ShtrihFieldType.UInt16:
                writer.Write((ushort)(value is ushort us ? us : (ushort)0));
                break;

            case ShtrihFieldType.Int32:
                writer.Write((int)(value is int i ? i : 0));
                break;

            case ShtrihFieldType.UInt32:
                writer.Write((uint)(value is uint ui ? ui : 0u));
                break;

            case ShtrihFieldType.Int24:
                // Only the low three bytes of the int are sent; see WriteInt24.
                WriteInt24(writer, (int)(value is int i24 ? i24 : 0));
                break;

            case ShtrihFieldType.String:
                WriteString(writer, value as string, attr.MaxLength);
                break;

            case ShtrihFieldType.ByteArray:
                WriteByteArray(writer, value as byte[], attr.MaxLength);
                break;

            case ShtrihFieldType.Date:
                WriteDate(writer, value as DateTime?);
                break;

            case ShtrihFieldType.Time:
                WriteTime(writer, (TimeSpan)(value is TimeSpan ts ? ts : TimeSpan.Zero));
                break;

            case ShtrihFieldType.PackedDate:
                WritePackedDate(writer, value as DateTime?);
                break;

            case ShtrihFieldType.Password:
                // A null password is replaced by "0030" before padding.
                WritePassword(writer, value as string ?? "0030");
                break;

            case ShtrihFieldType.Point:
                WritePoint(writer, value is ShtrihPoint ep ? ep : default);
                break;

            case ShtrihFieldType.BarcodePosition:
                WriteBarcodePosition(writer, value is ShtrihBarcodePosition bp ? bp : default);
                break;

            case ShtrihFieldType.Collection:
                WriteCollection(writer, attr, value, context);
                break;

            default:
                throw new NotSupportedException($"Unsupported field type: {attr.FieldType}");
        }
    }

    /// <summary>
    /// Accepts a byte or any enum; anything else, including an int, becomes 0. Convert.ToByte
    /// throws OverflowException for enum values outside 0..255.
    /// </summary>
    private static byte ConvertToByte(object? value)
    {
        if (value == null)
            return 0;

        if (value is byte b)
            return b;

        if (value is Enum e)
            return Convert.ToByte(e);

        return 0;
    }

    private object? ReadValue(BinaryReader reader, ShtrihFieldAttribute attr, Type targetType)
    {
        try
        {
            // Each arm returns a boxed value whose type must be assignable to the property, or
            // SetValue in Deserialize throws. There is no Collection arm, so such a field reaches
            // the NotSupportedException.
            return attr.FieldType switch
            {
                ShtrihFieldType.Byte => reader.ReadByte(),
                ShtrihFieldType.SByte => reader.ReadSByte(),
                ShtrihFieldType.Int16 => reader.ReadInt16(),
                ShtrihFieldType.UInt16 => reader.ReadUInt16(),
                ShtrihFieldType.Int32 => reader.ReadInt32(),
                ShtrihFieldType.UInt32 => reader.ReadUInt32(),
                ShtrihFieldType.Int24 => ReadInt24(reader),
                ShtrihFieldType.String => ReadString(reader, attr.MaxLength),
                ShtrihFieldType.ByteArray => attr.MaxLength > 0
                    ? reader.ReadBytes(attr.MaxLength)
                    : reader.ReadBytes((int)(reader.BaseStream.Length - reader.BaseStream.Position)),
                ShtrihFieldType.Date => ReadDate(reader),
                ShtrihFieldType.Time => ReadTime(reader),
                ShtrihFieldType.PackedDate => ReadPackedDate(reader),
                ShtrihFieldType.Password => ReadPassword(reader),
                ShtrihFieldType.Point => ReadPoint(reader),
                ShtrihFieldType.BarcodePosition => ReadBarcodePosition(reader),
                _ => throw new NotSupportedException($"Unsupported field type: {attr.FieldType}")
            };
        }
        catch (EndOfStreamException)
        {
            // A field cut off mid-read gives default: zero for value types, null for references.
            // ReadBytes-based fields do not throw here; they return a shorter array instead.
            return GetDefaultValue(targetType);
        }
    }

    // Private conversion methods
    private static void WriteInt24(BinaryWriter writer, int value)
    {
        // Little-endian, low byte first: 0x123456 becomes 56 34 12. Bits above 24 are dropped.
        writer.Write((byte)(value & 0xFF));
        writer.Write((byte)((value >> 8) & 0xFF));
        writer.Write((byte)((value >> 16) & 0xFF));
    }

    private static int ReadInt24(BinaryReader reader)
    {
        byte b1 = reader.ReadByte();
        byte b2 = reader.ReadByte();
        byte b3 = reader.ReadByte();
        // There is no sign extension: FF FF FF reads as 16777215, not -1.
        return b1 | (b2 << 8) | (b3 << 16);
    }

    private void WriteString(BinaryWriter writer, string? value, int length)
    {
        // The field is fixed width and zero-padded, and truncation counts bytes. "AB" with length
        // 4 gives 41 42 00 00; null or empty gives all zeros.
        var bytes = new byte[length];
        if (!string.IsNullOrEmpty(value))
        {
            var valueBytes = _encoding.GetBytes(value);
            var copyLength = Math.Min(valueBytes.Length, length);
            Array.Copy(valueBytes, bytes, copyLength);
        }

        writer.Write(bytes);
    }

    private string ReadString(BinaryReader reader, int length)
    {
        var bytes = reader.ReadBytes(length);
        // Text stops at the first zero byte, and trailing spaces are trimmed, so padded fields
        // round-trip to the original text.
        var nullIndex = Array.IndexOf(bytes, (byte)0);
        if (nullIndex < 0) nullIndex = bytes.Length;
        return _encoding.GetString(bytes, 0, nullIndex).TrimEnd();
    }

    private static void WriteByteArray(BinaryWriter writer, byte[]? value, int length)
    {
        // A positive length pads or truncates to that width. Length 0 writes the array as is, and
        // writes nothing for null.
        if (length > 0)
        {
            var bytes = new byte[length];
            if (value != null)
            {
                var copyLength = Math.Min(value.Length, length);
                Array.Copy(value, bytes, copyLength);
            }

            writer.Write(bytes);
        }
        else
        {
            if (value != null) writer.Write(value);
        }
    }

    private static void WriteDate(BinaryWriter writer, DateTime? date)
    {
        // DateTime.MinValue is treated like null and sent as 00 00 00.
        if (date == null || date == DateTime.MinValue)
        {
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((byte)0);
        }
        else
        {
            writer.Write((byte)date.Value.Day);
            writer.Write((byte)date.Value.Month);
            // Only two year digits are sent: 2024 becomes 24.
            writer.Write((byte)(date.Value.Year % 100));
        }
    }

    private static DateTime? ReadDate(BinaryReader reader)
    {
        var day = reader.ReadByte();
        var month = reader.ReadByte();
        var year = reader.ReadByte();

        if (day == 0 || month == 0)
            return null;

        // The pivot is 50: byte 49 gives 2049 and byte 50 gives 1950.
        var fullYear = year < 50 ? 2000 + year : 1900 + year;
        try
        {
            // Impossible dates such as day 31 of month 2 make the constructor throw; the catch
            // turns that into null.
            return new DateTime(fullYear, month, day);
        }
        catch
        {
            return null;
        }
    }

    private static void WriteTime(BinaryWriter writer, TimeSpan time)
    {
        // Days of the TimeSpan are not written, so 1.02:00:00 is sent as 02:00:00.
        writer.Write((byte)time.Hours);
        writer.Write((byte)time.Minutes);
        writer.Write((byte)time.Seconds);
    }

    private static TimeSpan ReadTime(BinaryReader reader)
    {
        var hours = reader.ReadByte();
        var minutes = reader.ReadByte();
        var seconds = reader.ReadByte();
        // The TimeSpan constructor normalizes rather than rejecting large parts: hours 25 gives 1
        // day 1 hour.
        return new TimeSpan(hours, minutes, seconds);
    }

    private static void WritePackedDate(BinaryWriter writer, DateTime? date)
    {
        if (date == null || date == DateTime.MinValue)
        {
            writer.Write((ushort)0);
        }
        else
        {
            var year = date.Value.Year % 100;
            var month = date.Value.Month;
            var day = date.Value.Day;
            // Bits 0-6 hold the year, 7-10 the month and 11-15 the day. For 15 March 2024: 24 +
            // (3<<7)=384 + (15<<11)=30720 gives 31128 = 0x7998, written as 98 79.
            var packed = (ushort)(year | (month << 7) | (day << 11));
            writer.Write(packed);
        }
    }

    private static DateTime? ReadPackedDate(BinaryReader reader)
    {
        var packed = reader.ReadUInt16();
        if (packed == 0)
            return null;

        // These masks undo WritePackedDate's layout. The same 50-year pivot and catch-to-null
        // rules as ReadDate apply.
        var year = packed & 0x7F;
        var month = (packed >> 7) & 0x0F;
        var day = (packed >> 11) & 0x1F;

        if (month == 0 || day == 0)
            return null;

        var fullYear = year < 50 ? 2000 + year : 1900 + year;
        try
        {
            return new DateTime(fullYear, month, day);
        }
        catch
        {
            return null;
        }
    }

    private static void WritePassword(BinaryWriter writer, string password)
    {
        var bytes = new byte[4];
        for (var i = 0; i < 4; i++)
        {
            // The result is always exactly four bytes: longer input is truncated and shorter input
            // is padded with '0', so "12" is sent as "1200". Each char keeps only its low 8 bits.
            bytes[i] = i < password.Length ? (byte)password[i] : (byte)'0';
        }

        writer.Write(bytes);
    }

    private static string ReadPassword(BinaryReader reader)
    {
        var bytes = reader.ReadBytes(4);
        // ASCII decoding turns any byte above 127 into '?'.
        return Encoding.ASCII.GetString(bytes);
    }

    private static void WritePoint(BinaryWriter writer, ShtrihPoint value)
    {
        // X is written before Y, the order ReadPoint reads them back.
        writer.Write(value.X);
        writer.Write(value.Y);
    }

    private static ShtrihPoint ReadPoint(BinaryReader reader)
    {
        return new ShtrihPoint(reader.ReadByte(), reader.ReadByte());
    }

    private static void WriteBarcodePosition(BinaryWriter writer, ShtrihBarcodePosition value)
    {
        writer.Write(value.X);
        writer.Write(value.Y);
        writer.Write(value.Height);
    }

    private static ShtrihBarcodePosition ReadBarcodePosition(BinaryReader reader)
    {
        return new ShtrihBarcodePosition(reader.ReadByte(), reader.ReadByte(), reader.ReadByte());
    }

    private void WriteCollection(BinaryWriter writer, ShtrihFieldAttribute attr, object? value, object container)
    {
        // Nothing is written for null or for a missing ValueType. No element count is written, so
        // the receiver cannot tell where the items end from this data alone.
        if (value == null || attr.ValueType == null)
            return;

        if (value is not IEnumerable enumerable)
            throw new InvalidOperationException("Field with Collection type must be IEnumerable");

        // Nested property logic
        foreach (var item in enumerable)
        {
            // Null elements are skipped entirely rather than written as zero-filled records.
            if (item != null)
            {
                // The layout comes from the ValueType attributes, not from the element's runtime
                // type.
                WriteNested(writer, attr.ValueType, item);
            }
        }
    }

    private void WriteNested(BinaryWriter writer, Type type, object value)
    {
        var properties = GetOrderedProperties(type);

        foreach (var (propInfo, attr) in properties)
        {
            var propValue = propInfo.GetValue(value);
            // The element is passed as context, and nested Collection fields recurse through
            // WriteCollection again.
            WriteValue(writer, attr, propValue, value);
        }
    }

    private static object? GetDefaultValue(Type type)
    {
        // Value types give a zero-filled instance; reference types give null, which Deserialize
        // then leaves unassigned.
        return type.IsValueType ? Activator.CreateInstance(type) : null;
    }
}
