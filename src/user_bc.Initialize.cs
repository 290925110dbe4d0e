/*
 * Puts a user_bc instance into a known starting state before any row is read or written. It first
 * clears the scalar fields to "", DateTime.MinValue or false; most of these come in A and Z pairs,
 * with a few i copies and one O copy. It then allocates one-element buffer arrays, grouped by
 * their BC prefix, and hands the default groups in a fixed positional order to a
 * DataStoreProvider, alongside an empty provider for pr_gam. The buffer arrays are shared by
 * reference between the fields and that provider, so they are created before it. Last, it writes a
 * few non-empty defaults and calls INITTRN, E11052 and standaloneNotModal in that order.
 */
using GeneXus.Http.Server;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
using System.Runtime.CompilerServices;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Search;
namespace GeneXus.Security.API {
   public partial class user_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// The body runs in three phases whose order matters: plain resets, then buffer allocation
      /// and provider construction, then defaults and the three calls. Building the provider before
      /// the buffers would store null references in its inner arrays. Running the final calls
      /// earlier would let them see fields that have not yet received their starting values.
      /// </summary>
      public override void initialize( )
      {
         // These strings start as "" rather than the C# field default of null. Code that compares
         // or concatenates them before any row is loaded therefore sees an empty value instead of
         // a null reference.
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Gx_mode is left empty here, and nothing later in this method assigns it. Any mode value
         // has to come from the three calls at the end or from a caller after initialize returns.
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // The key is empty only briefly. Near the end of this method both Z286UserGUID and
         // A286UserGUID are overwritten with results from gamgenerateguid, so after initialize
         // returns they hold that procedure's output, not this empty string.
         Z286UserGUID = "";
         A286UserGUID = "";
         // sMode142 and sMode145 are cleared alongside Gx_mode; the third such slot, sMode146, is
         // cleared further down next to the multi-value fields.
         sMode142 = "";
         sMode145 = "";
         // In this block each Z and A pair gets the same starting value in the same step, so the
         // two copies agree right after initialize. If a new attribute is added, both copies need
         // the same reset here, or they will start out different.
         Z40UserName = "";
         A40UserName = "";
         Z941UserCreUser = "";
         A941UserCreUser = "";
         Z943UserUpdUser = "";
         A943UserUpdUser = "";
         // UserNameSpace and UserAutTypeName are cleared like the other strings. In the full
         // user-row buffer groups further down, these two columns sit right after the creation and
         // update user columns and have no bool partner.
         Z437UserNameSpace = "";
         A437UserNameSpace = "";
         Z358UserAutTypeName = "";
         A358UserAutTypeName = "";
         Z42UserExtId = "";
         A42UserExtId = "";
         Z41UserEMail = "";
         A41UserEMail = "";
         // The password pair is cleared like any other string, and initialize writes no password
         // of its own. Whatever ends up in A51UserPwd, and in the A1102UserPwdEncryption field
         // cleared below, comes from code that runs after these resets.
         Z51UserPwd = "";
         A51UserPwd = "";
         Z43UserFirstName = "";
         A43UserFirstName = "";
         Z44UserLastName = "";
         A44UserLastName = "";
         // Dates have no empty form, so DateTime.MinValue serves as the cleared value for every
         // date field reset in this method. This covers the Z and A copies, the i copies and the
         // one-element date buffers alike.
         Z46UserBirthday = DateTime.MinValue;
         A46UserBirthday = DateTime.MinValue;
         // Gender is cleared to "" here, but its Z, A and i copies are set to "N" after the
         // providers are built. That later assignment is the value that survives initialize.
         Z45UserGender = "";
         A45UserGender = "";
         Z1036UserURLImage = "";
         A1036UserURLImage = "";
         Z1037UserURLProf = "";
         A1037UserURLProf = "";
         Z513UserPhone = "";
         A513UserPhone = "";
         Z514UserAddress = "";
         A514UserAddress = "";
         Z515UserAddress2 = "";
         A515UserAddress2 = "";
         Z516UserCity = "";
         A516UserCity = "";
         Z517UserState = "";
         A517UserState = "";
         Z509UserPostCode = "";
         A509UserPostCode = "";
         Z518UserLng = "";
         A518UserLng = "";
         Z512UserTimeZone = "";
         A512UserTimeZone = "";
         // The block date, activation date, recovery-key dates and last-auth date are cleared the
         // same way. No later step in this method gives any of them a value other than
         // DateTime.MinValue, so a fresh instance reports MinValue for each.
         Z546UserBlkLastDate = DateTime.MinValue;
         A546UserBlkLastDate = DateTime.MinValue;
         Z54UserActKey = "";
         A54UserActKey = "";
         Z55UserActDate = DateTime.MinValue;
         A55UserActDate = DateTime.MinValue;
         // The recovery-key string, its expiry and its last-date field are cleared as separate
         // pairs. The daily and monthly counters that go with them exist here only as short
         // buffers inside the BC groups; this method has no Z or A fields for them.
         Z256UserRecPwdKey = "";
         A256UserRecPwdKey = "";
         Z500UserRecPwdKeyExp = DateTime.MinValue;
         A500UserRecPwdKeyExp = DateTime.MinValue;
         Z1162UserRecPwdKeyLastDate = DateTime.MinValue;
         A1162UserRecPwdKeyLastDate = DateTime.MinValue;
         Z52UserDateLastChgPwd = DateTime.MinValue;
         A52UserDateLastChgPwd = DateTime.MinValue;
         Z739UserDateLastAuth = DateTime.MinValue;
         A739UserDateLastAuth = DateTime.MinValue;
         Z1042UserDataReqCompleteKey = "";
         A1042UserDataReqCompleteKey = "";
         Z1102UserPwdEncryption = "";
         A1102UserPwdEncryption = "";
         Z1153UserOTPLastLockedDate = DateTime.MinValue;
         A1153UserOTPLastLockedDate = DateTime.MinValue;
         Z1156UserOTPLastDateRequestCode = DateTime.MinValue;
         A1156UserOTPLastDateRequestCode = DateTime.MinValue;
         // The TOTP secret key is reset to "" for both copies like any other string. Because
         // initialize clears it on each call, a reused instance does not carry the previous value
         // through these two fields into the next load.
         Z1159UserTOTPSecretKey = "";
         A1159UserTOTPSecretKey = "";
         Z1155UserLastFailedLoginAttempt = DateTime.MinValue;
         A1155UserLastFailedLoginAttempt = DateTime.MinValue;
         Z940UserCreDate = DateTime.MinValue;
         A940UserCreDate = DateTime.MinValue;
         Z942UserUpdDate = DateTime.MinValue;
         A942UserUpdDate = DateTime.MinValue;
         // CountryId is cleared here as a pair. It also appears as its own single-column group,
         // BC00058, in addition to being a column of the full user-row groups.
         Z510CountryId = "";
         A510CountryId = "";
         Z724UserLogin = "";
         A724UserLogin = "";
         // UserPhoto and UserPhoto_GXI are reset as separate pairs. The buffer groups likewise
         // hold them as two distinct columns: UserPhoto_GXI comes right after UserGender, and
         // UserPhoto is the last column of each full row.
         Z289UserPhoto = "";
         A289UserPhoto = "";
         Z40000UserPhoto_GXI = "";
         A40000UserPhoto_GXI = "";
         // AV25Now and AV27UserGUIDLoged are cleared, not filled. No current time or logged-in
         // identifier is read here, so code that needs them must assign them first.
         AV25Now = (DateTime)(DateTime.MinValue);
         AV27UserGUIDLoged = "";
         // GXt_char1 is a scratch string cleared with the rest, so it is not null when first used.
         GXt_char1 = "";
         // This starts the BC00059 buffer group. Each buffer is an array of exactly one element. A
         // nullable column gets a bool array with the same name but an n prefix instead of A, and
         // in the provider list that bool array sits right after its value array. The provider
         // list gives BC00057, BC00056 and BC000519 this same column order.
         BC00059_A286UserGUID = new string[] {""} ;
         BC00059_A40UserName = new string[] {""} ;
         BC00059_A941UserCreUser = new string[] {""} ;
         BC00059_n941UserCreUser = new bool[] {false} ;
         BC00059_A943UserUpdUser = new string[] {""} ;
         BC00059_n943UserUpdUser = new bool[] {false} ;
         BC00059_A437UserNameSpace = new string[] {""} ;
         BC00059_A358UserAutTypeName = new string[] {""} ;
         BC00059_A42UserExtId = new string[] {""} ;
         BC00059_n42UserExtId = new bool[] {false} ;
         BC00059_A41UserEMail = new string[] {""} ;
         BC00059_A51UserPwd = new string[] {""} ;
         BC00059_A43UserFirstName = new string[] {""} ;
         BC00059_n43UserFirstName = new bool[] {false} ;
         BC00059_A44UserLastName = new string[] {""} ;
         BC00059_n44UserLastName = new bool[] {false} ;
         // Date buffers start at DateTime.MinValue with their bool partner at false. An untouched
         // pair therefore reads as a cleared date with a false flag.
         BC00059_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         BC00059_n46UserBirthday = new bool[] {false} ;
         BC00059_A45UserGender = new string[] {""} ;
         BC00059_A40000UserPhoto_GXI = new string[] {""} ;
         BC00059_n40000UserPhoto_GXI = new bool[] {false} ;
         BC00059_A1036UserURLImage = new string[] {""} ;
         BC00059_n1036UserURLImage = new bool[] {false} ;
         BC00059_A1037UserURLProf = new string[] {""} ;
         BC00059_n1037UserURLProf = new bool[] {false} ;
         BC00059_A513UserPhone = new string[] {""} ;
         BC00059_n513UserPhone = new bool[] {false} ;
         BC00059_A514UserAddress = new string[] {""} ;
         BC00059_n514UserAddress = new bool[] {false} ;
         BC00059_A515UserAddress2 = new string[] {""} ;
         BC00059_n515UserAddress2 = new bool[] {false} ;
         BC00059_A516UserCity = new string[] {""} ;
         BC00059_n516UserCity = new bool[] {false} ;
         BC00059_A517UserState = new string[] {""} ;
         BC00059_n517UserState = new bool[] {false} ;
         BC00059_A509UserPostCode = new string[] {""} ;
         BC00059_n509UserPostCode = new bool[] {false} ;
         BC00059_A518UserLng = new string[] {""} ;
         BC00059_n518UserLng = new bool[] {false} ;
         BC00059_A512UserTimeZone = new string[] {""} ;
         BC00059_n512UserTimeZone = new bool[] {false} ;
         // UserNotRcvInf, UserIsBlk, UserIsAct, UserNotChgPwd, UserChgPwdNexLog, UserPwdNevExp,
         // UserDataReqComplete, UserIsDevice and UserIsDlt are bool buffers with no n partner.
         // UserEnableTwoFactorAuth and UserTOTPEnable do have one.
         BC00059_A50UserNotRcvInf = new bool[] {false} ;
         BC00059_A59UserIsBlk = new bool[] {false} ;
         BC00059_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         BC00059_n546UserBlkLastDate = new bool[] {false} ;
         BC00059_A53UserIsAct = new bool[] {false} ;
         BC00059_A54UserActKey = new string[] {""} ;
         BC00059_n54UserActKey = new bool[] {false} ;
         BC00059_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
         BC00059_n55UserActDate = new bool[] {false} ;
         BC00059_A57UserNotChgPwd = new bool[] {false} ;
         BC00059_A56UserChgPwdNexLog = new bool[] {false} ;
         BC00059_A58UserPwdNevExp = new bool[] {false} ;
         BC00059_A256UserRecPwdKey = new string[] {""} ;
         BC00059_n256UserRecPwdKey = new bool[] {false} ;
         BC00059_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
         BC00059_n500UserRecPwdKeyExp = new bool[] {false} ;
         // new short[1] creates one element that is already 0, the same cleared value the other
         // buffers get from their explicit initializers. The recovery-key, OTP and failed-login
         // counters are all allocated this way; the int repository id further down uses int[1] the
         // same way.
         BC00059_A1160UserRecPwdKeyDailyNumber = new short[1] ;
         BC00059_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
         BC00059_A1161UserRecPwdKeyMonthNumber = new short[1] ;
         BC00059_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
         BC00059_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
         BC00059_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
         BC00059_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         BC00059_n52UserDateLastChgPwd = new bool[] {false} ;
         BC00059_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         BC00059_n739UserDateLastAuth = new bool[] {false} ;
         BC00059_A1041UserDataReqComplete = new bool[] {false} ;
         BC00059_A1042UserDataReqCompleteKey = new string[] {""} ;
         BC00059_n1042UserDataReqCompleteKey = new bool[] {false} ;
         BC00059_A1040UserIsDevice = new bool[] {false} ;
         BC00059_A39UserIsDlt = new bool[] {false} ;
         BC00059_A1102UserPwdEncryption = new string[] {""} ;
         BC00059_n1102UserPwdEncryption = new bool[] {false} ;
         BC00059_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
         BC00059_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
         BC00059_A1140UserOTPNumberLocked = new short[1] ;
         BC00059_n1140UserOTPNumberLocked = new bool[] {false} ;
         BC00059_A1153UserOTPLastLockedDate = new DateTime[] {DateTime.MinValue} ;
         BC00059_n1153UserOTPLastLockedDate = new bool[] {false} ;
         BC00059_A1143UserOTPDailyNumberCodes = new short[1] ;
         BC00059_n1143UserOTPDailyNumberCodes = new bool[] {false} ;
         BC00059_A1156UserOTPLastDateRequestCode = new DateTime[] {DateTime.MinValue} ;
         BC00059_n1156UserOTPLastDateRequestCode = new bool[] {false} ;
         BC00059_A1149UserOTPFailedAttempts = new short[1] ;
         BC00059_n1149UserOTPFailedAttempts = new bool[] {false} ;
         BC00059_A1163UserTOTPEnable = new bool[] {false} ;
         BC00059_n1163UserTOTPEnable = new bool[] {false} ;
         BC00059_A1159UserTOTPSecretKey = new string[] {""} ;
         BC00059_n1159UserTOTPSecretKey = new bool[] {false} ;
         BC00059_A1141UserFailedLoginAttempts = new short[1] ;
         BC00059_n1141UserFailedLoginAttempts = new bool[] {false} ;
         BC00059_A1155UserLastFailedLoginAttempt = new DateTime[] {DateTime.MinValue} ;
         BC00059_n1155UserLastFailedLoginAttempt = new bool[] {false} ;
         BC00059_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00059_n940UserCreDate = new bool[] {false} ;
         BC00059_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00059_n942UserUpdDate = new bool[] {false} ;
         BC00059_A510CountryId = new string[] {""} ;
         BC00059_n510CountryId = new bool[] {false} ;
         BC00059_A289UserPhoto = new string[] {""} ;
         BC00059_n289UserPhoto = new bool[] {false} ;
         BC00057_n437UserNameSpace = new bool[] {false} ;
         BC00057_n358UserAutTypeName = new bool[] {false} ;
         BC00057_n40UserName = new bool[] {false} ;
         // The BC00058 group carries a single CountryId column.
         BC00058_A510CountryId = new string[] {""} ;
         BC00058_n510CountryId = new bool[] {false} ;
         // BC000510 holds only UserGUID, as one string buffer.
         BC000510_A286UserGUID = new string[] {""} ;
         // These are the remaining BC00057 buffers. The provider list expects them in exactly the
         // column order used for BC00059.
         BC00057_A286UserGUID = new string[] {""} ;
         BC00057_A40UserName = new string[] {""} ;
         BC00057_A941UserCreUser = new string[] {""} ;
         BC00057_n941UserCreUser = new bool[] {false} ;
         BC00057_A943UserUpdUser = new string[] {""} ;
         BC00057_n943UserUpdUser = new bool[] {false} ;
         BC00057_A437UserNameSpace = new string[] {""} ;
         BC00057_A358UserAutTypeName = new string[] {""} ;
         BC00057_A42UserExtId = new string[] {""} ;
         BC00057_n42UserExtId = new bool[] {false} ;
         BC00057_A41UserEMail = new string[] {""} ;
         BC00057_A51UserPwd = new string[] {""} ;
         BC00057_A43UserFirstName = new string[] {""} ;
         BC00057_n43UserFirstName = new bool[] {false} ;
         BC00057_A44UserLastName = new string[] {""} ;
         BC00057_n44UserLastName = new bool[] {false} ;
         BC00057_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         BC00057_n46UserBirthday = new bool[] {false} ;
         BC00057_A45UserGender = new string[] {""} ;
         BC00057_A40000UserPhoto_GXI = new string[] {""} ;
         BC00057_n40000UserPhoto_GXI = new bool[] {false} ;
         BC00057_A1036UserURLImage = new string[] {""} ;
         BC00057_n1036UserURLImage = new bool[] {false} ;
         BC00057_A1037UserURLProf = new string[] {""} ;
         BC00057_n1037UserURLProf = new bool[] {false} ;
         BC00057_A513UserPhone = new string[] {""} ;
         BC00057_n513UserPhone = new bool[] {false} ;
         BC00057_A514UserAddress = new string[] {""} ;
         BC00057_n514UserAddress = new bool[] {false} ;
         BC00057_A515UserAddress2 = new string[] {""} ;
         BC00057_n515UserAddress2 = new bool[] {false} ;
         BC00057_A516UserCity = new string[] {""} ;
         BC00057_n516UserCity = new bool[] {false} ;
         BC00057_A517UserState = new string[] {""} ;
         BC00057_n517UserState = new bool[] {false} ;
         BC00057_A509UserPostCode = new string[] {""} ;
         BC00057_n509UserPostCode = new bool[] {false} ;
         BC00057_A518UserLng = new string[] {""} ;
         BC00057_n518UserLng = new bool[] {false} ;
         BC00057_A512UserTimeZone = new string[] {""} ;
         BC00057_n512UserTimeZone = new bool[] {false} ;
         BC00057_A50UserNotRcvInf = new bool[] {false} ;
         BC00057_A59UserIsBlk = new bool[] {false} ;
         BC00057_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         BC00057_n546UserBlkLastDate = new bool[] {false} ;
         BC00057_A53UserIsAct = new bool[] {false} ;
         BC00057_A54UserActKey = new string[] {""} ;
         BC00057_n54UserActKey = new bool[] {false} ;
         BC00057_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
         BC00057_n55UserActDate = new bool[] {false} ;
         BC00057_A57UserNotChgPwd = new bool[] {false} ;
         BC00057_A56UserChgPwdNexLog = new bool[] {false} ;
         BC00057_A58UserPwdNevExp = new bool[] {false} ;
         BC00057_A256UserRecPwdKey = new string[] {""} ;
         BC00057_n256UserRecPwdKey = new bool[] {false} ;
         BC00057_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
         BC00057_n500UserRecPwdKeyExp = new bool[] {false} ;
         BC00057_A1160UserRecPwdKeyDailyNumber = new short[1] ;
         BC00057_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
         BC00057_A1161UserRecPwdKeyMonthNumber = new short[1] ;
         BC00057_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
         BC00057_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
         BC00057_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
         BC00057_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         BC00057_n52UserDateLastChgPwd = new bool[] {false} ;
         BC00057_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         BC00057_n739UserDateLastAuth = new bool[] {false} ;
         BC00057_A1041UserDataReqComplete = new bool[] {false} ;
         BC00057_A1042UserDataReqCompleteKey = new string[] {""} ;
         BC00057_n1042UserDataReqCompleteKey = new bool[] {false} ;
         BC00057_A1040UserIsDevice = new bool[] {false} ;
         BC00057_A39UserIsDlt = new bool[] {false} ;
         BC00057_A1102UserPwdEncryption = new string[] {""} ;
         BC00057_n1102UserPwdEncryption = new bool[] {false} ;
         BC00057_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
         BC00057_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
         BC00057_A1140UserOTPNumberLocked = new short[1] ;
         BC00057_n1140UserOTPNumberLocked = new bool[] {false} ;
         BC00057_A1153UserOTPLastLockedDate = new DateTime[] {DateTime.MinValue} ;
         BC00057_n1153UserOTPLastLockedDate = new bool[] {false} ;
         BC00057_A1143UserOTPDailyNumberCodes = new short[1] ;
         BC00057_n1143UserOTPDailyNumberCodes = new bool[] {false} ;
         BC00057_A1156UserOTPLastDateRequestCode = new DateTime[] {DateTime.MinValue} ;
         BC00057_n1156UserOTPLastDateRequestCode = new bool[] {false} ;
         BC00057_A1149UserOTPFailedAttempts = new short[1] ;
         BC00057_n1149UserOTPFailedAttempts = new bool[] {false} ;
         BC00057_A1163UserTOTPEnable = new bool[] {false} ;
         BC00057_n1163UserTOTPEnable = new bool[] {false} ;
         BC00057_A1159UserTOTPSecretKey = new string[] {""} ;
         BC00057_n1159UserTOTPSecretKey = new bool[] {false} ;
         BC00057_A1141UserFailedLoginAttempts = new short[1] ;
         BC00057_n1141UserFailedLoginAttempts = new bool[] {false} ;
         BC00057_A1155UserLastFailedLoginAttempt = new DateTime[] {DateTime.MinValue} ;
         BC00057_n1155UserLastFailedLoginAttempt = new bool[] {false} ;
         BC00057_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00057_n940UserCreDate = new bool[] {false} ;
         BC00057_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00057_n942UserUpdDate = new bool[] {false} ;
         BC00057_A510CountryId = new string[] {""} ;
         BC00057_n510CountryId = new bool[] {false} ;
         BC00057_A289UserPhoto = new string[] {""} ;
         BC00057_n289UserPhoto = new bool[] {false} ;
         // BC00056 repeats the full user-row layout as its own set of arrays. A value placed in
         // one group's buffers is therefore not visible through another group's fields.
         BC00056_A286UserGUID = new string[] {""} ;
         BC00056_A40UserName = new string[] {""} ;
         BC00056_A941UserCreUser = new string[] {""} ;
         BC00056_n941UserCreUser = new bool[] {false} ;
         BC00056_A943UserUpdUser = new string[] {""} ;
         BC00056_n943UserUpdUser = new bool[] {false} ;
         BC00056_A437UserNameSpace = new string[] {""} ;
         BC00056_A358UserAutTypeName = new string[] {""} ;
         BC00056_A42UserExtId = new string[] {""} ;
         BC00056_n42UserExtId = new bool[] {false} ;
         BC00056_A41UserEMail = new string[] {""} ;
         BC00056_A51UserPwd = new string[] {""} ;
         BC00056_A43UserFirstName = new string[] {""} ;
         BC00056_n43UserFirstName = new bool[] {false} ;
         BC00056_A44UserLastName = new string[] {""} ;
         BC00056_n44UserLastName = new bool[] {false} ;
         BC00056_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         BC00056_n46UserBirthday = new bool[] {false} ;
         BC00056_A45UserGender = new string[] {""} ;
         BC00056_A40000UserPhoto_GXI = new string[] {""} ;
         BC00056_n40000UserPhoto_GXI = new bool[] {false} ;
         BC00056_A1036UserURLImage = new string[] {""} ;
         BC00056_n1036UserURLImage = new bool[] {false} ;
         BC00056_A1037UserURLProf = new string[] {""} ;
         BC00056_n1037UserURLProf = new bool[] {false} ;
         BC00056_A513UserPhone = new string[] {""} ;
         BC00056_n513UserPhone = new bool[] {false} ;
         BC00056_A514UserAddress = new string[] {""} ;
         BC00056_n514UserAddress = new bool[] {false} ;
         BC00056_A515UserAddress2 = new string[] {""} ;
         BC00056_n515UserAddress2 = new bool[] {false} ;
         BC00056_A516UserCity = new string[] {""} ;
         BC00056_n516UserCity = new bool[] {false} ;
         BC00056_A517UserState = new string[] {""} ;
         BC00056_n517UserState = new bool[] {false} ;
         BC00056_A509UserPostCode = new string[] {""} ;
         BC00056_n509UserPostCode = new bool[] {false} ;
         BC00056_A518UserLng = new string[] {""} ;
         BC00056_n518UserLng = new bool[] {false} ;
         BC00056_A512UserTimeZone = new string[] {""} ;
         BC00056_n512UserTimeZone = new bool[] {false} ;
         BC00056_A50UserNotRcvInf = new bool[] {false} ;
         BC00056_A59UserIsBlk = new bool[] {false} ;
         BC00056_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         BC00056_n546UserBlkLastDate = new bool[] {false} ;
         BC00056_A53UserIsAct = new bool[] {false} ;
         BC00056_A54UserActKey = new string[] {""} ;
         BC00056_n54UserActKey = new bool[] {false} ;
         BC00056_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
         BC00056_n55UserActDate = new bool[] {false} ;
         BC00056_A57UserNotChgPwd = new bool[] {false} ;
         BC00056_A56UserChgPwdNexLog = new bool[] {false} ;
         BC00056_A58UserPwdNevExp = new bool[] {false} ;
         BC00056_A256UserRecPwdKey = new string[] {""} ;
         BC00056_n256UserRecPwdKey = new bool[] {false} ;
         BC00056_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
         BC00056_n500UserRecPwdKeyExp = new bool[] {false} ;
         BC00056_A1160UserRecPwdKeyDailyNumber = new short[1] ;
         BC00056_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
         BC00056_A1161UserRecPwdKeyMonthNumber = new short[1] ;
         BC00056_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
         BC00056_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
         BC00056_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
         BC00056_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         BC00056_n52UserDateLastChgPwd = new bool[] {false} ;
         BC00056_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         BC00056_n739UserDateLastAuth = new bool[] {false} ;
         BC00056_A1041UserDataReqComplete = new bool[] {false} ;
         BC00056_A1042UserDataReqCompleteKey = new string[] {""} ;
         BC00056_n1042UserDataReqCompleteKey = new bool[] {false} ;
         BC00056_A1040UserIsDevice = new bool[] {false} ;
         BC00056_A39UserIsDlt = new bool[] {false} ;
         BC00056_A1102UserPwdEncryption = new string[] {""} ;
         BC00056_n1102UserPwdEncryption = new bool[] {false} ;
         BC00056_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
         BC00056_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
         BC00056_A1140UserOTPNumberLocked = new short[1] ;
         BC00056_n1140UserOTPNumberLocked = new bool[] {false} ;
         BC00056_A1153UserOTPLastLockedDate = new DateTime[] {DateTime.MinValue} ;
         BC00056_n1153UserOTPLastLockedDate = new bool[] {false} ;
         BC00056_A1143UserOTPDailyNumberCodes = new short[1] ;
         BC00056_n1143UserOTPDailyNumberCodes = new bool[] {false} ;
         BC00056_A1156UserOTPLastDateRequestCode = new DateTime[] {DateTime.MinValue} ;
         BC00056_n1156UserOTPLastDateRequestCode = new bool[] {false} ;
         BC00056_A1149UserOTPFailedAttempts = new short[1] ;
         BC00056_n1149UserOTPFailedAttempts = new bool[] {false} ;
         BC00056_A1163UserTOTPEnable = new bool[] {false} ;
         BC00056_n1163UserTOTPEnable = new bool[] {false} ;
         BC00056_A1159UserTOTPSecretKey = new string[] {""} ;
         BC00056_n1159UserTOTPSecretKey = new bool[] {false} ;
         BC00056_A1141UserFailedLoginAttempts = new short[1] ;
         BC00056_n1141UserFailedLoginAttempts = new bool[] {false} ;
         BC00056_A1155UserLastFailedLoginAttempt = new DateTime[] {DateTime.MinValue} ;
         BC00056_n1155UserLastFailedLoginAttempt = new bool[] {false} ;
         BC00056_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00056_n940UserCreDate = new bool[] {false} ;
         BC00056_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00056_n942UserUpdDate = new bool[] {false} ;
         BC00056_A510CountryId = new string[] {""} ;
         BC00056_n510CountryId = new bool[] {false} ;
         BC00056_A289UserPhoto = new string[] {""} ;
         BC00056_n289UserPhoto = new bool[] {false} ;
         // BC000515 through BC000518 are narrow groups that pair UserGUID with one or two other
         // columns. These are a property id and token, an attribute id, an int repository id, and
         // a password-history date.
         BC000515_A286UserGUID = new string[] {""} ;
         BC000515_A1164UserPropID = new string[] {""} ;
         BC000515_A1165UserPropToken = new string[] {""} ;
         BC000516_A286UserGUID = new string[] {""} ;
         BC000516_A68UserAttId = new string[] {""} ;
         BC000517_A286UserGUID = new string[] {""} ;
         BC000517_A1RepId = new int[1] ;
         BC000518_A286UserGUID = new string[] {""} ;
         BC000518_A75UserHisPwdDate = new DateTime[] {DateTime.MinValue} ;
         // BC000519 is the fourth copy of the full user-row layout, with the same value and bool
         // arrays as BC00059.
         BC000519_A286UserGUID = new string[] {""} ;
         BC000519_A40UserName = new string[] {""} ;
         BC000519_A941UserCreUser = new string[] {""} ;
         BC000519_n941UserCreUser = new bool[] {false} ;
         BC000519_A943UserUpdUser = new string[] {""} ;
         BC000519_n943UserUpdUser = new bool[] {false} ;
         BC000519_A437UserNameSpace = new string[] {""} ;
         BC000519_A358UserAutTypeName = new string[] {""} ;
         BC000519_A42UserExtId = new string[] {""} ;
         BC000519_n42UserExtId = new bool[] {false} ;
         BC000519_A41UserEMail = new string[] {""} ;
         BC000519_A51UserPwd = new string[] {""} ;
         BC000519_A43UserFirstName = new string[] {""} ;
         BC000519_n43UserFirstName = new bool[] {false} ;
         BC000519_A44UserLastName = new string[] {""} ;
         BC000519_n44UserLastName = new bool[] {false} ;
         BC000519_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         BC000519_n46UserBirthday = new bool[] {false} ;
         BC000519_A45UserGender = new string[] {""} ;
         BC000519_A40000UserPhoto_GXI = new string[] {""} ;
         BC000519_n40000UserPhoto_GXI = new bool[] {false} ;
         BC000519_A1036UserURLImage = new string[] {""} ;
         BC000519_n1036UserURLImage = new bool[] {false} ;
         BC000519_A1037UserURLProf = new string[] {""} ;
         BC000519_n1037UserURLProf = new bool[] {false} ;
         BC000519_A513UserPhone = new string[] {""} ;
         BC000519_n513UserPhone = new bool[] {false} ;
         BC000519_A514UserAddress = new string[] {""} ;
         BC000519_n514UserAddress = new bool[] {false} ;
         BC000519_A515UserAddress2 = new string[] {""} ;
         BC000519_n515UserAddress2 = new bool[] {false} ;
         BC000519_A516UserCity = new string[] {""} ;
         BC000519_n516UserCity = new bool[] {false} ;
         BC000519_A517UserState = new string[] {""} ;
         BC000519_n517UserState = new bool[] {false} ;
         BC000519_A509UserPostCode = new string[] {""} ;
         BC000519_n509UserPostCode = new bool[] {false} ;
         BC000519_A518UserLng = new string[] {""} ;
         BC000519_n518UserLng = new bool[] {false} ;
         BC000519_A512UserTimeZone = new string[] {""} ;
         BC000519_n512UserTimeZone = new bool[] {false} ;
         BC000519_A50UserNotRcvInf = new bool[] {false} ;
         BC000519_A59UserIsBlk = new bool[] {false} ;
         BC000519_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         BC000519_n546UserBlkLastDate = new bool[] {false} ;
         BC000519_A53UserIsAct = new bool[] {false} ;
         BC000519_A54UserActKey = new string[] {""} ;
         BC000519_n54UserActKey = new bool[] {false} ;
         BC000519_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
         BC000519_n55UserActDate = new bool[] {false} ;
         BC000519_A57UserNotChgPwd = new bool[] {false} ;
         BC000519_A56UserChgPwdNexLog = new bool[] {false} ;
         BC000519_A58UserPwdNevExp = new bool[] {false} ;
         BC000519_A256UserRecPwdKey = new string[] {""} ;
         BC000519_n256UserRecPwdKey = new bool[] {false} ;
         BC000519_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
         BC000519_n500UserRecPwdKeyExp = new bool[] {false} ;
         BC000519_A1160UserRecPwdKeyDailyNumber = new short[1] ;
         BC000519_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
         BC000519_A1161UserRecPwdKeyMonthNumber = new short[1] ;
         BC000519_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
         BC000519_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
         BC000519_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
         BC000519_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         BC000519_n52UserDateLastChgPwd = new bool[] {false} ;
         BC000519_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         BC000519_n739UserDateLastAuth = new bool[] {false} ;
         BC000519_A1041UserDataReqComplete = new bool[] {false} ;
         BC000519_A1042UserDataReqCompleteKey = new string[] {""} ;
         BC000519_n1042UserDataReqCompleteKey = new bool[] {false} ;
         BC000519_A1040UserIsDevice = new bool[] {false} ;
         BC000519_A39UserIsDlt = new bool[] {false} ;
         BC000519_A1102UserPwdEncryption = new string[] {""} ;
         BC000519_n1102UserPwdEncryption = new bool[] {false} ;
         BC000519_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
         BC000519_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
         BC000519_A1140UserOTPNumberLocked = new short[1] ;
         BC000519_n1140UserOTPNumberLocked = new bool[] {false} ;
         BC000519_A1153UserOTPLastLockedDate = new DateTime[] {DateTime.MinValue} ;
         BC000519_n1153UserOTPLastLockedDate = new bool[] {false} ;
         BC000519_A1143UserOTPDailyNumberCodes = new short[1] ;
         BC000519_n1143UserOTPDailyNumberCodes = new bool[] {false} ;
         BC000519_A1156UserOTPLastDateRequestCode = new DateTime[] {DateTime.MinValue} ;
         BC000519_n1156UserOTPLastDateRequestCode = new bool[] {false} ;
         BC000519_A1149UserOTPFailedAttempts = new short[1] ;
         BC000519_n1149UserOTPFailedAttempts = new bool[] {false} ;
         BC000519_A1163UserTOTPEnable = new bool[] {false} ;
         BC000519_n1163UserTOTPEnable = new bool[] {false} ;
         BC000519_A1159UserTOTPSecretKey = new string[] {""} ;
         BC000519_n1159UserTOTPSecretKey = new bool[] {false} ;
         BC000519_A1141UserFailedLoginAttempts = new short[1] ;
         BC000519_n1141UserFailedLoginAttempts = new bool[] {false} ;
         BC000519_A1155UserLastFailedLoginAttempt = new DateTime[] {DateTime.MinValue} ;
         BC000519_n1155UserLastFailedLoginAttempt = new bool[] {false} ;
         BC000519_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000519_n940UserCreDate = new bool[] {false} ;
         BC000519_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000519_n942UserUpdDate = new bool[] {false} ;
         BC000519_A510CountryId = new string[] {""} ;
         BC000519_n510CountryId = new bool[] {false} ;
         BC000519_A289UserPhoto = new string[] {""} ;
         BC000519_n289UserPhoto = new bool[] {false} ;
         // Attribute-level fields use the same Z and A pairing. UserAttToken, UserAttVal and
         // UserAttId start empty here, while UserAttIsMV gets its false value only after the
         // providers are built.
         Z1123UserAttToken = "";
         A1123UserAttToken = "";
         Z71UserAttVal = "";
         A71UserAttVal = "";
         Z68UserAttId = "";
         A68UserAttId = "";
         // BC000520, BC00055, BC00054 and BC000525 share one seven-array layout: UserGUID,
         // UserAttId, UserAttIsMV, then UserAttToken and UserAttVal, each followed by its bool
         // array. BC000521 holds only UserGUID and UserAttId.
         BC000520_A286UserGUID = new string[] {""} ;
         BC000520_A68UserAttId = new string[] {""} ;
         BC000520_A70UserAttIsMV = new bool[] {false} ;
         BC000520_A1123UserAttToken = new string[] {""} ;
         BC000520_n1123UserAttToken = new bool[] {false} ;
         BC000520_A71UserAttVal = new string[] {""} ;
         BC000520_n71UserAttVal = new bool[] {false} ;
         BC000521_A286UserGUID = new string[] {""} ;
         BC000521_A68UserAttId = new string[] {""} ;
         BC00055_A286UserGUID = new string[] {""} ;
         BC00055_A68UserAttId = new string[] {""} ;
         BC00055_A70UserAttIsMV = new bool[] {false} ;
         BC00055_A1123UserAttToken = new string[] {""} ;
         BC00055_n1123UserAttToken = new bool[] {false} ;
         BC00055_A71UserAttVal = new string[] {""} ;
         BC00055_n71UserAttVal = new bool[] {false} ;
         BC00054_A286UserGUID = new string[] {""} ;
         BC00054_A68UserAttId = new string[] {""} ;
         BC00054_A70UserAttIsMV = new bool[] {false} ;
         BC00054_A1123UserAttToken = new string[] {""} ;
         BC00054_n1123UserAttToken = new bool[] {false} ;
         BC00054_A71UserAttVal = new string[] {""} ;
         BC00054_n71UserAttVal = new bool[] {false} ;
         BC000525_A286UserGUID = new string[] {""} ;
         BC000525_A68UserAttId = new string[] {""} ;
         BC000525_A70UserAttIsMV = new bool[] {false} ;
         BC000525_A1123UserAttToken = new string[] {""} ;
         BC000525_n1123UserAttToken = new bool[] {false} ;
         BC000525_A71UserAttVal = new string[] {""} ;
         BC000525_n71UserAttVal = new bool[] {false} ;
         // These are the multi-value fields: the Z and A copies of UserAttMVVal and UserAttMVId
         // start empty. The groups below carry UserGUID, UserAttId and UserAttMVId plus
         // UserAttMVVal with its bool array, except BC000527, which has only the three id columns.
         Z73UserAttMVVal = "";
         A73UserAttMVVal = "";
         Z72UserAttMVId = "";
         A72UserAttMVId = "";
         BC000526_A286UserGUID = new string[] {""} ;
         BC000526_A68UserAttId = new string[] {""} ;
         BC000526_A72UserAttMVId = new string[] {""} ;
         BC000526_A73UserAttMVVal = new string[] {""} ;
         BC000526_n73UserAttMVVal = new bool[] {false} ;
         BC000527_A286UserGUID = new string[] {""} ;
         BC000527_A68UserAttId = new string[] {""} ;
         BC000527_A72UserAttMVId = new string[] {""} ;
         BC00053_A286UserGUID = new string[] {""} ;
         BC00053_A68UserAttId = new string[] {""} ;
         BC00053_A72UserAttMVId = new string[] {""} ;
         BC00053_A73UserAttMVVal = new string[] {""} ;
         BC00053_n73UserAttMVVal = new bool[] {false} ;
         // sMode146 is cleared here with the multi-value fields, not next to sMode142 and
         // sMode145; all three start empty.
         sMode146 = "";
         // BC00052 and BC00053 repeat the multi-value layout. In the provider list they take the
         // first two places, indices 0 and 1.
         BC00052_A286UserGUID = new string[] {""} ;
         BC00052_A68UserAttId = new string[] {""} ;
         BC00052_A72UserAttMVId = new string[] {""} ;
         BC00052_A73UserAttMVVal = new string[] {""} ;
         BC00052_n73UserAttMVVal = new bool[] {false} ;
         BC000531_A286UserGUID = new string[] {""} ;
         BC000531_A68UserAttId = new string[] {""} ;
         BC000531_A72UserAttMVId = new string[] {""} ;
         BC000531_A73UserAttMVVal = new string[] {""} ;
         BC000531_n73UserAttMVVal = new bool[] {false} ;
         // These i copies are assigned again after the providers are built. i941UserCreUser,
         // i940UserCreDate and i52UserDateLastChgPwd receive the same values again, while
         // i45UserGender changes from "" to "N".
         i941UserCreUser = "";
         i940UserCreDate = DateTime.MinValue;
         i45UserGender = "";
         i52UserDateLastChgPwd = DateTime.MinValue;
         // Two separate msglist objects are created, so messages added to LclMsgLst do not appear
         // in BackMsgLst unless some code copies them across.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // pr_gam gets an empty Object[][], so this constructor ties no buffer arrays to it.
         pr_gam = new DataStoreProvider(context, new user_bc__gam(),
            new Object[][] {
            }
         );
         // pr_default receives 30 inner arrays, each holding references to the buffers allocated
         // above in column order. A group's index is its suffix minus 2: BC00052 is at 0, BC00059
         // at 7 and BC000519 at 17. Empty inner arrays at indices 9–12, 20–22 and 26–28 hold the
         // places of suffixes 11–14, 22–24 and 28–30, which have no buffers. Only references are
         // stored, so these BC fields must keep the same array objects; replacing one would detach
         // it from the provider.
         pr_default = new DataStoreProvider(context, new user_bc__default(),
            new Object[][] {
                new Object[] {
               BC00052_A286UserGUID, BC00052_A68UserAttId, BC00052_A72UserAttMVId, BC00052_A73UserAttMVVal, BC00052_n73UserAttMVVal
               }
               , new Object[] {
               BC00053_A286UserGUID, BC00053_A68UserAttId, BC00053_A72UserAttMVId, BC00053_A73UserAttMVVal, BC00053_n73UserAttMVVal
               }
               , new Object[] {
               BC00054_A286UserGUID, BC00054_A68UserAttId, BC00054_A70UserAttIsMV, BC00054_A1123UserAttToken, BC00054_n1123UserAttToken, BC00054_A71UserAttVal, BC00054_n71UserAttVal
               }
               , new Object[] {
               BC00055_A286UserGUID, BC00055_A68UserAttId, BC00055_A70UserAttIsMV, BC00055_A1123UserAttToken, BC00055_n1123UserAttToken, BC00055_A71UserAttVal, BC00055_n71UserAttVal
               }
               , new Object[] {
               BC00056_A286UserGUID, BC00056_A40UserName, BC00056_A941UserCreUser, BC00056_n941UserCreUser, BC00056_A943UserUpdUser, BC00056_n943UserUpdUser, BC00056_A437UserNameSpace, BC00056_A358UserAutTypeName, BC00056_A42UserExtId, BC00056_n42UserExtId,
               BC00056_A41UserEMail, BC00056_A51UserPwd, BC00056_A43UserFirstName, BC00056_n43UserFirstName, BC00056_A44UserLastName, BC00056_n44UserLastName, BC00056_A46UserBirthday, BC00056_n46UserBirthday, BC00056_A45UserGender, BC00056_A40000UserPhoto_GXI,
               BC00056_n40000UserPhoto_GXI, BC00056_A1036UserURLImage, BC00056_n1036UserURLImage, BC00056_A1037UserURLProf, BC00056_n1037UserURLProf, BC00056_A513UserPhone, BC00056_n513UserPhone, BC00056_A514UserAddress, BC00056_n514UserAddress, BC00056_A515UserAddress2,
               BC00056_n515UserAddress2, BC00056_A516UserCity, BC00056_n516UserCity, BC00056_A517UserState, BC00056_n517UserState, BC00056_A509UserPostCode, BC00056_n509UserPostCode, BC00056_A518UserLng, BC00056_n518UserLng, BC00056_A512UserTimeZone,
               BC00056_n512UserTimeZone, BC00056_A50UserNotRcvInf, BC00056_A59UserIsBlk, BC00056_A546UserBlkLastDate, BC00056_n546UserBlkLastDate, BC00056_A53UserIsAct, BC00056_A54UserActKey, BC00056_n54UserActKey, BC00056_A55UserActDate, BC00056_n55UserActDate,
               BC00056_A57UserNotChgPwd, BC00056_A56UserChgPwdNexLog, BC00056_A58UserPwdNevExp, BC00056_A256UserRecPwdKey, BC00056_n256UserRecPwdKey, BC00056_A500UserRecPwdKeyExp, BC00056_n500UserRecPwdKeyExp, BC00056_A1160UserRecPwdKeyDailyNumber, BC00056_n1160UserRecPwdKeyDailyNumber, BC00056_A1161UserRecPwdKeyMonthNumber,
               BC00056_n1161UserRecPwdKeyMonthNumber, BC00056_A1162UserRecPwdKeyLastDate, BC00056_n1162UserRecPwdKeyLastDate, BC00056_A52UserDateLastChgPwd, BC00056_n52UserDateLastChgPwd, BC00056_A739UserDateLastAuth, BC00056_n739UserDateLastAuth, BC00056_A1041UserDataReqComplete, BC00056_A1042UserDataReqCompleteKey, BC00056_n1042UserDataReqCompleteKey,
               BC00056_A1040UserIsDevice, BC00056_A39UserIsDlt, BC00056_A1102UserPwdEncryption, BC00056_n1102UserPwdEncryption, BC00056_A1154UserEnableTwoFactorAuth, BC00056_n1154UserEnableTwoFactorAuth, BC00056_A1140UserOTPNumberLocked, BC00056_n1140UserOTPNumberLocked, BC00056_A1153UserOTPLastLockedDate, BC00056_n1153UserOTPLastLockedDate,
               BC00056_A1143UserOTPDailyNumberCodes, BC00056_n1143UserOTPDailyNumberCodes, BC00056_A1156UserOTPLastDateRequestCode, BC00056_n1156UserOTPLastDateRequestCode, BC00056_A1149UserOTPFailedAttempts, BC00056_n1149UserOTPFailedAttempts, BC00056_A1163UserTOTPEnable, BC00056_n1163UserTOTPEnable, BC00056_A1159UserTOTPSecretKey, BC00056_n1159UserTOTPSecretKey,
               BC00056_A1141UserFailedLoginAttempts, BC00056_n1141UserFailedLoginAttempts, BC00056_A1155UserLastFailedLoginAttempt, BC00056_n1155UserLastFailedLoginAttempt, BC00056_A940UserCreDate, BC00056_n940UserCreDate, BC00056_A942UserUpdDate, BC00056_n942UserUpdDate, BC00056_A510CountryId, BC00056_n510CountryId,
               BC00056_A289UserPhoto, BC00056_n289UserPhoto
               }
               , new Object[] {
               BC00057_A286UserGUID, BC00057_A40UserName, BC00057_A941UserCreUser, BC00057_n941UserCreUser, BC00057_A943UserUpdUser, BC00057_n943UserUpdUser, BC00057_A437UserNameSpace, BC00057_A358UserAutTypeName, BC00057_A42UserExtId, BC00057_n42UserExtId,
               BC00057_A41UserEMail, BC00057_A51UserPwd, BC00057_A43UserFirstName, BC00057_n43UserFirstName, BC00057_A44UserLastName, BC00057_n44UserLastName, BC00057_A46UserBirthday, BC00057_n46UserBirthday, BC00057_A45UserGender, BC00057_A40000UserPhoto_GXI,
               BC00057_n40000UserPhoto_GXI, BC00057_A1036UserURLImage, BC00057_n1036UserURLImage, BC00057_A1037UserURLProf, BC00057_n1037UserURLProf, BC00057_A513UserPhone, BC00057_n513UserPhone, BC00057_A514UserAddress, BC00057_n514UserAddress, BC00057_A515UserAddress2,
               BC00057_n515UserAddress2, BC00057_A516UserCity, BC00057_n516UserCity, BC00057_A517UserState, BC00057_n517UserState, BC00057_A509UserPostCode, BC00057_n509UserPostCode, BC00057_A518UserLng, BC00057_n518UserLng, BC00057_A512UserTimeZone,
               BC00057_n512UserTimeZone, BC00057_A50UserNotRcvInf, BC00057_A59UserIsBlk, BC00057_A546UserBlkLastDate, BC00057_n546UserBlkLastDate, BC00057_A53UserIsAct, BC00057_A54UserActKey, BC00057_n54UserActKey, BC00057_A55UserActDate, BC00057_n55UserActDate,
               BC00057_A57UserNotChgPwd, BC00057_A56UserChgPwdNexLog, BC00057_A58UserPwdNevExp, BC00057_A256UserRecPwdKey, BC00057_n256UserRecPwdKey, BC00057_A500UserRecPwdKeyExp, BC00057_n500UserRecPwdKeyExp, BC00057_A1160UserRecPwdKeyDailyNumber, BC00057_n1160UserRecPwdKeyDailyNumber, BC00057_A1161UserRecPwdKeyMonthNumber,
               BC00057_n1161UserRecPwdKeyMonthNumber, BC00057_A1162UserRecPwdKeyLastDate, BC00057_n1162UserRecPwdKeyLastDate, BC00057_A52UserDateLastChgPwd, BC00057_n52UserDateLastChgPwd, BC00057_A739UserDateLastAuth, BC00057_n739UserDateLastAuth, BC00057_A1041UserDataReqComplete, BC00057_A1042UserDataReqCompleteKey, BC00057_n1042UserDataReqCompleteKey,
               BC00057_A1040UserIsDevice, BC00057_A39UserIsDlt, BC00057_A1102UserPwdEncryption, BC00057_n1102UserPwdEncryption, BC00057_A1154UserEnableTwoFactorAuth, BC00057_n1154UserEnableTwoFactorAuth, BC00057_A1140UserOTPNumberLocked, BC00057_n1140UserOTPNumberLocked, BC00057_A1153UserOTPLastLockedDate, BC00057_n1153UserOTPLastLockedDate,
               BC00057_A1143UserOTPDailyNumberCodes, BC00057_n1143UserOTPDailyNumberCodes, BC00057_A1156UserOTPLastDateRequestCode, BC00057_n1156UserOTPLastDateRequestCode, BC00057_A1149UserOTPFailedAttempts, BC00057_n1149UserOTPFailedAttempts, BC00057_A1163UserTOTPEnable, BC00057_n1163UserTOTPEnable, BC00057_A1159UserTOTPSecretKey, BC00057_n1159UserTOTPSecretKey,
               BC00057_A1141UserFailedLoginAttempts, BC00057_n1141UserFailedLoginAttempts, BC00057_A1155UserLastFailedLoginAttempt, BC00057_n1155UserLastFailedLoginAttempt, BC00057_A940UserCreDate, BC00057_n940UserCreDate, BC00057_A942UserUpdDate, BC00057_n942UserUpdDate, BC00057_A510CountryId, BC00057_n510CountryId,
               BC00057_A289UserPhoto, BC00057_n289UserPhoto
               }
               , new Object[] {
               BC00058_A510CountryId
               }
               , new Object[] {
               BC00059_A286UserGUID, BC00059_A40UserName, BC00059_A941UserCreUser, BC00059_n941UserCreUser, BC00059_A943UserUpdUser, BC00059_n943UserUpdUser, BC00059_A437UserNameSpace, BC00059_A358UserAutTypeName, BC00059_A42UserExtId, BC00059_n42UserExtId,
               BC00059_A41UserEMail, BC00059_A51UserPwd, BC00059_A43UserFirstName, BC00059_n43UserFirstName, BC00059_A44UserLastName, BC00059_n44UserLastName, BC00059_A46UserBirthday, BC00059_n46UserBirthday, BC00059_A45UserGender, BC00059_A40000UserPhoto_GXI,
               BC00059_n40000UserPhoto_GXI, BC00059_A1036UserURLImage, BC00059_n1036UserURLImage, BC00059_A1037UserURLProf, BC00059_n1037UserURLProf, BC00059_A513UserPhone, BC00059_n513UserPhone, BC00059_A514UserAddress, BC00059_n514UserAddress, BC00059_A515UserAddress2,
               BC00059_n515UserAddress2, BC00059_A516UserCity, BC00059_n516UserCity, BC00059_A517UserState, BC00059_n517UserState, BC00059_A509UserPostCode, BC00059_n509UserPostCode, BC00059_A518UserLng, BC00059_n518UserLng, BC00059_A512UserTimeZone,
               BC00059_n512UserTimeZone, BC00059_A50UserNotRcvInf, BC00059_A59UserIsBlk, BC00059_A546UserBlkLastDate, BC00059_n546UserBlkLastDate, BC00059_A53UserIsAct, BC00059_A54UserActKey, BC00059_n54UserActKey, BC00059_A55UserActDate, BC00059_n55UserActDate,
               BC00059_A57UserNotChgPwd, BC00059_A56UserChgPwdNexLog, BC00059_A58UserPwdNevExp, BC00059_A256UserRecPwdKey, BC00059_n256UserRecPwdKey, BC00059_A500UserRecPwdKeyExp, BC00059_n500UserRecPwdKeyExp, BC00059_A1160UserRecPwdKeyDailyNumber, BC00059_n1160UserRecPwdKeyDailyNumber, BC00059_A1161UserRecPwdKeyMonthNumber,
               BC00059_n1161UserRecPwdKeyMonthNumber, BC00059_A1162UserRecPwdKeyLastDate, BC00059_n1162UserRecPwdKeyLastDate, BC00059_A52UserDateLastChgPwd, BC00059_n52UserDateLastChgPwd, BC00059_A739UserDateLastAuth, BC00059_n739UserDateLastAuth, BC00059_A1041UserDataReqComplete, BC00059_A1042UserDataReqCompleteKey, BC00059_n1042UserDataReqCompleteKey,
               BC00059_A1040UserIsDevice, BC00059_A39UserIsDlt, BC00059_A1102UserPwdEncryption, BC00059_n1102UserPwdEncryption, BC00059_A1154UserEnableTwoFactorAuth, BC00059_n1154UserEnableTwoFactorAuth, BC00059_A1140UserOTPNumberLocked, BC00059_n1140UserOTPNumberLocked, BC00059_A1153UserOTPLastLockedDate, BC00059_n1153UserOTPLastLockedDate,
               BC00059_A1143UserOTPDailyNumberCodes, BC00059_n1143UserOTPDailyNumberCodes, BC00059_A1156UserOTPLastDateRequestCode, BC00059_n1156UserOTPLastDateRequestCode, BC00059_A1149UserOTPFailedAttempts, BC00059_n1149UserOTPFailedAttempts, BC00059_A1163UserTOTPEnable, BC00059_n1163UserTOTPEnable, BC00059_A1159UserTOTPSecretKey, BC00059_n1159UserTOTPSecretKey,
               BC00059_A1141UserFailedLoginAttempts, BC00059_n1141UserFailedLoginAttempts, BC00059_A1155UserLastFailedLoginAttempt, BC00059_n1155UserLastFailedLoginAttempt, BC00059_A940UserCreDate, BC00059_n940UserCreDate, BC00059_A942UserUpdDate, BC00059_n942UserUpdDate, BC00059_A510CountryId, BC00059_n510CountryId,
               BC00059_A289UserPhoto, BC00059_n289UserPhoto
               }
               , new Object[] {
               BC000510_A286UserGUID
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
               BC000515_A286UserGUID, BC000515_A1164UserPropID, BC000515_A1165UserPropToken
               }
               , new Object[] {
               BC000516_A286UserGUID, BC000516_A68UserAttId
               }
               , new Object[] {
               BC000517_A286UserGUID, BC000517_A1RepId
               }
               , new Object[] {
               BC000518_A286UserGUID, BC000518_A75UserHisPwdDate
               }
               , new Object[] {
               BC000519_A286UserGUID, BC000519_A40UserName, BC000519_A941UserCreUser, BC000519_n941UserCreUser, BC000519_A943UserUpdUser, BC000519_n943UserUpdUser, BC000519_A437UserNameSpace, BC000519_A358UserAutTypeName, BC000519_A42UserExtId, BC000519_n42UserExtId,
               BC000519_A41UserEMail, BC000519_A51UserPwd, BC000519_A43UserFirstName, BC000519_n43UserFirstName, BC000519_A44UserLastName, BC000519_n44UserLastName, BC000519_A46UserBirthday, BC000519_n46UserBirthday, BC000519_A45UserGender, BC000519_A40000UserPhoto_GXI,
               BC000519_n40000UserPhoto_GXI, BC000519_A1036UserURLImage, BC000519_n1036UserURLImage, BC000519_A1037UserURLProf, BC000519_n1037UserURLProf, BC000519_A513UserPhone, BC000519_n513UserPhone, BC000519_A514UserAddress, BC000519_n514UserAddress, BC000519_A515UserAddress2,
               BC000519_n515UserAddress2, BC000519_A516UserCity, BC000519_n516UserCity, BC000519_A517UserState, BC000519_n517UserState, BC000519_A509UserPostCode, BC000519_n509UserPostCode, BC000519_A518UserLng, BC000519_n518UserLng, BC000519_A512UserTimeZone,
               BC000519_n512UserTimeZone, BC000519_A50UserNotRcvInf, BC000519_A59UserIsBlk, BC000519_A546UserBlkLastDate, BC000519_n546UserBlkLastDate, BC000519_A53UserIsAct, BC000519_A54UserActKey, BC000519_n54UserActKey, BC000519_A55UserActDate, BC000519_n55UserActDate,
               BC000519_A57UserNotChgPwd, BC000519_A56UserChgPwdNexLog, BC000519_A58UserPwdNevExp, BC000519_A256UserRecPwdKey, BC000519_n256UserRecPwdKey, BC000519_A500UserRecPwdKeyExp, BC000519_n500UserRecPwdKeyExp, BC000519_A1160UserRecPwdKeyDailyNumber, BC000519_n1160UserRecPwdKeyDailyNumber, BC000519_A1161UserRecPwdKeyMonthNumber,
               BC000519_n1161UserRecPwdKeyMonthNumber, BC000519_A1162UserRecPwdKeyLastDate, BC000519_n1162UserRecPwdKeyLastDate, BC000519_A52UserDateLastChgPwd, BC000519_n52UserDateLastChgPwd, BC000519_A739UserDateLastAuth, BC000519_n739UserDateLastAuth, BC000519_A1041UserDataReqComplete, BC000519_A1042UserDataReqCompleteKey, BC000519_n1042UserDataReqCompleteKey,
               BC000519_A1040UserIsDevice, BC000519_A39UserIsDlt, BC000519_A1102UserPwdEncryption, BC000519_n1102UserPwdEncryption, BC000519_A1154UserEnableTwoFactorAuth, BC000519_n1154UserEnableTwoFactorAuth, BC000519_A1140UserOTPNumberLocked, BC000519_n1140UserOTPNumberLocked, BC000519_A1153UserOTPLastLockedDate, BC000519_n1153UserOTPLastLockedDate,
               BC000519_A1143UserOTPDailyNumberCodes, BC000519_n1143UserOTPDailyNumberCodes, BC000519_A1156UserOTPLastDateRequestCode, BC000519_n1156UserOTPLastDateRequestCode, BC000519_A1149UserOTPFailedAttempts, BC000519_n1149UserOTPFailedAttempts, BC000519_A1163UserTOTPEnable, BC000519_n1163UserTOTPEnable, BC000519_A1159UserTOTPSecretKey, BC000519_n1159UserTOTPSecretKey,
               BC000519_A1141UserFailedLoginAttempts, BC000519_n1141UserFailedLoginAttempts, BC000519_A1155UserLastFailedLoginAttempt, BC000519_n1155UserLastFailedLoginAttempt, BC000519_A940UserCreDate, BC000519_n940UserCreDate, BC000519_A942UserUpdDate, BC000519_n942UserUpdDate, BC000519_A510CountryId, BC000519_n510CountryId,
               BC000519_A289UserPhoto, BC000519_n289UserPhoto
               }
               , new Object[] {
               BC000520_A286UserGUID, BC000520_A68UserAttId, BC000520_A70UserAttIsMV, BC000520_A1123UserAttToken, BC000520_n1123UserAttToken, BC000520_A71UserAttVal, BC000520_n71UserAttVal
               }
               , new Object[] {
               BC000521_A286UserGUID, BC000521_A68UserAttId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000525_A286UserGUID, BC000525_A68UserAttId, BC000525_A70UserAttIsMV, BC000525_A1123UserAttToken, BC000525_n1123UserAttToken, BC000525_A71UserAttVal, BC000525_n71UserAttVal
               }
               , new Object[] {
               BC000526_A286UserGUID, BC000526_A68UserAttId, BC000526_A72UserAttMVId, BC000526_A73UserAttMVVal, BC000526_n73UserAttMVVal
               }
               , new Object[] {
               BC000527_A286UserGUID, BC000527_A68UserAttId, BC000527_A72UserAttMVId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000531_A286UserGUID, BC000531_A68UserAttId, BC000531_A72UserAttMVId, BC000531_A73UserAttMVVal, BC000531_n73UserAttMVVal
               }
            }
         );
         // Bool defaults come after provider construction because they touch scalar fields, not
         // buffers, so their placement does not change what the provider holds.
         // UserDataReqComplete is the one flag in this block whose Z, A and i copies start as
         // true; every other flag here starts false.
         Z70UserAttIsMV = false;
         A70UserAttIsMV = false;
         // i70UserAttIsMV completes the false reset of the multi-value marker for all three
         // copies. The device flag that follows uses the same all-false pattern.
         i70UserAttIsMV = false;
         Z1040UserIsDevice = false;
         A1040UserIsDevice = false;
         i1040UserIsDevice = false;
         // Because UserDataReqComplete starts true while its buffers above start false, a fresh
         // instance's scalar copies and its unread buffers disagree for this one column until a
         // row is loaded.
         Z1041UserDataReqComplete = true;
         A1041UserDataReqComplete = true;
         i1041UserDataReqComplete = true;
         Z53UserIsAct = false;
         A53UserIsAct = false;
         i53UserIsAct = false;
         Z50UserNotRcvInf = false;
         A50UserNotRcvInf = false;
         i50UserNotRcvInf = false;
         // n52UserDateLastChgPwd is set to false three times, once after each of the Z, A and i
         // dates. The repeats all give the same result: false, paired with DateTime.MinValue.
         Z52UserDateLastChgPwd = DateTime.MinValue;
         n52UserDateLastChgPwd = false;
         A52UserDateLastChgPwd = DateTime.MinValue;
         n52UserDateLastChgPwd = false;
         i52UserDateLastChgPwd = DateTime.MinValue;
         n52UserDateLastChgPwd = false;
         Z58UserPwdNevExp = false;
         A58UserPwdNevExp = false;
         i58UserPwdNevExp = false;
         Z56UserChgPwdNexLog = false;
         A56UserChgPwdNexLog = false;
         i56UserChgPwdNexLog = false;
         Z57UserNotChgPwd = false;
         A57UserNotChgPwd = false;
         i57UserNotChgPwd = false;
         Z39UserIsDlt = false;
         A39UserIsDlt = false;
         i39UserIsDlt = false;
         Z59UserIsBlk = false;
         A59UserIsBlk = false;
         // O59UserIsBlk is the only O-prefixed field reset in this method. It starts false, like
         // the Z, A and i copies of UserIsBlk.
         O59UserIsBlk = false;
         i59UserIsBlk = false;
         // This is the value gender ends with: "N" replaces the "" set earlier for the Z and A
         // copies, and i45UserGender also becomes "N".
         Z45UserGender = "N";
         A45UserGender = "N";
         i45UserGender = "N";
         // Z and A each take the string from their own gamgenerateguid executeUdp call rather than
         // one shared result. This method never compares them, so nothing here by itself makes the
         // Z and A keys equal.
         Z286UserGUID = (string)(new gamgenerateguid(context).executeUdp( ));
         A286UserGUID = (string)(new gamgenerateguid(context).executeUdp( ));
         // Creation date and creation user are reset again, this time with their n flags set to
         // false after each assignment. After initialize, these values and flags agree with the i
         // copies set just below.
         Z940UserCreDate = DateTime.MinValue;
         n940UserCreDate = false;
         A940UserCreDate = DateTime.MinValue;
         n940UserCreDate = false;
         i940UserCreDate = DateTime.MinValue;
         n940UserCreDate = false;
         Z941UserCreUser = "";
         n941UserCreUser = false;
         A941UserCreUser = "";
         n941UserCreUser = false;
         i941UserCreUser = "";
         n941UserCreUser = false;
         // INITTRN, E11052 and standaloneNotModal run last and in this order, after every reset,
         // buffer and provider above is in place. Moving any of them earlier would let them see
         // fields still holding C# defaults, such as null strings, unallocated buffer arrays or a
         // null pr_default.
         INITTRN();
         E11052 ();
         standaloneNotModal( ) ;
      }
   }
}
