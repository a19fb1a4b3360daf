using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Raltefen.Connector.Tray.Services.Modules;

/// <summary>
/// Ordered key/value pairs that become one command line; duplicate keys are kept in order.
/// </summary>
internal class ArgumentsCollection : List<(string Key, string Value)>
{
    internal const string Delimiter = " ";

    public ArgumentsCollection()
    {
    }

    public ArgumentsCollection((string Key, string Value)[] args)
    {
        AddRange(args);
    }

    public void Add(string key, string value)
    {
        Add((key, value));
    }

    /// <summary>
    /// Quotes inside a value are escaped with a backslash, and the value is wrapped in quotes if it
    /// has a space or an escaped quote: ("--url", "a b") gives --url="a b".
    /// </summary>
    public string ToCommandLineString()
    {
        return string.Join(" ", this.Select(x =>
        {
            var value = x.Value.Replace("\"", "\\\"");
            if (value.Contains(" ") || value.Contains("\\\""))
            {
                return $"{x.Key}=\"{value}\"";
            }
            else
            {
                return $"{x.Key}={value}";
            }
        }));
    }

    /// <summary>
    /// Tokens are runs of non-space characters and quoted spans, so key="a b" is one token. Only tokens
    /// containing '=' are kept, split at the first '=', so "a=b=c" gives key "a" and value "b=c".
    /// Tokens without '=' are dropped.
    /// </summary>
    public static ArgumentsCollection Parse(string commandLine)
    {
        var argumentsCollection = new ArgumentsCollection();

        string pattern = @"(?:[^\s""]|""(?:\\""|[^""])*"")+";

        foreach (Match arg in Regex.Matches(commandLine, pattern))
        {
            string argValue = arg.Value;

            // Remove double quotes
            if (argValue.StartsWith("\"") && argValue.EndsWith("\"") && argValue.Length >= 2)
            {
                argValue = argValue.Substring(1, argValue.Length - 2);
            }

            // Remove backslashes used for escaping
            argValue = argValue.Replace("\\\"", "\"");

            // Split by "="
            int separatorIndex = argValue.IndexOf('=');
            if (separatorIndex >= 0)
            {
                string name = argValue.Substring(0, separatorIndex);
                string value = argValue.Substring(separatorIndex + 1);
                if (value.StartsWith("\"") && value.EndsWith("\"") && value.Length >= 2)
                {
                    value = value.Substring(1, value.Length - 2);
                }

                argumentsCollection.Add(name, value);
            }
        }

        return argumentsCollection;
    }
}
