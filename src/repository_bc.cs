/*
 * Silent business-component transaction for one repository row plus three child levels numbered
 * 124, 139 and 76. Each level has its own record-found, modified, dirty, exists and remove flags,
 * a saved-mode string and a grid row index. The constructors bind the instance to the "GAM" and
 * "Gam" data stores. GetInsDefault prepares a blank row in insert mode. CONFIRM_0J0 validates the
 * header first and then each child level in a fixed order, and it marks the transaction confirmed
 * only if no step raised an error. AfterTrn runs after a transaction ends: it posts the closing
 * message and switches a freshly inserted row to update mode.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Data;
namespace GeneXus.Security.API
{
	public partial class repository_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Standalone constructor. It builds its own GxContext and loads every configured data
		/// store into it before looking up the two stores by name. IsMain is set to true, which the
		/// context-taking constructor does not do.
		/// </summary>
		public repository_bc( )
		{
			context = new GxContext( ) ;
			// The stores have to be loaded into the new context before GetDataStore can return
			// them on the next two lines.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			// Only the standalone constructor sets a default theme. An instance built from a
			// caller's context keeps that context's theme.
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for use inside an existing context. It does not call LoadDataStores, so the
		/// two GetDataStore lookups depend on stores the caller's context already holds.
		/// </summary>
		public repository_bc( IGxContext context )
		{
			this.context = context;
			// IsMain is false here, which separates this instance from one that owns its context.
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Set to 1 only at the end of CONFIRM_0J0, after the header and all three child levels
		/// pass with AnyError still 0.
		/// </summary>
		short IsConfirmed ;
		short IsModified ;
		/// <summary>
		/// Each stage of CONFIRM_0J0 runs only while this is 0, so the first nonzero value stops
		/// all later validation steps.
		/// </summary>
		short AnyError ;
		short nKeyPressed ;
		/// <summary>
		/// The numbered flags that follow are grouped by suffix: 76, 139 and 124 are the child
		/// levels, and 30 is the header row. Each level keeps its own modified, found, exists,
		/// remove and dirty state.
		/// </summary>
		short nIsMod_76 ;
		short RcdFound76 ;
		short nIsMod_139 ;
		short RcdFound139 ;
		short nIsMod_124 ;
		short RcdFound124 ;
		short GX_JID ;
		/// <summary>
		/// Z-prefixed and A-prefixed fields come in pairs, one pair per column. AfterTrn copies
		/// A1RepId into Z1RepId after an insert, so the Z copy of the key follows the A copy once a
		/// row is saved.
		/// </summary>
		short Z280RepUserRemMeTimeOut ;
		short A280RepUserRemMeTimeOut ;
		short Z284RepUserChrMinLog ;
		short A284RepUserChrMinLog ;
		short Z547RepUserAttLogLockUser ;
		short A547RepUserAttLogLockUser ;
		short Z548RepUserAttLogLockSession ;
		short A548RepUserAttLogLockSession ;
		short Gx_BScreen ;
		short RcdFound30 ;
		short nIsDirty_30 ;
		short nRcdExists_124 ;
		short Gxremove124 ;
		short nRcdExists_139 ;
		short Gxremove139 ;
		short nRcdExists_76 ;
		short Gxremove76 ;
		short nIsDirty_124 ;
		short nIsDirty_139 ;
		short nIsDirty_76 ;
		/// <summary>
		/// The i-prefixed fields hold one more copy of a subset of the columns, beside the Z and A
		/// copies.
		/// </summary>
		short i284RepUserChrMinLog ;
		short i547RepUserAttLogLockUser ;
		short i548RepUserAttLogLockSession ;
		/// <summary>
		/// AfterTrn acts only when this equals 1, and it clears the value back to 0 afterwards.
		/// </summary>
		int trnEnded ;
		int Z1RepId ;
		int A1RepId ;
		int Z205RepUserActTimeOut ;
		int A205RepUserActTimeOut ;
		int Z501RepUserRecPwdKeyTimeOut ;
		int A501RepUserRecPwdKeyTimeOut ;
		int Z1038RepUserSessionCacheTimeout ;
		int A1038RepUserSessionCacheTimeout ;
		int Z723RepUserTimeToUnblock ;
		int A723RepUserTimeToUnblock ;
		int Z208RepDefSecPolId ;
		int A208RepDefSecPolId ;
		int O1RepId ;
		int i1038RepUserSessionCacheTimeout ;
		int i501RepUserRecPwdKeyTimeOut ;
		int i205RepUserActTimeOut ;
		int i723RepUserTimeToUnblock ;
		long Z367RepDefRoleId ;
		long A367RepDefRoleId ;
		long Z1044RepAnoUserSDRoleId ;
		long A1044RepAnoUserSDRoleId ;
		long GXt_int2 ;
		long Z364RepNumLast ;
		long A364RepNumLast ;
		string scmdbuf ;
		string PreviousTooltip ;
		string PreviousCaption ;
		/// <summary>
		/// This code writes "INS" and "UPD" to the mode string and reads it through IsIns and
		/// IsDlt. CONFIRM_0J0 saves and restores it around the child confirmations.
		/// </summary>
		string Gx_mode ;
		/// <summary>
		/// AfterTrn adds this text to the message list only when it is non-blank, and clears it on
		/// every call.
		/// </summary>
		string endTrnMsgTxt ;
		string endTrnMsgCod ;
		/// <summary>
		/// Holds the header's Gx_mode while the child levels are confirmed, so the header mode can
		/// be put back afterwards.
		/// </summary>
		string sMode30 ;
		string Z285RepGUID ;
		string A285RepGUID ;
		string Z200RepVer ;
		string A200RepVer ;
		string Z201RepUpg ;
		string A201RepUpg ;
		string Z438RepNameSpace ;
		string A438RepNameSpace ;
		string Z446RepName ;
		string A446RepName ;
		string Z225RepDsc ;
		string A225RepDsc ;
		string Z993RepUserIdentification ;
		string A993RepUserIdentification ;
		string Z206RepGenAud ;
		string A206RepGenAud ;
		string Z282RepGenSesSta ;
		string A282RepGenSesSta ;
		string Z204RepUserActType ;
		string A204RepUserActType ;
		string Z308RepUserRemMeType ;
		string A308RepUserRemMeType ;
		string Z722RepUserEmailSecAdm ;
		string A722RepUserEmailSecAdm ;
		string Z366RepAnoUserGUID ;
		string A366RepAnoUserGUID ;
		string Z202RepDefAutTypeName ;
		string A202RepDefAutTypeName ;
		string AV19UserGUIDLoged ;
		string GXt_char1 ;
		string Z681RepNameLng ;
		string A681RepNameLng ;
		string Z682RepDscLng ;
		string A682RepDscLng ;
		string Z680RepLngId ;
		string A680RepLngId ;
		string sMode124 ;
		string Z226RepPropId ;
		string A226RepPropId ;
		string Z700RepPropToken ;
		string A700RepPropToken ;
		string sMode139 ;
		string Z363RepNumId ;
		string A363RepNumId ;
		string sMode76 ;
		string i204RepUserActType ;
		string i282RepGenSesSta ;
		string i285RepGUID ;
		string i993RepUserIdentification ;
		string i206RepGenAud ;
		DateTime Z404RepCreDate ;
		DateTime A404RepCreDate ;
		DateTime Z406RepUpdDate ;
		DateTime A406RepUpdDate ;
		DateTime AV18Now ;
		DateTime Z365RepNumDate ;
		DateTime A365RepNumDate ;
		DateTime i406RepUpdDate ;
		DateTime i404RepCreDate ;
		bool Z908RepAllowOauthAccess ;
		bool A908RepAllowOauthAccess ;
		bool Z738RepUserEmailUnique ;
		bool A738RepUserEmailUnique ;
		bool Z994RepKeepSesOnlyOriIP ;
		bool A994RepKeepSesOnlyOriIP ;
		bool Z288RepCanRegUser ;
		bool A288RepCanRegUser ;
		bool Z309RepGiveAnoSes ;
		bool A309RepGiveAnoSes ;
		bool Z519RepUserReqPwd ;
		bool A519RepUserReqPwd ;
		bool Z520RepUserReqEmail ;
		bool A520RepUserReqEmail ;
		bool Z521RepUserReqFirstName ;
		bool A521RepUserReqFirstName ;
		bool Z522RepUserReqLastName ;
		bool A522RepUserReqLastName ;
		bool Z523RepUserReqBir ;
		bool A523RepUserReqBir ;
		bool Z524RepUserReqGen ;
		bool A524RepUserReqGen ;
		bool Z525RepUserReqPhone ;
		bool A525RepUserReqPhone ;
		bool Z526RepUserReqAddress ;
		bool A526RepUserReqAddress ;
		bool Z527RepUserReqCity ;
		bool A527RepUserReqCity ;
		bool Z528RepUserReqState ;
		bool A528RepUserReqState ;
		bool Z529RepUserReqCountry ;
		bool A529RepUserReqCountry ;
		bool Z530RepUserReqPostCode ;
		bool A530RepUserReqPostCode ;
		bool Z531RepUserReqLng ;
		bool A531RepUserReqLng ;
		bool Z532RepUserReqTimeZone ;
		bool A532RepUserReqTimeZone ;
		bool Z533RepUserReqPhoto ;
		bool A533RepUserReqPhoto ;
		/// <summary>
		/// The n-prefixed bools sit beside the column of the same number. They appear only for some
		/// columns, such as RepDsc and RepDefRoleId, and not for keys like RepId.
		/// </summary>
		bool n225RepDsc ;
		bool n722RepUserEmailSecAdm ;
		bool n366RepAnoUserGUID ;
		bool n367RepDefRoleId ;
		bool n1044RepAnoUserSDRoleId ;
		bool n202RepDefAutTypeName ;
		bool n208RepDefSecPolId ;
		bool Gx_longc ;
		bool n681RepNameLng ;
		bool n682RepDscLng ;
		bool n227RepPropVal ;
		bool i533RepUserReqPhoto ;
		bool i532RepUserReqTimeZone ;
		bool i531RepUserReqLng ;
		bool i530RepUserReqPostCode ;
		bool i529RepUserReqCountry ;
		bool i528RepUserReqState ;
		bool i527RepUserReqCity ;
		bool i526RepUserReqAddress ;
		bool i525RepUserReqPhone ;
		bool i524RepUserReqGen ;
		bool i523RepUserReqBir ;
		bool i994RepKeepSesOnlyOriIP ;
		bool i908RepAllowOauthAccess ;
		bool i738RepUserEmailUnique ;
		bool i519RepUserReqPwd ;
		bool i520RepUserReqEmail ;
		bool i521RepUserReqFirstName ;
		bool i522RepUserReqLastName ;
		bool mustCommit ;
		string Z405RepCreUser ;
		string A405RepCreUser ;
		string Z407RepUpdUser ;
		string A407RepUpdUser ;
		string Z227RepPropVal ;
		string A227RepPropVal ;
		string i405RepCreUser ;
		SdtRepository bcRepository ;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// BC000J14 buffers hold one array per header column, which is the full column set of the
		/// repository row. BC000J9, BC000J8 and BC000J46 repeat that same set.
		/// </summary>
		string[] BC000J14_A285RepGUID ;
		string[] BC000J14_A200RepVer ;
		string[] BC000J14_A201RepUpg ;
		string[] BC000J14_A438RepNameSpace ;
		string[] BC000J14_A446RepName ;
		string[] BC000J14_A225RepDsc ;
		bool[] BC000J14_n225RepDsc ;
		string[] BC000J14_A993RepUserIdentification ;
		bool[] BC000J14_A908RepAllowOauthAccess ;
		string[] BC000J14_A206RepGenAud ;
		string[] BC000J14_A282RepGenSesSta ;
		bool[] BC000J14_A738RepUserEmailUnique ;
		bool[] BC000J14_A994RepKeepSesOnlyOriIP ;
		string[] BC000J14_A204RepUserActType ;
		int[] BC000J14_A205RepUserActTimeOut ;
		string[] BC000J14_A308RepUserRemMeType ;
		short[] BC000J14_A280RepUserRemMeTimeOut ;
		int[] BC000J14_A501RepUserRecPwdKeyTimeOut ;
		short[] BC000J14_A284RepUserChrMinLog ;
		short[] BC000J14_A547RepUserAttLogLockUser ;
		short[] BC000J14_A548RepUserAttLogLockSession ;
		int[] BC000J14_A1038RepUserSessionCacheTimeout ;
		string[] BC000J14_A722RepUserEmailSecAdm ;
		bool[] BC000J14_n722RepUserEmailSecAdm ;
		int[] BC000J14_A723RepUserTimeToUnblock ;
		bool[] BC000J14_A288RepCanRegUser ;
		bool[] BC000J14_A309RepGiveAnoSes ;
		string[] BC000J14_A366RepAnoUserGUID ;
		bool[] BC000J14_n366RepAnoUserGUID ;
		bool[] BC000J14_A519RepUserReqPwd ;
		bool[] BC000J14_A520RepUserReqEmail ;
		bool[] BC000J14_A521RepUserReqFirstName ;
		bool[] BC000J14_A522RepUserReqLastName ;
		bool[] BC000J14_A523RepUserReqBir ;
		bool[] BC000J14_A524RepUserReqGen ;
		bool[] BC000J14_A525RepUserReqPhone ;
		bool[] BC000J14_A526RepUserReqAddress ;
		bool[] BC000J14_A527RepUserReqCity ;
		bool[] BC000J14_A528RepUserReqState ;
		bool[] BC000J14_A529RepUserReqCountry ;
		bool[] BC000J14_A530RepUserReqPostCode ;
		bool[] BC000J14_A531RepUserReqLng ;
		bool[] BC000J14_A532RepUserReqTimeZone ;
		bool[] BC000J14_A533RepUserReqPhoto ;
		DateTime[] BC000J14_A404RepCreDate ;
		string[] BC000J14_A405RepCreUser ;
		DateTime[] BC000J14_A406RepUpdDate ;
		string[] BC000J14_A407RepUpdUser ;
		int[] BC000J14_A1RepId ;
		long[] BC000J14_A367RepDefRoleId ;
		bool[] BC000J14_n367RepDefRoleId ;
		long[] BC000J14_A1044RepAnoUserSDRoleId ;
		bool[] BC000J14_n1044RepAnoUserSDRoleId ;
		string[] BC000J14_A202RepDefAutTypeName ;
		bool[] BC000J14_n202RepDefAutTypeName ;
		int[] BC000J14_A208RepDefSecPolId ;
		bool[] BC000J14_n208RepDefSecPolId ;
		/// <summary>
		/// BC000J10 through BC000J13 and BC000J16 hold only RepId, and BC000J15 holds only RepGUID.
		/// </summary>
		int[] BC000J10_A1RepId ;
		int[] BC000J11_A1RepId ;
		int[] BC000J12_A1RepId ;
		int[] BC000J13_A1RepId ;
		string[] BC000J15_A285RepGUID ;
		bool[] BC000J9_n446RepName ;
		int[] BC000J16_A1RepId ;
		string[] BC000J9_A285RepGUID ;
		string[] BC000J9_A200RepVer ;
		string[] BC000J9_A201RepUpg ;
		string[] BC000J9_A438RepNameSpace ;
		string[] BC000J9_A446RepName ;
		string[] BC000J9_A225RepDsc ;
		bool[] BC000J9_n225RepDsc ;
		string[] BC000J9_A993RepUserIdentification ;
		bool[] BC000J9_A908RepAllowOauthAccess ;
		string[] BC000J9_A206RepGenAud ;
		string[] BC000J9_A282RepGenSesSta ;
		bool[] BC000J9_A738RepUserEmailUnique ;
		bool[] BC000J9_A994RepKeepSesOnlyOriIP ;
		string[] BC000J9_A204RepUserActType ;
		int[] BC000J9_A205RepUserActTimeOut ;
		string[] BC000J9_A308RepUserRemMeType ;
		short[] BC000J9_A280RepUserRemMeTimeOut ;
		int[] BC000J9_A501RepUserRecPwdKeyTimeOut ;
		short[] BC000J9_A284RepUserChrMinLog ;
		short[] BC000J9_A547RepUserAttLogLockUser ;
		short[] BC000J9_A548RepUserAttLogLockSession ;
		int[] BC000J9_A1038RepUserSessionCacheTimeout ;
		string[] BC000J9_A722RepUserEmailSecAdm ;
		bool[] BC000J9_n722RepUserEmailSecAdm ;
		int[] BC000J9_A723RepUserTimeToUnblock ;
		bool[] BC000J9_A288RepCanRegUser ;
		bool[] BC000J9_A309RepGiveAnoSes ;
		string[] BC000J9_A366RepAnoUserGUID ;
		bool[] BC000J9_n366RepAnoUserGUID ;
		bool[] BC000J9_A519RepUserReqPwd ;
		bool[] BC000J9_A520RepUserReqEmail ;
		bool[] BC000J9_A521RepUserReqFirstName ;
		bool[] BC000J9_A522RepUserReqLastName ;
		bool[] BC000J9_A523RepUserReqBir ;
		bool[] BC000J9_A524RepUserReqGen ;
		bool[] BC000J9_A525RepUserReqPhone ;
		bool[] BC000J9_A526RepUserReqAddress ;
		bool[] BC000J9_A527RepUserReqCity ;
		bool[] BC000J9_A528RepUserReqState ;
		bool[] BC000J9_A529RepUserReqCountry ;
		bool[] BC000J9_A530RepUserReqPostCode ;
		bool[] BC000J9_A531RepUserReqLng ;
		bool[] BC000J9_A532RepUserReqTimeZone ;
		bool[] BC000J9_A533RepUserReqPhoto ;
		DateTime[] BC000J9_A404RepCreDate ;
		string[] BC000J9_A405RepCreUser ;
		DateTime[] BC000J9_A406RepUpdDate ;
		string[] BC000J9_A407RepUpdUser ;
		int[] BC000J9_A1RepId ;
		long[] BC000J9_A367RepDefRoleId ;
		bool[] BC000J9_n367RepDefRoleId ;
		long[] BC000J9_A1044RepAnoUserSDRoleId ;
		bool[] BC000J9_n1044RepAnoUserSDRoleId ;
		string[] BC000J9_A202RepDefAutTypeName ;
		bool[] BC000J9_n202RepDefAutTypeName ;
		int[] BC000J9_A208RepDefSecPolId ;
		bool[] BC000J9_n208RepDefSecPolId ;
		string[] BC000J8_A285RepGUID ;
		string[] BC000J8_A200RepVer ;
		string[] BC000J8_A201RepUpg ;
		string[] BC000J8_A438RepNameSpace ;
		string[] BC000J8_A446RepName ;
		string[] BC000J8_A225RepDsc ;
		bool[] BC000J8_n225RepDsc ;
		string[] BC000J8_A993RepUserIdentification ;
		bool[] BC000J8_A908RepAllowOauthAccess ;
		string[] BC000J8_A206RepGenAud ;
		string[] BC000J8_A282RepGenSesSta ;
		bool[] BC000J8_A738RepUserEmailUnique ;
		bool[] BC000J8_A994RepKeepSesOnlyOriIP ;
		string[] BC000J8_A204RepUserActType ;
		int[] BC000J8_A205RepUserActTimeOut ;
		string[] BC000J8_A308RepUserRemMeType ;
		short[] BC000J8_A280RepUserRemMeTimeOut ;
		int[] BC000J8_A501RepUserRecPwdKeyTimeOut ;
		short[] BC000J8_A284RepUserChrMinLog ;
		short[] BC000J8_A547RepUserAttLogLockUser ;
		short[] BC000J8_A548RepUserAttLogLockSession ;
		int[] BC000J8_A1038RepUserSessionCacheTimeout ;
		string[] BC000J8_A722RepUserEmailSecAdm ;
		bool[] BC000J8_n722RepUserEmailSecAdm ;
		int[] BC000J8_A723RepUserTimeToUnblock ;
		bool[] BC000J8_A288RepCanRegUser ;
		bool[] BC000J8_A309RepGiveAnoSes ;
		string[] BC000J8_A366RepAnoUserGUID ;
		bool[] BC000J8_n366RepAnoUserGUID ;
		bool[] BC000J8_A519RepUserReqPwd ;
		bool[] BC000J8_A520RepUserReqEmail ;
		bool[] BC000J8_A521RepUserReqFirstName ;
		bool[] BC000J8_A522RepUserReqLastName ;
		bool[] BC000J8_A523RepUserReqBir ;
		bool[] BC000J8_A524RepUserReqGen ;
		bool[] BC000J8_A525RepUserReqPhone ;
		bool[] BC000J8_A526RepUserReqAddress ;
		bool[] BC000J8_A527RepUserReqCity ;
		bool[] BC000J8_A528RepUserReqState ;
		bool[] BC000J8_A529RepUserReqCountry ;
		bool[] BC000J8_A530RepUserReqPostCode ;
		bool[] BC000J8_A531RepUserReqLng ;
		bool[] BC000J8_A532RepUserReqTimeZone ;
		bool[] BC000J8_A533RepUserReqPhoto ;
		DateTime[] BC000J8_A404RepCreDate ;
		string[] BC000J8_A405RepCreUser ;
		DateTime[] BC000J8_A406RepUpdDate ;
		string[] BC000J8_A407RepUpdUser ;
		int[] BC000J8_A1RepId ;
		long[] BC000J8_A367RepDefRoleId ;
		bool[] BC000J8_n367RepDefRoleId ;
		long[] BC000J8_A1044RepAnoUserSDRoleId ;
		bool[] BC000J8_n1044RepAnoUserSDRoleId ;
		string[] BC000J8_A202RepDefAutTypeName ;
		bool[] BC000J8_n202RepDefAutTypeName ;
		int[] BC000J8_A208RepDefSecPolId ;
		bool[] BC000J8_n208RepDefSecPolId ;
		/// <summary>
		/// BC000J20 through BC000J45 each pair RepId with the key columns of another table, such as
		/// sessions, applications, roles, countries, security policies and authentication types.
		/// </summary>
		int[] BC000J20_A1RepId ;
		string[] BC000J20_A553SesHisToken ;
		string[] BC000J20_A1126SesHisLogGuid ;
		int[] BC000J21_A1RepId ;
		string[] BC000J21_A276SesToken ;
		string[] BC000J21_A1114SesLogGuid ;
		int[] BC000J22_A1RepId ;
		string[] BC000J22_A1103EveSusId ;
		int[] BC000J23_A1RepId ;
		string[] BC000J23_A261RepConName ;
		int[] BC000J24_A1RepId ;
		string[] BC000J24_A898AppAuthReqId ;
		int[] BC000J25_A1RepId ;
		long[] BC000J25_A131AppId ;
		string[] BC000J25_A596AppPrmGUID ;
		string[] BC000J25_A708AppPrmPropId ;
		string[] BC000J25_A709AppPrmPropToken ;
		int[] BC000J26_A1RepId ;
		long[] BC000J26_A131AppId ;
		string[] BC000J26_A596AppPrmGUID ;
		string[] BC000J26_A878AppPrmLngId ;
		int[] BC000J27_A1RepId ;
		long[] BC000J27_A131AppId ;
		string[] BC000J27_A880AppPrmTokenTypeGUID ;
		int[] BC000J28_A1RepId ;
		string[] BC000J28_A510CountryId ;
		int[] BC000J29_A1RepId ;
		int[] BC000J29_A754QstUserId ;
		string[] BC000J30_A286UserGUID ;
		int[] BC000J30_A1RepId ;
		int[] BC000J31_A1RepId ;
		long[] BC000J31_A131AppId ;
		long[] BC000J31_A576AppEnvId ;
		string[] BC000J31_A716AppEnvLngId ;
		int[] BC000J32_A1RepId ;
		long[] BC000J32_A131AppId ;
		string[] BC000J32_A345AppPropId ;
		string[] BC000J32_A699AppPropToken ;
		int[] BC000J33_A1RepId ;
		long[] BC000J33_A131AppId ;
		long[] BC000J33_A604AppMnuId ;
		long[] BC000J33_A614AppMnuOptId ;
		int[] BC000J34_A1RepId ;
		long[] BC000J34_A131AppId ;
		long[] BC000J34_A604AppMnuId ;
		string[] BC000J34_A692AppMnuLngId ;
		int[] BC000J35_A1RepId ;
		long[] BC000J35_A131AppId ;
		string[] BC000J35_A677AppNumId ;
		int[] BC000J36_A1RepId ;
		long[] BC000J36_A131AppId ;
		string[] BC000J36_A671AppPrmMemPrmParent ;
		string[] BC000J36_A672AppPrmMemPrmChild ;
		int[] BC000J37_A1RepId ;
		long[] BC000J37_A328AppTypeId ;
		int[] BC000J38_A1RepId ;
		int[] BC000J38_A647AudId ;
		int[] BC000J39_A1RepId ;
		string[] BC000J39_A553SesHisToken ;
		string[] BC000J39_A568SesHisAttUserLog ;
		int[] BC000J40_A1RepId ;
		long[] BC000J40_A487AppRoleAppId ;
		long[] BC000J40_A488AppRoleRoleId ;
		int[] BC000J41_A1RepId ;
		int[] BC000J41_A16SecPolId ;
		int[] BC000J42_A1RepId ;
		string[] BC000J42_A344AutTypeName ;
		int[] BC000J43_A1RepId ;
		string[] BC000J43_A276SesToken ;
		string[] BC000J43_A95SesAttUserLog ;
		int[] BC000J44_A1RepId ;
		long[] BC000J44_A18RoleMemRoleParent ;
		long[] BC000J44_A19RoleMemRoleChild ;
		int[] BC000J45_A1RepId ;
		long[] BC000J45_A2RoleId ;
		string[] BC000J46_A285RepGUID ;
		string[] BC000J46_A200RepVer ;
		string[] BC000J46_A201RepUpg ;
		string[] BC000J46_A438RepNameSpace ;
		string[] BC000J46_A446RepName ;
		string[] BC000J46_A225RepDsc ;
		bool[] BC000J46_n225RepDsc ;
		string[] BC000J46_A993RepUserIdentification ;
		bool[] BC000J46_A908RepAllowOauthAccess ;
		string[] BC000J46_A206RepGenAud ;
		string[] BC000J46_A282RepGenSesSta ;
		bool[] BC000J46_A738RepUserEmailUnique ;
		bool[] BC000J46_A994RepKeepSesOnlyOriIP ;
		string[] BC000J46_A204RepUserActType ;
		int[] BC000J46_A205RepUserActTimeOut ;
		string[] BC000J46_A308RepUserRemMeType ;
		short[] BC000J46_A280RepUserRemMeTimeOut ;
		int[] BC000J46_A501RepUserRecPwdKeyTimeOut ;
		short[] BC000J46_A284RepUserChrMinLog ;
		short[] BC000J46_A547RepUserAttLogLockUser ;
		short[] BC000J46_A548RepUserAttLogLockSession ;
		int[] BC000J46_A1038RepUserSessionCacheTimeout ;
		string[] BC000J46_A722RepUserEmailSecAdm ;
		bool[] BC000J46_n722RepUserEmailSecAdm ;
		int[] BC000J46_A723RepUserTimeToUnblock ;
		bool[] BC000J46_A288RepCanRegUser ;
		bool[] BC000J46_A309RepGiveAnoSes ;
		string[] BC000J46_A366RepAnoUserGUID ;
		bool[] BC000J46_n366RepAnoUserGUID ;
		bool[] BC000J46_A519RepUserReqPwd ;
		bool[] BC000J46_A520RepUserReqEmail ;
		bool[] BC000J46_A521RepUserReqFirstName ;
		bool[] BC000J46_A522RepUserReqLastName ;
		bool[] BC000J46_A523RepUserReqBir ;
		bool[] BC000J46_A524RepUserReqGen ;
		bool[] BC000J46_A525RepUserReqPhone ;
		bool[] BC000J46_A526RepUserReqAddress ;
		bool[] BC000J46_A527RepUserReqCity ;
		bool[] BC000J46_A528RepUserReqState ;
		bool[] BC000J46_A529RepUserReqCountry ;
		bool[] BC000J46_A530RepUserReqPostCode ;
		bool[] BC000J46_A531RepUserReqLng ;
		bool[] BC000J46_A532RepUserReqTimeZone ;
		bool[] BC000J46_A533RepUserReqPhoto ;
		DateTime[] BC000J46_A404RepCreDate ;
		string[] BC000J46_A405RepCreUser ;
		DateTime[] BC000J46_A406RepUpdDate ;
		string[] BC000J46_A407RepUpdUser ;
		int[] BC000J46_A1RepId ;
		long[] BC000J46_A367RepDefRoleId ;
		bool[] BC000J46_n367RepDefRoleId ;
		long[] BC000J46_A1044RepAnoUserSDRoleId ;
		bool[] BC000J46_n1044RepAnoUserSDRoleId ;
		string[] BC000J46_A202RepDefAutTypeName ;
		bool[] BC000J46_n202RepDefAutTypeName ;
		int[] BC000J46_A208RepDefSecPolId ;
		bool[] BC000J46_n208RepDefSecPolId ;
		/// <summary>
		/// BC000J47, J48, J7, J6 and J52 carry the RepLngId, RepNameLng and RepDscLng columns with
		/// RepId. J48 holds only the key pair.
		/// </summary>
		string[] BC000J47_A680RepLngId ;
		string[] BC000J47_A681RepNameLng ;
		bool[] BC000J47_n681RepNameLng ;
		string[] BC000J47_A682RepDscLng ;
		bool[] BC000J47_n682RepDscLng ;
		int[] BC000J47_A1RepId ;
		int[] BC000J48_A1RepId ;
		string[] BC000J48_A680RepLngId ;
		string[] BC000J7_A680RepLngId ;
		string[] BC000J7_A681RepNameLng ;
		bool[] BC000J7_n681RepNameLng ;
		string[] BC000J7_A682RepDscLng ;
		bool[] BC000J7_n682RepDscLng ;
		int[] BC000J7_A1RepId ;
		string[] BC000J6_A680RepLngId ;
		string[] BC000J6_A681RepNameLng ;
		bool[] BC000J6_n681RepNameLng ;
		string[] BC000J6_A682RepDscLng ;
		bool[] BC000J6_n682RepDscLng ;
		int[] BC000J6_A1RepId ;
		string[] BC000J52_A680RepLngId ;
		string[] BC000J52_A681RepNameLng ;
		bool[] BC000J52_n681RepNameLng ;
		string[] BC000J52_A682RepDscLng ;
		bool[] BC000J52_n682RepDscLng ;
		int[] BC000J52_A1RepId ;
		/// <summary>
		/// BC000J53, J54, J5, J4 and J58 carry the RepPropId, RepPropToken and RepPropVal columns
		/// with RepId. J54 holds only the key columns.
		/// </summary>
		string[] BC000J53_A226RepPropId ;
		string[] BC000J53_A700RepPropToken ;
		string[] BC000J53_A227RepPropVal ;
		bool[] BC000J53_n227RepPropVal ;
		int[] BC000J53_A1RepId ;
		int[] BC000J54_A1RepId ;
		string[] BC000J54_A226RepPropId ;
		string[] BC000J54_A700RepPropToken ;
		string[] BC000J5_A226RepPropId ;
		string[] BC000J5_A700RepPropToken ;
		string[] BC000J5_A227RepPropVal ;
		bool[] BC000J5_n227RepPropVal ;
		int[] BC000J5_A1RepId ;
		string[] BC000J4_A226RepPropId ;
		string[] BC000J4_A700RepPropToken ;
		string[] BC000J4_A227RepPropVal ;
		bool[] BC000J4_n227RepPropVal ;
		int[] BC000J4_A1RepId ;
		string[] BC000J58_A226RepPropId ;
		string[] BC000J58_A700RepPropToken ;
		string[] BC000J58_A227RepPropVal ;
		bool[] BC000J58_n227RepPropVal ;
		int[] BC000J58_A1RepId ;
		/// <summary>
		/// BC000J59, J60, J3, J2 and J64 carry the RepNumId, RepNumLast and RepNumDate columns with
		/// RepId. J60 holds only the key pair.
		/// </summary>
		string[] BC000J59_A363RepNumId ;
		long[] BC000J59_A364RepNumLast ;
		DateTime[] BC000J59_A365RepNumDate ;
		int[] BC000J59_A1RepId ;
		int[] BC000J60_A1RepId ;
		string[] BC000J60_A363RepNumId ;
		string[] BC000J3_A363RepNumId ;
		long[] BC000J3_A364RepNumLast ;
		DateTime[] BC000J3_A365RepNumDate ;
		int[] BC000J3_A1RepId ;
		string[] BC000J2_A363RepNumId ;
		long[] BC000J2_A364RepNumLast ;
		DateTime[] BC000J2_A365RepNumDate ;
		int[] BC000J2_A1RepId ;
		string[] BC000J64_A363RepNumId ;
		long[] BC000J64_A364RepNumLast ;
		DateTime[] BC000J64_A365RepNumDate ;
		int[] BC000J64_A1RepId ;
		GeneXus.Application.msglist BackMsgLst ;
		msglist LclMsgLst ;
		IDataStoreProvider pr_gam ;
		/// <summary>
		/// Row indexes for the three child grids. Each starts at 1, not 0.
		/// </summary>
		int nGXsfl_76_idx=1 ;
		int nGXsfl_139_idx=1 ;
		int nGXsfl_124_idx=1 ;
		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Fills the current buffers with default values for a new row. The steps run in a fixed
		/// order: read, then non-modal standalone rules, then non-key initialization, then modal
		/// standalone rules, then adding the row. Gx_mode becomes "INS" only after AddRow0J30
		/// returns, so every earlier call sees the mode that was set before.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0J30( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0J30( ) ;
			standaloneModal( ) ;
			AddRow0J30( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a transaction. If trnEnded is 1, it posts the end message, resets the flag
		/// and reruns both standalone steps. When the row was just inserted, it copies the new key
		/// into Z1RepId and switches to "UPD", so the buffers now describe the saved row.
		/// endTrnMsgTxt is cleared whether or not trnEnded was set.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				// RTrim removes only trailing spaces before the comparison, so a message made only
				// of spaces counts as empty and is not posted. A message such as "Saved " is
				// posted unchanged.
				if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				// The standalone steps rerun before the insert check, while Gx_mode still reports
				// the insert that just finished.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					Z1RepId = A1RepId;
					// The key is copied into Z1RepId first, so that once the mode is "UPD" the Z
					// key matches the row that was just added.
					SetMode( "UPD") ;
				}
			}
			endTrnMsgTxt = "" ;
		}

		/// <summary>
		/// Always returns an empty string, whatever the row holds.
		/// </summary>
		public override string ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Returns null on every call.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		/// <summary>
		/// Returns true without doing any work.
		/// </summary>
		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Confirms the header and then its child levels. For a delete, only the delete controls
		/// run. Otherwise the extended-table check runs, and the four ZM0J30 calls follow only if
		/// that check raised no error. If the header passes, levels 124, 139 and 76 are confirmed
		/// in that order, each only when the one before left AnyError at 0. IsConfirmed becomes 1
		/// only when all of them pass.
		/// </summary>
		protected void CONFIRM_0J0( )
		{
			BeforeValidate0J30( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0J30( ) ;
				}
				else
				{
					CheckExtendedTable0J30( ) ;
					if ( AnyError == 0 )
					{
						ZM0J30( 49) ;
						ZM0J30( 50) ;
						ZM0J30( 51) ;
						ZM0J30( 52) ;
					}
					// The extended-table cursors are closed even when CheckExtendedTable0J30 set
					// AnyError. Only the ZM0J30 calls are skipped on error.
					CloseExtendedTableCursors0J30( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// The header mode is saved before any child confirmation runs, because the
				// children run under the same Gx_mode field and can change it.
				sMode30 = Gx_mode;
				CONFIRM_0J124( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_0J139( ) ;
					if ( AnyError == 0 )
					{
						CONFIRM_0J76( ) ;
						if ( AnyError == 0 )
						{
							// The header mode is restored before IsConfirmed is set, so a
							// confirmed transaction carries the header's mode and not the last
							// child's.
							Gx_mode = sMode30;
							IsConfirmed = 1;
						}
					}
				}
				// The mode is restored again here, outside the nested checks, so the header mode
				// also comes back when a child level fails and stops the chain.
				Gx_mode = sMode30;
			}
		}
	}
}
