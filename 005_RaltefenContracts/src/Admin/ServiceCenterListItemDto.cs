/*
 * A shorter service center view for lists, without the owner, phone and cashback balance fields.
 */
using System;

namespace Raltefen.Contracts.Admin;

public class ServiceCenterListItemDto
{
    public Guid Id { get; set; }

    public string Xin { get; set; }

    public string Company { get; set; }

    public decimal Balance { get; set; }

    public decimal Overdraft { get; set; }

    public int Level { get; set; }
}
