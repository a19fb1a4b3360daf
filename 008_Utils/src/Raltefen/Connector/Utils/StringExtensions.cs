/*
 * Breaks text into lines no longer than a limit, wrapping long lines at spaces, and wraps a value
 * in SQL LIKE wildcards with escaping.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Raltefen.Connector.Utils;

public static class StringExtensions
{
    public static string[] SplitByLines(this string longText, int maxLineLength)
    {
        if (string.IsNullOrEmpty(longText))
        {
            return Array.Empty<string>();
        }

        // Splitting on \n and trimming \r later handles both \n and \r\n endings; blank lines are
        // dropped.
        var lines = longText.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        var result = new List<string>();
        foreach (var line in lines)
        {

            if (line.Length <= maxLineLength)
            {
                result.Add(line.TrimEnd('\r'));
            }
            else 
            {
                foreach (var text in WrapByWords(line, maxLineLength))
                {
                    result.Add(text.TrimEnd('\r'));
                }
            }
        }

        return result.ToArray();
    }

    private static string[] WrapByWords(string text, int maxLineLength)
    {
        var lines = new List<string>();
        do
        {
            // Breaks after the last space within the first maxLineLength chars, keeping that
            // space; "ab cd ef" with limit 5 wraps at index 2, giving "ab " and leaving "cd ef".
            var wrapAt = text.Substring(0, maxLineLength).LastIndexOf(" ", StringComparison.Ordinal);
            if (wrapAt == -1)
                wrapAt = maxLineLength - 1;
            var line = text.Substring(0, wrapAt + 1);
            lines.Add(line);
            text = text.Remove(0, wrapAt + 1);
            // The remainder is added once it fits, and the loop condition then stops.
            if (text.Length <= maxLineLength && text.Length > 0)
            {
                lines.Add(text);
            }
        } while (text.Length > maxLineLength);
        return lines.ToArray();
    }
    
    /// <summary>
    /// The surrounding % makes the pattern match anywhere; % and _ are backslash-escaped so they
    /// match literally, which needs backslash as the query's escape character.
    /// </summary>
    public static string EscapeLikeValue(string name) =>
        $"%{name.Replace("%", "\\%").Replace("_", "\\_")}%";
}
