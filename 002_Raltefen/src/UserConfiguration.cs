using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class UserConfiguration : IEntityTypeConfiguration<User>
{
    public void Configure(EntityTypeBuilder<User> builder)
    {
        builder.ToTable(nameof(User));
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Id).ValueGeneratedNever().IsRequired();
        builder.Property(x => x.Login).IsRequired();
        builder.HasIndex(x => x.Login).IsUnique();
        builder.Property(x => x.Password).IsRequired();
        builder.Property(x => x.FullName).IsRequired(false);
        // The companies a user may enter; the list is not public, so it is named.
        builder.HasMany<Company>("Companies").WithMany().UsingEntity("UserCompanies");
    }
}
