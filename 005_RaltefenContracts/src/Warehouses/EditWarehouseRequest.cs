/*
 * Request body for editing a warehouse; name and address are both marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Warehouses
{
    public record EditWarehouseRequest([Required] string Name, [Required] string Address);
}
