/*
 * Maps MoneyOperationDocument to its table for Entity Framework Core, with required links to
 * Account and Basis.
 */
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class MoneyOperationDocumentFluentConfiguration : IEntityTypeConfiguration<MoneyOperationDocument>
{
    public void Configure(EntityTypeBuilder<MoneyOperationDocument> builder)
    {
        builder.ToTable("MoneyOperationDocument");

        builder.HasKey(rd => rd.Id);

        builder.Property(rd => rd.Id)
               .IsRequired();

        // Both dates go through the same ConvertToDateTimeWithInt extension, so they share one
        // stored form.
        builder.ConvertToDateTimeWithInt(rd => rd.OperationDate);

        builder.ConvertToDateTimeWithInt(rd => rd.UpdatedAt);

        builder.Property(rd => rd.Type)
               .IsRequired();

        builder.Property(md => md.Comment)
               .IsRequired(false);

        builder.Property(rd => rd.UpdatedBy)
               .IsRequired(false);

        builder.Navigation(rd => rd.Account);

        // WithMany() leaves Account without a collection of documents; Restrict blocks deleting an
        // Account that any document still references.
        builder.HasOne(rd => rd.Account)
               .WithMany()
               .IsRequired()
               .OnDelete(DeleteBehavior.Restrict);

        builder.Navigation(rd => rd.Basis);

        // Basis follows the Account rules: required foreign key, no inverse collection, no
        // cascading delete.
        builder.HasOne(rd => rd.Basis)
               .WithMany()
               .IsRequired()
               .OnDelete(DeleteBehavior.Restrict);
    }
}
