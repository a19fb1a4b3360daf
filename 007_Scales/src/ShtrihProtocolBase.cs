/*
 * Common base for ШТРИХ protocol variants. It keeps the version and leaves print ability, label
 * template support and the PLU write command to subclasses. From those it derives image support
 * and a capabilities record. Fetch turns a password and a ScaleInfo into a write-PLU command, and
 * the two static mappers fill the full and the legacy command types.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;
using CSharpFunctionalExtensions;

/// <summary>
/// Базовая реализация протокола ШТРИХ
/// </summary>
internal abstract class ShtrihProtocolBase : IShtrihDeviceInfo
{
    /// <summary>
    /// The version is fixed at construction. ShtrihProtocolFactory picks the subclass from that
    /// same value.
    /// </summary>
    protected ShtrihProtocolBase(ShtrihProtocolVersion version)
    {
        ProtocolVersion = version;
    }

    /// <summary>
    /// Версия протокола
    /// </summary>
    public ShtrihProtocolVersion ProtocolVersion { get; }

    public abstract bool CanPrint { get; }

    public abstract ShtrihLabelTemplateSupport TemplateSupport { get; }

    /// <summary>
    /// Only Full template support counts as supporting images, so Legacy and None both give false.
    /// </summary>
    public bool SupportsImages => TemplateSupport == ShtrihLabelTemplateSupport.Full;

    /// <summary>
    /// A new capabilities record is built on each read, and CanPrint fills its SupportsExtendedPlu
    /// flag.
    /// </summary>
    public ShtrihProtocolCapabilities Info => new ShtrihProtocolCapabilities(ProtocolVersion, CanPrint, TemplateSupport);

    /// <summary>
    /// Subclasses return either a failed Result with a message or a Result holding a filled
    /// command, and sourceString is set as that command's password.
    /// </summary>
    public abstract Result<ScaleQueryCommandBase<ShtrihEmptyResponse>> Fetch(
        string sourceString,
        ScaleInfo scaleInfo);

    /// <summary>
    /// Assigns every listed scaleInfo field onto the command, and sourceString (the password) goes to Password.
    /// Values the command already held are overwritten.
    /// </summary>
    protected static void MapToFullTemplate(
        WritePluExtendedCommand command,
        string sourceString,
        ScaleInfo scaleInfo)
    {
        command.Password = sourceString;
        command.PluNumber = scaleInfo.Revision;
        command.ProductCode = scaleInfo.Quantity;
        command.ProductName = scaleInfo.Title;
        command.ProductName2 = scaleInfo.Subtitle;
        command.Price = scaleInfo.Weight;
        command.LabelFormat = scaleInfo.Scale;
        command.BarcodeStructure = scaleInfo.Mode;
        command.ShelfLifeDays = scaleInfo.Price;
        command.TareWeight = scaleInfo.Tare;
        command.GroupCode = scaleInfo.ShelfLife;
        command.MessageNumber = scaleInfo.Plu;
        command.IsMarked = scaleInfo.IsActive;
        command.ProductType = scaleInfo.Channel;
        command.ImageNumber = scaleInfo.Level;
        command.RostestCode = scaleInfo.Message;
        command.SaleDate = scaleInfo.PackDate;
    }

    /// <summary>
    /// Counterpart of MapToFullTemplate for the legacy command. It sets the same fields except
    /// LabelFormat, BarcodeStructure and ProductType, which it never assigns.
    /// </summary>
    protected static void MapToLegacyTemplate(
        WritePluExtendedLegacyCommand command,
        string sourceString,
        ScaleInfo scaleInfo)
    {
        command.Password = sourceString;
        command.PluNumber = scaleInfo.Revision;
        command.ProductCode = scaleInfo.Quantity;
        command.ProductName = scaleInfo.Title;
        command.ProductName2 = scaleInfo.Subtitle;
        command.Price = scaleInfo.Weight;
        command.ShelfLifeDays = scaleInfo.Price;
        command.TareWeight = scaleInfo.Tare;
        command.GroupCode = scaleInfo.ShelfLife;
        command.MessageNumber = scaleInfo.Plu;
        command.IsMarked = scaleInfo.IsActive;
        command.ImageNumber = scaleInfo.Level;
        command.RostestCode = scaleInfo.Message;
        command.SaleDate = scaleInfo.PackDate;
    }
}
