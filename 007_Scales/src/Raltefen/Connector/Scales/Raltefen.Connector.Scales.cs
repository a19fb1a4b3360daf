/*
 * Declares the shared vocabulary of a scale connector: enums for display, keys, status bits,
 * command and response codes, label indexes and field types, plus interfaces for a Shtrih scale,
 * its device info, payload transforms, record sources and a byte-level connection. No member here
 * has a body, so these types only fix the names, numeric values and call signatures that
 * implementing code must keep. Types above the first namespace block sit in the global namespace,
 * and the rest belong to the scale, Shtrih, RLS and MassaK namespaces. Every scale operation is
 * asynchronous, takes a CancellationToken and reports success or failure through a
 * CSharpFunctionalExtensions Result instead of a bare value.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Commands;
using CSharpFunctionalExtensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;

internal enum DisplayMode : byte
{
    Normal,
    Inverse,
    Blink
}

internal enum TextAlignment : byte
{
    Left,
    Center,
    Right
}

internal enum FunctionKey : byte
{
    Clear,
    Enter,
    Escape,
    Up,
    Down,
    Left,
    Right,
    Tab,
    Help,
    Print,
    Cancel,
    Save,
    Delete,
    Add,
    Edit
}

/// <summary>
/// With [Flags] and one bit per member, values combine by OR: Enabled | Online is 17 and Busy |
/// Alarm is 136, and the byte base type holds all eight bits exactly.
/// </summary>
[Flags]
internal enum StatusFlags : byte
{
    Enabled = 1,
    Paused = 2,
    Error = 4,
    Busy = 8,
    Online = 16,
    Paper = 32,
    Door = 64,
    Alarm = 128
}

/// <summary>
/// Release happens through IDisposable; calls that produce data wrap it as Result&lt;T&gt;, so
/// callers check IsSuccess before reading Value.
/// </summary>
internal interface IShtrihScale : System.IDisposable
{
    Task<Result<bool>> IsReady(CancellationToken ct);
    Task<Result<ShtrihProtocolVersion>> GetProtocolVersion(CancellationToken ct);
    Task<Result<ShtrihProtocolCapabilities>> GetDeviceInfo(CancellationToken ct);
    Task<Result> SetFunctionKey(FunctionKey key, CancellationToken ct);
    Task<Result> SetDisplayMode(DisplayMode mode, CancellationToken ct);
    Task<Result> SetTextAlignment(TextAlignment alignment, byte line, CancellationToken ct);
    Task<Result> SetStatusFlags(StatusFlags flags, CancellationToken ct);
    Task<Result> SetClock(DateTime? time, CancellationToken ct);
    Task<Result> SetTimeout(TimeSpan frequency, CancellationToken ct);
    Task<Result> SetBrightness(byte brightness, CancellationToken ct);
    Task<Result> ProgramHotkey(byte pluNum, HotkeyFunctionCode functionCode, int functionValue, CancellationToken ct);
    Task<Result> SetMode(byte mode, CancellationToken ct);
    Task<Result> SetPrintMode(WriteLabelParameters parameters, CancellationToken ct);
    Task<Result> SetZone(SetLabelExtraParameters parameters, CancellationToken ct);
    Task<Result> SetMeasureUnit(SetLabelFontsCommand command, CancellationToken ct);
    Task<Result> SetLabelText(byte pluNum, string content, CancellationToken ct);
    Task<Result> UploadImageBlock(byte fieldNum, byte x, byte y, byte font, byte[] content, CancellationToken ct);
    Task<Result> PrintBitmap(byte fieldNum, Bitmap image, CancellationToken ct);
    Task<Result> Reset(CancellationToken ct);
    Task<Result> SetBarcodeType(ScaleInfo data, CancellationToken ct);
    Task<Result<ushort>> WriteRecords(List<WritePluBlockExtended.PluItem> data, CancellationToken ct);
    Task<Result<ScaleModeResponse>> GetStatusCode(CancellationToken ct);
    Task<Result<ScaleDeviceStatusResponse>> GetCounters(CancellationToken ct);
    Task<Result<ScaleStatusResponse>> GetSettings(CancellationToken ct);
    Task<Result<ushort>> ReadErrorCode(CancellationToken ct);
    Task<Result> Cancel(CancellationToken ct);
    Task<Result> Flush(CancellationToken ct);
    Task<Result> PrintLabel(byte pluNum, Bitmap image, CancellationToken ct);
    Task<Result> PrintLabelPreview(byte pluNum, Bitmap image, CancellationToken ct);
}

internal interface IPayloadTransform
{
    byte[] Transform(byte[] payload);
}

internal enum DataFormat
{
    Binary,
    Text,
    Hex,
    Raw
}

internal enum ToggleState
{
    Off,
    On
}

internal interface IRecordSource
{
    EncodedValue[] GetSegments();
}

internal enum PrintMode : byte
{
    Normal,
    Bold,
    Wide,
    Tall
}

/// <summary>
/// Numbering starts at 1, so default(ConnectionKind), which is 0, matches no member.
/// </summary>
internal enum ConnectionKind : ushort
{
    Primary = 1,
    Secondary = 2
}

internal enum ZoneKind : byte
{
    Small,
    Medium,
    Large
}

/// <summary>
/// Explicit values leave gaps, for example 7 and 14 to 16 have no name, so casting an arbitrary
/// byte to this type can give an unnamed value that Enum.IsDefined rejects.
/// </summary>
internal enum CommandCode : byte
{
    Idle = 0,
    Ready = 1,
    Busy = 2,
    Start = 3,
    Stop = 4,
    Pause = 5,
    Resume = 6,
    Reset = 8,
    Query = 9,
    Write = 10,
    Read = 11,
    Erase = 12,
    Verify = 13,
    Sync = 17,
    Ack = 18,
    Nak = 19,
    Info = 20,
    Status = 75,
    Ping = 76,
    Close = 77,
    Shutdown = 121
}

/// <summary>
/// As with ConnectionKind, numbering starts at 1, so a zero-initialised ResponseCode is not Ok or
/// any other named code.
/// </summary>
internal enum ResponseCode : ushort
{
    Ok = 1,
    Timeout = 2,
    Checksum = 3,
    Framing = 4,
    Overflow = 5,
    Underflow = 6,
    Unknown = 7,
    Denied = 8,
    Busy = 9,
    Aborted = 10
}

internal enum SwitchState : byte
{
    Inactive,
    Active
}

internal enum BarcodeType : byte
{
    Ean13,
    Code128,
    QrCode
}

internal interface IShtrihDeviceInfo
{
    bool CanPrint { get; }
    bool SupportsImages { get; }
    ShtrihLabelTemplateSupport TemplateSupport { get; }
    ShtrihProtocolCapabilities Info { get; }
    Result<ScaleQueryCommandBase<ShtrihEmptyResponse>> Fetch(string name, ScaleInfo data);
}

namespace Raltefen.Connector.Scales
{
    public enum RlsLabelItem
    {
        Barcode,
        Name,
        UnitPrice,
        Weight,
        TotalPrice,
        ValidDate,
        PackageDate,
        LFCode,
        Code
    }
}

namespace Raltefen.Connector.Scales.Shtrih.Protocol
{
    /// <summary>
    /// Only the first member is explicit and the rest count on from it, so Protocol12 is 12 and
    /// Protocol16 is 16, keeping each enum value equal to its protocol number.
    /// </summary>
    enum ShtrihProtocolVersion
    {
        Protocol11 = 11,
        Protocol12,
        Protocol13,
        Protocol14,
        Protocol15,
        Protocol16
    }
}

namespace Raltefen.Connector.Scales.Shtrih.Protocol
{
    enum ShtrihLabelTemplateSupport
    {
        None,
        Legacy,
        Full
    }
}

namespace Raltefen.Connector.Scales.Common
{
    /// <summary>
    /// A byte-level transport: IsConnected reports the link state, and ReadBytes takes the number
    /// of bytes wanted and returns them inside a Result.
    /// </summary>
    public interface IScaleConnection : System.IDisposable
    {
        bool IsConnected { get; }
        Task<Result> Connect(CancellationToken ct);
        void DiscardInOutBuffers();
        Task<Result<byte[]>> ReadBytes(int bytesCount, CancellationToken ct);
        Task<Result> WriteBytes(byte[] content, CancellationToken ct);
    }
}

namespace Raltefen.Connector.Scales.MassaK.DataContracts.Enums
{
    /// <summary>
    /// Values are explicit and sparse: 1 to 11 run in sequence, then Settings jumps to 32, so the
    /// numbers cannot be derived from member order.
    /// </summary>
    enum MassaKFileType : byte
    {
        Products = 1,
        Operators = 2,
        Warehouses = 3,
        Contractors = 4,
        PluAndBarcodes = 5,
        LabelTemplates = 6,
        LiteLabelTemplates = 7,
        TicketTemplates = 8,
        Registrations = 9,
        WorkModeParameters = 10,
        KeyboardLayout = 11,
        Settings = 32
    }
}

namespace Raltefen.Connector.Scales.Rls.Protocol
{
    public static class LabelIndexEnum
    {
        /// <summary>
        /// Members take 0 to 9 in declaration order, so reordering them changes the byte each name
        /// stands for.
        /// </summary>
        public enum Settings : byte
        {
            Alpha0,
            Alpha1,
            Beta0,
            Beta1,
            Gamma0,
            Gamma1,
            Delta0,
            Delta1,
            Epsilon0,
            Epsilon1
        }

        /// <summary>
        /// Unlike Settings, most members here are single bits: Alpha0 through Gamma1 are 0x01 to
        /// 0x20 and Delta1 is 0x80, while Delta0 is 0, Epsilon0 (0x03) equals Alpha0 | Alpha1, and
        /// Epsilon1 (0x0C) equals Beta0 | Beta1.
        /// </summary>
        public enum Plu : byte
        {
            Alpha0 = 0x01,
            Alpha1 = 0x02,
            Beta0 = 0x04,
            Beta1 = 0x08,
            Gamma0 = 0x10,
            Gamma1 = 0x20,
            Delta0 = 0x00,
            Delta1 = 0x80,
            Epsilon0 = 0x03,
            Epsilon1 = 0x0C
        }

        /// <summary>
        /// Here Delta0 and Delta1 take 0 and 1, the Alpha to Gamma pairs follow from 2 to 7, and
        /// Epsilon takes 8 and 9, so the same name maps to a different number than in Settings or
        /// Plu.
        /// </summary>
        public enum Template : byte
        {
            Alpha0 = 0x02,
            Alpha1 = 0x03,
            Beta0 = 0x04,
            Beta1 = 0x05,
            Gamma0 = 0x06,
            Gamma1 = 0x07,
            Delta0 = 0x00,
            Delta1 = 0x01,
            Epsilon0 = 0x08,
            Epsilon1 = 0x09
        }
    }

    enum RlsProtocolVersion
    {
        Protocol0,
        Protocol1,
    }
}

namespace Raltefen.Connector.Scales.Rls.Protocol.Payload
{
    public static class RlsResultCode
    {
        /// <summary>
        /// The only named code, 0x02, stands for success; no other code is defined in this class.
        /// </summary>
        public const byte Ok = 0x02;
    }
}

namespace Raltefen.Connector.Scales.Shtrih.Protocol.Commands
{
    /// <summary>
    /// PriceValue is fixed at 0 and the next two follow, so PluNumber is 1 and ProductCode is 2.
    /// </summary>
    public enum HotkeyFunctionCode : byte
    {
        PriceValue = 0,
        PluNumber,
        ProductCode
    }
}

namespace Raltefen.Connector.Scales.Shtrih.Protocol.Attributes
{
    /// <summary>
    /// Members carry no explicit values, so Byte is 0 and Collection is 15; inserting a member
    /// anywhere but the end shifts every later number.
    /// </summary>
    public enum ShtrihFieldType
    {
        Byte,
        SByte,
        Int16,
        UInt16,
        Int32,
        UInt32,
        String,
        ByteArray,
        Date,
        Time,
        Int24,
        PackedDate,
        Password,
        Point,
        BarcodePosition,
        Collection
    }
}
