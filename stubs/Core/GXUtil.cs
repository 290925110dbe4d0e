// Stand-in for the runtime library's GXUtil: the event log and the handler of an
// exception that escapes a command-line procedure.
using System;

namespace GeneXus.Utils
{
   public static partial class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e)
      {
         Console.Error.WriteLine( source + ": " + e);
      }

      /// <summary>Reports an exception that ended a command-line run and gives the exit code 1.</summary>
      public static int HandleException( Exception e, string program, string[] args)
      {
         Console.Error.WriteLine( program + ": " + e.Message);
         Console.Error.WriteLine( e);
         return 1;
      }
   }
}
