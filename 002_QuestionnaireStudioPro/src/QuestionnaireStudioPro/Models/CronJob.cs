/*
 * Scheduled job record: a type name, a start time, and a repeat interval given as a count plus a
 * Quartz IntervalUnit, tied to an optional questionnaire. Computed, unmapped properties turn the
 * interval into milliseconds for timers and into readable text. They also derive the next start
 * from LastStart and StartAt. Reading NextStart or calling GetStartDate can write LastStart, so
 * reading this record can change its persisted state.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zenmeza.QuestionnaireStudioPro.Models;
using Humanizer;
using Newtonsoft.Json;
using Quartz;

namespace QuestionnaireStudioPro.Models
{
    public class CronJob
    {
        public Guid Id { get; set; }
        public string TypeName { get; set; }

        public string FriendlyName { get; set; }

        public DateTime StartAt { get; set; }

        /// <summary>
        /// Count of IntervalUnit units. It is multiplied or added according to the unit in each
        /// computed member.
        /// </summary>
        public int Interval { get; set; }

        public IntervalUnit IntervalUnit { get; set; }

        public bool IsEnabled { get; set; }

        public DateTime LastStart { get; set; }
        public bool WriteLog { get; set; }
        public bool SystemJob { get; set; }
        public string Description { get; set; }
        [NotMapped]
        public int IntervalInMilliseconds => GetIntervalInMilliseconds();
        [NotMapped] public string IntervalString => GetInterval();

        public Guid? QuestionnaireId { get; set; }
        [JsonIgnore]
        public virtual Questionnaire Questionnaire { get; set; }

        /// <summary>
        /// MinValue is returned only when the job never started and is disabled. Every other case
        /// calls GetStartDate, which fills an unset LastStart with the current time.
        /// </summary>
        [NotMapped] public DateTime NextStart => LastStart == DateTime.MinValue && !IsEnabled ? DateTime.MinValue : GetStartDate();

        /// <summary>
        /// Day and longer units are computed in 64-bit arithmetic and capped at int.MaxValue: 25 days is
        /// 2,160,000,000 ms, above int.MaxValue. Month is taken as 30 days and year as 365.
        /// </summary>
        private int GetIntervalInMilliseconds()
        {
            switch (IntervalUnit)
            {
                case IntervalUnit.Millisecond:
                    return Interval;
                case IntervalUnit.Second:
                    return Interval * 1000;
                case IntervalUnit.Minute:
                    return Interval * 1000 * 60;
                case IntervalUnit.Hour:
                    return Interval * 1000 * 60 * 60;
                case IntervalUnit.Day:
                    return (int)Math.Min(Interval * 1000L * 60 * 60 * 24, int.MaxValue);
                case IntervalUnit.Week:
                    return (int)Math.Min(Interval * 1000L * 60 * 60 * 24 * 7, int.MaxValue);
                case IntervalUnit.Month:
                    return (int)Math.Min(Interval * 1000L * 60 * 60 * 24 * 30, int.MaxValue);
                case IntervalUnit.Year:
                    return (int)Math.Min(Interval * 1000L * 60 * 60 * 24 * 365, int.MaxValue);
                default:
                    throw new ArgumentException("Invalid interval unit");
            }
        }

        public DateTime GetStartDate()
        {
            // An unset LastStart is replaced in the entity itself. The first computed start is
            // therefore now plus one interval, and later reads reuse that stored time.
            if (LastStart == DateTime.MinValue) LastStart = DateTime.Now;

            var time = LastStart;

            // Millisecond is not listed here, so that unit leaves time equal to LastStart.
            switch (IntervalUnit)
            {
                case IntervalUnit.Second:
                    time = time.AddSeconds(Interval);
                    break;
                case IntervalUnit.Minute:
                    time = time.AddMinutes(Interval);
                    break;
                case IntervalUnit.Hour:
                    time = time.AddHours(Interval);
                    break;
                case IntervalUnit.Day:
                    time = time.AddDays(Interval);
                    break;
                case IntervalUnit.Week:
                    time = time.AddDays(Interval * 7);
                    break;
                case IntervalUnit.Month:
                    // AddMonths uses calendar months and clamps the day: January 31 plus one month
                    // gives the last day of February. The millisecond conversion instead uses
                    // 30-day months.
                    time = time.AddMonths(Interval);
                    break;
                case IntervalUnit.Year:
                    time = time.AddYears(Interval);
                    break;
            }

            // While StartAt is still ahead, it wins. With StartAt 10:00 and now 09:00 the result
            // is 10:00. With now 11:00, LastStart 10:30 and Interval 15 minutes, the result is
            // 10:45.
            var start = DateTime.Now > StartAt ? time : StartAt;

            return start;
        }

        public string GetInterval()
        {
            // Stays "null" only if IntervalUnit holds a value outside the listed cases.
            var interval = "null";

            switch (IntervalUnit)
            {
                case IntervalUnit.Millisecond:
                    // Humanizer keeps only the largest unit by default, so 90 milliseconds reads
                    // "90 milliseconds" but 90 minutes would read "1 hour".
                    interval = Interval.Milliseconds().Humanize();
                    break;
                case IntervalUnit.Second:
                    interval = Interval.Seconds().Humanize();
                    break;
                case IntervalUnit.Minute:
                    interval = Interval.Minutes().Humanize();
                    break;
                case IntervalUnit.Hour:
                    interval = Interval.Hours().Humanize();
                    break;
                case IntervalUnit.Day:
                    interval = Interval.Days().Humanize();
                    break;
                case IntervalUnit.Week:
                    interval = Interval.Weeks().Humanize();
                    break;
                case IntervalUnit.Month:
                    // TimeSpan has no month or year unit, so the text is built by pluralising the
                    // word: 3 gives "3 months".
                    interval = "month".ToQuantity(Interval);
                    break;
                case IntervalUnit.Year:
                    interval = "year".ToQuantity(Interval);
                    break;
            }

            return interval;
        }
    }
}
