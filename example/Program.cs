/*
 * Command-line demo that prints the preset rates, computes a loan from three arguments (amount,
 * months, annual percentage), prints the instalment and totals, then pages through the repayment
 * schedule.
 */
using System;

namespace LoanHelper.LoanService.Example
{
    public class Program
    {
        // Usage: AMOUNT MONTHS RATE, RATE an annual percentage such as 7.75.
        public static int Main(string[] args)
        {
            foreach (var rate in new RateCollection())
            {
                Console.WriteLine(rate.Text);
            }

            LoanEntity loanEntity = new LoanEntity();
            loanEntity.TotalAmount = double.Parse(args[0]);
            loanEntity.TotalTerms = int.Parse(args[1]);
            loanEntity.Rate = double.Parse(args[2]);
            // If the calculator rejects the entity as not valid, its message is printed and the
            // run ends with exit code 1.
            try
            {
                LoanCalculatorService.Calculate(loanEntity);
            }
            catch (ArgumentException e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }
            Console.WriteLine("MonthlyPay {0:0.00}", loanEntity.MonthlyPay);
            Console.WriteLine("TotalInterest {0:0.00}", loanEntity.TotalInterest);
            Console.WriteLine("TotalPay {0:0.00}", loanEntity.TotalPay);

            MonthlyLoanCollection schedule = loanEntity.MonthlyPayCollection;
            // LoadNext appends the next page to the visible rows, so only indices from the
            // previous count onward are new and printed; the loop ends once every base row is
            // shown.
            while (schedule.Count < schedule.BaseCollection.Count)
            {
                int shown = schedule.Count;
                schedule.LoadNext();
                for (int i = shown; i < schedule.Count; i++)
                {
                    Console.WriteLine("{0} {1:0.00} {2:0.00}", schedule[i].Index, schedule[i].Interest, schedule[i].LoanDecrease);
                }
            }
            return 0;
        }
    }
}
