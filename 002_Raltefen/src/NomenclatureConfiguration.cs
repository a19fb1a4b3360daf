/*
 * Maps the Nomenclature entity for Entity Framework Core by declaring required columns, how units,
 * categories, quick groups and companies are linked and what happens when they are deleted, and
 * which navigations load automatically. Barcode and price arrays are stored through value
 * converters, and nomenclatures can link to each other as variations through ParentId.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class NomenclatureConfiguration : IEntityTypeConfiguration<Nomenclature>
{
    public void Configure(EntityTypeBuilder<Nomenclature> builder)
    {
        builder.ToTable("catalog.Nomenclature");

        builder.HasKey(x => x.Id);
        builder.Property(x => x.Id).IsRequired();

        builder.Property(x => x.CreationDate).IsRequired();

        builder.Property(x => x.Article).IsRequired(false);
        builder.Property(x => x.Barcode).IsRequired();

        // With Restrict, deleting a unit or company that a nomenclature still references fails
        // instead of cascading.
        builder.HasOne(x => x.Unit)
            .WithMany()
            .IsRequired()
            .OnDelete(DeleteBehavior.Restrict);

        // SetNull means deleting a category or quick group clears the reference on its
        // nomenclatures rather than deleting them.
        builder.HasOne(x => x.Category).WithMany().OnDelete(DeleteBehavior.SetNull).IsRequired(false);
        builder.HasOne(x => x.QuickGroup).WithMany().OnDelete(DeleteBehavior.SetNull).IsRequired(false);
        builder.Navigation(x => x.QuickGroup).AutoInclude();

        builder.HasOne(x => x.Company).WithMany().IsRequired().OnDelete(DeleteBehavior.Restrict);

        LocalizableStringConfiguration.ConfigureName(builder, x => x.Name);

        // The structural comparer lets change tracking detect edits to individual array elements,
        // not only a replaced array.
        builder.Property(x => x.AdditionalBarcodes)
            .IsRequired()
            .HasConversion<BarcodeArrayConverter, ArrayStructuralComparer<Barcode>>();
        builder.Property(x => x.Prices)
            .IsRequired()
            .HasConversion<PriceInstanceArrayConverter, ArrayStructuralComparer<PriceInstance>>();
        builder.Property(x => x.VatRate).IsRequired(false);

        // Unit, Category and QuickGroup are loaded with every nomenclature query without an
        // explicit Include.
        builder.Navigation(x => x.Unit).AutoInclude();
        builder.Navigation(x => x.Category).AutoInclude();

        builder.HasIndex(x => x.Barcode).HasDatabaseName("LuceneIdx_Barcode_PK");

        builder.Property(x => x.IsQuick).IsRequired();
        builder.Property(x => x.IsMarked).IsRequired();
        builder.Property(x => x.IsArchive).IsRequired();
        builder.Property(x => x.Ntin).IsRequired(false);
        builder.Property(x => x.CurrentMark).IsRequired(false);
        builder.Property(x => x.IsVariative).IsRequired().HasDefaultValue(false);
        builder.Property(x => x.ParentId).IsRequired(false);

        // Variations point back to their parent through ParentId, and Restrict blocks deleting a
        // parent that still has variations.
        builder.HasMany(x => x.Variations).WithOne().HasForeignKey(x => x.ParentId).OnDelete(DeleteBehavior.Restrict);
    }
}
