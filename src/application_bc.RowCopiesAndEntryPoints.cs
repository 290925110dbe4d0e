/*
 * Moves an Application record between its SdtApplication business-component object and the
 * transaction's working fields, and exposes the public Load, Save, Insert, Update, InsertOrUpdate
 * and Check entry points. The working fields come in three sets: A fields hold current values, Z
 * fields hold the values as they were when the record was read, and n fields are null flags. Each
 * entry point points context.GX_msglist at LclMsgLst, does its work, then puts back the caller's
 * list from BackMsgLst. Writing entry points first pull every field from bcApplication with
 * forceLoad 1, run the insert or update logic, then push the result back with VarsToRow120.
 * Loading fills the header and then the Lng, Prop and Num line collections.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Security.API {
   public partial class application_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Copies the header from the SDT into the fields. Fields named AppUpdUser, AppCreDate,
      /// AppCreUser, AppUpdDate and the key A131AppId are copied only when forceLoad is 1. With 0,
      /// as Load and Check pass, they keep whatever the fields already held, while A1RepId is
      /// always copied.
      /// </summary>
      public void RowToVars120(SdtApplication obj120,
                               int forceLoad)
      {
         Gx_mode = obj120.gxTpr_Mode;
         A573AppOrder = obj120.gxTpr_Apporder;
         A310AppName = obj120.gxTpr_Appname;
         // Each n flag set to false here is only provisional: the block of _N reads further down
         // overwrites it.
         n310AppName = false;
         A445AppDsc = obj120.gxTpr_Appdsc;
         n445AppDsc = false;
         A641AppCurEnvId = obj120.gxTpr_Appcurenvid;
         n641AppCurEnvId = false;
         A643AppCurEnvOrder = obj120.gxTpr_Appcurenvorder;
         A326AppComName = obj120.gxTpr_Appcomname;
         n326AppComName = false;
         A572AppCopyright = obj120.gxTpr_Appcopyright;
         n572AppCopyright = false;
         A436AppParAppId = obj120.gxTpr_Appparappid;
         n436AppParAppId = false;
         A644AppBaseAppId = obj120.gxTpr_Appbaseappid;
         n644AppBaseAppId = false;
         A867AppCliId = obj120.gxTpr_Appcliid;
         n867AppCliId = false;
         A868AppCliSecret = obj120.gxTpr_Appclisecret;
         n868AppCliSecret = false;
         A873AppCliRevoked = obj120.gxTpr_Appclirevoked;
         n873AppCliRevoked = false;
         A1075AppCliAllowRemoteAuth = obj120.gxTpr_Appcliallowremoteauth;
         n1075AppCliAllowRemoteAuth = false;
         A1077AppCliAllowGetUserRoles = obj120.gxTpr_Appcliallowgetuserroles;
         n1077AppCliAllowGetUserRoles = false;
         A1078AppCliAllowGetUserAdditionalDa = obj120.gxTpr_Appcliallowgetuseradditionaldata;
         n1078AppCliAllowGetUserAdditionalDa = false;
         A1076AppCliLocalLoginURL = obj120.gxTpr_Appclilocalloginurl;
         n1076AppCliLocalLoginURL = false;
         A872AppCliSiteDomain = obj120.gxTpr_Appclisitedomain;
         n872AppCliSiteDomain = false;
         A871AppCliSiteURL = obj120.gxTpr_Appclisiteurl;
         n871AppCliSiteURL = false;
         A870AppCliImageURL = obj120.gxTpr_Appcliimageurl;
         n870AppCliImageURL = false;
         A913AppCliEncKey = obj120.gxTpr_Appclienckey;
         A869AppCliUserGUID = obj120.gxTpr_Appcliuserguid;
         n869AppCliUserGUID = false;
         A934AppCliDefPrmGUID = obj120.gxTpr_Appclidefprmguid;
         n934AppCliDefPrmGUID = false;
         A328AppTypeId = obj120.gxTpr_Apptypeid;
         n328AppTypeId = false;
         // Taken from the SDT only on a forced load, so a plain load does not overwrite the field
         // value already held.
         if ( forceLoad == 1 )
         {
            A403AppUpdUser = obj120.gxTpr_Appupduser;
            n403AppUpdUser = false;
         }
         A325AppVer = obj120.gxTpr_Appver;
         A311AppGUID = obj120.gxTpr_Appguid;
         A640AppRetMnuOptWithoutPrm = obj120.gxTpr_Appretmnuoptwithoutprm;
         A1025AppAccessReqPrm = obj120.gxTpr_Appaccessreqprm;
         A748AppIsBaseApplication = obj120.gxTpr_Appisbaseapplication;
         A1029AppCliAccessUniqueByUser = obj120.gxTpr_Appcliaccessuniquebyuser;
         A1035AppCliAutoRegAnomymousUser = obj120.gxTpr_Appcliautoreganomymoususer;
         A897AppType = obj120.gxTpr_Apptype;
         if ( forceLoad == 1 )
         {
            A400AppCreDate = obj120.gxTpr_Appcredate;
            n400AppCreDate = false;
         }
         if ( forceLoad == 1 )
         {
            A401AppCreUser = obj120.gxTpr_Appcreuser;
            n401AppCreUser = false;
         }
         if ( forceLoad == 1 )
         {
            A402AppUpdDate = obj120.gxTpr_Appupddate;
            n402AppUpdDate = false;
         }
         A1RepId = obj120.gxTpr_Repid;
         if ( forceLoad == 1 )
         {
            // With forceLoad 0 the second key part is not taken from the SDT, so the key the scan
            // uses is A1RepId from the SDT plus whatever A131AppId already held.
            A131AppId = obj120.gxTpr_Appid;
         }
         // The Z set receives the SDT's original values. SaveImpl and Check compare the Z key
         // against the A key to tell whether the caller changed the key.
         Z1RepId = obj120.gxTpr_Repid_Z;
         Z131AppId = obj120.gxTpr_Appid_Z;
         Z311AppGUID = obj120.gxTpr_Appguid_Z;
         Z325AppVer = obj120.gxTpr_Appver_Z;
         Z310AppName = obj120.gxTpr_Appname_Z;
         Z445AppDsc = obj120.gxTpr_Appdsc_Z;
         Z641AppCurEnvId = obj120.gxTpr_Appcurenvid_Z;
         Z643AppCurEnvOrder = obj120.gxTpr_Appcurenvorder_Z;
         Z326AppComName = obj120.gxTpr_Appcomname_Z;
         Z572AppCopyright = obj120.gxTpr_Appcopyright_Z;
         Z436AppParAppId = obj120.gxTpr_Appparappid_Z;
         Z644AppBaseAppId = obj120.gxTpr_Appbaseappid_Z;
         Z640AppRetMnuOptWithoutPrm = obj120.gxTpr_Appretmnuoptwithoutprm_Z;
         Z1025AppAccessReqPrm = obj120.gxTpr_Appaccessreqprm_Z;
         Z573AppOrder = obj120.gxTpr_Apporder_Z;
         Z748AppIsBaseApplication = obj120.gxTpr_Appisbaseapplication_Z;
         Z867AppCliId = obj120.gxTpr_Appcliid_Z;
         Z868AppCliSecret = obj120.gxTpr_Appclisecret_Z;
         Z1029AppCliAccessUniqueByUser = obj120.gxTpr_Appcliaccessuniquebyuser_Z;
         Z873AppCliRevoked = obj120.gxTpr_Appclirevoked_Z;
         Z1075AppCliAllowRemoteAuth = obj120.gxTpr_Appcliallowremoteauth_Z;
         Z1077AppCliAllowGetUserRoles = obj120.gxTpr_Appcliallowgetuserroles_Z;
         Z1078AppCliAllowGetUserAdditionalDa = obj120.gxTpr_Appcliallowgetuseradditionaldata_Z;
         Z1076AppCliLocalLoginURL = obj120.gxTpr_Appclilocalloginurl_Z;
         Z872AppCliSiteDomain = obj120.gxTpr_Appclisitedomain_Z;
         Z871AppCliSiteURL = obj120.gxTpr_Appclisiteurl_Z;
         Z870AppCliImageURL = obj120.gxTpr_Appcliimageurl_Z;
         Z913AppCliEncKey = obj120.gxTpr_Appclienckey_Z;
         Z869AppCliUserGUID = obj120.gxTpr_Appcliuserguid_Z;
         Z1035AppCliAutoRegAnomymousUser = obj120.gxTpr_Appcliautoreganomymoususer_Z;
         Z934AppCliDefPrmGUID = obj120.gxTpr_Appclidefprmguid_Z;
         Z897AppType = obj120.gxTpr_Apptype_Z;
         Z328AppTypeId = obj120.gxTpr_Apptypeid_Z;
         Z400AppCreDate = obj120.gxTpr_Appcredate_Z;
         Z401AppCreUser = obj120.gxTpr_Appcreuser_Z;
         Z402AppUpdDate = obj120.gxTpr_Appupddate_Z;
         Z403AppUpdUser = obj120.gxTpr_Appupduser_Z;
         // These final assignments decide the null flags. Convert.ToBoolean of the SDT's numeric
         // _N value gives true for any nonzero value, for example 1 gives true and 0 gives false.
         n310AppName = (bool)(Convert.ToBoolean(obj120.gxTpr_Appname_N));
         n445AppDsc = (bool)(Convert.ToBoolean(obj120.gxTpr_Appdsc_N));
         n641AppCurEnvId = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcurenvid_N));
         n326AppComName = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcomname_N));
         n572AppCopyright = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcopyright_N));
         n436AppParAppId = (bool)(Convert.ToBoolean(obj120.gxTpr_Appparappid_N));
         n644AppBaseAppId = (bool)(Convert.ToBoolean(obj120.gxTpr_Appbaseappid_N));
         n867AppCliId = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliid_N));
         n868AppCliSecret = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclisecret_N));
         n873AppCliRevoked = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclirevoked_N));
         n1075AppCliAllowRemoteAuth = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliallowremoteauth_N));
         n1077AppCliAllowGetUserRoles = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliallowgetuserroles_N));
         n1078AppCliAllowGetUserAdditionalDa = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliallowgetuseradditionaldata_N));
         n1076AppCliLocalLoginURL = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclilocalloginurl_N));
         n872AppCliSiteDomain = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclisitedomain_N));
         n871AppCliSiteURL = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclisiteurl_N));
         n870AppCliImageURL = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliimageurl_N));
         n869AppCliUserGUID = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliuserguid_N));
         n934AppCliDefPrmGUID = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclidefprmguid_N));
         n328AppTypeId = (bool)(Convert.ToBoolean(obj120.gxTpr_Apptypeid_N));
         n400AppCreDate = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcredate_N));
         n401AppCreUser = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcreuser_N));
         n402AppUpdDate = (bool)(Convert.ToBoolean(obj120.gxTpr_Appupddate_N));
         n403AppUpdUser = (bool)(Convert.ToBoolean(obj120.gxTpr_Appupduser_N));
         Gx_mode = obj120.gxTpr_Mode;
      }

      /// <summary>
      /// Writes one language line back into its SDT item: current values, Z originals, the null
      /// flag as a short (true becomes 1) and the nIsMod_114 modified marker.
      /// </summary>
      public void VarsToRow114( SdtApplication_Language obj114)
      {
         obj114.gxTpr_Mode = Gx_mode;
         obj114.gxTpr_Appnamelng = A659AppNameLng;
         obj114.gxTpr_Appdsclng = A660AppDscLng;
         obj114.gxTpr_Applngid = A658AppLngId;
         obj114.gxTpr_Applngid_Z = Z658AppLngId;
         obj114.gxTpr_Appnamelng_Z = Z659AppNameLng;
         obj114.gxTpr_Appdsclng_Z = Z660AppDscLng;
         obj114.gxTpr_Appdsclng_N = (short)(Convert.ToInt16(n660AppDscLng));
         obj114.gxTpr_Modified = nIsMod_114;
         return  ;
      }

      /// <summary>
      /// Copies only the line key A658AppLngId, leaving every other property of the item untouched.
      /// </summary>
      public void KeyVarsToRow114( SdtApplication_Language obj114)
      {
         obj114.gxTpr_Applngid = A658AppLngId;
         return  ;
      }

      /// <summary>
      /// Reverse of VarsToRow114. It reads mode, values, originals, the null flag and the Modified
      /// marker from one language item into the fields.
      /// </summary>
      public void RowToVars114( SdtApplication_Language obj114 ,
                                int forceLoad )
      {
         Gx_mode = obj114.gxTpr_Mode;
         A659AppNameLng = obj114.gxTpr_Appnamelng;
         A660AppDscLng = obj114.gxTpr_Appdsclng;
         n660AppDscLng = false;
         A658AppLngId = obj114.gxTpr_Applngid;
         Z658AppLngId = obj114.gxTpr_Applngid_Z;
         Z659AppNameLng = obj114.gxTpr_Appnamelng_Z;
         Z660AppDscLng = obj114.gxTpr_Appdsclng_Z;
         // Overrides the false set just above, so the item's _N value wins.
         n660AppDscLng = (bool)(Convert.ToBoolean(obj114.gxTpr_Appdsclng_N));
         nIsMod_114 = obj114.gxTpr_Modified;
      }

      /// <summary>
      /// Writes one property line back into its SDT item. Its key has two parts, AppPropId and
      /// AppPropToken, and the value's null flag is stored as a short.
      /// </summary>
      public void VarsToRow138( SdtApplication_Property obj138)
      {
         obj138.gxTpr_Mode = Gx_mode;
         obj138.gxTpr_Apppropvalue = A347AppPropValue;
         obj138.gxTpr_Apppropid = A345AppPropId;
         obj138.gxTpr_Appproptoken = A699AppPropToken;
         obj138.gxTpr_Apppropid_Z = Z345AppPropId;
         obj138.gxTpr_Appproptoken_Z = Z699AppPropToken;
         obj138.gxTpr_Apppropvalue_Z = Z347AppPropValue;
         obj138.gxTpr_Apppropvalue_N = (short)(Convert.ToInt16(n347AppPropValue));
         obj138.gxTpr_Modified = nIsMod_138;
         return  ;
      }

      /// <summary>
      /// Copies both key parts of the property line and nothing else.
      /// </summary>
      public void KeyVarsToRow138( SdtApplication_Property obj138)
      {
         obj138.gxTpr_Apppropid = A345AppPropId;
         obj138.gxTpr_Appproptoken = A699AppPropToken;
         return  ;
      }

      /// <summary>
      /// Reads one property item into the fields, including its Modified marker into nIsMod_138.
      /// </summary>
      public void RowToVars138( SdtApplication_Property obj138 ,
                                int forceLoad )
      {
         Gx_mode = obj138.gxTpr_Mode;
         A347AppPropValue = obj138.gxTpr_Apppropvalue;
         n347AppPropValue = false;
         A345AppPropId = obj138.gxTpr_Apppropid;
         A699AppPropToken = obj138.gxTpr_Appproptoken;
         Z345AppPropId = obj138.gxTpr_Apppropid_Z;
         Z699AppPropToken = obj138.gxTpr_Appproptoken_Z;
         Z347AppPropValue = obj138.gxTpr_Apppropvalue_Z;
         // The item's _N value replaces the provisional false set above.
         n347AppPropValue = (bool)(Convert.ToBoolean(obj138.gxTpr_Apppropvalue_N));
         nIsMod_138 = obj138.gxTpr_Modified;
      }

      /// <summary>
      /// Writes one numerator line back into its SDT item. None of its fields carries a null flag
      /// in this copy.
      /// </summary>
      public void VarsToRow123( SdtApplication_Numerator obj123)
      {
         obj123.gxTpr_Mode = Gx_mode;
         obj123.gxTpr_Appnumlast = A678AppNumLast;
         obj123.gxTpr_Appnumdate = A679AppNumDate;
         obj123.gxTpr_Appnumid = A677AppNumId;
         obj123.gxTpr_Appnumid_Z = Z677AppNumId;
         obj123.gxTpr_Appnumlast_Z = Z678AppNumLast;
         obj123.gxTpr_Appnumdate_Z = Z679AppNumDate;
         obj123.gxTpr_Modified = nIsMod_123;
         return  ;
      }

      /// <summary>
      /// Copies only the numerator key A677AppNumId.
      /// </summary>
      public void KeyVarsToRow123( SdtApplication_Numerator obj123)
      {
         obj123.gxTpr_Appnumid = A677AppNumId;
         return  ;
      }

      /// <summary>
      /// Reads one numerator item into the fields, including its Modified marker into nIsMod_123.
      /// </summary>
      public void RowToVars123( SdtApplication_Numerator obj123 ,
                                int forceLoad )
      {
         Gx_mode = obj123.gxTpr_Mode;
         A678AppNumLast = obj123.gxTpr_Appnumlast;
         A679AppNumDate = obj123.gxTpr_Appnumdate;
         A677AppNumId = obj123.gxTpr_Appnumid;
         Z677AppNumId = obj123.gxTpr_Appnumid_Z;
         Z678AppNumLast = obj123.gxTpr_Appnumlast_Z;
         Z679AppNumDate = obj123.gxTpr_Appnumdate_Z;
         nIsMod_123 = obj123.gxTpr_Modified;
      }

      /// <summary>
      /// Loads the record whose key comes in obj: index 0 is cast to int for RepId and index 1 to
      /// long for AppId. Apart from where the key comes from, it follows the same steps as Load.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A131AppId = (long)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey0Q120( ) ;
         ScanKeyStart0Q120( ) ;
         // RcdFound120 of 0 means no row matched the key. The mode becomes INS, and cursor 55 is
         // run on the repository key alone. A status of 101 is treated as no repository row and
         // reported as ForeignKeyNotFound on REPID.
         if ( RcdFound120 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000Q55 */
            pr_default.execute(55, new Object[] {A1RepId});
            if ( (pr_default.getStatus(55) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(55);
         }
         else
         {
            // On a match the mode becomes UPD and the Z key is set equal to the A key. A later
            // SaveImpl then sees an unchanged key and takes its update or delete path.
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
         // These three steps run whether or not a row was found.
         ZM0Q120( -23) ;
         OnLoadActions0Q120( ) ;
         AddRow0Q120( ) ;
         // Each collection is emptied before it is refilled, so lines from an earlier load never
         // remain. Child rows are scanned only when the header exists, so a load that ends in INS
         // mode leaves Lng, Prop and Num empty.
         bcApplication.gxTpr_Lng.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            ScanKeyStart0Q114( ) ;
            // The line index starts at 1 and grows by one per row. In each pass the Z key is set
            // equal to the current key, nRcdExists_114 is set to 1 and nIsMod_114 to 0, so every
            // loaded line starts out as stored and unmodified.
            nGXsfl_114_idx = 1;
            while ( RcdFound114 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z658AppLngId = A658AppLngId;
               ZM0Q114( -31) ;
               OnLoadActions0Q114( ) ;
               nRcdExists_114 = 1;
               nIsMod_114 = 0;
               AddRow0Q114( ) ;
               nGXsfl_114_idx = (int)(nGXsfl_114_idx+1);
               ScanKeyNext0Q114( ) ;
            }
            ScanKeyEnd0Q114( ) ;
         }
         bcApplication.gxTpr_Prop.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            // Same loop pattern for properties. Here the line's Z key holds both AppPropId and
            // AppPropToken.
            ScanKeyStart0Q138( ) ;
            nGXsfl_138_idx = 1;
            while ( RcdFound138 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z345AppPropId = A345AppPropId;
               Z699AppPropToken = A699AppPropToken;
               ZM0Q138( -32) ;
               OnLoadActions0Q138( ) ;
               nRcdExists_138 = 1;
               nIsMod_138 = 0;
               AddRow0Q138( ) ;
               nGXsfl_138_idx = (int)(nGXsfl_138_idx+1);
               ScanKeyNext0Q138( ) ;
            }
            ScanKeyEnd0Q138( ) ;
         }
         bcApplication.gxTpr_Num.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            // Same loop pattern for numerators, keyed by AppNumId.
            ScanKeyStart0Q123( ) ;
            nGXsfl_123_idx = 1;
            while ( RcdFound123 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z677AppNumId = A677AppNumId;
               ZM0Q123( -33) ;
               OnLoadActions0Q123( ) ;
               nRcdExists_123 = 1;
               nIsMod_123 = 0;
               AddRow0Q123( ) ;
               nGXsfl_123_idx = (int)(nGXsfl_123_idx+1);
               ScanKeyNext0Q123( ) ;
            }
            ScanKeyEnd0Q123( ) ;
         }
         // The header scan is ended only after all three child loops have finished.
         ScanKeyEnd0Q120( ) ;
         // A missing header adds PrimaryKeyNotFound, after any ForeignKeyNotFound message, and
         // sets AnyError to 1, even though the mode was switched to INS.
         if ( RcdFound120 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         // The caller's message list is restored. This call's messages stay in LclMsgLst for
         // GetMessages.
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, except the key is taken from bcApplication through RowToVars120 with
      /// forceLoad 0.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // This clears the local list of the last call's messages; the caller's list is kept.
         LclMsgLst.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars120( bcApplication, 0) ;
         ScanKeyStart0Q120( ) ;
         if ( RcdFound120 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000Q55 */
            pr_default.execute(55, new Object[] {A1RepId});
            if ( (pr_default.getStatus(55) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(55);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
         ZM0Q120( -23) ;
         OnLoadActions0Q120( ) ;
         AddRow0Q120( ) ;
         bcApplication.gxTpr_Lng.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            ScanKeyStart0Q114( ) ;
            nGXsfl_114_idx = 1;
            while ( RcdFound114 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z658AppLngId = A658AppLngId;
               ZM0Q114( -31) ;
               OnLoadActions0Q114( ) ;
               nRcdExists_114 = 1;
               nIsMod_114 = 0;
               AddRow0Q114( ) ;
               nGXsfl_114_idx = (int)(nGXsfl_114_idx+1);
               ScanKeyNext0Q114( ) ;
            }
            ScanKeyEnd0Q114( ) ;
         }
         bcApplication.gxTpr_Prop.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            ScanKeyStart0Q138( ) ;
            nGXsfl_138_idx = 1;
            while ( RcdFound138 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z345AppPropId = A345AppPropId;
               Z699AppPropToken = A699AppPropToken;
               ZM0Q138( -32) ;
               OnLoadActions0Q138( ) ;
               nRcdExists_138 = 1;
               nIsMod_138 = 0;
               AddRow0Q138( ) ;
               nGXsfl_138_idx = (int)(nGXsfl_138_idx+1);
               ScanKeyNext0Q138( ) ;
            }
            ScanKeyEnd0Q138( ) ;
         }
         bcApplication.gxTpr_Num.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            ScanKeyStart0Q123( ) ;
            nGXsfl_123_idx = 1;
            while ( RcdFound123 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z677AppNumId = A677AppNumId;
               ZM0Q123( -33) ;
               OnLoadActions0Q123( ) ;
               nRcdExists_123 = 1;
               nIsMod_123 = 0;
               AddRow0Q123( ) ;
               nGXsfl_123_idx = (int)(nGXsfl_123_idx+1);
               ScanKeyNext0Q123( ) ;
            }
            ScanKeyEnd0Q123( ) ;
         }
         ScanKeyEnd0Q120( ) ;
         if ( RcdFound120 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses insert, update, delete or an error from the mode, RcdFound120 as left by
      /// GetKey0Q120, and whether the A key differs from the Z key. For example, with Z key 5/10, A
      /// key 5/11 and no row found, UPD mode fails with DuplicatePrimaryKey and any other mode
      /// inserts.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey0Q120( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            Insert0Q120( ) ;
         }
         else
         {
            if ( RcdFound120 == 1 )
            {
               // The key was edited on a found record. The A key is reset to the Z key and the
               // call fails instead of moving the record.
               if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
               {
                  A1RepId = Z1RepId;
                  A131AppId = Z131AppId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0Q120( ) ;
                  }
               }
            }
            else if ( IsDlt( )  )
            {
               // Deleting a row that was not found is refused with the GXM_getbeforeupd message.
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
               {
                  if ( IsUpd( )  )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert0Q120( ) ;
                  }
               }
               else
               {
                  // The key is unchanged but the row is gone. In UPD mode this is reported with
                  // GXM_recdeleted, while any other mode falls back to an insert.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert0Q120( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Uses forceLoad 1 so every field, including the key and the AppCre and AppUpd fields, comes
      /// from the SDT. IsConfirmed is 1 so SaveImpl does the actual write. VarsToRow120 afterwards
      /// copies the resulting values and mode back to the SDT.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = (short)(1);
         RowToVars120( bcApplication, 1) ;
         SaveImpl( ) ;
         VarsToRow120( bcApplication) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever the SDT's mode was. It returns true only if AnyError stayed 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = (short)(1);
         RowToVars120( bcApplication, 1) ;
         Gx_mode = "INS";
         Insert0Q120( ) ;
         AfterTrn( ) ;
         VarsToRow120( bcApplication) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode it runs SaveImpl and copies the result back. Otherwise it loads a second
      /// SdtApplication by the current key, applies bcApplication's changed fields to it with
      /// UpdateDirties, saves that, and copies it back into bcApplication, but only when the load
      /// raised no errors.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow120( bcApplication) ;
         }
         else
         {
            SdtApplication auxBC = new SdtApplication(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A1RepId, A131AppId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcApplication);
               auxBC.Save();
               bcApplication.Copy((GxUserType)(auxBC));
            }
            // From here LclMsgLst and context.GX_msglist are the nested transaction's list and
            // AnyError is its error count, so GetMessages and Errors report the nested load and
            // save.
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               // The mode is taken from the nested transaction only on success. On failure Gx_mode
               // keeps its earlier value.
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Pulls every field from the SDT, then delegates to UpdateImpl. It returns true when
      /// AnyError is 0 afterwards.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = (short)(1);
         RowToVars120( bcApplication, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If it fails and the message list's item at index 1 has the value
      /// DuplicatePrimaryKey, the errors are cleared and UpdateImpl runs instead. Any other failure
      /// only copies the fields back to the SDT.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = (short)(1);
         RowToVars120( bcApplication, 1) ;
         // The mode is INS when the insert is attempted. UpdateImpl later picks its branch from
         // whatever Gx_mode holds at that point.
         Gx_mode = "INS";
         Insert0Q120( ) ;
         if ( AnyError == 1 )
         {
            if ( ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 ) )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow120( bcApplication) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow120( bcApplication) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates the SDT's record without committing. nKeyPressed 3 and IsConfirmed 0 go with the
      /// _Check variants of insert, update and delete. The decision table mirrors SaveImpl, except
      /// that a changed key with no row found always checks as an insert.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars120( bcApplication, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey0Q120( ) ;
         if ( RcdFound120 == 1 )
         {
            // A found row in INS mode is reported as DuplicatePrimaryKey through GXM_noupdate.
            if ( IsIns( )  )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
            {
               // As in SaveImpl, an edited key on a found row is put back to its Z value before
               // the error is recorded.
               A1RepId = Z1RepId;
               A131AppId = Z131AppId;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         // Closes the same six cursors as CloseOpenCursors, then rolls back pr_default through the
         // context so no change from the check steps stays pending. VarsToRow120 then copies the
         // fields to the SDT.
         pr_default.close(7);
         pr_default.close(5);
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(55);
         pr_default.close(20);
         context.RollbackDataStores( "application_bc",pr_default);
         VarsToRow120( bcApplication) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Any nonzero AnyError, including a count copied from a nested transaction, is reported as
      /// 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (int)(0) ;
         }
         return (int)(1) ;
      }

      /// <summary>
      /// Returns LclMsgLst, which may be the nested transaction's list after UpdateImpl took its
      /// non-UPD branch.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The mode stored on the SDT wins: it overwrites Gx_mode before being returned.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcApplication.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode on both the field and the SDT so GetMode returns it afterwards.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcApplication.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a different SDT object: an empty mode defaults to INS, then sdtToBc 1 runs
      /// VarsToRow120 and any other value runs RowToVars120 with forceLoad 1. When the same object
      /// is passed again, only the mode default is applied and no fields are copied.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcApplication )
         {
            bcApplication = (SdtApplication)(sdt);
            if ( StringUtil.StrCmp(bcApplication.gxTpr_Mode, "") == 0 )
            {
               bcApplication.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow120( bcApplication) ;
            }
            else
            {
               RowToVars120( bcApplication, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcApplication.gxTpr_Mode, "") == 0 )
            {
               bcApplication.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Pulls every field, including the key and the AppCre and AppUpd fields, from the bound SDT
      /// again.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars120( bcApplication, 1) ;
      }

      /// <summary>
      /// Only sets mustCommit to true. Nothing in this code reads or clears it.
      /// </summary>
      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      public SdtApplication Application_BC
      {
         get {
            return bcApplication ;
         }

      }

      /// <summary>
      /// Runs createObjects, which has an empty body here, and then initialize.
      /// </summary>
      public void webExecute( )
      {
         createObjects();
         initialize();
      }

      protected void createObjects( )
      {
      }

      protected void Process( )
      {
      }


      /// <summary>
      /// Flushes the buffer and closes the cursors. Connections are closed only when IsMain is set.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 1, 3, 5, 7, 55 and 20, the same set Check closes.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(7);
         pr_default.close(55);
         pr_default.close(20);
      }

   }

}
