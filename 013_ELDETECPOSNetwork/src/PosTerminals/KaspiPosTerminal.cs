/*
 * Drives a Kaspi terminal through GET requests to /v2 endpoints sent by PosRequestProvider. The
 * shared mutable state is _token: Connect fills it by registering or by revoking with an existing
 * refresh token, and every transaction and status request sends its access token. Payment and
 * Refund call ExecuteTransaction, which starts an operation and then polls /v2/status by process
 * id until the status leaves "wait". Only "success" counts. When a transaction fails as
 * Unauthorized, both methods renew the tokens once and retry once. GetLastJwt returns the current
 * pair, and its refresh token can be passed back through the settings to seed a later instance.
 */
using System.Text.Json;
using CSharpFunctionalExtensions;
using ELDETEC.POS.Abstraction;
using ELDETEC.POS.Abstraction.Errors;
using ELDETEC.POS.Network.PosTerminalSettings;
using ELDETEC.POS.Network.Response.KaspiPos;
using ELDETEC.POS.Network.Services;

namespace ELDETEC.POS.Network.PosTerminals;

public class KaspiPosTerminal : IPosTerminal
{
    private readonly Guid _terminalId;
    private readonly string _host;
    private readonly short _port;
    private readonly TimeSpan _timeout;
    /// <summary>
    /// Only Connect builds its provider with this timeout; Payment and Refund use _timeout.
    /// </summary>
    private readonly TimeSpan _registrationTimeout;
    private readonly bool _useSecureConnection;
    private readonly string _connectionName;
    /// <summary>
    /// This stays null until it is seeded from settings or set by Connect or
    /// RevokeAuthorizationTokens, and each of them replaces it with a new instance.
    /// </summary>
    private KaspiJwt? _token;
    
    public class KaspiJwt
    {
        public KaspiJwt(string accessToken, string refreshToken)
        {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
        }
        
        /// <summary>
        /// Leaves AccessToken null, so requests go without an access token until Connect or a
        /// revoke fills the pair.
        /// </summary>
        public KaspiJwt(string refreshToken)
        {
            RefreshToken = refreshToken;
        }
        
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
    }
    
    public Guid Id => _terminalId;
    
    /// <summary>
    /// True only when _token is non-null and holds a non-empty refresh token.
    /// </summary>
    private bool RefreshTokenExist => !string.IsNullOrEmpty(_token?.RefreshToken);

    public KaspiPosTerminal(KaspiPosTerminalSettings settings)
    {
        _terminalId = settings.TerminalId;
        _host = settings.Host;
        _port = settings.Port;
        _timeout = settings.Timeout;
        _registrationTimeout = settings.RegistrationTimeout;
        _useSecureConnection = settings.UseSecureConnection;
        _connectionName = settings.ConnectionName;
        
        // A null or empty token leaves _token null, so a secure Connect registers instead of
        // revoking.
        if(!string.IsNullOrEmpty(settings.RefreshToken))
        {
            _token = new KaspiJwt(settings.RefreshToken);
        }
    }
    
    public KaspiJwt? GetLastJwt() => _token;

    /// <summary>
    /// Chooses one of three paths: a plain device check, a token refresh, or a first-time
    /// registration.
    /// </summary>
    public async Task<UnitResult<PosError>> Connect(CancellationToken ct = default)
    {
        var provider = new PosRequestProvider(_host, _port, _registrationTimeout, _useSecureConnection);
        
        // Without a secure connection no tokens are used, and only a successful /v2/deviceInfo
        // request is required; its content is not inspected.
        if (!_useSecureConnection)
        {
            var response = await provider.GetAsync<KaspiPosDeviceInfoResponse>("/v2/deviceInfo", ct);
            if (response.IsFailure)
            {
                return response.Error;
            }

            return UnitResult.Success<PosError>();
        }
        
        // An existing refresh token is exchanged for a new pair, and registration is skipped.
        if (RefreshTokenExist)
        {
            var response = await RevokeAuthorizationTokens(provider, ct);
            if (response.IsFailure)
            {
                return response.Error;
            }

            return UnitResult.Success<PosError>();
        }
        
        var result = await provider.GetAsync<KaspiPosRegistrationResponse>($"/v2/register?name={_connectionName}", ct);
        
        if (result.IsFailure)
        {
            return result.Error;
        }

        // A request that succeeds at the transport level but carries a non-Success StatusCode
        // still fails Connect.
        if (result.Value.StatusCode != StatusCode.Success)
        {
            return new PosError(PosErrorCodes.TerminalIsNotActive, "Cannot register operation");
        }

        var data = result.Value.Data;
        
        _token = new KaspiJwt(data.AccessToken, data.RefreshToken);

        return UnitResult.Success<PosError>();
    }

    public async Task<Result<PosTransactionResult, PosError>> Payment(decimal amount, CancellationToken ct = default)
    {
        // Rounds to whole units with halves going away from zero, so 1234.5 becomes 1235 and
        // 1234.49 becomes 1234.
        var amountRounded = Math.Round(amount, 0, MidpointRounding.AwayFromZero);
        var url = $"/v2/payment?amount={amountRounded}";

        var provider = new PosRequestProvider(_host, _port, _timeout, _useSecureConnection);

        var transactionResponse = await ExecuteTransaction(url, provider, ct);
        if (transactionResponse.IsFailure)
        {
            // An Unauthorized failure gets one token renewal and one retry; a second failure is
            // returned as is. Without a refresh token the revoke itself fails.
            if (transactionResponse.Error.Code == PosErrorCodes.Unauthorized)
            {
                var revokeResponse = await RevokeAuthorizationTokens(provider, ct);
                if (revokeResponse.IsFailure)
                {
                    return revokeResponse.Error;
                }
                
                transactionResponse = await ExecuteTransaction(url, provider, ct);
                if (transactionResponse.IsFailure)
                {
                    return transactionResponse.Error;
                }
            }
            else
            {
                return transactionResponse.Error;
            }
        }
        
        // Refund parses its input as DataInformation, so this serialized Data is the string to
        // hand back for a refund.
        return new PosTransactionResult(transactionResponse.Value.Data.TransactionId, JsonSerializer.Serialize(transactionResponse.Value.Data));
    }

    public async Task<Result<PosTransactionResult, PosError>> Refund(
        string refundTransactionString, 
        decimal? total = null, 
        CancellationToken ct = default)
    {
        var refundTransaction = ParseRefundResponse(refundTransactionString);
        
        if (refundTransaction.IsFailure)
        {
            return refundTransaction.Error;
        }
        
        var refundData = refundTransaction.Value;
        
        // Keeps only the digits of the cheque amount, so "1 500" parses to 1500.
        var amount = int.Parse(refundData.ChequeInfo.Amount.Where(char.IsDigit).ToArray());
        if (total != null)
        {
            // An explicit total replaces the cheque amount, rounded half away from zero, so 99.5
            // becomes 100.
            amount = (int) Math.Round(total.Value, 0, MidpointRounding.AwayFromZero);
        }

        var transactionId = refundData.TransactionId;
        var paymentMethod = refundData.ChequeInfo.Method;
        
        var provider = new PosRequestProvider(_host, _port, _timeout, _useSecureConnection);

        // Refers back to the original payment by its transaction id and payment method.
        var url = $"/v2/refund?amount={amount}&method={paymentMethod}&transactionId={transactionId}";

        var transactionResponse = await ExecuteTransaction(url, provider, ct);
        
        if (transactionResponse.IsFailure)
        {
            // Unlike Payment, this path retries only when a refresh token is present; otherwise
            // the Unauthorized error is returned directly.
            if (!string.IsNullOrEmpty(_token?.RefreshToken) && transactionResponse.Error.Code == PosErrorCodes.Unauthorized)
            {
                var revokeResponse = await RevokeAuthorizationTokens(provider, ct);
                if (revokeResponse.IsFailure)
                {
                    return revokeResponse.Error;
                }
                
                transactionResponse = await ExecuteTransaction(url, provider, ct);
                if (transactionResponse.IsFailure)
                {
                    return transactionResponse.Error;
                }
            }
            else
            {
                return transactionResponse.Error;
            }
        }
        
        // ExecuteTransaction checks StatusCode only on the start response, so this check applies
        // to the last status poll.
        if (transactionResponse.Value.StatusCode != StatusCode.Success)
        {
            return new PosError(PosErrorCodes.TerminalIsNotActive, "Cannot register operation");
        }
        
        return new PosTransactionResult(transactionResponse.Value.Data.TransactionId, JsonSerializer.Serialize(transactionResponse.Value.Data));
    }

    /// <summary>
    /// Always fails with TerminalIsNotActive. The message says cancellation is not supported by the
    /// Kaspi terminal.
    /// </summary>
    public Task<Result<PosTransactionResult, PosError>> Cancel(string cancelTransaction, decimal? total = null,
        CancellationToken ct = default)
    {
        return Task.FromResult<Result<PosTransactionResult, PosError>>(new PosError(PosErrorCodes.TerminalIsNotActive, "Операция отмены не поддерживается терминалом Kaspi"));
    }

    /// <summary>
    /// Starts the operation at the given url, then polls its status and returns the final status
    /// response only when Data.Status is "success".
    /// </summary>
    private async Task<Result<KaspiPosTransactionResponse, PosError>> ExecuteTransaction(
        string url, 
        PosRequestProvider provider,
        CancellationToken ct)
    {
        // When _token or its access token is null, the request is sent with a null token.
        var transactionResponse = await provider.GetAsync<KaspiPosTransactionResponse>(url, ct, _token?.AccessToken);
        
        if (transactionResponse.IsFailure)
        {
            return transactionResponse.Error;
        }

        if (transactionResponse.Value.StatusCode != StatusCode.Success)
        {
            return new PosError(PosErrorCodes.TerminalIsNotActive, "Cannot register operation");
        }

        // Each poll uses the ProcessId from the latest response: first the start response, then
        // each status reply.
        transactionResponse = await GetTransactionStatus(provider, transactionResponse.Value.Data.ProcessId, ct);
        if (transactionResponse.IsFailure)
        {
            return transactionResponse.Error;
        }

        // The first two polls run back to back, and each later one waits 500 ms. The loop ends
        // only when the status changes, a request fails, or ct cancels.
        while (transactionResponse.Value.Data.Status == "wait")
        {
            transactionResponse = await GetTransactionStatus(provider, transactionResponse.Value.Data.ProcessId, ct);
            if (transactionResponse.IsFailure)
            {
                return transactionResponse.Error;
            }
            
            await Task.Delay(500, ct);
        }

        // Any final status other than "success", including "fail", becomes an error.
        if (transactionResponse.Value.Data.Status != "success")
        {
            return new PosError(PosErrorCodes.TerminalIsNotActive, "Cannot register operation");
        }

        return transactionResponse.Value;
    }

    /// <summary>
    /// Wraps the status request and passes its response through without checking StatusCode or
    /// status.
    /// </summary>
    private async Task<Result<KaspiPosTransactionResponse, PosError>> GetTransactionStatus(
        PosRequestProvider provider, 
        string processId,
        CancellationToken ct)
    {
        var processResult = await provider.GetAsync<KaspiPosTransactionResponse>($"/v2/status?processId={processId}",
            ct, _token?.AccessToken);
        
        if (processResult.IsFailure)
        {
            return processResult.Error;
        }

        return processResult.Value;
    }

    /// <summary>
    /// Sends the connection name and refresh token without an access token, and replaces _token
    /// with the returned pair. It fails at once when there is no refresh token.
    /// </summary>
    private async Task<UnitResult<PosError>> RevokeAuthorizationTokens(PosRequestProvider provider, CancellationToken ct)
    {
        if (string.IsNullOrEmpty(_token?.RefreshToken))
        {
            return new PosError(PosErrorCodes.TerminalIsNotActive, "Cannot register operation");
        }
        
        var url = $"/v2/revoke?name={_connectionName}&refreshToken={_token?.RefreshToken}";
                
        var result = await provider.GetAsync<KaspiPosRegistrationResponse>(url, ct);
        
        if (result.IsFailure)
        {
            return result.Error;
        }

        if (result.Value.StatusCode != StatusCode.Success)
        {
            return new PosError(PosErrorCodes.TerminalIsNotActive, "Cannot register operation");
        }

        var data = result.Value.Data;
        
        _token = new KaspiJwt(data.AccessToken, data.RefreshToken);
        
        return UnitResult.Success<PosError>();
    }

    /// <summary>
    /// Reports success without sending a request.
    /// </summary>
    public Task<UnitResult<PosError>> CloseShift(CancellationToken ct)
    {
        //не поддерживается в терминале KASPI PAY
        return Task.FromResult(UnitResult.Success<PosError>());
    }

    /// <summary>
    /// Input that is null or empty, JSON that deserializes to null such as "null", and JSON that
    /// throws on parsing all map to the same TerminalIsNotActive error.
    /// </summary>
    private Result<KaspiPosTransactionResponse.DataInformation, PosError> ParseRefundResponse(string refundTransaction)
    {
        try
        {
            if (string.IsNullOrEmpty(refundTransaction))
            {
                return new PosError(PosErrorCodes.TerminalIsNotActive, "Cannot register operation");
            }
        
            var deserializeResult = JsonSerializer.Deserialize<KaspiPosTransactionResponse.DataInformation>(refundTransaction);
        
            if (deserializeResult == null)
            {
                return new PosError(PosErrorCodes.TerminalIsNotActive, "Cannot register operation");
            }

            return deserializeResult;
        }
        catch
        {
            return new PosError(PosErrorCodes.TerminalIsNotActive, "Cannot register operation");
        }
    }
}
