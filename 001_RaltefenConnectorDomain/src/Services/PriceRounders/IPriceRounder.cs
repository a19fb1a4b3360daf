/*
 * Rounds Money values through separate methods for a single position and for a total.
 */
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Services.PriceRounders
{
    public interface IPriceRounder
    {
        public Money RoundPosition(Money value);

        public Money RoundTotal(Money value);
    }
}
