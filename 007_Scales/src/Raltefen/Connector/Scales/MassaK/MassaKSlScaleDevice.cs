/*
 * Uploads price look-up data to a scale by chaining protocol steps over the open connection. The
 * records are sent in their original form twice, as products and as PLU and barcode data, and
 * again as PluEntry values for the keyboard layout, with status requests placed between the
 * configuration steps.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Scales.MassaK.DataContracts.Enums;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Scales.MassaK;

public class MassaKSlScaleDevice : MassaKScaleDevice {
    public MassaKSlScaleDevice(ILoggerFactory loggerFactory, MassaKProtocolDetector protocolDetector) : base(loggerFactory, protocolDetector) {
        Logger = loggerFactory.CreateLogger<MassaKSlScaleDevice>();
    }

    public override async Task<Result> UploadPLU(PriceLookUpRecord[] records, bool roundTotal, ScaleLabelTemplate labelTemplate, CancellationToken ct) {
        var handler = new ProtocolRReader(Connection.Value, Logger);
        // One decimal setting feeds both the price settings step and the product upload, so both
        // use the same precision.
        var commandPrefix = roundTotal ? DecimalPlaces.Whole : DecimalPlaces.Hundredths;
        // Each entry reuses the PLU code as its product number and carries an empty text.
        var productRecords = records.Select(record => new PluEntry {PluCode = (UIntValue)(uint)record.PluCode, ProductNumber = (UIntValue)(uint)record.PluCode, Text = (PrefixedText)""}).ToArray();

        return await Domain.ResultExtensions.Sequentially(new Func<Task<Result>>[] {
            () => handler.GetStatus(ct), () => handler.SetPriceSettings(commandPrefix, ct), () => handler.GetStatus(ct), () => handler.RequestFileTypes(new[] {
                MassaKFileType.Products, MassaKFileType.PluAndBarcodes, MassaKFileType.KeyboardLayout
            }, ct), () => handler.GetStatus(ct), () => handler.UploadSettings(ct), () => handler.GetStatus(ct), () => UploadLabelTemplate(handler, labelTemplate, ct),
            async () => await handler.UploadProducts(records, commandPrefix, ct), () => handler.UploadPluAndBarcodes(records, ct), () => handler.UploadKeyboardLayouts(productRecords, ct)
        });
    }
}
