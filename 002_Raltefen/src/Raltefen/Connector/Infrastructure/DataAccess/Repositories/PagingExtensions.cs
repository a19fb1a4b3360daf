using System.Globalization;
using System.Linq.Expressions;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal static class PagingExtensions
{
    /// <summary>
    /// Counts every matching row, then reads the page: ordered by the OrderBy property (a path
    /// such as "Name.Ru" is allowed; a localized name such as "Name" orders by its text in the
    /// interface language, a date by its UTC time, an amount by its value; an empty or unknown name,
    /// or a property with no order of its own, keeps the given order), then Skip and Take.
    /// </summary>
    public static async Task<PagingViewResult<T>> ToPage<T, TCriteria>(
        this IQueryable<T> query,
        PagingViewQuery<TCriteria> paging,
        CancellationToken ct)
    {
        var count = await query.LongCountAsync(ct);
        var data = await query
            .OrderByName(paging.OrderBy, paging.IsAscending)
            .Skip(paging.Skip)
            .Take(paging.Take)
            .ToArrayAsync(ct);

        return new PagingViewResult<T>(count, data);
    }

    /// <summary>
    /// The same for rows already read, when a criterion cannot be put to the database.
    /// </summary>
    public static PagingViewResult<T> ToPage<T, TCriteria>(this IEnumerable<T> rows, PagingViewQuery<TCriteria> paging)
    {
        var all = rows.ToArray();
        var data = all.AsQueryable()
            .OrderByName(paging.OrderBy, paging.IsAscending)
            .Skip(paging.Skip)
            .Take(paging.Take)
            .ToArray();

        return new PagingViewResult<T>(all.Length, data);
    }

    /// <summary>
    /// Case-insensitive containment in any language; an empty search text matches nothing.
    /// </summary>
    public static bool Matches(this string? value, string? search)
        => !string.IsNullOrEmpty(search) && value is not null && value.Contains(search, StringComparison.CurrentCultureIgnoreCase);

    public static IQueryable<T> OrderByName<T>(this IQueryable<T> query, string? orderBy, bool isAscending)
    {
        if (string.IsNullOrWhiteSpace(orderBy))
            return query;

        var parameter = Expression.Parameter(typeof(T), "x");
        Expression body = parameter;
        foreach (var name in orderBy.Split('.'))
        {
            var property = body.Type.GetProperty(name,
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
            if (property is null)
                return query;
            body = Expression.Property(body, property);
        }

        if (body.Type == typeof(LocalizableString))
            body = Expression.Property(body, CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "kk"
                ? nameof(LocalizableString.Kk)
                : nameof(LocalizableString.Ru));
        else if (body.Type == typeof(ClientDateTime) && query is EnumerableQuery)
            body = Expression.Condition(Expression.ReferenceEqual(body, Expression.Constant(null)),
                Expression.Constant(null, typeof(DateTime?)),
                Expression.Convert(Expression.Property(body, nameof(ClientDateTime.Utc)), typeof(DateTime?)));
        else if (body.Type == typeof(ClientDateTime))
            body = Expression.Property(body, nameof(ClientDateTime.Utc));
        // SQLite orders no decimal, so an amount in the query orders as a double.
        else if (typeof(Money).IsAssignableFrom(body.Type) && query is not EnumerableQuery)
            body = Expression.Convert(Expression.Convert(body, typeof(object)), typeof(double));

        if (body.Type == typeof(decimal) && query is not EnumerableQuery)
            body = Expression.Convert(body, typeof(double));
        else if (!typeof(IComparable).IsAssignableFrom(Nullable.GetUnderlyingType(body.Type) ?? body.Type))
            return query;

        var method = isAscending ? nameof(Queryable.OrderBy) : nameof(Queryable.OrderByDescending);
        var call = Expression.Call(typeof(Queryable), method, [typeof(T), body.Type],
            query.Expression, Expression.Quote(Expression.Lambda(body, parameter)));
        return query.Provider.CreateQuery<T>(call);
    }
}
