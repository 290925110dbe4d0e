/*
 * Loads, validates and confirms an application record and its three child collections: numerators,
 * properties and languages. Each CONFIRM method walks one child collection of bcApplication, picks
 * an insert, update or delete mode for each row and runs that row's checks. Errors go to
 * GX_msglist and set AnyError to 1, and later steps go on only while AnyError is 0. For the parent
 * row, Load0Q120 reads the columns, snapshots them into the Z fields through ZM0Q120 and applies
 * load-time defaults. CheckExtendedTable0Q120 applies insert defaults through standaloneModal,
 * then checks references, uniqueness and value ranges.
 */
using System;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Web.Security;
using GeneXus.Web.Notifications;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public partial class application_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Confirms each numerator row in bcApplication.gxTpr_Num, starting at index 0. This method
		/// never changes nGXsfl_123_idx, so the loop ends only if ReadRow0Q123 moves it forward. On
		/// failure the row gets a message and AnyError is set. On success IsConfirmed is set to 1.
		/// </summary>
		protected void CONFIRM_0Q123( )
		{
			nGXsfl_123_idx = 0;
			while ( nGXsfl_123_idx < bcApplication.gxTpr_Num.Count )
			{
				ReadRow0Q123( ) ;
				// When reading the row left Gx_mode blank, the mode comes from whether the row was
				// found: INS if RcdFound123 is 0, otherwise UPD.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound123 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// A row that is in insert mode but unmodified (nIsMod_123 == 0) is skipped
				// entirely, and VarsToRow123 is not called for it.
				if ( ! IsIns( )  || ( nIsMod_123 != 0 ) )
				{
					GetKey0Q123( ) ;
					// Insert path. The key must not exist yet. If GetKey0Q123 found it, a
					// DuplicatePrimaryKey message is raised instead of running validation.
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound123 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0Q123( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0Q123( ) ;
								CloseExtendedTableCursors0Q123( ) ;
								if ( AnyError == 0 )
								{
									// Set only when both BeforeValidate0Q123 and the
									// extended-table checks left AnyError at 0.
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						// Update and delete paths need the row to exist.
						if ( RcdFound123 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								// The stored row is fetched again by primary key before the delete
								// controls run, so they see stored values rather than edited ones.
								getByPrimaryKey0Q123( ) ;
								Load0Q123( ) ;
								BeforeValidate0Q123( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0Q123( ) ;
								}
							}
							else
							{
								// An existing row is validated for update only when it was
								// modified. An unmodified existing row passes through without
								// checks.
								if ( nIsMod_123 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0Q123( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0Q123( ) ;
										CloseExtendedTableCursors0Q123( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							// The row is missing. This is an error unless the row is being
							// deleted, in which case a row that is already gone is accepted
							// silently.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the working variables, including the chosen mode, back into the
					// collection item at the current index.
					VarsToRow123( ((SdtApplication_Numerator)bcApplication.gxTpr_Num.Item(nGXsfl_123_idx)));
				}
			}
		}

		/// <summary>
		/// Same per-row flow as CONFIRM_0Q123, applied to the property collection gxTpr_Prop with
		/// the 138 counterparts of each field and method.
		/// </summary>
		protected void CONFIRM_0Q138( )
		{
			nGXsfl_138_idx = 0;
			while ( nGXsfl_138_idx < bcApplication.gxTpr_Prop.Count )
			{
				ReadRow0Q138( ) ;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound138 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! IsIns( )  || ( nIsMod_138 != 0 ) )
				{
					GetKey0Q138( ) ;
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound138 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0Q138( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0Q138( ) ;
								CloseExtendedTableCursors0Q138( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound138 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0Q138( ) ;
								Load0Q138( ) ;
								BeforeValidate0Q138( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0Q138( ) ;
								}
							}
							else
							{
								if ( nIsMod_138 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0Q138( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0Q138( ) ;
										CloseExtendedTableCursors0Q138( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow138( ((SdtApplication_Property)bcApplication.gxTpr_Prop.Item(nGXsfl_138_idx)));
				}
			}
		}

		/// <summary>
		/// Same per-row flow as CONFIRM_0Q123, applied to the language collection gxTpr_Lng with
		/// the 114 counterparts of each field and method.
		/// </summary>
		protected void CONFIRM_0Q114( )
		{
			nGXsfl_114_idx = 0;
			while ( nGXsfl_114_idx < bcApplication.gxTpr_Lng.Count )
			{
				ReadRow0Q114( ) ;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound114 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! IsIns( )  || ( nIsMod_114 != 0 ) )
				{
					GetKey0Q114( ) ;
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound114 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0Q114( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0Q114( ) ;
								CloseExtendedTableCursors0Q114( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound114 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0Q114( ) ;
								Load0Q114( ) ;
								BeforeValidate0Q114( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0Q114( ) ;
								}
							}
							else
							{
								if ( nIsMod_114 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0Q114( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0Q114( ) ;
										CloseExtendedTableCursors0Q114( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow114( ((SdtApplication_Language)bcApplication.gxTpr_Lng.Item(nGXsfl_114_idx)));
				}
			}
		}

		/// <summary>
		/// Only clears returnInSub and does nothing else.
		/// </summary>
		protected void E120Q2( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Only clears returnInSub and does nothing else.
		/// </summary>
		protected void E110Q2( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Copies current A values into the matching Z fields, which hold the snapshot of the row.
		/// GX_JID 23 copies the application columns but not the key fields, 27 copies only
		/// AppCurEnvOrder, and 0 does both. GX_JID -23 also copies the keys A1RepId and A131AppId;
		/// Load0Q120 uses it after a successful read. For example, GX_JID 27 changes only
		/// Z643AppCurEnvOrder.
		/// </summary>
		protected void ZM0Q120( short GX_JID )
		{
			if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
			{
				Z573AppOrder = A573AppOrder;
				Z325AppVer = A325AppVer;
				Z311AppGUID = A311AppGUID;
				Z310AppName = A310AppName;
				Z445AppDsc = A445AppDsc;
				Z326AppComName = A326AppComName;
				Z572AppCopyright = A572AppCopyright;
				Z640AppRetMnuOptWithoutPrm = A640AppRetMnuOptWithoutPrm;
				Z1025AppAccessReqPrm = A1025AppAccessReqPrm;
				Z748AppIsBaseApplication = A748AppIsBaseApplication;
				Z867AppCliId = A867AppCliId;
				Z868AppCliSecret = A868AppCliSecret;
				Z1029AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
				Z873AppCliRevoked = A873AppCliRevoked;
				Z1075AppCliAllowRemoteAuth = A1075AppCliAllowRemoteAuth;
				Z1077AppCliAllowGetUserRoles = A1077AppCliAllowGetUserRoles;
				Z1078AppCliAllowGetUserAdditionalDa = A1078AppCliAllowGetUserAdditionalDa;
				Z1076AppCliLocalLoginURL = A1076AppCliLocalLoginURL;
				Z872AppCliSiteDomain = A872AppCliSiteDomain;
				Z871AppCliSiteURL = A871AppCliSiteURL;
				Z870AppCliImageURL = A870AppCliImageURL;
				Z913AppCliEncKey = A913AppCliEncKey;
				Z869AppCliUserGUID = A869AppCliUserGUID;
				Z1035AppCliAutoRegAnomymousUser = A1035AppCliAutoRegAnomymousUser;
				Z934AppCliDefPrmGUID = A934AppCliDefPrmGUID;
				Z897AppType = A897AppType;
				Z400AppCreDate = A400AppCreDate;
				Z401AppCreUser = A401AppCreUser;
				Z402AppUpdDate = A402AppUpdDate;
				Z403AppUpdUser = A403AppUpdUser;
				Z641AppCurEnvId = A641AppCurEnvId;
				Z328AppTypeId = A328AppTypeId;
				Z436AppParAppId = A436AppParAppId;
				Z644AppBaseAppId = A644AppBaseAppId;
			}
			if ( ( GX_JID == 27 ) || ( GX_JID == 0 ) )
			{
				Z643AppCurEnvOrder = A643AppCurEnvOrder;
			}
			if ( GX_JID == -23 )
			{
				Z573AppOrder = A573AppOrder;
				Z325AppVer = A325AppVer;
				Z311AppGUID = A311AppGUID;
				Z310AppName = A310AppName;
				Z445AppDsc = A445AppDsc;
				Z326AppComName = A326AppComName;
				Z572AppCopyright = A572AppCopyright;
				Z640AppRetMnuOptWithoutPrm = A640AppRetMnuOptWithoutPrm;
				Z1025AppAccessReqPrm = A1025AppAccessReqPrm;
				Z748AppIsBaseApplication = A748AppIsBaseApplication;
				Z867AppCliId = A867AppCliId;
				Z868AppCliSecret = A868AppCliSecret;
				Z1029AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
				Z873AppCliRevoked = A873AppCliRevoked;
				Z1075AppCliAllowRemoteAuth = A1075AppCliAllowRemoteAuth;
				Z1077AppCliAllowGetUserRoles = A1077AppCliAllowGetUserRoles;
				Z1078AppCliAllowGetUserAdditionalDa = A1078AppCliAllowGetUserAdditionalDa;
				Z1076AppCliLocalLoginURL = A1076AppCliLocalLoginURL;
				Z872AppCliSiteDomain = A872AppCliSiteDomain;
				Z871AppCliSiteURL = A871AppCliSiteURL;
				Z870AppCliImageURL = A870AppCliImageURL;
				Z913AppCliEncKey = A913AppCliEncKey;
				Z869AppCliUserGUID = A869AppCliUserGUID;
				Z1035AppCliAutoRegAnomymousUser = A1035AppCliAutoRegAnomymousUser;
				Z934AppCliDefPrmGUID = A934AppCliDefPrmGUID;
				Z897AppType = A897AppType;
				Z400AppCreDate = A400AppCreDate;
				Z401AppCreUser = A401AppCreUser;
				Z402AppUpdDate = A402AppUpdDate;
				Z403AppUpdUser = A403AppUpdUser;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z641AppCurEnvId = A641AppCurEnvId;
				Z328AppTypeId = A328AppTypeId;
				Z436AppParAppId = A436AppParAppId;
				Z644AppBaseAppId = A644AppBaseAppId;
				Z643AppCurEnvOrder = A643AppCurEnvOrder;
			}
		}

		/// <summary>
		/// Sets Gx_BScreen to 0. Most of the insert defaults in standaloneModal and the version
		/// default in OnLoadActions0Q120 apply only while it is 0.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Outside display mode, captures the current time and the logged user's GUID. In insert
		/// mode with Gx_BScreen at 0, it then fills defaults for fields that are still empty.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! ( IsDsp( ) ) )
			{
				AV19Now = DateTimeUtil.Now( context);
			}
			if ( ! ( IsDsp( ) ) )
			{
				GXt_char1 = AV20UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV20UserGUIDLoged = GXt_char1;
			}
			// An update date still equal to DateTime.MinValue counts as unset and is given the
			// current time. Clearing n402AppUpdDate marks the value as not null.
			if ( IsIns( ) && (DateTime.MinValue==A402AppUpdDate) && ( Gx_BScreen == 0 ) )
			{
				A402AppUpdDate = DateTimeUtil.Now( context);
				n402AppUpdDate = false;
			}
			if ( IsIns( ) && ! A1035AppCliAutoRegAnomymousUser && ( Gx_BScreen == 0 ) )
			{
				A1035AppCliAutoRegAnomymousUser = false;
			}
			if ( IsIns( ) && ! A748AppIsBaseApplication && ( Gx_BScreen == 0 ) )
			{
				A748AppIsBaseApplication = false;
			}
			// A blank creator becomes the logged user GUID fetched above, and an unset creation
			// date becomes AV19Now.
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A401AppCreUser)) && ( Gx_BScreen == 0 ) )
			{
				A401AppCreUser = AV20UserGUIDLoged;
				n401AppCreUser = false;
			}
			if ( IsIns( ) && (DateTime.MinValue==A400AppCreDate) && ( Gx_BScreen == 0 ) )
			{
				A400AppCreDate = AV19Now;
				n400AppCreDate = false;
			}
			// A blank GUID is replaced with one from gamgenerateguid.
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A311AppGUID)) && ( Gx_BScreen == 0 ) )
			{
				GXt_char1 = A311AppGUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				A311AppGUID = GXt_char1;
			}
			if ( IsIns( ) && ! A640AppRetMnuOptWithoutPrm && ( Gx_BScreen == 0 ) )
			{
				A640AppRetMnuOptWithoutPrm = false;
			}
			if ( IsIns( ) && ! A1025AppAccessReqPrm && ( Gx_BScreen == 0 ) )
			{
				A1025AppAccessReqPrm = false;
			}
			if ( IsIns( ) && ! A1029AppCliAccessUniqueByUser && ( Gx_BScreen == 0 ) )
			{
				A1029AppCliAccessUniqueByUser = false;
			}
			// A type of 0 defaults to 1, one of the two values (1 and 2) that
			// CheckExtendedTable0Q120 accepts.
			if ( IsIns( ) && ( A897AppType == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A897AppType = 1;
			}
		}

		/// <summary>
		/// Reads the parent row with cursor 13, keyed on A1RepId and A131AppId. Status 101 means no
		/// row: the A fields keep their values and RcdFound120 is not touched here. Otherwise each
		/// column and its n null flag is copied, then ZM0Q120(-23) snapshots everything. The cursor
		/// is closed and OnLoadActions0Q120 runs in both cases.
		/// </summary>
		protected void Load0Q120( )
		{
			/* Using cursor BC000Q15 */
			pr_default.execute(13, new Object[] {A1RepId, A131AppId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound120 = 1;
				A573AppOrder = BC000Q15_A573AppOrder[0];
				A325AppVer = BC000Q15_A325AppVer[0];
				A311AppGUID = BC000Q15_A311AppGUID[0];
				A310AppName = BC000Q15_A310AppName[0];
				n310AppName = BC000Q15_n310AppName[0];
				A445AppDsc = BC000Q15_A445AppDsc[0];
				n445AppDsc = BC000Q15_n445AppDsc[0];
				A643AppCurEnvOrder = BC000Q15_A643AppCurEnvOrder[0];
				A326AppComName = BC000Q15_A326AppComName[0];
				n326AppComName = BC000Q15_n326AppComName[0];
				A572AppCopyright = BC000Q15_A572AppCopyright[0];
				n572AppCopyright = BC000Q15_n572AppCopyright[0];
				A640AppRetMnuOptWithoutPrm = BC000Q15_A640AppRetMnuOptWithoutPrm[0];
				A1025AppAccessReqPrm = BC000Q15_A1025AppAccessReqPrm[0];
				A748AppIsBaseApplication = BC000Q15_A748AppIsBaseApplication[0];
				A867AppCliId = BC000Q15_A867AppCliId[0];
				n867AppCliId = BC000Q15_n867AppCliId[0];
				A868AppCliSecret = BC000Q15_A868AppCliSecret[0];
				n868AppCliSecret = BC000Q15_n868AppCliSecret[0];
				A1029AppCliAccessUniqueByUser = BC000Q15_A1029AppCliAccessUniqueByUser[0];
				A873AppCliRevoked = BC000Q15_A873AppCliRevoked[0];
				n873AppCliRevoked = BC000Q15_n873AppCliRevoked[0];
				A1075AppCliAllowRemoteAuth = BC000Q15_A1075AppCliAllowRemoteAuth[0];
				n1075AppCliAllowRemoteAuth = BC000Q15_n1075AppCliAllowRemoteAuth[0];
				A1077AppCliAllowGetUserRoles = BC000Q15_A1077AppCliAllowGetUserRoles[0];
				n1077AppCliAllowGetUserRoles = BC000Q15_n1077AppCliAllowGetUserRoles[0];
				A1078AppCliAllowGetUserAdditionalDa = BC000Q15_A1078AppCliAllowGetUserAdditionalDa[0];
				n1078AppCliAllowGetUserAdditionalDa = BC000Q15_n1078AppCliAllowGetUserAdditionalDa[0];
				A1076AppCliLocalLoginURL = BC000Q15_A1076AppCliLocalLoginURL[0];
				n1076AppCliLocalLoginURL = BC000Q15_n1076AppCliLocalLoginURL[0];
				A872AppCliSiteDomain = BC000Q15_A872AppCliSiteDomain[0];
				n872AppCliSiteDomain = BC000Q15_n872AppCliSiteDomain[0];
				A871AppCliSiteURL = BC000Q15_A871AppCliSiteURL[0];
				n871AppCliSiteURL = BC000Q15_n871AppCliSiteURL[0];
				A870AppCliImageURL = BC000Q15_A870AppCliImageURL[0];
				n870AppCliImageURL = BC000Q15_n870AppCliImageURL[0];
				A913AppCliEncKey = BC000Q15_A913AppCliEncKey[0];
				A869AppCliUserGUID = BC000Q15_A869AppCliUserGUID[0];
				n869AppCliUserGUID = BC000Q15_n869AppCliUserGUID[0];
				A1035AppCliAutoRegAnomymousUser = BC000Q15_A1035AppCliAutoRegAnomymousUser[0];
				A934AppCliDefPrmGUID = BC000Q15_A934AppCliDefPrmGUID[0];
				n934AppCliDefPrmGUID = BC000Q15_n934AppCliDefPrmGUID[0];
				A897AppType = BC000Q15_A897AppType[0];
				A400AppCreDate = BC000Q15_A400AppCreDate[0];
				n400AppCreDate = BC000Q15_n400AppCreDate[0];
				A401AppCreUser = BC000Q15_A401AppCreUser[0];
				n401AppCreUser = BC000Q15_n401AppCreUser[0];
				A402AppUpdDate = BC000Q15_A402AppUpdDate[0];
				n402AppUpdDate = BC000Q15_n402AppUpdDate[0];
				A403AppUpdUser = BC000Q15_A403AppUpdUser[0];
				n403AppUpdUser = BC000Q15_n403AppUpdUser[0];
				A641AppCurEnvId = BC000Q15_A641AppCurEnvId[0];
				n641AppCurEnvId = BC000Q15_n641AppCurEnvId[0];
				A328AppTypeId = BC000Q15_A328AppTypeId[0];
				n328AppTypeId = BC000Q15_n328AppTypeId[0];
				A436AppParAppId = BC000Q15_A436AppParAppId[0];
				n436AppParAppId = BC000Q15_n436AppParAppId[0];
				A644AppBaseAppId = BC000Q15_A644AppBaseAppId[0];
				n644AppBaseAppId = BC000Q15_n644AppBaseAppId[0];
				ZM0Q120(-23) ;
			}
			pr_default.close(13);
			OnLoadActions0Q120( ) ;
		}

		protected void OnLoadActions0Q120( )
		{
			// On insert, an order of 0 takes the application id cast to int, so AppId 42 gives
			// order 42.
			if ( IsIns( ) && ( A573AppOrder == 0 ) )
			{
				A573AppOrder = (int)(A131AppId);
			}
			else if ( IsIns( ) && ( A573AppOrder == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A573AppOrder = 0;
			}
			// On insert, a blank version becomes "1.0.0". Otherwise the version is trimmed and
			// lowercased, so " 2.1.RC " becomes "2.1.rc".
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A325AppVer)) && ( Gx_BScreen == 0 ) )
			{
				A325AppVer = "1.0.0";
			}
			else
			{
				A325AppVer = StringUtil.Trim( StringUtil.Lower( A325AppVer));
			}
		}

		/// <summary>
		/// Validates the parent row before it is saved. It resets nIsDirty_120 and applies the
		/// defaults in standaloneModal first. Each failed check adds a message and sets AnyError,
		/// but checking continues, so one call reports every problem.
		/// </summary>
		protected void CheckExtendedTable0Q120( )
		{
			nIsDirty_120 = 0;
			standaloneModal( ) ;
			/* Using cursor BC000Q10 */
			pr_default.execute(8, new Object[] {A1RepId});
			// The repository must exist. Status 101 means cursor 8 returned no row.
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			pr_default.close(8);
			/* Using cursor BC000Q12 */
			pr_default.execute(10, new Object[] {A1RepId, n328AppTypeId, A328AppTypeId});
			// Optional reference. A missing app type is an error only when both A1RepId and
			// A328AppTypeId are nonzero, so 0 means no reference.
			if ( (pr_default.getStatus(10) == 101) && ! (0==A1RepId) && ! (0==A328AppTypeId) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "AppType", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPTYPEID");
				AnyError = 1;
			}
			pr_default.close(10);
			/* Using cursor BC000Q13 */
			pr_default.execute(11, new Object[] {A1RepId, n436AppParAppId, A436AppParAppId});
			// The parent application reference follows the same rule: a missing row matters only
			// when both ids are nonzero.
			if ( (pr_default.getStatus(11) == 101) && ! (0==A1RepId) && ! (0==A436AppParAppId) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Parent", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPARAPPID");
				AnyError = 1;
			}
			pr_default.close(11);
			/* Using cursor BC000Q14 */
			pr_default.execute(12, new Object[] {A1RepId, n644AppBaseAppId, A644AppBaseAppId});
			if ( (pr_default.getStatus(12) == 101) && ! (0==A1RepId) && ! (0==A644AppBaseAppId) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Meta Data", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPBASEAPPID");
				AnyError = 1;
			}
			pr_default.close(12);
			/* Using cursor BC000Q11 */
			pr_default.execute(9, new Object[] {A1RepId, A131AppId, n641AppCurEnvId, A641AppCurEnvId});
			if ( (pr_default.getStatus(9) == 101) && ! (0==A1RepId) && ! (0==A131AppId) && ! (0==A641AppCurEnvId) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Environment", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPCURENVID");
				AnyError = 1;
			}
			A643AppCurEnvOrder = BC000Q11_A643AppCurEnvOrder[0];
			pr_default.close(9);
			/* Using cursor BC000Q16 */
			pr_default.execute(14, new Object[] {A1RepId, A311AppGUID, A131AppId});
			// Here a returned row is the failure: anything found is reported as a duplicate of the
			// Repository and GUID pair. The current AppId is also passed to the query.
			if ( (pr_default.getStatus(14) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Repository", "")+","+context.GetMessage( "GUID", "")}), 1, "");
				AnyError = 1;
			}
			pr_default.close(14);
			/* Using cursor BC000Q17 */
			pr_default.execute(15, new Object[] {A1RepId, n867AppCliId, A867AppCliId, A131AppId});
			// Same duplicate rule for the client id within the repository.
			if ( (pr_default.getStatus(15) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Repository", "")+","+context.GetMessage( "Client Id.", "")}), 1, "");
				AnyError = 1;
			}
			pr_default.close(15);
			// The name is required. The message text is entry 140 from gxdomaingamerrormessages.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( A310AppName)) || BC000Q9_n310AppName[0]) )
			{
				GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,140), 1, "");
				AnyError = 1;
			}
			// The revoked timestamp must be either empty (MinValue) or not earlier than the lower
			// bound built with YMDHMSToT.
			if ( ! ( (DateTime.MinValue==A873AppCliRevoked) || ( A873AppCliRevoked >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Revoked", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Only application types 1 and 2 are accepted.
			if ( ! ( (A897AppType==2) || (A897AppType==1) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Application Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Repeats the order and version defaults from OnLoadActions0Q120 and records the
			// change in nIsDirty_120.
			if ( IsIns( ) && ( A573AppOrder == 0 ) )
			{
				nIsDirty_120 = 1;
				A573AppOrder = (int)(A131AppId);
			}
			else if ( IsIns( ) && ( A573AppOrder == 0 ) && ( Gx_BScreen == 0 ) )
			{
				nIsDirty_120 = 1;
				A573AppOrder = 0;
			}
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A325AppVer)) && ( Gx_BScreen == 0 ) )
			{
				nIsDirty_120 = 1;
				A325AppVer = "1.0.0";
			}
			else
			{
				nIsDirty_120 = 1;
				A325AppVer = StringUtil.Trim( StringUtil.Lower( A325AppVer));
			}
		}

		/// <summary>
		/// Closes the reference-check cursors 8, 10, 11, 12 and 9. The CONFIRM methods call their
		/// matching close method right after each extended-table check.
		/// </summary>
		protected void CloseExtendedTableCursors0Q120( )
		{
			pr_default.close(8);
			pr_default.close(10);
			pr_default.close(11);
			pr_default.close(12);
			pr_default.close(9);
		}

		/// <summary>
		/// Empty; it makes no changes.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks whether the parent key (A1RepId, A131AppId) exists, setting RcdFound120 to 1 or
		/// 0. Unlike Load0Q120 it copies no columns.
		/// </summary>
		protected void GetKey0Q120( )
		{
			/* Using cursor BC000Q18 */
			pr_default.execute(16, new Object[] {A1RepId, A131AppId});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound120 = 1;
			}
			else
			{
				RcdFound120 = 0;
			}
			pr_default.close(16);
		}

	}
}
