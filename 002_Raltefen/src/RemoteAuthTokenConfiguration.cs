using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class RemoteAuthTokenConfiguration : IEntityTypeConfiguration<RemoteAuthToken>
{
    public void Configure(EntityTypeBuilder<RemoteAuthToken> builder)
    {
        builder.ToTable(nameof(RemoteAuthToken));
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Value).IsRequired();
        builder.Property(x => x.ExpiredAt).IsRequired();
        // There is no navigation property, so the link is kept by UserId alone. Deleting a user
        // deletes that user's remote tokens.
        builder.HasOne<User>().WithMany().HasForeignKey(x => x.UserId).IsRequired().OnDelete(DeleteBehavior.Cascade);
    }
}
