using System;
using System.Runtime;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API {
	public partial class repository_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Writes the language rows of bcRepository, then syncs the collection with the database.
		/// The first loop picks a mode for each row. An empty Gx_mode becomes INS when ReadRow0J124
		/// found no stored record and UPD when it did. None of this method's own statements advance
		/// nGXsfl_124_idx; the index moves only through the calls made inside the loop.
		/// </summary>
		protected void ProcessNestedLevel0J124( )
		{
			nGXsfl_124_idx = 0;
			while ( nGXsfl_124_idx < bcRepository.gxTpr_Lng.Count )
			{
				ReadRow0J124( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound124 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// A row in insert mode that was never modified (nIsMod_124 == 0) is skipped, so
				// untouched new rows are not written.
				if ( ! ( IsIns( ) && ( nIsMod_124 == 0 ) ) )
				{
					standaloneNotModal0J124( ) ;
					if ( IsIns( ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert0J124( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							/* Delete record */
							Gx_mode = "DLT";
							Delete0J124( ) ;
						}
						else
						{
							/* Update record */
							Gx_mode = "UPD";
							Update0J124( ) ;
						}
					}
				}
				// Copies key values back into the collection element even when the row was
				// skipped, so that element carries the keys the database now holds.
				KeyVarsToRow124( ((SdtRepository_Language)bcRepository.gxTpr_Lng.Item(nGXsfl_124_idx))) ;
			}
			// The second pass runs only when every write succeeded; after an error, the collection
			// keeps what the caller sent.
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_124_idx = 0;
				while ( nGXsfl_124_idx < bcRepository.gxTpr_Lng.Count )
				{
					ReadRow0J124( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound124 == 0 )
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
						// Removing an element shifts the later ones down one slot, so the index is
						// stepped back. With three rows and row 1 deleted, the index goes to 0 and
						// Count to 2, so the next advance reaches the former row 2.
						bcRepository.gxTpr_Lng.RemoveElement(nGXsfl_124_idx);
						nGXsfl_124_idx = (int)(nGXsfl_124_idx-1);
					}
					else
					{
						/* Update record */
						Gx_mode = "UPD";
						// The stored record is re-read so the element receives the values the
						// database actually holds after the write.
						getByPrimaryKey0J124( ) ;
						VarsToRow124( ((SdtRepository_Language)bcRepository.gxTpr_Lng.Item(nGXsfl_124_idx))) ;
					}
				}
			}
			// Clears the per-row state, so a later save of the same collection starts from a clean
			// slate.
			InitAll0J124( ) ;
			nRcdExists_124 = 0;
			nIsMod_124 = 0;
			Gxremove124 = 0;
		}

		/// <summary>
		/// Follows the same two-pass pattern as the language level, applied to the property
		/// collection and its counters with suffix 139.
		/// </summary>
		protected void ProcessNestedLevel0J139( )
		{
			nGXsfl_139_idx = 0;
			while ( nGXsfl_139_idx < bcRepository.gxTpr_Prop.Count )
			{
				ReadRow0J139( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound139 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_139 == 0 ) ) )
				{
					standaloneNotModal0J139( ) ;
					if ( IsIns( ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert0J139( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							/* Delete record */
							Gx_mode = "DLT";
							Delete0J139( ) ;
						}
						else
						{
							/* Update record */
							Gx_mode = "UPD";
							Update0J139( ) ;
						}
					}
				}
				KeyVarsToRow139( ((SdtRepository_Property)bcRepository.gxTpr_Prop.Item(nGXsfl_139_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_139_idx = 0;
				while ( nGXsfl_139_idx < bcRepository.gxTpr_Prop.Count )
				{
					ReadRow0J139( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound139 == 0 )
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
						bcRepository.gxTpr_Prop.RemoveElement(nGXsfl_139_idx);
						nGXsfl_139_idx = (int)(nGXsfl_139_idx-1);
					}
					else
					{
						/* Update record */
						Gx_mode = "UPD";
						getByPrimaryKey0J139( ) ;
						VarsToRow139( ((SdtRepository_Property)bcRepository.gxTpr_Prop.Item(nGXsfl_139_idx))) ;
					}
				}
			}
			InitAll0J139( ) ;
			nRcdExists_139 = 0;
			nIsMod_139 = 0;
			Gxremove139 = 0;
		}

		/// <summary>
		/// Follows the same two-pass pattern, applied to the numerator collection and its counters
		/// with suffix 76.
		/// </summary>
		protected void ProcessNestedLevel0J76( )
		{
			nGXsfl_76_idx = 0;
			while ( nGXsfl_76_idx < bcRepository.gxTpr_Num.Count )
			{
				ReadRow0J76( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound76 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_76 == 0 ) ) )
				{
					standaloneNotModal0J76( ) ;
					if ( IsIns( ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert0J76( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							/* Delete record */
							Gx_mode = "DLT";
							Delete0J76( ) ;
						}
						else
						{
							/* Update record */
							Gx_mode = "UPD";
							Update0J76( ) ;
						}
					}
				}
				KeyVarsToRow76( ((SdtRepository_Numerator)bcRepository.gxTpr_Num.Item(nGXsfl_76_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_76_idx = 0;
				while ( nGXsfl_76_idx < bcRepository.gxTpr_Num.Count )
				{
					ReadRow0J76( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound76 == 0 )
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
						bcRepository.gxTpr_Num.RemoveElement(nGXsfl_76_idx);
						nGXsfl_76_idx = (int)(nGXsfl_76_idx-1);
					}
					else
					{
						/* Update record */
						Gx_mode = "UPD";
						getByPrimaryKey0J76( ) ;
						VarsToRow76( ((SdtRepository_Numerator)bcRepository.gxTpr_Num.Item(nGXsfl_76_idx))) ;
					}
				}
			}
			InitAll0J76( ) ;
			nRcdExists_76 = 0;
			nIsMod_76 = 0;
			Gxremove76 = 0;
		}

		/// <summary>
		/// The nested passes overwrite Gx_mode row by row, so the parent's mode is kept in sMode30
		/// and put back afterwards. The three collections are processed in a fixed order:
		/// languages, properties, then numerators.
		/// </summary>
		protected void ProcessLevel0J30( )
		{
			/* Save parent mode. */
			sMode30 = Gx_mode;
			ProcessNestedLevel0J124( ) ;
			ProcessNestedLevel0J139( ) ;
			ProcessNestedLevel0J76( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode30;
		}

		/// <summary>
		/// Cursor 6 is closed only outside insert mode. trnEnded is set only when
		/// BeforeComplete0J30 ran without raising an error. IsModified is cleared either way. On
		/// error, the pending redirect location and the user return flag are reset.
		/// </summary>
		protected void EndLevel0J30( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(6);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0J30( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 44 filtered by A1RepId and loads its first row into the A* fields. A status
		/// of 101 is treated as "no row", which leaves RcdFound30 at 0. The cursor stays open for
		/// ScanKeyNext0J30 and must be closed with ScanKeyEnd0J30.
		/// </summary>
		public void ScanKeyStart0J30( )
		{
			/* Scan By routine */
			/* Using cursor BC000J46 */
			pr_default.execute(44, new Object[] {A1RepId});
			RcdFound30 = 0;
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound30 = 1;
				A285RepGUID = BC000J46_A285RepGUID[0];
				A200RepVer = BC000J46_A200RepVer[0];
				A201RepUpg = BC000J46_A201RepUpg[0];
				A438RepNameSpace = BC000J46_A438RepNameSpace[0];
				A446RepName = BC000J46_A446RepName[0];
				A225RepDsc = BC000J46_A225RepDsc[0];
				// Each n-prefixed field is the null indicator returned alongside the nullable
				// column before it.
				n225RepDsc = BC000J46_n225RepDsc[0];
				A993RepUserIdentification = BC000J46_A993RepUserIdentification[0];
				A908RepAllowOauthAccess = BC000J46_A908RepAllowOauthAccess[0];
				A206RepGenAud = BC000J46_A206RepGenAud[0];
				A282RepGenSesSta = BC000J46_A282RepGenSesSta[0];
				A738RepUserEmailUnique = BC000J46_A738RepUserEmailUnique[0];
				A994RepKeepSesOnlyOriIP = BC000J46_A994RepKeepSesOnlyOriIP[0];
				A204RepUserActType = BC000J46_A204RepUserActType[0];
				A205RepUserActTimeOut = BC000J46_A205RepUserActTimeOut[0];
				A308RepUserRemMeType = BC000J46_A308RepUserRemMeType[0];
				A280RepUserRemMeTimeOut = BC000J46_A280RepUserRemMeTimeOut[0];
				A501RepUserRecPwdKeyTimeOut = BC000J46_A501RepUserRecPwdKeyTimeOut[0];
				A284RepUserChrMinLog = BC000J46_A284RepUserChrMinLog[0];
				A547RepUserAttLogLockUser = BC000J46_A547RepUserAttLogLockUser[0];
				A548RepUserAttLogLockSession = BC000J46_A548RepUserAttLogLockSession[0];
				A1038RepUserSessionCacheTimeout = BC000J46_A1038RepUserSessionCacheTimeout[0];
				A722RepUserEmailSecAdm = BC000J46_A722RepUserEmailSecAdm[0];
				n722RepUserEmailSecAdm = BC000J46_n722RepUserEmailSecAdm[0];
				A723RepUserTimeToUnblock = BC000J46_A723RepUserTimeToUnblock[0];
				A288RepCanRegUser = BC000J46_A288RepCanRegUser[0];
				A309RepGiveAnoSes = BC000J46_A309RepGiveAnoSes[0];
				A366RepAnoUserGUID = BC000J46_A366RepAnoUserGUID[0];
				n366RepAnoUserGUID = BC000J46_n366RepAnoUserGUID[0];
				A519RepUserReqPwd = BC000J46_A519RepUserReqPwd[0];
				A520RepUserReqEmail = BC000J46_A520RepUserReqEmail[0];
				A521RepUserReqFirstName = BC000J46_A521RepUserReqFirstName[0];
				A522RepUserReqLastName = BC000J46_A522RepUserReqLastName[0];
				A523RepUserReqBir = BC000J46_A523RepUserReqBir[0];
				A524RepUserReqGen = BC000J46_A524RepUserReqGen[0];
				A525RepUserReqPhone = BC000J46_A525RepUserReqPhone[0];
				A526RepUserReqAddress = BC000J46_A526RepUserReqAddress[0];
				A527RepUserReqCity = BC000J46_A527RepUserReqCity[0];
				A528RepUserReqState = BC000J46_A528RepUserReqState[0];
				A529RepUserReqCountry = BC000J46_A529RepUserReqCountry[0];
				A530RepUserReqPostCode = BC000J46_A530RepUserReqPostCode[0];
				A531RepUserReqLng = BC000J46_A531RepUserReqLng[0];
				A532RepUserReqTimeZone = BC000J46_A532RepUserReqTimeZone[0];
				A533RepUserReqPhoto = BC000J46_A533RepUserReqPhoto[0];
				A404RepCreDate = BC000J46_A404RepCreDate[0];
				A405RepCreUser = BC000J46_A405RepCreUser[0];
				A406RepUpdDate = BC000J46_A406RepUpdDate[0];
				A407RepUpdUser = BC000J46_A407RepUpdUser[0];
				A1RepId = BC000J46_A1RepId[0];
				A367RepDefRoleId = BC000J46_A367RepDefRoleId[0];
				n367RepDefRoleId = BC000J46_n367RepDefRoleId[0];
				A1044RepAnoUserSDRoleId = BC000J46_A1044RepAnoUserSDRoleId[0];
				n1044RepAnoUserSDRoleId = BC000J46_n1044RepAnoUserSDRoleId[0];
				A202RepDefAutTypeName = BC000J46_A202RepDefAutTypeName[0];
				n202RepDefAutTypeName = BC000J46_n202RepDefAutTypeName[0];
				A208RepDefSecPolId = BC000J46_A208RepDefSecPolId[0];
				n208RepDefSecPolId = BC000J46_n208RepDefSecPolId[0];
			}
		}

		/// <summary>
		/// RcdFound30 is cleared before the load, so it stays 0 once the cursor has run out of
		/// rows.
		/// </summary>
		protected void ScanKeyNext0J30( )
		{
			/* Scan next routine */
			pr_default.readNext(44);
			RcdFound30 = 0;
			ScanKeyLoad0J30( ) ;
		}

		/// <summary>
		/// Holds Gx_mode at DSP while copying the row, then restores the caller's mode. The copy
		/// repeats the one in ScanKeyStart0J30, so the two must be kept in step when columns
		/// change.
		/// </summary>
		protected void ScanKeyLoad0J30( )
		{
			sMode30 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound30 = 1;
				A285RepGUID = BC000J46_A285RepGUID[0];
				A200RepVer = BC000J46_A200RepVer[0];
				A201RepUpg = BC000J46_A201RepUpg[0];
				A438RepNameSpace = BC000J46_A438RepNameSpace[0];
				A446RepName = BC000J46_A446RepName[0];
				A225RepDsc = BC000J46_A225RepDsc[0];
				n225RepDsc = BC000J46_n225RepDsc[0];
				A993RepUserIdentification = BC000J46_A993RepUserIdentification[0];
				A908RepAllowOauthAccess = BC000J46_A908RepAllowOauthAccess[0];
				A206RepGenAud = BC000J46_A206RepGenAud[0];
				A282RepGenSesSta = BC000J46_A282RepGenSesSta[0];
				A738RepUserEmailUnique = BC000J46_A738RepUserEmailUnique[0];
				A994RepKeepSesOnlyOriIP = BC000J46_A994RepKeepSesOnlyOriIP[0];
				A204RepUserActType = BC000J46_A204RepUserActType[0];
				A205RepUserActTimeOut = BC000J46_A205RepUserActTimeOut[0];
				A308RepUserRemMeType = BC000J46_A308RepUserRemMeType[0];
				A280RepUserRemMeTimeOut = BC000J46_A280RepUserRemMeTimeOut[0];
				A501RepUserRecPwdKeyTimeOut = BC000J46_A501RepUserRecPwdKeyTimeOut[0];
				A284RepUserChrMinLog = BC000J46_A284RepUserChrMinLog[0];
				A547RepUserAttLogLockUser = BC000J46_A547RepUserAttLogLockUser[0];
				A548RepUserAttLogLockSession = BC000J46_A548RepUserAttLogLockSession[0];
				A1038RepUserSessionCacheTimeout = BC000J46_A1038RepUserSessionCacheTimeout[0];
				A722RepUserEmailSecAdm = BC000J46_A722RepUserEmailSecAdm[0];
				n722RepUserEmailSecAdm = BC000J46_n722RepUserEmailSecAdm[0];
				A723RepUserTimeToUnblock = BC000J46_A723RepUserTimeToUnblock[0];
				A288RepCanRegUser = BC000J46_A288RepCanRegUser[0];
				A309RepGiveAnoSes = BC000J46_A309RepGiveAnoSes[0];
				A366RepAnoUserGUID = BC000J46_A366RepAnoUserGUID[0];
				n366RepAnoUserGUID = BC000J46_n366RepAnoUserGUID[0];
				A519RepUserReqPwd = BC000J46_A519RepUserReqPwd[0];
				A520RepUserReqEmail = BC000J46_A520RepUserReqEmail[0];
				A521RepUserReqFirstName = BC000J46_A521RepUserReqFirstName[0];
				A522RepUserReqLastName = BC000J46_A522RepUserReqLastName[0];
				A523RepUserReqBir = BC000J46_A523RepUserReqBir[0];
				A524RepUserReqGen = BC000J46_A524RepUserReqGen[0];
				A525RepUserReqPhone = BC000J46_A525RepUserReqPhone[0];
				A526RepUserReqAddress = BC000J46_A526RepUserReqAddress[0];
				A527RepUserReqCity = BC000J46_A527RepUserReqCity[0];
				A528RepUserReqState = BC000J46_A528RepUserReqState[0];
				A529RepUserReqCountry = BC000J46_A529RepUserReqCountry[0];
				A530RepUserReqPostCode = BC000J46_A530RepUserReqPostCode[0];
				A531RepUserReqLng = BC000J46_A531RepUserReqLng[0];
				A532RepUserReqTimeZone = BC000J46_A532RepUserReqTimeZone[0];
				A533RepUserReqPhoto = BC000J46_A533RepUserReqPhoto[0];
				A404RepCreDate = BC000J46_A404RepCreDate[0];
				A405RepCreUser = BC000J46_A405RepCreUser[0];
				A406RepUpdDate = BC000J46_A406RepUpdDate[0];
				A407RepUpdUser = BC000J46_A407RepUpdUser[0];
				A1RepId = BC000J46_A1RepId[0];
				A367RepDefRoleId = BC000J46_A367RepDefRoleId[0];
				n367RepDefRoleId = BC000J46_n367RepDefRoleId[0];
				A1044RepAnoUserSDRoleId = BC000J46_A1044RepAnoUserSDRoleId[0];
				n1044RepAnoUserSDRoleId = BC000J46_n1044RepAnoUserSDRoleId[0];
				A202RepDefAutTypeName = BC000J46_A202RepDefAutTypeName[0];
				n202RepDefAutTypeName = BC000J46_n202RepDefAutTypeName[0];
				A208RepDefSecPolId = BC000J46_A208RepDefSecPolId[0];
				n208RepDefSecPolId = BC000J46_n208RepDefSecPolId[0];
			}
			Gx_mode = sMode30;
		}

		protected void ScanKeyEnd0J30( )
		{
			pr_default.close(44);
		}

		/// <summary>
		/// Every confirm stamps the update date and user from AV18Now and AV19UserGUIDLoged. Only
		/// in insert mode does the repository get a new identifier from gamreturnidentificator.
		/// That call receives O1RepId and the table name, returns the value through GXt_int2, and
		/// the value is narrowed to int into A1RepId.
		/// </summary>
		protected void AfterConfirm0J30( )
		{
			/* After Confirm Rules */
			A406RepUpdDate = AV18Now;
			A407RepUpdUser = AV19UserGUIDLoged;
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				GXt_int2 = A1RepId;
				new gamreturnidentificator(context ).execute(  O1RepId,  "Repository",  ref  AV18Now, out  GXt_int2) ;
				A1RepId = (int)(GXt_int2);
			}
		}

		protected void BeforeInsert0J30( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0J30( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0J30( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0J30( )
		{
		}

		protected void BeforeValidate0J30( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0J30( )
		{
		}

		/// <summary>
		/// Takes snapshots of the language row into the Z* fields used by the concurrency check. A
		/// GX_JID of 53 or 0 copies only the non-key values from the current A* fields. A GX_JID of
		/// -53, used right after a database load, also copies the keys (RepLngId and RepId).
		/// </summary>
		protected void ZM0J124( short GX_JID )
		{
			if ( ( GX_JID == 53 ) || ( GX_JID == 0 ) )
			{
				Z681RepNameLng = A681RepNameLng;
				Z682RepDscLng = A682RepDscLng;
			}
			if ( GX_JID == -53 )
			{
				Z680RepLngId = A680RepLngId;
				Z681RepNameLng = A681RepNameLng;
				Z682RepDscLng = A682RepDscLng;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0J124( )
		{
		}

		protected void standaloneModal0J124( )
		{
		}

		/// <summary>
		/// Reads the language row through cursor 45, using the repository id and language id.
		/// RcdFound124 is set on a hit but is not reset on a miss, so callers decide beforehand
		/// what it holds. On a hit, ZM0J124(-53) makes the freshly loaded values the new
		/// concurrency baseline.
		/// </summary>
		protected void Load0J124( )
		{
			/* Using cursor BC000J47 */
			pr_default.execute(45, new Object[] {A1RepId, A680RepLngId});
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound124 = 1;
				A681RepNameLng = BC000J47_A681RepNameLng[0];
				n681RepNameLng = BC000J47_n681RepNameLng[0];
				A682RepDscLng = BC000J47_A682RepDscLng[0];
				n682RepDscLng = BC000J47_n682RepDscLng[0];
				ZM0J124( -53) ;
			}
			pr_default.close(45);
			OnLoadActions0J124( ) ;
		}

		protected void OnLoadActions0J124( )
		{
		}

		/// <summary>
		/// Resets the dirty flag and runs standaloneModal0J124 with Gx_BScreen set to 1, putting it
		/// back to 0 afterwards.
		/// </summary>
		protected void CheckExtendedTable0J124( )
		{
			nIsDirty_124 = 0;
			Gx_BScreen = 1;
			standaloneModal0J124( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0J124( )
		{
		}

		protected void enableDisable0J124( )
		{
		}

		/// <summary>
		/// Only tests whether the key exists, through cursor 46. It sets RcdFound124 and loads no
		/// attribute values.
		/// </summary>
		protected void GetKey0J124( )
		{
			/* Using cursor BC000J48 */
			pr_default.execute(46, new Object[] {A1RepId, A680RepLngId});
			if ( (pr_default.getStatus(46) != 101) )
			{
				RcdFound124 = 1;
			}
			else
			{
				RcdFound124 = 0;
			}
			pr_default.close(46);
		}

		/// <summary>
		/// Loads a language row by primary key through cursor 5. On a hit, ZM0J124(53) first
		/// records the current non-key values. The non-key fields are then reset and filled from
		/// the cursor, and Load0J124 is run in DSP mode, which leaves the Z* fields equal to the
		/// stored row. On a miss, only the non-key fields are reset and RcdFound124 becomes 0.
		/// Cursor 5 is closed at the end in both cases.
		/// </summary>
		protected void getByPrimaryKey0J124( )
		{
			/* Using cursor BC000J7 */
			pr_default.execute(5, new Object[] {A1RepId, A680RepLngId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM0J124( 53) ;
				RcdFound124 = 1;
				InitializeNonKey0J124( ) ;
				A680RepLngId = BC000J7_A680RepLngId[0];
				A681RepNameLng = BC000J7_A681RepNameLng[0];
				n681RepNameLng = BC000J7_n681RepNameLng[0];
				A682RepDscLng = BC000J7_A682RepDscLng[0];
				n682RepDscLng = BC000J7_n682RepDscLng[0];
				Z1RepId = A1RepId;
				Z680RepLngId = A680RepLngId;
				sMode124 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0J124( ) ;
				Load0J124( ) ;
				Gx_mode = sMode124;
			}
			else
			{
				RcdFound124 = 0;
				InitializeNonKey0J124( ) ;
				sMode124 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0J124( ) ;
				Gx_mode = sMode124;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0J124( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Applies only to existing rows and re-reads the row through cursor 4. A status of 103 is
		/// reported as locked. A status of 101, or any difference from the Z* baseline, is reported
		/// as changed. For example, if Z681RepNameLng is "A" but the stored value is now "B", the
		/// result is RecordWasChanged. Cursor 4 is left open here and is closed by EndLevel0J124.
		/// </summary>
		protected void CheckOptimisticConcurrency0J124( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000J6 */
				pr_default.execute(4, new Object[] {A1RepId, A680RepLngId});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z681RepNameLng, BC000J6_A681RepNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z682RepDscLng, BC000J6_A682RepDscLng[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"RepositoryLng"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is still 0. ZM0J124(0) records the values being
		/// inserted as the Z* baseline.
		/// </summary>
		protected void Insert0J124( )
		{
			BeforeValidate0J124( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J124( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0J124( 0) ;
				CheckOptimisticConcurrency0J124( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J124( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0J124( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J49 */
							pr_default.execute(47, new Object[] {A680RepLngId, n681RepNameLng, A681RepNameLng, n682RepDscLng, A682RepDscLng, A1RepId});
							pr_default.close(47);
							// Marks the RepositoryLng table as changed in the smart cache, so
							// cached reads of that table are not reused after the write.
							pr_default.SmartCacheProvider.SetUpdated("RepositoryLng");
							// Status 1 from the insert cursor is treated as a duplicate primary
							// key.
							if ( (pr_default.getStatus(47) == 1) )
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
					// When the concurrency check failed, the stored row is reloaded so the fields
					// show current database values.
					Load0J124( ) ;
				}
				EndLevel0J124( ) ;
			}
			CloseExtendedTableCursors0J124( ) ;
		}

		protected void Update0J124( )
		{
			BeforeValidate0J124( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J124( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J124( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J124( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0J124( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J50 */
							pr_default.execute(48, new Object[] {n681RepNameLng, A681RepNameLng, n682RepDscLng, A682RepDscLng, A1RepId, A680RepLngId});
							pr_default.close(48);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryLng");
							// Status 103 from the update is treated as the row being locked.
							if ( (pr_default.getStatus(48) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0J124( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a successful update, the row is re-read, which
									// refreshes both the A* fields and the Z* baseline.
									getByPrimaryKey0J124( ) ;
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
				EndLevel0J124( ) ;
			}
			CloseExtendedTableCursors0J124( ) ;
		}

		protected void DeferredUpdate0J124( )
		{
		}

		/// <summary>
		/// Forces DLT mode and skips CheckExtendedTable0J124. Only the concurrency check guards the
		/// delete through cursor 49.
		/// </summary>
		protected void Delete0J124( )
		{
			Gx_mode = "DLT";
			BeforeValidate0J124( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J124( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0J124( ) ;
				AfterConfirm0J124( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0J124( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000J51 */
						pr_default.execute(49, new Object[] {A1RepId, A680RepLngId});
						pr_default.close(49);
						pr_default.SmartCacheProvider.SetUpdated("RepositoryLng");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0J124 runs in DLT mode so that the non-insert branch closes cursor 4, which
			// the concurrency check opened. The caller's mode is restored afterwards.
			sMode124 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0J124( ) ;
			Gx_mode = sMode124;
		}

		protected void OnDeleteControls0J124( )
		{
			standaloneModal0J124( ) ;
			/* No delete mode formulas found. */
		}

		/// <summary>
		/// Closes cursor 4 outside insert mode, since only non-insert paths open it in
		/// CheckOptimisticConcurrency0J124. On error, it clears the redirect location and the user
		/// return flag.
		/// </summary>
		protected void EndLevel0J124( )
		{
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
		/// Opens cursor 50 over every language row of repository A1RepId and loads the first one.
		/// The cursor stays open until ScanKeyEnd0J124 closes it.
		/// </summary>
		public void ScanKeyStart0J124( )
		{
			/* Scan By routine */
			/* Using cursor BC000J52 */
			pr_default.execute(50, new Object[] {A1RepId});
			RcdFound124 = 0;
			if ( (pr_default.getStatus(50) != 101) )
			{
				RcdFound124 = 1;
				A680RepLngId = BC000J52_A680RepLngId[0];
				A681RepNameLng = BC000J52_A681RepNameLng[0];
				n681RepNameLng = BC000J52_n681RepNameLng[0];
				A682RepDscLng = BC000J52_A682RepDscLng[0];
				n682RepDscLng = BC000J52_n682RepDscLng[0];
			}
		}

		/// <summary>
		/// RcdFound124 is cleared first, so it reads 0 once the cursor has no more rows.
		/// </summary>
		protected void ScanKeyNext0J124( )
		{
			/* Scan next routine */
			pr_default.readNext(50);
			RcdFound124 = 0;
			ScanKeyLoad0J124( ) ;
		}

		/// <summary>
		/// Copies the current cursor row in DSP mode and restores the caller's mode afterwards.
		/// </summary>
		protected void ScanKeyLoad0J124( )
		{
			sMode124 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(50) != 101) )
			{
				RcdFound124 = 1;
				A680RepLngId = BC000J52_A680RepLngId[0];
				A681RepNameLng = BC000J52_A681RepNameLng[0];
				n681RepNameLng = BC000J52_n681RepNameLng[0];
				A682RepDscLng = BC000J52_A682RepDscLng[0];
				n682RepDscLng = BC000J52_n682RepDscLng[0];
			}
			Gx_mode = sMode124;
		}

		protected void ScanKeyEnd0J124( )
		{
			pr_default.close(50);
		}

		protected void AfterConfirm0J124( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0J124( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0J124( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0J124( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0J124( )
		{
		}

		protected void BeforeValidate0J124( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0J124( )
		{
		}

		protected void send_integrity_lvl_hashes0J124( )
		{
		}

		/// <summary>
		/// Does the same snapshot work as ZM0J124, but for property rows. Codes 54 and 0 copy only
		/// RepPropVal. Code -54 also copies the three key parts: RepPropId, RepPropToken and RepId.
		/// </summary>
		protected void ZM0J139( short GX_JID )
		{
			if ( ( GX_JID == 54 ) || ( GX_JID == 0 ) )
			{
				Z227RepPropVal = A227RepPropVal;
			}
			if ( GX_JID == -54 )
			{
				Z226RepPropId = A226RepPropId;
				Z700RepPropToken = A700RepPropToken;
				Z227RepPropVal = A227RepPropVal;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0J139( )
		{
		}

		protected void standaloneModal0J139( )
		{
		}

		/// <summary>
		/// Reads the property value through cursor 51, using the three-part key. RcdFound139 is set
		/// only on a hit, and the loaded value becomes the Z* baseline.
		/// </summary>
		protected void Load0J139( )
		{
			/* Using cursor BC000J53 */
			pr_default.execute(51, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
			if ( (pr_default.getStatus(51) != 101) )
			{
				RcdFound139 = 1;
				A227RepPropVal = BC000J53_A227RepPropVal[0];
				n227RepPropVal = BC000J53_n227RepPropVal[0];
				ZM0J139( -54) ;
			}
			pr_default.close(51);
			OnLoadActions0J139( ) ;
		}

		protected void OnLoadActions0J139( )
		{
		}

		protected void CheckExtendedTable0J139( )
		{
			nIsDirty_139 = 0;
			Gx_BScreen = 1;
			standaloneModal0J139( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0J139( )
		{
		}

		protected void enableDisable0J139( )
		{
		}

		/// <summary>
		/// Only tests whether the key exists, through cursor 52. It sets RcdFound139 and loads no
		/// values.
		/// </summary>
		protected void GetKey0J139( )
		{
			/* Using cursor BC000J54 */
			pr_default.execute(52, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
			if ( (pr_default.getStatus(52) != 101) )
			{
				RcdFound139 = 1;
			}
			else
			{
				RcdFound139 = 0;
			}
			pr_default.close(52);
		}

		/// <summary>
		/// Follows the same flow as getByPrimaryKey0J124, applied to property rows, using cursor 3
		/// and the three-part key. On a hit, the keys are copied from the cursor and Load0J139 then
		/// resets the baseline. On a miss, only the non-key fields are reset. Cursor 3 is closed at
		/// the end.
		/// </summary>
		protected void getByPrimaryKey0J139( )
		{
			/* Using cursor BC000J5 */
			pr_default.execute(3, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0J139( 54) ;
				RcdFound139 = 1;
				InitializeNonKey0J139( ) ;
				A226RepPropId = BC000J5_A226RepPropId[0];
				A700RepPropToken = BC000J5_A700RepPropToken[0];
				A227RepPropVal = BC000J5_A227RepPropVal[0];
				n227RepPropVal = BC000J5_n227RepPropVal[0];
				Z1RepId = A1RepId;
				Z226RepPropId = A226RepPropId;
				Z700RepPropToken = A700RepPropToken;
				sMode139 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0J139( ) ;
				Load0J139( ) ;
				Gx_mode = sMode139;
			}
			else
			{
				RcdFound139 = 0;
				InitializeNonKey0J139( ) ;
				sMode139 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0J139( ) ;
				Gx_mode = sMode139;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0J139( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Re-reads the property row through cursor 4's counterpart, cursor 2. Status 103 is
		/// reported as locked. Status 101, or a stored RepPropVal that differs from Z227RepPropVal,
		/// is reported as changed. Only the value is compared, because the other columns are key
		/// parts.
		/// </summary>
		protected void CheckOptimisticConcurrency0J139( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000J4 */
				pr_default.execute(2, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z227RepPropVal, BC000J4_A227RepPropVal[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"RepositoryProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}
	}
}
