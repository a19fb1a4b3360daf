/*
 * Maps UniversalName to a table named after the type, keyed on Id, with Id, Name and CreationDate
 * all required.
 */
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Raltefen.Connector.Infrastructure.Data.Configurations;

internal class UniversalNameFluentConfiguration : IEntityTypeConfiguration<UniversalName>
{
    public void Configure(EntityTypeBuilder<UniversalName> builder)
    {
        builder.ToTable(nameof(UniversalName));
        
        builder
            .HasKey(x => x.Id);

        builder
            .Property(x => x.Id)
            .IsRequired();

        builder
            .Property(x => x.Name)
            .IsRequired();

        builder
            .Property(x => x.CreationDate)
            .IsRequired();

        // WithMany() with no argument leaves Company without a collection of these names, and
        // IsRequired makes the foreign key non-nullable.
        builder
            .HasOne(x => x.Company)
            .WithMany()
            .IsRequired();
    }
}
