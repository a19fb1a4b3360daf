/*
 * Loads label bitmaps and templates compiled into this assembly as embedded resources, each
 * returned as a new byte array by one shared helper.
 */
using System.Reflection;

namespace Raltefen.Connector.Scales;

public static class Resources
{
    private const string Namespace = "Raltefen.Connector.Scales.LabelTemplates";

    public static byte[] Tenge5x7 => GetEmbeddedResource("Tenge_5x7.bmp");

    public static byte[] Tenge12x24 => GetEmbeddedResource("Tenge_12x24.bmp");

    public static byte[] LogoMonochrome64x48 => GetEmbeddedResource("LogoMonochrome_64x48.bmp");

    public static byte[] LabelMonoBackground58x40 => GetEmbeddedResource("LabelMonoBackground_58_40.bmp");

    public static byte[] RlsLabel(int width, int height, params RlsLabelItem[] excludedItems)
    {
        // The template file name lists the enum members that remain after exclusion, sorted by
        // enum value and lower-cased, so the order in which excluded items are passed and any
        // duplicates among them do not change the result.
        var items = Enum.GetValues<RlsLabelItem>()
            .Except(excludedItems)
            .OrderBy(x => x)
            .Select(x => x.ToString("G").ToLowerInvariant());
        var itemsString = string.Join("_", items);
        // Excluding nothing puts every member's name into the file name.
        var resourceName = $"rls_label_{width}x{height}_{itemsString}.scr";
        return GetEmbeddedResource(resourceName);
    }

    private static byte[] GetEmbeddedResource(string name)
    {
        var assembly = Assembly.GetExecutingAssembly();
        var resourceName = $"{Namespace}.{name}";

        using var stream = assembly.GetManifestResourceStream(resourceName);
        // A size or exclusion combination with no matching embedded template throws here rather
        // than returning an empty array.
        if (stream == null)
        {
            throw new FileNotFoundException($"Embedded resource '{resourceName}' not found.");
        }

        using var memoryStream = new MemoryStream();
        stream.CopyTo(memoryStream);
        return memoryStream.ToArray();
    }
}
