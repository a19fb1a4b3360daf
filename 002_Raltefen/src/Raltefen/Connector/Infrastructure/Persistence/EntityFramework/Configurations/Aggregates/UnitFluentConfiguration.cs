/*
 * Maps Unit entities to the Units table for Entity Framework Core, with a caller-assigned Id and a
 * database default for Multiplier.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Raltefen.Connector.Infrastructure.Persistence.EntityFramework.Configurations.Aggregates
{
    class UnitFluentConfiguration : IEntityTypeConfiguration<Unit>
    {
        public void Configure(EntityTypeBuilder<Unit> builder)
        {
            builder.ToTable("Units");
            // EF never generates the key, so each Unit needs its Id set before it is inserted.
            builder.Property(unit => unit.Id).ValueGeneratedNever().IsRequired();
            builder.Property(unit => unit.Code).IsRequired();
            builder.ConfigureName(unit => unit.Name);
            // On insert, a Multiplier left at the CLR default of 0 is not sent, so the database
            // stores 1.
            builder.Property(unit => unit.Multiplier).HasDefaultValue(1);
        }
    }
}
