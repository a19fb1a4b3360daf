/*
 * Immutable command that names a target scale and carries a total-rounding flag, a label template
 * and price look-up records.
 */
using System;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Scales.UploadPluToDefaultScale;

/// <summary>
/// The attribute names PluUploadHandler and a scoped lifetime; record equality compares the PluList
/// array by reference, not by element.
/// </summary>
[ServiceRegistration(typeof(PluUploadHandler), ServiceLifetime.Scoped, 0)]
public record UploadPluToScaleCommand(Guid ScaleId, bool RoundTotal, ScaleLabelTemplate LabelTemplate, PriceLookUpRecord[] PluList) : ICommand;
