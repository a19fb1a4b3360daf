/*
 * Init-only record holding a service center's balance and overdraft amounts.
 */
namespace Raltefen.Contracts.ServiceCenters
{
    public record ServiceCenterSelfInfoDto
    {
        public decimal Balance { get; init; }

        public decimal Overdraft { get; init; }
    }
}
