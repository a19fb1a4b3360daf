/*
 * Request body for creating a warehouse; name and address are both marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Warehouses
{
    public record CreateWarehouseRequest([Required] string Name, [Required] string Address);

}
