using System;
using System.IO;
using GeneXus.Configuration;
using GeneXus.Security.API;

namespace Security.Tests
{
   /// <summary>A temporary folder with its own database, the process-wide database setting pointed
   /// at it, and the deploy tool run as Main runs it.</summary>
   public class TestRepository : IDisposable
   {
      public const string AdminName = "admin";
      public const string AdminPassword = "Secret123";

      public readonly string Folder = Path.Combine( Path.GetTempPath(), "gamtest-" + Guid.NewGuid().ToString( "N"));

      public TestRepository( )
      {
         Directory.CreateDirectory( Folder);
         Config.SetValue( "DatabaseFile", Path.Combine( Folder, "gam.db"));
      }

      /// <summary>A new folder whose database holds the repository that -initialize creates.</summary>
      public static TestRepository Initialized( )
      {
         TestRepository repository = new TestRepository();
         repository.Run( "-initialize", "-admin_name", AdminName, "-admin_pass", AdminPassword, "-connection_gam_file_path", repository.Folder);
         return repository;
      }

      /// <summary>Runs the deploy tool with these arguments and gives what it printed.</summary>
      public string Run( params string[] args)
      {
         TextWriter console = Console.Out;
         StringWriter output = new StringWriter();
         Console.SetOut( output);
         try
         {
            new pelvenia().executeCmdLine( args);
         }
         finally
         {
            Console.SetOut( console);
         }
         return output.ToString();
      }

      public void Dispose( )
      {
         Directory.Delete( Folder, true);
      }
   }
}
