/*
 * Models a legal entity identified by its Xin, with a localized name, legal form, optional
 * address, archive flag and settings object. New companies start with default CompanySettings, and
 * ChangeSettings later replaces that object as a whole. Update rewrites every other mutable field
 * at once.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Company : BaseEntity
{
    public CompanyId Id { get; protected set; } = null!;

    public LocalizableString Name { get; protected set; } = null!;

    public Xin Xin { get; protected set; } = null!;

    public LegalForm LegalForm { get; protected set; }

    public Address? Address { get; protected set; }
    
    public bool IsArchive { get; protected set; }
    
    public CompanySettings Settings { get; protected set; } = null!;

    protected Company()
    {
    }

    public Company(
        CompanyId id,
        Xin xin,
        LocalizableString name,
        LegalForm legalForm,
        Address? address,
        bool isArchive
    )
    {
        Id = id;
        Xin = xin;
        Name = name;
        LegalForm = legalForm;
        Address = address;
        Settings = new CompanySettings();
        IsArchive = isArchive;
    }

    public void ChangeSettings(CompanySettings settings)
    {
        Settings = settings;
    }

    /// <summary>
    /// All five values are overwritten, so callers must pass the current values of fields they do
    /// not mean to change.
    /// </summary>
    public void Update(
        Xin xin,
        LocalizableString name,
        Address? address,
        LegalForm legalForm,
        bool isArchive
    )
    {
        Xin = xin;
        Name = name;
        Address = address;
        LegalForm = legalForm;
        IsArchive = isArchive;
    }
}
