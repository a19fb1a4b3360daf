/*
 * Looks up localized strings by key, optionally for a given culture.
 */
using System.Globalization;

namespace Raltefen.Connector.UseCases.Services;

public interface ILocalizationService
{
    string GetString(string key);
    string this[string key] { get; }
    string this[string key, CultureInfo locale] { get; }
}
