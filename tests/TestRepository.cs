using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Security.API;
using GeneXus.Utils;
using Xunit;
using Xunit.Abstractions;

namespace Security.Tests
{
   /// <summary>A temporary folder with its own database, the process-wide database setting pointed
   /// at it, and the deploy tool run as Main runs it.</summary>
   public class TestRepository : IDisposable
   {
      public const string AdminName = "admin";
      public const string AdminPassword = "Secret123";
      /// <summary>The GUID of the repository that -initialize creates.</summary>
      public const string RepositoryGuid = "92b783a2-2a50-4261-8ba7-684fb780967d";

      public readonly string Folder = Path.Combine( Path.GetTempPath(), "gamtest-" + Guid.NewGuid().ToString( "N"));

      public string DatabaseFile { get { return Path.Combine( Folder, "gam.db"); } }

      public TestRepository( )
      {
         Directory.CreateDirectory( Folder);
         Config.SetValue( "DatabaseFile", DatabaseFile);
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
         return Printed( () => new pelvenia().executeCmdLine( args));
      }

      /// <summary>Runs this and gives what it printed (the program's traces among it).</summary>
      public static string Printed( Action run)
      {
         TextWriter console = Console.Out;
         StringWriter output = new StringWriter();
         Console.SetOut( output);
         try
         {
            run();
         }
         finally
         {
            Console.SetOut( console);
         }
         return output.ToString();
      }

      /// <summary>-export of the repository as the admin with this password into pkg.gpkg in the
      /// folder, with the given flags (separated by blanks); gives what the tool printed.</summary>
      public string Export( string password, string flags)
      {
         return Run( ("-export -admin_name " + AdminName + " -admin_pass " + password + " -target " + Folder + " -pkg_name pkg -rep_guid " + RepositoryGuid + " " + flags).Split( ' '));
      }

      /// <summary>-import, as the admin, of the package that the source exported, copied into this
      /// folder, with the given flags (separated by blanks); gives what the tool printed.</summary>
      public string Import( TestRepository source, string flags)
      {
         File.Copy( Path.Combine( source.Folder, "pkg.gpkg"), Path.Combine( Folder, "pkg.gpkg"));
         // The tool splits the package path at a "\", as on Windows.
         return Run( ("-import -admin_name " + AdminName + " -admin_pass " + AdminPassword + " -file_path_package " + Folder + "\\pkg.gpkg -connection_gam_file_path " + Folder + " " + flags).Split( ' '));
      }

      /// <summary>Exports a new repository (after the seed) with -full_export and imports the package
      /// with -imp_full into a second new one, on which the check runs; the tool's output is logged.</summary>
      public static void ExportAndImport( ITestOutputHelper log, Action<TestRepository> seed, Action<TestRepository> check)
      {
         using (TestRepository source = Initialized())
         {
            seed( source);
            string output = source.Export( AdminPassword, "-full_export true");
            log.WriteLine( output);
            Assert.EndsWith( ">>> Success", output.Trim());
            using (TestRepository target = Initialized())
            {
               output = target.Import( source, "-imp_full true");
               log.WriteLine( output);
               Assert.EndsWith( ">>> Success", output.Trim());
               check( target);
            }
         }
      }

      /// <summary>The repository's cache, as gamloadrepositorycache loads it afresh; no errors.</summary>
      public static SdtCacheRepository LoadCache( IGxContext context)
      {
         SdtCacheRepository cache;
         GXBaseCollection<SdtErrorSDT> errors;
         new gamloadrepositorycache( context).execute( RepositoryGuid, false, out cache, out errors);
         Assert.Equal( 0, errors.Count);
         return cache;
      }

      /// <summary>A subscription of the class's Handle to the entity's event, saved and then
      /// subscribed.</summary>
      public static SdtEventSuscription Subscribe( IGxContext context, int repId, string id, string entity, string className)
      {
         SdtEventSuscription subscription = new SdtEventSuscription( context);
         subscription.gxTpr_Repid = repId;
         subscription.gxTpr_Evesusid = id;
         subscription.gxTpr_Evesusentity = entity;
         subscription.gxTpr_Evesusdsc = id;
         subscription.gxTpr_Evesusclassname = className;
         subscription.gxTpr_Evesusmethodname = "Handle";
         subscription.gxTpr_Evesusfilename = "Security.Tests.dll";
         subscription.Save();
         Assert.True( subscription.Success(), subscription.GetMessages().ToJSonString( false));
         context.CommitDataStores( "test", null);
         // A new subscription is stored unsubscribed ("u"); subscribing is a change of status.
         subscription = new SdtEventSuscription( context);
         subscription.Load( repId, id);
         subscription.gxTpr_Evesusstatus = "s";
         subscription.Save();
         Assert.True( subscription.Success(), subscription.GetMessages().ToJSonString( false));
         context.CommitDataStores( "test", null);
         return subscription;
      }

      /// <summary>A database file opened with SQL, beside the program's own connections, through the
      /// SQLite provider that the program uses.</summary>
      public static IDbConnection Open( string file)
      {
         AssemblyName name = typeof( GxContext).Assembly.GetReferencedAssemblies().First( a => a.Name == "Mono.Data.Sqlite");
         Type type = Assembly.Load( name).GetType( "Mono.Data.Sqlite.SqliteConnection");
         IDbConnection connection = (IDbConnection)Activator.CreateInstance( type, "Data Source=" + file);
         connection.Open();
         return connection;
      }

      /// <summary>A command of the SQL with the values as its parameters @p0, @p1, …</summary>
      public static IDbCommand Command( IDbConnection connection, string sql, params object[] values)
      {
         IDbCommand command = connection.CreateCommand();
         command.CommandText = sql;
         for (int i = 0; i < values.Length; i++)
         {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@p" + i;
            parameter.Value = values[i];
            command.Parameters.Add( parameter);
         }
         return command;
      }

      /// <summary>Runs the SQL with the values as @p0, @p1, … on this folder's database and gives
      /// the first value that it selects.</summary>
      public object Sql( string sql, params object[] values)
      {
         using (IDbConnection connection = Open( DatabaseFile))
         using (IDbCommand command = Command( connection, sql, values))
            return command.ExecuteScalar();
      }

      /// <summary>A second user copied from the admin's rows (the user and its membership of the
      /// repository) under this GUID and name, with the main role given.</summary>
      public void AddUserLikeAdmin( string guid, string name, long mainRoleId)
      {
         Sql( "CREATE TABLE t AS SELECT * FROM User WHERE UserName = 'admin'; UPDATE t SET UserGUID = @p0, UserName = @p1, UserEMail = @p2; INSERT INTO User SELECT * FROM t; DROP TABLE t", guid, name, name + "@example.com");
         Sql( "CREATE TABLE t AS SELECT * FROM UserRepository WHERE UserRepMainRoleId = 2; UPDATE t SET UserGUID = @p0, UserRepMainRoleId = @p1; INSERT INTO UserRepository SELECT * FROM t; DROP TABLE t", guid, mainRoleId);
      }

      public void Dispose( )
      {
         Directory.Delete( Folder, true);
      }
   }
}
