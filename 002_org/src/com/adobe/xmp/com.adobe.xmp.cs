using java.lang;
using java.util;

namespace com.adobe.xmp
{
    /// <summary>
    /// A time instant. Support for time down to nanosecond resolution and time zones. 
    /// </summary>
    public interface XMPDateTime : Comparable
    {
        /// <summary> 
        /// gets the year.
        /// </summary>
        int getYear();
        /// <summary> gets the month</summary>
        int getMonth();
        /// <summary> gets the day</summary>
        int getDay();
        /// <summary> gets the calendar</summary>
        Calendar getCalendar();
        /// <summary> sets the year</summary>
        void setYear(int i);
        /// <summary> sets the month</summary>
        void setMonth(int i);
        /// <summary> sets the day</summary>
        void setDay(int i);
        /// <summary> sets the hour</summary>
        void setHour(int i);
        /// <summary> sets the minute</summary>
        void setMinute(int i);
        /// <summary> sets the second</summary>
        void setSecond(int i);
        /// <summary> sets the nanosecond</summary>
        void setNanoSecond(int i);
        /// <summary> sets the timezone</summary>
        void setTimeZone(TimeZone tz);
        /// <returns> if the date is set</returns>
        bool hasDate();
        /// <returns> if the time is set</returns>
        bool hasTime();
        /// <returns> the hour</returns>
        int getHour();
        /// <returns> the minute</returns>
        int getMinute();
        /// <returns> the second</returns>
        int getSecond();
        /// <returns> the nano second</returns>
        int getNanoSecond();
        /// <returns> if the timezone is set</returns>
        bool hasTimeZone();
        /// <returns> the timezone</returns>
        TimeZone getTimeZone();
        /// <returns> an ISO 8601 encoded string</returns>
        System.String getISO8601String();
    }

    /// <summary>
    /// Iterator over the XMP tree.
    /// </summary>
    public interface XMPIterator : Iterator
    {
        /// <summary> Skips the subtree of the node that has been returned last.
        /// </summary>
        void skipSubtree();
        /// <summary> Skips the iterator to omit all siblings (including their subtrees) of the node
        /// that has been returned last by <code> next()</code>.
        /// </summary>
        void skipSiblings();
    }

}
