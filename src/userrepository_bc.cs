/*
 * Keeps one UserRepository row, keyed by a user GUID and a repository id, in step with the
 * database, together with its nested collection of Prop rows keyed additionally by prop id and
 * token. The public load, save and check methods copy the bound SdtUserRepository into the A
 * fields with RowToVars144, run a mode-driven pipeline and copy the result back with VarsToRow144.
 * The pipeline covers validation, foreign-key checks, the optimistic concurrency check, the cursor
 * write and the nested Prop level. Shared state is Gx_mode (INS, UPD, DLT, DSP), the AnyError flag
 * that every stage tests before continuing, and the A, Z and n field sets. Every database access
 * goes through pr_default by cursor index, and each public call collects messages in LclMsgLst
 * before restoring the caller's list. The SDT must be bound through SetSDT before these methods
 * run, because all of them dereference bcUserRepository.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Security.API
{
	/// <summary>
	/// All row state lives in instance fields, so calls on one instance share and overwrite the
	/// same current values, snapshots, mode and error flag.
	/// </summary>
	public class userrepository_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Standalone constructor: it creates and owns a new context and loads its data stores, and
		/// IsMain = true makes cleanup close that context's connections.
		/// </summary>
		public userrepository_bc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context .GetDataStore("GAM");
			dsDefault = context .GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for use inside an existing context; IsMain = false, so cleanup leaves the
		/// shared context's connections open.
		/// </summary>
		public userrepository_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context .GetDataStore("GAM");
			dsDefault = context .GetDataStore("Gam");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Produces defaults for a new row. It reads the SDT into fields, resets the non-key fields
		/// (UpdDate becomes now, CreDate MinValue, CreUser blank), applies standaloneModal and
		/// writes the fields back. standaloneModal sees the mode that was read from the SDT, so its
		/// insert defaults apply only if the SDT was already in INS mode. Gx_mode is set to INS
		/// only after AddRow0Y144 has written the earlier mode into the SDT.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0Y144( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0Y144( ) ;
			standaloneModal( ) ;
			AddRow0Y144( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a write. When EndLevel0Y144 has set trnEnded, it posts the staged success
		/// message, reruns the standalone rules and, after an insert, copies the keys into their Z
		/// snapshots and switches to UPD. This way a later Save on the same instance updates the
		/// row it just created instead of inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				E110Y2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					Z286UserGUID = A286UserGUID;
					Z1RepId = A1RepId;
					SetMode("UPD");
				}
			}
			// Cleared on every call, even when trnEnded is 0, so the message text of one operation
			// does not carry into the next.
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		/// <summary>
		/// Reports success without doing any work.
		/// </summary>
		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation-only pass used by Check through insert_Check. It runs the parent's delete
		/// controls or its foreign-key checks, depending on the mode, and then validates every Prop
		/// row through CONFIRM_0Y190. IsConfirmed becomes 1 only if no step raised AnyError.
		/// </summary>
		protected void CONFIRM_0Y0( )
		{
			BeforeValidate0Y144( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0Y144( ) ;
				}
				else
				{
					CheckExtendedTable0Y144( ) ;
					if ( AnyError == 0 )
					{
						ZM0Y144( 9) ;
						ZM0Y144( 10) ;
						ZM0Y144( 11) ;
						ZM0Y144( 12) ;
						ZM0Y144( 13) ;
					}
					CloseExtendedTableCursors0Y144( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// The parent mode is saved because CONFIRM_0Y190 overwrites Gx_mode for each Prop
				// row. It is restored afterwards whether or not a row failed.
				sMode144 = Gx_mode;
				CONFIRM_0Y190( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode144;
					IsConfirmed = 1;
				}
				Gx_mode = sMode144;
			}
		}

		/// <summary>
		/// Walks the Prop collection. ReadRow0Y190 increments the index before reading, so items
		/// are read at positions 1 to Count. Example: with Count = 3 the index goes 0→1, 1→2 and
		/// 2→3, and the loop stops at 3. Each row's mode comes from its own SDT item, and an empty
		/// mode is filled in as INS or UPD from RcdFound190.
		/// </summary>
		protected void CONFIRM_0Y190( )
		{
			nGXsfl_190_idx = 0;
			while ( nGXsfl_190_idx < bcUserRepository.gxTpr_Prop.Count )
			{
				ReadRow0Y190( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound190 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// Unmodified rows in INS mode are skipped entirely. Every other row is looked up
				// by its full key and then checked according to its mode.
				if ( ( ! IsIns( ) || ( nIsMod_190 != 0 ) ) )
				{
					GetKey0Y190( ) ;
					if ( IsIns( ) && ! IsDlt( ))
					{
						// An INS row whose key already exists is rejected with DuplicatePrimaryKey
						// instead of being validated.
						if ( RcdFound190 == 0 )
						{
							Gx_mode = "INS";
							/* Insert record */
							BeforeValidate0Y190( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0Y190( ) ;
								CloseExtendedTableCursors0Y190( ) ;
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
						// Rows that are not inserts must exist. A missing row is an error unless
						// it was meant to be deleted anyway.
						if ( RcdFound190 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0Y190( ) ;
								Load0Y190( ) ;
								BeforeValidate0Y190( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0Y190( ) ;
								}
							}
							else
							{
								// Existing rows in UPD mode are validated only when their Modified
								// flag is set; unchanged rows pass without checks.
								if ( nIsMod_190 != 0 )
								{
									Gx_mode = "UPD";
									/* Update record */
									BeforeValidate0Y190( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0Y190( ) ;
										CloseExtendedTableCursors0Y190( ) ;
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
					// Writes the row's possibly changed mode and values back into the same
					// collection item the loop just read.
					VarsToRow190( ((SdtUserRepository_Prop)bcUserRepository.gxTpr_Prop.Item(nGXsfl_190_idx))) ;
				}
			}
		}

		/// <summary>
		/// Event hooks: E120Y2 runs at the end of initialize and E110Y2 from AfterTrn, and each
		/// only resets returnInSub.
		/// </summary>
		protected void E120Y2( )
		{
			returnInSub = false;
		}

		protected void E110Y2( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Copies current A values into the Z snapshot. Ids 8 and 0 copy the non-key columns;
		/// getByPrimaryKey uses 8 before its read and Insert0Y144 uses 0. Id -8 also copies both
		/// keys and is used right after a row has been read. Any other id changes nothing.
		/// </summary>
		protected void ZM0Y144( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				Z349UserRepRecPwdAns = A349UserRepRecPwdAns;
				Z439UserRepCreDate = A439UserRepCreDate;
				Z440UserRepCreUser = A440UserRepCreUser;
				Z441UserRepUpdDate = A441UserRepUpdDate;
				Z448UserRepUpdUser = A448UserRepUpdUser;
				Z503UserRepMainRoleId = A503UserRepMainRoleId;
				Z60UserRepSecPolId = A60UserRepSecPolId;
				Z779UserRepQstUserId = A779UserRepQstUserId;
			}
			if ( GX_JID == -8 )
			{
				Z349UserRepRecPwdAns = A349UserRepRecPwdAns;
				Z439UserRepCreDate = A439UserRepCreDate;
				Z440UserRepCreUser = A440UserRepCreUser;
				Z441UserRepUpdDate = A441UserRepUpdDate;
				Z448UserRepUpdUser = A448UserRepUpdUser;
				Z286UserGUID = A286UserGUID;
				Z1RepId = A1RepId;
				Z503UserRepMainRoleId = A503UserRepMainRoleId;
				Z60UserRepSecPolId = A60UserRepSecPolId;
				Z779UserRepQstUserId = A779UserRepQstUserId;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen; standaloneModal fills insert defaults only while it is 0.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Fills the audit values. Outside DSP mode it captures the current time and the logged
		/// user's GUID from getuserguidloged. In INS mode it fills UpdDate, CreUser and CreDate
		/// only where they are still MinValue or blank, so values the caller already set are kept.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsDsp( ) )
			{
				AV17Now = DateTimeUtil.Now( context);
			}
			if ( ! IsDsp( ) )
			{
				// The out parameter goes through GXt_char1, which starts as the current value, and
				// the result is copied back into AV16UserGUIDLoged.
				GXt_char1 = AV16UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV16UserGUIDLoged = GXt_char1;
			}
			// UpdDate takes a fresh DateTimeUtil.Now reading rather than AV17Now, so it can differ
			// slightly from the CreDate set just below.
			if ( IsIns( )  && (DateTime.MinValue==A441UserRepUpdDate) && ( Gx_BScreen == 0 ) )
			{
				A441UserRepUpdDate = DateTimeUtil.Now( context);
				n441UserRepUpdDate = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A440UserRepCreUser)) && ( Gx_BScreen == 0 ) )
			{
				A440UserRepCreUser = AV16UserGUIDLoged;
				n440UserRepCreUser = false;
			}
			if ( IsIns( )  && (DateTime.MinValue==A439UserRepCreDate) && ( Gx_BScreen == 0 ) )
			{
				A439UserRepCreDate = AV17Now;
				n439UserRepCreDate = false;
			}
		}

		/// <summary>
		/// Rereads the parent row by both keys through cursor 9. On a hit, ZM0Y144(-8) makes the Z
		/// snapshot equal to what was just read, which is what CheckOptimisticConcurrency0Y144
		/// later compares against. On a miss, the fields keep their values and RcdFound144 is left
		/// unchanged.
		/// </summary>
		protected void Load0Y144( )
		{
			/* Using cursor BC000Y11 */
			pr_default.execute(9, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
			// Status 101 is treated as "no row"; every existence test in this class compares
			// against that same value.
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound144 = 1;
				A349UserRepRecPwdAns = BC000Y11_A349UserRepRecPwdAns[0];
				n349UserRepRecPwdAns = BC000Y11_n349UserRepRecPwdAns[0];
				A439UserRepCreDate = BC000Y11_A439UserRepCreDate[0];
				n439UserRepCreDate = BC000Y11_n439UserRepCreDate[0];
				A440UserRepCreUser = BC000Y11_A440UserRepCreUser[0];
				n440UserRepCreUser = BC000Y11_n440UserRepCreUser[0];
				A441UserRepUpdDate = BC000Y11_A441UserRepUpdDate[0];
				n441UserRepUpdDate = BC000Y11_n441UserRepUpdDate[0];
				A448UserRepUpdUser = BC000Y11_A448UserRepUpdUser[0];
				n448UserRepUpdUser = BC000Y11_n448UserRepUpdUser[0];
				A503UserRepMainRoleId = BC000Y11_A503UserRepMainRoleId[0];
				n503UserRepMainRoleId = BC000Y11_n503UserRepMainRoleId[0];
				A60UserRepSecPolId = BC000Y11_A60UserRepSecPolId[0];
				n60UserRepSecPolId = BC000Y11_n60UserRepSecPolId[0];
				A779UserRepQstUserId = BC000Y11_A779UserRepQstUserId[0];
				n779UserRepQstUserId = BC000Y11_n779UserRepQstUserId[0];
				ZM0Y144( -8) ;
			}
			pr_default.close(9);
			OnLoadActions0Y144( ) ;
		}

		protected void OnLoadActions0Y144( )
		{
		}

		/// <summary>
		/// Validates the parent's foreign keys through cursors 4 to 8. The user GUID and the
		/// repository id must both exist. The main role, security policy and question user fail
		/// only when the repository id and that id are both non-zero. Each failure adds
		/// ForeignKeyNotFound naming its field and sets AnyError, but the checks carry on, so all
		/// failures are reported together.
		/// </summary>
		protected void CheckExtendedTable0Y144( )
		{
			nIsDirty_144 = 0;
			// standaloneModal runs first so that the insert defaults and the captured time and
			// user are in place before the row is checked.
			standaloneModal( ) ;
			/* Using cursor BC000Y6 */
			pr_default.execute(4, new Object[] {n286UserGUID, A286UserGUID});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERGUID");
				AnyError = 1;
			}
			pr_default.close(4);
			/* Using cursor BC000Y7 */
			pr_default.execute(5, new Object[] {A1RepId});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			pr_default.close(5);
			/* Using cursor BC000Y8 */
			pr_default.execute(6, new Object[] {A1RepId, n503UserRepMainRoleId, A503UserRepMainRoleId});
			if ( (pr_default.getStatus(6) == 101) )
			{
				// Example: with A1RepId = 5 and A503UserRepMainRoleId = 0, a missing match raises
				// nothing, because a zero id counts as not set. With role 7 and no matching row,
				// the error is added.
				if ( ! ( (0==A1RepId) || (0==A503UserRepMainRoleId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository Main Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERREPMAINROLEID");
					AnyError = 1;
				}
			}
			pr_default.close(6);
			/* Using cursor BC000Y9 */
			pr_default.execute(7, new Object[] {A1RepId, n60UserRepSecPolId, A60UserRepSecPolId});
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! ( (0==A1RepId) || (0==A60UserRepSecPolId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository Security Policy", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERREPSECPOLID");
					AnyError = 1;
				}
			}
			pr_default.close(7);
			/* Using cursor BC000Y10 */
			pr_default.execute(8, new Object[] {A1RepId, n779UserRepQstUserId, A779UserRepQstUserId});
			if ( (pr_default.getStatus(8) == 101) )
			{
				if ( ! ( (0==A1RepId) || (0==A779UserRepQstUserId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository Question User", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERREPQSTUSERID");
					AnyError = 1;
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Closes cursors 4 to 8. Insert0Y144 and Update0Y144 call it even when the foreign-key
		/// check was skipped because of an earlier error.
		/// </summary>
		protected void CloseExtendedTableCursors0Y144( )
		{
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(6);
			pr_default.close(7);
			pr_default.close(8);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only tests whether the parent row exists for the current keys, through cursor 10, and
		/// sets RcdFound144; it loads no other column.
		/// </summary>
		protected void GetKey0Y144( )
		{
			/* Using cursor BC000Y12 */
			pr_default.execute(10, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound144 = 1;
			}
			else
			{
				RcdFound144 = 0;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Reads the full parent row by key through cursor 3. On a hit it snapshots the old values
		/// with ZM0Y144(8), loads every column and both keys, sets the key snapshots, and calls
		/// Load0Y144 in DSP mode to reread and snapshot the row. If that raises an error, the row
		/// counts as not found and the non-key fields are reset. On a miss only the non-key fields
		/// are reset, and Gx_mode is restored in both branches.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000Y5 */
			pr_default.execute(3, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0Y144( 8) ;
				RcdFound144 = 1;
				A349UserRepRecPwdAns = BC000Y5_A349UserRepRecPwdAns[0];
				n349UserRepRecPwdAns = BC000Y5_n349UserRepRecPwdAns[0];
				A439UserRepCreDate = BC000Y5_A439UserRepCreDate[0];
				n439UserRepCreDate = BC000Y5_n439UserRepCreDate[0];
				A440UserRepCreUser = BC000Y5_A440UserRepCreUser[0];
				n440UserRepCreUser = BC000Y5_n440UserRepCreUser[0];
				A441UserRepUpdDate = BC000Y5_A441UserRepUpdDate[0];
				n441UserRepUpdDate = BC000Y5_n441UserRepUpdDate[0];
				A448UserRepUpdUser = BC000Y5_A448UserRepUpdUser[0];
				n448UserRepUpdUser = BC000Y5_n448UserRepUpdUser[0];
				A286UserGUID = BC000Y5_A286UserGUID[0];
				n286UserGUID = BC000Y5_n286UserGUID[0];
				A1RepId = BC000Y5_A1RepId[0];
				A503UserRepMainRoleId = BC000Y5_A503UserRepMainRoleId[0];
				n503UserRepMainRoleId = BC000Y5_n503UserRepMainRoleId[0];
				A60UserRepSecPolId = BC000Y5_A60UserRepSecPolId[0];
				n60UserRepSecPolId = BC000Y5_n60UserRepSecPolId[0];
				A779UserRepQstUserId = BC000Y5_A779UserRepQstUserId[0];
				n779UserRepQstUserId = BC000Y5_n779UserRepQstUserId[0];
				Z286UserGUID = A286UserGUID;
				Z1RepId = A1RepId;
				sMode144 = Gx_mode;
				// DSP mode makes standaloneModal skip capturing time and user and skip the insert
				// defaults, so loading a row does not alter its stored audit values.
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0Y144( ) ;
				if ( AnyError == 1 )
				{
					RcdFound144 = 0;
					InitializeNonKey0Y144( ) ;
				}
				Gx_mode = sMode144;
			}
			else
			{
				RcdFound144 = 0;
				InitializeNonKey0Y144( ) ;
				sMode144 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode144;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Sets the mode from existence alone, INS for new keys and UPD for stored ones, and then
		/// loads the row by key.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0Y144( ) ;
			if ( RcdFound144 == 0 )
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
		/// Runs the full confirm pass and then resets IsConfirmed to 0, so a Check leaves the
		/// instance unconfirmed whatever the outcome.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0Y0( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// The update and delete checks share insert_Check, because CONFIRM_0Y0 branches on Gx_mode
		/// itself.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Does nothing for inserts. For update and delete it rereads the stored row through cursor
		/// 2. Status 103 is reported as RecordIsLocked. A missing row, or any column differing from
		/// its Z snapshot, is reported as RecordWasChanged. Example: Load reads UpdUser "a" into Z,
		/// another writer stores "b", and on Save the comparison fails with AnyError = 1. Cursor 2
		/// is left open here and closed later by EndLevel0Y144.
		/// </summary>
		protected void CheckOptimisticConcurrency0Y144( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000Y4 */
				pr_default.execute(2, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"UserRepository"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc collects the string and date comparisons, and the three numeric ids are
				// tested in the next condition. Either difference leads to the same
				// RecordWasChanged message.
				Gx_longc = false;
				if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z349UserRepRecPwdAns, BC000Y4_A349UserRepRecPwdAns[0]) != 0 ) || ( Z439UserRepCreDate != BC000Y4_A439UserRepCreDate[0] ) || ( StringUtil.StrCmp(Z440UserRepCreUser, BC000Y4_A440UserRepCreUser[0]) != 0 ) || ( Z441UserRepUpdDate != BC000Y4_A441UserRepUpdDate[0] ) || ( StringUtil.StrCmp(Z448UserRepUpdUser, BC000Y4_A448UserRepUpdUser[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z503UserRepMainRoleId != BC000Y4_A503UserRepMainRoleId[0] ) || ( Z60UserRepSecPolId != BC000Y4_A60UserRepSecPolId[0] ) || ( Z779UserRepQstUserId != BC000Y4_A779UserRepQstUserId[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"UserRepository"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Insert pipeline. It validates and checks foreign keys, snapshots the values with
		/// ZM0Y144(0), applies the audit stamps from AfterConfirm0Y144 and then inserts through
		/// cursor 11. Status 1 from the insert is reported as DuplicatePrimaryKey, and
		/// InsertOrUpdate relies on that code to fall back to an update. On success the Prop rows
		/// are written and the success message is staged for AfterTrn.
		/// </summary>
		protected void Insert0Y144( )
		{
			BeforeValidate0Y144( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Y144( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Y144( 0) ;
				CheckOptimisticConcurrency0Y144( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Y144( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Y144( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Y13 */
							pr_default.execute(11, new Object[] {n349UserRepRecPwdAns, A349UserRepRecPwdAns, n439UserRepCreDate, A439UserRepCreDate, n440UserRepCreUser, A440UserRepCreUser, n441UserRepUpdDate, A441UserRepUpdDate, n448UserRepUpdUser, A448UserRepUpdUser, n286UserGUID, A286UserGUID, A1RepId, n503UserRepMainRoleId, A503UserRepMainRoleId, n60UserRepSecPolId, A60UserRepSecPolId, n779UserRepQstUserId, A779UserRepQstUserId});
							pr_default.close(11);
							// The UserRepository cache entry is marked updated right after the
							// statement, before its status is examined, so a failed insert marks
							// it too.
							pr_default.SmartCacheProvider.SetUpdated("UserRepository");
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Prop rows are written only after the parent insert
									// succeeded, and the parent keys are passed to every Prop
									// cursor.
									ProcessLevel0Y144( ) ;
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
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Reached when the concurrency check failed; it reloads the stored row so the
					// fields reflect the database.
					Load0Y144( ) ;
				}
				// EndLevel0Y144 runs whether or not the write succeeded; it sets trnEnded only
				// when AnyError is 0.
				EndLevel0Y144( ) ;
			}
			CloseExtendedTableCursors0Y144( ) ;
		}

		/// <summary>
		/// Update pipeline. It validates like the insert, then checks concurrency against the Z
		/// snapshot, stamps the audit columns and updates through cursor 12, keyed by GUID and
		/// repository id. After the Prop rows, getByPrimaryKey reloads the saved row. That
		/// refreshes the Z snapshot, so a second update from the same instance is not reported as
		/// RecordWasChanged because of its own earlier write.
		/// </summary>
		protected void Update0Y144( )
		{
			BeforeValidate0Y144( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Y144( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Y144( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Y144( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Y144( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Y14 */
							pr_default.execute(12, new Object[] {n349UserRepRecPwdAns, A349UserRepRecPwdAns, n439UserRepCreDate, A439UserRepCreDate, n440UserRepCreUser, A440UserRepCreUser, n441UserRepUpdDate, A441UserRepUpdDate, n448UserRepUpdUser, A448UserRepUpdUser, n503UserRepMainRoleId, A503UserRepMainRoleId, n60UserRepSecPolId, A60UserRepSecPolId, n779UserRepQstUserId, A779UserRepQstUserId, n286UserGUID, A286UserGUID, A1RepId});
							pr_default.close(12);
							pr_default.SmartCacheProvider.SetUpdated("UserRepository");
							// Status 103 from the update statement is reported as RecordIsLocked.
							if ( (pr_default.getStatus(12) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"UserRepository"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Y144( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0Y144( ) ;
									if ( AnyError == 0 )
									{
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
				EndLevel0Y144( ) ;
			}
			CloseExtendedTableCursors0Y144( ) ;
		}

		protected void DeferredUpdate0Y144( )
		{
		}

		/// <summary>
		/// Delete pipeline. It forces DLT, runs the concurrency check and runs
		/// OnDeleteControls0Y144, which blocks the delete if other tables still reference this user
		/// and repository. It then deletes each stored Prop row found by scanning cursor 26, and
		/// only after that deletes the parent through cursor 15.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0Y144( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Y144( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0Y144( ) ;
				AfterConfirm0Y144( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Y144( ) ;
					if ( AnyError == 0 )
					{
						// Prop rows are taken from the database scan, not from the SDT collection,
						// so stored rows that were never loaded into the SDT are deleted as well.
						ScanKeyStart0Y190( ) ;
						while ( RcdFound190 != 0 )
						{
							getByPrimaryKey0Y190( ) ;
							Delete0Y190( ) ;
							ScanKeyNext0Y190( ) ;
						}
						ScanKeyEnd0Y190( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Y15 */
							pr_default.execute(13, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
							pr_default.close(13);
							pr_default.SmartCacheProvider.SetUpdated("UserRepository");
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
			// EndLevel0Y144 runs in DLT mode whatever mode the child deletes left behind, so it
			// closes cursor 2 from the concurrency check.
			sMode144 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0Y144( ) ;
			Gx_mode = sMode144;
		}

		/// <summary>
		/// Six reference checks through cursors 14 to 19. A row found for this user and repository
		/// in any of the tables named by the messages adds CannotDeleteReferencedRecord: OAuth
		/// application grants, session history, sessions, user permissions, member roles or member
		/// application roles. All six checks run even after one fails, so every blocking reference
		/// is listed.
		/// </summary>
		protected void OnDeleteControls0Y144( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000Y16 */
				pr_default.execute(14, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Grants User Application for Oauth", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
				/* Using cursor BC000Y17 */
				pr_default.execute(15, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "GAM Session History", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
				/* Using cursor BC000Y18 */
				pr_default.execute(16, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
				if ( (pr_default.getStatus(16) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "GAM Session", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(16);
				/* Using cursor BC000Y19 */
				pr_default.execute(17, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "User permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(17);
				/* Using cursor BC000Y20 */
				pr_default.execute(18, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "User member role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(18);
				/* Using cursor BC000Y21 */
				pr_default.execute(19, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "User Mem App Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
			}
		}

		/// <summary>
		/// Writes the Prop collection in two passes. The first pass inserts, updates or deletes
		/// each row according to its own mode, skipping unmodified INS rows, and copies the keys
		/// back into the item. The second pass runs only if nothing failed: it removes deleted rows
		/// from the collection and reloads the others from the database in UPD mode.
		/// </summary>
		protected void ProcessNestedLevel0Y190( )
		{
			nGXsfl_190_idx = 0;
			while ( nGXsfl_190_idx < bcUserRepository.gxTpr_Prop.Count )
			{
				ReadRow0Y190( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound190 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! IsIns( ) || ( nIsMod_190 != 0 ) ) )
				{
					standaloneNotModal0Y190( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0Y190( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0Y190( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0Y190( ) ;
						}
					}
				}
				KeyVarsToRow190( ((SdtUserRepository_Prop)bcUserRepository.gxTpr_Prop.Item(nGXsfl_190_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_190_idx = 0;
				while ( nGXsfl_190_idx < bcUserRepository.gxTpr_Prop.Count )
				{
					ReadRow0Y190( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound190 == 0 )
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
						/* Delete rows from SDT */
						bcUserRepository.gxTpr_Prop.RemoveElement(nGXsfl_190_idx);
						// Stepping back makes up for RemoveElement shifting later items down.
						// Example: with 3 items and item 2 in DLT mode, ReadRow moves the index to
						// 2, the item is removed and the index drops to 1. The next ReadRow then
						// reads the former item 3, now at position 2, and the loop ends because
						// the new Count is 2.
						nGXsfl_190_idx = (short)(nGXsfl_190_idx-1);
					}
					else
					{
						// Surviving rows switch to UPD, since each one now exists in the database,
						// and they are reread so the item holds the stored values and snapshots.
						Gx_mode = "UPD";
						/*  Update SDT row */
						getByPrimaryKey0Y190( ) ;
						VarsToRow190( ((SdtUserRepository_Prop)bcUserRepository.gxTpr_Prop.Item(nGXsfl_190_idx))) ;
					}
				}
			}
			// Clears the Prop fields and the per-row flags so the next call starts without
			// leftover row state.
			InitAll0Y190( ) ;
			nRcdExists_190 = 0;
			nIsMod_190 = 0;
			Gxremove190 = 0;
		}

		/// <summary>
		/// Saves and restores the parent mode around the Prop processing, which rewrites Gx_mode
		/// for every row.
		/// </summary>
		protected void ProcessLevel0Y144( )
		{
			/* Save parent mode. */
			sMode144 = Gx_mode;
			ProcessNestedLevel0Y190( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode144;
		}

		/// <summary>
		/// Finishes a parent operation. It closes cursor 2 unless inserting, runs
		/// BeforeComplete0Y144 and sets trnEnded only when there is no error, and always clears
		/// IsModified. On error it clears context.wjLoc and context.nUserReturn.
		/// </summary>
		protected void EndLevel0Y144( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0Y144( ) ;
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
		/// Opens cursor 20 for the current keys and loads the first row into the fields. The cursor
		/// stays open until ScanKeyEnd0Y144, which Load and LoadKey call only after the Prop scan.
		/// </summary>
		public void ScanKeyStart0Y144( )
		{
			/* Using cursor BC000Y22 */
			pr_default.execute(20, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
			RcdFound144 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound144 = 1;
				A349UserRepRecPwdAns = BC000Y22_A349UserRepRecPwdAns[0];
				n349UserRepRecPwdAns = BC000Y22_n349UserRepRecPwdAns[0];
				A439UserRepCreDate = BC000Y22_A439UserRepCreDate[0];
				n439UserRepCreDate = BC000Y22_n439UserRepCreDate[0];
				A440UserRepCreUser = BC000Y22_A440UserRepCreUser[0];
				n440UserRepCreUser = BC000Y22_n440UserRepCreUser[0];
				A441UserRepUpdDate = BC000Y22_A441UserRepUpdDate[0];
				n441UserRepUpdDate = BC000Y22_n441UserRepUpdDate[0];
				A448UserRepUpdUser = BC000Y22_A448UserRepUpdUser[0];
				n448UserRepUpdUser = BC000Y22_n448UserRepUpdUser[0];
				A286UserGUID = BC000Y22_A286UserGUID[0];
				n286UserGUID = BC000Y22_n286UserGUID[0];
				A1RepId = BC000Y22_A1RepId[0];
				A503UserRepMainRoleId = BC000Y22_A503UserRepMainRoleId[0];
				n503UserRepMainRoleId = BC000Y22_n503UserRepMainRoleId[0];
				A60UserRepSecPolId = BC000Y22_A60UserRepSecPolId[0];
				n60UserRepSecPolId = BC000Y22_n60UserRepSecPolId[0];
				A779UserRepQstUserId = BC000Y22_A779UserRepQstUserId[0];
				n779UserRepQstUserId = BC000Y22_n779UserRepQstUserId[0];
			}
		}

		/// <summary>
		/// Advances cursor 20 and clears RcdFound144 first, so it stays 0 when no further row
		/// exists.
		/// </summary>
		protected void ScanKeyNext0Y144( )
		{
			pr_default.readNext(20);
			RcdFound144 = 0;
			ScanKeyLoad0Y144( ) ;
		}

		/// <summary>
		/// Copies the current cursor 20 row into the fields while in DSP mode, then restores the
		/// previous mode.
		/// </summary>
		protected void ScanKeyLoad0Y144( )
		{
			sMode144 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound144 = 1;
				A349UserRepRecPwdAns = BC000Y22_A349UserRepRecPwdAns[0];
				n349UserRepRecPwdAns = BC000Y22_n349UserRepRecPwdAns[0];
				A439UserRepCreDate = BC000Y22_A439UserRepCreDate[0];
				n439UserRepCreDate = BC000Y22_n439UserRepCreDate[0];
				A440UserRepCreUser = BC000Y22_A440UserRepCreUser[0];
				n440UserRepCreUser = BC000Y22_n440UserRepCreUser[0];
				A441UserRepUpdDate = BC000Y22_A441UserRepUpdDate[0];
				n441UserRepUpdDate = BC000Y22_n441UserRepUpdDate[0];
				A448UserRepUpdUser = BC000Y22_A448UserRepUpdUser[0];
				n448UserRepUpdUser = BC000Y22_n448UserRepUpdUser[0];
				A286UserGUID = BC000Y22_A286UserGUID[0];
				n286UserGUID = BC000Y22_n286UserGUID[0];
				A1RepId = BC000Y22_A1RepId[0];
				A503UserRepMainRoleId = BC000Y22_A503UserRepMainRoleId[0];
				n503UserRepMainRoleId = BC000Y22_n503UserRepMainRoleId[0];
				A60UserRepSecPolId = BC000Y22_A60UserRepSecPolId[0];
				n60UserRepSecPolId = BC000Y22_n60UserRepSecPolId[0];
				A779UserRepQstUserId = BC000Y22_A779UserRepQstUserId[0];
				n779UserRepQstUserId = BC000Y22_n779UserRepQstUserId[0];
			}
			Gx_mode = sMode144;
		}

		protected void ScanKeyEnd0Y144( )
		{
			pr_default.close(20);
		}

		/// <summary>
		/// Stamps UpdDate and UpdUser with the time and user captured by standaloneModal. Insert,
		/// update and delete all call it, so these two columns always reflect the current
		/// operation, whatever the caller set.
		/// </summary>
		protected void AfterConfirm0Y144( )
		{
			/* After Confirm Rules */
			A441UserRepUpdDate = AV17Now;
			n441UserRepUpdDate = false;
			A448UserRepUpdUser = AV16UserGUIDLoged;
			n448UserRepUpdUser = false;
		}

		/// <summary>
		/// Empty hook; Insert0Y144 calls it just before the insert cursor and reports GXM_unexp if
		/// AnyError is set afterwards.
		/// </summary>
		protected void BeforeInsert0Y144( )
		{
			/* Before Insert Rules */
		}

		/// <summary>
		/// Empty hook; Update0Y144 calls it just before the update cursor.
		/// </summary>
		protected void BeforeUpdate0Y144( )
		{
			/* Before Update Rules */
		}

		/// <summary>
		/// Empty hook; delete calls it before removing the Prop rows and the parent.
		/// </summary>
		protected void BeforeDelete0Y144( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Empty hook; EndLevel0Y144 calls it only when no error has been raised.
		/// </summary>
		protected void BeforeComplete0Y144( )
		{
			/* Before Commit Rules */
		}

		/// <summary>
		/// Empty hook that every parent pipeline calls first, CONFIRM_0Y0 included.
		/// </summary>
		protected void BeforeValidate0Y144( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0Y144( )
		{
		}

		/// <summary>
		/// Prop counterpart of ZM0Y144. Ids 14 and 0 snapshot only the value column, and id -14
		/// snapshots the keys and the value after a row has been read.
		/// </summary>
		protected void ZM0Y190( short GX_JID )
		{
			if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
			{
				Z1124UserRepPropValue = A1124UserRepPropValue;
			}
			if ( GX_JID == -14 )
			{
				Z286UserGUID = A286UserGUID;
				Z1115UserRepPropId = A1115UserRepPropId;
				Z1116UserRepPropToken = A1116UserRepPropToken;
				Z1124UserRepPropValue = A1124UserRepPropValue;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0Y190( )
		{
		}

		protected void standaloneModal0Y190( )
		{
		}

		/// <summary>
		/// Reads one Prop row by the parent keys plus prop id and token through cursor 21. On a hit
		/// it loads the value and snapshots it with ZM0Y190(-14).
		/// </summary>
		protected void Load0Y190( )
		{
			/* Using cursor BC000Y23 */
			pr_default.execute(21, new Object[] {n286UserGUID, A286UserGUID, A1RepId, A1115UserRepPropId, A1116UserRepPropToken});
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound190 = 1;
				A1124UserRepPropValue = BC000Y23_A1124UserRepPropValue[0];
				n1124UserRepPropValue = BC000Y23_n1124UserRepPropValue[0];
				ZM0Y190( -14) ;
			}
			pr_default.close(21);
			OnLoadActions0Y190( ) ;
		}

		protected void OnLoadActions0Y190( )
		{
		}

		/// <summary>
		/// Prop rows have no foreign-key checks. Gx_BScreen is set to 1 around the empty
		/// standaloneModal0Y190 and back to 0, which leaves it at 0 for the parent's
		/// standaloneModal.
		/// </summary>
		protected void CheckExtendedTable0Y190( )
		{
			nIsDirty_190 = 0;
			Gx_BScreen = 1;
			standaloneModal0Y190( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0Y190( )
		{
		}

		protected void enableDisable0Y190( )
		{
		}

		/// <summary>
		/// Existence test for one Prop row through cursor 22, which sets RcdFound190 without
		/// loading the value.
		/// </summary>
		protected void GetKey0Y190( )
		{
			/* Using cursor BC000Y24 */
			pr_default.execute(22, new Object[] {n286UserGUID, A286UserGUID, A1RepId, A1115UserRepPropId, A1116UserRepPropToken});
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound190 = 1;
			}
			else
			{
				RcdFound190 = 0;
			}
			pr_default.close(22);
		}

		/// <summary>
		/// Reads a Prop row by full key through cursor 1. On a hit it snapshots the old value,
		/// clears the value, loads the key and value, sets the key snapshots and rereads through
		/// Load0Y190 in DSP mode. On a miss only the value is cleared.
		/// </summary>
		protected void getByPrimaryKey0Y190( )
		{
			/* Using cursor BC000Y3 */
			pr_default.execute(1, new Object[] {n286UserGUID, A286UserGUID, A1RepId, A1115UserRepPropId, A1116UserRepPropToken});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0Y190( 14) ;
				RcdFound190 = 1;
				InitializeNonKey0Y190( ) ;
				A1115UserRepPropId = BC000Y3_A1115UserRepPropId[0];
				A1116UserRepPropToken = BC000Y3_A1116UserRepPropToken[0];
				A1124UserRepPropValue = BC000Y3_A1124UserRepPropValue[0];
				n1124UserRepPropValue = BC000Y3_n1124UserRepPropValue[0];
				Z286UserGUID = A286UserGUID;
				Z1RepId = A1RepId;
				Z1115UserRepPropId = A1115UserRepPropId;
				Z1116UserRepPropToken = A1116UserRepPropToken;
				sMode190 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Y190( ) ;
				Load0Y190( ) ;
				Gx_mode = sMode190;
			}
			else
			{
				RcdFound190 = 0;
				InitializeNonKey0Y190( ) ;
				sMode190 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Y190( ) ;
				Gx_mode = sMode190;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0Y190( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// For Prop rows that are not inserts, rereads the row through cursor 0. It fails on a lock
		/// (status 103), on a missing row, or when the stored value differs from
		/// Z1124UserRepPropValue. Cursor 0 stays open until EndLevel0Y190 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0Y190( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000Y2 */
				pr_default.execute(0, new Object[] {n286UserGUID, A286UserGUID, A1RepId, A1115UserRepPropId, A1116UserRepPropToken});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"UserRepositoryProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1124UserRepPropValue, BC000Y2_A1124UserRepPropValue[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"UserRepositoryProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Same staged pipeline as the parent insert, writing the Prop row through cursor 23, with
		/// status 1 reported as DuplicatePrimaryKey. Unlike the parent, it stages no success
		/// message.
		/// </summary>
		protected void Insert0Y190( )
		{
			BeforeValidate0Y190( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Y190( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Y190( 0) ;
				CheckOptimisticConcurrency0Y190( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Y190( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Y190( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Y25 */
							pr_default.execute(23, new Object[] {n286UserGUID, A286UserGUID, A1115UserRepPropId, A1116UserRepPropToken, n1124UserRepPropValue, A1124UserRepPropValue, A1RepId});
							pr_default.close(23);
							pr_default.SmartCacheProvider.SetUpdated("UserRepositoryProp");
							if ( (pr_default.getStatus(23) == 1) )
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
					Load0Y190( ) ;
				}
				EndLevel0Y190( ) ;
			}
			CloseExtendedTableCursors0Y190( ) ;
		}

		/// <summary>
		/// Updates only the value column through cursor 24, keyed by the parent keys plus prop id
		/// and token. It then rereads the row so the snapshot matches what was stored.
		/// </summary>
		protected void Update0Y190( )
		{
			BeforeValidate0Y190( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Y190( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Y190( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Y190( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Y190( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Y26 */
							pr_default.execute(24, new Object[] {n1124UserRepPropValue, A1124UserRepPropValue, n286UserGUID, A286UserGUID, A1RepId, A1115UserRepPropId, A1116UserRepPropToken});
							pr_default.close(24);
							pr_default.SmartCacheProvider.SetUpdated("UserRepositoryProp");
							if ( (pr_default.getStatus(24) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"UserRepositoryProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Y190( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0Y190( ) ;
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
				EndLevel0Y190( ) ;
			}
			CloseExtendedTableCursors0Y190( ) ;
		}

		protected void DeferredUpdate0Y190( )
		{
		}

		/// <summary>
		/// Deletes one Prop row through cursor 25 after its concurrency check. EndLevel0Y190 then
		/// runs in DLT mode so cursor 0 is closed.
		/// </summary>
		protected void Delete0Y190( )
		{
			Gx_mode = "DLT";
			BeforeValidate0Y190( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Y190( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0Y190( ) ;
				AfterConfirm0Y190( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Y190( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000Y27 */
						pr_default.execute(25, new Object[] {n286UserGUID, A286UserGUID, A1RepId, A1115UserRepPropId, A1116UserRepPropToken});
						pr_default.close(25);
						pr_default.SmartCacheProvider.SetUpdated("UserRepositoryProp");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode190 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0Y190( ) ;
			Gx_mode = sMode190;
		}

		protected void OnDeleteControls0Y190( )
		{
			standaloneModal0Y190( ) ;
		}

		/// <summary>
		/// Closes cursor 0 for rows that are not inserts and clears the context navigation values
		/// on error. Unlike EndLevel0Y144 it leaves trnEnded alone, so only the parent level marks
		/// the operation ended.
		/// </summary>
		protected void EndLevel0Y190( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 26 over all Prop rows of the current parent and loads the first one.
		/// Callers loop on RcdFound190 with ScanKeyNext0Y190 and close the cursor with
		/// ScanKeyEnd0Y190.
		/// </summary>
		public void ScanKeyStart0Y190( )
		{
			/* Scan By routine */
			/* Using cursor BC000Y28 */
			pr_default.execute(26, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
			RcdFound190 = 0;
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound190 = 1;
				A1115UserRepPropId = BC000Y28_A1115UserRepPropId[0];
				A1116UserRepPropToken = BC000Y28_A1116UserRepPropToken[0];
				A1124UserRepPropValue = BC000Y28_A1124UserRepPropValue[0];
				n1124UserRepPropValue = BC000Y28_n1124UserRepPropValue[0];
			}
		}

		protected void ScanKeyNext0Y190( )
		{
			/* Scan next routine */
			pr_default.readNext(26);
			RcdFound190 = 0;
			ScanKeyLoad0Y190( ) ;
		}

		/// <summary>
		/// Copies the current cursor 26 row into the Prop fields in DSP mode; RcdFound190 is 1 only
		/// if a row was there.
		/// </summary>
		protected void ScanKeyLoad0Y190( )
		{
			sMode190 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound190 = 1;
				A1115UserRepPropId = BC000Y28_A1115UserRepPropId[0];
				A1116UserRepPropToken = BC000Y28_A1116UserRepPropToken[0];
				A1124UserRepPropValue = BC000Y28_A1124UserRepPropValue[0];
				n1124UserRepPropValue = BC000Y28_n1124UserRepPropValue[0];
			}
			Gx_mode = sMode190;
		}

		protected void ScanKeyEnd0Y190( )
		{
			pr_default.close(26);
		}

		/// <summary>
		/// Empty hook; the Prop insert, update and delete call it after their concurrency checks.
		/// </summary>
		protected void AfterConfirm0Y190( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0Y190( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0Y190( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0Y190( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0Y190( )
		{
			/* Before Commit Rules */
		}

		protected void BeforeValidate0Y190( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0Y190( )
		{
		}

		protected void send_integrity_lvl_hashes0Y190( )
		{
		}

		protected void send_integrity_lvl_hashes0Y144( )
		{
		}

		/// <summary>
		/// The parent has exactly one row, so adding it means writing the fields into the bound SDT
		/// itself.
		/// </summary>
		protected void AddRow0Y144( )
		{
			VarsToRow144( bcUserRepository) ;
		}

		/// <summary>
		/// Pulls every field from the bound SDT, including the four audit columns, since forceLoad
		/// is 1.
		/// </summary>
		protected void ReadRow0Y144( )
		{
			RowToVars144( bcUserRepository, 1) ;
		}

		/// <summary>
		/// Builds a new Prop item from the current fields and appends it. The item is marked UPD
		/// and unmodified because it mirrors a row just read from the database.
		/// </summary>
		protected void AddRow0Y190( )
		{
			SdtUserRepository_Prop obj190;
			obj190 = new SdtUserRepository_Prop(context);
			VarsToRow190( obj190) ;
			bcUserRepository.gxTpr_Prop.Add(obj190, 0);
			obj190.gxTpr_Mode = "UPD";
			obj190.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Increments the index before reading, so callers start it at 0 to read item 1; the
		/// collection is addressed from 1.
		/// </summary>
		protected void ReadRow0Y190( )
		{
			nGXsfl_190_idx = (short)(nGXsfl_190_idx+1);
			RowToVars190( ((SdtUserRepository_Prop)bcUserRepository.gxTpr_Prop.Item(nGXsfl_190_idx)), 1) ;
		}

		/// <summary>
		/// Resets the non-key fields and their snapshots. AV17Now and AV16UserGUIDLoged are cleared
		/// first, so CreDate becomes MinValue and CreUser blank. Those are the values
		/// standaloneModal treats as unset in INS mode, while UpdDate takes the current time.
		/// </summary>
		protected void InitializeNonKey0Y144( )
		{
			AV17Now = (DateTime)(DateTime.MinValue);
			AV16UserGUIDLoged = "";
			A60UserRepSecPolId = 0;
			n60UserRepSecPolId = false;
			A503UserRepMainRoleId = 0;
			n503UserRepMainRoleId = false;
			A779UserRepQstUserId = 0;
			n779UserRepQstUserId = false;
			A349UserRepRecPwdAns = "";
			n349UserRepRecPwdAns = false;
			A448UserRepUpdUser = "";
			n448UserRepUpdUser = false;
			A439UserRepCreDate = AV17Now;
			n439UserRepCreDate = false;
			A440UserRepCreUser = AV16UserGUIDLoged;
			n440UserRepCreUser = false;
			A441UserRepUpdDate = DateTimeUtil.Now( context);
			n441UserRepUpdDate = false;
			Z349UserRepRecPwdAns = "";
			Z439UserRepCreDate = (DateTime)(DateTime.MinValue);
			Z440UserRepCreUser = "";
			Z441UserRepUpdDate = (DateTime)(DateTime.MinValue);
			Z448UserRepUpdUser = "";
			Z503UserRepMainRoleId = 0;
			Z60UserRepSecPolId = 0;
			Z779UserRepQstUserId = 0;
		}

		/// <summary>
		/// Also clears both keys, which InitializeNonKey0Y144 leaves alone.
		/// </summary>
		protected void InitAll0Y144( )
		{
			A286UserGUID = "";
			n286UserGUID = false;
			A1RepId = 0;
			InitializeNonKey0Y144( ) ;
		}

		/// <summary>
		/// Puts the audit columns back to the initial values that initialize stored: now for
		/// UpdDate, blank for CreUser and MinValue for CreDate.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A441UserRepUpdDate = i441UserRepUpdDate;
			n441UserRepUpdDate = false;
			A440UserRepCreUser = i440UserRepCreUser;
			n440UserRepCreUser = false;
			A439UserRepCreDate = i439UserRepCreDate;
			n439UserRepCreDate = false;
		}

		/// <summary>
		/// Clears only the Prop value and its snapshot; prop id and token keep their current
		/// values.
		/// </summary>
		protected void InitializeNonKey0Y190( )
		{
			A1124UserRepPropValue = "";
			n1124UserRepPropValue = false;
			Z1124UserRepPropValue = "";
		}

		protected void InitAll0Y190( )
		{
			A1115UserRepPropId = "";
			A1116UserRepPropToken = "";
			InitializeNonKey0Y190( ) ;
		}

		protected void StandaloneModalInsert0Y190( )
		{
		}

		/// <summary>
		/// The mode tests compare Gx_mode through StringUtil.StrCmp, so an empty mode matches none
		/// of INS, DLT, UPD or DSP.
		/// </summary>
		protected bool IsIns( )
		{
			if (StringUtil.StrCmp(Gx_mode, "INS") == 0)
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDlt( )
		{
			if (StringUtil.StrCmp(Gx_mode, "DLT") == 0)
			{
				return true ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if (StringUtil.StrCmp(Gx_mode, "UPD") == 0)
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if (StringUtil.StrCmp(Gx_mode, "DSP") == 0)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Copies the current values, the Z snapshots and the null flags into the SDT; each boolean
		/// n flag becomes a 0 or 1 short in the matching _N member.
		/// </summary>
		public void VarsToRow144( SdtUserRepository obj144 )
		{
			obj144.gxTpr_Mode = Gx_mode;
			obj144.gxTpr_Userrepsecpolid = A60UserRepSecPolId;
			obj144.gxTpr_Userrepmainroleid = A503UserRepMainRoleId;
			obj144.gxTpr_Userrepqstuserid = A779UserRepQstUserId;
			obj144.gxTpr_Userreprecpwdans = A349UserRepRecPwdAns;
			obj144.gxTpr_Userrepupduser = A448UserRepUpdUser;
			obj144.gxTpr_Userrepcredate = A439UserRepCreDate;
			obj144.gxTpr_Userrepcreuser = A440UserRepCreUser;
			obj144.gxTpr_Userrepupddate = A441UserRepUpdDate;
			obj144.gxTpr_Userguid = A286UserGUID;
			obj144.gxTpr_Repid = A1RepId;
			obj144.gxTpr_Userguid_Z = Z286UserGUID;
			obj144.gxTpr_Repid_Z = Z1RepId;
			obj144.gxTpr_Userrepsecpolid_Z = Z60UserRepSecPolId;
			obj144.gxTpr_Userrepmainroleid_Z = Z503UserRepMainRoleId;
			obj144.gxTpr_Userrepqstuserid_Z = Z779UserRepQstUserId;
			obj144.gxTpr_Userreprecpwdans_Z = Z349UserRepRecPwdAns;
			obj144.gxTpr_Userrepcredate_Z = Z439UserRepCreDate;
			obj144.gxTpr_Userrepcreuser_Z = Z440UserRepCreUser;
			obj144.gxTpr_Userrepupddate_Z = Z441UserRepUpdDate;
			obj144.gxTpr_Userrepupduser_Z = Z448UserRepUpdUser;
			obj144.gxTpr_Userguid_N = (short)(Convert.ToInt16(n286UserGUID));
			obj144.gxTpr_Userrepsecpolid_N = (short)(Convert.ToInt16(n60UserRepSecPolId));
			obj144.gxTpr_Userrepmainroleid_N = (short)(Convert.ToInt16(n503UserRepMainRoleId));
			obj144.gxTpr_Userrepqstuserid_N = (short)(Convert.ToInt16(n779UserRepQstUserId));
			obj144.gxTpr_Userreprecpwdans_N = (short)(Convert.ToInt16(n349UserRepRecPwdAns));
			obj144.gxTpr_Userrepcredate_N = (short)(Convert.ToInt16(n439UserRepCreDate));
			obj144.gxTpr_Userrepcreuser_N = (short)(Convert.ToInt16(n440UserRepCreUser));
			obj144.gxTpr_Userrepupddate_N = (short)(Convert.ToInt16(n441UserRepUpdDate));
			obj144.gxTpr_Userrepupduser_N = (short)(Convert.ToInt16(n448UserRepUpdUser));
			obj144.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow144( SdtUserRepository obj144 )
		{
			obj144.gxTpr_Userguid = A286UserGUID;
			obj144.gxTpr_Repid = A1RepId;
		}

		/// <summary>
		/// Copies SDT members into fields. With forceLoad 0, as Load and Check pass, the four audit
		/// columns keep their current field values; with 1 they are taken from the SDT. The n flags
		/// are first set false and then overwritten from the SDT's _N members, so the SDT's null
		/// flags win.
		/// </summary>
		public void RowToVars144( SdtUserRepository obj144 ,
		                          int forceLoad )
		{
			Gx_mode = obj144.gxTpr_Mode;
			A60UserRepSecPolId = obj144.gxTpr_Userrepsecpolid;
			n60UserRepSecPolId = false;
			A503UserRepMainRoleId = obj144.gxTpr_Userrepmainroleid;
			n503UserRepMainRoleId = false;
			A779UserRepQstUserId = obj144.gxTpr_Userrepqstuserid;
			n779UserRepQstUserId = false;
			A349UserRepRecPwdAns = obj144.gxTpr_Userreprecpwdans;
			n349UserRepRecPwdAns = false;
			if ( forceLoad == 1 )
			{
				A448UserRepUpdUser = obj144.gxTpr_Userrepupduser;
				n448UserRepUpdUser = false;
			}
			if ( forceLoad == 1 )
			{
				A439UserRepCreDate = obj144.gxTpr_Userrepcredate;
				n439UserRepCreDate = false;
			}
			if ( forceLoad == 1 )
			{
				A440UserRepCreUser = obj144.gxTpr_Userrepcreuser;
				n440UserRepCreUser = false;
			}
			if ( forceLoad == 1 )
			{
				A441UserRepUpdDate = obj144.gxTpr_Userrepupddate;
				n441UserRepUpdDate = false;
			}
			A286UserGUID = obj144.gxTpr_Userguid;
			n286UserGUID = false;
			A1RepId = obj144.gxTpr_Repid;
			Z286UserGUID = obj144.gxTpr_Userguid_Z;
			Z1RepId = obj144.gxTpr_Repid_Z;
			Z60UserRepSecPolId = obj144.gxTpr_Userrepsecpolid_Z;
			Z503UserRepMainRoleId = obj144.gxTpr_Userrepmainroleid_Z;
			Z779UserRepQstUserId = obj144.gxTpr_Userrepqstuserid_Z;
			Z349UserRepRecPwdAns = obj144.gxTpr_Userreprecpwdans_Z;
			Z439UserRepCreDate = obj144.gxTpr_Userrepcredate_Z;
			Z440UserRepCreUser = obj144.gxTpr_Userrepcreuser_Z;
			Z441UserRepUpdDate = obj144.gxTpr_Userrepupddate_Z;
			Z448UserRepUpdUser = obj144.gxTpr_Userrepupduser_Z;
			n286UserGUID = (bool)(Convert.ToBoolean(obj144.gxTpr_Userguid_N));
			n60UserRepSecPolId = (bool)(Convert.ToBoolean(obj144.gxTpr_Userrepsecpolid_N));
			n503UserRepMainRoleId = (bool)(Convert.ToBoolean(obj144.gxTpr_Userrepmainroleid_N));
			n779UserRepQstUserId = (bool)(Convert.ToBoolean(obj144.gxTpr_Userrepqstuserid_N));
			n349UserRepRecPwdAns = (bool)(Convert.ToBoolean(obj144.gxTpr_Userreprecpwdans_N));
			n439UserRepCreDate = (bool)(Convert.ToBoolean(obj144.gxTpr_Userrepcredate_N));
			n440UserRepCreUser = (bool)(Convert.ToBoolean(obj144.gxTpr_Userrepcreuser_N));
			n441UserRepUpdDate = (bool)(Convert.ToBoolean(obj144.gxTpr_Userrepupddate_N));
			n448UserRepUpdUser = (bool)(Convert.ToBoolean(obj144.gxTpr_Userrepupduser_N));
			Gx_mode = obj144.gxTpr_Mode;
		}

		/// <summary>
		/// Also stores nIsMod_190 in the item's Modified member; CONFIRM_0Y190 and
		/// ProcessNestedLevel0Y190 use it to skip unchanged INS rows.
		/// </summary>
		public void VarsToRow190( SdtUserRepository_Prop obj190 )
		{
			obj190.gxTpr_Mode = Gx_mode;
			obj190.gxTpr_Userreppropvalue = A1124UserRepPropValue;
			obj190.gxTpr_Userreppropid = A1115UserRepPropId;
			obj190.gxTpr_Userrepproptoken = A1116UserRepPropToken;
			obj190.gxTpr_Userreppropid_Z = Z1115UserRepPropId;
			obj190.gxTpr_Userrepproptoken_Z = Z1116UserRepPropToken;
			obj190.gxTpr_Userreppropvalue_Z = Z1124UserRepPropValue;
			obj190.gxTpr_Userreppropvalue_N = (short)(Convert.ToInt16(n1124UserRepPropValue));
			obj190.gxTpr_Modified = nIsMod_190;
		}

		public void KeyVarsToRow190( SdtUserRepository_Prop obj190 )
		{
			obj190.gxTpr_Userreppropid = A1115UserRepPropId;
			obj190.gxTpr_Userrepproptoken = A1116UserRepPropToken;
		}

		/// <summary>
		/// Reads one Prop item into fields, including its mode and its Modified flag, which becomes
		/// nIsMod_190.
		/// </summary>
		public void RowToVars190( SdtUserRepository_Prop obj190 ,
		                          int forceLoad )
		{
			Gx_mode = obj190.gxTpr_Mode;
			A1124UserRepPropValue = obj190.gxTpr_Userreppropvalue;
			n1124UserRepPropValue = false;
			A1115UserRepPropId = obj190.gxTpr_Userreppropid;
			A1116UserRepPropToken = obj190.gxTpr_Userrepproptoken;
			Z1115UserRepPropId = obj190.gxTpr_Userreppropid_Z;
			Z1116UserRepPropToken = obj190.gxTpr_Userrepproptoken_Z;
			Z1124UserRepPropValue = obj190.gxTpr_Userreppropvalue_Z;
			n1124UserRepPropValue = (bool)(Convert.ToBoolean(obj190.gxTpr_Userreppropvalue_N));
			nIsMod_190 = obj190.gxTpr_Modified;
		}

		/// <summary>
		/// Loads a row by the keys in obj, GUID at index 0 and repository id at 1, into the SDT. If
		/// the parent row is missing, the mode becomes INS, the user and repository foreign keys
		/// are checked and PrimaryKeyNotFound is added. Otherwise the mode is UPD and every stored
		/// Prop row is appended to the cleared collection.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A286UserGUID = (string)getParm(obj,0);
			n286UserGUID = false;
			A1RepId = (int)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			// The non-key fields are reset before the scan, so a missing row leaves defaults
			// rather than values from an earlier load.
			InitializeNonKey0Y144( ) ;
			ScanKeyStart0Y144( ) ;
			if ( RcdFound144 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000Y29 */
				pr_default.execute(27, new Object[] {n286UserGUID, A286UserGUID});
				if ( (pr_default.getStatus(27) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERGUID");
					AnyError = 1;
				}
				pr_default.close(27);
				/* Using cursor BC000Y30 */
				pr_default.execute(28, new Object[] {A1RepId});
				if ( (pr_default.getStatus(28) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(28);
			}
			else
			{
				Gx_mode = "UPD";
				Z286UserGUID = A286UserGUID;
				Z1RepId = A1RepId;
			}
			// Snapshots whatever the fields now hold, a loaded row or the defaults, so a later
			// save compares against it.
			ZM0Y144( -8) ;
			OnLoadActions0Y144( ) ;
			AddRow0Y144( ) ;
			// The collection is always cleared, so a missing parent yields an empty Prop
			// collection.
			bcUserRepository.gxTpr_Prop.ClearCollection();
			if ( RcdFound144 == 1 )
			{
				ScanKeyStart0Y190( ) ;
				nGXsfl_190_idx = 1;
				while ( RcdFound190 != 0 )
				{
					// The key snapshots are set for each Prop row before ZM0Y190(-14) snapshots
					// that row's keys and value.
					Z286UserGUID = A286UserGUID;
					Z1RepId = A1RepId;
					Z1115UserRepPropId = A1115UserRepPropId;
					Z1116UserRepPropToken = A1116UserRepPropToken;
					ZM0Y190( -14) ;
					OnLoadActions0Y190( ) ;
					nRcdExists_190 = 1;
					nIsMod_190 = 0;
					AddRow0Y190( ) ;
					nGXsfl_190_idx = (short)(nGXsfl_190_idx+1);
					ScanKeyNext0Y190( ) ;
				}
				ScanKeyEnd0Y190( ) ;
			}
			// Closes cursor 20, opened by ScanKeyStart0Y144, only after the Prop scan has
			// finished.
			ScanKeyEnd0Y144( ) ;
			if ( RcdFound144 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			// Restores the caller's message list; the messages from this call remain readable
			// through GetMessages.
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same flow as LoadKey, except the keys come from the bound SDT through RowToVars144 with
		/// forceLoad 0, and LclMsgLst is cleared before the swap.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			LclMsgLst.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars144( bcUserRepository, 0) ;
			ScanKeyStart0Y144( ) ;
			if ( RcdFound144 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000Y29 */
				pr_default.execute(27, new Object[] {n286UserGUID, A286UserGUID});
				if ( (pr_default.getStatus(27) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERGUID");
					AnyError = 1;
				}
				pr_default.close(27);
				/* Using cursor BC000Y30 */
				pr_default.execute(28, new Object[] {A1RepId});
				if ( (pr_default.getStatus(28) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(28);
			}
			else
			{
				Gx_mode = "UPD";
				Z286UserGUID = A286UserGUID;
				Z1RepId = A1RepId;
			}
			ZM0Y144( -8) ;
			OnLoadActions0Y144( ) ;
			AddRow0Y144( ) ;
			bcUserRepository.gxTpr_Prop.ClearCollection();
			if ( RcdFound144 == 1 )
			{
				ScanKeyStart0Y190( ) ;
				nGXsfl_190_idx = 1;
				while ( RcdFound190 != 0 )
				{
					Z286UserGUID = A286UserGUID;
					Z1RepId = A1RepId;
					Z1115UserRepPropId = A1115UserRepPropId;
					Z1116UserRepPropToken = A1116UserRepPropToken;
					ZM0Y190( -14) ;
					OnLoadActions0Y190( ) ;
					nRcdExists_190 = 1;
					nIsMod_190 = 0;
					AddRow0Y190( ) ;
					nGXsfl_190_idx = (short)(nGXsfl_190_idx+1);
					ScanKeyNext0Y190( ) ;
				}
				ScanKeyEnd0Y190( ) ;
			}
			ScanKeyEnd0Y144( ) ;
			if ( RcdFound144 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Picks the write from the mode and from whether the row exists. INS goes straight to
		/// Insert0Y144, which catches a duplicate key itself. For a stored row, the keys must equal
		/// their Z snapshots or CandidateKeyNotFound is raised and the keys are put back; DLT then
		/// deletes and any other mode updates. For a missing row, DLT is an error, UPD is an error,
		/// and any other mode inserts.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey0Y144( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert0Y144( ) ;
			}
			else
			{
				if ( RcdFound144 == 1 )
				{
					// Example: a row loaded as GUID g and repository 1 is edited to repository 2,
					// and g with 2 also exists. The update is refused here instead of overwriting
					// the other row.
					if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) )
					{
						A286UserGUID = Z286UserGUID;
						n286UserGUID = false;
						A1RepId = Z1RepId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							/* Delete record */
							delete( ) ;
							// delete is followed by AfterTrn here, and SaveImpl calls AfterTrn
							// again at the end. The second call finds trnEnded already reset and
							// only clears the message text.
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							/* Update record */
							Update0Y144( ) ;
						}
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// For a missing row, changed keys mean a new row unless the mode is UPD.
						// Unchanged keys in UPD mode mean the loaded row has since been deleted.
						if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert0Y144( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert0Y144( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Public save: it isolates messages, loads every SDT member (forceLoad 1) and runs
		/// SaveImpl. It then writes the result back to the SDT, including the new mode and
		/// snapshots. The outcome is read afterwards through Errors and GetMessages.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars144( bcUserRepository, 1) ;
			SaveImpl( ) ;
			VarsToRow144( bcUserRepository) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces an insert whatever mode the SDT carried, and returns true when no step raised an
		/// error.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars144( bcUserRepository, 1) ;
			Gx_mode = "INS";
			Insert0Y144( ) ;
			AfterTrn( ) ;
			VarsToRow144( bcUserRepository) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode it saves directly. Otherwise it loads the stored row into a fresh
		/// SdtUserRepository and calls UpdateDirties with the bound SDT. It then saves through that
		/// object's transaction and copies the result back into the bound SDT, adopting the other
		/// transaction's messages, error state and mode.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow144( bcUserRepository) ;
			}
			else
			{
				/* Creating reference SDT rows */
				SdtUserRepository sdt = new SdtUserRepository(context);
				IGxSilentTrn trn = (IGxSilentTrn) sdt.getTransaction();
				sdt.Load(A286UserGUID, A1RepId);
				if ( ( trn.Errors() == 0 ) )
				{
					sdt.UpdateDirties(bcUserRepository);
					sdt.Save();
					bcUserRepository.Copy((GxUserType)(sdt));
				}
				// The other transaction's message list replaces LclMsgLst and becomes the context
				// list; Update afterwards restores the caller's list it saved at entry.
				LclMsgLst = trn.GetMessages();
				AnyError = (short)(trn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( ( trn.Errors() == 0 ) )
				{
					Gx_mode = trn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Returns true when the update path raised no error. In UPD mode a missing row is reported
		/// as deleted rather than inserted, because SaveImpl handles it that way.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars144( bcUserRepository, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If it fails and the message at index 1 of the list carries the
		/// DuplicatePrimaryKey code, the error and messages are cleared and the update path runs
		/// instead. Any other failure just writes the fields back to the SDT.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars144( bcUserRepository, 1) ;
			Gx_mode = "INS";
			Insert0Y144( ) ;
			// Example: the keys already exist, so the insert cursor returns status 1,
			// DuplicatePrimaryKey is added and the row is updated instead. If a foreign key is
			// missing, ForeignKeyNotFound comes first, the insert never runs, and the call returns
			// false.
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow144( bcUserRepository) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow144( bcUserRepository) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Validates without writing. It decides the mode much like SaveImpl but runs the
		/// check-only paths, then closes the cursors it may have opened and calls
		/// context.RollbackDataStores. The audit columns are not read from the SDT (forceLoad 0),
		/// yet VarsToRow144 writes the field values back to it at the end.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars144( bcUserRepository, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0Y144( ) ;
			if ( RcdFound144 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) )
					{
						A286UserGUID = Z286UserGUID;
						n286UserGUID = false;
						A1RepId = Z1RepId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							/* Delete record */
							delete_Check( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							/* Update record */
							update_Check( ) ;
						}
					}
				}
			}
			else
			{
				// A missing row whose keys differ from the snapshot is checked as a new insert
				// whatever mode it carried.
				if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A1RepId != Z1RepId ) )
				{
					Gx_mode = "INS";
					/* Insert record */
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
						/* Insert record */
						insert_Check( ) ;
					}
				}
			}
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(27);
			pr_default.close(28);
			context.RollbackDataStores("userrepository_bc",pr_default);
			VarsToRow144( bcUserRepository) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1. UpdateImpl reads this value from the second transaction it
		/// creates.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Takes the mode from the SDT, not from Gx_mode, and syncs Gx_mode to it.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcUserRepository.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode on both this object and the bound SDT so the two agree.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcUserRepository.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds the SDT, and a blank mode is defaulted to INS in both branches. For a different
		/// SDT, sdtToBc = 1 pushes the current fields into it, and any other value pulls its
		/// members into this object. Rebinding the same SDT changes only a blank mode.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcUserRepository )
			{
				bcUserRepository = (SdtUserRepository)(sdt);
				if ( StringUtil.StrCmp(bcUserRepository.gxTpr_Mode, "") == 0 )
				{
					bcUserRepository.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow144( bcUserRepository) ;
				}
				else
				{
					RowToVars144( bcUserRepository, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcUserRepository.gxTpr_Mode, "") == 0 )
				{
					bcUserRepository.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars144( bcUserRepository, 1) ;
		}

		public void ForceCommitOnExit( )
		{
		  mustCommit = true;
		}

		public SdtUserRepository UserRepository_BC
		{
			get {
				return bcUserRepository ;
			}
		}

		/// <summary>
		/// Calls createObjects, whose body is empty, and then initialize.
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
		/// Flushes, closes cursors 1, 3, 27 and 28, and closes the context's connections only when
		/// this instance created that context itself (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(27);
			pr_default.close(28);
		}

		/// <summary>
		/// Allocates every one-element result buffer and registers them with pr_default. The order
		/// of the buffer arrays must match the cursor indexes used with execute: the first entry
		/// serves cursor 0 (BC000Y2), the third serves cursor 2 (BC000Y4), and so on up to cursor
		/// 28 (BC000Y30).
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z286UserGUID = "";
			A286UserGUID = "";
			sMode144 = "";
			Z349UserRepRecPwdAns = "";
			A349UserRepRecPwdAns = "";
			Z439UserRepCreDate = (DateTime)(DateTime.MinValue);
			A439UserRepCreDate = (DateTime)(DateTime.MinValue);
			Z440UserRepCreUser = "";
			A440UserRepCreUser = "";
			Z441UserRepUpdDate = (DateTime)(DateTime.MinValue);
			A441UserRepUpdDate = (DateTime)(DateTime.MinValue);
			Z448UserRepUpdUser = "";
			A448UserRepUpdUser = "";
			AV17Now = (DateTime)(DateTime.MinValue);
			AV16UserGUIDLoged = "";
			GXt_char1 = "";
			BC000Y11_A349UserRepRecPwdAns = new string[] {""} ;
			BC000Y11_n349UserRepRecPwdAns = new bool[] {false} ;
			BC000Y11_A439UserRepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000Y11_n439UserRepCreDate = new bool[] {false} ;
			BC000Y11_A440UserRepCreUser = new string[] {""} ;
			BC000Y11_n440UserRepCreUser = new bool[] {false} ;
			BC000Y11_A441UserRepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000Y11_n441UserRepUpdDate = new bool[] {false} ;
			BC000Y11_A448UserRepUpdUser = new string[] {""} ;
			BC000Y11_n448UserRepUpdUser = new bool[] {false} ;
			BC000Y11_A286UserGUID = new string[] {""} ;
			BC000Y11_n286UserGUID = new bool[] {false} ;
			BC000Y11_A1RepId = new int[1] ;
			BC000Y11_A503UserRepMainRoleId = new long[1] ;
			BC000Y11_n503UserRepMainRoleId = new bool[] {false} ;
			BC000Y11_A60UserRepSecPolId = new int[1] ;
			BC000Y11_n60UserRepSecPolId = new bool[] {false} ;
			BC000Y11_A779UserRepQstUserId = new int[1] ;
			BC000Y11_n779UserRepQstUserId = new bool[] {false} ;
			BC000Y6_A286UserGUID = new string[] {""} ;
			BC000Y6_n286UserGUID = new bool[] {false} ;
			BC000Y7_A1RepId = new int[1] ;
			BC000Y8_A1RepId = new int[1] ;
			BC000Y9_A1RepId = new int[1] ;
			BC000Y10_A1RepId = new int[1] ;
			BC000Y12_A286UserGUID = new string[] {""} ;
			BC000Y12_n286UserGUID = new bool[] {false} ;
			BC000Y12_A1RepId = new int[1] ;
			BC000Y5_A349UserRepRecPwdAns = new string[] {""} ;
			BC000Y5_n349UserRepRecPwdAns = new bool[] {false} ;
			BC000Y5_A439UserRepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000Y5_n439UserRepCreDate = new bool[] {false} ;
			BC000Y5_A440UserRepCreUser = new string[] {""} ;
			BC000Y5_n440UserRepCreUser = new bool[] {false} ;
			BC000Y5_A441UserRepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000Y5_n441UserRepUpdDate = new bool[] {false} ;
			BC000Y5_A448UserRepUpdUser = new string[] {""} ;
			BC000Y5_n448UserRepUpdUser = new bool[] {false} ;
			BC000Y5_A286UserGUID = new string[] {""} ;
			BC000Y5_n286UserGUID = new bool[] {false} ;
			BC000Y5_A1RepId = new int[1] ;
			BC000Y5_A503UserRepMainRoleId = new long[1] ;
			BC000Y5_n503UserRepMainRoleId = new bool[] {false} ;
			BC000Y5_A60UserRepSecPolId = new int[1] ;
			BC000Y5_n60UserRepSecPolId = new bool[] {false} ;
			BC000Y5_A779UserRepQstUserId = new int[1] ;
			BC000Y5_n779UserRepQstUserId = new bool[] {false} ;
			BC000Y4_A349UserRepRecPwdAns = new string[] {""} ;
			BC000Y4_n349UserRepRecPwdAns = new bool[] {false} ;
			BC000Y4_A439UserRepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000Y4_n439UserRepCreDate = new bool[] {false} ;
			BC000Y4_A440UserRepCreUser = new string[] {""} ;
			BC000Y4_n440UserRepCreUser = new bool[] {false} ;
			BC000Y4_A441UserRepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000Y4_n441UserRepUpdDate = new bool[] {false} ;
			BC000Y4_A448UserRepUpdUser = new string[] {""} ;
			BC000Y4_n448UserRepUpdUser = new bool[] {false} ;
			BC000Y4_A286UserGUID = new string[] {""} ;
			BC000Y4_n286UserGUID = new bool[] {false} ;
			BC000Y4_A1RepId = new int[1] ;
			BC000Y4_A503UserRepMainRoleId = new long[1] ;
			BC000Y4_n503UserRepMainRoleId = new bool[] {false} ;
			BC000Y4_A60UserRepSecPolId = new int[1] ;
			BC000Y4_n60UserRepSecPolId = new bool[] {false} ;
			BC000Y4_A779UserRepQstUserId = new int[1] ;
			BC000Y4_n779UserRepQstUserId = new bool[] {false} ;
			BC000Y16_A1RepId = new int[1] ;
			BC000Y16_A901OGUserAppCode = new string[] {""} ;
			BC000Y17_A1RepId = new int[1] ;
			BC000Y17_A553SesHisToken = new string[] {""} ;
			BC000Y18_A1RepId = new int[1] ;
			BC000Y18_A276SesToken = new string[] {""} ;
			BC000Y19_A1RepId = new int[1] ;
			BC000Y19_A286UserGUID = new string[] {""} ;
			BC000Y19_n286UserGUID = new bool[] {false} ;
			BC000Y19_A131AppId = new long[1] ;
			BC000Y19_A596AppPrmGUID = new string[] {""} ;
			BC000Y19_A1005UserAppPrmToken = new string[] {""} ;
			BC000Y20_A286UserGUID = new string[] {""} ;
			BC000Y20_n286UserGUID = new bool[] {false} ;
			BC000Y20_A1RepId = new int[1] ;
			BC000Y20_A78UserMemRoleRoleId = new long[1] ;
			BC000Y21_A286UserGUID = new string[] {""} ;
			BC000Y21_n286UserGUID = new bool[] {false} ;
			BC000Y21_A1RepId = new int[1] ;
			BC000Y21_A493UserMemAppRoleAppId = new long[1] ;
			BC000Y21_A494UserMemAppRoleRoleId = new long[1] ;
			BC000Y22_A349UserRepRecPwdAns = new string[] {""} ;
			BC000Y22_n349UserRepRecPwdAns = new bool[] {false} ;
			BC000Y22_A439UserRepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000Y22_n439UserRepCreDate = new bool[] {false} ;
			BC000Y22_A440UserRepCreUser = new string[] {""} ;
			BC000Y22_n440UserRepCreUser = new bool[] {false} ;
			BC000Y22_A441UserRepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000Y22_n441UserRepUpdDate = new bool[] {false} ;
			BC000Y22_A448UserRepUpdUser = new string[] {""} ;
			BC000Y22_n448UserRepUpdUser = new bool[] {false} ;
			BC000Y22_A286UserGUID = new string[] {""} ;
			BC000Y22_n286UserGUID = new bool[] {false} ;
			BC000Y22_A1RepId = new int[1] ;
			BC000Y22_A503UserRepMainRoleId = new long[1] ;
			BC000Y22_n503UserRepMainRoleId = new bool[] {false} ;
			BC000Y22_A60UserRepSecPolId = new int[1] ;
			BC000Y22_n60UserRepSecPolId = new bool[] {false} ;
			BC000Y22_A779UserRepQstUserId = new int[1] ;
			BC000Y22_n779UserRepQstUserId = new bool[] {false} ;
			Z1124UserRepPropValue = "";
			A1124UserRepPropValue = "";
			Z1115UserRepPropId = "";
			A1115UserRepPropId = "";
			Z1116UserRepPropToken = "";
			A1116UserRepPropToken = "";
			BC000Y23_A286UserGUID = new string[] {""} ;
			BC000Y23_n286UserGUID = new bool[] {false} ;
			BC000Y23_A1115UserRepPropId = new string[] {""} ;
			BC000Y23_A1116UserRepPropToken = new string[] {""} ;
			BC000Y23_A1124UserRepPropValue = new string[] {""} ;
			BC000Y23_n1124UserRepPropValue = new bool[] {false} ;
			BC000Y23_A1RepId = new int[1] ;
			BC000Y24_A286UserGUID = new string[] {""} ;
			BC000Y24_n286UserGUID = new bool[] {false} ;
			BC000Y24_A1RepId = new int[1] ;
			BC000Y24_A1115UserRepPropId = new string[] {""} ;
			BC000Y24_A1116UserRepPropToken = new string[] {""} ;
			BC000Y3_A286UserGUID = new string[] {""} ;
			BC000Y3_n286UserGUID = new bool[] {false} ;
			BC000Y3_A1115UserRepPropId = new string[] {""} ;
			BC000Y3_A1116UserRepPropToken = new string[] {""} ;
			BC000Y3_A1124UserRepPropValue = new string[] {""} ;
			BC000Y3_n1124UserRepPropValue = new bool[] {false} ;
			BC000Y3_A1RepId = new int[1] ;
			sMode190 = "";
			BC000Y2_A286UserGUID = new string[] {""} ;
			BC000Y2_n286UserGUID = new bool[] {false} ;
			BC000Y2_A1115UserRepPropId = new string[] {""} ;
			BC000Y2_A1116UserRepPropToken = new string[] {""} ;
			BC000Y2_A1124UserRepPropValue = new string[] {""} ;
			BC000Y2_n1124UserRepPropValue = new bool[] {false} ;
			BC000Y2_A1RepId = new int[1] ;
			BC000Y28_A286UserGUID = new string[] {""} ;
			BC000Y28_n286UserGUID = new bool[] {false} ;
			BC000Y28_A1115UserRepPropId = new string[] {""} ;
			BC000Y28_A1116UserRepPropToken = new string[] {""} ;
			BC000Y28_A1124UserRepPropValue = new string[] {""} ;
			BC000Y28_n1124UserRepPropValue = new bool[] {false} ;
			BC000Y28_A1RepId = new int[1] ;
			i441UserRepUpdDate = (DateTime)(DateTime.MinValue);
			i440UserRepCreUser = "";
			i439UserRepCreDate = (DateTime)(DateTime.MinValue);
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			BC000Y29_A286UserGUID = new string[] {""} ;
			BC000Y29_n286UserGUID = new bool[] {false} ;
			BC000Y30_A1RepId = new int[1] ;
			// pr_gam is created with no cursor buffers at all.
			pr_gam = new DataStoreProvider(context, new userrepository_bc__gam(),
				new Object[][] {
				}
			);
			// The empty entries belong to the statements that return no columns, cursors 11 to 13
			// and 23 to 25, which insert, update or delete.
			pr_default = new DataStoreProvider(context, new userrepository_bc__default(),
				new Object[][] {
					new Object[] {
					BC000Y2_A286UserGUID, BC000Y2_A1115UserRepPropId, BC000Y2_A1116UserRepPropToken, BC000Y2_A1124UserRepPropValue, BC000Y2_n1124UserRepPropValue, BC000Y2_A1RepId
					}
					, new Object[] {
					BC000Y3_A286UserGUID, BC000Y3_A1115UserRepPropId, BC000Y3_A1116UserRepPropToken, BC000Y3_A1124UserRepPropValue, BC000Y3_n1124UserRepPropValue, BC000Y3_A1RepId
					}
					, new Object[] {
					BC000Y4_A349UserRepRecPwdAns, BC000Y4_n349UserRepRecPwdAns, BC000Y4_A439UserRepCreDate, BC000Y4_n439UserRepCreDate, BC000Y4_A440UserRepCreUser, BC000Y4_n440UserRepCreUser, BC000Y4_A441UserRepUpdDate, BC000Y4_n441UserRepUpdDate, BC000Y4_A448UserRepUpdUser, BC000Y4_n448UserRepUpdUser,
					BC000Y4_A286UserGUID, BC000Y4_A1RepId, BC000Y4_A503UserRepMainRoleId, BC000Y4_n503UserRepMainRoleId, BC000Y4_A60UserRepSecPolId, BC000Y4_n60UserRepSecPolId, BC000Y4_A779UserRepQstUserId, BC000Y4_n779UserRepQstUserId
					}
					, new Object[] {
					BC000Y5_A349UserRepRecPwdAns, BC000Y5_n349UserRepRecPwdAns, BC000Y5_A439UserRepCreDate, BC000Y5_n439UserRepCreDate, BC000Y5_A440UserRepCreUser, BC000Y5_n440UserRepCreUser, BC000Y5_A441UserRepUpdDate, BC000Y5_n441UserRepUpdDate, BC000Y5_A448UserRepUpdUser, BC000Y5_n448UserRepUpdUser,
					BC000Y5_A286UserGUID, BC000Y5_A1RepId, BC000Y5_A503UserRepMainRoleId, BC000Y5_n503UserRepMainRoleId, BC000Y5_A60UserRepSecPolId, BC000Y5_n60UserRepSecPolId, BC000Y5_A779UserRepQstUserId, BC000Y5_n779UserRepQstUserId
					}
					, new Object[] {
					BC000Y6_A286UserGUID
					}
					, new Object[] {
					BC000Y7_A1RepId
					}
					, new Object[] {
					BC000Y8_A1RepId
					}
					, new Object[] {
					BC000Y9_A1RepId
					}
					, new Object[] {
					BC000Y10_A1RepId
					}
					, new Object[] {
					BC000Y11_A349UserRepRecPwdAns, BC000Y11_n349UserRepRecPwdAns, BC000Y11_A439UserRepCreDate, BC000Y11_n439UserRepCreDate, BC000Y11_A440UserRepCreUser, BC000Y11_n440UserRepCreUser, BC000Y11_A441UserRepUpdDate, BC000Y11_n441UserRepUpdDate, BC000Y11_A448UserRepUpdUser, BC000Y11_n448UserRepUpdUser,
					BC000Y11_A286UserGUID, BC000Y11_A1RepId, BC000Y11_A503UserRepMainRoleId, BC000Y11_n503UserRepMainRoleId, BC000Y11_A60UserRepSecPolId, BC000Y11_n60UserRepSecPolId, BC000Y11_A779UserRepQstUserId, BC000Y11_n779UserRepQstUserId
					}
					, new Object[] {
					BC000Y12_A286UserGUID, BC000Y12_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000Y16_A1RepId, BC000Y16_A901OGUserAppCode
					}
					, new Object[] {
					BC000Y17_A1RepId, BC000Y17_A553SesHisToken
					}
					, new Object[] {
					BC000Y18_A1RepId, BC000Y18_A276SesToken
					}
					, new Object[] {
					BC000Y19_A1RepId, BC000Y19_A286UserGUID, BC000Y19_A131AppId, BC000Y19_A596AppPrmGUID, BC000Y19_A1005UserAppPrmToken
					}
					, new Object[] {
					BC000Y20_A286UserGUID, BC000Y20_A1RepId, BC000Y20_A78UserMemRoleRoleId
					}
					, new Object[] {
					BC000Y21_A286UserGUID, BC000Y21_A1RepId, BC000Y21_A493UserMemAppRoleAppId, BC000Y21_A494UserMemAppRoleRoleId
					}
					, new Object[] {
					BC000Y22_A349UserRepRecPwdAns, BC000Y22_n349UserRepRecPwdAns, BC000Y22_A439UserRepCreDate, BC000Y22_n439UserRepCreDate, BC000Y22_A440UserRepCreUser, BC000Y22_n440UserRepCreUser, BC000Y22_A441UserRepUpdDate, BC000Y22_n441UserRepUpdDate, BC000Y22_A448UserRepUpdUser, BC000Y22_n448UserRepUpdUser,
					BC000Y22_A286UserGUID, BC000Y22_A1RepId, BC000Y22_A503UserRepMainRoleId, BC000Y22_n503UserRepMainRoleId, BC000Y22_A60UserRepSecPolId, BC000Y22_n60UserRepSecPolId, BC000Y22_A779UserRepQstUserId, BC000Y22_n779UserRepQstUserId
					}
					, new Object[] {
					BC000Y23_A286UserGUID, BC000Y23_A1115UserRepPropId, BC000Y23_A1116UserRepPropToken, BC000Y23_A1124UserRepPropValue, BC000Y23_n1124UserRepPropValue, BC000Y23_A1RepId
					}
					, new Object[] {
					BC000Y24_A286UserGUID, BC000Y24_A1RepId, BC000Y24_A1115UserRepPropId, BC000Y24_A1116UserRepPropToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000Y28_A286UserGUID, BC000Y28_A1115UserRepPropId, BC000Y28_A1116UserRepPropToken, BC000Y28_A1124UserRepPropValue, BC000Y28_n1124UserRepPropValue, BC000Y28_A1RepId
					}
					, new Object[] {
					BC000Y29_A286UserGUID
					}
					, new Object[] {
					BC000Y30_A1RepId
					}
				}
			);
			// Initial audit values: UpdDate starts at the current time, while CreDate and CreUser
			// start at MinValue and blank, the values standaloneModal treats as unset.
			Z441UserRepUpdDate = DateTimeUtil.Now( context);
			n441UserRepUpdDate = false;
			A441UserRepUpdDate = DateTimeUtil.Now( context);
			n441UserRepUpdDate = false;
			i441UserRepUpdDate = DateTimeUtil.Now( context);
			n441UserRepUpdDate = false;
			Z439UserRepCreDate = DateTime.MinValue;
			n439UserRepCreDate = false;
			A439UserRepCreDate = DateTime.MinValue;
			n439UserRepCreDate = false;
			i439UserRepCreDate = DateTime.MinValue;
			n439UserRepCreDate = false;
			Z440UserRepCreUser = "";
			n440UserRepCreUser = false;
			A440UserRepCreUser = "";
			n440UserRepCreUser = false;
			i440UserRepCreUser = "";
			n440UserRepCreUser = false;
			// Ends with the init hook, the start event and standaloneNotModal, so Gx_BScreen is 0
			// before the first standaloneModal call.
			INITTRN();
			/* Execute user event: E120Y2 */
			E120Y2 ();
			standaloneNotModal( ) ;
		}

		private bool returnInSub ;
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Set to 1 by any failing step; every pipeline stage tests it before going on, and the
		/// public entry points reset it to 0.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Modified flag of the Prop row being processed, read from and written back to its
		/// collection item.
		/// </summary>
		private short nIsMod_190 ;
		/// <summary>
		/// 1 when the last Prop lookup or scan step found a row, otherwise 0.
		/// </summary>
		private short RcdFound190 ;
		private short GX_JID ;
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last parent lookup or scan step found a row, otherwise 0.
		/// </summary>
		private short RcdFound144 ;
		private short nIsDirty_144 ;
		private short nRcdExists_190 ;
		private short Gxremove190 ;
		private short nIsDirty_190 ;
		/// <summary>
		/// Position in the Prop collection, addressed from 1; ReadRow0Y190 increments it before
		/// each read.
		/// </summary>
		private int nGXsfl_190_idx=1 ;
		/// <summary>
		/// Set by EndLevel0Y144 after a successful operation and reset by AfterTrn once the success
		/// message has been posted.
		/// </summary>
		private int trnEnded ;
		private int Z1RepId ;
		private int A1RepId ;
		private int Z60UserRepSecPolId ;
		private int A60UserRepSecPolId ;
		private int Z779UserRepQstUserId ;
		private int A779UserRepQstUserId ;
		private long Z503UserRepMainRoleId ;
		private long A503UserRepMainRoleId ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current mode string, INS, UPD, DLT or DSP, which every branch tests. It is saved in
		/// sMode144 or sMode190 around nested work and DSP reads.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Z286UserGUID ;
		private string A286UserGUID ;
		private string sMode144 ;
		private string Z349UserRepRecPwdAns ;
		private string A349UserRepRecPwdAns ;
		/// <summary>
		/// Logged user's GUID, captured by standaloneModal outside DSP mode and written into
		/// CreUser on insert and into UpdUser on every write.
		/// </summary>
		private string AV16UserGUIDLoged ;
		private string GXt_char1 ;
		private string Z1115UserRepPropId ;
		private string A1115UserRepPropId ;
		private string Z1116UserRepPropToken ;
		private string A1116UserRepPropToken ;
		private string sMode190 ;
		private DateTime Z439UserRepCreDate ;
		private DateTime A439UserRepCreDate ;
		private DateTime Z441UserRepUpdDate ;
		private DateTime A441UserRepUpdDate ;
		/// <summary>
		/// Time captured by standaloneModal, reused for CreDate and UpdDate within one operation.
		/// </summary>
		private DateTime AV17Now ;
		/// <summary>
		/// Initial audit values set in initialize and copied back by StandaloneModalInsert.
		/// </summary>
		private DateTime i441UserRepUpdDate ;
		private DateTime i439UserRepCreDate ;
		private bool n441UserRepUpdDate ;
		private bool n440UserRepCreUser ;
		private bool n439UserRepCreDate ;
		private bool n286UserGUID ;
		private bool n349UserRepRecPwdAns ;
		private bool n448UserRepUpdUser ;
		private bool n503UserRepMainRoleId ;
		private bool n60UserRepSecPolId ;
		private bool n779UserRepQstUserId ;
		/// <summary>
		/// Collects the string and date mismatches in CheckOptimisticConcurrency0Y144.
		/// </summary>
		private bool Gx_longc ;
		private bool n1124UserRepPropValue ;
		private bool mustCommit ;
		private string Z440UserRepCreUser ;
		private string A440UserRepCreUser ;
		private string Z448UserRepUpdUser ;
		private string A448UserRepUpdUser ;
		private string Z1124UserRepPropValue ;
		private string A1124UserRepPropValue ;
		private string i440UserRepCreUser ;
		/// <summary>
		/// Cursor provider; each integer index passed to execute, getStatus, readNext and close
		/// names one statement, bound to the buffers registered in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers for cursor 9; callers copy element 0 into the matching A and
		/// n fields.
		/// </summary>
		private string[] BC000Y11_A349UserRepRecPwdAns ;
		private bool[] BC000Y11_n349UserRepRecPwdAns ;
		private DateTime[] BC000Y11_A439UserRepCreDate ;
		private bool[] BC000Y11_n439UserRepCreDate ;
		private string[] BC000Y11_A440UserRepCreUser ;
		private bool[] BC000Y11_n440UserRepCreUser ;
		private DateTime[] BC000Y11_A441UserRepUpdDate ;
		private bool[] BC000Y11_n441UserRepUpdDate ;
		private string[] BC000Y11_A448UserRepUpdUser ;
		private bool[] BC000Y11_n448UserRepUpdUser ;
		private string[] BC000Y11_A286UserGUID ;
		private bool[] BC000Y11_n286UserGUID ;
		private int[] BC000Y11_A1RepId ;
		private long[] BC000Y11_A503UserRepMainRoleId ;
		private bool[] BC000Y11_n503UserRepMainRoleId ;
		private int[] BC000Y11_A60UserRepSecPolId ;
		private bool[] BC000Y11_n60UserRepSecPolId ;
		private int[] BC000Y11_A779UserRepQstUserId ;
		private bool[] BC000Y11_n779UserRepQstUserId ;
		private string[] BC000Y6_A286UserGUID ;
		private bool[] BC000Y6_n286UserGUID ;
		private int[] BC000Y7_A1RepId ;
		private int[] BC000Y8_A1RepId ;
		private int[] BC000Y9_A1RepId ;
		private int[] BC000Y10_A1RepId ;
		private string[] BC000Y12_A286UserGUID ;
		private bool[] BC000Y12_n286UserGUID ;
		private int[] BC000Y12_A1RepId ;
		private string[] BC000Y5_A349UserRepRecPwdAns ;
		private bool[] BC000Y5_n349UserRepRecPwdAns ;
		private DateTime[] BC000Y5_A439UserRepCreDate ;
		private bool[] BC000Y5_n439UserRepCreDate ;
		private string[] BC000Y5_A440UserRepCreUser ;
		private bool[] BC000Y5_n440UserRepCreUser ;
		private DateTime[] BC000Y5_A441UserRepUpdDate ;
		private bool[] BC000Y5_n441UserRepUpdDate ;
		private string[] BC000Y5_A448UserRepUpdUser ;
		private bool[] BC000Y5_n448UserRepUpdUser ;
		private string[] BC000Y5_A286UserGUID ;
		private bool[] BC000Y5_n286UserGUID ;
		private int[] BC000Y5_A1RepId ;
		private long[] BC000Y5_A503UserRepMainRoleId ;
		private bool[] BC000Y5_n503UserRepMainRoleId ;
		private int[] BC000Y5_A60UserRepSecPolId ;
		private bool[] BC000Y5_n60UserRepSecPolId ;
		private int[] BC000Y5_A779UserRepQstUserId ;
		private bool[] BC000Y5_n779UserRepQstUserId ;
		private string[] BC000Y4_A349UserRepRecPwdAns ;
		private bool[] BC000Y4_n349UserRepRecPwdAns ;
		private DateTime[] BC000Y4_A439UserRepCreDate ;
		private bool[] BC000Y4_n439UserRepCreDate ;
		private string[] BC000Y4_A440UserRepCreUser ;
		private bool[] BC000Y4_n440UserRepCreUser ;
		private DateTime[] BC000Y4_A441UserRepUpdDate ;
		private bool[] BC000Y4_n441UserRepUpdDate ;
		private string[] BC000Y4_A448UserRepUpdUser ;
		private bool[] BC000Y4_n448UserRepUpdUser ;
		private string[] BC000Y4_A286UserGUID ;
		private bool[] BC000Y4_n286UserGUID ;
		private int[] BC000Y4_A1RepId ;
		private long[] BC000Y4_A503UserRepMainRoleId ;
		private bool[] BC000Y4_n503UserRepMainRoleId ;
		private int[] BC000Y4_A60UserRepSecPolId ;
		private bool[] BC000Y4_n60UserRepSecPolId ;
		private int[] BC000Y4_A779UserRepQstUserId ;
		private bool[] BC000Y4_n779UserRepQstUserId ;
		private int[] BC000Y16_A1RepId ;
		private string[] BC000Y16_A901OGUserAppCode ;
		private int[] BC000Y17_A1RepId ;
		private string[] BC000Y17_A553SesHisToken ;
		private int[] BC000Y18_A1RepId ;
		private string[] BC000Y18_A276SesToken ;
		private int[] BC000Y19_A1RepId ;
		private string[] BC000Y19_A286UserGUID ;
		private bool[] BC000Y19_n286UserGUID ;
		private long[] BC000Y19_A131AppId ;
		private string[] BC000Y19_A596AppPrmGUID ;
		private string[] BC000Y19_A1005UserAppPrmToken ;
		private string[] BC000Y20_A286UserGUID ;
		private bool[] BC000Y20_n286UserGUID ;
		private int[] BC000Y20_A1RepId ;
		private long[] BC000Y20_A78UserMemRoleRoleId ;
		private string[] BC000Y21_A286UserGUID ;
		private bool[] BC000Y21_n286UserGUID ;
		private int[] BC000Y21_A1RepId ;
		private long[] BC000Y21_A493UserMemAppRoleAppId ;
		private long[] BC000Y21_A494UserMemAppRoleRoleId ;
		private string[] BC000Y22_A349UserRepRecPwdAns ;
		private bool[] BC000Y22_n349UserRepRecPwdAns ;
		private DateTime[] BC000Y22_A439UserRepCreDate ;
		private bool[] BC000Y22_n439UserRepCreDate ;
		private string[] BC000Y22_A440UserRepCreUser ;
		private bool[] BC000Y22_n440UserRepCreUser ;
		private DateTime[] BC000Y22_A441UserRepUpdDate ;
		private bool[] BC000Y22_n441UserRepUpdDate ;
		private string[] BC000Y22_A448UserRepUpdUser ;
		private bool[] BC000Y22_n448UserRepUpdUser ;
		private string[] BC000Y22_A286UserGUID ;
		private bool[] BC000Y22_n286UserGUID ;
		private int[] BC000Y22_A1RepId ;
		private long[] BC000Y22_A503UserRepMainRoleId ;
		private bool[] BC000Y22_n503UserRepMainRoleId ;
		private int[] BC000Y22_A60UserRepSecPolId ;
		private bool[] BC000Y22_n60UserRepSecPolId ;
		private int[] BC000Y22_A779UserRepQstUserId ;
		private bool[] BC000Y22_n779UserRepQstUserId ;
		private string[] BC000Y23_A286UserGUID ;
		private bool[] BC000Y23_n286UserGUID ;
		private string[] BC000Y23_A1115UserRepPropId ;
		private string[] BC000Y23_A1116UserRepPropToken ;
		private string[] BC000Y23_A1124UserRepPropValue ;
		private bool[] BC000Y23_n1124UserRepPropValue ;
		private int[] BC000Y23_A1RepId ;
		private string[] BC000Y24_A286UserGUID ;
		private bool[] BC000Y24_n286UserGUID ;
		private int[] BC000Y24_A1RepId ;
		private string[] BC000Y24_A1115UserRepPropId ;
		private string[] BC000Y24_A1116UserRepPropToken ;
		private string[] BC000Y3_A286UserGUID ;
		private bool[] BC000Y3_n286UserGUID ;
		private string[] BC000Y3_A1115UserRepPropId ;
		private string[] BC000Y3_A1116UserRepPropToken ;
		private string[] BC000Y3_A1124UserRepPropValue ;
		private bool[] BC000Y3_n1124UserRepPropValue ;
		private int[] BC000Y3_A1RepId ;
		private string[] BC000Y2_A286UserGUID ;
		private bool[] BC000Y2_n286UserGUID ;
		private string[] BC000Y2_A1115UserRepPropId ;
		private string[] BC000Y2_A1116UserRepPropToken ;
		private string[] BC000Y2_A1124UserRepPropValue ;
		private bool[] BC000Y2_n1124UserRepPropValue ;
		private int[] BC000Y2_A1RepId ;
		private string[] BC000Y28_A286UserGUID ;
		private bool[] BC000Y28_n286UserGUID ;
		private string[] BC000Y28_A1115UserRepPropId ;
		private string[] BC000Y28_A1116UserRepPropToken ;
		private string[] BC000Y28_A1124UserRepPropValue ;
		private bool[] BC000Y28_n1124UserRepPropValue ;
		private int[] BC000Y28_A1RepId ;
		/// <summary>
		/// Holds the caller's message list while a public method routes messages into LclMsgLst.
		/// </summary>
		private msglist BackMsgLst ;
		/// <summary>
		/// Collects the messages of the current public call and is returned by GetMessages.
		/// </summary>
		private msglist LclMsgLst ;
		private string[] BC000Y29_A286UserGUID ;
		private bool[] BC000Y29_n286UserGUID ;
		private int[] BC000Y30_A1RepId ;
		/// <summary>
		/// The SDT bound by SetSDT; the public entry points read their input from it and write
		/// their results back into it.
		/// </summary>
		private SdtUserRepository bcUserRepository ;
		private IDataStoreProvider pr_gam ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
	}

}
