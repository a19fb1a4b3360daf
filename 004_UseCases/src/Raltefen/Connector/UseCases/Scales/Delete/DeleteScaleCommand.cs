/*
 * Defines a command that names the scale to delete by its Guid.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using System;

namespace Raltefen.Connector.UseCases.Scales.Delete;
public record DeleteScaleCommand(Guid Id) : ICommand;
