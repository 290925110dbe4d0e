/*
 * Looks up the GUID of the user row whose namespace is 'GAM', authentication type is 'local' and
 * name is 'gamadmin', and that is not marked deleted. A single TOP 1 query in the helper class
 * reads it with NOLOCK. The procedure copies the GUID into its output, which stays an empty string
 * when no such row exists. The result can be taken through execute's out parameter or through
 * executeUdp's return value.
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
  public class getgamadminuserguid : GXProcedure
  {
    /// <summary>
    /// Standalone constructor: it owns its context, so cleanup closes the connections.
    /// </summary>
    public getgamadminuserguid( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
    }

    /// <summary>
    /// Shares the caller's context; IsMain is false, so the caller's connections stay open.
    /// </summary>
    public getgamadminuserguid( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
    }

    /// <summary>
    /// The output is reset to empty before the query runs, so a missing user yields "" rather than
    /// a stale value.
    /// </summary>
    public void execute( out string aP0_UserGUIDgamadmin )
    {
      this.AV8UserGUIDgamadmin = "" ;
      initialize();
      executePrivate();
      aP0_UserGUIDgamadmin=this.AV8UserGUIDgamadmin;
    }

    /// <summary>
    /// Same lookup as execute, but the GUID is returned as a value.
    /// </summary>
    public string executeUdp( )
    {
      execute(out aP0_UserGUIDgamadmin );
      return AV8UserGUIDgamadmin ;
    }

    public void executeSubmit( out string aP0_UserGUIDgamadmin )
    {
      getgamadminuserguid objgetgamadminuserguid;
      objgetgamadminuserguid = new GeneXus.Security.API.getgamadminuserguid();
      objgetgamadminuserguid.AV8UserGUIDgamadmin = "" ;
      objgetgamadminuserguid.context.SetSubmitInitialConfig(context);
      objgetgamadminuserguid.initialize();
      Submit( executePrivateCatch,objgetgamadminuserguid);
      aP0_UserGUIDgamadmin=this.AV8UserGUIDgamadmin;
    }

    /// <summary>
    /// Logs any exception from the submitted run to the event log and rethrows it.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
      try
      {
        ((getgamadminuserguid)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
        throw;
      }
    }

    private void executePrivate( )
    {
      /* Using cursor P00QY2 */
      pr_default.execute(0);
      // The loop body ends in break, so at most one row is read; its GUID becomes the result and
      // readNext is never called.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A39UserIsDlt = P00QY2_A39UserIsDlt[0];
         A40UserName = P00QY2_A40UserName[0];
         A358UserAutTypeName = P00QY2_A358UserAutTypeName[0];
         A437UserNameSpace = P00QY2_A437UserNameSpace[0];
         A286UserGUID = P00QY2_A286UserGUID[0];
         AV8UserGUIDgamadmin = A286UserGUID;
         break;
      }
      pr_default.close(0);
      cleanup();
    }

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
    /// Resets the output and column fields to empty and binds the five one-element buffers in the
    /// order getResults fills them.
    /// </summary>
    public override void initialize( )
    {
      AV8UserGUIDgamadmin = "" ;
      scmdbuf = "";
      P00QY2_A39UserIsDlt = new bool[] {false} ;
      P00QY2_A40UserName = new string[] {""} ;
      P00QY2_A358UserAutTypeName = new string[] {""} ;
      P00QY2_A437UserNameSpace = new string[] {""} ;
      P00QY2_A286UserGUID = new string[] {""} ;
      A40UserName = "";
      A358UserAutTypeName = "";
      A437UserNameSpace = "";
      A286UserGUID = "";
      pr_default = new DataStoreProvider(context, new GeneXus.Security.API.getgamadminuserguid__default(),
         new Object[][] {
             new Object[] {
            P00QY2_A39UserIsDlt, P00QY2_A40UserName, P00QY2_A358UserAutTypeName, P00QY2_A437UserNameSpace, P00QY2_A286UserGUID
            }
         }
      );
      context.Gx_err = 0;
   }

    private string AV8UserGUIDgamadmin ;
    private string scmdbuf ;
    private string A358UserAutTypeName ;
    private string A437UserNameSpace ;
    private string A286UserGUID ;
    private bool A39UserIsDlt ;
    private string A40UserName ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private bool[] P00QY2_A39UserIsDlt ;
    private string[] P00QY2_A40UserName ;
    private string[] P00QY2_A358UserAutTypeName ;
    private string[] P00QY2_A437UserNameSpace ;
    private string[] P00QY2_A286UserGUID ;
    private string aP0_UserGUIDgamadmin ;
  }

  public class getgamadminuserguid__default : DataStoreHelperBase, IDataStoreHelper
  {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Built once, on the first call to getCursors, and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00QY2;
         prmP00QY2 = new Object[] {
         } ;
         // All filter values are fixed literals, so the cursor takes no parameters. NOLOCK reads
         // without taking shared locks and can therefore see uncommitted rows.
         def = new CursorDef[] {
             new CursorDef("P00QY2", "SELECT TOP 1 [UserIsDlt], [UserName], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = 'GAM' and [UserAutTypeName] = 'local' and [UserName] = 'gamadmin') AND ([UserIsDlt] = 0) ORDER BY [UserNameSpace], [UserAutTypeName], [UserName], [UserIsDlt] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QY2, 1,GxCacheFrequency.OFF,false,true )
         };
      }
    }

    /// <summary>
    /// Fills element 0 of each buffer: column 2 is read as varchar, and columns 3 to 5 are read as
    /// fixed-length strings of 60, 60 and 40 characters.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((bool[]) buf[0])[0] = rslt.getBool(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                ((string[]) buf[4])[0] = rslt.getString(5, 40);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       return "GAM";
    }

  }

}
