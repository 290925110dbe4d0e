/*
 * Holds the private instance state of importrepository, a partial class deriving from GXProcedure:
 * scalar working fields, array buffers grouped under shared P00DJ prefixes, typed collections,
 * data-store and provider references, and objects for repositories, roles, applications, users and
 * their child items. No field has an initializer, so each starts at its type default (zero, false,
 * null, or DateTime.MinValue for DateTime) until assigned. Values then persist for the life of one
 * instance and are visible to all its members. Fields with the same name after their prefix (A, n,
 * W, or a P00DJ group) share an element type in every case shown, so values can move between them
 * without conversion.
 */
using System;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Security.API {
   public partial class importrepository : GXProcedure
   {
      /// <summary>
      /// The short fields run from here to GXt_int3. As 16-bit signed values they hold -32768 to
      /// 32767, so a number like 40000 cannot be stored in any of them. Each A-prefixed short here
      /// has a short[] buffer of the same name in a P00DJ group; for example,
      /// A280RepUserRemMeTimeOut matches P00DJ3_A280RepUserRemMeTimeOut.
      /// </summary>
      private short AV242EnableTracing ;
      private short AV114res ;
      private short AV228DefaultEnvId ;
      private short AV87nRegs ;
      /// <summary>
      /// AV258GXLvl218 starts a family of short fields named AV, a number, GXLvl and a second
      /// number, ending with AV350GXLvl3384. They are interleaved with unrelated fields rather than
      /// grouped together. No AV number used by this family is also used by the AV…GXV int family
      /// below.
      /// </summary>
      private short AV258GXLvl218 ;
      /// <summary>
      /// A280, A284, A547 and A548 are short, while neighbouring repository settings such as
      /// A205RepUserActTimeOut, A501RepUserRecPwdKeyTimeOut and A723RepUserTimeToUnblock are int.
      /// The P00DJ3 buffers keep the same split, so moving a value from an int setting into one of
      /// these shorts needs an explicit narrowing cast.
      /// </summary>
      private short A280RepUserRemMeTimeOut ;
      private short A284RepUserChrMinLog ;
      private short A547RepUserAttLogLockUser ;
      private short A548RepUserAttLogLockSession ;
      private short AV261GXLvl342 ;
      private short AV262GXLvl350 ;
      private short AV263GXLvl358 ;
      private short AV267GXLvl534 ;
      /// <summary>
      /// A85BrwId and A86OpeSysId are short, like their buffers P00DJ12_A85BrwId and
      /// P00DJ14_A86OpeSysId. Identifiers above 32767 therefore cannot be held in them.
      /// </summary>
      private short A85BrwId ;
      private short AV268GXLvl589 ;
      private short A86OpeSysId ;
      private short AV269GXLvl645 ;
      private short AV272GXLvl728 ;
      /// <summary>
      /// The security-policy counts A1028 through A26 are short, matching the short[] buffers in
      /// the P00DJ20 group. The policy's timeout and expiry values (A23, A909, A1027) are int
      /// instead, so the two kinds are not interchangeable without a cast.
      /// </summary>
      private short A1028SecPolActSesPerUser ;
      private short A20SecPolPerChgPwd ;
      private short A24SecPolMinLenPwd ;
      private short A25SecPolAmoCharNumericPwd ;
      private short A910SecPolAmoCharUpperCasePwd ;
      private short A911SecPolAmoCharSpecialPwd ;
      private short A26SecPolAmoHisPwd ;
      private short AV275GXLvl829 ;
      private short AV278GXLvl861 ;
      private short AV281GXLvl958 ;
      private short AV283GXLvl1019 ;
      private short AV284GXLvl1091 ;
      private short AV285GXLvl1197 ;
      private short AV287GXLvl1278 ;
      private short AV288GXLvl1293 ;
      private short AV289GXLvl1304 ;
      private short AV290GXLvl1373 ;
      private short AV291GXLvl1435 ;
      private short AV292GXLvl1517 ;
      /// <summary>
      /// A897AppType is a short, while the similarly named A328AppTypeId is a long with a paired
      /// n328AppTypeId flag. The P00DJ47 group carries both as short[] and long[], so they are
      /// separate columns of different width.
      /// </summary>
      private short A897AppType ;
      private short AV303GXLvl1782 ;
      private short AV306GXLvl1874 ;
      private short AV309GXLvl2019 ;
      private short AV310GXLvl2087 ;
      private short AV314GXLvl2209 ;
      private short AV317GXLvl2304 ;
      private short AV319GXLvl2385 ;
      private short AV321GXLvl2473 ;
      private short AV323GXLvl2577 ;
      private short AV325GXLvl2650 ;
      private short AV330GXLvl2772 ;
      private short AV332GXLvl2809 ;
      private short AV333GXLvl2823 ;
      private short AV88numeric ;
      private short AV338GXLvl3098 ;
      private short AV339GXLvl3118 ;
      private short AV340GXLvl3136 ;
      private short AV343GXLvl3229 ;
      private short AV345GXLvl3235 ;
      private short AV349GXLvl3373 ;
      private short AV350GXLvl3384 ;
      /// <summary>
      /// GXt_int3, GXt_int2 and GXt_char1 are a short, a long and a string. Unlike the A-prefixed
      /// fields, they have no matching buffer array or paired flag.
      /// </summary>
      private short GXt_int3 ;
      /// <summary>
      /// The int fields start here. They include a run named AV…GXV1 through AV…GXV48, each number
      /// appearing exactly once and in ascending order down the block. Their AV numbers also rise,
      /// from AV254 to AV353.
      /// </summary>
      private int AV254GXV1 ;
      private int AV256GXV2 ;
      /// <summary>
      /// Repository identifiers are int throughout: AV100RepId, A1RepId and every P00DJ buffer
      /// named A1RepId. Role and application identifiers, by contrast, are long, so a repository id
      /// and a role id cannot share one variable type without conversion.
      /// </summary>
      private int AV100RepId ;
      private int AV257GXV3 ;
      private int A1RepId ;
      private int A205RepUserActTimeOut ;
      private int A501RepUserRecPwdKeyTimeOut ;
      private int A723RepUserTimeToUnblock ;
      private int A208RepDefSecPolId ;
      private int AV259GXV4 ;
      /// <summary>
      /// GX_INS124 is the first of 29 int fields named GX_INS followed by a number. The numbers do
      /// not follow declaration order; for example, GX_INS105 is declared after GX_INS189.
      /// </summary>
      private int GX_INS124 ;
      private int AV260GXV5 ;
      private int GX_INS139 ;
      private int AV264GXV6 ;
      private int AV265GXV7 ;
      private int GX_INS109 ;
      private int AV266GXV8 ;
      private int GX_INS131 ;
      private int AV270GXV9 ;
      private int GX_INS151 ;
      private int AV271GXV10 ;
      private int GX_INS152 ;
      /// <summary>
      /// Security-policy identifiers are int in every field shown: AV192SecPolId, A16SecPolId,
      /// A4RoleSecPolId, A60UserRepSecPolId and A208RepDefSecPolId. The element type of
      /// AV125SecPolsToImport is int as well, so values copy between these without a cast.
      /// </summary>
      private int AV192SecPolId ;
      private int A16SecPolId ;
      private int A23SecPolSesTimeOut ;
      private int A909SecPolOauthTokenExpire ;
      private int A1027SecPolOauthGrantExpire ;
      private int AV273GXV11 ;
      private int GX_INS129 ;
      private int A4RoleSecPolId ;
      private int AV276GXV12 ;
      private int GX_INS128 ;
      private int AV277GXV13 ;
      private int GX_INS135 ;
      private int AV279GXV14 ;
      private int AV280GXV15 ;
      private int AV282GXV16 ;
      private int GX_INS150 ;
      /// <summary>
      /// A754QstUserId and A779UserRepQstUserId are both int, matching P00DJ38_A754QstUserId and
      /// P00DJ43_A779UserRepQstUserId. A779 also has the paired flag n779UserRepQstUserId and the
      /// buffer P00DJ43_n779UserRepQstUserId.
      /// </summary>
      private int A754QstUserId ;
      private int AV286GXV17 ;
      private int GX_INS154 ;
      private int A60UserRepSecPolId ;
      private int A779UserRepQstUserId ;
      /// <summary>
      /// The ordering values A573AppOrder, A1000AppPrmTokenEleOrder, A707AppMnuOptOrder,
      /// A584AppEnvOrder and AV227Order are all int. A573, A707 and A584 have matching int[]
      /// buffers, in P00DJ47, P00DJ72 and P00DJ91 respectively.
      /// </summary>
      private int A573AppOrder ;
      private int AV293GXV18 ;
      private int GX_INS114 ;
      private int AV295GXV19 ;
      private int GX_INS138 ;
      private int AV298GXV20 ;
      private int AV299GXV21 ;
      private int AV301GXV22 ;
      private int AV302GXV23 ;
      private int AV304GXV24 ;
      private int GX_INS160 ;
      private int AV305GXV25 ;
      private int GX_INS171 ;
      private int A1000AppPrmTokenEleOrder ;
      private int AV307GXV26 ;
      private int GX_INS165 ;
      private int AV308GXV27 ;
      private int GX_INS172 ;
      private int AV311GXV28 ;
      private int GX_INS130 ;
      private int AV312GXV29 ;
      private int GX_INS107 ;
      private int A707AppMnuOptOrder ;
      private int AV315GXV30 ;
      private int GX_INS133 ;
      private int AV316GXV31 ;
      private int GX_INS134 ;
      private int AV318GXV32 ;
      private int GX_INS178 ;
      private int AV320GXV33 ;
      private int GX_INS181 ;
      private int AV322GXV34 ;
      private int GX_INS175 ;
      private int AV324GXV35 ;
      private int GX_INS179 ;
      private int AV326GXV36 ;
      private int GX_INS189 ;
      private int AV327GXV37 ;
      private int AV328GXV38 ;
      /// <summary>
      /// Ports are stored as int in A579AppEnvSrvPort, AV222Port and the buffers P00DJ91, P00DJ95
      /// and P00DJ96 A579AppEnvSrvPort. A port such as 65535 exceeds the short range of 32767 but
      /// fits an int.
      /// </summary>
      private int A579AppEnvSrvPort ;
      private int A584AppEnvOrder ;
      private int AV222Port ;
      private int AV227Order ;
      private int GX_INS105 ;
      private int AV334GXV39 ;
      private int AV335GXV40 ;
      private int AV336GXV41 ;
      private int AV337GXV42 ;
      private int AV342GXV43 ;
      private int AV344GXV44 ;
      private int GX_INS146 ;
      private int GX_INS145 ;
      private int AV346GXV45 ;
      private int AV347GXV46 ;
      private int AV348GXV47 ;
      private int AV353GXV48 ;
      /// <summary>
      /// The insert, update and warning tallies each come as a per-step count and a total count,
      /// all long. A total above int.MaxValue (2,147,483,647) still fits without overflow.
      /// </summary>
      private long AV175InsRegistersCount ;
      private long AV188InsRegistersTotalCount ;
      private long AV181UpdRegistersCount ;
      private long AV189UpdRegistersTotalCount ;
      private long AV182WarningCount ;
      private long AV184WarningTotalCount ;
      private long AV61GAMErrorMessages ;
      private long A1044RepAnoUserSDRoleId ;
      private long A367RepDefRoleId ;
      private long A645AudActId ;
      /// <summary>
      /// Role identifiers are long in every field shown: A2RoleId, AV193RoleId, AV162AdminRoleId,
      /// A367RepDefRoleId, A1044RepAnoUserSDRoleId, A503UserRepMainRoleId, the membership ids A18,
      /// A19 and A78, and A488 and A494. AV122RolesToImport also has long elements.
      /// </summary>
      private long A2RoleId ;
      private long AV193RoleId ;
      private long A503UserRepMainRoleId ;
      private long A18RoleMemRoleParent ;
      private long A19RoleMemRoleChild ;
      private long A78UserMemRoleRoleId ;
      /// <summary>
      /// Application identifiers are long: A131AppId, W131AppId, AV246AppIDIns, AV13AppId,
      /// AV248AppIDEnv and the related ids A436, A644, A641 and A890. The element type of
      /// AV14AppIdCollection, AV249AppIDsInserted and AV244AppIDsEnvironmentOK is long too, so an
      /// id from any of these fits the collections directly.
      /// </summary>
      private long A131AppId ;
      private long A641AppCurEnvId ;
      private long A436AppParAppId ;
      private long A644AppBaseAppId ;
      private long A328AppTypeId ;
      /// <summary>
      /// W131AppId has the same type as A131AppId. W286UserGUID and W68UserAttId likewise match
      /// A286UserGUID and A68UserAttId, so each W field can take its A counterpart's value without
      /// conversion.
      /// </summary>
      private long W131AppId ;
      private long AV246AppIDIns ;
      private long AV13AppId ;
      private long AV248AppIDEnv ;
      private long A890AppPrmCurEnvId ;
      private long A604AppMnuId ;
      /// <summary>
      /// AV210OldMnuID and AV207NewMnuID are long, like A604AppMnuId and A719AppMnuOptRelMnuId. The
      /// old and new permission GUIDs (AV211OldPrmGUID and AV208NewPrmGUID) are strings, like
      /// A596AppPrmGUID.
      /// </summary>
      private long AV210OldMnuID ;
      private long AV207NewMnuID ;
      private long AV199AppMnuOptRelAppId ;
      private long A614AppMnuOptId ;
      private long A718AppMnuOptRelAppId ;
      private long A719AppMnuOptRelMnuId ;
      private long A487AppRoleAppId ;
      private long A488AppRoleRoleId ;
      private long A493UserMemAppRoleAppId ;
      private long A494UserMemAppRoleRoleId ;
      private long A576AppEnvId ;
      private long AV70long ;
      private long GXt_int2 ;
      private long AV162AdminRoleId ;
      /// <summary>
      /// AV173LastReadLine is a long, while the companion flag AV172HasNextLine is a bool and
      /// AV194File is a GxFile. A line position beyond the int range still fits.
      /// </summary>
      private long AV173LastReadLine ;
      private string AV169pPackageDirPath ;
      private string AV138UsedRepositoryGUID ;
      private string AV159AdminRoleGUID ;
      private string AV200Keys ;
      /// <summary>
      /// The MSG_ fields are plain strings with no initializer, so each stays null until assigned.
      /// The same holds for every other string field in the class.
      /// </summary>
      private string AV73MSG_CANT_OPEN_FILE ;
      private string AV74MSG_CANT_READ_LINE ;
      private string AV183MSG_END_IMPORT ;
      private string AV76MSG_FILE_NOT_FOUND ;
      private string AV77MSG_IMPORT_ERR ;
      private string AV78MSG_IMPORT_SUC ;
      private string AV176MSG_INSERT ;
      private string AV195MSG_INSERT_ERROR ;
      private string AV79MSG_NO_REGS_INS ;
      private string AV80MSG_ROLLING_BACK ;
      private string AV81MSG_ROLLING_BACK_FAIL ;
      private string AV82MSG_SEPARATOR ;
      private string AV83MSG_START_IMPORT ;
      private string AV177MSG_TAB ;
      private string AV178MSG_TOTAL_INSERTED ;
      private string AV179MSG_TOTAL_UPDATED ;
      private string AV84MSG_TRN_ERROR ;
      private string AV85MSG_TRN_OK ;
      private string AV180MSG_UPDATE ;
      private string AV196REPLACE_MODE_OLD_STR ;
      private string AV197REPLACE_MODE_NEW_STR ;
      private string AV250UserGUIDLoged ;
      private string AV55ErrorMsg ;
      private string AV93PrintMessage ;
      private string AV92PackageDirPath ;
      private string scmdbuf ;
      /// <summary>
      /// A36SysParId is a string matching P00DJ2_A36SysParId. That array is the only buffer in the
      /// P00DJ2 group.
      /// </summary>
      private string A36SysParId ;
      private string AV96RepConName ;
      private string AV59file_path ;
      private string AV99RepGUID ;
      private string AV102RepNamespace ;
      private string AV238ConnectionsXML ;
      /// <summary>
      /// The repository fields A285RepGUID through A438RepNameSpace each have a same-typed buffer
      /// in the P00DJ3 group. The nullable ones carry an n flag of the same suffix in both places:
      /// A202, A722, A366, A1044, A367 and A208.
      /// </summary>
      private string A285RepGUID ;
      private string A200RepVer ;
      private string A201RepUpg ;
      private string A202RepDefAutTypeName ;
      private string A993RepUserIdentification ;
      private string A206RepGenAud ;
      private string A282RepGenSesSta ;
      private string A204RepUserActType ;
      private string A308RepUserRemMeType ;
      private string A722RepUserEmailSecAdm ;
      private string A366RepAnoUserGUID ;
      private string A438RepNameSpace ;
      private string AV153Ver ;
      private string AV137Upg ;
      private string A680RepLngId ;
      private string A681RepNameLng ;
      private string A682RepDscLng ;
      private string Gx_emsg ;
      private string A226RepPropId ;
      private string A700RepPropToken ;
      private string AV101RepKey ;
      /// <summary>
      /// A261RepConName and A307RepConUser are strings, matching the P00DJ7, P00DJ8 and P00DJ9
      /// buffers. All three groups carry A261RepConName and A1RepId, and only P00DJ8 adds
      /// A307RepConUser.
      /// </summary>
      private string A261RepConName ;
      private string A307RepConUser ;
      private string AV190OldRepKey ;
      private string AV97RepConPwd ;
      private string AV98RepConUser ;
      private string A646AudActDsc ;
      private string A694AudActDscLng ;
      private string A693AudActLngId ;
      private string A130BrwDsc ;
      private string A552BrwVer ;
      private string A550OpeSysDsc ;
      private string A551OpeSysVer ;
      private string A344AutTypeName ;
      private string A340AutTypeType ;
      private string A272AutTypeFunc ;
      private string A356AutTypeDsc ;
      private string A749AutTypeLngId ;
      private string A750AutTypeNameLng ;
      private string A751AutTypeDscLng ;
      private string A341AutTypePropId ;
      private string A752AutTypePropToken ;
      private string A283SecPolGUID ;
      private string A35SecPolName ;
      private string A846SecPolDsc ;
      private string A690SecPolLngId ;
      private string A691SecPolNameLng ;
      private string A845SecPolDscLng ;
      private string AV231RepRole ;
      private string A13RoleGUID ;
      private string A15RoleName ;
      private string A740RoleDsc ;
      private string A688RoleLngId ;
      private string A689RoleNameLng ;
      private string A742RoleDscLng ;
      private string A695RolePropId ;
      private string A696RolePropToken ;
      /// <summary>
      /// A510CountryId is paired with n510CountryId. The groups P00DJ32, P00DJ35 and P00DJ36 each
      /// carry both an A510CountryId string[] and an n510CountryId bool[].
      /// </summary>
      private string A510CountryId ;
      private string A726CountryName ;
      private string A727Country_iso_3 ;
      private string A728CountryLngId ;
      private string A729CountryNameLng ;
      private string AV202Key1 ;
      private string AV203Key2 ;
      private string AV206old ;
      private string AV204NewPassword ;
      private string AV205LocalKey ;
      /// <summary>
      /// A286UserGUID is a string matching buffers in the groups P00DJ36, P00DJ43, P00DJ46,
      /// P00DJ79, P00DJ85, P00DJ97, P00DJ98, P00DJ99, P00DJ100, P00DJ101 and P00DJ108. None of
      /// those groups carries an n flag for it.
      /// </summary>
      private string A286UserGUID ;
      private string A437UserNameSpace ;
      private string A358UserAutTypeName ;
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
      private string AV145UserGUID ;
      private string A755QstUserName ;
      private string A758QstUserDsc ;
      private string A756QstUserLngId ;
      private string A757QstUserNameLng ;
      private string A759QstUserDscLng ;
      private string A349UserRepRecPwdAns ;
      /// <summary>
      /// A311AppGUID is paired with n311AppGUID. Every P00DJ group that carries an A311AppGUID
      /// array (P00DJ47, 55, 59, 66, 77, 79, 82, 85, 90, 91 and 95) also carries an n311AppGUID
      /// array beside it.
      /// </summary>
      private string AV12AppGUID ;
      private string A311AppGUID ;
      private string A325AppVer ;
      private string A310AppName ;
      private string A445AppDsc ;
      private string A326AppComName ;
      private string A572AppCopyright ;
      private string A869AppCliUserGUID ;
      private string A868AppCliSecret ;
      private string A913AppCliEncKey ;
      private string A934AppCliDefPrmGUID ;
      private string A658AppLngId ;
      private string A659AppNameLng ;
      private string A660AppDscLng ;
      private string A345AppPropId ;
      private string A699AppPropToken ;
      private string A880AppPrmTokenTypeGUID ;
      private string A881AppPrmTokenTypeName ;
      private string A882AppPrmTokenTypeDsc ;
      private string A883AppPrmTokenTypeLngId ;
      private string A884AppPrmTokenTypeNameLng ;
      private string A885AppPrmTokenTypeDscLng ;
      private string A894AppPrmTokenEleName ;
      private string A895AppPrmTokenEleDsc ;
      private string A887AppPrmTokenEleWSHost ;
      private string A888AppPrmTokenELWSName ;
      private string A596AppPrmGUID ;
      private string A599AppPrmName ;
      private string A875AppPrmPgmName ;
      private string A876AppPrmDsc ;
      private string A896AppPrmPgmPar ;
      private string A877AppPrmDefType ;
      private string A878AppPrmLngId ;
      private string A1024AppPrmNameLng ;
      private string A879AppPrmDscLng ;
      private string A708AppPrmPropId ;
      private string A709AppPrmPropToken ;
      private string AV211OldPrmGUID ;
      private string AV208NewPrmGUID ;
      private string A671AppPrmMemPrmParent ;
      private string A672AppPrmMemPrmChild ;
      private string A605AppMnuGUID ;
      private string A606AppMnuName ;
      private string A612AppMnuDsc ;
      private string A692AppMnuLngId ;
      private string A684AppMnuNameLng ;
      private string A685AppMnuDscLng ;
      private string A626AppMnuPropId ;
      private string A628AppMnuPropToken ;
      private string A615AppMnuOptGUID ;
      private string A616AppMnuOptName ;
      private string A617AppMnuOptDsc ;
      private string A639AppMnuOptType ;
      private string A939AppMnuOptRelPrmGUID ;
      private string A683AppMnuOptLngId ;
      private string A686AppMnuOptNameLng ;
      private string A687AppMnuOptDscLng ;
      private string A630AppMnuOptPropId ;
      private string A631AppMnuOptPropToken ;
      private string A1004AppRoleRestToken ;
      private string A1005UserAppPrmToken ;
      private string A1006UserAppPrmType ;
      private string A1008UserAppPrmPropId ;
      private string A1009UserAppPrmPropToken ;
      private string A889RoleAppPrmToken ;
      private string A315RoleAppPrmType ;
      private string A316RoleAppPrmPropId ;
      private string A917RoleAppPrmPropToken ;
      private string A1001UserMemAppRoleRestToken ;
      private string A1103EveSusId ;
      private string A1110EveSusDsc ;
      private string A1112EveSusStatus ;
      private string A1094EveSusEntity ;
      private string A1095EveSusAction ;
      private string A1096EveSusClassName ;
      private string A1100EveSusFileName ;
      private string A1101EveSusMethodName ;
      private string A1104EveSusPropId ;
      private string A1105EveSusPropToken ;
      private string A715AppEnvName ;
      private string A578AppEnvSrvHost ;
      private string A580AppEnvSrvVirDir ;
      private string A582AppEnvSrvPgmPac ;
      private string A583AppEnvSrvPgmExt ;
      private string AV221Host ;
      private string AV223VirtualDir ;
      private string AV225Package ;
      private string AV226Extension ;
      private string A577AppEnvGUID ;
      private string AV229DP_GAMDataFiles ;
      private string AV216UserGUID_OLD ;
      private string GXt_char1 ;
      private string A68UserAttId ;
      private string W286UserGUID ;
      private string W68UserAttId ;
      private string A72UserAttMVId ;
      /// <summary>
      /// The DateTime fields default to DateTime.MinValue rather than null. A46UserBirthday,
      /// A873AppCliRevoked, A734, A736 and A624 have n-prefixed bool partners;
      /// A541RoleAppPrmPropCreDate, A317RoleAppPrmPropUpdDate and AV243Now have none.
      /// </summary>
      private DateTime AV243Now ;
      private DateTime A873AppCliRevoked ;
      private DateTime A734AppPrmPropCreDate ;
      private DateTime A736AppPrmPropUpdDate ;
      private DateTime A541RoleAppPrmPropCreDate ;
      private DateTime A317RoleAppPrmPropUpdDate ;
      private DateTime A624AppEnvUpdDate ;
      private DateTime A46UserBirthday ;
      /// <summary>
      /// The bool fields run from here to AV172HasNextLine and all start false. A-prefixed bools
      /// such as A908RepAllowOauthAccess and A519RepUserReqPwd through A533RepUserReqPhoto match
      /// bool[] buffers in P00DJ3.
      /// </summary>
      private bool AV133UpdateRepository ;
      private bool AV135UpdateSecurityPolicy ;
      private bool AV136UpdateUser ;
      private bool AV134UpdateRoles ;
      private bool AV237UpdateEventSubscriptions ;
      private bool AV139UseExportedConnections ;
      private bool AV62GenerateDefaultConnection ;
      private bool AV52CreateNewRepository ;
      private bool AV157UpdateAuthenticationTypes ;
      private bool AV68IsVerboseMode ;
      private bool AV219FormComandLine ;
      private bool AV232DisableUpdateRolePermission ;
      private bool AV67isOK ;
      private bool AV191IsDebug ;
      private bool AV107RepositoryAlreadyExists ;
      private bool AV65IsCommitSended ;
      private bool AV54Error ;
      private bool AV47ConnectionCreated ;
      private bool returnInSub ;
      private bool AV156ImportAllApps ;
      private bool AV158MustCreateAdminRole ;
      private bool AV187MustCreateDefaultSecurityPolicy ;
      private bool A908RepAllowOauthAccess ;
      private bool A288RepCanRegUser ;
      private bool A309RepGiveAnoSes ;
      /// <summary>
      /// Fields starting with n are bools paired by suffix with an A-prefixed value field. For
      /// example, n202RepDefAutTypeName goes with A202RepDefAutTypeName, and
      /// P00DJ3_n202RepDefAutTypeName sits directly after P00DJ3_A202RepDefAutTypeName.
      /// </summary>
      private bool n202RepDefAutTypeName ;
      private bool A738RepUserEmailUnique ;
      private bool A994RepKeepSesOnlyOriIP ;
      private bool n722RepUserEmailSecAdm ;
      private bool n366RepAnoUserGUID ;
      private bool n1044RepAnoUserSDRoleId ;
      private bool n367RepDefRoleId ;
      private bool n208RepDefSecPolId ;
      private bool A519RepUserReqPwd ;
      private bool A520RepUserReqEmail ;
      private bool A521RepUserReqFirstName ;
      private bool A522RepUserReqLastName ;
      private bool A523RepUserReqBir ;
      private bool A524RepUserReqGen ;
      private bool A525RepUserReqPhone ;
      private bool A526RepUserReqAddress ;
      private bool A527RepUserReqCity ;
      private bool A528RepUserReqState ;
      private bool A529RepUserReqCountry ;
      private bool A530RepUserReqPostCode ;
      private bool A531RepUserReqLng ;
      private bool A532RepUserReqTimeZone ;
      private bool A533RepUserReqPhoto ;
      private bool n681RepNameLng ;
      private bool n682RepDscLng ;
      /// <summary>
      /// Some n flags pair with value fields in the second string run further down. Here
      /// n227RepPropVal goes with A227RepPropVal, and later n289UserPhoto goes with A289UserPhoto.
      /// </summary>
      private bool n227RepPropVal ;
      private bool n130BrwDsc ;
      private bool n552BrwVer ;
      private bool A357AutTypeIsEna ;
      private bool n356AutTypeDsc ;
      private bool n750AutTypeNameLng ;
      private bool n751AutTypeDscLng ;
      private bool n343AutTypePropValue ;
      private bool AV66isIn ;
      private bool n35SecPolName ;
      private bool n846SecPolDsc ;
      private bool n845SecPolDscLng ;
      private bool n3RoleExtId ;
      private bool n15RoleName ;
      private bool n740RoleDsc ;
      private bool n4RoleSecPolId ;
      private bool n689RoleNameLng ;
      private bool n742RoleDscLng ;
      private bool n697RolePropValue ;
      private bool n510CountryId ;
      private bool AV215isChangeUserGUID ;
      private bool n40000UserPhoto_GXI ;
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
      private bool A50UserNotRcvInf ;
      private bool n289UserPhoto ;
      private bool AV217isUserOK ;
      private bool AV218Exist ;
      private bool n755QstUserName ;
      private bool n758QstUserDsc ;
      private bool n757QstUserNameLng ;
      private bool n759QstUserDscLng ;
      private bool n60UserRepSecPolId ;
      private bool n503UserRepMainRoleId ;
      private bool n779UserRepQstUserId ;
      private bool n349UserRepRecPwdAns ;
      private bool n952UserMemRoleCreUser ;
      private bool n311AppGUID ;
      private bool n310AppName ;
      private bool n445AppDsc ;
      private bool n641AppCurEnvId ;
      private bool n326AppComName ;
      private bool n572AppCopyright ;
      private bool n436AppParAppId ;
      private bool n644AppBaseAppId ;
      private bool A640AppRetMnuOptWithoutPrm ;
      private bool A1025AppAccessReqPrm ;
      private bool A748AppIsBaseApplication ;
      private bool n869AppCliUserGUID ;
      private bool n868AppCliSecret ;
      private bool n870AppCliImageURL ;
      private bool n871AppCliSiteURL ;
      private bool n872AppCliSiteDomain ;
      private bool n873AppCliRevoked ;
      /// <summary>
      /// A1075, A1077 and A1078 are bool values that also have bool n flags, so a maintainer must
      /// keep two bools per setting in step. Their P00DJ47 buffers mirror this pairing.
      /// </summary>
      private bool A1075AppCliAllowRemoteAuth ;
      private bool n1075AppCliAllowRemoteAuth ;
      private bool A1077AppCliAllowGetUserRoles ;
      private bool n1077AppCliAllowGetUserRoles ;
      private bool A1078AppCliAllowGetUserAdditionalDa ;
      private bool n1078AppCliAllowGetUserAdditionalDa ;
      private bool n1076AppCliLocalLoginURL ;
      private bool A1029AppCliAccessUniqueByUser ;
      private bool A1035AppCliAutoRegAnomymousUser ;
      private bool n934AppCliDefPrmGUID ;
      private bool n328AppTypeId ;
      private bool AV185MustUpdateApp ;
      private bool n660AppDscLng ;
      private bool n347AppPropValue ;
      private bool AV247isAppEnvOK ;
      private bool AV245isAppInserted ;
      private bool n880AppPrmTokenTypeGUID ;
      private bool n882AppPrmTokenTypeDsc ;
      private bool n885AppPrmTokenTypeDscLng ;
      private bool AV164ImportPrm ;
      private bool n875AppPrmPgmName ;
      private bool n876AppPrmDsc ;
      private bool n890AppPrmCurEnvId ;
      private bool n896AppPrmPgmPar ;
      private bool AV160IsDuplicate ;
      private bool n734AppPrmPropCreDate ;
      private bool n735AppPrmPropCreUser ;
      private bool n736AppPrmPropUpdDate ;
      private bool n737AppPrmPropUpdUser ;
      private bool n606AppMnuName ;
      private bool n612AppMnuDsc ;
      private bool n684AppMnuNameLng ;
      private bool n685AppMnuDscLng ;
      private bool n629APPMnuPropValue ;
      private bool n616AppMnuOptName ;
      private bool n617AppMnuOptDsc ;
      private bool n718AppMnuOptRelAppId ;
      private bool n719AppMnuOptRelMnuId ;
      private bool n939AppMnuOptRelPrmGUID ;
      private bool n721AppMnuOptRelPrmPar ;
      private bool n686AppMnuOptNameLng ;
      private bool n687AppMnuOptDscLng ;
      private bool n632AppMnuOptPropValue ;
      private bool A1007UserAppPrmInh ;
      private bool n1010UserAppPrmPropValue ;
      private bool A324RoleAppPrmInh ;
      private bool AV235FileNotFound ;
      private bool n1111EveSusPropValue ;
      private bool n715AppEnvName ;
      private bool n578AppEnvSrvHost ;
      private bool n579AppEnvSrvPort ;
      private bool n580AppEnvSrvVirDir ;
      private bool A581AppEnvSrvHttps ;
      private bool n581AppEnvSrvHttps ;
      private bool n582AppEnvSrvPgmPac ;
      private bool n583AppEnvSrvPgmExt ;
      /// <summary>
      /// AV224Https and OV224Https are both bool, with the same suffix and different prefixes.
      /// A581AppEnvSrvHttps, also bool, has its own n581 flag.
      /// </summary>
      private bool AV224Https ;
      private bool n624AppEnvUpdDate ;
      private bool OV224Https ;
      /// <summary>
      /// A70UserAttIsMV is a bool without an n flag. The nearby value fields A71UserAttVal and
      /// A73UserAttMVVal each have one: n71UserAttVal and n73UserAttMVVal.
      /// </summary>
      private bool A70UserAttIsMV ;
      private bool n71UserAttVal ;
      private bool n73UserAttMVVal ;
      private bool AV170IsCsharp ;
      private bool AV174IsJava ;
      private bool AV172HasNextLine ;
      /// <summary>
      /// A second run of string fields starts here, after the bools. Its C# type is the same as the
      /// earlier string block, so the split changes nothing at run time; it holds fields such as
      /// A40UserName, A41UserEMail, A289UserPhoto and A71UserAttVal.
      /// </summary>
      private string AV69json ;
      private string A227RepPropVal ;
      private string A343AutTypePropValue ;
      private string A3RoleExtId ;
      private string A697RolePropValue ;
      private string A40000UserPhoto_GXI ;
      private string A40UserName ;
      private string A41UserEMail ;
      private string A42UserExtId ;
      private string A1036UserURLImage ;
      private string A1037UserURLProf ;
      private string A952UserMemRoleCreUser ;
      private string A870AppCliImageURL ;
      private string A871AppCliSiteURL ;
      private string A872AppCliSiteDomain ;
      private string A1076AppCliLocalLoginURL ;
      private string A347AppPropValue ;
      private string A710AppPrmPropValue ;
      private string A735AppPrmPropCreUser ;
      private string A737AppPrmPropUpdUser ;
      private string A629APPMnuPropValue ;
      private string AV220TmpAppPropValue ;
      private string A721AppMnuOptRelPrmPar ;
      private string A632AppMnuOptPropValue ;
      private string A1010UserAppPrmPropValue ;
      private string A318RoleAppPrmPropValue ;
      private string A542RoleAppPrmPropCreUser ;
      private string A543RoleAppPrmPropUpdUser ;
      private string A1111EveSusPropValue ;
      private string A71UserAttVal ;
      private string A73UserAttMVVal ;
      private string AV241TxtGAMTrae ;
      private string A289UserPhoto ;
      /// <summary>
      /// The element types of the simple collections differ: int for AV125SecPolsToImport, and long
      /// for AV14AppIdCollection, AV122RolesToImport, AV249AppIDsInserted and
      /// AV244AppIDsEnvironmentOK. They match the int security-policy ids and the long role and
      /// application ids.
      /// </summary>
      private GxSimpleCollection<int> AV125SecPolsToImport ;
      private GxSimpleCollection<long> AV14AppIdCollection ;
      private GxSimpleCollection<long> AV122RolesToImport ;
      private GxSimpleCollection<long> AV249AppIDsInserted ;
      private GxSimpleCollection<long> AV244AppIDsEnvironmentOK ;
      /// <summary>
      /// dsGAM and dsDefault are IGxDataStore references. pr_default here and pr_gam further down
      /// are IDataStoreProvider references. All four start null until assigned.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// From here to P00DJ110_A599AppPrmName, the arrays come in groups that share a P00DJ prefix
      /// and number. Within a group, each array mirrors a scalar field of the same suffix and type;
      /// for example, P00DJ3_A205RepUserActTimeOut is int[] like A205RepUserActTimeOut. No array is
      /// sized here.
      /// </summary>
      private string[] P00DJ2_A36SysParId ;
      /// <summary>
      /// The P00DJ3 group is the largest set of repository buffers. It mixes string[], int[],
      /// short[], long[] and bool[] arrays, including the required-field flags A519 through A533
      /// and the n-flag arrays for the six nullable repository settings.
      /// </summary>
      private string[] P00DJ3_A285RepGUID ;
      private int[] P00DJ3_A1RepId ;
      private string[] P00DJ3_A200RepVer ;
      private string[] P00DJ3_A201RepUpg ;
      private bool[] P00DJ3_A908RepAllowOauthAccess ;
      private bool[] P00DJ3_A288RepCanRegUser ;
      private bool[] P00DJ3_A309RepGiveAnoSes ;
      private string[] P00DJ3_A202RepDefAutTypeName ;
      private bool[] P00DJ3_n202RepDefAutTypeName ;
      private string[] P00DJ3_A993RepUserIdentification ;
      private string[] P00DJ3_A206RepGenAud ;
      private string[] P00DJ3_A282RepGenSesSta ;
      private bool[] P00DJ3_A738RepUserEmailUnique ;
      private bool[] P00DJ3_A994RepKeepSesOnlyOriIP ;
      private string[] P00DJ3_A204RepUserActType ;
      private int[] P00DJ3_A205RepUserActTimeOut ;
      private string[] P00DJ3_A308RepUserRemMeType ;
      private short[] P00DJ3_A280RepUserRemMeTimeOut ;
      private int[] P00DJ3_A501RepUserRecPwdKeyTimeOut ;
      private short[] P00DJ3_A284RepUserChrMinLog ;
      private short[] P00DJ3_A547RepUserAttLogLockUser ;
      private short[] P00DJ3_A548RepUserAttLogLockSession ;
      private string[] P00DJ3_A722RepUserEmailSecAdm ;
      private bool[] P00DJ3_n722RepUserEmailSecAdm ;
      private int[] P00DJ3_A723RepUserTimeToUnblock ;
      private string[] P00DJ3_A366RepAnoUserGUID ;
      private bool[] P00DJ3_n366RepAnoUserGUID ;
      private long[] P00DJ3_A1044RepAnoUserSDRoleId ;
      private bool[] P00DJ3_n1044RepAnoUserSDRoleId ;
      private long[] P00DJ3_A367RepDefRoleId ;
      private bool[] P00DJ3_n367RepDefRoleId ;
      private int[] P00DJ3_A208RepDefSecPolId ;
      private bool[] P00DJ3_n208RepDefSecPolId ;
      private bool[] P00DJ3_A519RepUserReqPwd ;
      private bool[] P00DJ3_A520RepUserReqEmail ;
      private bool[] P00DJ3_A521RepUserReqFirstName ;
      private bool[] P00DJ3_A522RepUserReqLastName ;
      private bool[] P00DJ3_A523RepUserReqBir ;
      private bool[] P00DJ3_A524RepUserReqGen ;
      private bool[] P00DJ3_A525RepUserReqPhone ;
      private bool[] P00DJ3_A526RepUserReqAddress ;
      private bool[] P00DJ3_A527RepUserReqCity ;
      private bool[] P00DJ3_A528RepUserReqState ;
      private bool[] P00DJ3_A529RepUserReqCountry ;
      private bool[] P00DJ3_A530RepUserReqPostCode ;
      private bool[] P00DJ3_A531RepUserReqLng ;
      private bool[] P00DJ3_A532RepUserReqTimeZone ;
      private bool[] P00DJ3_A533RepUserReqPhoto ;
      private string[] P00DJ3_A438RepNameSpace ;
      private int[] P00DJ7_A1RepId ;
      private string[] P00DJ7_A261RepConName ;
      private string[] P00DJ8_A307RepConUser ;
      private int[] P00DJ8_A1RepId ;
      private string[] P00DJ8_A261RepConName ;
      private string[] P00DJ9_A261RepConName ;
      private int[] P00DJ9_A1RepId ;
      /// <summary>
      /// The P00DJ12 group holds a short[] id with two string[] columns, each with an n flag. The
      /// P00DJ14 group below holds a short[] id and two string[] columns with no n flags.
      /// </summary>
      private short[] P00DJ12_A85BrwId ;
      private string[] P00DJ12_A130BrwDsc ;
      private bool[] P00DJ12_n130BrwDsc ;
      private string[] P00DJ12_A552BrwVer ;
      private bool[] P00DJ12_n552BrwVer ;
      private short[] P00DJ14_A86OpeSysId ;
      private string[] P00DJ14_A550OpeSysDsc ;
      private string[] P00DJ14_A551OpeSysVer ;
      /// <summary>
      /// P00DJ16 carries A1RepId and the authentication-type columns A344, A340, A272, A357 and
      /// A356. Only A356AutTypeDsc has an n-flag array in this group.
      /// </summary>
      private int[] P00DJ16_A1RepId ;
      private string[] P00DJ16_A344AutTypeName ;
      private string[] P00DJ16_A340AutTypeType ;
      private string[] P00DJ16_A272AutTypeFunc ;
      private bool[] P00DJ16_A357AutTypeIsEna ;
      private string[] P00DJ16_A356AutTypeDsc ;
      private bool[] P00DJ16_n356AutTypeDsc ;
      /// <summary>
      /// P00DJ20 holds the security-policy columns. Its element types match the scalars exactly:
      /// int[] for the id, timeout and expiry values, short[] for the counts, and string[] for the
      /// GUID, name and description, with n arrays for name and description.
      /// </summary>
      private string[] P00DJ20_A283SecPolGUID ;
      private int[] P00DJ20_A1RepId ;
      private int[] P00DJ20_A16SecPolId ;
      private int[] P00DJ20_A23SecPolSesTimeOut ;
      private int[] P00DJ20_A909SecPolOauthTokenExpire ;
      private int[] P00DJ20_A1027SecPolOauthGrantExpire ;
      private short[] P00DJ20_A1028SecPolActSesPerUser ;
      private short[] P00DJ20_A20SecPolPerChgPwd ;
      private short[] P00DJ20_A24SecPolMinLenPwd ;
      private short[] P00DJ20_A25SecPolAmoCharNumericPwd ;
      private short[] P00DJ20_A910SecPolAmoCharUpperCasePwd ;
      private short[] P00DJ20_A911SecPolAmoCharSpecialPwd ;
      private short[] P00DJ20_A26SecPolAmoHisPwd ;
      private string[] P00DJ20_A35SecPolName ;
      private bool[] P00DJ20_n35SecPolName ;
      private string[] P00DJ20_A846SecPolDsc ;
      private bool[] P00DJ20_n846SecPolDsc ;
      /// <summary>
      /// P00DJ23 carries only A2RoleId and A1RepId. P00DJ24 and P00DJ28 both carry the role columns
      /// with n flags, but only P00DJ24 includes A13RoleGUID.
      /// </summary>
      private long[] P00DJ23_A2RoleId ;
      private int[] P00DJ23_A1RepId ;
      private int[] P00DJ24_A1RepId ;
      private string[] P00DJ24_A13RoleGUID ;
      private long[] P00DJ24_A2RoleId ;
      private string[] P00DJ24_A3RoleExtId ;
      private bool[] P00DJ24_n3RoleExtId ;
      private string[] P00DJ24_A15RoleName ;
      private bool[] P00DJ24_n15RoleName ;
      private string[] P00DJ24_A740RoleDsc ;
      private bool[] P00DJ24_n740RoleDsc ;
      private int[] P00DJ24_A4RoleSecPolId ;
      private bool[] P00DJ24_n4RoleSecPolId ;
      private int[] P00DJ28_A1RepId ;
      private string[] P00DJ28_A3RoleExtId ;
      private bool[] P00DJ28_n3RoleExtId ;
      private long[] P00DJ28_A2RoleId ;
      private string[] P00DJ28_A15RoleName ;
      private bool[] P00DJ28_n15RoleName ;
      private string[] P00DJ28_A740RoleDsc ;
      private bool[] P00DJ28_n740RoleDsc ;
      private int[] P00DJ28_A4RoleSecPolId ;
      private bool[] P00DJ28_n4RoleSecPolId ;
      /// <summary>
      /// P00DJ32 holds the country id with its n flag plus two string[] columns. P00DJ35 holds
      /// A1RepId and the country id with its n flag.
      /// </summary>
      private string[] P00DJ32_A510CountryId ;
      private bool[] P00DJ32_n510CountryId ;
      private string[] P00DJ32_A726CountryName ;
      private string[] P00DJ32_A727Country_iso_3 ;
      private int[] P00DJ35_A1RepId ;
      private string[] P00DJ35_A510CountryId ;
      private bool[] P00DJ35_n510CountryId ;
      /// <summary>
      /// P00DJ36 holds the user profile. Most string[] columns have an n-flag array;
      /// A437UserNameSpace, A40UserName, A358UserAutTypeName, A41UserEMail and A45UserGender do
      /// not. A46UserBirthday is DateTime[] and A50UserNotRcvInf is bool[] with no flag.
      /// </summary>
      private string[] P00DJ36_A286UserGUID ;
      private string[] P00DJ36_A40000UserPhoto_GXI ;
      private bool[] P00DJ36_n40000UserPhoto_GXI ;
      private string[] P00DJ36_A437UserNameSpace ;
      private string[] P00DJ36_A40UserName ;
      private string[] P00DJ36_A358UserAutTypeName ;
      private string[] P00DJ36_A41UserEMail ;
      private string[] P00DJ36_A42UserExtId ;
      private bool[] P00DJ36_n42UserExtId ;
      private string[] P00DJ36_A43UserFirstName ;
      private bool[] P00DJ36_n43UserFirstName ;
      private string[] P00DJ36_A44UserLastName ;
      private bool[] P00DJ36_n44UserLastName ;
      private DateTime[] P00DJ36_A46UserBirthday ;
      private bool[] P00DJ36_n46UserBirthday ;
      private string[] P00DJ36_A45UserGender ;
      private string[] P00DJ36_A1036UserURLImage ;
      private bool[] P00DJ36_n1036UserURLImage ;
      private string[] P00DJ36_A1037UserURLProf ;
      private bool[] P00DJ36_n1037UserURLProf ;
      private string[] P00DJ36_A513UserPhone ;
      private bool[] P00DJ36_n513UserPhone ;
      private string[] P00DJ36_A514UserAddress ;
      private bool[] P00DJ36_n514UserAddress ;
      private string[] P00DJ36_A515UserAddress2 ;
      private bool[] P00DJ36_n515UserAddress2 ;
      private string[] P00DJ36_A516UserCity ;
      private bool[] P00DJ36_n516UserCity ;
      private string[] P00DJ36_A517UserState ;
      private bool[] P00DJ36_n517UserState ;
      private string[] P00DJ36_A510CountryId ;
      private bool[] P00DJ36_n510CountryId ;
      private string[] P00DJ36_A509UserPostCode ;
      private bool[] P00DJ36_n509UserPostCode ;
      private string[] P00DJ36_A518UserLng ;
      private bool[] P00DJ36_n518UserLng ;
      private string[] P00DJ36_A512UserTimeZone ;
      private bool[] P00DJ36_n512UserTimeZone ;
      private bool[] P00DJ36_A50UserNotRcvInf ;
      private string[] P00DJ36_A289UserPhoto ;
      private bool[] P00DJ36_n289UserPhoto ;
      /// <summary>
      /// P00DJ38 carries A1RepId, the int[] A754QstUserId and two string[] columns with n flags.
      /// P00DJ41 holds an int[] policy id, a short[] minimum length and A1RepId.
      /// </summary>
      private int[] P00DJ38_A1RepId ;
      private int[] P00DJ38_A754QstUserId ;
      private string[] P00DJ38_A755QstUserName ;
      private bool[] P00DJ38_n755QstUserName ;
      private string[] P00DJ38_A758QstUserDsc ;
      private bool[] P00DJ38_n758QstUserDsc ;
      private int[] P00DJ41_A16SecPolId ;
      private short[] P00DJ41_A24SecPolMinLenPwd ;
      private int[] P00DJ41_A1RepId ;
      private long[] P00DJ42_A2RoleId ;
      private string[] P00DJ42_A740RoleDsc ;
      private bool[] P00DJ42_n740RoleDsc ;
      private int[] P00DJ42_A1RepId ;
      /// <summary>
      /// P00DJ43 holds per-user repository values keyed by A286UserGUID and A1RepId. All four other
      /// columns (A60, A503, A779 and A349) carry n-flag arrays.
      /// </summary>
      private string[] P00DJ43_A286UserGUID ;
      private int[] P00DJ43_A1RepId ;
      private int[] P00DJ43_A60UserRepSecPolId ;
      private bool[] P00DJ43_n60UserRepSecPolId ;
      private long[] P00DJ43_A503UserRepMainRoleId ;
      private bool[] P00DJ43_n503UserRepMainRoleId ;
      private int[] P00DJ43_A779UserRepQstUserId ;
      private bool[] P00DJ43_n779UserRepQstUserId ;
      private string[] P00DJ43_A349UserRepRecPwdAns ;
      private bool[] P00DJ43_n349UserRepRecPwdAns ;
      /// <summary>
      /// Role membership in P00DJ45 uses long[] for both A18RoleMemRoleParent and
      /// A19RoleMemRoleChild. P00DJ46 pairs a string[] user GUID with a long[] role id and a
      /// flagged creator string.
      /// </summary>
      private int[] P00DJ45_A1RepId ;
      private long[] P00DJ45_A18RoleMemRoleParent ;
      private long[] P00DJ45_A19RoleMemRoleChild ;
      private int[] P00DJ46_A1RepId ;
      private string[] P00DJ46_A286UserGUID ;
      private long[] P00DJ46_A78UserMemRoleRoleId ;
      private string[] P00DJ46_A952UserMemRoleCreUser ;
      private bool[] P00DJ46_n952UserMemRoleCreUser ;
      /// <summary>
      /// P00DJ47 holds the application columns. It carries both the short[] A897AppType and the
      /// long[] A328AppTypeId, and flags many nullable string, long, bool and DateTime columns with
      /// n arrays.
      /// </summary>
      private int[] P00DJ47_A1RepId ;
      private string[] P00DJ47_A311AppGUID ;
      private bool[] P00DJ47_n311AppGUID ;
      private long[] P00DJ47_A131AppId ;
      private string[] P00DJ47_A325AppVer ;
      private string[] P00DJ47_A310AppName ;
      private bool[] P00DJ47_n310AppName ;
      private string[] P00DJ47_A445AppDsc ;
      private bool[] P00DJ47_n445AppDsc ;
      private long[] P00DJ47_A641AppCurEnvId ;
      private bool[] P00DJ47_n641AppCurEnvId ;
      private string[] P00DJ47_A326AppComName ;
      private bool[] P00DJ47_n326AppComName ;
      private string[] P00DJ47_A572AppCopyright ;
      private bool[] P00DJ47_n572AppCopyright ;
      private long[] P00DJ47_A436AppParAppId ;
      private bool[] P00DJ47_n436AppParAppId ;
      private long[] P00DJ47_A644AppBaseAppId ;
      private bool[] P00DJ47_n644AppBaseAppId ;
      private bool[] P00DJ47_A640AppRetMnuOptWithoutPrm ;
      private bool[] P00DJ47_A1025AppAccessReqPrm ;
      private int[] P00DJ47_A573AppOrder ;
      private bool[] P00DJ47_A748AppIsBaseApplication ;
      private string[] P00DJ47_A869AppCliUserGUID ;
      private bool[] P00DJ47_n869AppCliUserGUID ;
      private string[] P00DJ47_A868AppCliSecret ;
      private bool[] P00DJ47_n868AppCliSecret ;
      private string[] P00DJ47_A870AppCliImageURL ;
      private bool[] P00DJ47_n870AppCliImageURL ;
      private string[] P00DJ47_A871AppCliSiteURL ;
      private bool[] P00DJ47_n871AppCliSiteURL ;
      private string[] P00DJ47_A872AppCliSiteDomain ;
      private bool[] P00DJ47_n872AppCliSiteDomain ;
      private DateTime[] P00DJ47_A873AppCliRevoked ;
      private bool[] P00DJ47_n873AppCliRevoked ;
      private bool[] P00DJ47_A1075AppCliAllowRemoteAuth ;
      private bool[] P00DJ47_n1075AppCliAllowRemoteAuth ;
      private bool[] P00DJ47_A1077AppCliAllowGetUserRoles ;
      private bool[] P00DJ47_n1077AppCliAllowGetUserRoles ;
      private bool[] P00DJ47_A1078AppCliAllowGetUserAdditionalDa ;
      private bool[] P00DJ47_n1078AppCliAllowGetUserAdditionalDa ;
      private string[] P00DJ47_A1076AppCliLocalLoginURL ;
      private bool[] P00DJ47_n1076AppCliLocalLoginURL ;
      private bool[] P00DJ47_A1029AppCliAccessUniqueByUser ;
      private bool[] P00DJ47_A1035AppCliAutoRegAnomymousUser ;
      private string[] P00DJ47_A913AppCliEncKey ;
      private string[] P00DJ47_A934AppCliDefPrmGUID ;
      private bool[] P00DJ47_n934AppCliDefPrmGUID ;
      private short[] P00DJ47_A897AppType ;
      private long[] P00DJ47_A328AppTypeId ;
      private bool[] P00DJ47_n328AppTypeId ;
      /// <summary>
      /// P00DJ55 carries application and token-type columns, with n arrays for A880, A311 and A882.
      /// P00DJ59 carries permission columns, with n arrays for A311, A875, A876, A890, A896 and
      /// A880.
      /// </summary>
      private int[] P00DJ55_A1RepId ;
      private long[] P00DJ55_A131AppId ;
      private string[] P00DJ55_A880AppPrmTokenTypeGUID ;
      private bool[] P00DJ55_n880AppPrmTokenTypeGUID ;
      private string[] P00DJ55_A311AppGUID ;
      private bool[] P00DJ55_n311AppGUID ;
      private string[] P00DJ55_A881AppPrmTokenTypeName ;
      private string[] P00DJ55_A882AppPrmTokenTypeDsc ;
      private bool[] P00DJ55_n882AppPrmTokenTypeDsc ;
      private int[] P00DJ59_A1RepId ;
      private long[] P00DJ59_A131AppId ;
      private string[] P00DJ59_A596AppPrmGUID ;
      private string[] P00DJ59_A599AppPrmName ;
      private string[] P00DJ59_A311AppGUID ;
      private bool[] P00DJ59_n311AppGUID ;
      private string[] P00DJ59_A875AppPrmPgmName ;
      private bool[] P00DJ59_n875AppPrmPgmName ;
      private string[] P00DJ59_A876AppPrmDsc ;
      private bool[] P00DJ59_n876AppPrmDsc ;
      private long[] P00DJ59_A890AppPrmCurEnvId ;
      private bool[] P00DJ59_n890AppPrmCurEnvId ;
      private string[] P00DJ59_A896AppPrmPgmPar ;
      private bool[] P00DJ59_n896AppPrmPgmPar ;
      private string[] P00DJ59_A877AppPrmDefType ;
      private string[] P00DJ59_A880AppPrmTokenTypeGUID ;
      private bool[] P00DJ59_n880AppPrmTokenTypeGUID ;
      /// <summary>
      /// Permission membership in P00DJ65 uses string[] for A671AppPrmMemPrmParent and
      /// A672AppPrmMemPrmChild. This differs from role membership, whose parent and child columns
      /// are long[].
      /// </summary>
      private int[] P00DJ65_A1RepId ;
      private long[] P00DJ65_A131AppId ;
      private string[] P00DJ65_A671AppPrmMemPrmParent ;
      private string[] P00DJ65_A672AppPrmMemPrmChild ;
      /// <summary>
      /// P00DJ66 carries menu columns keyed by A131AppId and the long[] A604AppMnuId. P00DJ70 is
      /// the only group holding A345AppPropId, A699AppPropToken and A347AppPropValue.
      /// </summary>
      private int[] P00DJ66_A1RepId ;
      private long[] P00DJ66_A131AppId ;
      private string[] P00DJ66_A605AppMnuGUID ;
      private long[] P00DJ66_A604AppMnuId ;
      private string[] P00DJ66_A311AppGUID ;
      private bool[] P00DJ66_n311AppGUID ;
      private string[] P00DJ66_A606AppMnuName ;
      private bool[] P00DJ66_n606AppMnuName ;
      private string[] P00DJ66_A612AppMnuDsc ;
      private bool[] P00DJ66_n612AppMnuDsc ;
      private string[] P00DJ70_A699AppPropToken ;
      private string[] P00DJ70_A345AppPropId ;
      private int[] P00DJ70_A1RepId ;
      private string[] P00DJ70_A347AppPropValue ;
      private bool[] P00DJ70_n347AppPropValue ;
      private long[] P00DJ70_A131AppId ;
      /// <summary>
      /// P00DJ72 holds menu-option columns: long[] ids A614, A604, A131, A718 and A719, several
      /// flagged string[] columns, and the int[] order A707AppMnuOptOrder.
      /// </summary>
      private long[] P00DJ72_A614AppMnuOptId ;
      private long[] P00DJ72_A604AppMnuId ;
      private long[] P00DJ72_A131AppId ;
      private int[] P00DJ72_A1RepId ;
      private string[] P00DJ72_A615AppMnuOptGUID ;
      private string[] P00DJ72_A616AppMnuOptName ;
      private bool[] P00DJ72_n616AppMnuOptName ;
      private string[] P00DJ72_A617AppMnuOptDsc ;
      private bool[] P00DJ72_n617AppMnuOptDsc ;
      private string[] P00DJ72_A639AppMnuOptType ;
      private long[] P00DJ72_A718AppMnuOptRelAppId ;
      private bool[] P00DJ72_n718AppMnuOptRelAppId ;
      private long[] P00DJ72_A719AppMnuOptRelMnuId ;
      private bool[] P00DJ72_n719AppMnuOptRelMnuId ;
      private string[] P00DJ72_A939AppMnuOptRelPrmGUID ;
      private bool[] P00DJ72_n939AppMnuOptRelPrmGUID ;
      private string[] P00DJ72_A721AppMnuOptRelPrmPar ;
      private bool[] P00DJ72_n721AppMnuOptRelPrmPar ;
      private int[] P00DJ72_A707AppMnuOptOrder ;
      /// <summary>
      /// P00DJ77 pairs long[] application and role ids with the flagged A311AppGUID. P00DJ85 has
      /// the same shape keyed by A286UserGUID, using A493 and A494.
      /// </summary>
      private int[] P00DJ77_A1RepId ;
      private long[] P00DJ77_A487AppRoleAppId ;
      private long[] P00DJ77_A488AppRoleRoleId ;
      private string[] P00DJ77_A311AppGUID ;
      private bool[] P00DJ77_n311AppGUID ;
      /// <summary>
      /// P00DJ79 holds user permission rows and P00DJ82 holds role permission rows. Both carry
      /// A596AppPrmGUID, a token, a type string and an inheritance bool[], plus A311AppGUID with
      /// its n flag.
      /// </summary>
      private int[] P00DJ79_A1RepId ;
      private string[] P00DJ79_A286UserGUID ;
      private long[] P00DJ79_A131AppId ;
      private string[] P00DJ79_A596AppPrmGUID ;
      private string[] P00DJ79_A1005UserAppPrmToken ;
      private string[] P00DJ79_A311AppGUID ;
      private bool[] P00DJ79_n311AppGUID ;
      private string[] P00DJ79_A1006UserAppPrmType ;
      private bool[] P00DJ79_A1007UserAppPrmInh ;
      private int[] P00DJ82_A1RepId ;
      private long[] P00DJ82_A131AppId ;
      private long[] P00DJ82_A2RoleId ;
      private string[] P00DJ82_A596AppPrmGUID ;
      private string[] P00DJ82_A889RoleAppPrmToken ;
      private string[] P00DJ82_A311AppGUID ;
      private bool[] P00DJ82_n311AppGUID ;
      private string[] P00DJ82_A315RoleAppPrmType ;
      private bool[] P00DJ82_A324RoleAppPrmInh ;
      private int[] P00DJ85_A1RepId ;
      private string[] P00DJ85_A286UserGUID ;
      private long[] P00DJ85_A493UserMemAppRoleAppId ;
      private long[] P00DJ85_A494UserMemAppRoleRoleId ;
      private string[] P00DJ85_A311AppGUID ;
      private bool[] P00DJ85_n311AppGUID ;
      /// <summary>
      /// P00DJ87 holds event-subscription columns as string[] arrays with A1RepId. Unlike most
      /// groups, it has no n-flag arrays.
      /// </summary>
      private int[] P00DJ87_A1RepId ;
      private string[] P00DJ87_A1103EveSusId ;
      private string[] P00DJ87_A1110EveSusDsc ;
      private string[] P00DJ87_A1112EveSusStatus ;
      private string[] P00DJ87_A1094EveSusEntity ;
      private string[] P00DJ87_A1095EveSusAction ;
      private string[] P00DJ87_A1096EveSusClassName ;
      private string[] P00DJ87_A1100EveSusFileName ;
      private string[] P00DJ87_A1101EveSusMethodName ;
      /// <summary>
      /// P00DJ90 carries only A131AppId, A1RepId and A311AppGUID with its flag. P00DJ91 adds the
      /// environment id, name, server columns and int[] order.
      /// </summary>
      private long[] P00DJ90_A131AppId ;
      private int[] P00DJ90_A1RepId ;
      private string[] P00DJ90_A311AppGUID ;
      private bool[] P00DJ90_n311AppGUID ;
      private long[] P00DJ91_A131AppId ;
      private long[] P00DJ91_A576AppEnvId ;
      private string[] P00DJ91_A311AppGUID ;
      private bool[] P00DJ91_n311AppGUID ;
      private int[] P00DJ91_A1RepId ;
      private string[] P00DJ91_A715AppEnvName ;
      private bool[] P00DJ91_n715AppEnvName ;
      private string[] P00DJ91_A578AppEnvSrvHost ;
      private bool[] P00DJ91_n578AppEnvSrvHost ;
      private int[] P00DJ91_A579AppEnvSrvPort ;
      private bool[] P00DJ91_n579AppEnvSrvPort ;
      private string[] P00DJ91_A580AppEnvSrvVirDir ;
      private bool[] P00DJ91_n580AppEnvSrvVirDir ;
      private bool[] P00DJ91_A581AppEnvSrvHttps ;
      private bool[] P00DJ91_n581AppEnvSrvHttps ;
      private string[] P00DJ91_A582AppEnvSrvPgmPac ;
      private bool[] P00DJ91_n582AppEnvSrvPgmPac ;
      private string[] P00DJ91_A583AppEnvSrvPgmExt ;
      private bool[] P00DJ91_n583AppEnvSrvPgmExt ;
      private int[] P00DJ91_A584AppEnvOrder ;
      /// <summary>
      /// P00DJ95 and P00DJ96 carry the same server columns with n flags, plus A641AppCurEnvId and
      /// its flag. Only P00DJ95 includes A311AppGUID, and neither carries the environment id or
      /// order that P00DJ91 has.
      /// </summary>
      private long[] P00DJ95_A131AppId ;
      private long[] P00DJ95_A641AppCurEnvId ;
      private bool[] P00DJ95_n641AppCurEnvId ;
      private string[] P00DJ95_A311AppGUID ;
      private bool[] P00DJ95_n311AppGUID ;
      private int[] P00DJ95_A1RepId ;
      private string[] P00DJ95_A578AppEnvSrvHost ;
      private bool[] P00DJ95_n578AppEnvSrvHost ;
      private int[] P00DJ95_A579AppEnvSrvPort ;
      private bool[] P00DJ95_n579AppEnvSrvPort ;
      private string[] P00DJ95_A580AppEnvSrvVirDir ;
      private bool[] P00DJ95_n580AppEnvSrvVirDir ;
      private bool[] P00DJ95_A581AppEnvSrvHttps ;
      private bool[] P00DJ95_n581AppEnvSrvHttps ;
      private string[] P00DJ95_A582AppEnvSrvPgmPac ;
      private bool[] P00DJ95_n582AppEnvSrvPgmPac ;
      private string[] P00DJ95_A583AppEnvSrvPgmExt ;
      private bool[] P00DJ95_n583AppEnvSrvPgmExt ;
      private long[] P00DJ96_A641AppCurEnvId ;
      private bool[] P00DJ96_n641AppCurEnvId ;
      private int[] P00DJ96_A1RepId ;
      private string[] P00DJ96_A578AppEnvSrvHost ;
      private bool[] P00DJ96_n578AppEnvSrvHost ;
      private int[] P00DJ96_A579AppEnvSrvPort ;
      private bool[] P00DJ96_n579AppEnvSrvPort ;
      private string[] P00DJ96_A580AppEnvSrvVirDir ;
      private bool[] P00DJ96_n580AppEnvSrvVirDir ;
      private bool[] P00DJ96_A581AppEnvSrvHttps ;
      private bool[] P00DJ96_n581AppEnvSrvHttps ;
      private string[] P00DJ96_A582AppEnvSrvPgmPac ;
      private bool[] P00DJ96_n582AppEnvSrvPgmPac ;
      private string[] P00DJ96_A583AppEnvSrvPgmExt ;
      private bool[] P00DJ96_n583AppEnvSrvPgmExt ;
      private long[] P00DJ96_A131AppId ;
      /// <summary>
      /// P00DJ97 through P00DJ100 each carry A358UserAutTypeName, A437UserNameSpace and
      /// A286UserGUID plus one more column. That column is A40UserName in P00DJ97 and P00DJ100,
      /// A41UserEMail in P00DJ98, and the flagged A42UserExtId in P00DJ99.
      /// </summary>
      private string[] P00DJ97_A40UserName ;
      private string[] P00DJ97_A358UserAutTypeName ;
      private string[] P00DJ97_A437UserNameSpace ;
      private string[] P00DJ97_A286UserGUID ;
      private string[] P00DJ98_A41UserEMail ;
      private string[] P00DJ98_A358UserAutTypeName ;
      private string[] P00DJ98_A437UserNameSpace ;
      private string[] P00DJ98_A286UserGUID ;
      private string[] P00DJ99_A42UserExtId ;
      private bool[] P00DJ99_n42UserExtId ;
      private string[] P00DJ99_A358UserAutTypeName ;
      private string[] P00DJ99_A437UserNameSpace ;
      private string[] P00DJ99_A286UserGUID ;
      private string[] P00DJ100_A40UserName ;
      private string[] P00DJ100_A358UserAutTypeName ;
      private string[] P00DJ100_A437UserNameSpace ;
      private string[] P00DJ100_A286UserGUID ;
      /// <summary>
      /// P00DJ101 holds attribute rows: string[] A68UserAttId and A286UserGUID, bool[]
      /// A70UserAttIsMV, and the flagged A71UserAttVal. P00DJ107, P00DJ108 and P00DJ110 further
      /// down carry three or four unflagged columns each.
      /// </summary>
      private string[] P00DJ101_A68UserAttId ;
      private string[] P00DJ101_A286UserGUID ;
      private bool[] P00DJ101_A70UserAttIsMV ;
      private string[] P00DJ101_A71UserAttVal ;
      private bool[] P00DJ101_n71UserAttVal ;
      private string[] P00DJ107_A13RoleGUID ;
      private int[] P00DJ107_A1RepId ;
      private long[] P00DJ107_A2RoleId ;
      private long[] P00DJ108_A78UserMemRoleRoleId ;
      private string[] P00DJ108_A286UserGUID ;
      private int[] P00DJ108_A1RepId ;
      private string[] P00DJ110_A596AppPrmGUID ;
      private long[] P00DJ110_A131AppId ;
      private int[] P00DJ110_A1RepId ;
      private string[] P00DJ110_A599AppPrmName ;
      /// <summary>
      /// The aP-prefixed fields share types with AV49Connections, AV67isOK and AV56Errors: a
      /// collection of SdtConnection, a bool, and a collection of SdtErrorSDT. A value can
      /// therefore pass between each pair without conversion.
      /// </summary>
      private GXBaseCollection<SdtConnection> aP18_Connections ;
      private bool aP19_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP20_Errors ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// These collections have string elements. AV38AppsToImport is string-typed, while the other
      /// to-import lists use int or long, so application entries are held as text rather than
      /// numeric ids.
      /// </summary>
      private GxSimpleCollection<string> AV38AppsToImport ;
      private GxSimpleCollection<string> AV236PreviousRoles ;
      private GxSimpleCollection<string> AV201KeysColl ;
      private GxSimpleCollection<string> AV148UserGUIDCollection ;
      private GxSimpleCollection<string> AV230DP_GAMDataFilesCollection ;
      /// <summary>
      /// AV123SecPolIdMap, AV118RoleIdMap and AV15AppIdMap all use SdtDP_IdMap_Map items.
      /// AV20AppMenuIdMap uses the two-level SdtDP_IdMap2Levels_Map item, and AV146UserGUID_MapId
      /// uses SdtDP_GuidMap_Map.
      /// </summary>
      private GXBaseCollection<SdtDP_IdMap2Levels_Map> AV20AppMenuIdMap ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV72Messages ;
      private GXBaseCollection<SdtDP_IdMap_Map> AV123SecPolIdMap ;
      private GXBaseCollection<SdtDP_IdMap_Map> AV118RoleIdMap ;
      private GXBaseCollection<SdtDP_IdMap_Map> AV15AppIdMap ;
      /// <summary>
      /// AV17ApplicationCollection and AV128SysParCollection are GXBCCollection instances. The
      /// other typed collections here are GXBaseCollection, so the two kinds are not assignable to
      /// each other.
      /// </summary>
      private GXBCCollection<SdtApplication> AV17ApplicationCollection ;
      private GXBaseCollection<SdtConnection> AV49Connections ;
      private GXBaseCollection<SdtDP_AppMap_IdToGUID> AV166DP_AppMap_IdToGUIDCollection ;
      private GXBaseCollection<SdtErrorSDT> AV56Errors ;
      private GXBaseCollection<SdtDP_PrmMap_Map> AV213PermissionMapColl ;
      private GXBCCollection<SdtSysPar> AV128SysParCollection ;
      private GXBaseCollection<SdtDP_GuidMap_Map> AV146UserGUID_MapId ;
      /// <summary>
      /// The global:: qualifier makes GxFile resolve from the global namespace. This keeps a GxFile
      /// type reachable through the GeneXus namespaces in scope from being picked instead.
      /// </summary>
      private global::GxFile AV194File ;
      private SdtDP_AppsToImportSDT AV37Apps ;
      private SdtDP_AppsToImportSDT_App AV165App ;
      private SdtDP_IdMap2Levels_Map AV198DP_IdMap_Map2Levels ;
      private SdtAppEnvironment AV10AppEnvironment ;
      private GeneXus.Utils.SdtMessages_Message AV71message ;
      private SdtDP_IdMap_Map AV53DP_IdMap_Map ;
      /// <summary>
      /// AV16Application and AV130TmpApplication are both SdtApplication. Further down,
      /// AV106Repository, AV131TmpRepository and AV91OriginalRepository are three separate
      /// SdtRepository fields, so each can hold a different object at the same time.
      /// </summary>
      private SdtApplication AV16Application ;
      private SdtApplication AV130TmpApplication ;
      /// <summary>
      /// Child-item fields such as AV18AppLng, AV34AppProp, AV22AppMnuLng and AV24AppMnuOptProp use
      /// types named after their parent with a _Language, _Property, _Elements or _Rest suffix.
      /// Each starts null until assigned.
      /// </summary>
      private SdtApplication_Language AV18AppLng ;
      private SdtApplication_Property AV34AppProp ;
      private SdtAppMenu AV19AppMenu ;
      private SdtAppMenu_Language AV22AppMnuLng ;
      private SdtAppMenu_Property AV25AppMnuProp ;
      private SdtAppMenuOption AV21AppMenuOption ;
      private SdtAppMenuOption_Language AV23AppMnuOptLng ;
      private SdtAppMenuOption_Property AV24AppMnuOptProp ;
      private SdtAppPermission AV27AppPermission ;
      private SdtAppPermission_Language AV28AppPrmLng ;
      private SdtAppPermission_Property AV30AppPrmProp ;
      private SdtAppPrmMemPrm AV29AppPrmMemPrm ;
      private SdtAppPrmTokenType AV31AppPrmTokenType ;
      private SdtAppPrmTokenType_Language AV33AppPrmTokenTypeLng ;
      private SdtAppPrmTokenType_Elements AV32AppPrmTokenTypeEle ;
      private SdtAppRole AV35AppRole ;
      private SdtAppRole_Rest AV36AppRoleRest ;
      private SdtDP_AuditoryActionSDT AV40AuditoryActionSDT ;
      private SdtDP_AuditoryActionSDT_Item AV41AuditoryActionSDTLngItem ;
      private SdtAuthenticationType AV42AuthenticationType ;
      private SdtAuthenticationType_Language AV43AutLng ;
      private SdtAuthenticationType_Property AV44AutProp ;
      private SdtBrowser AV46Browser ;
      private SdtCacheRepository AV214CacheRepository ;
      private SdtConnection AV239Connection ;
      private SdtCountry AV50Country ;
      private SdtCountry_Language AV51CountryLng ;
      private SdtDP_AppMap_IdToGUID AV167DP_AppMap_IdToGUID ;
      private SdtErrorSDT AV57ErrorSDT ;
      private SdtEventSuscription AV233EventSubscription ;
      private SdtEventSuscription_Property AV234EveSusProp ;
      private SdtGAMGeneralSettingSDT AV240GAMGeneralSettingSDT ;
      private SdtOperatingSystem AV90OperatingSystem ;
      private SdtRepository AV106Repository ;
      private SdtRepository AV131TmpRepository ;
      private SdtRepository AV91OriginalRepository ;
      private SdtRepository_Language AV103RepoLng ;
      private SdtRepository_Property AV105RepoProp ;
      private SdtDP_PrmMap_Map AV212PermissionMap ;
      private SdtRepositoryQuestionUser AV113RepositoryQuestionUser ;
      private SdtRepositoryQuestionUser_Language AV94QstUserLng ;
      private SdtRepositoryConnection AV108RepositoryConnection ;
      private SdtRepositoryCountry AV109RepositoryCountry ;
      private SdtRepositoryCreateSDT AV110RepositoryCreate ;
      private SdtApplicationSDT AV251AppInserted ;
      private SdtRepositoryCreateNewSDT AV112RepositoryNew ;
      private SdtRole AV115Role ;
      private SdtRole_Language AV119RoleLng ;
      private SdtRole_Property AV121RoleProp ;
      private SdtRoleAppPrm AV116RoleAppPrm ;
      private SdtRoleAppPrm_Property AV117RoleAppPrmProp ;
      private SdtRoleMemRole AV120RoleMemRole ;
      private SdtSecurityPolicy AV126SecurityPolicy ;
      private SdtSecurityPolicy_Language AV124SecPolLng ;
      private SdtSysPar AV127SysPar ;
      /// <summary>
      /// The user-related objects (AV140User, its attribute and multi-value items, AV141UserAppPrm,
      /// AV149UserMemAppRole, AV151UserMemRole and AV152UserRepository) are each a single field. A
      /// second such object cannot be held without another field.
      /// </summary>
      private SdtUser AV140User ;
      private SdtUser_Attribute AV143UserAttr ;
      private SdtUser_Attribute_MultiValue AV144UserAttrMVal ;
      private SdtUserAppPrm AV141UserAppPrm ;
      private SdtUserAppPrm_Property AV142UserAppPrmProp ;
      private SdtDP_GuidMap_Map AV147UserGUID_MapId_Map ;
      private SdtUserMemAppRole AV149UserMemAppRole ;
      private SdtUserMemAppRole_Rest AV150UserMemAppRoleRest ;
      private SdtUserMemRole AV151UserMemRole ;
      private SdtUserRepository AV152UserRepository ;
   }

}
