using ELDETEC.POS.Abstraction;
using ELDETEC.POS.Abstraction.Errors;
using ELDETEC.POS.Abstraction.Providers;
using ELDETEC.POS.Network.PosTerminalSettings;
using ELDETEC.POS.Network.PosTerminals;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services.Devices;

/// <summary>
/// Runs the use cases' terminal calls on the network terminals: the Domain settings of a
/// PosTerminal become a Kaspi, Halyk PAX or Forte PAX terminal, registered (connected) with the
/// terminal provider under the PosTerminal's id. A terminal not registered yet, as after a
/// restart, is registered on first use. Kaspi's latest refresh token is kept on the PosTerminal,
/// which the caller saves.
/// </summary>
internal sealed class PosTerminalDeviceAdapter : IPosTerminalDeviceAdapter
{
    private readonly IPosTerminalProvider _provider;

    public PosTerminalDeviceAdapter(IPosTerminalProvider provider)
    {
        _provider = provider;
    }

    public async Task<Result> Register(PosTerminal posTerminal, CancellationToken ct)
    {
        var terminal = await RegisterTerminal(posTerminal, ct);
        return terminal.IsSuccess ? Result.Success() : Result.Failure(terminal.Error);
    }

    public async Task<Result<PosTransaction>> Payment(PosTerminal posTerminal, PositiveMoney amount, CancellationToken ct)
    {
        var terminal = await GetTerminal(posTerminal, ct);
        if (terminal.IsFailure)
            return Result.Failure<PosTransaction>(terminal.Error);

        var result = await terminal.Value.Payment(amount.Value, ct);
        KeepRefreshToken(posTerminal, terminal.Value);
        return ToTransaction(posTerminal, result);
    }

    public async Task<Result<PosTransaction>> Refund(PosTerminal posTerminal, string refundTransaction, PositiveMoney amount, CancellationToken ct)
    {
        var terminal = await GetTerminal(posTerminal, ct);
        if (terminal.IsFailure)
            return Result.Failure<PosTransaction>(terminal.Error);

        var result = await terminal.Value.Refund(refundTransaction, amount.Value, ct);
        KeepRefreshToken(posTerminal, terminal.Value);
        return ToTransaction(posTerminal, result);
    }

    public async Task<Result> CloseShift(PosTerminal posTerminal, CancellationToken ct)
    {
        var terminal = await GetTerminal(posTerminal, ct);
        if (terminal.IsFailure)
            return Result.Failure(terminal.Error);

        var result = await terminal.Value.CloseShift(ct);
        return result.IsSuccess ? Result.Success() : Result.Failure(result.Error.Message);
    }

    private async Task<Result<IPosTerminal>> GetTerminal(PosTerminal posTerminal, CancellationToken ct)
    {
        var registered = _provider.GetRegisteredTerminals().FirstOrDefault(t => t.Id == posTerminal.Id.Value);
        return registered != null ? Result.Success(registered) : await RegisterTerminal(posTerminal, ct);
    }

    private async Task<Result<IPosTerminal>> RegisterTerminal(PosTerminal posTerminal, CancellationToken ct)
    {
        var terminal = CreateTerminal(posTerminal);
        if (terminal == null)
            return Result.Failure<IPosTerminal>($"Терминал типа {posTerminal.PosType} не поддерживается");

        var result = await _provider.Register(terminal, ct);
        if (result.IsFailure)
            return Result.Failure<IPosTerminal>(result.Error.Message);

        KeepRefreshToken(posTerminal, terminal);
        return Result.Success(terminal);
    }

    /// <summary>
    /// The Domain timeouts are in seconds; Kaspi's registration waits as long as its operations.
    /// </summary>
    private static IPosTerminal? CreateTerminal(PosTerminal posTerminal)
    {
        var id = posTerminal.Id.Value;
        return posTerminal.SpecificSettings switch
        {
            KaspiPosSettings s => new KaspiPosTerminal(new KaspiPosTerminalSettings(id, s.Host, s.Port, s.UseSecureConnection,
                TimeSpan.FromSeconds(s.Timeout), TimeSpan.FromSeconds(s.Timeout), s.ConnectionName, s.RefreshToken)),
            HalykPosSettings s => new HalykPaxTerminal(new HalykPaxTerminalSettings(id, s.Host, s.Port,
                TimeSpan.FromSeconds(s.Timeout), s.PrintTerminalReceipt)),
            FortePaxPosSettings s => new FortePaxPosTerminal(new FortePaxPosTerminalSettings(id, s.Host, s.Port,
                TimeSpan.FromSeconds(s.Timeout))),
            _ => null
        };
    }

    /// <summary>
    /// The settings column is compared by reference, so a new token goes onto a copy of the
    /// settings, which the database then sees as changed.
    /// </summary>
    private static void KeepRefreshToken(PosTerminal posTerminal, IPosTerminal terminal)
    {
        if (terminal is KaspiPosTerminal kaspi && posTerminal.SpecificSettings is KaspiPosSettings s
            && kaspi.GetLastJwt()?.RefreshToken is { Length: > 0 } token && token != s.RefreshToken)
            posTerminal.Setup(new KaspiPosSettings(s.Host, s.Port, s.UseSecureConnection, s.Timeout, s.ConnectionName, token));
    }

    private static Result<PosTransaction> ToTransaction(PosTerminal posTerminal, Result<PosTransactionResult, PosError> result)
    {
        return result.IsSuccess
            ? Result.Success(new PosTransaction(posTerminal.PosType, result.Value.RRN, result.Value.Result))
            : Result.Failure<PosTransaction>(result.Error.Message);
    }
}
