/*
 * Command record that carries only the ScaleId of the scale to zero.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;

namespace Raltefen.Connector.UseCases.Scales.SetZero;

public record SetZeroCommand(Guid ScaleId) : ICommand;
