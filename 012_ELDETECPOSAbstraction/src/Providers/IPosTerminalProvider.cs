/*
 * Defines how terminals are registered, listed and removed; registration is asynchronous and can
 * fail, while unregistering is synchronous.
 */
using CSharpFunctionalExtensions;
using ELDETEC.POS.Abstraction.Errors;

namespace ELDETEC.POS.Abstraction.Providers
{
    public interface IPosTerminalProvider
    {
        Task<UnitResult<PosError>> Register(IPosTerminal posTerminal, CancellationToken ct);

        IPosTerminal[] GetRegisteredTerminals();

        UnitResult<PosError> Unregister(Guid terminalId);
    }
}
