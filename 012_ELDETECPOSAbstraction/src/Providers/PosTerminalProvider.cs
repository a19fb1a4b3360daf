/*
 * Keeps connected terminals in an in-memory list. A terminal is added only after its Connect
 * succeeds, and registering an Id that is already present replaces the earlier terminal.
 */
using CSharpFunctionalExtensions;
using ELDETEC.POS.Abstraction.Errors;

namespace ELDETEC.POS.Abstraction.Providers
{
    internal class PosTerminalProvider : IPosTerminalProvider
    {
        /// <summary>
        /// Holds at most one terminal per Id.
        /// </summary>
        private readonly List<IPosTerminal> _posTerminals = new();

        public async Task<UnitResult<PosError>> Register(IPosTerminal posTerminal, CancellationToken ct)
        {
            // On failure the list is left unchanged, so an earlier registration stays.
            var result = await posTerminal.Connect(ct);
            if (result.IsFailure)
                return result.Error;

            if (_posTerminals.Any(t => t.Id == posTerminal.Id))
            {
                _posTerminals.RemoveAll(t => t.Id == posTerminal.Id);
            }

            _posTerminals.Add(posTerminal);

            return UnitResult.Success<PosError>();
        }

        public IPosTerminal[] GetRegisteredTerminals()
        {
            // Returns a new array, so callers cannot alter the list.
            return _posTerminals.ToArray();
        }

        public UnitResult<PosError> Unregister(Guid terminalId)
        {
            // An unknown Id is not an error; success is returned either way.
            if (_posTerminals.Any(t => t.Id == terminalId))
            {
                _posTerminals.RemoveAll(t => t.Id == terminalId);
            }

            return UnitResult.Success<PosError>();
        }
    }
}
