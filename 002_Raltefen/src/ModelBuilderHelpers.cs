using System;
using System.Linq;
using System.Linq.Expressions;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

/// <summary>
/// A LocalizableString is owned by its entity: its Ru and Kk texts are two columns of the owner's
/// table, named after the property (Name_Ru, Name_Kk).
/// </summary>
internal static class LocalizableStringConfiguration
{
    public static void ConfigureName<TEntity>(
        this EntityTypeBuilder<TEntity> builder,
        Expression<Func<TEntity, LocalizableString?>> property)
        where TEntity : class
    {
        builder.OwnsOne(property, ConfigureTexts);
    }

    public static void ConfigureName<TOwner, TEntity>(
        this OwnedNavigationBuilder<TOwner, TEntity> builder,
        Expression<Func<TEntity, LocalizableString?>> property)
        where TOwner : class
        where TEntity : class
    {
        builder.OwnsOne(property, ConfigureTexts);
    }

    private static void ConfigureTexts<TOwner>(OwnedNavigationBuilder<TOwner, LocalizableString> name)
        where TOwner : class
    {
        name.Property(x => x.Ru);
        name.Property(x => x.Kk);
    }
}

internal static class EntityTypeBuilderExtensions
{
    /// <summary>
    /// A value object that every row has: owned, its columns in the owner's table, never null.
    /// </summary>
    public static void HasMandatoryValueObjectProperty<TEntity, TValueObject>(
        this EntityTypeBuilder<TEntity> builder,
        Expression<Func<TEntity, TValueObject?>> property)
        where TEntity : class
        where TValueObject : class
    {
        builder.OwnsOne(property);
        builder.Navigation(property!).IsRequired();
    }

    /// <summary>
    /// Stores a ClientDateTime in two columns: the UTC time and the client's offset in minutes
    /// (e.g. "+05:00" as 300), so the time can be compared and sorted in queries.
    /// </summary>
    public static void ConvertToDateTimeWithInt<TEntity>(
        this EntityTypeBuilder<TEntity> builder,
        Expression<Func<TEntity, ClientDateTime?>> property)
        where TEntity : class
    {
        builder.OwnsOne(property, date =>
        {
            date.Property(x => x.Utc);
            date.Property(x => x.TimeZone).HasConversion<int?>(
                zone => OffsetToMinutes(zone),
                minutes => MinutesToOffset(minutes!.Value));
        });
        // A date not set (an open shift's ClosedDate, a money operation's UpdatedAt) leaves both
        // columns null; a configuration marks the navigation required where the date always exists.
        builder.Navigation(property!).IsRequired(false);
    }

    /// <summary>
    /// Stores a ClientDateTime in one text column, UTC time first and then the offset
    /// ("2024-01-31T10:00:00.0000000 +05:00"), so comparing the texts compares the times.
    /// </summary>
    public static PropertyBuilder<ClientDateTime> HasClientDateTimeConversion(this PropertyBuilder<ClientDateTime> builder)
        => builder.HasConversion(new ValueConverter<ClientDateTime, string>(
            date => ClientDateTimeToString(date),
            text => StringToClientDateTime(text)));

    private const string UtcFormat = "yyyy-MM-ddTHH:mm:ss.fffffff";

    private static string ClientDateTimeToString(ClientDateTime date)
        => date.Utc.ToString(UtcFormat, System.Globalization.CultureInfo.InvariantCulture) + " " + date.TimeZone;

    private static ClientDateTime StringToClientDateTime(string text)
    {
        var parts = text.Split(' ', 2);
        var utc = DateTime.SpecifyKind(
            DateTime.ParseExact(parts[0], UtcFormat, System.Globalization.CultureInfo.InvariantCulture),
            DateTimeKind.Utc);
        return new ClientDateTime(parts[1], utc);
    }

    private static int OffsetToMinutes(string zone)
        => (int)TimeSpan.Parse(zone.TrimStart('+')).TotalMinutes;

    private static string MinutesToOffset(int minutes)
        => (minutes < 0 ? "-" : "+") + TimeSpan.FromMinutes(Math.Abs(minutes)).ToString(@"hh\:mm");
}

/// <summary>
/// Names of navigations that are not public, for configurations outside the entity.
/// </summary>
internal static class FieldNames
{
    public static class Warehouse
    {
        public const string WarehousesForStores = "Stores";
    }

    public static class Store
    {
        public const string WarehousesForStore = "WarehousesForStore";
        public const string Cashboxes = "Cashboxes";
    }
}

/// <summary>
/// Compares arrays stored in one column element by element, so replacing an element is seen as a
/// change, and keeps a copy of the array as the snapshot.
/// </summary>
internal class ArrayStructuralComparer<T> : ValueComparer<T[]>
{
    public ArrayStructuralComparer()
        : base(
            (left, right) => left == null ? right == null : right != null && left.SequenceEqual(right),
            array => array == null ? 0 : array.Aggregate(0, (hash, item) => HashCode.Combine(hash, item)),
            array => array == null ? null! : array.ToArray())
    {
    }
}
