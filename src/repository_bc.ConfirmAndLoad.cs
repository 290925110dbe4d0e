/*
 * Confirms child rows and loads and validates the parent row of a repository business component,
 * keeping every field in shared class members (A for current values, Z for snapshots, n for null
 * flags). Three CONFIRM methods walk the Num, Prop and Lng collections of bcRepository. For each
 * row they look it up, pick an insert, update or delete mode, validate it, and copy the row
 * variables back into the collection item. For the parent row, Load0J30 reads by A1RepId and
 * snapshots the values through ZM0J30, while CheckExtendedTable0J30 fills insert defaults and then
 * checks references, GUID uniqueness, the name and the enumerated fields. Failures are reported by
 * adding to GX_msglist and setting AnyError, and each pr_default cursor is opened and closed by
 * its index.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Programs;
using System;
using System.Data.Common;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public partial class repository_bc : GeneXus.Utils.GxSilentTrn, GeneXus.Utils.IGxSilentTrn
	{
		// Confirm for levels with grid : attributes 
		protected void CONFIRM_0J76()
		{
			// Rows are visited by position from 0. Nothing in this loop body changes nGXsfl_76_idx
			// itself, so the loop ends only once a called member moves the index to the
			// collection's Count. With an empty Num collection the body never runs.
			nGXsfl_76_idx = 0;
			while ( nGXsfl_76_idx < bcRepository.gxTpr_Num.Count )
			{
				// ReadRow0J76 fills the row variables, RcdFound76 and nIsMod_76 that every later
				// check in this iteration reads.
				ReadRow0J76();
				// Mode is derived only when Gx_mode is blank at this point: RcdFound76 of 0 gives
				// "INS", any other value gives "UPD".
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
				// A row reported as an insert that has no modification (nIsMod_76 is 0) is skipped
				// entirely, including the copy back to the collection item. Any other row is
				// checked.
				if ( ( ! IsIns() || ( nIsMod_76 != 0 ) ) )
				{
					// GetKey0J76 refreshes RcdFound76 against the database, so the branches below
					// test existence at confirm time, not the value ReadRow0J76 produced.
					GetKey0J76( ) ;
					// For an insert, a row that already exists is rejected as a duplicate key.
					// Only a row that is truly absent goes through BeforeValidate, extended-table
					// checks and cursor close before IsConfirmed is set.
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound76 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0J76( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0J76( ) ;
								CloseExtendedTableCursors0J76( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// The "DuplicatePrimaryKey" id tags the message so callers can tell
							// this error apart. AnyError blocks confirmation of the level.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						// In update or delete mode the row must still exist. A missing row is
						// reported as deleted, unless the row is itself being deleted, in which
						// case it is silently accepted.
						if ( RcdFound76 != 0 )
						{
							if ( IsDlt( ) )
							{
								// Deletes reload the stored row with getByPrimaryKey0J76 and
								// Load0J76 before validating, so OnDeleteControls0J76 runs against
								// database values rather than edited ones.
								Gx_mode = "DLT";
								getByPrimaryKey0J76( ) ;
								Load0J76( ) ;
								BeforeValidate0J76( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0J76( ) ;
								}
							}
							else
							{
								// An existing row with nIsMod_76 equal to 0 is left alone: it is
								// neither validated nor confirmed, but it is still copied back
								// below.
								if ( nIsMod_76 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0J76( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0J76( ) ;
										CloseExtendedTableCursors0J76( ) ;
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
					// Writes the possibly adjusted row variables, including the mode chosen here,
					// back into the Num item at the current index. This keeps the business
					// component in step with what was validated.
					VarsToRow76( ((SdtRepository_Numerator)bcRepository.gxTpr_Num.Item(nGXsfl_76_idx)));
				}
			}
		}

		// Confirm for levels with grid : attributes 
		protected void CONFIRM_0J139()
		{
			// Same per-row confirm flow as for the Num collection, applied to the Prop collection
			// with its own index, found flag (RcdFound139) and modification flag (nIsMod_139).
			nGXsfl_139_idx = 0;
			while ( nGXsfl_139_idx < bcRepository.gxTpr_Prop.Count )
			{
				ReadRow0J139();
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
				// As in the other levels, unmodified rows in insert mode are skipped, and every
				// other row is looked up again before the branch choice.
				if ( ( ! IsIns() || ( nIsMod_139 != 0 ) ) )
				{
					GetKey0J139( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound139 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0J139( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0J139( ) ;
								CloseExtendedTableCursors0J139( ) ;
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
						if ( RcdFound139 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0J139( ) ;
								Load0J139( ) ;
								BeforeValidate0J139( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0J139( ) ;
								}
							}
							else
							{
								if ( nIsMod_139 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0J139( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0J139( ) ;
										CloseExtendedTableCursors0J139( ) ;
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
					// Copies the row variables back into the SdtRepository_Property item at
					// nGXsfl_139_idx.
					VarsToRow139( ((SdtRepository_Property)bcRepository.gxTpr_Prop.Item(nGXsfl_139_idx)));
				}
			}
		}

		// Confirm for levels with grid : attributes 
		protected void CONFIRM_0J124()
		{
			// Same per-row confirm flow, applied to the Lng collection, with RcdFound124 and
			// nIsMod_124 driving the branches.
			nGXsfl_124_idx = 0;
			while ( nGXsfl_124_idx < bcRepository.gxTpr_Lng.Count )
			{
				ReadRow0J124();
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
				// Unmodified insert-mode rows are skipped. All other rows are looked up and then
				// confirmed, rejected or deleted.
				if ( ( ! IsIns() || ( nIsMod_124 != 0 ) ) )
				{
					GetKey0J124( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound124 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0J124( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0J124( ) ;
								CloseExtendedTableCursors0J124( ) ;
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
						if ( RcdFound124 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0J124( ) ;
								Load0J124( ) ;
								BeforeValidate0J124( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0J124( ) ;
								}
							}
							else
							{
								if ( nIsMod_124 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0J124( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0J124( ) ;
										CloseExtendedTableCursors0J124( ) ;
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
					// Copies the row variables back into the SdtRepository_Language item at
					// nGXsfl_124_idx.
					VarsToRow124( ((SdtRepository_Language)bcRepository.gxTpr_Lng.Item(nGXsfl_124_idx)));
				}
			}
		}

		/// <summary>
		/// Copies current A values into the matching Z fields, so later code can compare edited
		/// values with the snapshot. GX_JID 47 or 0 copies every listed field except the key.
		/// GX_JID -47, used by Load0J30 right after a read, also copies A1RepId into Z1RepId. Any
		/// other value copies nothing.
		/// </summary>
		protected void ZM0J30( short GX_JID )
		{
			if ( ( GX_JID == 47 ) || ( GX_JID == 0 ) )
			{
				Z285RepGUID = A285RepGUID;
				Z200RepVer = A200RepVer;
				Z201RepUpg = A201RepUpg;
				Z438RepNameSpace = A438RepNameSpace;
				Z446RepName = A446RepName;
				Z225RepDsc = A225RepDsc;
				Z993RepUserIdentification = A993RepUserIdentification;
				Z908RepAllowOauthAccess = A908RepAllowOauthAccess;
				Z206RepGenAud = A206RepGenAud;
				Z282RepGenSesSta = A282RepGenSesSta;
				Z738RepUserEmailUnique = A738RepUserEmailUnique;
				Z994RepKeepSesOnlyOriIP = A994RepKeepSesOnlyOriIP;
				Z204RepUserActType = A204RepUserActType;
				Z205RepUserActTimeOut = A205RepUserActTimeOut;
				Z308RepUserRemMeType = A308RepUserRemMeType;
				Z280RepUserRemMeTimeOut = A280RepUserRemMeTimeOut;
				Z501RepUserRecPwdKeyTimeOut = A501RepUserRecPwdKeyTimeOut;
				Z284RepUserChrMinLog = A284RepUserChrMinLog;
				Z547RepUserAttLogLockUser = A547RepUserAttLogLockUser;
				Z548RepUserAttLogLockSession = A548RepUserAttLogLockSession;
				Z1038RepUserSessionCacheTimeout = A1038RepUserSessionCacheTimeout;
				Z722RepUserEmailSecAdm = A722RepUserEmailSecAdm;
				Z723RepUserTimeToUnblock = A723RepUserTimeToUnblock;
				Z288RepCanRegUser = A288RepCanRegUser;
				Z309RepGiveAnoSes = A309RepGiveAnoSes;
				Z366RepAnoUserGUID = A366RepAnoUserGUID;
				Z519RepUserReqPwd = A519RepUserReqPwd;
				Z520RepUserReqEmail = A520RepUserReqEmail;
				Z521RepUserReqFirstName = A521RepUserReqFirstName;
				Z522RepUserReqLastName = A522RepUserReqLastName;
				Z523RepUserReqBir = A523RepUserReqBir;
				Z524RepUserReqGen = A524RepUserReqGen;
				Z525RepUserReqPhone = A525RepUserReqPhone;
				Z526RepUserReqAddress = A526RepUserReqAddress;
				Z527RepUserReqCity = A527RepUserReqCity;
				Z528RepUserReqState = A528RepUserReqState;
				Z529RepUserReqCountry = A529RepUserReqCountry;
				Z530RepUserReqPostCode = A530RepUserReqPostCode;
				Z531RepUserReqLng = A531RepUserReqLng;
				Z532RepUserReqTimeZone = A532RepUserReqTimeZone;
				Z533RepUserReqPhoto = A533RepUserReqPhoto;
				Z404RepCreDate = A404RepCreDate;
				Z405RepCreUser = A405RepCreUser;
				Z406RepUpdDate = A406RepUpdDate;
				Z407RepUpdUser = A407RepUpdUser;
				Z367RepDefRoleId = A367RepDefRoleId;
				Z1044RepAnoUserSDRoleId = A1044RepAnoUserSDRoleId;
				Z202RepDefAutTypeName = A202RepDefAutTypeName;
				Z208RepDefSecPolId = A208RepDefSecPolId;
			}
			// Only this branch snapshots the key, so the Z1RepId value is refreshed when a row has
			// just been read from the database.
			if ( GX_JID == -47 )
			{
				Z285RepGUID = A285RepGUID;
				Z200RepVer = A200RepVer;
				Z201RepUpg = A201RepUpg;
				Z438RepNameSpace = A438RepNameSpace;
				Z446RepName = A446RepName;
				Z225RepDsc = A225RepDsc;
				Z993RepUserIdentification = A993RepUserIdentification;
				Z908RepAllowOauthAccess = A908RepAllowOauthAccess;
				Z206RepGenAud = A206RepGenAud;
				Z282RepGenSesSta = A282RepGenSesSta;
				Z738RepUserEmailUnique = A738RepUserEmailUnique;
				Z994RepKeepSesOnlyOriIP = A994RepKeepSesOnlyOriIP;
				Z204RepUserActType = A204RepUserActType;
				Z205RepUserActTimeOut = A205RepUserActTimeOut;
				Z308RepUserRemMeType = A308RepUserRemMeType;
				Z280RepUserRemMeTimeOut = A280RepUserRemMeTimeOut;
				Z501RepUserRecPwdKeyTimeOut = A501RepUserRecPwdKeyTimeOut;
				Z284RepUserChrMinLog = A284RepUserChrMinLog;
				Z547RepUserAttLogLockUser = A547RepUserAttLogLockUser;
				Z548RepUserAttLogLockSession = A548RepUserAttLogLockSession;
				Z1038RepUserSessionCacheTimeout = A1038RepUserSessionCacheTimeout;
				Z722RepUserEmailSecAdm = A722RepUserEmailSecAdm;
				Z723RepUserTimeToUnblock = A723RepUserTimeToUnblock;
				Z288RepCanRegUser = A288RepCanRegUser;
				Z309RepGiveAnoSes = A309RepGiveAnoSes;
				Z366RepAnoUserGUID = A366RepAnoUserGUID;
				Z519RepUserReqPwd = A519RepUserReqPwd;
				Z520RepUserReqEmail = A520RepUserReqEmail;
				Z521RepUserReqFirstName = A521RepUserReqFirstName;
				Z522RepUserReqLastName = A522RepUserReqLastName;
				Z523RepUserReqBir = A523RepUserReqBir;
				Z524RepUserReqGen = A524RepUserReqGen;
				Z525RepUserReqPhone = A525RepUserReqPhone;
				Z526RepUserReqAddress = A526RepUserReqAddress;
				Z527RepUserReqCity = A527RepUserReqCity;
				Z528RepUserReqState = A528RepUserReqState;
				Z529RepUserReqCountry = A529RepUserReqCountry;
				Z530RepUserReqPostCode = A530RepUserReqPostCode;
				Z531RepUserReqLng = A531RepUserReqLng;
				Z532RepUserReqTimeZone = A532RepUserReqTimeZone;
				Z533RepUserReqPhoto = A533RepUserReqPhoto;
				Z404RepCreDate = A404RepCreDate;
				Z405RepCreUser = A405RepCreUser;
				Z406RepUpdDate = A406RepUpdDate;
				Z407RepUpdUser = A407RepUpdUser;
				Z1RepId = A1RepId;
				Z367RepDefRoleId = A367RepDefRoleId;
				Z1044RepAnoUserSDRoleId = A1044RepAnoUserSDRoleId;
				Z202RepDefAutTypeName = A202RepDefAutTypeName;
				Z208RepDefSecPolId = A208RepDefSecPolId;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0. Every default in standaloneModal requires Gx_BScreen to be 0.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Sets the current time and the logged-in user's GUID unless in display mode. In insert
		/// mode with Gx_BScreen at 0, it then fills blank, zero or false fields with defaults. The
		/// caller's non-empty values are kept, so only unset fields change. For example, an insert
		/// with A1038RepUserSessionCacheTimeout at 0 becomes 60, and A205RepUserActTimeOut at 0
		/// becomes 36.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsDsp() )
			{
				// AV18Now is captured once here and reused below as the creation date, so both
				// timestamps of one insert come from the same call.
				AV18Now = DateTimeUtil.Now( context);
			}
			if ( ! IsDsp() )
			{
				// The out value goes through GXt_char1 and is then assigned to AV19UserGUIDLoged,
				// which becomes the creator on insert when A405RepCreUser is blank.
				GXt_char1 = AV19UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV19UserGUIDLoged = GXt_char1;
			}
			// The update date is filled from a fresh clock read, not from AV18Now.
			if ( IsIns() && ( DateTime.MinValue == A406RepUpdDate ) && ( Gx_BScreen == 0 ) )
			{
				A406RepUpdDate = DateTimeUtil.Now( context);
			}
			if ( IsIns() && ! A533RepUserReqPhoto && ( Gx_BScreen == 0 ) )
			{
				A533RepUserReqPhoto = false;
			}
			if ( IsIns() && ! A532RepUserReqTimeZone && ( Gx_BScreen == 0 ) )
			{
				A532RepUserReqTimeZone = false;
			}
			if ( IsIns() && ! A531RepUserReqLng && ( Gx_BScreen == 0 ) )
			{
				A531RepUserReqLng = false;
			}
			if ( IsIns() && ! A530RepUserReqPostCode && ( Gx_BScreen == 0 ) )
			{
				A530RepUserReqPostCode = false;
			}
			if ( IsIns() && ! A529RepUserReqCountry && ( Gx_BScreen == 0 ) )
			{
				A529RepUserReqCountry = false;
			}
			if ( IsIns() && ! A528RepUserReqState && ( Gx_BScreen == 0 ) )
			{
				A528RepUserReqState = false;
			}
			if ( IsIns() && ! A527RepUserReqCity && ( Gx_BScreen == 0 ) )
			{
				A527RepUserReqCity = false;
			}
			if ( IsIns() && ! A526RepUserReqAddress && ( Gx_BScreen == 0 ) )
			{
				A526RepUserReqAddress = false;
			}
			if ( IsIns() && ! A525RepUserReqPhone && ( Gx_BScreen == 0 ) )
			{
				A525RepUserReqPhone = false;
			}
			if ( IsIns() && ! A524RepUserReqGen && ( Gx_BScreen == 0 ) )
			{
				A524RepUserReqGen = false;
			}
			if ( IsIns() && ! A523RepUserReqBir && ( Gx_BScreen == 0 ) )
			{
				A523RepUserReqBir = false;
			}
			// Numeric zero means unset here, so an explicit 0 supplied on insert cannot survive:
			// it is always replaced, in this case by 60.
			if ( IsIns() && ( A1038RepUserSessionCacheTimeout == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A1038RepUserSessionCacheTimeout = 60;
			}
			if ( IsIns() && ( A501RepUserRecPwdKeyTimeOut == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A501RepUserRecPwdKeyTimeOut = 120;
			}
			if ( IsIns() && ( A205RepUserActTimeOut == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A205RepUserActTimeOut = 36;
			}
			// A blank activation type defaults to "A", one of the three codes ("A", "U", "D") that
			// CheckExtendedTable0J30 accepts.
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A204RepUserActType)) && ( Gx_BScreen == 0 ) )
			{
				A204RepUserActType = "A";
			}
			if ( IsIns() && ! A994RepKeepSesOnlyOriIP && ( Gx_BScreen == 0 ) )
			{
				A994RepKeepSesOnlyOriIP = false;
			}
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A282RepGenSesSta)) && ( Gx_BScreen == 0 ) )
			{
				A282RepGenSesSta = "Minimum";
			}
			// Here false counts as unset and is replaced by true, so an insert through this path
			// always ends with OAuth access allowed.
			if ( IsIns() && ! A908RepAllowOauthAccess && ( Gx_BScreen == 0 ) )
			{
				A908RepAllowOauthAccess = true;
			}
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A405RepCreUser)) && ( Gx_BScreen == 0 ) )
			{
				A405RepCreUser = AV19UserGUIDLoged;
			}
			if ( IsIns() && ( DateTime.MinValue == A404RepCreDate ) && ( Gx_BScreen == 0 ) )
			{
				A404RepCreDate = AV18Now;
			}
			// A blank GUID gets a new one from gamgenerateguid. CheckExtendedTable0J30 later
			// checks that this GUID is unique.
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A285RepGUID)) && ( Gx_BScreen == 0 ) )
			{
				GXt_char1 = A285RepGUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				A285RepGUID = GXt_char1;
			}
			if ( IsIns() && ( A284RepUserChrMinLog == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A284RepUserChrMinLog = 3;
			}
			if ( IsIns() && ! A738RepUserEmailUnique && ( Gx_BScreen == 0 ) )
			{
				A738RepUserEmailUnique = true;
			}
			// "namema" is one of the three values ("name", "email", "namema") the identification
			// range check accepts.
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A993RepUserIdentification)) && ( Gx_BScreen == 0 ) )
			{
				A993RepUserIdentification = "namema";
			}
			if ( IsIns() && ( A547RepUserAttLogLockUser == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A547RepUserAttLogLockUser = 8;
			}
			if ( IsIns() && ( A723RepUserTimeToUnblock == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A723RepUserTimeToUnblock = 30;
			}
			if ( IsIns() && ( A548RepUserAttLogLockSession == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A548RepUserAttLogLockSession = 10;
			}
			if ( IsIns() && ! A519RepUserReqPwd && ( Gx_BScreen == 0 ) )
			{
				A519RepUserReqPwd = true;
			}
			if ( IsIns() && ! A520RepUserReqEmail && ( Gx_BScreen == 0 ) )
			{
				A520RepUserReqEmail = true;
			}
			if ( IsIns() && ! A521RepUserReqFirstName && ( Gx_BScreen == 0 ) )
			{
				A521RepUserReqFirstName = false;
			}
			if ( IsIns() && ! A522RepUserReqLastName && ( Gx_BScreen == 0 ) )
			{
				A522RepUserReqLastName = false;
			}
			// A blank audit setting becomes "None", which passes the range check against "None",
			// "Minimum" and "Detail".
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A206RepGenAud)) && ( Gx_BScreen == 0 ) )
			{
				A206RepGenAud = "None";
			}
		}

		/// <summary>
		/// Reads the parent row by A1RepId with cursor 12. A status other than 101 counts as found.
		/// Then every column is copied into the A fields, the n fields record which nullable
		/// columns came back null, and ZM0J30(-47) snapshots everything. If no row is found, the A
		/// fields keep their previous values and RcdFound30 is not changed here. The cursor is
		/// closed either way before OnLoadActions0J30 runs.
		/// </summary>
		protected void Load0J30( )
		{
			/* Using cursor BC000J14 */
			pr_default.execute(12, new Object[] {A1RepId});
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound30 = 1;
				A285RepGUID = BC000J14_A285RepGUID[0];
				A200RepVer = BC000J14_A200RepVer[0];
				A201RepUpg = BC000J14_A201RepUpg[0];
				A438RepNameSpace = BC000J14_A438RepNameSpace[0];
				A446RepName = BC000J14_A446RepName[0];
				A225RepDsc = BC000J14_A225RepDsc[0];
				n225RepDsc = BC000J14_n225RepDsc[0];
				A993RepUserIdentification = BC000J14_A993RepUserIdentification[0];
				A908RepAllowOauthAccess = BC000J14_A908RepAllowOauthAccess[0];
				A206RepGenAud = BC000J14_A206RepGenAud[0];
				A282RepGenSesSta = BC000J14_A282RepGenSesSta[0];
				A738RepUserEmailUnique = BC000J14_A738RepUserEmailUnique[0];
				A994RepKeepSesOnlyOriIP = BC000J14_A994RepKeepSesOnlyOriIP[0];
				A204RepUserActType = BC000J14_A204RepUserActType[0];
				A205RepUserActTimeOut = BC000J14_A205RepUserActTimeOut[0];
				A308RepUserRemMeType = BC000J14_A308RepUserRemMeType[0];
				A280RepUserRemMeTimeOut = BC000J14_A280RepUserRemMeTimeOut[0];
				A501RepUserRecPwdKeyTimeOut = BC000J14_A501RepUserRecPwdKeyTimeOut[0];
				A284RepUserChrMinLog = BC000J14_A284RepUserChrMinLog[0];
				A547RepUserAttLogLockUser = BC000J14_A547RepUserAttLogLockUser[0];
				A548RepUserAttLogLockSession = BC000J14_A548RepUserAttLogLockSession[0];
				A1038RepUserSessionCacheTimeout = BC000J14_A1038RepUserSessionCacheTimeout[0];
				A722RepUserEmailSecAdm = BC000J14_A722RepUserEmailSecAdm[0];
				n722RepUserEmailSecAdm = BC000J14_n722RepUserEmailSecAdm[0];
				A723RepUserTimeToUnblock = BC000J14_A723RepUserTimeToUnblock[0];
				A288RepCanRegUser = BC000J14_A288RepCanRegUser[0];
				A309RepGiveAnoSes = BC000J14_A309RepGiveAnoSes[0];
				A366RepAnoUserGUID = BC000J14_A366RepAnoUserGUID[0];
				n366RepAnoUserGUID = BC000J14_n366RepAnoUserGUID[0];
				A519RepUserReqPwd = BC000J14_A519RepUserReqPwd[0];
				A520RepUserReqEmail = BC000J14_A520RepUserReqEmail[0];
				A521RepUserReqFirstName = BC000J14_A521RepUserReqFirstName[0];
				A522RepUserReqLastName = BC000J14_A522RepUserReqLastName[0];
				A523RepUserReqBir = BC000J14_A523RepUserReqBir[0];
				A524RepUserReqGen = BC000J14_A524RepUserReqGen[0];
				A525RepUserReqPhone = BC000J14_A525RepUserReqPhone[0];
				A526RepUserReqAddress = BC000J14_A526RepUserReqAddress[0];
				A527RepUserReqCity = BC000J14_A527RepUserReqCity[0];
				A528RepUserReqState = BC000J14_A528RepUserReqState[0];
				A529RepUserReqCountry = BC000J14_A529RepUserReqCountry[0];
				A530RepUserReqPostCode = BC000J14_A530RepUserReqPostCode[0];
				A531RepUserReqLng = BC000J14_A531RepUserReqLng[0];
				A532RepUserReqTimeZone = BC000J14_A532RepUserReqTimeZone[0];
				A533RepUserReqPhoto = BC000J14_A533RepUserReqPhoto[0];
				A404RepCreDate = BC000J14_A404RepCreDate[0];
				A405RepCreUser = BC000J14_A405RepCreUser[0];
				A406RepUpdDate = BC000J14_A406RepUpdDate[0];
				A407RepUpdUser = BC000J14_A407RepUpdUser[0];
				A367RepDefRoleId = BC000J14_A367RepDefRoleId[0];
				n367RepDefRoleId = BC000J14_n367RepDefRoleId[0];
				A1044RepAnoUserSDRoleId = BC000J14_A1044RepAnoUserSDRoleId[0];
				n1044RepAnoUserSDRoleId = BC000J14_n1044RepAnoUserSDRoleId[0];
				A202RepDefAutTypeName = BC000J14_A202RepDefAutTypeName[0];
				n202RepDefAutTypeName = BC000J14_n202RepDefAutTypeName[0];
				A208RepDefSecPolId = BC000J14_A208RepDefSecPolId[0];
				n208RepDefSecPolId = BC000J14_n208RepDefSecPolId[0];
				// The snapshot is taken only when a row was read, so Z fields reflect database
				// contents, key included.
				ZM0J30( -47) ;
			}
			pr_default.close(12);
			OnLoadActions0J30( ) ;
		}

		/// <summary>
		/// Called at the end of every load. It has no body, so loading performs no follow-up
		/// actions.
		/// </summary>
		protected void OnLoadActions0J30( )
		{
		}

		/// <summary>
		/// Validates the parent row and keeps going after a failure. Every check that fails adds
		/// its own message and sets AnyError, so one call can report several problems.
		/// standaloneModal runs first, so insert defaults are in place before the range checks. The
		/// foreign keys are looked up with cursors 8 to 11. A missing target counts as an error
		/// only when both A1RepId and the reference are non-zero or non-blank. For example,
		/// A367RepDefRoleId of 0 skips the default role check.
		/// </summary>
		protected void CheckExtendedTable0J30( )
		{
			// Clears the dirty marker before defaults are applied.
			nIsDirty_30 = 0;
			standaloneModal( ) ;
			/* Using cursor BC000J10 */
			pr_default.execute(8, new Object[] {A1RepId, n367RepDefRoleId, A367RepDefRoleId});
			// A status of 101 means no matching row. The last argument names the field the message
			// is attached to.
			if ( (pr_default.getStatus(8) == 101) )
			{
				if ( ! ( (0==A1RepId) || (0==A367RepDefRoleId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository Default Role", "") , "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPDEFROLEID");
					AnyError = 1;
				}
			}
			pr_default.close(8);
			/* Using cursor BC000J11 */
			pr_default.execute(9, new Object[] {A1RepId, n1044RepAnoUserSDRoleId, A1044RepAnoUserSDRoleId});
			if ( (pr_default.getStatus(9) == 101) )
			{
				if ( ! ( (0==A1RepId) || (0==A1044RepAnoUserSDRoleId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository Default Device Role", "") , "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPANOUSERSDROLEID");
					AnyError = 1;
				}
			}
			pr_default.close(9);
			/* Using cursor BC000J12 */
			pr_default.execute(10, new Object[] {A1RepId, n202RepDefAutTypeName, A202RepDefAutTypeName});
			if ( (pr_default.getStatus(10) == 101) )
			{
				if ( ! ( (0==A1RepId) || String.IsNullOrEmpty(StringUtil.RTrim( A202RepDefAutTypeName)) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository Default Authentication Name", "") , "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPDEFAUTTYPENAME");
					AnyError = 1;
				}
			}
			pr_default.close(10);
			/* Using cursor BC000J13 */
			pr_default.execute(11, new Object[] {A1RepId, n208RepDefSecPolId, A208RepDefSecPolId});
			if ( (pr_default.getStatus(11) == 101) )
			{
				if ( ! ( (0==A1RepId) || (0==A208RepDefSecPolId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "GAMRepSecPol", "") , "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPDEFSECPOLID");
					AnyError = 1;
				}
			}
			pr_default.close(11);
			/* Using cursor BC000J15 */
			pr_default.execute(13, new Object[] {A285RepGUID, A1RepId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "GUID", "")}), 1, "");
				AnyError = 1;
			}
			pr_default.close(13);
			// The name is required: an empty or space-only value is rejected.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A446RepName)) )
			{
				// The message text comes from the numbered GAM error message domain, not from a
				// resource key.
				GX_msglist.addItem(GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)178), 1, "");
				AnyError = 1;
			}
			// Exact string comparisons: only "name", "email" or "namema" pass. Letter case and
			// trailing text matter to StrCmp.
			if ( ( StringUtil.StrCmp(A993RepUserIdentification, "name") != 0 ) && ( StringUtil.StrCmp(A993RepUserIdentification, "email") != 0 ) && ( StringUtil.StrCmp(A993RepUserIdentification, "namema") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Repository user identification by", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ( StringUtil.StrCmp(A206RepGenAud, "None") != 0 ) && ( StringUtil.StrCmp(A206RepGenAud, "Minimum") != 0 ) && ( StringUtil.StrCmp(A206RepGenAud, "Detail") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Generate auditory", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Session statistics accept one more value, "Full", than the audit setting does.
			if ( ( StringUtil.StrCmp(A282RepGenSesSta, "None") != 0 ) && ( StringUtil.StrCmp(A282RepGenSesSta, "Minimum") != 0 ) && ( StringUtil.StrCmp(A282RepGenSesSta, "Detail") != 0 ) && ( StringUtil.StrCmp(A282RepGenSesSta, "Full") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Generate session statistics", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ( StringUtil.StrCmp(A204RepUserActType, "A") != 0 ) && ( StringUtil.StrCmp(A204RepUserActType, "U") != 0 ) && ( StringUtil.StrCmp(A204RepUserActType, "D") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User activation method", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Remember-me type must be "None", "Login", "Auth" or "Both". No default is set for it
			// in standaloneModal, so a blank value on insert fails this check.
			if ( ( StringUtil.StrCmp(A308RepUserRemMeType, "None") != 0 ) && ( StringUtil.StrCmp(A308RepUserRemMeType, "Login") != 0 ) && ( StringUtil.StrCmp(A308RepUserRemMeType, "Auth") != 0 ) && ( StringUtil.StrCmp(A308RepUserRemMeType, "Both") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User remember me type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the four foreign-key cursors that CheckExtendedTable0J30 opens. Callers pair it
		/// with that method, as the CONFIRM methods do for their levels.
		/// </summary>
		protected void CloseExtendedTableCursors0J30( )
		{
			pr_default.close(8);
			pr_default.close(9);
			pr_default.close(10);
			pr_default.close(11);
		}

		/// <summary>
		/// It has no body, so calling it changes no state.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence check for the parent key: cursor 14 is run with A1RepId, and RcdFound30 is set
		/// to 1 if a row exists or 0 on status 101. Unlike Load0J30, it reads no columns, so the A
		/// and Z fields stay as they were.
		/// </summary>
		protected void GetKey0J30( )
		{
			/* Using cursor BC000J16 */
			pr_default.execute(14, new Object[] {A1RepId});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound30 = 1;
			}
			else
			{
				RcdFound30 = 0;
			}
			pr_default.close(14);
		}
	}
}
