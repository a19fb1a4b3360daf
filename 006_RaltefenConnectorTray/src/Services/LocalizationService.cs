/*
 * Looks up strings in the CommonResource table and falls back to the key itself, so callers never
 * receive null and a missing entry shows its key.
 */
using System.Globalization;
using Raltefen.Connector.Tray.Resources;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Tray.Services;

internal class LocalizationService : ILocalizationService
{
    public string GetString(string key)
    {
        return CommonResource.ResourceManager.GetString(key) ?? key;
    }

    public string this[string key] => CommonResource.ResourceManager.GetString(key) ?? key;
    public string this[string key, CultureInfo locale] => CommonResource.ResourceManager.GetString(key, locale) ?? key;

    /// <summary>
    /// Returns null instead of throwing when the culture name is unknown or invalid.
    /// </summary>
    public static CultureInfo? TryGetCulture(string culture)
    {
        try
        {
            return CultureInfo.GetCultureInfo(culture);
        }
        catch (Exception)
        {
            return null;
        }
    }
}
