/*
 * Migrates GAM data to version 4.0.7: it first runs gamupdatesgamapplicationallrepositories, then
 * records the new version in the SysPar row keyed GAMVersion. That row is updated in place through
 * cursor 0, and inserted through cursor 1 only when the update reported no row. The SQL for both
 * cursors is defined in gammigra406to407__default, while gammigra406to407__gam defines none.
 * Changes are committed at the end of executePrivate and again in cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API;
public class gammigra406to407 : GeneXus.Procedure.GXProcedure
{
   public gammigra406to407( )
   {
      context = new GeneXus.Application.GxContext( );
      DisconnectAtCleanup = true;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( this.context);
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Called from other code, the procedure still works on context.UtlClone() rather than the
   /// caller's context object, and DisconnectAtCleanup is set as in the standalone constructor.
   /// </summary>
   public gammigra406to407( GeneXus.Application.IGxContext context )
   {
      DisconnectAtCleanup = true;
      context = context.UtlClone();
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
   }

   public void execute( )
   {
      initialize();
      executePrivate();
   }

   public void executeSubmit( )
   {
      gammigra406to407 objgammigra406to407 = new gammigra406to407();
      objgammigra406to407.context.SetSubmitInitialConfig(context);
      objgammigra406to407.initialize();
      Submit( executePrivateCatch,objgammigra406to407);
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gammigra406to407)stateInfo).executePrivate();
      }
      catch (Exception e)
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      AV8IsOk = true;
      this.context.StatusMessage( this.context.GetMessage( "Data migration from 4.0.6 to 4.0.7", ""));
      AV9NewVersion = "4.0.7";
      new gamupdatesgamapplicationallrepositories(context ).execute();
      // Stays 0 when cursor 0 ends with status 101, meaning no GAMVersion row was updated, and
      // becomes 1 otherwise, so only the 0 case goes on to the insert.
      AV12GXLvl9 = 0;
      /* Optimized UPDATE. */
      /* Using cursor P00QI2 */
      pr_default.execute(0, new Object[] {AV9NewVersion});
      if ( (pr_default.getStatus(0) != 101) )
      {
         AV12GXLvl9 = 1;
      }
      pr_default.close(0);
      // SetUpdated marks SysPar as changed for the smart cache after each write.
      pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
      /* End optimized UPDATE. */
      if ( AV12GXLvl9 == 0 )
      {
         /*
            INSERT RECORD ON TABLE SysPar

         */
         A36SysParId = "GAMVersion";
         A37SysParVal = AV9NewVersion;
         /* Using cursor P00QI3 */
         pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("SysPar");
         // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message, and any other
         // status clears both.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
      this.context.CommitDataStores("gammigra406to407",pr_default);
      cleanup();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void cleanup( )
   {
      // A second commit of pr_default's data stores, made before connections are closed.
      this.context.CommitDataStores("gammigra406to407",pr_default);
      CloseOpenCursors();
      if (IsMain) { context.CloseConnections(); }
      ExitApp();
   }

   public override void initialize( )
   {
      AV9NewVersion = "";
      A37SysParVal = "";
      A36SysParId = "";
      Gx_emsg = "";
      // pr_gam gets no buffers because its helper defines no cursors.
      pr_gam = new DataStoreProvider(context, new gammigra406to407__gam(),
         new Object[][] {
         }
      );
      // Two empty buffer entries, one for each cursor of gammigra406to407__default; neither cursor
      // returns rows, so nothing is read back.
      pr_default = new DataStoreProvider(context, new gammigra406to407__default(),
         new Object[][] {
             new Object[] {
            },
             new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private short AV12GXLvl9 ;
   private int GX_INS6 ;
   private String A37SysParVal ;
   private String A36SysParId ;
   private String Gx_emsg ;
   private bool AV8IsOk ;
   private String AV9NewVersion ;
   GeneXus.Data.IGxDataStore dsGAM ;
   GeneXus.Data.IGxDataStore dsDefault ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
}

public class gammigra406to407__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Static and built lazily; for this helper it is always an empty array.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[] {  } ;
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
      }
   }

   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   public override string getDataStoreName( )
   {
      return "GAM";
   }

}

public class gammigra406to407__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   private void cursorDefinitions( )
   {
      // Built once per process on first use, since def is static; the parameter lengths of 30 and
      // 254 match the columns, and parameters follow the order of the values passed to execute.
      if ( def == null )
      {
         Object[] prmP00QI2;
         prmP00QI2 = new Object[] {
         new ParDef("@SysParVal",GXType.VarChar,254,0)
         };
         Object[] prmP00QI3;
         prmP00QI3 = new Object[] {
         new ParDef("@SysParId",GXType.VarChar,30,0) ,
         new ParDef("@SysParVal",GXType.VarChar,254,0)
         };
         // A cursor's position in def is its cursor number: 0 is the update and 1 is the insert.
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P00QI2", "UPDATE gam.[SysPar] SET [SysParVal]=@SysParVal  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QI2)
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00QI3", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK, prmP00QI3)
         };
      }
   }

   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   /// <summary>
   /// Both helpers report the GAM data store name.
   /// </summary>
   public override string getDataStoreName( )
   {
      return "GAM";
   }

}
