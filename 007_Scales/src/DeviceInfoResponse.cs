/*
 * Models a device-information reply as seven ShtrihField-tagged properties and folds its two
 * protocol bytes into one enum value.
 */
using System;
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class DeviceInfoResponse : ShtrihResponse
{
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Тип устройства")]
    public byte DeviceType { get; set; }

    [ShtrihField(2, ShtrihFieldType.Byte, Title = "Подтип устройства")]
    public byte DeviceSubtype { get; set; }

    [ShtrihField(3, ShtrihFieldType.Byte, Title = "Версия протокола")]
    public byte ProtocolVersion { get; set; }

    [ShtrihField(4, ShtrihFieldType.Byte, Title = "Подверсия протокола")]
    public byte ProtocolSubversion { get; set; }

    [ShtrihField(5, ShtrihFieldType.Byte, Title = "Модель устройства")]
    public byte Model { get; set; }

    [ShtrihField(6, ShtrihFieldType.Byte, Title = "Основной язык устройства")]
    public byte Language { get; set; }

    [ShtrihField(7, ShtrihFieldType.ByteArray, Title = "Название устройства")]
    public byte[] DeviceName { get; set; } = Array.Empty<byte>();

    /// <summary>
    /// Computes version*10+subversion, e.g. 2 and 5 give 25; C# casts any int to the enum, whether
    /// or not the enum names it.
    /// </summary>
    public ShtrihProtocolVersion GetProtocolVersion()
    {
        return (ShtrihProtocolVersion)(ProtocolVersion * 10 + ProtocolSubversion);
    }
}
