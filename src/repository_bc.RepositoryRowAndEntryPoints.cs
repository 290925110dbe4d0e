/*
 * Carries a repository row through reading, change detection, insert, update and delete, and
 * exposes those operations through the business-component entry points. The entry points Save,
 * Insert and InsertOrUpdate swap in a local message list and copy the bound SdtRepository into the
 * A fields with RowToVars30. They then run Insert0J30, SaveImpl or UpdateImpl and copy the results
 * back with VarsToRow30. Each worker step runs only while the shared AnyError flag is 0, so the
 * first failing step stops the chain while the cleanup calls still run. The Z fields hold the
 * values last read and are compared with a fresh read before a write, and Gx_mode is saved in
 * sMode30 and restored around display-mode calls. initialize must run first: it allocates
 * one-element result buffers, binds them to pr_default by cursor number, and sets the insert
 * defaults kept in the i fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// The rest of repository_bc: the repository row's fetch, concurrency check, insert, update and
	/// delete with its reference checks, the component methods, and initialize.
	/// </summary>
	public partial class repository_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Reads the row whose key is in A1RepId through cursor 7, whose results land in the
		/// BC000J9 buffers bound at that position in initialize. On a hit it copies every column
		/// into the matching A field, with the null flag after each nullable one, and sets
		/// RcdFound30 to 1. On a miss it sets RcdFound30 to 0 and resets the non-key fields. In
		/// both cases standaloneModal runs in display mode and the caller's mode is put back.
		/// Update0J30 calls this after a successful write to load the stored row again.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000J9 */
			pr_default.execute(7, new Object[] {A1RepId});
			// Status 101 is taken as "no row"; any other status is taken as a row read. A key with
			// no stored row, say 9 when only 1 to 5 exist, gives 101 and goes to the else branch.
			if ( (pr_default.getStatus(7) != 101) )
			{
				// Runs before the column copies below, so any field it sets that is also a fetched
				// column ends up holding the fetched value.
				ZM0J30( 47) ;
				RcdFound30 = 1;
				// Each BC000J9 array has one element, and cursor 7 writes the fetched row into
				// index 0.
				A285RepGUID = BC000J9_A285RepGUID[0];
				A200RepVer = BC000J9_A200RepVer[0];
				A201RepUpg = BC000J9_A201RepUpg[0];
				A438RepNameSpace = BC000J9_A438RepNameSpace[0];
				A446RepName = BC000J9_A446RepName[0];
				A225RepDsc = BC000J9_A225RepDsc[0];
				// Nullable columns travel as a pair: the value, then its n flag telling whether
				// the column was null. The pairs are RepDsc, RepUserEmailSecAdm, RepAnoUserGUID
				// and the four foreign keys at the end.
				n225RepDsc = BC000J9_n225RepDsc[0];
				A993RepUserIdentification = BC000J9_A993RepUserIdentification[0];
				A908RepAllowOauthAccess = BC000J9_A908RepAllowOauthAccess[0];
				A206RepGenAud = BC000J9_A206RepGenAud[0];
				A282RepGenSesSta = BC000J9_A282RepGenSesSta[0];
				A738RepUserEmailUnique = BC000J9_A738RepUserEmailUnique[0];
				A994RepKeepSesOnlyOriIP = BC000J9_A994RepKeepSesOnlyOriIP[0];
				A204RepUserActType = BC000J9_A204RepUserActType[0];
				A205RepUserActTimeOut = BC000J9_A205RepUserActTimeOut[0];
				A308RepUserRemMeType = BC000J9_A308RepUserRemMeType[0];
				A280RepUserRemMeTimeOut = BC000J9_A280RepUserRemMeTimeOut[0];
				A501RepUserRecPwdKeyTimeOut = BC000J9_A501RepUserRecPwdKeyTimeOut[0];
				A284RepUserChrMinLog = BC000J9_A284RepUserChrMinLog[0];
				A547RepUserAttLogLockUser = BC000J9_A547RepUserAttLogLockUser[0];
				A548RepUserAttLogLockSession = BC000J9_A548RepUserAttLogLockSession[0];
				A1038RepUserSessionCacheTimeout = BC000J9_A1038RepUserSessionCacheTimeout[0];
				A722RepUserEmailSecAdm = BC000J9_A722RepUserEmailSecAdm[0];
				n722RepUserEmailSecAdm = BC000J9_n722RepUserEmailSecAdm[0];
				A723RepUserTimeToUnblock = BC000J9_A723RepUserTimeToUnblock[0];
				A288RepCanRegUser = BC000J9_A288RepCanRegUser[0];
				A309RepGiveAnoSes = BC000J9_A309RepGiveAnoSes[0];
				A366RepAnoUserGUID = BC000J9_A366RepAnoUserGUID[0];
				n366RepAnoUserGUID = BC000J9_n366RepAnoUserGUID[0];
				A519RepUserReqPwd = BC000J9_A519RepUserReqPwd[0];
				A520RepUserReqEmail = BC000J9_A520RepUserReqEmail[0];
				A521RepUserReqFirstName = BC000J9_A521RepUserReqFirstName[0];
				A522RepUserReqLastName = BC000J9_A522RepUserReqLastName[0];
				A523RepUserReqBir = BC000J9_A523RepUserReqBir[0];
				A524RepUserReqGen = BC000J9_A524RepUserReqGen[0];
				A525RepUserReqPhone = BC000J9_A525RepUserReqPhone[0];
				A526RepUserReqAddress = BC000J9_A526RepUserReqAddress[0];
				A527RepUserReqCity = BC000J9_A527RepUserReqCity[0];
				A528RepUserReqState = BC000J9_A528RepUserReqState[0];
				A529RepUserReqCountry = BC000J9_A529RepUserReqCountry[0];
				A530RepUserReqPostCode = BC000J9_A530RepUserReqPostCode[0];
				A531RepUserReqLng = BC000J9_A531RepUserReqLng[0];
				A532RepUserReqTimeZone = BC000J9_A532RepUserReqTimeZone[0];
				A533RepUserReqPhoto = BC000J9_A533RepUserReqPhoto[0];
				A404RepCreDate = BC000J9_A404RepCreDate[0];
				A405RepCreUser = BC000J9_A405RepCreUser[0];
				A406RepUpdDate = BC000J9_A406RepUpdDate[0];
				A407RepUpdUser = BC000J9_A407RepUpdUser[0];
				// The key is copied back from the row too, so A1RepId holds exactly what the
				// database returned.
				A1RepId = BC000J9_A1RepId[0];
				A367RepDefRoleId = BC000J9_A367RepDefRoleId[0];
				n367RepDefRoleId = BC000J9_n367RepDefRoleId[0];
				A1044RepAnoUserSDRoleId = BC000J9_A1044RepAnoUserSDRoleId[0];
				n1044RepAnoUserSDRoleId = BC000J9_n1044RepAnoUserSDRoleId[0];
				A202RepDefAutTypeName = BC000J9_A202RepDefAutTypeName[0];
				n202RepDefAutTypeName = BC000J9_n202RepDefAutTypeName[0];
				A208RepDefSecPolId = BC000J9_A208RepDefSecPolId[0];
				n208RepDefSecPolId = BC000J9_n208RepDefSecPolId[0];
				// Z1RepId keeps the key that was read, beside the other Z values that
				// CheckOptimisticConcurrency0J30 compares with a fresh read.
				Z1RepId = A1RepId;
				// The caller's mode is kept so that standaloneModal and Load0J30 can run under
				// "DSP" and the mode can be restored afterwards. Without the restore, an update or
				// delete caller would carry on in display mode.
				sMode30 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0J30( ) ;
				// An error raised while loading turns a found row into a not-found one: RcdFound30
				// goes back to 0 and the non-key fields are cleared, so callers never see a
				// half-loaded row as found.
				if ( AnyError == 1 )
				{
					RcdFound30 = 0;
					InitializeNonKey0J30( ) ;
				}
				Gx_mode = sMode30;
			}
			else
			{
				// The not-found path also clears the non-key fields. That keeps values from an
				// earlier row out of the A fields when the key now points nowhere.
				RcdFound30 = 0;
				InitializeNonKey0J30( ) ;
				sMode30 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode30;
			}
			// Cursor 7 is closed on both paths, so the next call to this method can execute it
			// again.
			pr_default.close(7);
		}

		/// <summary>
		/// Guards an update or delete against a row that changed or vanished since it was read.
		/// Insert mode skips the check. Otherwise cursor 6 reads the current row into the BC000J8
		/// buffers and compares each column with its Z value. A locked row adds "RecordIsLocked",
		/// and a vanished or different row adds "RecordWasChanged"; either sets AnyError to 1.
		/// </summary>
		protected void CheckOptimisticConcurrency0J30( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000J8 */
				pr_default.execute(6, new Object[] {A1RepId});
				// Status 103 is treated as a lock held by another session. The method returns at
				// once, so no column comparison runs against buffers that cursor 6 did not fill.
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Repository"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Cleared before the comparisons, so a difference flagged on an earlier call
				// cannot leak into this one.
				Gx_longc = false;
				// Status 101 means the row is gone, which counts as a change. Strings are compared
				// with StringUtil.StrCmp, and a nonzero result counts as a difference.
				if ( (pr_default.getStatus(6) == 101) || ( StringUtil.StrCmp(Z285RepGUID, BC000J8_A285RepGUID[0]) != 0 ) || ( StringUtil.StrCmp(Z200RepVer, BC000J8_A200RepVer[0]) != 0 ) || ( StringUtil.StrCmp(Z201RepUpg, BC000J8_A201RepUpg[0]) != 0 ) || ( StringUtil.StrCmp(Z438RepNameSpace, BC000J8_A438RepNameSpace[0]) != 0 ) || ( StringUtil.StrCmp(Z446RepName, BC000J8_A446RepName[0]) != 0 ) || ( StringUtil.StrCmp(Z225RepDsc, BC000J8_A225RepDsc[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// Each later test begins with Gx_longc, so once any column has differed the rest
				// short-circuit and the flag stays true. For example, if only RepName differs, the
				// first test sets the flag and every following test passes on Gx_longc alone.
				if ( Gx_longc || ( StringUtil.StrCmp(Z993RepUserIdentification, BC000J8_A993RepUserIdentification[0]) != 0 ) || ( Z908RepAllowOauthAccess != BC000J8_A908RepAllowOauthAccess[0] ) || ( StringUtil.StrCmp(Z206RepGenAud, BC000J8_A206RepGenAud[0]) != 0 ) || ( StringUtil.StrCmp(Z282RepGenSesSta, BC000J8_A282RepGenSesSta[0]) != 0 ) || ( Z738RepUserEmailUnique != BC000J8_A738RepUserEmailUnique[0] ) || ( Z994RepKeepSesOnlyOriIP != BC000J8_A994RepKeepSesOnlyOriIP[0] ) )
				{
					Gx_longc = true;
				}
				// Numeric and boolean columns are compared with != on the raw values, while text
				// columns go through StrCmp.
				if ( Gx_longc || ( StringUtil.StrCmp(Z204RepUserActType, BC000J8_A204RepUserActType[0]) != 0 ) || ( Z205RepUserActTimeOut != BC000J8_A205RepUserActTimeOut[0] ) || ( StringUtil.StrCmp(Z308RepUserRemMeType, BC000J8_A308RepUserRemMeType[0]) != 0 ) || ( Z280RepUserRemMeTimeOut != BC000J8_A280RepUserRemMeTimeOut[0] ) || ( Z501RepUserRecPwdKeyTimeOut != BC000J8_A501RepUserRecPwdKeyTimeOut[0] ) || ( Z284RepUserChrMinLog != BC000J8_A284RepUserChrMinLog[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z547RepUserAttLogLockUser != BC000J8_A547RepUserAttLogLockUser[0] ) || ( Z548RepUserAttLogLockSession != BC000J8_A548RepUserAttLogLockSession[0] ) || ( Z1038RepUserSessionCacheTimeout != BC000J8_A1038RepUserSessionCacheTimeout[0] ) || ( StringUtil.StrCmp(Z722RepUserEmailSecAdm, BC000J8_A722RepUserEmailSecAdm[0]) != 0 ) || ( Z723RepUserTimeToUnblock != BC000J8_A723RepUserTimeToUnblock[0] ) || ( Z288RepCanRegUser != BC000J8_A288RepCanRegUser[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z309RepGiveAnoSes != BC000J8_A309RepGiveAnoSes[0] ) || ( StringUtil.StrCmp(Z366RepAnoUserGUID, BC000J8_A366RepAnoUserGUID[0]) != 0 ) || ( Z519RepUserReqPwd != BC000J8_A519RepUserReqPwd[0] ) || ( Z520RepUserReqEmail != BC000J8_A520RepUserReqEmail[0] ) || ( Z521RepUserReqFirstName != BC000J8_A521RepUserReqFirstName[0] ) || ( Z522RepUserReqLastName != BC000J8_A522RepUserReqLastName[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z523RepUserReqBir != BC000J8_A523RepUserReqBir[0] ) || ( Z524RepUserReqGen != BC000J8_A524RepUserReqGen[0] ) || ( Z525RepUserReqPhone != BC000J8_A525RepUserReqPhone[0] ) || ( Z526RepUserReqAddress != BC000J8_A526RepUserReqAddress[0] ) || ( Z527RepUserReqCity != BC000J8_A527RepUserReqCity[0] ) || ( Z528RepUserReqState != BC000J8_A528RepUserReqState[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z529RepUserReqCountry != BC000J8_A529RepUserReqCountry[0] ) || ( Z530RepUserReqPostCode != BC000J8_A530RepUserReqPostCode[0] ) || ( Z531RepUserReqLng != BC000J8_A531RepUserReqLng[0] ) || ( Z532RepUserReqTimeZone != BC000J8_A532RepUserReqTimeZone[0] ) || ( Z533RepUserReqPhoto != BC000J8_A533RepUserReqPhoto[0] ) || ( Z404RepCreDate != BC000J8_A404RepCreDate[0] ) )
				{
					Gx_longc = true;
				}
				// Audit columns such as creation and update user and date are part of the
				// comparison, so a concurrent write that only touched them still counts as a
				// change.
				if ( Gx_longc || ( StringUtil.StrCmp(Z405RepCreUser, BC000J8_A405RepCreUser[0]) != 0 ) || ( Z406RepUpdDate != BC000J8_A406RepUpdDate[0] ) || ( StringUtil.StrCmp(Z407RepUpdUser, BC000J8_A407RepUpdUser[0]) != 0 ) || ( Z367RepDefRoleId != BC000J8_A367RepDefRoleId[0] ) || ( Z1044RepAnoUserSDRoleId != BC000J8_A1044RepAnoUserSDRoleId[0] ) || ( StringUtil.StrCmp(Z202RepDefAutTypeName, BC000J8_A202RepDefAutTypeName[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// This final test is the only one that reports. One "RecordWasChanged" message is
				// added however many columns differ. Only values are compared; the BC000J8 null
				// flags take no part.
				if ( Gx_longc || ( Z208RepDefSecPolId != BC000J8_A208RepDefSecPolId[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Repository"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Adds the row held in the A fields. The steps run in order, each only while AnyError is
		/// 0: BeforeValidate0J30, CheckExtendedTable0J30, ZM0J30, the concurrency check,
		/// AfterConfirm0J30 and BeforeInsert0J30, then cursor 15 writes the row and
		/// ProcessLevel0J30 follows. On success endTrnMsgTxt and endTrnMsgCod report the addition.
		/// CloseExtendedTableCursors0J30 runs whatever happened.
		/// </summary>
		protected void Insert0J30( )
		{
			BeforeValidate0J30( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J30( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0J30( 0) ;
				// When Gx_mode is insert, as Insert and InsertOrUpdate set it, this check returns
				// at once and only matters if the mode is something else.
				CheckOptimisticConcurrency0J30( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J30( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0J30( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J17 */
							pr_default.execute(15, new Object[] {A285RepGUID, A200RepVer, A201RepUpg, A438RepNameSpace, A446RepName, n225RepDsc, A225RepDsc, A993RepUserIdentification, A908RepAllowOauthAccess, A206RepGenAud, A282RepGenSesSta, A738RepUserEmailUnique, A994RepKeepSesOnlyOriIP, A204RepUserActType, A205RepUserActTimeOut, A308RepUserRemMeType, A280RepUserRemMeTimeOut, A501RepUserRecPwdKeyTimeOut, A284RepUserChrMinLog, A547RepUserAttLogLockUser, A548RepUserAttLogLockSession, A1038RepUserSessionCacheTimeout, n722RepUserEmailSecAdm, A722RepUserEmailSecAdm, A723RepUserTimeToUnblock, A288RepCanRegUser, A309RepGiveAnoSes, n366RepAnoUserGUID, A366RepAnoUserGUID, A519RepUserReqPwd, A520RepUserReqEmail, A521RepUserReqFirstName, A522RepUserReqLastName, A523RepUserReqBir, A524RepUserReqGen, A525RepUserReqPhone, A526RepUserReqAddress, A527RepUserReqCity, A528RepUserReqState, A529RepUserReqCountry, A530RepUserReqPostCode, A531RepUserReqLng, A532RepUserReqTimeZone, A533RepUserReqPhoto, A404RepCreDate, A405RepCreUser, A406RepUpdDate, A407RepUpdUser, A1RepId, n367RepDefRoleId, A367RepDefRoleId, n1044RepAnoUserSDRoleId, A1044RepAnoUserSDRoleId, n202RepDefAutTypeName, A202RepDefAutTypeName, n208RepDefSecPolId, A208RepDefSecPolId});
							// The cursor is closed before its status is read. The status check
							// below still works, because getStatus(15) is read after close.
							pr_default.close(15);
							// Tells the smart cache provider that Repository changed. This happens
							// before the status check, so the table is marked even when the insert
							// failed.
							pr_default.SmartCacheProvider.SetUpdated("Repository");
							// Status 1 is treated as a duplicate key. The "DuplicatePrimaryKey"
							// code attached here is what InsertOrUpdate looks for to switch to an
							// update.
							if ( (pr_default.getStatus(15) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									// Runs only after the row itself was written, and the success
									// message is set only if it also leaves AnyError at 0.
									ProcessLevel0J30( ) ;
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
							// When BeforeInsert0J30 raised an error, a generic "GXM_unexp" message
							// is added on top and AnyError is set again.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check failed, Load0J30 runs instead of the confirm and
					// insert steps.
					Load0J30( ) ;
				}
				// Runs whenever validation passed, whether the insert succeeded or not.
				EndLevel0J30( ) ;
			}
			// Runs in every path, even when BeforeValidate0J30 already failed.
			CloseExtendedTableCursors0J30( ) ;
		}

		/// <summary>
		/// Writes the A fields over the stored row with key A1RepId. It follows the same gated
		/// chain as Insert0J30 but has no ZM0J30 call and uses BeforeUpdate0J30. Cursor 16 takes
		/// the key as its last parameter. After a full success, getByPrimaryKey reads the row again
		/// so the A fields match what is stored.
		/// </summary>
		protected void Update0J30( )
		{
			BeforeValidate0J30( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J30( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J30( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J30( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0J30( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J18 */
							pr_default.execute(16, new Object[] {A285RepGUID, A200RepVer, A201RepUpg, A438RepNameSpace, A446RepName, n225RepDsc, A225RepDsc, A993RepUserIdentification, A908RepAllowOauthAccess, A206RepGenAud, A282RepGenSesSta, A738RepUserEmailUnique, A994RepKeepSesOnlyOriIP, A204RepUserActType, A205RepUserActTimeOut, A308RepUserRemMeType, A280RepUserRemMeTimeOut, A501RepUserRecPwdKeyTimeOut, A284RepUserChrMinLog, A547RepUserAttLogLockUser, A548RepUserAttLogLockSession, A1038RepUserSessionCacheTimeout, n722RepUserEmailSecAdm, A722RepUserEmailSecAdm, A723RepUserTimeToUnblock, A288RepCanRegUser, A309RepGiveAnoSes, n366RepAnoUserGUID, A366RepAnoUserGUID, A519RepUserReqPwd, A520RepUserReqEmail, A521RepUserReqFirstName, A522RepUserReqLastName, A523RepUserReqBir, A524RepUserReqGen, A525RepUserReqPhone, A526RepUserReqAddress, A527RepUserReqCity, A528RepUserReqState, A529RepUserReqCountry, A530RepUserReqPostCode, A531RepUserReqLng, A532RepUserReqTimeZone, A533RepUserReqPhoto, A404RepCreDate, A405RepCreUser, A406RepUpdDate, A407RepUpdUser, n367RepDefRoleId, A367RepDefRoleId, n1044RepAnoUserSDRoleId, A1044RepAnoUserSDRoleId, n202RepDefAutTypeName, A202RepDefAutTypeName, n208RepDefSecPolId, A208RepDefSecPolId, A1RepId});
							pr_default.close(16);
							// As with the insert, the cache is marked before the lock status is
							// checked.
							pr_default.SmartCacheProvider.SetUpdated("Repository");
							// Status 103 means the row was locked during the write. The status is
							// not checked for 101, so an update that touched no row is not
							// reported here.
							if ( (pr_default.getStatus(16) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Repository"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// This method has an empty body, so the AnyError test that follows
							// sees what the lock check left. Trace: status 103 sets AnyError to 1,
							// the else branch then adds "GXM_unexp", and the caller gets both the
							// lock message and the unexpected message.
							DeferredUpdate0J30( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0J30( ) ;
									if ( AnyError == 0 )
									{
										// Reloads the stored row into the A fields and RcdFound30
										// before the success message is set.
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
				EndLevel0J30( ) ;
			}
			CloseExtendedTableCursors0J30( ) ;
		}

		/// <summary>
		/// Empty body. Update0J30 calls it between the write and the success checks, so anything
		/// added here would run before ProcessLevel0J30.
		/// </summary>
		protected void DeferredUpdate0J30( )
		{
		}

		/// <summary>
		/// Removes the repository row with key A1RepId. It forces "DLT" mode, validates, runs the
		/// concurrency check and the reference checks in OnDeleteControls0J30, then
		/// AfterConfirm0J30 and BeforeDelete0J30. It deletes the child rows in three scan loops and
		/// then the row itself through cursor 17. EndLevel0J30 runs in delete mode for every
		/// outcome.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0J30( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J30( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0J30( ) ;
				// Called right after the reference checks with no AnyError test of its own, so it
				// runs even when a referencing row was found.
				AfterConfirm0J30( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0J30( ) ;
					if ( AnyError == 0 )
					{
						// The numbering, property and language rows go first; the repository row
						// is deleted only when every one of them was.
						ScanKeyStart0J76( ) ;
						// Each loop repeats while RcdFound76 is nonzero. getByPrimaryKey0J76 loads
						// the current child row, Delete0J76 removes it, and ScanKeyNext0J76 moves
						// on and updates the flag. The same pattern holds for the 139 and 124
						// loops.
						while ( RcdFound76 != 0 )
						{
							getByPrimaryKey0J76( ) ;
							Delete0J76( ) ;
							ScanKeyNext0J76( ) ;
						}
						ScanKeyEnd0J76( ) ;
						ScanKeyStart0J139( ) ;
						while ( RcdFound139 != 0 )
						{
							getByPrimaryKey0J139( ) ;
							Delete0J139( ) ;
							ScanKeyNext0J139( ) ;
						}
						ScanKeyEnd0J139( ) ;
						ScanKeyStart0J124( ) ;
						while ( RcdFound124 != 0 )
						{
							getByPrimaryKey0J124( ) ;
							Delete0J124( ) ;
							ScanKeyNext0J124( ) ;
						}
						ScanKeyEnd0J124( ) ;
						// The repository row is deleted only if no loop step above set AnyError.
						// The loops themselves keep going after a failed child delete.
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J19 */
							pr_default.execute(17, new Object[] {A1RepId});
							// Closed and the cache marked at once. Cursor 17's status is not read,
							// so the AnyError test below reflects only earlier steps.
							pr_default.close(17);
							pr_default.SmartCacheProvider.SetUpdated("Repository");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The success text is set only when the whole chain left
									// AnyError at 0.
									endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
									endTrnMsgCod = "SuccessfullyDeleted";
								}
							}
							else
							{
								// Reached only if something between the delete and this test
								// changed AnyError. The code in between does not set it, so with
								// the current code this branch is not taken.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// The mode is saved, forced to "DLT" for EndLevel0J30 and restored afterwards. This
			// runs whether validation, the reference checks or the delete failed or succeeded.
			sMode30 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0J30( ) ;
			Gx_mode = sMode30;
		}

		/// <summary>
		/// Blocks a delete while any dependent table still has a row for this repository. After
		/// standaloneModal, cursors 18 to 43 each look for a row with A1RepId, 26 tables in all.
		/// Every check runs even after one fails, so the caller gets one
		/// "CannotDeleteReferencedRecord" message per referencing table. For example, rows in both
		/// Session and Role give two messages and AnyError 1.
		/// </summary>
		protected void OnDeleteControls0J30( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000J20 */
				pr_default.execute(18, new Object[] {A1RepId});
				// Any status but 101 means a referencing row exists. The fetched values in the
				// BC000J20 buffers are not looked at here, only the status.
				if ( (pr_default.getStatus(18) != 101) )
				{
					// The table name passed into "GXM_del" goes through GetMessage itself, so it
					// can be translated before it is placed in the message.
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Session history log", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				// Each cursor is closed right after its test, before the next check executes.
				pr_default.close(18);
				/* Using cursor BC000J21 */
				pr_default.execute(19, new Object[] {A1RepId});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Session log", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor BC000J22 */
				pr_default.execute(20, new Object[] {A1RepId});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Event subscription", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
				/* Using cursor BC000J23 */
				pr_default.execute(21, new Object[] {A1RepId});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Repository connection", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				/* Using cursor BC000J24 */
				pr_default.execute(22, new Object[] {A1RepId});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application authorization request", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				/* Using cursor BC000J25 */
				pr_default.execute(23, new Object[] {A1RepId});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Permission property", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
				/* Using cursor BC000J26 */
				pr_default.execute(24, new Object[] {A1RepId});
				if ( (pr_default.getStatus(24) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Permission language", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(24);
				/* Using cursor BC000J27 */
				pr_default.execute(25, new Object[] {A1RepId});
				if ( (pr_default.getStatus(25) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application permission token type", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(25);
				/* Using cursor BC000J28 */
				pr_default.execute(26, new Object[] {A1RepId});
				if ( (pr_default.getStatus(26) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Repository Country", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(26);
				/* Using cursor BC000J29 */
				pr_default.execute(27, new Object[] {A1RepId});
				if ( (pr_default.getStatus(27) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Repository question user", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(27);
				/* Using cursor BC000J30 */
				pr_default.execute(28, new Object[] {A1RepId});
				// The buffers bound to cursor 28 in initialize put UserGUID before RepId, unlike
				// the other reference cursors, which put RepId first.
				if ( (pr_default.getStatus(28) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User Repository", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(28);
				/* Using cursor BC000J31 */
				pr_default.execute(29, new Object[] {A1RepId});
				if ( (pr_default.getStatus(29) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application environment language", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(29);
				/* Using cursor BC000J32 */
				pr_default.execute(30, new Object[] {A1RepId});
				if ( (pr_default.getStatus(30) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application property", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(30);
				/* Using cursor BC000J33 */
				pr_default.execute(31, new Object[] {A1RepId});
				if ( (pr_default.getStatus(31) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application menu option", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(31);
				/* Using cursor BC000J34 */
				pr_default.execute(32, new Object[] {A1RepId});
				if ( (pr_default.getStatus(32) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application menu language", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(32);
				/* Using cursor BC000J35 */
				pr_default.execute(33, new Object[] {A1RepId});
				if ( (pr_default.getStatus(33) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application numerator", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(33);
				/* Using cursor BC000J36 */
				pr_default.execute(34, new Object[] {A1RepId});
				if ( (pr_default.getStatus(34) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Permission Member Permision", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(34);
				/* Using cursor BC000J37 */
				pr_default.execute(35, new Object[] {A1RepId});
				if ( (pr_default.getStatus(35) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application type", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(35);
				/* Using cursor BC000J38 */
				pr_default.execute(36, new Object[] {A1RepId});
				if ( (pr_default.getStatus(36) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Audit", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(36);
				/* Using cursor BC000J39 */
				pr_default.execute(37, new Object[] {A1RepId});
				if ( (pr_default.getStatus(37) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Session history user login attempt", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(37);
				/* Using cursor BC000J40 */
				pr_default.execute(38, new Object[] {A1RepId});
				if ( (pr_default.getStatus(38) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(38);
				/* Using cursor BC000J41 */
				pr_default.execute(39, new Object[] {A1RepId});
				if ( (pr_default.getStatus(39) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Security policy", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(39);
				/* Using cursor BC000J42 */
				pr_default.execute(40, new Object[] {A1RepId});
				if ( (pr_default.getStatus(40) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Authentication type", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(40);
				/* Using cursor BC000J43 */
				pr_default.execute(41, new Object[] {A1RepId});
				if ( (pr_default.getStatus(41) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Session user login attempt", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(41);
				/* Using cursor BC000J44 */
				pr_default.execute(42, new Object[] {A1RepId});
				if ( (pr_default.getStatus(42) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role Member Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(42);
				/* Using cursor BC000J45 */
				pr_default.execute(43, new Object[] {A1RepId});
				if ( (pr_default.getStatus(43) != 101) )
				{
					// The last of the 26 checks. Because none of them returns early, the message
					// list can hold up to 26 entries for one delete.
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(43);
			}
		}
		/// <summary>
		/// Saves the bound SdtRepository in whatever mode it carries. The caller's message list is
		/// set aside and LclMsgLst takes its place, cleared, with AnyError reset. The row is copied
		/// into the fields, SaveImpl runs, and the fields are copied back. The caller's list is
		/// then restored, while this call's messages stay in LclMsgLst for GetMessages. Success is
		/// read through Errors(), since nothing is returned.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			// Clearing here means GetMessages reports only this call. Messages from an earlier
			// call are gone.
			context.GX_msglist.removeAllItems();
			// Set before the work starts, so the steps run as an already confirmed transaction.
			IsConfirmed = 1;
			RowToVars30( bcRepository, 1) ;
			SaveImpl( ) ;
			VarsToRow30( bcRepository) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces insert mode and runs Insert0J30 directly, not SaveImpl. AfterTrn runs whatever
		/// the outcome, and the result is true exactly when AnyError is still 0. The message list
		/// is swapped and restored as in Save.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars30( bcRepository, 1) ;
			// The mode is set after RowToVars30, so a mode copied from the row is overridden and
			// the insert path is always taken.
			Gx_mode = "INS";
			Insert0J30( ) ;
			AfterTrn( ) ;
			VarsToRow30( bcRepository) ;
			context.GX_msglist = BackMsgLst;
			return AnyError == 0 ;
		}

		/// <summary>
		/// Updates the stored row in one of two ways. In update mode it saves directly and copies
		/// the fields back into bcRepository. Otherwise it loads the stored row into a second
		/// SdtRepository, applies only the fields marked dirty in bcRepository, saves that copy and
		/// copies it back. The second object's messages, error count and mode then become this
		/// object's.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow30( bcRepository) ;
			}
			else
			{
				// Outside update mode the stored record is loaded and only the fields changed in
				// this row are applied to it before it is saved.
				SdtRepository auxBC = new SdtRepository(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				// The key comes from A1RepId, which RowToVars30 filled from the row before the
				// failed insert.
				auxBC.Load( A1RepId);
				if ( auxTrn.Errors() == 0 )
				{
					// Only fields changed in bcRepository overwrite the loaded values, so stored
					// columns that the caller never touched keep their values.
					auxBC.UpdateDirties(bcRepository);
					auxBC.Save();
					// bcRepository receives the saved state of the second object, so the caller
					// sees every column, not just the ones it changed.
					bcRepository.Copy(auxBC);
				}
				// LclMsgLst is replaced by the second object's list and also becomes the context
				// list. GetMessages then returns the update's messages, and the caller's later
				// restore of BackMsgLst puts the context back.
				LclMsgLst = (msglist)(auxTrn.GetMessages());
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					// The mode comes from the second transaction, and AfterTrn runs only when that
					// transaction reported no error.
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Tries an insert and falls back to an update on a duplicate key. Trace: a row with key 5
		/// already stored makes cursor 15 return status 1, so "DuplicatePrimaryKey" is added and
		/// AnyError is 1. The check below matches, clears the error and the messages, and calls
		/// UpdateImpl. Any other failure copies the fields back and returns false.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars30( bcRepository, 1) ;
			Gx_mode = "INS";
			Insert0J30( ) ;
			if ( AnyError == 1 )
			{
				// Only a duplicate key turns the failed insert into an update.
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					// The duplicate-key message is removed, so a successful fallback update leaves
					// no trace of the failed insert.
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					// On a real insert failure the fields, with their state after the attempt, are
					// copied back into the row so the caller can inspect them.
					VarsToRow30( bcRepository) ;
				}
			}
			else
			{
				// After a clean insert, AfterTrn runs before the fields are copied back, as in
				// Insert.
				AfterTrn( ) ;
				VarsToRow30( bcRepository) ;
			}
			context.GX_msglist = BackMsgLst;
			return AnyError == 0 ;
		}

		/// <summary>
		/// Maps AnyError to a count of 0 or 1. Any nonzero flag reports 1, however many messages
		/// were added.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		/// <summary>
		/// Returns the list filled by the last entry call. After a fallback update, that is the
		/// list taken from the second transaction.
		/// </summary>
		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// The bound row's mode is the one that counts: reading it also overwrites Gx_mode, and
		/// SetMode writes the value to both places.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcRepository.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcRepository.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a different SdtRepository and syncs it with the fields. When sdtToBc is 1,
		/// VarsToRow30 copies the current fields into the row; for any other value RowToVars30
		/// copies the row into the fields. A row with an empty mode is given "INS" before either
		/// copy.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			// Reference comparison: passing the object already bound skips both copies and only
			// fills in an empty mode.
			if ( sdt != bcRepository )
			{
				bcRepository = (SdtRepository)(sdt);
				if ( StringUtil.StrCmp(bcRepository.gxTpr_Mode, "") == 0 )
				{
					bcRepository.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow30( bcRepository) ;
				}
				else
				{
					RowToVars30( bcRepository, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcRepository.gxTpr_Mode, "") == 0 )
				{
					bcRepository.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Prepares the instance before any entry point runs. It sets every string field to "" and
		/// every date to DateTime.MinValue, and allocates a one-element result array for each
		/// cursor column. It then creates the data store providers with those arrays in cursor
		/// order. Last come the i insert defaults, INITTRN and standaloneNotModal, which run after
		/// all buffers exist.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as "" instead of null, so StrCmp comparisons and copies work before
			// any row has been read.
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			sMode30 = "";
			Z285RepGUID = "";
			A285RepGUID = "";
			Z200RepVer = "";
			A200RepVer = "";
			Z201RepUpg = "";
			A201RepUpg = "";
			Z438RepNameSpace = "";
			A438RepNameSpace = "";
			Z446RepName = "";
			A446RepName = "";
			Z225RepDsc = "";
			A225RepDsc = "";
			Z993RepUserIdentification = "";
			A993RepUserIdentification = "";
			Z206RepGenAud = "";
			A206RepGenAud = "";
			Z282RepGenSesSta = "";
			A282RepGenSesSta = "";
			Z204RepUserActType = "";
			A204RepUserActType = "";
			Z308RepUserRemMeType = "";
			A308RepUserRemMeType = "";
			Z722RepUserEmailSecAdm = "";
			A722RepUserEmailSecAdm = "";
			Z366RepAnoUserGUID = "";
			A366RepAnoUserGUID = "";
			Z202RepDefAutTypeName = "";
			A202RepDefAutTypeName = "";
			AV19UserGUIDLoged = "";
			GXt_char1 = "";
			Z681RepNameLng = "";
			A681RepNameLng = "";
			Z682RepDscLng = "";
			A682RepDscLng = "";
			Z680RepLngId = "";
			A680RepLngId = "";
			sMode124 = "";
			Z226RepPropId = "";
			A226RepPropId = "";
			Z700RepPropToken = "";
			A700RepPropToken = "";
			sMode139 = "";
			Z363RepNumId = "";
			A363RepNumId = "";
			sMode76 = "";
			i204RepUserActType = "";
			i282RepGenSesSta = "";
			i285RepGUID = "";
			i993RepUserIdentification = "";
			i206RepGenAud = "";
			// DateTime.MinValue stands for "no date" in the A, Z and i date fields.
			Z404RepCreDate = (DateTime)(DateTime.MinValue);
			A404RepCreDate = (DateTime)(DateTime.MinValue);
			Z406RepUpdDate = (DateTime)(DateTime.MinValue);
			A406RepUpdDate = (DateTime)(DateTime.MinValue);
			AV18Now = (DateTime)(DateTime.MinValue);
			Z365RepNumDate = (DateTime)(DateTime.MinValue);
			A365RepNumDate = (DateTime)(DateTime.MinValue);
			i406RepUpdDate = (DateTime)(DateTime.MinValue);
			i404RepCreDate = (DateTime)(DateTime.MinValue);
			Z405RepCreUser = "";
			A405RepCreUser = "";
			Z407RepUpdUser = "";
			A407RepUpdUser = "";
			Z227RepPropVal = "";
			A227RepPropVal = "";
			i405RepCreUser = "";
			// Buffers for cursor 12. Each array has one element because each fetch delivers a
			// single row into index 0.
			BC000J14_A285RepGUID = new string[] {""} ;
			BC000J14_A200RepVer = new string[] {""} ;
			BC000J14_A201RepUpg = new string[] {""} ;
			BC000J14_A438RepNameSpace = new string[] {""} ;
			BC000J14_A446RepName = new string[] {""} ;
			BC000J14_A225RepDsc = new string[] {""} ;
			BC000J14_n225RepDsc = new bool[] {false} ;
			BC000J14_A993RepUserIdentification = new string[] {""} ;
			BC000J14_A908RepAllowOauthAccess = new bool[] {false} ;
			BC000J14_A206RepGenAud = new string[] {""} ;
			BC000J14_A282RepGenSesSta = new string[] {""} ;
			BC000J14_A738RepUserEmailUnique = new bool[] {false} ;
			BC000J14_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
			BC000J14_A204RepUserActType = new string[] {""} ;
			BC000J14_A205RepUserActTimeOut = new int[1] ;
			BC000J14_A308RepUserRemMeType = new string[] {""} ;
			BC000J14_A280RepUserRemMeTimeOut = new short[1] ;
			BC000J14_A501RepUserRecPwdKeyTimeOut = new int[1] ;
			BC000J14_A284RepUserChrMinLog = new short[1] ;
			BC000J14_A547RepUserAttLogLockUser = new short[1] ;
			BC000J14_A548RepUserAttLogLockSession = new short[1] ;
			BC000J14_A1038RepUserSessionCacheTimeout = new int[1] ;
			BC000J14_A722RepUserEmailSecAdm = new string[] {""} ;
			BC000J14_n722RepUserEmailSecAdm = new bool[] {false} ;
			BC000J14_A723RepUserTimeToUnblock = new int[1] ;
			BC000J14_A288RepCanRegUser = new bool[] {false} ;
			BC000J14_A309RepGiveAnoSes = new bool[] {false} ;
			BC000J14_A366RepAnoUserGUID = new string[] {""} ;
			BC000J14_n366RepAnoUserGUID = new bool[] {false} ;
			BC000J14_A519RepUserReqPwd = new bool[] {false} ;
			BC000J14_A520RepUserReqEmail = new bool[] {false} ;
			BC000J14_A521RepUserReqFirstName = new bool[] {false} ;
			BC000J14_A522RepUserReqLastName = new bool[] {false} ;
			BC000J14_A523RepUserReqBir = new bool[] {false} ;
			BC000J14_A524RepUserReqGen = new bool[] {false} ;
			BC000J14_A525RepUserReqPhone = new bool[] {false} ;
			BC000J14_A526RepUserReqAddress = new bool[] {false} ;
			BC000J14_A527RepUserReqCity = new bool[] {false} ;
			BC000J14_A528RepUserReqState = new bool[] {false} ;
			BC000J14_A529RepUserReqCountry = new bool[] {false} ;
			BC000J14_A530RepUserReqPostCode = new bool[] {false} ;
			BC000J14_A531RepUserReqLng = new bool[] {false} ;
			BC000J14_A532RepUserReqTimeZone = new bool[] {false} ;
			BC000J14_A533RepUserReqPhoto = new bool[] {false} ;
			BC000J14_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000J14_A405RepCreUser = new string[] {""} ;
			BC000J14_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000J14_A407RepUpdUser = new string[] {""} ;
			BC000J14_A1RepId = new int[1] ;
			BC000J14_A367RepDefRoleId = new long[1] ;
			BC000J14_n367RepDefRoleId = new bool[] {false} ;
			BC000J14_A1044RepAnoUserSDRoleId = new long[1] ;
			BC000J14_n1044RepAnoUserSDRoleId = new bool[] {false} ;
			BC000J14_A202RepDefAutTypeName = new string[] {""} ;
			BC000J14_n202RepDefAutTypeName = new bool[] {false} ;
			BC000J14_A208RepDefSecPolId = new int[1] ;
			BC000J14_n208RepDefSecPolId = new bool[] {false} ;
			BC000J10_A1RepId = new int[1] ;
			BC000J11_A1RepId = new int[1] ;
			BC000J12_A1RepId = new int[1] ;
			BC000J13_A1RepId = new int[1] ;
			BC000J15_A285RepGUID = new string[] {""} ;
			BC000J9_n446RepName = new bool[] {false} ;
			BC000J16_A1RepId = new int[1] ;
			BC000J9_A285RepGUID = new string[] {""} ;
			BC000J9_A200RepVer = new string[] {""} ;
			BC000J9_A201RepUpg = new string[] {""} ;
			BC000J9_A438RepNameSpace = new string[] {""} ;
			BC000J9_A446RepName = new string[] {""} ;
			BC000J9_A225RepDsc = new string[] {""} ;
			BC000J9_n225RepDsc = new bool[] {false} ;
			BC000J9_A993RepUserIdentification = new string[] {""} ;
			BC000J9_A908RepAllowOauthAccess = new bool[] {false} ;
			BC000J9_A206RepGenAud = new string[] {""} ;
			BC000J9_A282RepGenSesSta = new string[] {""} ;
			BC000J9_A738RepUserEmailUnique = new bool[] {false} ;
			BC000J9_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
			BC000J9_A204RepUserActType = new string[] {""} ;
			BC000J9_A205RepUserActTimeOut = new int[1] ;
			BC000J9_A308RepUserRemMeType = new string[] {""} ;
			BC000J9_A280RepUserRemMeTimeOut = new short[1] ;
			BC000J9_A501RepUserRecPwdKeyTimeOut = new int[1] ;
			BC000J9_A284RepUserChrMinLog = new short[1] ;
			BC000J9_A547RepUserAttLogLockUser = new short[1] ;
			BC000J9_A548RepUserAttLogLockSession = new short[1] ;
			BC000J9_A1038RepUserSessionCacheTimeout = new int[1] ;
			BC000J9_A722RepUserEmailSecAdm = new string[] {""} ;
			BC000J9_n722RepUserEmailSecAdm = new bool[] {false} ;
			BC000J9_A723RepUserTimeToUnblock = new int[1] ;
			BC000J9_A288RepCanRegUser = new bool[] {false} ;
			BC000J9_A309RepGiveAnoSes = new bool[] {false} ;
			BC000J9_A366RepAnoUserGUID = new string[] {""} ;
			BC000J9_n366RepAnoUserGUID = new bool[] {false} ;
			BC000J9_A519RepUserReqPwd = new bool[] {false} ;
			BC000J9_A520RepUserReqEmail = new bool[] {false} ;
			BC000J9_A521RepUserReqFirstName = new bool[] {false} ;
			BC000J9_A522RepUserReqLastName = new bool[] {false} ;
			BC000J9_A523RepUserReqBir = new bool[] {false} ;
			BC000J9_A524RepUserReqGen = new bool[] {false} ;
			BC000J9_A525RepUserReqPhone = new bool[] {false} ;
			BC000J9_A526RepUserReqAddress = new bool[] {false} ;
			BC000J9_A527RepUserReqCity = new bool[] {false} ;
			BC000J9_A528RepUserReqState = new bool[] {false} ;
			BC000J9_A529RepUserReqCountry = new bool[] {false} ;
			BC000J9_A530RepUserReqPostCode = new bool[] {false} ;
			BC000J9_A531RepUserReqLng = new bool[] {false} ;
			BC000J9_A532RepUserReqTimeZone = new bool[] {false} ;
			BC000J9_A533RepUserReqPhoto = new bool[] {false} ;
			BC000J9_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000J9_A405RepCreUser = new string[] {""} ;
			BC000J9_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000J9_A407RepUpdUser = new string[] {""} ;
			BC000J9_A1RepId = new int[1] ;
			BC000J9_A367RepDefRoleId = new long[1] ;
			BC000J9_n367RepDefRoleId = new bool[] {false} ;
			BC000J9_A1044RepAnoUserSDRoleId = new long[1] ;
			BC000J9_n1044RepAnoUserSDRoleId = new bool[] {false} ;
			BC000J9_A202RepDefAutTypeName = new string[] {""} ;
			BC000J9_n202RepDefAutTypeName = new bool[] {false} ;
			BC000J9_A208RepDefSecPolId = new int[1] ;
			BC000J9_n208RepDefSecPolId = new bool[] {false} ;
			// The BC000J8 buffers receive the fresh read made by the concurrency check and are
			// compared field by field with the Z values.
			BC000J8_A285RepGUID = new string[] {""} ;
			BC000J8_A200RepVer = new string[] {""} ;
			BC000J8_A201RepUpg = new string[] {""} ;
			BC000J8_A438RepNameSpace = new string[] {""} ;
			BC000J8_A446RepName = new string[] {""} ;
			BC000J8_A225RepDsc = new string[] {""} ;
			BC000J8_n225RepDsc = new bool[] {false} ;
			BC000J8_A993RepUserIdentification = new string[] {""} ;
			BC000J8_A908RepAllowOauthAccess = new bool[] {false} ;
			BC000J8_A206RepGenAud = new string[] {""} ;
			BC000J8_A282RepGenSesSta = new string[] {""} ;
			BC000J8_A738RepUserEmailUnique = new bool[] {false} ;
			BC000J8_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
			BC000J8_A204RepUserActType = new string[] {""} ;
			BC000J8_A205RepUserActTimeOut = new int[1] ;
			BC000J8_A308RepUserRemMeType = new string[] {""} ;
			BC000J8_A280RepUserRemMeTimeOut = new short[1] ;
			BC000J8_A501RepUserRecPwdKeyTimeOut = new int[1] ;
			BC000J8_A284RepUserChrMinLog = new short[1] ;
			BC000J8_A547RepUserAttLogLockUser = new short[1] ;
			BC000J8_A548RepUserAttLogLockSession = new short[1] ;
			BC000J8_A1038RepUserSessionCacheTimeout = new int[1] ;
			BC000J8_A722RepUserEmailSecAdm = new string[] {""} ;
			BC000J8_n722RepUserEmailSecAdm = new bool[] {false} ;
			BC000J8_A723RepUserTimeToUnblock = new int[1] ;
			BC000J8_A288RepCanRegUser = new bool[] {false} ;
			BC000J8_A309RepGiveAnoSes = new bool[] {false} ;
			BC000J8_A366RepAnoUserGUID = new string[] {""} ;
			BC000J8_n366RepAnoUserGUID = new bool[] {false} ;
			BC000J8_A519RepUserReqPwd = new bool[] {false} ;
			BC000J8_A520RepUserReqEmail = new bool[] {false} ;
			BC000J8_A521RepUserReqFirstName = new bool[] {false} ;
			BC000J8_A522RepUserReqLastName = new bool[] {false} ;
			BC000J8_A523RepUserReqBir = new bool[] {false} ;
			BC000J8_A524RepUserReqGen = new bool[] {false} ;
			BC000J8_A525RepUserReqPhone = new bool[] {false} ;
			BC000J8_A526RepUserReqAddress = new bool[] {false} ;
			BC000J8_A527RepUserReqCity = new bool[] {false} ;
			BC000J8_A528RepUserReqState = new bool[] {false} ;
			BC000J8_A529RepUserReqCountry = new bool[] {false} ;
			BC000J8_A530RepUserReqPostCode = new bool[] {false} ;
			BC000J8_A531RepUserReqLng = new bool[] {false} ;
			BC000J8_A532RepUserReqTimeZone = new bool[] {false} ;
			BC000J8_A533RepUserReqPhoto = new bool[] {false} ;
			BC000J8_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000J8_A405RepCreUser = new string[] {""} ;
			BC000J8_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000J8_A407RepUpdUser = new string[] {""} ;
			BC000J8_A1RepId = new int[1] ;
			BC000J8_A367RepDefRoleId = new long[1] ;
			BC000J8_n367RepDefRoleId = new bool[] {false} ;
			BC000J8_A1044RepAnoUserSDRoleId = new long[1] ;
			BC000J8_n1044RepAnoUserSDRoleId = new bool[] {false} ;
			BC000J8_A202RepDefAutTypeName = new string[] {""} ;
			BC000J8_n202RepDefAutTypeName = new bool[] {false} ;
			BC000J8_A208RepDefSecPolId = new int[1] ;
			BC000J8_n208RepDefSecPolId = new bool[] {false} ;
			// Buffers for the 26 reference-check cursors. OnDeleteControls0J30 decides on cursor
			// status only, so what these hold after a fetch does not affect the delete.
			BC000J20_A1RepId = new int[1] ;
			BC000J20_A553SesHisToken = new string[] {""} ;
			BC000J20_A1126SesHisLogGuid = new string[] {""} ;
			BC000J21_A1RepId = new int[1] ;
			BC000J21_A276SesToken = new string[] {""} ;
			BC000J21_A1114SesLogGuid = new string[] {""} ;
			BC000J22_A1RepId = new int[1] ;
			BC000J22_A1103EveSusId = new string[] {""} ;
			BC000J23_A1RepId = new int[1] ;
			BC000J23_A261RepConName = new string[] {""} ;
			BC000J24_A1RepId = new int[1] ;
			BC000J24_A898AppAuthReqId = new string[] {""} ;
			BC000J25_A1RepId = new int[1] ;
			BC000J25_A131AppId = new long[1] ;
			BC000J25_A596AppPrmGUID = new string[] {""} ;
			BC000J25_A708AppPrmPropId = new string[] {""} ;
			BC000J25_A709AppPrmPropToken = new string[] {""} ;
			BC000J26_A1RepId = new int[1] ;
			BC000J26_A131AppId = new long[1] ;
			BC000J26_A596AppPrmGUID = new string[] {""} ;
			BC000J26_A878AppPrmLngId = new string[] {""} ;
			BC000J27_A1RepId = new int[1] ;
			BC000J27_A131AppId = new long[1] ;
			BC000J27_A880AppPrmTokenTypeGUID = new string[] {""} ;
			BC000J28_A1RepId = new int[1] ;
			BC000J28_A510CountryId = new string[] {""} ;
			BC000J29_A1RepId = new int[1] ;
			BC000J29_A754QstUserId = new int[1] ;
			BC000J30_A286UserGUID = new string[] {""} ;
			BC000J30_A1RepId = new int[1] ;
			BC000J31_A1RepId = new int[1] ;
			BC000J31_A131AppId = new long[1] ;
			BC000J31_A576AppEnvId = new long[1] ;
			BC000J31_A716AppEnvLngId = new string[] {""} ;
			BC000J32_A1RepId = new int[1] ;
			BC000J32_A131AppId = new long[1] ;
			BC000J32_A345AppPropId = new string[] {""} ;
			BC000J32_A699AppPropToken = new string[] {""} ;
			BC000J33_A1RepId = new int[1] ;
			BC000J33_A131AppId = new long[1] ;
			BC000J33_A604AppMnuId = new long[1] ;
			BC000J33_A614AppMnuOptId = new long[1] ;
			BC000J34_A1RepId = new int[1] ;
			BC000J34_A131AppId = new long[1] ;
			BC000J34_A604AppMnuId = new long[1] ;
			BC000J34_A692AppMnuLngId = new string[] {""} ;
			BC000J35_A1RepId = new int[1] ;
			BC000J35_A131AppId = new long[1] ;
			BC000J35_A677AppNumId = new string[] {""} ;
			BC000J36_A1RepId = new int[1] ;
			BC000J36_A131AppId = new long[1] ;
			BC000J36_A671AppPrmMemPrmParent = new string[] {""} ;
			BC000J36_A672AppPrmMemPrmChild = new string[] {""} ;
			BC000J37_A1RepId = new int[1] ;
			BC000J37_A328AppTypeId = new long[1] ;
			BC000J38_A1RepId = new int[1] ;
			BC000J38_A647AudId = new int[1] ;
			BC000J39_A1RepId = new int[1] ;
			BC000J39_A553SesHisToken = new string[] {""} ;
			BC000J39_A568SesHisAttUserLog = new string[] {""} ;
			BC000J40_A1RepId = new int[1] ;
			BC000J40_A487AppRoleAppId = new long[1] ;
			BC000J40_A488AppRoleRoleId = new long[1] ;
			BC000J41_A1RepId = new int[1] ;
			BC000J41_A16SecPolId = new int[1] ;
			BC000J42_A1RepId = new int[1] ;
			BC000J42_A344AutTypeName = new string[] {""} ;
			BC000J43_A1RepId = new int[1] ;
			BC000J43_A276SesToken = new string[] {""} ;
			BC000J43_A95SesAttUserLog = new string[] {""} ;
			BC000J44_A1RepId = new int[1] ;
			BC000J44_A18RoleMemRoleParent = new long[1] ;
			BC000J44_A19RoleMemRoleChild = new long[1] ;
			BC000J45_A1RepId = new int[1] ;
			BC000J45_A2RoleId = new long[1] ;
			BC000J46_A285RepGUID = new string[] {""} ;
			BC000J46_A200RepVer = new string[] {""} ;
			BC000J46_A201RepUpg = new string[] {""} ;
			BC000J46_A438RepNameSpace = new string[] {""} ;
			BC000J46_A446RepName = new string[] {""} ;
			BC000J46_A225RepDsc = new string[] {""} ;
			BC000J46_n225RepDsc = new bool[] {false} ;
			BC000J46_A993RepUserIdentification = new string[] {""} ;
			BC000J46_A908RepAllowOauthAccess = new bool[] {false} ;
			BC000J46_A206RepGenAud = new string[] {""} ;
			BC000J46_A282RepGenSesSta = new string[] {""} ;
			BC000J46_A738RepUserEmailUnique = new bool[] {false} ;
			BC000J46_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
			BC000J46_A204RepUserActType = new string[] {""} ;
			BC000J46_A205RepUserActTimeOut = new int[1] ;
			BC000J46_A308RepUserRemMeType = new string[] {""} ;
			BC000J46_A280RepUserRemMeTimeOut = new short[1] ;
			BC000J46_A501RepUserRecPwdKeyTimeOut = new int[1] ;
			BC000J46_A284RepUserChrMinLog = new short[1] ;
			BC000J46_A547RepUserAttLogLockUser = new short[1] ;
			BC000J46_A548RepUserAttLogLockSession = new short[1] ;
			BC000J46_A1038RepUserSessionCacheTimeout = new int[1] ;
			BC000J46_A722RepUserEmailSecAdm = new string[] {""} ;
			BC000J46_n722RepUserEmailSecAdm = new bool[] {false} ;
			BC000J46_A723RepUserTimeToUnblock = new int[1] ;
			BC000J46_A288RepCanRegUser = new bool[] {false} ;
			BC000J46_A309RepGiveAnoSes = new bool[] {false} ;
			BC000J46_A366RepAnoUserGUID = new string[] {""} ;
			BC000J46_n366RepAnoUserGUID = new bool[] {false} ;
			BC000J46_A519RepUserReqPwd = new bool[] {false} ;
			BC000J46_A520RepUserReqEmail = new bool[] {false} ;
			BC000J46_A521RepUserReqFirstName = new bool[] {false} ;
			BC000J46_A522RepUserReqLastName = new bool[] {false} ;
			BC000J46_A523RepUserReqBir = new bool[] {false} ;
			BC000J46_A524RepUserReqGen = new bool[] {false} ;
			BC000J46_A525RepUserReqPhone = new bool[] {false} ;
			BC000J46_A526RepUserReqAddress = new bool[] {false} ;
			BC000J46_A527RepUserReqCity = new bool[] {false} ;
			BC000J46_A528RepUserReqState = new bool[] {false} ;
			BC000J46_A529RepUserReqCountry = new bool[] {false} ;
			BC000J46_A530RepUserReqPostCode = new bool[] {false} ;
			BC000J46_A531RepUserReqLng = new bool[] {false} ;
			BC000J46_A532RepUserReqTimeZone = new bool[] {false} ;
			BC000J46_A533RepUserReqPhoto = new bool[] {false} ;
			BC000J46_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000J46_A405RepCreUser = new string[] {""} ;
			BC000J46_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000J46_A407RepUpdUser = new string[] {""} ;
			BC000J46_A1RepId = new int[1] ;
			BC000J46_A367RepDefRoleId = new long[1] ;
			BC000J46_n367RepDefRoleId = new bool[] {false} ;
			BC000J46_A1044RepAnoUserSDRoleId = new long[1] ;
			BC000J46_n1044RepAnoUserSDRoleId = new bool[] {false} ;
			BC000J46_A202RepDefAutTypeName = new string[] {""} ;
			BC000J46_n202RepDefAutTypeName = new bool[] {false} ;
			BC000J46_A208RepDefSecPolId = new int[1] ;
			BC000J46_n208RepDefSecPolId = new bool[] {false} ;
			// Buffers for the language child rows, with RepNameLng and RepDscLng each followed by
			// a null flag.
			BC000J47_A680RepLngId = new string[] {""} ;
			BC000J47_A681RepNameLng = new string[] {""} ;
			BC000J47_n681RepNameLng = new bool[] {false} ;
			BC000J47_A682RepDscLng = new string[] {""} ;
			BC000J47_n682RepDscLng = new bool[] {false} ;
			BC000J47_A1RepId = new int[1] ;
			BC000J48_A1RepId = new int[1] ;
			BC000J48_A680RepLngId = new string[] {""} ;
			BC000J7_A680RepLngId = new string[] {""} ;
			BC000J7_A681RepNameLng = new string[] {""} ;
			BC000J7_n681RepNameLng = new bool[] {false} ;
			BC000J7_A682RepDscLng = new string[] {""} ;
			BC000J7_n682RepDscLng = new bool[] {false} ;
			BC000J7_A1RepId = new int[1] ;
			BC000J6_A680RepLngId = new string[] {""} ;
			BC000J6_A681RepNameLng = new string[] {""} ;
			BC000J6_n681RepNameLng = new bool[] {false} ;
			BC000J6_A682RepDscLng = new string[] {""} ;
			BC000J6_n682RepDscLng = new bool[] {false} ;
			BC000J6_A1RepId = new int[1] ;
			BC000J52_A680RepLngId = new string[] {""} ;
			BC000J52_A681RepNameLng = new string[] {""} ;
			BC000J52_n681RepNameLng = new bool[] {false} ;
			BC000J52_A682RepDscLng = new string[] {""} ;
			BC000J52_n682RepDscLng = new bool[] {false} ;
			BC000J52_A1RepId = new int[1] ;
			BC000J53_A226RepPropId = new string[] {""} ;
			BC000J53_A700RepPropToken = new string[] {""} ;
			BC000J53_A227RepPropVal = new string[] {""} ;
			BC000J53_n227RepPropVal = new bool[] {false} ;
			BC000J53_A1RepId = new int[1] ;
			BC000J54_A1RepId = new int[1] ;
			BC000J54_A226RepPropId = new string[] {""} ;
			BC000J54_A700RepPropToken = new string[] {""} ;
			BC000J5_A226RepPropId = new string[] {""} ;
			BC000J5_A700RepPropToken = new string[] {""} ;
			BC000J5_A227RepPropVal = new string[] {""} ;
			BC000J5_n227RepPropVal = new bool[] {false} ;
			BC000J5_A1RepId = new int[1] ;
			BC000J4_A226RepPropId = new string[] {""} ;
			BC000J4_A700RepPropToken = new string[] {""} ;
			BC000J4_A227RepPropVal = new string[] {""} ;
			BC000J4_n227RepPropVal = new bool[] {false} ;
			BC000J4_A1RepId = new int[1] ;
			BC000J58_A226RepPropId = new string[] {""} ;
			BC000J58_A700RepPropToken = new string[] {""} ;
			BC000J58_A227RepPropVal = new string[] {""} ;
			BC000J58_n227RepPropVal = new bool[] {false} ;
			BC000J58_A1RepId = new int[1] ;
			// Buffers for the numbering child rows: RepNumId, RepNumLast as a long, RepNumDate and
			// the owning RepId.
			BC000J59_A363RepNumId = new string[] {""} ;
			BC000J59_A364RepNumLast = new long[1] ;
			BC000J59_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000J59_A1RepId = new int[1] ;
			BC000J60_A1RepId = new int[1] ;
			BC000J60_A363RepNumId = new string[] {""} ;
			BC000J3_A363RepNumId = new string[] {""} ;
			BC000J3_A364RepNumLast = new long[1] ;
			BC000J3_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000J3_A1RepId = new int[1] ;
			BC000J2_A363RepNumId = new string[] {""} ;
			BC000J2_A364RepNumLast = new long[1] ;
			BC000J2_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000J2_A1RepId = new int[1] ;
			BC000J64_A363RepNumId = new string[] {""} ;
			BC000J64_A364RepNumLast = new long[1] ;
			BC000J64_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000J64_A1RepId = new int[1] ;
			// Both lists start empty. Each entry call replaces BackMsgLst with the current context
			// list and clears LclMsgLst before use.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The GAM provider gets an empty buffer table, so no cursor of it returns columns into
			// this object.
			pr_gam = new DataStoreProvider(context, new repository_bc__gam(),
				new Object[][] {
			}
			);
			// Position n of this table is the buffer set that execute(n) fills. Entry 7 is the
			// BC000J9 set read by getByPrimaryKey, entry 6 the BC000J8 set used by the concurrency
			// check, and entries 18 to 43 the reference checks. Entries 15 to 17 are empty because
			// those cursors insert, update and delete the row. Reordering entries would send
			// results into the wrong fields.
			pr_default = new DataStoreProvider(context, new repository_bc__default(),
				new Object[][] {
					new Object[] {
					BC000J2_A363RepNumId, BC000J2_A364RepNumLast, BC000J2_A365RepNumDate, BC000J2_A1RepId
					}
					, new Object[] {
					BC000J3_A363RepNumId, BC000J3_A364RepNumLast, BC000J3_A365RepNumDate, BC000J3_A1RepId
					}
					, new Object[] {
					BC000J4_A226RepPropId, BC000J4_A700RepPropToken, BC000J4_A227RepPropVal, BC000J4_n227RepPropVal, BC000J4_A1RepId
					}
					, new Object[] {
					BC000J5_A226RepPropId, BC000J5_A700RepPropToken, BC000J5_A227RepPropVal, BC000J5_n227RepPropVal, BC000J5_A1RepId
					}
					, new Object[] {
					BC000J6_A680RepLngId, BC000J6_A681RepNameLng, BC000J6_n681RepNameLng, BC000J6_A682RepDscLng, BC000J6_n682RepDscLng, BC000J6_A1RepId
					}
					, new Object[] {
					BC000J7_A680RepLngId, BC000J7_A681RepNameLng, BC000J7_n681RepNameLng, BC000J7_A682RepDscLng, BC000J7_n682RepDscLng, BC000J7_A1RepId
					}
					, new Object[] {
					BC000J8_A285RepGUID, BC000J8_A200RepVer, BC000J8_A201RepUpg, BC000J8_A438RepNameSpace, BC000J8_A446RepName, BC000J8_A225RepDsc, BC000J8_n225RepDsc, BC000J8_A993RepUserIdentification, BC000J8_A908RepAllowOauthAccess, BC000J8_A206RepGenAud, BC000J8_A282RepGenSesSta, BC000J8_A738RepUserEmailUnique, BC000J8_A994RepKeepSesOnlyOriIP, BC000J8_A204RepUserActType, BC000J8_A205RepUserActTimeOut, BC000J8_A308RepUserRemMeType, BC000J8_A280RepUserRemMeTimeOut, BC000J8_A501RepUserRecPwdKeyTimeOut, BC000J8_A284RepUserChrMinLog, BC000J8_A547RepUserAttLogLockUser, BC000J8_A548RepUserAttLogLockSession, BC000J8_A1038RepUserSessionCacheTimeout, BC000J8_A722RepUserEmailSecAdm, BC000J8_n722RepUserEmailSecAdm, BC000J8_A723RepUserTimeToUnblock, BC000J8_A288RepCanRegUser, BC000J8_A309RepGiveAnoSes, BC000J8_A366RepAnoUserGUID, BC000J8_n366RepAnoUserGUID, BC000J8_A519RepUserReqPwd, BC000J8_A520RepUserReqEmail, BC000J8_A521RepUserReqFirstName, BC000J8_A522RepUserReqLastName, BC000J8_A523RepUserReqBir, BC000J8_A524RepUserReqGen, BC000J8_A525RepUserReqPhone, BC000J8_A526RepUserReqAddress, BC000J8_A527RepUserReqCity, BC000J8_A528RepUserReqState, BC000J8_A529RepUserReqCountry, BC000J8_A530RepUserReqPostCode, BC000J8_A531RepUserReqLng, BC000J8_A532RepUserReqTimeZone, BC000J8_A533RepUserReqPhoto, BC000J8_A404RepCreDate, BC000J8_A405RepCreUser, BC000J8_A406RepUpdDate, BC000J8_A407RepUpdUser, BC000J8_A1RepId, BC000J8_A367RepDefRoleId, BC000J8_n367RepDefRoleId, BC000J8_A1044RepAnoUserSDRoleId, BC000J8_n1044RepAnoUserSDRoleId, BC000J8_A202RepDefAutTypeName, BC000J8_n202RepDefAutTypeName, BC000J8_A208RepDefSecPolId, BC000J8_n208RepDefSecPolId
					}
					, new Object[] {
					BC000J9_A285RepGUID, BC000J9_A200RepVer, BC000J9_A201RepUpg, BC000J9_A438RepNameSpace, BC000J9_A446RepName, BC000J9_A225RepDsc, BC000J9_n225RepDsc, BC000J9_A993RepUserIdentification, BC000J9_A908RepAllowOauthAccess, BC000J9_A206RepGenAud, BC000J9_A282RepGenSesSta, BC000J9_A738RepUserEmailUnique, BC000J9_A994RepKeepSesOnlyOriIP, BC000J9_A204RepUserActType, BC000J9_A205RepUserActTimeOut, BC000J9_A308RepUserRemMeType, BC000J9_A280RepUserRemMeTimeOut, BC000J9_A501RepUserRecPwdKeyTimeOut, BC000J9_A284RepUserChrMinLog, BC000J9_A547RepUserAttLogLockUser, BC000J9_A548RepUserAttLogLockSession, BC000J9_A1038RepUserSessionCacheTimeout, BC000J9_A722RepUserEmailSecAdm, BC000J9_n722RepUserEmailSecAdm, BC000J9_A723RepUserTimeToUnblock, BC000J9_A288RepCanRegUser, BC000J9_A309RepGiveAnoSes, BC000J9_A366RepAnoUserGUID, BC000J9_n366RepAnoUserGUID, BC000J9_A519RepUserReqPwd, BC000J9_A520RepUserReqEmail, BC000J9_A521RepUserReqFirstName, BC000J9_A522RepUserReqLastName, BC000J9_A523RepUserReqBir, BC000J9_A524RepUserReqGen, BC000J9_A525RepUserReqPhone, BC000J9_A526RepUserReqAddress, BC000J9_A527RepUserReqCity, BC000J9_A528RepUserReqState, BC000J9_A529RepUserReqCountry, BC000J9_A530RepUserReqPostCode, BC000J9_A531RepUserReqLng, BC000J9_A532RepUserReqTimeZone, BC000J9_A533RepUserReqPhoto, BC000J9_A404RepCreDate, BC000J9_A405RepCreUser, BC000J9_A406RepUpdDate, BC000J9_A407RepUpdUser, BC000J9_A1RepId, BC000J9_A367RepDefRoleId, BC000J9_n367RepDefRoleId, BC000J9_A1044RepAnoUserSDRoleId, BC000J9_n1044RepAnoUserSDRoleId, BC000J9_A202RepDefAutTypeName, BC000J9_n202RepDefAutTypeName, BC000J9_A208RepDefSecPolId, BC000J9_n208RepDefSecPolId
					}
					, new Object[] {
					BC000J10_A1RepId
					}
					, new Object[] {
					BC000J11_A1RepId
					}
					, new Object[] {
					BC000J12_A1RepId
					}
					, new Object[] {
					BC000J13_A1RepId
					}
					, new Object[] {
					BC000J14_A285RepGUID, BC000J14_A200RepVer, BC000J14_A201RepUpg, BC000J14_A438RepNameSpace, BC000J14_A446RepName, BC000J14_A225RepDsc, BC000J14_n225RepDsc, BC000J14_A993RepUserIdentification, BC000J14_A908RepAllowOauthAccess, BC000J14_A206RepGenAud, BC000J14_A282RepGenSesSta, BC000J14_A738RepUserEmailUnique, BC000J14_A994RepKeepSesOnlyOriIP, BC000J14_A204RepUserActType, BC000J14_A205RepUserActTimeOut, BC000J14_A308RepUserRemMeType, BC000J14_A280RepUserRemMeTimeOut, BC000J14_A501RepUserRecPwdKeyTimeOut, BC000J14_A284RepUserChrMinLog, BC000J14_A547RepUserAttLogLockUser, BC000J14_A548RepUserAttLogLockSession, BC000J14_A1038RepUserSessionCacheTimeout, BC000J14_A722RepUserEmailSecAdm, BC000J14_n722RepUserEmailSecAdm, BC000J14_A723RepUserTimeToUnblock, BC000J14_A288RepCanRegUser, BC000J14_A309RepGiveAnoSes, BC000J14_A366RepAnoUserGUID, BC000J14_n366RepAnoUserGUID, BC000J14_A519RepUserReqPwd, BC000J14_A520RepUserReqEmail, BC000J14_A521RepUserReqFirstName, BC000J14_A522RepUserReqLastName, BC000J14_A523RepUserReqBir, BC000J14_A524RepUserReqGen, BC000J14_A525RepUserReqPhone, BC000J14_A526RepUserReqAddress, BC000J14_A527RepUserReqCity, BC000J14_A528RepUserReqState, BC000J14_A529RepUserReqCountry, BC000J14_A530RepUserReqPostCode, BC000J14_A531RepUserReqLng, BC000J14_A532RepUserReqTimeZone, BC000J14_A533RepUserReqPhoto, BC000J14_A404RepCreDate, BC000J14_A405RepCreUser, BC000J14_A406RepUpdDate, BC000J14_A407RepUpdUser, BC000J14_A1RepId, BC000J14_A367RepDefRoleId, BC000J14_n367RepDefRoleId, BC000J14_A1044RepAnoUserSDRoleId, BC000J14_n1044RepAnoUserSDRoleId, BC000J14_A202RepDefAutTypeName, BC000J14_n202RepDefAutTypeName, BC000J14_A208RepDefSecPolId, BC000J14_n208RepDefSecPolId
					}
					, new Object[] {
					BC000J15_A285RepGUID
					}
					, new Object[] {
					BC000J16_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000J20_A1RepId, BC000J20_A553SesHisToken, BC000J20_A1126SesHisLogGuid
					}
					, new Object[] {
					BC000J21_A1RepId, BC000J21_A276SesToken, BC000J21_A1114SesLogGuid
					}
					, new Object[] {
					BC000J22_A1RepId, BC000J22_A1103EveSusId
					}
					, new Object[] {
					BC000J23_A1RepId, BC000J23_A261RepConName
					}
					, new Object[] {
					BC000J24_A1RepId, BC000J24_A898AppAuthReqId
					}
					, new Object[] {
					BC000J25_A1RepId, BC000J25_A131AppId, BC000J25_A596AppPrmGUID, BC000J25_A708AppPrmPropId, BC000J25_A709AppPrmPropToken
					}
					, new Object[] {
					BC000J26_A1RepId, BC000J26_A131AppId, BC000J26_A596AppPrmGUID, BC000J26_A878AppPrmLngId
					}
					, new Object[] {
					BC000J27_A1RepId, BC000J27_A131AppId, BC000J27_A880AppPrmTokenTypeGUID
					}
					, new Object[] {
					BC000J28_A1RepId, BC000J28_A510CountryId
					}
					, new Object[] {
					BC000J29_A1RepId, BC000J29_A754QstUserId
					}
					, new Object[] {
					BC000J30_A286UserGUID, BC000J30_A1RepId
					}
					, new Object[] {
					BC000J31_A1RepId, BC000J31_A131AppId, BC000J31_A576AppEnvId, BC000J31_A716AppEnvLngId
					}
					, new Object[] {
					BC000J32_A1RepId, BC000J32_A131AppId, BC000J32_A345AppPropId, BC000J32_A699AppPropToken
					}
					, new Object[] {
					BC000J33_A1RepId, BC000J33_A131AppId, BC000J33_A604AppMnuId, BC000J33_A614AppMnuOptId
					}
					, new Object[] {
					BC000J34_A1RepId, BC000J34_A131AppId, BC000J34_A604AppMnuId, BC000J34_A692AppMnuLngId
					}
					, new Object[] {
					BC000J35_A1RepId, BC000J35_A131AppId, BC000J35_A677AppNumId
					}
					, new Object[] {
					BC000J36_A1RepId, BC000J36_A131AppId, BC000J36_A671AppPrmMemPrmParent, BC000J36_A672AppPrmMemPrmChild
					}
					, new Object[] {
					BC000J37_A1RepId, BC000J37_A328AppTypeId
					}
					, new Object[] {
					BC000J38_A1RepId, BC000J38_A647AudId
					}
					, new Object[] {
					BC000J39_A1RepId, BC000J39_A553SesHisToken, BC000J39_A568SesHisAttUserLog
					}
					, new Object[] {
					BC000J40_A1RepId, BC000J40_A487AppRoleAppId, BC000J40_A488AppRoleRoleId
					}
					, new Object[] {
					BC000J41_A1RepId, BC000J41_A16SecPolId
					}
					, new Object[] {
					BC000J42_A1RepId, BC000J42_A344AutTypeName
					}
					, new Object[] {
					BC000J43_A1RepId, BC000J43_A276SesToken, BC000J43_A95SesAttUserLog
					}
					, new Object[] {
					BC000J44_A1RepId, BC000J44_A18RoleMemRoleParent, BC000J44_A19RoleMemRoleChild
					}
					, new Object[] {
					BC000J45_A1RepId, BC000J45_A2RoleId
					}
					, new Object[] {
					BC000J46_A285RepGUID, BC000J46_A200RepVer, BC000J46_A201RepUpg, BC000J46_A438RepNameSpace, BC000J46_A446RepName, BC000J46_A225RepDsc, BC000J46_n225RepDsc, BC000J46_A993RepUserIdentification, BC000J46_A908RepAllowOauthAccess, BC000J46_A206RepGenAud, BC000J46_A282RepGenSesSta, BC000J46_A738RepUserEmailUnique, BC000J46_A994RepKeepSesOnlyOriIP, BC000J46_A204RepUserActType, BC000J46_A205RepUserActTimeOut, BC000J46_A308RepUserRemMeType, BC000J46_A280RepUserRemMeTimeOut, BC000J46_A501RepUserRecPwdKeyTimeOut, BC000J46_A284RepUserChrMinLog, BC000J46_A547RepUserAttLogLockUser, BC000J46_A548RepUserAttLogLockSession, BC000J46_A1038RepUserSessionCacheTimeout, BC000J46_A722RepUserEmailSecAdm, BC000J46_n722RepUserEmailSecAdm, BC000J46_A723RepUserTimeToUnblock, BC000J46_A288RepCanRegUser, BC000J46_A309RepGiveAnoSes, BC000J46_A366RepAnoUserGUID, BC000J46_n366RepAnoUserGUID, BC000J46_A519RepUserReqPwd, BC000J46_A520RepUserReqEmail, BC000J46_A521RepUserReqFirstName, BC000J46_A522RepUserReqLastName, BC000J46_A523RepUserReqBir, BC000J46_A524RepUserReqGen, BC000J46_A525RepUserReqPhone, BC000J46_A526RepUserReqAddress, BC000J46_A527RepUserReqCity, BC000J46_A528RepUserReqState, BC000J46_A529RepUserReqCountry, BC000J46_A530RepUserReqPostCode, BC000J46_A531RepUserReqLng, BC000J46_A532RepUserReqTimeZone, BC000J46_A533RepUserReqPhoto, BC000J46_A404RepCreDate, BC000J46_A405RepCreUser, BC000J46_A406RepUpdDate, BC000J46_A407RepUpdUser, BC000J46_A1RepId, BC000J46_A367RepDefRoleId, BC000J46_n367RepDefRoleId, BC000J46_A1044RepAnoUserSDRoleId, BC000J46_n1044RepAnoUserSDRoleId, BC000J46_A202RepDefAutTypeName, BC000J46_n202RepDefAutTypeName, BC000J46_A208RepDefSecPolId, BC000J46_n208RepDefSecPolId
					}
					, new Object[] {
					BC000J47_A680RepLngId, BC000J47_A681RepNameLng, BC000J47_n681RepNameLng, BC000J47_A682RepDscLng, BC000J47_n682RepDscLng, BC000J47_A1RepId
					}
					, new Object[] {
					BC000J48_A1RepId, BC000J48_A680RepLngId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000J52_A680RepLngId, BC000J52_A681RepNameLng, BC000J52_n681RepNameLng, BC000J52_A682RepDscLng, BC000J52_n682RepDscLng, BC000J52_A1RepId
					}
					, new Object[] {
					BC000J53_A226RepPropId, BC000J53_A700RepPropToken, BC000J53_A227RepPropVal, BC000J53_n227RepPropVal, BC000J53_A1RepId
					}
					, new Object[] {
					BC000J54_A1RepId, BC000J54_A226RepPropId, BC000J54_A700RepPropToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000J58_A226RepPropId, BC000J58_A700RepPropToken, BC000J58_A227RepPropVal, BC000J58_n227RepPropVal, BC000J58_A1RepId
					}
					, new Object[] {
					BC000J59_A363RepNumId, BC000J59_A364RepNumLast, BC000J59_A365RepNumDate, BC000J59_A1RepId
					}
					, new Object[] {
					BC000J60_A1RepId, BC000J60_A363RepNumId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000J64_A363RepNumId, BC000J64_A364RepNumLast, BC000J64_A365RepNumDate, BC000J64_A1RepId
					}
				}
			);			// The insert defaults kept in the i fields, the same values InitializeNonKey0J30 gives.
			// The GUID default is produced by gamgenerateguid when initialize runs, not given as a
			// fixed text.
			i285RepGUID = new gamgenerateguid(context).executeUdp( );
			i993RepUserIdentification = "namema";
			i908RepAllowOauthAccess = true;
			i206RepGenAud = "None";
			i282RepGenSesSta = "Minimum";
			i738RepUserEmailUnique = true;
			i994RepKeepSesOnlyOriIP = false;
			// Text defaults are stored as given, and the numeric defaults below are used as given
			// without scaling.
			i204RepUserActType = "A";
			i205RepUserActTimeOut = 36;
			i501RepUserRecPwdKeyTimeOut = 120;
			i284RepUserChrMinLog = 3;
			i547RepUserAttLogLockUser = 8;
			i548RepUserAttLogLockSession = 10;
			i1038RepUserSessionCacheTimeout = 60;
			i723RepUserTimeToUnblock = 30;
			// Of the fifteen RepUserReq flags, only RepUserReqPwd and RepUserReqEmail default to
			// true.
			i519RepUserReqPwd = true;
			i520RepUserReqEmail = true;
			i521RepUserReqFirstName = false;
			i522RepUserReqLastName = false;
			i523RepUserReqBir = false;
			i524RepUserReqGen = false;
			i525RepUserReqPhone = false;
			i526RepUserReqAddress = false;
			i527RepUserReqCity = false;
			i528RepUserReqState = false;
			i529RepUserReqCountry = false;
			i530RepUserReqPostCode = false;
			i531RepUserReqLng = false;
			i532RepUserReqTimeZone = false;
			i533RepUserReqPhoto = false;
			// The creation date default is the empty MinValue and the creation user is empty,
			// while the update date below gets a real time.
			i404RepCreDate = (DateTime)(DateTime.MinValue);
			i405RepCreUser = "";
			// Taken once, when initialize runs, so this default is the time the object was set up,
			// not the time of a later insert.
			i406RepUpdDate = DateTimeUtil.Now( context);
			// Runs after every buffer, provider and default above exists, followed by
			// standaloneNotModal as the last step.
			INITTRN();
			standaloneNotModal( ) ;
		}
	}
}
