/*
 * Computes a 32-bit FNV-1a hash over a character span, mixing each 16-bit char as one value;
 * overflow wraps intentionally.
 */
namespace Raltefen.Connector.Utils;

using System;

public static class HashUtils
{
    public static uint Fnv1aHash(ReadOnlySpan<char> value)
    {
        unchecked
        {
            uint hash = 2166136261;
            foreach (var character in value)
            {
                hash ^= character;
                hash *= 16777619;
            }

            return hash;
        }
    }
}
