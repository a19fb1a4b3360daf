using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Showcases;

/// <summary>
/// Параметры создания витрины
/// </summary>
public record CreateShowcaseRequest(
    [Required]string Name,
    [Required]string ContactPhone,
    bool ShowProductPhotos,
    string Description);
