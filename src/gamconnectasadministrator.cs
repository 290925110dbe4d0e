/*
 * Logs a user into one fixed GAM repository through the deploy-tool login path and, on success,
 * saves a web session for that user. execute copies the name and password into fields, initialize
 * builds the cursor buffers and the data store provider, and executePrivate then does the work. It
 * loads the repository into a cache, reads the repository's 'GAMLocal' authentication type name
 * with cursor 0, and runs the login procedure. It then checks with cursor 1 that the returned user
 * has a row for that repository. Any step that leaves errors ends the run; the errors collection
 * and the isOK flag are the only outputs. gamconnectasadministrator__default supplies both SQL
 * statements and copies each fetched row into the single-slot arrays the main class reads.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Cursors;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using GeneXus.Search;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Security.API
{
   public class gamconnectasadministrator : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It creates its own context and loads the data stores itself, so
      /// IsMain is true and cleanup closes this context's connections.
      /// </summary>
      public gamconnectasadministrator( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for calls from another procedure. It reuses the caller's context, and IsMain
      /// false keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public gamconnectasadministrator( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Gam");
      }

      /// <summary>
      /// isOK starts false and the errors collection starts empty, so an early return gives the
      /// caller false plus the failing step's errors. initialize must run before executePrivate
      /// because it creates pr_default and the cursor buffers.
      /// </summary>
      public void execute( string aP0_UserName ,
                           string aP1_UserPassword ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV19UserName = aP0_UserName;
         this.AV20UserPassword = aP1_UserPassword;
         this.AV13isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV13isOK;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Returns the errors as the result instead of through an out parameter; the same collection
      /// is also stored in the aP3_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserName ,
                                                       string aP1_UserPassword ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_UserName, aP1_UserPassword, out aP2_isOK, out aP3_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Runs the work on a fresh instance with its own context through Submit, with
      /// executePrivateCatch as the worker; SetSubmitInitialConfig copies settings from this
      /// instance's context first.
      /// </summary>
      public void executeSubmit( string aP0_UserName ,
                                 string aP1_UserPassword ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamconnectasadministrator objgamconnectasadministrator;
         objgamconnectasadministrator = new gamconnectasadministrator();
         objgamconnectasadministrator.AV19UserName = aP0_UserName;
         objgamconnectasadministrator.AV20UserPassword = aP1_UserPassword;
         objgamconnectasadministrator.AV13isOK = false ;
         objgamconnectasadministrator.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamconnectasadministrator.context.SetSubmitInitialConfig(context);
         objgamconnectasadministrator.initialize();
         Submit( executePrivateCatch,objgamconnectasadministrator);
         aP2_isOK=this.AV13isOK;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Logs any exception to the event log and rethrows it, so the failure still reaches Submit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamconnectasadministrator)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV13isOK = false;
         // The repository comes from this fixed GUID. gamloadrepositorycache fills
         // AV9CacheRepository, whose Id keys both cursors below.
         AV8AdminRepGUID = "92b783a2-2a50-4261-8ba7-684fb780967d";
         new gamloadrepositorycache(context ).execute(  AV8AdminRepGUID,  true, out  AV9CacheRepository, out  AV12Errors) ;
         // Errors here mean there is no repository Id, so the run stops before any query.
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Set to 1 if cursor 0 returns a row; a status of 101 marks the end of the data.
         AV32GXLvl12 = 0;
         /* Using cursor P00CN2 */
         pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A340AutTypeType = P00CN2_A340AutTypeType[0];
            A1RepId = P00CN2_A1RepId[0];
            A344AutTypeName = P00CN2_A344AutTypeName[0];
            AV32GXLvl12 = 1;
            AV18UserAutType = A344AutTypeName;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(0);
         // With no 'GAMLocal' row the name stays empty, and login still runs with an empty
         // authentication type name.
         if ( AV32GXLvl12 == 0 )
         {
            AV18UserAutType = "";
         }
         // Session type 1 and the deploy-tool flag are fixed values. AV24GAMConnectionName stays
         // the empty string set in initialize.
         AV22GAMAuthenticationLoginPar.gxTpr_Sessiontype = 1;
         AV22GAMAuthenticationLoginPar.gxTpr_Userauthtypename = AV18UserAutType;
         AV22GAMAuthenticationLoginPar.gxTpr_Username = AV19UserName;
         AV22GAMAuthenticationLoginPar.gxTpr_Userpassword = AV20UserPassword;
         AV22GAMAuthenticationLoginPar.gxTpr_Isfromdeploytool = true;
         // Fills AV17User among its outputs and replaces AV12Errors. A non-empty collection means
         // login failed, and nothing after it runs.
         new gamauthenticationloginnewluw(context ).execute(  AV9CacheRepository,  AV24GAMConnectionName, ref  AV22GAMAuthenticationLoginPar, out  AV21AuthenticationType, out  AV27AuthenticationType2FA, out  AV17User, out  AV16SecurityPolicy, out  AV14RedirURL, out  AV25GAMExternalAuthenticationOutput, out  AV26GAMAuthenticationUserExecuteEventsSDT, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Cursor 1 looks for a UserRepository row that pairs the logged-in user's GUID with this
         // repository. Only whether a row exists matters; the columns it reads are not used
         // afterwards. isOK turns true at the first row.
         AV33GXLvl31 = 0;
         /* Optimized group. */
         /* Using cursor P00CN3 */
         pr_default.execute(1, new Object[] {AV17User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A286UserGUID = P00CN3_A286UserGUID[0];
            A1RepId = P00CN3_A1RepId[0];
            A439UserRepCreDate = P00CN3_A439UserRepCreDate[0];
            n439UserRepCreDate = P00CN3_n439UserRepCreDate[0];
            A349UserRepRecPwdAns = P00CN3_A349UserRepRecPwdAns[0];
            n349UserRepRecPwdAns = P00CN3_n349UserRepRecPwdAns[0];
            AV33GXLvl31 = 1;
            AV13isOK = true;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(1);
         /* End optimized group. */
         if ( AV33GXLvl31 == 0 )
         {
            // With no such row, error code 17 is added with its message from
            // gxdomaingamerrormessages, and isOK stays false.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 17;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         // A session is saved only when there are no errors, the user GUID is not blank once
         // trailing spaces are trimmed, and it differs from the fixed GUID in this condition.
         if ( (AV12Errors.Count==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV17User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV17User.gxTpr_Guid, "81cccf51-2228-45d0-9ab9-1bc33eacfb84") != 0 ) )
         {
            AV28Session = new SdtSessionSDT(context);
            GXt_char1 = "";
            // The token call takes the date by ref through GXt_dtime2 and returns the token
            // through GXt_char1. AV29Now still holds DateTime.MinValue from initialize when it is
            // passed in.
            GXt_dtime2 = AV29Now;
            new gamgeneratetoken(context ).execute(  AV9CacheRepository,  100, ref  GXt_dtime2, out  GXt_char1) ;
            AV29Now = GXt_dtime2;
            AV28Session.gxTpr_Token = GXt_char1;
            AV28Session.gxTpr_User = AV17User;
            // Replaces AV12Errors with the save's errors. A failed save therefore shows up in the
            // output while isOK is already true.
            new gamsavewebsessionsession(context ).execute(  AV9CacheRepository,  true,  AV28Session, out  AV12Errors) ;
         }
         cleanup();
      }

      /// <summary>
      /// Reached on every exit path of executePrivate. Only a standalone instance closes its
      /// connections before ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty because each cursor is closed right after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field and wires pr_default to the helper. Each cursor's array list must
      /// match, in order, the buf indexes that getResults writes; for example, cursor 1's buf[3] is
      /// P00CN3_n439UserRepCreDate.
      /// </summary>
      public override void initialize( )
      {
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV8AdminRepGUID = "";
         AV9CacheRepository = new SdtCacheRepository(context);
         scmdbuf = "";
         P00CN2_A340AutTypeType = new string[] {""} ;
         P00CN2_A1RepId = new int[1] ;
         P00CN2_A344AutTypeName = new string[] {""} ;
         A340AutTypeType = "";
         A344AutTypeName = "";
         AV18UserAutType = "";
         AV22GAMAuthenticationLoginPar = new SdtGAMAuthenticationLoginParSDT(context);
         AV24GAMConnectionName = "";
         AV21AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV27AuthenticationType2FA = new SdtCacheRepository_Authentication(context);
         AV17User = new SdtUserSDT(context);
         AV16SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV14RedirURL = "";
         AV25GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV26GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
         P00CN3_A286UserGUID = new string[] {""} ;
         P00CN3_A1RepId = new int[1] ;
         P00CN3_A439UserRepCreDate = new DateTime[] {DateTime.MinValue} ;
         P00CN3_n439UserRepCreDate = new bool[] {false} ;
         P00CN3_A349UserRepRecPwdAns = new string[] {""} ;
         P00CN3_n349UserRepRecPwdAns = new bool[] {false} ;
         A286UserGUID = "";
         A439UserRepCreDate = (DateTime)(DateTime.MinValue);
         A349UserRepRecPwdAns = "";
         AV11Error = new SdtErrorSDT(context);
         AV28Session = new SdtSessionSDT(context);
         GXt_char1 = "";
         AV29Now = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue)
         ;
         pr_default = new DataStoreProvider(context, new gamconnectasadministrator__default(),
            new Object[][] {
                new Object[] {
               P00CN2_A340AutTypeType, P00CN2_A1RepId, P00CN2_A344AutTypeName
               }
               , new Object[] {
               P00CN3_A286UserGUID, P00CN3_A1RepId, P00CN3_A439UserRepCreDate, P00CN3_n439UserRepCreDate, P00CN3_A349UserRepRecPwdAns, P00CN3_n349UserRepRecPwdAns
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Row-found flags for the cursor 0 and cursor 1 loops; each holds 0 or 1.
      /// </summary>
      private short AV32GXLvl12 ;
      private short AV33GXLvl31 ;
      private int A1RepId ;
      private string AV20UserPassword ;
      private string AV8AdminRepGUID ;
      private string scmdbuf ;
      private string A340AutTypeType ;
      private string A344AutTypeName ;
      private string AV18UserAutType ;
      private string AV24GAMConnectionName ;
      private string A286UserGUID ;
      private string A349UserRepRecPwdAns ;
      private string GXt_char1 ;
      private DateTime A439UserRepCreDate ;
      private DateTime AV29Now ;
      private DateTime GXt_dtime2 ;
      private bool AV13isOK ;
      private bool n439UserRepCreDate ;
      private bool n349UserRepRecPwdAns ;
      private string AV19UserName ;
      private string AV14RedirURL ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers: each fetch overwrites element 0, so only the latest row is kept.
      /// </summary>
      private string[] P00CN2_A340AutTypeType ;
      private int[] P00CN2_A1RepId ;
      private string[] P00CN2_A344AutTypeName ;
      private string[] P00CN3_A286UserGUID ;
      private int[] P00CN3_A1RepId ;
      private DateTime[] P00CN3_A439UserRepCreDate ;
      private bool[] P00CN3_n439UserRepCreDate ;
      private string[] P00CN3_A349UserRepRecPwdAns ;
      private bool[] P00CN3_n349UserRepRecPwdAns ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheRepository_Authentication AV21AuthenticationType ;
      private SdtCacheRepository_Authentication AV27AuthenticationType2FA ;
      private SdtErrorSDT AV11Error ;
      private SdtGAMAuthenticationLoginParSDT AV22GAMAuthenticationLoginPar ;
      private SdtSecurityPolicySDT AV16SecurityPolicy ;
      private SdtUserSDT AV17User ;
      private SdtGAMExternalAuthenticationOutputSDT AV25GAMExternalAuthenticationOutput ;
      private SdtGAMAuthenticationUserExecuteEventsSDT AV26GAMAuthenticationUserExecuteEventsSDT ;
      private SdtSessionSDT AV28Session ;
   }

   /// <summary>
   /// Maps cursor numbers 0 and 1 to their SQL, parameter definitions and result reading for the
   /// "GAM" data store.
   /// </summary>
   public class gamconnectasadministrator__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all helper instances;
    /// cursorDefinitions creates them on first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
        // Both statements use NOLOCK reads and return at most what the loops consume. Cursor 0
        // caches with HARDLY_EVER frequency, while cursor 1 has caching off. The user GUID
        // parameter is a Char of length 40.
        def= new CursorDef[] {
        new CursorDef("P00CN2", "SELECT TOP 1 [AutTypeType], [RepId], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE ([RepId] = @AV9CacheRepository__Id) AND ([AutTypeType] = 'GAMLocal') ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV9CacheRepository__Id", GXType.Int32, 9, 0)}, 1,GxCacheFrequency.HARDLY_EVER, false, true )
       ,new CursorDef("P00CN3", "SELECT [UserGUID], [RepId], [UserRepCreDate], [UserRepRecPwdAns] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @AV17User__Guid and [RepId] = @AV9CacheRepository__Id ORDER BY [UserGUID], [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV17User__Guid", GXType.Char, 40, 0) ,new ParDef("@AV9CacheRepository__Id", GXType.Int32, 9, 0)}, 1,GxCacheFrequency.OFF, false, true )
          };
       }
    }

    /// <summary>
    /// Copies the columns into buf by cursor index. The lengths 30, 60, 40 and 254 bound each
    /// string read. For cursor 1, the wasNull flags stored beside the date and answer columns tell
    /// a null apart from DateTime.MinValue or an empty string.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 254);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       // Must match the "GAM" store the procedure's constructors fetch.
       return "GAM";
    }

    /// <summary>
    /// Parameter binding is left to the base class, which uses the ParDef lists from the cursor
    /// definitions.
    /// </summary>
    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter rslt ,
                                         Object[] parms )
    {
       base.setParameters(cursor, rslt, parms);
    }

 }

}
