/*
 * Finds the next working day after a date, either over a five-day week that skips Saturday and
 * Sunday or over a six-day week that skips only Sunday, and in both cases also skips the listed
 * holidays.
 */
using System;
using System.Collections.Generic;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Core
{
    public static class HolidayHelper
    {
        public static bool IsHoliday(DateTime date, List<DateTime> holidays)
        {
            return holidays.Contains(date);
        }

        public static bool IsWeekend(DateTime date)
        {
            return date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday;
        }

        public static bool IsWeekend6Days(DateTime date)
        {
            return date.DayOfWeek == DayOfWeek.Sunday;
        }

        public static DateTime GetNextWorkingDay(DateTime date, List<DateTime> holidays)
        {
            // Starts from the day after the input and keeps stepping while the day is a holiday or
            // a weekend day; for example, Friday followed by a holiday Monday yields Tuesday.
            do
            {
                date = date.AddDays(1);
            } while (IsHoliday(date, holidays) || IsWeekend(date));
            
            return date;
        }

        public static DateTime GetNextWorkingDay6Days(DateTime date, List<DateTime> holidays)
        {
            do
            {
                date = date.AddDays(1);
            } while (IsHoliday(date, holidays) || IsWeekend6Days(date));

            return date;
        }
    }
}
