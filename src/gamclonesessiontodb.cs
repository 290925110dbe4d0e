/*
 * Clones a stored session: it finds the session row that matches the cached repository's id and a
 * given token, gets a fresh token from gamgeneratetoken, and writes a second row through cursor 1
 * of pr_default. The new row carries every column of the source except the token, the timestamps,
 * status "A", one login attempt, reload off and a recomputed application-token expiry. The public
 * entry points store the repository, the token and an empty result, call initialize to build the
 * row buffers and data-store providers, then run executePrivate. executePrivate handles at most
 * one matching row and commits only when a new token exists. The caller gets the new token back,
 * or an empty string when no row matched.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   /// <summary>
   /// Each instance holds one run's parameters, row buffers and providers; A-prefixed fields hold
   /// the columns of the current session row and AV-prefixed fields hold the parameters and working
   /// values.
   /// </summary>
   public class gamclonesessiontodb : GXProcedure
   {
      short A1083SesOauthTokenMaxRenew ;
      short A85BrwId ;
      short A275SesTimeOut ;
      short A86OpeSysId ;
      short A259SesType ;
      /// <summary>
      /// Lifetime in seconds of the source session's application token, measured from its login
      /// date.
      /// </summary>
      long AV31Seconds ;
      int AV35Sessions_1_repositoryid ;
      int A90SesLogAtt ;
      int A1084SesOauthTokenExpires ;
      int A1RepId ;
      int GX_INS40 ;
      int W90SesLogAtt ;
      long A1031SesAppId ;
      string AV29Token ;
      string AV28NewToken ;
      string AV36Sessions_2_token ;
      string scmdbuf ;
      string A82SesSts ;
      string A276SesToken ;
      string A1093SesAutTypeName ;
      string A1043SesDeviceId ;
      string A1030SesRefreshToken ;
      string A286UserGUID ;
      string A534SesExtToken ;
      string A84SesIPAdd ;
      /// <summary>
      /// W-prefixed fields keep the source row's values while the A fields carry the clone's
      /// values, and are copied back after the write.
      /// </summary>
      string W276SesToken ;
      string GXt_char1 ;
      string W82SesSts ;
      string Gx_emsg ;
      DateTime AV12Now ;
      DateTime A892SesAppTokenExp ;
      DateTime A91SesLogDate ;
      DateTime A87SesLastAcc ;
      DateTime A80SesDate ;
      DateTime A1152SesOTPExpire ;
      DateTime A1128SesExtTokenExpires ;
      DateTime A94SesEndDate ;
      DateTime GXt_dtime2 ;
      /// <summary>
      /// Expiry written to the clone; it stays at the source's value when that value is MinValue.
      /// </summary>
      DateTime AV30SesAppTokenExp ;
      DateTime W80SesDate ;
      DateTime W91SesLogDate ;
      DateTime W892SesAppTokenExp ;
      DateTime W87SesLastAcc ;
      /// <summary>
      /// Each n flag goes into the cursor parameter lists just before its matching A column.
      /// </summary>
      bool n892SesAppTokenExp ;
      bool A287SesReload ;
      bool A1139SesEndedByOtherLogin ;
      bool n1139SesEndedByOtherLogin ;
      bool n1152SesOTPExpire ;
      bool n1150SesOTP ;
      bool n1151SesIdToken ;
      bool n1138SesJson ;
      bool n1129SesExtTokenRefresh ;
      bool n1128SesExtTokenExpires ;
      bool n1127SesExtToken3 ;
      bool n1085SesOauthScope ;
      bool n1084SesOauthTokenExpires ;
      bool n1083SesOauthTokenMaxRenew ;
      bool n1093SesAutTypeName ;
      bool n1067SesExtToken2 ;
      bool n1043SesDeviceId ;
      bool n1031SesAppId ;
      bool n1030SesRefreshToken ;
      bool n286UserGUID ;
      bool n85BrwId ;
      bool n86OpeSysId ;
      bool W287SesReload ;
      string A1138SesJson ;
      string A1127SesExtToken3 ;
      string A93SesSharedData ;
      string A1150SesOTP ;
      string A1151SesIdToken ;
      string A1129SesExtTokenRefresh ;
      string A1085SesOauthScope ;
      string A1067SesExtToken2 ;
      string A502SesLogin ;
      string A339SesLastURL ;
      string A83SesURL ;
      /// <summary>
      /// Provider for the GAM store, which has no cursors here; pr_default runs both session
      /// cursors.
      /// </summary>
      IDataStoreProvider pr_gam ;
      SdtCacheRepository AV9CacheRepository ;
      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 of pr_default fills for each fetched row.
      /// </summary>
      DateTime[] P00PS2_A892SesAppTokenExp ;
      bool[] P00PS2_n892SesAppTokenExp ;
      bool[] P00PS2_A287SesReload ;
      DateTime[] P00PS2_A91SesLogDate ;
      int[] P00PS2_A90SesLogAtt ;
      DateTime[] P00PS2_A87SesLastAcc ;
      string[] P00PS2_A82SesSts ;
      DateTime[] P00PS2_A80SesDate ;
      string[] P00PS2_A276SesToken ;
      bool[] P00PS2_A1139SesEndedByOtherLogin ;
      bool[] P00PS2_n1139SesEndedByOtherLogin ;
      DateTime[] P00PS2_A1152SesOTPExpire ;
      bool[] P00PS2_n1152SesOTPExpire ;
      string[] P00PS2_A1150SesOTP ;
      bool[] P00PS2_n1150SesOTP ;
      string[] P00PS2_A1151SesIdToken ;
      bool[] P00PS2_n1151SesIdToken ;
      string[] P00PS2_A1138SesJson ;
      bool[] P00PS2_n1138SesJson ;
      string[] P00PS2_A1129SesExtTokenRefresh ;
      bool[] P00PS2_n1129SesExtTokenRefresh ;
      DateTime[] P00PS2_A1128SesExtTokenExpires ;
      bool[] P00PS2_n1128SesExtTokenExpires ;
      string[] P00PS2_A1127SesExtToken3 ;
      bool[] P00PS2_n1127SesExtToken3 ;
      string[] P00PS2_A1085SesOauthScope ;
      bool[] P00PS2_n1085SesOauthScope ;
      int[] P00PS2_A1084SesOauthTokenExpires ;
      bool[] P00PS2_n1084SesOauthTokenExpires ;
      short[] P00PS2_A1083SesOauthTokenMaxRenew ;
      bool[] P00PS2_n1083SesOauthTokenMaxRenew ;
      string[] P00PS2_A1093SesAutTypeName ;
      bool[] P00PS2_n1093SesAutTypeName ;
      string[] P00PS2_A1067SesExtToken2 ;
      bool[] P00PS2_n1067SesExtToken2 ;
      string[] P00PS2_A1043SesDeviceId ;
      bool[] P00PS2_n1043SesDeviceId ;
      long[] P00PS2_A1031SesAppId ;
      bool[] P00PS2_n1031SesAppId ;
      string[] P00PS2_A1030SesRefreshToken ;
      bool[] P00PS2_n1030SesRefreshToken ;
      string[] P00PS2_A286UserGUID ;
      bool[] P00PS2_n286UserGUID ;
      string[] P00PS2_A534SesExtToken ;
      string[] P00PS2_A502SesLogin ;
      string[] P00PS2_A339SesLastURL ;
      short[] P00PS2_A85BrwId ;
      bool[] P00PS2_n85BrwId ;
      DateTime[] P00PS2_A94SesEndDate ;
      string[] P00PS2_A93SesSharedData ;
      short[] P00PS2_A275SesTimeOut ;
      short[] P00PS2_A86OpeSysId ;
      bool[] P00PS2_n86OpeSysId ;
      string[] P00PS2_A84SesIPAdd ;
      string[] P00PS2_A83SesURL ;
      short[] P00PS2_A259SesType ;
      int[] P00PS2_A1RepId ;
      /// <summary>
      /// Out target used by executeUdp; execute itself returns the token through its own out
      /// parameter.
      /// </summary>
      string aP2_NewToken ;

      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public gamclonesessiontodb( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when called from other code: shares the caller's context, and IsMain false leaves the
      /// caller's connections open in cleanup.
      /// </summary>
      public gamclonesessiontodb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point; the result starts empty, so a run that finds no session returns
      /// an empty string.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_Token ,
                           out string aP2_NewToken )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV29Token = aP1_Token;
         this.AV28NewToken = "" ;
         initialize();
         executePrivate();
         aP2_NewToken=this.AV28NewToken;
      }

      /// <summary>
      /// Function-style wrapper: runs execute with the aP2_NewToken field as the out target and
      /// returns the same token.
      /// </summary>
      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                string aP1_Token )
      {
         execute(aP0_CacheRepository, aP1_Token, out aP2_NewToken);
         return AV28NewToken ;
      }

      /// <summary>
      /// Runs the work on a fresh instance through Submit and executePrivateCatch; that instance
      /// takes the parameters and this context's submit configuration before initialize prepares
      /// its cursors.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_Token ,
                                 out string aP2_NewToken )
      {
         gamclonesessiontodb objgamclonesessiontodb;
         objgamclonesessiontodb = new gamclonesessiontodb();
         objgamclonesessiontodb.AV9CacheRepository = aP0_CacheRepository;
         objgamclonesessiontodb.AV29Token = aP1_Token;
         objgamclonesessiontodb.AV28NewToken = "" ;
         objgamclonesessiontodb.context.SetSubmitInitialConfig(context);
         objgamclonesessiontodb.initialize();
         Submit( executePrivateCatch,objgamclonesessiontodb);
         aP2_NewToken=this.AV28NewToken;
      }

      /// <summary>
      /// Logs any exception to the event log and rethrows it, so the failure still reaches the
      /// caller of Submit.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamclonesessiontodb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Reads through cursor 0 but breaks after the first row, so only one session is cloned even
      /// if more match. With no match the loop body never runs, AV28NewToken stays empty, nothing
      /// is committed and cleanup still runs.
      /// </summary>
      void executePrivate( )
      {
         // Tracing writes the repository id and only a mask for the token, so the token value
         // never reaches the status messages.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMCloneSessionToDB ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+(String.IsNullOrEmpty(AV29Token) ? "" : "****")) ;
         }
         // Now is read once; the generator may change it through its ref argument, and the changed
         // value is used for every timestamp of the clone.
         AV12Now = DateTimeUtil.Now( context) ;
         // Cursor 0 is filtered by these two values: the repository id from the cache entry and
         // the caller's token.
         AV35Sessions_1_repositoryid = AV9CacheRepository.gxTpr_Id;
         AV36Sessions_2_token = AV29Token;
         /* Using cursor P00PS2 */
         pr_default.execute(0, new Object[] {AV35Sessions_1_repositoryid, AV36Sessions_2_token});
         // Status 101 from the provider ends the loop; any other status means a row is in the
         // P00PS2 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row from the buffers into the A fields, because cursor 1 takes
            // its values from those fields.
            A892SesAppTokenExp = P00PS2_A892SesAppTokenExp[0];
            n892SesAppTokenExp = P00PS2_n892SesAppTokenExp[0];
            A287SesReload = P00PS2_A287SesReload[0];
            A91SesLogDate = P00PS2_A91SesLogDate[0];
            A90SesLogAtt = P00PS2_A90SesLogAtt[0];
            A87SesLastAcc = P00PS2_A87SesLastAcc[0];
            A82SesSts = P00PS2_A82SesSts[0];
            A80SesDate = P00PS2_A80SesDate[0];
            A276SesToken = P00PS2_A276SesToken[0];
            A1139SesEndedByOtherLogin = P00PS2_A1139SesEndedByOtherLogin[0];
            n1139SesEndedByOtherLogin = P00PS2_n1139SesEndedByOtherLogin[0];
            A1152SesOTPExpire = P00PS2_A1152SesOTPExpire[0];
            n1152SesOTPExpire = P00PS2_n1152SesOTPExpire[0];
            A1150SesOTP = P00PS2_A1150SesOTP[0];
            n1150SesOTP = P00PS2_n1150SesOTP[0];
            A1151SesIdToken = P00PS2_A1151SesIdToken[0];
            n1151SesIdToken = P00PS2_n1151SesIdToken[0];
            A1138SesJson = P00PS2_A1138SesJson[0];
            n1138SesJson = P00PS2_n1138SesJson[0];
            A1129SesExtTokenRefresh = P00PS2_A1129SesExtTokenRefresh[0];
            n1129SesExtTokenRefresh = P00PS2_n1129SesExtTokenRefresh[0];
            A1128SesExtTokenExpires = P00PS2_A1128SesExtTokenExpires[0];
            n1128SesExtTokenExpires = P00PS2_n1128SesExtTokenExpires[0];
            A1127SesExtToken3 = P00PS2_A1127SesExtToken3[0];
            n1127SesExtToken3 = P00PS2_n1127SesExtToken3[0];
            A1085SesOauthScope = P00PS2_A1085SesOauthScope[0];
            n1085SesOauthScope = P00PS2_n1085SesOauthScope[0];
            A1084SesOauthTokenExpires = P00PS2_A1084SesOauthTokenExpires[0];
            n1084SesOauthTokenExpires = P00PS2_n1084SesOauthTokenExpires[0];
            A1083SesOauthTokenMaxRenew = P00PS2_A1083SesOauthTokenMaxRenew[0];
            n1083SesOauthTokenMaxRenew = P00PS2_n1083SesOauthTokenMaxRenew[0];
            A1093SesAutTypeName = P00PS2_A1093SesAutTypeName[0];
            n1093SesAutTypeName = P00PS2_n1093SesAutTypeName[0];
            A1067SesExtToken2 = P00PS2_A1067SesExtToken2[0];
            n1067SesExtToken2 = P00PS2_n1067SesExtToken2[0];
            A1043SesDeviceId = P00PS2_A1043SesDeviceId[0];
            n1043SesDeviceId = P00PS2_n1043SesDeviceId[0];
            A1031SesAppId = P00PS2_A1031SesAppId[0];
            n1031SesAppId = P00PS2_n1031SesAppId[0];
            A1030SesRefreshToken = P00PS2_A1030SesRefreshToken[0];
            n1030SesRefreshToken = P00PS2_n1030SesRefreshToken[0];
            A286UserGUID = P00PS2_A286UserGUID[0];
            n286UserGUID = P00PS2_n286UserGUID[0];
            A534SesExtToken = P00PS2_A534SesExtToken[0];
            A502SesLogin = P00PS2_A502SesLogin[0];
            A339SesLastURL = P00PS2_A339SesLastURL[0];
            A85BrwId = P00PS2_A85BrwId[0];
            n85BrwId = P00PS2_n85BrwId[0];
            A94SesEndDate = P00PS2_A94SesEndDate[0];
            A93SesSharedData = P00PS2_A93SesSharedData[0];
            A275SesTimeOut = P00PS2_A275SesTimeOut[0];
            A86OpeSysId = P00PS2_A86OpeSysId[0];
            n86OpeSysId = P00PS2_n86OpeSysId[0];
            A84SesIPAdd = P00PS2_A84SesIPAdd[0];
            A83SesURL = P00PS2_A83SesURL[0];
            A259SesType = P00PS2_A259SesType[0];
            A1RepId = P00PS2_A1RepId[0];
            W276SesToken = A276SesToken;
            // Temporaries serve as the ref and out arguments; the new token and the possibly
            // changed time are copied back after the call.
            GXt_char1 = AV28NewToken;
            GXt_dtime2 = AV12Now;
            new gamgeneratetoken(context ).execute(  AV9CacheRepository,  100, ref  GXt_dtime2, out  GXt_char1) ;
            AV12Now = GXt_dtime2;
            AV28NewToken = GXt_char1;
            // A MinValue expiry skips the recomputation, so the clone gets MinValue as well.
            AV30SesAppTokenExp = A892SesAppTokenExp;
            if ( ! (DateTime.MinValue==AV30SesAppTokenExp) )
            {
               // Keeps the original lifetime rather than the remaining time. For example, if the
               // session logged in at 10:00:00 with expiry 10:30:00, the span is 1800 seconds and
               // the clone expires 1800 seconds after AV12Now.
               AV31Seconds = DateTimeUtil.TDiff(A892SesAppTokenExp, A91SesLogDate);
               AV30SesAppTokenExp = DateTimeUtil.TAdd( AV12Now, AV31Seconds);
            }
            // Saves the source values that the clone will overwrite, so they can be put back after
            // the write.
            W276SesToken = A276SesToken;
            W80SesDate = A80SesDate;
            W82SesSts = A82SesSts;
            W90SesLogAtt = A90SesLogAtt;
            W91SesLogDate = A91SesLogDate;
            W892SesAppTokenExp = A892SesAppTokenExp;
            n892SesAppTokenExp = false;
            W87SesLastAcc = A87SesLastAcc;
            W287SesReload = A287SesReload;
            // The clone starts as a fresh session: new token, creation, login and last-access
            // times all set to AV12Now, status "A", one login attempt and reload cleared; every
            // other column is copied from the source unchanged.
            A276SesToken = AV28NewToken;
            A80SesDate = AV12Now;
            A82SesSts = "A";
            A90SesLogAtt = 1;
            A91SesLogDate = AV12Now;
            A892SesAppTokenExp = AV30SesAppTokenExp;
            n892SesAppTokenExp = false;
            A87SesLastAcc = AV12Now;
            A287SesReload = false;
            /* Using cursor P00PS3 */
            pr_default.execute(1, new Object[] {A1RepId, A276SesToken, A80SesDate, A82SesSts, A259SesType, A83SesURL, A84SesIPAdd, n86OpeSysId, A86OpeSysId, A87SesLastAcc, A275SesTimeOut, A90SesLogAtt, A91SesLogDate, A93SesSharedData, A94SesEndDate, A287SesReload, n85BrwId, A85BrwId, A339SesLastURL, A502SesLogin, A534SesExtToken, n286UserGUID, A286UserGUID, n892SesAppTokenExp, A892SesAppTokenExp, n1030SesRefreshToken, A1030SesRefreshToken, n1031SesAppId, A1031SesAppId, n1043SesDeviceId, A1043SesDeviceId, n1067SesExtToken2, A1067SesExtToken2, n1093SesAutTypeName, A1093SesAutTypeName, n1083SesOauthTokenMaxRenew, A1083SesOauthTokenMaxRenew, n1084SesOauthTokenExpires, A1084SesOauthTokenExpires, n1085SesOauthScope, A1085SesOauthScope, n1127SesExtToken3, A1127SesExtToken3, n1128SesExtTokenExpires, A1128SesExtTokenExpires, n1129SesExtTokenRefresh, A1129SesExtTokenRefresh, n1138SesJson, A1138SesJson, n1151SesIdToken, A1151SesIdToken, n1150SesOTP, A1150SesOTP, n1152SesOTPExpire, A1152SesOTPExpire, n1139SesEndedByOtherLogin, A1139SesEndedByOtherLogin});
            // Cursor 1 is closed right after its execute, and SetUpdated then marks the Session
            // data as changed for the smart cache.
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("Session") ;
            // A status of 1 after the write sets Gx_err to 1 with the GXM_noupdate message; any
            // other status resets Gx_err and the message. The commit below does not test Gx_err.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Puts the saved source values back into the A fields after the clone has been
            // written.
            A276SesToken = W276SesToken;
            A80SesDate = W80SesDate;
            A82SesSts = W82SesSts;
            A90SesLogAtt = W90SesLogAtt;
            A91SesLogDate = W91SesLogDate;
            A892SesAppTokenExp = W892SesAppTokenExp;
            n892SesAppTokenExp = false;
            A87SesLastAcc = W87SesLastAcc;
            A287SesReload = W287SesReload;
            A276SesToken = W276SesToken;
            // Stops after the first matching row.
            break;
         }
         // Closes cursor 0 whether or not a row was found.
         pr_default.close(0);
         // Commits only when a new token exists, which only a matched row can produce; RTrim makes
         // a token of only blanks count as empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28NewToken)) )
         {
            context.CommitDataStores("gamclonesessiontodb",pr_default);
         }
         // The closing trace masks the new token in the same way as the input token.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&NewToken:"+(String.IsNullOrEmpty(AV28NewToken) ? "" : "****")) ;
            context.StatusMessage( "GAMTrace-==-GAMCloneSessionToDB ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Ends the run: cursors first, then connections only for a standalone instance, then
      /// ExitApp.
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

      /// <summary>
      /// Has no cursors to close here; executePrivate closes both cursors itself.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it resets the working fields and builds the buffers that
      /// cursor 0 of pr_default fills. Buffers are paired with cursor 0's results by position in
      /// this array, in the same order executePrivate reads them back; cursor 1 gets an empty entry
      /// because it returns nothing. pr_gam is created with no cursors.
      /// </summary>
      public override void initialize( )
      {
         AV28NewToken = "" ;
         AV12Now = (DateTime)(DateTime.MinValue) ;
         AV36Sessions_2_token = "" ;
         scmdbuf = "" ;
         P00PS2_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P00PS2_n892SesAppTokenExp = new bool[] {false} ;
         P00PS2_A287SesReload = new bool[] {false} ;
         P00PS2_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P00PS2_A90SesLogAtt = new int[1] ;
         P00PS2_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P00PS2_A82SesSts = new string[] {""} ;
         P00PS2_A80SesDate = new DateTime[] {DateTime.MinValue} ;
         P00PS2_A276SesToken = new string[] {""} ;
         P00PS2_A1139SesEndedByOtherLogin = new bool[] {false} ;
         P00PS2_n1139SesEndedByOtherLogin = new bool[] {false} ;
         P00PS2_A1152SesOTPExpire = new DateTime[] {DateTime.MinValue} ;
         P00PS2_n1152SesOTPExpire = new bool[] {false} ;
         P00PS2_A1150SesOTP = new string[] {""} ;
         P00PS2_n1150SesOTP = new bool[] {false} ;
         P00PS2_A1151SesIdToken = new string[] {""} ;
         P00PS2_n1151SesIdToken = new bool[] {false} ;
         P00PS2_A1138SesJson = new string[] {""} ;
         P00PS2_n1138SesJson = new bool[] {false} ;
         P00PS2_A1129SesExtTokenRefresh = new string[] {""} ;
         P00PS2_n1129SesExtTokenRefresh = new bool[] {false} ;
         P00PS2_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
         P00PS2_n1128SesExtTokenExpires = new bool[] {false} ;
         P00PS2_A1127SesExtToken3 = new string[] {""} ;
         P00PS2_n1127SesExtToken3 = new bool[] {false} ;
         P00PS2_A1085SesOauthScope = new string[] {""} ;
         P00PS2_n1085SesOauthScope = new bool[] {false} ;
         P00PS2_A1084SesOauthTokenExpires = new int[1] ;
         P00PS2_n1084SesOauthTokenExpires = new bool[] {false} ;
         P00PS2_A1083SesOauthTokenMaxRenew = new short[1] ;
         P00PS2_n1083SesOauthTokenMaxRenew = new bool[] {false} ;
         P00PS2_A1093SesAutTypeName = new string[] {""} ;
         P00PS2_n1093SesAutTypeName = new bool[] {false} ;
         P00PS2_A1067SesExtToken2 = new string[] {""} ;
         P00PS2_n1067SesExtToken2 = new bool[] {false} ;
         P00PS2_A1043SesDeviceId = new string[] {""} ;
         P00PS2_n1043SesDeviceId = new bool[] {false} ;
         P00PS2_A1031SesAppId = new long[1] ;
         P00PS2_n1031SesAppId = new bool[] {false} ;
         P00PS2_A1030SesRefreshToken = new string[] {""} ;
         P00PS2_n1030SesRefreshToken = new bool[] {false} ;
         P00PS2_A286UserGUID = new string[] {""} ;
         P00PS2_n286UserGUID = new bool[] {false} ;
         P00PS2_A534SesExtToken = new string[] {""} ;
         P00PS2_A502SesLogin = new string[] {""} ;
         P00PS2_A339SesLastURL = new string[] {""} ;
         P00PS2_A85BrwId = new short[1] ;
         P00PS2_n85BrwId = new bool[] {false} ;
         P00PS2_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P00PS2_A93SesSharedData = new string[] {""} ;
         P00PS2_A275SesTimeOut = new short[1] ;
         P00PS2_A86OpeSysId = new short[1] ;
         P00PS2_n86OpeSysId = new bool[] {false} ;
         P00PS2_A84SesIPAdd = new string[] {""} ;
         P00PS2_A83SesURL = new string[] {""} ;
         P00PS2_A259SesType = new short[1] ;
         P00PS2_A1RepId = new int[1] ;
         A892SesAppTokenExp = (DateTime)(DateTime.MinValue) ;
         A91SesLogDate = (DateTime)(DateTime.MinValue) ;
         A87SesLastAcc = (DateTime)(DateTime.MinValue) ;
         A82SesSts = "" ;
         A80SesDate = (DateTime)(DateTime.MinValue) ;
         A276SesToken = "" ;
         A1152SesOTPExpire = (DateTime)(DateTime.MinValue) ;
         A1150SesOTP = "" ;
         A1151SesIdToken = "" ;
         A1138SesJson = "" ;
         A1129SesExtTokenRefresh = "" ;
         A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue) ;
         A1127SesExtToken3 = "" ;
         A1085SesOauthScope = "" ;
         A1093SesAutTypeName = "" ;
         A1067SesExtToken2 = "" ;
         A1043SesDeviceId = "" ;
         A1030SesRefreshToken = "" ;
         A286UserGUID = "" ;
         A534SesExtToken = "" ;
         A502SesLogin = "" ;
         A339SesLastURL = "" ;
         A94SesEndDate = (DateTime)(DateTime.MinValue) ;
         A93SesSharedData = "" ;
         A84SesIPAdd = "" ;
         A83SesURL = "" ;
         W276SesToken = "" ;
         GXt_char1 = "" ;
         GXt_dtime2 = (DateTime)(DateTime.MinValue) ;
         AV30SesAppTokenExp = (DateTime)(DateTime.MinValue) ;
         W80SesDate = (DateTime)(DateTime.MinValue) ;
         W82SesSts = "" ;
         W91SesLogDate = (DateTime)(DateTime.MinValue) ;
         W892SesAppTokenExp = (DateTime)(DateTime.MinValue) ;
         W87SesLastAcc = (DateTime)(DateTime.MinValue) ;
         Gx_emsg = "" ;
         pr_gam = new DataStoreProvider(context, new gamclonesessiontodb__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gamclonesessiontodb__default(),
            new Object[][] {
                new Object[] {
               P00PS2_A892SesAppTokenExp, P00PS2_n892SesAppTokenExp, P00PS2_A287SesReload, P00PS2_A91SesLogDate, P00PS2_A90SesLogAtt, P00PS2_A87SesLastAcc, P00PS2_A82SesSts, P00PS2_A80SesDate, P00PS2_A276SesToken, P00PS2_A1139SesEndedByOtherLogin,
               P00PS2_n1139SesEndedByOtherLogin, P00PS2_A1152SesOTPExpire, P00PS2_n1152SesOTPExpire, P00PS2_A1150SesOTP, P00PS2_n1150SesOTP, P00PS2_A1151SesIdToken, P00PS2_n1151SesIdToken, P00PS2_A1138SesJson, P00PS2_n1138SesJson, P00PS2_A1129SesExtTokenRefresh,
               P00PS2_n1129SesExtTokenRefresh, P00PS2_A1128SesExtTokenExpires, P00PS2_n1128SesExtTokenExpires, P00PS2_A1127SesExtToken3, P00PS2_n1127SesExtToken3, P00PS2_A1085SesOauthScope, P00PS2_n1085SesOauthScope, P00PS2_A1084SesOauthTokenExpires, P00PS2_n1084SesOauthTokenExpires, P00PS2_A1083SesOauthTokenMaxRenew,
               P00PS2_n1083SesOauthTokenMaxRenew, P00PS2_A1093SesAutTypeName, P00PS2_n1093SesAutTypeName, P00PS2_A1067SesExtToken2, P00PS2_n1067SesExtToken2, P00PS2_A1043SesDeviceId, P00PS2_n1043SesDeviceId, P00PS2_A1031SesAppId, P00PS2_n1031SesAppId, P00PS2_A1030SesRefreshToken,
               P00PS2_n1030SesRefreshToken, P00PS2_A286UserGUID, P00PS2_n286UserGUID, P00PS2_A534SesExtToken, P00PS2_A502SesLogin, P00PS2_A339SesLastURL, P00PS2_A85BrwId, P00PS2_n85BrwId, P00PS2_A94SesEndDate, P00PS2_A93SesSharedData,
               P00PS2_A275SesTimeOut, P00PS2_A86OpeSysId, P00PS2_n86OpeSysId, P00PS2_A84SesIPAdd, P00PS2_A83SesURL, P00PS2_A259SesType, P00PS2_A1RepId
               }
               , new Object[] {
               }
            }
         );
         // Starts each run with no error recorded.
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Helper for the GAM data store that defines no cursors and only reports the store name.
   /// </summary>
   public class gamclonesessiontodb__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns an empty array after making sure the definitions exist.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new Cursor[0];
         return cursors ;
      }

      /// <summary>
      /// Shared by all instances and set to an empty array on first use.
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

      /// <summary>
      /// With no cursors there are no results to copy, so this does nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Store name that the helper reports for its cursors.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
