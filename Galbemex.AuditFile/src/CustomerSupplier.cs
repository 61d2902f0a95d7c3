using System.Collections.Generic;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Customer/supplier data.
    /// </summary>
    public sealed class CustomerSupplier
    {
        /// <summary>
        /// Id (1)
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Company name (0..1)
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Contact person (0..1)
        /// </summary>
        public string Contact { get; set; }

        /// <summary>
        /// Phone number (0.1)
        /// </summary>
        public string Telephone { get; set; }

        /// <summary>
        /// Fax number (0.1)
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Email address (0.1)
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Website address (0.1)
        /// </summary>
        public string Website { get; set; }

        /// <summary>
        /// Commerce number (0..1)
        /// </summary>
        public string CommerceNumber { get; set; }

        /// <summary>
        /// VAT registration country (0..1)
        /// Used when the VAT number is registered in a country other than the company VAT country.
        /// </summary>
        public string VatRegistrationCountry { get; set; }

        /// <summary>
        /// VAT number (0..1)
        /// </summary>
        public string VatNR { get; set; }

        /// <summary>
        /// Customer/supplier type
        /// </summary>
        public CustomerSupplierType RelationType { get; set; }

        /// <summary>
        /// Street address (0..1)
        /// </summary>
        public Address StreetAddress { get; set; }

        /// <summary>
        /// Postal address (0..1)
        /// </summary>
        public Address PostalAddress { get; set; }

        /// <summary>
        /// Bank account data (1..n)
        /// </summary>
        public IList<BankAccount> BankAccounts { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerSupplier" /> class.
        /// </summary>
        public CustomerSupplier()
        {
            // The list is created once here and its setter is private, so BankAccounts is never
            // null and callers add through it or AddBankAccount.
            BankAccounts = new List<BankAccount>();
        }

        /// <summary>
        /// Adds bank account data.
        /// </summary>
        /// <param name="bankAccount">Bank account data.</param>
        public void AddBankAccount(BankAccount bankAccount)
        {
            // Nothing is checked here: null entries and duplicates are kept as given, and an empty
            // list stays empty even though the property states one or more accounts.
            BankAccounts.Add(bankAccount);
        }
    }

    /// <summary>
    /// Customer/supplier type.
    /// </summary>
    public enum CustomerSupplierType
    {
        /// <summary>
        /// Customer and supplier
        /// </summary>
        Both = 0,

        /// <summary>
        /// Customer
        /// </summary>
        Customer = 1,

        /// <summary>
        /// Supplier
        /// </summary>
        Supplier = 2,

        /// <summary>
        /// Other
        /// </summary>
        Other = 3
    }
}
