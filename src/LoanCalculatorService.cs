/*
 * Fills a LoanEntity with its repayment schedule. It validates the entity and sets the fixed
 * monthly payment from Formula. It then walks each term, splitting that payment into interest on
 * the remaining balance and principal, and adds one row per term to the collection's backing list
 * while summing interest.
 */
using System;
namespace LoanHelper.LoanService
{
    public class LoanCalculatorService
    {
        public static void  Calculate(LoanEntity loanEntity)
        {
            // Rejecting a zero rate also keeps Formula from dividing by zero.
            if (!loanEntity.IsValid())
            {
                throw new ArgumentException("loadEntity is not valid");
            }
             //每月需要偿还
            loanEntity.MonthlyPay = Formula.GetMonthAmount(loanEntity.TotalAmount, loanEntity.Rate, loanEntity.TotalTerms);
            
            var balance = loanEntity.TotalAmount;
            for (int i = 0; i <loanEntity.TotalTerms ; i++)
            {
                MonthlyLoanEntity monthlyEntity = new MonthlyLoanEntity();
                //当前月
                monthlyEntity.Index = i+1;
                //当前月利息
                monthlyEntity.Interest = balance * Formula.GetMonthRate(loanEntity.Rate);
                //当前月还贷本金
                monthlyEntity.LoanDecrease = loanEntity.MonthlyPay - monthlyEntity.Interest;
                // With 1000 at 12% over 2 terms: interest is 10 then 5.02, and the balance is
                // 502.49 then about 0.
                balance -= monthlyEntity.LoanDecrease;
                loanEntity.MonthlyPayCollection.BaseCollection.Add(monthlyEntity);
                loanEntity.TotalInterest += monthlyEntity.Interest;
            }
            loanEntity.TotalPay = loanEntity.TotalAmount + loanEntity.TotalInterest;     
        }
    }
}
