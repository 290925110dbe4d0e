/*
 * Declares the field state of user_bc, a partial class that derives from the GeneXus GxSilentTrn
 * base and implements IGxSilentTrn. Most user columns appear as two same-typed fields sharing a
 * numbered suffix, one prefixed Z and one prefixed A. Columns that also have a bool prefixed n get
 * exactly one such flag. Rows are buffered in arrays grouped by a BC prefix, with one array per
 * column in each group. Until assigned, every field holds its C# default: zero for short and int,
 * false for bool, null for string and arrays, and DateTime.MinValue for dates.
 */
using System;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Management;
using GxClasses.Helpers;
namespace GeneXus.Security.API
{
	public partial class user_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// IsConfirmed, IsModified, AnyError and nKeyPressed are declared as short rather than
		/// bool, so they can hold any value from -32768 to 32767 and must be tested against
		/// explicit numbers, not true or false.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// The nIsMod_, RcdFound, nIsDirty_, nRcdExists_, Gxremove and sMode fields use the
		/// suffixes 142, 145 and 146, giving one set of status fields per suffix. The sets are not
		/// all complete: suffix 142 has only RcdFound142, nIsDirty_142 and sMode142, with no
		/// nIsMod_, nRcdExists_ or Gxremove field.
		/// </summary>
		private short nIsMod_146 ;
		private short RcdFound146 ;
		private short nIsMod_145 ;
		private short RcdFound145 ;
		private short GX_JID ;
		/// <summary>
		/// The recovery-key, OTP and failed-login counters are short pairs, so each tops out at
		/// 32767. In C#, an expression such as A1149UserOTPFailedAttempts + 1 has type int and
		/// needs a cast back to short. In an unchecked context, 32767 + 1 cast to short becomes
		/// -32768.
		/// </summary>
		private short Z1160UserRecPwdKeyDailyNumber ;
		private short A1160UserRecPwdKeyDailyNumber ;
		private short Z1161UserRecPwdKeyMonthNumber ;
		private short A1161UserRecPwdKeyMonthNumber ;
		private short Z1140UserOTPNumberLocked ;
		private short A1140UserOTPNumberLocked ;
		private short Z1143UserOTPDailyNumberCodes ;
		private short A1143UserOTPDailyNumberCodes ;
		private short Z1149UserOTPFailedAttempts ;
		private short A1149UserOTPFailedAttempts ;
		private short Z1141UserFailedLoginAttempts ;
		private short A1141UserFailedLoginAttempts ;
		private short Gx_BScreen ;
		private short RcdFound142 ;
		private short nIsDirty_142 ;
		private short nRcdExists_145 ;
		private short Gxremove145 ;
		private short nIsDirty_145 ;
		private short nRcdExists_146 ;
		private short Gxremove146 ;
		private short nIsDirty_146 ;
		/// <summary>
		/// trnEnded is the only scalar int in the class; the other numeric status fields above are
		/// short.
		/// </summary>
		private int trnEnded ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Gx_mode and the sMode142, sMode145 and sMode146 fields are all strings, so a value can
		/// be copied between them with no conversion; each is null until first assigned.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// UserGUID is the one column present in every BC buffer group below, from the full-row
		/// groups down to single-column BC000510, making it the value shared by all row shapes in
		/// this class.
		/// </summary>
		private string Z286UserGUID ;
		private string A286UserGUID ;
		private string sMode142 ;
		private string sMode145 ;
		private string Z437UserNameSpace ;
		private string A437UserNameSpace ;
		private string Z358UserAutTypeName ;
		private string A358UserAutTypeName ;
		/// <summary>
		/// The password column is a plain string pair with no n-flag, while UserPwdEncryption,
		/// declared below, does have one (n1102UserPwdEncryption).
		/// </summary>
		private string Z51UserPwd ;
		private string A51UserPwd ;
		private string Z43UserFirstName ;
		private string A43UserFirstName ;
		private string Z44UserLastName ;
		private string A44UserLastName ;
		private string Z45UserGender ;
		private string A45UserGender ;
		private string Z513UserPhone ;
		private string A513UserPhone ;
		private string Z514UserAddress ;
		private string A514UserAddress ;
		private string Z515UserAddress2 ;
		private string A515UserAddress2 ;
		private string Z516UserCity ;
		private string A516UserCity ;
		private string Z517UserState ;
		private string A517UserState ;
		private string Z509UserPostCode ;
		private string A509UserPostCode ;
		private string Z518UserLng ;
		private string A518UserLng ;
		private string Z512UserTimeZone ;
		private string A512UserTimeZone ;
		private string Z54UserActKey ;
		private string A54UserActKey ;
		private string Z256UserRecPwdKey ;
		private string A256UserRecPwdKey ;
		private string Z1042UserDataReqCompleteKey ;
		private string A1042UserDataReqCompleteKey ;
		private string Z1102UserPwdEncryption ;
		private string A1102UserPwdEncryption ;
		/// <summary>
		/// CountryId appears in this Z/A pair, has its n-flag n510CountryId, and also has its own
		/// one-column buffer, BC00058, alongside the full-row groups.
		/// </summary>
		private string Z510CountryId ;
		private string A510CountryId ;
		/// <summary>
		/// AV27UserGUIDLoged and GXt_char1 are strings outside the Z/A pattern; AV27UserGUIDLoged
		/// shares the UserGUID name but has no Z partner and no array buffer.
		/// </summary>
		private string AV27UserGUIDLoged ;
		private string GXt_char1 ;
		/// <summary>
		/// UserAttToken, UserAttId and UserAttMVId are the only attribute-level columns declared
		/// here as Z/A pairs. The same names appear as arrays in the attribute buffers BC000520,
		/// BC00055, BC00054, BC000525 and in the multi-value buffers BC000526, BC00053, BC00052,
		/// BC000531.
		/// </summary>
		private string Z1123UserAttToken ;
		private string A1123UserAttToken ;
		private string Z68UserAttId ;
		private string A68UserAttId ;
		private string Z72UserAttMVId ;
		private string A72UserAttMVId ;
		private string sMode146 ;
		/// <summary>
		/// The i-prefixed fields each match the type and number of an A field, but they cover only
		/// a subset of the columns. That subset is UserGender, UserCreDate, UserDateLastChgPwd and
		/// UserCreUser, plus ten bools declared further down.
		/// </summary>
		private string i45UserGender ;
		/// <summary>
		/// DateTime is a value type and cannot hold null. An unassigned date therefore reads as
		/// DateTime.MinValue, and every date column in this class has an n-prefixed bool beside it
		/// as the only field that can mark a missing value.
		/// </summary>
		private DateTime Z546UserBlkLastDate ;
		private DateTime A546UserBlkLastDate ;
		private DateTime Z55UserActDate ;
		private DateTime A55UserActDate ;
		private DateTime Z500UserRecPwdKeyExp ;
		private DateTime A500UserRecPwdKeyExp ;
		private DateTime Z52UserDateLastChgPwd ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime Z739UserDateLastAuth ;
		private DateTime A739UserDateLastAuth ;
		private DateTime Z1153UserOTPLastLockedDate ;
		private DateTime A1153UserOTPLastLockedDate ;
		private DateTime Z1155UserLastFailedLoginAttempt ;
		private DateTime A1155UserLastFailedLoginAttempt ;
		private DateTime Z940UserCreDate ;
		private DateTime A940UserCreDate ;
		private DateTime Z942UserUpdDate ;
		private DateTime A942UserUpdDate ;
		/// <summary>
		/// AV25Now is a lone DateTime with no Z, n or array counterpart, so it holds no column
		/// value and stays DateTime.MinValue until assigned.
		/// </summary>
		private DateTime AV25Now ;
		private DateTime i940UserCreDate ;
		private DateTime i52UserDateLastChgPwd ;
		private DateTime Z46UserBirthday ;
		private DateTime A46UserBirthday ;
		private DateTime Z1162UserRecPwdKeyLastDate ;
		private DateTime A1162UserRecPwdKeyLastDate ;
		private DateTime Z1156UserOTPLastDateRequestCode ;
		private DateTime A1156UserOTPLastDateRequestCode ;
		private bool returnInSub ;
		/// <summary>
		/// UserNotRcvInf, UserIsBlk, UserIsAct, UserNotChgPwd, UserChgPwdNexLog, UserPwdNevExp,
		/// UserDataReqComplete, UserIsDevice and UserIsDlt are bool pairs without an n-flag. In
		/// contrast, UserEnableTwoFactorAuth and UserTOTPEnable do have one (n1154, n1163).
		/// </summary>
		private bool Z50UserNotRcvInf ;
		private bool A50UserNotRcvInf ;
		private bool Z59UserIsBlk ;
		private bool A59UserIsBlk ;
		private bool Z53UserIsAct ;
		private bool A53UserIsAct ;
		private bool Z57UserNotChgPwd ;
		private bool A57UserNotChgPwd ;
		private bool Z56UserChgPwdNexLog ;
		private bool A56UserChgPwdNexLog ;
		private bool Z58UserPwdNevExp ;
		private bool A58UserPwdNevExp ;
		private bool Z1041UserDataReqComplete ;
		private bool A1041UserDataReqComplete ;
		private bool Z1040UserIsDevice ;
		private bool A1040UserIsDevice ;
		private bool Z39UserIsDlt ;
		private bool A39UserIsDlt ;
		private bool Z1154UserEnableTwoFactorAuth ;
		private bool A1154UserEnableTwoFactorAuth ;
		private bool Z1163UserTOTPEnable ;
		private bool A1163UserTOTPEnable ;
		/// <summary>
		/// Each n-prefixed bool carries the same number as the column it accompanies, and every
		/// n-flag here has a matching A field. All start as false, so a flag that is never set
		/// reads the same as one explicitly set to false.
		/// </summary>
		private bool n941UserCreUser ;
		private bool n940UserCreDate ;
		private bool n52UserDateLastChgPwd ;
		private bool n943UserUpdUser ;
		private bool n42UserExtId ;
		private bool n43UserFirstName ;
		private bool n44UserLastName ;
		private bool n46UserBirthday ;
		/// <summary>
		/// The two photo columns, numbered 40000 (UserPhoto_GXI) and 289 (UserPhoto), each have an
		/// n-flag. Their Z/A string pairs are declared in the later string block.
		/// </summary>
		private bool n40000UserPhoto_GXI ;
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
		private bool n546UserBlkLastDate ;
		private bool n54UserActKey ;
		private bool n55UserActDate ;
		private bool n256UserRecPwdKey ;
		private bool n500UserRecPwdKeyExp ;
		private bool n1160UserRecPwdKeyDailyNumber ;
		private bool n1161UserRecPwdKeyMonthNumber ;
		private bool n1162UserRecPwdKeyLastDate ;
		private bool n739UserDateLastAuth ;
		private bool n1042UserDataReqCompleteKey ;
		private bool n1102UserPwdEncryption ;
		private bool n1154UserEnableTwoFactorAuth ;
		private bool n1140UserOTPNumberLocked ;
		private bool n1153UserOTPLastLockedDate ;
		private bool n1143UserOTPDailyNumberCodes ;
		private bool n1156UserOTPLastDateRequestCode ;
		private bool n1149UserOTPFailedAttempts ;
		private bool n1163UserTOTPEnable ;
		private bool n1159UserTOTPSecretKey ;
		private bool n1141UserFailedLoginAttempts ;
		private bool n1155UserLastFailedLoginAttempt ;
		private bool n942UserUpdDate ;
		private bool n510CountryId ;
		private bool n289UserPhoto ;
		/// <summary>
		/// O59UserIsBlk is the only O-prefixed field in the class, so the blocked flag is the one
		/// column that can keep three values at once: Z59UserIsBlk, A59UserIsBlk and this one.
		/// </summary>
		private bool O59UserIsBlk ;
		private bool Gx_longc ;
		/// <summary>
		/// UserAttIsMV has Z/A fields but no n-flag. Its arrays in the attribute buffers likewise
		/// have no n-array, while UserAttToken and UserAttVal both get one.
		/// </summary>
		private bool Z70UserAttIsMV ;
		private bool A70UserAttIsMV ;
		private bool n1123UserAttToken ;
		private bool n71UserAttVal ;
		private bool n73UserAttMVVal ;
		/// <summary>
		/// The ten i-prefixed bools are exactly the nine flag columns that lack n-flags, plus
		/// UserAttIsMV. The two-factor and TOTP flags have no i copy.
		/// </summary>
		private bool i1040UserIsDevice ;
		private bool i1041UserDataReqComplete ;
		private bool i53UserIsAct ;
		private bool i50UserNotRcvInf ;
		private bool i59UserIsBlk ;
		private bool i39UserIsDlt ;
		private bool i57UserNotChgPwd ;
		private bool i56UserChgPwdNexLog ;
		private bool i58UserPwdNevExp ;
		private bool i70UserAttIsMV ;
		/// <summary>
		/// mustCommit is a plain bool and starts false.
		/// </summary>
		private bool mustCommit ;
		/// <summary>
		/// This second string block adds UserName, creation and update user, external id, email,
		/// image and profile URLs, TOTP secret key, login, photo and the attribute values. UserName
		/// has no scalar n-flag, yet BC00057 declares an n-array for it.
		/// </summary>
		private string Z40UserName ;
		private string A40UserName ;
		private string Z941UserCreUser ;
		private string A941UserCreUser ;
		private string Z943UserUpdUser ;
		private string A943UserUpdUser ;
		private string Z42UserExtId ;
		private string A42UserExtId ;
		private string Z41UserEMail ;
		private string A41UserEMail ;
		private string Z1036UserURLImage ;
		private string A1036UserURLImage ;
		private string Z1037UserURLProf ;
		private string A1037UserURLProf ;
		/// <summary>
		/// The TOTP secret key is a string held in both Z and A forms, and as an array in every
		/// full-row buffer group, with its own n-flag.
		/// </summary>
		private string Z1159UserTOTPSecretKey ;
		private string A1159UserTOTPSecretKey ;
		private string Z724UserLogin ;
		private string A724UserLogin ;
		private string Z40000UserPhoto_GXI ;
		private string A40000UserPhoto_GXI ;
		private string Z71UserAttVal ;
		private string A71UserAttVal ;
		private string Z73UserAttMVVal ;
		private string A73UserAttMVVal ;
		/// <summary>
		/// i941UserCreUser is the only string among the i-prefixed fields besides i45UserGender.
		/// </summary>
		private string i941UserCreUser ;
		private string Z289UserPhoto ;
		private string A289UserPhoto ;
		/// <summary>
		/// bcUser is a single SdtUser reference kept for the life of the instance; it is null until
		/// assigned.
		/// </summary>
		private SdtUser bcUser ;
		/// <summary>
		/// Two IGxDataStore fields, dsGAM and dsDefault, and two IDataStoreProvider fields,
		/// pr_default and pr_gam at the end of the class, keep the two stores and their providers
		/// apart.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The BC00059 arrays form a full-row buffer for a user. Each column has an A-array, and an
		/// n-array follows exactly where the scalar block has an n-flag. UserName, UserEMail,
		/// UserPwd, UserGender, UserNameSpace, UserAutTypeName and the nine plain flag columns
		/// therefore get no n-array here.
		/// </summary>
		private string[] BC00059_A286UserGUID ;
		private string[] BC00059_A40UserName ;
		private string[] BC00059_A941UserCreUser ;
		private bool[] BC00059_n941UserCreUser ;
		private string[] BC00059_A943UserUpdUser ;
		private bool[] BC00059_n943UserUpdUser ;
		private string[] BC00059_A437UserNameSpace ;
		private string[] BC00059_A358UserAutTypeName ;
		private string[] BC00059_A42UserExtId ;
		private bool[] BC00059_n42UserExtId ;
		private string[] BC00059_A41UserEMail ;
		private string[] BC00059_A51UserPwd ;
		private string[] BC00059_A43UserFirstName ;
		private bool[] BC00059_n43UserFirstName ;
		private string[] BC00059_A44UserLastName ;
		private bool[] BC00059_n44UserLastName ;
		private DateTime[] BC00059_A46UserBirthday ;
		private bool[] BC00059_n46UserBirthday ;
		private string[] BC00059_A45UserGender ;
		private string[] BC00059_A40000UserPhoto_GXI ;
		private bool[] BC00059_n40000UserPhoto_GXI ;
		private string[] BC00059_A1036UserURLImage ;
		private bool[] BC00059_n1036UserURLImage ;
		private string[] BC00059_A1037UserURLProf ;
		private bool[] BC00059_n1037UserURLProf ;
		private string[] BC00059_A513UserPhone ;
		private bool[] BC00059_n513UserPhone ;
		private string[] BC00059_A514UserAddress ;
		private bool[] BC00059_n514UserAddress ;
		private string[] BC00059_A515UserAddress2 ;
		private bool[] BC00059_n515UserAddress2 ;
		private string[] BC00059_A516UserCity ;
		private bool[] BC00059_n516UserCity ;
		private string[] BC00059_A517UserState ;
		private bool[] BC00059_n517UserState ;
		private string[] BC00059_A509UserPostCode ;
		private bool[] BC00059_n509UserPostCode ;
		private string[] BC00059_A518UserLng ;
		private bool[] BC00059_n518UserLng ;
		private string[] BC00059_A512UserTimeZone ;
		private bool[] BC00059_n512UserTimeZone ;
		private bool[] BC00059_A50UserNotRcvInf ;
		private bool[] BC00059_A59UserIsBlk ;
		private DateTime[] BC00059_A546UserBlkLastDate ;
		private bool[] BC00059_n546UserBlkLastDate ;
		private bool[] BC00059_A53UserIsAct ;
		private string[] BC00059_A54UserActKey ;
		private bool[] BC00059_n54UserActKey ;
		private DateTime[] BC00059_A55UserActDate ;
		private bool[] BC00059_n55UserActDate ;
		private bool[] BC00059_A57UserNotChgPwd ;
		private bool[] BC00059_A56UserChgPwdNexLog ;
		private bool[] BC00059_A58UserPwdNevExp ;
		private string[] BC00059_A256UserRecPwdKey ;
		private bool[] BC00059_n256UserRecPwdKey ;
		private DateTime[] BC00059_A500UserRecPwdKeyExp ;
		private bool[] BC00059_n500UserRecPwdKeyExp ;
		/// <summary>
		/// The counters come back as short[] arrays, the same element type as the scalar A fields,
		/// so no numeric conversion is needed between an element and its scalar.
		/// </summary>
		private short[] BC00059_A1160UserRecPwdKeyDailyNumber ;
		private bool[] BC00059_n1160UserRecPwdKeyDailyNumber ;
		private short[] BC00059_A1161UserRecPwdKeyMonthNumber ;
		private bool[] BC00059_n1161UserRecPwdKeyMonthNumber ;
		private DateTime[] BC00059_A1162UserRecPwdKeyLastDate ;
		private bool[] BC00059_n1162UserRecPwdKeyLastDate ;
		private DateTime[] BC00059_A52UserDateLastChgPwd ;
		private bool[] BC00059_n52UserDateLastChgPwd ;
		private DateTime[] BC00059_A739UserDateLastAuth ;
		private bool[] BC00059_n739UserDateLastAuth ;
		private bool[] BC00059_A1041UserDataReqComplete ;
		private string[] BC00059_A1042UserDataReqCompleteKey ;
		private bool[] BC00059_n1042UserDataReqCompleteKey ;
		private bool[] BC00059_A1040UserIsDevice ;
		private bool[] BC00059_A39UserIsDlt ;
		private string[] BC00059_A1102UserPwdEncryption ;
		private bool[] BC00059_n1102UserPwdEncryption ;
		private bool[] BC00059_A1154UserEnableTwoFactorAuth ;
		private bool[] BC00059_n1154UserEnableTwoFactorAuth ;
		private short[] BC00059_A1140UserOTPNumberLocked ;
		private bool[] BC00059_n1140UserOTPNumberLocked ;
		private DateTime[] BC00059_A1153UserOTPLastLockedDate ;
		private bool[] BC00059_n1153UserOTPLastLockedDate ;
		private short[] BC00059_A1143UserOTPDailyNumberCodes ;
		private bool[] BC00059_n1143UserOTPDailyNumberCodes ;
		private DateTime[] BC00059_A1156UserOTPLastDateRequestCode ;
		private bool[] BC00059_n1156UserOTPLastDateRequestCode ;
		private short[] BC00059_A1149UserOTPFailedAttempts ;
		private bool[] BC00059_n1149UserOTPFailedAttempts ;
		private bool[] BC00059_A1163UserTOTPEnable ;
		private bool[] BC00059_n1163UserTOTPEnable ;
		private string[] BC00059_A1159UserTOTPSecretKey ;
		private bool[] BC00059_n1159UserTOTPSecretKey ;
		private short[] BC00059_A1141UserFailedLoginAttempts ;
		private bool[] BC00059_n1141UserFailedLoginAttempts ;
		private DateTime[] BC00059_A1155UserLastFailedLoginAttempt ;
		private bool[] BC00059_n1155UserLastFailedLoginAttempt ;
		private DateTime[] BC00059_A940UserCreDate ;
		private bool[] BC00059_n940UserCreDate ;
		private DateTime[] BC00059_A942UserUpdDate ;
		private bool[] BC00059_n942UserUpdDate ;
		private string[] BC00059_A510CountryId ;
		private bool[] BC00059_n510CountryId ;
		private string[] BC00059_A289UserPhoto ;
		private bool[] BC00059_n289UserPhoto ;
		/// <summary>
		/// BC00057 declares n-arrays for UserNameSpace, UserAutTypeName and UserName, ahead of the
		/// rest of its group. None of these columns has a scalar n-flag, and BC00059, BC00056 and
		/// BC000519 have no n-array for them either.
		/// </summary>
		private bool[] BC00057_n437UserNameSpace ;
		private bool[] BC00057_n358UserAutTypeName ;
		private bool[] BC00057_n40UserName ;
		/// <summary>
		/// BC00058 buffers CountryId and its n-flag alone, and BC000510 buffers only UserGUID, so
		/// these two groups carry one column each.
		/// </summary>
		private string[] BC00058_A510CountryId ;
		private bool[] BC00058_n510CountryId ;
		private string[] BC000510_A286UserGUID ;
		/// <summary>
		/// Apart from the three extra n-arrays above, BC00057 matches BC00059 column for column and
		/// in the same order, from UserGUID to UserPhoto.
		/// </summary>
		private string[] BC00057_A286UserGUID ;
		private string[] BC00057_A40UserName ;
		private string[] BC00057_A941UserCreUser ;
		private bool[] BC00057_n941UserCreUser ;
		private string[] BC00057_A943UserUpdUser ;
		private bool[] BC00057_n943UserUpdUser ;
		private string[] BC00057_A437UserNameSpace ;
		private string[] BC00057_A358UserAutTypeName ;
		private string[] BC00057_A42UserExtId ;
		private bool[] BC00057_n42UserExtId ;
		private string[] BC00057_A41UserEMail ;
		private string[] BC00057_A51UserPwd ;
		private string[] BC00057_A43UserFirstName ;
		private bool[] BC00057_n43UserFirstName ;
		private string[] BC00057_A44UserLastName ;
		private bool[] BC00057_n44UserLastName ;
		private DateTime[] BC00057_A46UserBirthday ;
		private bool[] BC00057_n46UserBirthday ;
		private string[] BC00057_A45UserGender ;
		private string[] BC00057_A40000UserPhoto_GXI ;
		private bool[] BC00057_n40000UserPhoto_GXI ;
		private string[] BC00057_A1036UserURLImage ;
		private bool[] BC00057_n1036UserURLImage ;
		private string[] BC00057_A1037UserURLProf ;
		private bool[] BC00057_n1037UserURLProf ;
		private string[] BC00057_A513UserPhone ;
		private bool[] BC00057_n513UserPhone ;
		private string[] BC00057_A514UserAddress ;
		private bool[] BC00057_n514UserAddress ;
		private string[] BC00057_A515UserAddress2 ;
		private bool[] BC00057_n515UserAddress2 ;
		private string[] BC00057_A516UserCity ;
		private bool[] BC00057_n516UserCity ;
		private string[] BC00057_A517UserState ;
		private bool[] BC00057_n517UserState ;
		private string[] BC00057_A509UserPostCode ;
		private bool[] BC00057_n509UserPostCode ;
		private string[] BC00057_A518UserLng ;
		private bool[] BC00057_n518UserLng ;
		private string[] BC00057_A512UserTimeZone ;
		private bool[] BC00057_n512UserTimeZone ;
		private bool[] BC00057_A50UserNotRcvInf ;
		private bool[] BC00057_A59UserIsBlk ;
		private DateTime[] BC00057_A546UserBlkLastDate ;
		private bool[] BC00057_n546UserBlkLastDate ;
		private bool[] BC00057_A53UserIsAct ;
		private string[] BC00057_A54UserActKey ;
		private bool[] BC00057_n54UserActKey ;
		private DateTime[] BC00057_A55UserActDate ;
		private bool[] BC00057_n55UserActDate ;
		private bool[] BC00057_A57UserNotChgPwd ;
		private bool[] BC00057_A56UserChgPwdNexLog ;
		private bool[] BC00057_A58UserPwdNevExp ;
		private string[] BC00057_A256UserRecPwdKey ;
		private bool[] BC00057_n256UserRecPwdKey ;
		private DateTime[] BC00057_A500UserRecPwdKeyExp ;
		private bool[] BC00057_n500UserRecPwdKeyExp ;
		private short[] BC00057_A1160UserRecPwdKeyDailyNumber ;
		private bool[] BC00057_n1160UserRecPwdKeyDailyNumber ;
		private short[] BC00057_A1161UserRecPwdKeyMonthNumber ;
		private bool[] BC00057_n1161UserRecPwdKeyMonthNumber ;
		private DateTime[] BC00057_A1162UserRecPwdKeyLastDate ;
		private bool[] BC00057_n1162UserRecPwdKeyLastDate ;
		private DateTime[] BC00057_A52UserDateLastChgPwd ;
		private bool[] BC00057_n52UserDateLastChgPwd ;
		private DateTime[] BC00057_A739UserDateLastAuth ;
		private bool[] BC00057_n739UserDateLastAuth ;
		private bool[] BC00057_A1041UserDataReqComplete ;
		private string[] BC00057_A1042UserDataReqCompleteKey ;
		private bool[] BC00057_n1042UserDataReqCompleteKey ;
		private bool[] BC00057_A1040UserIsDevice ;
		private bool[] BC00057_A39UserIsDlt ;
		private string[] BC00057_A1102UserPwdEncryption ;
		private bool[] BC00057_n1102UserPwdEncryption ;
		private bool[] BC00057_A1154UserEnableTwoFactorAuth ;
		private bool[] BC00057_n1154UserEnableTwoFactorAuth ;
		private short[] BC00057_A1140UserOTPNumberLocked ;
		private bool[] BC00057_n1140UserOTPNumberLocked ;
		private DateTime[] BC00057_A1153UserOTPLastLockedDate ;
		private bool[] BC00057_n1153UserOTPLastLockedDate ;
		private short[] BC00057_A1143UserOTPDailyNumberCodes ;
		private bool[] BC00057_n1143UserOTPDailyNumberCodes ;
		private DateTime[] BC00057_A1156UserOTPLastDateRequestCode ;
		private bool[] BC00057_n1156UserOTPLastDateRequestCode ;
		private short[] BC00057_A1149UserOTPFailedAttempts ;
		private bool[] BC00057_n1149UserOTPFailedAttempts ;
		private bool[] BC00057_A1163UserTOTPEnable ;
		private bool[] BC00057_n1163UserTOTPEnable ;
		private string[] BC00057_A1159UserTOTPSecretKey ;
		private bool[] BC00057_n1159UserTOTPSecretKey ;
		private short[] BC00057_A1141UserFailedLoginAttempts ;
		private bool[] BC00057_n1141UserFailedLoginAttempts ;
		private DateTime[] BC00057_A1155UserLastFailedLoginAttempt ;
		private bool[] BC00057_n1155UserLastFailedLoginAttempt ;
		private DateTime[] BC00057_A940UserCreDate ;
		private bool[] BC00057_n940UserCreDate ;
		private DateTime[] BC00057_A942UserUpdDate ;
		private bool[] BC00057_n942UserUpdDate ;
		private string[] BC00057_A510CountryId ;
		private bool[] BC00057_n510CountryId ;
		private string[] BC00057_A289UserPhoto ;
		private bool[] BC00057_n289UserPhoto ;
		/// <summary>
		/// BC00056 has the same full-row shape as BC00059, with the same columns, the same element
		/// types and the same n-arrays.
		/// </summary>
		private string[] BC00056_A286UserGUID ;
		private string[] BC00056_A40UserName ;
		private string[] BC00056_A941UserCreUser ;
		private bool[] BC00056_n941UserCreUser ;
		private string[] BC00056_A943UserUpdUser ;
		private bool[] BC00056_n943UserUpdUser ;
		private string[] BC00056_A437UserNameSpace ;
		private string[] BC00056_A358UserAutTypeName ;
		private string[] BC00056_A42UserExtId ;
		private bool[] BC00056_n42UserExtId ;
		private string[] BC00056_A41UserEMail ;
		private string[] BC00056_A51UserPwd ;
		private string[] BC00056_A43UserFirstName ;
		private bool[] BC00056_n43UserFirstName ;
		private string[] BC00056_A44UserLastName ;
		private bool[] BC00056_n44UserLastName ;
		private DateTime[] BC00056_A46UserBirthday ;
		private bool[] BC00056_n46UserBirthday ;
		private string[] BC00056_A45UserGender ;
		private string[] BC00056_A40000UserPhoto_GXI ;
		private bool[] BC00056_n40000UserPhoto_GXI ;
		private string[] BC00056_A1036UserURLImage ;
		private bool[] BC00056_n1036UserURLImage ;
		private string[] BC00056_A1037UserURLProf ;
		private bool[] BC00056_n1037UserURLProf ;
		private string[] BC00056_A513UserPhone ;
		private bool[] BC00056_n513UserPhone ;
		private string[] BC00056_A514UserAddress ;
		private bool[] BC00056_n514UserAddress ;
		private string[] BC00056_A515UserAddress2 ;
		private bool[] BC00056_n515UserAddress2 ;
		private string[] BC00056_A516UserCity ;
		private bool[] BC00056_n516UserCity ;
		private string[] BC00056_A517UserState ;
		private bool[] BC00056_n517UserState ;
		private string[] BC00056_A509UserPostCode ;
		private bool[] BC00056_n509UserPostCode ;
		private string[] BC00056_A518UserLng ;
		private bool[] BC00056_n518UserLng ;
		private string[] BC00056_A512UserTimeZone ;
		private bool[] BC00056_n512UserTimeZone ;
		private bool[] BC00056_A50UserNotRcvInf ;
		private bool[] BC00056_A59UserIsBlk ;
		private DateTime[] BC00056_A546UserBlkLastDate ;
		private bool[] BC00056_n546UserBlkLastDate ;
		private bool[] BC00056_A53UserIsAct ;
		private string[] BC00056_A54UserActKey ;
		private bool[] BC00056_n54UserActKey ;
		private DateTime[] BC00056_A55UserActDate ;
		private bool[] BC00056_n55UserActDate ;
		private bool[] BC00056_A57UserNotChgPwd ;
		private bool[] BC00056_A56UserChgPwdNexLog ;
		private bool[] BC00056_A58UserPwdNevExp ;
		private string[] BC00056_A256UserRecPwdKey ;
		private bool[] BC00056_n256UserRecPwdKey ;
		private DateTime[] BC00056_A500UserRecPwdKeyExp ;
		private bool[] BC00056_n500UserRecPwdKeyExp ;
		private short[] BC00056_A1160UserRecPwdKeyDailyNumber ;
		private bool[] BC00056_n1160UserRecPwdKeyDailyNumber ;
		private short[] BC00056_A1161UserRecPwdKeyMonthNumber ;
		private bool[] BC00056_n1161UserRecPwdKeyMonthNumber ;
		private DateTime[] BC00056_A1162UserRecPwdKeyLastDate ;
		private bool[] BC00056_n1162UserRecPwdKeyLastDate ;
		private DateTime[] BC00056_A52UserDateLastChgPwd ;
		private bool[] BC00056_n52UserDateLastChgPwd ;
		private DateTime[] BC00056_A739UserDateLastAuth ;
		private bool[] BC00056_n739UserDateLastAuth ;
		private bool[] BC00056_A1041UserDataReqComplete ;
		private string[] BC00056_A1042UserDataReqCompleteKey ;
		private bool[] BC00056_n1042UserDataReqCompleteKey ;
		private bool[] BC00056_A1040UserIsDevice ;
		private bool[] BC00056_A39UserIsDlt ;
		private string[] BC00056_A1102UserPwdEncryption ;
		private bool[] BC00056_n1102UserPwdEncryption ;
		private bool[] BC00056_A1154UserEnableTwoFactorAuth ;
		private bool[] BC00056_n1154UserEnableTwoFactorAuth ;
		private short[] BC00056_A1140UserOTPNumberLocked ;
		private bool[] BC00056_n1140UserOTPNumberLocked ;
		private DateTime[] BC00056_A1153UserOTPLastLockedDate ;
		private bool[] BC00056_n1153UserOTPLastLockedDate ;
		private short[] BC00056_A1143UserOTPDailyNumberCodes ;
		private bool[] BC00056_n1143UserOTPDailyNumberCodes ;
		private DateTime[] BC00056_A1156UserOTPLastDateRequestCode ;
		private bool[] BC00056_n1156UserOTPLastDateRequestCode ;
		private short[] BC00056_A1149UserOTPFailedAttempts ;
		private bool[] BC00056_n1149UserOTPFailedAttempts ;
		private bool[] BC00056_A1163UserTOTPEnable ;
		private bool[] BC00056_n1163UserTOTPEnable ;
		private string[] BC00056_A1159UserTOTPSecretKey ;
		private bool[] BC00056_n1159UserTOTPSecretKey ;
		private short[] BC00056_A1141UserFailedLoginAttempts ;
		private bool[] BC00056_n1141UserFailedLoginAttempts ;
		private DateTime[] BC00056_A1155UserLastFailedLoginAttempt ;
		private bool[] BC00056_n1155UserLastFailedLoginAttempt ;
		private DateTime[] BC00056_A940UserCreDate ;
		private bool[] BC00056_n940UserCreDate ;
		private DateTime[] BC00056_A942UserUpdDate ;
		private bool[] BC00056_n942UserUpdDate ;
		private string[] BC00056_A510CountryId ;
		private bool[] BC00056_n510CountryId ;
		private string[] BC00056_A289UserPhoto ;
		private bool[] BC00056_n289UserPhoto ;
		/// <summary>
		/// BC000515 holds UserGUID, UserPropID and UserPropToken. The last two have no scalar Z/A
		/// fields in this class, so they exist here only as buffer arrays.
		/// </summary>
		private string[] BC000515_A286UserGUID ;
		private string[] BC000515_A1164UserPropID ;
		private string[] BC000515_A1165UserPropToken ;
		/// <summary>
		/// BC000516 holds only UserGUID and UserAttId, the two key columns of the attribute rows.
		/// </summary>
		private string[] BC000516_A286UserGUID ;
		private string[] BC000516_A68UserAttId ;
		/// <summary>
		/// BC000517_A1RepId is the only int[] in the class; every other numeric buffer is short[].
		/// </summary>
		private string[] BC000517_A286UserGUID ;
		private int[] BC000517_A1RepId ;
		/// <summary>
		/// BC000518 pairs UserGUID with UserHisPwdDate, a DateTime column that has neither a scalar
		/// field nor an n-array here.
		/// </summary>
		private string[] BC000518_A286UserGUID ;
		private DateTime[] BC000518_A75UserHisPwdDate ;
		/// <summary>
		/// BC000519 is a fourth full-row buffer with the same columns, types and n-arrays as
		/// BC00059 and BC00056.
		/// </summary>
		private string[] BC000519_A286UserGUID ;
		private string[] BC000519_A40UserName ;
		private string[] BC000519_A941UserCreUser ;
		private bool[] BC000519_n941UserCreUser ;
		private string[] BC000519_A943UserUpdUser ;
		private bool[] BC000519_n943UserUpdUser ;
		private string[] BC000519_A437UserNameSpace ;
		private string[] BC000519_A358UserAutTypeName ;
		private string[] BC000519_A42UserExtId ;
		private bool[] BC000519_n42UserExtId ;
		private string[] BC000519_A41UserEMail ;
		private string[] BC000519_A51UserPwd ;
		private string[] BC000519_A43UserFirstName ;
		private bool[] BC000519_n43UserFirstName ;
		private string[] BC000519_A44UserLastName ;
		private bool[] BC000519_n44UserLastName ;
		private DateTime[] BC000519_A46UserBirthday ;
		private bool[] BC000519_n46UserBirthday ;
		private string[] BC000519_A45UserGender ;
		private string[] BC000519_A40000UserPhoto_GXI ;
		private bool[] BC000519_n40000UserPhoto_GXI ;
		private string[] BC000519_A1036UserURLImage ;
		private bool[] BC000519_n1036UserURLImage ;
		private string[] BC000519_A1037UserURLProf ;
		private bool[] BC000519_n1037UserURLProf ;
		private string[] BC000519_A513UserPhone ;
		private bool[] BC000519_n513UserPhone ;
		private string[] BC000519_A514UserAddress ;
		private bool[] BC000519_n514UserAddress ;
		private string[] BC000519_A515UserAddress2 ;
		private bool[] BC000519_n515UserAddress2 ;
		private string[] BC000519_A516UserCity ;
		private bool[] BC000519_n516UserCity ;
		private string[] BC000519_A517UserState ;
		private bool[] BC000519_n517UserState ;
		private string[] BC000519_A509UserPostCode ;
		private bool[] BC000519_n509UserPostCode ;
		private string[] BC000519_A518UserLng ;
		private bool[] BC000519_n518UserLng ;
		private string[] BC000519_A512UserTimeZone ;
		private bool[] BC000519_n512UserTimeZone ;
		private bool[] BC000519_A50UserNotRcvInf ;
		private bool[] BC000519_A59UserIsBlk ;
		private DateTime[] BC000519_A546UserBlkLastDate ;
		private bool[] BC000519_n546UserBlkLastDate ;
		private bool[] BC000519_A53UserIsAct ;
		private string[] BC000519_A54UserActKey ;
		private bool[] BC000519_n54UserActKey ;
		private DateTime[] BC000519_A55UserActDate ;
		private bool[] BC000519_n55UserActDate ;
		private bool[] BC000519_A57UserNotChgPwd ;
		private bool[] BC000519_A56UserChgPwdNexLog ;
		private bool[] BC000519_A58UserPwdNevExp ;
		private string[] BC000519_A256UserRecPwdKey ;
		private bool[] BC000519_n256UserRecPwdKey ;
		private DateTime[] BC000519_A500UserRecPwdKeyExp ;
		private bool[] BC000519_n500UserRecPwdKeyExp ;
		private short[] BC000519_A1160UserRecPwdKeyDailyNumber ;
		private bool[] BC000519_n1160UserRecPwdKeyDailyNumber ;
		private short[] BC000519_A1161UserRecPwdKeyMonthNumber ;
		private bool[] BC000519_n1161UserRecPwdKeyMonthNumber ;
		private DateTime[] BC000519_A1162UserRecPwdKeyLastDate ;
		private bool[] BC000519_n1162UserRecPwdKeyLastDate ;
		private DateTime[] BC000519_A52UserDateLastChgPwd ;
		private bool[] BC000519_n52UserDateLastChgPwd ;
		private DateTime[] BC000519_A739UserDateLastAuth ;
		private bool[] BC000519_n739UserDateLastAuth ;
		private bool[] BC000519_A1041UserDataReqComplete ;
		private string[] BC000519_A1042UserDataReqCompleteKey ;
		private bool[] BC000519_n1042UserDataReqCompleteKey ;
		private bool[] BC000519_A1040UserIsDevice ;
		private bool[] BC000519_A39UserIsDlt ;
		private string[] BC000519_A1102UserPwdEncryption ;
		private bool[] BC000519_n1102UserPwdEncryption ;
		private bool[] BC000519_A1154UserEnableTwoFactorAuth ;
		private bool[] BC000519_n1154UserEnableTwoFactorAuth ;
		private short[] BC000519_A1140UserOTPNumberLocked ;
		private bool[] BC000519_n1140UserOTPNumberLocked ;
		private DateTime[] BC000519_A1153UserOTPLastLockedDate ;
		private bool[] BC000519_n1153UserOTPLastLockedDate ;
		private short[] BC000519_A1143UserOTPDailyNumberCodes ;
		private bool[] BC000519_n1143UserOTPDailyNumberCodes ;
		private DateTime[] BC000519_A1156UserOTPLastDateRequestCode ;
		private bool[] BC000519_n1156UserOTPLastDateRequestCode ;
		private short[] BC000519_A1149UserOTPFailedAttempts ;
		private bool[] BC000519_n1149UserOTPFailedAttempts ;
		private bool[] BC000519_A1163UserTOTPEnable ;
		private bool[] BC000519_n1163UserTOTPEnable ;
		private string[] BC000519_A1159UserTOTPSecretKey ;
		private bool[] BC000519_n1159UserTOTPSecretKey ;
		private short[] BC000519_A1141UserFailedLoginAttempts ;
		private bool[] BC000519_n1141UserFailedLoginAttempts ;
		private DateTime[] BC000519_A1155UserLastFailedLoginAttempt ;
		private bool[] BC000519_n1155UserLastFailedLoginAttempt ;
		private DateTime[] BC000519_A940UserCreDate ;
		private bool[] BC000519_n940UserCreDate ;
		private DateTime[] BC000519_A942UserUpdDate ;
		private bool[] BC000519_n942UserUpdDate ;
		private string[] BC000519_A510CountryId ;
		private bool[] BC000519_n510CountryId ;
		private string[] BC000519_A289UserPhoto ;
		private bool[] BC000519_n289UserPhoto ;
		/// <summary>
		/// BC000520 has the attribute-row shape: UserGUID, UserAttId, UserAttIsMV, and UserAttToken
		/// and UserAttVal each with an n-array. BC00055, BC00054 and BC000525 repeat this shape
		/// exactly, and BC000521 holds only its two key columns.
		/// </summary>
		private string[] BC000520_A286UserGUID ;
		private string[] BC000520_A68UserAttId ;
		private bool[] BC000520_A70UserAttIsMV ;
		private string[] BC000520_A1123UserAttToken ;
		private bool[] BC000520_n1123UserAttToken ;
		private string[] BC000520_A71UserAttVal ;
		private bool[] BC000520_n71UserAttVal ;
		private string[] BC000521_A286UserGUID ;
		private string[] BC000521_A68UserAttId ;
		private string[] BC00055_A286UserGUID ;
		private string[] BC00055_A68UserAttId ;
		private bool[] BC00055_A70UserAttIsMV ;
		private string[] BC00055_A1123UserAttToken ;
		private bool[] BC00055_n1123UserAttToken ;
		private string[] BC00055_A71UserAttVal ;
		private bool[] BC00055_n71UserAttVal ;
		private string[] BC00054_A286UserGUID ;
		private string[] BC00054_A68UserAttId ;
		private bool[] BC00054_A70UserAttIsMV ;
		private string[] BC00054_A1123UserAttToken ;
		private bool[] BC00054_n1123UserAttToken ;
		private string[] BC00054_A71UserAttVal ;
		private bool[] BC00054_n71UserAttVal ;
		private string[] BC000525_A286UserGUID ;
		private string[] BC000525_A68UserAttId ;
		private bool[] BC000525_A70UserAttIsMV ;
		private string[] BC000525_A1123UserAttToken ;
		private bool[] BC000525_n1123UserAttToken ;
		private string[] BC000525_A71UserAttVal ;
		private bool[] BC000525_n71UserAttVal ;
		/// <summary>
		/// BC000526 has the multi-value shape, which extends the attribute key with UserAttMVId and
		/// adds UserAttMVVal with an n-array. BC00053, BC00052 and BC000531 repeat it, and BC000527
		/// holds only the three key columns.
		/// </summary>
		private string[] BC000526_A286UserGUID ;
		private string[] BC000526_A68UserAttId ;
		private string[] BC000526_A72UserAttMVId ;
		private string[] BC000526_A73UserAttMVVal ;
		private bool[] BC000526_n73UserAttMVVal ;
		private string[] BC000527_A286UserGUID ;
		private string[] BC000527_A68UserAttId ;
		private string[] BC000527_A72UserAttMVId ;
		private string[] BC00053_A286UserGUID ;
		private string[] BC00053_A68UserAttId ;
		private string[] BC00053_A72UserAttMVId ;
		private string[] BC00053_A73UserAttMVVal ;
		private bool[] BC00053_n73UserAttMVVal ;
		private string[] BC00052_A286UserGUID ;
		private string[] BC00052_A68UserAttId ;
		private string[] BC00052_A72UserAttMVId ;
		private string[] BC00052_A73UserAttMVVal ;
		private bool[] BC00052_n73UserAttMVVal ;
		private string[] BC000531_A286UserGUID ;
		private string[] BC000531_A68UserAttId ;
		private string[] BC000531_A72UserAttMVId ;
		private string[] BC000531_A73UserAttMVVal ;
		private bool[] BC000531_n73UserAttMVVal ;
		/// <summary>
		/// BackMsgLst and LclMsgLst are two separate msglist fields, both null until assigned.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// pr_gam is the provider field matching dsGAM, declared apart from pr_default, which sits
		/// next to the data stores.
		/// </summary>
		private IDataStoreProvider pr_gam ;
	}

}
