/*
 * Supplies named yearly percentage rates for selection. Text shows each name with its value to two
 * decimals. RateCollection seeds a base rate, three multiples of it, and a separate fixed rate.
 */
using System.Collections.ObjectModel; 

namespace LoanHelper.LoanService
{
    public class Rate
    {
        public string Name { get; set; }
        public double Val { get; set; }
        public string Text {
            get
            {
                return string.Format("{0}({1:.00}%)", Name, Val);
            }
     }
    }


    public class RateCollection : ObservableCollection<Rate>
    {
        public RateCollection()
        {
           Rate r = new Rate();
           r.Name="商业贷款利率";
           r.Val = 7.75;
           Add(r);

           Rate r1 = new Rate();
           r1.Name="商业贷款利率7折";
           // Multiples are computed from the literal 7.75, so changing the base rate means editing
           // each of these lines.
           r1.Val = 0.7*7.75;
           Add(r1);


           Rate r2 = new Rate();
           r2.Name="商业贷款利率85折";
           r2.Val = 0.85*7.75;
           Add(r2);

           Rate r3 = new Rate();
           r3.Name="商业贷款利率1.1倍";
           r3.Val = 1.1 * 7.75;
           Add(r3);

           Rate r4 = new Rate();
           r4.Name="公积金贷款利率";
           r4.Val = 4.9;
           Add(r4);
        }
    
    }
}
