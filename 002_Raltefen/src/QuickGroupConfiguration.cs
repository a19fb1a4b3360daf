/*
 * Maps QuickGroup as a tree: each group has a required company, an owned two-language name and an
 * optional parent, linked through a foreign key named ParentId by string.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class QuickGroupConfiguration : IEntityTypeConfiguration<QuickGroup>
{
    public void Configure(EntityTypeBuilder<QuickGroup> builder)
    {
        builder.ToTable(nameof(QuickGroup));
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Id).ValueGeneratedNever().IsRequired();
        builder.HasOne(x => x.Company).WithMany().IsRequired().OnDelete(DeleteBehavior.Restrict);
        builder.ConfigureName(x => x.Name);
        // Deleting a group keeps its children at the top level.
        builder.HasOne(x => x.Parent).WithMany(x => x.Children)
            .HasForeignKey("ParentId")
            .IsRequired(false)
            .OnDelete(DeleteBehavior.SetNull);
        // Children is read and written through its backing field, not through the property.
        builder.Navigation(x => x.Children).UsePropertyAccessMode(PropertyAccessMode.Field);
    }
}
