/*
 * Maps categories to an EF Core table with a required company and an optional parent category,
 * which forms a tree of subcategories.
 */
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Raltefen.Connector.Infrastructure.Database.EntityConfigurations;

internal class CategoryEntityConfiguration : IEntityTypeConfiguration<Category>
{
    public void Configure(EntityTypeBuilder<Category> builder)
    {
        builder.ToTable("Categories");

        builder.Property(c => c.Id).IsRequired();

        LocalizableStringConfiguration.ConfigureName(builder, s => s.Name);

        builder.HasOne(s => s.Company).WithMany().IsRequired();

        // Deleting a parent sets its children's ParentId to null, so they become top-level
        // categories and are not deleted.
        builder.HasOne(s => s.Parent)
            .WithMany(s => s.SubCategories)
            .HasForeignKey("ParentId")
            .IsRequired(false)
            .OnDelete(DeleteBehavior.SetNull);

        // EF loads and tracks SubCategories through the backing field, not the property.
        builder.Navigation(c => c.SubCategories)
            .UsePropertyAccessMode(PropertyAccessMode.Field);
    }
}
