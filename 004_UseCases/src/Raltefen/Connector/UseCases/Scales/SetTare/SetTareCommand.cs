/*
 * Command record that carries only the ScaleId of the scale to tare.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;

namespace Raltefen.Connector.UseCases.Scales.SetTare;

public record SetTareCommand(Guid ScaleId) : ICommand;
