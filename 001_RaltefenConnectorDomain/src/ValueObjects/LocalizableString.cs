/*
 * Holds a Russian and a Kazakh text and picks one by the culture's two-letter language code: Text
 * uses the current culture, TextBy a given one and falls back to the current culture for null. Any
 * other language throws DomainException, which ToString passes on as well. Equality compares both
 * texts.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using System.Collections.Generic;
    using System.Globalization;
    using CSharpFunctionalExtensions;
    using Errors;

    /// <summary>
    /// Локализованная строка. Поддерживает языки: Русский, Казахский
    /// </summary>
    public class LocalizableString : ValueObject
    {
        public string Ru { get; protected set; }

        public string Kk { get; protected set; }

        /// <summary>
        /// Значение для текущего языка
        /// </summary>
        public string Text => CultureInfo.CurrentCulture.TwoLetterISOLanguageName switch
        {
            "ru" => Ru,
            "kk" => Kk,
            _ => throw new DomainException("Указан неподдерживаемый язык интерфейса")
        };

        /// <summary>
        /// Значение для определенного языка
        /// </summary>
        /// <param name="cultureInfo">Если параметр - null , то берется текущий язык</param>
        public string TextBy(CultureInfo cultureInfo)
        {
            // Null uses Text, so it throws for the same unsupported current cultures.
            if (cultureInfo is null)
                return Text;

            // Matches neutral codes only, so ru-RU and kk-KZ resolve here while en-US throws.
            return cultureInfo.TwoLetterISOLanguageName switch
            {
                "ru" => Ru,
                "kk" => Kk,
                _ => throw new DomainException("Указан неподдерживаемый язык интерфейса")
            };
        }

        protected LocalizableString()
        { }

        /// <summary>
        /// Puts the same string in both languages.
        /// </summary>
        public LocalizableString(string all) : this(all, all)
        { }

        public LocalizableString(string ru, string kk)
        {
            Ru = ru;
            Kk = kk;
        }

        public override string ToString()
            => Text;

        /// <summary>
        /// Both texts count, so ("a","b") and ("a","c") are unequal.
        /// </summary>
        protected override IEnumerable<object> GetEqualityComponents()
        {
            yield return Ru;
            yield return Kk;
        }
    }
}
