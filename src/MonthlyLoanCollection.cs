/*
 * Keeps the full schedule in a separate list and copies it into the observable collection one page
 * at a time as LoadNext is called.
 */
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LoanHelper.LoanService
{
    public class MonthlyLoanCollection:ObservableCollection<MonthlyLoanEntity>
    {
        public IList<MonthlyLoanEntity> BaseCollection
        {
            get {
                return m_baseCollection;
             }
        }
        int m_start = 0;
        int m_pageSize = 20;
        List<MonthlyLoanEntity> m_baseCollection = new List<MonthlyLoanEntity>();
        protected override void InsertItem(int index, MonthlyLoanEntity item)
        {
            base.InsertItem(index, item);
        }

        public void  LoadNext()
        {
            // Each call adds the next 20 entries starting at m_start; once past the end, Take
            // yields nothing, so further calls add nothing.
            foreach(var item  in BaseCollection.Skip(m_start).Take(m_pageSize) )
            {
                this.Add(item);
            }
            m_start += m_pageSize;
        }
    }
}
