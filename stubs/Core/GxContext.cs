// Stand-in for the runtime library's application context. See
// IGxContext.cs. Messages are not translated: GetMessage returns its text, with %1-style
// placeholders filled where arguments are given.
using System;
using System.IO;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial class GxContext : IGxContext
   {
      msglist _msglist = new msglist();
      LocalUtil _localUtil = new LocalUtil();

      public GxContext( )
      {
      }

      public static bool IsHttpContext
      {
         get { return false; }
      }

      public string GetMessage( string text, string lang)
      {
         return text;
      }

      public string GetMessage( string text, object[] args)
      {
         return StringUtil.Format( text, args);
      }

      public void StatusMessage( string message)
      {
         Console.WriteLine( message);
      }

      public msglist GX_msglist
      {
         get { return _msglist; }
         set { _msglist = value; }
      }

      public int Gx_err { get; set; }
      public string wjLoc { get; set; } = "";
      public short wjLocDisableFrm { get; set; }
      public short nUserReturn { get; set; }

      public LocalUtil localUtil
      {
         get { return _localUtil; }
      }

      public void SetDefaultTheme( string theme)
      {
      }

      public void SetDefaultTheme( string theme, bool isDefault)
      {
      }

      public void SetSubmitInitialConfig( IGxContext from)
      {
      }

      /// <summary>A copy of this context with its own messages, for a procedure that runs in a
      /// unit of work of its own. SQLite has one writer at a time, so the copy shares this
      /// context's connection: its commit ends the shared transaction, and closing it leaves the
      /// connection to this context.</summary>
      public IGxContext UtlClone( )
      {
         GetDataStore( "GAM");
         GxContext clone = (GxContext)MemberwiseClone();
         clone._msglist = new msglist();
         clone.borrowsDataStore = true;
         return clone;
      }

      /// <summary>The folder the program runs from, ending in a separator.</summary>
      public string GetPhysicalPath( )
      {
         string path = AppDomain.CurrentDomain.BaseDirectory;
         if ( !path.EndsWith( Path.DirectorySeparatorChar.ToString()))
            path += Path.DirectorySeparatorChar;
         return path;
      }

      public string GetLanguageProperty( string property)
      {
         return "";
      }
   }
}
