/*
 * Moves a user record's working state between this transaction's fields and an SdtUser object, in
 * both directions. The transaction keeps parallel sets per attribute: A-prefixed current values,
 * Z-prefixed old values, and n-prefixed boolean null flags, plus the Gx_mode string. VarsToRow142
 * copies all of these onto the object, KeyVarsToRow142 copies only the GUID, and RowToVars142
 * reads them back, with its forceLoad argument deciding whether the creation and update audit
 * values are taken from the object. Null flags are booleans on this side and shorts on the object,
 * so each direction converts them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Security.API
{
	public partial class user_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Exports the full field state onto obj142 in three passes: current values, then old
		/// values into the _Z properties, then null flags into the _N properties. Only the object
		/// is written; no field of this instance changes. Attributes that have no n flag here, such
		/// as name, login, e-mail, password, gender, the yes/no flags and the GUID, get no _N
		/// property set, so no null state is exported for them.
		/// </summary>
		public void VarsToRow142( SdtUser obj142 )
		{
			// The mode travels with the row so that RowToVars142, which reads gxTpr_Mode, gets it
			// back; it is set again at the end with the same Gx_mode value.
			obj142.gxTpr_Mode = Gx_mode;
			obj142.gxTpr_Username = A40UserName;
			obj142.gxTpr_Userupduser = A943UserUpdUser;
			obj142.gxTpr_Userlogin = A724UserLogin;
			obj142.gxTpr_Usernamespace = A437UserNameSpace;
			obj142.gxTpr_Userauttypename = A358UserAutTypeName;
			obj142.gxTpr_Userextid = A42UserExtId;
			obj142.gxTpr_Useremail = A41UserEMail;
			obj142.gxTpr_Userpwd = A51UserPwd;
			obj142.gxTpr_Userfirstname = A43UserFirstName;
			obj142.gxTpr_Userlastname = A44UserLastName;
			obj142.gxTpr_Userbirthday = A46UserBirthday;
			// The photo has a current value and a null flag but no old value in either direction;
			// only its _GXI companion is also copied to a _Z property.
			obj142.gxTpr_Userphoto = A289UserPhoto;
			obj142.gxTpr_Userphoto_gxi = A40000UserPhoto_GXI;
			obj142.gxTpr_Userurlimage = A1036UserURLImage;
			obj142.gxTpr_Userurlprof = A1037UserURLProf;
			obj142.gxTpr_Userphone = A513UserPhone;
			obj142.gxTpr_Useraddress = A514UserAddress;
			obj142.gxTpr_Useraddress2 = A515UserAddress2;
			obj142.gxTpr_Usercity = A516UserCity;
			obj142.gxTpr_Userstate = A517UserState;
			obj142.gxTpr_Countryid = A510CountryId;
			obj142.gxTpr_Userpostcode = A509UserPostCode;
			obj142.gxTpr_Userlng = A518UserLng;
			obj142.gxTpr_Usertimezone = A512UserTimeZone;
			obj142.gxTpr_Userblklastdate = A546UserBlkLastDate;
			obj142.gxTpr_Useractkey = A54UserActKey;
			obj142.gxTpr_Useractdate = A55UserActDate;
			obj142.gxTpr_Userrecpwdkey = A256UserRecPwdKey;
			obj142.gxTpr_Userrecpwdkeyexp = A500UserRecPwdKeyExp;
			obj142.gxTpr_Userrecpwdkeydailynumber = A1160UserRecPwdKeyDailyNumber;
			obj142.gxTpr_Userrecpwdkeymonthnumber = A1161UserRecPwdKeyMonthNumber;
			obj142.gxTpr_Userrecpwdkeylastdate = A1162UserRecPwdKeyLastDate;
			obj142.gxTpr_Userdatelastauth = A739UserDateLastAuth;
			obj142.gxTpr_Userdatareqcompletekey = A1042UserDataReqCompleteKey;
			obj142.gxTpr_Userpwdencryption = A1102UserPwdEncryption;
			obj142.gxTpr_Userenabletwofactorauth = A1154UserEnableTwoFactorAuth;
			obj142.gxTpr_Userotpnumberlocked = A1140UserOTPNumberLocked;
			obj142.gxTpr_Userotplastlockeddate = A1153UserOTPLastLockedDate;
			obj142.gxTpr_Userotpdailynumbercodes = A1143UserOTPDailyNumberCodes;
			obj142.gxTpr_Userotplastdaterequestcode = A1156UserOTPLastDateRequestCode;
			obj142.gxTpr_Userotpfailedattempts = A1149UserOTPFailedAttempts;
			obj142.gxTpr_Usertotpenable = A1163UserTOTPEnable;
			obj142.gxTpr_Usertotpsecretkey = A1159UserTOTPSecretKey;
			obj142.gxTpr_Userfailedloginattempts = A1141UserFailedLoginAttempts;
			obj142.gxTpr_Userlastfailedloginattempt = A1155UserLastFailedLoginAttempt;
			obj142.gxTpr_Userupddate = A942UserUpdDate;
			obj142.gxTpr_Usercreuser = A941UserCreUser;
			obj142.gxTpr_Usergender = A45UserGender;
			obj142.gxTpr_Usernotrcvinf = A50UserNotRcvInf;
			obj142.gxTpr_Userisblk = A59UserIsBlk;
			obj142.gxTpr_Userisact = A53UserIsAct;
			obj142.gxTpr_Usernotchgpwd = A57UserNotChgPwd;
			obj142.gxTpr_Userchgpwdnexlog = A56UserChgPwdNexLog;
			obj142.gxTpr_Userpwdnevexp = A58UserPwdNevExp;
			obj142.gxTpr_Userdatelastchgpwd = A52UserDateLastChgPwd;
			obj142.gxTpr_Userdatareqcomplete = A1041UserDataReqComplete;
			obj142.gxTpr_Userisdevice = A1040UserIsDevice;
			obj142.gxTpr_Userisdlt = A39UserIsDlt;
			obj142.gxTpr_Usercredate = A940UserCreDate;
			obj142.gxTpr_Userguid = A286UserGUID;
			// From here the Z fields fill the _Z properties, which RowToVars142 later restores as
			// the old state; the GUID's old value is copied first, then the rest.
			obj142.gxTpr_Userguid_Z = Z286UserGUID;
			obj142.gxTpr_Usernamespace_Z = Z437UserNameSpace;
			obj142.gxTpr_Userauttypename_Z = Z358UserAutTypeName;
			obj142.gxTpr_Username_Z = Z40UserName;
			obj142.gxTpr_Userlogin_Z = Z724UserLogin;
			obj142.gxTpr_Userextid_Z = Z42UserExtId;
			obj142.gxTpr_Useremail_Z = Z41UserEMail;
			obj142.gxTpr_Userpwd_Z = Z51UserPwd;
			obj142.gxTpr_Userfirstname_Z = Z43UserFirstName;
			obj142.gxTpr_Userlastname_Z = Z44UserLastName;
			obj142.gxTpr_Userbirthday_Z = Z46UserBirthday;
			obj142.gxTpr_Usergender_Z = Z45UserGender;
			obj142.gxTpr_Userurlimage_Z = Z1036UserURLImage;
			obj142.gxTpr_Userurlprof_Z = Z1037UserURLProf;
			obj142.gxTpr_Userphone_Z = Z513UserPhone;
			obj142.gxTpr_Useraddress_Z = Z514UserAddress;
			obj142.gxTpr_Useraddress2_Z = Z515UserAddress2;
			obj142.gxTpr_Usercity_Z = Z516UserCity;
			obj142.gxTpr_Userstate_Z = Z517UserState;
			obj142.gxTpr_Countryid_Z = Z510CountryId;
			obj142.gxTpr_Userpostcode_Z = Z509UserPostCode;
			obj142.gxTpr_Userlng_Z = Z518UserLng;
			obj142.gxTpr_Usertimezone_Z = Z512UserTimeZone;
			obj142.gxTpr_Usernotrcvinf_Z = Z50UserNotRcvInf;
			obj142.gxTpr_Userisblk_Z = Z59UserIsBlk;
			obj142.gxTpr_Userblklastdate_Z = Z546UserBlkLastDate;
			obj142.gxTpr_Userisact_Z = Z53UserIsAct;
			obj142.gxTpr_Useractkey_Z = Z54UserActKey;
			obj142.gxTpr_Useractdate_Z = Z55UserActDate;
			obj142.gxTpr_Usernotchgpwd_Z = Z57UserNotChgPwd;
			obj142.gxTpr_Userchgpwdnexlog_Z = Z56UserChgPwdNexLog;
			obj142.gxTpr_Userpwdnevexp_Z = Z58UserPwdNevExp;
			obj142.gxTpr_Userrecpwdkey_Z = Z256UserRecPwdKey;
			obj142.gxTpr_Userrecpwdkeyexp_Z = Z500UserRecPwdKeyExp;
			obj142.gxTpr_Userrecpwdkeydailynumber_Z = Z1160UserRecPwdKeyDailyNumber;
			obj142.gxTpr_Userrecpwdkeymonthnumber_Z = Z1161UserRecPwdKeyMonthNumber;
			obj142.gxTpr_Userrecpwdkeylastdate_Z = Z1162UserRecPwdKeyLastDate;
			obj142.gxTpr_Userdatelastchgpwd_Z = Z52UserDateLastChgPwd;
			obj142.gxTpr_Userdatelastauth_Z = Z739UserDateLastAuth;
			obj142.gxTpr_Userdatareqcomplete_Z = Z1041UserDataReqComplete;
			obj142.gxTpr_Userdatareqcompletekey_Z = Z1042UserDataReqCompleteKey;
			obj142.gxTpr_Userisdevice_Z = Z1040UserIsDevice;
			obj142.gxTpr_Userisdlt_Z = Z39UserIsDlt;
			obj142.gxTpr_Userpwdencryption_Z = Z1102UserPwdEncryption;
			obj142.gxTpr_Userenabletwofactorauth_Z = Z1154UserEnableTwoFactorAuth;
			obj142.gxTpr_Userotpnumberlocked_Z = Z1140UserOTPNumberLocked;
			obj142.gxTpr_Userotplastlockeddate_Z = Z1153UserOTPLastLockedDate;
			obj142.gxTpr_Userotpdailynumbercodes_Z = Z1143UserOTPDailyNumberCodes;
			obj142.gxTpr_Userotplastdaterequestcode_Z = Z1156UserOTPLastDateRequestCode;
			obj142.gxTpr_Userotpfailedattempts_Z = Z1149UserOTPFailedAttempts;
			obj142.gxTpr_Usertotpenable_Z = Z1163UserTOTPEnable;
			obj142.gxTpr_Usertotpsecretkey_Z = Z1159UserTOTPSecretKey;
			obj142.gxTpr_Userfailedloginattempts_Z = Z1141UserFailedLoginAttempts;
			obj142.gxTpr_Userlastfailedloginattempt_Z = Z1155UserLastFailedLoginAttempt;
			obj142.gxTpr_Usercredate_Z = Z940UserCreDate;
			obj142.gxTpr_Usercreuser_Z = Z941UserCreUser;
			obj142.gxTpr_Userupddate_Z = Z942UserUpdDate;
			obj142.gxTpr_Userupduser_Z = Z943UserUpdUser;
			obj142.gxTpr_Userphoto_gxi_Z = Z40000UserPhoto_GXI;
			// Null flags are widened from bool to short: Convert.ToInt16 gives 1 for true and 0
			// for false, so a null ExtId is exported as Userextid_N = 1.
			obj142.gxTpr_Userextid_N = (short)(Convert.ToInt16(n42UserExtId));
			obj142.gxTpr_Userfirstname_N = (short)(Convert.ToInt16(n43UserFirstName));
			obj142.gxTpr_Userlastname_N = (short)(Convert.ToInt16(n44UserLastName));
			obj142.gxTpr_Userbirthday_N = (short)(Convert.ToInt16(n46UserBirthday));
			obj142.gxTpr_Userphoto_N = (short)(Convert.ToInt16(n289UserPhoto));
			obj142.gxTpr_Userurlimage_N = (short)(Convert.ToInt16(n1036UserURLImage));
			obj142.gxTpr_Userurlprof_N = (short)(Convert.ToInt16(n1037UserURLProf));
			obj142.gxTpr_Userphone_N = (short)(Convert.ToInt16(n513UserPhone));
			obj142.gxTpr_Useraddress_N = (short)(Convert.ToInt16(n514UserAddress));
			obj142.gxTpr_Useraddress2_N = (short)(Convert.ToInt16(n515UserAddress2));
			obj142.gxTpr_Usercity_N = (short)(Convert.ToInt16(n516UserCity));
			obj142.gxTpr_Userstate_N = (short)(Convert.ToInt16(n517UserState));
			obj142.gxTpr_Countryid_N = (short)(Convert.ToInt16(n510CountryId));
			obj142.gxTpr_Userpostcode_N = (short)(Convert.ToInt16(n509UserPostCode));
			obj142.gxTpr_Userlng_N = (short)(Convert.ToInt16(n518UserLng));
			obj142.gxTpr_Usertimezone_N = (short)(Convert.ToInt16(n512UserTimeZone));
			obj142.gxTpr_Userblklastdate_N = (short)(Convert.ToInt16(n546UserBlkLastDate));
			obj142.gxTpr_Useractkey_N = (short)(Convert.ToInt16(n54UserActKey));
			obj142.gxTpr_Useractdate_N = (short)(Convert.ToInt16(n55UserActDate));
			obj142.gxTpr_Userrecpwdkey_N = (short)(Convert.ToInt16(n256UserRecPwdKey));
			obj142.gxTpr_Userrecpwdkeyexp_N = (short)(Convert.ToInt16(n500UserRecPwdKeyExp));
			obj142.gxTpr_Userrecpwdkeydailynumber_N = (short)(Convert.ToInt16(n1160UserRecPwdKeyDailyNumber));
			obj142.gxTpr_Userrecpwdkeymonthnumber_N = (short)(Convert.ToInt16(n1161UserRecPwdKeyMonthNumber));
			obj142.gxTpr_Userrecpwdkeylastdate_N = (short)(Convert.ToInt16(n1162UserRecPwdKeyLastDate));
			obj142.gxTpr_Userdatelastchgpwd_N = (short)(Convert.ToInt16(n52UserDateLastChgPwd));
			obj142.gxTpr_Userdatelastauth_N = (short)(Convert.ToInt16(n739UserDateLastAuth));
			obj142.gxTpr_Userdatareqcompletekey_N = (short)(Convert.ToInt16(n1042UserDataReqCompleteKey));
			obj142.gxTpr_Userpwdencryption_N = (short)(Convert.ToInt16(n1102UserPwdEncryption));
			obj142.gxTpr_Userenabletwofactorauth_N = (short)(Convert.ToInt16(n1154UserEnableTwoFactorAuth));
			obj142.gxTpr_Userotpnumberlocked_N = (short)(Convert.ToInt16(n1140UserOTPNumberLocked));
			obj142.gxTpr_Userotplastlockeddate_N = (short)(Convert.ToInt16(n1153UserOTPLastLockedDate));
			obj142.gxTpr_Userotpdailynumbercodes_N = (short)(Convert.ToInt16(n1143UserOTPDailyNumberCodes));
			obj142.gxTpr_Userotplastdaterequestcode_N = (short)(Convert.ToInt16(n1156UserOTPLastDateRequestCode));
			obj142.gxTpr_Userotpfailedattempts_N = (short)(Convert.ToInt16(n1149UserOTPFailedAttempts));
			obj142.gxTpr_Usertotpenable_N = (short)(Convert.ToInt16(n1163UserTOTPEnable));
			obj142.gxTpr_Usertotpsecretkey_N = (short)(Convert.ToInt16(n1159UserTOTPSecretKey));
			obj142.gxTpr_Userfailedloginattempts_N = (short)(Convert.ToInt16(n1141UserFailedLoginAttempts));
			obj142.gxTpr_Userlastfailedloginattempt_N = (short)(Convert.ToInt16(n1155UserLastFailedLoginAttempt));
			// The null flags of creation date, creation user, update date and update user are
			// exported unconditionally here, while RowToVars142 loads their values only when
			// forceLoad is 1.
			obj142.gxTpr_Usercredate_N = (short)(Convert.ToInt16(n940UserCreDate));
			obj142.gxTpr_Usercreuser_N = (short)(Convert.ToInt16(n941UserCreUser));
			obj142.gxTpr_Userupddate_N = (short)(Convert.ToInt16(n942UserUpdDate));
			obj142.gxTpr_Userupduser_N = (short)(Convert.ToInt16(n943UserUpdUser));
			obj142.gxTpr_Userphoto_gxi_N = (short)(Convert.ToInt16(n40000UserPhoto_GXI));
			// Mode is written a second time with the unchanged Gx_mode, so it is the last property
			// set on the object.
			obj142.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Writes only the GUID to obj142, the single field this method copies as the row's key;
		/// every other property of the object is left as it was, so a caller that needs the full
		/// state has to use VarsToRow142.
		/// </summary>
		public void KeyVarsToRow142( SdtUser obj142 )
		{
			obj142.gxTpr_Userguid = A286UserGUID;
		}

		/// <summary>
		/// Imports obj142 into this instance's fields, the reverse of VarsToRow142. Values arrive
		/// in three passes, current values, then old values, then null flags, and the order
		/// matters: the first pass sets each touched n flag to false, and the last pass overwrites
		/// those flags from the object's _N properties, so the object decides the final null state.
		/// With forceLoad other than 1, the current values of update user, update date, creation
		/// user and creation date keep what this instance already held.
		/// </summary>
		public void RowToVars142( SdtUser obj142 ,
								  int forceLoad )
		{
			// Mode is taken from the object first and again at the end, so Gx_mode finishes equal
			// to gxTpr_Mode.
			Gx_mode = obj142.gxTpr_Mode;
			A40UserName = obj142.gxTpr_Username;
			// Update user is copied only on a forced load; with forceLoad 0, for example,
			// A943UserUpdUser keeps its prior value, although its null flag is still read from the
			// object in the final pass.
			if ( forceLoad == 1 )
			{
				A943UserUpdUser = obj142.gxTpr_Userupduser;
				n943UserUpdUser = false;
			}
			A724UserLogin = obj142.gxTpr_Userlogin;
			A437UserNameSpace = obj142.gxTpr_Usernamespace;
			A358UserAutTypeName = obj142.gxTpr_Userauttypename;
			A42UserExtId = obj142.gxTpr_Userextid;
			// Setting the flag false marks the value as present for now; the final pass replaces
			// it with Userextid_N, so an object carrying Userextid_N = 1 still ends with
			// n42UserExtId true.
			n42UserExtId = false;
			A41UserEMail = obj142.gxTpr_Useremail;
			A51UserPwd = obj142.gxTpr_Userpwd;
			A43UserFirstName = obj142.gxTpr_Userfirstname;
			n43UserFirstName = false;
			A44UserLastName = obj142.gxTpr_Userlastname;
			n44UserLastName = false;
			A46UserBirthday = obj142.gxTpr_Userbirthday;
			n46UserBirthday = false;
			// The photo is loaded with its null flag but without an old value, since no Z289 field
			// is touched in this method.
			A289UserPhoto = obj142.gxTpr_Userphoto;
			n289UserPhoto = false;
			A40000UserPhoto_GXI = obj142.gxTpr_Userphoto_gxi;
			n40000UserPhoto_GXI = false;
			A1036UserURLImage = obj142.gxTpr_Userurlimage;
			n1036UserURLImage = false;
			A1037UserURLProf = obj142.gxTpr_Userurlprof;
			n1037UserURLProf = false;
			A513UserPhone = obj142.gxTpr_Userphone;
			n513UserPhone = false;
			A514UserAddress = obj142.gxTpr_Useraddress;
			n514UserAddress = false;
			A515UserAddress2 = obj142.gxTpr_Useraddress2;
			n515UserAddress2 = false;
			A516UserCity = obj142.gxTpr_Usercity;
			n516UserCity = false;
			A517UserState = obj142.gxTpr_Userstate;
			n517UserState = false;
			A510CountryId = obj142.gxTpr_Countryid;
			n510CountryId = false;
			A509UserPostCode = obj142.gxTpr_Userpostcode;
			n509UserPostCode = false;
			A518UserLng = obj142.gxTpr_Userlng;
			n518UserLng = false;
			A512UserTimeZone = obj142.gxTpr_Usertimezone;
			n512UserTimeZone = false;
			A546UserBlkLastDate = obj142.gxTpr_Userblklastdate;
			n546UserBlkLastDate = false;
			A54UserActKey = obj142.gxTpr_Useractkey;
			n54UserActKey = false;
			A55UserActDate = obj142.gxTpr_Useractdate;
			n55UserActDate = false;
			A256UserRecPwdKey = obj142.gxTpr_Userrecpwdkey;
			n256UserRecPwdKey = false;
			A500UserRecPwdKeyExp = obj142.gxTpr_Userrecpwdkeyexp;
			n500UserRecPwdKeyExp = false;
			A1160UserRecPwdKeyDailyNumber = obj142.gxTpr_Userrecpwdkeydailynumber;
			n1160UserRecPwdKeyDailyNumber = false;
			A1161UserRecPwdKeyMonthNumber = obj142.gxTpr_Userrecpwdkeymonthnumber;
			n1161UserRecPwdKeyMonthNumber = false;
			A1162UserRecPwdKeyLastDate = obj142.gxTpr_Userrecpwdkeylastdate;
			n1162UserRecPwdKeyLastDate = false;
			A739UserDateLastAuth = obj142.gxTpr_Userdatelastauth;
			n739UserDateLastAuth = false;
			A1042UserDataReqCompleteKey = obj142.gxTpr_Userdatareqcompletekey;
			n1042UserDataReqCompleteKey = false;
			A1102UserPwdEncryption = obj142.gxTpr_Userpwdencryption;
			n1102UserPwdEncryption = false;
			A1154UserEnableTwoFactorAuth = obj142.gxTpr_Userenabletwofactorauth;
			n1154UserEnableTwoFactorAuth = false;
			A1140UserOTPNumberLocked = obj142.gxTpr_Userotpnumberlocked;
			n1140UserOTPNumberLocked = false;
			A1153UserOTPLastLockedDate = obj142.gxTpr_Userotplastlockeddate;
			n1153UserOTPLastLockedDate = false;
			A1143UserOTPDailyNumberCodes = obj142.gxTpr_Userotpdailynumbercodes;
			n1143UserOTPDailyNumberCodes = false;
			A1156UserOTPLastDateRequestCode = obj142.gxTpr_Userotplastdaterequestcode;
			n1156UserOTPLastDateRequestCode = false;
			A1149UserOTPFailedAttempts = obj142.gxTpr_Userotpfailedattempts;
			n1149UserOTPFailedAttempts = false;
			A1163UserTOTPEnable = obj142.gxTpr_Usertotpenable;
			n1163UserTOTPEnable = false;
			A1159UserTOTPSecretKey = obj142.gxTpr_Usertotpsecretkey;
			n1159UserTOTPSecretKey = false;
			A1141UserFailedLoginAttempts = obj142.gxTpr_Userfailedloginattempts;
			n1141UserFailedLoginAttempts = false;
			A1155UserLastFailedLoginAttempt = obj142.gxTpr_Userlastfailedloginattempt;
			n1155UserLastFailedLoginAttempt = false;
			// Update date and creation user follow the same rule as update user, each in its own
			// block; any forceLoad value other than exactly 1, including 0 or 2, skips them.
			if ( forceLoad == 1 )
			{
				A942UserUpdDate = obj142.gxTpr_Userupddate;
				n942UserUpdDate = false;
			}
			if ( forceLoad == 1 )
			{
				A941UserCreUser = obj142.gxTpr_Usercreuser;
				n941UserCreUser = false;
			}
			// These attributes have no n flag, so they are copied with no null handling in any
			// pass.
			A45UserGender = obj142.gxTpr_Usergender;
			A50UserNotRcvInf = obj142.gxTpr_Usernotrcvinf;
			A59UserIsBlk = obj142.gxTpr_Userisblk;
			A53UserIsAct = obj142.gxTpr_Userisact;
			A57UserNotChgPwd = obj142.gxTpr_Usernotchgpwd;
			A56UserChgPwdNexLog = obj142.gxTpr_Userchgpwdnexlog;
			A58UserPwdNevExp = obj142.gxTpr_Userpwdnevexp;
			// The date of the last password change is the only attribute in this run with an n
			// flag; it is cleared here and set again from Userdatelastchgpwd_N in the final pass.
			A52UserDateLastChgPwd = obj142.gxTpr_Userdatelastchgpwd;
			n52UserDateLastChgPwd = false;
			A1041UserDataReqComplete = obj142.gxTpr_Userdatareqcomplete;
			A1040UserIsDevice = obj142.gxTpr_Userisdevice;
			A39UserIsDlt = obj142.gxTpr_Userisdlt;
			// Creation date is the last forceLoad-guarded value; with the three earlier blocks
			// these are the only current values the flag can hold back.
			if ( forceLoad == 1 )
			{
				A940UserCreDate = obj142.gxTpr_Usercredate;
				n940UserCreDate = false;
			}
			// The GUID's current value is copied whatever forceLoad is, then its old value on the
			// next line; no null flag exists for it.
			A286UserGUID = obj142.gxTpr_Userguid;
			Z286UserGUID = obj142.gxTpr_Userguid_Z;
			Z437UserNameSpace = obj142.gxTpr_Usernamespace_Z;
			Z358UserAutTypeName = obj142.gxTpr_Userauttypename_Z;
			Z40UserName = obj142.gxTpr_Username_Z;
			Z724UserLogin = obj142.gxTpr_Userlogin_Z;
			Z42UserExtId = obj142.gxTpr_Userextid_Z;
			Z41UserEMail = obj142.gxTpr_Useremail_Z;
			Z51UserPwd = obj142.gxTpr_Userpwd_Z;
			Z43UserFirstName = obj142.gxTpr_Userfirstname_Z;
			Z44UserLastName = obj142.gxTpr_Userlastname_Z;
			Z46UserBirthday = obj142.gxTpr_Userbirthday_Z;
			Z45UserGender = obj142.gxTpr_Usergender_Z;
			Z1036UserURLImage = obj142.gxTpr_Userurlimage_Z;
			Z1037UserURLProf = obj142.gxTpr_Userurlprof_Z;
			Z513UserPhone = obj142.gxTpr_Userphone_Z;
			Z514UserAddress = obj142.gxTpr_Useraddress_Z;
			Z515UserAddress2 = obj142.gxTpr_Useraddress2_Z;
			Z516UserCity = obj142.gxTpr_Usercity_Z;
			Z517UserState = obj142.gxTpr_Userstate_Z;
			Z510CountryId = obj142.gxTpr_Countryid_Z;
			Z509UserPostCode = obj142.gxTpr_Userpostcode_Z;
			Z518UserLng = obj142.gxTpr_Userlng_Z;
			Z512UserTimeZone = obj142.gxTpr_Usertimezone_Z;
			Z50UserNotRcvInf = obj142.gxTpr_Usernotrcvinf_Z;
			Z59UserIsBlk = obj142.gxTpr_Userisblk_Z;
			// UserIsBlk's old value is written twice, to Z59UserIsBlk and to O59UserIsBlk, the
			// only O-prefixed field this method sets, so both start from the object's old blocked
			// state rather than its current one.
			O59UserIsBlk = obj142.gxTpr_Userisblk_Z;
			Z546UserBlkLastDate = obj142.gxTpr_Userblklastdate_Z;
			Z53UserIsAct = obj142.gxTpr_Userisact_Z;
			Z54UserActKey = obj142.gxTpr_Useractkey_Z;
			Z55UserActDate = obj142.gxTpr_Useractdate_Z;
			Z57UserNotChgPwd = obj142.gxTpr_Usernotchgpwd_Z;
			Z56UserChgPwdNexLog = obj142.gxTpr_Userchgpwdnexlog_Z;
			Z58UserPwdNevExp = obj142.gxTpr_Userpwdnevexp_Z;
			Z256UserRecPwdKey = obj142.gxTpr_Userrecpwdkey_Z;
			Z500UserRecPwdKeyExp = obj142.gxTpr_Userrecpwdkeyexp_Z;
			Z1160UserRecPwdKeyDailyNumber = obj142.gxTpr_Userrecpwdkeydailynumber_Z;
			Z1161UserRecPwdKeyMonthNumber = obj142.gxTpr_Userrecpwdkeymonthnumber_Z;
			Z1162UserRecPwdKeyLastDate = obj142.gxTpr_Userrecpwdkeylastdate_Z;
			Z52UserDateLastChgPwd = obj142.gxTpr_Userdatelastchgpwd_Z;
			Z739UserDateLastAuth = obj142.gxTpr_Userdatelastauth_Z;
			Z1041UserDataReqComplete = obj142.gxTpr_Userdatareqcomplete_Z;
			Z1042UserDataReqCompleteKey = obj142.gxTpr_Userdatareqcompletekey_Z;
			Z1040UserIsDevice = obj142.gxTpr_Userisdevice_Z;
			Z39UserIsDlt = obj142.gxTpr_Userisdlt_Z;
			Z1102UserPwdEncryption = obj142.gxTpr_Userpwdencryption_Z;
			Z1154UserEnableTwoFactorAuth = obj142.gxTpr_Userenabletwofactorauth_Z;
			Z1140UserOTPNumberLocked = obj142.gxTpr_Userotpnumberlocked_Z;
			Z1153UserOTPLastLockedDate = obj142.gxTpr_Userotplastlockeddate_Z;
			Z1143UserOTPDailyNumberCodes = obj142.gxTpr_Userotpdailynumbercodes_Z;
			Z1156UserOTPLastDateRequestCode = obj142.gxTpr_Userotplastdaterequestcode_Z;
			Z1149UserOTPFailedAttempts = obj142.gxTpr_Userotpfailedattempts_Z;
			Z1163UserTOTPEnable = obj142.gxTpr_Usertotpenable_Z;
			Z1159UserTOTPSecretKey = obj142.gxTpr_Usertotpsecretkey_Z;
			Z1141UserFailedLoginAttempts = obj142.gxTpr_Userfailedloginattempts_Z;
			Z1155UserLastFailedLoginAttempt = obj142.gxTpr_Userlastfailedloginattempt_Z;
			Z940UserCreDate = obj142.gxTpr_Usercredate_Z;
			Z941UserCreUser = obj142.gxTpr_Usercreuser_Z;
			Z942UserUpdDate = obj142.gxTpr_Userupddate_Z;
			Z943UserUpdUser = obj142.gxTpr_Userupduser_Z;
			Z40000UserPhoto_GXI = obj142.gxTpr_Userphoto_gxi_Z;
			// Null flags are narrowed back from short: Convert.ToBoolean is true for any nonzero
			// value, so a _N of 1 or 2 gives true and 0 gives false. This pass runs after the
			// value passes and overrides their false assignments.
			n42UserExtId = Convert.ToBoolean(obj142.gxTpr_Userextid_N);
			n43UserFirstName = Convert.ToBoolean(obj142.gxTpr_Userfirstname_N);
			n44UserLastName = Convert.ToBoolean(obj142.gxTpr_Userlastname_N);
			n46UserBirthday = Convert.ToBoolean(obj142.gxTpr_Userbirthday_N);
			n289UserPhoto = Convert.ToBoolean(obj142.gxTpr_Userphoto_N);
			n1036UserURLImage = Convert.ToBoolean(obj142.gxTpr_Userurlimage_N);
			n1037UserURLProf = Convert.ToBoolean(obj142.gxTpr_Userurlprof_N);
			n513UserPhone = Convert.ToBoolean(obj142.gxTpr_Userphone_N);
			n514UserAddress = Convert.ToBoolean(obj142.gxTpr_Useraddress_N);
			n515UserAddress2 = Convert.ToBoolean(obj142.gxTpr_Useraddress2_N);
			n516UserCity = Convert.ToBoolean(obj142.gxTpr_Usercity_N);
			n517UserState = Convert.ToBoolean(obj142.gxTpr_Userstate_N);
			n510CountryId = Convert.ToBoolean(obj142.gxTpr_Countryid_N);
			n509UserPostCode = Convert.ToBoolean(obj142.gxTpr_Userpostcode_N);
			n518UserLng = Convert.ToBoolean(obj142.gxTpr_Userlng_N);
			n512UserTimeZone = Convert.ToBoolean(obj142.gxTpr_Usertimezone_N);
			n546UserBlkLastDate = Convert.ToBoolean(obj142.gxTpr_Userblklastdate_N);
			n54UserActKey = Convert.ToBoolean(obj142.gxTpr_Useractkey_N);
			n55UserActDate = Convert.ToBoolean(obj142.gxTpr_Useractdate_N);
			n256UserRecPwdKey = Convert.ToBoolean(obj142.gxTpr_Userrecpwdkey_N);
			n500UserRecPwdKeyExp = Convert.ToBoolean(obj142.gxTpr_Userrecpwdkeyexp_N);
			n1160UserRecPwdKeyDailyNumber = Convert.ToBoolean(obj142.gxTpr_Userrecpwdkeydailynumber_N);
			n1161UserRecPwdKeyMonthNumber = Convert.ToBoolean(obj142.gxTpr_Userrecpwdkeymonthnumber_N);
			n1162UserRecPwdKeyLastDate = Convert.ToBoolean(obj142.gxTpr_Userrecpwdkeylastdate_N);
			n52UserDateLastChgPwd = Convert.ToBoolean(obj142.gxTpr_Userdatelastchgpwd_N);
			n739UserDateLastAuth = Convert.ToBoolean(obj142.gxTpr_Userdatelastauth_N);
			n1042UserDataReqCompleteKey = Convert.ToBoolean(obj142.gxTpr_Userdatareqcompletekey_N);
			n1102UserPwdEncryption = Convert.ToBoolean(obj142.gxTpr_Userpwdencryption_N);
			n1154UserEnableTwoFactorAuth = Convert.ToBoolean(obj142.gxTpr_Userenabletwofactorauth_N);
			n1140UserOTPNumberLocked = Convert.ToBoolean(obj142.gxTpr_Userotpnumberlocked_N);
			n1153UserOTPLastLockedDate = Convert.ToBoolean(obj142.gxTpr_Userotplastlockeddate_N);
			n1143UserOTPDailyNumberCodes = Convert.ToBoolean(obj142.gxTpr_Userotpdailynumbercodes_N);
			n1156UserOTPLastDateRequestCode = Convert.ToBoolean(obj142.gxTpr_Userotplastdaterequestcode_N);
			n1149UserOTPFailedAttempts = Convert.ToBoolean(obj142.gxTpr_Userotpfailedattempts_N);
			n1163UserTOTPEnable = Convert.ToBoolean(obj142.gxTpr_Usertotpenable_N);
			n1159UserTOTPSecretKey = Convert.ToBoolean(obj142.gxTpr_Usertotpsecretkey_N);
			n1141UserFailedLoginAttempts = Convert.ToBoolean(obj142.gxTpr_Userfailedloginattempts_N);
			n1155UserLastFailedLoginAttempt = Convert.ToBoolean(obj142.gxTpr_Userlastfailedloginattempt_N);
			// These four audit flags are loaded regardless of forceLoad, unlike the values they
			// describe, so on a non-forced load the flag comes from the object while the value
			// stays local.
			n940UserCreDate = Convert.ToBoolean(obj142.gxTpr_Usercredate_N);
			n941UserCreUser = Convert.ToBoolean(obj142.gxTpr_Usercreuser_N);
			n942UserUpdDate = Convert.ToBoolean(obj142.gxTpr_Userupddate_N);
			n943UserUpdUser = Convert.ToBoolean(obj142.gxTpr_Userupduser_N);
			n40000UserPhoto_GXI = Convert.ToBoolean(obj142.gxTpr_Userphoto_gxi_N);
			Gx_mode = obj142.gxTpr_Mode;
		}
	}
}
