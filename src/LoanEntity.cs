/*
 * Holds a loan's inputs (amount, term count, yearly percentage rate), the totals
 * LoanCalculatorService writes back, and the month-by-month collection.
 */
using System.IO.IsolatedStorage;

namespace LoanHelper.LoanService
{
    public class LoanEntity
    {
        public double TotalAmount { get; set; }
        public int TotalTerms { get; set; }

        public double Rate { get; set; }

        public double Ratefavorable { get; set; }


        public System.DateTime StartDate { get; set; }


        public double MonthlyPay { get; set; }

        public double TotalInterest { get; set; }

        public double TotalPay { get; set; }

        public MonthlyLoanCollection MonthlyPayCollection { get; set; }

        /// <summary>
        /// Both constructors create the schedule collection, so Calculate can add rows to it
        /// without a null check.
        /// </summary>
        public LoanEntity()
        {
            this.MonthlyPayCollection = new MonthlyLoanCollection();
        }

        public LoanEntity(int amount, int totalTerms)
        {
            this.TotalAmount = amount;
            this.TotalTerms = totalTerms;
            this.MonthlyPayCollection = new MonthlyLoanCollection();
        }


        public bool IsValid()
        {
            // Rate is a yearly percentage such as 7.75; zero or negative values fail here.
            if (this.TotalAmount <= 0 || this.TotalTerms <= 0 || this.Rate <= 0)
                return false;
            return true;
        }
    }
}
