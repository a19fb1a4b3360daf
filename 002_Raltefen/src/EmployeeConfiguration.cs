/*
 * Maps Employee: required links to a user and a company, an optional role, an optional
 * authorization code and last sync time, and a one-to-one access-rights row.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class EmployeeConfiguration : IEntityTypeConfiguration<Employee>
{
    public void Configure(EntityTypeBuilder<Employee> builder)
    {
        builder.ToTable(nameof(Employee));
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Id).ValueGeneratedNever().IsRequired();
        // Restrict on both User and Company: neither can be deleted while an employee refers to
        // it.
        builder.HasOne(x => x.User).WithMany().IsRequired().OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.Company).WithMany().IsRequired().OnDelete(DeleteBehavior.Restrict);
        builder.Property(x => x.FullName).IsRequired();
        builder.Property(x => x.AuthorizationCode).IsRequired(false);
        builder.Property(x => x.LastSuccessSync).IsRequired(false);
        // SetNull: deleting a role clears it on its employees, which is why this link is optional.
        builder.HasOne(x => x.Role).WithMany().IsRequired(false).OnDelete(DeleteBehavior.SetNull);
        // The access rights share the employee's id and go with the employee.
        builder.HasOne(x => x.ResourceAccess).WithOne(x => x.Employee)
            .HasForeignKey<ResourceAccess>(x => x.Id)
            .IsRequired()
            .OnDelete(DeleteBehavior.Cascade);
    }
}
