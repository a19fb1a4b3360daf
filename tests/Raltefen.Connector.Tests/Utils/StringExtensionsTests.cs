/*
 * Unit tests pinning down the exact output of the string helpers: line wrapping, escaping of LIKE
 * patterns, and the 32-bit FNV-1a hash.
 */
using Raltefen.Connector.Utils;

namespace Raltefen.Connector.Tests.Utils;

public class StringExtensionsTests
{
    [Fact]
    public void SplitByLines_drops_blank_lines_and_wraps_long_lines_at_spaces()
    {
        // With width 5, "short" fits whole, the empty line vanishes, and each wrapped piece keeps
        // its trailing space.
        var lines = "short\n\naaa bbb ccc".SplitByLines(5);

        Assert.Equal(new[] { "short", "aaa ", "bbb ", "ccc" }, lines);
    }

    [Fact]
    public void SplitByLines_hard_cuts_a_word_longer_than_the_line()
    {
        Assert.Equal(new[] { "abcd", "efgh", "ij" }, "abcdefghij".SplitByLines(4));
    }

    [Fact]
    public void EscapeLikeValue_escapes_wildcards_and_wraps_in_percent()
    {
        // Both % and _ get a backslash so they match literally, and the outer % signs make a
        // contains match.
        Assert.Equal("%50\\%\\_off%", StringExtensions.EscapeLikeValue("50%_off"));
    }

    [Fact]
    public void Fnv1aHash_of_empty_input_is_the_offset_basis_and_differs_by_content()
    {
        Assert.Equal(2166136261u, HashUtils.Fnv1aHash(""));
        Assert.Equal(0xE40C292Cu, HashUtils.Fnv1aHash("a"));
    }
}
