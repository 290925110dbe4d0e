/*
 * Hands out the next number for a kind of GAM object chosen by a key, and only the "AppMenuOption"
 * key is handled. For that key it reads the AppMenu row of the given repository, application and
 * menu under an update lock, adds one to its AppMnuSerOpt counter, writes the new value back and
 * returns it. If no such row exists it returns 1 and writes nothing; any other key returns 0. Now
 * is set to the current time when passed as DateTime.MinValue and is handed back by ref. The
 * helper class holds the two SQL statements and copies the row it reads into the buffers
 * registered in initialize.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Data.ADO;
namespace GeneXus.Security.API {
public class gamreturnappmenuoptionidentificators : GXProcedure
{
   /// <summary>
   /// Standalone entry that owns its context; only in this case does cleanup close the connections.
   /// </summary>
   public gamreturnappmenuoptionidentificators( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Used when another procedure calls in: the caller's context and connections are reused and
   /// stay open.
   /// </summary>
   public gamreturnappmenuoptionidentificators( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
   }

   public void execute( int aP0_RepId ,
                        long aP1_AppId ,
                        long aP2_AppMnuId ,
                        string aP3_GAMIdentificatorKey ,
                        ref DateTime aP4_Now ,
                        out long aP5_Id )
   {
      this.AV10RepId = aP0_RepId;
      this.AV11AppId = aP1_AppId;
      this.AV13AppMnuId = aP2_AppMnuId;
      this.AV9GAMIdentificatorKey = aP3_GAMIdentificatorKey;
      this.AV12Now = aP4_Now;
      this.AV8Id = 0 ;
      initialize();
      executePrivate();
      aP4_Now=this.AV12Now;
      aP5_Id=this.AV8Id;
   }

   public long executeUdp( int aP0_RepId ,
                           long aP1_AppId ,
                           long aP2_AppMnuId ,
                           string aP3_GAMIdentificatorKey ,
                           ref DateTime aP4_Now )
   {
      // aP5_Id is a field used only as the out target. The value returned is AV8Id, which execute
      // also copied into that field.
      execute(aP0_RepId, aP1_AppId, aP2_AppMnuId, aP3_GAMIdentificatorKey, ref aP4_Now, out aP5_Id);
      return AV8Id ;
   }

   /// <summary>
   /// Runs the work on a separate instance through Submit. Now is read back from that instance, so
   /// the caller keeps its own; the returned Id comes from this instance, not from the submitted
   /// one.
   /// </summary>
   public void executeSubmit( int aP0_RepId ,
                              long aP1_AppId ,
                              long aP2_AppMnuId ,
                              string aP3_GAMIdentificatorKey ,
                              ref DateTime aP4_Now ,
                              out long aP5_Id )
   {
      gamreturnappmenuoptionidentificators objgamreturnappmenuoptionidentificators;
      objgamreturnappmenuoptionidentificators = new gamreturnappmenuoptionidentificators();
      objgamreturnappmenuoptionidentificators.AV10RepId = aP0_RepId;
      objgamreturnappmenuoptionidentificators.AV11AppId = aP1_AppId;
      objgamreturnappmenuoptionidentificators.AV13AppMnuId = aP2_AppMnuId;
      objgamreturnappmenuoptionidentificators.AV9GAMIdentificatorKey = aP3_GAMIdentificatorKey;
      objgamreturnappmenuoptionidentificators.AV12Now = aP4_Now;
      objgamreturnappmenuoptionidentificators.AV8Id = 0 ;
      objgamreturnappmenuoptionidentificators.context.SetSubmitInitialConfig(context);
      objgamreturnappmenuoptionidentificators.initialize();
      Submit( executePrivateCatch,objgamreturnappmenuoptionidentificators);
      aP4_Now=objgamreturnappmenuoptionidentificators.AV12Now;
      aP5_Id=this.AV8Id;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gamreturnappmenuoptionidentificators)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      // A caller passing the default DateTime gets the current time written back through the ref
      // argument.
      if ( DateTime.MinValue == AV12Now )
      {
         AV12Now = DateTimeUtil.Now( context);
      }
      // Reset so that a key other than "AppMenuOption" returns 0.
      AV8Id = 0 ;
      if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppMenuOption") == 0 )
      {
         // Set to 1 once a row is read; if it stays 0, the fallback Id of 1 is used.
         AV16GXLvl7 = 0;
         /* Using cursor P00FP2 */
         pr_default.execute(0, new Object[] {AV10RepId, AV11AppId, AV13AppMnuId});
         // Cursor 0 is P00FP2, bound to repository, application and menu id in that order. The
         // loop stops on status 101, so when no menu row matches, the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A604AppMnuId = P00FP2_A604AppMnuId[0];
            A131AppId = P00FP2_A131AppId[0];
            A1RepId = P00FP2_A1RepId[0];
            A607AppMnuSerOpt = P00FP2_A607AppMnuSerOpt[0];
            AV16GXLvl7 = 1;
            // A stored counter of 41 yields Id 42, which is both written back and returned.
            AV8Id = (long)(A607AppMnuSerOpt+1);
            // Cursor 1 is P00FP3. Its values follow the parameter order: the new counter first,
            // then the three keys of the row just read.
            A607AppMnuSerOpt = AV8Id;
            /* Using cursor P00FP3 */
            pr_default.execute(1, new Object[] {A607AppMnuSerOpt, A1RepId, A131AppId, A604AppMnuId});
            pr_default.close(1);
            // Tells the data store's smart cache that AppMenu changed, so earlier cached reads of
            // that table are not reused as current.
            pr_default.SmartCacheProvider.SetUpdated("AppMenu");
            // The break limits the work to the first row returned.
            break;
         }
         pr_default.close(0);
         if ( AV16GXLvl7 == 0 )
         {
            // With no menu row the Id is 1 and the table is not touched, so no counter row is
            // created here.
            AV8Id = 1;
         }
      }
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      scmdbuf = "";
      // One-element arrays that getResults fills for cursor 0. Their order in the first inner
      // array below must match the buf indexes used by the helper's getResults.
      P00FP2_A604AppMnuId = new long[1] ;
      P00FP2_A131AppId = new long[1] ;
      P00FP2_A1RepId = new int[1] ;
      P00FP2_A607AppMnuSerOpt = new long[1] ;
      // The outer array is indexed by cursor number: P00FP2's buffers first, then an empty set for
      // the UPDATE, which returns no row.
      pr_default = new DataStoreProvider(context, new gamreturnappmenuoptionidentificators__default(),
         new Object[][] {
             new Object[] {
            P00FP2_A604AppMnuId, P00FP2_A131AppId, P00FP2_A1RepId, P00FP2_A607AppMnuSerOpt
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   /// <summary>
   /// 1 when the menu row was found in the current run, otherwise 0.
   /// </summary>
   private short AV16GXLvl7 ;
   private int AV10RepId ;
   private int A1RepId ;
   private long AV11AppId ;
   private long AV13AppMnuId ;
   private long AV8Id ;
   private long A604AppMnuId ;
   private long A131AppId ;
   private long A607AppMnuSerOpt ;
   private string AV9GAMIdentificatorKey ;
   private string scmdbuf ;
   private DateTime AV12Now ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private DateTime aP4_Now ;
   private IDataStoreProvider pr_default ;
   private long[] P00FP2_A604AppMnuId ;
   private long[] P00FP2_A131AppId ;
   private int[] P00FP2_A1RepId ;
   private long[] P00FP2_A607AppMnuSerOpt ;
   private long aP5_Id ;
}

public class gamreturnappmenuoptionidentificators__default : DataStoreHelperBase, IDataStoreHelper
{
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00FP2;
         prmP00FP2 = new Object[] {
         new ParDef("@AV10RepId", GXType.Int32,9,0) ,
         new ParDef("@AV11AppId", GXType.Int64,12,0) ,
         new ParDef("@AV13AppMnuId", GXType.Int64,12,0)
         };
         Object[] prmP00FP3;
         prmP00FP3 = new Object[] {
         new ParDef("@AppMnuSerOpt", GXType.Int64,12,0) ,
         new ParDef("@RepId", GXType.Int32,9,0) ,
         new ParDef("@AppId", GXType.Int64,12,0) ,
         new ParDef("@AppMnuId", GXType.Int64,12,0)
         };
         // P00FP2 reads with UPDLOCK, so the row stays locked for update until the transaction
         // ends. When the read, the update and the commit share one transaction, two concurrent
         // calls cannot read the same counter and return the same Id.
         def= new CursorDef[] {
             new CursorDef("P00FP2", "SELECT [AppMnuId], [AppId], [RepId], [AppMnuSerOpt] FROM gam.[AppMenu] WITH (UPDLOCK) WHERE [RepId] = @AV10RepId and [AppId] = @AV11AppId and [AppMnuId] = @AV13AppMnuId ORDER BY [RepId], [AppId], [AppMnuId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FP2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00FP3", "UPDATE gam.[AppMenu] SET [AppMnuSerOpt]=@AppMnuSerOpt  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00FP3)
          };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Only cursor 0 returns a row. Its four columns go to buf[0] through buf[3] in select order:
      // menu, application, repository, counter.
      switch ( cursor )
      {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
      }
   }

   /// <summary>
   /// Names the data store that these statements run on.
   /// </summary>
   public override string getDataStoreName( )
   {
      return "GAM";
   }

   void IDataStoreHelper.setParameters( int cursor ,
                                        IFieldSetter rslt ,
                                        Object[] parms )
   {
      base.setParameters(cursor, rslt, parms);
   }

}

}
