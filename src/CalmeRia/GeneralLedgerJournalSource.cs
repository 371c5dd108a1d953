/*
 * Flattens one ledger posting from either of two origins into a single read-only record: a
 * general-ledger journal line with its journal header, or an account transaction analysis line
 * with its account, transaction, currency and branch rows. Values are copied out of those objects
 * once, in the constructor, so later changes to them are not seen here. TaxAmount and NetAmount
 * are computed on each read, and instances sort by date through CompareTo.
 */
using System;
using System.Data.SqlClient;

namespace Veldazo
{
    public class GeneralLedgerJournalSource : System.IComparable
    {
        string source;
        string sourceReference;
        int company;
        int department;
        int branch;
        string branchCode;
        string branchDescription;
        int currency;
        string currencyCode;
        string currencyDescription;
        DateTime date;
        string reference;
        string description;
        decimal amount;
        int tax;

        /// <summary>
        /// Set only by the account-transaction constructor; for journal lines they keep their
        /// default of zero, so TaxAmount is zero and NetAmount equals Amount.
        /// </summary>
        decimal taxAmount1;
        decimal taxAmount2;
        decimal taxAmount3;

        /// <summary>
        /// Journal-line origin: source is the fixed text GL Journal, sourceReference is the journal
        /// identifier as text, and the date comes from the header rather than the line; tax fields
        /// stay at zero.
        /// </summary>
        public GeneralLedgerJournalSource(GeneralLedgerJournalLineDR generalLedgerJournalLine, GeneralLedgerJournalDR generalLedgerJournalDR)
        {
            this.source = "GL Journal";
            this.sourceReference = generalLedgerJournalLine.GeneralLedgerJournal.ToString();
            this.company = generalLedgerJournalLine.Company;
            this.branch = generalLedgerJournalLine.Branch;
            this.branchCode = generalLedgerJournalLine.BranchCode;
            this.branchDescription = generalLedgerJournalLine.BranchDescription;
            this.department = generalLedgerJournalLine.Department;
            this.currency = generalLedgerJournalLine.Currency;
            this.currencyCode = generalLedgerJournalLine.CurrencyCode;
            this.currencyDescription = generalLedgerJournalLine.CurrencyDescription;
            this.reference = generalLedgerJournalLine.Reference;
            this.description = generalLedgerJournalLine.Description;
            this.amount = generalLedgerJournalLine.Amount;
            this.date = generalLedgerJournalDR.JournalDate;

            // A line with no reference or description of its own falls back to the header's Code
            // and Description; an empty string counts as missing just as null does.
            if(string.IsNullOrEmpty(this.reference))
            {
                this.reference = generalLedgerJournalDR.Code;
            }

            if(string.IsNullOrEmpty(this.description))
            {
                this.description = generalLedgerJournalDR.Description;
            }
        }

        /// <summary>
        /// Account-transaction origin: company and department come from the account, branch and
        /// currency from the passed rows, and the date and both references from the transaction.
        /// </summary>
        public GeneralLedgerJournalSource(AccountTransactionAnalysisDR accountTransactionAnalysisDR, AccountTransactionDR accountTransactionDR, AccountDR accountDR, CurrencyDR currencyDR, BranchDR branchDR)
        {
            int generalLedgerAccount = accountTransactionAnalysisDR.GeneralLedgerAccount;

            this.source = accountDR.Code;
            this.sourceReference = accountTransactionDR.OurReference;
            this.company = accountDR.Company;
            this.department = accountDR.Department;
            this.branch = branchDR.Oid;
            this.branchCode = branchDR.Code;
            this.branchDescription = branchDR.Description;
            this.currency = currencyDR.Oid;
            this.currencyCode = currencyDR.Code;
            this.currencyDescription = currencyDR.Description;
            this.date = accountTransactionDR.TransactionDate;
            this.reference = accountTransactionDR.YourReference;
            this.description = accountTransactionDR.Description;
            this.tax = accountTransactionAnalysisDR.Tax;

            // All four amounts are negated together, so this record carries the opposite sign to
            // the analysis row. Example: Amount 115 and TaxAmount1 15 become -115 and -15, giving
            // TaxAmount -15 and NetAmount -100.
            this.amount = -accountTransactionAnalysisDR.Amount;
            this.taxAmount1 = -accountTransactionAnalysisDR.TaxAmount1;
            this.taxAmount2 = -accountTransactionAnalysisDR.TaxAmount2;
            this.taxAmount3 = -accountTransactionAnalysisDR.TaxAmount3;
        }

        #region standard methods and properties
        public string Source { get { return source; } }
        public string SourceReference { get { return sourceReference; } }

        public int Company { get { return company; } }
        public int Branch { get { return branch; } }
        public string BranchCode { get { return branchCode; } }
        public string BranchDescription { get { return branchDescription; } }
        public int Department { get { return department; } }
        public int Currency { get { return currency; } }
        public string CurrencyCode { get { return currencyCode; } }
        public string CurrencyDescription { get { return currencyDescription; } }

        public DateTime Date { get { return date; } }
        public string Reference { get { return reference; } }
        public string Description { get { return description; } }

        public decimal Amount { get { return amount; } }
        public decimal TaxAmount1 { get { return taxAmount1; } }
        public decimal TaxAmount2 { get { return taxAmount2; } }
        public decimal TaxAmount3 { get { return taxAmount3; } }

        public decimal TaxAmount
        {
            get
            {
                return taxAmount1 + taxAmount2 + taxAmount3;
            }
        }

        public int Tax
        {
            get
            {
                return tax;
            }
        }

        /// <summary>
        /// Amount less the sum of the three tax parts; for a journal line this is Amount unchanged,
        /// since its tax parts are zero.
        /// </summary>
        public decimal NetAmount
        {
            get
            {
                return amount - (taxAmount1 + taxAmount2 + taxAmount3);
            }
        }
        #endregion
        #region sortable
        /// <summary>
        /// Orders by date alone, so entries on the same date compare equal and their relative order
        /// after a sort is not set by this method. Anything that is not this type, null included,
        /// raises ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
		{
			if(obj is GeneralLedgerJournalSource)
			{
				GeneralLedgerJournalSource toCompare = (GeneralLedgerJournalSource)obj;
                return this.date.CompareTo(toCompare.date);
			}
			
			throw new ArgumentException("GeneralLedgerMonthSummary::CompareTo() Object is not a GeneralLedgerMonthSummary");		
        }
        #endregion
        /// <summary>
        /// Returns only the date, in the current culture's short date format.
        /// </summary>
        public override string ToString()
        {
            string answer = "";
            answer = this.Date.ToShortDateString();
            return answer;
        }
    }
}
