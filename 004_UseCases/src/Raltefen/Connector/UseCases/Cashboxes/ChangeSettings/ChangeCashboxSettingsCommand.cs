/*
 * A command carrying a cashbox id and the settings to apply. Its attribute registers
 * CashboxExistenceValidator as a scoped service for it.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Cashboxes.ChangeSettings;

[ServiceRegistration(typeof(CashboxExistenceValidator), ServiceLifetime.Scoped, 0)]
public record ChangeCashboxSettingsCommand(CashboxId? CashboxId, CashboxSettings? Settings) : ICommand;
