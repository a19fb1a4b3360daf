/*
 * Input for creating a buyer; only Name and PhoneNumber are Required, while Xin, Code, Comment and
 * the nullable BuyerId may be left empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Buyers;

public record CreateBuyerRequest(
    string Xin,

    [Required]
    string Name,

    [Required]
    string PhoneNumber,
    string Code,
    string Comment,
    Guid? BuyerId);
