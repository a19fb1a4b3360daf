/*
 * Sends echo, purchase, refund, reversal and settle requests to a Forte PAX terminal through
 * PosRequestProvider, one request per IPosTerminal operation. Every operation builds a new
 * provider from the host, port and timeout in settings, so calls keep no connection state between
 * them. A call succeeds only when the transport succeeds and the terminal's Result field is 0. Any
 * other outcome becomes the same CannotRegisterOperation error. Payment, Refund and Cancel return
 * the response data as JSON. Refund and Cancel parse their transaction string as a
 * FortePaxOperationModel and use only its TransactionId.
 */
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using CSharpFunctionalExtensions;
using ELDETEC.POS.Abstraction;
using ELDETEC.POS.Abstraction.Errors;
using ELDETEC.POS.Network.PosTerminalSettings;
using ELDETEC.POS.Network.Request.FortePax;
using ELDETEC.POS.Network.Response.FortePax;
using ELDETEC.POS.Network.Services;

namespace ELDETEC.POS.Network.PosTerminals;

public class FortePaxPosTerminal : IPosTerminal
{
    private readonly FortePaxPosTerminalSettings _settings;
    /// <summary>
    /// Shared by every operation: null properties are left out when response data is written, and
    /// the same options parse transaction strings back.
    /// </summary>
    private readonly JsonSerializerOptions _jsonSettings;

    public Guid Id { get; }
    
    public FortePaxPosTerminal(FortePaxPosTerminalSettings settings)
    {
        Id = settings.TerminalId;
        _settings = settings;
        _jsonSettings = new JsonSerializerOptions
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };
    }

    public async Task<UnitResult<PosError>> Connect(CancellationToken ct = default)
    {
        // The echo reply's content is not inspected, so the caller learns only whether the round
        // trip succeeded.
        var provider = new PosRequestProvider(_settings.Host, _settings.Port, _settings.Timeout, false);
        var response = await provider.PostAsync<FortePaxEchoRequest, FortePaxEchoResponse>(new FortePaxEchoRequest(), ct);
        return response;
    }

    public async Task<Result<PosTransactionResult, PosError>> Payment(decimal amount, CancellationToken ct = default)
    {
        var provider = new PosRequestProvider(_settings.Host, _settings.Port, _settings.Timeout, false);
        var result = await provider
            .PostAsync<FortePaxPurchaseRequest, FortePaxOperationResponse>(new FortePaxPurchaseRequest(amount), ct);
        // A transport failure and a nonzero terminal code give the same generic error, so the
        // cause does not reach the caller.
        if (result.IsFailure || result.Value.Data.Result != 0)
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }

        // The whole response data, minus null fields, is returned as payment data next to the
        // TransactionId.
        var paymentData = JsonSerializer.Serialize(result.Value.Data, _jsonSettings);
        return new PosTransactionResult(result.Value.Data.TransactionId, paymentData);
    }

    public async Task<Result<PosTransactionResult, PosError>> Refund(string refundTransaction, decimal? total = null, CancellationToken ct = default)
    {
        var provider = new PosRequestProvider(_settings.Host, _settings.Port, _settings.Timeout, false);
        if (string.IsNullOrEmpty(refundTransaction))
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }

        // Deserialize returns null only for the JSON literal null, which is rejected below;
        // malformed text raises JsonException, which nothing in this method catches.
        var purchaseTransaction = JsonSerializer.Deserialize<FortePaxOperationModel>(refundTransaction, _jsonSettings);
        if (purchaseTransaction == null)
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }
        // With no total an empty string is sent; otherwise the decimal is written as the purchase
        // writes it (invariant culture).
        var request = new FortePaxRefundRequest(purchaseTransaction.TransactionId, total?.ToString(CultureInfo.InvariantCulture) ?? string.Empty);
        var result = await provider
            .PostAsync<FortePaxRefundRequest, FortePaxOperationResponse>(request, ct);
        if (result.IsFailure || result.Value.Data.Result != 0)
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }
        
        var paymentData = JsonSerializer.Serialize(result.Value.Data, _jsonSettings);
        return new PosTransactionResult(result.Value.Data.TransactionId, paymentData);
    }

    public async Task<Result<PosTransactionResult, PosError>> Cancel(string cancelTransaction, decimal? total = null, CancellationToken ct = default)
    {
        var provider = new PosRequestProvider(_settings.Host, _settings.Port, _settings.Timeout, false);
        if (string.IsNullOrEmpty(cancelTransaction))
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }

        var purchaseTransaction = JsonSerializer.Deserialize<FortePaxOperationModel>(cancelTransaction, _jsonSettings);
        if (purchaseTransaction == null)
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }
        // The total goes through Nullable ToString: with no total an empty string is sent, and a
        // present total is formatted with the current culture.
        var request = new FortePaxReversalRequest(purchaseTransaction.TransactionId, total.ToString());
        var result = await provider
            .PostAsync<FortePaxReversalRequest, FortePaxOperationResponse>(request, ct);
        if (result.IsFailure || result.Value.Data.Result != 0)
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }
        
        var paymentData = JsonSerializer.Serialize(result.Value.Data, _jsonSettings);
        return new PosTransactionResult(result.Value.Data.TransactionId, paymentData);
    }

    public async Task<UnitResult<PosError>> CloseShift(CancellationToken ct = default)
    {
        var provider = new PosRequestProvider(_settings.Host, _settings.Port, _settings.Timeout, false);
        // Settle takes no arguments, and on success nothing from its response is passed back.
        var request = new FortePaxSettleRequest();
        var result = await provider
            .PostAsync<FortePaxSettleRequest, FortePaxSettleResponse>(request, ct);
        if (result.IsFailure || result.Value.Data.Result != 0)
        {
            return new PosError(PosErrorCodes.CannotRegisterOperation, "Cannot register operation");
        }

        return UnitResult.Success<PosError>();
    }
}
