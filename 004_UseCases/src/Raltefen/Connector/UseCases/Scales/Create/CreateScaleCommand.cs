/*
 * Defines a command carrying the name, model and scale-specific settings needed to create a known
 * scale.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.Enums;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Scales.Create;
public record CreateScaleCommand(string Name, ScaleModel Model, ScaleSpecificSettings ScaleSpecificSettings) : ICommand;
