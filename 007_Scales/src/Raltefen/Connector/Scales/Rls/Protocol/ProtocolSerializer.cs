using System.Reflection;
using System.Text;

namespace Raltefen.Connector.Scales.Rls.Protocol;

/// <summary>
/// Writes and reads records laid out by ProtocolFieldAttribute: fields follow each other in Order,
/// each taking exactly Length bytes. Numbers, flags, enums and the date and year formats are
/// little-endian integers of that length (Binary and Text alike); Raw byte arrays and Text strings
/// (Windows-1251) are cut or zero-padded to it.
/// </summary>
internal sealed class ProtocolSerializer
{
    private readonly Encoding _encoding;

    public ProtocolSerializer()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        _encoding = Encoding.GetEncoding(1251);
    }

    public byte[] Serialize(object record)
    {
        var result = new List<byte>();
        foreach (var (property, field) in GetFields(record.GetType()))
        {
            var bytes = new byte[field.Length];
            var value = property.GetValue(record);
            var source = value switch
            {
                null => Array.Empty<byte>(),
                byte[] raw => raw,
                string text => _encoding.GetBytes(text),
                RlsDateFormat dateFormat => new[] { dateFormat.Code },
                RlsYearFormat yearFormat => new[] { yearFormat.Code },
                bool flag => new[] { flag ? (byte)1 : (byte)0 },
                _ => BitConverter.GetBytes(Convert.ToInt64(value)),
            };
            Array.Copy(source, bytes, Math.Min(source.Length, bytes.Length));
            result.AddRange(bytes);
        }

        return result.ToArray();
    }

    /// <summary>
    /// A reply shorter than the layout leaves the missing fields zero.
    /// </summary>
    public T Deserialize<T>(byte[] data) where T : new()
    {
        object record = new T();
        var offset = 0;
        foreach (var (property, field) in GetFields(typeof(T)))
        {
            var bytes = new byte[field.Length];
            if (offset < data.Length)
                Array.Copy(data, offset, bytes, 0, Math.Min(field.Length, data.Length - offset));
            offset += field.Length;
            property.SetValue(record, ReadValue(property.PropertyType, bytes));
        }

        return (T)record;
    }

    private object ReadValue(Type type, byte[] bytes)
    {
        if (type == typeof(byte[]))
            return bytes;
        if (type == typeof(string))
            return _encoding.GetString(bytes).TrimEnd('\0');
        if (type == typeof(RlsDateFormat))
            return RlsDateFormat.GetByCode(bytes[0]);
        if (type == typeof(RlsYearFormat))
            return RlsYearFormat.GetByCode(bytes[0]);
        if (type == typeof(bool))
            return bytes[0] != 0;

        var number = new byte[8];
        Array.Copy(bytes, number, Math.Min(bytes.Length, 8));
        var value = BitConverter.ToInt64(number);
        return type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type);
    }

    private static IEnumerable<(PropertyInfo Property, ProtocolFieldAttribute Field)> GetFields(Type type) =>
        type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Select(property => (Property: property, Field: property.GetCustomAttribute<ProtocolFieldAttribute>()))
            .Where(x => x.Field != null)
            .OrderBy(x => x.Field!.Order)
            .Select(x => (x.Property, x.Field!));
}
