/*
 * Registers controllers, request localization and CORS on the service collection and returns it
 * for chaining. Controllers get an application exception filter, and a request that fails model
 * validation is answered with a 400 JSON ApiError whose message MergeErrors builds.
 */
using Raltefen.Connector.Tray.Services;
using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Connector.Tray.Services.Config.Base;
using Raltefen.Connector.Tray.Services.Headers;
using Raltefen.Contracts.Base;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Text.Json.Serialization;

namespace Raltefen.Connector.Tray.Configurations;

public static class MvcConfigurationExtensions
{
    public static IServiceCollection AddRaltefenMvc(this IServiceCollection services)
    {
        // The projects build with nullable reference types on; a request's non-nullable members
        // stay optional, as they were without it.
        services.AddControllers(x =>
            {
                x.Filters.Add<Filters.ApplicationExceptionFilter>();
                x.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true;
            })
            .ConfigureApiBehaviorOptions(options =>
            {
                // Replaces the default validation response: the body is an ApiError with code
                // BadRequest, sent as application/json.
                options.InvalidModelStateResponseFactory = context =>
                    new BadRequestObjectResult(new ApiError(ApiErrorCode.BadRequest, MergeErrors(context.ModelState)))
                        {ContentTypes = {"application/json"}};
            });
        services.AddRequestLocalization(
            x =>
            {
                var russian = new CultureInfo("ru-RU");
                var kazakh = new CultureInfo("kk-KZ");
                // One list backs both the formatting and UI cultures, so only ru-RU and kk-KZ are
                // accepted, and other requests fall back to ru-RU.
                x.SupportedUICultures = x.SupportedCultures = new List<CultureInfo> {russian, kazakh};
                x.DefaultRequestCulture = new RequestCulture(russian);
            }
        );
        services.AddCors();
        return services;
    }

    /// <summary>
    /// Writes one line per error, prefixed with its key. For example, key Name with errors a and b
    /// gives "Name: a" then "Name: b", and an empty state gives an empty string.
    /// </summary>
    private static string MergeErrors(ModelStateDictionary modelState)
        => string.Join(Environment.NewLine,
            modelState.SelectMany(x => x.Value.Errors.Select(e => e.ErrorMessage).Select(e => x.Key + ": " + e)));

}
