/*
 * One schedule row: the 1-based term number, that term's interest, and the principal repaid.
 */
using System;
namespace LoanHelper.LoanService
{
    public class MonthlyLoanEntity
    {
        public int Index
        {
            get;
            set;
        }
        public double Interest
        {
            get;
            set;
        }
        public double LoanDecrease//还贷本金
        {
            get;
            set;
        }
    }
}
