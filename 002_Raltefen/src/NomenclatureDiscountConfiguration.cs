/*
 * Maps the discount entity to its own table for EF Core, keyed by Id, with a required nomenclature
 * that is loaded on every query, two owned date values and optional start and end times.
 */
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class NomenclatureDiscountConfiguration : IEntityTypeConfiguration<NomenclatureDiscount>
{
    public void Configure(EntityTypeBuilder<NomenclatureDiscount> builder)
    {
        builder.ToTable(nameof(NomenclatureDiscount));

        builder.HasKey(se => new { se.Id });

        builder.Property(e => e.Id)
            .IsRequired();

        // Many discounts can point at one nomenclature, and because WithMany names no inverse
        // collection the link is navigable only from the discount side.
        builder.HasOne(e => e.Nomenclature)
            .WithMany()
            .IsRequired();

        builder.Property(e => e.Percent).IsRequired();

        // Owned values are stored as extra columns of the discount table, and both Utc and
        // TimeZone must be present.
        builder.OwnsOne(e => e.StartDate, b =>
        {
            b.Property(e => e.Utc)
                .IsRequired();

            b.Property(e => e.TimeZone)
                .IsRequired();
        });

        builder.OwnsOne(e => e.EndDate, b =>
        {
            b.Property(e => e.Utc)
                .IsRequired();

            b.Property(e => e.TimeZone)
                .IsRequired();
        });

        builder.Property(e => e.StartTime).IsRequired(false);
        builder.Property(e => e.EndTime).IsRequired(false);

        // AutoInclude makes every discount query join in its nomenclature without an explicit
        // Include.
        builder.Navigation(e => e.Nomenclature)
            .AutoInclude();
    }
}
