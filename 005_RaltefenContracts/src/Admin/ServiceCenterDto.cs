/*
 * Holds one service center's full details, including company, owner, phone and level, plus three
 * separate decimal amounts: balance, cashback balance and overdraft.
 */
using System;

namespace Raltefen.Contracts.Admin;

public class ServiceCenterDto
{
    public Guid Id { get; set; }

    public string Xin { get; set; }

    public string Company { get; set; }

    public string Owner { get; set; }

    public string Phone { get; set; }

    public int Level { get; set; }

    public decimal Balance { get; set; }

    public decimal CashbackBalance { get; set; }

    public decimal Overdraft { get; set; }
}
