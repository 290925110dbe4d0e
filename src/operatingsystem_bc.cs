/*
 * Keeps one OperatingSystem table row, keyed by a short id, in step with an SdtOperatingSystem
 * object, without any screen. The public entry points Load, LoadKey, Save, Insert, Update,
 * InsertOrUpdate and Check first copy the SDT into private A-, Z- and n-fields with RowToVars96.
 * They then follow a path chosen by the Gx_mode string (INS, UPD, DLT or DSP) through validation,
 * a concurrency check, audit stamping and numbered cursors on pr_default, and copy the results
 * back with VarsToRow96. Each of these entry points routes context.GX_msglist to the local list
 * and restores the caller's list before returning, while AnyError carries a failure from step to
 * step.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Every method shares the row state held in the instance fields, so all calls on one instance
	/// act on the same current row, mode and error flag.
	/// </summary>
	public class operatingsystem_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Builds and owns its own context and loads its data stores; IsMain = true tells cleanup
		/// to close that context's connections.
		/// </summary>
		public operatingsystem_bc( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context; IsMain = false leaves connection closing to whoever owns that
		/// context.
		/// </summary>
		public operatingsystem_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Produces an insert template: reads the SDT, blanks the non-key fields, then lets
		/// standaloneModal fill the creation user and date when the SDT mode is INS, and writes the
		/// row back. Gx_mode becomes INS only after AddRow1596, so the SDT keeps the mode it was
		/// read with.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1596( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1596( ) ;
			standaloneModal( ) ;
			AddRow1596( ) ;
			Gx_mode = "INS";
			return  ;
		}

		/// <summary>
		/// Runs only after EndLevel has set trnEnded = 1. It posts the stored success message and,
		/// after an insert, switches to UPD and syncs the Z key, so a second Save on the same SDT
		/// takes the update path instead of trying to insert again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z86OpeSysId = A86OpeSysId;
					SetMode( "UPD") ;
				}
			}
			// This runs on every call, so a second AfterTrn right after a completed one only
			// clears the text.
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "";
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates without writing: a delete checks for referencing rows, anything else refreshes
		/// the timestamp and user. IsConfirmed becomes 1 only when no step set AnyError.
		/// </summary>
		protected void CONFIRM_150( )
		{
			BeforeValidate1596( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1596( ) ;
				}
				else
				{
					CheckExtendedTable1596( ) ;
					CloseExtendedTableCursors1596( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// With 7 or 0 it copies the non-key A-values into the Z-fields, and with -7 it also copies
		/// the key. CheckOptimisticConcurrency1596 later compares those Z-fields to a freshly read
		/// row.
		/// </summary>
		protected void ZM1596( short GX_JID )
		{
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				Z550OpeSysDsc = A550OpeSysDsc;
				Z551OpeSysVer = A551OpeSysVer;
				Z935OpeSysCreDate = A935OpeSysCreDate;
				Z936OpeSysCreUser = A936OpeSysCreUser;
				Z937OpeSysUpdDate = A937OpeSysUpdDate;
				Z938OpeSysUpdUser = A938OpeSysUpdUser;
			}
			if ( GX_JID == -7 )
			{
				Z86OpeSysId = A86OpeSysId;
				Z550OpeSysDsc = A550OpeSysDsc;
				Z551OpeSysVer = A551OpeSysVer;
				Z935OpeSysCreDate = A935OpeSysCreDate;
				Z936OpeSysCreUser = A936OpeSysCreUser;
				Z937OpeSysUpdDate = A937OpeSysUpdDate;
				Z938OpeSysUpdUser = A938OpeSysUpdUser;
			}
		}

		/// <summary>
		/// Gx_BScreen = 0 is a condition for the default filling in standaloneModal.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Outside DSP mode it fetches the current time and the logged-in user GUID, which
		/// AfterConfirm1596 later stamps as the update date and user.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! ( IsDsp( ) ) )
			{
				AV7Now = DateTimeUtil.Now( context);
			}
			if ( ! ( IsDsp( ) ) )
			{
				GXt_char1 = AV8UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV8UserGUIDLoged = GXt_char1;
			}
			// Defaults are filled only when empty: inserting with A936OpeSysCreUser already "u1"
			// keeps "u1", while an empty value takes AV8UserGUIDLoged.
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A936OpeSysCreUser))) && ( Gx_BScreen == 0 ) )
			{
				A936OpeSysCreUser = AV8UserGUIDLoged;
				n936OpeSysCreUser = false;
			}
			// DateTime.MinValue is the "unset" marker here, the same value InitializeNonKey1596
			// and initialize assign.
			if ( IsIns( )  && (DateTime.MinValue==A935OpeSysCreDate) && ( Gx_BScreen == 0 ) )
			{
				A935OpeSysCreDate = AV7Now;
				n935OpeSysCreDate = false;
			}
		}

		/// <summary>
		/// Reads the full row for the current key through cursor 2 into the BC00154 buffers. Any
		/// status other than 101 counts as found, and ZM1596(-7) then aligns every Z-field, key
		/// included, with the loaded values.
		/// </summary>
		protected void Load1596( )
		{
			pr_default.execute(2, new Object[] {n86OpeSysId, A86OpeSysId});
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound96 = 1;
				A550OpeSysDsc = BC00154_A550OpeSysDsc[0];
				A551OpeSysVer = BC00154_A551OpeSysVer[0];
				A935OpeSysCreDate = BC00154_A935OpeSysCreDate[0];
				n935OpeSysCreDate = BC00154_n935OpeSysCreDate[0];
				A936OpeSysCreUser = BC00154_A936OpeSysCreUser[0];
				n936OpeSysCreUser = BC00154_n936OpeSysCreUser[0];
				A937OpeSysUpdDate = BC00154_A937OpeSysUpdDate[0];
				n937OpeSysUpdDate = BC00154_n937OpeSysUpdDate[0];
				A938OpeSysUpdUser = BC00154_A938OpeSysUpdUser[0];
				n938OpeSysUpdUser = BC00154_n938OpeSysUpdUser[0];
				ZM1596( -7) ;
			}
			pr_default.close(2);
			OnLoadActions1596( ) ;
		}

		protected void OnLoadActions1596( )
		{
		}

		/// <summary>
		/// Clears the dirty flag and refreshes the time and user, so the update stamp written after
		/// this reflects the moment of the write.
		/// </summary>
		protected void CheckExtendedTable1596( )
		{
			nIsDirty_96 = 0;
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors1596( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only tests existence through cursor 3 and sets RcdFound96 to 1 or 0; no field values are
		/// copied.
		/// </summary>
		protected void GetKey1596( )
		{
			pr_default.execute(3, new Object[] {n86OpeSysId, A86OpeSysId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound96 = 1;
			}
			else
			{
				RcdFound96 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Loads the row for A86OpeSysId through cursor 1. When no row exists, the non-key fields
		/// are blanked. In both branches the caller's mode is restored at the end.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			pr_default.execute(1, new Object[] {n86OpeSysId, A86OpeSysId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// This runs before the cursor values are copied, so the Z-fields briefly hold the
				// previous values; Load1596 below overwrites them with ZM1596(-7).
				ZM1596( 7) ;
				RcdFound96 = 1;
				A86OpeSysId = BC00153_A86OpeSysId[0];
				n86OpeSysId = BC00153_n86OpeSysId[0];
				A550OpeSysDsc = BC00153_A550OpeSysDsc[0];
				A551OpeSysVer = BC00153_A551OpeSysVer[0];
				A935OpeSysCreDate = BC00153_A935OpeSysCreDate[0];
				n935OpeSysCreDate = BC00153_n935OpeSysCreDate[0];
				A936OpeSysCreUser = BC00153_A936OpeSysCreUser[0];
				n936OpeSysCreUser = BC00153_n936OpeSysCreUser[0];
				A937OpeSysUpdDate = BC00153_A937OpeSysUpdDate[0];
				n937OpeSysUpdDate = BC00153_n937OpeSysUpdDate[0];
				A938OpeSysUpdUser = BC00153_A938OpeSysUpdUser[0];
				n938OpeSysUpdUser = BC00153_n938OpeSysUpdUser[0];
				Z86OpeSysId = A86OpeSysId;
				sMode96 = Gx_mode;
				// DSP mode makes standaloneModal skip the time and user lookups and the insert
				// defaults while the loaded values are in place.
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1596( ) ;
				if ( AnyError == 1 )
				{
					RcdFound96 = 0;
					InitializeNonKey1596( ) ;
				}
				Gx_mode = sMode96;
			}
			else
			{
				RcdFound96 = 0;
				InitializeNonKey1596( ) ;
				sMode96 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode96;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Picks INS or UPD from a plain existence probe, then loads whatever row exists.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1596( ) ;
			if ( RcdFound96 == 0 )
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
		/// A check only: IsConfirmed is reset right after validation, so a check never leaves the
		/// transaction confirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_150( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete checks share the insert check; CONFIRM_150 picks the delete or
		/// non-delete branch from IsDlt.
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
		/// Skipped in INS mode. Otherwise it re-reads the row through cursor 0 and rejects the
		/// write if the row is locked (status 103), gone (101), or differs from the Z-fields.
		/// Cursor 0 stays open and is closed by EndLevel1596.
		/// </summary>
		protected void CheckOptimisticConcurrency1596( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.execute(0, new Object[] {n86OpeSysId, A86OpeSysId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"OperatingSystem"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				Gx_longc = false;
				// Example: loaded with Z550OpeSysDsc "old", if the stored row now says "new",
				// StrCmp is nonzero, Gx_longc becomes true and RecordWasChanged is reported.
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z550OpeSysDsc, BC00152_A550OpeSysDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z551OpeSysVer, BC00152_A551OpeSysVer[0]) != 0 ) || ( Z935OpeSysCreDate != BC00152_A935OpeSysCreDate[0] ) || ( StringUtil.StrCmp(Z936OpeSysCreUser, BC00152_A936OpeSysCreUser[0]) != 0 ) || ( Z937OpeSysUpdDate != BC00152_A937OpeSysUpdDate[0] ) )
				{
					Gx_longc = true;
				}
				// The update user is compared here on its own, so a change to it alone also
				// triggers RecordWasChanged.
				if ( Gx_longc || ( StringUtil.StrCmp(Z938OpeSysUpdUser, BC00152_A938OpeSysUpdUser[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"OperatingSystem"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Insert pipeline: validate, extended check, snapshot, concurrency (a no-op in INS mode),
		/// audit stamp, then the cursor 4 write. Each stage runs only while AnyError is still 0.
		/// </summary>
		protected void Insert1596( )
		{
			BeforeValidate1596( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1596( ) ;
			}
			if ( AnyError == 0 )
			{
				// Snapshots the non-key values into the Z-fields before the write.
				ZM1596( 0) ;
				CheckOptimisticConcurrency1596( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1596( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1596( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(4, new Object[] {n86OpeSysId, A86OpeSysId, A550OpeSysDsc, A551OpeSysVer, n935OpeSysCreDate, A935OpeSysCreDate, n936OpeSysCreUser, A936OpeSysCreUser, n937OpeSysUpdDate, A937OpeSysUpdDate, n938OpeSysUpdUser, A938OpeSysUpdUser});
							pr_default.close(4);
							// The cache is marked as changed right after the write, before the
							// status below is examined.
							pr_default.SmartCacheProvider.SetUpdated("OperatingSystem");
							// Status 1 from the write is reported as DuplicatePrimaryKey;
							// InsertOrUpdate matches on that exact code to fall back to an update.
							if ( (pr_default.getStatus(4) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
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
					// On a concurrency failure the stored row is reloaded into the fields, so the
					// caller's SDT ends up showing the current database values.
					Load1596( ) ;
				}
				EndLevel1596( ) ;
			}
			CloseExtendedTableCursors1596( ) ;
		}

		/// <summary>
		/// Same stages as Insert1596 with the cursor 5 update. The key goes last in the parameters,
		/// and status 103 after the write is reported as a lock.
		/// </summary>
		protected void Update1596( )
		{
			BeforeValidate1596( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1596( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1596( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1596( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1596( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(5, new Object[] {A550OpeSysDsc, A551OpeSysVer, n935OpeSysCreDate, A935OpeSysCreDate, n936OpeSysCreUser, A936OpeSysCreUser, n937OpeSysUpdDate, A937OpeSysUpdDate, n938OpeSysUpdUser, A938OpeSysUpdUser, n86OpeSysId, A86OpeSysId});
							pr_default.close(5);
							pr_default.SmartCacheProvider.SetUpdated("OperatingSystem");
							if ( (pr_default.getStatus(5) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"OperatingSystem"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1596( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reads the row after a successful update, so the SDT
									// receives the stored values, including the fresh update
									// stamp.
									getByPrimaryKey( ) ;
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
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
				EndLevel1596( ) ;
			}
			CloseExtendedTableCursors1596( ) ;
		}

		protected void DeferredUpdate1596( )
		{
		}

		/// <summary>
		/// Forces DLT mode, checks concurrency and referencing rows, stamps the update fields, then
		/// deletes through cursor 6. EndLevel1596 always runs at the end with the mode held at DLT.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1596( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1596( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1596( ) ;
				AfterConfirm1596( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1596( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(6, new Object[] {n86OpeSysId, A86OpeSysId});
						pr_default.close(6);
						pr_default.SmartCacheProvider.SetUpdated("OperatingSystem");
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
			// sMode96 stores the current mode, which is already DLT here, and puts it back after
			// EndLevel1596.
			sMode96 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1596( ) ;
			Gx_mode = sMode96;
		}

		/// <summary>
		/// Probes cursors 7 and 8 for rows that reference this key. Both probes run, so up to two
		/// CannotDeleteReferencedRecord messages can be added before the delete is refused.
		/// </summary>
		protected void OnDeleteControls1596( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(7, new Object[] {n86OpeSysId, A86OpeSysId});
				if ( (pr_default.getStatus(7) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "GAM Session History", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(7);
				pr_default.execute(8, new Object[] {n86OpeSysId, A86OpeSysId});
				if ( (pr_default.getStatus(8) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "GAM Session", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(8);
			}
		}

		/// <summary>
		/// Finishes a level: closes cursor 0 (opened only outside INS), and on success sets
		/// trnEnded so AfterTrn posts the message. On any error it clears the context's redirect
		/// and return fields.
		/// </summary>
		protected void EndLevel1596( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1596( ) ;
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
		/// Opens cursor 9 and copies the first row into the fields. The cursor stays open for
		/// ScanKeyNext1596 until ScanKeyEnd1596 closes it, so every Start needs a matching End.
		/// </summary>
		public void ScanKeyStart1596( )
		{
			pr_default.execute(9, new Object[] {n86OpeSysId, A86OpeSysId});
			RcdFound96 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound96 = 1;
				A86OpeSysId = BC001511_A86OpeSysId[0];
				n86OpeSysId = BC001511_n86OpeSysId[0];
				A550OpeSysDsc = BC001511_A550OpeSysDsc[0];
				A551OpeSysVer = BC001511_A551OpeSysVer[0];
				A935OpeSysCreDate = BC001511_A935OpeSysCreDate[0];
				n935OpeSysCreDate = BC001511_n935OpeSysCreDate[0];
				A936OpeSysCreUser = BC001511_A936OpeSysCreUser[0];
				n936OpeSysCreUser = BC001511_n936OpeSysCreUser[0];
				A937OpeSysUpdDate = BC001511_A937OpeSysUpdDate[0];
				n937OpeSysUpdDate = BC001511_n937OpeSysUpdDate[0];
				A938OpeSysUpdUser = BC001511_A938OpeSysUpdUser[0];
				n938OpeSysUpdUser = BC001511_n938OpeSysUpdUser[0];
			}
		}

		/// <summary>
		/// Advances cursor 9 and reloads; RcdFound96 stays 0 when the read returns status 101.
		/// </summary>
		protected void ScanKeyNext1596( )
		{
			pr_default.readNext(9);
			RcdFound96 = 0;
			ScanKeyLoad1596( ) ;
		}

		/// <summary>
		/// Switches to DSP while copying and then restores the caller's mode.
		/// </summary>
		protected void ScanKeyLoad1596( )
		{
			sMode96 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound96 = 1;
				A86OpeSysId = BC001511_A86OpeSysId[0];
				n86OpeSysId = BC001511_n86OpeSysId[0];
				A550OpeSysDsc = BC001511_A550OpeSysDsc[0];
				A551OpeSysVer = BC001511_A551OpeSysVer[0];
				A935OpeSysCreDate = BC001511_A935OpeSysCreDate[0];
				n935OpeSysCreDate = BC001511_n935OpeSysCreDate[0];
				A936OpeSysCreUser = BC001511_A936OpeSysCreUser[0];
				n936OpeSysCreUser = BC001511_n936OpeSysCreUser[0];
				A937OpeSysUpdDate = BC001511_A937OpeSysUpdDate[0];
				n937OpeSysUpdDate = BC001511_n937OpeSysUpdDate[0];
				A938OpeSysUpdUser = BC001511_A938OpeSysUpdUser[0];
				n938OpeSysUpdUser = BC001511_n938OpeSysUpdUser[0];
			}
			Gx_mode = sMode96;
		}

		protected void ScanKeyEnd1596( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// Stamps the update date and user from the values standaloneModal last fetched; both the
		/// CheckExtendedTable1596 and OnDeleteControls1596 paths refresh them first.
		/// </summary>
		protected void AfterConfirm1596( )
		{
			A937OpeSysUpdDate = AV7Now;
			n937OpeSysUpdDate = false;
			A938OpeSysUpdUser = AV8UserGUIDLoged;
			n938OpeSysUpdUser = false;
		}

		protected void BeforeInsert1596( )
		{
		}

		protected void BeforeUpdate1596( )
		{
		}

		protected void BeforeDelete1596( )
		{
		}

		protected void BeforeComplete1596( )
		{
		}

		protected void BeforeValidate1596( )
		{
		}

		protected void DisableAttributes1596( )
		{
		}

		protected void send_integrity_lvl_hashes1596( )
		{
		}

		/// <summary>
		/// Writes the fields into the bound SDT.
		/// </summary>
		protected void AddRow1596( )
		{
			VarsToRow96( bcOperatingSystem) ;
		}

		/// <summary>
		/// Reads the SDT with forceLoad = 1, so the audit fields are taken from it as well.
		/// </summary>
		protected void ReadRow1596( )
		{
			RowToVars96( bcOperatingSystem, 1) ;
		}

		/// <summary>
		/// AV7Now and AV8UserGUIDLoged are cleared first, so the creation date and user become
		/// MinValue and "" here. standaloneModal then treats them as unset and fills them in INS
		/// mode.
		/// </summary>
		protected void InitializeNonKey1596( )
		{
			AV7Now = (DateTime)(DateTime.MinValue);
			AV8UserGUIDLoged = "";
			A550OpeSysDsc = "";
			A551OpeSysVer = "";
			A937OpeSysUpdDate = (DateTime)(DateTime.MinValue);
			n937OpeSysUpdDate = false;
			A938OpeSysUpdUser = "";
			n938OpeSysUpdUser = false;
			A935OpeSysCreDate = AV7Now;
			n935OpeSysCreDate = false;
			A936OpeSysCreUser = AV8UserGUIDLoged;
			n936OpeSysCreUser = false;
			Z550OpeSysDsc = "";
			Z551OpeSysVer = "";
			Z935OpeSysCreDate = (DateTime)(DateTime.MinValue);
			Z936OpeSysCreUser = "";
			Z937OpeSysUpdDate = (DateTime)(DateTime.MinValue);
			Z938OpeSysUpdUser = "";
		}

		/// <summary>
		/// Also zeroes the key, giving a completely blank row.
		/// </summary>
		protected void InitAll1596( )
		{
			A86OpeSysId = 0;
			n86OpeSysId = false;
			InitializeNonKey1596( ) ;
		}

		/// <summary>
		/// Copies the creation user and date from the i-fields, which initialize sets to "" and
		/// MinValue.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A936OpeSysCreUser = i936OpeSysCreUser;
			n936OpeSysCreUser = false;
			A935OpeSysCreDate = i935OpeSysCreDate;
			n935OpeSysCreDate = false;
		}

		/// <summary>
		/// The four mode tests compare Gx_mode as a string; an empty or unknown mode makes all four
		/// return false.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Writes the current, Z and null-flag values into the SDT; the mode is written both first
		/// and last.
		/// </summary>
		public void VarsToRow96( SdtOperatingSystem obj96 )
		{
			obj96.gxTpr_Mode = Gx_mode;
			obj96.gxTpr_Opesysdsc = A550OpeSysDsc;
			obj96.gxTpr_Opesysver = A551OpeSysVer;
			obj96.gxTpr_Opesysupddate = A937OpeSysUpdDate;
			obj96.gxTpr_Opesysupduser = A938OpeSysUpdUser;
			obj96.gxTpr_Opesyscredate = A935OpeSysCreDate;
			obj96.gxTpr_Opesyscreuser = A936OpeSysCreUser;
			obj96.gxTpr_Opesysid = A86OpeSysId;
			obj96.gxTpr_Opesysid_Z = Z86OpeSysId;
			obj96.gxTpr_Opesysdsc_Z = Z550OpeSysDsc;
			obj96.gxTpr_Opesysver_Z = Z551OpeSysVer;
			obj96.gxTpr_Opesyscredate_Z = Z935OpeSysCreDate;
			obj96.gxTpr_Opesyscreuser_Z = Z936OpeSysCreUser;
			obj96.gxTpr_Opesysupddate_Z = Z937OpeSysUpdDate;
			obj96.gxTpr_Opesysupduser_Z = Z938OpeSysUpdUser;
			// Each bool null flag is stored as a short, true as 1 and false as 0.
			obj96.gxTpr_Opesysid_N = (short)(Convert.ToInt16(n86OpeSysId));
			obj96.gxTpr_Opesyscredate_N = (short)(Convert.ToInt16(n935OpeSysCreDate));
			obj96.gxTpr_Opesyscreuser_N = (short)(Convert.ToInt16(n936OpeSysCreUser));
			obj96.gxTpr_Opesysupddate_N = (short)(Convert.ToInt16(n937OpeSysUpdDate));
			obj96.gxTpr_Opesysupduser_N = (short)(Convert.ToInt16(n938OpeSysUpdUser));
			obj96.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow96( SdtOperatingSystem obj96 )
		{
			obj96.gxTpr_Opesysid = A86OpeSysId;
		}

		/// <summary>
		/// Loads the fields from the SDT; forceLoad controls whether the four audit fields are
		/// taken from it.
		/// </summary>
		public void RowToVars96( SdtOperatingSystem obj96 ,
								 int forceLoad )
		{
			Gx_mode = obj96.gxTpr_Mode;
			A550OpeSysDsc = obj96.gxTpr_Opesysdsc;
			A551OpeSysVer = obj96.gxTpr_Opesysver;
			// With forceLoad 0 (Load and Check) the audit fields keep their current values instead
			// of the SDT's.
			if(forceLoad == 1)
			{
				A937OpeSysUpdDate = obj96.gxTpr_Opesysupddate;
				n937OpeSysUpdDate = false;
			}
			if(forceLoad == 1)
			{
				A938OpeSysUpdUser = obj96.gxTpr_Opesysupduser;
				n938OpeSysUpdUser = false;
			}
			if(forceLoad == 1)
			{
				A935OpeSysCreDate = obj96.gxTpr_Opesyscredate;
				n935OpeSysCreDate = false;
			}
			if(forceLoad == 1)
			{
				A936OpeSysCreUser = obj96.gxTpr_Opesyscreuser;
				n936OpeSysCreUser = false;
			}
			A86OpeSysId = obj96.gxTpr_Opesysid;
			n86OpeSysId = false;
			Z86OpeSysId = obj96.gxTpr_Opesysid_Z;
			Z550OpeSysDsc = obj96.gxTpr_Opesysdsc_Z;
			Z551OpeSysVer = obj96.gxTpr_Opesysver_Z;
			Z935OpeSysCreDate = obj96.gxTpr_Opesyscredate_Z;
			Z936OpeSysCreUser = obj96.gxTpr_Opesyscreuser_Z;
			Z937OpeSysUpdDate = obj96.gxTpr_Opesysupddate_Z;
			Z938OpeSysUpdUser = obj96.gxTpr_Opesysupduser_Z;
			// The _N values assigned here overwrite the n-flags set to false above, so the SDT's
			// null flags win in the end.
			n86OpeSysId = (bool)(Convert.ToBoolean(obj96.gxTpr_Opesysid_N));
			n935OpeSysCreDate = (bool)(Convert.ToBoolean(obj96.gxTpr_Opesyscredate_N));
			n936OpeSysCreUser = (bool)(Convert.ToBoolean(obj96.gxTpr_Opesyscreuser_N));
			n937OpeSysUpdDate = (bool)(Convert.ToBoolean(obj96.gxTpr_Opesysupddate_N));
			n938OpeSysUpdUser = (bool)(Convert.ToBoolean(obj96.gxTpr_Opesysupduser_N));
			Gx_mode = obj96.gxTpr_Mode;
		}

		/// <summary>
		/// Loads by a key passed as obj[0], cast to short. A missing key leaves the mode at INS
		/// with blank non-key fields and reports PrimaryKeyNotFound, while the SDT still receives
		/// the blank row.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A86OpeSysId = (short)getParm(obj,0);
			n86OpeSysId = false;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1596( ) ;
			ScanKeyStart1596( ) ;
			if ( RcdFound96 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z86OpeSysId = A86OpeSysId;
			}
			ZM1596( -7) ;
			OnLoadActions1596( ) ;
			AddRow1596( ) ;
			ScanKeyEnd1596( ) ;
			if ( RcdFound96 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Like the other entry points, this clears only the local message list; the caller's list
		/// is kept.
		/// </summary>
		public void Load( )
		{
			// Loads using the key already in the SDT; the audit fields are not forced from the SDT
			// because the scan overwrites them once a row is found.
			AnyError = 0;
			LclMsgLst.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars96( bcOperatingSystem, 0) ;
			ScanKeyStart1596( ) ;
			if ( RcdFound96 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z86OpeSysId = A86OpeSysId;
			}
			ZM1596( -7) ;
			OnLoadActions1596( ) ;
			AddRow1596( ) ;
			ScanKeyEnd1596( ) ;
			if ( RcdFound96 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses insert, update or delete from the mode, whether the key exists, and whether
		/// A86OpeSysId matches Z86OpeSysId. AfterTrn runs at the end whatever the outcome.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1596( ) ;
			if ( IsIns( ) )
			{
				Insert1596( ) ;
			}
			else
			{
				if ( RcdFound96 == 1 )
				{
					// Example: an SDT loaded as id 5 with its key changed to 7, where row 7
					// exists: the key reverts to 5 and CandidateKeyNotFound is reported instead of
					// updating row 7.
					if ( A86OpeSysId != Z86OpeSysId )
					{
						A86OpeSysId = Z86OpeSysId;
						n86OpeSysId = false;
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
							Update1596( ) ;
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
						// Example: loaded as id 5 but changed to 8, and row 8 does not exist: in
						// UPD mode this is refused as DuplicatePrimaryKey, while any other mode
						// inserts row 8.
						if ( A86OpeSysId != Z86OpeSysId )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert1596( ) ;
							}
						}
						else
						{
							// Same key but the row is no longer found: in UPD mode this is
							// reported as deleted; otherwise it becomes an insert.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert1596( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Marks the transaction confirmed, loads the SDT with the audit fields, runs the
		/// mode-driven save, and writes the result back to the SDT.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars96( bcOperatingSystem, 1) ;
			SaveImpl( ) ;
			VarsToRow96( bcOperatingSystem) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces an insert whatever mode the SDT carries and returns true only when AnyError is 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars96( bcOperatingSystem, 1) ;
			Gx_mode = "INS";
			Insert1596( ) ;
			AfterTrn( ) ;
			VarsToRow96( bcOperatingSystem) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode it saves directly. In any other mode it loads a second SDT by key, applies
		/// this SDT's changed fields to it, saves it, and copies it back, so the stored row need
		/// not be loaded into this SDT first.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow96( bcOperatingSystem) ;
			}
			else
			{
				// Example: an SDT in INS mode with id 5 that already exists: the second SDT loads
				// row 5, takes the changed description, saves it, and that state is copied into
				// bcOperatingSystem.
				SdtOperatingSystem auxBC = new SdtOperatingSystem(context);
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A86OpeSysId);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcOperatingSystem);
					auxBC.Save();
					bcOperatingSystem.Copy((GxUserType)(auxBC));
				}
				// The local message list and the error flag are taken from the second transaction,
				// so the caller sees its messages.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn();
				}
			}
		}

		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars96( bcOperatingSystem, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. When it fails with DuplicatePrimaryKey, it clears the error and
		/// messages and updates instead; any other failure is returned as it is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars96( bcOperatingSystem, 1) ;
			Gx_mode = "INS";
			Insert1596( ) ;
			if ( AnyError == 1 )
			{
				// Only the code at item position 1 of the list is checked, so the fallback depends
				// on DuplicatePrimaryKey being the item in that position.
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow96( bcOperatingSystem) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow96( bcOperatingSystem) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Follows the same decision tree as SaveImpl but only runs the *_Check validations. It
		/// then closes cursor 1 and rolls back the data stores, so nothing is left written.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars96( bcOperatingSystem, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1596( ) ;
			if ( RcdFound96 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( A86OpeSysId != Z86OpeSysId )
					{
						A86OpeSysId = Z86OpeSysId;
						n86OpeSysId = false;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete_Check( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							update_Check( ) ;
						}
					}
				}
			}
			else
			{
				if ( A86OpeSysId != Z86OpeSysId )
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
			pr_default.close(1);
			context.RollbackDataStores("operatingsystem_bc",pr_default);
			VarsToRow96( bcOperatingSystem) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns 0 or 1 only, never a message count.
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
		/// Returns the local list, which holds the messages of the most recent entry point.
		/// </summary>
		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the SDT and caches it in Gx_mode.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcOperatingSystem.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode in both Gx_mode and the SDT so they stay in agreement.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcOperatingSystem.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a new SDT or keeps the current one, defaulting an empty mode to INS. When it binds
		/// a new one, sdtToBc = 1 writes the current fields into it and any other value reads the
		/// fields from it.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( (Object)(sdt) != (Object)(bcOperatingSystem) )
			{
				bcOperatingSystem = (SdtOperatingSystem)(sdt);
				if ( StringUtil.StrCmp(bcOperatingSystem.gxTpr_Mode, "") == 0 )
				{
					bcOperatingSystem.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow96( bcOperatingSystem) ;
				}
				else
				{
					RowToVars96( bcOperatingSystem, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcOperatingSystem.gxTpr_Mode, "") == 0 )
				{
					bcOperatingSystem.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Pulls all SDT values, audit fields included, into the fields again.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars96( bcOperatingSystem, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtOperatingSystem OperatingSystem_BC
		{
			get {
				return bcOperatingSystem ;
			}

		}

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
		/// Closes cursor 1; connections are closed only when this instance built its own context.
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
		}

		/// <summary>
		/// Resets every field, allocates the one-element result buffers, and binds them to the
		/// cursor providers. It must run before any cursor is executed.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z550OpeSysDsc = "";
			A550OpeSysDsc = "";
			Z551OpeSysVer = "";
			A551OpeSysVer = "";
			Z935OpeSysCreDate = (DateTime)(DateTime.MinValue);
			A935OpeSysCreDate = (DateTime)(DateTime.MinValue);
			Z936OpeSysCreUser = "";
			A936OpeSysCreUser = "";
			Z937OpeSysUpdDate = (DateTime)(DateTime.MinValue);
			A937OpeSysUpdDate = (DateTime)(DateTime.MinValue);
			Z938OpeSysUpdUser = "";
			A938OpeSysUpdUser = "";
			AV7Now = (DateTime)(DateTime.MinValue);
			AV8UserGUIDLoged = "";
			GXt_char1 = "";
			BC00154_A86OpeSysId = new short[1] ;
			BC00154_n86OpeSysId = new bool[] {false} ;
			BC00154_A550OpeSysDsc = new String[] {""} ;
			BC00154_A551OpeSysVer = new String[] {""} ;
			BC00154_A935OpeSysCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00154_n935OpeSysCreDate = new bool[] {false} ;
			BC00154_A936OpeSysCreUser = new String[] {""} ;
			BC00154_n936OpeSysCreUser = new bool[] {false} ;
			BC00154_A937OpeSysUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00154_n937OpeSysUpdDate = new bool[] {false} ;
			BC00154_A938OpeSysUpdUser = new String[] {""} ;
			BC00154_n938OpeSysUpdUser = new bool[] {false} ;
			BC00155_A86OpeSysId = new short[1] ;
			BC00155_n86OpeSysId = new bool[] {false} ;
			BC00153_A86OpeSysId = new short[1] ;
			BC00153_n86OpeSysId = new bool[] {false} ;
			BC00153_A550OpeSysDsc = new String[] {""} ;
			BC00153_A551OpeSysVer = new String[] {""} ;
			BC00153_A935OpeSysCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00153_n935OpeSysCreDate = new bool[] {false} ;
			BC00153_A936OpeSysCreUser = new String[] {""} ;
			BC00153_n936OpeSysCreUser = new bool[] {false} ;
			BC00153_A937OpeSysUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00153_n937OpeSysUpdDate = new bool[] {false} ;
			BC00153_A938OpeSysUpdUser = new String[] {""} ;
			BC00153_n938OpeSysUpdUser = new bool[] {false} ;
			sMode96 = "";
			BC00152_A86OpeSysId = new short[1] ;
			BC00152_n86OpeSysId = new bool[] {false} ;
			BC00152_A550OpeSysDsc = new String[] {""} ;
			BC00152_A551OpeSysVer = new String[] {""} ;
			BC00152_A935OpeSysCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00152_n935OpeSysCreDate = new bool[] {false} ;
			BC00152_A936OpeSysCreUser = new String[] {""} ;
			BC00152_n936OpeSysCreUser = new bool[] {false} ;
			BC00152_A937OpeSysUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00152_n937OpeSysUpdDate = new bool[] {false} ;
			BC00152_A938OpeSysUpdUser = new String[] {""} ;
			BC00152_n938OpeSysUpdUser = new bool[] {false} ;
			BC00159_A1RepId = new int[1] ;
			BC00159_A553SesHisToken = new String[] {""} ;
			BC001510_A1RepId = new int[1] ;
			BC001510_A276SesToken = new String[] {""} ;
			BC001511_A86OpeSysId = new short[1] ;
			BC001511_n86OpeSysId = new bool[] {false} ;
			BC001511_A550OpeSysDsc = new String[] {""} ;
			BC001511_A551OpeSysVer = new String[] {""} ;
			BC001511_A935OpeSysCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001511_n935OpeSysCreDate = new bool[] {false} ;
			BC001511_A936OpeSysCreUser = new String[] {""} ;
			BC001511_n936OpeSysCreUser = new bool[] {false} ;
			BC001511_A937OpeSysUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001511_n937OpeSysUpdDate = new bool[] {false} ;
			BC001511_A938OpeSysUpdUser = new String[] {""} ;
			BC001511_n938OpeSysUpdUser = new bool[] {false} ;
			i936OpeSysCreUser = "";
			i935OpeSysCreDate = DateTime.MinValue;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			pr_gam = new DataStoreProvider(context, new operatingsystem_bc__gam(),
				new Object[][] {
				}
			);
			// Each entry's position in this outer array is the cursor number given to execute. For
			// example, position 0 holds the BC00152 buffers read by the concurrency check, and
			// positions 4 to 6, used for the insert, update and delete, have no buffers.
			pr_default = new DataStoreProvider(context, new operatingsystem_bc__default(),
				new Object[][] {
					new Object[] {
					BC00152_A86OpeSysId, BC00152_A550OpeSysDsc, BC00152_A551OpeSysVer, BC00152_A935OpeSysCreDate, BC00152_n935OpeSysCreDate, BC00152_A936OpeSysCreUser, BC00152_n936OpeSysCreUser, BC00152_A937OpeSysUpdDate, BC00152_n937OpeSysUpdDate, BC00152_A938OpeSysUpdUser,
					BC00152_n938OpeSysUpdUser
					}
					, new Object[] {
					BC00153_A86OpeSysId, BC00153_A550OpeSysDsc, BC00153_A551OpeSysVer, BC00153_A935OpeSysCreDate, BC00153_n935OpeSysCreDate, BC00153_A936OpeSysCreUser, BC00153_n936OpeSysCreUser, BC00153_A937OpeSysUpdDate, BC00153_n937OpeSysUpdDate, BC00153_A938OpeSysUpdUser,
					BC00153_n938OpeSysUpdUser
					}
					, new Object[] {
					BC00154_A86OpeSysId, BC00154_A550OpeSysDsc, BC00154_A551OpeSysVer, BC00154_A935OpeSysCreDate, BC00154_n935OpeSysCreDate, BC00154_A936OpeSysCreUser, BC00154_n936OpeSysCreUser, BC00154_A937OpeSysUpdDate, BC00154_n937OpeSysUpdDate, BC00154_A938OpeSysUpdUser,
					BC00154_n938OpeSysUpdUser
					}
					, new Object[] {
					BC00155_A86OpeSysId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC00159_A1RepId, BC00159_A553SesHisToken
					}
					, new Object[] {
					BC001510_A1RepId, BC001510_A276SesToken
					}
					, new Object[] {
					BC001511_A86OpeSysId, BC001511_A550OpeSysDsc, BC001511_A551OpeSysVer, BC001511_A935OpeSysCreDate, BC001511_n935OpeSysCreDate, BC001511_A936OpeSysCreUser, BC001511_n936OpeSysCreUser, BC001511_A937OpeSysUpdDate, BC001511_n937OpeSysUpdDate, BC001511_A938OpeSysUpdUser,
					BC001511_n938OpeSysUpdUser
					}
				}
			);
			// Resets the creation date and user in their current, Z and i forms together with
			// their null flags.
			Z935OpeSysCreDate = DateTime.MinValue;
			n935OpeSysCreDate = false;
			A935OpeSysCreDate = DateTime.MinValue;
			n935OpeSysCreDate = false;
			i935OpeSysCreDate = DateTime.MinValue;
			n935OpeSysCreDate = false;
			Z936OpeSysCreUser = "";
			n936OpeSysCreUser = false;
			A936OpeSysCreUser = "";
			n936OpeSysCreUser = false;
			i936OpeSysCreUser = "";
			n936OpeSysCreUser = false;
			INITTRN();
			standaloneNotModal( ) ;
		}

		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// 0 while no error occurred; any failing step sets it to 1, and the later stages check it
		/// before running.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short Z86OpeSysId ;
		private short A86OpeSysId ;
		private short GX_JID ;
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last probe, load or scan found the key, otherwise 0.
		/// </summary>
		private short RcdFound96 ;
		private short nIsDirty_96 ;
		/// <summary>
		/// Set to 1 by EndLevel1596 on success and reset by AfterTrn once it has posted the
		/// message.
		/// </summary>
		private int trnEnded ;
		private String scmdbuf ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		/// <summary>
		/// Current mode string (INS, UPD, DLT, DSP) that chooses every branch; kept in step with
		/// the SDT's own mode by RowToVars96, VarsToRow96 and SetMode.
		/// </summary>
		private String Gx_mode ;
		private String endTrnMsgTxt ;
		private String endTrnMsgCod ;
		private String Z550OpeSysDsc ;
		private String A550OpeSysDsc ;
		private String Z551OpeSysVer ;
		private String A551OpeSysVer ;
		private String AV8UserGUIDLoged ;
		private String GXt_char1 ;
		private String sMode96 ;
		private DateTime Z935OpeSysCreDate ;
		private DateTime A935OpeSysCreDate ;
		private DateTime Z937OpeSysUpdDate ;
		private DateTime A937OpeSysUpdDate ;
		private DateTime AV7Now ;
		private DateTime i935OpeSysCreDate ;
		private bool n936OpeSysCreUser ;
		private bool n935OpeSysCreDate ;
		private bool n86OpeSysId ;
		private bool n937OpeSysUpdDate ;
		private bool n938OpeSysUpdUser ;
		private bool Gx_longc ;
		private bool mustCommit ;
		private String Z936OpeSysCreUser ;
		private String A936OpeSysCreUser ;
		private String Z938OpeSysUpdUser ;
		private String A938OpeSysUpdUser ;
		private String i936OpeSysCreUser ;
		/// <summary>
		/// The bound SDT read and written by the entry points; SetSDT replaces it.
		/// </summary>
		private SdtOperatingSystem bcOperatingSystem ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] BC00154_A86OpeSysId ;
		private bool[] BC00154_n86OpeSysId ;
		private String[] BC00154_A550OpeSysDsc ;
		private String[] BC00154_A551OpeSysVer ;
		private DateTime[] BC00154_A935OpeSysCreDate ;
		private bool[] BC00154_n935OpeSysCreDate ;
		private String[] BC00154_A936OpeSysCreUser ;
		private bool[] BC00154_n936OpeSysCreUser ;
		private DateTime[] BC00154_A937OpeSysUpdDate ;
		private bool[] BC00154_n937OpeSysUpdDate ;
		private String[] BC00154_A938OpeSysUpdUser ;
		private bool[] BC00154_n938OpeSysUpdUser ;
		private short[] BC00155_A86OpeSysId ;
		private bool[] BC00155_n86OpeSysId ;
		private short[] BC00153_A86OpeSysId ;
		private bool[] BC00153_n86OpeSysId ;
		private String[] BC00153_A550OpeSysDsc ;
		private String[] BC00153_A551OpeSysVer ;
		private DateTime[] BC00153_A935OpeSysCreDate ;
		private bool[] BC00153_n935OpeSysCreDate ;
		private String[] BC00153_A936OpeSysCreUser ;
		private bool[] BC00153_n936OpeSysCreUser ;
		private DateTime[] BC00153_A937OpeSysUpdDate ;
		private bool[] BC00153_n937OpeSysUpdDate ;
		private String[] BC00153_A938OpeSysUpdUser ;
		private bool[] BC00153_n938OpeSysUpdUser ;
		private short[] BC00152_A86OpeSysId ;
		private bool[] BC00152_n86OpeSysId ;
		private String[] BC00152_A550OpeSysDsc ;
		private String[] BC00152_A551OpeSysVer ;
		private DateTime[] BC00152_A935OpeSysCreDate ;
		private bool[] BC00152_n935OpeSysCreDate ;
		private String[] BC00152_A936OpeSysCreUser ;
		private bool[] BC00152_n936OpeSysCreUser ;
		private DateTime[] BC00152_A937OpeSysUpdDate ;
		private bool[] BC00152_n937OpeSysUpdDate ;
		private String[] BC00152_A938OpeSysUpdUser ;
		private bool[] BC00152_n938OpeSysUpdUser ;
		private int[] BC00159_A1RepId ;
		private String[] BC00159_A553SesHisToken ;
		private int[] BC001510_A1RepId ;
		private String[] BC001510_A276SesToken ;
		private short[] BC001511_A86OpeSysId ;
		private bool[] BC001511_n86OpeSysId ;
		private String[] BC001511_A550OpeSysDsc ;
		private String[] BC001511_A551OpeSysVer ;
		private DateTime[] BC001511_A935OpeSysCreDate ;
		private bool[] BC001511_n935OpeSysCreDate ;
		private String[] BC001511_A936OpeSysCreUser ;
		private bool[] BC001511_n936OpeSysCreUser ;
		private DateTime[] BC001511_A937OpeSysUpdDate ;
		private bool[] BC001511_n937OpeSysUpdDate ;
		private String[] BC001511_A938OpeSysUpdUser ;
		private bool[] BC001511_n938OpeSysUpdUser ;
		/// <summary>
		/// Holds the caller's message list while an entry point routes messages to LclMsgLst.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private IDataStoreProvider pr_gam ;
	}

}
