using System;
using System.Threading.Tasks;
using Raltefen.Contracts.Base;
using CSharpFunctionalExtensions;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers._Base;

/// <summary>
/// Raltefen Controller Base.
/// </summary>
public abstract class RaltefenControllerBase : ControllerBase
{
    #region Handle

    /// <summary>
    /// Converts the result into an action result.
    /// </summary>
    /// <typeparam name="T">Return type of the Result.</typeparam>
    /// <param name="result">The result to check.</param>
    /// <returns>A JsonResult.</returns>
    protected IActionResult HandleResult<T>(Result<T> result)
    {
        // Success returns the Value as-is, so a null Value is still sent as a JSON result rather
        // than as no content.
        if (result.IsSuccess)
        {
            return new JsonResult(result.Value);
        }

        // Every failure becomes a 400 with the same ApiErrorCode.BadRequest code, and only the
        // Error text tells failures apart.
        return BadRequest(new ApiError(ApiErrorCode.BadRequest, result.Error));
    }

    /// <summary>
    /// Converts the result into an action result.
    /// </summary>
    /// <typeparam name="T">Return type of the Result provided as input in the Func.</typeparam>
    /// <typeparam name="TResult">Return type of the Result provided as output in the Func.</typeparam>
    /// <param name="result">The result to check.</param>
    /// <param name="map">The mapping function to handle the resulting value.</param>
    /// <returns>A JsonResult with the mapped value.</returns>
    protected IActionResult HandleResult<T, TResult>(Result<T> result, Func<T,TResult> map)
    {
        // The map runs only on success, so it never sees the Value of a failed result; an
        // exception thrown by map is not caught here and escapes the action instead of becoming a
        // bad request.
        if (result.IsSuccess)
        {
            return new JsonResult(map(result.Value));
        }

        return BadRequest(new ApiError(ApiErrorCode.BadRequest, result.Error));
    }

    /// <summary>
    /// Converts the result into an action result.
    /// </summary>
    /// <typeparam name="T">Return type of the Result provided as input in the Func.</typeparam>
    /// <typeparam name="TResult">Return type of the Result provided as output in the Func.</typeparam>
    /// <param name="result">The result to check.</param>
    /// <param name="map">The mapping function to handle the resulting value.</param>
    /// <returns>A JsonResult with the mapped value.</returns>
    protected async Task<IActionResult> HandleResultAsync<T, TResult>(Result<T> result, Func<T, Task<TResult>> map)
    {
        if (result.IsSuccess)
        {
            // The map is awaited before the response is built, so a faulted task surfaces as an
            // exception rather than a 400 reply.
            return new JsonResult(await map(result.Value));
        }

        return BadRequest(new ApiError(ApiErrorCode.BadRequest, result.Error));
    }

    /// <summary>
    /// Converts the result into an action result.
    /// </summary>
    /// <param name="result">The result to check.</param>
    /// <returns>A NoContent type IActionResult.</returns>
    protected IActionResult HandleResult(Result result)
    {
        if (result.IsSuccess)
        {
            // Success without a value answers 204 with an empty body, so callers must not expect
            // JSON here.
            return NoContent();
        }

        return BadRequest(new ApiError(ApiErrorCode.BadRequest, result.Error));
    }

    /// <summary>
    /// Converts the result into an action result.
    /// </summary>
    /// <param name="result">The result to check.</param>
    /// <param name="map">The function producing the value to return.</param>
    /// <typeparam name="TResult">Return type of the mapping function.</typeparam>
    /// <returns>A JsonResult with the mapped value.</returns>
    protected IActionResult HandleResult<TResult>(Result result, Func<TResult> map)
    {
        if (result.IsSuccess)
        {
            // The map takes no input because a plain Result carries no value; it is only invoked
            // once the operation has succeeded.
            return new JsonResult(map());
        }

        return BadRequest(new ApiError(ApiErrorCode.BadRequest, result.Error));
    }

    /// <summary>
    /// Converts the result into an action result, telling whether it succeeded and giving the value out.
    /// </summary>
    protected bool HandleResult<T>(Result<T> result, out T value)
    {
        value = result.IsSuccess ? result.Value : default;
        return result.IsSuccess;
    }

    /// <summary>
    /// Converts a paged result into an action result, mapping every item to its DTO.
    /// </summary>
    protected IActionResult HandleListResult<TEntity, TDto>(Result<Domain.Repositories.PagingView.PagingViewResult<TEntity>> result, AutoMapper.IMapper mapper)
    {
        return HandleResult(result, page => mapper.Map<ListResult<TDto>>(page));
    }

    /// <summary>
    /// Answers 422 with the error text.
    /// </summary>
    protected IActionResult UnprocessableResult(string error)
    {
        return UnprocessableEntity(new ApiError(ApiErrorCode.BadRequest, error));
    }

    #endregion
}
