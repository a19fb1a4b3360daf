/*
 * Stores a Payment array as a JSON string column and rebuilds the array from that string, using
 * System.Text.Json both ways.
 */
using System.Text.Json;
using Raltefen.Connector.Domain.Entities.Documents;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

internal class PaymentArrayConverter
    : ValueConverter<Payment[]?, string>
{
    public PaymentArrayConverter()
        : base(
            payments => ToString(payments),
            payments => ToModel(payments))
    {
    }

    private static string ToString(Payment[] payments)
    {
        // A null array serializes to the JSON text null.
        return JsonSerializer.Serialize(payments);
    }

    private static Payment[] ToModel(string payments)
    {
        return JsonSerializer.Deserialize<Payment[]>(payments);
    }
}
