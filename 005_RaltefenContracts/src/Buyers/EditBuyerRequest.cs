/*
 * Same fields as CreateBuyerRequest without BuyerId; only Name and PhoneNumber are Required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Buyers;

public record EditBuyerRequest(
    string Xin,

    [Required]
    string Name,

    [Required]
    string PhoneNumber,
    string Code,
    string Comment);
