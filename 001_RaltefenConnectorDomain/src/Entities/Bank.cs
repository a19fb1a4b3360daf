/*
 * Holds a bank's identifier, name and Bik code string. The constructor delegates to Update, so
 * both creation and later edits assign name and code the same way, without validation.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Bank : IEntity
{
    public BankId Id { get; protected set; }

    public string Bik { get; protected set; }

    public LocalizableString Name { get; protected set; }

    protected Bank()
    { }

    public Bank(BankId id, LocalizableString name, string bik)
    {
        Id = id;

        Update(name, bik);
    }

    public void Update(LocalizableString name, string bik)
    {
        Name = name;
        Bik = bik;
    }
}
