/*
 * Marks a property as a protocol field. The constructor fixes the field number and
 * ShtrihFieldType, which are read back through Index and FieldType, and MaxLength, Title,
 * ValueType and Remarks are optional named arguments. AttributeUsage allows it only on properties,
 * and only once per property.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
internal class ShtrihFieldAttribute
    : Attribute
{
    private readonly int _fieldNumber;

    private readonly ShtrihFieldType _fieldType;

    /// <summary>
    /// Stays 0 unless MaxLength is set where the attribute is used; the command classes set it only
    /// on their String fields.
    /// </summary>
    private int _length;

    private string? _description;

    private Type? _enumType;

    private string? _defaultValue;

    public int Index => _fieldNumber;

    public ShtrihFieldType FieldType => _fieldType;

    public int MaxLength
    {
        get => _length;
        set => _length = value;
    }

    public string? Title
    {
        get => _description;
        set => _description = value;
    }

    public Type? ValueType
    {
        get => _enumType;
        set => _enumType = value;
    }

    public string? Remarks
    {
        get => _defaultValue;
        set => _defaultValue = value;
    }

    public ShtrihFieldAttribute(int fieldNumber, ShtrihFieldType fieldType)
    {
        _fieldNumber = fieldNumber;
        _fieldType = fieldType;
    }
}
