/*
 * Maps a one-to-one companion row of a nomenclature that shares its key, holding a localizable
 * name and an optional article.
 */
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class NomenclatureLoweredConfiguration : IEntityTypeConfiguration<NomenclatureLowered>
{
    public void Configure(EntityTypeBuilder<NomenclatureLowered> builder)
    {
        builder.ToTable(nameof(NomenclatureLowered));

        builder.HasKey(se => new { se.Id });

        // Id is never generated because it copies the key of the linked nomenclature.
        builder.Property(e => e.Id)
            .ValueGeneratedNever();

        LocalizableStringConfiguration.ConfigureName(builder, e => e.Name);

        builder.Property(e => e.Article).IsRequired(false);

        // Id doubles as the foreign key, so each nomenclature has at most one companion row, and
        // deleting the nomenclature deletes that row too.
        builder.HasOne(e => e.Nomenclature)
            .WithOne()
            .HasForeignKey<NomenclatureLowered>(e => e.Id)
            .IsRequired()
            .OnDelete(DeleteBehavior.Cascade);
    }
}
