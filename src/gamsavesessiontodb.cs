/*
 * Saves an authentication session object into the database and keeps the caller's session object
 * in step with what was saved. The flow starts in executePrivate: it stamps the access time,
 * splits the external token, picks the OAuth limits, builds an optional JSON extra, and runs S151
 * to check that the session may be saved. If the session is already marked as in the database, one
 * of three field-update routines runs: S111 for plain sessions, S121 when a one-time password code
 * is present, and S131 when shared data is present. If that update reports no row, or the session
 * was never stored, S141 writes the full row and its login-retry rows. All routines share state
 * through instance fields, so initialize must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
namespace GeneXus.Security.API {
   /// <summary>
   /// Procedure object. Its parameters become instance fields (AV9, AV19, AV11, AV18, AV26), and
   /// the private routines read and write them rather than passing values between each other.
   /// </summary>
   public class gamsavesessiontodb : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores, and sets
      /// IsMain to true so that cleanup also closes the context's connections.
      /// </summary>
      public gamsavesessiontodb( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context) ;
         dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Gam"));
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested constructor that reuses the caller's context. IsMain is false, so cleanup leaves
      /// the shared connections open for the caller.
      /// </summary>
      public gamsavesessiontodb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Gam"));
      }

      /// <summary>
      /// Runs the whole save on this instance. The session goes in and out by ref, and the same
      /// object comes back. Fields set on it during the run, such as Lastaccessdb, the lowered
      /// login and Sessionindb, are visible to the caller. initialize must run after the fields are
      /// set and before executePrivate, because it allocates the JSON holder and the cursor
      /// provider that executePrivate uses.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref SdtSessionSDT aP1_Session ,
                           bool aP2_isGAMRemote ,
                           string aP3_SesSharedData ,
                           SdtOneTimePasswordSDT aP4_OneTimePasswordSDT )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV19Session = aP1_Session;
         this.AV11isGAMRemote = aP2_isGAMRemote;
         this.AV18SesSharedData = aP3_SesSharedData;
         this.AV26OneTimePasswordSDT = aP4_OneTimePasswordSDT;
         initialize();
         executePrivate();
         aP1_Session=this.AV19Session;
      }

      /// <summary>
      /// Runs the save on a fresh standalone instance through Submit. The parameters are copied
      /// into that instance, and its context takes the submit settings from this one. The ref
      /// parameter is then given the session reference held by that instance, which is the same
      /// object that was passed in.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtSessionSDT aP1_Session ,
                                 bool aP2_isGAMRemote ,
                                 string aP3_SesSharedData ,
                                 SdtOneTimePasswordSDT aP4_OneTimePasswordSDT )
      {
         gamsavesessiontodb objgamsavesessiontodb;
         objgamsavesessiontodb = new gamsavesessiontodb();
         objgamsavesessiontodb.AV9CacheRepository = aP0_CacheRepository;
         objgamsavesessiontodb.AV19Session = aP1_Session;
         objgamsavesessiontodb.AV11isGAMRemote = aP2_isGAMRemote;
         objgamsavesessiontodb.AV18SesSharedData = aP3_SesSharedData;
         objgamsavesessiontodb.AV26OneTimePasswordSDT = aP4_OneTimePasswordSDT;
         objgamsavesessiontodb.context.SetSubmitInitialConfig(context);
         objgamsavesessiontodb.initialize();
         Submit( executePrivateCatch,objgamsavesessiontodb);
         aP1_Session=objgamsavesessiontodb.AV19Session;
      }

      /// <summary>
      /// Submit entry point. stateInfo is the instance prepared by executeSubmit. Any exception is
      /// written to the event log and rethrown, so the failure is not swallowed.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsavesessiontodb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow: it prepares derived values, validates the session, and then chooses between
      /// updating the stored session and writing it in full. Each routine call is followed by a
      /// returnInSub check, which calls cleanup and leaves early if the flag is set. The END trace
      /// and the final cleanup run only on the normal path.
      /// </summary>
      void executePrivate( )
      {
         // Tracing is on when the repository's Enabletracing is above zero. The parameters are
         // dumped as status messages, and the SDTs are dumped as JSON.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMSaveSessionToDB ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+((GxUserType)(AV19Session)).ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV11isGAMRemote)) ;
            context.StatusMessage( "GAMTrace-Parm3:"+AV18SesSharedData) ;
            context.StatusMessage( "GAMTrace-Parm4:"+((GxUserType)(AV26OneTimePasswordSDT)).ToJSonString(false, true)) ;
         }
         // One timestamp is taken here and reused. It goes into the session's Lastaccessdb and is
         // passed as a column value by the update routines S111, S121 and S131, so all of them
         // record the same instant.
         AV12Now = DateTimeUtil.Now( context);
         AV19Session.gxTpr_Lastaccessdb = AV12Now;
         // Splits the session's external token into two extra parts, AV13 and AV14. All four write
         // routines store both parts next to the parent token.
         new gamexternaltokendecompose(context ).execute(  AV19Session.gxTpr_Externaltoken, out  AV13SesExtToken2, out  AV14SesExtToken3) ;
         // OAuth limits for remote GAM: they are zeroed when the session Type is 1 or its Status
         // is "T". Example: for a remote session with Type 1, both values are written as 0
         // whatever the policy says. For a remote session with Type 2 and Status "A", the policy's
         // maximum renovations and expiry are used.
         if ( AV11isGAMRemote )
         {
            if ( ( AV19Session.gxTpr_Type == 1 ) || ( StringUtil.StrCmp(AV19Session.gxTpr_Status, "T") == 0 ) )
            {
               AV17SesOauthTokenMaxRenew = 0;
               AV16SesOauthTokenExpires = 0;
            }
            else
            {
               AV17SesOauthTokenMaxRenew = AV19Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenmaximumrenovations;
               AV16SesOauthTokenExpires = AV19Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire;
            }
         }
         else
         {
            AV17SesOauthTokenMaxRenew = AV19Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenmaximumrenovations;
            AV16SesOauthTokenExpires = AV19Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire;
         }
         // Reset so that SesJson is written as an empty string unless the check below fills it.
         AV15SesJson = "";
         // The JSON holder always takes the initial properties. Whether it is serialized depends
         // on the check after the SSO REST detection.
         AV10GAMSessionJSON_SDT.gxTpr_Initialproperties = AV19Session.gxTpr_Initialproperties;
         // SSO REST detection. If an external token is present, it is tested first. The session's
         // Ssoresttoken is tested only if the external token is not SSO REST. If there is no
         // external token, Ssoresttoken is tested directly. The detected token is copied into the
         // JSON holder only from a Ssoresttoken test.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Session.gxTpr_Externaltoken)) )
         {
            // GXt_boolean1 is a staging variable for the out parameter. It is loaded from and
            // copied back to AV25isSSORest around each call.
            GXt_boolean1 = AV25isSSORest;
            new gamspecialtokenisssorest(context ).execute(  AV19Session.gxTpr_Externaltoken, out  AV22ServerToken, out  AV23TokenSSORest, out  AV24GAMArraySpecialToken, out  GXt_boolean1) ;
            AV25isSSORest = GXt_boolean1;
            if ( ! AV25isSSORest && ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Session.gxTpr_Ssoresttoken)) )
            {
               GXt_boolean1 = AV25isSSORest;
               new gamspecialtokenisssorest(context ).execute(  AV19Session.gxTpr_Ssoresttoken, out  AV22ServerToken, out  AV23TokenSSORest, out  AV24GAMArraySpecialToken, out  GXt_boolean1) ;
               AV25isSSORest = GXt_boolean1;
               if ( AV25isSSORest )
               {
                  AV10GAMSessionJSON_SDT.gxTpr_Tokenssorest = AV23TokenSSORest;
               }
            }
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Session.gxTpr_Ssoresttoken)) )
         {
            GXt_boolean1 = AV25isSSORest;
            new gamspecialtokenisssorest(context ).execute(  AV19Session.gxTpr_Ssoresttoken, out  AV22ServerToken, out  AV23TokenSSORest, out  AV24GAMArraySpecialToken, out  GXt_boolean1) ;
            AV25isSSORest = GXt_boolean1;
            if ( AV25isSSORest )
            {
               AV10GAMSessionJSON_SDT.gxTpr_Tokenssorest = AV23TokenSSORest;
            }
         }
         // Example: with no initial properties and no SSO REST token, AV15SesJson stays "" and
         // that empty string is what gets stored. With one initial property, the whole holder is
         // serialized to JSON.
         if ( AV10GAMSessionJSON_SDT.gxTpr_Initialproperties.Count > 0 || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GAMSessionJSON_SDT.gxTpr_Tokenssorest)) )
         {
            AV15SesJson = AV10GAMSessionJSON_SDT.ToJSonString(false, true);
         }
         // The validation must run before any write, because it sets AV21isSessionOKToSave and
         // normalizes the login value that later goes into the cursors.
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // If validation failed, no database work happens at all, and the flow goes straight to
         // the END trace and cleanup.
         if ( AV21isSessionOKToSave )
         {
            // Sessionindb true means the session was stored earlier, so an update routine is tried
            // first. When it is false, S141 writes the full row.
            if ( AV19Session.gxTpr_Sessionindb )
            {
               // Routine choice: non-empty shared data goes to S131 (OTP ignored). Empty shared
               // data with an OTP code goes to S121. Both empty goes to S111.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18SesSharedData)) )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26OneTimePasswordSDT.gxTpr_Code)) )
                  {
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                  }
                  else
                  {
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                  }
               }
               else
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
               }
               // AV20UpdateSession is still true only when the chosen update routine's cursor
               // status was not 101. In that case only the login-retry rows are synced. Otherwise
               // S141 rewrites everything.
               if ( AV20UpdateSession )
               {
                  // The loop walks the login-retry collection from 1 to Count using 1-based Item
                  // indexes. Example: with two retries, the loop runs for indexes 1 and 2, then
                  // stops at 3.
                  AV29GXV1 = 1;
                  while ( AV29GXV1 <= AV19Session.gxTpr_Loginretries.Count )
                  {
                     AV8LoginAttempt = ((SdtSessionSDT_LoginRetry)AV19Session.gxTpr_Loginretries.Item(AV29GXV1));
                     // The per-attempt flag starts at 0 and becomes 1 when cursor 0 reports a
                     // status other than 101.
                     AV30GXLvl74 = 0;
                     AV31Sessions_1_repositoryid = (int)(AV9CacheRepository.gxTpr_Id);
                     AV32Sessions_2_token = AV19Session.gxTpr_Token;
                     /* Using cursor P00792 */
                     pr_default.execute(0, new Object[] {AV8LoginAttempt.gxTpr_Number, AV31Sessions_1_repositoryid, AV32Sessions_2_token, AV8LoginAttempt.gxTpr_Userlogin});
                     // Cursor 0 receives the attempt's count together with the repository id,
                     // session token and user login.
                     if ( (pr_default.getStatus(0) != 101) )
                     {
                        AV30GXLvl74 = 1;
                     }
                     pr_default.close(0);
                     // The SessionLogAtt cache entry is marked as updated after each cursor, so
                     // cached reads of that table are refreshed.
                     pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt") ;
                     // The four key and count values are sent through cursor 1 only when cursor 0
                     // reported status 101.
                     if ( AV30GXLvl74 == 0 )
                     {
                        A1RepId = (int)(AV9CacheRepository.gxTpr_Id);
                        A276SesToken = AV19Session.gxTpr_Token;
                        A95SesAttUserLog = AV8LoginAttempt.gxTpr_Userlogin;
                        A96SesAttQtyLog = AV8LoginAttempt.gxTpr_Number;
                        /* Using cursor P00793 */
                        pr_default.execute(1, new Object[] {A1RepId, A276SesToken, A95SesAttUserLog, A96SesAttQtyLog});
                        pr_default.close(1);
                        pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt") ;
                        // Status 1 sets Gx_err to 1 and stores the GXM_noupdate message. Each
                        // attempt overwrites both, so only the last attempt's outcome remains.
                        // Example: a failure on attempt 1 followed by success on attempt 2 leaves
                        // Gx_err at 0.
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
                     // The index is advanced at the end of each pass, including passes where
                     // nothing was written.
                     AV29GXV1 = (int)(AV29GXV1+1);
                  }
               }
               else
               {
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
               }
            }
            else
            {
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
         }
         // The END trace is printed only when validation passed or failed normally, not after an
         // early return.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==++-GAMSaveSessionToDB ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Updates the stored session row through cursor 2, using the current field values and the
      /// repository id and token as the last parameters. AV20UpdateSession starts true and is
      /// cleared if the cursor returns status 101. executePrivate reads that flag to decide whether
      /// to fall back to S141.
      /// </summary>
      protected void S111( )
      {
         /* 'DOSAVESESSIONTODB' Routine */
         returnInSub = false;
         AV20UpdateSession = true;
         AV33GXLvl103 = 0;
         // The repository id and token are staged in fields and passed as the final two cursor
         // parameters.
         AV31Sessions_1_repositoryid = (int)(AV9CacheRepository.gxTpr_Id);
         AV32Sessions_2_token = AV19Session.gxTpr_Token;
         // Each n-flag passed to the cursor next to its value is cleared here, so the cursor gets
         // false for every one of them.
         n1084SesOauthTokenExpires = false;
         n1083SesOauthTokenMaxRenew = false;
         n1085SesOauthScope = false;
         n1031SesAppId = false;
         n1030SesRefreshToken = false;
         n892SesAppTokenExp = false;
         n1151SesIdToken = false;
         n1129SesExtTokenRefresh = false;
         n1128SesExtTokenExpires = false;
         n1127SesExtToken3 = false;
         n1067SesExtToken2 = false;
         n1093SesAutTypeName = false;
         n1138SesJson = false;
         n286UserGUID = false;
         /* Using cursor P00794 */
         pr_default.execute(2, new Object[] {AV19Session.gxTpr_Lasturl, AV12Now, n1084SesOauthTokenExpires, AV16SesOauthTokenExpires, n1083SesOauthTokenMaxRenew, AV17SesOauthTokenMaxRenew, n1085SesOauthScope, AV19Session.gxTpr_Scope, n1031SesAppId, AV19Session.gxTpr_Applicationid, AV19Session.gxTpr_Refreshtoken, n892SesAppTokenExp, AV19Session.gxTpr_Expires, n1151SesIdToken, AV19Session.gxTpr_Idtoken, n1129SesExtTokenRefresh, AV19Session.gxTpr_Externalrefreshtoken, n1128SesExtTokenExpires, AV19Session.gxTpr_Externalexpires, n1127SesExtToken3, AV14SesExtToken3, n1067SesExtToken2, AV13SesExtToken2, AV19Session.gxTpr_Parenttoken, AV19Session.gxTpr_Authenticationtypename, (short)(AV19Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout), AV19Session.gxTpr_Logindate, AV19Session.gxTpr_Loginretrycount, n1138SesJson, AV15SesJson, AV19Session.gxTpr_User.gxTpr_Login, n286UserGUID, AV19Session.gxTpr_User.gxTpr_Guid, AV19Session.gxTpr_Status, AV31Sessions_1_repositoryid, AV32Sessions_2_token});
         if ( (pr_default.getStatus(2) != 101) )
         {
            AV33GXLvl103 = 1;
         }
         pr_default.close(2);
         // Marks the Session cache entry as updated, whatever the outcome.
         pr_default.SmartCacheProvider.SetUpdated("Session") ;
         if ( AV33GXLvl103 == 0 )
         {
            AV20UpdateSession = false;
         }
      }

      /// <summary>
      /// Same as S111, but it also sends the one-time password code and its expiry, at the front of
      /// cursor 3's parameter list. executePrivate picks this routine only when shared data is
      /// empty and an OTP code is present.
      /// </summary>
      protected void S121( )
      {
         /* 'DOSAVESESSIONOTPTODABBASE' Routine */
         returnInSub = false;
         AV20UpdateSession = true;
         AV34GXLvl142 = 0;
         AV31Sessions_1_repositoryid = (int)(AV9CacheRepository.gxTpr_Id);
         AV32Sessions_2_token = AV19Session.gxTpr_Token;
         // The two OTP n-flags are cleared as well, so the code and expiry values are passed with
         // false flags.
         n1152SesOTPExpire = false;
         n1150SesOTP = false;
         n1084SesOauthTokenExpires = false;
         n1083SesOauthTokenMaxRenew = false;
         n1085SesOauthScope = false;
         n1031SesAppId = false;
         n1030SesRefreshToken = false;
         n892SesAppTokenExp = false;
         n1151SesIdToken = false;
         n1129SesExtTokenRefresh = false;
         n1128SesExtTokenExpires = false;
         n1127SesExtToken3 = false;
         n1067SesExtToken2 = false;
         n1093SesAutTypeName = false;
         n1138SesJson = false;
         n286UserGUID = false;
         /* Using cursor P00795 */
         pr_default.execute(3, new Object[] {n1152SesOTPExpire, AV26OneTimePasswordSDT.gxTpr_Expired, n1150SesOTP, AV26OneTimePasswordSDT.gxTpr_Code, AV19Session.gxTpr_Lasturl, AV12Now, n1084SesOauthTokenExpires, AV16SesOauthTokenExpires, n1083SesOauthTokenMaxRenew, AV17SesOauthTokenMaxRenew, n1085SesOauthScope, AV19Session.gxTpr_Scope, n1031SesAppId, AV19Session.gxTpr_Applicationid, AV19Session.gxTpr_Refreshtoken, n892SesAppTokenExp, AV19Session.gxTpr_Expires, n1151SesIdToken, AV19Session.gxTpr_Idtoken, n1129SesExtTokenRefresh, AV19Session.gxTpr_Externalrefreshtoken, n1128SesExtTokenExpires, AV19Session.gxTpr_Externalexpires, n1127SesExtToken3, AV14SesExtToken3, n1067SesExtToken2, AV13SesExtToken2, AV19Session.gxTpr_Parenttoken, AV19Session.gxTpr_Authenticationtypename, (short)(AV19Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout), AV19Session.gxTpr_Logindate, AV19Session.gxTpr_Loginretrycount, n1138SesJson, AV15SesJson, AV19Session.gxTpr_User.gxTpr_Login, n286UserGUID, AV19Session.gxTpr_User.gxTpr_Guid, AV19Session.gxTpr_Status, AV31Sessions_1_repositoryid, AV32Sessions_2_token});
         if ( (pr_default.getStatus(3) != 101) )
         {
            AV34GXLvl142 = 1;
         }
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("Session") ;
         if ( AV34GXLvl142 == 0 )
         {
            AV20UpdateSession = false;
         }
      }

      /// <summary>
      /// Same as S111, but cursor 4 also receives the untrimmed shared data as its first parameter.
      /// executePrivate chooses this routine whenever shared data is non-empty, and the OTP is not
      /// sent on this path.
      /// </summary>
      protected void S131( )
      {
         /* 'DOSAVESESSIONOTSTANDARTA' Routine */
         returnInSub = false;
         AV20UpdateSession = true;
         AV35GXLvl185 = 0;
         AV31Sessions_1_repositoryid = (int)(AV9CacheRepository.gxTpr_Id);
         AV32Sessions_2_token = AV19Session.gxTpr_Token;
         n1084SesOauthTokenExpires = false;
         n1083SesOauthTokenMaxRenew = false;
         n1085SesOauthScope = false;
         n1031SesAppId = false;
         n1030SesRefreshToken = false;
         n892SesAppTokenExp = false;
         n1151SesIdToken = false;
         n1129SesExtTokenRefresh = false;
         n1128SesExtTokenExpires = false;
         n1127SesExtToken3 = false;
         n1067SesExtToken2 = false;
         n1093SesAutTypeName = false;
         n1138SesJson = false;
         n286UserGUID = false;
         /* Using cursor P00796 */
         pr_default.execute(4, new Object[] {AV18SesSharedData, AV19Session.gxTpr_Lasturl, AV12Now, n1084SesOauthTokenExpires, AV16SesOauthTokenExpires, n1083SesOauthTokenMaxRenew, AV17SesOauthTokenMaxRenew, n1085SesOauthScope, AV19Session.gxTpr_Scope, n1031SesAppId, AV19Session.gxTpr_Applicationid, AV19Session.gxTpr_Refreshtoken, n892SesAppTokenExp, AV19Session.gxTpr_Expires, n1151SesIdToken, AV19Session.gxTpr_Idtoken, n1129SesExtTokenRefresh, AV19Session.gxTpr_Externalrefreshtoken, n1128SesExtTokenExpires, AV19Session.gxTpr_Externalexpires, n1127SesExtToken3, AV14SesExtToken3, n1067SesExtToken2, AV13SesExtToken2, AV19Session.gxTpr_Parenttoken, AV19Session.gxTpr_Authenticationtypename, (short)(AV19Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout), AV19Session.gxTpr_Logindate, AV19Session.gxTpr_Loginretrycount, n1138SesJson, AV15SesJson, AV19Session.gxTpr_User.gxTpr_Login, n286UserGUID, AV19Session.gxTpr_User.gxTpr_Guid, AV19Session.gxTpr_Status, AV31Sessions_1_repositoryid, AV32Sessions_2_token});
         if ( (pr_default.getStatus(4) != 101) )
         {
            AV35GXLvl185 = 1;
         }
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("Session") ;
         if ( AV35GXLvl185 == 0 )
         {
            AV20UpdateSession = false;
         }
      }

      /// <summary>
      /// Writes the full session row through cursor 5, then one row per login retry through cursor
      /// 6. It runs only for sessions that are not anonymous, for auto-registered users, or for
      /// anonymous sessions when the repository's Giveanonymoussession is true. Example: an
      /// anonymous session whose user is not auto-registered, in a repository without
      /// Giveanonymoussession, writes nothing.
      /// </summary>
      protected void S141( )
      {
         /* 'DOSAVESESSIONTODBSTANDARTB' Routine */
         returnInSub = false;
         if ( ! AV19Session.gxTpr_Isanonymous || AV19Session.gxTpr_User.gxTpr_Isautoregistereduser || ( AV19Session.gxTpr_Isanonymous && AV9CacheRepository.gxTpr_Giveanonymoussession ) )
         {
            // Marks the caller's session object as stored and not ended, and sets its end date to
            // DateTime.MinValue. That end date is also what the row's end-date column receives
            // below.
            AV19Session.gxTpr_Sessionindb = true;
            AV19Session.gxTpr_Isended = false;
            AV19Session.gxTpr_Ended = DateTime.MinValue;
            // Every column is copied from the session, the repository, the OTP object or the
            // values derived in executePrivate. Each matching n-flag is cleared.
            A1RepId = (int)(AV9CacheRepository.gxTpr_Id);
            A276SesToken = AV19Session.gxTpr_Token;
            A80SesDate = AV19Session.gxTpr_Date;
            A259SesType = AV19Session.gxTpr_Type;
            A82SesSts = AV19Session.gxTpr_Status;
            A286UserGUID = AV19Session.gxTpr_User.gxTpr_Guid;
            n286UserGUID = false;
            // The login column is trimmed and lowered again here. S151 already did this on the
            // session object, so both hold the same form.
            A502SesLogin = StringUtil.Trim( StringUtil.Lower( AV19Session.gxTpr_User.gxTpr_Login));
            A83SesURL = AV19Session.gxTpr_Initialurl;
            A84SesIPAdd = AV19Session.gxTpr_Initialipaddress;
            A1043SesDeviceId = StringUtil.Trim( AV19Session.gxTpr_Initialdeviceid);
            n1043SesDeviceId = false;
            A1138SesJson = AV15SesJson;
            n1138SesJson = false;
            A85BrwId = AV19Session.gxTpr_Browserid;
            n85BrwId = false;
            A86OpeSysId = AV19Session.gxTpr_Operatingsystemid;
            n86OpeSysId = false;
            A90SesLogAtt = AV19Session.gxTpr_Loginretrycount;
            A91SesLogDate = AV19Session.gxTpr_Logindate;
            A275SesTimeOut = (short)(AV19Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout);
            A1093SesAutTypeName = AV19Session.gxTpr_Authenticationtypename;
            n1093SesAutTypeName = false;
            A534SesExtToken = AV19Session.gxTpr_Parenttoken;
            A1067SesExtToken2 = AV13SesExtToken2;
            n1067SesExtToken2 = false;
            A1127SesExtToken3 = AV14SesExtToken3;
            n1127SesExtToken3 = false;
            A1128SesExtTokenExpires = AV19Session.gxTpr_Externalexpires;
            n1128SesExtTokenExpires = false;
            A1129SesExtTokenRefresh = AV19Session.gxTpr_Externalrefreshtoken;
            n1129SesExtTokenRefresh = false;
            A1151SesIdToken = AV19Session.gxTpr_Idtoken;
            n1151SesIdToken = false;
            A892SesAppTokenExp = AV19Session.gxTpr_Expires;
            n892SesAppTokenExp = false;
            // The refresh token, device id and shared data are trimmed before they are stored. In
            // the update routines, the refresh token and shared data are sent as they are.
            A1030SesRefreshToken = StringUtil.Trim( AV19Session.gxTpr_Refreshtoken);
            n1030SesRefreshToken = false;
            A1031SesAppId = AV19Session.gxTpr_Applicationid;
            n1031SesAppId = false;
            A1085SesOauthScope = AV19Session.gxTpr_Scope;
            n1085SesOauthScope = false;
            A1083SesOauthTokenMaxRenew = AV17SesOauthTokenMaxRenew;
            n1083SesOauthTokenMaxRenew = false;
            A1084SesOauthTokenExpires = AV16SesOauthTokenExpires;
            n1084SesOauthTokenExpires = false;
            A87SesLastAcc = AV19Session.gxTpr_Lastaccess;
            A339SesLastURL = AV19Session.gxTpr_Lasturl;
            A1150SesOTP = AV26OneTimePasswordSDT.gxTpr_Code;
            n1150SesOTP = false;
            A1152SesOTPExpire = AV26OneTimePasswordSDT.gxTpr_Expired;
            n1152SesOTPExpire = false;
            // SesReload is always written as false.
            A287SesReload = false;
            A94SesEndDate = AV19Session.gxTpr_Ended;
            A93SesSharedData = StringUtil.Trim( AV18SesSharedData);
            /* Using cursor P00797 */
            pr_default.execute(5, new Object[] {A1RepId, A276SesToken, A80SesDate, A82SesSts, A259SesType, A83SesURL, A84SesIPAdd, n86OpeSysId, A86OpeSysId, A87SesLastAcc, A275SesTimeOut, A90SesLogAtt, A91SesLogDate, A93SesSharedData, A94SesEndDate, A287SesReload, n85BrwId, A85BrwId, A339SesLastURL, A502SesLogin, A534SesExtToken, n286UserGUID, A286UserGUID, n892SesAppTokenExp, A892SesAppTokenExp, n1030SesRefreshToken, A1030SesRefreshToken, n1031SesAppId, A1031SesAppId, n1043SesDeviceId, A1043SesDeviceId, n1067SesExtToken2, A1067SesExtToken2, n1093SesAutTypeName, A1093SesAutTypeName, n1083SesOauthTokenMaxRenew, A1083SesOauthTokenMaxRenew, n1084SesOauthTokenExpires, A1084SesOauthTokenExpires, n1085SesOauthScope, A1085SesOauthScope, n1127SesExtToken3, A1127SesExtToken3, n1128SesExtTokenExpires, A1128SesExtTokenExpires, n1129SesExtTokenRefresh, A1129SesExtTokenRefresh, n1138SesJson, A1138SesJson, n1151SesIdToken, A1151SesIdToken, n1150SesOTP, A1150SesOTP, n1152SesOTPExpire, A1152SesOTPExpire});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("Session") ;
            // Status 1 from cursor 5 sets Gx_err to 1 with the GXM_noupdate message. Otherwise
            // Gx_err becomes 0. The login-retry loop below still runs either way.
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Every retry in the collection is written through cursor 6, without the lookup that
            // executePrivate does through cursor 0. Gx_err ends with the outcome of the last
            // write, or of the session row if there are no retries.
            AV36GXV2 = 1;
            while ( AV36GXV2 <= AV19Session.gxTpr_Loginretries.Count )
            {
               AV8LoginAttempt = ((SdtSessionSDT_LoginRetry)AV19Session.gxTpr_Loginretries.Item(AV36GXV2));
               A1RepId = (int)(AV9CacheRepository.gxTpr_Id);
               A276SesToken = AV19Session.gxTpr_Token;
               A95SesAttUserLog = AV8LoginAttempt.gxTpr_Userlogin;
               A96SesAttQtyLog = AV8LoginAttempt.gxTpr_Number;
               /* Using cursor P00798 */
               pr_default.execute(6, new Object[] {A1RepId, A276SesToken, A95SesAttUserLog, A96SesAttQtyLog});
               pr_default.close(6);
               pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt") ;
               if ( (pr_default.getStatus(6) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV36GXV2 = (int)(AV36GXV2+1);
            }
         }
      }

      /// <summary>
      /// Validates the session before any write. It sets AV21isSessionOKToSave to true, then
      /// rewrites the session's user login as trimmed lower case, a change the caller sees. If the
      /// authentication type name or the login is blank after trimming, saving is turned off and a
      /// general log entry is written. The entry is tagged with the program name and holds both
      /// values.
      /// </summary>
      protected void S151( )
      {
         /* 'VALIDATECOMPLETEDFIELDS' Routine */
         returnInSub = false;
         AV21isSessionOKToSave = true;
         AV19Session.gxTpr_User.gxTpr_Login = StringUtil.Trim( StringUtil.Lower( AV19Session.gxTpr_User.gxTpr_Login));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19Session.gxTpr_Authenticationtypename)) || String.IsNullOrEmpty(StringUtil.RTrim( AV19Session.gxTpr_User.gxTpr_Login)) )
         {
            AV21isSessionOKToSave = false;
            new gamgenerategenerallog(context ).execute(  AV37Pgmname,  " save into Session when Authentication type name is empty (" + StringUtil.Trim( AV19Session.gxTpr_Authenticationtypename) + ":" + StringUtil.Trim( AV19Session.gxTpr_User.gxTpr_Login) + ").") ;
         }
      }

      /// <summary>
      /// Final step of every path. Cursor closing has an empty body here, connections are closed
      /// only when this instance owns its context, and ExitApp is always called.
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
      /// Resets every working field to "" or DateTime.MinValue and creates the JSON holder, the
      /// retry holder and the token collection. It also builds the cursor provider with seven
      /// slots, which line up with the pr_default.execute indexes 0 to 6 used above. The program
      /// name set here is what S151 passes to the log.
      /// </summary>
      public override void initialize( )
      {
         AV12Now = (DateTime)(DateTime.MinValue);
         AV13SesExtToken2 = "";
         AV14SesExtToken3 = "";
         AV15SesJson = "";
         AV10GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
         AV22ServerToken = "";
         AV23TokenSSORest = "";
         AV24GAMArraySpecialToken = new GxSimpleCollection<string>();
         AV8LoginAttempt = new SdtSessionSDT_LoginRetry(context);
         AV32Sessions_2_token = "";
         A276SesToken = "";
         A95SesAttUserLog = "";
         Gx_emsg = "";
         A339SesLastURL = "";
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         A1085SesOauthScope = "";
         A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
         A1151SesIdToken = "";
         A1129SesExtTokenRefresh = "";
         A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
         A1127SesExtToken3 = "";
         A1067SesExtToken2 = "";
         A534SesExtToken = "";
         A91SesLogDate = (DateTime)(DateTime.MinValue);
         A1138SesJson = "";
         A286UserGUID = "";
         A82SesSts = "";
         A1152SesOTPExpire = (DateTime)(DateTime.MinValue);
         A1150SesOTP = "";
         A94SesEndDate = (DateTime)(DateTime.MinValue);
         A80SesDate = (DateTime)(DateTime.MinValue);
         A502SesLogin = "";
         A83SesURL = "";
         A84SesIPAdd = "";
         A1043SesDeviceId = "";
         A1093SesAutTypeName = "";
         A1030SesRefreshToken = "";
         A93SesSharedData = "";
         AV37Pgmname = "";
         pr_default = new DataStoreProvider(context, new gamsavesessiontodb__default(),
            new Object[][] {
                new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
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
         /* GeneXus formulas. */
         AV37Pgmname = "GAMSaveSessionToDB";
         AV37Pgmname = "GAMSaveSessionToDB";
         // Gx_err starts at 0, so it shows a write failure only when a cursor below sets it.
         context.Gx_err = 0;
      }

      /// <summary>
      /// OAuth maximum renovations chosen in executePrivate. It is zero for remote sessions of Type
      /// 1 or Status "T".
      /// </summary>
      private short AV17SesOauthTokenMaxRenew ;
      private short AV30GXLvl74 ;
      private short A96SesAttQtyLog ;
      private short AV33GXLvl103 ;
      private short A1083SesOauthTokenMaxRenew ;
      private short A275SesTimeOut ;
      private short AV34GXLvl142 ;
      private short AV35GXLvl185 ;
      private short A259SesType ;
      private short A85BrwId ;
      private short A86OpeSysId ;
      /// <summary>
      /// OAuth expiry chosen in executePrivate under the same rule as the maximum renovations.
      /// </summary>
      private int AV16SesOauthTokenExpires ;
      private int AV29GXV1 ;
      private int AV31Sessions_1_repositoryid ;
      private int GX_INS41 ;
      private int A1RepId ;
      private int A1084SesOauthTokenExpires ;
      private int A90SesLogAtt ;
      private int GX_INS40 ;
      private int AV36GXV2 ;
      private long A1031SesAppId ;
      private string AV22ServerToken ;
      private string AV32Sessions_2_token ;
      private string A276SesToken ;
      private string Gx_emsg ;
      private string A534SesExtToken ;
      private string A286UserGUID ;
      private string A82SesSts ;
      private string A84SesIPAdd ;
      private string A1043SesDeviceId ;
      private string A1093SesAutTypeName ;
      private string A1030SesRefreshToken ;
      private string AV37Pgmname ;
      private DateTime AV12Now ;
      private DateTime A87SesLastAcc ;
      private DateTime A892SesAppTokenExp ;
      private DateTime A1128SesExtTokenExpires ;
      private DateTime A91SesLogDate ;
      private DateTime A1152SesOTPExpire ;
      private DateTime A94SesEndDate ;
      private DateTime A80SesDate ;
      /// <summary>
      /// Remote-GAM flag. It affects only how the OAuth limits are chosen.
      /// </summary>
      private bool AV11isGAMRemote ;
      private bool AV25isSSORest ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Checked after every routine call to force an early cleanup. Each routine clears it at its
      /// start.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by S151. When it is false, no cursor is executed.
      /// </summary>
      private bool AV21isSessionOKToSave ;
      /// <summary>
      /// True after an update routine reports a status other than 101, which means that login
      /// retries are synced instead of running S141.
      /// </summary>
      private bool AV20UpdateSession ;
      private bool n1084SesOauthTokenExpires ;
      private bool n1083SesOauthTokenMaxRenew ;
      private bool n1085SesOauthScope ;
      private bool n1031SesAppId ;
      private bool n1030SesRefreshToken ;
      private bool n892SesAppTokenExp ;
      private bool n1151SesIdToken ;
      private bool n1129SesExtTokenRefresh ;
      private bool n1128SesExtTokenExpires ;
      private bool n1127SesExtToken3 ;
      private bool n1067SesExtToken2 ;
      private bool n1093SesAutTypeName ;
      private bool n1138SesJson ;
      private bool n286UserGUID ;
      private bool n1152SesOTPExpire ;
      private bool n1150SesOTP ;
      private bool n1043SesDeviceId ;
      private bool n85BrwId ;
      private bool n86OpeSysId ;
      private bool A287SesReload ;
      private string AV18SesSharedData ;
      private string AV14SesExtToken3 ;
      /// <summary>
      /// Optional JSON extra. It is left as "" unless there are initial properties or an SSO REST
      /// token.
      /// </summary>
      private string AV15SesJson ;
      private string A1127SesExtToken3 ;
      private string A1138SesJson ;
      private string A93SesSharedData ;
      private string AV13SesExtToken2 ;
      private string AV23TokenSSORest ;
      private string A95SesAttUserLog ;
      private string A339SesLastURL ;
      private string A1085SesOauthScope ;
      private string A1151SesIdToken ;
      private string A1129SesExtTokenRefresh ;
      private string A1067SesExtToken2 ;
      private string A1150SesOTP ;
      private string A502SesLogin ;
      private string A83SesURL ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtSessionSDT aP1_Session ;
      /// <summary>
      /// Cursor provider. Index 0 checks login attempts, index 1 writes them, indexes 2 to 4 are
      /// the session updates, index 5 is the full session write and index 6 is the retry write.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GxSimpleCollection<string> AV24GAMArraySpecialToken ;
      /// <summary>
      /// The caller's session object. It is changed in place and handed back through the ref
      /// parameter.
      /// </summary>
      private SdtSessionSDT AV19Session ;
      private SdtSessionSDT_LoginRetry AV8LoginAttempt ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtGAMSessionJSON_SDT AV10GAMSessionJSON_SDT ;
      private SdtOneTimePasswordSDT AV26OneTimePasswordSDT ;
   }

}
