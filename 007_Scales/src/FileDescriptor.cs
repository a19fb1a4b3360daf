using Raltefen.Connector.Scales.MassaK.DataContracts.Enums;

/// <summary>
/// Describes one data type's stored records: the first sequence number and the count, each limited
/// to 0..65535.
/// </summary>
internal class FileDescriptor
{
    /// <summary>
    /// Обозначение типа данных.
    /// </summary>
    public MassaKFileType FileType { get; init; }

    /// <summary>
    /// Порядковый номер, с которого накоплены данные массы.
    /// </summary>
    public ushort Offset { get; init; }

    /// <summary>
    /// Количество записей данных массы.
    /// </summary>
    public ushort Size { get; init; }
}
