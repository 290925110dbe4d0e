using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Security.API;
using GeneXus.Utils;
using Xunit;

namespace Security.Tests
{
   // The SysPar business component through SdtSysPar, on a temporary database.
   [Collection( "database")]
   public class SysParComponentTests : IDisposable
   {
      readonly string file = Path.Combine( Path.GetTempPath(), "gamsyspar-" + Guid.NewGuid().ToString( "N") + ".db");

      public SysParComponentTests( )
      {
         Config.SetValue( "DatabaseFile", file);
      }

      public void Dispose( )
      {
         foreach (string f in new[] { file, file + "-wal", file + "-shm" })
            if (File.Exists( f))
               File.Delete( f);
      }

      static SdtSysPar Save( string id, string val)
      {
         IGxContext context = new GxContext();
         SdtSysPar par = new SdtSysPar( context);
         par.gxTpr_Sysparid = id;
         par.gxTpr_Sysparval = val;
         par.Save();
         context.CommitDataStores( "test", null);
         return par;
      }

      [Fact]
      public void SavedValueLoadsBackAndASecondInsertIsADuplicate( )
      {
         Assert.True( Save( "GAMVersion", "4.0.7").Success());

         SdtSysPar loaded = new SdtSysPar( new GxContext());
         loaded.Load( "GAMVersion");
         Assert.True( loaded.Success());
         Assert.Equal( "4.0.7", StringUtil.RTrim( loaded.gxTpr_Sysparval));
         Assert.Equal( "UPD", loaded.gxTpr_Mode);

         SdtSysPar again = Save( "GAMVersion", "9.9.9");
         Assert.True( again.Fail());
         Assert.Equal( "DuplicatePrimaryKey", again.GetMessages().Item( 1).gxTpr_Id);
      }

      [Fact]
      public void LoadedRowSavesAsAnUpdate( )
      {
         Save( "GAMVersion", "4.0.6");

         IGxContext context = new GxContext();
         SdtSysPar par = new SdtSysPar( context);
         par.Load( "GAMVersion");
         par.gxTpr_Sysparval = "4.0.7";
         par.Save();
         Assert.True( par.Success());
         context.CommitDataStores( "test", null);

         SdtSysPar loaded = new SdtSysPar( new GxContext());
         loaded.Load( "GAMVersion");
         Assert.Equal( "4.0.7", StringUtil.RTrim( loaded.gxTpr_Sysparval));
      }
   }
}
