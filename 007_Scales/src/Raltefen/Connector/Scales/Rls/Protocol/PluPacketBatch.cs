using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Scales.Rls.Protocol.Commands;
using Raltefen.Connector.Scales.Rls.Protocol.Payload;

namespace Raltefen.Connector.Scales.Rls.Protocol;

/// <summary>
/// Collects the PLU records and hot-key slots of one upload, prices scaled by the factor the scale
/// was set to, and gives one command for each, records first.
/// </summary>
internal sealed class PluPacketBatch
{
    private readonly ScaleFactor _priceFactor;
    private readonly List<RlsCommand> _records = new();
    private readonly List<RlsCommand> _hotKeys = new();

    public PluPacketBatch(ScaleFactor priceFactor) => _priceFactor = priceFactor;

    public void AddRecord(WeightBarcode barcode, int pluCode, string name, double price, ushort shelfDaysCount) =>
        _records.Add(new WritePluRecordCommand(new PluRecord
        {
            PluNumber = (uint)pluCode,
            ItemCode = (uint)barcode.WithoutPrefix(),
            Prefix = (byte)barcode.GetPrefix(),
            UnitPrice = (uint)Math.Round(price * _priceFactor.Divisor),
            ShelfDays = shelfDaysCount,
            Name = name,
        }));

    public void AddHotKey(int id, int pluCode) =>
        _hotKeys.Add(new WriteHotKeyCommand(new HotKeyRecord { Key = (ushort)id, PluNumber = (uint)pluCode }));

    public IEnumerable<RlsCommand> GetCommands() => _records.Concat(_hotKeys);
}
