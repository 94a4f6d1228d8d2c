namespace DalviRex.Helpers
{
    using System;

    /// <summary>
    /// Extension methods for dates.
    /// </summary>
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Drops the fractions of the second.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <returns>The date at the start of its second, of the same kind.</returns>
        public static DateTime RoundToSecond(this DateTime date)
        {
            return new DateTime(date.Ticks - (date.Ticks % TimeSpan.TicksPerSecond), date.Kind);
        }

        /// <summary>
        /// Drops the seconds and their fractions.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <returns>The date at the start of its minute, of the same kind.</returns>
        public static DateTime RoundToMinute(this DateTime date)
        {
            return new DateTime(date.Ticks - (date.Ticks % TimeSpan.TicksPerMinute), date.Kind);
        }

        /// <summary>
        /// Drops the time of day.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <returns>The date at midnight, of the same kind.</returns>
        public static DateTime RoundToDay(this DateTime date)
        {
            return new DateTime(date.Ticks - (date.Ticks % TimeSpan.TicksPerDay), date.Kind);
        }
    }
}
