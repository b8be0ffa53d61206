/*
 * xUnit tests that run the calculator on sample loans and check the instalment, the totals, the
 * schedule rows, the rejection of invalid input, the rate formula, paging and the preset rate
 * list.
 */
using System;
using System.Linq;
using Xunit;

namespace LoanHelper.LoanService
{
    public class LoanServiceTests
    {
        [Fact]
        public void CalculateFillsPayTotalsAndSchedule()
        {
            LoanEntity loanEntity = new LoanEntity(100000, 12) { Rate = 6 };
            LoanCalculatorService.Calculate(loanEntity);

            // At 6% over 12 months the unrounded instalment is about 8606.643, so twelve of them
            // give 103279.72 rather than 12 × 8606.64.
            Assert.Equal(8606.64, loanEntity.MonthlyPay, 2);
            Assert.Equal(3279.72, loanEntity.TotalInterest, 2);
            Assert.Equal(103279.72, loanEntity.TotalPay, 2);
            var rows = loanEntity.MonthlyPayCollection.BaseCollection;
            Assert.Equal(Enumerable.Range(1, 12), rows.Select(r => r.Index));
            Assert.Equal(100000, rows.Sum(r => r.LoanDecrease), 6);
            // The first month's interest is the whole principal times the monthly rate: 100000 ×
            // 0.005 = 500.
            Assert.Equal(500, rows[0].Interest, 6);
            for (int i = 1; i < rows.Count; i++)
            {
                Assert.True(rows[i].Interest < rows[i - 1].Interest);
            }
        }

        [Theory]
        [InlineData(0, 12, 6)]
        [InlineData(100000, 0, 6)]
        [InlineData(100000, 12, 0)]
        public void CalculateRejectsAnEntityThatIsNotValid(double amount, int terms, double rate)
        {
            LoanEntity loanEntity = new LoanEntity { TotalAmount = amount, TotalTerms = terms, Rate = rate };
            Assert.Throws<ArgumentException>(() => LoanCalculatorService.Calculate(loanEntity));
            // A rejected entity also leaves its schedule empty.
            Assert.Empty(loanEntity.MonthlyPayCollection.BaseCollection);
        }

        [Fact]
        public void FormulaTurnsAnnualPercentageIntoInstalment()
        {
            // 6 percent a year becomes 6 / 100 / 12 = 0.005 a month.
            Assert.Equal(0.005, Formula.GetMonthRate(6), 12);
            Assert.Equal(8606.64, Formula.GetMonthAmount(100000, 6, 12), 2);
        }

        [Fact]
        public void LoadNextAppendsTwentyRowsAPage()
        {
            LoanEntity loanEntity = new LoanEntity(100000, 45) { Rate = 6 };
            LoanCalculatorService.Calculate(loanEntity);
            MonthlyLoanCollection schedule = loanEntity.MonthlyPayCollection;

            // 45 rows in pages of 20 give counts of 20, 40 and then 45, and a further call adds
            // nothing.
            foreach (int expected in new[] { 20, 40, 45, 45 })
            {
                schedule.LoadNext();
                Assert.Equal(expected, schedule.Count);
            }
            Assert.Equal(schedule.BaseCollection, schedule);
        }

        [Fact]
        public void RateCollectionHoldsThePresets()
        {
            RateCollection rates = new RateCollection();

            // The base rate 7.75 comes with its 0.7, 0.85 and 1.1 multiples, then a separate 4.9
            // rate; each text shows its value to two decimals.
            Assert.Equal(new[] { 7.75, 0.7 * 7.75, 0.85 * 7.75, 1.1 * 7.75, 4.9 }, rates.Select(r => r.Val));
            Assert.Equal("商业贷款利率(7.75%)", rates[0].Text);
            Assert.Equal("公积金贷款利率(4.90%)", rates[4].Text);
        }
    }
}
