/*
 * Combines one AccountMonthDR with caller-supplied opening amounts and display strings into a
 * single summary line for an account. Aged amounts and period changes are read live from the
 * wrapped AccountMonthDR, while opening figures, codes and descriptions are plain fields the
 * caller fills in. Closing figures add the two together. Instances sort by entity code through
 * IComparable, and the AccountMonthDR property must be set before any derived amount is read.
 */
using System;

namespace Veldazo
{
	public class AccountMonthSummaryDR : IComparable
	{
		public AccountMonthSummaryDR()
		{
		}
	
		/// <summary>
		/// Every amount property other than the Open* fields dereferences this field, so reading
		/// one while it is null throws NullReferenceException.
		/// </summary>
		private AccountMonthDR accountMonthDR;
		public AccountMonthDR AccountMonthDR
		{
			get{return accountMonthDR;}
			set{accountMonthDR = value;}
		}

		public decimal MonthThis
		{
			get{return accountMonthDR.MonthThis;}
		}

		public decimal Month1
		{
			get{return accountMonthDR.Month1;}
		}

		public decimal Month2
		{
			get{return accountMonthDR.Month2;}
		}

		public decimal Month3
		{
			get{return accountMonthDR.Month3;}
		}

		public decimal Month4
		{
			get{return accountMonthDR.Month4;}
		}

		public decimal Month5
		{
			get{return accountMonthDR.Month5;}
		}

		public decimal Month6
		{
			get{return accountMonthDR.Month6;}
		}

		public decimal Unallocated
		{
			get{return accountMonthDR.Unallocated;}
		}

		/// <summary>
		/// Sums buckets 3 to 6 plus Unallocated: with Month3=30, Month4 to Month6=0 and
		/// Unallocated=-5 it returns 25, and Overdue4Plus, which drops Month3, gives -5.
		/// </summary>
		public decimal Overdue3Plus
		{
			get{return accountMonthDR.Month3 + accountMonthDR.Month4 + accountMonthDR.Month5 + accountMonthDR.Month6 + accountMonthDR.Unallocated;}
		}

		public decimal Overdue4Plus
		{
			get{return accountMonthDR.Month4 + accountMonthDR.Month5 + accountMonthDR.Month6 + accountMonthDR.Unallocated;}
		}

		/// <summary>
		/// Adds Month1 through Month6 and Unallocated but leaves out MonthThis; with Month1=10,
		/// Month2=20 and the figures above it returns 55.
		/// </summary>
		public decimal Overdue
		{
			get{return accountMonthDR.Month1 + accountMonthDR.Month2 + accountMonthDR.Month3 + accountMonthDR.Month4 + accountMonthDR.Month5 + accountMonthDR.Month6 + accountMonthDR.Unallocated;}
		}

		private decimal openAnalysis1;
		public decimal OpenAnalysis1
		{
			get{return openAnalysis1;}
			set{openAnalysis1 = value;}
		}

		private decimal openAnalysis2;
		public decimal OpenAnalysis2
		{
			get{return openAnalysis2;}
			set{openAnalysis2 = value;}
		}

		private decimal openAnalysis3;
		public decimal OpenAnalysis3
		{
			get{return openAnalysis3;}
			set{openAnalysis3 = value;}
		}

		private decimal openAnalysis4;
		public decimal OpenAnalysis4
		{
			get{return openAnalysis4;}
			set{openAnalysis4 = value;}
		}

		private decimal openCurrent;
		public decimal OpenCurrent
		{
			get{return openCurrent;}
			set{openCurrent = value;}
		}

		private decimal openFuture;
		public decimal OpenFuture
		{
			get{return openFuture;}
			set{openFuture = value;}
		}

		private decimal openTaxAmount;
		public decimal OpenTaxAmount
		{
			get{return openTaxAmount;}
			set{openTaxAmount = value;}
		}

		/// <summary>
		/// Opening figures come only from the Open* fields, which stay 0 until the caller assigns
		/// them.
		/// </summary>
		public decimal OpeningBalance
		{
			get{return OpenCurrent + OpenFuture;}
		}

		/// <summary>
		/// The Current* analysis and tax values are the month's changes taken from AccountMonthDR,
		/// not balances; no closing analysis is computed.
		/// </summary>
		public decimal CurrentAnalysis1
		{
			get{return accountMonthDR.ChangeAnalysis1;}
		}

		public decimal CurrentAnalysis2
		{
			get{return accountMonthDR.ChangeAnalysis2;}
		}

		public decimal CurrentAnalysis3
		{
			get{return accountMonthDR.ChangeAnalysis3;}
		}

		public decimal CurrentAnalysis4
		{
			get{return accountMonthDR.ChangeAnalysis4;}
		}

		public decimal CurrentTaxAmount
		{
			get{return accountMonthDR.ChangeTaxAmount;}
		}

		/// <summary>
		/// Adds the month's change to the opening value: with openCurrent 100 and ChangeCurrent -30
		/// this gives 70, and with openFuture 50 and ChangeFuture 10 ClosingFuture gives 60, so
		/// ClosingBalance is 130.
		/// </summary>
		public decimal ClosingCurrent
		{
			get{return openCurrent + accountMonthDR.ChangeCurrent;}
		}

		public decimal ClosingFuture
		{
			get{return openFuture + accountMonthDR.ChangeFuture;}
		}

		public decimal ClosingBalance
		{
			get{return ClosingCurrent + ClosingFuture;}
		}

		private string currencyCode;
		public string CurrencyCode
		{
			get{return currencyCode;}
			set{currencyCode = value;}
		}

		private string currencyToString;
		public string CurrencyToString
		{
			get{return currencyToString;}
			set{currencyToString = value;}
		}

		private string branchCode;
		public string BranchCode
		{
			get {return branchCode;}
			set{branchCode = value;}
		}
		private string branchToString;
		public string BranchToString
		{
			get {return branchToString;}
			set{branchToString = value;}
		}

		private string accountTypeCode;
		public string AccountTypeCode
		{
			get{return accountTypeCode;}
			set{accountTypeCode = value;}
		}
		private string accountTypeToString;
		public string AccountTypeToString
		{
			get{return accountTypeToString;}
			set{accountTypeToString = value;}
		}

		private string accountCode;
		public string AccountCode
		{
			get{return accountCode;}
			set{accountCode = value;}
		}

		private string accountToString;
		public string AccountToString
		{
			get{return accountToString;}
			set{accountToString = value;}
		}

		private DateTime accountLastReceiptDate;
		public DateTime AccountLastReceiptDate
		{
			get{return accountLastReceiptDate;}
			set{accountLastReceiptDate = value;}
		}

		private string entityCode;
		public string EntityCode
		{
			get{return entityCode;}
			set{entityCode = value;}
		}
	
		/// <summary>
		/// Orders by entityCode using culture-sensitive string comparison, as used by Array.Sort or
		/// List.Sort. A null entityCode on this instance throws NullReferenceException. A null
		/// entityCode on the other instance sorts it before a non-null one. A null argument, or any
		/// other type, throws ArgumentException.
		/// </summary>
		public int CompareTo(object obj) 
		{   
			if(obj is AccountMonthSummaryDR)
			{
				AccountMonthSummaryDR a = obj as AccountMonthSummaryDR;
				return (entityCode.CompareTo(a.entityCode));
			}
			else
			{
				throw new ArgumentException("AccountMonthSummary::CompareTo() Object is not a AccountMonthSummary");
			}
		} 
	}
}
