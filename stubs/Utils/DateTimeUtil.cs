// Stand-in for the runtime library's date functions (DateTimeUtil). The empty date
// is DateTime.MinValue; times are local and kept to the second; TAdd and TDiff work in seconds.
using System;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static class DateTimeUtil
   {
      public static DateTime Now( IGxContext context)
      {
         DateTime now = DateTime.Now;
         return now.AddTicks( -(now.Ticks % TimeSpan.TicksPerSecond));
      }

      public static DateTime Today( IGxContext context)
      {
         return DateTime.Today;
      }

      public static DateTime ResetTime( DateTime dt)
      {
         return dt.Date;
      }

      /// <summary>Adds seconds, staying within the range of dates.</summary>
      public static DateTime TAdd( DateTime dt, long seconds)
      {
         decimal ticks = dt.Ticks + (decimal)seconds * TimeSpan.TicksPerSecond;
         return new DateTime( (long)Math.Min( Math.Max( ticks, DateTime.MinValue.Ticks), DateTime.MaxValue.Ticks), dt.Kind);
      }

      /// <summary>Whole seconds from b to a.</summary>
      public static long TDiff( DateTime a, DateTime b)
      {
         return (a.Ticks - b.Ticks) / TimeSpan.TicksPerSecond;
      }

      public static DateTime DAdd( DateTime dt, int days)
      {
         return TAdd( dt, (long)days * 86400);
      }
   }
}
