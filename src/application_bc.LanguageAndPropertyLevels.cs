/*
 * Saves an application record and its child rows as one business-component transaction.
 * ProcessLevel0Q120 runs the child levels 114, 138 and 123 in turn. Each child row goes through
 * Insert, Update or Delete methods that share one gated chain: validate, compare Z snapshots with
 * the stored row, run the rule hooks, execute a cursor and mark the table updated in the smart
 * cache. Most steps test the shared AnyError flag, so after the first failure the later writes are
 * skipped. Gx_mode is saved and restored around any step that changes it. The ScanKey methods read
 * cursors 36 and 42 one row at a time into the class-wide A fields.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
namespace GeneXus.Security.API
{
	public partial class application_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Makes two passes over the gxTpr_Num collection. The first pass writes each row to the
		/// database. The second pass runs only if no error occurred and brings the in-memory
		/// collection in line with what was written. The index is reset to 0 before each pass and
		/// is not incremented in either loop body, so each pass moves forward only through the
		/// methods it calls.
		/// </summary>
		protected void ProcessNestedLevel0Q123( )
		{
			nGXsfl_123_idx = 0;
			while ( nGXsfl_123_idx < bcApplication.gxTpr_Num.Count )
			{
				ReadRow0Q123( ) ;
				// A blank mode means the row did not state its action, so it is inferred.
				// RcdFound123 == 0 (no stored row) gives INS, and any other value gives UPD.
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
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
				// An insert whose row was never modified (nIsMod_123 == 0) is skipped entirely, so
				// untouched new rows are not written.
				if ( ! ( IsIns( ) && ( nIsMod_123 == 0 ) ) )
				{
					standaloneNotModal0Q123( ) ;
					/* Insert record */
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0Q123( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0Q123( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0Q123( ) ;
						}
					}
				}
				// Copies the key fields back into the SDT row so it holds keys that may have been
				// assigned during the write.
				KeyVarsToRow123( ((SdtApplication_Numerator)bcApplication.gxTpr_Num.Item(nGXsfl_123_idx)) ) ;
			}
			// The collection is changed only when every row of the first pass succeeded. After a
			// failure it stays as the caller sent it.
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_123_idx = 0;
				while ( nGXsfl_123_idx < bcApplication.gxTpr_Num.Count )
				{
					ReadRow0Q123( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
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
					// Rows marked for deletion are dropped from the collection. Stepping the index
					// back one makes up for the shift. For example, with rows at 0, 1 and 2,
					// removing index 1 moves the old row 2 into slot 1, and the index drops to 0
					// so that an advance of one lands on it.
					if ( IsDlt( ) )
					{
						bcApplication.gxTpr_Num.RemoveElement(nGXsfl_123_idx);
						nGXsfl_123_idx = (int)(nGXsfl_123_idx-1);
					}
					else
					{
						// Surviving rows are re-read by key in UPD mode, and VarsToRow123 copies
						// the stored values into the SDT row.
						Gx_mode = "UPD";
						getByPrimaryKey0Q123( ) ;
						VarsToRow123( ((SdtApplication_Numerator)bcApplication.gxTpr_Num.Item(nGXsfl_123_idx)) ) ;
					}
				}
			}
			/* Initialize values after commit */
			InitAll0Q123( ) ;
			// Clears the per-row flags so stale state does not carry over into the next use of
			// this level.
			nRcdExists_123 = 0;
			nIsMod_123 = 0;
			Gxremove123 = 0;
		}

		/// <summary>
		/// Child levels overwrite Gx_mode with each row's own mode. The parent mode is saved first
		/// and restored afterwards, so the parent's INS/UPD/DLT state is unchanged once all three
		/// child collections (114, 138, then 123) are processed.
		/// </summary>
		protected void ProcessLevel0Q120( )
		{
			/* Save parent mode. */
			sMode120 = Gx_mode;
			ProcessNestedLevel0Q114( ) ;
			ProcessNestedLevel0Q138( ) ;
			ProcessNestedLevel0Q123( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode120;
		}

		protected void EndLevel0Q120( )
		{
			// Cursor 6 is closed only outside insert mode, because that is the only mode in which
			// this method expects it to be open.
			if ( ! IsIns( ) )
			{
				pr_default.close(6);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0Q120( ) ;
			}
			if ( AnyError == 0 )
			{
				// trnEnded is set only when the whole level, including BeforeComplete, ended
				// without error.
				trnEnded = 1;
			}
			IsModified = 0;
			// On failure, the pending redirect target and user-return flag are cleared so no
			// navigation happens after a failed save.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 36 for all applications matching A1RepId and A131AppId and loads the first
		/// one. Status 101 means no row, which leaves RcdFound120 at 0 and the A fields untouched.
		/// Callers continue with ScanKeyNext0Q120 and must finish with ScanKeyEnd0Q120 to close the
		/// cursor.
		/// </summary>
		public void ScanKeyStart0Q120( )
		{
			/* Using cursor BC000Q38 */
			pr_default.execute(36, new Object[] {A1RepId, A131AppId});
			RcdFound120 = 0;
			if ( (pr_default.getStatus(36) != 101) )
			{
				// Every column is copied together with its paired n flag, and the key fields
				// A1RepId and A131AppId are overwritten with the fetched row's values.
				RcdFound120 = 1;
				A573AppOrder = BC000Q38_A573AppOrder[0];
				A325AppVer = BC000Q38_A325AppVer[0];
				A311AppGUID = BC000Q38_A311AppGUID[0];
				A310AppName = BC000Q38_A310AppName[0];
				n310AppName = BC000Q38_n310AppName[0];
				A445AppDsc = BC000Q38_A445AppDsc[0];
				n445AppDsc = BC000Q38_n445AppDsc[0];
				A643AppCurEnvOrder = BC000Q38_A643AppCurEnvOrder[0];
				A326AppComName = BC000Q38_A326AppComName[0];
				n326AppComName = BC000Q38_n326AppComName[0];
				A572AppCopyright = BC000Q38_A572AppCopyright[0];
				n572AppCopyright = BC000Q38_n572AppCopyright[0];
				A640AppRetMnuOptWithoutPrm = BC000Q38_A640AppRetMnuOptWithoutPrm[0];
				A1025AppAccessReqPrm = BC000Q38_A1025AppAccessReqPrm[0];
				A748AppIsBaseApplication = BC000Q38_A748AppIsBaseApplication[0];
				A867AppCliId = BC000Q38_A867AppCliId[0];
				n867AppCliId = BC000Q38_n867AppCliId[0];
				A868AppCliSecret = BC000Q38_A868AppCliSecret[0];
				n868AppCliSecret = BC000Q38_n868AppCliSecret[0];
				A1029AppCliAccessUniqueByUser = BC000Q38_A1029AppCliAccessUniqueByUser[0];
				A873AppCliRevoked = BC000Q38_A873AppCliRevoked[0];
				n873AppCliRevoked = BC000Q38_n873AppCliRevoked[0];
				A1075AppCliAllowRemoteAuth = BC000Q38_A1075AppCliAllowRemoteAuth[0];
				n1075AppCliAllowRemoteAuth = BC000Q38_n1075AppCliAllowRemoteAuth[0];
				A1077AppCliAllowGetUserRoles = BC000Q38_A1077AppCliAllowGetUserRoles[0];
				n1077AppCliAllowGetUserRoles = BC000Q38_n1077AppCliAllowGetUserRoles[0];
				A1078AppCliAllowGetUserAdditionalDa = BC000Q38_A1078AppCliAllowGetUserAdditionalDa[0];
				n1078AppCliAllowGetUserAdditionalDa = BC000Q38_n1078AppCliAllowGetUserAdditionalDa[0];
				A1076AppCliLocalLoginURL = BC000Q38_A1076AppCliLocalLoginURL[0];
				n1076AppCliLocalLoginURL = BC000Q38_n1076AppCliLocalLoginURL[0];
				A872AppCliSiteDomain = BC000Q38_A872AppCliSiteDomain[0];
				n872AppCliSiteDomain = BC000Q38_n872AppCliSiteDomain[0];
				A871AppCliSiteURL = BC000Q38_A871AppCliSiteURL[0];
				n871AppCliSiteURL = BC000Q38_n871AppCliSiteURL[0];
				A870AppCliImageURL = BC000Q38_A870AppCliImageURL[0];
				n870AppCliImageURL = BC000Q38_n870AppCliImageURL[0];
				A913AppCliEncKey = BC000Q38_A913AppCliEncKey[0];
				A869AppCliUserGUID = BC000Q38_A869AppCliUserGUID[0];
				n869AppCliUserGUID = BC000Q38_n869AppCliUserGUID[0];
				A1035AppCliAutoRegAnomymousUser = BC000Q38_A1035AppCliAutoRegAnomymousUser[0];
				A934AppCliDefPrmGUID = BC000Q38_A934AppCliDefPrmGUID[0];
				n934AppCliDefPrmGUID = BC000Q38_n934AppCliDefPrmGUID[0];
				A897AppType = BC000Q38_A897AppType[0];
				A400AppCreDate = BC000Q38_A400AppCreDate[0];
				n400AppCreDate = BC000Q38_n400AppCreDate[0];
				A401AppCreUser = BC000Q38_A401AppCreUser[0];
				n401AppCreUser = BC000Q38_n401AppCreUser[0];
				A402AppUpdDate = BC000Q38_A402AppUpdDate[0];
				n402AppUpdDate = BC000Q38_n402AppUpdDate[0];
				A403AppUpdUser = BC000Q38_A403AppUpdUser[0];
				n403AppUpdUser = BC000Q38_n403AppUpdUser[0];
				A1RepId = BC000Q38_A1RepId[0];
				A131AppId = BC000Q38_A131AppId[0];
				A641AppCurEnvId = BC000Q38_A641AppCurEnvId[0];
				n641AppCurEnvId = BC000Q38_n641AppCurEnvId[0];
				A328AppTypeId = BC000Q38_A328AppTypeId[0];
				n328AppTypeId = BC000Q38_n328AppTypeId[0];
				A436AppParAppId = BC000Q38_A436AppParAppId[0];
				n436AppParAppId = BC000Q38_n436AppParAppId[0];
				A644AppBaseAppId = BC000Q38_A644AppBaseAppId[0];
				n644AppBaseAppId = BC000Q38_n644AppBaseAppId[0];
			}
		}

		/// <summary>
		/// RcdFound120 is reset before the load so that reaching the end of the cursor (status 101)
		/// leaves it at 0, which tells the caller to stop.
		/// </summary>
		protected void ScanKeyNext0Q120( )
		{
			/* Scan next routine */
			pr_default.readNext(36);
			RcdFound120 = 0;
			ScanKeyLoad0Q120( ) ;
		}

		protected void ScanKeyLoad0Q120( )
		{
			// Loads in DSP mode and then restores the caller's mode. Unlike ScanKeyStart0Q120, the
			// mode is switched during the copy.
			sMode120 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound120 = 1;
				A573AppOrder = BC000Q38_A573AppOrder[0];
				A325AppVer = BC000Q38_A325AppVer[0];
				A311AppGUID = BC000Q38_A311AppGUID[0];
				A310AppName = BC000Q38_A310AppName[0];
				n310AppName = BC000Q38_n310AppName[0];
				A445AppDsc = BC000Q38_A445AppDsc[0];
				n445AppDsc = BC000Q38_n445AppDsc[0];
				A643AppCurEnvOrder = BC000Q38_A643AppCurEnvOrder[0];
				A326AppComName = BC000Q38_A326AppComName[0];
				n326AppComName = BC000Q38_n326AppComName[0];
				A572AppCopyright = BC000Q38_A572AppCopyright[0];
				n572AppCopyright = BC000Q38_n572AppCopyright[0];
				A640AppRetMnuOptWithoutPrm = BC000Q38_A640AppRetMnuOptWithoutPrm[0];
				A1025AppAccessReqPrm = BC000Q38_A1025AppAccessReqPrm[0];
				A748AppIsBaseApplication = BC000Q38_A748AppIsBaseApplication[0];
				A867AppCliId = BC000Q38_A867AppCliId[0];
				n867AppCliId = BC000Q38_n867AppCliId[0];
				A868AppCliSecret = BC000Q38_A868AppCliSecret[0];
				n868AppCliSecret = BC000Q38_n868AppCliSecret[0];
				A1029AppCliAccessUniqueByUser = BC000Q38_A1029AppCliAccessUniqueByUser[0];
				A873AppCliRevoked = BC000Q38_A873AppCliRevoked[0];
				n873AppCliRevoked = BC000Q38_n873AppCliRevoked[0];
				A1075AppCliAllowRemoteAuth = BC000Q38_A1075AppCliAllowRemoteAuth[0];
				n1075AppCliAllowRemoteAuth = BC000Q38_n1075AppCliAllowRemoteAuth[0];
				A1077AppCliAllowGetUserRoles = BC000Q38_A1077AppCliAllowGetUserRoles[0];
				n1077AppCliAllowGetUserRoles = BC000Q38_n1077AppCliAllowGetUserRoles[0];
				A1078AppCliAllowGetUserAdditionalDa = BC000Q38_A1078AppCliAllowGetUserAdditionalDa[0];
				n1078AppCliAllowGetUserAdditionalDa = BC000Q38_n1078AppCliAllowGetUserAdditionalDa[0];
				A1076AppCliLocalLoginURL = BC000Q38_A1076AppCliLocalLoginURL[0];
				n1076AppCliLocalLoginURL = BC000Q38_n1076AppCliLocalLoginURL[0];
				A872AppCliSiteDomain = BC000Q38_A872AppCliSiteDomain[0];
				n872AppCliSiteDomain = BC000Q38_n872AppCliSiteDomain[0];
				A871AppCliSiteURL = BC000Q38_A871AppCliSiteURL[0];
				n871AppCliSiteURL = BC000Q38_n871AppCliSiteURL[0];
				A870AppCliImageURL = BC000Q38_A870AppCliImageURL[0];
				n870AppCliImageURL = BC000Q38_n870AppCliImageURL[0];
				A913AppCliEncKey = BC000Q38_A913AppCliEncKey[0];
				A869AppCliUserGUID = BC000Q38_A869AppCliUserGUID[0];
				n869AppCliUserGUID = BC000Q38_n869AppCliUserGUID[0];
				A1035AppCliAutoRegAnomymousUser = BC000Q38_A1035AppCliAutoRegAnomymousUser[0];
				A934AppCliDefPrmGUID = BC000Q38_A934AppCliDefPrmGUID[0];
				n934AppCliDefPrmGUID = BC000Q38_n934AppCliDefPrmGUID[0];
				A897AppType = BC000Q38_A897AppType[0];
				A400AppCreDate = BC000Q38_A400AppCreDate[0];
				n400AppCreDate = BC000Q38_n400AppCreDate[0];
				A401AppCreUser = BC000Q38_A401AppCreUser[0];
				n401AppCreUser = BC000Q38_n401AppCreUser[0];
				A402AppUpdDate = BC000Q38_A402AppUpdDate[0];
				n402AppUpdDate = BC000Q38_n402AppUpdDate[0];
				A403AppUpdUser = BC000Q38_A403AppUpdUser[0];
				n403AppUpdUser = BC000Q38_n403AppUpdUser[0];
				A1RepId = BC000Q38_A1RepId[0];
				A131AppId = BC000Q38_A131AppId[0];
				A641AppCurEnvId = BC000Q38_A641AppCurEnvId[0];
				n641AppCurEnvId = BC000Q38_n641AppCurEnvId[0];
				A328AppTypeId = BC000Q38_A328AppTypeId[0];
				n328AppTypeId = BC000Q38_n328AppTypeId[0];
				A436AppParAppId = BC000Q38_A436AppParAppId[0];
				n436AppParAppId = BC000Q38_n436AppParAppId[0];
				A644AppBaseAppId = BC000Q38_A644AppBaseAppId[0];
				n644AppBaseAppId = BC000Q38_n644AppBaseAppId[0];
			}
			Gx_mode = sMode120;
		}

		protected void ScanKeyEnd0Q120( )
		{
			// Releases cursor 36. It must be called once scanning is finished, even when no row
			// was found.
			pr_default.close(36);
		}

		protected void AfterConfirm0Q120( )
		{
			/* After Confirm Rules */
			A402AppUpdDate = AV19Now;
			n402AppUpdDate = false;
			// A new application gets its id from gamreturnidentificator. GXt_int2 is an out
			// argument, so its seed value is not read. AV19Now is passed by ref and may change,
			// but A402AppUpdDate has already taken its value above.
			if ( IsIns() )
			{
				GXt_int2 = A131AppId;
				new gamreturnidentificator(context ).execute(  A1RepId,  "Application", ref  AV19Now, out  GXt_int2) ;
				A131AppId = GXt_int2;
			}
			A403AppUpdUser = AV20UserGUIDLoged;
			n403AppUpdUser = false;
		}

		protected void BeforeInsert0Q120( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0Q120( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0Q120( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0Q120( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0Q120( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0Q120( )
		{
		}

		/// <summary>
		/// Copies current A values into the Z snapshot used by CheckOptimisticConcurrency0Q114. JID
		/// 31 or 0 copies only the non-key columns. JID -31 (from Load0Q114) also copies the keys.
		/// For example, Load sets Z659AppNameLng to the stored name, and a later update compares it
		/// with the database again.
		/// </summary>
		protected void ZM0Q114( short GX_JID )
		{
			if ( ( GX_JID == 31 ) || ( GX_JID == 0 ) )
			{
				Z659AppNameLng = A659AppNameLng;
				Z660AppDscLng = A660AppDscLng;
			}
			if ( GX_JID == -31 )
			{
				Z131AppId = A131AppId;
				Z658AppLngId = A658AppLngId;
				Z659AppNameLng = A659AppNameLng;
				Z660AppDscLng = A660AppDscLng;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0Q114( )
		{
		}

		protected void standaloneModal0Q114( )
		{
		}

		/// <summary>
		/// Reads the language row by its three-part key. RcdFound114 is set to 1 on a hit but is
		/// not reset on a miss, so callers must set it beforehand.
		/// </summary>
		protected void Load0Q114( )
		{
			/* Using cursor BC000Q39 */
			pr_default.execute(37, new Object[] {A1RepId, A131AppId, A658AppLngId});
			if ( (pr_default.getStatus(37) != 101) )
			{
				RcdFound114 = 1;
				A659AppNameLng = BC000Q39_A659AppNameLng[0];
				A660AppDscLng = BC000Q39_A660AppDscLng[0];
				n660AppDscLng = BC000Q39_n660AppDscLng[0];
				// Snapshots the freshly loaded values, keys included, as the baseline for the next
				// concurrency check.
				ZM0Q114(-31) ;
			}
			pr_default.close(37);
			OnLoadActions0Q114( ) ;
		}

		protected void OnLoadActions0Q114( )
		{
		}

		protected void CheckExtendedTable0Q114( )
		{
			// nIsDirty_114 is reset, and Gx_BScreen is raised only while the modal rules run, then
			// dropped back to 0.
			nIsDirty_114 = 0;
			Gx_BScreen = 1;
			standaloneModal0Q114( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0Q114( )
		{
		}

		protected void enableDisable0Q114( )
		{
		}

		/// <summary>
		/// Existence check only. It sets RcdFound114 without loading any column.
		/// </summary>
		protected void GetKey0Q114( )
		{
			/* Using cursor BC000Q40 */
			pr_default.execute(38, new Object[] {A1RepId, A131AppId, A658AppLngId});
			if ( (pr_default.getStatus(38) != 101) )
			{
				RcdFound114 = 1;
			}
			else
			{
				RcdFound114 = 0;
			}
			pr_default.close(38);
		}

		/// <summary>
		/// Cursor 5 fetches the row by key. On a hit, ZM0Q114(31) first snapshots the values held
		/// before the read. Load0Q114 then re-reads the row and overwrites Z with the stored
		/// values, so the final snapshot matches the database.
		/// </summary>
		protected void getByPrimaryKey0Q114( )
		{
			/* Using cursor BC000Q7 */
			pr_default.execute(5, new Object[] {A1RepId, A131AppId, A658AppLngId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM0Q114(31) ;
				RcdFound114 = 1;
				InitializeNonKey0Q114( ) ;
				A658AppLngId = BC000Q7_A658AppLngId[0];
				A659AppNameLng = BC000Q7_A659AppNameLng[0];
				A660AppDscLng = BC000Q7_A660AppDscLng[0];
				n660AppDscLng = BC000Q7_n660AppDscLng[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z658AppLngId = A658AppLngId;
				sMode114 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q114( ) ;
				Load0Q114( ) ;
				Gx_mode = sMode114;
			}
			else
			{
				RcdFound114 = 0;
				InitializeNonKey0Q114( ) ;
				sMode114 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q114( ) ;
				Gx_mode = sMode114;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0Q114( ) ;
			}
			pr_default.close(5);
		}

		protected void CheckOptimisticConcurrency0Q114( )
		{
			// Inserts have no stored row to compare, so the check runs only in UPD or DLT mode.
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000Q6 */
				pr_default.execute(4, new Object[] {A1RepId, A131AppId, A658AppLngId});
				// Status 103 means another session holds the row lock. The error is reported and
				// the method returns before comparing values.
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ApplicationLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Status 101 (the row has gone) or any difference between a Z snapshot and the
				// stored column counts as a concurrent change. For example, Z659AppNameLng "A"
				// against a stored "B" fails with RecordWasChanged.
				if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z659AppNameLng, BC000Q6_A659AppNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z660AppDscLng, BC000Q6_A660AppDscLng[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"ApplicationLng"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		protected void Insert0Q114( )
		{
			BeforeValidate0Q114( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q114( ) ;
			}
			if ( AnyError == 0 )
			{
				// Snapshots the values before the write. In insert mode the concurrency check that
				// follows is skipped.
				ZM0Q114( 0) ;
				CheckOptimisticConcurrency0Q114( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q114( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Q114( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Q41 */
							pr_default.execute(39, new Object[] {A131AppId, A658AppLngId, A659AppNameLng, n660AppDscLng, A660AppDscLng, A1RepId});
							pr_default.close(39);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationLng");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(39) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a failed concurrency check, reloads the stored row so the fields and Z
					// snapshots reflect the database.
					Load0Q114( ) ;
				}
				EndLevel0Q114( ) ;
			}
			CloseExtendedTableCursors0Q114( ) ;
		}

		protected void Update0Q114( )
		{
			BeforeValidate0Q114( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q114( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q114( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q114( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Q114( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Q42 */
							pr_default.execute(40, new Object[] {A659AppNameLng, n660AppDscLng, A660AppDscLng, A1RepId, A131AppId, A658AppLngId});
							pr_default.close(40);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationLng");
							// Status 103 means the row was locked when the update ran.
							if ( (pr_default.getStatus(40) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ApplicationLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Q114( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reads the updated row so the A fields and Z snapshots
									// match what is now stored, ready for a later concurrency
									// check.
									getByPrimaryKey0Q114( ) ;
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
				EndLevel0Q114( ) ;
			}
			CloseExtendedTableCursors0Q114( ) ;
		}

		protected void DeferredUpdate0Q114( )
		{
		}

		protected void Delete0Q114( )
		{
			// The mode is set to DLT first so that IsIns() is false and the concurrency check
			// runs. The extended-table checks used by insert and update are skipped.
			Gx_mode = "DLT";
			BeforeValidate0Q114( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q114( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0Q114( ) ;
				AfterConfirm0Q114( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Q114( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000Q43 */
						pr_default.execute(41, new Object[] {A1RepId, A131AppId, A658AppLngId});
						pr_default.close(41);
						pr_default.SmartCacheProvider.SetUpdated("ApplicationLng");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0Q114 runs in DLT mode so that it closes cursor 4 opened by the concurrency
			// check, and the caller's mode is restored afterwards.
			sMode114 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0Q114( ) ;
			Gx_mode = sMode114;
		}

		protected void OnDeleteControls0Q114( )
		{
			standaloneModal0Q114( ) ;
			/* No delete mode formulas found. */
		}

		protected void EndLevel0Q114( )
		{
			// Cursor 4 is opened only by the concurrency check, which runs only outside insert
			// mode, so it is closed under the same condition.
			if ( ! IsIns( ) )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 42 over every language row of the current repository and application and
		/// loads the first one. Status 101 leaves RcdFound114 at 0.
		/// </summary>
		public void ScanKeyStart0Q114( )
		{
			/* Using cursor BC000Q44 */
			pr_default.execute(42, new Object[] {A1RepId, A131AppId});
			RcdFound114 = 0;
			if ( (pr_default.getStatus(42) != 101) )
			{
				RcdFound114 = 1;
				A658AppLngId = BC000Q44_A658AppLngId[0];
				A659AppNameLng = BC000Q44_A659AppNameLng[0];
				A660AppDscLng = BC000Q44_A660AppDscLng[0];
				n660AppDscLng = BC000Q44_n660AppDscLng[0];
			}
		}

		protected void ScanKeyNext0Q114( )
		{
			/* Scan next routine */
			pr_default.readNext(42);
			// RcdFound114 is cleared before the load so the end of the cursor leaves it at 0.
			RcdFound114 = 0;
			ScanKeyLoad0Q114( ) ;
		}

		protected void ScanKeyLoad0Q114( )
		{
			sMode114 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(42) != 101) )
			{
				RcdFound114 = 1;
				A658AppLngId = BC000Q44_A658AppLngId[0];
				A659AppNameLng = BC000Q44_A659AppNameLng[0];
				A660AppDscLng = BC000Q44_A660AppDscLng[0];
				n660AppDscLng = BC000Q44_n660AppDscLng[0];
			}
			Gx_mode = sMode114;
		}

		protected void ScanKeyEnd0Q114( )
		{
			// Releases cursor 42 when the language scan is done.
			pr_default.close(42);
		}

		protected void AfterConfirm0Q114( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0Q114( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0Q114( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0Q114( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0Q114( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0Q114( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0Q114( )
		{
		}

		protected void send_integrity_lvl_hashes0Q114( )
		{
		}

		/// <summary>
		/// Same scheme as ZM0Q114. JID 32 or 0 copies only the property value, and JID -32 also
		/// copies the four key parts, including the token.
		/// </summary>
		protected void ZM0Q138( short GX_JID )
		{
			if ( ( GX_JID == 32 ) || ( GX_JID == 0 ) )
			{
				Z347AppPropValue = A347AppPropValue;
			}
			if ( GX_JID == -32 )
			{
				Z131AppId = A131AppId;
				Z345AppPropId = A345AppPropId;
				Z699AppPropToken = A699AppPropToken;
				Z347AppPropValue = A347AppPropValue;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0Q138( )
		{
		}

		protected void standaloneModal0Q138( )
		{
		}

		/// <summary>
		/// Reads the property row by its four-part key (repository, application, property id and
		/// token).
		/// </summary>
		protected void Load0Q138( )
		{
			/* Using cursor BC000Q45 */
			pr_default.execute(43, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
			if ( (pr_default.getStatus(43) != 101) )
			{
				RcdFound138 = 1;
				A347AppPropValue = BC000Q45_A347AppPropValue[0];
				n347AppPropValue = BC000Q45_n347AppPropValue[0];
				ZM0Q138(-32) ;
			}
			pr_default.close(43);
			OnLoadActions0Q138( ) ;
		}

		protected void OnLoadActions0Q138( )
		{
		}

		protected void CheckExtendedTable0Q138( )
		{
			nIsDirty_138 = 0;
			Gx_BScreen = 1;
			standaloneModal0Q138( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0Q138( )
		{
		}

		protected void enableDisable0Q138( )
		{
		}

		/// <summary>
		/// Existence check on the four-part key. Only RcdFound138 changes.
		/// </summary>
		protected void GetKey0Q138( )
		{
			/* Using cursor BC000Q46 */
			pr_default.execute(44, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound138 = 1;
			}
			else
			{
				RcdFound138 = 0;
			}
			pr_default.close(44);
		}

		/// <summary>
		/// Same two-step read as getByPrimaryKey0Q114. The snapshot taken before the read is
		/// replaced by Load0Q138, so Z ends up holding the stored values.
		/// </summary>
		protected void getByPrimaryKey0Q138( )
		{
			/* Using cursor BC000Q5 */
			pr_default.execute(3, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0Q138(32) ;
				RcdFound138 = 1;
				InitializeNonKey0Q138( ) ;
				A345AppPropId = BC000Q5_A345AppPropId[0];
				A699AppPropToken = BC000Q5_A699AppPropToken[0];
				A347AppPropValue = BC000Q5_A347AppPropValue[0];
				n347AppPropValue = BC000Q5_n347AppPropValue[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z345AppPropId = A345AppPropId;
				Z699AppPropToken = A699AppPropToken;
				sMode138 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q138( ) ;
				Load0Q138( ) ;
				Gx_mode = sMode138;
			}
			else
			{
				RcdFound138 = 0;
				InitializeNonKey0Q138( ) ;
				sMode138 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q138( ) ;
				Gx_mode = sMode138;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0Q138( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Only the property value is compared. A change to the stored value, a missing row (101)
		/// or a lock (103) stops the save.
		/// </summary>
		protected void CheckOptimisticConcurrency0Q138( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000Q4 */
				pr_default.execute(2, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ApplicationProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z347AppPropValue, BC000Q4_A347AppPropValue[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"ApplicationProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		protected void Insert0Q138( )
		{
			BeforeValidate0Q138( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q138( ) ;
			}
			if ( AnyError == 0 )
			{
				// Snapshots the value before the write. In insert mode the concurrency check is
				// skipped.
				ZM0Q138( 0) ;
				CheckOptimisticConcurrency0Q138( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q138( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Q138( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Q47 */
							pr_default.execute(45, new Object[] {A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue, A1RepId});
							pr_default.close(45);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(45) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a failed concurrency check, reloads the stored property row so the
					// fields and Z snapshots reflect the database.
					Load0Q138( ) ;
				}
				EndLevel0Q138( ) ;
			}
			CloseExtendedTableCursors0Q138( ) ;
		}

		protected void Update0Q138( )
		{
			BeforeValidate0Q138( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q138( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q138( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q138( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Q138( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Q48 */
							pr_default.execute(46, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
							pr_default.close(46);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
							// A lock reported by the update cursor (103) sets the error. The
							// re-read below then runs only while AnyError is still 0.
							if ( (pr_default.getStatus(46) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ApplicationProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Q138( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reads the updated property row so the next concurrency
									// check starts from the stored value.
									getByPrimaryKey0Q138( ) ;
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
				EndLevel0Q138( ) ;
			}
			CloseExtendedTableCursors0Q138( ) ;
		}

		protected void DeferredUpdate0Q138( )
		{
		}

		protected void Delete0Q138( )
		{
			// The mode is forced to DLT first so the concurrency check runs. Validation of the
			// extended table is skipped for deletes.
			Gx_mode = "DLT";
			BeforeValidate0Q138( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q138( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0Q138( ) ;
				AfterConfirm0Q138( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Q138( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000Q49 */
						pr_default.execute(47, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
						pr_default.close(47);
						pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0Q138 runs in DLT mode so that cursor 2 from the concurrency check is
			// closed, and the caller's mode is restored afterwards.
			sMode138 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0Q138( ) ;
			Gx_mode = sMode138;
		}

		protected void OnDeleteControls0Q138( )
		{
			standaloneModal0Q138( ) ;
			/* No delete mode formulas found. */
		}

		protected void EndLevel0Q138( )
		{
			// Cursor 2 is closed only outside insert mode, because only then did the concurrency
			// check open it.
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}
	}
}
