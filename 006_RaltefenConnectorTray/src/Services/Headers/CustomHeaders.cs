/*
 * Holds the HTTP header names for the secondary language, the store and cashbox ids, and
 * idempotency keys.
 */
namespace Raltefen.Connector.Tray.Services.Headers
{
    internal static class CustomHeaders
    {
        public const string SecondaryLanguage = "X-Secondary-Language";
        public const string StoreId = "X-Store-Id";
        public const string CashboxId = "X-Cashbox-Id";
        public const string IdempotencyKey = "Idempotency-Key";
    }
}
