/*
 * Immutable command record that carries one scale's id, name, model and model-specific settings as
 * a single ICommand message.
 */
using System;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Scales.UpdateSettings;

public record UpdateScaleCommand(Guid Id, string Name, ScaleModel Model, ScaleSpecificSettings ScaleSpecificSettings) : ICommand;
