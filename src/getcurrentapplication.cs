/*
 * Works out which application the current request belongs to and loads its cached data from a
 * repository. A device request with an OAuth token but no client ID is matched to a stored session
 * row by repository ID and token. If that fails, the web session's saved application ID is used.
 * If neither a client ID nor an application ID is known, the web application GUID is read instead.
 * Any one of these identifiers is handed to gamgetcacheapplicationdata. If nothing is found, or
 * the result has no GUID, error 39 is logged and saved. The second class supplies the SQL cursor
 * and copies its row into the buffer arrays that executePrivate reads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Services;
using GeneXus.Programs;
namespace GeneXus.Security.API {
   public class getcurrentapplication : GXProcedure
   {
      public getcurrentapplication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both data store handles are taken from the same context; the session query itself runs
         // through pr_default, whose helper reports the "GAM" store.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public getcurrentapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Fills aP1_Application with the resolved application, or with an application whose GUID is
      /// empty when none could be resolved.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out SdtApplicationSDT aP1_Application )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV15Application = new SdtApplicationSDT(context) ;
         initialize();
         executePrivate();
         aP1_Application=this.AV15Application;
      }

      /// <summary>
      /// Function-style wrapper: runs execute with a field as the out target and returns the
      /// resolved application.
      /// </summary>
      public SdtApplicationSDT executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         execute(aP0_CacheRepository, out aP1_Application);
         return AV15Application ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out SdtApplicationSDT aP1_Application )
      {
         // Runs the lookup on a fresh instance with its own context, configured from the caller's
         // context before initialize.
         getcurrentapplication objgetcurrentapplication;
         objgetcurrentapplication = new getcurrentapplication();
         objgetcurrentapplication.AV9CacheRepository = aP0_CacheRepository;
         objgetcurrentapplication.AV15Application = new SdtApplicationSDT(context) ;
         objgetcurrentapplication.context.SetSubmitInitialConfig(context);
         objgetcurrentapplication.initialize();
         Submit( executePrivateCatch,objgetcurrentapplication);
         aP1_Application=this.AV15Application;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getcurrentapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Tracing is on whenever Enabletracing is above zero; the repository is dumped as JSON at
         // the start.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GetCurrentApplication ====== START ---");
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV9CacheRepository.ToJSonString(false, true));
         }
         // The ID and GUID are cleared so the later checks see only values found during this run.
         AV20AppId = 0;
         AV21AppGUID = "";
         // Reports whether the request came from a device, along with its OAuth token and client
         // ID; the client ID takes priority over any session lookup.
         new gamaccessfromdevice(context ).execute( out  AV19OauthToken, out  AV22AppClientID, out  AV18isFromDevice) ;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The token is never printed: the trace shows asterisks when it is set and nothing
            // when it is empty.
            context.StatusMessage( "GAMTrace-&isFromDevice:"+StringUtil.BoolToStr( AV18isFromDevice)+" - &Token:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV19OauthToken)) ? "" : "********")+" - &AppClientID:"+StringUtil.Trim( AV22AppClientID));
         }
         if ( AV18isFromDevice )
         {
            // Without a client ID, the application is found from the token's stored session, and
            // only when a token is present.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22AppClientID)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19OauthToken)) )
               {
                  /* Using cursor P00FU2 */
                  pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV19OauthToken});
                  // The cursor stops on status 101; the break after the first row means only the
                  // first matching session's application ID is used.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A276SesToken = P00FU2_A276SesToken[0];
                     A1RepId = P00FU2_A1RepId[0];
                     A1031SesAppId = P00FU2_A1031SesAppId[0];
                     n1031SesAppId = P00FU2_n1031SesAppId[0];
                     AV20AppId = A1031SesAppId;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  // Closes cursor 0 right after the loop, including when no row matched.
                  pr_default.close(0);
               }
               // Falls back to the "GAMSession" value in the web session, used only when that
               // string is non-empty and its parsed application ID is nonzero.
               if ( AV20AppId == 0 )
               {
                  AV16String = AV17WebSession.Get("GAMSession");
                  AV12Session.FromJSonString(AV16String, null);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16String)) && ( AV12Session.gxTpr_Applicationid != 0 ) )
                  {
                     AV20AppId = AV12Session.gxTpr_Applicationid;
                  }
               }
            }
            else if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-Get App from Header:"+StringUtil.Trim( AV22AppClientID));
            }
         }
         // Reached by non-device requests too, and by device requests that found neither a client
         // ID nor a session; the GUID then comes from the web application's own configuration.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22AppClientID)) && ( AV20AppId == 0 ) )
         {
            new gamgetwebapplicationguid(context ).execute( AV9CacheRepository, out  AV21AppGUID) ;
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-Get App from application.gam:"+StringUtil.Trim( AV21AppGUID));
            }
         }
         // Any one of the three identifiers is enough to attempt the load; the application is
         // passed by ref, so the cached data overwrites the object created in initialize.
         if ( ( AV20AppId != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV21AppGUID)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV22AppClientID)) )
         {
            new gamgetcacheapplicationdata(context ).execute(  AV9CacheRepository,  AV20AppId,  AV21AppGUID,  AV22AppClientID, ref  AV15Application) ;
            // An empty GUID after loading means no application matched, so error 39 is recorded
            // with its domain message and logged under this program's name.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Application.gxTpr_Guid)) )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 39;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
               AV11Errors.Add(AV10Error, 0);
               new gamgenerategenerallog(context ).execute(  AV28Pgmname,  "loading repository application - Errors:"+AV11Errors.ToJSonString(false)) ;
            }
         }
         else
         {
            // Same error code as a failed load; only the log text differs, marking that no
            // identifier was found at all.
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 39;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
            AV11Errors.Add(AV10Error, 0);
            new gamgenerategenerallog(context ).execute(  AV28Pgmname,  "validating repository application - Errors:"+AV11Errors.ToJSonString(false)) ;
         }
         if ( AV11Errors.Count > 0 )
         {
            // Errors are persisted only when at least one was collected, which in this method
            // means error 39.
            new gamsaverepositoryerror(context ).execute( AV11Errors) ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Application:"+AV15Application.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GetCurrentApplication ====== END !!!");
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
         // Recreated here, so the object set in execute before initialize is replaced and the
         // output always starts as a fresh application.
         AV15Application = new SdtApplicationSDT(context);
         AV21AppGUID = "";
         AV19OauthToken = "*";
         AV22AppClientID = "";
         // One-element buffers that the cursor helper fills for each fetched row; their order must
         // match the order used in getResults.
         P00FU2_A276SesToken = new String[] {""} ;
         P00FU2_A1RepId = new int[1] ;
         P00FU2_A1031SesAppId = new long[1] ;
         P00FU2_n1031SesAppId = new bool[] {false} ;
         AV27Sessions_2_token = "";
         scmdbuf = "";
         A276SesToken = "";
         AV16String = "";
         AV17WebSession = context.GetSession();
         AV12Session = new SdtSessionSDT(context);
         GXt_char2 = "";
         GXt_SdtApplicationSDT3 = new SdtApplicationSDT(context);
         AV10Error = new SdtErrorSDT(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV28Pgmname = "";
         // Binds cursor 0 of the helper to the buffer arrays, in the same positions that
         // getResults writes.
         pr_default = new DataStoreProvider(context, new getcurrentapplication__default(),
            new Object[][] {
                new Object[] {
               P00FU2_A276SesToken, P00FU2_A1RepId, P00FU2_A1031SesAppId, P00FU2_n1031SesAppId
               }
            }
         );
         /* GeneXus formulas. */
         AV28Pgmname = "GetCurrentApplication";
         // Program name passed to the general log along with the error JSON.
         AV28Pgmname = "GetCurrentApplication";
         context.Gx_err = 0;
      }

      private int AV26Sessions_1_repositoryid ;
      private int A1RepId ;
      private long AV20AppId ;
      private long A1031SesAppId ;
      private String AV21AppGUID ;
      private String AV19OauthToken ;
      private String AV22AppClientID ;
      private String AV27Sessions_2_token ;
      private String scmdbuf ;
      private String A276SesToken ;
      private String AV16String ;
      private String GXt_char2 ;
      private String AV28Pgmname ;
      private bool AV18isFromDevice ;
      private bool GXt_boolean1 ;
      private bool n1031SesAppId ;
      private IGxSession AV17WebSession ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00FU2_A276SesToken ;
      private int[] P00FU2_A1RepId ;
      private long[] P00FU2_A1031SesAppId ;
      private bool[] P00FU2_n1031SesAppId ;
      private SdtApplicationSDT aP1_Application ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtApplicationSDT AV15Application ;
      private SdtApplicationSDT GXt_SdtApplicationSDT3 ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtErrorSDT AV10Error ;
      private SdtSessionSDT AV12Session ;
   }

   /// <summary>
   /// Cursor helper for this procedure: defines the single session query and copies its result
   /// columns into the caller's buffers.
   /// </summary>
   public class getcurrentapplication__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance of the
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy one-time setup: definitions are built on the first getCursors call and reused
         // after that.
         if ( def == null )
         {
            Object[] prmP00FU2;
            // Parameters bind by position: the first is the repository ID (Int32), the second is
            // the token (VarChar of length 120), in the order executePrivate passes them.
            prmP00FU2 = new Object[] {
            new ParDef("@AV26Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV27Sessions_2_token",GXType.VarChar,120,0)
            };
            // Reads sessions without taking locks, filtered by repository and token; rows are
            // ordered by the same two columns, and executePrivate stops after the first one.
            def= new CursorDef[] {
                new CursorDef("P00FU2", "SELECT [SesToken], [RepId], [SesAppId] FROM gam.[Session] WITH (NOLOCK) WHERE [RepId] = @AV26Sessions_1_repositoryid and [SesToken] = @AV27Sessions_2_token ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FU2,1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the token, repository ID and application ID into slot 0 of their buffers;
               // the null flag comes from the third column, so a missing application ID can be
               // told apart.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 120);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // Names the data store this cursor runs against.
         return "GAM";
      }

   }

}
