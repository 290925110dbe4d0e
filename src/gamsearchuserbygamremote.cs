/*
 * Finds the GAM user record that matches an incoming remote user and reports its GUID, whether it
 * exists, whether it is deleted, and any errors. It first queries by the user's GUID and judges
 * the first row returned against the repository namespace and the authentication type. Only when
 * that query returns no row does it fall back to queries by external id, then by email, then by
 * name. The impersonation fallbacks repeat a query with the original authentication type name.
 * Caller values are copied into fields, the `pr_default` cursors are created by `initialize`,
 * `executePrivate` does the work, and the results are copied back out.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   public class gamsearchuserbygamremote : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores. `IsMain` is
      /// true, so `cleanup` closes this context's connections when the run ends.
      /// </summary>
      public gamsearchuserbygamremote( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for calls from inside another procedure: it reuses the caller's context.
      /// `IsMain` is false, so `cleanup` leaves the shared connections open for the caller.
      /// </summary>
      public gamsearchuserbygamremote( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref SdtUserSDT aP1_User ,
                           string aP2_AutTypeType ,
                           string aP3_OriginalAuthenticationTypeName ,
                           bool aP4_isImpersonate ,
                           ref string aP5_AuthenticationTypeName ,
                           out string aP6_UserGUID ,
                           out bool aP7_UserExist ,
                           out bool aP8_UserIsDlt ,
                           out GXBaseCollection<SdtErrorSDT> aP9_Errors )
      {
         // Inputs are copied into fields because `executePrivate` takes no arguments and reads
         // everything from instance state.
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV14User = aP1_User;
         this.AV18AutTypeType = aP2_AutTypeType;
         this.AV13OriginalAuthenticationTypeName = aP3_OriginalAuthenticationTypeName;
         this.AV12isImpersonate = aP4_isImpersonate;
         this.AV8AuthenticationTypeName = aP5_AuthenticationTypeName;
         // Outputs start as empty, false and an empty error list, so they come back in these
         // states when no query matches.
         this.AV16UserGUID = "" ;
         this.AV15UserExist = false ;
         this.AV19UserIsDlt = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // `initialize` must run before `executePrivate`, because it creates `pr_default` and the
         // one-element buffers the cursor loops read from. It also recreates the error list and
         // resets the GUID.
         initialize();
         executePrivate();
         // `AV14User` can change during the search: its GUID can be cleared or replaced, and its
         // two-factor flags or external id can be set. The authentication type name can also be
         // filled in from the matched row, so both are passed back as ref values.
         aP1_User=this.AV14User;
         aP5_AuthenticationTypeName=this.AV8AuthenticationTypeName;
         aP6_UserGUID=this.AV16UserGUID;
         aP7_UserExist=this.AV15UserExist;
         aP8_UserIsDlt=this.AV19UserIsDlt;
         aP9_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Same contract as `execute`, except the error collection comes back as the return value
      /// instead of an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       ref SdtUserSDT aP1_User ,
                                                       string aP2_AutTypeType ,
                                                       string aP3_OriginalAuthenticationTypeName ,
                                                       bool aP4_isImpersonate ,
                                                       ref string aP5_AuthenticationTypeName ,
                                                       out string aP6_UserGUID ,
                                                       out bool aP7_UserExist ,
                                                       out bool aP8_UserIsDlt )
      {
         execute(aP0_CacheRepository, ref aP1_User, aP2_AutTypeType, aP3_OriginalAuthenticationTypeName, aP4_isImpersonate, ref aP5_AuthenticationTypeName, out aP6_UserGUID, out aP7_UserExist, out aP8_UserIsDlt, out aP9_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtUserSDT aP1_User ,
                                 string aP2_AutTypeType ,
                                 string aP3_OriginalAuthenticationTypeName ,
                                 bool aP4_isImpersonate ,
                                 ref string aP5_AuthenticationTypeName ,
                                 out string aP6_UserGUID ,
                                 out bool aP7_UserExist ,
                                 out bool aP8_UserIsDlt ,
                                 out GXBaseCollection<SdtErrorSDT> aP9_Errors )
      {
         // The work runs on a separate instance that is prepared the same way `execute` prepares
         // `this`. Its context takes the submitting context's configuration, and `Submit` receives
         // `executePrivateCatch` with that instance as its state.
         gamsearchuserbygamremote objgamsearchuserbygamremote;
         objgamsearchuserbygamremote = new gamsearchuserbygamremote();
         objgamsearchuserbygamremote.AV9CacheRepository = aP0_CacheRepository;
         objgamsearchuserbygamremote.AV14User = aP1_User;
         objgamsearchuserbygamremote.AV18AutTypeType = aP2_AutTypeType;
         objgamsearchuserbygamremote.AV13OriginalAuthenticationTypeName = aP3_OriginalAuthenticationTypeName;
         objgamsearchuserbygamremote.AV12isImpersonate = aP4_isImpersonate;
         objgamsearchuserbygamremote.AV8AuthenticationTypeName = aP5_AuthenticationTypeName;
         objgamsearchuserbygamremote.AV16UserGUID = "" ;
         objgamsearchuserbygamremote.AV15UserExist = false ;
         objgamsearchuserbygamremote.AV19UserIsDlt = false ;
         objgamsearchuserbygamremote.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamsearchuserbygamremote.context.SetSubmitInitialConfig(context);
         objgamsearchuserbygamremote.initialize();
         Submit( executePrivateCatch,objgamsearchuserbygamremote);
         // User and authentication type name are read back from the submitted instance.
         aP1_User=objgamsearchuserbygamremote.AV14User;
         aP5_AuthenticationTypeName=objgamsearchuserbygamremote.AV8AuthenticationTypeName;
         aP6_UserGUID=this.AV16UserGUID;
         aP7_UserExist=this.AV15UserExist;
         aP8_UserIsDlt=this.AV19UserIsDlt;
         aP9_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Runs `executePrivate` on the instance passed as state. Any exception is written to the
      /// event log and then rethrown with `throw;`, which keeps the original stack trace for the
      /// caller of `Submit`.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsearchuserbygamremote)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // With tracing on (`Enabletracing` > 0), the inputs are echoed as status messages,
         // including the whole user serialized as JSON.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMSearchUserByGAMRemote ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-Parm2:"+AV14User.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm3:"+AV13OriginalAuthenticationTypeName);
            context.StatusMessage( "GAMTrace-Parm4:"+StringUtil.BoolToStr( AV12isImpersonate));
            context.StatusMessage( "GAMTrace-Parm5:"+AV8AuthenticationTypeName);
         }
         // Flag for the GUID query: it becomes 1 when a row is returned, and then all fallback
         // queries below are skipped, even when that row ended in an error.
         AV22GXLvl10 = 0;
         /* Using cursor P00M22 */
         pr_default.execute(0, new Object[] {AV14User.gxTpr_Guid});
         // Every branch inside this loop ends with `break`, so only the first row for the GUID is
         // ever examined and `readNext` is never needed here.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Cursor values arrive in the first element of each buffer array registered for cursor
            // 0 in `initialize`. They are copied into the `A` fields before being tested.
            A286UserGUID = P00M22_A286UserGUID[0];
            A40UserName = P00M22_A40UserName[0];
            A437UserNameSpace = P00M22_A437UserNameSpace[0];
            A358UserAutTypeName = P00M22_A358UserAutTypeName[0];
            A39UserIsDlt = P00M22_A39UserIsDlt[0];
            A1154UserEnableTwoFactorAuth = P00M22_A1154UserEnableTwoFactorAuth[0];
            n1154UserEnableTwoFactorAuth = P00M22_n1154UserEnableTwoFactorAuth[0];
            A1163UserTOTPEnable = P00M22_A1163UserTOTPEnable[0];
            n1163UserTOTPEnable = P00M22_n1163UserTOTPEnable[0];
            AV22GXLvl10 = 1;
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMSearchUserByGAMRemote ==UpdateCreateUserInGAM by GUID:"+A286UserGUID);
            }
            // A row with a blank user name is rejected with error 7. The caller's GUID is cleared
            // so the caller does not keep using it.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A40UserName)) )
            {
               // The row must belong to the repository's namespace. Otherwise error 301 is added
               // with the GUID as a format argument, and the GUID is then cleared.
               if ( StringUtil.StrCmp(A437UserNameSpace, AV9CacheRepository.gxTpr_Namespace) == 0 )
               {
                  // When the caller gave no authentication type, the row's type is adopted and
                  // returned through the ref parameter. In this branch the deleted flag and the
                  // two-factor flags are not copied.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AuthenticationTypeName)) )
                  {
                     AV8AuthenticationTypeName = A358UserAutTypeName;
                     AV16UserGUID = A286UserGUID;
                     AV15UserExist = true;
                     break;
                  }
                  else if ( ( StringUtil.StrCmp(A358UserAutTypeName, AV8AuthenticationTypeName) == 0 ) || A39UserIsDlt )
                  {
                     AV16UserGUID = A286UserGUID;
                     AV19UserIsDlt = A39UserIsDlt;
                     AV15UserExist = true;
                     AV14User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
                     AV14User.gxTpr_Totpenable = A1163UserTOTPEnable;
                     break;
                  }
                  else
                  {
                     // Under impersonation, a row whose type matches the original authentication
                     // type name is still accepted. If it does not match, the same error 302 is
                     // raised as in the non-impersonation branch.
                     if ( AV12isImpersonate )
                     {
                        if ( StringUtil.StrCmp(A358UserAutTypeName, AV13OriginalAuthenticationTypeName) == 0 )
                        {
                           AV16UserGUID = A286UserGUID;
                           AV15UserExist = true;
                           break;
                        }
                        AV10Error = new SdtErrorSDT(context);
                        AV10Error.gxTpr_Code = 302;
                        // The error message comes from the GAM error message domain for the code.
                        // The user's GUID fills the first placeholder and the other eight
                        // arguments are empty strings.
                        AV10Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code), AV14User.gxTpr_Guid, "", "", "", "", "", "", "", "");
                        AV11Errors.Add(AV10Error, 0);
                        // The GUID is cleared only after it has been used in the message above,
                        // which is why this assignment follows the Format call.
                        AV14User.gxTpr_Guid = "";
                        break;
                     }
                     else
                     {
                        AV10Error = new SdtErrorSDT(context);
                        AV10Error.gxTpr_Code = 302;
                        AV10Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code), AV14User.gxTpr_Guid, "", "", "", "", "", "", "", "");
                        AV11Errors.Add(AV10Error, 0);
                        AV14User.gxTpr_Guid = "";
                        break;
                     }
                  }
               }
               else
               {
                  AV10Error = new SdtErrorSDT(context);
                  AV10Error.gxTpr_Code = 301;
                  AV10Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code), AV14User.gxTpr_Guid, "", "", "", "", "", "", "", "");
                  AV11Errors.Add(AV10Error, 0);
                  AV14User.gxTpr_Guid = "";
                  break;
               }
            }
            else
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 7;
               AV11Errors.Add(AV10Error, 0);
               AV14User.gxTpr_Guid = "";
               break;
            }
         }
         // The cursor is closed after the loop, whether the loop ended by `break` or by running
         // out of rows.
         pr_default.close(0);
         if ( AV22GXLvl10 == 0 )
         {
            // When no external id was supplied, the GUID is used as the external id. So a GUID
            // that matched no row can still find a user through the external-id query. For
            // example, GUID "x" with a blank external id queries external id "x".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Externalid)) )
            {
               AV14User.gxTpr_Externalid = AV14User.gxTpr_Guid;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Externalid)) )
            {
               // Found flag for the external-id query with the requested authentication type. The
               // impersonation retry runs only when this stays 0.
               AV23GXLvl69 = 0;
               /* Using cursor P00M23 */
               pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV8AuthenticationTypeName, AV14User.gxTpr_Externalid});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A40UserName = P00M23_A40UserName[0];
                  A1040UserIsDevice = P00M23_A1040UserIsDevice[0];
                  A39UserIsDlt = P00M23_A39UserIsDlt[0];
                  A42UserExtId = P00M23_A42UserExtId[0];
                  n42UserExtId = P00M23_n42UserExtId[0];
                  A358UserAutTypeName = P00M23_A358UserAutTypeName[0];
                  A437UserNameSpace = P00M23_A437UserNameSpace[0];
                  A286UserGUID = P00M23_A286UserGUID[0];
                  AV23GXLvl69 = 1;
                  if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMSearchUserByGAMRemote ==UpdateCreateUserInGAM by ExternalId:"+AV14User.gxTpr_Externalid);
                  }
                  // The first row returned is taken and its GUID is also written back onto the
                  // user object, so the caller sees the resolved GUID on both outputs.
                  AV16UserGUID = A286UserGUID;
                  AV14User.gxTpr_Guid = AV16UserGUID;
                  AV15UserExist = true;
                  break;
               }
               pr_default.close(1);
               // The retry needs both an empty first result and impersonation. It uses the
               // original authentication type name in place of the requested one.
               if ( AV23GXLvl69 == 0 && AV12isImpersonate )
               {
                  /* Using cursor P00M24 */
                  pr_default.execute(2, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV13OriginalAuthenticationTypeName, AV14User.gxTpr_Externalid});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A40UserName = P00M24_A40UserName[0];
                     A1040UserIsDevice = P00M24_A1040UserIsDevice[0];
                     A39UserIsDlt = P00M24_A39UserIsDlt[0];
                     A42UserExtId = P00M24_A42UserExtId[0];
                     n42UserExtId = P00M24_n42UserExtId[0];
                     A358UserAutTypeName = P00M24_A358UserAutTypeName[0];
                     A437UserNameSpace = P00M24_A437UserNameSpace[0];
                     A286UserGUID = P00M24_A286UserGUID[0];
                     if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-GAMSearchUserByGAMRemote ==UpdateCreateUserInGAM by Impersonate ExternalId:"+AV14User.gxTpr_Externalid);
                     }
                     AV16UserGUID = A286UserGUID;
                     AV14User.gxTpr_Guid = AV16UserGUID;
                     AV15UserExist = true;
                     break;
                  }
                  pr_default.close(2);
               }
            }
            // Email lookup runs only if no earlier query in this block set `UserExist` and the
            // user has a non-blank email.
            if ( ! AV15UserExist && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Email)) )
            {
               // Found flag for the email query, read only by the impersonation retry below.
               AV25GXLvl107 = 0;
               /* Using cursor P00M25 */
               pr_default.execute(3, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV8AuthenticationTypeName, AV14User.gxTpr_Email});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A40UserName = P00M25_A40UserName[0];
                  A1040UserIsDevice = P00M25_A1040UserIsDevice[0];
                  A39UserIsDlt = P00M25_A39UserIsDlt[0];
                  A41UserEMail = P00M25_A41UserEMail[0];
                  A358UserAutTypeName = P00M25_A358UserAutTypeName[0];
                  A437UserNameSpace = P00M25_A437UserNameSpace[0];
                  A286UserGUID = P00M25_A286UserGUID[0];
                  AV25GXLvl107 = 1;
                  if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMSearchUserByGAMRemote ==UpdateCreateUserInGAM by Email:"+AV14User.gxTpr_Email);
                  }
                  AV16UserGUID = A286UserGUID;
                  AV14User.gxTpr_Guid = AV16UserGUID;
                  AV15UserExist = true;
                  break;
               }
               pr_default.close(3);
               // As with the external id, the email query is repeated with the original
               // authentication type name only under impersonation and only after an empty first
               // result.
               if ( AV25GXLvl107 == 0 && AV12isImpersonate )
               {
                  /* Using cursor P00M26 */
                  pr_default.execute(4, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV13OriginalAuthenticationTypeName, AV14User.gxTpr_Email});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A40UserName = P00M26_A40UserName[0];
                     A1040UserIsDevice = P00M26_A1040UserIsDevice[0];
                     A39UserIsDlt = P00M26_A39UserIsDlt[0];
                     A41UserEMail = P00M26_A41UserEMail[0];
                     A358UserAutTypeName = P00M26_A358UserAutTypeName[0];
                     A437UserNameSpace = P00M26_A437UserNameSpace[0];
                     A286UserGUID = P00M26_A286UserGUID[0];
                     if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-GAMSearchUserByGAMRemote ==UpdateCreateUserInGAM by Impersonate Email:"+AV14User.gxTpr_Email);
                     }
                     AV16UserGUID = A286UserGUID;
                     AV14User.gxTpr_Guid = AV16UserGUID;
                     AV15UserExist = true;
                     break;
                  }
                  pr_default.close(4);
               }
            }
            // Name is the last fallback. Unlike the other queries, a row returned here never sets
            // `UserExist` or the GUID: it only adds error 49.
            if ( ! AV15UserExist && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Name)) )
            {
               /* Using cursor P00M27 */
               pr_default.execute(5, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV8AuthenticationTypeName, AV14User.gxTpr_Name});
               // This loop has no `break` and advances with `readNext`, so one error 49 is added
               // for each row returned. For example, three rows add three identical errors.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A1040UserIsDevice = P00M27_A1040UserIsDevice[0];
                  A39UserIsDlt = P00M27_A39UserIsDlt[0];
                  A40UserName = P00M27_A40UserName[0];
                  A358UserAutTypeName = P00M27_A358UserAutTypeName[0];
                  A437UserNameSpace = P00M27_A437UserNameSpace[0];
                  A286UserGUID = P00M27_A286UserGUID[0];
                  if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMSearchUserByGAMRemote ==UpdateCreateUserInGAM by Name:"+A286UserGUID);
                  }
                  AV10Error = new SdtErrorSDT(context);
                  AV10Error.gxTpr_Code = 49;
                  AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
                  AV11Errors.Add(AV10Error, 0);
                  pr_default.readNext(5);
               }
               pr_default.close(5);
            }
         }
         // The closing trace lists the resolved GUID, the exists flag and all collected errors as
         // JSON.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "&UserGUID:"+AV16UserGUID);
            context.StatusMessage( "&UserExist:"+StringUtil.BoolToStr( AV15UserExist));
            context.StatusMessage( "&Errors:"+AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMSearchUserByGAMRemote ====== END !!!");
         }
         // Cleanup runs here at the end of the procedure body, so callers do not call it
         // separately.
         cleanup();
      }

      public override void cleanup( )
      {
         // `CloseOpenCursors` has an empty body. Each cursor is already closed explicitly after
         // its loop.
         CloseOpenCursors();
         // Connections are closed only by the instance that created its own context.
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
      /// Allocates the single-slot fetch buffers and builds `pr_default`, then resets the context
      /// error code to 0.
      /// </summary>
      public override void initialize( )
      {
         AV16UserGUID = "";
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         scmdbuf = "";
         // Each buffer is a one-element array because the data store provider fills element 0 for
         // the current row. The loops above always read index 0.
         P00M22_A286UserGUID = new string[] {""} ;
         P00M22_A40UserName = new string[] {""} ;
         P00M22_A437UserNameSpace = new string[] {""} ;
         P00M22_A358UserAutTypeName = new string[] {""} ;
         P00M22_A39UserIsDlt = new bool[] {false} ;
         P00M22_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
         P00M22_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
         P00M22_A1163UserTOTPEnable = new bool[] {false} ;
         P00M22_n1163UserTOTPEnable = new bool[] {false} ;
         A286UserGUID = "";
         A40UserName = "";
         A437UserNameSpace = "";
         A358UserAutTypeName = "";
         AV10Error = new SdtErrorSDT(context);
         P00M23_A40UserName = new string[] {""} ;
         P00M23_A1040UserIsDevice = new bool[] {false} ;
         P00M23_A39UserIsDlt = new bool[] {false} ;
         P00M23_A42UserExtId = new string[] {""} ;
         P00M23_n42UserExtId = new bool[] {false} ;
         P00M23_A358UserAutTypeName = new string[] {""} ;
         P00M23_A437UserNameSpace = new string[] {""} ;
         P00M23_A286UserGUID = new string[] {""} ;
         A42UserExtId = "";
         P00M24_A40UserName = new string[] {""} ;
         P00M24_A1040UserIsDevice = new bool[] {false} ;
         P00M24_A39UserIsDlt = new bool[] {false} ;
         P00M24_A42UserExtId = new string[] {""} ;
         P00M24_n42UserExtId = new bool[] {false} ;
         P00M24_A358UserAutTypeName = new string[] {""} ;
         P00M24_A437UserNameSpace = new string[] {""} ;
         P00M24_A286UserGUID = new string[] {""} ;
         P00M25_A40UserName = new string[] {""} ;
         P00M25_A1040UserIsDevice = new bool[] {false} ;
         P00M25_A39UserIsDlt = new bool[] {false} ;
         P00M25_A41UserEMail = new string[] {""} ;
         P00M25_A358UserAutTypeName = new string[] {""} ;
         P00M25_A437UserNameSpace = new string[] {""} ;
         P00M25_A286UserGUID = new string[] {""} ;
         A41UserEMail = "";
         P00M26_A40UserName = new string[] {""} ;
         P00M26_A1040UserIsDevice = new bool[] {false} ;
         P00M26_A39UserIsDlt = new bool[] {false} ;
         P00M26_A41UserEMail = new string[] {""} ;
         P00M26_A358UserAutTypeName = new string[] {""} ;
         P00M26_A437UserNameSpace = new string[] {""} ;
         P00M26_A286UserGUID = new string[] {""} ;
         P00M27_A1040UserIsDevice = new bool[] {false} ;
         P00M27_A39UserIsDlt = new bool[] {false} ;
         P00M27_A40UserName = new string[] {""} ;
         P00M27_A358UserAutTypeName = new string[] {""} ;
         P00M27_A437UserNameSpace = new string[] {""} ;
         P00M27_A286UserGUID = new string[] {""} ;
         // The outer array holds one inner array of buffers per cursor. Its position matches the
         // index given to `pr_default.execute`, `getStatus` and `close`: position 0 is the GUID
         // query, 1 and 2 the external-id queries, 3 and 4 the email queries, and 5 the name
         // query.
         pr_default = new DataStoreProvider(context, new gamsearchuserbygamremote__default(),
            new Object[][] {
                new Object[] {
               P00M22_A286UserGUID, P00M22_A40UserName, P00M22_A437UserNameSpace, P00M22_A358UserAutTypeName, P00M22_A39UserIsDlt, P00M22_A1154UserEnableTwoFactorAuth, P00M22_n1154UserEnableTwoFactorAuth, P00M22_A1163UserTOTPEnable, P00M22_n1163UserTOTPEnable
               }
               , new Object[] {
               P00M23_A40UserName, P00M23_A1040UserIsDevice, P00M23_A39UserIsDlt, P00M23_A42UserExtId, P00M23_n42UserExtId, P00M23_A358UserAutTypeName, P00M23_A437UserNameSpace, P00M23_A286UserGUID
               }
               , new Object[] {
               P00M24_A40UserName, P00M24_A1040UserIsDevice, P00M24_A39UserIsDlt, P00M24_A42UserExtId, P00M24_n42UserExtId, P00M24_A358UserAutTypeName, P00M24_A437UserNameSpace, P00M24_A286UserGUID
               }
               , new Object[] {
               P00M25_A40UserName, P00M25_A1040UserIsDevice, P00M25_A39UserIsDlt, P00M25_A41UserEMail, P00M25_A358UserAutTypeName, P00M25_A437UserNameSpace, P00M25_A286UserGUID
               }
               , new Object[] {
               P00M26_A40UserName, P00M26_A1040UserIsDevice, P00M26_A39UserIsDlt, P00M26_A41UserEMail, P00M26_A358UserAutTypeName, P00M26_A437UserNameSpace, P00M26_A286UserGUID
               }
               , new Object[] {
               P00M27_A1040UserIsDevice, P00M27_A39UserIsDlt, P00M27_A40UserName, P00M27_A358UserAutTypeName, P00M27_A437UserNameSpace, P00M27_A286UserGUID
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found flags for the GUID, external-id and email queries. Each is set to 0 before its query
      /// and to 1 inside the loop when a row is returned.
      /// </summary>
      private short AV22GXLvl10 ;
      private short AV23GXLvl69 ;
      private short AV25GXLvl107 ;
      private string AV18AutTypeType ;
      private string AV13OriginalAuthenticationTypeName ;
      /// <summary>
      /// Requested authentication type. It can be overwritten with the matched row's type when it
      /// came in blank, and it is returned to the caller through `aP5_AuthenticationTypeName`.
      /// </summary>
      private string AV8AuthenticationTypeName ;
      /// <summary>
      /// GUID of the matched user. It stays empty when no query accepts a row.
      /// </summary>
      private string AV16UserGUID ;
      private string scmdbuf ;
      /// <summary>
      /// Fields with the `A` prefix hold the current row's column values copied from the fetch
      /// buffers. The queries share them, so they hold whichever row was read last.
      /// </summary>
      private string A286UserGUID ;
      private string A437UserNameSpace ;
      private string A358UserAutTypeName ;
      private bool AV12isImpersonate ;
      private bool AV15UserExist ;
      private bool AV19UserIsDlt ;
      private bool A39UserIsDlt ;
      private bool A1154UserEnableTwoFactorAuth ;
      private bool n1154UserEnableTwoFactorAuth ;
      private bool A1163UserTOTPEnable ;
      private bool n1163UserTOTPEnable ;
      private bool A1040UserIsDevice ;
      private bool n42UserExtId ;
      private string A40UserName ;
      private string A42UserExtId ;
      private string A41UserEMail ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT aP1_User ;
      private string aP5_AuthenticationTypeName ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0, the GUID query. This is the only cursor that also returns the
      /// two-factor and TOTP flags.
      /// </summary>
      private string[] P00M22_A286UserGUID ;
      private string[] P00M22_A40UserName ;
      private string[] P00M22_A437UserNameSpace ;
      private string[] P00M22_A358UserAutTypeName ;
      private bool[] P00M22_A39UserIsDlt ;
      private bool[] P00M22_A1154UserEnableTwoFactorAuth ;
      private bool[] P00M22_n1154UserEnableTwoFactorAuth ;
      private bool[] P00M22_A1163UserTOTPEnable ;
      private bool[] P00M22_n1163UserTOTPEnable ;
      /// <summary>
      /// Fetch buffers for cursors 1 and 2, the external-id queries. They hold the same columns in
      /// the same order, because both cursors are run with the same kind of parameters.
      /// </summary>
      private string[] P00M23_A40UserName ;
      private bool[] P00M23_A1040UserIsDevice ;
      private bool[] P00M23_A39UserIsDlt ;
      private string[] P00M23_A42UserExtId ;
      private bool[] P00M23_n42UserExtId ;
      private string[] P00M23_A358UserAutTypeName ;
      private string[] P00M23_A437UserNameSpace ;
      private string[] P00M23_A286UserGUID ;
      private string[] P00M24_A40UserName ;
      private bool[] P00M24_A1040UserIsDevice ;
      private bool[] P00M24_A39UserIsDlt ;
      private string[] P00M24_A42UserExtId ;
      private bool[] P00M24_n42UserExtId ;
      private string[] P00M24_A358UserAutTypeName ;
      private string[] P00M24_A437UserNameSpace ;
      private string[] P00M24_A286UserGUID ;
      /// <summary>
      /// Fetch buffers for cursors 3 and 4, the email queries.
      /// </summary>
      private string[] P00M25_A40UserName ;
      private bool[] P00M25_A1040UserIsDevice ;
      private bool[] P00M25_A39UserIsDlt ;
      private string[] P00M25_A41UserEMail ;
      private string[] P00M25_A358UserAutTypeName ;
      private string[] P00M25_A437UserNameSpace ;
      private string[] P00M25_A286UserGUID ;
      private string[] P00M26_A40UserName ;
      private bool[] P00M26_A1040UserIsDevice ;
      private bool[] P00M26_A39UserIsDlt ;
      private string[] P00M26_A41UserEMail ;
      private string[] P00M26_A358UserAutTypeName ;
      private string[] P00M26_A437UserNameSpace ;
      private string[] P00M26_A286UserGUID ;
      /// <summary>
      /// Fetch buffers for cursor 5, the name query. Its column order differs from the other
      /// cursors, so the buffer order in `initialize` must follow this layout.
      /// </summary>
      private bool[] P00M27_A1040UserIsDevice ;
      private bool[] P00M27_A39UserIsDlt ;
      private string[] P00M27_A40UserName ;
      private string[] P00M27_A358UserAutTypeName ;
      private string[] P00M27_A437UserNameSpace ;
      private string[] P00M27_A286UserGUID ;
      private string aP6_UserGUID ;
      private bool aP7_UserExist ;
      private bool aP8_UserIsDlt ;
      private GXBaseCollection<SdtErrorSDT> aP9_Errors ;
      /// <summary>
      /// Errors collected during the search. Several can build up only through the name query; each
      /// of the other error branches adds one error and leaves the loop.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtErrorSDT AV10Error ;
      /// <summary>
      /// The user being resolved. It is read for GUID, external id, email and name, and it is
      /// updated in place with the resolved GUID, a cleared GUID, a defaulted external id or the
      /// two-factor settings.
      /// </summary>
      private SdtUserSDT AV14User ;
   }

}
