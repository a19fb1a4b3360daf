using System;

/// <summary>
/// Places a property in a fixed-layout RLS record: Order sorts the fields, Length is the number of
/// bytes the field takes and SerializerType how its value is written (see ProtocolSerializer).
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
internal sealed class ProtocolFieldAttribute : Attribute
{
    public int Order { get; set; }

    public int Length { get; set; }

    public DataFormat SerializerType { get; set; }
}
