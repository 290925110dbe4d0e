/*
 * Works out which security policy applies to a user in a cached repository, and returns that
 * policy along with any errors. execute stores the inputs, and initialize builds single-element
 * row buffers plus a data store provider over the helper class's five cursors. executePrivate then
 * works through a fallback chain. It tries the user's repository policy, then the policy of the
 * user's main role or of the repository's default role, then the repository's default policy id. A
 * resolved id has its policy row and property rows copied into the result, and an unresolved id
 * adds error 208. Cursor indexes, parameter order and column order must line up between the
 * helper's definitions, getResults and the buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   /// <summary>
   /// Procedure whose inputs, outputs, resolved ids and row buffers are all instance fields. The
   /// entry points, executePrivate and the data store provider all read and write that same state.
   /// </summary>
   public class gamgetsecuritypolicy : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that creates its own context and loads the data stores. It sets
      /// IsMain to true, so cleanup also closes the context's connections.
      /// </summary>
      public gamgetsecuritypolicy( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor that reuses the caller's context. IsMain is false here, so cleanup leaves the
      /// shared connections open for the caller.
      /// </summary>
      public gamgetsecuritypolicy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point. It creates fresh output objects, calls initialize so the buffers
      /// and provider exist before executePrivate queries, then hands back the policy and error
      /// collection that executePrivate filled.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           String aP1_UserGUID ,
                           out SdtSecurityPolicySDT aP2_SecurityPolicy ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8UserGUID = aP1_UserGUID;
         this.AV15SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP2_SecurityPolicy=this.AV15SecurityPolicy;
         aP3_Errors=this.AV18Errors;
      }

      /// <summary>
      /// Variant that returns the error collection instead of exposing it as an out parameter. The
      /// errors are written through the aP3_Errors field and also returned from AV18Errors.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       String aP1_UserGUID ,
                                                       out SdtSecurityPolicySDT aP2_SecurityPolicy )
      {
         execute(aP0_CacheRepository, aP1_UserGUID, out aP2_SecurityPolicy, out aP3_Errors);
         return AV18Errors ;
      }

      /// <summary>
      /// Builds a separate instance whose context takes its initial configuration from this one. It
      /// fills that instance's inputs, initializes it, and passes it to Submit with
      /// executePrivateCatch as the work method.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 String aP1_UserGUID ,
                                 out SdtSecurityPolicySDT aP2_SecurityPolicy ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamgetsecuritypolicy objgamgetsecuritypolicy;
         objgamgetsecuritypolicy = new gamgetsecuritypolicy();
         objgamgetsecuritypolicy.AV10CacheRepository = aP0_CacheRepository;
         objgamgetsecuritypolicy.AV8UserGUID = aP1_UserGUID;
         objgamgetsecuritypolicy.AV15SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         objgamgetsecuritypolicy.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamgetsecuritypolicy.context.SetSubmitInitialConfig(context);
         objgamgetsecuritypolicy.initialize();
         Submit( executePrivateCatch,objgamgetsecuritypolicy);
         aP2_SecurityPolicy=this.AV15SecurityPolicy;
         aP3_Errors=this.AV18Errors;
      }

      /// <summary>
      /// Work method for submitted execution, receiving the instance as state. Any exception is
      /// written to the event log and then rethrown, so the failure still propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetsecuritypolicy)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Resolves the policy id and loads the policy. Each step runs only while
      /// AV12SecurityPolicyId is still 0, so the first nonzero id found wins.
      /// </summary>
      void executePrivate( )
      {
         // Replaces the policy object, so the Properties collection starts empty for this run
         // before rows are added to it.
         AV15SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         // When the cached repository has tracing enabled, the repository id and user GUID are
         // written as status messages and a stack trace is recorded before any lookup.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGetSecurityPolicy ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( AV8UserGUID));
            new gamgetstacktrace(context ).execute();
         }
         /* Using cursor P000O2 */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8UserGUID)) )
         {
            // Looks up the user by GUID within the repository. It runs only for a GUID that is
            // non-empty after right-trimming. With a blank GUID this lookup is skipped and the
            // role step falls through to the repository's default role, since AV17UserRoleId then
            // stays 0 on a new instance.
            pr_default.execute(0, new Object[] {AV8UserGUID, AV10CacheRepository.gxTpr_Id});
            // Status 101 ends the loop. Every path through the body breaks, so at most the first
            // matching user row is read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1RepId = P000O2_A1RepId[0];
               A286UserGUID = P000O2_A286UserGUID[0];
               A1040UserIsDevice = P000O2_A1040UserIsDevice[0];
               A60UserRepSecPolId = P000O2_A60UserRepSecPolId[0];
               n60UserRepSecPolId = P000O2_n60UserRepSecPolId[0];
               A503UserRepMainRoleId = P000O2_A503UserRepMainRoleId[0];
               n503UserRepMainRoleId = P000O2_n503UserRepMainRoleId[0];
               A1040UserIsDevice = P000O2_A1040UserIsDevice[0];
               OV20IsAutoRegisteredUser = (bool)(AV20IsAutoRegisteredUser);
               AV20IsAutoRegisteredUser = A1040UserIsDevice;
               // A policy from the user's repository row takes priority. The main role is recorded
               // only when that id is 0. For example, a repository policy of 5 resolves to 5 at
               // once, while a policy of 0 with main role 12 goes on to read role 12's policy.
               AV12SecurityPolicyId = A60UserRepSecPolId;
               if ( AV12SecurityPolicyId != 0 )
               {
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV17UserRoleId = A503UserRepMainRoleId;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
         }
         // Fallback chain for users without a direct policy. The user's main role is tried first,
         // then the repository's default role, then the repository's default policy id.
         if ( AV12SecurityPolicyId == 0 )
         {
            // A nonzero main role id selects cursor 1, which reads that role's policy id within
            // the same repository. If the role row is missing, the id stays 0 and the repository
            // default is applied below.
            if ( AV17UserRoleId != 0 )
            {
               /* Using cursor P000O3 */
               pr_default.execute(1, new Object[] {AV10CacheRepository.gxTpr_Id, AV17UserRoleId});
               // Reads at most one role row, because the body always breaks.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A2RoleId = P000O3_A2RoleId[0];
                  A1RepId = P000O3_A1RepId[0];
                  A4RoleSecPolId = P000O3_A4RoleSecPolId[0];
                  n4RoleSecPolId = P000O3_n4RoleSecPolId[0];
                  AV12SecurityPolicyId = A4RoleSecPolId;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(1);
            }
            else
            {
               /* Using cursor P000O4 */
               pr_default.execute(2, new Object[] {AV10CacheRepository.gxTpr_Id, AV10CacheRepository.gxTpr_Defaultroleid});
               // Used when the user has no main role, for example when the GUID was blank or the
               // user row was not found. It reads the policy of the repository's DefaultRoleId,
               // again taking only the first row.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A2RoleId = P000O4_A2RoleId[0];
                  A1RepId = P000O4_A1RepId[0];
                  A4RoleSecPolId = P000O4_A4RoleSecPolId[0];
                  n4RoleSecPolId = P000O4_n4RoleSecPolId[0];
                  AV12SecurityPolicyId = A4RoleSecPolId;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(2);
            }
            // Last fallback. If neither role gave a nonzero policy, the repository's
            // DefaultSecurityPolicyId is used, which may itself be 0 and then leads to error 208.
            if ( AV12SecurityPolicyId == 0 )
            {
               AV12SecurityPolicyId = AV10CacheRepository.gxTpr_Defaultsecuritypolicyid;
            }
         }
         // Loads the resolved policy row. A nonzero id with no matching row in this repository
         // leaves the policy object empty and adds no error.
         if ( AV12SecurityPolicyId != 0 )
         {
            /* Using cursor P000O5 */
            pr_default.execute(3, new Object[] {AV10CacheRepository.gxTpr_Id, AV12SecurityPolicyId});
            // Reads only the first policy row because the body always breaks. The property cursor
            // is opened and closed inside this single pass.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A16SecPolId = P000O5_A16SecPolId[0];
               A1RepId = P000O5_A1RepId[0];
               A283SecPolGUID = P000O5_A283SecPolGUID[0];
               A35SecPolName = P000O5_A35SecPolName[0];
               n35SecPolName = P000O5_n35SecPolName[0];
               A1028SecPolActSesPerUser = P000O5_A1028SecPolActSesPerUser[0];
               A23SecPolSesTimeOut = P000O5_A23SecPolSesTimeOut[0];
               A909SecPolOauthTokenExpire = P000O5_A909SecPolOauthTokenExpire[0];
               A1039SecPolOauthTokenMaxRenew = P000O5_A1039SecPolOauthTokenMaxRenew[0];
               A20SecPolPerChgPwd = P000O5_A20SecPolPerChgPwd[0];
               A1034SecPolFrecMinChangePwd = P000O5_A1034SecPolFrecMinChangePwd[0];
               A24SecPolMinLenPwd = P000O5_A24SecPolMinLenPwd[0];
               A25SecPolAmoCharNumericPwd = P000O5_A25SecPolAmoCharNumericPwd[0];
               A910SecPolAmoCharUpperCasePwd = P000O5_A910SecPolAmoCharUpperCasePwd[0];
               A911SecPolAmoCharSpecialPwd = P000O5_A911SecPolAmoCharSpecialPwd[0];
               A26SecPolAmoHisPwd = P000O5_A26SecPolAmoHisPwd[0];
               A392SecPolCreDate = P000O5_A392SecPolCreDate[0];
               n392SecPolCreDate = P000O5_n392SecPolCreDate[0];
               A393SecPolCreUser = P000O5_A393SecPolCreUser[0];
               n393SecPolCreUser = P000O5_n393SecPolCreUser[0];
               A394SecPolUpdDate = P000O5_A394SecPolUpdDate[0];
               n394SecPolUpdDate = P000O5_n394SecPolUpdDate[0];
               A395SecPolUpdUser = P000O5_A395SecPolUpdUser[0];
               n395SecPolUpdUser = P000O5_n395SecPolUpdUser[0];
               AV15SecurityPolicy.gxTpr_Id = A16SecPolId;
               // GUID and name are trimmed before being copied into the result. The GUID is read
               // as a fixed 40-character value in getResults.
               AV15SecurityPolicy.gxTpr_Guid = StringUtil.Trim( A283SecPolGUID);
               AV15SecurityPolicy.gxTpr_Name = StringUtil.Trim( A35SecPolName);
               AV15SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions = A1028SecPolActSesPerUser;
               AV15SecurityPolicy.gxTpr_Websessiontimeout = A23SecPolSesTimeOut;
               AV15SecurityPolicy.gxTpr_Oauthtokenexpire = A909SecPolOauthTokenExpire;
               AV15SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations = A1039SecPolOauthTokenMaxRenew;
               AV15SecurityPolicy.gxTpr_Periodchangepassword = A20SecPolPerChgPwd;
               AV15SecurityPolicy.gxTpr_Minimumtimetochangepasswords = A1034SecPolFrecMinChangePwd;
               AV15SecurityPolicy.gxTpr_Minimumlengthpassword = A24SecPolMinLenPwd;
               AV15SecurityPolicy.gxTpr_Minimumnumericcharacterspassword = A25SecPolAmoCharNumericPwd;
               AV15SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword = A910SecPolAmoCharUpperCasePwd;
               AV15SecurityPolicy.gxTpr_Minimumspecialcharacterspassword = A911SecPolAmoCharSpecialPwd;
               AV15SecurityPolicy.gxTpr_Maximumpasswordhistoryentries = A26SecPolAmoHisPwd;
               // Reset before the property loop. Nothing later in this method reads it.
               AV23isOauthAccessCodeExpire = false;
               /* Using cursor P000O6 */
               pr_default.execute(4, new Object[] {A1RepId, A16SecPolId});
               // Reads every property row of the policy, advancing with readNext, unlike the other
               // cursors, which stop after one row.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A1080SecPolPropToken = P000O6_A1080SecPolPropToken[0];
                  A1079SecPolPropId = P000O6_A1079SecPolPropId[0];
                  A1081SecPolPropValue = P000O6_A1081SecPolPropValue[0];
                  // Only the exact pair of id OauthAccessCodeExpire and token "*" fills the
                  // dedicated field. Any other id, or that id with another token, is kept as a
                  // generic property entry.
                  if ( ( StringUtil.StrCmp(A1079SecPolPropId, "OauthAccessCodeExpire") == 0 ) && ( StringUtil.StrCmp(A1080SecPolPropToken, "*") == 0 ) )
                  {
                     // The stored text is parsed with "." as the decimal separator and then
                     // converted to int. For example, "300" becomes 300.
                     AV15SecurityPolicy.gxTpr_Oauthaccesscodeexpire = (int)(Math.Round(NumberUtil.Val( A1081SecPolPropValue, "."), 18, MidpointRounding.ToEven));
                     AV23isOauthAccessCodeExpire = false;
                  }
                  else
                  {
                     // A new property object is created for each row, so every added entry is
                     // distinct and later rows do not overwrite earlier ones.
                     AV22Property = new SdtPropertySDT(context);
                     AV22Property.gxTpr_Id = A1079SecPolPropId;
                     AV22Property.gxTpr_Token = A1080SecPolPropToken;
                     AV22Property.gxTpr_Value = A1081SecPolPropValue;
                     AV15SecurityPolicy.gxTpr_Properties.Add(AV22Property, 0);
                  }
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               // Audit fields come from the policy row's values still held in the A fields. The
               // property cursor does not assign those fields, so its rows leave them unchanged.
               AV15SecurityPolicy.gxTpr_Datecreated = A392SecPolCreDate;
               AV15SecurityPolicy.gxTpr_Usercreated = A393SecPolCreUser;
               AV15SecurityPolicy.gxTpr_Dateupdated = A394SecPolUpdDate;
               AV15SecurityPolicy.gxTpr_Userupdated = A395SecPolUpdUser;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(3);
         }
         // Error 208 is added only when no step produced a nonzero policy id. Its message text is
         // looked up from the error-messages domain by that code.
         if ( AV12SecurityPolicyId == 0 )
         {
            AV9Error = new SdtErrorSDT(context);
            AV9Error.gxTpr_Code = 208;
            AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
            AV18Errors.Add(AV9Error, 0);
         }
         // With tracing on, the final policy and errors are written as JSON status messages before
         // cleanup.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&SecurityPolicy:"+AV15SecurityPolicy.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&Errors:"+AV18Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMGetSecurityPolicy ====== END !!!");
         }
         // Cleanup runs here at the end of every executePrivate, including submitted runs.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for instances that own their context, then ends the program via
      /// ExitApp.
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
      /// Empty, because executePrivate closes each cursor itself right after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate, because it creates pr_default and the buffers the cursors
      /// fill. It also resets the outputs and the context's error code.
      /// </summary>
      public override void initialize( )
      {
         AV15SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         scmdbuf = "";
         // One-element arrays act as row buffers. getResults writes each fetched column into
         // element 0, and executePrivate copies it into the matching A field.
         P000O2_A1RepId = new int[1] ;
         P000O2_A286UserGUID = new string[] {""} ;
         P000O2_A1040UserIsDevice = new bool[] {false} ;
         P000O2_A60UserRepSecPolId = new int[1] ;
         P000O2_n60UserRepSecPolId = new bool[] {false} ;
         P000O2_A503UserRepMainRoleId = new long[1] ;
         P000O2_n503UserRepMainRoleId = new bool[] {false} ;
         A286UserGUID = "";
         AV20IsAutoRegisteredUser = false;
         P000O3_A2RoleId = new long[1] ;
         P000O3_A1RepId = new int[1] ;
         P000O3_A4RoleSecPolId = new int[1] ;
         P000O3_n4RoleSecPolId = new bool[] {false} ;
         P000O4_A2RoleId = new long[1] ;
         P000O4_A1RepId = new int[1] ;
         P000O4_A4RoleSecPolId = new int[1] ;
         P000O4_n4RoleSecPolId = new bool[] {false} ;
         P000O5_A16SecPolId = new int[1] ;
         P000O5_A1RepId = new int[1] ;
         P000O5_A283SecPolGUID = new string[] {""} ;
         P000O5_A35SecPolName = new string[] {""} ;
         P000O5_n35SecPolName = new bool[] {false} ;
         P000O5_A1028SecPolActSesPerUser = new short[1] ;
         P000O5_A23SecPolSesTimeOut = new int[1] ;
         P000O5_A909SecPolOauthTokenExpire = new int[1] ;
         P000O5_A1039SecPolOauthTokenMaxRenew = new short[1] ;
         P000O5_A20SecPolPerChgPwd = new short[1] ;
         P000O5_A1034SecPolFrecMinChangePwd = new int[1] ;
         P000O5_A24SecPolMinLenPwd = new short[1] ;
         P000O5_A25SecPolAmoCharNumericPwd = new short[1] ;
         P000O5_A910SecPolAmoCharUpperCasePwd = new short[1] ;
         P000O5_A911SecPolAmoCharSpecialPwd = new short[1] ;
         P000O5_A26SecPolAmoHisPwd = new short[1] ;
         P000O5_A392SecPolCreDate = new DateTime[] {DateTime.MinValue} ;
         P000O5_n392SecPolCreDate = new bool[] {false} ;
         P000O5_A393SecPolCreUser = new string[] {""} ;
         P000O5_n393SecPolCreUser = new bool[] {false} ;
         P000O5_A394SecPolUpdDate = new DateTime[] {DateTime.MinValue} ;
         P000O5_n394SecPolUpdDate = new bool[] {false} ;
         P000O5_A395SecPolUpdUser = new string[] {""} ;
         P000O5_n395SecPolUpdUser = new bool[] {false} ;
         A283SecPolGUID = "";
         A35SecPolName = "";
         A392SecPolCreDate = DateTime.MinValue;
         A393SecPolCreUser = "";
         A394SecPolUpdDate = DateTime.MinValue;
         A395SecPolUpdUser = "";
         P000O6_A1RepId = new int[1] ;
         P000O6_A16SecPolId = new int[1] ;
         P000O6_A1080SecPolPropToken = new string[] {""} ;
         P000O6_A1079SecPolPropId = new string[] {""} ;
         P000O6_A1081SecPolPropValue = new string[] {""} ;
         A1080SecPolPropToken = "";
         A1079SecPolPropId = "";
         A1081SecPolPropValue = "";
         AV22Property = new SdtPropertySDT(context);
         AV9Error = new SdtErrorSDT(context);
         // Binds the helper's cursor definitions to one buffer array per cursor. The outer order
         // must match the cursor indexes 0 to 4 used in execute calls, and each inner order must
         // match the buf positions written in getResults.
         pr_default = new DataStoreProvider(context, new gamgetsecuritypolicy__default(),
            new Object[][] {
                new Object[] {
               P000O2_A1RepId, P000O2_A286UserGUID, P000O2_A1040UserIsDevice, P000O2_A60UserRepSecPolId, P000O2_n60UserRepSecPolId, P000O2_A503UserRepMainRoleId, P000O2_n503UserRepMainRoleId
               }
               , new Object[] {
               P000O3_A2RoleId, P000O3_A1RepId, P000O3_A4RoleSecPolId, P000O3_n4RoleSecPolId
               }
               , new Object[] {
               P000O4_A2RoleId, P000O4_A1RepId, P000O4_A4RoleSecPolId, P000O4_n4RoleSecPolId
               }
               , new Object[] {
               P000O5_A16SecPolId, P000O5_A1RepId, P000O5_A283SecPolGUID, P000O5_A35SecPolName, P000O5_n35SecPolName, P000O5_A1028SecPolActSesPerUser, P000O5_A23SecPolSesTimeOut, P000O5_A909SecPolOauthTokenExpire, P000O5_A1039SecPolOauthTokenMaxRenew, P000O5_A20SecPolPerChgPwd,
               P000O5_A1034SecPolFrecMinChangePwd, P000O5_A24SecPolMinLenPwd, P000O5_A25SecPolAmoCharNumericPwd, P000O5_A910SecPolAmoCharUpperCasePwd, P000O5_A911SecPolAmoCharSpecialPwd, P000O5_A26SecPolAmoHisPwd, P000O5_A392SecPolCreDate, P000O5_n392SecPolCreDate, P000O5_A393SecPolCreUser, P000O5_n393SecPolCreUser,
               P000O5_A394SecPolUpdDate, P000O5_n394SecPolUpdDate, P000O5_A395SecPolUpdUser, P000O5_n395SecPolUpdUser
               }
               , new Object[] {
               P000O6_A1RepId, P000O6_A16SecPolId, P000O6_A1080SecPolPropToken, P000O6_A1079SecPolPropId, P000O6_A1081SecPolPropValue
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A1028SecPolActSesPerUser ;
      private short A1039SecPolOauthTokenMaxRenew ;
      private short A20SecPolPerChgPwd ;
      private short A24SecPolMinLenPwd ;
      private short A25SecPolAmoCharNumericPwd ;
      private short A910SecPolAmoCharUpperCasePwd ;
      private short A911SecPolAmoCharSpecialPwd ;
      private short A26SecPolAmoHisPwd ;
      private int A1RepId ;
      private int A60UserRepSecPolId ;
      /// <summary>
      /// Policy id resolved so far. A value of 0 means not yet found and drives every fallback step
      /// and the final error.
      /// </summary>
      private int AV12SecurityPolicyId ;
      private int A4RoleSecPolId ;
      private int A16SecPolId ;
      private int A23SecPolSesTimeOut ;
      private int A909SecPolOauthTokenExpire ;
      private int A1034SecPolFrecMinChangePwd ;
      private long A503UserRepMainRoleId ;
      /// <summary>
      /// Main role id taken from the user row, used only when the user has no repository policy.
      /// </summary>
      private long AV17UserRoleId ;
      private long A2RoleId ;
      private string AV8UserGUID ;
      private string scmdbuf ;
      private string A286UserGUID ;
      private string A283SecPolGUID ;
      private string A35SecPolName ;
      private string A1080SecPolPropToken ;
      private string A1079SecPolPropId ;
      private DateTime A392SecPolCreDate ;
      private DateTime A394SecPolUpdDate ;
      private bool A1040UserIsDevice ;
      /// <summary>
      /// Fields prefixed with n hold the null flags that getResults reads through wasNull for the
      /// matching nullable columns.
      /// </summary>
      private bool n60UserRepSecPolId ;
      private bool n503UserRepMainRoleId ;
      private bool OV20IsAutoRegisteredUser ;
      private bool AV20IsAutoRegisteredUser ;
      private bool n4RoleSecPolId ;
      private bool n35SecPolName ;
      private bool n392SecPolCreDate ;
      private bool n393SecPolCreUser ;
      private bool n394SecPolUpdDate ;
      private bool n395SecPolUpdUser ;
      private bool AV23isOauthAccessCodeExpire ;
      private string A393SecPolCreUser ;
      private string A395SecPolUpdUser ;
      private string A1081SecPolPropValue ;
      /// <summary>
      /// The GAM data stores looked up in both constructors.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs the five cursors by index, created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P000O2_A1RepId ;
      private string[] P000O2_A286UserGUID ;
      private bool[] P000O2_A1040UserIsDevice ;
      private int[] P000O2_A60UserRepSecPolId ;
      private bool[] P000O2_n60UserRepSecPolId ;
      private long[] P000O2_A503UserRepMainRoleId ;
      private bool[] P000O2_n503UserRepMainRoleId ;
      private long[] P000O3_A2RoleId ;
      private int[] P000O3_A1RepId ;
      private int[] P000O3_A4RoleSecPolId ;
      private bool[] P000O3_n4RoleSecPolId ;
      private long[] P000O4_A2RoleId ;
      private int[] P000O4_A1RepId ;
      private int[] P000O4_A4RoleSecPolId ;
      private bool[] P000O4_n4RoleSecPolId ;
      private int[] P000O5_A16SecPolId ;
      private int[] P000O5_A1RepId ;
      private string[] P000O5_A283SecPolGUID ;
      private string[] P000O5_A35SecPolName ;
      private bool[] P000O5_n35SecPolName ;
      private short[] P000O5_A1028SecPolActSesPerUser ;
      private int[] P000O5_A23SecPolSesTimeOut ;
      private int[] P000O5_A909SecPolOauthTokenExpire ;
      private short[] P000O5_A1039SecPolOauthTokenMaxRenew ;
      private short[] P000O5_A20SecPolPerChgPwd ;
      private int[] P000O5_A1034SecPolFrecMinChangePwd ;
      private short[] P000O5_A24SecPolMinLenPwd ;
      private short[] P000O5_A25SecPolAmoCharNumericPwd ;
      private short[] P000O5_A910SecPolAmoCharUpperCasePwd ;
      private short[] P000O5_A911SecPolAmoCharSpecialPwd ;
      private short[] P000O5_A26SecPolAmoHisPwd ;
      private DateTime[] P000O5_A392SecPolCreDate ;
      private bool[] P000O5_n392SecPolCreDate ;
      private string[] P000O5_A393SecPolCreUser ;
      private bool[] P000O5_n393SecPolCreUser ;
      private DateTime[] P000O5_A394SecPolUpdDate ;
      private bool[] P000O5_n394SecPolUpdDate ;
      private string[] P000O5_A395SecPolUpdUser ;
      private bool[] P000O5_n395SecPolUpdUser ;
      private int[] P000O6_A1RepId ;
      private int[] P000O6_A16SecPolId ;
      private string[] P000O6_A1080SecPolPropToken ;
      private string[] P000O6_A1079SecPolPropId ;
      private string[] P000O6_A1081SecPolPropValue ;
      private SdtSecurityPolicySDT aP2_SecurityPolicy ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV18Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtPropertySDT AV22Property ;
      private SdtErrorSDT AV9Error ;
      private SdtSecurityPolicySDT AV15SecurityPolicy ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the procedure's cursors, and copies each fetched
   /// row into the buffers the procedure supplies.
   /// </summary>
   public class gamgetsecuritypolicy__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one forward-reading cursor per definition, in the same index order that
      /// executePrivate passes to pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }
    /// <summary>
    /// Static, so the definitions are shared by every instance once built.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Definitions are built only on the first call, when def is still null, and reused
       // afterwards.
       if ( def == null )
       {
          Object[] prmP000O2;
          // Parameters are listed in the same order as the values passed at execute time, user
          // GUID then repository id. The GUID is a 40-character fixed-length text.
          prmP000O2 = new Object[] {
          new ParDef("AV8UserGUID",GXType.NChar,40,0) ,
          new ParDef("RepId",GXType.Int32,9,0){Nullable=true}
          };
          Object[] prmP000O3;
          prmP000O3 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("AV17UserRoleId",GXType.Int64,10,0)
          };
          Object[] prmP000O4;
          prmP000O4 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("AV10CacheRepository__DefaultRoleId",GXType.Int64,10,0)
          };
          Object[] prmP000O5;
          prmP000O5 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("AV12SecurityPolicyId",GXType.Int32,9,0){Nullable=true}
          };
          Object[] prmP000O6;
          prmP000O6 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("SecPolId",GXType.Int32,9,0){Nullable=true}
          };
          // The user query left-joins UserRepository only for rows with SecPolId greater than 0,
          // so that column is null when the user has no positive repository policy. The four later
          // queries filter by repository id and one role or policy id.
          def= new CursorDef[] {
              new CursorDef("P000O2", "SELECT T1.[RepId], T1.[UserGUID], T1.[UserIsDevice], T2.[SecPolId] AS UserRepSecPolId, T1.[UserRepMainRoleId] FROM ([User] T1 LEFT JOIN [UserRepository] T2 ON T2.[RepId] = T1.[RepId] AND T2.[UserGUID] = T1.[UserGUID] AND T2.[SecPolId] > 0) WHERE (T1.[UserGUID] = @AV8UserGUID) AND (T1.[RepId] = @RepId) ORDER BY T1.[RepId], T1.[UserGUID] ",false, GxErrorMask.GX_NOMASK, false, this,prmP000O2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000O3", "SELECT T1.[RoleId], T1.[RepId], T1.[SecPolId] AS RoleSecPolId FROM [Role] T1 WHERE (T1.[RepId] = @RepId) AND (T1.[RoleId] = @AV17UserRoleId) ORDER BY T1.[RepId], T1.[RoleId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000O3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000O4", "SELECT T1.[RoleId], T1.[RepId], T1.[SecPolId] AS RoleSecPolId FROM [Role] T1 WHERE (T1.[RepId] = @RepId) AND (T1.[RoleId] = @AV10CacheRepository__DefaultRoleId) ORDER BY T1.[RepId], T1.[RoleId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000O4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000O5", "SELECT T1.[SecPolId], T1.[RepId], T1.[SecPolGUID], T1.[SecPolName], T1.[SecPolActSesPerUser], T1.[SecPolSesTimeOut], T1.[SecPolOauthTokenExpire], T1.[SecPolOauthTokenMaxRenew], T1.[SecPolPerChgPwd], T1.[SecPolFrecMinChangePwdDays], T1.[SecPolMinLenPwd], T1.[SecPolAmoCharNumericPwd], T1.[SecPolAmoCharUpperCasePwd], T1.[SecPolAmoCharSpecialPwd], T1.[SecPolAmoHisPwd], T1.[SecPolCreDate], T1.[SecPolCreUser], T1.[SecPolUpdDate], T1.[SecPolUpdUser] FROM [SecurityPolicy] T1 WHERE (T1.[RepId] = @RepId) AND (T1.[SecPolId] = @AV12SecurityPolicyId) ORDER BY T1.[RepId], T1.[SecPolId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000O5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000O6", "SELECT T1.[RepId], T1.[SecPolId], T1.[SecPolPropToken], T1.[SecPolPropId], T1.[SecPolPropValue] FROM [SecurityPolicyProperty] T1 WHERE (T1.[RepId] = @RepId) AND (T1.[SecPolId] = @SecPolId) ORDER BY T1.[RepId], T1.[SecPolId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000O6,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into the buffers. Column numbers are 1-based and
    /// buf positions follow the buffer order given in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // User row. Columns 4 and 5 also set null flags, because the policy comes from the
             // outer join and the main role may be empty.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                return;
             // Role row for the main-role lookup. Only the policy id column carries a null flag.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Same layout as case 1, for the repository default role lookup.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Policy row with 19 columns. Name, creation and update date, and creation and update
             // user each set a null flag in the position right after their value.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((int[]) buf[6])[0] = rslt.getInt(6);
                ((int[]) buf[7])[0] = rslt.getInt(7);
                ((short[]) buf[8])[0] = rslt.getShort(8);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((int[]) buf[10])[0] = rslt.getInt(10);
                ((short[]) buf[11])[0] = rslt.getShort(11);
                ((short[]) buf[12])[0] = rslt.getShort(12);
                ((short[]) buf[13])[0] = rslt.getShort(13);
                ((short[]) buf[14])[0] = rslt.getShort(14);
                ((short[]) buf[15])[0] = rslt.getShort(15);
                ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(16, true, true);
                ((bool[]) buf[17])[0] = rslt.wasNull(16);
                ((string[]) buf[18])[0] = rslt.getVarchar(17);
                ((bool[]) buf[19])[0] = rslt.wasNull(17);
                ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(18, true, true);
                ((bool[]) buf[21])[0] = rslt.wasNull(18);
                ((string[]) buf[22])[0] = rslt.getVarchar(19);
                ((bool[]) buf[23])[0] = rslt.wasNull(19);
                return;
             // Property row. Token, id and value are read as variable-length text in that column
             // order.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                return;
       }
    }

 }

}
