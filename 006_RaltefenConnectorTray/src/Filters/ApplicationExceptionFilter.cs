/*
 * Turns exceptions that escape MVC actions into HTTP results, most with an ApiError body, and
 * marks each one as handled. The switch tests cases in order and the first type that matches wins,
 * so a derived exception type must come before its base. Cancellations, bad HTTP input and
 * unmatched exceptions are logged; user, domain and API exceptions are not.
 */
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Tray.Exceptions;
using Raltefen.Contracts.Base;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Tray.Filters;

internal class ApplicationExceptionFilter : ExceptionFilterAttribute
{
    private readonly ILogger<ApplicationExceptionFilter> _logger;

    public ApplicationExceptionFilter(ILogger<ApplicationExceptionFilter> logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// The result chosen here replaces whatever the action would have returned.
    /// </summary>
    public override Task OnExceptionAsync(ExceptionContext context)
    {
        switch (context.Exception)
        {
            case OperationCanceledException:
            {
                _logger.LogWarning("Запрос отменён клиентом");
                // Status 499 comes with no body, because the client has already gone.
                context.Result = new StatusCodeResult(StatusCodes.Status499ClientClosedRequest);
                break;
            }

            case BadHttpRequestException badHttpRequest:
                _logger.LogWarning(badHttpRequest, "Bad HTTP request: {Message}. StatusCode: {StatusCode}",
                    badHttpRequest.Message, badHttpRequest.StatusCode);
                // The raw parser message goes only to the log; the client gets a fixed message.
                context.Result =
                    new BadRequestObjectResult(new ApiError(ApiErrorCode.BadRequest,
                        "Получены некорректные данные. Повторите операцию ещё раз"));

                break;
            case UnknownUserException unknownUserException:
                context.Result =
                    new UnauthorizedObjectResult(new ApiError(ApiErrorCode.Unauthorized,
                        unknownUserException.Message));
                break;
            case DomainException domainException:
                // The domain message is passed to the client word for word, so it has to be fit
                // for users to read.
                context.Result =
                    new BadRequestObjectResult(new ApiError(ApiErrorCode.BadRequest, domainException.Message));
                break;
            case ApiException apiException:
            {
                var result = new ObjectResult(new ApiError(apiException.Code, apiException.Message));
                // Codes with no case of their own fall to the default and give 400, the same as
                // BadRequest.
                switch (apiException.Code)
                {
                    case ApiErrorCode.BadRequest:
                        result.StatusCode = StatusCodes.Status400BadRequest;
                        break;
                    case ApiErrorCode.Unauthorized:
                        result.StatusCode = StatusCodes.Status401Unauthorized;
                        break;
                    case ApiErrorCode.Forbidden:
                        result.StatusCode = StatusCodes.Status403Forbidden;
                        break;
                    default:
                        result.StatusCode = StatusCodes.Status400BadRequest;
                        break;
                }

                context.Result = result;
                break;
            }
            // Catches every exception the cases above did not match. It answers 500 but still puts
            // ApiErrorCode.BadRequest in the body.
            case not null:
            {
                _logger.LogCritical(context.Exception, "Unhandled exception: {ExceptionMessage}",
                    context.Exception.Message);

                context.Result =
                    new ObjectResult(new ApiError(ApiErrorCode.BadRequest,
                        "Пожалуйста, обратитесь в Службу Поддержки если ошибка повторяется"))
                    {
                        StatusCode = StatusCodes.Status500InternalServerError
                    };

                break;
            }
        }

        // This is set even when the exception was null and nothing matched, which leaves
        // context.Result unchanged.
        context.ExceptionHandled = true;
        // The base async method calls the synchronous OnException and returns a completed task.
        return base.OnExceptionAsync(context);
    }
}
