/*
 * Looks up one user record by login and returns it as a user structure, together with the resolved
 * authentication type and an error list. The caller's authentication type name, or the repository
 * default when that is blank, is joined with the namespace and user name into a login.
 * gamvaliduserlogin checks that login and hands back the user name and authentication type used to
 * query. A dynamically filtered cursor then reads at most one matching row, and depending on
 * whether the user is active and on the repository's activation method, the row is copied out,
 * rejected with an error, or marked for a follow-up statement that runs after the cursor closes.
 * All three entry points set the input fields before initialize and executePrivate run.
 */
#pragma warning disable GX1036
#pragma warning disable GX1075
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API {
/// <summary>
/// All inputs, outputs, work values and cursor buffers live in instance fields, so one instance
/// carries the state of one call; executeSubmit runs the work on a separate new instance.
/// </summary>
public class gamgetusergivenlogin : GeneXus.Procedure.GXProcedure
{

   /// <summary>
   /// Standalone constructor: builds its own context, loads the data stores and sets IsMain, so
   /// cleanup later closes this context's connections.
   /// </summary>
   public gamgetusergivenlogin( )
   {
      context = new GeneXus.Application.GxContext( ) ;
      /* Start storage data providers */
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore( "GAM");
      dsDefault = context.GetDataStore( "Gam");
      /* End storage data providers */
      IsMain = true ;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Nested-call constructor: shares the caller's context and leaves IsMain false, so cleanup does
   /// not close connections the caller still uses.
   /// </summary>
   public gamgetusergivenlogin( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore( "GAM");
      dsDefault = context.GetDataStore( "Gam");
   }

   /// <summary>
   /// Inputs are copied into fields before initialize because initialize resets only output and
   /// working fields and leaves these five untouched. After executePrivate, the authentication type
   /// and the three outputs are copied back; AV22UserAutType is never reassigned in this class, so
   /// aP3 comes back exactly as passed.
   /// </summary>
   public void execute( SdtCacheRepository aP0_CacheRepository ,
                        SdtCacheConnectionCli aP1_CacheConnectionCli ,
                        bool aP2_ValidUser ,
                        ref string aP3_UserAutType ,
                        string aP4_UserName ,
                        out SdtCacheRepository_Authentication aP5_AuthenticationType ,
                        out SdtUserSDT aP6_User ,
                        out GXBaseCollection<SdtErrorSDT> aP7_Errors )
   {
      this.AV18CacheRepository = aP0_CacheRepository;
      this.AV17CacheConnectionCli = aP1_CacheConnectionCli;
      this.AV29ValidUser = aP2_ValidUser;
      this.AV22UserAutType = aP3_UserAutType;
      this.AV12UserName = aP4_UserName;
      this.AV16AuthenticationType = new SdtCacheRepository_Authentication(context) ;
      this.AV25User = new SdtUserSDT(context) ;
      this.AV23Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      initialize();
      executePrivate();
      aP3_UserAutType=this.AV22UserAutType;
      aP5_AuthenticationType=this.AV16AuthenticationType;
      aP6_User=this.AV25User;
      aP7_Errors=this.AV23Errors;
   }

   /// <summary>
   /// Same work as execute, but the error list is also returned as the function result; the errors
   /// out value is stored in the aP7_Errors field.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                    SdtCacheConnectionCli aP1_CacheConnectionCli ,
                                                    bool aP2_ValidUser ,
                                                    ref string aP3_UserAutType ,
                                                    string aP4_UserName ,
                                                    out SdtCacheRepository_Authentication aP5_AuthenticationType ,
                                                    out SdtUserSDT aP6_User )
   {
      execute(aP0_CacheRepository, aP1_CacheConnectionCli, aP2_ValidUser, ref aP3_UserAutType, aP4_UserName, out aP5_AuthenticationType, out aP6_User, out aP7_Errors);
      return AV23Errors ;
   }

   /// <summary>
   /// Sets up a fresh instance, gives its context the initial configuration of this one via
   /// SetSubmitInitialConfig, fills its inputs before its initialize for the same reason as in
   /// execute, and hands it to Submit with executePrivateCatch as the callback.
   /// </summary>
   public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                              SdtCacheConnectionCli aP1_CacheConnectionCli ,
                              bool aP2_ValidUser ,
                              ref string aP3_UserAutType ,
                              string aP4_UserName ,
                              out SdtCacheRepository_Authentication aP5_AuthenticationType ,
                              out SdtUserSDT aP6_User ,
                              out GXBaseCollection<SdtErrorSDT> aP7_Errors )
   {
      gamgetusergivenlogin objgamgetusergivenlogin;
      objgamgetusergivenlogin = new gamgetusergivenlogin();
      objgamgetusergivenlogin.AV18CacheRepository = aP0_CacheRepository;
      objgamgetusergivenlogin.AV17CacheConnectionCli = aP1_CacheConnectionCli;
      objgamgetusergivenlogin.AV29ValidUser = aP2_ValidUser;
      objgamgetusergivenlogin.AV22UserAutType = aP3_UserAutType;
      objgamgetusergivenlogin.AV12UserName = aP4_UserName;
      objgamgetusergivenlogin.AV16AuthenticationType = new SdtCacheRepository_Authentication(context) ;
      objgamgetusergivenlogin.AV25User = new SdtUserSDT(context) ;
      objgamgetusergivenlogin.AV23Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      objgamgetusergivenlogin.context.SetSubmitInitialConfig(context);
      objgamgetusergivenlogin.initialize();
      Submit( executePrivateCatch,objgamgetusergivenlogin);
      // aP3 is read back from the submitted instance, while aP5, aP6 and aP7 are taken from this
      // instance's own fields.
      aP3_UserAutType=objgamgetusergivenlogin.AV22UserAutType;
      aP5_AuthenticationType=this.AV16AuthenticationType;
      aP6_User=this.AV25User;
      aP7_Errors=this.AV23Errors;
   }

   /// <summary>
   /// Submit callback: stateInfo must be a gamgetusergivenlogin. Any exception is written to the
   /// event log under the product label and then rethrown, so the failure still reaches the caller.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gamgetusergivenlogin)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
         throw;
      }
   }

   void executePrivate( )
   {
      /* Output variables cleanup */
      AV25User = new SdtUserSDT(context);
      // RTrim makes a whitespace-only value count as blank, so "  " falls back to the repository
      // default. Both branches lowercase the name, so "Local" and "local" lead to the same login.
      if ( StringUtil.RTrim( AV22UserAutType) == "" )
      {
         AV8UserAutTypeName = StringUtil.Lower( AV18CacheRepository.gxTpr_Defaultauthenticationtypename);
      }
      else
      {
         AV8UserAutTypeName = StringUtil.Lower( AV22UserAutType);
      }
      // composeuserlogin returns its result through an out parameter into the temporary GXt_char1,
      // which is then copied into AV14UserLogin.
      GXt_char1 = AV14UserLogin;
      new composeuserlogin(context ).execute(  AV18CacheRepository.gxTpr_Namespace,  AV8UserAutTypeName,  AV12UserName, out  GXt_char1) ;
      AV14UserLogin = GXt_char1;
      // gamvaliduserlogin may rewrite the login (ref) and overwrites AV12UserName,
      // AV16AuthenticationType and AV23Errors with its own results. Any error it reports ends the
      // call here, leaving AV25User as the empty structure created above.
      new gamvaliduserlogin(context ).execute(  AV18CacheRepository, ref  AV14UserLogin, out  AV12UserName, out  AV16AuthenticationType, out  AV23Errors) ;
      if ( AV23Errors.Count > 0 )
      {
         cleanup();
         return  ;
      }
      // Per-call flags start cleared; only the read loop sets the delete or activate flag and the
      // GUID they act on.
      AV26UserId = 0;
      AV24IsEnabled = false;
      AV27isDeleteUserNow = false;
      AV28isActivateUserNow = false;
      // The query uses the authentication type name returned by gamvaliduserlogin, not the
      // caller's string, and the user name after validation.
      AV34Userlogin_1_cacherepository = AV18CacheRepository;
      AV35Userlogin_2_auttypename = AV16AuthenticationType.gxTpr_Name;
      AV36Userlogin_3_username = AV12UserName;
      // AV37Udparg4 holds whether the validated user name matches the email pattern; it goes into
      // dynParam next to the repository's user identification setting.
      AV37Udparg4 = new gamisemailregexp(context).executeUdp(  AV36Userlogin_3_username);
      AV37Udparg4 = new gamisemailregexp(context).executeUdp(  AV36Userlogin_3_username);
      // dynParam receives the repository namespace, the user identification setting, the
      // email-pattern result, the current column fields and the anonymous-user GUID, so the
      // statement's filter is assembled per call. The execute call that follows binds the user
      // name four times.
      pr_default.dynParam(0, new Object[]{ new Object[]{
                                           AV34Userlogin_1_cacherepository.gxTpr_Namespace ,
                                           AV34Userlogin_1_cacherepository.gxTpr_Useridentification ,
                                           AV37Udparg4 ,
                                           A437UserNameSpace ,
                                           A40UserName ,
                                           AV36Userlogin_3_username ,
                                           A41UserEMail ,
                                           A358UserAutTypeName ,
                                           AV35Userlogin_2_auttypename ,
                                           A1040UserIsDevice ,
                                           A39UserIsDlt ,
                                           A286UserGUID ,
                                           AV34Userlogin_1_cacherepository.gxTpr_Anonymoususerguid } ,
                                           new int[]{
                                           10, 10, 10
                                           }
      });
      /* Using cursor P00182 */
      pr_default.execute(0, new Object[] {AV35Userlogin_2_auttypename, AV34Userlogin_1_cacherepository.gxTpr_Anonymoususerguid, AV34Userlogin_1_cacherepository.gxTpr_Namespace, AV36Userlogin_3_username, AV36Userlogin_3_username, AV36Userlogin_3_username, AV36Userlogin_3_username});
      // Status 101 ends the loop when no row is left. Every path through the body ends in a break,
      // so at most one row is ever read. With no matching row, AV25User keeps a blank GUID and
      // error 8 is added at the end.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Each fetch fills slot 0 of the buffer arrays registered in initialize; these lines move
         // that row into the column fields.
         A286UserGUID = P00182_A286UserGUID[0];
         A39UserIsDlt = P00182_A39UserIsDlt[0];
         A1040UserIsDevice = P00182_A1040UserIsDevice[0];
         A41UserEMail = P00182_A41UserEMail[0];
         A53UserIsAct = P00182_A53UserIsAct[0];
         A940UserCreDate = P00182_A940UserCreDate[0];
         n940UserCreDate = P00182_n940UserCreDate[0];
         A42UserExtId = P00182_A42UserExtId[0];
         n42UserExtId = P00182_n42UserExtId[0];
         A43UserFirstName = P00182_A43UserFirstName[0];
         n43UserFirstName = P00182_n43UserFirstName[0];
         A44UserLastName = P00182_A44UserLastName[0];
         n44UserLastName = P00182_n44UserLastName[0];
         A46UserBirthday = P00182_A46UserBirthday[0];
         n46UserBirthday = P00182_n46UserBirthday[0];
         A45UserGender = P00182_A45UserGender[0];
         A1036UserURLImage = P00182_A1036UserURLImage[0];
         n1036UserURLImage = P00182_n1036UserURLImage[0];
         A1037UserURLProf = P00182_A1037UserURLProf[0];
         n1037UserURLProf = P00182_n1037UserURLProf[0];
         A513UserPhone = P00182_A513UserPhone[0];
         n513UserPhone = P00182_n513UserPhone[0];
         A514UserAddress = P00182_A514UserAddress[0];
         n514UserAddress = P00182_n514UserAddress[0];
         A515UserAddress2 = P00182_A515UserAddress2[0];
         n515UserAddress2 = P00182_n515UserAddress2[0];
         A516UserCity = P00182_A516UserCity[0];
         n516UserCity = P00182_n516UserCity[0];
         A517UserState = P00182_A517UserState[0];
         n517UserState = P00182_n517UserState[0];
         A509UserPostCode = P00182_A509UserPostCode[0];
         n509UserPostCode = P00182_n509UserPostCode[0];
         A518UserLng = P00182_A518UserLng[0];
         n518UserLng = P00182_n518UserLng[0];
         A512UserTimeZone = P00182_A512UserTimeZone[0];
         n512UserTimeZone = P00182_n512UserTimeZone[0];
         A59UserIsBlk = P00182_A59UserIsBlk[0];
         A57UserNotChgPwd = P00182_A57UserNotChgPwd[0];
         A56UserChgPwdNexLog = P00182_A56UserChgPwdNexLog[0];
         A58UserPwdNevExp = P00182_A58UserPwdNevExp[0];
         A52UserDateLastChgPwd = P00182_A52UserDateLastChgPwd[0];
         n52UserDateLastChgPwd = P00182_n52UserDateLastChgPwd[0];
         A739UserDateLastAuth = P00182_A739UserDateLastAuth[0];
         n739UserDateLastAuth = P00182_n739UserDateLastAuth[0];
         A40UserName = P00182_A40UserName[0];
         A358UserAutTypeName = P00182_A358UserAutTypeName[0];
         A437UserNameSpace = P00182_A437UserNameSpace[0];
         // Rebuilds the login from the row. Namespace and type name are trimmed and lowercased,
         // the name only trimmed, and the parts are joined with backslashes. Example: namespace
         // "Shop", type "Local", name "Ann " gives "shop\local\Ann".
         A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
         AV24IsEnabled = false;
         // An active row is enabled. When the caller passes ValidUser false, every row is enabled
         // and the activation-method checks are skipped.
         if ( A53UserIsAct || ! AV29ValidUser )
         {
            AV24IsEnabled = true;
         }
         else if ( StringUtil.StrCmp(AV18CacheRepository.gxTpr_Useractivationmethod, "U") == 0 )
         {
            if ( new gamusercanbeactivated(context).executeUdp(  AV18CacheRepository,  A940UserCreDate) )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 9;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
               AV23Errors.Add(AV10Error, 0);
               break;
            }
            AV27isDeleteUserNow = true;
            AV21UserGUID = A286UserGUID;
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 8;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV23Errors.Add(AV10Error, 0);
            AV24IsEnabled = false;
         }
         else if ( StringUtil.StrCmp(AV18CacheRepository.gxTpr_Useractivationmethod, "A") == 0 )
         {
            AV28isActivateUserNow = true;
            AV21UserGUID = A286UserGUID;
         }
         else if ( StringUtil.StrCmp(AV18CacheRepository.gxTpr_Useractivationmethod, "D") == 0 )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 9;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV23Errors.Add(AV10Error, 0);
         }
         // Only method "A" lets a disabled row continue; every other disabled case leaves without
         // filling AV25User.
         if ( ! AV24IsEnabled && ( StringUtil.StrCmp(AV18CacheRepository.gxTpr_Useractivationmethod, "A") != 0 ) )
         {
            break;
         }
         // At this point no error was added in this pass, and the list from gamvaliduserlogin was
         // already empty, so the user is returned with an empty error list.
         AV23Errors.Clear();
         // Login comes from the value rebuilt from the row above, not from AV14UserLogin.
         AV25User.gxTpr_Login = A724UserLogin;
         AV25User.gxTpr_Guid = A286UserGUID;
         AV25User.gxTpr_Namespace = A437UserNameSpace;
         AV25User.gxTpr_Authenticationtypename = A358UserAutTypeName;
         AV25User.gxTpr_Name = A40UserName;
         AV25User.gxTpr_Email = A41UserEMail;
         AV25User.gxTpr_Externalid = A42UserExtId;
         AV25User.gxTpr_Firstname = A43UserFirstName;
         AV25User.gxTpr_Lastname = A44UserLastName;
         AV25User.gxTpr_Birthday = A46UserBirthday;
         AV25User.gxTpr_Gender = A45UserGender;
         AV25User.gxTpr_Urlimage = A1036UserURLImage;
         AV25User.gxTpr_Urlprofile = A1037UserURLProf;
         AV25User.gxTpr_Phone = A513UserPhone;
         AV25User.gxTpr_Address = A514UserAddress;
         AV25User.gxTpr_Address2 = A515UserAddress2;
         AV25User.gxTpr_City = A516UserCity;
         AV25User.gxTpr_State = A517UserState;
         AV25User.gxTpr_Postcode = A509UserPostCode;
         AV25User.gxTpr_Language = A518UserLng;
         AV25User.gxTpr_Timezone = A512UserTimeZone;
         AV25User.gxTpr_Isactive = A53UserIsAct;
         AV25User.gxTpr_Isblocked = A59UserIsBlk;
         AV25User.gxTpr_Isdeleted = A39UserIsDlt;
         AV25User.gxTpr_Isautoregistereduser = A1040UserIsDevice;
         AV25User.gxTpr_Cannotchangepassword = A57UserNotChgPwd;
         AV25User.gxTpr_Mustchangepassword = A56UserChgPwdNexLog;
         AV25User.gxTpr_Passwordneverexpires = A58UserPwdNevExp;
         AV25User.gxTpr_Datelastchangepassword = A52UserDateLastChgPwd;
         AV25User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         break;
      }
      // Cursor 0 is closed before either follow-up statement runs.
      pr_default.close(0);
      // Delete path: statement 1 runs with the kept GUID, the output user is reset to empty, and
      // the smart cache for "User" is flagged as updated. Because the GUID is now blank, the final
      // check adds a second code-8 error after the one from the loop.
      if ( AV27isDeleteUserNow )
      {
         AV19Now = DateTimeUtil.Now( context);
         AV25User = new SdtUserSDT(context);
         pr_default.execute(1, new Object[] {AV21UserGUID});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("User") ;
      }
      else if ( AV28isActivateUserNow )
      {
         // Activation path: statement 2 receives the activation-date flag, the current time, true
         // and the kept GUID. AV39GXLvl111 becomes 1 only when the provider's status after it is
         // not 101.
         AV19Now = DateTimeUtil.Now( context);
         AV30UserIsAct = true;
         AV39GXLvl111 = 0;
         n55UserActDate = false;
         pr_default.execute(2, new Object[] {n55UserActDate, AV19Now, AV30UserIsAct, AV21UserGUID});
         if ( (pr_default.getStatus(2) != 101) )
         {
            AV39GXLvl111 = 1;
         }
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("User") ;
         // With no row reported, the user is reset and AV30UserIsAct cleared, so the final check
         // adds error 8. Otherwise the returned user is marked active and stamped with the same
         // AV19Now that was sent to the statement.
         if ( AV39GXLvl111 == 0 )
         {
            AV25User = new SdtUserSDT(context);
            AV30UserIsAct = false;
         }
         if ( AV30UserIsAct )
         {
            AV25User.gxTpr_Isactive = AV30UserIsAct;
            AV25User.gxTpr_Activationdate = AV19Now;
         }
      }
      // The condition groups as blank GUID OR (GUID equals the anonymous GUID AND no errors). A
      // blank GUID therefore always adds error 8, even next to an existing error: the "D" path
      // returns 9 then 8. The anonymous GUID adds it only when the list is still empty.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25User.gxTpr_Guid)) || ( StringUtil.StrCmp(AV25User.gxTpr_Guid, AV18CacheRepository.gxTpr_Anonymoususerguid) == 0 ) && ( AV23Errors.Count == 0 ) )
      {
         AV10Error = new SdtErrorSDT(context);
         AV10Error.gxTpr_Code = 8;
         AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
         AV23Errors.Add(AV10Error, 0);
      }
      // cleanup also runs on the normal path, after the early-error return has already used it.
      cleanup();
   }

   /// <summary>
   /// Closes cursors (CloseOpenCursors is empty here), closes connections only when this instance
   /// created its own context, and then calls ExitApp.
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
   /// Resets output and working fields and builds the data provider. Input fields are left as they
   /// are, which is why every entry point assigns them before calling this.
   /// </summary>
   public override void initialize( )
   {
      AV16AuthenticationType = new SdtCacheRepository_Authentication(context);
      AV25User = new SdtUserSDT(context);
      AV23Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV8UserAutTypeName = "";
      AV14UserLogin = "";
      GXt_char1 = "";
      AV26UserId = 0;
      AV34Userlogin_1_cacherepository = new SdtCacheRepository(context);
      AV35Userlogin_2_auttypename = "";
      AV36Userlogin_3_username = "";
      scmdbuf = "";
      A437UserNameSpace = "";
      A40UserName = "";
      A41UserEMail = "";
      A358UserAutTypeName = "";
      A286UserGUID = "";
      // Each buffer is a one-element array because a fetch writes into slot 0, which
      // executePrivate then reads.
      P00182_A286UserGUID = new string[] {""} ;
      P00182_A39UserIsDlt = new bool[] {false} ;
      P00182_A1040UserIsDevice = new bool[] {false} ;
      P00182_A41UserEMail = new string[] {""} ;
      P00182_A53UserIsAct = new bool[] {false} ;
      P00182_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
      P00182_n940UserCreDate = new bool[] {false} ;
      P00182_A42UserExtId = new string[] {""} ;
      P00182_n42UserExtId = new bool[] {false} ;
      P00182_A43UserFirstName = new string[] {""} ;
      P00182_n43UserFirstName = new bool[] {false} ;
      P00182_A44UserLastName = new string[] {""} ;
      P00182_n44UserLastName = new bool[] {false} ;
      P00182_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
      P00182_n46UserBirthday = new bool[] {false} ;
      P00182_A45UserGender = new string[] {""} ;
      P00182_A1036UserURLImage = new string[] {""} ;
      P00182_n1036UserURLImage = new bool[] {false} ;
      P00182_A1037UserURLProf = new string[] {""} ;
      P00182_n1037UserURLProf = new bool[] {false} ;
      P00182_A513UserPhone = new string[] {""} ;
      P00182_n513UserPhone = new bool[] {false} ;
      P00182_A514UserAddress = new string[] {""} ;
      P00182_n514UserAddress = new bool[] {false} ;
      P00182_A515UserAddress2 = new string[] {""} ;
      P00182_n515UserAddress2 = new bool[] {false} ;
      P00182_A516UserCity = new string[] {""} ;
      P00182_n516UserCity = new bool[] {false} ;
      P00182_A517UserState = new string[] {""} ;
      P00182_n517UserState = new bool[] {false} ;
      P00182_A509UserPostCode = new string[] {""} ;
      P00182_n509UserPostCode = new bool[] {false} ;
      P00182_A518UserLng = new string[] {""} ;
      P00182_n518UserLng = new bool[] {false} ;
      P00182_A512UserTimeZone = new string[] {""} ;
      P00182_n512UserTimeZone = new bool[] {false} ;
      P00182_A59UserIsBlk = new bool[] {false} ;
      P00182_A57UserNotChgPwd = new bool[] {false} ;
      P00182_A56UserChgPwdNexLog = new bool[] {false} ;
      P00182_A58UserPwdNevExp = new bool[] {false} ;
      P00182_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
      P00182_n52UserDateLastChgPwd = new bool[] {false} ;
      P00182_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
      P00182_n739UserDateLastAuth = new bool[] {false} ;
      P00182_A40UserName = new string[] {""} ;
      P00182_A358UserAutTypeName = new string[] {""} ;
      P00182_A437UserNameSpace = new string[] {""} ;
      A940UserCreDate = (DateTime)(DateTime.MinValue);
      A42UserExtId = "";
      A43UserFirstName = "";
      A44UserLastName = "";
      A46UserBirthday = DateTime.MinValue;
      A45UserGender = "";
      A1036UserURLImage = "";
      A1037UserURLProf = "";
      A513UserPhone = "";
      A514UserAddress = "";
      A515UserAddress2 = "";
      A516UserCity = "";
      A517UserState = "";
      A509UserPostCode = "";
      A518UserLng = "";
      A512UserTimeZone = "";
      A52UserDateLastChgPwd = DateTime.MinValue;
      A739UserDateLastAuth = DateTime.MinValue;
      A724UserLogin = "";
      AV10Error = new SdtErrorSDT(context);
      AV21UserGUID = "";
      AV19Now = (DateTime)(DateTime.MinValue);
      AV30UserIsAct = false;
      A55UserActDate = DateTime.MinValue;
      // The provider gets one buffer list per statement, in the order 0, 1, 2. Statement 0's list
      // is passed positionally, so its order must stay aligned with the column reads in
      // executePrivate. Statements 1 and 2 have no output buffers.
      pr_default = new DataStoreProvider(context, new gamgetusergivenlogin__default(),
         new Object[][] {
             new Object[] {
            P00182_A286UserGUID, P00182_A39UserIsDlt, P00182_A1040UserIsDevice, P00182_A41UserEMail, P00182_A53UserIsAct, P00182_A940UserCreDate, P00182_n940UserCreDate, P00182_A42UserExtId, P00182_n42UserExtId, P00182_A43UserFirstName,
            P00182_n43UserFirstName, P00182_A44UserLastName, P00182_n44UserLastName, P00182_A46UserBirthday, P00182_n46UserBirthday, P00182_A45UserGender, P00182_A1036UserURLImage, P00182_n1036UserURLImage, P00182_A1037UserURLProf, P00182_n1037UserURLProf,
            P00182_A513UserPhone, P00182_n513UserPhone, P00182_A514UserAddress, P00182_n514UserAddress, P00182_A515UserAddress2, P00182_n515UserAddress2, P00182_A516UserCity, P00182_n516UserCity, P00182_A517UserState, P00182_n517UserState,
            P00182_A509UserPostCode, P00182_n509UserPostCode, P00182_A518UserLng, P00182_n518UserLng, P00182_A512UserTimeZone, P00182_n512UserTimeZone, P00182_A59UserIsBlk, P00182_A57UserNotChgPwd, P00182_A56UserChgPwdNexLog, P00182_A58UserPwdNevExp,
            P00182_A52UserDateLastChgPwd, P00182_n52UserDateLastChgPwd, P00182_A739UserDateLastAuth, P00182_n739UserDateLastAuth, P00182_A40UserName, P00182_A358UserAutTypeName, P00182_A437UserNameSpace
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      // Clears the context error code before any statement runs.
      context.Gx_err = 0;
   }

   /// <summary>
   /// 1 when statement 2 left a status other than 101, else 0; a value of 0 makes the activation
   /// path discard the user.
   /// </summary>
   private short AV39GXLvl111 ;
   private long AV26UserId ;
   private string AV22UserAutType ;
   private string AV8UserAutTypeName ;
   private string GXt_char1 ;
   private string AV35Userlogin_2_auttypename ;
   private string AV34Userlogin_1_cacherepository_gxTpr_Namespace ;
   private string AV34Userlogin_1_cacherepository_gxTpr_Useridentification ;
   private string AV34Userlogin_1_cacherepository_gxTpr_Anonymoususerguid ;
   private string scmdbuf ;
   private string A437UserNameSpace ;
   private string A358UserAutTypeName ;
   private string A286UserGUID ;
   private string A43UserFirstName ;
   private string A44UserLastName ;
   private string A45UserGender ;
   private string A513UserPhone ;
   private string A514UserAddress ;
   private string A515UserAddress2 ;
   private string A516UserCity ;
   private string A517UserState ;
   private string A509UserPostCode ;
   private string A518UserLng ;
   private string A512UserTimeZone ;
   /// <summary>
   /// GUID of the row chosen in the loop; it is the only argument for statement 1 and the last
   /// argument for statement 2.
   /// </summary>
   private string AV21UserGUID ;
   private DateTime A940UserCreDate ;
   private DateTime A52UserDateLastChgPwd ;
   private DateTime A739UserDateLastAuth ;
   private DateTime AV19Now ;
   private DateTime A55UserActDate ;
   private DateTime A46UserBirthday ;
   private bool AV29ValidUser ;
   /// <summary>
   /// True when the fetched row is active or the caller passed ValidUser false; it decides whether
   /// the loop fills the user.
   /// </summary>
   private bool AV24IsEnabled ;
   /// <summary>
   /// Only one of these two flags can be set per call, since the loop reads a single row and each
   /// branch sets at most one.
   /// </summary>
   private bool AV27isDeleteUserNow ;
   private bool AV28isActivateUserNow ;
   /// <summary>
   /// Email-pattern result for the validated user name, used only in the dynParam arguments.
   /// </summary>
   private bool AV37Udparg4 ;
   private bool A1040UserIsDevice ;
   private bool A39UserIsDlt ;
   private bool A53UserIsAct ;
   private bool n940UserCreDate ;
   private bool n42UserExtId ;
   private bool n43UserFirstName ;
   private bool n44UserLastName ;
   private bool n46UserBirthday ;
   private bool n1036UserURLImage ;
   private bool n1037UserURLProf ;
   private bool n513UserPhone ;
   private bool n514UserAddress ;
   private bool n515UserAddress2 ;
   private bool n516UserCity ;
   private bool n517UserState ;
   private bool n509UserPostCode ;
   private bool n518UserLng ;
   private bool n512UserTimeZone ;
   private bool A59UserIsBlk ;
   private bool A57UserNotChgPwd ;
   private bool A56UserChgPwdNexLog ;
   private bool A58UserPwdNevExp ;
   private bool n52UserDateLastChgPwd ;
   private bool n739UserDateLastAuth ;
   private bool AV30UserIsAct ;
   private bool n55UserActDate ;
   private string AV12UserName ;
   private string AV14UserLogin ;
   private string AV36Userlogin_3_username ;
   private string aP3_UserAutType ;
   private string A40UserName ;
   private string A41UserEMail ;
   private string A42UserExtId ;
   private string A1036UserURLImage ;
   private string A1037UserURLProf ;
   private string A724UserLogin ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Provider for all three statements; each is closed right after its use in executePrivate.
   /// </summary>
   private IDataStoreProvider pr_default ;
   private string[] P00182_A286UserGUID ;
   private bool[] P00182_A39UserIsDlt ;
   private bool[] P00182_A1040UserIsDevice ;
   private string[] P00182_A41UserEMail ;
   private bool[] P00182_A53UserIsAct ;
   private DateTime[] P00182_A940UserCreDate ;
   private bool[] P00182_n940UserCreDate ;
   private string[] P00182_A42UserExtId ;
   private bool[] P00182_n42UserExtId ;
   private string[] P00182_A43UserFirstName ;
   private bool[] P00182_n43UserFirstName ;
   private string[] P00182_A44UserLastName ;
   private bool[] P00182_n44UserLastName ;
   private DateTime[] P00182_A46UserBirthday ;
   private bool[] P00182_n46UserBirthday ;
   private string[] P00182_A45UserGender ;
   private string[] P00182_A1036UserURLImage ;
   private bool[] P00182_n1036UserURLImage ;
   private string[] P00182_A1037UserURLProf ;
   private bool[] P00182_n1037UserURLProf ;
   private string[] P00182_A513UserPhone ;
   private bool[] P00182_n513UserPhone ;
   private string[] P00182_A514UserAddress ;
   private bool[] P00182_n514UserAddress ;
   private string[] P00182_A515UserAddress2 ;
   private bool[] P00182_n515UserAddress2 ;
   private string[] P00182_A516UserCity ;
   private bool[] P00182_n516UserCity ;
   private string[] P00182_A517UserState ;
   private bool[] P00182_n517UserState ;
   private string[] P00182_A509UserPostCode ;
   private bool[] P00182_n509UserPostCode ;
   private string[] P00182_A518UserLng ;
   private bool[] P00182_n518UserLng ;
   private string[] P00182_A512UserTimeZone ;
   private bool[] P00182_n512UserTimeZone ;
   private bool[] P00182_A59UserIsBlk ;
   private bool[] P00182_A57UserNotChgPwd ;
   private bool[] P00182_A56UserChgPwdNexLog ;
   private bool[] P00182_A58UserPwdNevExp ;
   private DateTime[] P00182_A52UserDateLastChgPwd ;
   private bool[] P00182_n52UserDateLastChgPwd ;
   private DateTime[] P00182_A739UserDateLastAuth ;
   private bool[] P00182_n739UserDateLastAuth ;
   private string[] P00182_A40UserName ;
   private string[] P00182_A358UserAutTypeName ;
   private string[] P00182_A437UserNameSpace ;
   private SdtCacheRepository_Authentication aP5_AuthenticationType ;
   private SdtUserSDT aP6_User ;
   private GXBaseCollection<SdtErrorSDT> aP7_Errors ;
   private GXBaseCollection<SdtErrorSDT> AV23Errors ;
   private SdtCacheRepository AV18CacheRepository ;
   /// <summary>
   /// Holds the same repository reference as AV18CacheRepository during the query, after initialize
   /// gives it a fresh instance first.
   /// </summary>
   private SdtCacheRepository AV34Userlogin_1_cacherepository ;
   private SdtCacheRepository_Authentication AV16AuthenticationType ;
   private SdtCacheConnectionCli AV17CacheConnectionCli ;
   private SdtErrorSDT AV10Error ;
   /// <summary>
   /// Output user; it is replaced by an empty structure at the start of executePrivate and again on
   /// the delete path and on a failed activation.
   /// </summary>
   private SdtUserSDT AV25User ;
}

}
