/*
 * Copies field values between the repository business component's members and its SdtRepository
 * row and three child row types (language, property and numerator). It also loads a repository and
 * its children by key, and decides how a save proceeds. Each VarsToRow method writes current
 * values, Z values and _N flags into a row, and each RowToVars method reads them back. LoadKey and
 * Load share one path: scan the parent key, set Gx_mode to INS or UPD, add the parent row, then
 * clear the Lng, Prop and Num collections and refill them only when the parent was found. Both
 * swap in the local message list while they run and put the caller's list back at the end, and
 * SaveImpl chooses insert, update, delete or an error from the mode, RcdFound30 and whether
 * A1RepId still equals Z1RepId.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	public partial class repository_bc : GxSilentTrn, IGxSilentTrn
	{
		#region Load key methods
		/// <summary>
		/// Writes every current field, then every Z field, then seven flags into obj30. Each flag
		/// is a bool turned into a short by Convert.ToInt16, so true is stored as 1 and false as 0.
		/// Gx_mode is written both first and last from the same member, and unlike the child rows
		/// no Modified value is written.
		/// </summary>
		public void VarsToRow30( SdtRepository obj30 )
		{
			obj30.gxTpr_Mode = Gx_mode;
			obj30.gxTpr_Repver = A200RepVer;
			obj30.gxTpr_Repupg = A201RepUpg;
			obj30.gxTpr_Repnamespace = A438RepNameSpace;
			obj30.gxTpr_Repname = A446RepName;
			obj30.gxTpr_Repdsc = A225RepDsc;
			obj30.gxTpr_Repdefauttypename = A202RepDefAutTypeName;
			obj30.gxTpr_Repuserremmetype = A308RepUserRemMeType;
			obj30.gxTpr_Repuserremmetimeout = A280RepUserRemMeTimeOut;
			obj30.gxTpr_Repuseremailsecadm = A722RepUserEmailSecAdm;
			obj30.gxTpr_Repcanreguser = A288RepCanRegUser;
			obj30.gxTpr_Repgiveanoses = A309RepGiveAnoSes;
			obj30.gxTpr_Repanouserguid = A366RepAnoUserGUID;
			obj30.gxTpr_Repanousersdroleid = A1044RepAnoUserSDRoleId;
			obj30.gxTpr_Repdefroleid = A367RepDefRoleId;
			obj30.gxTpr_Repdefsecpolid = A208RepDefSecPolId;
			obj30.gxTpr_Repupduser = A407RepUpdUser;
			obj30.gxTpr_Repguid = A285RepGUID;
			obj30.gxTpr_Repuseridentification = A993RepUserIdentification;
			obj30.gxTpr_Repallowoauthaccess = A908RepAllowOauthAccess;
			obj30.gxTpr_Repgenaud = A206RepGenAud;
			obj30.gxTpr_Repgensessta = A282RepGenSesSta;
			obj30.gxTpr_Repuseremailunique = A738RepUserEmailUnique;
			obj30.gxTpr_Repkeepsesonlyoriip = A994RepKeepSesOnlyOriIP;
			obj30.gxTpr_Repuseracttype = A204RepUserActType;
			obj30.gxTpr_Repuseracttimeout = A205RepUserActTimeOut;
			obj30.gxTpr_Repuserrecpwdkeytimeout = A501RepUserRecPwdKeyTimeOut;
			obj30.gxTpr_Repuserchrminlog = A284RepUserChrMinLog;
			obj30.gxTpr_Repuserattloglockuser = A547RepUserAttLogLockUser;
			obj30.gxTpr_Repuserattloglocksession = A548RepUserAttLogLockSession;
			obj30.gxTpr_Repusersessioncachetimeout = A1038RepUserSessionCacheTimeout;
			obj30.gxTpr_Repusertimetounblock = A723RepUserTimeToUnblock;
			obj30.gxTpr_Repuserreqpwd = A519RepUserReqPwd;
			obj30.gxTpr_Repuserreqemail = A520RepUserReqEmail;
			obj30.gxTpr_Repuserreqfirstname = A521RepUserReqFirstName;
			obj30.gxTpr_Repuserreqlastname = A522RepUserReqLastName;
			obj30.gxTpr_Repuserreqbir = A523RepUserReqBir;
			obj30.gxTpr_Repuserreqgen = A524RepUserReqGen;
			obj30.gxTpr_Repuserreqphone = A525RepUserReqPhone;
			obj30.gxTpr_Repuserreqaddress = A526RepUserReqAddress;
			obj30.gxTpr_Repuserreqcity = A527RepUserReqCity;
			obj30.gxTpr_Repuserreqstate = A528RepUserReqState;
			obj30.gxTpr_Repuserreqcountry = A529RepUserReqCountry;
			obj30.gxTpr_Repuserreqpostcode = A530RepUserReqPostCode;
			obj30.gxTpr_Repuserreqlng = A531RepUserReqLng;
			obj30.gxTpr_Repuserreqtimezone = A532RepUserReqTimeZone;
			obj30.gxTpr_Repuserreqphoto = A533RepUserReqPhoto;
			obj30.gxTpr_Repcredate = A404RepCreDate;
			obj30.gxTpr_Repcreuser = A405RepCreUser;
			obj30.gxTpr_Repupddate = A406RepUpdDate;
			obj30.gxTpr_Repid = A1RepId;
			obj30.gxTpr_Repid_Z = Z1RepId;
			obj30.gxTpr_Repguid_Z = Z285RepGUID;
			obj30.gxTpr_Repver_Z = Z200RepVer;
			obj30.gxTpr_Repupg_Z = Z201RepUpg;
			obj30.gxTpr_Repnamespace_Z = Z438RepNameSpace;
			obj30.gxTpr_Repname_Z = Z446RepName;
			obj30.gxTpr_Repdsc_Z = Z225RepDsc;
			obj30.gxTpr_Repdefauttypename_Z = Z202RepDefAutTypeName;
			obj30.gxTpr_Repuseridentification_Z = Z993RepUserIdentification;
			obj30.gxTpr_Repallowoauthaccess_Z = Z908RepAllowOauthAccess;
			obj30.gxTpr_Repgenaud_Z = Z206RepGenAud;
			obj30.gxTpr_Repgensessta_Z = Z282RepGenSesSta;
			obj30.gxTpr_Repuseremailunique_Z = Z738RepUserEmailUnique;
			obj30.gxTpr_Repkeepsesonlyoriip_Z = Z994RepKeepSesOnlyOriIP;
			obj30.gxTpr_Repuseracttype_Z = Z204RepUserActType;
			obj30.gxTpr_Repuseracttimeout_Z = Z205RepUserActTimeOut;
			obj30.gxTpr_Repuserremmetype_Z = Z308RepUserRemMeType;
			obj30.gxTpr_Repuserremmetimeout_Z = Z280RepUserRemMeTimeOut;
			obj30.gxTpr_Repuserrecpwdkeytimeout_Z = Z501RepUserRecPwdKeyTimeOut;
			obj30.gxTpr_Repuserchrminlog_Z = Z284RepUserChrMinLog;
			obj30.gxTpr_Repuserattloglockuser_Z = Z547RepUserAttLogLockUser;
			obj30.gxTpr_Repuserattloglocksession_Z = Z548RepUserAttLogLockSession;
			obj30.gxTpr_Repusersessioncachetimeout_Z = Z1038RepUserSessionCacheTimeout;
			obj30.gxTpr_Repuseremailsecadm_Z = Z722RepUserEmailSecAdm;
			obj30.gxTpr_Repusertimetounblock_Z = Z723RepUserTimeToUnblock;
			obj30.gxTpr_Repcanreguser_Z = Z288RepCanRegUser;
			obj30.gxTpr_Repgiveanoses_Z = Z309RepGiveAnoSes;
			obj30.gxTpr_Repanouserguid_Z = Z366RepAnoUserGUID;
			obj30.gxTpr_Repanousersdroleid_Z = Z1044RepAnoUserSDRoleId;
			obj30.gxTpr_Repdefroleid_Z = Z367RepDefRoleId;
			obj30.gxTpr_Repdefsecpolid_Z = Z208RepDefSecPolId;
			obj30.gxTpr_Repuserreqpwd_Z = Z519RepUserReqPwd;
			obj30.gxTpr_Repuserreqemail_Z = Z520RepUserReqEmail;
			obj30.gxTpr_Repuserreqfirstname_Z = Z521RepUserReqFirstName;
			obj30.gxTpr_Repuserreqlastname_Z = Z522RepUserReqLastName;
			obj30.gxTpr_Repuserreqbir_Z = Z523RepUserReqBir;
			obj30.gxTpr_Repuserreqgen_Z = Z524RepUserReqGen;
			obj30.gxTpr_Repuserreqphone_Z = Z525RepUserReqPhone;
			obj30.gxTpr_Repuserreqaddress_Z = Z526RepUserReqAddress;
			obj30.gxTpr_Repuserreqcity_Z = Z527RepUserReqCity;
			obj30.gxTpr_Repuserreqstate_Z = Z528RepUserReqState;
			obj30.gxTpr_Repuserreqcountry_Z = Z529RepUserReqCountry;
			obj30.gxTpr_Repuserreqpostcode_Z = Z530RepUserReqPostCode;
			obj30.gxTpr_Repuserreqlng_Z = Z531RepUserReqLng;
			obj30.gxTpr_Repuserreqtimezone_Z = Z532RepUserReqTimeZone;
			obj30.gxTpr_Repuserreqphoto_Z = Z533RepUserReqPhoto;
			obj30.gxTpr_Repcredate_Z = Z404RepCreDate;
			obj30.gxTpr_Repcreuser_Z = Z405RepCreUser;
			obj30.gxTpr_Repupddate_Z = Z406RepUpdDate;
			obj30.gxTpr_Repupduser_Z = Z407RepUpdUser;
			// Only these seven parent fields have an _N property; the other fields have no flag to
			// carry.
			obj30.gxTpr_Repdsc_N = (short)(Convert.ToInt16(n225RepDsc));
			obj30.gxTpr_Repdefauttypename_N = (short)(Convert.ToInt16(n202RepDefAutTypeName));
			obj30.gxTpr_Repuseremailsecadm_N = (short)(Convert.ToInt16(n722RepUserEmailSecAdm));
			obj30.gxTpr_Repanouserguid_N = (short)(Convert.ToInt16(n366RepAnoUserGUID));
			obj30.gxTpr_Repanousersdroleid_N = (short)(Convert.ToInt16(n1044RepAnoUserSDRoleId));
			obj30.gxTpr_Repdefroleid_N = (short)(Convert.ToInt16(n367RepDefRoleId));
			obj30.gxTpr_Repdefsecpolid_N = (short)(Convert.ToInt16(n208RepDefSecPolId));
			obj30.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Sets just the key property and leaves every other property of obj30 as it was; the
		/// parent key is the single field A1RepId.
		/// </summary>
		public void KeyVarsToRow30( SdtRepository obj30 )
		{
			obj30.gxTpr_Repid = A1RepId;
		}

		/// <summary>
		/// Reverse of VarsToRow30, reading current values, Z values and _N flags from obj30 into
		/// the members. forceLoad controls five fields: RepUpdUser, RepCreDate, RepCreUser,
		/// RepUpdDate and the key RepId are copied only when it equals 1. Any other value, such as
		/// the 0 that Load passes, leaves those five members unchanged.
		/// </summary>
		public void RowToVars30( SdtRepository obj30 ,
								 int forceLoad )
		{
			Gx_mode = obj30.gxTpr_Mode;
			A200RepVer = obj30.gxTpr_Repver;
			A201RepUpg = obj30.gxTpr_Repupg;
			A438RepNameSpace = obj30.gxTpr_Repnamespace;
			A446RepName = obj30.gxTpr_Repname;
			A225RepDsc = obj30.gxTpr_Repdsc;
			// These flags are set to false here, but the assignments from the _N properties
			// further down run later, so each flag ends up with the value the row's _N property
			// gives.
			n225RepDsc = false;
			A202RepDefAutTypeName = obj30.gxTpr_Repdefauttypename;
			n202RepDefAutTypeName = false;
			A308RepUserRemMeType = obj30.gxTpr_Repuserremmetype;
			A280RepUserRemMeTimeOut = obj30.gxTpr_Repuserremmetimeout;
			A722RepUserEmailSecAdm = obj30.gxTpr_Repuseremailsecadm;
			n722RepUserEmailSecAdm = false;
			A288RepCanRegUser = obj30.gxTpr_Repcanreguser;
			A309RepGiveAnoSes = obj30.gxTpr_Repgiveanoses;
			A366RepAnoUserGUID = obj30.gxTpr_Repanouserguid;
			n366RepAnoUserGUID = false;
			A1044RepAnoUserSDRoleId = obj30.gxTpr_Repanousersdroleid;
			n1044RepAnoUserSDRoleId = false;
			A367RepDefRoleId = obj30.gxTpr_Repdefroleid;
			n367RepDefRoleId = false;
			A208RepDefSecPolId = obj30.gxTpr_Repdefsecpolid;
			n208RepDefSecPolId = false;
			// With forceLoad 1 the row's value replaces the member; with any other value the
			// member keeps what it held.
			if ( ( forceLoad == 1 ) )
			{
				A407RepUpdUser = obj30.gxTpr_Repupduser;
			}
			A285RepGUID = obj30.gxTpr_Repguid;
			A993RepUserIdentification = obj30.gxTpr_Repuseridentification;
			A908RepAllowOauthAccess = obj30.gxTpr_Repallowoauthaccess;
			A206RepGenAud = obj30.gxTpr_Repgenaud;
			A282RepGenSesSta = obj30.gxTpr_Repgensessta;
			A738RepUserEmailUnique = obj30.gxTpr_Repuseremailunique;
			A994RepKeepSesOnlyOriIP = obj30.gxTpr_Repkeepsesonlyoriip;
			A204RepUserActType = obj30.gxTpr_Repuseracttype;
			A205RepUserActTimeOut = obj30.gxTpr_Repuseracttimeout;
			A501RepUserRecPwdKeyTimeOut = obj30.gxTpr_Repuserrecpwdkeytimeout;
			A284RepUserChrMinLog = obj30.gxTpr_Repuserchrminlog;
			A547RepUserAttLogLockUser = obj30.gxTpr_Repuserattloglockuser;
			A548RepUserAttLogLockSession = obj30.gxTpr_Repuserattloglocksession;
			A1038RepUserSessionCacheTimeout = obj30.gxTpr_Repusersessioncachetimeout;
			A723RepUserTimeToUnblock = obj30.gxTpr_Repusertimetounblock;
			A519RepUserReqPwd = obj30.gxTpr_Repuserreqpwd;
			A520RepUserReqEmail = obj30.gxTpr_Repuserreqemail;
			A521RepUserReqFirstName = obj30.gxTpr_Repuserreqfirstname;
			A522RepUserReqLastName = obj30.gxTpr_Repuserreqlastname;
			A523RepUserReqBir = obj30.gxTpr_Repuserreqbir;
			A524RepUserReqGen = obj30.gxTpr_Repuserreqgen;
			A525RepUserReqPhone = obj30.gxTpr_Repuserreqphone;
			A526RepUserReqAddress = obj30.gxTpr_Repuserreqaddress;
			A527RepUserReqCity = obj30.gxTpr_Repuserreqcity;
			A528RepUserReqState = obj30.gxTpr_Repuserreqstate;
			A529RepUserReqCountry = obj30.gxTpr_Repuserreqcountry;
			A530RepUserReqPostCode = obj30.gxTpr_Repuserreqpostcode;
			A531RepUserReqLng = obj30.gxTpr_Repuserreqlng;
			A532RepUserReqTimeZone = obj30.gxTpr_Repuserreqtimezone;
			A533RepUserReqPhoto = obj30.gxTpr_Repuserreqphoto;
			if ( ( forceLoad == 1 ) )
			{
				A404RepCreDate = obj30.gxTpr_Repcredate;
			}
			if ( ( forceLoad == 1 ) )
			{
				A405RepCreUser = obj30.gxTpr_Repcreuser;
			}
			if ( ( forceLoad == 1 ) )
			{
				A406RepUpdDate = obj30.gxTpr_Repupddate;
			}
			if ( ( forceLoad == 1 ) )
			{
				// A1RepId is taken from the row only under forceLoad 1, while Z1RepId and O1RepId
				// below are taken from Repid_Z whatever forceLoad is.
				A1RepId = obj30.gxTpr_Repid;
			}
			// O1RepId gets the same Repid_Z value as Z1RepId.
			Z1RepId = obj30.gxTpr_Repid_Z;
			O1RepId = obj30.gxTpr_Repid_Z;
			Z285RepGUID = obj30.gxTpr_Repguid_Z;
			Z200RepVer = obj30.gxTpr_Repver_Z;
			Z201RepUpg = obj30.gxTpr_Repupg_Z;
			Z438RepNameSpace = obj30.gxTpr_Repnamespace_Z;
			Z446RepName = obj30.gxTpr_Repname_Z;
			Z225RepDsc = obj30.gxTpr_Repdsc_Z;
			Z202RepDefAutTypeName = obj30.gxTpr_Repdefauttypename_Z;
			Z993RepUserIdentification = obj30.gxTpr_Repuseridentification_Z;
			Z908RepAllowOauthAccess = obj30.gxTpr_Repallowoauthaccess_Z;
			Z206RepGenAud = obj30.gxTpr_Repgenaud_Z;
			Z282RepGenSesSta = obj30.gxTpr_Repgensessta_Z;
			Z738RepUserEmailUnique = obj30.gxTpr_Repuseremailunique_Z;
			Z994RepKeepSesOnlyOriIP = obj30.gxTpr_Repkeepsesonlyoriip_Z;
			Z204RepUserActType = obj30.gxTpr_Repuseracttype_Z;
			Z205RepUserActTimeOut = obj30.gxTpr_Repuseracttimeout_Z;
			Z308RepUserRemMeType = obj30.gxTpr_Repuserremmetype_Z;
			Z280RepUserRemMeTimeOut = obj30.gxTpr_Repuserremmetimeout_Z;
			Z501RepUserRecPwdKeyTimeOut = obj30.gxTpr_Repuserrecpwdkeytimeout_Z;
			Z284RepUserChrMinLog = obj30.gxTpr_Repuserchrminlog_Z;
			Z547RepUserAttLogLockUser = obj30.gxTpr_Repuserattloglockuser_Z;
			Z548RepUserAttLogLockSession = obj30.gxTpr_Repuserattloglocksession_Z;
			Z1038RepUserSessionCacheTimeout = obj30.gxTpr_Repusersessioncachetimeout_Z;
			Z722RepUserEmailSecAdm = obj30.gxTpr_Repuseremailsecadm_Z;
			Z723RepUserTimeToUnblock = obj30.gxTpr_Repusertimetounblock_Z;
			Z288RepCanRegUser = obj30.gxTpr_Repcanreguser_Z;
			Z309RepGiveAnoSes = obj30.gxTpr_Repgiveanoses_Z;
			Z366RepAnoUserGUID = obj30.gxTpr_Repanouserguid_Z;
			Z1044RepAnoUserSDRoleId = obj30.gxTpr_Repanousersdroleid_Z;
			Z367RepDefRoleId = obj30.gxTpr_Repdefroleid_Z;
			Z208RepDefSecPolId = obj30.gxTpr_Repdefsecpolid_Z;
			Z519RepUserReqPwd = obj30.gxTpr_Repuserreqpwd_Z;
			Z520RepUserReqEmail = obj30.gxTpr_Repuserreqemail_Z;
			Z521RepUserReqFirstName = obj30.gxTpr_Repuserreqfirstname_Z;
			Z522RepUserReqLastName = obj30.gxTpr_Repuserreqlastname_Z;
			Z523RepUserReqBir = obj30.gxTpr_Repuserreqbir_Z;
			Z524RepUserReqGen = obj30.gxTpr_Repuserreqgen_Z;
			Z525RepUserReqPhone = obj30.gxTpr_Repuserreqphone_Z;
			Z526RepUserReqAddress = obj30.gxTpr_Repuserreqaddress_Z;
			Z527RepUserReqCity = obj30.gxTpr_Repuserreqcity_Z;
			Z528RepUserReqState = obj30.gxTpr_Repuserreqstate_Z;
			Z529RepUserReqCountry = obj30.gxTpr_Repuserreqcountry_Z;
			Z530RepUserReqPostCode = obj30.gxTpr_Repuserreqpostcode_Z;
			Z531RepUserReqLng = obj30.gxTpr_Repuserreqlng_Z;
			Z532RepUserReqTimeZone = obj30.gxTpr_Repuserreqtimezone_Z;
			Z533RepUserReqPhoto = obj30.gxTpr_Repuserreqphoto_Z;
			Z404RepCreDate = obj30.gxTpr_Repcredate_Z;
			Z405RepCreUser = obj30.gxTpr_Repcreuser_Z;
			Z406RepUpdDate = obj30.gxTpr_Repupddate_Z;
			Z407RepUpdUser = obj30.gxTpr_Repupduser_Z;
			// Convert.ToBoolean turns a short 0 into false and any other value into true, so a
			// stored 1, or for example 2, sets the flag.
			n225RepDsc = (bool)(Convert.ToBoolean(obj30.gxTpr_Repdsc_N));
			n202RepDefAutTypeName = (bool)(Convert.ToBoolean(obj30.gxTpr_Repdefauttypename_N));
			n722RepUserEmailSecAdm = (bool)(Convert.ToBoolean(obj30.gxTpr_Repuseremailsecadm_N));
			n366RepAnoUserGUID = (bool)(Convert.ToBoolean(obj30.gxTpr_Repanouserguid_N));
			n1044RepAnoUserSDRoleId = (bool)(Convert.ToBoolean(obj30.gxTpr_Repanousersdroleid_N));
			n367RepDefRoleId = (bool)(Convert.ToBoolean(obj30.gxTpr_Repdefroleid_N));
			n208RepDefSecPolId = (bool)(Convert.ToBoolean(obj30.gxTpr_Repdefsecpolid_N));
			Gx_mode = obj30.gxTpr_Mode;
		}

		/// <summary>
		/// Copies one language child row: name and description with their Z values and _N flags. It
		/// also copies nIsMod_124 into Modified; LoadKey and Load set nIsMod_124 to 0 before each
		/// row read from storage is added.
		/// </summary>
		public void VarsToRow124( SdtRepository_Language obj124 )
		{
			obj124.gxTpr_Mode = Gx_mode;
			obj124.gxTpr_Repnamelng = A681RepNameLng;
			obj124.gxTpr_Repdsclng = A682RepDscLng;
			obj124.gxTpr_Replngid = A680RepLngId;
			obj124.gxTpr_Replngid_Z = Z680RepLngId;
			obj124.gxTpr_Repnamelng_Z = Z681RepNameLng;
			obj124.gxTpr_Repdsclng_Z = Z682RepDscLng;
			obj124.gxTpr_Repnamelng_N = (short)(Convert.ToInt16(n681RepNameLng));
			obj124.gxTpr_Repdsclng_N = (short)(Convert.ToInt16(n682RepDscLng));
			obj124.gxTpr_Modified = nIsMod_124;
		}

		/// <summary>
		/// A language row is keyed by RepLngId alone.
		/// </summary>
		public void KeyVarsToRow124( SdtRepository_Language obj124 )
		{
			obj124.gxTpr_Replngid = A680RepLngId;
		}

		/// <summary>
		/// Reads a language row back into the members. forceLoad is accepted but not consulted, so
		/// every field, including the key RepLngId, is copied each time, and nIsMod_124 takes the
		/// row's Modified value.
		/// </summary>
		public void RowToVars124( SdtRepository_Language obj124 ,
								  int forceLoad )
		{
			Gx_mode = obj124.gxTpr_Mode;
			A681RepNameLng = obj124.gxTpr_Repnamelng;
			n681RepNameLng = false;
			A682RepDscLng = obj124.gxTpr_Repdsclng;
			n682RepDscLng = false;
			A680RepLngId = obj124.gxTpr_Replngid;
			Z680RepLngId = obj124.gxTpr_Replngid_Z;
			Z681RepNameLng = obj124.gxTpr_Repnamelng_Z;
			Z682RepDscLng = obj124.gxTpr_Repdsclng_Z;
			n681RepNameLng = (bool)(Convert.ToBoolean(obj124.gxTpr_Repnamelng_N));
			n682RepDscLng = (bool)(Convert.ToBoolean(obj124.gxTpr_Repdsclng_N));
			nIsMod_124 = obj124.gxTpr_Modified;
		}

		/// <summary>
		/// A property row holds a value and a two-part key, RepPropId and RepPropToken; only the
		/// value has an _N flag.
		/// </summary>
		public void VarsToRow139( SdtRepository_Property obj139 )
		{
			obj139.gxTpr_Mode = Gx_mode;
			obj139.gxTpr_Reppropval = A227RepPropVal;
			obj139.gxTpr_Reppropid = A226RepPropId;
			obj139.gxTpr_Repproptoken = A700RepPropToken;
			obj139.gxTpr_Reppropid_Z = Z226RepPropId;
			obj139.gxTpr_Repproptoken_Z = Z700RepPropToken;
			obj139.gxTpr_Reppropval_Z = Z227RepPropVal;
			obj139.gxTpr_Reppropval_N = (short)(Convert.ToInt16(n227RepPropVal));
			obj139.gxTpr_Modified = nIsMod_139;
		}

		/// <summary>
		/// Both key parts are written because the property row's key is the pair of them.
		/// </summary>
		public void KeyVarsToRow139( SdtRepository_Property obj139 )
		{
			obj139.gxTpr_Reppropid = A226RepPropId;
			obj139.gxTpr_Repproptoken = A700RepPropToken;
		}

		/// <summary>
		/// As with the other child rows, forceLoad is not consulted, so both key parts are always
		/// copied.
		/// </summary>
		public void RowToVars139( SdtRepository_Property obj139 ,
								  int forceLoad )
		{
			Gx_mode = obj139.gxTpr_Mode;
			A227RepPropVal = obj139.gxTpr_Reppropval;
			n227RepPropVal = false;
			A226RepPropId = obj139.gxTpr_Reppropid;
			A700RepPropToken = obj139.gxTpr_Repproptoken;
			Z226RepPropId = obj139.gxTpr_Reppropid_Z;
			Z700RepPropToken = obj139.gxTpr_Repproptoken_Z;
			Z227RepPropVal = obj139.gxTpr_Reppropval_Z;
			n227RepPropVal = (bool)(Convert.ToBoolean(obj139.gxTpr_Reppropval_N));
			nIsMod_139 = obj139.gxTpr_Modified;
		}

		/// <summary>
		/// A numerator row holds a last value and a date keyed by RepNumId; this row type has no _N
		/// flags to copy.
		/// </summary>
		public void VarsToRow76( SdtRepository_Numerator obj76 )
		{
			obj76.gxTpr_Mode = Gx_mode;
			obj76.gxTpr_Repnumlast = A364RepNumLast;
			obj76.gxTpr_Repnumdate = A365RepNumDate;
			obj76.gxTpr_Repnumid = A363RepNumId;
			obj76.gxTpr_Repnumid_Z = Z363RepNumId;
			obj76.gxTpr_Repnumlast_Z = Z364RepNumLast;
			obj76.gxTpr_Repnumdate_Z = Z365RepNumDate;
			obj76.gxTpr_Modified = nIsMod_76;
		}

		public void KeyVarsToRow76( SdtRepository_Numerator obj76 )
		{
			obj76.gxTpr_Repnumid = A363RepNumId;
		}

		public void RowToVars76( SdtRepository_Numerator obj76 ,
								 int forceLoad )
		{
			Gx_mode = obj76.gxTpr_Mode;
			A364RepNumLast = obj76.gxTpr_Repnumlast;
			A365RepNumDate = obj76.gxTpr_Repnumdate;
			A363RepNumId = obj76.gxTpr_Repnumid;
			Z363RepNumId = obj76.gxTpr_Repnumid_Z;
			Z364RepNumLast = obj76.gxTpr_Repnumlast_Z;
			Z365RepNumDate = obj76.gxTpr_Repnumdate_Z;
			nIsMod_76 = obj76.gxTpr_Modified;
		}

		/// <summary>
		/// Loads the repository whose key is obj[0], cast to int, together with its child rows.
		/// Mode becomes UPD when the key is found and INS when it is not; for INS the three child
		/// collections are cleared and stay empty. A missing key adds the GXM_keynfound message
		/// under PrimaryKeyNotFound and sets AnyError to 1.
		/// </summary>
		public void LoadKey(Object[] obj)
		{
			// The caller's list is saved before the local one is installed; the restore at the end
			// of the method depends on this order.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			AnyError = 0;
			// At this point context.GX_msglist is the local list, so only messages left in it by
			// an earlier call are removed.
			context.GX_msglist.removeAllItems();
			InitializeNonKey0J30( ) ;
			ScanKeyStart0J30( ) ;
			// Zero means no parent record was found, and the record is then treated as new.
			if ( RcdFound30 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				// Aligning Z1RepId and O1RepId with the loaded key means a later SaveImpl finds
				// A1RepId equal to Z1RepId unless the key is edited in between.
				Z1RepId = A1RepId;
				O1RepId = A1RepId;
			}
			ZM0J30( -47) ;
			OnLoadActions0J30( ) ;
			AddRow0J30( ) ;
			// The collection is cleared before the found check, so a key that is not found never
			// leaves rows from an earlier load in Lng.
			bcRepository.gxTpr_Lng.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J124( ) ;
				// The index counts rows from 1. With two language records it is 1 for the first
				// AddRow0J124, 2 for the second, and 3 once the loop ends.
				nGXsfl_124_idx = 1;
				while ( RcdFound124 != 0 )
				{
					// The Z key pair is set from the current child row on every pass of the loop.
					Z1RepId = A1RepId;
					Z680RepLngId = A680RepLngId;
					ZM0J124( -53) ;
					OnLoadActions0J124( ) ;
					// Each row read from storage is marked as existing and unmodified before
					// AddRow0J124 runs.
					nRcdExists_124 = 1;
					nIsMod_124 = 0;
					AddRow0J124( ) ;
					nGXsfl_124_idx = (int)(nGXsfl_124_idx+1);
					ScanKeyNext0J124( ) ;
				}
				ScanKeyEnd0J124( ) ;
			}
			bcRepository.gxTpr_Prop.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J139( ) ;
				nGXsfl_139_idx = 1;
				while ( RcdFound139 != 0 )
				{
					Z1RepId = A1RepId;
					Z226RepPropId = A226RepPropId;
					// Both parts of the property key are copied to their Z fields.
					Z700RepPropToken = A700RepPropToken;
					ZM0J139( -54) ;
					OnLoadActions0J139( ) ;
					nRcdExists_139 = 1;
					nIsMod_139 = 0;
					AddRow0J139( ) ;
					nGXsfl_139_idx = (int)(nGXsfl_139_idx+1);
					ScanKeyNext0J139( ) ;
				}
				ScanKeyEnd0J139( ) ;
			}
			bcRepository.gxTpr_Num.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J76( ) ;
				nGXsfl_76_idx = 1;
				while ( RcdFound76 != 0 )
				{
					Z1RepId = A1RepId;
					Z363RepNumId = A363RepNumId;
					ZM0J76( -55) ;
					OnLoadActions0J76( ) ;
					nRcdExists_76 = 1;
					nIsMod_76 = 0;
					AddRow0J76( ) ;
					nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
					ScanKeyNext0J76( ) ;
				}
				ScanKeyEnd0J76( ) ;
			}
			// The parent scan is closed only after all three child scans have finished.
			ScanKeyEnd0J30( ) ;
			if ( RcdFound30 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			// This restore runs on both the found and the not-found path, since neither returns
			// early.
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Repeats LoadKey's sequence but does not call InitializeNonKey0J30. It first copies the
		/// bcRepository row into the members with RowToVars30 and forceLoad 0, which leaves A1RepId
		/// and the four creation and update fields as they were.
		/// </summary>
		public void Load()
		{
			AnyError = 0;
			// This clears the local list of the last call's messages; the caller's list is kept.
			LclMsgLst.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// Z1RepId and O1RepId still come from the row's Repid_Z here, even though forceLoad 0
			// skips A1RepId.
			RowToVars30(bcRepository, 0);
			ScanKeyStart0J30( ) ;
			if ( RcdFound30 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				O1RepId = A1RepId;
			}
			ZM0J30( -47) ;
			OnLoadActions0J30( ) ;
			AddRow0J30( ) ;
			// As in LoadKey, each child collection is emptied before any refill, whatever
			// RcdFound30 is.
			bcRepository.gxTpr_Lng.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J124( ) ;
				nGXsfl_124_idx = 1;
				while ( RcdFound124 != 0 )
				{
					Z1RepId = A1RepId;
					Z680RepLngId = A680RepLngId;
					ZM0J124( -53) ;
					OnLoadActions0J124( ) ;
					nRcdExists_124 = 1;
					nIsMod_124 = 0;
					AddRow0J124( ) ;
					nGXsfl_124_idx = (int)(nGXsfl_124_idx+1);
					ScanKeyNext0J124( ) ;
				}
				ScanKeyEnd0J124( ) ;
			}
			bcRepository.gxTpr_Prop.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J139( ) ;
				nGXsfl_139_idx = 1;
				while ( RcdFound139 != 0 )
				{
					Z1RepId = A1RepId;
					Z226RepPropId = A226RepPropId;
					Z700RepPropToken = A700RepPropToken;
					ZM0J139( -54) ;
					OnLoadActions0J139( ) ;
					nRcdExists_139 = 1;
					nIsMod_139 = 0;
					AddRow0J139( ) ;
					nGXsfl_139_idx = (int)(nGXsfl_139_idx+1);
					ScanKeyNext0J139( ) ;
				}
				ScanKeyEnd0J139( ) ;
			}
			bcRepository.gxTpr_Num.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J76( ) ;
				nGXsfl_76_idx = 1;
				while ( RcdFound76 != 0 )
				{
					Z1RepId = A1RepId;
					Z363RepNumId = A363RepNumId;
					ZM0J76( -55) ;
					OnLoadActions0J76( ) ;
					nRcdExists_76 = 1;
					nIsMod_76 = 0;
					AddRow0J76( ) ;
					nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
					ScanKeyNext0J76( ) ;
				}
				ScanKeyEnd0J76( ) ;
			}
			ScanKeyEnd0J30( ) ;
			// A key that is not found is reported the same way as in LoadKey, through GX_msglist
			// with AnyError set to 1.
			if ( RcdFound30 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}
		#endregion

		#region BC Replica
		/// <summary>
		/// Sets nKeyPressed and calls GetKey0J30, then branches on the mode, RcdFound30 and whether
		/// A1RepId still equals Z1RepId. AfterTrn runs at the end on every path, including those
		/// that only add an error message.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey0J30( ) ;
			// Insert mode goes to Insert0J30 without checking RcdFound30.
			if ( IsIns( )  )
			{
				/* Insert record */
				Insert0J30( ) ;
			}
			else
			{
				if ( RcdFound30 == 1 )
				{
					// A changed key on a found record is refused: A1RepId is set back to Z1RepId,
					// GXM_getbeforeupd is added under CandidateKeyNotFound, and AnyError becomes
					// 1.
					if ( A1RepId != Z1RepId )
					{
						A1RepId = Z1RepId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt(  ) )
					{
						// On this path AfterTrn is called here and again at the end of the method,
						// so it runs twice.
						delete( ) ;
						AfterTrn( ) ;
					}
					else
					{
						// A found record with an unchanged key, in a mode other than insert or
						// delete, is saved as an update.
						Gx_mode = "UPD";
						/* Update record */
						Update0J30( ) ;
					}
				}
				else
				{
					// Deleting a record that was not found adds GXM_getbeforeupd under
					// CandidateKeyNotFound and writes nothing.
					if ( IsDlt(  ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( A1RepId != Z1RepId )
					{
						// For example, with A1RepId 7, Z1RepId 5 and no record found, UPD mode
						// adds the DuplicatePrimaryKey message. Any other mode that is not delete
						// switches to INS and inserts the record.
						if ( IsUpd(  ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert0J30( ) ;
						}
					}
					else
					{
						// With an unchanged key but no record found, UPD mode adds GXM_recdeleted
						// and sets AnyError; any other mode falls back to an insert.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert0J30( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}
		#endregion
	}
}
