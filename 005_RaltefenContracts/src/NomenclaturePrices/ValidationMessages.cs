namespace Raltefen.Contracts.NomenclaturePrices;

/// <summary>
/// Message keys of the price requests' validation; the attributes carry the key's name.
/// </summary>
public static class ValidationMessages
{
    public static class RequiredPrice
    {
        public const string NAME_EMPTY = nameof(NAME_EMPTY);
        public const string NAME_TOO_LONG = nameof(NAME_TOO_LONG);
        public const string TYPE_EMPTY = nameof(TYPE_EMPTY);
    }
}
