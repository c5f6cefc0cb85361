namespace selvalin
{
    /// <summary>
    /// Codes the payroll cash-out slips and payslip mails write to the database, named as the
    /// payroll code casts them. Each value follows the codes the rest of the program reads.
    /// </summary>

    /// <summary>Calls.atype / Inouts.atype: 5 is the receipt-and-payment slip (Appear atype 5).</summary>
    public enum AppearType
    {
        APPEAR_SALARY = 5,
    }

    /// <summary>Calls.o_num: no customer office, the payee is an employee.</summary>
    public enum UserType
    {
        USER_PERSONALITY = 0,
    }

    /// <summary>Calls.call_type: 14 is a bank payment (13 bank receipt, 1/2 cash, 21-23 notes, 31/32 cards).</summary>
    public enum CallType
    {
        CALL_BANK = 14,
    }

    /// <summary>Inouts.itype: 1 is shown as 출금.</summary>
    public enum InoutsType
    {
        INOUTS_USER = 1,
    }

    /// <summary>Inouts.iuact: 1 is an expense (shown as 출금 in the item list).</summary>
    public enum Act
    {
        출금 = 1,
    }

    /// <summary>Inouts.relation (Item.irelative): 3 points ref_num at Users.</summary>
    public enum Relation
    {
        ITEM_REWARD = 3,
    }

    /// <summary>snd_gb of an e-mail sent through the /email/ service.</summary>
    public enum SaleType
    {
        SEND_TYPE_E_SUPPLYING = 1,
    }

    /// <summary>The folder of the FTP server a file is uploaded into.</summary>
    public enum FtpType
    {
        Salary,
    }
}
