/*
 * Accumulates one ledger account's figures for a company, branch, department and currency across
 * two twelve-slot years of actuals and budgets, plus an opening balance for each year. Callers
 * fill the arrays by month offset through the Add methods or directly, since the arrays and
 * openings are public fields; every reporting property is then computed from them on each read.
 * reportingMonthOffset, fixed at construction, picks the current slot for the single-month,
 * year-to-date and variance properties, while the closing and total properties sum all twelve
 * slots. Label properties read through the held row objects, and instances sort by account code.
 */
using System;
using System.Data.SqlClient;

namespace Veldazo
{
    public class GeneralLedgerSummaryDR : System.IComparable
    {
        /// <summary>
        /// Row objects held for labels and grouping; only companyDR is null-checked, in ToString,
        /// so any other label property throws NullReferenceException when its row is null.
        /// </summary>
        GeneralLedgerAccountTypeDR generalLedgerAccountTypeDR;
        GeneralLedgerAccountDR generalLedgerAccountDR;
        CompanyDR companyDR;
        BranchDR branchDR;
        DepartmentDR departmentDR;
        CurrencyDR currencyDR;

        DateTime monthEndDate;
        DateTime yearEndDate;
        /// <summary>
        /// Zero-based slot for the reporting month, where 0 is the first array slot and 11 the
        /// last; it is stored as given and never checked against monthEndDate or yearEndDate.
        /// </summary>
        int reportingMonthOffset;

        /// <summary>
        /// Opening balances; the balance-sheet and retained-earnings Add methods both accumulate
        /// into these same two fields.
        /// </summary>
        public decimal ThisYearOpening;
        public decimal LastYearOpening;

        /// <summary>
        /// One slot per month, index 0 to 11; slots start at zero and change only through the Add
        /// methods or direct writes to these public arrays.
        /// </summary>
        public decimal[] ThisYearActuals = new decimal[12];
        public decimal[] ThisYearBudgets = new decimal[12];

        public decimal[] LastYearActuals = new decimal[12];
        public decimal[] LastYearBudgets = new decimal[12];		

        public GeneralLedgerSummaryDR(GeneralLedgerAccountTypeDR generalLedgerAccountTypeDR, GeneralLedgerAccountDR generalLedgerAccountDR, CompanyDR companyDR, BranchDR branchDR, DepartmentDR departmentDR, CurrencyDR currencyDR, DateTime monthEndDate, DateTime yearEndDate, int monthOffset)
        {
            this.generalLedgerAccountTypeDR = generalLedgerAccountTypeDR;
            this.generalLedgerAccountDR = generalLedgerAccountDR;
            this.companyDR = companyDR;
            this.branchDR = branchDR;
            this.departmentDR = departmentDR;
            this.currencyDR = currencyDR;
            // Both dates pass through HelperDate.GetMonthEndDate before being stored, while
            // monthOffset is kept exactly as given.
            this.monthEndDate = HelperDate.GetMonthEndDate(monthEndDate);
            this.yearEndDate = HelperDate.GetMonthEndDate(yearEndDate);
            this.reportingMonthOffset = monthOffset;
        }

        /// <summary>
        /// Sums slots 0 through reportingMonthOffset inclusive. Example: offset 2 adds slots 0, 1
        /// and 2. A negative offset returns 0 because the loop never runs, and an offset above 11
        /// throws IndexOutOfRangeException on reaching slot 12.
        /// </summary>
        private decimal AddToMonthOffset(decimal[] amounts)
        {
            decimal result = 0;
            for(int i=0; i<=reportingMonthOffset; i++)
            {
                result += amounts[i];
            }
            return result;
        }

        /// <summary>
        /// Sums all twelve slots whatever reportingMonthOffset is; the full-year total and closing
        /// properties use it.
        /// </summary>
        private decimal AddToMonthOffset11(decimal[] amounts)
        {
            decimal result = 0;
            for(int i=0; i<=11; i++)
            {
                result += amounts[i];
            }
            return result;
        }
        #region standard methods and properties

        public GeneralLedgerAccountDR GeneralLedgerAccountDR
        {
            get
            {
                return generalLedgerAccountDR;
            }
        }

        public GeneralLedgerAccountTypeDR GeneralLedgerAccountTypeDR
        {
            get
            {
                return generalLedgerAccountTypeDR;
            }
        }

        public CompanyDR CompanyDR
        {
            get
            {
                return companyDR;
            }
        }

        public BranchDR BranchDR
        {
            get
            {
                return branchDR;
            }
        }

        public DepartmentDR DepartmentDR
        {
            get
            {
                return departmentDR;
            }
        }

        public CurrencyDR CurrencyDR
        {
            get
            {
                return currencyDR;
            }
        }
        #endregion
        #region year and month properties
        /// <summary>
        /// ThisYearMonthN returns slot N-1 of ThisYearActuals; the Budget and LastYear properties
        /// below number their slots the same way.
        /// </summary>
        public decimal ThisYearMonth1
        {
            get
            {
                return ThisYearActuals[0];
            }
        }

        public decimal ThisYearMonth2
        {
            get
            {
                return ThisYearActuals[1];
            }
        }

        public decimal ThisYearMonth3
        {
            get
            {
                return ThisYearActuals[2];
            }
        }

        public decimal ThisYearMonth4
        {
            get
            {
                return ThisYearActuals[3];
            }
        }

        public decimal ThisYearMonth5
        {
            get
            {
                return ThisYearActuals[4];
            }
        }

        public decimal ThisYearMonth6
        {
            get
            {
                return ThisYearActuals[5];
            }
        }

        public decimal ThisYearMonth7
        {
            get
            {
                return ThisYearActuals[6];
            }
        }

        public decimal ThisYearMonth8
        {
            get
            {
                return ThisYearActuals[7];
            }
        }

        public decimal ThisYearMonth9
        {
            get
            {
                return ThisYearActuals[8];
            }
        }

        public decimal ThisYearMonth10
        {
            get
            {
                return ThisYearActuals[9];
            }
        }

        
        public decimal ThisYearMonth11
        {
            get
            {
                return ThisYearActuals[10];
            }
        }

        public decimal ThisYearMonth12
        {
            get
            {
                return ThisYearActuals[11];
            }
        }

        /// <summary>
        /// All twelve actual slots without the opening balance, unlike ThisYearClosing, which adds
        /// the opening.
        /// </summary>
        public decimal ThisYearMonthTotal
        {
            get
            {
                return AddToMonthOffset11(ThisYearActuals);
            }
        }
        
        /// <summary>
        /// Opening plus all twelve months, independent of the reporting month. Example: opening
        /// 1000 and actuals of 100 in each month give 2200.
        /// </summary>
        public decimal ThisYearClosing
        {
            get
            {
                return ThisYearOpening + AddToMonthOffset11(ThisYearActuals);
            }
        }

        /// <summary>
        /// ThisYearBudgetN reads slot N-1 of ThisYearBudgets.
        /// </summary>
        public decimal ThisYearBudget1
        {
            get
            {
                return ThisYearBudgets[0];
            }
        }

        public decimal ThisYearBudget2
        {
            get
            {
                return ThisYearBudgets[1];
            }
        }

        public decimal ThisYearBudget3
        {
            get
            {
                return ThisYearBudgets[2];
            }
        }

        public decimal ThisYearBudget4
        {
            get
            {
                return ThisYearBudgets[3];
            }
        }

        public decimal ThisYearBudget5
        {
            get
            {
                return ThisYearBudgets[4];
            }
        }

        public decimal ThisYearBudget6
        {
            get
            {
                return ThisYearBudgets[5];
            }
        }

        public decimal ThisYearBudget7
        {
            get
            {
                return ThisYearBudgets[6];
            }
        }

        public decimal ThisYearBudget8
        {
            get
            {
                return ThisYearBudgets[7];
            }
        }

        public decimal ThisYearBudget9
        {
            get
            {
                return ThisYearBudgets[8];
            }
        }

        public decimal ThisYearBudget10
        {
            get
            {
                return ThisYearBudgets[9];
            }
        }

        public decimal ThisYearBudget11
        {
            get
            {
                return ThisYearBudgets[10];
            }
        }

        public decimal ThisYearBudget12
        {
            get
            {
                return ThisYearBudgets[11];
            }
        }

        
        /// <summary>
        /// Slot chosen by reportingMonthOffset; an offset outside 0 to 11 throws
        /// IndexOutOfRangeException here.
        /// </summary>
        public decimal ThisYearMonthActual
        {
            get
            {
                return ThisYearActuals[reportingMonthOffset];
            }
        }

        public decimal ThisYearMonthBudget
        {
            get
            {
                return ThisYearBudgets[reportingMonthOffset];
            }
        }

        /// <summary>
        /// Opening plus actuals up to and including the reporting month. Example: opening 1000,
        /// actuals 100, 200 and 300 and offset 2 give 1600.
        /// </summary>
        public decimal ThisYearYTDActual
        {
            get
            {
                return ThisYearOpening + AddToMonthOffset(ThisYearActuals);
            }
        }

        /// <summary>
        /// Budgets up to and including the reporting month, with no opening balance added.
        /// </summary>
        public decimal ThisYearYTDBudget
        {
            get
            {
                return AddToMonthOffset(ThisYearBudgets);
            }
        }

        /// <summary>
        /// Single-month figures only, so no opening balance takes part in this difference.
        /// </summary>
        public decimal ThisYearMonthVariance
        {
            get
            {
                return ThisYearMonthActual - ThisYearMonthBudget;
            }
        }

        /// <summary>
        /// The actual side includes the opening balance and the budget side does not, so the
        /// opening flows straight into this variance. Example: YTD actual 1600 and budgets of 150 a
        /// month at offset 2 give 1600 - 450 = 1150.
        /// </summary>
        public decimal ThisYearYTDVariance
        {
            get
            {
                return ThisYearYTDActual - ThisYearYTDBudget;
            }
        }

        /// <summary>
        /// LastYearMonthN reads slot N-1 of LastYearActuals.
        /// </summary>
        public decimal LastYearMonth1
        {
            get
            {
                return LastYearActuals[0];
            }
        }

        public decimal LastYearMonth2
        {
            get
            {
                return LastYearActuals[1];
            }
        }

        public decimal LastYearMonth3
        {
            get
            {
                return LastYearActuals[2];
            }
        }

        public decimal LastYearMonth4
        {
            get
            {
                return LastYearActuals[3];
            }
        }

        public decimal LastYearMonth5
        {
            get
            {
                return LastYearActuals[4];
            }
        }

        public decimal LastYearMonth6
        {
            get
            {
                return LastYearActuals[5];
            }
        }

        public decimal LastYearMonth7
        {
            get
            {
                return LastYearActuals[6];
            }
        }

        public decimal LastYearMonth8
        {
            get
            {
                return LastYearActuals[7];
            }
        }

        public decimal LastYearMonth9
        {
            get
            {
                return LastYearActuals[8];
            }
        }

        public decimal LastYearMonth10
        {
            get
            {
                return LastYearActuals[9];
            }
        }

        public decimal LastYearMonth11
        {
            get
            {
                return LastYearActuals[10];
            }
        }

        public decimal LastYearMonth12
        {
            get
            {
                return LastYearActuals[11];
            }
        }

        /// <summary>
        /// Last year's opening plus all twelve of last year's actual slots, independent of the
        /// reporting month.
        /// </summary>
        public decimal LastYearClosing
        {
            get
            {
                return LastYearOpening + AddToMonthOffset11(LastYearActuals);
            }
        }

        /// <summary>
        /// LastYearBudgetN reads slot N-1 of LastYearBudgets.
        /// </summary>
        public decimal LastYearBudget1
        {
            get
            {
                return LastYearBudgets[0];
            }
        }

        public decimal LastYearBudget2
        {
            get
            {
                return LastYearBudgets[1];
            }
        }

        public decimal LastYearBudget3
        {
            get
            {
                return LastYearBudgets[2];
            }
        }

        public decimal LastYearBudget4
        {
            get
            {
                return LastYearBudgets[3];
            }
        }

        public decimal LastYearBudget5
        {
            get
            {
                return LastYearBudgets[4];
            }
        }

        public decimal LastYearBudget6
        {
            get
            {
                return LastYearBudgets[5];
            }
        }

        public decimal LastYearBudget7
        {
            get
            {
                return LastYearBudgets[6];
            }
        }

        public decimal LastYearBudget8
        {
            get
            {
                return LastYearBudgets[7];
            }
        }

        public decimal LastYearBudget9
        {
            get
            {
                return LastYearBudgets[8];
            }
        }

        public decimal LastYearBudget10
        {
            get
            {
                return LastYearBudgets[9];
            }
        }

        public decimal LastYearBudget11
        {
            get
            {
                return LastYearBudgets[10];
            }
        }

        public decimal LastYearBudget12
        {
            get
            {
                return LastYearBudgets[11];
            }
        }

        /// <summary>
        /// Uses the same reportingMonthOffset as this year's properties, so both years are read at
        /// the same slot.
        /// </summary>
        public decimal LastYearMonthActual
        {
            get
            {
                return LastYearActuals[reportingMonthOffset];
            }
        }

        public decimal LastYearMonthBudget
        {
            get
            {
                return LastYearBudgets[reportingMonthOffset];
            }
        }

        /// <summary>
        /// Adds last year's opening to its actuals through the reporting month, built the same way
        /// as ThisYearYTDActual.
        /// </summary>
        public decimal LastYearYTDActual
        {
            get
            {
                return LastYearOpening + this.AddToMonthOffset(LastYearActuals);
            }
        }
        #endregion
 
        #region date properties

        /// <summary>
        /// Holds the value already passed through HelperDate.GetMonthEndDate in the constructor.
        /// </summary>
        public DateTime MonthEndDate
        {
            get
            {
                return monthEndDate;
            }
        }

        public DateTime YearEndDate
        {
            get
            {
                return yearEndDate;
            }
        }
        #endregion
        #region labels and codes
        /// <summary>
        /// CompareTo sorts on this value; it throws if generalLedgerAccountDR is null.
        /// </summary>
        public string AccountCode
        {
            get
            {
                return generalLedgerAccountDR.Code;
            }
        }

        public string AccountDescription
        {
            get
            {
                return generalLedgerAccountDR.Description;
            }
        }

        public string AccountantCode
        {
            get
            {
                return generalLedgerAccountDR.AccountantCode;
            }
        }

        public string CompanyCode
        {
            get
            {
                return companyDR.Code;
            }
        }

        public string CompanyDescription
        {
            get
            {
                return companyDR.Description;
            }
        }

        public string BranchCode
        {
            get
            {
                return branchDR.Code;
            }
        }

        public string BranchDescription
        {
            get
            {
                return branchDR.Description;
            }
        }

        public string DepartmentCode
        {
            get
            {
                return departmentDR.Code;
            }
        }

        public string CurrencyCode
        {
            get
            {
                return currencyDR.Code;
            }
        }

        public string CurrencyDescription
        {
            get
            {
                return currencyDR.Description;
            }
        }

        public string AccountTypeCode
        {
            get
            {
                return generalLedgerAccountTypeDR.Code;
            }
        }

        public string AccountTypeDescription
        {
            get
            {
                return generalLedgerAccountTypeDR.Description;
            }
        }

        /// <summary>
        /// The account type's group enum member name is passed to
        /// HelperString.ExplodePascalCaseString to produce the display text.
        /// </summary>
        public string AccountGroupDescription
        {
            get
            {
                enumGeneralLedgerAccountGroup group = generalLedgerAccountTypeDR.GeneralLedgerAccountGroup;
                return HelperString.ExplodePascalCaseString(group.ToString());
            }
        }

        public int AccountGroupValue
        {
            get
            {
                enumGeneralLedgerAccountGroup group = generalLedgerAccountTypeDR.GeneralLedgerAccountGroup;
                return (int)group;
            }
        }

        /// <summary>
        /// Group values below 200 fall in the trading and profit-and-loss section, 200 and above in
        /// the balance sheet. Example: 150 gives Trading / Profit &amp; Loss, while 200 gives
        /// Balance Sheet.
        /// </summary>
        public string AccountSectionDescription
        {
            get
            {
                enumGeneralLedgerAccountGroup group = generalLedgerAccountTypeDR.GeneralLedgerAccountGroup;
                if((int)group<200)
                {
                    return "Trading / Profit & Loss";
                }
                else
                {
                    return "Balance Sheet";
                }
            }
        }

        /// <summary>
        /// Same threshold as AccountSectionDescription, returned as 0 or 1, so the two properties
        /// always agree.
        /// </summary>
        public int AccountSectionValue
        {
            get
            {
                enumGeneralLedgerAccountGroup group = generalLedgerAccountTypeDR.GeneralLedgerAccountGroup;
                if((int)group<200)
                {
                    return 0; //trading / profit and loss secion
                }
                else
                {
                    return 1;//balance sheet section
                }
            }
        }
        #endregion
        #region add
        /// <summary>
        /// Adds rather than replaces, so several postings for one month accumulate; offset must be
        /// 0 to 11 or the array index throws IndexOutOfRangeException.
        /// </summary>
        public void AddThisYearActuals(int offset, decimal amount)
        {
            ThisYearActuals[offset] += amount;
        }

        public void AddLastYearActuals(int offset, decimal amount)
        {
            LastYearActuals[offset] += amount;
        }

        public void AddThisYearBudgets(int offset, decimal amount)
        {
            ThisYearBudgets[offset] += amount;
        }

        /// <summary>
        /// This method and AddOpeningBalanceLastYearRetainedEarningTypeAccount both add to
        /// LastYearOpening, so both kinds of opening end up in one figure; the two ThisYear methods
        /// do the same with ThisYearOpening.
        /// </summary>
        public void AddOpeningBalanceLastYearBalanceSheet(decimal openingBalance)
        {
            LastYearOpening += openingBalance;
        }

        public void AddOpeningBalanceThisYearBalanceSheet(decimal openingBalance)
        {
            ThisYearOpening += openingBalance;
        }

        public void AddOpeningBalanceLastYearRetainedEarningTypeAccount(decimal openingBalance)
        {
            LastYearOpening += openingBalance;
        }

        public void AddOpeningBalanceThisYearRetainedEarningTypeAccount(decimal openingBalance)
        {
            ThisYearOpening += openingBalance;
        }
        #endregion
        #region sortable
        /// <summary>
        /// Orders by AccountCode through string.CompareTo, which is culture-sensitive; a null
        /// AccountCode on this instance throws. Anything that is not this type, null included,
        /// raises ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
		{
			if(obj is GeneralLedgerSummaryDR)
			{
				GeneralLedgerSummaryDR toCompare = (GeneralLedgerSummaryDR)obj;
				return this.AccountCode.CompareTo(toCompare.AccountCode);
			}
			
			throw new ArgumentException("GeneralLedgerMonthSummary::CompareTo() Object is not a GeneralLedgerMonthSummary");		
		}
        #endregion
        /// <summary>
        /// Month-end date in the current culture's short format, followed by the company
        /// description only when companyDR is set.
        /// </summary>
        public override string ToString()
        {
            string answer = "";
            answer = this.MonthEndDate.ToShortDateString();
            if (companyDR != null)
            {
                answer += " " + companyDR.Description;
            }
            return answer;
        }
    }
}
