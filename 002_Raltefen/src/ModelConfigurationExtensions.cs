/*
 * Registers one value converter for every property of a given type in the EF Core model, and for
 * that type's default mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal static class ModelConfigurationExtensions
{
    internal static void
        ApplyValueConversion<TProperty, TConverter>(this ModelConfigurationBuilder configuration)
    {
        configuration.DefaultTypeMapping<TProperty>()
            .HasConversion<TConverter>();

        configuration.Properties<TProperty>()
            .HaveConversion<TConverter>();
    }
}
