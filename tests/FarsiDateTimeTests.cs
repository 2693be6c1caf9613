/*
 * Checks FarsiDateTime's Persian text. The theory feeds seven consecutive days, one for each
 * weekday starting from Saturday. The fact rebuilds Today from PersianCalendar as weekday, comma,
 * day, month name and year.
 */
using System;
using System.Globalization;
using FarsiDate;
using Xunit;

public class FarsiDateTimeTests
{
    [Theory]
    [InlineData(2026, 12, 12, "شنبه")]
    [InlineData(2026, 12, 13, "یک شنبه")]
    [InlineData(2026, 12, 14, "دوشنبه")]
    [InlineData(2026, 12, 15, "سه شنبه")]
    [InlineData(2026, 12, 16, "چهار شنبه")]
    [InlineData(2026, 12, 17, "پنج شنبه")]
    [InlineData(2026, 12, 18, "جمعه")]
    public void NamesTheWeekdayInPersian(int year, int month, int day, string name)
    {
        Assert.Equal(name, new FarsiDateTime().GetDayofWeek(new DateTime(year, month, day)));
    }

    [Fact]
    public void TodayJoinsWeekdayDayMonthNameAndYear()
    {
        // PersianCalendar numbers months 1 to 12, so the month number is reduced by one to index
        // these names.
        string[] months = { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "ابان", "اذر", "دی", "بهمن", "اسفند" };
        var date = new FarsiDateTime();
        var calendar = new PersianCalendar();
        DateTime now = DateTime.Now;

        string expected = date.GetDayofWeek(now) + ", " + calendar.GetDayOfMonth(now) + " "
            + months[calendar.GetMonth(now) - 1] + " " + calendar.GetYear(now);
        Assert.Equal(expected, date.Today);
    }
}
