/*
 * Checks, with xUnit facts, the account rows and their neighbours: month balances and overdue
 * totals, an account's life-cycle stage from its dates, transaction setup and validation, points
 * rates, cash book statement lines, posting date windows, the financial year end and bank account
 * number parsing. Most facts build a single typed row over a table from Make.Row or
 * ConstructDataSet, set a few fields, then assert the derived values or the exception text. Each
 * fact builds its own rows, so no state passes between them.
 */
using System;
using System.Data;
using Xunit;

namespace Veldazo.Tests
{
	public class AccountsTests
	{
		/// <summary>
		/// Builds an account row with the six month balances taken in order from months (Month1 to
		/// Month6) and with Unallocated set; months must hold at least six values or the loop
		/// throws IndexOutOfRangeException.
		/// </summary>
		private static AccountDR Account(decimal[] months, decimal unallocated)
		{
			AccountDR accountDR = new AccountDR(Make.Row("Account", AccountDR.DBColumnDefinitions));
			string[] names = { "Month1", "Month2", "Month3", "Month4", "Month5", "Month6" };
			for (int i = 0; i < 6; i++)
				accountDR.Row[names[i]] = months[i];
			accountDR.Unallocated = unallocated;
			return accountDR;
		}

		[Fact]
		public void J28_BalancesAreRippledAndOverdueAmountsSelected()
		{
			// Months 100, 50, 0, 0, 0, -30 with -20 unallocated total 100, and the whole 100 is
			// expected in Month1: the credits of -30 and -20 cancel the 50 in Month2.
			Assert.Equal(new[] { 100m, 0m, 0m, 0m, 0m, 0m }, Account(new[] { 100m, 50m, 0m, 0m, 0m, -30m }, -20m).GetRippledMonthArray());
			// A credit inside the months moves as well: Month2's -10 is netted into Month1, giving
			// 100 - 10 = 90.
			Assert.Equal(new[] { 90m, 0m, 0m, 0m, 0m, 0m }, Account(new[] { 100m, -10m, 0m, 0m, 0m, 0m }, 0m).GetRippledMonthArray());

			// The months total 215 and unallocated is -15, so each selection below can be traced
			// by adding the months from the named one onward and then the -15.
			AccountDR accountDR = Account(new[] { 100m, 50m, 30m, 20m, 10m, 5m }, -15m);
			// Month2 onward: 50 + 30 + 20 + 10 + 5 - 15 = 100.
			Assert.Equal(100m, accountDR.GetOverdueAmountGivenOverdueSelection(enumAccountOverdueSelection.Month2PlusUnallocated));
			// 30 + 20 + 10 + 5 - 15 = 50.
			Assert.Equal(50m, accountDR.GetOverdueAmountGivenOverdueSelection(enumAccountOverdueSelection.Month3PlusUnallocated));
			// 20 + 10 + 5 - 15 = 20.
			Assert.Equal(20m, accountDR.GetOverdueAmountGivenOverdueSelection(enumAccountOverdueSelection.Month4PlusUnallocated));
			// 5 - 15 = -10, which is expected back as 0 rather than as a negative amount.
			Assert.Equal(0m, accountDR.GetOverdueAmountGivenOverdueSelection(enumAccountOverdueSelection.Month6PlusUnallocated));
			// Month2Only gives 0 with this data even though Month2 holds 50; the account built
			// further down, with nothing unallocated, returns that 50.
			Assert.Equal(0m, accountDR.GetOverdueAmountGivenOverdueSelection(enumAccountOverdueSelection.Month2Only));
			// All six months less the credit: 215 - 15 = 200.
			Assert.Equal(200m, accountDR.TotalMonth123456LessUnallocated);
			// Month1's 100 is left out: 115 - 15 = 100.
			Assert.Equal(100m, accountDR.TotalMonth23456LessUnallocated);
			Assert.Equal(50m, Account(new[] { 100m, 50m, 0m, 0m, 0m, 0m }, 0m).GetOverdueAmountGivenOverdueSelection(enumAccountOverdueSelection.Month2Only));
			// 40 - 15 = 25; Month5's 10 lies outside the Month6 selection.
			Assert.Equal(25m, Account(new[] { 0m, 0m, 0m, 0m, 10m, 40m }, -15m).GetOverdueAmountGivenOverdueSelection(enumAccountOverdueSelection.Month6PlusUnallocated));
		}

		[Fact]
		public void J28_AccountMonthRipplesOnlyCreditsAndSummarisesBalances()
		{
			AccountMonthDR monthDR = new AccountMonthDR(Make.Row("AccountMonth", AccountMonthDR.DBColumnDefinitions));
			monthDR.Month1 = 100m;
			monthDR.Month2 = 50m;
			monthDR.Month6 = -30m;
			monthDR.Unallocated = -20m;
			// The same data as the first account ripple gives the same 100 in Month1.
			Assert.Equal(new[] { 100m, 0m, 0m, 0m, 0m, 0m }, monthDR.GetRippledMonthArray());
			monthDR.Month2 = -10m;
			monthDR.Month6 = 0m;
			monthDR.Unallocated = 0m;
			// Unlike AccountDR, which nets this -10 into Month1 to give 90, the month row keeps
			// Month2's -10 where it is.
			Assert.Equal(new[] { 100m, -10m, 0m, 0m, 0m, 0m }, monthDR.GetRippledMonthArray());

			// From here the months are 100, -10, 30, 20, 0, 0 with nothing unallocated.
			monthDR.Month3 = 30m;
			monthDR.Month4 = 20m;
			monthDR.ChangeCurrent = 40m;
			monthDR.ChangeFuture = -5m;
			// The expected values below combine the attached month row with OpenCurrent and
			// OpenFuture.
			AccountMonthSummaryDR summaryDR = new AccountMonthSummaryDR { AccountMonthDR = monthDR, OpenCurrent = 100m, OpenFuture = 10m, EntityCode = "B" };
			// Month3 onward is 30 + 20 = 50; Month4 onward is 20.
			Assert.Equal(50m, summaryDR.Overdue3Plus);
			Assert.Equal(20m, summaryDR.Overdue4Plus);
			// 140 matches the sum of all six months, 100 - 10 + 30 + 20.
			Assert.Equal(140m, summaryDR.Overdue);
			// OpenCurrent plus OpenFuture: 100 + 10.
			Assert.Equal(110m, summaryDR.OpeningBalance);
			// OpenCurrent plus ChangeCurrent is 100 + 40 = 140; ClosingFuture is 10 - 5 = 5, and
			// ClosingBalance 140 + 5 = 145.
			Assert.Equal(140m, summaryDR.ClosingCurrent);
			Assert.Equal(5m, summaryDR.ClosingFuture);
			Assert.Equal(145m, summaryDR.ClosingBalance);
			// Summaries order by EntityCode, so "B" sorts after "A"; comparing with an object that
			// is not a summary throws ArgumentException.
			Assert.True(summaryDR.CompareTo(new AccountMonthSummaryDR { EntityCode = "A" }) > 0);
			Assert.Throws<ArgumentException>(() => summaryDR.CompareTo("A"));
		}

		[Fact]
		public void J29_AccountLifeCycleStage()
		{
			DateTime today = DateTime.Today;
			// With no dates set, the account is expected to be far from its anniversary.
			AccountDR accountDR = Account(new decimal[6], 0m);
			Assert.Equal(enumAccountAge.AnniversaryDateButFarTo, accountDR.AccountAge);
			// Opened four years and three months ago less four days, so the three-month point of
			// the year falls four days ahead.
			accountDR.OpenedDate = today.AddDays(4).AddMonths(-3).AddYears(-4);
			Assert.Equal(enumAccountAge.MonthPlus3, accountDR.AccountAge);
			// Likewise two years and six months back, four days short, gives MonthPlus6.
			accountDR.OpenedDate = today.AddDays(4).AddMonths(-6).AddYears(-2);
			Assert.Equal(enumAccountAge.MonthPlus6, accountDR.AccountAge);
			// The third anniversary of opening is five days away.
			accountDR.OpenedDate = today.AddDays(5).AddYears(-3);
			Assert.Equal(enumAccountAge.ApplyToAnniversary, accountDR.AccountAge);
			// Two years and one month back puts the anniversary about eleven months off, so it is
			// far again.
			accountDR.OpenedDate = today.AddMonths(-1).AddYears(-2);
			Assert.Equal(enumAccountAge.AnniversaryDateButFarTo, accountDR.AccountAge);
			// A close expected in 20 days takes precedence over the anniversary stage.
			accountDR.ExpectedToCloseDate = today.AddDays(20);
			Assert.Equal(enumAccountAge.JustAboutToClose, accountDR.AccountAge);
			// An opening three days ago takes precedence over the expected close.
			accountDR.OpenedDate = today.AddDays(-3);
			Assert.Equal(enumAccountAge.JustOpened, accountDR.AccountAge);
			// A closed date takes precedence over all of the above: 30 days back is AfterClose, 5
			// days back JustClosed.
			accountDR.ClosedDate = today.AddDays(-30);
			Assert.Equal(enumAccountAge.AfterClose, accountDR.AccountAge);
			accountDR.ClosedDate = today.AddDays(-5);
			Assert.Equal(enumAccountAge.JustClosed, accountDR.AccountAge);
		}

		[Fact]
		public void J30_TransactionTakesItsTypeProfileUserAndOpenMonthDates()
		{
			DataSet transactionDS = AccountTransactionDR.ConstructDataSet();
			AccountTransactionDR transactionDR = new AccountTransactionDR(transactionDS);
			AccountDR accountDR = Account(new decimal[6], 0m);
			// Distinct values 4, 2, 6 and 8 let each copied key be told apart in the asserts
			// below.
			accountDR.Row["OID"] = 4;
			accountDR.AccountInterestProfile = 8;
			EntityDR entityDR = new EntityDR(EntityDR.ConstructDataSet());
			// The withholding tax is expected to come from the entity row.
			entityDR.Row["WithholdingTax"] = 33;
			AccountTransactionTypeDR typeDR = new AccountTransactionTypeDR(Make.Row("AccountTransactionType", AccountTransactionTypeDR.DBColumnDefinitions));
			typeDR.Row["OID"] = 2;
			typeDR.Ledger = enumAccountTransactionLedger.IncomeStatement;
			UserDR userDR = new UserDR(Make.Row("User", UserDR.DBColumnDefinitions));
			userDR.Row["OID"] = 6;

			// The dates given are 15 February 2024, none, and 31 March 2024.
			transactionDR.SetStandardDetails("INV1", null, "Sale", accountDR, entityDR, typeDR, userDR,
				new DateTime(2024, 2, 15), DateTime.MinValue, new DateTime(2024, 3, 31));
			Assert.Equal("INV1", transactionDR.OurReference);
			Assert.Equal(4, transactionDR.Account);
			Assert.Equal(2, transactionDR.AccountTransactionType);
			Assert.Equal(enumAccountTransactionLedger.IncomeStatement, transactionDR.Ledger);
			Assert.Equal(8, transactionDR.AccountInterestProfile);
			Assert.Equal(6, transactionDR.EnteredUser);
			Assert.Equal(33, transactionDR.WithholdingTax);
			// The transaction date is expected on 1 March, the first day of the month that 31
			// March ends, while the due date keeps 15 February.
			Assert.Equal(new DateTime(2024, 3, 1), transactionDR.TransactionDate);
			Assert.Equal(new DateTime(2024, 2, 15), transactionDR.DueDate);
			// The data set holds the transaction, analysis and allocation tables in that order.
			Assert.Equal(new[] { "AccountTransaction", "AccountTransactionAnalysis", "AccountTransactionAllocation" },
				new[] { transactionDS.Tables[0].TableName, transactionDS.Tables[1].TableName, transactionDS.Tables[2].TableName });
			// With every date missing, SetDates throws a plain Exception.
			Assert.Throws<Exception>(() => transactionDR.SetDates(DateTime.MinValue, DateTime.MinValue, DateTime.MinValue));
		}

		[Fact]
		public void J30_TransactionTypesAndOtherPartyTransactionsAreValidated()
		{
			AccountTransactionTypeDR typeDR = new AccountTransactionTypeDR(Make.Row("AccountTransactionType", AccountTransactionTypeDR.DBColumnDefinitions));
			// An empty type fails on both the ledger and the tax code, and both messages come back
			// in one exception, joined by a line break.
			Exception ex = Assert.Throws<Exception>(() => typeDR.CheckValidAndSetLastError());
			Assert.Equal("The posting ledger must be set\r\nThe Tax Code must be set", ex.Message);
			// Setting those two fields is enough for the check to pass without throwing.
			typeDR.Ledger = enumAccountTransactionLedger.BalanceSheet;
			typeDR.Tax = 1;
			typeDR.CheckValidAndSetLastError();

			AccountOtherPartyTransactionDR otherDR = new AccountOtherPartyTransactionDR(AccountOtherPartyTransactionDR.ConstructDataSet());
			otherDR.OurReference = "R1";
			otherDR.Account = 4;
			// With only our reference and account set, the check names the missing columns
			// themselves, one per line.
			ex = Assert.Throws<Exception>(() => otherDR.CheckValidAndSetLastError());
			Assert.Equal("YourReference\r\nTransactionDate", ex.Message);
		}

		[Fact]
		public void J31_PointsRateIsTheRateOfTheLevelHoldingTheSales()
		{
			DataTable levels = Make.Table("AccountPointLevel", AccountPointLevelDR.DBColumnDefinitions);
			// An empty level table gives a rate of 0.
			Assert.Equal(0m, AccountPointLevelDR.GetPointsRate(levels, 1500m));
			// Two bands follow: 0 to 999.99 at rate 1 and 1000 to 4999.99 at rate 2, leaving a gap
			// between them.
			AccountPointLevelDR lowDR = new AccountPointLevelDR(Make.NewRow(levels));
			lowDR.YTDLowerLevel = 0m;
			lowDR.YTDUpperLevel = 999.99m;
			lowDR.Rate = 1m;
			AccountPointLevelDR highDR = new AccountPointLevelDR(Make.NewRow(levels));
			highDR.YTDLowerLevel = 1000m;
			highDR.YTDUpperLevel = 4999.99m;
			highDR.Rate = 2m;
			// 1500 falls in the upper band.
			Assert.Equal(2m, AccountPointLevelDR.GetPointsRate(levels, 1500m));
			// The upper bound of a band is inclusive.
			Assert.Equal(1m, AccountPointLevelDR.GetPointsRate(levels, 999.99m));
			// 999.995 lies in the gap between the bands, so no level matches and the rate is 0.
			Assert.Equal(0m, AccountPointLevelDR.GetPointsRate(levels, 999.995m));
		}

		[Fact]
		public void J31_SecondaryPointsCalculationEndsOnOrAfterItsStart()
		{
			AccountPointSecondaryCalculationDR calculationDR = new AccountPointSecondaryCalculationDR(AccountPointSecondaryCalculationDR.ConstructDataSet());
			calculationDR.StartDate = new DateTime(2024, 4, 1);
			calculationDR.EndDate = new DateTime(2024, 3, 31);
			// An end one day before the start throws; an end equal to the start passes.
			Assert.Throws<Exception>(() => calculationDR.CheckValidAndSetLastError());
			calculationDR.EndDate = new DateTime(2024, 4, 1);
			calculationDR.CheckValidAndSetLastError();
		}
	}

	public class CashBookTests
	{
		[Fact]
		public void J32_StatementLineAnalysisBacksTheTaxOutOfTheAmount()
		{
			DataSet statementDS = CashBookStatementTransactionDR.ConstructDataSet();
			AccountDR accountDR = new AccountDR(Make.Row("Account", AccountDR.DBColumnDefinitions));
			accountDR.Row["OID"] = 4;
			accountDR.Branch = 3;
			// With a 15% tax and 115 as the tax-inclusive amount, the tax backed out is 115 × 15 /
			// 115 = 15 and the net is 100; the branch is taken from the account.
			DataRow row = CashBookStatementTransactionDR.AddAnalysisLine(statementDS, 5, new DateTime(2024, 3, 15), accountDR, 2, 0, 1, 1, 1,
				Make.Tax(1, 15m), 115m, "INV99", "Receipt", 0, "SMITH-INV-1234");
			CashBookStatementTransactionAnalysisDR analysisDR = new CashBookStatementTransactionAnalysisDR(row);
			Assert.Single(statementDS.Tables["CashBookStatementTransactionAnalysis"].Rows);
			Assert.Equal(3, analysisDR.Branch);
			Assert.Equal(15.00m, analysisDR.TaxAmount1);
			Assert.Equal(15.00m, analysisDR.TotalTax);
			Assert.Equal(100.00m, analysisDR.NetAmount);
			// The bank reference splits at its dashes into particulars, code and reference.
			Assert.Equal("SMITH", analysisDR.ParticularsNZFormat);
			Assert.Equal("INV", analysisDR.CodeNZFormat);
			Assert.Equal("1234", analysisDR.ReferenceNZFormat);
			// ToString joins the description and our reference with their labels; the bank
			// reference is left out.
			Assert.Equal("Receipt (Desc)  INV99 (Ref) ", analysisDR.ToString());
			// With no bank reference, the reference falls back to our reference and the
			// particulars become empty.
			analysisDR.BankReference = "";
			Assert.Equal("INV99", analysisDR.ReferenceNZFormat);
			Assert.Equal("", analysisDR.ParticularsNZFormat);

			// With neither an account nor a general ledger account the call throws, and the
			// unchanged row count after it shows no line was left behind.
			Exception ex = Assert.Throws<Exception>(() => CashBookStatementTransactionDR.AddAnalysisLine(statementDS, 5, DateTime.Today, null, 0, 0, 1, 1, 1,
				Make.Tax(1, 15m), 50m, "", "Fee", 0, ""));
			Assert.Contains("must have an Account OR a General Ledger Account", ex.Message);
			Assert.Single(statementDS.Tables["CashBookStatementTransactionAnalysis"].Rows);
		}

		[Fact]
		public void J32_StatementLinesAndTillReceiptsAreValidated()
		{
			CashBookStatementTransactionDR statementDR = new CashBookStatementTransactionDR(CashBookStatementTransactionDR.ConstructDataSet().Tables[0].Rows[0]);
			// A negative amount is reported only as a withdrawal.
			statementDR.Amount = -50m;
			Assert.Equal(0m, statementDR.ReportDeposit);
			Assert.Equal(-50m, statementDR.ReportWithDrawl);
			statementDR.Particulars = "SMITH";
			statementDR.Code = "INV";
			// Particulars and code are joined with one space.
			Assert.Equal("SMITH INV", statementDR.DisplayParticularsAndCode);
			// IsValid returns its messages, one per line, instead of throwing; an empty string
			// means valid.
			Assert.Equal("A Transaction Date must be enetered\r\nA Cash Book Bank Account must be entered", statementDR.IsValid());

			CashBookStatementTransactionAnalysisDR analysisDR = new CashBookStatementTransactionAnalysisDR(Make.NewRow(CashBookStatementTransactionAnalysisDR.ConstructDataTable()));
			analysisDR.TransactionDate = DateTime.Today;
			analysisDR.Tax = 1;
			analysisDR.Account = 4;
			analysisDR.AccountTransactionType = 2;
			Assert.Equal("", analysisDR.IsValid());
			// Adding a general ledger account, with its company, branch and department, to a line
			// that already posts to an account makes it invalid.
			analysisDR.GeneralLedgerAccount = 4100;
			analysisDR.Company = 1;
			analysisDR.Branch = 1;
			analysisDR.Department = 1;
			Assert.Equal("Cannot post to both an Account and a General Ledger Account ( 0)", analysisDR.IsValid());

			CashBookTillReceiptDR receiptDR = new CashBookTillReceiptDR(CashBookTillReceiptDR.ConstructDataSet());
			receiptDR.CashBookBankAccount = 2;
			receiptDR.Branch = 3;
			// The bank account and branch are set, but no receipt date.
			Exception ex = Assert.Throws<Exception>(() => receiptDR.CheckValidAndSetLastError());
			Assert.Equal("A valid Receipt Date must be set", ex.Message);
		}

		[Fact]
		public void J33_PostingDateWindowsAndTheFinancialYearEnd()
		{
			CashBookManagerDR cashBookDR = new CashBookManagerDR(CashBookManagerDR.ConstructDataSet().Tables[0].Rows[0]);
			// With no windows set, posting runs from 60 days back to 20 days ahead of today.
			Assert.Equal(DateTime.Today.AddDays(-60), cashBookDR.GetEarliestPermittedDate);
			Assert.Equal(DateTime.Today.AddDays(20), cashBookDR.GetLatestPermittedDate);
			// Windows that are set replace those defaults.
			cashBookDR.BackDatingPermittedDays = 5;
			cashBookDR.ForwardDatingPermittedDays = 2;
			Assert.Equal(DateTime.Today.AddDays(-5), cashBookDR.GetEarliestPermittedDate);
			Assert.Equal(DateTime.Today.AddDays(2), cashBookDR.GetLatestPermittedDate);

			FixedAssetManagerDR fixedAssetDR = new FixedAssetManagerDR(Make.Row("FixedAssetManager", FixedAssetManagerDR.DBColumnDefinitions));
			// The fixed asset manager accepts only today by default: tomorrow and an unset date
			// are both refused.
			fixedAssetDR.CheckTransactionDateIsValid(DateTime.Today);
			Assert.Throws<Exception>(() => fixedAssetDR.CheckTransactionDateIsValid(DateTime.Today.AddDays(1)));
			Assert.Throws<Exception>(() => fixedAssetDR.CheckTransactionDateIsValid(DateTime.MinValue));
			// Backward dating of 10 days makes day -10 the earliest accepted date, inclusive.
			fixedAssetDR.BackwardDatingPermittedDays = 10;
			fixedAssetDR.CheckTransactionDateIsValid(DateTime.Today.AddDays(-10));
			Assert.Throws<Exception>(() => fixedAssetDR.CheckTransactionDateIsValid(DateTime.Today.AddDays(-11)));

			InvestmentManagerDR investmentDR = new InvestmentManagerDR(Make.Row("InvestmentManager", InvestmentManagerDR.DBColumnDefinitions));
			// Forward dating of 3 days accepts day +3 but not +4, and yesterday is still refused.
			investmentDR.ForwardDatingPermittedDays = 3;
			investmentDR.CheckTransactionDateIsValid(DateTime.Today.AddDays(3));
			Assert.Throws<Exception>(() => investmentDR.CheckTransactionDateIsValid(DateTime.Today.AddDays(4)));
			Assert.Throws<Exception>(() => investmentDR.CheckTransactionDateIsValid(DateTime.Today.AddDays(-1)));

			GeneralLedgerManagerDR ledgerDR = new GeneralLedgerManagerDR(Make.Row("GeneralLedgerManager", GeneralLedgerManagerDR.DBColumnDefinitions));
			// Without a year-end date the lookup throws.
			Assert.Throws<Exception>(() => ledgerDR.GetFinancialYearEndGivenADate(new DateTime(2023, 7, 15)));
			// Only the month and day of the stored year end count: 15 July 2023 is after 31 March
			// 2023, so the year ends 31 March 2024, and a date on the year end belongs to the year
			// it closes.
			ledgerDR.FinancialEndOfYearDate = new DateTime(2020, 3, 31);
			Assert.Equal(new DateTime(2024, 3, 31), ledgerDR.GetFinancialYearEndGivenADate(new DateTime(2023, 7, 15)));
			Assert.Equal(new DateTime(2023, 3, 31), ledgerDR.GetFinancialYearEndGivenADate(new DateTime(2023, 3, 31)));
			// A stored year end in a later year gives the same answer.
			ledgerDR.FinancialEndOfYearDate = new DateTime(2030, 3, 31);
			Assert.Equal(new DateTime(2024, 3, 31), ledgerDR.GetFinancialYearEndGivenADate(new DateTime(2023, 7, 15)));
		}

		[Fact]
		public void J34_BankAccountNumbersAreParsedFormattedAndValidated()
		{
			BankAccountDR accountDR = new BankAccountDR(BankAccountDR.ConstructDataSet());
			// The dash form is bank 2 digits, branch 4, account 7 and suffix 2; it is widened to
			// 2-4-8-3 with leading zeros, or to 16 digits as 2-4-7-3 with no separators.
			accountDR.Parse("12-3456-0123456-00");
			Assert.Equal("12-3456-0123456-00", accountDR.ThreeDashFormat);
			Assert.Equal("12-3456-00123456-000", accountDR.LeadingZero2483Format);
			Assert.Equal("1234560123456000", accountDR.LeadingZero16DigitFormat);
			// Fifteen plain digits are read as 2-4-7-2.
			accountDR.Parse("123456012345600");
			Assert.Equal("12-3456-0123456-00", accountDR.ThreeDashFormat);
			// Spaces separate the parts too, and a three-digit suffix is kept as 000.
			accountDR.Parse("12 3456 0123456 000");
			Assert.Equal("000", accountDR.SuffixNo);
			// Bank and branch may run together before the first dash.
			accountDR.Parse("123456-0123456-01");
			Assert.Equal("12-3456-0123456-01", accountDR.ThreeDashFormat);
			// Eighteen digits are read as 2-4-8-4, and the account and suffix lose a leading zero
			// each, back to 7 and 3 digits.
			accountDR.Parse("123456001234560001");
			Assert.Equal("12-3456-0123456-001", accountDR.ThreeDashFormat);

			string errors = "";
			// IsValid appends its messages to errors and returns false when it finds any.
			Assert.False(accountDR.IsValid(ref errors));
			Assert.Equal("A Bank Account must have a Currency", errors);
			accountDR.Currency = 1;
			errors = "";
			Assert.True(accountDR.IsValid(ref errors));
			// A letter in the branch number makes the account invalid; errors is not cleared
			// before this check, so the assert uses Contains.
			accountDR.Parse("12-34X6-0123456-00");
			Assert.False(accountDR.IsValid(ref errors));
			Assert.Contains("An Branch No must be entered, numeric and less than 4 characters", errors);

			accountDR.Row["BankName"] = "ANZ";
			accountDR.Row["BranchName"] = "Queen St";
			// The bank name and the branch name are joined with a space.
			Assert.Equal("ANZ Queen St", accountDR.BankAndBranchName);
		}
	}
}
