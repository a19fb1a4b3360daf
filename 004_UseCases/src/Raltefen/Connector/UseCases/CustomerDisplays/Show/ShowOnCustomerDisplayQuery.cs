/*
 * Declares the query that asks for a piece of text to be shown on the customer display. Its
 * handler, ShowOnCustomerDisplayQueryHandler, is registered with scoped lifetime.
 */
using CSharpFunctionalExtensions;
namespace Raltefen.Connector.UseCases.CustomerDisplays.Show;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

/// <summary>
/// The handler passes Text unchanged to the device's Show call and does not check it first.
/// </summary>
[ServiceRegistration(typeof(ShowOnCustomerDisplayQueryHandler), ServiceLifetime.Scoped, 0)]
public record ShowOnCustomerDisplayQuery(string Text) : IQuery;
