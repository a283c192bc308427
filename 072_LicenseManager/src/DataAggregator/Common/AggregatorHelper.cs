/*
 * Tracks the busy time of one day as a list of spans and returns how much new time each added
 * lease span brings to that day. The new span is either stored as is or merged into the first
 * overlapping stored span, which is then grown to absorb any further stored spans it now overlaps.
 * Each absorbed span is removed from the day's list.
 */
using System;
using System.Linq;
using LicenseManager.DataAggregator.AggregationData;

namespace LicenseManager.DataAggregator.Common
{
    public static class AggregatorHelper
    {
        /// <summary>
        /// Adds time span to the aggregation day, processes its overlap with existing
        /// time spans if needed
        /// </summary>
        /// <param name="spanStartTime">Lease start time</param>
        /// <param name="spanEndTime">Lease end time</param>
        /// <param name="aggregationDay">Aggregated day for the license/product</param>
        /// <returns>Use time in day</returns>
        public static TimeSpan ProcessTimeAggregationDay(DateTime spanStartTime,
            DateTime spanEndTime, LicenseTimeAggregationDay aggregationDay)
        {
            var result = new TimeSpan();

            // Finds the first stored span that overlaps the new one: it contains the stored span,
            // lies inside it, starts before and ends inside, or starts inside and ends after.
            var existingLeaseSpan = aggregationDay.TimeSpans.FirstOrDefault(lambdaTimeSpan =>
                (spanStartTime <= lambdaTimeSpan.DayStartTime && spanEndTime >= lambdaTimeSpan.DayEndTime) ||
                (spanStartTime >= lambdaTimeSpan.DayStartTime && spanEndTime < lambdaTimeSpan.DayEndTime) ||
                (spanStartTime < lambdaTimeSpan.DayStartTime && spanEndTime >= lambdaTimeSpan.DayStartTime &&
                 spanEndTime < lambdaTimeSpan.DayEndTime) ||
                (spanStartTime >= lambdaTimeSpan.DayStartTime && spanStartTime < lambdaTimeSpan.DayEndTime &&
                 spanEndTime >= lambdaTimeSpan.DayEndTime));

            // With no overlap, the whole new span is new time, so its full length is returned.
            if (existingLeaseSpan == null)
            {
                var timeSpan = new LicenseTimeAggregationTimeSpan
                {
                    DayStartTime = spanStartTime,
                    DayEndTime = spanEndTime
                };

                aggregationDay.TimeSpans.Add(timeSpan);

                result = spanEndTime - spanStartTime;
                return result;
            }

            // Only the parts of the new span outside the stored span count. For example, stored
            // 10:00–11:00 and new 9:30–11:15 give 30 + 15 = 45 minutes, and the stored span
            // becomes 9:30–11:15.
            if (spanStartTime < existingLeaseSpan.DayStartTime)
            {
                result = result.Add(existingLeaseSpan.DayStartTime - spanStartTime);
                existingLeaseSpan.DayStartTime = spanStartTime;
            }

            if (spanEndTime > existingLeaseSpan.DayEndTime)
            {
                result = result.Add(spanEndTime - existingLeaseSpan.DayEndTime);
                existingLeaseSpan.DayEndTime = spanEndTime;
            }

            // With a single span there is nothing left that the grown span could overlap.
            if (aggregationDay.TimeSpans.Count == 1)
            {
                return result;
            }
            // The grown span may now reach other stored spans whose time was already counted. For
            // example, A 9:00–10:00 and B 11:00–12:00 with new 9:30–11:30 first add 1:30 to A,
            // then subtract the 0:30 shared with B, giving 1:00.
            var focusTimeSpan = existingLeaseSpan;    
            while (true)
            {
                var timeSpansAggregation = aggregationDay.TimeSpans;
               
                existingLeaseSpan =
                    timeSpansAggregation.FirstOrDefault(lambdaTimeSpan =>
                        lambdaTimeSpan != focusTimeSpan &&
                        ((lambdaTimeSpan.DayStartTime >= focusTimeSpan.DayStartTime &&
                          lambdaTimeSpan.DayEndTime <= focusTimeSpan.DayEndTime) ||
                         (lambdaTimeSpan.DayStartTime < focusTimeSpan.DayStartTime &&
                          lambdaTimeSpan.DayEndTime >= focusTimeSpan.DayStartTime &&
                          lambdaTimeSpan.DayEndTime < focusTimeSpan.DayEndTime) ||
                         (lambdaTimeSpan.DayStartTime >= focusTimeSpan.DayStartTime &&
                          lambdaTimeSpan.DayStartTime < focusTimeSpan.DayEndTime &&
                          lambdaTimeSpan.DayEndTime >= focusTimeSpan.DayEndTime)));

                // The loop ends once no other span touches the focus span.
                if (existingLeaseSpan == null)
                {
                    break;
                }
    
                // A span inside the focus span was counted before and is now covered, so
                // its whole length comes off.
                if (existingLeaseSpan.DayStartTime >= focusTimeSpan.DayStartTime &&
                    existingLeaseSpan.DayEndTime <= focusTimeSpan.DayEndTime)
                {
                    result = result.Subtract(
                        existingLeaseSpan.DayEndTime - existingLeaseSpan.DayStartTime);
                }
                else if (existingLeaseSpan.DayStartTime < focusTimeSpan.DayStartTime)
                {
                    // Only the overlap was counted twice. The focus span then grows left to cover
                    // the absorbed span.
                    result = result.Subtract(
                        existingLeaseSpan.DayEndTime - focusTimeSpan.DayStartTime);
                    focusTimeSpan.DayStartTime = existingLeaseSpan.DayStartTime;
                }
                else if (existingLeaseSpan.DayEndTime > focusTimeSpan.DayEndTime)
                {
                    // Same as the left case, mirrored on the end side.
                    result = result.Subtract(
                        focusTimeSpan.DayEndTime - existingLeaseSpan.DayStartTime);
                    focusTimeSpan.DayEndTime = existingLeaseSpan.DayEndTime;
                }

                // The absorbed span's time now lives in the focus span, so it is removed from the
                // list.
                aggregationDay.TimeSpans.Remove(existingLeaseSpan);
            }

            return result;
        }
    }
}
