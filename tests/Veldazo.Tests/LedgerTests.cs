/*
 * Unit tests for ledger summaries, ledger report output and report lines, ledger posting sources,
 * fixed assets, investments and payroll validation. Each test builds its rows in memory, through
 * the Make helpers or the library's own ConstructDataSet, and sets only the fields its assertions
 * read. The expected figures are worked out by hand and traced beside the assertions, so any
 * change to a tested formula means retracing those numbers. Validation tests pin the exact
 * exception text, including how several messages are joined into one.
 */
using System;
using System.Data;
using Xunit;

namespace Veldazo.Tests
{
	public class LedgerTests
	{
		/// <summary>
		/// Builds a summary for one account whose type carries the given account group. The two
		/// dates fall mid-month, 15 May 2024 and 10 March 2025, so the test can check that each is
		/// rolled to the end of its month.
		/// </summary>
		private static GeneralLedgerSummaryDR Summary(string accountCode, int group)
		{
			GeneralLedgerAccountTypeDR typeDR = new GeneralLedgerAccountTypeDR(Make.Row("GeneralLedgerAccountType", GeneralLedgerAccountTypeDR.DBColumnDefinitions));
			typeDR.Row["GeneralLedgerAccountGroup"] = group;
			GeneralLedgerAccountDR accountDR = new GeneralLedgerAccountDR(Make.Row("GeneralLedgerAccount", GeneralLedgerAccountDR.DBColumnDefinitions));
			accountDR.Code = accountCode;
			return new GeneralLedgerSummaryDR(typeDR, accountDR, null, null, null, null, new DateTime(2024, 5, 15), new DateTime(2025, 3, 10), 2);
		}

		[Fact]
		public void J35_AccountSummaryGivesYearToDateBudgetAndVariances()
		{
			// Account 4100 in group 150: opening balance 1000 plus actuals of 100, 200 and 300
			// give the 1600 year-to-date actual and closing balance. Three budgets of 150 give
			// 450, so the year-to-date variance is 1600 - 450 = 1150.
			GeneralLedgerSummaryDR summaryDR = Summary("4100", 150);
			summaryDR.AddOpeningBalanceThisYearBalanceSheet(1000m);
			summaryDR.AddThisYearActuals(0, 100m);
			summaryDR.AddThisYearActuals(1, 200m);
			summaryDR.AddThisYearActuals(2, 300m);
			for (int month = 0; month < 3; month++)
				summaryDR.AddThisYearBudgets(month, 150m);
			// Last year's figures: 80 in month index 2 plus a 20 retained-earnings opening give
			// the asserted 100 for both closing and year-to-date actual.
			summaryDR.AddLastYearActuals(2, 80m);
			summaryDR.AddOpeningBalanceLastYearRetainedEarningTypeAccount(20m);

			// Both dates move to the last day of their month: 15 May becomes 31 May, and 10 March
			// becomes 31 March.
			Assert.Equal(new DateTime(2024, 5, 31), summaryDR.MonthEndDate);
			Assert.Equal(new DateTime(2025, 3, 31), summaryDR.YearEndDate);
			Assert.Equal(1600m, summaryDR.ThisYearYTDActual);
			Assert.Equal(450m, summaryDR.ThisYearYTDBudget);
			Assert.Equal(1150m, summaryDR.ThisYearYTDVariance);
			// A month variance of 150 matches month index 2, where the actual is 300 and the
			// budget 150.
			Assert.Equal(150m, summaryDR.ThisYearMonthVariance);
			Assert.Equal(1600m, summaryDR.ThisYearClosing);
			// The month total of 600 sums the three monthly actuals and leaves out the 1000
			// opening balance, unlike the 1600 closing.
			Assert.Equal(600m, summaryDR.ThisYearMonthTotal);
			Assert.Equal(100m, summaryDR.LastYearClosing);
			Assert.Equal(100m, summaryDR.LastYearYTDActual);
			// Group 150 maps to section 0, trading / profit and loss. Groups 200 and 250 land in
			// the balance-sheet section, whose value is 1.
			Assert.Equal(0, summaryDR.AccountSectionValue);
			Assert.Equal("Trading / Profit & Loss", summaryDR.AccountSectionDescription);
			Assert.Equal(1, Summary("8000", 200).AccountSectionValue);
			Assert.Equal("Balance Sheet", Summary("8000", 250).AccountSectionDescription);
			Assert.Equal(150, summaryDR.AccountGroupValue);
			// Within the same group, code 4100 sorts after 4000. Comparing with anything that is
			// not a summary, here a string, throws ArgumentException instead of returning an
			// order.
			Assert.True(summaryDR.CompareTo(Summary("4000", 150)) > 0);
			Assert.Throws<ArgumentException>(() => summaryDR.CompareTo("4000"));
			// ToString gives the month-end date in the current culture's short format, so the
			// expected text is built the same way and not hard-coded.
			Assert.Equal(new DateTime(2024, 5, 31).ToShortDateString(), summaryDR.ToString());
		}

		[Fact]
		public void J36_ReportOutputLineTakesAmountsAndPercentages()
		{
			// The output row is built on a bare table that holds only the non-DB columns added by
			// AddNonDBColumnsToTable.
			DataTable table = new DataTable("GeneralLedgerReportOutput");
			GeneralLedgerReportOutputDR.AddNonDBColumnsToTable(table);
			GeneralLedgerReportOutputDR outputDR = new GeneralLedgerReportOutputDR(Make.NewRow(table));
			// The Total arrays are indexed from 0, and index 0 shows up in the Month1 columns.
			GeneralLedgerReportOutputDR.Total total = new GeneralLedgerReportOutputDR.Total();
			total.ThisYearOpening = 50m;
			total.ThisYearActuals[0] = 110m;
			total.ThisYearBudgets[0] = 100m;
			total.ThisYearActuals[1] = 90m;
			total.ThisYearBudgets[1] = 100m;
			total.ThisYearMonthActual = 90m;
			GeneralLedgerReportOutputDR.Total comparative = new GeneralLedgerReportOutputDR.Total();
			comparative.ThisYearActuals[0] = 100m;

			// Worked figures: closing 250 = opening 50 + 110 + 90. The comparative percent for
			// month 1 is 110 / 100 × 100 = 110.00; month 2 has no comparative amount, so its
			// percent comes out 0 and no division error is raised. Over budget: (110 - 100) / 100
			// = 10.00 % and (90 - 100) / 100 = -10.00 %.
			outputDR.SetAmountsFromTotal(total, comparative, false);
			Assert.Equal(110m, table.Rows[0]["ThisYearMonth1"]);
			Assert.Equal(250m, table.Rows[0]["ThisYearClosing"]);
			Assert.Equal(110.00m, table.Rows[0]["ComparativePercentMonth1"]);
			Assert.Equal(0m, table.Rows[0]["ComparativePercentMonth2"]);
			Assert.Equal(10.00m, table.Rows[0]["ThisYearOverBudgetPercentMonth1"]);
			Assert.Equal(-10.00m, table.Rows[0]["ThisYearOverBudgetPercentMonth2"]);
			// ThisYearMonthActual is 90, but no month budget was set on the total, so its
			// over-budget percent stays 0.
			Assert.Equal(0m, outputDR.ThisYearOverBudgetPercentMonthActual);

			// Passing true negates the amounts: 110 becomes -110 and the comparative 100 becomes
			// -100. The percentage stays 110.00, because -110 / -100 is still 110 %.
			outputDR.SetAmountsFromTotal(total, comparative, true);
			Assert.Equal(-110m, table.Rows[0]["ThisYearMonth1"]);
			Assert.Equal(-100m, table.Rows[0]["ComparativeMonth1"]);
			Assert.Equal(110.00m, table.Rows[0]["ComparativePercentMonth1"]);
		}

		[Fact]
		public void J36_ReportLineTotalsMustBeInRangeAndNotesEntered()
		{
			// ConstructDataSet(null) yields a dataset with a GeneralLedgerReportLine table; the
			// line row added to it starts empty.
			DataSet reportDS = GeneralLedgerReportDR.ConstructDataSet(null);
			GeneralLedgerReportLineDR lineDR = new GeneralLedgerReportLineDR(Make.NewRow(reportDS.Tables["GeneralLedgerReportLine"]));
			lineDR.AddToTotal = 11;
			// Both faults are reported together in one exception, joined with ", ": 11 is outside
			// the accepted 1 to 10, and the notes are empty.
			Exception ex = Assert.Throws<Exception>(() => lineDR.CheckValidAndSetLastError());
			Assert.Equal("Add to total can only be between 1 and 10, Notes must be entered", ex.Message);
			lineDR.AddToTotal = 10;
			lineDR.Notes = "Sales";
			// 10 is the top of the accepted range, so with notes entered the check returns without
			// throwing.
			lineDR.CheckValidAndSetLastError();
		}

		[Fact]
		public void J37_PostingsBySourceComeFromJournalsAndAccountTransactions()
		{
			// A journal source takes its reference, description and net amount directly from the
			// journal and its line: J1, Accrual and 50.
			GeneralLedgerJournalDR journalDR = new GeneralLedgerJournalDR(Make.Row("GeneralLedgerJournal", GeneralLedgerJournalDR.DBColumnDefinitions));
			journalDR.Code = "J1";
			journalDR.Description = "Accrual";
			journalDR.JournalDate = new DateTime(2024, 3, 31);
			// The journal line needs its non-DB columns as well as its DB columns before the
			// source can read it.
			GeneralLedgerJournalLineDR journalLineDR = new GeneralLedgerJournalLineDR(Make.Row("GeneralLedgerJournalLine", GeneralLedgerJournalLineDR.DBColumnDefinitions, GeneralLedgerJournalLineDR.AddNonDBColumnsToTable));
			journalLineDR.Amount = 50m;
			GeneralLedgerJournalSource journalSource = new GeneralLedgerJournalSource(journalLineDR, journalDR);
			Assert.Equal("J1", journalSource.Reference);
			Assert.Equal("Accrual", journalSource.Description);
			Assert.Equal(50m, journalSource.NetAmount);

			// An account-transaction source is built from an analysis row, its transaction header,
			// the account, a currency and a branch.
			DataSet transactionDS = AccountTransactionDR.ConstructDataSet();
			AccountTransactionDR transactionDR = new AccountTransactionDR(transactionDS);
			transactionDR.TransactionDate = new DateTime(2024, 3, 15);
			transactionDR.OurReference = "INV1";
			AccountTransactionAnalysisDR analysisDR = new AccountTransactionAnalysisDR(Make.NewRow(transactionDS.Tables["AccountTransactionAnalysis"]));
			// Amount 115 and tax 15 come back negated as -115 and -15, and the net is -115 - (-15)
			// = -100. The Source shows the account code, and SourceReference shows the
			// transaction's own reference.
			analysisDR.Amount = 115m;
			analysisDR.TaxAmount1 = 15m;
			AccountDR accountDR = new AccountDR(Make.Row("Account", AccountDR.DBColumnDefinitions));
			accountDR.Code = "ACME";
			CurrencyDR currencyDR = new CurrencyDR(Make.Row("Currency", CurrencyDR.DBColumnDefinitions));
			GeneralLedgerJournalSource accountSource = new GeneralLedgerJournalSource(analysisDR, transactionDR, accountDR, currencyDR, Make.Branch(3, "AKL"));
			Assert.Equal("ACME", accountSource.Source);
			Assert.Equal("INV1", accountSource.SourceReference);
			Assert.Equal(-115m, accountSource.Amount);
			Assert.Equal(-15m, accountSource.TaxAmount);
			Assert.Equal(-100m, accountSource.NetAmount);
			// The 15 March transaction sorts before the 31 March journal. Comparing with an int
			// throws ArgumentException, and ToString gives the transaction date.
			Assert.True(accountSource.CompareTo(journalSource) < 0);
			Assert.Throws<ArgumentException>(() => accountSource.CompareTo(1));
			Assert.Equal(new DateTime(2024, 3, 15).ToShortDateString(), accountSource.ToString());
		}
	}

	public class AssetTests
	{
		/// <summary>
		/// Every asset built here cost 12000 and depreciates at 20 %. openProvision is the
		/// provision brought forward, negative once depreciation has been charged. The summary's
		/// non-DB columns are added to the asset's own table, because the summary wraps that same
		/// row.
		/// </summary>
		private static FixedAssetSummaryDR AssetSummary(enumDepreciationMethod method, decimal openProvision)
		{
			FixedAssetDR assetDR = new FixedAssetDR(FixedAssetDR.ConstructDataSet());
			FixedAssetSummaryDR.AddNonDBColumnsToTable(assetDR.Row.Table);
			FixedAssetTypeDR typeDR = new FixedAssetTypeDR(FixedAssetTypeDR.ConstructDataSet().Tables[0].Rows[0]);
			typeDR.DepreciationRate = 20m;
			typeDR.DepreciationMethod = method;
			assetDR.SetFixedAssetType(typeDR);
			assetDR.Row["OpenPurchase"] = 12000m;
			assetDR.Row["OpenDepreciationProvision"] = openProvision;
			return new FixedAssetSummaryDR(assetDR.Row);
		}

		[Fact]
		public void J38_DepreciationToChargeForEachMethodAndASoldAsset()
		{
			FixedAssetSummaryDR straightDR = AssetSummary(enumDepreciationMethod.StraightLineNoResidual, 0m);
			// Straight line: 12000 × 20 % = 2400 a year, or 200 a month, and the argument 3 gives
			// 3 × 200 = 600, returned as -600. The same value is also kept in
			// DepreciationToCharge.
			Assert.Equal(-600.00m, straightDR.SetDepreciationToCharge(3));
			Assert.Equal(-600.00m, straightDR.DepreciationToCharge);
			FixedAssetSummaryDR reducingDR = AssetSummary(enumDepreciationMethod.ReducingBalanceNoResidual, -2400m);
			// Reducing balance works from book value 12000 - 2400 = 9600: 9600 × 20 % / 12 = 160 a
			// month, and 3 × 160 = 480.
			Assert.Equal(-480.00m, reducingDR.SetDepreciationToCharge(3));
			Assert.Equal(9600m, reducingDR.OpenBookValue);
			// With -160 already provided in month 0, the charge drops to 480 - 160 = 320.
			reducingDR.FixedAssetDR.Row["MonthDepreciationProvision0"] = -160m;
			Assert.Equal(-320.00m, reducingDR.SetDepreciationToCharge(3));

			// Year-to-date provision = opening -2400 + year-to-date -160 = -2560, so the
			// year-to-date book value is 12000 - 2560 = 9440.
			reducingDR.FixedAssetDR.Row["YTDDepreciationProvision"] = -160m;
			Assert.Equal(-2560m, reducingDR.YTDAccumulatedDepreciationProvision);
			Assert.Equal(9440m, reducingDR.YTDBookValue);
			// For a sold asset the asserted charge turns positive: 2460, which is the 2560
			// accumulated provision less the 100 realisation.
			reducingDR.FixedAssetDR.Row["FixedAssetStatus"] = enumFixedAssetStatus.Sold;
			reducingDR.FixedAssetDR.Row["MonthDepreciationProvisionRealisation1"] = 100m;
			Assert.Equal(2460m, reducingDR.SetDepreciationToCharge(3));
		}

		[Fact]
		public void J38_FixedAssetTypesTransactionsAndValidation()
		{
			DataSet assetDS = FixedAssetDR.ConstructDataSet();
			FixedAssetDR assetDR = new FixedAssetDR(assetDS);
			FixedAssetTypeDR typeDR = new FixedAssetTypeDR(FixedAssetTypeDR.ConstructDataSet().Tables[0].Rows[0]);
			typeDR.Row["OID"] = 2;
			typeDR.Code = "VEH";
			typeDR.DepreciationRate = 20m;
			typeDR.DepreciationMethod = enumDepreciationMethod.ReducingBalanceNoResidual;
			// SetFixedAssetType copies the type's OID and rate, and writes the method into a
			// string column as its enum name.
			assetDR.SetFixedAssetType(typeDR);
			Assert.Equal(2, assetDR.FixedAssetType);
			Assert.Equal(20m, assetDR.FixedAssetTypeDepreciationRate);
			Assert.Equal("ReducingBalanceNoResidual", assetDR.Row["FixedAssetTypeDepreciationMethodString"]);
			// Every missing required field appears in one message, joined with ", ", in the order
			// code, company, branch, department.
			Exception ex = Assert.Throws<Exception>(() => assetDR.CheckValidAndSetLastError());
			Assert.Equal("Fixed Asset Code must be entered, A Company must be entered, A Branch must be entered, A Department must be entered", ex.Message);

			FixedAssetTransactionDR transactionDR = new FixedAssetTransactionDR(Make.Row("FixedAssetTransaction", FixedAssetTransactionDR.DBColumnDefinitions, FixedAssetTransactionDR.AddNonDBColumnsToTable));
			transactionDR.Quantity = 2m;
			transactionDR.Price = 500m;
			transactionDR.DiscountPercent = 10m;
			// Gross = 2 × 500 = 1000; the discounted price is 500 less 10 % = 450; excluding tax =
			// 2 × 450 = 900.
			Assert.Equal(1000.00m, transactionDR.GrossAmount);
			Assert.Equal(450.00m, transactionDR.DiscountedPrice);
			Assert.Equal(900.00m, transactionDR.ExcludingTaxAmount);
			// With only quantity, price and discount set, the transaction still fails validation;
			// the test does not pin that message.
			Assert.Throws<Exception>(() => transactionDR.CheckValidAndSetLastError());
		}

		[Fact]
		public void J38_InvestmentsAreValidatedAndSummarised()
		{
			DataSet investmentDS = InvestmentDR.ConstructDataSet();
			InvestmentDR investmentDR = new InvestmentDR(investmentDS);
			InvestmentTypeDR typeDR = new InvestmentTypeDR(InvestmentTypeDR.ConstructDataSet().Tables[0].Rows[0]);
			typeDR.Row["OID"] = 3;
			typeDR.Code = "SHR";
			investmentDR.SetInvestmentType(typeDR);
			investmentDR.Code = "FPH";
			investmentDR.Company = 1;
			investmentDR.Branch = 1;
			// Code, company and branch are set, so only the department is reported; setting it
			// lets the check pass.
			Exception ex = Assert.Throws<Exception>(() => investmentDR.CheckValidAndSetLastError());
			Assert.Equal("A Department must be entered", ex.Message);
			investmentDR.Department = 1;
			investmentDR.CheckValidAndSetLastError();

			InvestmentTransactionDR transactionDR = new InvestmentTransactionDR(Make.Row("InvestmentTransaction", InvestmentTransactionDR.DBColumnDefinitions));
			// A fresh investment transaction fails only for its missing date, and today's date is
			// enough to pass.
			ex = Assert.Throws<Exception>(() => transactionDR.CheckValidAndSetLastError());
			Assert.Equal("A transaction date must be entered", ex.Message);
			transactionDR.TransactionDate = DateTime.Today;
			transactionDR.CheckValidAndSetLastError();

			// The summary wraps the investment row itself, so its non-DB columns must be on the
			// Investment table first. With no dividends recorded, the year-to-date dividend is 0.
			InvestmentSummaryDR.AddNonDBColumnsToTable(investmentDS.Tables["Investment"]);
			investmentDR.Row["OpenPurchase"] = 5000m;
			InvestmentSummaryDR summaryDR = new InvestmentSummaryDR(investmentDR.Row);
			Assert.Equal("FPH", summaryDR.InvestmentDR.Code);
			Assert.Equal(5000m, summaryDR.OpenPurchase);
			Assert.Equal(0m, summaryDR.YTDDividendAmount);
		}
	}

	public class PayrollTests
	{
		[Fact]
		public void J39_HolidayPayAccruesFromTheLaterOfTheLastAnniversaryAndCommencement()
		{
			DataSet staffDS = StaffDR.ConstructDataSet();
			StaffDR staffDR = new StaffDR(staffDS);
			staffDR.PayHolidayDaysPerYear = 20m;
			// The entitlement is 20 days a year. With no anniversary date set, nothing accrues.
			Assert.Equal(0m, StaffDR.GetAccruedHolidayPayDays(staffDS, new DateTime(2023, 9, 30)));
			staffDR.PayHolidayAnniversaryDate = new DateTime(2024, 4, 1);
			// The 1 April 2024 anniversary lies after the 30 September 2023 date, so accrual runs
			// from the anniversary a year earlier, 1 April 2023. That is 182 days, giving 20 × 182
			// / 365.
			Assert.Equal(20m * (182m / 365m), StaffDR.GetAccruedHolidayPayDays(staffDS, new DateTime(2023, 9, 30)));
			staffDR.CommencementDate = new DateTime(2023, 7, 1);
			// A 1 July 2023 commencement is later than that anniversary, so it starts the period
			// instead: 91 days to 30 September. This call uses the overload that takes the
			// StaffDR.
			Assert.Equal(20m * (91m / 365m), StaffDR.GetAccruedHolidayPayDays(staffDR, new DateTime(2023, 9, 30)));
			// Nothing accrues for a date before commencement, or once a termination date (1
			// August) falls before the date. A null dataset returns 0 and does not throw.
			Assert.Equal(0m, StaffDR.GetAccruedHolidayPayDays(staffDR, new DateTime(2023, 6, 30)));
			staffDR.PayTerminationDate = new DateTime(2023, 8, 1);
			Assert.Equal(0m, StaffDR.GetAccruedHolidayPayDays(staffDR, new DateTime(2023, 9, 30)));
			Assert.Equal(0m, StaffDR.GetAccruedHolidayPayDays((DataSet)null, new DateTime(2023, 9, 30)));
		}

		/// <summary>
		/// The pay item has OID 7 and code ORD, which is why the messages below end in [ORD]; no
		/// bank account is ever set on it.
		/// </summary>
		private static PayItemDR PayItem(enumPayItemCalcMethod calcMethod)
		{
			PayItemDR payItemDR = new PayItemDR(PayItemDR.ConstructDataSet());
			payItemDR.Row["OID"] = 7;
			payItemDR.Code = "ORD";
			payItemDR.CalcMethod = calcMethod;
			return payItemDR;
		}

		[Fact]
		public void J39_PayDetailTotalsStudentLoanAndPayLinesAreChecked()
		{
			DataSet payDS = PayDetailDR.ConstructDataSet();
			PayDetailDR payDetailDR = new PayDetailDR(payDS);
			payDetailDR.StudentLoan = 30m;
			payDetailDR.StudentLoanBorrower = 10m;
			payDetailDR.StudentLoanCommissioner = 5m;
			// The total student loan is 30 + 10 + 5 = 45.
			Assert.Equal(45m, payDetailDR.TotalStudentLoan);
			Exception ex = Assert.Throws<Exception>(() => payDetailDR.CheckValidAndSetLastError());
			Assert.Equal("Staff must be entered, Period Ending Date must be entered, Number of pays must be entered", ex.Message);

			PayDetailLineDR lineDR = new PayDetailLineDR(PayDetailLineDR.ConstructDataSet());
			ex = Assert.Throws<Exception>(() => lineDR.CheckValidAndSetLastError());
			Assert.Equal("Pay Item must be entered", ex.Message);
			// A bank-payment pay item needs a bank account on the item itself, and the message
			// names the item by code.
			lineDR.SetPayItem(PayItem(enumPayItemCalcMethod.BankPayment));
			ex = Assert.Throws<Exception>(() => lineDR.CheckValidAndSetLastError());
			Assert.Equal("The Bank Account must be entered on the pay item [ORD]", ex.Message);
			lineDR.SetPayItem(PayItem(enumPayItemCalcMethod.WT));
			// The lower-case "wt" is reported as 'WT', so the tax-code check does not depend on
			// the case of the reference. Only the start of the message is pinned, and "M" is
			// accepted.
			lineDR.Reference = "wt";
			ex = Assert.Throws<Exception>(() => lineDR.CheckValidAndSetLastError());
			Assert.StartsWith("IRD Tax Code of 'WT' not permitted", ex.Message);
			lineDR.Reference = "M";
			lineDR.CheckValidAndSetLastError();
		}

		[Fact]
		public void J39_PayStandardsAreCheckedAgainstTheirPayItem()
		{
			PayStandardDR standardDR = new PayStandardDR(PayStandardDR.ConstructDataSet());
			Exception ex = Assert.Throws<Exception>(() => standardDR.CheckValidAndSetLastError());
			Assert.Equal("Pay Item must be entered", ex.Message);
			// Each calculation method adds its own rule: mixed wage needs a secondary rate,
			// savings needs a bank account on the item, and tax code needs a reference holding the
			// IRD tax code. Each SetPayItem replaces the earlier item. SetBranch copies the branch
			// OID and code.
			standardDR.SetPayItem(PayItem(enumPayItemCalcMethod.MixedWage));
			standardDR.SetBranch(Make.Branch(3, "AKL"));
			Assert.Equal(3, standardDR.Branch);
			Assert.Equal("AKL", standardDR.Row["BranchCode"]);
			ex = Assert.Throws<Exception>(() => standardDR.CheckValidAndSetLastError());
			Assert.Equal("The Secondary Rate must be entered as the IRD NonEL rate", ex.Message);
			standardDR.SetPayItem(PayItem(enumPayItemCalcMethod.Savings));
			ex = Assert.Throws<Exception>(() => standardDR.CheckValidAndSetLastError());
			Assert.Equal("The Bank Account must be entered on the pay item [ORD]", ex.Message);
			standardDR.SetPayItem(PayItem(enumPayItemCalcMethod.TaxCode));
			ex = Assert.Throws<Exception>(() => standardDR.CheckValidAndSetLastError());
			Assert.Equal("Reference must contain IRD Tax Code", ex.Message);
			standardDR.Reference = "M";
			standardDR.CheckValidAndSetLastError();
		}

		[Fact]
		public void J40_BranchRestrictionsForAStaffMember()
		{
			DataSet staffDS = StaffDR.ConstructDataSet();
			DataTable inputBranches = staffDS.Tables["StaffInputBranch"];
			// With no input-branch rows, both helpers return "", which means no restriction.
			Assert.Equal("", BranchDR.GetStaffInputBranchWhereClause("Branch.OID", 0, inputBranches));
			Assert.Equal("", StaffInputBranchDR.GetStaffBranchSelectionRestriction(inputBranches));
			foreach (int branch in new[] { 3, 7 })
				new StaffInputBranchDR(Make.NewRow(inputBranches)).SetBranch(Make.Branch(branch, "B" + branch));
			// The clause uses the column name it is given and lists the OIDs in row order. A
			// non-zero branch argument (5) gives a plain equality test, even though 5 is not in
			// the table.
			Assert.Equal("Branch.OID IN (3, 7 ) ", BranchDR.GetStaffInputBranchWhereClause("Branch.OID", 0, inputBranches));
			Assert.Equal("Branch.OID = 5", BranchDR.GetStaffInputBranchWhereClause("Branch.OID", 5, inputBranches));
			// The selection restriction ignores any column name, always tests Branch.Oid, and
			// starts with " AND " so it can be appended to an existing condition.
			Assert.Equal(" AND Branch.Oid in (3, 7 ) ", StaffInputBranchDR.GetStaffBranchSelectionRestriction(inputBranches));
			// Input rights follow the same rows: branch 7 is listed, so true; branch 5 is not, so
			// false.
			Assert.True(StaffDR.DoesStaffHaveBranchInputRights(staffDS, 7));
			Assert.False(StaffDR.DoesStaffHaveBranchInputRights(staffDS, 5));

			DataTable reportingBranches = staffDS.Tables["StaffReportingBranch"];
			StaffReportingBranchDR reportingDR = new StaffReportingBranchDR(Make.NewRow(reportingBranches));
			reportingDR.SetBranch(Make.Branch(4, "WLG"));
			reportingDR.SetStaff(Make.Staff(5, "JS"));
			// Reporting branches come from their own table and produce the same IN-list format,
			// here with the single OID 4.
			Assert.Equal("Branch IN (4 ) ", BranchDR.GetStaffReportingBranchWhereClause("Branch", 0, reportingBranches));
			Assert.Equal(" AND Branch.Oid in (4 ) ", StaffReportingBranchDR.GetStaffBranchSelectionRestriction(reportingBranches));
		}
	}
}
