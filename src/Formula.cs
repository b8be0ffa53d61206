/*
 * Computes the fixed monthly payment of an equal-installment loan from a yearly percentage rate.
 */
using System;
namespace LoanHelper.LoanService
{
    public class Formula
    {

        //月负担额 = 借贷本金 X 月利率  X   (1+月利率）借贷月数   / （（1+月利率）借贷月数）-1   
        public static double GetMonthAmount(double balance, double rate,int months)
        {
            double monthrate = GetMonthRate(rate);
            double pow = Math.Pow(1 + monthrate, months);
            // With 1000 at rate 12 over 2 months: monthly rate 0.01, pow 1.0201, payment about
            // 507.51.
            return balance *monthrate* pow / (pow -1);
        }

        public static double GetMonthRate(double rate)
        { 
            return rate/100/12;
        }
    }
}
