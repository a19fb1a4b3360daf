/*
 * A company-scoped name string stamped with the local creation time. The constructor sets only the
 * date, name and company, and leaves the long Id at its default.
 */
using System;

using Raltefen.Connector.Domain.Entities.Base;

namespace Raltefen.Connector.Domain.Entities;

public class UniversalName : IEntity
{
    public long Id { get; protected set; }

    public DateTime CreationDate { get; protected set; }

    public string Name { get; protected set; }
    
    public virtual Company Company { get; protected set; }
    
    protected UniversalName() { }

    public UniversalName(string name, Company company)
    {
        CreationDate = DateTime.Now;
        Name = name;
        Company = company;
    }
}
