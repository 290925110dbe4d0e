/*
 * Gives the import procedure's fields their starting values before any import logic runs.
 * Business-component objects and collections are created against the shared context, text fields
 * are set to empty strings, and date fields are set to DateTime.MinValue. One-slot arrays are
 * allocated to receive fetched column values and are then handed, grouped per statement, to the
 * DataStoreProvider built over importrepository__default, while the provider over
 * importrepository__gam gets an empty list. The allocations must come before the provider
 * constructors, because the buffer lists read the array fields at that moment. The method ends by
 * clearing the context's error code.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;
using ReorgSupport;
using System;
using System.Runtime;
using System.Security;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public partial class importrepository : GXProcedure
	{
		/// <summary>
		/// Takes no input and returns nothing. Calling it a second time replaces each object,
		/// collection and array assigned here with a new, empty one, so anything earlier work left
		/// in them is dropped.
		/// </summary>
		public override void initialize( )
		{
			// Each collection is built from the context plus an item name and a namespace string.
			// Connections is the one collection here given an empty namespace; the error list on
			// the next line uses "genexus.security".
			AV49Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV56Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV240GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV214CacheRepository = new SdtCacheRepository(context);
			// Starts at DateTime.MinValue, not the current time, so until something assigns it, it
			// reads as the earliest possible date rather than a real timestamp.
			AV243Now = (DateTime)(DateTime.MinValue);
			// The MSG_ fields start as empty strings rather than null, so calling string methods
			// on them or concatenating them before they receive text cannot raise
			// NullReferenceException; an unassigned message just contributes nothing to the
			// output.
			AV73MSG_CANT_OPEN_FILE = "";
			AV74MSG_CANT_READ_LINE = "";
			AV183MSG_END_IMPORT = "";
			AV76MSG_FILE_NOT_FOUND = "";
			AV77MSG_IMPORT_ERR = "";
			AV78MSG_IMPORT_SUC = "";
			AV176MSG_INSERT = "";
			AV195MSG_INSERT_ERROR = "";
			AV79MSG_NO_REGS_INS = "";
			AV80MSG_ROLLING_BACK = "";
			AV81MSG_ROLLING_BACK_FAIL = "";
			AV82MSG_SEPARATOR = "";
			AV83MSG_START_IMPORT = "";
			AV177MSG_TAB = "";
			AV178MSG_TOTAL_INSERTED = "";
			AV179MSG_TOTAL_UPDATED = "";
			AV84MSG_TRN_ERROR = "";
			AV85MSG_TRN_OK = "";
			AV180MSG_UPDATE = "";
			// The two replace-mode strings start empty like the message texts, so neither holds a
			// mode value until code assigns one.
			AV196REPLACE_MODE_OLD_STR = "";
			AV197REPLACE_MODE_NEW_STR = "";
			AV250UserGUIDLoged = "";
			AV55ErrorMsg = "";
			// The message list holds Messages_Message items under namespace "GeneXus", while the
			// list built above holds ErrorSDT items. They are separate collections, and filling
			// one does not fill the other.
			AV72Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// The selection lists differ in element type. Applications to import are kept as
			// strings, while the application ids and role ids on the next two lines are longs,
			// matching the long buffers allocated later for the AppId and RoleId columns.
			AV38AppsToImport = new GxSimpleCollection<string>();
			AV14AppIdCollection = new GxSimpleCollection<long>();
			AV122RolesToImport = new GxSimpleCollection<long>();
			AV93PrintMessage = "";
			AV92PackageDirPath = "";
			// Built from the string returned by context.GetPhysicalPath() at this point. Strings
			// are immutable, so if the context's path changes later, this object still has the
			// value read here.
			AV194File = new GxFile(context.GetPhysicalPath());
			AV165App = new SdtDP_AppsToImportSDT_App(context);
			scmdbuf = "";
			// Fetch buffers are one-slot arrays. String buffers start as {""}, and numeric ones
			// are new T[1], whose single slot holds 0 (or false for bool). Reading slot [0] before
			// any fetch therefore yields empty or zero instead of an index or null error. This
			// group (P00DJ2) is the first entry in the default provider's list.
			P00DJ2_A36SysParId = new string[] {""} ;
			// A-prefixed fields hold single column values and are separate from the [0] slot of
			// the matching P00DJ array. Assigning A36SysParId does not change
			// P00DJ2_A36SysParId[0], and the reverse is also true.
			A36SysParId = "";
			// A single SysPar and a business-component collection of them. Both are new, so the
			// collection starts with no items.
			AV127SysPar = new SdtSysPar(context);
			AV128SysParCollection = new GXBCCollection<SdtSysPar>( context, "SysPar", "genexus.security");
			AV96RepConName = "";
			AV59file_path = "";
			AV69json = "";
			AV106Repository = new SdtRepository(context);
			AV99RepGUID = "";
			// Security policies to import are held as ints, not longs like roles and applications;
			// this matches the int buffers used for SecPolId in P00DJ20 and P00DJ41.
			AV125SecPolsToImport = new GxSimpleCollection<int>();
			AV112RepositoryNew = new SdtRepositoryCreateNewSDT(context);
			AV57ErrorSDT = new SdtErrorSDT(context);
			AV71message = new GeneXus.Utils.SdtMessages_Message(context);
			AV102RepNamespace = "";
			AV239Connection = new SdtConnection(context);
			AV238ConnectionsXML = "";
			AV131TmpRepository = new SdtRepository(context);
			// Buffers for the repository row P00DJ3, the widest group besides the user and
			// application rows: GUID, id, version, upgrade, access flags, session and password
			// timeouts, required-field flags and namespace. The provider list below is an ordered
			// array, so the position of each buffer there, not its declaration order here, is what
			// ties it to a column.
			P00DJ3_A285RepGUID = new string[] {""} ;
			P00DJ3_A1RepId = new int[1] ;
			P00DJ3_A200RepVer = new string[] {""} ;
			P00DJ3_A201RepUpg = new string[] {""} ;
			P00DJ3_A908RepAllowOauthAccess = new bool[] {false} ;
			P00DJ3_A288RepCanRegUser = new bool[] {false} ;
			P00DJ3_A309RepGiveAnoSes = new bool[] {false} ;
			P00DJ3_A202RepDefAutTypeName = new string[] {""} ;
			// An n-prefixed bool array sits beside a nullable column and starts false; in the
			// provider list it follows its value buffer, as n202 follows A202. It records a null
			// fetch, which the value alone cannot show, since "" is also the starting value.
			P00DJ3_n202RepDefAutTypeName = new bool[] {false} ;
			P00DJ3_A993RepUserIdentification = new string[] {""} ;
			P00DJ3_A206RepGenAud = new string[] {""} ;
			P00DJ3_A282RepGenSesSta = new string[] {""} ;
			P00DJ3_A738RepUserEmailUnique = new bool[] {false} ;
			P00DJ3_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
			P00DJ3_A204RepUserActType = new string[] {""} ;
			P00DJ3_A205RepUserActTimeOut = new int[1] ;
			P00DJ3_A308RepUserRemMeType = new string[] {""} ;
			// Counters and timeouts use short, int or long to match their columns. For example,
			// RepUserRemMeTimeOut is short while RepUserActTimeOut is int, so a value moved from
			// the second into the first must fit in 16 bits (at most 32767).
			P00DJ3_A280RepUserRemMeTimeOut = new short[1] ;
			P00DJ3_A501RepUserRecPwdKeyTimeOut = new int[1] ;
			P00DJ3_A284RepUserChrMinLog = new short[1] ;
			P00DJ3_A547RepUserAttLogLockUser = new short[1] ;
			P00DJ3_A548RepUserAttLogLockSession = new short[1] ;
			P00DJ3_A722RepUserEmailSecAdm = new string[] {""} ;
			P00DJ3_n722RepUserEmailSecAdm = new bool[] {false} ;
			P00DJ3_A723RepUserTimeToUnblock = new int[1] ;
			P00DJ3_A366RepAnoUserGUID = new string[] {""} ;
			P00DJ3_n366RepAnoUserGUID = new bool[] {false} ;
			// Role ids stay long even inside the repository row (RepAnoUserSDRoleId and
			// RepDefRoleId), while the default security policy id is int. This follows the same
			// split as RoleId and SecPolId in the role and policy groups.
			P00DJ3_A1044RepAnoUserSDRoleId = new long[1] ;
			P00DJ3_n1044RepAnoUserSDRoleId = new bool[] {false} ;
			P00DJ3_A367RepDefRoleId = new long[1] ;
			P00DJ3_n367RepDefRoleId = new bool[] {false} ;
			P00DJ3_A208RepDefSecPolId = new int[1] ;
			P00DJ3_n208RepDefSecPolId = new bool[] {false} ;
			// The RepUserReq flags form an unbroken run of fifteen bools, from RepUserReqPwd to
			// RepUserReqPhoto, each starting false. They appear in the same order in the provider
			// list, where they follow the default security policy id and its null flag.
			P00DJ3_A519RepUserReqPwd = new bool[] {false} ;
			P00DJ3_A520RepUserReqEmail = new bool[] {false} ;
			P00DJ3_A521RepUserReqFirstName = new bool[] {false} ;
			P00DJ3_A522RepUserReqLastName = new bool[] {false} ;
			P00DJ3_A523RepUserReqBir = new bool[] {false} ;
			P00DJ3_A524RepUserReqGen = new bool[] {false} ;
			P00DJ3_A525RepUserReqPhone = new bool[] {false} ;
			P00DJ3_A526RepUserReqAddress = new bool[] {false} ;
			P00DJ3_A527RepUserReqCity = new bool[] {false} ;
			P00DJ3_A528RepUserReqState = new bool[] {false} ;
			P00DJ3_A529RepUserReqCountry = new bool[] {false} ;
			P00DJ3_A530RepUserReqPostCode = new bool[] {false} ;
			P00DJ3_A531RepUserReqLng = new bool[] {false} ;
			P00DJ3_A532RepUserReqTimeZone = new bool[] {false} ;
			P00DJ3_A533RepUserReqPhoto = new bool[] {false} ;
			P00DJ3_A438RepNameSpace = new string[] {""} ;
			// Only the string-valued repository columns are reset here. This method does not
			// assign numeric and bool A fields such as A1RepId, so they keep whatever value they
			// already hold.
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			A202RepDefAutTypeName = "";
			A993RepUserIdentification = "";
			A206RepGenAud = "";
			A282RepGenSesSta = "";
			A204RepUserActType = "";
			A308RepUserRemMeType = "";
			A722RepUserEmailSecAdm = "";
			A366RepAnoUserGUID = "";
			A438RepNameSpace = "";
			// Three separate Repository objects now exist (AV106Repository, AV131TmpRepository and
			// this one). Each is a distinct instance, so changes made through one do not show
			// through the others.
			AV91OriginalRepository = new SdtRepository(context);
			AV153Ver = "";
			AV137Upg = "";
			AV103RepoLng = new SdtRepository_Language(context);
			A680RepLngId = "";
			A681RepNameLng = "";
			A682RepDscLng = "";
			// Gx_emsg starts empty, so when this method runs again, no error text from an earlier
			// run is carried over.
			Gx_emsg = "";
			AV105RepoProp = new SdtRepository_Property(context);
			A226RepPropId = "";
			A700RepPropToken = "";
			A227RepPropVal = "";
			AV101RepKey = "";
			AV108RepositoryConnection = new SdtRepositoryConnection(context);
			// Three small connection groups follow. P00DJ7 fetches RepId then RepConName, P00DJ8
			// puts RepConUser in front of those two, and P00DJ9 lists RepConName before RepId.
			// Each group's order in the provider list repeats its order here.
			P00DJ7_A1RepId = new int[1] ;
			P00DJ7_A261RepConName = new string[] {""} ;
			A261RepConName = "";
			P00DJ8_A307RepConUser = new string[] {""} ;
			P00DJ8_A1RepId = new int[1] ;
			P00DJ8_A261RepConName = new string[] {""} ;
			A307RepConUser = "";
			P00DJ9_A261RepConName = new string[] {""} ;
			P00DJ9_A1RepId = new int[1] ;
			// The old key, connection password and connection user start as empty strings, so an
			// emptiness test on them before assignment sees an empty value rather than null.
			AV190OldRepKey = "";
			AV97RepConPwd = "";
			AV98RepConUser = "";
			// An auditory-action SDT and a single language item, with the description and the
			// per-language description and language id starting empty.
			AV40AuditoryActionSDT = new SdtDP_AuditoryActionSDT(context);
			A646AudActDsc = "";
			AV41AuditoryActionSDTLngItem = new SdtDP_AuditoryActionSDT_Item(context);
			A694AudActDscLng = "";
			A693AudActLngId = "";
			AV46Browser = new SdtBrowser(context);
			// Browser and operating-system ids are shorts (BrwId, OpeSysId), and their
			// descriptions and versions are strings. BrwDsc and BrwVer carry null flags in their
			// group, while OpeSysDsc and OpeSysVer are listed without one.
			P00DJ12_A85BrwId = new short[1] ;
			P00DJ12_A130BrwDsc = new string[] {""} ;
			P00DJ12_n130BrwDsc = new bool[] {false} ;
			P00DJ12_A552BrwVer = new string[] {""} ;
			P00DJ12_n552BrwVer = new bool[] {false} ;
			A130BrwDsc = "";
			A552BrwVer = "";
			AV90OperatingSystem = new SdtOperatingSystem(context);
			P00DJ14_A86OpeSysId = new short[1] ;
			P00DJ14_A550OpeSysDsc = new string[] {""} ;
			P00DJ14_A551OpeSysVer = new string[] {""} ;
			A550OpeSysDsc = "";
			A551OpeSysVer = "";
			AV42AuthenticationType = new SdtAuthenticationType(context);
			// Authentication-type rows carry RepId, name, type, function, an enabled flag and an
			// optional description flagged by n356. The language and property objects that follow
			// hold per-language text and per-property id, token and value.
			P00DJ16_A1RepId = new int[1] ;
			P00DJ16_A344AutTypeName = new string[] {""} ;
			P00DJ16_A340AutTypeType = new string[] {""} ;
			P00DJ16_A272AutTypeFunc = new string[] {""} ;
			P00DJ16_A357AutTypeIsEna = new bool[] {false} ;
			P00DJ16_A356AutTypeDsc = new string[] {""} ;
			P00DJ16_n356AutTypeDsc = new bool[] {false} ;
			A344AutTypeName = "";
			A340AutTypeType = "";
			A272AutTypeFunc = "";
			A356AutTypeDsc = "";
			AV43AutLng = new SdtAuthenticationType_Language(context);
			A749AutTypeLngId = "";
			A750AutTypeNameLng = "";
			A751AutTypeDscLng = "";
			AV44AutProp = new SdtAuthenticationType_Property(context);
			A341AutTypePropId = "";
			A752AutTypePropToken = "";
			A343AutTypePropValue = "";
			AV126SecurityPolicy = new SdtSecurityPolicy(context);
			// One DP_IdMap_Map entry is kept as a reusable item. The id-map collections for
			// security policies, roles and applications are created separately with item name
			// "Map", and the menu map uses the two-level map type instead.
			AV53DP_IdMap_Map = new SdtDP_IdMap_Map(context);
			// Security-policy rows pair a string GUID with int SecPolId and RepId. Next come int
			// timeouts and expirations, then short password rules such as change period, minimum
			// length, numeric, upper-case and special character counts and history size, then name
			// and description with null flags.
			P00DJ20_A283SecPolGUID = new string[] {""} ;
			P00DJ20_A1RepId = new int[1] ;
			P00DJ20_A16SecPolId = new int[1] ;
			P00DJ20_A23SecPolSesTimeOut = new int[1] ;
			P00DJ20_A909SecPolOauthTokenExpire = new int[1] ;
			P00DJ20_A1027SecPolOauthGrantExpire = new int[1] ;
			P00DJ20_A1028SecPolActSesPerUser = new short[1] ;
			P00DJ20_A20SecPolPerChgPwd = new short[1] ;
			P00DJ20_A24SecPolMinLenPwd = new short[1] ;
			P00DJ20_A25SecPolAmoCharNumericPwd = new short[1] ;
			P00DJ20_A910SecPolAmoCharUpperCasePwd = new short[1] ;
			P00DJ20_A911SecPolAmoCharSpecialPwd = new short[1] ;
			P00DJ20_A26SecPolAmoHisPwd = new short[1] ;
			P00DJ20_A35SecPolName = new string[] {""} ;
			P00DJ20_n35SecPolName = new bool[] {false} ;
			P00DJ20_A846SecPolDsc = new string[] {""} ;
			P00DJ20_n846SecPolDsc = new bool[] {false} ;
			A283SecPolGUID = "";
			A35SecPolName = "";
			A846SecPolDsc = "";
			AV124SecPolLng = new SdtSecurityPolicy_Language(context);
			A690SecPolLngId = "";
			A691SecPolNameLng = "";
			A845SecPolDscLng = "";
			// The security-policy id map starts empty, separate from the role id map created
			// further down, although both use the same item type.
			AV123SecPolIdMap = new GXBaseCollection<SdtDP_IdMap_Map>( context, "Map", "genexus.security") ;
			// PreviousRoles holds strings, whereas the role ids in P00DJ23 are longs, so any value
			// moved between them has to be converted.
			AV236PreviousRoles = new GxSimpleCollection<string>();
			P00DJ23_A2RoleId = new long[1] ;
			P00DJ23_A1RepId = new int[1] ;
			AV231RepRole = "";
			AV115Role = new SdtRole(context);
			// P00DJ24 and P00DJ28 fetch overlapping role columns in different orders. P00DJ24
			// starts with RepId, then RoleGUID and RoleId. P00DJ28 has no GUID and puts RoleExtId
			// with its null flag right after RepId.
			P00DJ24_A1RepId = new int[1] ;
			P00DJ24_A13RoleGUID = new string[] {""} ;
			P00DJ24_A2RoleId = new long[1] ;
			P00DJ24_A3RoleExtId = new string[] {""} ;
			P00DJ24_n3RoleExtId = new bool[] {false} ;
			P00DJ24_A15RoleName = new string[] {""} ;
			P00DJ24_n15RoleName = new bool[] {false} ;
			P00DJ24_A740RoleDsc = new string[] {""} ;
			P00DJ24_n740RoleDsc = new bool[] {false} ;
			P00DJ24_A4RoleSecPolId = new int[1] ;
			P00DJ24_n4RoleSecPolId = new bool[] {false} ;
			A13RoleGUID = "";
			A3RoleExtId = "";
			A15RoleName = "";
			A740RoleDsc = "";
			// Role language and property holders, with the per-language name and description and
			// the property id, token and value starting empty.
			AV119RoleLng = new SdtRole_Language(context);
			A688RoleLngId = "";
			A689RoleNameLng = "";
			A742RoleDscLng = "";
			AV121RoleProp = new SdtRole_Property(context);
			A695RolePropId = "";
			A696RolePropToken = "";
			A697RolePropValue = "";
			P00DJ28_A1RepId = new int[1] ;
			P00DJ28_A3RoleExtId = new string[] {""} ;
			P00DJ28_n3RoleExtId = new bool[] {false} ;
			P00DJ28_A2RoleId = new long[1] ;
			P00DJ28_A15RoleName = new string[] {""} ;
			P00DJ28_n15RoleName = new bool[] {false} ;
			P00DJ28_A740RoleDsc = new string[] {""} ;
			P00DJ28_n740RoleDsc = new bool[] {false} ;
			P00DJ28_A4RoleSecPolId = new int[1] ;
			P00DJ28_n4RoleSecPolId = new bool[] {false} ;
			AV118RoleIdMap = new GXBaseCollection<SdtDP_IdMap_Map>( context, "Map", "genexus.security") ;
			AV50Country = new SdtCountry(context);
			// Country ids are strings, not numbers. CountryId also appears in the user row P00DJ36
			// and the repository-country row P00DJ35, so the same string key is buffered in three
			// groups.
			P00DJ32_A510CountryId = new string[] {""} ;
			P00DJ32_n510CountryId = new bool[] {false} ;
			P00DJ32_A726CountryName = new string[] {""} ;
			P00DJ32_A727Country_iso_3 = new string[] {""} ;
			A510CountryId = "";
			A726CountryName = "";
			A727Country_iso_3 = "";
			AV51CountryLng = new SdtCountry_Language(context);
			A728CountryLngId = "";
			A729CountryNameLng = "";
			AV109RepositoryCountry = new SdtRepositoryCountry(context);
			P00DJ35_A1RepId = new int[1] ;
			P00DJ35_A510CountryId = new string[] {""} ;
			P00DJ35_n510CountryId = new bool[] {false} ;
			AV140User = new SdtUser(context);
			// The key collection starts with no entries, and the two key strings, old value, new
			// password and local key all start as empty strings.
			AV201KeysColl = new GxSimpleCollection<string>();
			AV202Key1 = "";
			AV203Key2 = "";
			AV206old = "";
			AV204NewPassword = "";
			AV205LocalKey = "";
			// The user row P00DJ36 lists forty-one buffers: GUID, photo URI with null flag,
			// namespace, name, authentication-type name and e-mail, then profile, contact and
			// address fields, most with null flags. It ends with the photo itself.
			// A40000UserPhoto_GXI and A289UserPhoto are separate columns.
			P00DJ36_A286UserGUID = new string[] {""} ;
			P00DJ36_A40000UserPhoto_GXI = new string[] {""} ;
			P00DJ36_n40000UserPhoto_GXI = new bool[] {false} ;
			P00DJ36_A437UserNameSpace = new string[] {""} ;
			P00DJ36_A40UserName = new string[] {""} ;
			P00DJ36_A358UserAutTypeName = new string[] {""} ;
			P00DJ36_A41UserEMail = new string[] {""} ;
			P00DJ36_A42UserExtId = new string[] {""} ;
			P00DJ36_n42UserExtId = new bool[] {false} ;
			P00DJ36_A43UserFirstName = new string[] {""} ;
			P00DJ36_n43UserFirstName = new bool[] {false} ;
			P00DJ36_A44UserLastName = new string[] {""} ;
			P00DJ36_n44UserLastName = new bool[] {false} ;
			// An empty birthday is represented by DateTime.MinValue, the same placeholder used for
			// the other date columns. n46UserBirthday tells a fetched null apart from that value.
			P00DJ36_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			P00DJ36_n46UserBirthday = new bool[] {false} ;
			P00DJ36_A45UserGender = new string[] {""} ;
			P00DJ36_A1036UserURLImage = new string[] {""} ;
			P00DJ36_n1036UserURLImage = new bool[] {false} ;
			P00DJ36_A1037UserURLProf = new string[] {""} ;
			P00DJ36_n1037UserURLProf = new bool[] {false} ;
			P00DJ36_A513UserPhone = new string[] {""} ;
			P00DJ36_n513UserPhone = new bool[] {false} ;
			P00DJ36_A514UserAddress = new string[] {""} ;
			P00DJ36_n514UserAddress = new bool[] {false} ;
			P00DJ36_A515UserAddress2 = new string[] {""} ;
			P00DJ36_n515UserAddress2 = new bool[] {false} ;
			P00DJ36_A516UserCity = new string[] {""} ;
			P00DJ36_n516UserCity = new bool[] {false} ;
			P00DJ36_A517UserState = new string[] {""} ;
			P00DJ36_n517UserState = new bool[] {false} ;
			P00DJ36_A510CountryId = new string[] {""} ;
			P00DJ36_n510CountryId = new bool[] {false} ;
			P00DJ36_A509UserPostCode = new string[] {""} ;
			P00DJ36_n509UserPostCode = new bool[] {false} ;
			P00DJ36_A518UserLng = new string[] {""} ;
			P00DJ36_n518UserLng = new bool[] {false} ;
			P00DJ36_A512UserTimeZone = new string[] {""} ;
			P00DJ36_n512UserTimeZone = new bool[] {false} ;
			P00DJ36_A50UserNotRcvInf = new bool[] {false} ;
			P00DJ36_A289UserPhoto = new string[] {""} ;
			P00DJ36_n289UserPhoto = new bool[] {false} ;
			A286UserGUID = "";
			A40000UserPhoto_GXI = "";
			A437UserNameSpace = "";
			A40UserName = "";
			A358UserAutTypeName = "";
			A41UserEMail = "";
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
			A289UserPhoto = "";
			// The current user GUID, a single GUID map entry, a collection of such entries, and a
			// plain list of GUID strings are all kept separately and start empty.
			AV145UserGUID = "";
			AV147UserGUID_MapId_Map = new SdtDP_GuidMap_Map(context);
			AV146UserGUID_MapId = new GXBaseCollection<SdtDP_GuidMap_Map>( context, "Map", "genexus.security") ;
			AV148UserGUIDCollection = new GxSimpleCollection<string>();
			AV113RepositoryQuestionUser = new SdtRepositoryQuestionUser(context);
			// Question-user rows P00DJ38 pair RepId with an int QstUserId and an optional name and
			// description, each with a null flag; the language holder below keeps per-language
			// text.
			P00DJ38_A1RepId = new int[1] ;
			P00DJ38_A754QstUserId = new int[1] ;
			P00DJ38_A755QstUserName = new string[] {""} ;
			P00DJ38_n755QstUserName = new bool[] {false} ;
			P00DJ38_A758QstUserDsc = new string[] {""} ;
			P00DJ38_n758QstUserDsc = new bool[] {false} ;
			A755QstUserName = "";
			A758QstUserDsc = "";
			AV94QstUserLng = new SdtRepositoryQuestionUser_Language(context);
			A756QstUserLngId = "";
			A757QstUserNameLng = "";
			A759QstUserDscLng = "";
			AV152UserRepository = new SdtUserRepository(context);
			// P00DJ41 fetches only SecPolId, SecPolMinLenPwd and RepId, a narrow subset of the
			// policy columns buffered in P00DJ20.
			P00DJ41_A16SecPolId = new int[1] ;
			P00DJ41_A24SecPolMinLenPwd = new short[1] ;
			P00DJ41_A1RepId = new int[1] ;
			// P00DJ42 fetches RoleId, RoleDsc with its null flag, and RepId, a subset of the role
			// columns in P00DJ24.
			P00DJ42_A2RoleId = new long[1] ;
			P00DJ42_A740RoleDsc = new string[] {""} ;
			P00DJ42_n740RoleDsc = new bool[] {false} ;
			P00DJ42_A1RepId = new int[1] ;
			// User-repository links in P00DJ43 key on UserGUID and RepId. They carry an int
			// security policy id, a long main role id, an int question id and a string recovery
			// answer, each paired with a null flag.
			P00DJ43_A286UserGUID = new string[] {""} ;
			P00DJ43_A1RepId = new int[1] ;
			P00DJ43_A60UserRepSecPolId = new int[1] ;
			P00DJ43_n60UserRepSecPolId = new bool[] {false} ;
			P00DJ43_A503UserRepMainRoleId = new long[1] ;
			P00DJ43_n503UserRepMainRoleId = new bool[] {false} ;
			P00DJ43_A779UserRepQstUserId = new int[1] ;
			P00DJ43_n779UserRepQstUserId = new bool[] {false} ;
			P00DJ43_A349UserRepRecPwdAns = new string[] {""} ;
			P00DJ43_n349UserRepRecPwdAns = new bool[] {false} ;
			A349UserRepRecPwdAns = "";
			// Role-to-role membership in P00DJ45 stores the parent and child role ids as longs.
			// User-to-role membership in P00DJ46 keys on UserGUID with the long role id and an
			// optional creating user.
			AV120RoleMemRole = new SdtRoleMemRole(context);
			P00DJ45_A1RepId = new int[1] ;
			P00DJ45_A18RoleMemRoleParent = new long[1] ;
			P00DJ45_A19RoleMemRoleChild = new long[1] ;
			AV151UserMemRole = new SdtUserMemRole(context);
			P00DJ46_A1RepId = new int[1] ;
			P00DJ46_A286UserGUID = new string[] {""} ;
			P00DJ46_A78UserMemRoleRoleId = new long[1] ;
			P00DJ46_A952UserMemRoleCreUser = new string[] {""} ;
			P00DJ46_n952UserMemRoleCreUser = new bool[] {false} ;
			A952UserMemRoleCreUser = "";
			// The working application, its GUID string, a business-component collection of
			// applications, and a temporary application are four independent objects.
			AV16Application = new SdtApplication(context);
			AV12AppGUID = "";
			AV17ApplicationCollection = new GXBCCollection<SdtApplication>( context, "Application", "genexus.security");
			AV130TmpApplication = new SdtApplication(context);
			// The application row P00DJ47 has fifty buffers, listed ten per line in the provider
			// entry. It covers identity, version, environment and parent/base ids, ordering, then
			// client settings such as secret, URLs, revocation date, permission flags and
			// encryption key, and finally type and type id.
			P00DJ47_A1RepId = new int[1] ;
			P00DJ47_A311AppGUID = new string[] {""} ;
			P00DJ47_n311AppGUID = new bool[] {false} ;
			P00DJ47_A131AppId = new long[1] ;
			P00DJ47_A325AppVer = new string[] {""} ;
			P00DJ47_A310AppName = new string[] {""} ;
			P00DJ47_n310AppName = new bool[] {false} ;
			P00DJ47_A445AppDsc = new string[] {""} ;
			P00DJ47_n445AppDsc = new bool[] {false} ;
			P00DJ47_A641AppCurEnvId = new long[1] ;
			P00DJ47_n641AppCurEnvId = new bool[] {false} ;
			P00DJ47_A326AppComName = new string[] {""} ;
			P00DJ47_n326AppComName = new bool[] {false} ;
			P00DJ47_A572AppCopyright = new string[] {""} ;
			P00DJ47_n572AppCopyright = new bool[] {false} ;
			P00DJ47_A436AppParAppId = new long[1] ;
			P00DJ47_n436AppParAppId = new bool[] {false} ;
			P00DJ47_A644AppBaseAppId = new long[1] ;
			P00DJ47_n644AppBaseAppId = new bool[] {false} ;
			P00DJ47_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
			P00DJ47_A1025AppAccessReqPrm = new bool[] {false} ;
			P00DJ47_A573AppOrder = new int[1] ;
			P00DJ47_A748AppIsBaseApplication = new bool[] {false} ;
			P00DJ47_A869AppCliUserGUID = new string[] {""} ;
			P00DJ47_n869AppCliUserGUID = new bool[] {false} ;
			P00DJ47_A868AppCliSecret = new string[] {""} ;
			P00DJ47_n868AppCliSecret = new bool[] {false} ;
			P00DJ47_A870AppCliImageURL = new string[] {""} ;
			P00DJ47_n870AppCliImageURL = new bool[] {false} ;
			P00DJ47_A871AppCliSiteURL = new string[] {""} ;
			P00DJ47_n871AppCliSiteURL = new bool[] {false} ;
			P00DJ47_A872AppCliSiteDomain = new string[] {""} ;
			P00DJ47_n872AppCliSiteDomain = new bool[] {false} ;
			// AppCliRevoked starts at DateTime.MinValue both in its buffer and in
			// A873AppCliRevoked. n873 is what records that a fetched revocation date was null.
			P00DJ47_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			P00DJ47_n873AppCliRevoked = new bool[] {false} ;
			P00DJ47_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
			P00DJ47_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
			P00DJ47_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
			P00DJ47_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
			P00DJ47_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			P00DJ47_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			P00DJ47_A1076AppCliLocalLoginURL = new string[] {""} ;
			P00DJ47_n1076AppCliLocalLoginURL = new bool[] {false} ;
			P00DJ47_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
			P00DJ47_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
			P00DJ47_A913AppCliEncKey = new string[] {""} ;
			P00DJ47_A934AppCliDefPrmGUID = new string[] {""} ;
			P00DJ47_n934AppCliDefPrmGUID = new bool[] {false} ;
			P00DJ47_A897AppType = new short[1] ;
			P00DJ47_A328AppTypeId = new long[1] ;
			P00DJ47_n328AppTypeId = new bool[] {false} ;
			A311AppGUID = "";
			A325AppVer = "";
			A310AppName = "";
			A445AppDsc = "";
			A326AppComName = "";
			A572AppCopyright = "";
			A869AppCliUserGUID = "";
			A868AppCliSecret = "";
			A870AppCliImageURL = "";
			A871AppCliSiteURL = "";
			A872AppCliSiteDomain = "";
			A873AppCliRevoked = (DateTime)(DateTime.MinValue);
			A1076AppCliLocalLoginURL = "";
			A913AppCliEncKey = "";
			A934AppCliDefPrmGUID = "";
			AV18AppLng = new SdtApplication_Language(context);
			A658AppLngId = "";
			A659AppNameLng = "";
			A660AppDscLng = "";
			AV34AppProp = new SdtApplication_Property(context);
			A345AppPropId = "";
			A699AppPropToken = "";
			A347AppPropValue = "";
			// Ids of inserted applications are kept as longs, matching AppId. The environment list
			// below, AV244AppIDsEnvironmentOK, is a separate list of the same element type.
			AV249AppIDsInserted = new GxSimpleCollection<long>();
			AV15AppIdMap = new GXBaseCollection<SdtDP_IdMap_Map>( context, "Map", "genexus.security") ;
			// A single id-to-GUID entry and its collection. This collection is created with item
			// name "DP_AppMap_IdToGUID" rather than "Map", unlike the other map collections.
			AV167DP_AppMap_IdToGUID = new SdtDP_AppMap_IdToGUID(context);
			AV166DP_AppMap_IdToGUIDCollection = new GXBaseCollection<SdtDP_AppMap_IdToGUID>( context, "DP_AppMap_IdToGUID", "genexus.security") ;
			AV251AppInserted = new SdtApplicationSDT(context);
			// The app environment holder and the list of application ids with a good environment
			// start empty; the list holds longs like the other application id lists.
			AV10AppEnvironment = new SdtAppEnvironment(context);
			AV244AppIDsEnvironmentOK = new GxSimpleCollection<long>();
			// A single two-level id map entry, the same item type the menu id map collection uses.
			AV198DP_IdMap_Map2Levels = new SdtDP_IdMap2Levels_Map(context);
			AV31AppPrmTokenType = new SdtAppPrmTokenType(context);
			// Token-type rows P00DJ55 join RepId and long AppId with the token-type GUID, AppGUID,
			// name and optional description.
			P00DJ55_A1RepId = new int[1] ;
			P00DJ55_A131AppId = new long[1] ;
			P00DJ55_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P00DJ55_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			P00DJ55_A311AppGUID = new string[] {""} ;
			P00DJ55_n311AppGUID = new bool[] {false} ;
			P00DJ55_A881AppPrmTokenTypeName = new string[] {""} ;
			P00DJ55_A882AppPrmTokenTypeDsc = new string[] {""} ;
			P00DJ55_n882AppPrmTokenTypeDsc = new bool[] {false} ;
			A880AppPrmTokenTypeGUID = "";
			A881AppPrmTokenTypeName = "";
			A882AppPrmTokenTypeDsc = "";
			AV33AppPrmTokenTypeLng = new SdtAppPrmTokenType_Language(context);
			A883AppPrmTokenTypeLngId = "";
			A884AppPrmTokenTypeNameLng = "";
			A885AppPrmTokenTypeDscLng = "";
			// Token element holders; the element name, description, host and service name start
			// empty.
			AV32AppPrmTokenTypeEle = new SdtAppPrmTokenType_Elements(context);
			A894AppPrmTokenEleName = "";
			A895AppPrmTokenEleDsc = "";
			A887AppPrmTokenEleWSHost = "";
			A888AppPrmTokenELWSName = "";
			// A permission object plus a single permission map entry and a map collection with
			// item name "Map".
			AV27AppPermission = new SdtAppPermission(context);
			P00DJ59_A1RepId = new int[1] ;
			P00DJ59_A131AppId = new long[1] ;
			P00DJ59_A596AppPrmGUID = new string[] {""} ;
			P00DJ59_A599AppPrmName = new string[] {""} ;
			P00DJ59_A311AppGUID = new string[] {""} ;
			P00DJ59_n311AppGUID = new bool[] {false} ;
			P00DJ59_A875AppPrmPgmName = new string[] {""} ;
			P00DJ59_n875AppPrmPgmName = new bool[] {false} ;
			P00DJ59_A876AppPrmDsc = new string[] {""} ;
			P00DJ59_n876AppPrmDsc = new bool[] {false} ;
			P00DJ59_A890AppPrmCurEnvId = new long[1] ;
			P00DJ59_n890AppPrmCurEnvId = new bool[] {false} ;
			P00DJ59_A896AppPrmPgmPar = new string[] {""} ;
			P00DJ59_n896AppPrmPgmPar = new bool[] {false} ;
			P00DJ59_A877AppPrmDefType = new string[] {""} ;
			P00DJ59_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P00DJ59_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			A596AppPrmGUID = "";
			A599AppPrmName = "";
			A875AppPrmPgmName = "";
			A876AppPrmDsc = "";
			A896AppPrmPgmPar = "";
			A877AppPrmDefType = "";
			AV212PermissionMap = new SdtDP_PrmMap_Map(context);
			AV213PermissionMapColl = new GXBaseCollection<SdtDP_PrmMap_Map>( context, "Map", "genexus.security") ;
			AV28AppPrmLng = new SdtAppPermission_Language(context);
			A878AppPrmLngId = "";
			A1024AppPrmNameLng = "";
			A879AppPrmDscLng = "";
			AV30AppPrmProp = new SdtAppPermission_Property(context);
			A708AppPrmPropId = "";
			A709AppPrmPropToken = "";
			A710AppPrmPropValue = "";
			// Permission property audit dates start at DateTime.MinValue and the audit users start
			// empty, so unset audit data reads as the earliest date and an empty user.
			A734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			A735AppPrmPropCreUser = "";
			A736AppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			A737AppPrmPropUpdUser = "";
			// The permission membership holder and the old and new permission GUID strings, which
			// start empty.
			AV29AppPrmMemPrm = new SdtAppPrmMemPrm(context);
			AV211OldPrmGUID = "";
			AV208NewPrmGUID = "";
			// Permission-to-permission links in P00DJ65 store parent and child as strings. By
			// contrast, role-to-role links in P00DJ45 use long ids.
			P00DJ65_A1RepId = new int[1] ;
			P00DJ65_A131AppId = new long[1] ;
			P00DJ65_A671AppPrmMemPrmParent = new string[] {""} ;
			P00DJ65_A672AppPrmMemPrmChild = new string[] {""} ;
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			// Menu rows P00DJ66 pair a string menu GUID with a long AppMnuId under RepId and
			// AppId. Name and description carry null flags.
			AV19AppMenu = new SdtAppMenu(context);
			P00DJ66_A1RepId = new int[1] ;
			P00DJ66_A131AppId = new long[1] ;
			P00DJ66_A605AppMnuGUID = new string[] {""} ;
			P00DJ66_A604AppMnuId = new long[1] ;
			P00DJ66_A311AppGUID = new string[] {""} ;
			P00DJ66_n311AppGUID = new bool[] {false} ;
			P00DJ66_A606AppMnuName = new string[] {""} ;
			P00DJ66_n606AppMnuName = new bool[] {false} ;
			P00DJ66_A612AppMnuDsc = new string[] {""} ;
			P00DJ66_n612AppMnuDsc = new bool[] {false} ;
			A605AppMnuGUID = "";
			A606AppMnuName = "";
			A612AppMnuDsc = "";
			AV22AppMnuLng = new SdtAppMenu_Language(context);
			A692AppMnuLngId = "";
			A684AppMnuNameLng = "";
			A685AppMnuDscLng = "";
			AV25AppMnuProp = new SdtAppMenu_Property(context);
			A626AppMnuPropId = "";
			A628AppMnuPropToken = "";
			A629APPMnuPropValue = "";
			// The menu id map collection uses the two-level map type, unlike the single-level maps
			// for policies, roles and applications.
			AV20AppMenuIdMap = new GXBaseCollection<SdtDP_IdMap2Levels_Map>( context, "Map", "genexus.security") ;
			// P00DJ70 lists AppPropToken before AppPropId and ends with AppId. Only AppPropValue
			// carries a null flag in this group.
			P00DJ70_A699AppPropToken = new string[] {""} ;
			P00DJ70_A345AppPropId = new string[] {""} ;
			P00DJ70_A1RepId = new int[1] ;
			P00DJ70_A347AppPropValue = new string[] {""} ;
			P00DJ70_n347AppPropValue = new bool[] {false} ;
			P00DJ70_A131AppId = new long[1] ;
			// A temporary holder for an application property value, starting empty.
			AV220TmpAppPropValue = "";
			AV21AppMenuOption = new SdtAppMenuOption(context);
			// Menu-option rows P00DJ72 have nineteen buffers: option, menu, app and repository
			// ids, then GUID, name, description, type, related app, menu and permission,
			// parameters and an int order. The related ids and texts carry null flags.
			P00DJ72_A614AppMnuOptId = new long[1] ;
			P00DJ72_A604AppMnuId = new long[1] ;
			P00DJ72_A131AppId = new long[1] ;
			P00DJ72_A1RepId = new int[1] ;
			P00DJ72_A615AppMnuOptGUID = new string[] {""} ;
			P00DJ72_A616AppMnuOptName = new string[] {""} ;
			P00DJ72_n616AppMnuOptName = new bool[] {false} ;
			P00DJ72_A617AppMnuOptDsc = new string[] {""} ;
			P00DJ72_n617AppMnuOptDsc = new bool[] {false} ;
			P00DJ72_A639AppMnuOptType = new string[] {""} ;
			P00DJ72_A718AppMnuOptRelAppId = new long[1] ;
			P00DJ72_n718AppMnuOptRelAppId = new bool[] {false} ;
			P00DJ72_A719AppMnuOptRelMnuId = new long[1] ;
			P00DJ72_n719AppMnuOptRelMnuId = new bool[] {false} ;
			P00DJ72_A939AppMnuOptRelPrmGUID = new string[] {""} ;
			P00DJ72_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
			P00DJ72_A721AppMnuOptRelPrmPar = new string[] {""} ;
			P00DJ72_n721AppMnuOptRelPrmPar = new bool[] {false} ;
			P00DJ72_A707AppMnuOptOrder = new int[1] ;
			A615AppMnuOptGUID = "";
			A616AppMnuOptName = "";
			A617AppMnuOptDsc = "";
			A639AppMnuOptType = "";
			A939AppMnuOptRelPrmGUID = "";
			A721AppMnuOptRelPrmPar = "";
			AV23AppMnuOptLng = new SdtAppMenuOption_Language(context);
			A683AppMnuOptLngId = "";
			A686AppMnuOptNameLng = "";
			A687AppMnuOptDscLng = "";
			AV24AppMnuOptProp = new SdtAppMenuOption_Property(context);
			A630AppMnuOptPropId = "";
			A631AppMnuOptPropToken = "";
			A632AppMnuOptPropValue = "";
			// App-role rows P00DJ77 pair the application and role ids as longs with the AppGUID
			// and its null flag. The restriction holder below keeps one token field.
			AV35AppRole = new SdtAppRole(context);
			P00DJ77_A1RepId = new int[1] ;
			P00DJ77_A487AppRoleAppId = new long[1] ;
			P00DJ77_A488AppRoleRoleId = new long[1] ;
			P00DJ77_A311AppGUID = new string[] {""} ;
			P00DJ77_n311AppGUID = new bool[] {false} ;
			AV36AppRoleRest = new SdtAppRole_Rest(context);
			A1004AppRoleRestToken = "";
			// User-application permission rows P00DJ79 key on RepId, UserGUID, AppId and
			// permission GUID. They add a token, AppGUID, a type string and an inherit flag.
			AV141UserAppPrm = new SdtUserAppPrm(context);
			P00DJ79_A1RepId = new int[1] ;
			P00DJ79_A286UserGUID = new string[] {""} ;
			P00DJ79_A131AppId = new long[1] ;
			P00DJ79_A596AppPrmGUID = new string[] {""} ;
			P00DJ79_A1005UserAppPrmToken = new string[] {""} ;
			P00DJ79_A311AppGUID = new string[] {""} ;
			P00DJ79_n311AppGUID = new bool[] {false} ;
			P00DJ79_A1006UserAppPrmType = new string[] {""} ;
			P00DJ79_A1007UserAppPrmInh = new bool[] {false} ;
			A1005UserAppPrmToken = "";
			A1006UserAppPrmType = "";
			AV142UserAppPrmProp = new SdtUserAppPrm_Property(context);
			A1008UserAppPrmPropId = "";
			A1009UserAppPrmPropToken = "";
			A1010UserAppPrmPropValue = "";
			// Role-application permission rows P00DJ82 mirror the user version but key on the long
			// RoleId instead of UserGUID.
			AV116RoleAppPrm = new SdtRoleAppPrm(context);
			P00DJ82_A1RepId = new int[1] ;
			P00DJ82_A131AppId = new long[1] ;
			P00DJ82_A2RoleId = new long[1] ;
			P00DJ82_A596AppPrmGUID = new string[] {""} ;
			P00DJ82_A889RoleAppPrmToken = new string[] {""} ;
			P00DJ82_A311AppGUID = new string[] {""} ;
			P00DJ82_n311AppGUID = new bool[] {false} ;
			P00DJ82_A315RoleAppPrmType = new string[] {""} ;
			P00DJ82_A324RoleAppPrmInh = new bool[] {false} ;
			A889RoleAppPrmToken = "";
			A315RoleAppPrmType = "";
			// Role permission properties carry creation and update dates that start at
			// DateTime.MinValue, with the matching user fields starting empty.
			AV117RoleAppPrmProp = new SdtRoleAppPrm_Property(context);
			A316RoleAppPrmPropId = "";
			A917RoleAppPrmPropToken = "";
			A318RoleAppPrmPropValue = "";
			A541RoleAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			A542RoleAppPrmPropCreUser = "";
			A317RoleAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			A543RoleAppPrmPropUpdUser = "";
			// User membership in app roles P00DJ85 keys on UserGUID with long app and role ids.
			// The restriction holder keeps one token.
			AV149UserMemAppRole = new SdtUserMemAppRole(context);
			P00DJ85_A1RepId = new int[1] ;
			P00DJ85_A286UserGUID = new string[] {""} ;
			P00DJ85_A493UserMemAppRoleAppId = new long[1] ;
			P00DJ85_A494UserMemAppRoleRoleId = new long[1] ;
			P00DJ85_A311AppGUID = new string[] {""} ;
			P00DJ85_n311AppGUID = new bool[] {false} ;
			AV150UserMemAppRoleRest = new SdtUserMemAppRole_Rest(context);
			A1001UserMemAppRoleRestToken = "";
			// Event-subscription rows P00DJ87 buffer only strings after RepId, including the id
			// itself, and none of them has a null flag.
			AV233EventSubscription = new SdtEventSuscription(context);
			P00DJ87_A1RepId = new int[1] ;
			P00DJ87_A1103EveSusId = new string[] {""} ;
			P00DJ87_A1110EveSusDsc = new string[] {""} ;
			P00DJ87_A1112EveSusStatus = new string[] {""} ;
			P00DJ87_A1094EveSusEntity = new string[] {""} ;
			P00DJ87_A1095EveSusAction = new string[] {""} ;
			P00DJ87_A1096EveSusClassName = new string[] {""} ;
			P00DJ87_A1100EveSusFileName = new string[] {""} ;
			P00DJ87_A1101EveSusMethodName = new string[] {""} ;
			A1103EveSusId = "";
			A1110EveSusDsc = "";
			A1112EveSusStatus = "";
			A1094EveSusEntity = "";
			A1095EveSusAction = "";
			A1096EveSusClassName = "";
			A1100EveSusFileName = "";
			A1101EveSusMethodName = "";
			AV234EveSusProp = new SdtEventSuscription_Property(context);
			A1104EveSusPropId = "";
			A1105EveSusPropToken = "";
			A1111EveSusPropValue = "";
			// P00DJ90 fetches AppId, RepId and AppGUID. Its provider entry lists these three
			// buffers without a null flag.
			P00DJ90_A131AppId = new long[1] ;
			P00DJ90_A1RepId = new int[1] ;
			P00DJ90_A311AppGUID = new string[] {""} ;
			P00DJ90_n311AppGUID = new bool[] {false} ;
			// Environment rows P00DJ91 carry an int port, a bool HTTPS flag and an int order
			// alongside string host, virtual directory, package and extension.
			P00DJ91_A131AppId = new long[1] ;
			P00DJ91_A576AppEnvId = new long[1] ;
			P00DJ91_A311AppGUID = new string[] {""} ;
			P00DJ91_n311AppGUID = new bool[] {false} ;
			P00DJ91_A1RepId = new int[1] ;
			P00DJ91_A715AppEnvName = new string[] {""} ;
			P00DJ91_n715AppEnvName = new bool[] {false} ;
			P00DJ91_A578AppEnvSrvHost = new string[] {""} ;
			P00DJ91_n578AppEnvSrvHost = new bool[] {false} ;
			P00DJ91_A579AppEnvSrvPort = new int[1] ;
			P00DJ91_n579AppEnvSrvPort = new bool[] {false} ;
			P00DJ91_A580AppEnvSrvVirDir = new string[] {""} ;
			P00DJ91_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00DJ91_A581AppEnvSrvHttps = new bool[] {false} ;
			P00DJ91_n581AppEnvSrvHttps = new bool[] {false} ;
			P00DJ91_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00DJ91_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00DJ91_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00DJ91_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00DJ91_A584AppEnvOrder = new int[1] ;
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A580AppEnvSrvVirDir = "";
			A582AppEnvSrvPgmPac = "";
			A583AppEnvSrvPgmExt = "";
			// Working copies of host, virtual directory, HTTPS flag, package and extension. The
			// bool is set to false explicitly, matching its default.
			AV221Host = "";
			AV223VirtualDir = "";
			AV224Https = false;
			AV225Package = "";
			AV226Extension = "";
			// The environment GUID starts empty and its update date at DateTime.MinValue.
			A577AppEnvGUID = "";
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			// P00DJ95 and P00DJ96 hold the same server columns in different positions. P00DJ95
			// starts with AppId, current environment id and AppGUID. P00DJ96 starts with the
			// current environment id, has no AppGUID, and puts AppId last.
			P00DJ95_A131AppId = new long[1] ;
			P00DJ95_A641AppCurEnvId = new long[1] ;
			P00DJ95_n641AppCurEnvId = new bool[] {false} ;
			P00DJ95_A311AppGUID = new string[] {""} ;
			P00DJ95_n311AppGUID = new bool[] {false} ;
			P00DJ95_A1RepId = new int[1] ;
			P00DJ95_A578AppEnvSrvHost = new string[] {""} ;
			P00DJ95_n578AppEnvSrvHost = new bool[] {false} ;
			P00DJ95_A579AppEnvSrvPort = new int[1] ;
			P00DJ95_n579AppEnvSrvPort = new bool[] {false} ;
			P00DJ95_A580AppEnvSrvVirDir = new string[] {""} ;
			P00DJ95_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00DJ95_A581AppEnvSrvHttps = new bool[] {false} ;
			P00DJ95_n581AppEnvSrvHttps = new bool[] {false} ;
			P00DJ95_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00DJ95_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00DJ95_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00DJ95_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00DJ96_A641AppCurEnvId = new long[1] ;
			P00DJ96_n641AppCurEnvId = new bool[] {false} ;
			P00DJ96_A1RepId = new int[1] ;
			P00DJ96_A578AppEnvSrvHost = new string[] {""} ;
			P00DJ96_n578AppEnvSrvHost = new bool[] {false} ;
			P00DJ96_A579AppEnvSrvPort = new int[1] ;
			P00DJ96_n579AppEnvSrvPort = new bool[] {false} ;
			P00DJ96_A580AppEnvSrvVirDir = new string[] {""} ;
			P00DJ96_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00DJ96_A581AppEnvSrvHttps = new bool[] {false} ;
			P00DJ96_n581AppEnvSrvHttps = new bool[] {false} ;
			P00DJ96_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00DJ96_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00DJ96_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00DJ96_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00DJ96_A131AppId = new long[1] ;
			// A string list and a single string for data-file names, both starting empty.
			AV230DP_GAMDataFilesCollection = new GxSimpleCollection<string>();
			AV229DP_GAMDataFiles = "";
			// P00DJ97 to P00DJ100 each fetch one identifying column (name, e-mail, external id,
			// then name again), followed by authentication-type name, namespace and GUID. The four
			// groups share their last three columns.
			P00DJ97_A40UserName = new string[] {""} ;
			P00DJ97_A358UserAutTypeName = new string[] {""} ;
			P00DJ97_A437UserNameSpace = new string[] {""} ;
			P00DJ97_A286UserGUID = new string[] {""} ;
			P00DJ98_A41UserEMail = new string[] {""} ;
			P00DJ98_A358UserAutTypeName = new string[] {""} ;
			P00DJ98_A437UserNameSpace = new string[] {""} ;
			P00DJ98_A286UserGUID = new string[] {""} ;
			P00DJ99_A42UserExtId = new string[] {""} ;
			P00DJ99_n42UserExtId = new bool[] {false} ;
			P00DJ99_A358UserAutTypeName = new string[] {""} ;
			P00DJ99_A437UserNameSpace = new string[] {""} ;
			P00DJ99_A286UserGUID = new string[] {""} ;
			P00DJ100_A40UserName = new string[] {""} ;
			P00DJ100_A358UserAutTypeName = new string[] {""} ;
			P00DJ100_A437UserNameSpace = new string[] {""} ;
			P00DJ100_A286UserGUID = new string[] {""} ;
			// The previous user GUID and a scratch character field start empty.
			AV216UserGUID_OLD = "";
			GXt_char1 = "";
			// User attribute rows P00DJ101 carry attribute id, UserGUID, a multi-value flag and an
			// optional value. Multi-value entries are held separately in AV144UserAttrMVal.
			AV143UserAttr = new SdtUser_Attribute(context);
			P00DJ101_A68UserAttId = new string[] {""} ;
			P00DJ101_A286UserGUID = new string[] {""} ;
			P00DJ101_A70UserAttIsMV = new bool[] {false} ;
			P00DJ101_A71UserAttVal = new string[] {""} ;
			P00DJ101_n71UserAttVal = new bool[] {false} ;
			A68UserAttId = "";
			A71UserAttVal = "";
			AV144UserAttrMVal = new SdtUser_Attribute_MultiValue(context);
			A73UserAttMVVal = "";
			// The W-prefixed fields are separate from A286UserGUID and A68UserAttId, so assigning
			// one pair leaves the other unchanged.
			W286UserGUID = "";
			W68UserAttId = "";
			A72UserAttMVId = "";
			AV241TxtGAMTrae = "";
			// The last groups are small lookups. P00DJ107 has role GUID, RepId and RoleId.
			// P00DJ108 has member role id, UserGUID and RepId. P00DJ110 has permission GUID,
			// AppId, RepId and name.
			P00DJ107_A13RoleGUID = new string[] {""} ;
			P00DJ107_A1RepId = new int[1] ;
			P00DJ107_A2RoleId = new long[1] ;
			P00DJ108_A78UserMemRoleRoleId = new long[1] ;
			P00DJ108_A286UserGUID = new string[] {""} ;
			P00DJ108_A1RepId = new int[1] ;
			P00DJ110_A596AppPrmGUID = new string[] {""} ;
			P00DJ110_A131AppId = new long[1] ;
			P00DJ110_A1RepId = new int[1] ;
			P00DJ110_A599AppPrmName = new string[] {""} ;
			// The provider over importrepository__gam is built with an empty outer list, so no
			// fetch buffers are registered for it.
			pr_gam = new DataStoreProvider(context, new importrepository__gam(),
				new Object[][] {
					}
			);
			// The outer list holds one inner array per statement position, in order. Empty inner
			// arrays keep the place of statements with no result columns. Adding or removing a
			// statement means inserting or removing an entry at the same position, or every later
			// group shifts.
			pr_default = new DataStoreProvider(context, new importrepository__default(),
				new Object[][] {
					new Object[]{
					P00DJ2_A36SysParId
					}
					, new Object[]{
					P00DJ3_A285RepGUID, P00DJ3_A1RepId, P00DJ3_A200RepVer, P00DJ3_A201RepUpg, P00DJ3_A908RepAllowOauthAccess, P00DJ3_A288RepCanRegUser, P00DJ3_A309RepGiveAnoSes, P00DJ3_A202RepDefAutTypeName, P00DJ3_n202RepDefAutTypeName, P00DJ3_A993RepUserIdentification,
					P00DJ3_A206RepGenAud, P00DJ3_A282RepGenSesSta, P00DJ3_A738RepUserEmailUnique, P00DJ3_A994RepKeepSesOnlyOriIP, P00DJ3_A204RepUserActType, P00DJ3_A205RepUserActTimeOut, P00DJ3_A308RepUserRemMeType, P00DJ3_A280RepUserRemMeTimeOut, P00DJ3_A501RepUserRecPwdKeyTimeOut, P00DJ3_A284RepUserChrMinLog,
					P00DJ3_A547RepUserAttLogLockUser, P00DJ3_A548RepUserAttLogLockSession, P00DJ3_A722RepUserEmailSecAdm, P00DJ3_n722RepUserEmailSecAdm, P00DJ3_A723RepUserTimeToUnblock, P00DJ3_A366RepAnoUserGUID, P00DJ3_n366RepAnoUserGUID, P00DJ3_A1044RepAnoUserSDRoleId, P00DJ3_n1044RepAnoUserSDRoleId, P00DJ3_A367RepDefRoleId,
					P00DJ3_n367RepDefRoleId, P00DJ3_A208RepDefSecPolId, P00DJ3_n208RepDefSecPolId, P00DJ3_A519RepUserReqPwd, P00DJ3_A520RepUserReqEmail, P00DJ3_A521RepUserReqFirstName, P00DJ3_A522RepUserReqLastName, P00DJ3_A523RepUserReqBir, P00DJ3_A524RepUserReqGen, P00DJ3_A525RepUserReqPhone,
					P00DJ3_A526RepUserReqAddress, P00DJ3_A527RepUserReqCity, P00DJ3_A528RepUserReqState, P00DJ3_A529RepUserReqCountry, P00DJ3_A530RepUserReqPostCode, P00DJ3_A531RepUserReqLng, P00DJ3_A532RepUserReqTimeZone, P00DJ3_A533RepUserReqPhoto, P00DJ3_A438RepNameSpace
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ7_A1RepId, P00DJ7_A261RepConName
					}
					, new Object[] {
					P00DJ8_A307RepConUser, P00DJ8_A1RepId, P00DJ8_A261RepConName
					}
					, new Object[] {
					P00DJ9_A261RepConName, P00DJ9_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ12_A85BrwId, P00DJ12_A130BrwDsc, P00DJ12_n130BrwDsc, P00DJ12_A552BrwVer, P00DJ12_n552BrwVer
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ14_A86OpeSysId, P00DJ14_A550OpeSysDsc, P00DJ14_A551OpeSysVer
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ16_A1RepId, P00DJ16_A344AutTypeName, P00DJ16_A340AutTypeType, P00DJ16_A272AutTypeFunc, P00DJ16_A357AutTypeIsEna, P00DJ16_A356AutTypeDsc, P00DJ16_n356AutTypeDsc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ20_A283SecPolGUID, P00DJ20_A1RepId, P00DJ20_A16SecPolId, P00DJ20_A23SecPolSesTimeOut, P00DJ20_A909SecPolOauthTokenExpire, P00DJ20_A1027SecPolOauthGrantExpire, P00DJ20_A1028SecPolActSesPerUser, P00DJ20_A20SecPolPerChgPwd, P00DJ20_A24SecPolMinLenPwd, P00DJ20_A25SecPolAmoCharNumericPwd,
					P00DJ20_A910SecPolAmoCharUpperCasePwd, P00DJ20_A911SecPolAmoCharSpecialPwd, P00DJ20_A26SecPolAmoHisPwd, P00DJ20_A35SecPolName, P00DJ20_n35SecPolName, P00DJ20_A846SecPolDsc, P00DJ20_n846SecPolDsc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ23_A2RoleId, P00DJ23_A1RepId
					}
					, new Object[] {
					P00DJ24_A1RepId, P00DJ24_A13RoleGUID, P00DJ24_A2RoleId, P00DJ24_A3RoleExtId, P00DJ24_n3RoleExtId, P00DJ24_A15RoleName, P00DJ24_n15RoleName, P00DJ24_A740RoleDsc, P00DJ24_n740RoleDsc, P00DJ24_A4RoleSecPolId,
					P00DJ24_n4RoleSecPolId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ28_A1RepId, P00DJ28_A3RoleExtId, P00DJ28_n3RoleExtId, P00DJ28_A2RoleId, P00DJ28_A15RoleName, P00DJ28_n15RoleName, P00DJ28_A740RoleDsc, P00DJ28_n740RoleDsc, P00DJ28_A4RoleSecPolId, P00DJ28_n4RoleSecPolId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ32_A510CountryId, P00DJ32_A726CountryName, P00DJ32_A727Country_iso_3
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ35_A1RepId, P00DJ35_A510CountryId
					}
					, new Object[] {
					P00DJ36_A286UserGUID, P00DJ36_A40000UserPhoto_GXI, P00DJ36_n40000UserPhoto_GXI, P00DJ36_A437UserNameSpace, P00DJ36_A40UserName, P00DJ36_A358UserAutTypeName, P00DJ36_A41UserEMail, P00DJ36_A42UserExtId, P00DJ36_n42UserExtId, P00DJ36_A43UserFirstName,
					P00DJ36_n43UserFirstName, P00DJ36_A44UserLastName, P00DJ36_n44UserLastName, P00DJ36_A46UserBirthday, P00DJ36_n46UserBirthday, P00DJ36_A45UserGender, P00DJ36_A1036UserURLImage, P00DJ36_n1036UserURLImage, P00DJ36_A1037UserURLProf, P00DJ36_n1037UserURLProf,
					P00DJ36_A513UserPhone, P00DJ36_n513UserPhone, P00DJ36_A514UserAddress, P00DJ36_n514UserAddress, P00DJ36_A515UserAddress2, P00DJ36_n515UserAddress2, P00DJ36_A516UserCity, P00DJ36_n516UserCity, P00DJ36_A517UserState, P00DJ36_n517UserState,
					P00DJ36_A510CountryId, P00DJ36_n510CountryId, P00DJ36_A509UserPostCode, P00DJ36_n509UserPostCode, P00DJ36_A518UserLng, P00DJ36_n518UserLng, P00DJ36_A512UserTimeZone, P00DJ36_n512UserTimeZone, P00DJ36_A50UserNotRcvInf, P00DJ36_A289UserPhoto,
					P00DJ36_n289UserPhoto
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ38_A1RepId, P00DJ38_A754QstUserId, P00DJ38_A755QstUserName, P00DJ38_n755QstUserName, P00DJ38_A758QstUserDsc, P00DJ38_n758QstUserDsc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ41_A16SecPolId, P00DJ41_A24SecPolMinLenPwd, P00DJ41_A1RepId
					}
					, new Object[] {
					P00DJ42_A2RoleId, P00DJ42_A740RoleDsc, P00DJ42_n740RoleDsc, P00DJ42_A1RepId
					}
					, new Object[] {
					P00DJ43_A286UserGUID, P00DJ43_A1RepId, P00DJ43_A60UserRepSecPolId, P00DJ43_n60UserRepSecPolId, P00DJ43_A503UserRepMainRoleId, P00DJ43_n503UserRepMainRoleId, P00DJ43_A779UserRepQstUserId, P00DJ43_n779UserRepQstUserId, P00DJ43_A349UserRepRecPwdAns, P00DJ43_n349UserRepRecPwdAns
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ45_A1RepId, P00DJ45_A18RoleMemRoleParent, P00DJ45_A19RoleMemRoleChild
					}
					, new Object[] {
					P00DJ46_A1RepId, P00DJ46_A286UserGUID, P00DJ46_A78UserMemRoleRoleId, P00DJ46_A952UserMemRoleCreUser, P00DJ46_n952UserMemRoleCreUser
					}
					, new Object[] {
					P00DJ47_A1RepId, P00DJ47_A311AppGUID, P00DJ47_A131AppId, P00DJ47_A325AppVer, P00DJ47_A310AppName, P00DJ47_n310AppName, P00DJ47_A445AppDsc, P00DJ47_n445AppDsc, P00DJ47_A641AppCurEnvId, P00DJ47_n641AppCurEnvId,
					P00DJ47_A326AppComName, P00DJ47_n326AppComName, P00DJ47_A572AppCopyright, P00DJ47_n572AppCopyright, P00DJ47_A436AppParAppId, P00DJ47_n436AppParAppId, P00DJ47_A644AppBaseAppId, P00DJ47_n644AppBaseAppId, P00DJ47_A640AppRetMnuOptWithoutPrm, P00DJ47_A1025AppAccessReqPrm,
					P00DJ47_A573AppOrder, P00DJ47_A748AppIsBaseApplication, P00DJ47_A869AppCliUserGUID, P00DJ47_n869AppCliUserGUID, P00DJ47_A868AppCliSecret, P00DJ47_n868AppCliSecret, P00DJ47_A870AppCliImageURL, P00DJ47_n870AppCliImageURL, P00DJ47_A871AppCliSiteURL, P00DJ47_n871AppCliSiteURL,
					P00DJ47_A872AppCliSiteDomain, P00DJ47_n872AppCliSiteDomain, P00DJ47_A873AppCliRevoked, P00DJ47_n873AppCliRevoked, P00DJ47_A1075AppCliAllowRemoteAuth, P00DJ47_n1075AppCliAllowRemoteAuth, P00DJ47_A1077AppCliAllowGetUserRoles, P00DJ47_n1077AppCliAllowGetUserRoles, P00DJ47_A1078AppCliAllowGetUserAdditionalDa, P00DJ47_n1078AppCliAllowGetUserAdditionalDa,
					P00DJ47_A1076AppCliLocalLoginURL, P00DJ47_n1076AppCliLocalLoginURL, P00DJ47_A1029AppCliAccessUniqueByUser, P00DJ47_A1035AppCliAutoRegAnomymousUser, P00DJ47_A913AppCliEncKey, P00DJ47_A934AppCliDefPrmGUID, P00DJ47_n934AppCliDefPrmGUID, P00DJ47_A897AppType, P00DJ47_A328AppTypeId, P00DJ47_n328AppTypeId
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
					, new Object[] {
					}
					, new Object[] {
					P00DJ55_A1RepId, P00DJ55_A131AppId, P00DJ55_A880AppPrmTokenTypeGUID, P00DJ55_A311AppGUID, P00DJ55_A881AppPrmTokenTypeName, P00DJ55_A882AppPrmTokenTypeDsc, P00DJ55_n882AppPrmTokenTypeDsc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ59_A1RepId, P00DJ59_A131AppId, P00DJ59_A596AppPrmGUID, P00DJ59_A599AppPrmName, P00DJ59_A311AppGUID, P00DJ59_A875AppPrmPgmName, P00DJ59_n875AppPrmPgmName, P00DJ59_A876AppPrmDsc, P00DJ59_n876AppPrmDsc, P00DJ59_A890AppPrmCurEnvId,
					P00DJ59_n890AppPrmCurEnvId, P00DJ59_A896AppPrmPgmPar, P00DJ59_n896AppPrmPgmPar, P00DJ59_A877AppPrmDefType, P00DJ59_A880AppPrmTokenTypeGUID, P00DJ59_n880AppPrmTokenTypeGUID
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
					P00DJ65_A1RepId, P00DJ65_A131AppId, P00DJ65_A671AppPrmMemPrmParent, P00DJ65_A672AppPrmMemPrmChild
					}
					, new Object[] {
					P00DJ66_A1RepId, P00DJ66_A131AppId, P00DJ66_A605AppMnuGUID, P00DJ66_A604AppMnuId, P00DJ66_A311AppGUID, P00DJ66_A606AppMnuName, P00DJ66_n606AppMnuName, P00DJ66_A612AppMnuDsc, P00DJ66_n612AppMnuDsc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ70_A699AppPropToken, P00DJ70_A345AppPropId, P00DJ70_A1RepId, P00DJ70_A347AppPropValue, P00DJ70_n347AppPropValue, P00DJ70_A131AppId
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ72_A614AppMnuOptId, P00DJ72_A604AppMnuId, P00DJ72_A131AppId, P00DJ72_A1RepId, P00DJ72_A615AppMnuOptGUID, P00DJ72_A616AppMnuOptName, P00DJ72_n616AppMnuOptName, P00DJ72_A617AppMnuOptDsc, P00DJ72_n617AppMnuOptDsc, P00DJ72_A639AppMnuOptType,
					P00DJ72_A718AppMnuOptRelAppId, P00DJ72_n718AppMnuOptRelAppId, P00DJ72_A719AppMnuOptRelMnuId, P00DJ72_n719AppMnuOptRelMnuId, P00DJ72_A939AppMnuOptRelPrmGUID, P00DJ72_n939AppMnuOptRelPrmGUID, P00DJ72_A721AppMnuOptRelPrmPar, P00DJ72_n721AppMnuOptRelPrmPar, P00DJ72_A707AppMnuOptOrder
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
					P00DJ77_A1RepId, P00DJ77_A487AppRoleAppId, P00DJ77_A488AppRoleRoleId, P00DJ77_A311AppGUID, P00DJ77_n311AppGUID
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ79_A1RepId, P00DJ79_A286UserGUID, P00DJ79_A131AppId, P00DJ79_A596AppPrmGUID, P00DJ79_A1005UserAppPrmToken, P00DJ79_A311AppGUID, P00DJ79_A1006UserAppPrmType, P00DJ79_A1007UserAppPrmInh
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ82_A1RepId, P00DJ82_A131AppId, P00DJ82_A2RoleId, P00DJ82_A596AppPrmGUID, P00DJ82_A889RoleAppPrmToken, P00DJ82_A311AppGUID, P00DJ82_A315RoleAppPrmType, P00DJ82_A324RoleAppPrmInh
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ85_A1RepId, P00DJ85_A286UserGUID, P00DJ85_A493UserMemAppRoleAppId, P00DJ85_A494UserMemAppRoleRoleId, P00DJ85_A311AppGUID, P00DJ85_n311AppGUID
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ87_A1RepId, P00DJ87_A1103EveSusId, P00DJ87_A1110EveSusDsc, P00DJ87_A1112EveSusStatus, P00DJ87_A1094EveSusEntity, P00DJ87_A1095EveSusAction, P00DJ87_A1096EveSusClassName, P00DJ87_A1100EveSusFileName, P00DJ87_A1101EveSusMethodName
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ90_A131AppId, P00DJ90_A1RepId, P00DJ90_A311AppGUID
					}
					, new Object[] {
					P00DJ91_A131AppId, P00DJ91_A576AppEnvId, P00DJ91_A311AppGUID, P00DJ91_A1RepId, P00DJ91_A715AppEnvName, P00DJ91_n715AppEnvName, P00DJ91_A578AppEnvSrvHost, P00DJ91_A579AppEnvSrvPort, P00DJ91_n579AppEnvSrvPort, P00DJ91_A580AppEnvSrvVirDir,
					P00DJ91_n580AppEnvSrvVirDir, P00DJ91_A581AppEnvSrvHttps, P00DJ91_A582AppEnvSrvPgmPac, P00DJ91_n582AppEnvSrvPgmPac, P00DJ91_A583AppEnvSrvPgmExt, P00DJ91_n583AppEnvSrvPgmExt, P00DJ91_A584AppEnvOrder
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ95_A131AppId, P00DJ95_A641AppCurEnvId, P00DJ95_n641AppCurEnvId, P00DJ95_A311AppGUID, P00DJ95_A1RepId, P00DJ95_A578AppEnvSrvHost, P00DJ95_n578AppEnvSrvHost, P00DJ95_A579AppEnvSrvPort, P00DJ95_n579AppEnvSrvPort, P00DJ95_A580AppEnvSrvVirDir,
					P00DJ95_n580AppEnvSrvVirDir, P00DJ95_A581AppEnvSrvHttps, P00DJ95_n581AppEnvSrvHttps, P00DJ95_A582AppEnvSrvPgmPac, P00DJ95_n582AppEnvSrvPgmPac, P00DJ95_A583AppEnvSrvPgmExt, P00DJ95_n583AppEnvSrvPgmExt
					}
					, new Object[] {
					P00DJ96_A641AppCurEnvId, P00DJ96_n641AppCurEnvId, P00DJ96_A1RepId, P00DJ96_A578AppEnvSrvHost, P00DJ96_n578AppEnvSrvHost, P00DJ96_A579AppEnvSrvPort, P00DJ96_n579AppEnvSrvPort, P00DJ96_A580AppEnvSrvVirDir, P00DJ96_n580AppEnvSrvVirDir, P00DJ96_A581AppEnvSrvHttps,
					P00DJ96_n581AppEnvSrvHttps, P00DJ96_A582AppEnvSrvPgmPac, P00DJ96_n582AppEnvSrvPgmPac, P00DJ96_A583AppEnvSrvPgmExt, P00DJ96_n583AppEnvSrvPgmExt, P00DJ96_A131AppId
					}
					, new Object[] {
					P00DJ97_A40UserName, P00DJ97_A358UserAutTypeName, P00DJ97_A437UserNameSpace, P00DJ97_A286UserGUID
					}
					, new Object[] {
					P00DJ98_A41UserEMail, P00DJ98_A358UserAutTypeName, P00DJ98_A437UserNameSpace, P00DJ98_A286UserGUID
					}
					, new Object[] {
					P00DJ99_A42UserExtId, P00DJ99_n42UserExtId, P00DJ99_A358UserAutTypeName, P00DJ99_A437UserNameSpace, P00DJ99_A286UserGUID
					}
					, new Object[] {
					P00DJ100_A40UserName, P00DJ100_A358UserAutTypeName, P00DJ100_A437UserNameSpace, P00DJ100_A286UserGUID
					}
					, new Object[] {
					P00DJ101_A68UserAttId, P00DJ101_A286UserGUID, P00DJ101_A70UserAttIsMV, P00DJ101_A71UserAttVal, P00DJ101_n71UserAttVal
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
					P00DJ107_A13RoleGUID, P00DJ107_A1RepId, P00DJ107_A2RoleId
					}
					, new Object[] {
					P00DJ108_A78UserMemRoleRoleId, P00DJ108_A286UserGUID, P00DJ108_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00DJ110_A596AppPrmGUID, P00DJ110_A131AppId, P00DJ110_A1RepId, P00DJ110_A599AppPrmName
					}
				}
			);
			// The context's error code is cleared last, so a value left by an earlier run does not
			// read as a failure once initialization returns.
			context.Gx_err = 0;
		}
	}

}
