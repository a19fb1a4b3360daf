// Stand-in for the NSpecifications package (not served on NuGet here): a specification built
// from a predicate expression.
using System.Linq.Expressions;

namespace NSpecifications;

public class Spec<T> : ASpec<T>
{
    private readonly Expression<Func<T, bool>> _expression;

    public Spec(Expression<Func<T, bool>> expression)
    {
        _expression = expression ?? throw new ArgumentNullException(nameof(expression));
    }

    public override Expression<Func<T, bool>> Expression => _expression;
}
