using System;

namespace Raltefen.Contracts.PaymentMethods;

public record PaymentMethodDto
{
    public Guid Id { get; init; }

    public string Name { get; init; }

    public Base.EntityShortDto<Guid> Account { get; init; }

    public Banks.BankDto Bank { get; init; }

    /// <summary>
    /// Indicates that this PaymentMethod has associated Terminal ID
    /// </summary>
    public bool HasTerminal => PosTerminalId.HasValue;

    public Guid? PosTerminalId { get; init; }
}

/// <summary>
/// Unlike PaymentMethodDto, this shape also carries Type, FiscalizationMode, archive state and
/// per-cashbox Order.
/// </summary>
public record PaymentMethodShortDto
{
    public Guid Id { get; init; }

    public string Name { get; init; }

    public Base.EntityShortDto<Guid> Account { get; init; }

    public int Type { get; init; }

    public int? FiscalizationMode { get; init; }

    public Banks.BankDto Bank { get; init; }

    /// <summary>
    /// Indicates that this PaymentMethod has associated Terminal ID
    /// </summary>
    public bool HasTerminal => PosTerminalId.HasValue;

    public Guid? PosTerminalId { get; init; }

    public bool IsArchive { get; init; }

    public int Order { get; init; }
}
