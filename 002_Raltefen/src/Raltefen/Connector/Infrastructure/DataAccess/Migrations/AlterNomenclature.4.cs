/*
 * Part of the AlterNomenclature migration for ConnectorDbContext, holding a nested serializable
 * helper whose methods each take an EntityTypeBuilder and shape one entity type's model. Two
 * methods declare required references with cascade delete and then register their navigations,
 * while the rest only register navigations already present on the entity. The methods share no
 * state, so each depends only on the builder it receives.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20240816044102_AlterNomenclature")]
    public partial class AlterNomenclature : Migration
    {
        [Serializable]
        private sealed partial class DelegateCache
        {
            /// <summary>
            /// Declares one required reference from this entity to a principal with no inverse
            /// collection, then registers that reference's navigation.
            /// </summary>
            internal void ConfigureRequiredRelation(EntityTypeBuilder builder)
            {
                // IsRequired makes the foreign key non-nullable, and Cascade means deleting the
                // principal row also deletes these dependent rows.
                builder.HasOne(StringLookup.a(181826), StringLookup.a(181883))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(181875))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Comes after HasOne because Navigation configures an existing navigation and
                // fails if none has been declared.
                builder.Navigation(StringLookup.a(181883));
            }

            internal void ConfigureTwoRequiredRelations(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(181769), StringLookup.a(181816))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(181808))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Same pattern as the first relation but with its own names, so the entity gets
                // two independent required parents.
                builder.HasOne(StringLookup.a(181958), StringLookup.a(182015))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(182007))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                builder.Navigation(StringLookup.a(181816));

                builder.Navigation(StringLookup.a(182015));
            }

            /// <summary>
            /// These single-call methods assume the navigation is already declared on the builder's
            /// entity type.
            /// </summary>
            internal void ConfigureOwnNavigation(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(181901));
            }

            internal void ConfigureSecondNavigation(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(181930));
            }

            internal void ConfigureThirdNavigation(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(180304));
            }

            internal void ConfigureNavigationPair(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(180403));

                builder.Navigation(StringLookup.a(180571));
            }

            internal void ConfigureFinalNavigation(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(180582));
            }
        }
    }
}
