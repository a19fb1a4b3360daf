/*
 * Immutable unit record whose properties are all marked required, each reporting the same error
 * message key when validation fails.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Units;

public record UnitDto
{
    [Required(ErrorMessage = "PropIsRequired")]
    public Guid Id { get; init; }

    /// <summary>
    /// Required rejects a null, empty or whitespace-only name.
    /// </summary>
    [Required(ErrorMessage = "PropIsRequired")]
    public string Name { get; init; }

    /// <summary>
    /// These properties are non-nullable value types, so Required never fails for them: zero, false
    /// or an empty Guid still count as present.
    /// </summary>
    [Required(ErrorMessage = "PropIsRequired")]
    public int Code { get; init; }

    [Required(ErrorMessage = "PropIsRequired")]
    public bool HasWeight { get; init; }

    [Required(ErrorMessage = "PropIsRequired")]
    public decimal Multiplier { get; init; }
}
