/*
 * A user account with a phone login, an already encrypted password and the companies it can
 * access. The constructor routes the password through SetPassword, so the change date is also
 * stamped at creation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class User : IEntity
{
    public UserId Id { get; protected set; }
    public Phone Login { get; protected set; }
    public string Password { get; protected set; }
    public DateTime PasswordChangeDate { get; protected set; }

    public string FullName { get; protected set; }

    protected virtual List<Company> Companies { get; init; } = new();

    protected User() { }
    public User(UserId id, Phone login, string encryptedPassword, string fullName) : this()
    {
        Id = id;
        Login = login;
        FullName = fullName;
        SetPassword(encryptedPassword);
    }

    public void SetPassword(string encryptedPassword)
    {
        Password = encryptedPassword;
        PasswordChangeDate = DateTime.Now;
    }

    public void SetAccessTo(Company[] companies)
    {
        if (companies is null)
        {
            throw new ArgumentNullException(nameof(companies));
        }
        
        // Replaces the whole list, so an empty array removes all access.
        Companies.Clear();
        Companies.AddRange(companies);
    }

    public Company[] GetAvailableCompanies()
    {
        // Returns a new array, so callers who edit it do not alter the stored list.
        return Companies.ToArray();
    }
}
