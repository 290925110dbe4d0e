/*
 * Deletes all menu data of one application within one repository, running the statements defined
 * in the helper class below through pr_default in two passes. The first pass reads each menu
 * option of the application and deletes its language and property rows and then the option row.
 * The second pass does the same for each menu and its language and property rows. A final
 * statement removes the application's 'AppMenu' numbering row. The cursor index passed to
 * pr_default must match the position of its statement in getCursors and of its buffers in
 * initialize, and initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage.GXReplicator;
using GeneXus.Storage.Services;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
  public class gamdeleteallappmenus : GXProcedure
  {
    /// <summary>
    /// Standalone constructor: it creates its own context and loads the data stores, and sets
    /// IsMain so that cleanup closes the connections this instance opened.
    /// </summary>
    public gamdeleteallappmenus( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
    }

    /// <summary>
    /// Constructor for calls from other code: it reuses the caller's context and leaves IsMain
    /// false, so cleanup leaves the caller's connections open.
    /// </summary>
    public gamdeleteallappmenus( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
    }

    /// <summary>
    /// Runs the deletion synchronously on this instance; initialize must come before executePrivate
    /// because it creates pr_default and the result buffers.
    /// </summary>
    public void execute( int aP0_repId ,
                         long aP1_AppId )
    {
      this.AV8repId = aP0_repId;
      this.AV9AppId = aP1_AppId;
      initialize();
      executePrivate();
    }

    /// <summary>
    /// Runs the deletion on a new instance handed to Submit. That instance is built with the
    /// standalone constructor, so it closes its own connections when it finishes, and this
    /// instance's fields are never touched.
    /// </summary>
    public void executeSubmit( int aP0_repId ,
                               long aP1_AppId )
    {
      gamdeleteallappmenus objgamdeleteallappmenus;
      objgamdeleteallappmenus = new GeneXus.Security.API.gamdeleteallappmenus();
      objgamdeleteallappmenus.AV8repId = aP0_repId;
      objgamdeleteallappmenus.AV9AppId = aP1_AppId;
      objgamdeleteallappmenus.context.SetSubmitInitialConfig(context);
      objgamdeleteallappmenus.initialize();
      Submit( executePrivateCatch,objgamdeleteallappmenus);
    }

    /// <summary>
    /// Entry point for submitted work: any exception is written to the event log and then rethrown,
    /// so the failure still reaches the submit mechanism.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
      try
      {
        ((gamdeleteallappmenus)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
        throw;
      }
    }

    private void executePrivate( )
    {
      /* Using cursor P00QN2 */
      pr_default.execute(0, new Object[] {AV8repId, AV9AppId});
      // Each row of cursor 0 is one menu option of the application. Its key is copied out of the
      // one-element buffers first, because readNext overwrites those buffers with the next row.
      while ( (pr_default.getStatus(0) != 101) )
      {
        A614AppMnuOptId = P00QN2_A614AppMnuOptId[0];
        A604AppMnuId = P00QN2_A604AppMnuId[0];
        A131AppId = P00QN2_A131AppId[0];
        A1RepId = P00QN2_A1RepId[0];
        /* Using cursor P00QN3 */
        pr_default.execute(1, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
        pr_default.close(1);
        // Marks the table as changed in the smart cache, so that reads cached before this delete
        // are not reused.
        pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionLng");
        /* Using cursor P00QN4 */
        pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
        pr_default.close(2);
        pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionProp");
        /* Using cursor P00QN5 */
        pr_default.execute(3, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
        pr_default.close(3);
        pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
        pr_default.readNext(0);
      }
      // Every option of the application has been deleted before any menu is read, so the second
      // pass removes menus that have no option rows left under them.
      pr_default.close(0);
      /* Using cursor P00QN6 */
      pr_default.execute(4, new Object[] {AV8repId, AV9AppId});
      // Second pass, one level up: for each menu of the application, its language rows and
      // property rows are deleted before the menu row, using a three-part key with no option id.
      while ( (pr_default.getStatus(4) != 101) )
      {
        A604AppMnuId = P00QN6_A604AppMnuId[0];
        A131AppId = P00QN6_A131AppId[0];
        A1RepId = P00QN6_A1RepId[0];
        /* Using cursor P00QN7 */
        pr_default.execute(5, new Object[] {A1RepId, A131AppId, A604AppMnuId});
        pr_default.close(5);
        pr_default.SmartCacheProvider.SetUpdated("AppMenuLng");
        /* Using cursor P00QN8 */
        pr_default.execute(6, new Object[] {A1RepId, A131AppId, A604AppMnuId});
        pr_default.close(6);
        pr_default.SmartCacheProvider.SetUpdated("AppMenuProp");
        /* Using cursor P00QN9 */
        pr_default.execute(7, new Object[] {A1RepId, A131AppId, A604AppMnuId});
        pr_default.close(7);
        pr_default.SmartCacheProvider.SetUpdated("AppMenu");
        pr_default.readNext(4);
      }
      pr_default.close(4);
      /* Using cursor P00QN10 */
      pr_default.execute(8, new Object[] {AV8repId, AV9AppId});
      pr_default.close(8);
      pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
      cleanup();
    }

    /// <summary>
    /// ExitApp runs in both modes, but connections are closed only when this instance owns its
    /// context.
    /// </summary>
    public override void cleanup( )
    {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      ExitApp();
    }

    protected void CloseOpenCursors( )
    {
    }

    /// <summary>
    /// Builds the provider. The nine inner arrays line up by position with the nine cursors
    /// returned by getCursors. Only indexes 0 and 4 carry output buffers, and their order matches
    /// the buf indexes that getResults writes.
    /// </summary>
    public override void initialize( )
    {
      scmdbuf = "";
      P00QN2_A614AppMnuOptId = new long[1] ;
      P00QN2_A604AppMnuId = new long[1] ;
      P00QN2_A131AppId = new long[1] ;
      P00QN2_A1RepId = new int[1] ;
      P00QN6_A604AppMnuId = new long[1] ;
      P00QN6_A131AppId = new long[1] ;
      P00QN6_A1RepId = new int[1] ;
      pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamdeleteallappmenus__default(),
         new Object[][] {
             new Object[] {
            P00QN2_A614AppMnuOptId, P00QN2_A604AppMnuId, P00QN2_A131AppId, P00QN2_A1RepId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00QN6_A604AppMnuId, P00QN6_A131AppId, P00QN6_A1RepId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      // Resets the context's error code before any statement runs.
      context.Gx_err = 0;
    }

    /// <summary>
    /// AV8repId and AV9AppId hold the input parameters; the A fields hold the key of the row
    /// currently being processed.
    /// </summary>
    private int AV8repId ;
    private int A1RepId ;
    private long AV9AppId ;
    private long A614AppMnuOptId ;
    private long A604AppMnuId ;
    private long A131AppId ;
    private string scmdbuf ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private long[] P00QN2_A614AppMnuOptId ;
    private long[] P00QN2_A604AppMnuId ;
    private long[] P00QN2_A131AppId ;
    private int[] P00QN2_A1RepId ;
    private long[] P00QN6_A604AppMnuId ;
    private long[] P00QN6_A131AppId ;
    private int[] P00QN6_A1RepId ;
  }

  /// <summary>
  /// Supplies the statements and the row reading for the procedure. Indexes 0 and 4 are reading
  /// cursors; every other index is a DELETE.
  /// </summary>
  public class gamdeleteallappmenus__default : DataStoreHelperBase, IDataStoreHelper
  {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
       };
    }

    /// <summary>
    /// Shared by all instances and built only once, on the first call to getCursors.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00QN2;
         prmP00QN2 = new Object[] {
         new ParDef("@AV8repId",GXType.Int32,9,0) ,
         new ParDef("@AV9AppId",GXType.Int64,12,0)
         } ;
         Object[] prmP00QN3;
         prmP00QN3 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuOptId",GXType.Int64,12,0)
         } ;
         Object[] prmP00QN4;
         prmP00QN4 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuOptId",GXType.Int64,12,0)
         } ;
         Object[] prmP00QN5;
         prmP00QN5 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuOptId",GXType.Int64,12,0)
         } ;
         Object[] prmP00QN6;
         prmP00QN6 = new Object[] {
         new ParDef("@AV8repId",GXType.Int32,9,0) ,
         new ParDef("@AV9AppId",GXType.Int64,12,0)
         } ;
         Object[] prmP00QN7;
         prmP00QN7 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuId",GXType.Int64,12,0)
         } ;
         Object[] prmP00QN8;
         prmP00QN8 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuId",GXType.Int64,12,0)
         } ;
         Object[] prmP00QN9;
         prmP00QN9 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuId",GXType.Int64,12,0)
         } ;
         Object[] prmP00QN10;
         prmP00QN10 = new Object[] {
         new ParDef("@AV8repId",GXType.Int32,9,0) ,
         new ParDef("@AV9AppId",GXType.Int64,12,0)
         } ;
         // Both SELECTs take update locks (UPDLOCK) on the rows they read. The column order in
         // each SELECT fixes the field numbers that getResults reads.
         def = new CursorDef[] {
             new CursorDef("P00QN2", "SELECT [AppMnuOptId], [AppMnuId], [AppId], [RepId] FROM gam.[AppMenuOption] WITH (UPDLOCK) WHERE [RepId] = @AV8repId and [AppId] = @AV9AppId ORDER BY [RepId], [AppId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN2, 1,GxCacheFrequency.OFF,true,false )
            ,new CursorDef("P00QN3", "DELETE FROM gam.[AppMenuOptionLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN3)
            ,new CursorDef("P00QN4", "DELETE FROM gam.[AppMenuOptionProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN4)
            ,new CursorDef("P00QN5", "DELETE FROM gam.[AppMenuOption]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN5)
            ,new CursorDef("P00QN6", "SELECT [AppMnuId], [AppId], [RepId] FROM gam.[AppMenu] WITH (UPDLOCK) WHERE [RepId] = @AV8repId and [AppId] = @AV9AppId ORDER BY [RepId], [AppId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN6, 1,GxCacheFrequency.OFF,true,false )
            ,new CursorDef("P00QN7", "DELETE FROM gam.[AppMenuLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN7)
            ,new CursorDef("P00QN8", "DELETE FROM gam.[AppMenuProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN8)
            ,new CursorDef("P00QN9", "DELETE FROM gam.[AppMenu]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN9)
            ,new CursorDef("P00QN10", "DELETE FROM gam.[ApplicationNum]  WHERE [RepId] = @AV8repId and [AppId] = @AV9AppId and [AppNumId] = 'AppMenu'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN10)
         };
      }
    }

    /// <summary>
    /// Copies the current row into element 0 of each buffer array. Only the two reading cursors
    /// produce results, so any other index writes nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
       }
    }

    /// <summary>
    /// Names the data store that every cursor of this helper runs against.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

  }

}
