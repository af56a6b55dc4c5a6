/*
 * Holds an accounting period's number, name and date range. Its display text is the period name.
 */
using System;

namespace QuickShop
{
    public class CPeriodInfo
    {
        public int PeriodNo;
        public string PeriodName;
        public DateTime StartDate;
        public DateTime EndDate;

        public CPeriodInfo()
        {
            Clear();
        }

        public CPeriodInfo(int PeriodNo, string PeriodName)
            : this()
        {
            this.PeriodNo = PeriodNo;
            this.PeriodName = PeriodName;
        }

        /// <summary>
        /// Resets to number 0, an empty name and DateTime.MinValue for both dates.
        /// </summary>
        public void Clear()
        {
            PeriodNo = 0;
            PeriodName = "";
            StartDate = DateTime.MinValue;
            EndDate = DateTime.MinValue;
        }

        public override string ToString()
        {
            // Lets lists and combo boxes show the period by name.
            return PeriodName;
        }
    }
}
