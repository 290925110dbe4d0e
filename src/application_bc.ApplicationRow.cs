/*
 * Reads, inserts, updates and deletes one Application row keyed by A1RepId and A131AppId. It works
 * through numbered cursors on pr_default and shared field sets: A for current values, n for null
 * flags, and Z for values compared against the stored row. getByPrimaryKey fills the A fields from
 * the table, and getEqualNoModal picks insert or update mode from whether the key exists.
 * Insert0Q120 and Update0Q120 run the same chain of validation, concurrency check and hooks, each
 * step gated on AnyError, before writing the row and processing child levels. delete checks for
 * referencing rows and removes child rows of three levels before the parent row, while
 * ProcessNestedLevel0Q114 and 0Q138 apply per-row changes from the Lng and Prop collections of
 * bcApplication.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public partial class application_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Loads the row for the current A1RepId and A131AppId into the A fields and their n null
		/// flags. RcdFound120 ends as 1 on a hit and 0 on a miss or a load error, and Gx_mode is
		/// the same on exit as on entry.
		/// </summary>
		protected void getByPrimaryKey()
		{
			// Status 101 is the only result treated as no row; any other status takes the copy
			// branch below.
			pr_default.execute(7, new Object[] {A1RepId, A131AppId});
			if ( ( pr_default.getStatus(7) != 101 ) )
			{
				ZM0Q120( 23) ;
				RcdFound120 = 1;
				A573AppOrder = BC000Q9_A573AppOrder[0] ;
				A325AppVer = BC000Q9_A325AppVer[0] ;
				A311AppGUID = BC000Q9_A311AppGUID[0] ;
				A310AppName = BC000Q9_A310AppName[0] ;
				// Each n field carries the null state of the nullable column copied just before
				// it, and is passed beside its value when the row is written.
				n310AppName = BC000Q9_n310AppName[0] ;
				A445AppDsc = BC000Q9_A445AppDsc[0] ;
				n445AppDsc = BC000Q9_n445AppDsc[0] ;
				A326AppComName = BC000Q9_A326AppComName[0] ;
				n326AppComName = BC000Q9_n326AppComName[0] ;
				A572AppCopyright = BC000Q9_A572AppCopyright[0] ;
				n572AppCopyright = BC000Q9_n572AppCopyright[0] ;
				A640AppRetMnuOptWithoutPrm = BC000Q9_A640AppRetMnuOptWithoutPrm[0] ;
				A1025AppAccessReqPrm = BC000Q9_A1025AppAccessReqPrm[0] ;
				A748AppIsBaseApplication = BC000Q9_A748AppIsBaseApplication[0] ;
				A867AppCliId = BC000Q9_A867AppCliId[0] ;
				n867AppCliId = BC000Q9_n867AppCliId[0] ;
				A868AppCliSecret = BC000Q9_A868AppCliSecret[0] ;
				n868AppCliSecret = BC000Q9_n868AppCliSecret[0] ;
				A1029AppCliAccessUniqueByUser = BC000Q9_A1029AppCliAccessUniqueByUser[0] ;
				A873AppCliRevoked = BC000Q9_A873AppCliRevoked[0] ;
				n873AppCliRevoked = BC000Q9_n873AppCliRevoked[0] ;
				A1075AppCliAllowRemoteAuth = BC000Q9_A1075AppCliAllowRemoteAuth[0] ;
				n1075AppCliAllowRemoteAuth = BC000Q9_n1075AppCliAllowRemoteAuth[0] ;
				A1077AppCliAllowGetUserRoles = BC000Q9_A1077AppCliAllowGetUserRoles[0] ;
				n1077AppCliAllowGetUserRoles = BC000Q9_n1077AppCliAllowGetUserRoles[0] ;
				A1078AppCliAllowGetUserAdditionalDa = BC000Q9_A1078AppCliAllowGetUserAdditionalDa[0] ;
				n1078AppCliAllowGetUserAdditionalDa = BC000Q9_n1078AppCliAllowGetUserAdditionalDa[0] ;
				A1076AppCliLocalLoginURL = BC000Q9_A1076AppCliLocalLoginURL[0] ;
				n1076AppCliLocalLoginURL = BC000Q9_n1076AppCliLocalLoginURL[0] ;
				A872AppCliSiteDomain = BC000Q9_A872AppCliSiteDomain[0] ;
				n872AppCliSiteDomain = BC000Q9_n872AppCliSiteDomain[0] ;
				A871AppCliSiteURL = BC000Q9_A871AppCliSiteURL[0] ;
				n871AppCliSiteURL = BC000Q9_n871AppCliSiteURL[0] ;
				A870AppCliImageURL = BC000Q9_A870AppCliImageURL[0] ;
				n870AppCliImageURL = BC000Q9_n870AppCliImageURL[0] ;
				A913AppCliEncKey = BC000Q9_A913AppCliEncKey[0] ;
				A869AppCliUserGUID = BC000Q9_A869AppCliUserGUID[0] ;
				n869AppCliUserGUID = BC000Q9_n869AppCliUserGUID[0] ;
				A1035AppCliAutoRegAnomymousUser = BC000Q9_A1035AppCliAutoRegAnomymousUser[0] ;
				A934AppCliDefPrmGUID = BC000Q9_A934AppCliDefPrmGUID[0] ;
				n934AppCliDefPrmGUID = BC000Q9_n934AppCliDefPrmGUID[0] ;
				A897AppType = BC000Q9_A897AppType[0] ;
				A400AppCreDate = BC000Q9_A400AppCreDate[0] ;
				n400AppCreDate = BC000Q9_n400AppCreDate[0] ;
				A401AppCreUser = BC000Q9_A401AppCreUser[0] ;
				n401AppCreUser = BC000Q9_n401AppCreUser[0] ;
				A402AppUpdDate = BC000Q9_A402AppUpdDate[0] ;
				n402AppUpdDate = BC000Q9_n402AppUpdDate[0] ;
				A403AppUpdUser = BC000Q9_A403AppUpdUser[0] ;
				n403AppUpdUser = BC000Q9_n403AppUpdUser[0] ;
				A1RepId = BC000Q9_A1RepId[0] ;
				A131AppId = BC000Q9_A131AppId[0] ;
				A641AppCurEnvId = BC000Q9_A641AppCurEnvId[0] ;
				n641AppCurEnvId = BC000Q9_n641AppCurEnvId[0] ;
				A328AppTypeId = BC000Q9_A328AppTypeId[0] ;
				n328AppTypeId = BC000Q9_n328AppTypeId[0] ;
				A436AppParAppId = BC000Q9_A436AppParAppId[0] ;
				n436AppParAppId = BC000Q9_n436AppParAppId[0] ;
				A644AppBaseAppId = BC000Q9_A644AppBaseAppId[0] ;
				n644AppBaseAppId = BC000Q9_n644AppBaseAppId[0] ;
				// Z1RepId and Z131AppId are set to the key just read, keeping the Z set paired
				// with the A set for this row.
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				// standaloneModal and Load0Q120 run in display mode; the caller's mode is saved
				// and put back at the end so a pending INS or UPD choice is kept.
				sMode120 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0Q120( ) ;
				// If Load0Q120 raises an error, the row is treated as not found and its non-key
				// fields are cleared, leaving the same state as a miss.
				if (AnyError == 1)
				{
					RcdFound120 = 0;
					InitializeNonKey0Q120( ) ;
				}
				Gx_mode = sMode120;
			}
			else
			{
				// On a miss the key fields are not touched here, and standaloneModal still runs in
				// display mode, as on a hit.
				RcdFound120 = 0;
				InitializeNonKey0Q120( ) ;
				sMode120 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode120;
			}
			// Cursor 7 is closed on both paths before returning.
			pr_default.close(7);
		}

		/// <summary>
		/// Sets the mode from the RcdFound120 value left by GetKey0Q120: INS when the key is
		/// absent, UPD when present. getByPrimaryKey restores this mode on exit, so the choice
		/// survives the load.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0Q120( ) ;
			if ( RcdFound120 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Insert, update and delete checks all end here: each runs CONFIRM_0Q0 and then leaves
		/// IsConfirmed at 0.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0Q0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// Rereads the stored row with cursor 6 and compares each column against its Z value. Any
		/// difference, or the row being gone, stops the write with a RecordWasChanged message.
		/// Nothing is checked when IsIns() is true.
		/// </summary>
		protected void CheckOptimisticConcurrency0Q120( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000Q8 */
				pr_default.execute(6, new Object[] {A1RepId, A131AppId});
				// Status 103 is reported as RecordIsLocked and ends the check before any
				// comparison.
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"Application"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc accumulates across the chained conditions. Each later test starts with
				// Gx_longc, so once one comparison differs, every following block is true and the
				// final block raises the error. For example, if only AppName differs, the first
				// block sets it and the last block reports the change. Strings go through
				// StringUtil.StrCmp, while numbers, flags and dates use !=.
				Gx_longc = false;
				if ( (pr_default.getStatus(6) == 101) || ( Z573AppOrder != BC000Q8_A573AppOrder[0] ) || ( StringUtil.StrCmp(Z325AppVer, BC000Q8_A325AppVer[0]) != 0 ) || ( StringUtil.StrCmp(Z311AppGUID, BC000Q8_A311AppGUID[0]) != 0 ) || ( StringUtil.StrCmp(Z310AppName, BC000Q8_A310AppName[0]) != 0 ) || ( StringUtil.StrCmp(Z445AppDsc, BC000Q8_A445AppDsc[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z326AppComName, BC000Q8_A326AppComName[0]) != 0 ) || ( StringUtil.StrCmp(Z572AppCopyright, BC000Q8_A572AppCopyright[0]) != 0 ) || ( Z640AppRetMnuOptWithoutPrm != BC000Q8_A640AppRetMnuOptWithoutPrm[0] ) || ( Z1025AppAccessReqPrm != BC000Q8_A1025AppAccessReqPrm[0] ) || ( Z748AppIsBaseApplication != BC000Q8_A748AppIsBaseApplication[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z867AppCliId, BC000Q8_A867AppCliId[0]) != 0 ) || ( StringUtil.StrCmp(Z868AppCliSecret, BC000Q8_A868AppCliSecret[0]) != 0 ) || ( Z1029AppCliAccessUniqueByUser != BC000Q8_A1029AppCliAccessUniqueByUser[0] ) || ( Z873AppCliRevoked != BC000Q8_A873AppCliRevoked[0] ) || ( Z1075AppCliAllowRemoteAuth != BC000Q8_A1075AppCliAllowRemoteAuth[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z1077AppCliAllowGetUserRoles != BC000Q8_A1077AppCliAllowGetUserRoles[0] ) || ( Z1078AppCliAllowGetUserAdditionalDa != BC000Q8_A1078AppCliAllowGetUserAdditionalDa[0] ) || ( StringUtil.StrCmp(Z1076AppCliLocalLoginURL, BC000Q8_A1076AppCliLocalLoginURL[0]) != 0 ) || ( StringUtil.StrCmp(Z872AppCliSiteDomain, BC000Q8_A872AppCliSiteDomain[0]) != 0 ) || ( StringUtil.StrCmp(Z871AppCliSiteURL, BC000Q8_A871AppCliSiteURL[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z870AppCliImageURL, BC000Q8_A870AppCliImageURL[0]) != 0 ) || ( StringUtil.StrCmp(Z913AppCliEncKey, BC000Q8_A913AppCliEncKey[0]) != 0 ) || ( StringUtil.StrCmp(Z869AppCliUserGUID, BC000Q8_A869AppCliUserGUID[0]) != 0 ) || ( Z1035AppCliAutoRegAnomymousUser != BC000Q8_A1035AppCliAutoRegAnomymousUser[0] ) || ( StringUtil.StrCmp(Z934AppCliDefPrmGUID, BC000Q8_A934AppCliDefPrmGUID[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z897AppType != BC000Q8_A897AppType[0] ) || ( Z400AppCreDate != BC000Q8_A400AppCreDate[0] ) || ( StringUtil.StrCmp(Z401AppCreUser, BC000Q8_A401AppCreUser[0]) != 0 ) || ( Z402AppUpdDate != BC000Q8_A402AppUpdDate[0] ) || ( StringUtil.StrCmp(Z403AppUpdUser, BC000Q8_A403AppUpdUser[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// The four id columns are compared here, and only this block adds the message and
				// sets AnyError.
				if ( Gx_longc || ( Z641AppCurEnvId != BC000Q8_A641AppCurEnvId[0] ) || ( Z328AppTypeId != BC000Q8_A328AppTypeId[0] ) || ( Z436AppParAppId != BC000Q8_A436AppParAppId[0] ) || ( Z644AppBaseAppId != BC000Q8_A644AppBaseAppId[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"Application"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is 0, so the first failing step stops the write.
		/// EndLevel0Q120 runs whenever the extended-table check passed, and
		/// CloseExtendedTableCursors0Q120 runs in every case.
		/// </summary>
		protected void Insert0Q120( )
		{
			BeforeValidate0Q120( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q120( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0Q120 is called with 0 on this insert path only, before the concurrency check.
				ZM0Q120( 0) ;
				CheckOptimisticConcurrency0Q120( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q120( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Q120( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable column is passed as its null flag followed by its
							// value. The key pair sits between the audit columns and the remaining
							// ids, in the order cursor 17 takes.
							pr_default.execute(17, new Object[] {A573AppOrder, A325AppVer, A311AppGUID, n310AppName, A310AppName, n445AppDsc, A445AppDsc, n326AppComName, A326AppComName, n572AppCopyright, A572AppCopyright, A640AppRetMnuOptWithoutPrm, A1025AppAccessReqPrm, A748AppIsBaseApplication, n867AppCliId, A867AppCliId, n868AppCliSecret, A868AppCliSecret, A1029AppCliAccessUniqueByUser, n873AppCliRevoked, A873AppCliRevoked, n1075AppCliAllowRemoteAuth, A1075AppCliAllowRemoteAuth, n1077AppCliAllowGetUserRoles, A1077AppCliAllowGetUserRoles, n1078AppCliAllowGetUserAdditionalDa, A1078AppCliAllowGetUserAdditionalDa, n1076AppCliLocalLoginURL, A1076AppCliLocalLoginURL, n872AppCliSiteDomain, A872AppCliSiteDomain, n871AppCliSiteURL, A871AppCliSiteURL, n870AppCliImageURL, A870AppCliImageURL, A913AppCliEncKey, n869AppCliUserGUID, A869AppCliUserGUID, A1035AppCliAutoRegAnomymousUser, n934AppCliDefPrmGUID, A934AppCliDefPrmGUID, A897AppType, n400AppCreDate, A400AppCreDate, n401AppCreUser, A401AppCreUser, n402AppUpdDate, A402AppUpdDate, n403AppUpdUser, A403AppUpdUser, A1RepId, A131AppId, n641AppCurEnvId, A641AppCurEnvId, n328AppTypeId, A328AppTypeId, n436AppParAppId, A436AppParAppId, n644AppBaseAppId, A644AppBaseAppId});
							pr_default.close(17);
							// The Application cache entry is flagged as updated before the status
							// is read, so it is flagged whatever the outcome.
							pr_default.SmartCacheProvider.SetUpdated("Application");
							// Status 1 from the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(17) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( ( AnyError == 0 ) )
							{
								if ( AnyError == 0 )
								{
									// Child levels are written only after the parent row is
									// inserted, and the success message is set only if they also
									// finish without error.
									ProcessLevel0Q120( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
									}
								}
							}
						}
						else
						{
							// Reached when BeforeInsert0Q120 set AnyError; a generic GXM_unexp
							// message is added as well.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load0Q120 runs instead of the write.
					Load0Q120( ) ;
				}
				EndLevel0Q120( ) ;
			}
			CloseExtendedTableCursors0Q120( ) ;
		}

		/// <summary>
		/// Follows the same steps as Insert0Q120, with three differences: ZM0Q120 is not called,
		/// cursor 18 rewrites the row, and on success the row is reread through getByPrimaryKey so
		/// the A fields reflect what was stored.
		/// </summary>
		protected void Update0Q120( )
		{
			BeforeValidate0Q120( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q120( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q120( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q120( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Q120( ) ;
						if ( AnyError == 0 )
						{
							// Here the key pair is passed last, after every column being set, in
							// the order cursor 18 takes.
							pr_default.execute(18, new Object[] {A573AppOrder, A325AppVer, A311AppGUID, n310AppName, A310AppName, n445AppDsc, A445AppDsc, n326AppComName, A326AppComName, n572AppCopyright, A572AppCopyright, A640AppRetMnuOptWithoutPrm, A1025AppAccessReqPrm, A748AppIsBaseApplication, n867AppCliId, A867AppCliId, n868AppCliSecret, A868AppCliSecret, A1029AppCliAccessUniqueByUser, n873AppCliRevoked, A873AppCliRevoked, n1075AppCliAllowRemoteAuth, A1075AppCliAllowRemoteAuth, n1077AppCliAllowGetUserRoles, A1077AppCliAllowGetUserRoles, n1078AppCliAllowGetUserAdditionalDa, A1078AppCliAllowGetUserAdditionalDa, n1076AppCliLocalLoginURL, A1076AppCliLocalLoginURL, n872AppCliSiteDomain, A872AppCliSiteDomain, n871AppCliSiteURL, A871AppCliSiteURL, n870AppCliImageURL, A870AppCliImageURL, A913AppCliEncKey, n869AppCliUserGUID, A869AppCliUserGUID, A1035AppCliAutoRegAnomymousUser, n934AppCliDefPrmGUID, A934AppCliDefPrmGUID, A897AppType, n400AppCreDate, A400AppCreDate, n401AppCreUser, A401AppCreUser, n402AppUpdDate, A402AppUpdDate, n403AppUpdUser, A403AppUpdUser, n641AppCurEnvId, A641AppCurEnvId, n328AppTypeId, A328AppTypeId, n436AppParAppId, A436AppParAppId, n644AppBaseAppId, A644AppBaseAppId, A1RepId, A131AppId});
							pr_default.close(18);
							pr_default.SmartCacheProvider.SetUpdated("Application");
							// Status 103 is reported as RecordIsLocked. AnyError then also sends
							// control to the GXM_unexp branch below, so a locked row yields both
							// messages.
							if ( (pr_default.getStatus(18) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"Application"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Q120( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0Q120( ) ;
									if ( AnyError == 0 )
									{
										// Rereading after the child levels refreshes the A fields
										// from the stored row.
										getByPrimaryKey( ) ;
										endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
										endTrnMsgCod = "SuccessfullyUpdated";
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0Q120( ) ;
			}
			CloseExtendedTableCursors0Q120( ) ;
		}

		protected void DeferredUpdate0Q120( )
		{
		}

		/// <summary>
		/// After the concurrency and reference checks pass, child rows of the 138, 123 and 114
		/// levels are removed one by one by key scan. The parent row is deleted only if no child
		/// delete raised an error.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0Q120( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q120( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls0Q120 can set AnyError, yet AfterConfirm0Q120 still runs; only
				// BeforeDelete0Q120 and the deletes below are gated on the result.
				OnDeleteControls0Q120( ) ;
				AfterConfirm0Q120( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Q120( ) ;
					if ( AnyError == 0 )
					{
						// Each scan walks the keys of one child level: getByPrimaryKey0Q138 loads
						// a row before Delete0Q138 removes it, and the loop stops when RcdFound138
						// is 0.
						ScanKeyStart0Q138( ) ;
						while ( RcdFound138 != 0 )
						{
							getByPrimaryKey0Q138( ) ;
							Delete0Q138( ) ;
							ScanKeyNext0Q138( ) ;
						}
						ScanKeyEnd0Q138( ) ;
						ScanKeyStart0Q123( ) ;
						while ( RcdFound123 != 0 )
						{
							getByPrimaryKey0Q123( ) ;
							Delete0Q123( ) ;
							ScanKeyNext0Q123( ) ;
						}
						ScanKeyEnd0Q123( ) ;
						ScanKeyStart0Q114( ) ;
						while ( RcdFound114 != 0 )
						{
							getByPrimaryKey0Q114( ) ;
							Delete0Q114( ) ;
							ScanKeyNext0Q114( ) ;
						}
						ScanKeyEnd0Q114( ) ;
						// An error from any child delete leaves the parent row in place.
						if ( AnyError == 0 )
						{
							pr_default.execute(19, new Object[] {A1RepId, A131AppId});
							pr_default.close(19);
							pr_default.SmartCacheProvider.SetUpdated("Application");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
									endTrnMsgCod = "SuccessfullyDeleted";
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel0Q120 always runs in DLT mode, whatever the child deletes left in Gx_mode,
			// and the mode found here is restored after it.
			sMode120 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0Q120( ) ;
			Gx_mode = sMode120;
		}

		/// <summary>
		/// Blocks the delete when other tables still reference this application. Each check
		/// executes one cursor for the key pair, treats any status other than 101 as a referencing
		/// row found, and adds a CannotDeleteReferencedRecord message. All fifteen checks run even
		/// after one fails, so every blocking reference is reported together.
		/// </summary>
		protected void OnDeleteControls0Q120( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000Q22 */
				pr_default.execute(20, new Object[] {A1RepId, A131AppId, n641AppCurEnvId, A641AppCurEnvId});
				// A643AppCurEnvOrder is copied from cursor 20's result buffer; the lookup takes
				// the nullable A641AppCurEnvId together with its n flag.
				A643AppCurEnvOrder = BC000Q22_A643AppCurEnvOrder[0] ;
				pr_default.close(20);
			}
			if ( AnyError == 0 )
			{
				pr_default.execute(21, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(21) != 101) )
				{
					// The first two checks label the message with Application itself; the later
					// ones name the referencing entity.
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Application", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				pr_default.execute(22, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Application", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				pr_default.execute(23, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("User permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
				pr_default.execute(24, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(24) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Grants User Application for Oauth", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(24);
				pr_default.execute(25, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(25) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Application Authorization Request", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(25);
				pr_default.execute(26, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(26) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Permission Properties", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(26);
				pr_default.execute(27, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(27) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Role permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(27);
				pr_default.execute(28, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(28) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Permission Language", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(28);
				pr_default.execute(29, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(29) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Permission Token Type", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(29);
				pr_default.execute(30, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(30) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("User Mem App Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(30);
				pr_default.execute(31, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(31) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Application menu option", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(31);
				pr_default.execute(32, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(32) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Application Permission Member Permision", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(32);
				pr_default.execute(33, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(33) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("AppMenu", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(33);
				pr_default.execute(34, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(34) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Application environment", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(34);
				pr_default.execute(35, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(35) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage("Application Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(35);
			}
		}

		/// <summary>
		/// Applies each item of bcApplication.gxTpr_Lng to the table in two passes. The first pass
		/// writes: rows in insert mode are skipped unless nIsMod_114 is set, and the rest are
		/// inserted, deleted or updated by mode. The second pass runs only when no error occurred.
		/// It removes deleted items from the collection and reloads the rest from the table, so the
		/// collection matches what was stored.
		/// </summary>
		protected void ProcessNestedLevel0Q114( )
		{
			nGXsfl_114_idx = 0;
			// No statement in this loop increments nGXsfl_114_idx, so it relies on ReadRow0Q114 to
			// advance the index and load that item's values.
			while ( nGXsfl_114_idx < bcApplication.gxTpr_Lng.Count )
			{
				ReadRow0Q114( ) ;
				// A blank mode after reading the item is filled in from whether the row exists:
				// INS when RcdFound114 is 0, otherwise UPD.
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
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
				if ( ( ! IsIns( ) ) || ( nIsMod_114 != 0 ) )
				{
					standaloneNotModal0Q114( ) ;
					if ( IsIns( ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert0Q114( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0Q114( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0Q114( ) ;
						}
					}
				}
				// Key fields are copied back into the collection item whether or not the row was
				// written.
				KeyVarsToRow114( bcApplication.gxTpr_Lng.Item(nGXsfl_114_idx)) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_114_idx = 0;
				while ( nGXsfl_114_idx < bcApplication.gxTpr_Lng.Count )
				{
					ReadRow0Q114( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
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
					if ( IsDlt( ) )
					{
						// After an item is removed, the later items shift down by one. The index
						// is stepped back so the next ReadRow0Q114 lands on the item that moved
						// into this slot. With three items and the second deleted, the third is
						// read next instead of being skipped.
						bcApplication.gxTpr_Lng.RemoveElement(nGXsfl_114_idx);
						nGXsfl_114_idx = (short)(nGXsfl_114_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0Q114( ) ;
						VarsToRow114( bcApplication.gxTpr_Lng.Item(nGXsfl_114_idx)) ;
					}
				}
			}
			// Row values and the nRcdExists_114, nIsMod_114 and Gxremove114 flags are reset so
			// they do not carry into the next call.
			InitAll0Q114( ) ;
			nRcdExists_114 = 0;
			nIsMod_114 = 0;
			Gxremove114 = 0;
		}

		/// <summary>
		/// Runs the same two-pass processing as ProcessNestedLevel0Q114, applied to
		/// bcApplication.gxTpr_Prop with the 138 index, flags and row methods.
		/// </summary>
		protected void ProcessNestedLevel0Q138( )
		{
			nGXsfl_138_idx = 0;
			while ( nGXsfl_138_idx < bcApplication.gxTpr_Prop.Count )
			{
				ReadRow0Q138( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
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
				// As at the Lng level, Prop items in insert mode are written only when nIsMod_138
				// is set.
				if ( ( ! IsIns( ) ) || ( nIsMod_138 != 0 ) )
				{
					standaloneNotModal0Q138( ) ;
					if ( IsIns( ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert0Q138( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0Q138( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0Q138( ) ;
						}
					}
				}
				KeyVarsToRow138( bcApplication.gxTpr_Prop.Item(nGXsfl_138_idx)) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_138_idx = 0;
				while ( nGXsfl_138_idx < bcApplication.gxTpr_Prop.Count )
				{
					ReadRow0Q138( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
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
					if ( IsDlt( ) )
					{
						// Stepping the index back after RemoveElement keeps the next ReadRow0Q138
						// on the item that shifted into the removed slot.
						bcApplication.gxTpr_Prop.RemoveElement(nGXsfl_138_idx);
						nGXsfl_138_idx = (short)(nGXsfl_138_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0Q138( ) ;
						VarsToRow138( bcApplication.gxTpr_Prop.Item(nGXsfl_138_idx)) ;
					}
				}
			}
			// Row values and the 138 flags are reset so they do not carry into the next call.
			InitAll0Q138( ) ;
			nRcdExists_138 = 0;
			nIsMod_138 = 0;
			Gxremove138 = 0;
		}
	}
}
