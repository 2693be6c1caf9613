/*
 * Reports the current date in the Persian calendar with Farsi month and weekday names. Each
 * property converts DateTime.Now through one shared PersianCalendar, and Today joins the weekday,
 * day, month name and year into one string.
 */
using System;
using System.Globalization;
namespace FarsiDate
{
    public class FarsiDateTime
    {
        /// <summary>
        /// Shared by every property and GetDayofWeek to turn a Gregorian DateTime into Persian
        /// year, month, day and weekday.
        /// </summary>
        System.Globalization.PersianCalendar objPersianCalender = new System.Globalization.PersianCalendar();
        private string[] Mounths = new string[] { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "ابان", "اذر", "دی", "بهمن", "اسفند" };
        private string[] Days = new string[] { "شنبه", "یک شنبه", "دوشنبه", "سه شنبه", "چهار شنبه", "پنج شنبه", "جمعه" };


        public int mounth
        {
            get { return objPersianCalender.GetMonth(System.DateTime.Now); }
        }

        public string Mounth
        {
            // GetMonth returns 1 to 12, so subtracting one gives a zero-based index: month 1 reads
            // Mounths[0].
            get { return Mounths[mounth - 1]; }
        }

        public int Year
        {
            get { return objPersianCalender.GetYear(System.DateTime.Now); }
        }
        public string DayOfWeek
        {
            get
            {
                return GetDayofWeek(System.DateTime.Now);
            }
        }
        public string GetDayofWeek(DateTime datetime)
        {
            string dayname = "";
            // All seven DayOfWeek values have a case, so the returned name is never left empty.
            switch (objPersianCalender.GetDayOfWeek(datetime))
            {

                case System.DayOfWeek.Friday:
                    dayname = "جمعه";
                    break;
                case System.DayOfWeek.Monday:
                    dayname = "دوشنبه";
                    break;
                case System.DayOfWeek.Saturday:
                    dayname = "شنبه";
                    break;
                case System.DayOfWeek.Sunday:
                    dayname = "یک شنبه";
                    break;
                case System.DayOfWeek.Thursday:
                    dayname = "پنج شنبه";
                    break;
                case System.DayOfWeek.Tuesday:
                    dayname = "سه شنبه";
                    break;
                case System.DayOfWeek.Wednesday:
                    dayname = "چهار شنبه";
                    break;
            }


            return dayname;

        }

        public int DayofMounth
        {
            get { return objPersianCalender.GetDayOfMonth(System.DateTime.Now); }
        }

        public string Today
        {
            get
            {
                // With weekday Saturday, day 5 and month 1 this yields "شنبه, 5 فروردین " followed
                // by the year.
                return this.DayOfWeek + ", " + this.DayofMounth + " " + this.Mounth + " " + this.Year;
            }
        }

    }
}
