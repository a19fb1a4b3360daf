/*
 * Sends echo, purchase, refund, reversal and settle requests to a Halyk PAX terminal through
 * PosRequestProvider. Each operation builds its own provider from the host, port and timeout that
 * the constructor copies out of settings. A call succeeds only when the transport succeeds and the
 * terminal reports TransactionSuccessful; every other outcome becomes one CannotRegisterOperation
 * error. Results carry TagRRN plus the response data as JSON. Cancel and CreateRefundRequest read
 * a transaction string back as a HalykPaxOperationModel. Refunds are shaped by the original
 * channel, and ConvertAmount parses their amount text.
 */
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using CSharpFunctionalExtensions;
using ELDETEC.POS.Abstraction;
using ELDETEC.POS.Abstraction.Errors;
using ELDETEC.POS.Network.Constants.HalykPax;
using ELDETEC.POS.Network.PosTerminalSettings;
using ELDETEC.POS.Network.Request.HalykPax;
using ELDETEC.POS.Network.Response.HalykPax;
using ELDETEC.POS.Network.Services;

namespace ELDETEC.POS.Network.PosTerminals;

public class HalykPaxTerminal : IPosTerminal
{
    private readonly Guid _terminalId;
    private readonly string _host;
    private readonly short _port;
    private readonly TimeSpan _timeout;
    /// <summary>
    /// Passed to purchase and refund requests; the reversal built in Cancel does not get it.
    /// </summary>
    private readonly bool _printFirstReceipt;
    /// <summary>
    /// JSON options, not terminal settings: nulls are omitted on write.
    /// </summary>
    private readonly JsonSerializerOptions _settings;
    
    public Guid Id => _terminalId;

    public HalykPaxTerminal(HalykPaxTerminalSettings settings)
    {
        _terminalId = settings.TerminalId;
        _host = settings.Host;
        _port = settings.Port;
        _timeout = settings.Timeout;
        _printFirstReceipt = settings.PrintFirstReceipt;
        _settings = new JsonSerializerOptions
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };
    }
    
    public async Task<UnitResult<PosError>> Connect(CancellationToken ct = default)
    {
        var provider = new PosRequestProvider(_host, _port, _timeout, false);
        var response = await provider.PostAsync<HalykPaxEchoRequest, HalykPaxEchoResponse>(new HalykPaxEchoRequest(), ct);
        return response;
    }

    public async Task<Result<PosTransactionResult, PosError>> Payment(decimal amount, CancellationToken ct = default)
    {
        var provider = new PosRequestProvider(_host, _port, _timeout, false);
        // вызов операции выполнения платежа
        var result = await provider
            .PostAsync<HalykPaxPurchaseRequest, HalykPaxOperationResponse>(new HalykPaxPurchaseRequest(amount, _printFirstReceipt), ct);
        if (result.IsFailure || result.Value.Data.Result != HalykPaxResultCodes.TransactionSuccessful)
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }

        var paymentData = JsonSerializer.Serialize(result.Value.Data, _settings);
        // TagRRN identifies the transaction; Cancel and CreateRefundRequest take it from the
        // parsed transaction string.
        return new PosTransactionResult(result.Value.Data.TagRRN, paymentData);
    }

    public async Task<Result<PosTransactionResult, PosError>> Refund(string refundTransaction, decimal? total = null, CancellationToken ct = default)
    {
        var provider = new PosRequestProvider(_host, _port, _timeout, false);
        var refundRequest = CreateRefundRequest(refundTransaction, total);
        if (refundRequest.IsFailure)
        {
            return refundRequest.Error;
        }

        var request = refundRequest.Value;
        var result = await provider.PostAsync<HalykPaxRefundRequest, HalykPaxOperationResponse>(request, ct);
        if (result.IsFailure || result.Value.Data.Result != HalykPaxResultCodes.TransactionSuccessful)
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }
        
        var paymentData = JsonSerializer.Serialize(result.Value.Data, _settings);
        return new PosTransactionResult(result.Value.Data.TagRRN, paymentData);
    }

    public async Task<Result<PosTransactionResult, PosError>> Cancel(string cancelTransaction, decimal? total = null, CancellationToken ct = default)
    {
        var provider = new PosRequestProvider(_host, _port, _timeout, false);
        if (string.IsNullOrEmpty(cancelTransaction))
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }

        // There is no try/catch here, so malformed JSON raises JsonException, while the refund
        // path returns a PosError.
        var purchaseTransaction = JsonSerializer.Deserialize<HalykPaxOperationModel>(cancelTransaction, _settings);
        if (purchaseTransaction == null)
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }
        // Only TagRRN is reused. A missing total sends an empty string, and a present one is
        // formatted with the current culture.
        var request = new HalykPaxReversalRequest(purchaseTransaction.TagRRN, total.ToString());
        // вызов операции отмены платежа
        var result = await provider.PostAsync<HalykPaxReversalRequest, HalykPaxOperationResponse>(request, ct);
        if (result.IsFailure || result.Value.Data.Result != HalykPaxResultCodes.TransactionSuccessful)
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }
        
        var paymentData = JsonSerializer.Serialize(result.Value.Data, _settings);
        return new PosTransactionResult(result.Value.Data.TagRRN, paymentData);
    }

    public async Task<UnitResult<PosError>> CloseShift(CancellationToken ct = default)
    {
        var provider = new PosRequestProvider(_host, _port, _timeout, false);
        var request = new HalykPaxSettleRequest();
        var result = await provider.PostAsync<HalykPaxSettleRequest, HalykPaxSettleResponse>(request, ct);
        if (result.IsFailure || result.Value.Data.Result != HalykPaxResultCodes.TransactionSuccessful)
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }
        return UnitResult.Success<PosError>();
    }
    
    /// <summary>
    /// The catch-all turns any exception into the generic PosError, such as a failed parse or a
    /// null amount string.
    /// </summary>
    private Result<HalykPaxRefundRequest, PosError> CreateRefundRequest(string refundTransaction, decimal? total)
    {
        try
        {
            if (string.IsNullOrEmpty(refundTransaction))
            {
                return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
            }
            var purchaseTransaction = JsonSerializer.Deserialize<HalykPaxOperationModel>(refundTransaction, _settings);
            if (purchaseTransaction == null)
            {
                return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
            }
            var channel = purchaseTransaction.Channel;
            var tagRrn = purchaseTransaction.TagRRN;
            var amount = purchaseTransaction.Amount;
            var paidWithBonuses = purchaseTransaction.GoCardInfo?.PaidWithBonuses;
            var paidFromAccount = purchaseTransaction.GoCardInfo?.PaidFromAccount;
            var xlsId = purchaseTransaction.GoCardInfo?.XlsId;
            // This is true only when both parts are non-empty strings; a null GoCardInfo leaves
            // both null, so it is false.
            var isPartlyRefund = !string.IsNullOrEmpty(paidWithBonuses) && !string.IsNullOrEmpty(paidFromAccount);
            // Amount is parsed before total is checked, so an unparsable Amount fails the refund
            // even when total is given.
            var refundAmount = ConvertAmount(amount);
            if (total.HasValue)
            {
                refundAmount = total.Value;
            }
            // Bonus purchases send 2 with the parsed bonus amount. Example: bonuses "300", account
            // "700,00", Amount "1000" and no total send amount 1000 with bonus 300. With account
            // "0" the amount is sent as null.
            if (channel == HalykPaxChannelConstants.PURCHASE_BY_BONUS)
            {
                var bonusAmount = ConvertAmount(paidWithBonuses);
                if (isPartlyRefund && ConvertAmount(paidFromAccount) > 0)
                {
                    return new HalykPaxRefundRequest(tagRrn, 2, refundAmount.ToString(CultureInfo.InvariantCulture), 
                        bonusAmount.ToString(CultureInfo.InvariantCulture), xlsId, _printFirstReceipt);
                }
                return new HalykPaxRefundRequest(tagRrn, 2, null, bonusAmount.ToString(CultureInfo.InvariantCulture), xlsId, _printFirstReceipt);
            }
            // QR purchases send 1 and other channels send 0, and neither includes a bonus amount
            // or XlsId.
            if (channel == HalykPaxChannelConstants.PURCHASE_BY_QR)
            {
                return new HalykPaxRefundRequest(tagRrn, 1, refundAmount.ToString(CultureInfo.InvariantCulture), null, null, _printFirstReceipt);
            }
            return new HalykPaxRefundRequest(tagRrn, 0, refundAmount.ToString(CultureInfo.InvariantCulture), null, null, _printFirstReceipt);
        }
        catch
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }
    }

    /// <summary>
    /// The "тг." text goes first because its dot would survive the filter: "1 500,50 тг." gives
    /// "1500.50", but leaving it in gives "1500.50." and the parse fails.
    /// </summary>
    private decimal ConvertAmount(string amount)
    {
        if (amount.Contains("тг."))
        {
            amount = amount.Replace("тг.", "");
        }

        if (amount.Contains(","))
        {
            amount = amount.Replace(",", ".");
        }
        // A null amount throws at Contains. Text left empty, or with two dots as "1.500,50"
        // becomes "1.500.50", makes Parse throw.
        return decimal.Parse(Regex.Replace(amount, "[^.0-9]", ""), new NumberFormatInfo
        {
            NumberDecimalSeparator = "."
        });
    }
}
