using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class RoleConfiguration : IEntityTypeConfiguration<Role>
{
    public void Configure(EntityTypeBuilder<Role> builder)
    {
        builder.ToTable(nameof(Role));
        builder.HasKey(x => x.Id);
        // Role ids are assigned outside the database and never generated by it.
        builder.Property(x => x.Id).ValueGeneratedNever().IsRequired();
        builder.ConfigureName(x => x.Name);
        // The permission codes are kept as one JSON column.
        builder.PrimitiveCollection(x => x.Permissions).IsRequired();
    }
}
