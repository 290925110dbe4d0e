/*
 * Saves, loads or removes a remote-login object in the LoginTmp store, keyed by "IDP-" plus its
 * trimmed State, according to the mode "set", "get" or "rem". In set mode the object's JSON and
 * the current time go through cursor 0 and are committed, and an hourly check against a cached
 * time may start gamlogintmpdemon. In get mode the stored JSON is read back into the same object
 * unless it is missing or older than the configured timeout; problems are recorded as codes in
 * AV8Errors. A blank State, or any other mode, leaves the object changed only by the trimming of
 * State.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
   public class gamwebsessiongamremoteapi : GXProcedure
   {
      public gamwebsessiongamremoteapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested constructor; IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public gamwebsessiongamremoteapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// State on the passed object is trimmed in place, so the caller sees the trimmed value in
      /// every mode.
      /// </summary>
      public void execute( string aP0_WSMode ,
                           ref SdtLoginGAMRemoteSDT aP1_WSGAMRemote )
      {
         this.AV11WSMode = aP0_WSMode;
         this.AV10WSGAMRemote = aP1_WSGAMRemote;
         initialize();
         executePrivate();
         aP1_WSGAMRemote=this.AV10WSGAMRemote;
      }

      public SdtLoginGAMRemoteSDT executeUdp( string aP0_WSMode )
      {
         execute(aP0_WSMode, ref aP1_WSGAMRemote);
         return AV10WSGAMRemote;
      }

      public void executeSubmit( string aP0_WSMode ,
                                 ref SdtLoginGAMRemoteSDT aP1_WSGAMRemote )
      {
         gamwebsessiongamremoteapi objgamwebsessiongamremoteapi;
         objgamwebsessiongamremoteapi = new gamwebsessiongamremoteapi();
         objgamwebsessiongamremoteapi.AV11WSMode = aP0_WSMode;
         objgamwebsessiongamremoteapi.AV10WSGAMRemote = aP1_WSGAMRemote;
         objgamwebsessiongamremoteapi.context.SetSubmitInitialConfig(context);
         objgamwebsessiongamremoteapi.initialize();
         Submit( executePrivateCatch,objgamwebsessiongamremoteapi);
         aP1_WSGAMRemote=objgamwebsessiongamremoteapi.AV10WSGAMRemote;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamwebsessiongamremoteapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// AV12Now is read once, so the stored time, the timeout check and the hourly check all use
      /// the same instant.
      /// </summary>
      void executePrivate( )
      {
         AV12Now = DateTimeUtil.Now( context);
         AV10WSGAMRemote.gxTpr_State = StringUtil.Trim( AV10WSGAMRemote.gxTpr_State);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10WSGAMRemote.gxTpr_State)) )
         {
            // Example: a State of " ab " is trimmed to "ab" and gives the key "IDP-ab".
            AV23LoginTmpTokenState = "IDP-" + StringUtil.Trim( AV10WSGAMRemote.gxTpr_State);
            if ( StringUtil.StrCmp(AV11WSMode, "set") == 0 )
            {
               A1113LoginTmpTokenState = AV23LoginTmpTokenState;
               A1120LoginTmpDateTime = AV12Now;
               // The whole object, State included, is stored as JSON, so get mode can restore it
               // with FromJSonString.
               A1121LoginTmpData = AV10WSGAMRemote.ToJSonString(false, true);
               pr_default.execute(0, new Object[] {A1113LoginTmpTokenState, A1120LoginTmpDateTime, A1121LoginTmpData});
               pr_default.close(0);
               pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
               // Status 1 from cursor 0 counts as a failed write. The error message is set, the
               // first row found under the key through cursor 1 is passed to cursor 2 with
               // LoginTmp marked changed, and error 532 is recorded.
               if ( (pr_default.getStatus(0) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  pr_default.execute(1, new Object[] {AV23LoginTmpTokenState});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A1113LoginTmpTokenState = P00FA3_A1113LoginTmpTokenState[0];
                     pr_default.execute(2, new Object[] {A1113LoginTmpTokenState});
                     pr_default.close(2);
                     pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
                     AV16Error = new SdtErrorSDT(context);
                     AV16Error.gxTpr_Code = 532;
                     AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV16Error.gxTpr_Code));
                     AV8Errors.Add(AV16Error, 0);
                     if (true) break;
                  }
                  pr_default.close(1);
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Commits after either branch, before the cache check.
               context.CommitDataStores("gamwebsessiongamremoteapi",pr_default);
               AV25GAMCacheKey = "LastRunDemon";
               GXt_char1 = AV26GAMCacheValue;
               // Reads the time stored under the cache key LastRunDemon in the
               // com.genexus.gam.general area; GXt_char1 carries the value out.
               new gamgetcache(context ).execute(  AV19CacheRepository,  "com.genexus.gam.general",  AV28GAMCacheAdditionalName, ref  AV25GAMCacheKey, out  AV24Cache, out  GXt_char1) ;
               AV26GAMCacheValue = GXt_char1;
               AV22LastRunDemon = context.localUtil.CToT( AV26GAMCacheValue, 6);
               // TAdd counts seconds, as the get branch's 60*AV13Minutes also shows, so 3600 is
               // one hour. With a cached 10:00:00, a run at 11:00:01 stores the new time and
               // submits gamlogintmpdemon, while a run at 10:59 does neither.
               if ( AV12Now > DateTimeUtil.TAdd( AV22LastRunDemon, 3600) )
               {
                  // The time is stored as text, in 12-hour form when the language's time_fmt
                  // property is "12". It is written before the submit, so a later set within the
                  // hour reads the new time.
                  AV26GAMCacheValue = context.localUtil.TToC( AV12Now, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), 1, "/", ":", " ");
                  new gamsetcache(context ).execute(  AV19CacheRepository, ref  AV24Cache,  AV25GAMCacheKey,  AV26GAMCacheValue) ;
                  new gamlogintmpdemon(context ).executeSubmit( ) ;
               }
            }
            else if ( StringUtil.StrCmp(AV11WSMode, "get") == 0 )
            {
               // Set to 1 when cursor 3 returns a row for the key; the break means only the first
               // row is used.
               AV32GXLvl37 = 0;
               pr_default.execute(3, new Object[] {AV23LoginTmpTokenState});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A1113LoginTmpTokenState = P00FA5_A1113LoginTmpTokenState[0];
                  A1120LoginTmpDateTime = P00FA5_A1120LoginTmpDateTime[0];
                  A1121LoginTmpData = P00FA5_A1121LoginTmpData[0];
                  AV32GXLvl37 = 1;
                  AV15LoginTmpDateTime = A1120LoginTmpDateTime;
                  AV14LoginTmpData = A1121LoginTmpData;
                  if (true) break;
               }
               pr_default.close(3);
               // A missing row records error 530, and because AV8Errors is then not empty, the
               // timeout check below is skipped.
               if ( AV32GXLvl37 == 0 )
               {
                  AV16Error = new SdtErrorSDT(context);
                  AV16Error.gxTpr_Code = 530;
                  AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV16Error.gxTpr_Code));
                  AV8Errors.Add(AV16Error, 0);
               }
               // AV8Errors starts empty in initialize, so at this point it is empty exactly when a
               // row was found.
               if ( AV8Errors.Count == 0 )
               {
                  GXt_int2 = AV13Minutes;
                  // The timeout comes back in minutes for the gamremoteclient element.
                  new gamgettimeoutelement(context ).execute( "gamremoteclient", out  GXt_int2) ;
                  AV13Minutes = GXt_int2;
                  // Example: with a 5-minute timeout and a row stored at 10:00:00, a read at
                  // 10:05:01 is past 10:05:00 and records error 531, leaving the object unchanged,
                  // while a read at 10:04 restores it.
                  if ( AV12Now > DateTimeUtil.TAdd( AV15LoginTmpDateTime, 60*AV13Minutes) )
                  {
                     AV16Error = new SdtErrorSDT(context);
                     AV16Error.gxTpr_Code = 531;
                     AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV16Error.gxTpr_Code));
                     AV8Errors.Add(AV16Error, 0);
                  }
                  else
                  {
                     // Overwrites the caller's object from the stored JSON; in get mode the row
                     // itself stays in place.
                     AV10WSGAMRemote.FromJSonString(AV14LoginTmpData, null);
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV11WSMode, "rem") == 0 )
            {
               // Runs cursor 4 for the key, marks LoginTmp changed and commits; no error is
               // recorded, whether or not a row matched.
               pr_default.execute(4, new Object[] {AV23LoginTmpTokenState});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
               context.CommitDataStores("gamwebsessiongamremoteapi",pr_default);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working value for each run. The arrays given to pr_default must keep their
      /// order, one entry per cursor index 0 to 4, with the read buffers at 1 and 3 and empty
      /// entries for cursors 0, 2 and 4.
      /// </summary>
      public override void initialize( )
      {
         AV12Now = (DateTime)(DateTime.MinValue);
         AV23LoginTmpTokenState = "";
         A1113LoginTmpTokenState = "";
         A1120LoginTmpDateTime = (DateTime)(DateTime.MinValue);
         A1121LoginTmpData = "";
         Gx_emsg = "";
         scmdbuf = "";
         P00FA3_A1113LoginTmpTokenState = new string[] {""} ;
         AV16Error = new SdtErrorSDT(context);
         // Recreated here, so error codes from an earlier run are not kept.
         AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV25GAMCacheKey = "";
         AV26GAMCacheValue = "";
         GXt_char1 = "";
         AV19CacheRepository = new SdtCacheRepository(context);
         AV28GAMCacheAdditionalName = "";
         AV24Cache = new GeneXus.Utils.CacheAPI();
         AV22LastRunDemon = (DateTime)(DateTime.MinValue);
         P00FA5_A1113LoginTmpTokenState = new string[] {""} ;
         P00FA5_A1120LoginTmpDateTime = new DateTime[] {DateTime.MinValue} ;
         P00FA5_A1121LoginTmpData = new string[] {""} ;
         AV15LoginTmpDateTime = (DateTime)(DateTime.MinValue);
         AV14LoginTmpData = "";
         // pr_gam uses a helper that defines no cursors.
         pr_gam = new DataStoreProvider(context, new gamwebsessiongamremoteapi__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gamwebsessiongamremoteapi__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P00FA3_A1113LoginTmpTokenState
               }
               , new Object[] {
               }
               , new Object[] {
               P00FA5_A1113LoginTmpTokenState, P00FA5_A1120LoginTmpDateTime, P00FA5_A1121LoginTmpData
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Flag set in get mode when a row was read.
      /// </summary>
      private short AV32GXLvl37 ;
      private int GX_INS192 ;
      private int AV13Minutes ;
      private int GXt_int2 ;
      private string AV11WSMode ;
      private string AV23LoginTmpTokenState ;
      private string A1113LoginTmpTokenState ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string AV25GAMCacheKey ;
      private string GXt_char1 ;
      private DateTime AV12Now ;
      private DateTime A1120LoginTmpDateTime ;
      private DateTime AV22LastRunDemon ;
      private DateTime AV15LoginTmpDateTime ;
      private string A1121LoginTmpData ;
      private string AV26GAMCacheValue ;
      private string AV28GAMCacheAdditionalName ;
      private string AV14LoginTmpData ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00FA3_A1113LoginTmpTokenState ;
      private string[] P00FA5_A1113LoginTmpTokenState ;
      private DateTime[] P00FA5_A1120LoginTmpDateTime ;
      private string[] P00FA5_A1121LoginTmpData ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private SdtLoginGAMRemoteSDT aP1_WSGAMRemote ;
      private SdtLoginGAMRemoteSDT AV10WSGAMRemote ;
      private SdtErrorSDT AV16Error ;
      private GeneXus.Utils.CacheAPI AV24Cache ;
      private SdtCacheRepository AV19CacheRepository ;
      private IDataStoreProvider pr_gam ;

   }

   /// <summary>
   /// Helper for pr_gam that defines no cursors: getCursors returns an empty array, getResults
   /// reads nothing, and it supplies only the data store name GAM.
   /// </summary>
   public class gamwebsessiongamremoteapi__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] { };
      }

      /// <summary>
      /// Static and built once; it stays an empty array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
