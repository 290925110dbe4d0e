/*
 * Implements a silent business-component transaction over an application record, keyed by RepId
 * and AppId, plus three nested levels named 114, 138 and 123. Each value lives in an A-prefixed
 * field with a Z-prefixed twin, and per-statement column arrays sit beside them. A constructor
 * either builds its own context and loads the data stores, or borrows the caller's context.
 * CONFIRM_0Q0 validates the top level and then confirms the 114, 138 and 123 levels in that order,
 * stopping at the first error reported through AnyError. AfterTrn runs once after a transaction
 * ends: it posts the closing message, reruns the standalone steps and moves a finished insert into
 * UPD mode.
 */
using GeneXus.Data.NTier;
using System;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public partial class application_bc : GeneXus.Utils.GxSilentTrn, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// CONFIRM_0Q0 sets this to 1 only after the top level and all three nested levels pass.
		/// That method never clears it when a step fails, so a stale 1 survives a later failed
		/// confirm.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified;
		/// <summary>
		/// Zero means no error so far. CONFIRM_0Q0 tests it after every step and skips all
		/// remaining steps once it is nonzero, so any step that reports an error must set it.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short nIsMod_123;
		private short RcdFound123 ;
		private short nIsMod_138;
		private short RcdFound138 ;
		private short nIsMod_114;
		private short RcdFound114 ;
		private short GX_JID ;
		private short Gx_BScreen ;
		private short RcdFound120 ;
		private short nIsDirty_120 ;
		private short nRcdExists_114 ;
		private short Gxremove114 ;
		private short nRcdExists_138 ;
		private short Gxremove138 ;
		private short nRcdExists_123 ;
		private short Gxremove123 ;
		private short nIsDirty_114 ;
		private short nIsDirty_138 ;
		private short nIsDirty_123 ;
		private short i897AppType ;
		private int nGXsfl_123_idx=1 ;
		private int nGXsfl_138_idx=1 ;
		private int nGXsfl_114_idx=1 ;
		/// <summary>
		/// AfterTrn does its post-transaction work only when this equals 1, and it sets the field
		/// back to 0 inside that branch. The work therefore runs once per ended transaction, not on
		/// every call.
		/// </summary>
		private int trnEnded ;
		private string scmdbuf;
		/// <summary>
		/// RepId and AppId are the two keys AfterTrn copies from their A field to their Z field
		/// after a completed insert. Those copies happen before the switch to UPD mode.
		/// </summary>
		private int Z1RepId ;
		private int A1RepId ;
		private string PreviousTooltip;
		private string PreviousCaption;
		/// <summary>
		/// Holds the mode string. The shown code assigns "INS" and "UPD" through GetInsDefault and
		/// SetMode. CONFIRM_0Q0 saves this value and restores it around the nested confirms.
		/// </summary>
		private string Gx_mode;
		/// <summary>
		/// AfterTrn posts this text, with endTrnMsgCod, only when it is not blank after
		/// right-trimming. It clears the text on every call, whether or not a transaction ended,
		/// but it leaves the code untouched.
		/// </summary>
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Snapshot of Gx_mode taken just before the nested confirms run. CONFIRM_0Q0 uses it to
		/// put the top-level mode back, however those confirms end.
		/// </summary>
		private string sMode120;
		private int Z573AppOrder ;
		private int A573AppOrder ;
		private int Z643AppCurEnvOrder ;
		private int A643AppCurEnvOrder ;
		private long Z131AppId ;
		private long A131AppId ;
		private long Z641AppCurEnvId ;
		private long A641AppCurEnvId ;
		private long Z328AppTypeId ;
		private long A328AppTypeId ;
		private long Z436AppParAppId ;
		private long A436AppParAppId ;
		private long Z644AppBaseAppId ;
		private long A644AppBaseAppId ;
		private long GXt_int2 ;
		private long Z678AppNumLast ;
		private long A678AppNumLast ;
		private bool returnInSub;
		private string Z325AppVer ;
		private string A325AppVer ;
		private string Z311AppGUID ;
		private string A311AppGUID ;
		private string Z310AppName ;
		private string A310AppName ;
		private string Z445AppDsc ;
		private string A445AppDsc ;
		private string Z326AppComName ;
		private string A326AppComName ;
		private string Z572AppCopyright ;
		private string A572AppCopyright ;
		private string Z867AppCliId ;
		private string A867AppCliId ;
		private string Z868AppCliSecret ;
		private string A868AppCliSecret ;
		private string Z913AppCliEncKey ;
		private string A913AppCliEncKey ;
		private string Z869AppCliUserGUID ;
		private string A869AppCliUserGUID ;
		private string Z934AppCliDefPrmGUID ;
		private string A934AppCliDefPrmGUID ;
		private string AV20UserGUIDLoged ;
		private string GXt_char1 ;
		private string Z659AppNameLng ;
		private string A659AppNameLng ;
		private string Z660AppDscLng ;
		private string A660AppDscLng ;
		private string Z658AppLngId ;
		private string A658AppLngId ;
		private string sMode114;
		private string Z345AppPropId ;
		private string A345AppPropId ;
		private string Z699AppPropToken ;
		private string A699AppPropToken ;
		private string sMode138;
		private string Z677AppNumId ;
		private string A677AppNumId ;
		private string sMode123;
		private bool Z640AppRetMnuOptWithoutPrm ;
		private bool A640AppRetMnuOptWithoutPrm ;
		private bool Z1025AppAccessReqPrm ;
		private bool A1025AppAccessReqPrm ;
		private bool Z748AppIsBaseApplication ;
		private bool A748AppIsBaseApplication ;
		private bool Z1029AppCliAccessUniqueByUser ;
		private bool A1029AppCliAccessUniqueByUser ;
		private bool Z1075AppCliAllowRemoteAuth ;
		private bool A1075AppCliAllowRemoteAuth ;
		private bool Z1077AppCliAllowGetUserRoles ;
		private bool A1077AppCliAllowGetUserRoles ;
		private bool Z1078AppCliAllowGetUserAdditionalDa ;
		private bool A1078AppCliAllowGetUserAdditionalDa ;
		private bool Z1035AppCliAutoRegAnomymousUser ;
		private bool A1035AppCliAutoRegAnomymousUser ;
		private bool n402AppUpdDate ;
		private bool n401AppCreUser ;
		private bool n400AppCreDate ;
		private bool n310AppName ;
		private bool n445AppDsc ;
		private bool n326AppComName ;
		private bool n572AppCopyright ;
		private bool n867AppCliId ;
		private bool n868AppCliSecret ;
		private bool n873AppCliRevoked ;
		private bool n1075AppCliAllowRemoteAuth ;
		private bool n1077AppCliAllowGetUserRoles ;
		private bool n1078AppCliAllowGetUserAdditionalDa ;
		private bool n1076AppCliLocalLoginURL ;
		private bool n872AppCliSiteDomain ;
		private bool n871AppCliSiteURL ;
		private bool n870AppCliImageURL ;
		private bool n869AppCliUserGUID ;
		private bool n934AppCliDefPrmGUID ;
		private bool n403AppUpdUser ;
		private bool n641AppCurEnvId ;
		private bool n328AppTypeId ;
		private bool n436AppParAppId ;
		private bool n644AppBaseAppId ;
		private bool Gx_longc;
		private bool mustCommit ;
		private bool n660AppDscLng ;
		private bool n347AppPropValue ;
		private short Z897AppType ;
		private short A897AppType ;
		private System.DateTime Z873AppCliRevoked ;
		private System.DateTime A873AppCliRevoked ;
		private System.DateTime Z400AppCreDate ;
		private System.DateTime A400AppCreDate ;
		private System.DateTime Z402AppUpdDate ;
		private System.DateTime A402AppUpdDate ;
		private System.DateTime AV19Now ;
		private System.DateTime i402AppUpdDate;
		private System.DateTime i400AppCreDate;
		private string Z1076AppCliLocalLoginURL ;
		private string A1076AppCliLocalLoginURL ;
		private string Z872AppCliSiteDomain ;
		private string A872AppCliSiteDomain ;
		private string Z871AppCliSiteURL ;
		private string A871AppCliSiteURL ;
		private string Z870AppCliImageURL ;
		private string A870AppCliImageURL ;
		private string Z401AppCreUser ;
		private string A401AppCreUser ;
		private string Z403AppUpdUser ;
		private string A403AppUpdUser ;
		private System.DateTime Z679AppNumDate ;
		private System.DateTime A679AppNumDate ;
		private string Z347AppPropValue ;
		private string A347AppPropValue ;
		private string i401AppCreUser;
		private bool i1035AppCliAutoRegAnomymousUser;
		private bool i748AppIsBaseApplication;
		private bool i640AppRetMnuOptWithoutPrm;
		private bool i1025AppAccessReqPrm;
		private bool i1029AppCliAccessUniqueByUser;
		private string i311AppGUID;
		private SdtApplication bcApplication;
		/// <summary>
		/// Both constructors fill dsGAM and dsDefault from the context. They ask for the stores
		/// named "GAM" and "Gam" respectively, as two separate lookups.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Column arrays are grouped by a statement prefix, such as BC000Q15. Inside a group, most
		/// A-named arrays have an n-named bool array with the same suffix next to them. The Q15 and
		/// Q38 groups list the same columns in the same order; Q8 and Q9 match them except that
		/// they have no AppCurEnvOrder column.
		/// </summary>
		private int[] BC000Q15_A573AppOrder ;
		private string[] BC000Q15_A325AppVer ;
		private string[] BC000Q15_A311AppGUID ;
		private string[] BC000Q15_A310AppName ;
		private bool[] BC000Q15_n310AppName ;
		private string[] BC000Q15_A445AppDsc ;
		private bool[] BC000Q15_n445AppDsc ;
		private int[] BC000Q15_A643AppCurEnvOrder ;
		private string[] BC000Q15_A326AppComName ;
		private bool[] BC000Q15_n326AppComName ;
		private string[] BC000Q15_A572AppCopyright ;
		private bool[] BC000Q15_n572AppCopyright ;
		private bool[] BC000Q15_A640AppRetMnuOptWithoutPrm ;
		private bool[] BC000Q15_A1025AppAccessReqPrm ;
		private bool[] BC000Q15_A748AppIsBaseApplication ;
		private string[] BC000Q15_A867AppCliId ;
		private bool[] BC000Q15_n867AppCliId ;
		private string[] BC000Q15_A868AppCliSecret ;
		private bool[] BC000Q15_n868AppCliSecret ;
		private bool[] BC000Q15_A1029AppCliAccessUniqueByUser ;
		private System.DateTime[] BC000Q15_A873AppCliRevoked ;
		private bool[] BC000Q15_n873AppCliRevoked ;
		private bool[] BC000Q15_A1075AppCliAllowRemoteAuth ;
		private bool[] BC000Q15_n1075AppCliAllowRemoteAuth ;
		private bool[] BC000Q15_A1077AppCliAllowGetUserRoles ;
		private bool[] BC000Q15_n1077AppCliAllowGetUserRoles ;
		private bool[] BC000Q15_A1078AppCliAllowGetUserAdditionalDa ;
		private bool[] BC000Q15_n1078AppCliAllowGetUserAdditionalDa ;
		private string[] BC000Q15_A1076AppCliLocalLoginURL ;
		private bool[] BC000Q15_n1076AppCliLocalLoginURL ;
		private string[] BC000Q15_A872AppCliSiteDomain ;
		private bool[] BC000Q15_n872AppCliSiteDomain ;
		private string[] BC000Q15_A871AppCliSiteURL ;
		private bool[] BC000Q15_n871AppCliSiteURL ;
		private string[] BC000Q15_A870AppCliImageURL ;
		private bool[] BC000Q15_n870AppCliImageURL ;
		private string[] BC000Q15_A913AppCliEncKey ;
		private string[] BC000Q15_A869AppCliUserGUID ;
		private bool[] BC000Q15_n869AppCliUserGUID ;
		private bool[] BC000Q15_A1035AppCliAutoRegAnomymousUser ;
		private string[] BC000Q15_A934AppCliDefPrmGUID ;
		private bool[] BC000Q15_n934AppCliDefPrmGUID ;
		private short[] BC000Q15_A897AppType ;
		private System.DateTime[] BC000Q15_A400AppCreDate ;
		private bool[] BC000Q15_n400AppCreDate ;
		private string[] BC000Q15_A401AppCreUser ;
		private bool[] BC000Q15_n401AppCreUser ;
		private System.DateTime[] BC000Q15_A402AppUpdDate ;
		private bool[] BC000Q15_n402AppUpdDate ;
		private string[] BC000Q15_A403AppUpdUser ;
		private bool[] BC000Q15_n403AppUpdUser ;
		private int[] BC000Q15_A1RepId ;
		private long[] BC000Q15_A131AppId ;
		private long[] BC000Q15_A641AppCurEnvId ;
		private bool[] BC000Q15_n641AppCurEnvId ;
		private long[] BC000Q15_A328AppTypeId ;
		private bool[] BC000Q15_n328AppTypeId ;
		private long[] BC000Q15_A436AppParAppId ;
		private bool[] BC000Q15_n436AppParAppId ;
		private long[] BC000Q15_A644AppBaseAppId ;
		private bool[] BC000Q15_n644AppBaseAppId ;
		/// <summary>
		/// These groups carry only RepId, except Q11, which carries only AppCurEnvOrder.
		/// </summary>
		private int[] BC000Q10_A1RepId ;
		private int[] BC000Q12_A1RepId ;
		private int[] BC000Q13_A1RepId ;
		private int[] BC000Q14_A1RepId ;
		private int[] BC000Q11_A643AppCurEnvOrder ;
		private int[] BC000Q16_A1RepId ;
		private int[] BC000Q17_A1RepId ;
		private bool[] BC000Q9_n310AppName ;
		private int[] BC000Q18_A1RepId ;
		private long[] BC000Q18_A131AppId ;
		private int[] BC000Q9_A573AppOrder ;
		private string[] BC000Q9_A325AppVer ;
		private string[] BC000Q9_A311AppGUID ;
		private string[] BC000Q9_A310AppName ;
		private string[] BC000Q9_A445AppDsc ;
		private bool[] BC000Q9_n445AppDsc ;
		private string[] BC000Q9_A326AppComName ;
		private bool[] BC000Q9_n326AppComName ;
		private string[] BC000Q9_A572AppCopyright ;
		private bool[] BC000Q9_n572AppCopyright ;
		private bool[] BC000Q9_A640AppRetMnuOptWithoutPrm ;
		private bool[] BC000Q9_A1025AppAccessReqPrm ;
		private bool[] BC000Q9_A748AppIsBaseApplication ;
		private string[] BC000Q9_A867AppCliId ;
		private bool[] BC000Q9_n867AppCliId ;
		private string[] BC000Q9_A868AppCliSecret ;
		private bool[] BC000Q9_n868AppCliSecret ;
		private bool[] BC000Q9_A1029AppCliAccessUniqueByUser ;
		private System.DateTime[] BC000Q9_A873AppCliRevoked ;
		private bool[] BC000Q9_n873AppCliRevoked ;
		private bool[] BC000Q9_A1075AppCliAllowRemoteAuth ;
		private bool[] BC000Q9_n1075AppCliAllowRemoteAuth ;
		private bool[] BC000Q9_A1077AppCliAllowGetUserRoles ;
		private bool[] BC000Q9_n1077AppCliAllowGetUserRoles ;
		private bool[] BC000Q9_A1078AppCliAllowGetUserAdditionalDa ;
		private bool[] BC000Q9_n1078AppCliAllowGetUserAdditionalDa ;
		private string[] BC000Q9_A1076AppCliLocalLoginURL ;
		private bool[] BC000Q9_n1076AppCliLocalLoginURL ;
		private string[] BC000Q9_A872AppCliSiteDomain ;
		private bool[] BC000Q9_n872AppCliSiteDomain ;
		private string[] BC000Q9_A871AppCliSiteURL ;
		private bool[] BC000Q9_n871AppCliSiteURL ;
		private string[] BC000Q9_A870AppCliImageURL ;
		private bool[] BC000Q9_n870AppCliImageURL ;
		private string[] BC000Q9_A913AppCliEncKey ;
		private string[] BC000Q9_A869AppCliUserGUID ;
		private bool[] BC000Q9_n869AppCliUserGUID ;
		private bool[] BC000Q9_A1035AppCliAutoRegAnomymousUser ;
		private string[] BC000Q9_A934AppCliDefPrmGUID ;
		private bool[] BC000Q9_n934AppCliDefPrmGUID ;
		private short[] BC000Q9_A897AppType ;
		private System.DateTime[] BC000Q9_A400AppCreDate ;
		private bool[] BC000Q9_n400AppCreDate ;
		private string[] BC000Q9_A401AppCreUser ;
		private bool[] BC000Q9_n401AppCreUser ;
		private System.DateTime[] BC000Q9_A402AppUpdDate ;
		private bool[] BC000Q9_n402AppUpdDate ;
		private string[] BC000Q9_A403AppUpdUser ;
		private bool[] BC000Q9_n403AppUpdUser ;
		private int[] BC000Q9_A1RepId ;
		private long[] BC000Q9_A131AppId ;
		private long[] BC000Q9_A641AppCurEnvId ;
		private bool[] BC000Q9_n641AppCurEnvId ;
		private long[] BC000Q9_A328AppTypeId ;
		private bool[] BC000Q9_n328AppTypeId ;
		private long[] BC000Q9_A436AppParAppId ;
		private bool[] BC000Q9_n436AppParAppId ;
		private long[] BC000Q9_A644AppBaseAppId ;
		private bool[] BC000Q9_n644AppBaseAppId ;
		private int[] BC000Q8_A573AppOrder ;
		private string[] BC000Q8_A325AppVer ;
		private string[] BC000Q8_A311AppGUID ;
		private string[] BC000Q8_A310AppName ;
		private bool[] BC000Q8_n310AppName ;
		private string[] BC000Q8_A445AppDsc ;
		private bool[] BC000Q8_n445AppDsc ;
		private string[] BC000Q8_A326AppComName ;
		private bool[] BC000Q8_n326AppComName ;
		private string[] BC000Q8_A572AppCopyright ;
		private bool[] BC000Q8_n572AppCopyright ;
		private bool[] BC000Q8_A640AppRetMnuOptWithoutPrm ;
		private bool[] BC000Q8_A1025AppAccessReqPrm ;
		private bool[] BC000Q8_A748AppIsBaseApplication ;
		private string[] BC000Q8_A867AppCliId ;
		private bool[] BC000Q8_n867AppCliId ;
		private string[] BC000Q8_A868AppCliSecret ;
		private bool[] BC000Q8_n868AppCliSecret ;
		private bool[] BC000Q8_A1029AppCliAccessUniqueByUser ;
		private System.DateTime[] BC000Q8_A873AppCliRevoked ;
		private bool[] BC000Q8_n873AppCliRevoked ;
		private bool[] BC000Q8_A1075AppCliAllowRemoteAuth ;
		private bool[] BC000Q8_n1075AppCliAllowRemoteAuth ;
		private bool[] BC000Q8_A1077AppCliAllowGetUserRoles ;
		private bool[] BC000Q8_n1077AppCliAllowGetUserRoles ;
		private bool[] BC000Q8_A1078AppCliAllowGetUserAdditionalDa ;
		private bool[] BC000Q8_n1078AppCliAllowGetUserAdditionalDa ;
		private string[] BC000Q8_A1076AppCliLocalLoginURL ;
		private bool[] BC000Q8_n1076AppCliLocalLoginURL ;
		private string[] BC000Q8_A872AppCliSiteDomain ;
		private bool[] BC000Q8_n872AppCliSiteDomain ;
		private string[] BC000Q8_A871AppCliSiteURL ;
		private bool[] BC000Q8_n871AppCliSiteURL ;
		private string[] BC000Q8_A870AppCliImageURL ;
		private bool[] BC000Q8_n870AppCliImageURL ;
		private string[] BC000Q8_A913AppCliEncKey ;
		private string[] BC000Q8_A869AppCliUserGUID ;
		private bool[] BC000Q8_n869AppCliUserGUID ;
		private bool[] BC000Q8_A1035AppCliAutoRegAnomymousUser ;
		private string[] BC000Q8_A934AppCliDefPrmGUID ;
		private bool[] BC000Q8_n934AppCliDefPrmGUID ;
		private short[] BC000Q8_A897AppType ;
		private System.DateTime[] BC000Q8_A400AppCreDate ;
		private bool[] BC000Q8_n400AppCreDate ;
		private string[] BC000Q8_A401AppCreUser ;
		private bool[] BC000Q8_n401AppCreUser ;
		private System.DateTime[] BC000Q8_A402AppUpdDate ;
		private bool[] BC000Q8_n402AppUpdDate ;
		private string[] BC000Q8_A403AppUpdUser ;
		private bool[] BC000Q8_n403AppUpdUser ;
		private int[] BC000Q8_A1RepId ;
		private long[] BC000Q8_A131AppId ;
		private long[] BC000Q8_A641AppCurEnvId ;
		private bool[] BC000Q8_n641AppCurEnvId ;
		private long[] BC000Q8_A328AppTypeId ;
		private bool[] BC000Q8_n328AppTypeId ;
		private long[] BC000Q8_A436AppParAppId ;
		private bool[] BC000Q8_n436AppParAppId ;
		private long[] BC000Q8_A644AppBaseAppId ;
		private bool[] BC000Q8_n644AppBaseAppId ;
		/// <summary>
		/// Groups Q22 through Q37 each hold RepId together with a few key-like columns. Their names
		/// mention users, roles, menus, permissions and environments.
		/// </summary>
		private int[] BC000Q22_A643AppCurEnvOrder ;
		private int[] BC000Q23_A1RepId ;
		private long[] BC000Q23_A644AppBaseAppId ;
		private bool[] BC000Q23_n644AppBaseAppId ;
		private int[] BC000Q24_A1RepId ;
		private long[] BC000Q24_A436AppParAppId ;
		private bool[] BC000Q24_n436AppParAppId ;
		private int[] BC000Q25_A1RepId ;
		private string[] BC000Q25_A286UserGUID ;
		private long[] BC000Q25_A131AppId ;
		private string[] BC000Q25_A596AppPrmGUID ;
		private string[] BC000Q25_A1005UserAppPrmToken ;
		private int[] BC000Q26_A1RepId ;
		private string[] BC000Q26_A901OGUserAppCode ;
		private int[] BC000Q27_A1RepId ;
		private string[] BC000Q27_A898AppAuthReqId ;
		private int[] BC000Q28_A1RepId ;
		private long[] BC000Q28_A131AppId ;
		private string[] BC000Q28_A596AppPrmGUID ;
		private string[] BC000Q28_A708AppPrmPropId ;
		private string[] BC000Q28_A709AppPrmPropToken ;
		private int[] BC000Q29_A1RepId ;
		private long[] BC000Q29_A2RoleId ;
		private long[] BC000Q29_A131AppId ;
		private string[] BC000Q29_A596AppPrmGUID ;
		private string[] BC000Q29_A889RoleAppPrmToken ;
		private int[] BC000Q30_A1RepId ;
		private long[] BC000Q30_A131AppId ;
		private string[] BC000Q30_A596AppPrmGUID ;
		private string[] BC000Q30_A878AppPrmLngId ;
		private int[] BC000Q31_A1RepId ;
		private long[] BC000Q31_A131AppId ;
		private string[] BC000Q31_A880AppPrmTokenTypeGUID ;
		private string[] BC000Q32_A286UserGUID ;
		private int[] BC000Q32_A1RepId ;
		private long[] BC000Q32_A493UserMemAppRoleAppId ;
		private long[] BC000Q32_A494UserMemAppRoleRoleId ;
		private int[] BC000Q33_A1RepId ;
		private long[] BC000Q33_A131AppId ;
		private long[] BC000Q33_A604AppMnuId ;
		private long[] BC000Q33_A614AppMnuOptId ;
		private int[] BC000Q34_A1RepId ;
		private long[] BC000Q34_A131AppId ;
		private string[] BC000Q34_A671AppPrmMemPrmParent ;
		private string[] BC000Q34_A672AppPrmMemPrmChild ;
		private int[] BC000Q35_A1RepId ;
		private long[] BC000Q35_A131AppId ;
		private long[] BC000Q35_A604AppMnuId ;
		private int[] BC000Q36_A1RepId ;
		private long[] BC000Q36_A131AppId ;
		private long[] BC000Q36_A576AppEnvId ;
		private int[] BC000Q37_A1RepId ;
		private long[] BC000Q37_A487AppRoleAppId ;
		private long[] BC000Q37_A488AppRoleRoleId ;
		private int[] BC000Q38_A573AppOrder ;
		private string[] BC000Q38_A325AppVer ;
		private string[] BC000Q38_A311AppGUID ;
		private string[] BC000Q38_A310AppName ;
		private bool[] BC000Q38_n310AppName ;
		private string[] BC000Q38_A445AppDsc ;
		private bool[] BC000Q38_n445AppDsc ;
		private int[] BC000Q38_A643AppCurEnvOrder ;
		private string[] BC000Q38_A326AppComName ;
		private bool[] BC000Q38_n326AppComName ;
		private string[] BC000Q38_A572AppCopyright ;
		private bool[] BC000Q38_n572AppCopyright ;
		private bool[] BC000Q38_A640AppRetMnuOptWithoutPrm ;
		private bool[] BC000Q38_A1025AppAccessReqPrm ;
		private bool[] BC000Q38_A748AppIsBaseApplication ;
		private string[] BC000Q38_A867AppCliId ;
		private bool[] BC000Q38_n867AppCliId ;
		private string[] BC000Q38_A868AppCliSecret ;
		private bool[] BC000Q38_n868AppCliSecret ;
		private bool[] BC000Q38_A1029AppCliAccessUniqueByUser ;
		private System.DateTime[] BC000Q38_A873AppCliRevoked ;
		private bool[] BC000Q38_n873AppCliRevoked ;
		private bool[] BC000Q38_A1075AppCliAllowRemoteAuth ;
		private bool[] BC000Q38_n1075AppCliAllowRemoteAuth ;
		private bool[] BC000Q38_A1077AppCliAllowGetUserRoles ;
		private bool[] BC000Q38_n1077AppCliAllowGetUserRoles ;
		private bool[] BC000Q38_A1078AppCliAllowGetUserAdditionalDa ;
		private bool[] BC000Q38_n1078AppCliAllowGetUserAdditionalDa ;
		private string[] BC000Q38_A1076AppCliLocalLoginURL ;
		private bool[] BC000Q38_n1076AppCliLocalLoginURL ;
		private string[] BC000Q38_A872AppCliSiteDomain ;
		private bool[] BC000Q38_n872AppCliSiteDomain ;
		private string[] BC000Q38_A871AppCliSiteURL ;
		private bool[] BC000Q38_n871AppCliSiteURL ;
		private string[] BC000Q38_A870AppCliImageURL ;
		private bool[] BC000Q38_n870AppCliImageURL ;
		private string[] BC000Q38_A913AppCliEncKey ;
		private string[] BC000Q38_A869AppCliUserGUID ;
		private bool[] BC000Q38_n869AppCliUserGUID ;
		private bool[] BC000Q38_A1035AppCliAutoRegAnomymousUser ;
		private string[] BC000Q38_A934AppCliDefPrmGUID ;
		private bool[] BC000Q38_n934AppCliDefPrmGUID ;
		private short[] BC000Q38_A897AppType ;
		private System.DateTime[] BC000Q38_A400AppCreDate ;
		private bool[] BC000Q38_n400AppCreDate ;
		private string[] BC000Q38_A401AppCreUser ;
		private bool[] BC000Q38_n401AppCreUser ;
		private System.DateTime[] BC000Q38_A402AppUpdDate ;
		private bool[] BC000Q38_n402AppUpdDate ;
		private string[] BC000Q38_A403AppUpdUser ;
		private bool[] BC000Q38_n403AppUpdUser ;
		private int[] BC000Q38_A1RepId ;
		private long[] BC000Q38_A131AppId ;
		private long[] BC000Q38_A641AppCurEnvId ;
		private bool[] BC000Q38_n641AppCurEnvId ;
		private long[] BC000Q38_A328AppTypeId ;
		private bool[] BC000Q38_n328AppTypeId ;
		private long[] BC000Q38_A436AppParAppId ;
		private bool[] BC000Q38_n436AppParAppId ;
		private long[] BC000Q38_A644AppBaseAppId ;
		private bool[] BC000Q38_n644AppBaseAppId ;
		/// <summary>
		/// Groups Q39, Q40, Q7, Q6 and Q44 share the AppLngId, AppNameLng and AppDscLng columns.
		/// Q40 keeps only the key columns.
		/// </summary>
		private long[] BC000Q39_A131AppId ;
		private string[] BC000Q39_A658AppLngId ;
		private string[] BC000Q39_A659AppNameLng ;
		private string[] BC000Q39_A660AppDscLng ;
		private bool[] BC000Q39_n660AppDscLng ;
		private int[] BC000Q39_A1RepId ;
		private int[] BC000Q40_A1RepId ;
		private long[] BC000Q40_A131AppId ;
		private string[] BC000Q40_A658AppLngId ;
		private long[] BC000Q7_A131AppId ;
		private string[] BC000Q7_A658AppLngId ;
		private string[] BC000Q7_A659AppNameLng ;
		private string[] BC000Q7_A660AppDscLng ;
		private bool[] BC000Q7_n660AppDscLng ;
		private int[] BC000Q7_A1RepId ;
		private long[] BC000Q6_A131AppId ;
		private string[] BC000Q6_A658AppLngId ;
		private string[] BC000Q6_A659AppNameLng ;
		private string[] BC000Q6_A660AppDscLng ;
		private bool[] BC000Q6_n660AppDscLng ;
		private int[] BC000Q6_A1RepId ;
		private long[] BC000Q44_A131AppId ;
		private string[] BC000Q44_A658AppLngId ;
		private string[] BC000Q44_A659AppNameLng ;
		private string[] BC000Q44_A660AppDscLng ;
		private bool[] BC000Q44_n660AppDscLng ;
		private int[] BC000Q44_A1RepId ;
		/// <summary>
		/// Groups Q45, Q46, Q5, Q4 and Q50 share the AppPropId, AppPropToken and AppPropValue
		/// columns. Q46 keeps only the key columns.
		/// </summary>
		private long[] BC000Q45_A131AppId ;
		private string[] BC000Q45_A345AppPropId ;
		private string[] BC000Q45_A699AppPropToken ;
		private string[] BC000Q45_A347AppPropValue ;
		private bool[] BC000Q45_n347AppPropValue ;
		private int[] BC000Q45_A1RepId ;
		private int[] BC000Q46_A1RepId ;
		private long[] BC000Q46_A131AppId ;
		private string[] BC000Q46_A345AppPropId ;
		private string[] BC000Q46_A699AppPropToken ;
		private long[] BC000Q5_A131AppId ;
		private string[] BC000Q5_A345AppPropId ;
		private string[] BC000Q5_A699AppPropToken ;
		private string[] BC000Q5_A347AppPropValue ;
		private bool[] BC000Q5_n347AppPropValue ;
		private int[] BC000Q5_A1RepId ;
		private long[] BC000Q4_A131AppId ;
		private string[] BC000Q4_A345AppPropId ;
		private string[] BC000Q4_A699AppPropToken ;
		private string[] BC000Q4_A347AppPropValue ;
		private bool[] BC000Q4_n347AppPropValue ;
		private int[] BC000Q4_A1RepId ;
		private long[] BC000Q50_A131AppId ;
		private string[] BC000Q50_A345AppPropId ;
		private string[] BC000Q50_A699AppPropToken ;
		private string[] BC000Q50_A347AppPropValue ;
		private bool[] BC000Q50_n347AppPropValue ;
		private int[] BC000Q50_A1RepId ;
		/// <summary>
		/// Groups Q51, Q52, Q3, Q2 and Q56 share the AppNumId, AppNumLast and AppNumDate columns.
		/// Q52 keeps only the key columns.
		/// </summary>
		private long[] BC000Q51_A131AppId ;
		private string[] BC000Q51_A677AppNumId ;
		private long[] BC000Q51_A678AppNumLast ;
		private System.DateTime[] BC000Q51_A679AppNumDate ;
		private int[] BC000Q51_A1RepId ;
		private int[] BC000Q52_A1RepId ;
		private long[] BC000Q52_A131AppId ;
		private string[] BC000Q52_A677AppNumId ;
		private long[] BC000Q3_A131AppId ;
		private string[] BC000Q3_A677AppNumId ;
		private long[] BC000Q3_A678AppNumLast ;
		private System.DateTime[] BC000Q3_A679AppNumDate ;
		private int[] BC000Q3_A1RepId ;
		private long[] BC000Q2_A131AppId ;
		private string[] BC000Q2_A677AppNumId ;
		private long[] BC000Q2_A678AppNumLast ;
		private System.DateTime[] BC000Q2_A679AppNumDate ;
		private int[] BC000Q2_A1RepId ;
		private long[] BC000Q56_A131AppId ;
		private string[] BC000Q56_A677AppNumId ;
		private long[] BC000Q56_A678AppNumLast ;
		private System.DateTime[] BC000Q56_A679AppNumDate ;
		private int[] BC000Q56_A1RepId ;
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private int[] BC000Q57_A1RepId ;
		private IDataStoreProvider pr_gam ;

		/// <summary>
		/// Stand-alone construction: this instance owns its context and sets up everything on it
		/// itself.
		/// </summary>
		public application_bc( )
		{
			context = new GeneXus.Application.GxContext();
			// LoadDataStores must run on the fresh context before either GetDataStore call below,
			// or those calls would find no stores registered on it.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			// Marks the instance as main. The context-taking constructor sets this to false
			// instead.
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Borrows the caller's context. Unlike the parameterless constructor, it neither loads
		/// data stores nor sets a theme, so it relies on that context already providing the GAM and
		/// Gam stores.
		/// </summary>
		public application_bc( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Performs no initialisation and returns immediately.
		/// </summary>
		protected void INITTRN( )
		{
			return  ;
		}

		/// <summary>
		/// Prepares a default row for insertion in a fixed order. The row is read first, then the
		/// non-modal standalone step runs, then the non-key fields are initialised. The modal
		/// standalone step follows, and the row is added last.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0Q120( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0Q120( ) ;
			standaloneModal( ) ;
			AddRow0Q120( ) ;
			// The mode is assigned only after every step above, so those steps run under whatever
			// mode was current when the method was called. When the method returns, the component
			// is in insert mode.
			Gx_mode = "INS";
		}

		/// <summary>
		/// Post-transaction handler. It acts only when trnEnded is 1, and it always clears the
		/// pending message text at the end.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				// Right-trimming first means a message of only spaces counts as empty. For
				// example, "   " trims to "", so no item is added.
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					// Queues the closing message with its code before E110Q2 runs. Any message
					// that E110Q2 adds therefore follows it.
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				E110Q2 ();
				// The flag is reset before the standalone steps rerun. A second AfterTrn call for
				// the same ended transaction then skips this whole block.
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// Only a finished insert changes mode. Both keys are copied from A to Z, then
				// SetMode("UPD") runs, so the component leaves insert mode with its Z keys
				// matching the current keys.
				if ( IsIns( )  )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					SetMode("UPD");
				}
			}
			// Cleared outside the trnEnded check, so a message set without an ended transaction is
			// dropped here. endTrnMsgCod is not cleared.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// Returns an empty string, never any field values.
		/// </summary>
		public override string ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Returns null in every case, so callers must handle a missing content-info object.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		/// <summary>
		/// Reports success unconditionally without doing any work.
		/// </summary>
		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Confirms the whole transaction in two phases. First it validates the top level, then it
		/// confirms the 114, 138 and 123 levels in sequence, each only if every earlier step left
		/// AnyError at 0.
		/// </summary>
		protected void CONFIRM_0Q0( )
		{
			BeforeValidate0Q120( ) ;
			if ( AnyError == 0 )
			{
				// In delete mode only the delete controls run. The extended-table checks and the
				// ZM0Q120 calls are skipped.
				if ( IsDlt( ) )
				{
					OnDeleteControls0Q120( ) ;
				}
				else
				{
					CheckExtendedTable0Q120( ) ;
					if ( AnyError == 0 )
					{
						// ZM0Q120 runs five times, with the values 26 through 30 in ascending
						// order. These calls happen only when CheckExtendedTable0Q120 left
						// AnyError at 0.
						ZM0Q120( 26) ;
						ZM0Q120( 27) ;
						ZM0Q120( 28) ;
						ZM0Q120( 29) ;
						ZM0Q120( 30) ;
					}
					// Runs whether or not CheckExtendedTable0Q120 reported an error, so the
					// extended-table cursors are closed on both paths.
					CloseExtendedTableCursors0Q120( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// Saves the top-level mode before any nested confirm runs.
				sMode120 = Gx_mode;
				// Each nested level is confirmed only if the one before it passed. If
				// CONFIRM_0Q114 fails, for example, neither CONFIRM_0Q138 nor CONFIRM_0Q123 runs.
				CONFIRM_0Q114( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_0Q138( ) ;
					if ( AnyError == 0 )
					{
						CONFIRM_0Q123( ) ;
						if ( AnyError == 0 )
						{
							Gx_mode = sMode120;
							// Marks the transaction confirmed only here, after the mode has been
							// restored and all three nested levels have passed.
							IsConfirmed = 1;
						}
					}
				}
				// Restores the saved mode even when a nested confirm fails. The top-level mode is
				// therefore back in place whichever way the chain ends.
				Gx_mode = sMode120;
			}
		}

	}

}
