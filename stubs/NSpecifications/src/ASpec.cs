// Stand-in for the NSpecifications package (not served on NuGet here): only the members the
// project calls. A specification wraps a predicate expression that repositories pass to their
// queries; `&` joins two of them into one expression a LINQ provider (EF Core) can translate.
using System.Linq.Expressions;

namespace NSpecifications;

public abstract class ASpec<T>
{
    /// <summary>The predicate, for IQueryable.Where.</summary>
    public abstract Expression<Func<T, bool>> Expression { get; }

    public static ASpec<T> operator &(ASpec<T> left, ASpec<T> right)
    {
        var parameter = left.Expression.Parameters[0];
        var rightBody = new ParameterReplacer(right.Expression.Parameters[0], parameter)
            .Visit(right.Expression.Body);
        return new Spec<T>(System.Linq.Expressions.Expression.Lambda<Func<T, bool>>(
            System.Linq.Expressions.Expression.AndAlso(left.Expression.Body, rightBody), parameter));
    }

    private sealed class ParameterReplacer(ParameterExpression from, ParameterExpression to) : ExpressionVisitor
    {
        protected override System.Linq.Expressions.Expression VisitParameter(ParameterExpression node) =>
            node == from ? to : base.VisitParameter(node);
    }
}
