using System.Reflection;

namespace Raltefen.Connector.Tests.UseCases;

/// <summary>
/// An in-memory fake of any interface: each call is written to the shared log as
/// "Interface.Method" and answered by the function given for that method name; a call nobody
/// answers fails the test.
/// </summary>
public class Fake : DispatchProxy
{
    private string _name = "";
    private List<string> _log = new();
    private Dictionary<string, Func<object?[], object?>> _answers = new();

    public static T Of<T>(List<string> log, params (string Method, Func<object?[], object?> Answer)[] answers) where T : class
    {
        var proxy = DispatchProxy.Create<T, Fake>();
        var fake = (Fake)(object)proxy;
        fake._name = typeof(T).Name.Split('`')[0].TrimStart('I');
        fake._log = log;
        fake._answers = answers.ToDictionary(x => x.Method, x => x.Answer);
        return proxy;
    }

    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
    {
        var method = targetMethod!.Name;
        if (!method.StartsWith("get_"))
            _log.Add($"{_name}.{method}");

        return _answers.TryGetValue(method, out var answer)
            ? answer(args ?? Array.Empty<object?>())
            : throw new InvalidOperationException($"{_name}.{method} was not expected");
    }
}
