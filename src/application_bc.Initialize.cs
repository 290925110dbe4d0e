/*
 * Brings a freshly built application_bc into a known starting state before any other work is done
 * on it. The initialize override first gives every scalar field a non-null starting value and
 * allocates a one-element array for every BC000Q query buffer. It then hands those same array
 * objects to two DataStoreProvider instances: pr_gam with no buffers, and pr_default with one
 * inner array per BC000Q statement. Because arrays are reference types, pr_default and the class
 * share these buffers from then on, so all allocation has to happen before the provider is built.
 * Defaults for dates, flags, version, type and GUID are then applied to the Z, A and i copies of
 * the fields, and only after that do INITTRN, E120Q2 and standaloneNotModal run.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Search;
namespace GeneXus.Security.API
{
   public partial class application_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// The steps run in a fixed order: plain fields and buffers first, then the two providers,
      /// then the non-empty defaults, and the three calls at the very end. Building pr_default
      /// above any buffer allocation would place a null reference in that slot of its Object[][].
      /// Moving the defaults below INITTRN, E120Q2 or standaloneNotModal would let those calls see
      /// the cleared values instead. Every field assigned here belongs to the partial class
      /// application_bc; none is declared in this method.
      /// </summary>
      public override void initialize( )
      {
         // String fields start as empty strings rather than the C# default of null, so later
         // comparisons, concatenation and length checks on them do not throw
         // NullReferenceException before a real value is loaded.
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Gx_mode starts empty, and nothing later in this method gives it any other value.
         Gx_mode = "";
         // endTrnMsgTxt and endTrnMsgCod start empty, so code that reads them before any message
         // has been set gets "" rather than null.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // sMode120 is the first of four sMode fields (120, 114, 138 and 123) cleared in this
         // method; each of the other three is cleared inside the block of buffers it sits beside.
         sMode120 = "";
         // From here the Z and A copies of each attribute are cleared in pairs to identical
         // values, so a comparison between the two copies finds no difference until one of them is
         // changed.
         Z325AppVer = "";
         A325AppVer = "";
         Z311AppGUID = "";
         A311AppGUID = "";
         Z310AppName = "";
         A310AppName = "";
         Z445AppDsc = "";
         A445AppDsc = "";
         Z326AppComName = "";
         A326AppComName = "";
         Z572AppCopyright = "";
         A572AppCopyright = "";
         Z867AppCliId = "";
         A867AppCliId = "";
         Z868AppCliSecret = "";
         A868AppCliSecret = "";
         // Dates start at DateTime.MinValue, the smallest value a DateTime can hold, because a
         // DateTime field cannot be null; some of these dates also have an n-prefixed bool, such
         // as n400AppCreDate and n402AppUpdDate, which are set near the end of the method.
         Z873AppCliRevoked = DateTime.MinValue;
         A873AppCliRevoked = DateTime.MinValue;
         Z1076AppCliLocalLoginURL = "";
         A1076AppCliLocalLoginURL = "";
         Z872AppCliSiteDomain = "";
         A872AppCliSiteDomain = "";
         Z871AppCliSiteURL = "";
         A871AppCliSiteURL = "";
         Z870AppCliImageURL = "";
         A870AppCliImageURL = "";
         Z913AppCliEncKey = "";
         A913AppCliEncKey = "";
         Z869AppCliUserGUID = "";
         A869AppCliUserGUID = "";
         Z934AppCliDefPrmGUID = "";
         A934AppCliDefPrmGUID = "";
         // A400AppCreDate and A402AppUpdDate both start at MinValue here, but only the update date
         // is replaced later: further down the update copies get DateTimeUtil.Now, while the
         // creation copies are set back to MinValue.
         Z400AppCreDate = DateTime.MinValue;
         A400AppCreDate = DateTime.MinValue;
         Z401AppCreUser = "";
         A401AppCreUser = "";
         Z402AppUpdDate = DateTime.MinValue;
         A402AppUpdDate = DateTime.MinValue;
         Z403AppUpdUser = "";
         A403AppUpdUser = "";
         // AV19Now and AV20UserGUIDLoged get the same empty starting values as the attribute
         // fields; the explicit DateTime cast on MinValue changes nothing, since MinValue is
         // already a DateTime.
         AV19Now = (DateTime)(DateTime.MinValue);
         AV20UserGUIDLoged = "";
         // GXt_char1 is cleared along with the other strings; nothing else in this method reads or
         // writes it.
         GXt_char1 = "";
         // Buffers for statement BC000Q15 begin here. Value-type buffers such as int[1], long[1]
         // and short[1] hold 0 in their single element by language default. String buffers are
         // written as {""} because new string[1] would hold null, and bool buffers are given
         // {false}, which equals their default. Every buffer allocated in this method has exactly
         // one element.
         BC000Q15_A573AppOrder = new int[1] ;
         BC000Q15_A325AppVer = new string[] {""} ;
         BC000Q15_A311AppGUID = new string[] {""} ;
         BC000Q15_A310AppName = new string[] {""} ;
         // Each n-prefixed bool array sits next to the A-prefixed array of the same column and is
         // registered directly after it in the provider list below; columns such as A573AppOrder,
         // A643AppCurEnvOrder, A913AppCliEncKey, A640AppRetMnuOptWithoutPrm and A897AppType have
         // no n partner.
         BC000Q15_n310AppName = new bool[] {false} ;
         BC000Q15_A445AppDsc = new string[] {""} ;
         BC000Q15_n445AppDsc = new bool[] {false} ;
         // The BC000Q15 set includes A643AppCurEnvOrder, placed between the description and the
         // company name, which the BC000Q8 and BC000Q9 sets below do not have.
         BC000Q15_A643AppCurEnvOrder = new int[1] ;
         BC000Q15_A326AppComName = new string[] {""} ;
         BC000Q15_n326AppComName = new bool[] {false} ;
         BC000Q15_A572AppCopyright = new string[] {""} ;
         BC000Q15_n572AppCopyright = new bool[] {false} ;
         BC000Q15_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
         BC000Q15_A1025AppAccessReqPrm = new bool[] {false} ;
         BC000Q15_A748AppIsBaseApplication = new bool[] {false} ;
         BC000Q15_A867AppCliId = new string[] {""} ;
         BC000Q15_n867AppCliId = new bool[] {false} ;
         BC000Q15_A868AppCliSecret = new string[] {""} ;
         BC000Q15_n868AppCliSecret = new bool[] {false} ;
         BC000Q15_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         // A873AppCliRevoked is the only date among the AppCli columns, and its buffer starts at
         // MinValue with an n partner, like the creation and update date buffers further down.
         BC000Q15_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         BC000Q15_n873AppCliRevoked = new bool[] {false} ;
         BC000Q15_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q15_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q15_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q15_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q15_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q15_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q15_A1076AppCliLocalLoginURL = new string[] {""} ;
         BC000Q15_n1076AppCliLocalLoginURL = new bool[] {false} ;
         BC000Q15_A872AppCliSiteDomain = new string[] {""} ;
         BC000Q15_n872AppCliSiteDomain = new bool[] {false} ;
         BC000Q15_A871AppCliSiteURL = new string[] {""} ;
         BC000Q15_n871AppCliSiteURL = new bool[] {false} ;
         BC000Q15_A870AppCliImageURL = new string[] {""} ;
         BC000Q15_n870AppCliImageURL = new bool[] {false} ;
         BC000Q15_A913AppCliEncKey = new string[] {""} ;
         BC000Q15_A869AppCliUserGUID = new string[] {""} ;
         BC000Q15_n869AppCliUserGUID = new bool[] {false} ;
         BC000Q15_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
         BC000Q15_A934AppCliDefPrmGUID = new string[] {""} ;
         BC000Q15_n934AppCliDefPrmGUID = new bool[] {false} ;
         // A897AppType is the only short buffer in the BC000Q15 set; its element starts at 0 even
         // though the A897AppType field itself is given 1 further down, so the buffer default and
         // the field default differ.
         BC000Q15_A897AppType = new short[1] ;
         BC000Q15_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q15_n400AppCreDate = new bool[] {false} ;
         BC000Q15_A401AppCreUser = new string[] {""} ;
         BC000Q15_n401AppCreUser = new bool[] {false} ;
         BC000Q15_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q15_n402AppUpdDate = new bool[] {false} ;
         BC000Q15_A403AppUpdUser = new string[] {""} ;
         BC000Q15_n403AppUpdUser = new bool[] {false} ;
         // The key buffers, A1RepId (int) and A131AppId, A641AppCurEnvId, A328AppTypeId,
         // A436AppParAppId and A644AppBaseAppId (long), come last in this set, matching their
         // position at the end of the BC000Q15 entry in the provider list.
         BC000Q15_A1RepId = new int[1] ;
         BC000Q15_A131AppId = new long[1] ;
         BC000Q15_A641AppCurEnvId = new long[1] ;
         BC000Q15_n641AppCurEnvId = new bool[] {false} ;
         BC000Q15_A328AppTypeId = new long[1] ;
         BC000Q15_n328AppTypeId = new bool[] {false} ;
         BC000Q15_A436AppParAppId = new long[1] ;
         BC000Q15_n436AppParAppId = new bool[] {false} ;
         BC000Q15_A644AppBaseAppId = new long[1] ;
         BC000Q15_n644AppBaseAppId = new bool[] {false} ;
         // BC000Q10, Q12, Q13, Q14, Q16 and Q17 each get only an A1RepId buffer, and BC000Q11 only
         // an A643AppCurEnvOrder buffer, so each of their entries in the provider list carries a
         // single column.
         BC000Q10_A1RepId = new int[1] ;
         BC000Q12_A1RepId = new int[1] ;
         BC000Q13_A1RepId = new int[1] ;
         BC000Q14_A1RepId = new int[1] ;
         BC000Q11_A643AppCurEnvOrder = new int[1] ;
         BC000Q16_A1RepId = new int[1] ;
         BC000Q17_A1RepId = new int[1] ;
         // BC000Q9_n310AppName is allocated ahead of the rest of its set and apart from it by the
         // BC000Q18 buffers. Allocation order inside this method does not matter, because the
         // provider only receives the references further down, once all of them exist.
         BC000Q9_n310AppName = new bool[] {false} ;
         BC000Q18_A1RepId = new int[1] ;
         // BC000Q18 carries only the two keys A1RepId and A131AppId, registered in that order.
         BC000Q18_A131AppId = new long[1] ;
         // The BC000Q9 set and the BC000Q8 set after it have the same columns in the same order,
         // both here and in their provider entries; neither includes A643AppCurEnvOrder, unlike
         // BC000Q15 and BC000Q38.
         BC000Q9_A573AppOrder = new int[1] ;
         BC000Q9_A325AppVer = new string[] {""} ;
         BC000Q9_A311AppGUID = new string[] {""} ;
         BC000Q9_A310AppName = new string[] {""} ;
         BC000Q9_A445AppDsc = new string[] {""} ;
         BC000Q9_n445AppDsc = new bool[] {false} ;
         BC000Q9_A326AppComName = new string[] {""} ;
         BC000Q9_n326AppComName = new bool[] {false} ;
         BC000Q9_A572AppCopyright = new string[] {""} ;
         BC000Q9_n572AppCopyright = new bool[] {false} ;
         BC000Q9_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
         BC000Q9_A1025AppAccessReqPrm = new bool[] {false} ;
         BC000Q9_A748AppIsBaseApplication = new bool[] {false} ;
         BC000Q9_A867AppCliId = new string[] {""} ;
         BC000Q9_n867AppCliId = new bool[] {false} ;
         BC000Q9_A868AppCliSecret = new string[] {""} ;
         BC000Q9_n868AppCliSecret = new bool[] {false} ;
         BC000Q9_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         BC000Q9_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         BC000Q9_n873AppCliRevoked = new bool[] {false} ;
         BC000Q9_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q9_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q9_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q9_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q9_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q9_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q9_A1076AppCliLocalLoginURL = new string[] {""} ;
         BC000Q9_n1076AppCliLocalLoginURL = new bool[] {false} ;
         BC000Q9_A872AppCliSiteDomain = new string[] {""} ;
         BC000Q9_n872AppCliSiteDomain = new bool[] {false} ;
         BC000Q9_A871AppCliSiteURL = new string[] {""} ;
         BC000Q9_n871AppCliSiteURL = new bool[] {false} ;
         BC000Q9_A870AppCliImageURL = new string[] {""} ;
         BC000Q9_n870AppCliImageURL = new bool[] {false} ;
         BC000Q9_A913AppCliEncKey = new string[] {""} ;
         BC000Q9_A869AppCliUserGUID = new string[] {""} ;
         BC000Q9_n869AppCliUserGUID = new bool[] {false} ;
         BC000Q9_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
         BC000Q9_A934AppCliDefPrmGUID = new string[] {""} ;
         BC000Q9_n934AppCliDefPrmGUID = new bool[] {false} ;
         BC000Q9_A897AppType = new short[1] ;
         BC000Q9_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q9_n400AppCreDate = new bool[] {false} ;
         BC000Q9_A401AppCreUser = new string[] {""} ;
         BC000Q9_n401AppCreUser = new bool[] {false} ;
         BC000Q9_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q9_n402AppUpdDate = new bool[] {false} ;
         BC000Q9_A403AppUpdUser = new string[] {""} ;
         BC000Q9_n403AppUpdUser = new bool[] {false} ;
         BC000Q9_A1RepId = new int[1] ;
         BC000Q9_A131AppId = new long[1] ;
         BC000Q9_A641AppCurEnvId = new long[1] ;
         BC000Q9_n641AppCurEnvId = new bool[] {false} ;
         BC000Q9_A328AppTypeId = new long[1] ;
         BC000Q9_n328AppTypeId = new bool[] {false} ;
         BC000Q9_A436AppParAppId = new long[1] ;
         BC000Q9_n436AppParAppId = new bool[] {false} ;
         BC000Q9_A644AppBaseAppId = new long[1] ;
         BC000Q9_n644AppBaseAppId = new bool[] {false} ;
         // The BC000Q8 buffers mirror BC000Q9 one for one. A column added to either set needs its
         // own array here and a slot at the same position in the matching provider entry, or every
         // later column in that entry shifts by one.
         BC000Q8_A573AppOrder = new int[1] ;
         BC000Q8_A325AppVer = new string[] {""} ;
         BC000Q8_A311AppGUID = new string[] {""} ;
         BC000Q8_A310AppName = new string[] {""} ;
         BC000Q8_n310AppName = new bool[] {false} ;
         BC000Q8_A445AppDsc = new string[] {""} ;
         BC000Q8_n445AppDsc = new bool[] {false} ;
         BC000Q8_A326AppComName = new string[] {""} ;
         BC000Q8_n326AppComName = new bool[] {false} ;
         BC000Q8_A572AppCopyright = new string[] {""} ;
         BC000Q8_n572AppCopyright = new bool[] {false} ;
         BC000Q8_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
         BC000Q8_A1025AppAccessReqPrm = new bool[] {false} ;
         BC000Q8_A748AppIsBaseApplication = new bool[] {false} ;
         BC000Q8_A867AppCliId = new string[] {""} ;
         BC000Q8_n867AppCliId = new bool[] {false} ;
         BC000Q8_A868AppCliSecret = new string[] {""} ;
         BC000Q8_n868AppCliSecret = new bool[] {false} ;
         BC000Q8_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         BC000Q8_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         BC000Q8_n873AppCliRevoked = new bool[] {false} ;
         BC000Q8_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q8_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q8_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q8_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q8_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q8_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q8_A1076AppCliLocalLoginURL = new string[] {""} ;
         BC000Q8_n1076AppCliLocalLoginURL = new bool[] {false} ;
         BC000Q8_A872AppCliSiteDomain = new string[] {""} ;
         BC000Q8_n872AppCliSiteDomain = new bool[] {false} ;
         BC000Q8_A871AppCliSiteURL = new string[] {""} ;
         BC000Q8_n871AppCliSiteURL = new bool[] {false} ;
         BC000Q8_A870AppCliImageURL = new string[] {""} ;
         BC000Q8_n870AppCliImageURL = new bool[] {false} ;
         BC000Q8_A913AppCliEncKey = new string[] {""} ;
         BC000Q8_A869AppCliUserGUID = new string[] {""} ;
         BC000Q8_n869AppCliUserGUID = new bool[] {false} ;
         BC000Q8_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
         BC000Q8_A934AppCliDefPrmGUID = new string[] {""} ;
         BC000Q8_n934AppCliDefPrmGUID = new bool[] {false} ;
         BC000Q8_A897AppType = new short[1] ;
         BC000Q8_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q8_n400AppCreDate = new bool[] {false} ;
         BC000Q8_A401AppCreUser = new string[] {""} ;
         BC000Q8_n401AppCreUser = new bool[] {false} ;
         BC000Q8_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q8_n402AppUpdDate = new bool[] {false} ;
         BC000Q8_A403AppUpdUser = new string[] {""} ;
         BC000Q8_n403AppUpdUser = new bool[] {false} ;
         BC000Q8_A1RepId = new int[1] ;
         BC000Q8_A131AppId = new long[1] ;
         BC000Q8_A641AppCurEnvId = new long[1] ;
         BC000Q8_n641AppCurEnvId = new bool[] {false} ;
         BC000Q8_A328AppTypeId = new long[1] ;
         BC000Q8_n328AppTypeId = new bool[] {false} ;
         BC000Q8_A436AppParAppId = new long[1] ;
         BC000Q8_n436AppParAppId = new bool[] {false} ;
         BC000Q8_A644AppBaseAppId = new long[1] ;
         BC000Q8_n644AppBaseAppId = new bool[] {false} ;
         // BC000Q22 repeats the single A643AppCurEnvOrder buffer used by BC000Q11, but as its own
         // array object, so values placed in one are not seen through the other.
         BC000Q22_A643AppCurEnvOrder = new int[1] ;
         // BC000Q23 and BC000Q24 pair A1RepId with A644AppBaseAppId and A436AppParAppId
         // respectively, each with an n-prefixed bool beside it.
         BC000Q23_A1RepId = new int[1] ;
         BC000Q23_A644AppBaseAppId = new long[1] ;
         BC000Q23_n644AppBaseAppId = new bool[] {false} ;
         BC000Q24_A1RepId = new int[1] ;
         BC000Q24_A436AppParAppId = new long[1] ;
         BC000Q24_n436AppParAppId = new bool[] {false} ;
         BC000Q25_A1RepId = new int[1] ;
         // The BC000Q25 through BC000Q37 sets hold only id, GUID, code and token columns of type
         // int, long and string, with no n-prefixed partners; each starts with A1RepId except
         // BC000Q32.
         BC000Q25_A286UserGUID = new string[] {""} ;
         BC000Q25_A131AppId = new long[1] ;
         BC000Q25_A596AppPrmGUID = new string[] {""} ;
         BC000Q25_A1005UserAppPrmToken = new string[] {""} ;
         BC000Q26_A1RepId = new int[1] ;
         BC000Q26_A901OGUserAppCode = new string[] {""} ;
         BC000Q27_A1RepId = new int[1] ;
         BC000Q27_A898AppAuthReqId = new string[] {""} ;
         BC000Q28_A1RepId = new int[1] ;
         BC000Q28_A131AppId = new long[1] ;
         BC000Q28_A596AppPrmGUID = new string[] {""} ;
         BC000Q28_A708AppPrmPropId = new string[] {""} ;
         BC000Q28_A709AppPrmPropToken = new string[] {""} ;
         BC000Q29_A1RepId = new int[1] ;
         BC000Q29_A2RoleId = new long[1] ;
         BC000Q29_A131AppId = new long[1] ;
         BC000Q29_A596AppPrmGUID = new string[] {""} ;
         BC000Q29_A889RoleAppPrmToken = new string[] {""} ;
         BC000Q30_A1RepId = new int[1] ;
         BC000Q30_A131AppId = new long[1] ;
         BC000Q30_A596AppPrmGUID = new string[] {""} ;
         BC000Q30_A878AppPrmLngId = new string[] {""} ;
         BC000Q31_A1RepId = new int[1] ;
         BC000Q31_A131AppId = new long[1] ;
         BC000Q31_A880AppPrmTokenTypeGUID = new string[] {""} ;
         // BC000Q32 lists A286UserGUID before A1RepId, and its provider entry keeps that same
         // order, unlike the RepId-first layout of its neighbours.
         BC000Q32_A286UserGUID = new string[] {""} ;
         BC000Q32_A1RepId = new int[1] ;
         BC000Q32_A493UserMemAppRoleAppId = new long[1] ;
         BC000Q32_A494UserMemAppRoleRoleId = new long[1] ;
         BC000Q33_A1RepId = new int[1] ;
         BC000Q33_A131AppId = new long[1] ;
         // BC000Q33 and BC000Q35 both carry A604AppMnuId as a long, and BC000Q33 adds
         // A614AppMnuOptId after it.
         BC000Q33_A604AppMnuId = new long[1] ;
         BC000Q33_A614AppMnuOptId = new long[1] ;
         BC000Q34_A1RepId = new int[1] ;
         BC000Q34_A131AppId = new long[1] ;
         BC000Q34_A671AppPrmMemPrmParent = new string[] {""} ;
         BC000Q34_A672AppPrmMemPrmChild = new string[] {""} ;
         BC000Q35_A1RepId = new int[1] ;
         BC000Q35_A131AppId = new long[1] ;
         BC000Q35_A604AppMnuId = new long[1] ;
         BC000Q36_A1RepId = new int[1] ;
         BC000Q36_A131AppId = new long[1] ;
         BC000Q36_A576AppEnvId = new long[1] ;
         BC000Q37_A1RepId = new int[1] ;
         BC000Q37_A487AppRoleAppId = new long[1] ;
         BC000Q37_A488AppRoleRoleId = new long[1] ;
         // The BC000Q38 set repeats the BC000Q15 layout column for column, including
         // A643AppCurEnvOrder. Allocations and provider entries have to stay in step, because the
         // provider receives the arrays in exactly the order listed.
         BC000Q38_A573AppOrder = new int[1] ;
         BC000Q38_A325AppVer = new string[] {""} ;
         BC000Q38_A311AppGUID = new string[] {""} ;
         BC000Q38_A310AppName = new string[] {""} ;
         BC000Q38_n310AppName = new bool[] {false} ;
         BC000Q38_A445AppDsc = new string[] {""} ;
         BC000Q38_n445AppDsc = new bool[] {false} ;
         BC000Q38_A643AppCurEnvOrder = new int[1] ;
         BC000Q38_A326AppComName = new string[] {""} ;
         BC000Q38_n326AppComName = new bool[] {false} ;
         BC000Q38_A572AppCopyright = new string[] {""} ;
         BC000Q38_n572AppCopyright = new bool[] {false} ;
         BC000Q38_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
         BC000Q38_A1025AppAccessReqPrm = new bool[] {false} ;
         BC000Q38_A748AppIsBaseApplication = new bool[] {false} ;
         BC000Q38_A867AppCliId = new string[] {""} ;
         BC000Q38_n867AppCliId = new bool[] {false} ;
         BC000Q38_A868AppCliSecret = new string[] {""} ;
         BC000Q38_n868AppCliSecret = new bool[] {false} ;
         BC000Q38_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         BC000Q38_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         BC000Q38_n873AppCliRevoked = new bool[] {false} ;
         BC000Q38_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q38_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q38_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q38_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q38_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q38_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q38_A1076AppCliLocalLoginURL = new string[] {""} ;
         BC000Q38_n1076AppCliLocalLoginURL = new bool[] {false} ;
         BC000Q38_A872AppCliSiteDomain = new string[] {""} ;
         BC000Q38_n872AppCliSiteDomain = new bool[] {false} ;
         BC000Q38_A871AppCliSiteURL = new string[] {""} ;
         BC000Q38_n871AppCliSiteURL = new bool[] {false} ;
         BC000Q38_A870AppCliImageURL = new string[] {""} ;
         BC000Q38_n870AppCliImageURL = new bool[] {false} ;
         BC000Q38_A913AppCliEncKey = new string[] {""} ;
         BC000Q38_A869AppCliUserGUID = new string[] {""} ;
         BC000Q38_n869AppCliUserGUID = new bool[] {false} ;
         BC000Q38_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
         BC000Q38_A934AppCliDefPrmGUID = new string[] {""} ;
         BC000Q38_n934AppCliDefPrmGUID = new bool[] {false} ;
         BC000Q38_A897AppType = new short[1] ;
         BC000Q38_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q38_n400AppCreDate = new bool[] {false} ;
         BC000Q38_A401AppCreUser = new string[] {""} ;
         BC000Q38_n401AppCreUser = new bool[] {false} ;
         BC000Q38_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q38_n402AppUpdDate = new bool[] {false} ;
         BC000Q38_A403AppUpdUser = new string[] {""} ;
         BC000Q38_n403AppUpdUser = new bool[] {false} ;
         BC000Q38_A1RepId = new int[1] ;
         BC000Q38_A131AppId = new long[1] ;
         BC000Q38_A641AppCurEnvId = new long[1] ;
         BC000Q38_n641AppCurEnvId = new bool[] {false} ;
         BC000Q38_A328AppTypeId = new long[1] ;
         BC000Q38_n328AppTypeId = new bool[] {false} ;
         BC000Q38_A436AppParAppId = new long[1] ;
         BC000Q38_n436AppParAppId = new bool[] {false} ;
         BC000Q38_A644AppBaseAppId = new long[1] ;
         BC000Q38_n644AppBaseAppId = new bool[] {false} ;
         // The AppNameLng, AppDscLng and AppLngId fields start empty on both Z and A copies;
         // together with sMode114 and the BC000Q39, Q40, Q7, Q6 and Q44 buffers they form a second
         // group of fields.
         Z659AppNameLng = "";
         A659AppNameLng = "";
         Z660AppDscLng = "";
         A660AppDscLng = "";
         Z658AppLngId = "";
         A658AppLngId = "";
         // BC000Q39, BC000Q7, BC000Q6 and BC000Q44 share one column order: AppId, LngId, NameLng,
         // DscLng, its n flag, then RepId. This differs from BC000Q40, which holds only A1RepId,
         // A131AppId and A658AppLngId, with RepId first.
         BC000Q39_A131AppId = new long[1] ;
         BC000Q39_A658AppLngId = new string[] {""} ;
         BC000Q39_A659AppNameLng = new string[] {""} ;
         BC000Q39_A660AppDscLng = new string[] {""} ;
         BC000Q39_n660AppDscLng = new bool[] {false} ;
         BC000Q39_A1RepId = new int[1] ;
         BC000Q40_A1RepId = new int[1] ;
         BC000Q40_A131AppId = new long[1] ;
         BC000Q40_A658AppLngId = new string[] {""} ;
         BC000Q7_A131AppId = new long[1] ;
         BC000Q7_A658AppLngId = new string[] {""} ;
         BC000Q7_A659AppNameLng = new string[] {""} ;
         BC000Q7_A660AppDscLng = new string[] {""} ;
         BC000Q7_n660AppDscLng = new bool[] {false} ;
         BC000Q7_A1RepId = new int[1] ;
         // sMode114 is cleared in the middle of this group, between the BC000Q7 and BC000Q6
         // buffers.
         sMode114 = "";
         BC000Q6_A131AppId = new long[1] ;
         BC000Q6_A658AppLngId = new string[] {""} ;
         BC000Q6_A659AppNameLng = new string[] {""} ;
         BC000Q6_A660AppDscLng = new string[] {""} ;
         BC000Q6_n660AppDscLng = new bool[] {false} ;
         BC000Q6_A1RepId = new int[1] ;
         BC000Q44_A131AppId = new long[1] ;
         BC000Q44_A658AppLngId = new string[] {""} ;
         BC000Q44_A659AppNameLng = new string[] {""} ;
         BC000Q44_A660AppDscLng = new string[] {""} ;
         BC000Q44_n660AppDscLng = new bool[] {false} ;
         BC000Q44_A1RepId = new int[1] ;
         // The AppProp group follows the same pattern: the Z and A copies of AppPropValue,
         // AppPropId and AppPropToken start empty, and BC000Q45, Q5, Q4 and Q50 share the order
         // AppId, PropId, PropToken, PropValue, n flag, RepId.
         Z347AppPropValue = "";
         A347AppPropValue = "";
         Z345AppPropId = "";
         A345AppPropId = "";
         Z699AppPropToken = "";
         A699AppPropToken = "";
         BC000Q45_A131AppId = new long[1] ;
         BC000Q45_A345AppPropId = new string[] {""} ;
         BC000Q45_A699AppPropToken = new string[] {""} ;
         BC000Q45_A347AppPropValue = new string[] {""} ;
         BC000Q45_n347AppPropValue = new bool[] {false} ;
         BC000Q45_A1RepId = new int[1] ;
         // BC000Q46 carries only A1RepId, A131AppId, A345AppPropId and A699AppPropToken, with no
         // value column and no n flag.
         BC000Q46_A1RepId = new int[1] ;
         BC000Q46_A131AppId = new long[1] ;
         BC000Q46_A345AppPropId = new string[] {""} ;
         BC000Q46_A699AppPropToken = new string[] {""} ;
         BC000Q5_A131AppId = new long[1] ;
         BC000Q5_A345AppPropId = new string[] {""} ;
         BC000Q5_A699AppPropToken = new string[] {""} ;
         BC000Q5_A347AppPropValue = new string[] {""} ;
         BC000Q5_n347AppPropValue = new bool[] {false} ;
         BC000Q5_A1RepId = new int[1] ;
         // sMode138 is cleared between the BC000Q5 and BC000Q4 buffers of the AppProp group.
         sMode138 = "";
         BC000Q4_A131AppId = new long[1] ;
         BC000Q4_A345AppPropId = new string[] {""} ;
         BC000Q4_A699AppPropToken = new string[] {""} ;
         BC000Q4_A347AppPropValue = new string[] {""} ;
         BC000Q4_n347AppPropValue = new bool[] {false} ;
         BC000Q4_A1RepId = new int[1] ;
         BC000Q50_A131AppId = new long[1] ;
         BC000Q50_A345AppPropId = new string[] {""} ;
         BC000Q50_A699AppPropToken = new string[] {""} ;
         BC000Q50_A347AppPropValue = new string[] {""} ;
         BC000Q50_n347AppPropValue = new bool[] {false} ;
         BC000Q50_A1RepId = new int[1] ;
         // In the AppNum group the dates start at MinValue and the id at empty. No Z or A field
         // for AppNumLast is assigned here; only its long buffers exist, and their elements start
         // at 0.
         Z679AppNumDate = DateTime.MinValue;
         A679AppNumDate = DateTime.MinValue;
         Z677AppNumId = "";
         A677AppNumId = "";
         BC000Q51_A131AppId = new long[1] ;
         BC000Q51_A677AppNumId = new string[] {""} ;
         // BC000Q51, Q3, Q2 and Q56 list AppId, NumId, NumLast, NumDate and RepId with no n flags;
         // BC000Q2 and BC000Q3 are the first two entries of the provider list.
         BC000Q51_A678AppNumLast = new long[1] ;
         BC000Q51_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q51_A1RepId = new int[1] ;
         // BC000Q52 holds only A1RepId, A131AppId and A677AppNumId, with RepId first.
         BC000Q52_A1RepId = new int[1] ;
         BC000Q52_A131AppId = new long[1] ;
         BC000Q52_A677AppNumId = new string[] {""} ;
         BC000Q3_A131AppId = new long[1] ;
         BC000Q3_A677AppNumId = new string[] {""} ;
         BC000Q3_A678AppNumLast = new long[1] ;
         BC000Q3_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q3_A1RepId = new int[1] ;
         // sMode123 is the last of the four sMode fields cleared, between the BC000Q3 and BC000Q2
         // buffers.
         sMode123 = "";
         BC000Q2_A131AppId = new long[1] ;
         BC000Q2_A677AppNumId = new string[] {""} ;
         BC000Q2_A678AppNumLast = new long[1] ;
         BC000Q2_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q2_A1RepId = new int[1] ;
         BC000Q56_A131AppId = new long[1] ;
         BC000Q56_A677AppNumId = new string[] {""} ;
         BC000Q56_A678AppNumLast = new long[1] ;
         BC000Q56_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q56_A1RepId = new int[1] ;
         // The i-prefixed copies are cleared here, but i402AppUpdDate and i311AppGUID are
         // overwritten by the defaults further down, so after initialize they no longer hold the
         // empty values set here.
         i402AppUpdDate = (DateTime)(DateTime.MinValue);
         i401AppCreUser = "";
         i400AppCreDate = DateTime.MinValue;
         i311AppGUID = "";
         // BackMsgLst and LclMsgLst are two separate msglist instances, so messages added to one
         // are not held by the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // BC000Q57 is the last buffer allocated, and it fills the final entry of the provider
         // list, directly after BC000Q56.
         BC000Q57_A1RepId = new int[1] ;
         // pr_gam gets an empty Object[][], so no result buffers are registered with it; it is
         // built from a new application_bc__gam instance and the same context that pr_default
         // uses.
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new application_bc__gam(), new Object[][]{
         });
         // The outer array has one entry per BC000Q statement, running from BC000Q2 to BC000Q57 in
         // numeric order. Empty Object[] entries stand where the numbering has no buffers:
         // BC000Q19 to Q21, Q41 to Q43, Q47 to Q49 and Q53 to Q55. An entry's place therefore
         // equals its number minus two; for example BC000Q15 sits at index 13 and BC000Q57 at
         // index 55. The arrays listed are the same objects allocated above, so anything written
         // into their element 0 is visible through the class fields without copying.
         pr_default = new DataStoreProvider(context, new application_bc__default(), new Object[][]{
             new Object[]{
            BC000Q2_A131AppId, BC000Q2_A677AppNumId, BC000Q2_A678AppNumLast, BC000Q2_A679AppNumDate, BC000Q2_A1RepId
            }
            , new Object[]{
            BC000Q3_A131AppId, BC000Q3_A677AppNumId, BC000Q3_A678AppNumLast, BC000Q3_A679AppNumDate, BC000Q3_A1RepId
            }
            , new Object[]{
            BC000Q4_A131AppId, BC000Q4_A345AppPropId, BC000Q4_A699AppPropToken, BC000Q4_A347AppPropValue, BC000Q4_n347AppPropValue, BC000Q4_A1RepId
            }
            , new Object[]{
            BC000Q5_A131AppId, BC000Q5_A345AppPropId, BC000Q5_A699AppPropToken, BC000Q5_A347AppPropValue, BC000Q5_n347AppPropValue, BC000Q5_A1RepId
            }
            , new Object[]{
            BC000Q6_A131AppId, BC000Q6_A658AppLngId, BC000Q6_A659AppNameLng, BC000Q6_A660AppDscLng, BC000Q6_n660AppDscLng, BC000Q6_A1RepId
            }
            , new Object[]{
            BC000Q7_A131AppId, BC000Q7_A658AppLngId, BC000Q7_A659AppNameLng, BC000Q7_A660AppDscLng, BC000Q7_n660AppDscLng, BC000Q7_A1RepId
            }
            , new Object[]{
            BC000Q8_A573AppOrder, BC000Q8_A325AppVer, BC000Q8_A311AppGUID, BC000Q8_A310AppName, BC000Q8_n310AppName, BC000Q8_A445AppDsc, BC000Q8_n445AppDsc, BC000Q8_A326AppComName, BC000Q8_n326AppComName, BC000Q8_A572AppCopyright,
            BC000Q8_n572AppCopyright, BC000Q8_A640AppRetMnuOptWithoutPrm, BC000Q8_A1025AppAccessReqPrm, BC000Q8_A748AppIsBaseApplication, BC000Q8_A867AppCliId, BC000Q8_n867AppCliId, BC000Q8_A868AppCliSecret, BC000Q8_n868AppCliSecret,
            BC000Q8_A1029AppCliAccessUniqueByUser, BC000Q8_A873AppCliRevoked, BC000Q8_n873AppCliRevoked, BC000Q8_A1075AppCliAllowRemoteAuth, BC000Q8_n1075AppCliAllowRemoteAuth, BC000Q8_A1077AppCliAllowGetUserRoles, BC000Q8_n1077AppCliAllowGetUserRoles, BC000Q8_A1078AppCliAllowGetUserAdditionalDa,
            BC000Q8_n1078AppCliAllowGetUserAdditionalDa, BC000Q8_A1076AppCliLocalLoginURL, BC000Q8_n1076AppCliLocalLoginURL, BC000Q8_A872AppCliSiteDomain, BC000Q8_n872AppCliSiteDomain, BC000Q8_A871AppCliSiteURL, BC000Q8_n871AppCliSiteURL, BC000Q8_A870AppCliImageURL,
            BC000Q8_n870AppCliImageURL, BC000Q8_A913AppCliEncKey, BC000Q8_A869AppCliUserGUID, BC000Q8_n869AppCliUserGUID, BC000Q8_A1035AppCliAutoRegAnomymousUser, BC000Q8_A934AppCliDefPrmGUID, BC000Q8_n934AppCliDefPrmGUID, BC000Q8_A897AppType, BC000Q8_A400AppCreDate, BC000Q8_n400AppCreDate,
            BC000Q8_A401AppCreUser, BC000Q8_n401AppCreUser, BC000Q8_A402AppUpdDate, BC000Q8_n402AppUpdDate, BC000Q8_A403AppUpdUser, BC000Q8_n403AppUpdUser, BC000Q8_A1RepId, BC000Q8_A131AppId, BC000Q8_A641AppCurEnvId, BC000Q8_n641AppCurEnvId,
            BC000Q8_A328AppTypeId, BC000Q8_n328AppTypeId, BC000Q8_A436AppParAppId, BC000Q8_n436AppParAppId, BC000Q8_A644AppBaseAppId, BC000Q8_n644AppBaseAppId
            }
            , new Object[]{
            BC000Q9_A573AppOrder, BC000Q9_A325AppVer, BC000Q9_A311AppGUID, BC000Q9_A310AppName, BC000Q9_n310AppName, BC000Q9_A445AppDsc, BC000Q9_n445AppDsc, BC000Q9_A326AppComName, BC000Q9_n326AppComName, BC000Q9_A572AppCopyright,
            BC000Q9_n572AppCopyright, BC000Q9_A640AppRetMnuOptWithoutPrm, BC000Q9_A1025AppAccessReqPrm, BC000Q9_A748AppIsBaseApplication, BC000Q9_A867AppCliId, BC000Q9_n867AppCliId, BC000Q9_A868AppCliSecret, BC000Q9_n868AppCliSecret,
            BC000Q9_A1029AppCliAccessUniqueByUser, BC000Q9_A873AppCliRevoked, BC000Q9_n873AppCliRevoked, BC000Q9_A1075AppCliAllowRemoteAuth, BC000Q9_n1075AppCliAllowRemoteAuth, BC000Q9_A1077AppCliAllowGetUserRoles, BC000Q9_n1077AppCliAllowGetUserRoles, BC000Q9_A1078AppCliAllowGetUserAdditionalDa,
            BC000Q9_n1078AppCliAllowGetUserAdditionalDa, BC000Q9_A1076AppCliLocalLoginURL, BC000Q9_n1076AppCliLocalLoginURL, BC000Q9_A872AppCliSiteDomain, BC000Q9_n872AppCliSiteDomain, BC000Q9_A871AppCliSiteURL, BC000Q9_n871AppCliSiteURL, BC000Q9_A870AppCliImageURL,
            BC000Q9_n870AppCliImageURL, BC000Q9_A913AppCliEncKey, BC000Q9_A869AppCliUserGUID, BC000Q9_n869AppCliUserGUID, BC000Q9_A1035AppCliAutoRegAnomymousUser, BC000Q9_A934AppCliDefPrmGUID, BC000Q9_n934AppCliDefPrmGUID, BC000Q9_A897AppType, BC000Q9_A400AppCreDate, BC000Q9_n400AppCreDate,
            BC000Q9_A401AppCreUser, BC000Q9_n401AppCreUser, BC000Q9_A402AppUpdDate, BC000Q9_n402AppUpdDate, BC000Q9_A403AppUpdUser, BC000Q9_n403AppUpdUser, BC000Q9_A1RepId, BC000Q9_A131AppId, BC000Q9_A641AppCurEnvId, BC000Q9_n641AppCurEnvId,
            BC000Q9_A328AppTypeId, BC000Q9_n328AppTypeId, BC000Q9_A436AppParAppId, BC000Q9_n436AppParAppId, BC000Q9_A644AppBaseAppId, BC000Q9_n644AppBaseAppId
            }
            , new Object[]{
            BC000Q10_A1RepId
            }
            , new Object[]{
            BC000Q11_A643AppCurEnvOrder
            }
            , new Object[]{
            BC000Q12_A1RepId
            }
            , new Object[]{
            BC000Q13_A1RepId
            }
            , new Object[]{
            BC000Q14_A1RepId
            }
            , new Object[]{
            BC000Q15_A573AppOrder, BC000Q15_A325AppVer, BC000Q15_A311AppGUID, BC000Q15_A310AppName, BC000Q15_n310AppName, BC000Q15_A445AppDsc, BC000Q15_n445AppDsc, BC000Q15_A643AppCurEnvOrder, BC000Q15_A326AppComName, BC000Q15_n326AppComName,
            BC000Q15_A572AppCopyright, BC000Q15_n572AppCopyright, BC000Q15_A640AppRetMnuOptWithoutPrm, BC000Q15_A1025AppAccessReqPrm, BC000Q15_A748AppIsBaseApplication, BC000Q15_A867AppCliId, BC000Q15_n867AppCliId, BC000Q15_A868AppCliSecret, BC000Q15_n868AppCliSecret, BC000Q15_A1029AppCliAccessUniqueByUser,
            BC000Q15_A873AppCliRevoked, BC000Q15_n873AppCliRevoked, BC000Q15_A1075AppCliAllowRemoteAuth, BC000Q15_n1075AppCliAllowRemoteAuth, BC000Q15_A1077AppCliAllowGetUserRoles, BC000Q15_n1077AppCliAllowGetUserRoles, BC000Q15_A1078AppCliAllowGetUserAdditionalDa, BC000Q15_n1078AppCliAllowGetUserAdditionalDa, BC000Q15_A1076AppCliLocalLoginURL, BC000Q15_n1076AppCliLocalLoginURL,
            BC000Q15_A872AppCliSiteDomain, BC000Q15_n872AppCliSiteDomain, BC000Q15_A871AppCliSiteURL, BC000Q15_n871AppCliSiteURL, BC000Q15_A870AppCliImageURL, BC000Q15_n870AppCliImageURL, BC000Q15_A913AppCliEncKey, BC000Q15_A869AppCliUserGUID, BC000Q15_n869AppCliUserGUID, BC000Q15_A1035AppCliAutoRegAnomymousUser,
            BC000Q15_A934AppCliDefPrmGUID, BC000Q15_n934AppCliDefPrmGUID, BC000Q15_A897AppType, BC000Q15_A400AppCreDate, BC000Q15_n400AppCreDate, BC000Q15_A401AppCreUser, BC000Q15_n401AppCreUser, BC000Q15_A402AppUpdDate, BC000Q15_n402AppUpdDate, BC000Q15_A403AppUpdUser,
            BC000Q15_n403AppUpdUser, BC000Q15_A1RepId, BC000Q15_A131AppId, BC000Q15_A641AppCurEnvId, BC000Q15_n641AppCurEnvId, BC000Q15_A328AppTypeId, BC000Q15_n328AppTypeId, BC000Q15_A436AppParAppId, BC000Q15_n436AppParAppId, BC000Q15_A644AppBaseAppId,
            BC000Q15_n644AppBaseAppId
            }
            , new Object[]{
            BC000Q16_A1RepId
            }
            , new Object[]{
            BC000Q17_A1RepId
            }
            , new Object[]{
            BC000Q18_A1RepId, BC000Q18_A131AppId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[]{
            BC000Q22_A643AppCurEnvOrder
            }
            , new Object[]{
            BC000Q23_A1RepId, BC000Q23_A644AppBaseAppId
            }
            , new Object[]{
            BC000Q24_A1RepId, BC000Q24_A436AppParAppId
            }
            , new Object[]{
            BC000Q25_A1RepId, BC000Q25_A286UserGUID, BC000Q25_A131AppId, BC000Q25_A596AppPrmGUID, BC000Q25_A1005UserAppPrmToken
            }
            , new Object[]{
            BC000Q26_A1RepId, BC000Q26_A901OGUserAppCode
            }
            , new Object[]{
            BC000Q27_A1RepId, BC000Q27_A898AppAuthReqId
            }
            , new Object[]{
            BC000Q28_A1RepId, BC000Q28_A131AppId, BC000Q28_A596AppPrmGUID, BC000Q28_A708AppPrmPropId, BC000Q28_A709AppPrmPropToken
            }
            , new Object[]{
            BC000Q29_A1RepId, BC000Q29_A2RoleId, BC000Q29_A131AppId, BC000Q29_A596AppPrmGUID, BC000Q29_A889RoleAppPrmToken
            }
            , new Object[]{
            BC000Q30_A1RepId, BC000Q30_A131AppId, BC000Q30_A596AppPrmGUID, BC000Q30_A878AppPrmLngId
            }
            , new Object[]{
            BC000Q31_A1RepId, BC000Q31_A131AppId, BC000Q31_A880AppPrmTokenTypeGUID
            }
            , new Object[]{
            BC000Q32_A286UserGUID, BC000Q32_A1RepId, BC000Q32_A493UserMemAppRoleAppId, BC000Q32_A494UserMemAppRoleRoleId
            }
            , new Object[]{
            BC000Q33_A1RepId, BC000Q33_A131AppId, BC000Q33_A604AppMnuId, BC000Q33_A614AppMnuOptId
            }
            , new Object[]{
            BC000Q34_A1RepId, BC000Q34_A131AppId, BC000Q34_A671AppPrmMemPrmParent, BC000Q34_A672AppPrmMemPrmChild
            }
            , new Object[]{
            BC000Q35_A1RepId, BC000Q35_A131AppId, BC000Q35_A604AppMnuId
            }
            , new Object[]{
            BC000Q36_A1RepId, BC000Q36_A131AppId, BC000Q36_A576AppEnvId
            }
            , new Object[]{
            BC000Q37_A1RepId, BC000Q37_A487AppRoleAppId, BC000Q37_A488AppRoleRoleId
            }
            , new Object[]{
            BC000Q38_A573AppOrder, BC000Q38_A325AppVer, BC000Q38_A311AppGUID, BC000Q38_A310AppName, BC000Q38_n310AppName, BC000Q38_A445AppDsc, BC000Q38_n445AppDsc, BC000Q38_A643AppCurEnvOrder, BC000Q38_A326AppComName, BC000Q38_n326AppComName,
            BC000Q38_A572AppCopyright, BC000Q38_n572AppCopyright, BC000Q38_A640AppRetMnuOptWithoutPrm, BC000Q38_A1025AppAccessReqPrm, BC000Q38_A748AppIsBaseApplication, BC000Q38_A867AppCliId, BC000Q38_n867AppCliId, BC000Q38_A868AppCliSecret, BC000Q38_n868AppCliSecret, BC000Q38_A1029AppCliAccessUniqueByUser,
            BC000Q38_A873AppCliRevoked, BC000Q38_n873AppCliRevoked, BC000Q38_A1075AppCliAllowRemoteAuth, BC000Q38_n1075AppCliAllowRemoteAuth, BC000Q38_A1077AppCliAllowGetUserRoles, BC000Q38_n1077AppCliAllowGetUserRoles, BC000Q38_A1078AppCliAllowGetUserAdditionalDa, BC000Q38_n1078AppCliAllowGetUserAdditionalDa, BC000Q38_A1076AppCliLocalLoginURL, BC000Q38_n1076AppCliLocalLoginURL,
            BC000Q38_A872AppCliSiteDomain, BC000Q38_n872AppCliSiteDomain, BC000Q38_A871AppCliSiteURL, BC000Q38_n871AppCliSiteURL, BC000Q38_A870AppCliImageURL, BC000Q38_n870AppCliImageURL, BC000Q38_A913AppCliEncKey, BC000Q38_A869AppCliUserGUID, BC000Q38_n869AppCliUserGUID, BC000Q38_A1035AppCliAutoRegAnomymousUser,
            BC000Q38_A934AppCliDefPrmGUID, BC000Q38_n934AppCliDefPrmGUID, BC000Q38_A897AppType, BC000Q38_A400AppCreDate, BC000Q38_n400AppCreDate, BC000Q38_A401AppCreUser, BC000Q38_n401AppCreUser, BC000Q38_A402AppUpdDate, BC000Q38_n402AppUpdDate, BC000Q38_A403AppUpdUser,
            BC000Q38_n403AppUpdUser, BC000Q38_A1RepId, BC000Q38_A131AppId, BC000Q38_A641AppCurEnvId, BC000Q38_n641AppCurEnvId, BC000Q38_A328AppTypeId, BC000Q38_n328AppTypeId, BC000Q38_A436AppParAppId, BC000Q38_n436AppParAppId, BC000Q38_A644AppBaseAppId,
            BC000Q38_n644AppBaseAppId
            }
            , new Object[]{
            BC000Q39_A131AppId, BC000Q39_A658AppLngId, BC000Q39_A659AppNameLng, BC000Q39_A660AppDscLng, BC000Q39_n660AppDscLng, BC000Q39_A1RepId
            }
            , new Object[]{
            BC000Q40_A1RepId, BC000Q40_A131AppId, BC000Q40_A658AppLngId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[]{
            BC000Q44_A131AppId, BC000Q44_A658AppLngId, BC000Q44_A659AppNameLng, BC000Q44_A660AppDscLng, BC000Q44_n660AppDscLng, BC000Q44_A1RepId
            }
            , new Object[]{
            BC000Q45_A131AppId, BC000Q45_A345AppPropId, BC000Q45_A699AppPropToken, BC000Q45_A347AppPropValue, BC000Q45_n347AppPropValue, BC000Q45_A1RepId
            }
            , new Object[]{
            BC000Q46_A1RepId, BC000Q46_A131AppId, BC000Q46_A345AppPropId, BC000Q46_A699AppPropToken
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[]{
            BC000Q50_A131AppId, BC000Q50_A345AppPropId, BC000Q50_A699AppPropToken, BC000Q50_A347AppPropValue, BC000Q50_n347AppPropValue, BC000Q50_A1RepId
            }
            , new Object[]{
            BC000Q51_A131AppId, BC000Q51_A677AppNumId, BC000Q51_A678AppNumLast, BC000Q51_A679AppNumDate, BC000Q51_A1RepId
            }
            , new Object[]{
            BC000Q52_A1RepId, BC000Q52_A131AppId, BC000Q52_A677AppNumId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[]{
            BC000Q56_A131AppId, BC000Q56_A677AppNumId, BC000Q56_A678AppNumLast, BC000Q56_A679AppNumDate, BC000Q56_A1RepId
            }
            , new Object[]{
            BC000Q57_A1RepId
            }
         }
         );
         // The update-date copies replace the MinValue set above with the current time from
         // DateTimeUtil.Now(context). Each of the three copies gets its own call, so they are read
         // at slightly different moments and need not be equal down to the tick.
         Z402AppUpdDate = DateTimeUtil.Now( context);
         // n402AppUpdDate is set to false after each of the three assignments, so it is false when
         // this block ends.
         n402AppUpdDate = false;
         A402AppUpdDate = DateTimeUtil.Now( context);
         n402AppUpdDate = false;
         i402AppUpdDate = DateTimeUtil.Now( context);
         n402AppUpdDate = false;
         // The flags AppCliAutoRegAnomymousUser, AppIsBaseApplication, AppCliAccessUniqueByUser,
         // AppAccessReqPrm and AppRetMnuOptWithoutPrm are set to false on every copy, which
         // matches a bool field's language default.
         Z1035AppCliAutoRegAnomymousUser = false;
         A1035AppCliAutoRegAnomymousUser = false;
         i1035AppCliAutoRegAnomymousUser = false;
         Z748AppIsBaseApplication = false;
         A748AppIsBaseApplication = false;
         i748AppIsBaseApplication = false;
         // A573AppOrder is set to 0 on the Z and A copies only; no i573AppOrder is assigned in
         // this method, unlike the flags around it.
         Z573AppOrder = 0;
         A573AppOrder = 0;
         // A897AppType starts at 1 on all three copies rather than 0, so a new instance reports
         // type 1 until something changes it, while its query buffers still hold 0.
         Z897AppType = 1;
         A897AppType = 1;
         i897AppType = 1;
         Z1029AppCliAccessUniqueByUser = false;
         A1029AppCliAccessUniqueByUser = false;
         i1029AppCliAccessUniqueByUser = false;
         Z1025AppAccessReqPrm = false;
         A1025AppAccessReqPrm = false;
         i1025AppAccessReqPrm = false;
         Z640AppRetMnuOptWithoutPrm = false;
         A640AppRetMnuOptWithoutPrm = false;
         i640AppRetMnuOptWithoutPrm = false;
         // The version defaults to the string "1.0.0" on the Z and A copies only, with no i copy
         // assigned, replacing the empty strings set at the top.
         Z325AppVer = "1.0.0";
         A325AppVer = "1.0.0";
         // Each GUID copy comes from its own gamgenerateguid(context).executeUdp() call, cast to
         // string, rather than from one shared result; i311AppGUID, cleared earlier, is
         // overwritten here.
         Z311AppGUID = (string)(new gamgenerateguid(context).executeUdp( ));
         A311AppGUID = (string)(new gamgenerateguid(context).executeUdp( ));
         i311AppGUID = (string)(new gamgenerateguid(context).executeUdp( ));
         // The creation-date copies are set back to MinValue and their n flag is cleared, so
         // unlike the update date they carry no real time after initialize.
         Z400AppCreDate = (DateTime)(DateTime.MinValue);
         n400AppCreDate = false;
         A400AppCreDate = (DateTime)(DateTime.MinValue);
         n400AppCreDate = false;
         i400AppCreDate = (DateTime)(DateTime.MinValue);
         n400AppCreDate = false;
         // The creation-user copies stay empty, and n401AppCreUser is left false on each
         // assignment.
         Z401AppCreUser = "";
         n401AppCreUser = false;
         A401AppCreUser = "";
         n401AppCreUser = false;
         i401AppCreUser = "";
         n401AppCreUser = false;
         // INITTRN, the user event E120Q2 and standaloneNotModal run last, in this order, only
         // after both providers exist and every default above is in place. Any of them that reads
         // these fields therefore sees the defaults rather than null strings or zeros.
         INITTRN();
         /* Execute user event: E120Q2 */
         E120Q2 ();
         standaloneNotModal();
      }
   }
}
