/*
 * Keeps a role row, its language rows and its property rows in step with the database through a
 * bound SdtRole object. The load, save and check calls swap in a private message list and copy the
 * bound object (or, in LoadKey, the given keys) into the class's fields. They work on those
 * fields, then copy the outcome back and restore the caller's list. A save picks insert, update or
 * delete from Gx_mode and a key lookup, then validates and writes the parent row. ProcessLevel011
 * then walks the Lng collection and the Prop collection, where each item carries its own mode.
 * Gx_mode, AnyError and the RcdFound flags are shared across the steps, and initialize must have
 * built pr_default and its result buffers before any cursor runs.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	public class role_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Builds and owns a fresh context and loads its data stores; IsMain true lets cleanup
		/// close that context's connections.
		/// </summary>
		public role_bc( )
		{
			context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Works inside the caller's context; IsMain false keeps cleanup from closing connections
		/// the caller still owns.
		/// </summary>
		public role_bc( IGxContext context )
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
		/// Resets the bound row to insert defaults. ReadRow011 takes the keys and mode from the
		/// row, and InitializeNonKey011 clears every other field and draws a new GUID.
		/// standaloneModal adds the time and user defaults when the mode is already INS, and
		/// AddRow011 writes the result back.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow011( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey011( ) ;
			standaloneModal( ) ;
			AddRow011( ) ;
			// Gx_mode turns INS only after AddRow011 has copied the fields, so the bound row keeps
			// the mode it was read with.
			Gx_mode = "INS";
		}

		/// <summary>
		/// Finishes a successful write. trnEnded is raised only by EndLevel011 when AnyError is 0,
		/// so after a failed write this method just clears endTrnMsgTxt. On success it posts the
		/// stored success message, runs the after-transaction event and reapplies the defaults.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				E11012 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert the current keys become the Z keys and the mode turns UPD on
				// both the fields and the bound row, so a following Save updates the row just
				// added instead of inserting it again.
				if ( IsIns( ) )
				{
					/* Clear mode transition flags. */
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					SetMode("UPD");
				}
			}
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

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Runs the save checks without writing. A delete checks references, and other modes check
		/// foreign keys, GUID uniqueness and the name. Each language and property item is then
		/// confirmed. IsConfirmed becomes 1 only when the parent and both child loops finish with
		/// AnyError 0.
		/// </summary>
		protected void CONFIRM_010( )
		{
			BeforeValidate011( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls011( ) ;
				}
				else
				{
					CheckExtendedTable011( ) ;
					if ( AnyError == 0 )
					{
						ZM011( 12) ;
						ZM011( 13) ;
					}
					CloseExtendedTableCursors011( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				/* Save parent mode. */
				sMode1 = Gx_mode;
				// The child loops overwrite Gx_mode for each item, so the parent mode is kept in
				// sMode1 and put back whether or not they fail.
				CONFIRM_01128( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_01135( ) ;
					if ( AnyError == 0 )
					{
						/* Restore parent mode. */
						Gx_mode = sMode1;
						IsConfirmed = 1;
					}
				}
				/* Restore parent mode. */
				Gx_mode = sMode1;
			}
		}

		/// <summary>
		/// Confirms each property item against the database without writing. The loop starts at 0
		/// and ReadRow01135 increments before reading, so items 1 to Count are visited. With two
		/// items the index goes 0, 1, 2, and the loop stops once it equals Count.
		/// </summary>
		protected void CONFIRM_01135( )
		{
			nGXsfl_135_idx = 0;
			while ( nGXsfl_135_idx < bcRole.gxTpr_Prop.Count )
			{
				ReadRow01135( ) ;
				// An item with a blank mode is treated as INS when RcdFound135 is 0 and as UPD
				// otherwise.
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound135 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// A new item whose Modified flag is 0 is skipped, so it causes no checks and no
				// errors.
				if ( ! ( IsIns( ) && ( nIsMod_135 == 0 ) ) )
				{
					// GetKey01135 looks up the item's full key in the database and sets
					// RcdFound135, which picks one of the branches below.
					GetKey01135( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound135 == 0 )
						{
							Gx_mode = "INS";
							/* Update mode transition check. */
							BeforeValidate01135( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable01135( ) ;
								CloseExtendedTableCursors01135( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// An INS item whose key already exists is refused with the
							// DuplicatePrimaryKey code instead of being checked.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound135 != 0 )
						{
							// A DLT item that still exists is loaded by key first, so its values
							// and Z snapshot are current before the delete controls run. An
							// existing UPD item with Modified 0 falls through with no checks.
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								/* Confirm record. */
								getByPrimaryKey01135( ) ;
								Load01135( ) ;
								BeforeValidate01135( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls01135( ) ;
								}
							}
							else
							{
								if ( nIsMod_135 != 0 )
								{
									Gx_mode = "UPD";
									/* Update mode transition check. */
									BeforeValidate01135( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable01135( ) ;
										CloseExtendedTableCursors01135( ) ;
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
							// The row is not stored: a DLT item needs nothing, and any other mode
							// reports GXM_recdeleted.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the item's fields, mode and Modified flag back into the same
					// collection position it was read from.
					VarsToRow135( ((SdtRole_Property)bcRole.gxTpr_Prop.Item(nGXsfl_135_idx))) ;
				}
			}
		}

		/// <summary>
		/// Mirrors CONFIRM_01135 for the language items in the Lng collection, keyed by repository,
		/// role and language id instead of property id and token.
		/// </summary>
		protected void CONFIRM_01128( )
		{
			nGXsfl_128_idx = 0;
			while ( nGXsfl_128_idx < bcRole.gxTpr_Lng.Count )
			{
				ReadRow01128( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound128 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_128 == 0 ) ) )
				{
					GetKey01128( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound128 == 0 )
						{
							Gx_mode = "INS";
							/* Update mode transition check. */
							BeforeValidate01128( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable01128( ) ;
								CloseExtendedTableCursors01128( ) ;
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
						if ( RcdFound128 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								/* Confirm record. */
								getByPrimaryKey01128( ) ;
								Load01128( ) ;
								BeforeValidate01128( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls01128( ) ;
								}
							}
							else
							{
								if ( nIsMod_128 != 0 )
								{
									Gx_mode = "UPD";
									/* Update mode transition check. */
									BeforeValidate01128( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable01128( ) ;
										CloseExtendedTableCursors01128( ) ;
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
					VarsToRow128( ((SdtRole_Language)bcRole.gxTpr_Lng.Item(nGXsfl_128_idx))) ;
				}
			}
		}

		/// <summary>
		/// Start event, run once at the end of initialize; it only resets returnInSub.
		/// </summary>
		protected void E12012( )
		{
			/* Start Routine */
			returnInSub = false;
		}

		/// <summary>
		/// After-transaction event, called from AfterTrn once a write has ended; it only resets
		/// returnInSub.
		/// </summary>
		protected void E11012( )
		{
			/* After Trn Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Copies current values into the Z snapshot that the concurrency check compares and
		/// VarsToRow1 exports. GX_JID 10 or 0 copies the non-key fields, and -10 also copies RoleId
		/// and RepId. Any other value changes nothing.
		/// </summary>
		protected void ZM011( short GX_JID )
		{
			if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
			{
				Z13RoleGUID = A13RoleGUID;
				Z3RoleExtId = A3RoleExtId;
				Z15RoleName = A15RoleName;
				Z740RoleDsc = A740RoleDsc;
				Z979RoleCreDate = A979RoleCreDate;
				Z980RoleCreUser = A980RoleCreUser;
				Z981RoleUpdDate = A981RoleUpdDate;
				Z982RoleUpdUser = A982RoleUpdUser;
				Z4RoleSecPolId = A4RoleSecPolId;
			}
			if ( GX_JID == -10 )
			{
				Z2RoleId = A2RoleId;
				Z13RoleGUID = A13RoleGUID;
				Z3RoleExtId = A3RoleExtId;
				Z15RoleName = A15RoleName;
				Z740RoleDsc = A740RoleDsc;
				Z979RoleCreDate = A979RoleCreDate;
				Z980RoleCreUser = A980RoleCreUser;
				Z981RoleUpdDate = A981RoleUpdDate;
				Z982RoleUpdUser = A982RoleUpdUser;
				Z1RepId = A1RepId;
				Z4RoleSecPolId = A4RoleSecPolId;
			}
		}

		/// <summary>
		/// Gx_BScreen 0 lets standaloneModal apply its INS defaults; the child CheckExtendedTable
		/// methods raise it to 1 only while they run.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Unless the mode is DSP, refreshes AV23Now and the logged-in user GUID. In INS mode with
		/// Gx_BScreen 0, it then fills the creator, creation date and GUID only where they are
		/// still blank or DateTime.MinValue.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsDsp( ) )
			{
				AV23Now = DateTimeUtil.Now( context );
			}
			if ( ! IsDsp( ) )
			{
				GXt_char1 = AV24UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV24UserGUIDLoged = GXt_char1;
			}
			// Example: inserting with RoleCreUser blank and RoleCreDate at MinValue sets both from
			// the logged user and the current time, while a caller-supplied creation date is left
			// alone.
			if ( ( IsIns( ) ) && ( StringUtil.StrCmp(StringUtil.RTrim( A980RoleCreUser), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A980RoleCreUser = AV24UserGUIDLoged;
				n980RoleCreUser = false;
			}
			if ( ( IsIns( ) ) && ( DateTime.MinValue == A979RoleCreDate ) && ( Gx_BScreen == 0 ) )
			{
				A979RoleCreDate = AV23Now;
				n979RoleCreDate = false;
			}
			if ( ( IsIns( ) ) && ( StringUtil.StrCmp(StringUtil.RTrim( A13RoleGUID), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				// GXt_char1 is a scratch variable that receives the out parameter before it is
				// copied to the field.
				GXt_char1 = A13RoleGUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				A13RoleGUID = GXt_char1;
			}
		}

		/// <summary>
		/// Reads the row for RepId and RoleId through cursor 8 into the non-key fields and
		/// snapshots them with ZM011(-10). A status of 101 leaves the fields and RcdFound1 as they
		/// were.
		/// </summary>
		protected void Load011( )
		{
			/* Using cursor BC000110 */
			pr_default.execute(8, new Object[] {A1RepId, A2RoleId});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound1 = 1;
				A13RoleGUID = BC000110_A13RoleGUID[0];
				A3RoleExtId = BC000110_A3RoleExtId[0];
				n3RoleExtId = BC000110_n3RoleExtId[0];
				A15RoleName = BC000110_A15RoleName[0];
				n15RoleName = BC000110_n15RoleName[0];
				A740RoleDsc = BC000110_A740RoleDsc[0];
				n740RoleDsc = BC000110_n740RoleDsc[0];
				A979RoleCreDate = BC000110_A979RoleCreDate[0];
				n979RoleCreDate = BC000110_n979RoleCreDate[0];
				A980RoleCreUser = BC000110_A980RoleCreUser[0];
				n980RoleCreUser = BC000110_n980RoleCreUser[0];
				A981RoleUpdDate = BC000110_A981RoleUpdDate[0];
				n981RoleUpdDate = BC000110_n981RoleUpdDate[0];
				A982RoleUpdUser = BC000110_A982RoleUpdUser[0];
				n982RoleUpdUser = BC000110_n982RoleUpdUser[0];
				A4RoleSecPolId = BC000110_A4RoleSecPolId[0];
				n4RoleSecPolId = BC000110_n4RoleSecPolId[0];
				ZM011( -10) ;
			}
			pr_default.close(8);
			OnLoadActions011( ) ;
		}

		protected void OnLoadActions011( )
		{
		}

		/// <summary>
		/// Validates the parent row before a write. It adds one message per failed rule and sets
		/// AnyError, but runs every rule so several messages can be collected. It resets nIsDirty_1
		/// and reapplies the defaults first, so the checks see the filled-in GUID and audit values.
		/// </summary>
		protected void CheckExtendedTable011( )
		{
			nIsDirty_1 = 0;
			standaloneModal( ) ;
			/* Using cursor BC00018 */
			pr_default.execute(6, new Object[] {A1RepId});
			// Cursor 6 looks up the repository; status 101 reports ForeignKeyNotFound against
			// REPID.
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			pr_default.close(6);
			/* Using cursor BC00019 */
			pr_default.execute(7, new Object[] {A1RepId, n4RoleSecPolId, A4RoleSecPolId});
			// The security policy check fires only when RepId and RoleSecPolId are both nonzero,
			// so a policy id of 0 passes even though cursor 7 finds nothing.
			if ( (pr_default.getStatus(7) == 101) && ( A1RepId != 0 ) && ( A4RoleSecPolId != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Security Policy", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLESECPOLID");
				AnyError = 1;
			}
			pr_default.close(7);
			/* Using cursor BC000111 */
			pr_default.execute(9, new Object[] {A1RepId, A13RoleGUID, A2RoleId});
			// Cursor 9 runs with RepId, the GUID and RoleId; any row it returns is reported as a
			// GXM_1004 conflict on the repository and GUID pair.
			if ( (pr_default.getStatus(9) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Repository", "")+","+context.GetMessage( "GUID", "")}), 1, "");
				AnyError = 1;
			}
			pr_default.close(9);
			// A blank role name raises the domain error message 176.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( A15RoleName), "") == 0 ) || BC00017_n15RoleName[0] )
			{
				GX_msglist.addItem(GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(176)), 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the two foreign key cursors opened by CheckExtendedTable011; cursor 9 is closed
		/// where it is used.
		/// </summary>
		protected void CloseExtendedTableCursors011( )
		{
			pr_default.close(6);
			pr_default.close(7);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks whether the parent key exists through cursor 10 and sets RcdFound1 to 1 or 0
		/// without loading any field.
		/// </summary>
		protected void GetKey011( )
		{
			/* Using cursor BC000112 */
			pr_default.execute(10, new Object[] {A1RepId, A2RoleId});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound1 = 1;
			}
			else
			{
				RcdFound1 = 0;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Loads the parent row for RepId and RoleId through cursor 5 into the fields. It then
		/// rereads the row through Load011 so the Z snapshot matches the database. When no row is
		/// found, the non-key fields are reset and RcdFound1 is 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00017 */
			pr_default.execute(5, new Object[] {A1RepId, A2RoleId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				// ZM011(10) runs before the new values are assigned; Load011 later overwrites the
				// snapshot with the values just read.
				ZM011( 10) ;
				RcdFound1 = 1;
				A2RoleId = BC00017_A2RoleId[0];
				A13RoleGUID = BC00017_A13RoleGUID[0];
				A3RoleExtId = BC00017_A3RoleExtId[0];
				n3RoleExtId = BC00017_n3RoleExtId[0];
				A15RoleName = BC00017_A15RoleName[0];
				n15RoleName = BC00017_n15RoleName[0];
				A740RoleDsc = BC00017_A740RoleDsc[0];
				n740RoleDsc = BC00017_n740RoleDsc[0];
				A979RoleCreDate = BC00017_A979RoleCreDate[0];
				n979RoleCreDate = BC00017_n979RoleCreDate[0];
				A980RoleCreUser = BC00017_A980RoleCreUser[0];
				n980RoleCreUser = BC00017_n980RoleCreUser[0];
				A981RoleUpdDate = BC00017_A981RoleUpdDate[0];
				n981RoleUpdDate = BC00017_n981RoleUpdDate[0];
				A982RoleUpdUser = BC00017_A982RoleUpdUser[0];
				n982RoleUpdUser = BC00017_n982RoleUpdUser[0];
				A1RepId = BC00017_A1RepId[0];
				A4RoleSecPolId = BC00017_A4RoleSecPolId[0];
				n4RoleSecPolId = BC00017_n4RoleSecPolId[0];
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				sMode1 = Gx_mode;
				// The mode is switched to DSP around standaloneModal so that neither the time and
				// user refresh nor the INS defaults touch the loaded values, and sMode1 restores
				// the caller's mode. sMode1 is one shared slot, so such save and restore pairs
				// must not nest.
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load011( ) ;
				// An error while loading discards the row: RcdFound1 returns to 0 and the non-key
				// fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound1 = 0;
					InitializeNonKey011( ) ;
				}
				Gx_mode = sMode1;
			}
			else
			{
				RcdFound1 = 0;
				InitializeNonKey011( ) ;
				sMode1 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode1;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Sets INS or UPD from whether the key exists, then loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey011( ) ;
			if ( RcdFound1 == 0 )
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
		/// Validation only: CONFIRM_010 may set IsConfirmed, but it is cleared again so a check
		/// never leaves the transaction marked confirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_010( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Updates and deletes share the insert path; CONFIRM_010 branches on Gx_mode, which Check
		/// sets beforehand.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// Guards updates and deletes against changes made since the row was read, and INS mode
		/// skips the check. Cursor 4 rereads the row, and status 103 is reported as RecordIsLocked.
		/// A missing row, or any field that differs from its Z value, is reported as
		/// RecordWasChanged. Cursor 4 is left open here and closed by EndLevel011.
		/// </summary>
		protected void CheckOptimisticConcurrency011( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00016 */
				pr_default.execute(4, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Role"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				Gx_longc = false;
				// Example: the role was read with the name Admin, so Z15RoleName is Admin. If the
				// stored name is now Admins, StrCmp is nonzero and the save stops with
				// RecordWasChanged. Gx_longc only splits the long comparison in two.
				if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z13RoleGUID, BC00016_A13RoleGUID[0]) != 0 ) || ( StringUtil.StrCmp(Z3RoleExtId, BC00016_A3RoleExtId[0]) != 0 ) || ( StringUtil.StrCmp(Z15RoleName, BC00016_A15RoleName[0]) != 0 ) || ( StringUtil.StrCmp(Z740RoleDsc, BC00016_A740RoleDsc[0]) != 0 ) || ( Z979RoleCreDate != BC00016_A979RoleCreDate[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z980RoleCreUser, BC00016_A980RoleCreUser[0]) != 0 ) || ( Z981RoleUpdDate != BC00016_A981RoleUpdDate[0] ) || ( StringUtil.StrCmp(Z982RoleUpdUser, BC00016_A982RoleUpdUser[0]) != 0 ) || ( Z4RoleSecPolId != BC00016_A4RoleSecPolId[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Role"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts the parent row and then its children. Each stage runs only while AnyError is 0,
		/// in this order: validation, the extended checks, the snapshot, AfterConfirm011 (which
		/// assigns the new RoleId), the insert through cursor 11, and ProcessLevel011. EndLevel011
		/// runs whenever validation passed, so trnEnded reflects the final AnyError.
		/// </summary>
		protected void Insert011( )
		{
			BeforeValidate011( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable011( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM011( 0) ;
				CheckOptimisticConcurrency011( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm011( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert011( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000113 */
							pr_default.execute(11, new Object[] {A2RoleId, A13RoleGUID, n3RoleExtId, A3RoleExtId, n15RoleName, A15RoleName, n740RoleDsc, A740RoleDsc, n979RoleCreDate, A979RoleCreDate, n980RoleCreUser, A980RoleCreUser, n981RoleUpdDate, A981RoleUpdDate, n982RoleUpdUser, A982RoleUpdUser, A1RepId, n4RoleSecPolId, A4RoleSecPolId});
							pr_default.close(11);
							pr_default.SmartCacheProvider.SetUpdated("Role");
							// Status 1 from the insert is reported as DuplicatePrimaryKey;
							// InsertOrUpdate reads that code to fall back to an update.
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									// Children are written only after the parent row exists, so
									// their inserts use the RoleId assigned in AfterConfirm011.
									ProcessLevel011( ) ;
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
					Load011( ) ;
				}
				EndLevel011( ) ;
			}
			CloseExtendedTableCursors011( ) ;
		}

		/// <summary>
		/// Updates the parent row through cursor 12 after the same checks as Insert011 plus the
		/// concurrency check. It then writes the children and reloads the row with getByPrimaryKey,
		/// so the fields and Z snapshot match the stored values for the next save.
		/// </summary>
		protected void Update011( )
		{
			BeforeValidate011( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable011( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency011( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm011( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate011( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000114 */
							pr_default.execute(12, new Object[] {A13RoleGUID, n3RoleExtId, A3RoleExtId, n15RoleName, A15RoleName, n740RoleDsc, A740RoleDsc, n979RoleCreDate, A979RoleCreDate, n980RoleCreUser, A980RoleCreUser, n981RoleUpdDate, A981RoleUpdDate, n982RoleUpdUser, A982RoleUpdUser, n4RoleSecPolId, A4RoleSecPolId, A1RepId, A2RoleId});
							pr_default.close(12);
							pr_default.SmartCacheProvider.SetUpdated("Role");
							// Status 103 from the update is reported as RecordIsLocked.
							if ( (pr_default.getStatus(12) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Role"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate011( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel011( ) ;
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
				EndLevel011( ) ;
			}
			CloseExtendedTableCursors011( ) ;
		}

		protected void DeferredUpdate011( )
		{
		}

		/// <summary>
		/// Deletes the role. It checks concurrency and references, removes every property row and
		/// every language row of the role, and only then deletes the parent through cursor 13. Any
		/// error before the child loops stops the whole delete.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate011( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency011( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls011( ) ;
				AfterConfirm011( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete011( ) ;
					if ( AnyError == 0 )
					{
						// Each child row found by the scan is reloaded by key so its Z snapshot is
						// current, then deleted; properties go before languages.
						ScanKeyStart01135( ) ;
						while ( RcdFound135 != 0 )
						{
							getByPrimaryKey01135( ) ;
							Delete01135( ) ;
							ScanKeyNext01135( ) ;
						}
						ScanKeyEnd01135( ) ;
						ScanKeyStart01128( ) ;
						while ( RcdFound128 != 0 )
						{
							getByPrimaryKey01128( ) ;
							Delete01128( ) ;
							ScanKeyNext01128( ) ;
						}
						ScanKeyEnd01128( ) ;
						// The parent is deleted only if every child delete left AnyError at 0.
						if ( AnyError == 0 )
						{
							/* Using cursor BC000115 */
							pr_default.execute(13, new Object[] {A1RepId, A2RoleId});
							pr_default.close(13);
							pr_default.SmartCacheProvider.SetUpdated("Role");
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
			// EndLevel011 is run in DLT mode so that it closes cursor 4, which the concurrency
			// check left open.
			sMode1 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel011( ) ;
			Gx_mode = sMode1;
		}

		/// <summary>
		/// Refuses a delete while other data still points at the role. Ten cursors, 14 to 23, each
		/// look for one kind of reference by RepId and RoleId. Every hit adds a
		/// CannotDeleteReferencedRecord message naming that kind, and all ten run, so the caller
		/// sees every blocking reference at once.
		/// </summary>
		protected void OnDeleteControls011( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000116 */
				pr_default.execute(14, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Repository", "")+" ("+context.GetMessage( "Repository Default Device Role", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
				/* Using cursor BC000117 */
				pr_default.execute(15, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Repository", "")+" ("+context.GetMessage( "Repository Default Role", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
				/* Using cursor BC000118 */
				pr_default.execute(16, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(16) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(16);
				/* Using cursor BC000119 */
				pr_default.execute(17, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User member role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(17);
				/* Using cursor BC000120 */
				pr_default.execute(18, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User Mem App Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(18);
				/* Using cursor BC000121 */
				pr_default.execute(19, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User Repository", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor BC000122 */
				pr_default.execute(20, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
				/* Using cursor BC000123 */
				pr_default.execute(21, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role App Type permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				/* Using cursor BC000124 */
				pr_default.execute(22, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role Member Role", "")+" ("+context.GetMessage( "Role Member Child", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				/* Using cursor BC000125 */
				pr_default.execute(23, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role Member Role", "")+" ("+context.GetMessage( "Role Member Parent", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
			}
		}

		/// <summary>
		/// Writes the language items after the parent row, in two passes over the Lng collection.
		/// The first pass inserts, updates or deletes each item according to its own mode, skipping
		/// new items whose Modified flag is 0. The second pass runs only when nothing failed and
		/// brings the collection in line with the database.
		/// </summary>
		protected void ProcessNestedLevel01128( )
		{
			nGXsfl_128_idx = 0;
			while ( nGXsfl_128_idx < bcRole.gxTpr_Lng.Count )
			{
				ReadRow01128( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound128 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_128 == 0 ) ) )
				{
					standaloneNotModal01128( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert01128( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete01128( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update01128( ) ;
						}
					}
				}
				// KeyVarsToRow128 runs for every item, including skipped ones, and copies the
				// current language id back into it.
				KeyVarsToRow128( ((SdtRole_Language)bcRole.gxTpr_Lng.Item(nGXsfl_128_idx))) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_128_idx = 0;
				while ( nGXsfl_128_idx < bcRole.gxTpr_Lng.Count )
				{
					ReadRow01128( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
					{
						if ( RcdFound128 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					// Deleted items are removed from the collection, and the index is stepped back
					// so the next ReadRow01128 lands on the item that moved into the freed
					// position. Example: with items A, B (DLT) and C, index 2 removes B and drops
					// to 1, and the next read at 2 is C.
					if ( IsDlt( ) )
					{
						bcRole.gxTpr_Lng.RemoveElement(nGXsfl_128_idx);
						nGXsfl_128_idx = (int)(nGXsfl_128_idx-1);
					}
					else
					{
						/* Update mode should be selected. */
						Gx_mode = "UPD";
						// Every remaining item is reloaded by key and written back as UPD, so it
						// carries the stored values and a fresh Z snapshot.
						getByPrimaryKey01128( ) ;
						VarsToRow128( ((SdtRole_Language)bcRole.gxTpr_Lng.Item(nGXsfl_128_idx))) ;
					}
				}
			}
			// Clears the child fields and flags so values from the last item do not leak into
			// later steps.
			InitAll01128( ) ;
			nRcdExists_128 = 0;
			nIsMod_128 = 0;
			Gxremove128 = 0;
		}

		/// <summary>
		/// Same two-pass write as ProcessNestedLevel01128, applied to the Prop collection with
		/// Insert01135, Update01135 and Delete01135.
		/// </summary>
		protected void ProcessNestedLevel01135( )
		{
			nGXsfl_135_idx = 0;
			while ( nGXsfl_135_idx < bcRole.gxTpr_Prop.Count )
			{
				ReadRow01135( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound135 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_135 == 0 ) ) )
				{
					standaloneNotModal01135( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert01135( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete01135( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update01135( ) ;
						}
					}
				}
				KeyVarsToRow135( ((SdtRole_Property)bcRole.gxTpr_Prop.Item(nGXsfl_135_idx))) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_135_idx = 0;
				while ( nGXsfl_135_idx < bcRole.gxTpr_Prop.Count )
				{
					ReadRow01135( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
					{
						if ( RcdFound135 == 0 )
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
						bcRole.gxTpr_Prop.RemoveElement(nGXsfl_135_idx);
						nGXsfl_135_idx = (int)(nGXsfl_135_idx-1);
					}
					else
					{
						/* Update mode should be selected. */
						Gx_mode = "UPD";
						getByPrimaryKey01135( ) ;
						VarsToRow135( ((SdtRole_Property)bcRole.gxTpr_Prop.Item(nGXsfl_135_idx))) ;
					}
				}
			}
			InitAll01135( ) ;
			nRcdExists_135 = 0;
			nIsMod_135 = 0;
			Gxremove135 = 0;
		}

		/// <summary>
		/// Writes the language items and then the property items. The parent mode is saved in
		/// sMode1 because both child passes leave Gx_mode set to the last item's mode.
		/// </summary>
		protected void ProcessLevel011( )
		{
			/* Save parent mode. */
			sMode1 = Gx_mode;
			ProcessNestedLevel01128( ) ;
			ProcessNestedLevel01135( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode1;
		}

		/// <summary>
		/// Closes the level's write. Outside INS mode it closes cursor 4, which
		/// CheckOptimisticConcurrency011 opened. trnEnded becomes 1 only when AnyError is still 0,
		/// which is what makes AfterTrn post the success message. On error, context.wjLoc and
		/// nUserReturn are reset.
		/// </summary>
		protected void EndLevel011( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(4);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete011( ) ;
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
		/// Opens cursor 24 for RepId and RoleId and loads its first row into every parent field;
		/// RcdFound1 stays 0 when there is none. The cursor stays open until ScanKeyEnd011, which
		/// Load and LoadKey call after reading the children.
		/// </summary>
		public void ScanKeyStart011( )
		{
			/* Scan By routine */
			/* Using cursor BC000126 */
			pr_default.execute(24, new Object[] {A1RepId, A2RoleId});
			RcdFound1 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound1 = 1;
				A2RoleId = BC000126_A2RoleId[0];
				A13RoleGUID = BC000126_A13RoleGUID[0];
				A3RoleExtId = BC000126_A3RoleExtId[0];
				n3RoleExtId = BC000126_n3RoleExtId[0];
				A15RoleName = BC000126_A15RoleName[0];
				n15RoleName = BC000126_n15RoleName[0];
				A740RoleDsc = BC000126_A740RoleDsc[0];
				n740RoleDsc = BC000126_n740RoleDsc[0];
				A979RoleCreDate = BC000126_A979RoleCreDate[0];
				n979RoleCreDate = BC000126_n979RoleCreDate[0];
				A980RoleCreUser = BC000126_A980RoleCreUser[0];
				n980RoleCreUser = BC000126_n980RoleCreUser[0];
				A981RoleUpdDate = BC000126_A981RoleUpdDate[0];
				n981RoleUpdDate = BC000126_n981RoleUpdDate[0];
				A982RoleUpdUser = BC000126_A982RoleUpdUser[0];
				n982RoleUpdUser = BC000126_n982RoleUpdUser[0];
				A1RepId = BC000126_A1RepId[0];
				A4RoleSecPolId = BC000126_A4RoleSecPolId[0];
				n4RoleSecPolId = BC000126_n4RoleSecPolId[0];
			}
		}

		/// <summary>
		/// Advances cursor 24 and reloads the fields through ScanKeyLoad011. RcdFound1 is cleared
		/// first, so it ends at 0 when the cursor status is 101.
		/// </summary>
		protected void ScanKeyNext011( )
		{
			/* Scan next routine */
			pr_default.readNext(24);
			RcdFound1 = 0;
			ScanKeyLoad011( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 24 into the fields while Gx_mode is DSP, then restores
		/// the mode from sMode1.
		/// </summary>
		protected void ScanKeyLoad011( )
		{
			sMode1 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound1 = 1;
				A2RoleId = BC000126_A2RoleId[0];
				A13RoleGUID = BC000126_A13RoleGUID[0];
				A3RoleExtId = BC000126_A3RoleExtId[0];
				n3RoleExtId = BC000126_n3RoleExtId[0];
				A15RoleName = BC000126_A15RoleName[0];
				n15RoleName = BC000126_n15RoleName[0];
				A740RoleDsc = BC000126_A740RoleDsc[0];
				n740RoleDsc = BC000126_n740RoleDsc[0];
				A979RoleCreDate = BC000126_A979RoleCreDate[0];
				n979RoleCreDate = BC000126_n979RoleCreDate[0];
				A980RoleCreUser = BC000126_A980RoleCreUser[0];
				n980RoleCreUser = BC000126_n980RoleCreUser[0];
				A981RoleUpdDate = BC000126_A981RoleUpdDate[0];
				n981RoleUpdDate = BC000126_n981RoleUpdDate[0];
				A982RoleUpdUser = BC000126_A982RoleUpdUser[0];
				n982RoleUpdUser = BC000126_n982RoleUpdUser[0];
				A1RepId = BC000126_A1RepId[0];
				A4RoleSecPolId = BC000126_A4RoleSecPolId[0];
				n4RoleSecPolId = BC000126_n4RoleSecPolId[0];
			}
			Gx_mode = sMode1;
		}

		protected void ScanKeyEnd011( )
		{
			pr_default.close(24);
		}

		/// <summary>
		/// Stamps every write, deletes included, with AV23Now and the logged user as the update
		/// date and user. In INS mode it also replaces RoleId with the identifier returned for this
		/// repository and the table name Role.
		/// </summary>
		protected void AfterConfirm011( )
		{
			/* After Confirm Rules */
			A981RoleUpdDate = AV23Now;
			n981RoleUpdDate = false;
			if ( IsIns( ) )
			{
				// Example: a caller that inserts with RoleId 0, or any other value, gets the
				// returned id. Cursor 11 then inserts the row under that id, and Save or Insert
				// copies it back to the bound row through VarsToRow1.
				GXt_int2 = A2RoleId;
				new gamreturnidentificator(context ).execute(  A1RepId,  "Role", ref AV23Now, out  GXt_int2) ;
				A2RoleId = GXt_int2;
			}
			A982RoleUpdUser = AV24UserGUIDLoged;
			n982RoleUpdUser = false;
		}

		/// <summary>
		/// Empty rule hooks. Every caller checks AnyError right after them, so a rule added here
		/// can stop the write by setting it.
		/// </summary>
		protected void BeforeInsert011( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate011( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete011( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete011( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate011( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes011( )
		{
		}

		/// <summary>
		/// Language-level snapshot: GX_JID 14 or 0 copies the name and description, and -14 also
		/// copies RoleId, the language id and RepId.
		/// </summary>
		protected void ZM01128( short GX_JID )
		{
			if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
			{
				Z689RoleNameLng = A689RoleNameLng;
				Z742RoleDscLng = A742RoleDscLng;
			}
			if ( GX_JID == -14 )
			{
				Z2RoleId = A2RoleId;
				Z688RoleLngId = A688RoleLngId;
				Z689RoleNameLng = A689RoleNameLng;
				Z742RoleDscLng = A742RoleDscLng;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal01128( )
		{
		}

		protected void standaloneModal01128( )
		{
		}

		/// <summary>
		/// Reads the language row through cursor 25 and snapshots it with ZM01128(-14); a status of
		/// 101 leaves the fields untouched.
		/// </summary>
		protected void Load01128( )
		{
			/* Using cursor BC000127 */
			pr_default.execute(25, new Object[] {A1RepId, A2RoleId, A688RoleLngId});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound128 = 1;
				A689RoleNameLng = BC000127_A689RoleNameLng[0];
				n689RoleNameLng = BC000127_n689RoleNameLng[0];
				A742RoleDscLng = BC000127_A742RoleDscLng[0];
				n742RoleDscLng = BC000127_n742RoleDscLng[0];
				ZM01128( -14) ;
			}
			pr_default.close(25);
			OnLoadActions01128( ) ;
		}

		protected void OnLoadActions01128( )
		{
		}

		/// <summary>
		/// Runs the language standalone rules with Gx_BScreen raised to 1. It then puts Gx_BScreen
		/// back to 0, the value the parent's INS defaults in standaloneModal need.
		/// </summary>
		protected void CheckExtendedTable01128( )
		{
			nIsDirty_128 = 0;
			Gx_BScreen = 1;
			standaloneModal01128( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors01128( )
		{
		}

		protected void enableDisable01128( )
		{
		}

		/// <summary>
		/// Sets RcdFound128 from whether cursor 26 finds the repository, role and language key.
		/// </summary>
		protected void GetKey01128( )
		{
			/* Using cursor BC000128 */
			pr_default.execute(26, new Object[] {A1RepId, A2RoleId, A688RoleLngId});
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound128 = 1;
			}
			else
			{
				RcdFound128 = 0;
			}
			pr_default.close(26);
		}

		/// <summary>
		/// Loads a language row by its full key through cursor 3, then rereads it with Load01128 in
		/// DSP mode so the Z snapshot holds the stored values. sMode128 keeps the caller's mode. A
		/// missing row clears the non-key fields.
		/// </summary>
		protected void getByPrimaryKey01128( )
		{
			/* Using cursor BC00015 */
			pr_default.execute(3, new Object[] {A1RepId, A2RoleId, A688RoleLngId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM01128( 14) ;
				RcdFound128 = 1;
				// InitializeNonKey01128 also empties the Z values that ZM01128(14) just set;
				// Load01128 refills them.
				InitializeNonKey01128( ) ;
				A688RoleLngId = BC00015_A688RoleLngId[0];
				A689RoleNameLng = BC00015_A689RoleNameLng[0];
				n689RoleNameLng = BC00015_n689RoleNameLng[0];
				A742RoleDscLng = BC00015_A742RoleDscLng[0];
				n742RoleDscLng = BC00015_n742RoleDscLng[0];
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z688RoleLngId = A688RoleLngId;
				sMode128 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal01128( ) ;
				Load01128( ) ;
				Gx_mode = sMode128;
			}
			else
			{
				RcdFound128 = 0;
				InitializeNonKey01128( ) ;
				sMode128 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal01128( ) ;
				Gx_mode = sMode128;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes01128( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Outside INS mode, rereads the language row through cursor 2. Status 103 reports
		/// RecordIsLocked, and a missing row or a changed name or description reports
		/// RecordWasChanged. EndLevel01128 closes cursor 2.
		/// </summary>
		protected void CheckOptimisticConcurrency01128( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00014 */
				pr_default.execute(2, new Object[] {A1RepId, A2RoleId, A688RoleLngId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z689RoleNameLng, BC00014_A689RoleNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z742RoleDscLng, BC00014_A742RoleDscLng[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RoleLng"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts one language item through cursor 27 under the parent's RepId and RoleId, and
		/// status 1 is reported as DuplicatePrimaryKey. The concurrency call does nothing here
		/// because ProcessNestedLevel01128 sets the mode to INS before calling.
		/// </summary>
		protected void Insert01128( )
		{
			BeforeValidate01128( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable01128( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM01128( 0) ;
				CheckOptimisticConcurrency01128( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm01128( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert01128( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000129 */
							pr_default.execute(27, new Object[] {A2RoleId, A688RoleLngId, n689RoleNameLng, A689RoleNameLng, n742RoleDscLng, A742RoleDscLng, A1RepId});
							pr_default.close(27);
							pr_default.SmartCacheProvider.SetUpdated("RoleLng");
							if ( (pr_default.getStatus(27) == 1) )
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
					Load01128( ) ;
				}
				EndLevel01128( ) ;
			}
			CloseExtendedTableCursors01128( ) ;
		}

		/// <summary>
		/// Updates the name and description of one language item through cursor 28, then reloads it
		/// with getByPrimaryKey01128 so the fields and snapshot match what was stored.
		/// </summary>
		protected void Update01128( )
		{
			BeforeValidate01128( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable01128( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency01128( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm01128( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate01128( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000130 */
							pr_default.execute(28, new Object[] {n689RoleNameLng, A689RoleNameLng, n742RoleDscLng, A742RoleDscLng, A1RepId, A2RoleId, A688RoleLngId});
							pr_default.close(28);
							pr_default.SmartCacheProvider.SetUpdated("RoleLng");
							if ( (pr_default.getStatus(28) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate01128( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey01128( ) ;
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
				EndLevel01128( ) ;
			}
			CloseExtendedTableCursors01128( ) ;
		}

		protected void DeferredUpdate01128( )
		{
		}

		/// <summary>
		/// Deletes one language item through cursor 29 after the concurrency check.
		/// OnDeleteControls01128 checks no references; it only runs standaloneModal01128.
		/// </summary>
		protected void Delete01128( )
		{
			Gx_mode = "DLT";
			BeforeValidate01128( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency01128( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls01128( ) ;
				AfterConfirm01128( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete01128( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor BC000131 */
						pr_default.execute(29, new Object[] {A1RepId, A2RoleId, A688RoleLngId});
						pr_default.close(29);
						pr_default.SmartCacheProvider.SetUpdated("RoleLng");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel01128 is run in DLT mode so that it closes cursor 2, which the concurrency
			// check opened.
			sMode128 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel01128( ) ;
			Gx_mode = sMode128;
		}

		protected void OnDeleteControls01128( )
		{
			standaloneModal01128( ) ;
		}

		/// <summary>
		/// Closes cursor 2 outside INS mode and resets context.wjLoc and nUserReturn on error.
		/// Unlike EndLevel011, it does not set trnEnded.
		/// </summary>
		protected void EndLevel01128( )
		{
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

		/// <summary>
		/// Opens cursor 30 over every language row of RepId and RoleId and loads the first one. The
		/// delete and load loops step through it with ScanKeyNext01128 until RcdFound128 is 0, then
		/// close it with ScanKeyEnd01128.
		/// </summary>
		public void ScanKeyStart01128( )
		{
			/* Using cursor BC000132 */
			pr_default.execute(30, new Object[] {A1RepId, A2RoleId});
			RcdFound128 = 0;
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound128 = 1;
				A688RoleLngId = BC000132_A688RoleLngId[0];
				A689RoleNameLng = BC000132_A689RoleNameLng[0];
				n689RoleNameLng = BC000132_n689RoleNameLng[0];
				A742RoleDscLng = BC000132_A742RoleDscLng[0];
				n742RoleDscLng = BC000132_n742RoleDscLng[0];
			}
		}

		/// <summary>
		/// Advances cursor 30; RcdFound128 is cleared so the calling loop ends when
		/// ScanKeyLoad01128 sees status 101.
		/// </summary>
		protected void ScanKeyNext01128( )
		{
			pr_default.readNext(30);
			RcdFound128 = 0;
			ScanKeyLoad01128( ) ;
		}

		protected void ScanKeyLoad01128( )
		{
			sMode128 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound128 = 1;
				A688RoleLngId = BC000132_A688RoleLngId[0];
				A689RoleNameLng = BC000132_A689RoleNameLng[0];
				n689RoleNameLng = BC000132_n689RoleNameLng[0];
				A742RoleDscLng = BC000132_A742RoleDscLng[0];
				n742RoleDscLng = BC000132_n742RoleDscLng[0];
			}
			Gx_mode = sMode128;
		}

		protected void ScanKeyEnd01128( )
		{
			pr_default.close(30);
		}

		protected void AfterConfirm01128( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert01128( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate01128( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete01128( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete01128( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate01128( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes01128( )
		{
		}

		protected void send_integrity_lvl_hashes01128( )
		{
		}

		/// <summary>
		/// Property-level snapshot: GX_JID 15 or 0 copies the value, and -15 also copies RoleId,
		/// the property id, the token and RepId.
		/// </summary>
		protected void ZM01135( short GX_JID )
		{
			if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
			{
				Z697RolePropValue = A697RolePropValue;
			}
			if ( GX_JID == -15 )
			{
				Z2RoleId = A2RoleId;
				Z695RolePropId = A695RolePropId;
				Z696RolePropToken = A696RolePropToken;
				Z697RolePropValue = A697RolePropValue;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal01135( )
		{
		}

		protected void standaloneModal01135( )
		{
		}

		/// <summary>
		/// Reads the property value through cursor 31 for the four-part key and snapshots it with
		/// ZM01135(-15).
		/// </summary>
		protected void Load01135( )
		{
			/* Using cursor BC000133 */
			pr_default.execute(31, new Object[] {A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound135 = 1;
				A697RolePropValue = BC000133_A697RolePropValue[0];
				n697RolePropValue = BC000133_n697RolePropValue[0];
				ZM01135( -15) ;
			}
			pr_default.close(31);
			OnLoadActions01135( ) ;
		}

		protected void OnLoadActions01135( )
		{
		}

		protected void CheckExtendedTable01135( )
		{
			nIsDirty_135 = 0;
			Gx_BScreen = 1;
			standaloneModal01135( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors01135( )
		{
		}

		protected void enableDisable01135( )
		{
		}

		/// <summary>
		/// Sets RcdFound135 from whether cursor 32 finds the repository, role, property id and
		/// token.
		/// </summary>
		protected void GetKey01135( )
		{
			/* Using cursor BC000134 */
			pr_default.execute(32, new Object[] {A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound135 = 1;
			}
			else
			{
				RcdFound135 = 0;
			}
			pr_default.close(32);
		}

		/// <summary>
		/// Loads one property row by its four-part key through cursor 1, then rereads it in DSP
		/// mode with Load01135 so the snapshot holds the stored value. sMode135 keeps the caller's
		/// mode.
		/// </summary>
		protected void getByPrimaryKey01135( )
		{
			/* Using cursor BC00013 */
			pr_default.execute(1, new Object[] {A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM01135( 15) ;
				RcdFound135 = 1;
				InitializeNonKey01135( ) ;
				A695RolePropId = BC00013_A695RolePropId[0];
				A696RolePropToken = BC00013_A696RolePropToken[0];
				A697RolePropValue = BC00013_A697RolePropValue[0];
				n697RolePropValue = BC00013_n697RolePropValue[0];
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z695RolePropId = A695RolePropId;
				Z696RolePropToken = A696RolePropToken;
				sMode135 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal01135( ) ;
				Load01135( ) ;
				Gx_mode = sMode135;
			}
			else
			{
				RcdFound135 = 0;
				InitializeNonKey01135( ) ;
				sMode135 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal01135( ) ;
				Gx_mode = sMode135;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes01135( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Outside INS mode, rereads the property through cursor 0. Status 103 reports
		/// RecordIsLocked, and a missing row or a value that differs from Z697RolePropValue reports
		/// RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency01135( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00012 */
				pr_default.execute(0, new Object[] {A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z697RolePropValue, BC00012_A697RolePropValue[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RoleProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts one property item through cursor 33; status 1 is reported as
		/// DuplicatePrimaryKey.
		/// </summary>
		protected void Insert01135( )
		{
			BeforeValidate01135( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable01135( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM01135( 0) ;
				CheckOptimisticConcurrency01135( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm01135( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert01135( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000135 */
							pr_default.execute(33, new Object[] {A2RoleId, A695RolePropId, A696RolePropToken, n697RolePropValue, A697RolePropValue, A1RepId});
							pr_default.close(33);
							pr_default.SmartCacheProvider.SetUpdated("RoleProp");
							if ( (pr_default.getStatus(33) == 1) )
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
					Load01135( ) ;
				}
				EndLevel01135( ) ;
			}
			CloseExtendedTableCursors01135( ) ;
		}

		/// <summary>
		/// Updates the value of one property item through cursor 34 and reloads it by key
		/// afterwards.
		/// </summary>
		protected void Update01135( )
		{
			BeforeValidate01135( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable01135( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency01135( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm01135( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate01135( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000136 */
							pr_default.execute(34, new Object[] {n697RolePropValue, A697RolePropValue, A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
							pr_default.close(34);
							pr_default.SmartCacheProvider.SetUpdated("RoleProp");
							if ( (pr_default.getStatus(34) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate01135( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey01135( ) ;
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
				EndLevel01135( ) ;
			}
			CloseExtendedTableCursors01135( ) ;
		}

		protected void DeferredUpdate01135( )
		{
		}

		/// <summary>
		/// Deletes one property item through cursor 35 after the concurrency check, then closes
		/// cursor 0 by running EndLevel01135 in DLT mode.
		/// </summary>
		protected void Delete01135( )
		{
			Gx_mode = "DLT";
			BeforeValidate01135( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency01135( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls01135( ) ;
				AfterConfirm01135( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete01135( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor BC000137 */
						pr_default.execute(35, new Object[] {A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
						pr_default.close(35);
						pr_default.SmartCacheProvider.SetUpdated("RoleProp");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode135 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel01135( ) ;
			Gx_mode = sMode135;
		}

		protected void OnDeleteControls01135( )
		{
			standaloneModal01135( ) ;
		}

		protected void EndLevel01135( )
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
		/// Opens cursor 36 over every property row of RepId and RoleId and loads the first. The
		/// delete and load loops advance it with ScanKeyNext01135 and close it with
		/// ScanKeyEnd01135.
		/// </summary>
		public void ScanKeyStart01135( )
		{
			/* Using cursor BC000138 */
			pr_default.execute(36, new Object[] {A1RepId, A2RoleId});
			RcdFound135 = 0;
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound135 = 1;
				A695RolePropId = BC000138_A695RolePropId[0];
				A696RolePropToken = BC000138_A696RolePropToken[0];
				A697RolePropValue = BC000138_A697RolePropValue[0];
				n697RolePropValue = BC000138_n697RolePropValue[0];
			}
		}

		protected void ScanKeyNext01135( )
		{
			pr_default.readNext(36);
			RcdFound135 = 0;
			ScanKeyLoad01135( ) ;
		}

		protected void ScanKeyLoad01135( )
		{
			sMode135 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound135 = 1;
				A695RolePropId = BC000138_A695RolePropId[0];
				A696RolePropToken = BC000138_A696RolePropToken[0];
				A697RolePropValue = BC000138_A697RolePropValue[0];
				n697RolePropValue = BC000138_n697RolePropValue[0];
			}
			Gx_mode = sMode135;
		}

		protected void ScanKeyEnd01135( )
		{
			pr_default.close(36);
		}

		protected void AfterConfirm01135( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert01135( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate01135( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete01135( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete01135( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate01135( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes01135( )
		{
		}

		protected void send_integrity_lvl_hashes01135( )
		{
		}

		protected void send_integrity_lvl_hashes011( )
		{
		}

		protected void AddRow011( )
		{
			VarsToRow1( bcRole) ;
		}

		/// <summary>
		/// Reads the bound row with forceLoad 1, so RoleId and the audit fields are taken from it
		/// as well.
		/// </summary>
		protected void ReadRow011( )
		{
			RowToVars1( bcRole, 1) ;
		}

		/// <summary>
		/// Appends a language item built from the current fields and marks it UPD with Modified 0,
		/// so a loaded row is treated as an existing row rather than a new one.
		/// </summary>
		protected void AddRow01128( )
		{
			SdtRole_Language obj128;
			obj128 = new SdtRole_Language(context);
			VarsToRow128( obj128) ;
			bcRole.gxTpr_Lng.Add(obj128, 0);
			obj128.gxTpr_Mode = "UPD";
			obj128.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Steps the index first and then reads that item, which is why the loops start the index
		/// at 0.
		/// </summary>
		protected void ReadRow01128( )
		{
			nGXsfl_128_idx = (int)(nGXsfl_128_idx+1);
			RowToVars128( ((SdtRole_Language)bcRole.gxTpr_Lng.Item(nGXsfl_128_idx)), 1) ;
		}

		protected void AddRow01135( )
		{
			SdtRole_Property obj135;
			obj135 = new SdtRole_Property(context);
			VarsToRow135( obj135) ;
			bcRole.gxTpr_Prop.Add(obj135, 0);
			obj135.gxTpr_Mode = "UPD";
			obj135.gxTpr_Modified = 0;
		}

		protected void ReadRow01135( )
		{
			nGXsfl_135_idx = (int)(nGXsfl_135_idx+1);
			RowToVars135( ((SdtRole_Property)bcRole.gxTpr_Prop.Item(nGXsfl_135_idx)), 1) ;
		}

		/// <summary>
		/// Resets every non-key parent field to its default. AV23Now and the user GUID are cleared
		/// before the creation date and user are copied from them. Those fields therefore end as
		/// MinValue and blank until standaloneModal fills them in INS mode. The Z snapshot is
		/// emptied.
		/// </summary>
		protected void InitializeNonKey011( )
		{
			AV23Now = (DateTime)(DateTime.MinValue);
			AV24UserGUIDLoged = "";
			A3RoleExtId = "";
			n3RoleExtId = false;
			A15RoleName = "";
			n15RoleName = false;
			A740RoleDsc = "";
			n740RoleDsc = false;
			A4RoleSecPolId = 0;
			n4RoleSecPolId = false;
			A981RoleUpdDate = (DateTime)(DateTime.MinValue);
			n981RoleUpdDate = false;
			A982RoleUpdUser = "";
			n982RoleUpdUser = false;
			// A new GUID is drawn on every call, so standaloneModal later finds it non-blank and
			// keeps it.
			A13RoleGUID = new gamgenerateguid(context).executeUdp( );
			A979RoleCreDate = AV23Now;
			n979RoleCreDate = false;
			A980RoleCreUser = AV24UserGUIDLoged;
			n980RoleCreUser = false;
			Z13RoleGUID = "";
			Z3RoleExtId = "";
			Z15RoleName = "";
			Z740RoleDsc = "";
			Z979RoleCreDate = (DateTime)(DateTime.MinValue);
			Z980RoleCreUser = "";
			Z981RoleUpdDate = (DateTime)(DateTime.MinValue);
			Z982RoleUpdUser = "";
			Z4RoleSecPolId = 0;
		}

		/// <summary>
		/// Resets the keys to 0 as well as every other parent field.
		/// </summary>
		protected void InitAll011( )
		{
			A1RepId = 0;
			A2RoleId = 0;
			InitializeNonKey011( ) ;
		}

		/// <summary>
		/// Restores the creator, creation date and GUID from the i fields that initialize set up.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A980RoleCreUser = i980RoleCreUser;
			n980RoleCreUser = false;
			A979RoleCreDate = i979RoleCreDate;
			n979RoleCreDate = false;
			A13RoleGUID = i13RoleGUID;
		}

		/// <summary>
		/// Clears the language name and description together with their snapshot.
		/// </summary>
		protected void InitializeNonKey01128( )
		{
			A689RoleNameLng = "";
			n689RoleNameLng = false;
			A742RoleDscLng = "";
			n742RoleDscLng = false;
			Z689RoleNameLng = "";
			Z742RoleDscLng = "";
		}

		protected void InitAll01128( )
		{
			A688RoleLngId = "";
			InitializeNonKey01128( ) ;
		}

		protected void StandaloneModalInsert01128( )
		{
		}

		protected void InitializeNonKey01135( )
		{
			A697RolePropValue = "";
			n697RolePropValue = false;
			Z697RolePropValue = "";
		}

		protected void InitAll01135( )
		{
			A695RolePropId = "";
			A696RolePropToken = "";
			InitializeNonKey01135( ) ;
		}

		protected void StandaloneModalInsert01135( )
		{
		}

		/// <summary>
		/// The mode tests compare Gx_mode with INS, DLT, UPD or DSP. A blank mode matches none of
		/// them, which is why several callers map blank to INS or UPD first.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true  ;
			}
			return false  ;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true  ;
			}
			return false  ;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true  ;
			}
			return false  ;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true  ;
			}
			return false  ;
		}

		/// <summary>
		/// Copies the parent fields, the Z snapshot and the flags into the SDT. The booleans are
		/// stored as shorts, so a true flag becomes 1 and a false one becomes 0.
		/// </summary>
		public void VarsToRow1( SdtRole obj1 )
		{
			obj1.gxTpr_Mode = Gx_mode;
			obj1.gxTpr_Roleextid = A3RoleExtId;
			obj1.gxTpr_Rolename = A15RoleName;
			obj1.gxTpr_Roledsc = A740RoleDsc;
			obj1.gxTpr_Rolesecpolid = A4RoleSecPolId;
			obj1.gxTpr_Roleupddate = A981RoleUpdDate;
			obj1.gxTpr_Roleupduser = A982RoleUpdUser;
			obj1.gxTpr_Roleguid = A13RoleGUID;
			obj1.gxTpr_Rolecredate = A979RoleCreDate;
			obj1.gxTpr_Rolecreuser = A980RoleCreUser;
			obj1.gxTpr_Repid = A1RepId;
			obj1.gxTpr_Roleid = A2RoleId;
			obj1.gxTpr_Repid_Z = Z1RepId;
			obj1.gxTpr_Roleid_Z = Z2RoleId;
			obj1.gxTpr_Roleguid_Z = Z13RoleGUID;
			obj1.gxTpr_Roleextid_Z = Z3RoleExtId;
			obj1.gxTpr_Rolename_Z = Z15RoleName;
			obj1.gxTpr_Roledsc_Z = Z740RoleDsc;
			obj1.gxTpr_Rolesecpolid_Z = Z4RoleSecPolId;
			obj1.gxTpr_Rolecredate_Z = Z979RoleCreDate;
			obj1.gxTpr_Rolecreuser_Z = Z980RoleCreUser;
			obj1.gxTpr_Roleupddate_Z = Z981RoleUpdDate;
			obj1.gxTpr_Roleupduser_Z = Z982RoleUpdUser;
			obj1.gxTpr_Roleextid_N = (short)(Convert.ToInt16(n3RoleExtId));
			obj1.gxTpr_Rolename_N = (short)(Convert.ToInt16(n15RoleName));
			obj1.gxTpr_Roledsc_N = (short)(Convert.ToInt16(n740RoleDsc));
			obj1.gxTpr_Rolesecpolid_N = (short)(Convert.ToInt16(n4RoleSecPolId));
			obj1.gxTpr_Rolecredate_N = (short)(Convert.ToInt16(n979RoleCreDate));
			obj1.gxTpr_Rolecreuser_N = (short)(Convert.ToInt16(n980RoleCreUser));
			obj1.gxTpr_Roleupddate_N = (short)(Convert.ToInt16(n981RoleUpdDate));
			obj1.gxTpr_Roleupduser_N = (short)(Convert.ToInt16(n982RoleUpdUser));
			obj1.gxTpr_Mode = Gx_mode;
			return  ;
		}

		/// <summary>
		/// Copies only RepId and RoleId into the SDT.
		/// </summary>
		public void KeyVarsToRow1( SdtRole obj1 )
		{
			obj1.gxTpr_Repid = A1RepId;
			obj1.gxTpr_Roleid = A2RoleId;
			return  ;
		}

		/// <summary>
		/// Loads the SDT into the parent fields. With forceLoad 1, the audit fields and RoleId are
		/// taken from the SDT too. With 0, as Load and Check pass, those keep their current field
		/// values, while RepId, the editable fields, the Z snapshot and the flags still come from
		/// the SDT.
		/// </summary>
		public void RowToVars1( SdtRole obj1 ,
		                        int forceLoad )
		{
			Gx_mode = obj1.gxTpr_Mode;
			A3RoleExtId = obj1.gxTpr_Roleextid;
			n3RoleExtId = false;
			A15RoleName = obj1.gxTpr_Rolename;
			n15RoleName = false;
			A740RoleDsc = obj1.gxTpr_Roledsc;
			n740RoleDsc = false;
			A4RoleSecPolId = obj1.gxTpr_Rolesecpolid;
			n4RoleSecPolId = false;
			if ( forceLoad == 1 )
			{
				A981RoleUpdDate = obj1.gxTpr_Roleupddate;
				n981RoleUpdDate = false;
			}
			if ( forceLoad == 1 )
			{
				A982RoleUpdUser = obj1.gxTpr_Roleupduser;
				n982RoleUpdUser = false;
			}
			A13RoleGUID = obj1.gxTpr_Roleguid;
			if ( forceLoad == 1 )
			{
				A979RoleCreDate = obj1.gxTpr_Rolecredate;
				n979RoleCreDate = false;
			}
			if ( forceLoad == 1 )
			{
				A980RoleCreUser = obj1.gxTpr_Rolecreuser;
				n980RoleCreUser = false;
			}
			A1RepId = obj1.gxTpr_Repid;
			if ( forceLoad == 1 )
			{
				A2RoleId = obj1.gxTpr_Roleid;
			}
			Z1RepId = obj1.gxTpr_Repid_Z;
			Z2RoleId = obj1.gxTpr_Roleid_Z;
			Z13RoleGUID = obj1.gxTpr_Roleguid_Z;
			Z3RoleExtId = obj1.gxTpr_Roleextid_Z;
			Z15RoleName = obj1.gxTpr_Rolename_Z;
			Z740RoleDsc = obj1.gxTpr_Roledsc_Z;
			Z4RoleSecPolId = obj1.gxTpr_Rolesecpolid_Z;
			Z979RoleCreDate = obj1.gxTpr_Rolecredate_Z;
			Z980RoleCreUser = obj1.gxTpr_Rolecreuser_Z;
			Z981RoleUpdDate = obj1.gxTpr_Roleupddate_Z;
			Z982RoleUpdUser = obj1.gxTpr_Roleupduser_Z;
			// The flags first set to false above are overwritten here from the SDT's short values,
			// so any nonzero value turns a flag true.
			n3RoleExtId = (bool)(Convert.ToBoolean(obj1.gxTpr_Roleextid_N));
			n15RoleName = (bool)(Convert.ToBoolean(obj1.gxTpr_Rolename_N));
			n740RoleDsc = (bool)(Convert.ToBoolean(obj1.gxTpr_Roledsc_N));
			n4RoleSecPolId = (bool)(Convert.ToBoolean(obj1.gxTpr_Rolesecpolid_N));
			n979RoleCreDate = (bool)(Convert.ToBoolean(obj1.gxTpr_Rolecredate_N));
			n980RoleCreUser = (bool)(Convert.ToBoolean(obj1.gxTpr_Rolecreuser_N));
			n981RoleUpdDate = (bool)(Convert.ToBoolean(obj1.gxTpr_Roleupddate_N));
			n982RoleUpdUser = (bool)(Convert.ToBoolean(obj1.gxTpr_Roleupduser_N));
			Gx_mode = obj1.gxTpr_Mode;
			return  ;
		}

		/// <summary>
		/// Copies one language item's fields, snapshot, flags and the current nIsMod_128 into the
		/// given item.
		/// </summary>
		public void VarsToRow128( SdtRole_Language obj128 )
		{
			obj128.gxTpr_Mode = Gx_mode;
			obj128.gxTpr_Rolenamelng = A689RoleNameLng;
			obj128.gxTpr_Roledsclng = A742RoleDscLng;
			obj128.gxTpr_Rolelngid = A688RoleLngId;
			obj128.gxTpr_Rolelngid_Z = Z688RoleLngId;
			obj128.gxTpr_Rolenamelng_Z = Z689RoleNameLng;
			obj128.gxTpr_Roledsclng_Z = Z742RoleDscLng;
			obj128.gxTpr_Rolenamelng_N = (short)(Convert.ToInt16(n689RoleNameLng));
			obj128.gxTpr_Roledsclng_N = (short)(Convert.ToInt16(n742RoleDscLng));
			obj128.gxTpr_Modified = nIsMod_128;
			return  ;
		}

		public void KeyVarsToRow128( SdtRole_Language obj128 )
		{
			obj128.gxTpr_Rolelngid = A688RoleLngId;
			return  ;
		}

		/// <summary>
		/// Loads one language item into the language fields and takes its Modified flag into
		/// nIsMod_128, which the confirm and write loops use to skip unchanged new items.
		/// </summary>
		public void RowToVars128( SdtRole_Language obj128 ,
		                          int forceLoad )
		{
			Gx_mode = obj128.gxTpr_Mode;
			A689RoleNameLng = obj128.gxTpr_Rolenamelng;
			n689RoleNameLng = false;
			A742RoleDscLng = obj128.gxTpr_Roledsclng;
			n742RoleDscLng = false;
			A688RoleLngId = obj128.gxTpr_Rolelngid;
			Z688RoleLngId = obj128.gxTpr_Rolelngid_Z;
			Z689RoleNameLng = obj128.gxTpr_Rolenamelng_Z;
			Z742RoleDscLng = obj128.gxTpr_Roledsclng_Z;
			n689RoleNameLng = (bool)(Convert.ToBoolean(obj128.gxTpr_Rolenamelng_N));
			n742RoleDscLng = (bool)(Convert.ToBoolean(obj128.gxTpr_Roledsclng_N));
			nIsMod_128 = obj128.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Property counterpart of VarsToRow128; it carries nIsMod_135 into the item's Modified
		/// flag.
		/// </summary>
		public void VarsToRow135( SdtRole_Property obj135 )
		{
			obj135.gxTpr_Mode = Gx_mode;
			obj135.gxTpr_Rolepropvalue = A697RolePropValue;
			obj135.gxTpr_Rolepropid = A695RolePropId;
			obj135.gxTpr_Roleproptoken = A696RolePropToken;
			obj135.gxTpr_Rolepropid_Z = Z695RolePropId;
			obj135.gxTpr_Roleproptoken_Z = Z696RolePropToken;
			obj135.gxTpr_Rolepropvalue_Z = Z697RolePropValue;
			obj135.gxTpr_Rolepropvalue_N = (short)(Convert.ToInt16(n697RolePropValue));
			obj135.gxTpr_Modified = nIsMod_135;
			return  ;
		}

		public void KeyVarsToRow135( SdtRole_Property obj135 )
		{
			obj135.gxTpr_Rolepropid = A695RolePropId;
			obj135.gxTpr_Roleproptoken = A696RolePropToken;
			return  ;
		}

		/// <summary>
		/// Loads one property item into the property fields and its Modified flag into nIsMod_135.
		/// </summary>
		public void RowToVars135( SdtRole_Property obj135 ,
		                          int forceLoad )
		{
			Gx_mode = obj135.gxTpr_Mode;
			A697RolePropValue = obj135.gxTpr_Rolepropvalue;
			n697RolePropValue = false;
			A695RolePropId = obj135.gxTpr_Rolepropid;
			A696RolePropToken = obj135.gxTpr_Roleproptoken;
			Z695RolePropId = obj135.gxTpr_Rolepropid_Z;
			Z696RolePropToken = obj135.gxTpr_Roleproptoken_Z;
			Z697RolePropValue = obj135.gxTpr_Rolepropvalue_Z;
			n697RolePropValue = (bool)(Convert.ToBoolean(obj135.gxTpr_Rolepropvalue_N));
			nIsMod_135 = obj135.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Loads a role by the keys in obj, RepId at position 0 as an int and RoleId at position 1
		/// as a long, into the bound row with all its language and property rows. A missing role
		/// sets the bound row to INS and checks its repository through cursor 37. It still ends
		/// with PrimaryKeyNotFound, so Errors() reports 1.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// Messages go to LclMsgLst for the duration, and the caller's list is restored at the
			// end; GetMessages returns what this call produced.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A2RoleId = (long)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey011( ) ;
			ScanKeyStart011( ) ;
			if ( RcdFound1 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000139 */
				pr_default.execute(37, new Object[] {A1RepId});
				if ( (pr_default.getStatus(37) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(37);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
			}
			// The snapshot is taken from what was read, or from the defaults when nothing was
			// found, so the concurrency check of a following update compares against these values.
			ZM011( -10) ;
			OnLoadActions011( ) ;
			AddRow011( ) ;
			// Both child collections are emptied first and refilled only when the role exists.
			// Each loaded item gets the parent keys in its Z fields and Modified 0 before
			// AddRow01128 or AddRow01135 appends it.
			bcRole.gxTpr_Lng.ClearCollection();
			if ( RcdFound1 == 1 )
			{
				ScanKeyStart01128( ) ;
				nGXsfl_128_idx = 1;
				while ( RcdFound128 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z688RoleLngId = A688RoleLngId;
					ZM01128( -14) ;
					OnLoadActions01128( ) ;
					nRcdExists_128 = 1;
					nIsMod_128 = 0;
					AddRow01128( ) ;
					nGXsfl_128_idx = (int)(nGXsfl_128_idx+1);
					ScanKeyNext01128( ) ;
				}
				ScanKeyEnd01128( ) ;
			}
			bcRole.gxTpr_Prop.ClearCollection();
			if ( RcdFound1 == 1 )
			{
				ScanKeyStart01135( ) ;
				nGXsfl_135_idx = 1;
				while ( RcdFound135 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z695RolePropId = A695RolePropId;
					Z696RolePropToken = A696RolePropToken;
					ZM01135( -15) ;
					OnLoadActions01135( ) ;
					nRcdExists_135 = 1;
					nIsMod_135 = 0;
					AddRow01135( ) ;
					nGXsfl_135_idx = (int)(nGXsfl_135_idx+1);
					ScanKeyNext01135( ) ;
				}
				ScanKeyEnd01135( ) ;
			}
			// Cursor 24 stays open through both child scans and is closed only here.
			ScanKeyEnd011( ) ;
			if ( RcdFound1 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same as LoadKey, except the keys come from the bound row. The caller's message list is
		/// kept.
		/// </summary>
		public void Load( )
		{
			// Clears the local list before swapping it in, which has the same effect as LoadKey
			// clearing it after the swap.
			AnyError = 0;
			LclMsgLst.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// forceLoad 0 takes RepId from the bound row, but RoleId and the audit fields keep the
			// values the fields already hold.
			RowToVars1( bcRole, 0) ;
			ScanKeyStart011( ) ;
			if ( RcdFound1 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000139 */
				pr_default.execute(37, new Object[] {A1RepId});
				if ( (pr_default.getStatus(37) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(37);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
			}
			ZM011( -10) ;
			OnLoadActions011( ) ;
			AddRow011( ) ;
			bcRole.gxTpr_Lng.ClearCollection();
			if ( RcdFound1 == 1 )
			{
				ScanKeyStart01128( ) ;
				nGXsfl_128_idx = 1;
				while ( RcdFound128 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z688RoleLngId = A688RoleLngId;
					ZM01128( -14) ;
					OnLoadActions01128( ) ;
					nRcdExists_128 = 1;
					nIsMod_128 = 0;
					AddRow01128( ) ;
					nGXsfl_128_idx = (int)(nGXsfl_128_idx+1);
					ScanKeyNext01128( ) ;
				}
				ScanKeyEnd01128( ) ;
			}
			bcRole.gxTpr_Prop.ClearCollection();
			if ( RcdFound1 == 1 )
			{
				ScanKeyStart01135( ) ;
				nGXsfl_135_idx = 1;
				while ( RcdFound135 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z695RolePropId = A695RolePropId;
					Z696RolePropToken = A696RolePropToken;
					ZM01135( -15) ;
					OnLoadActions01135( ) ;
					nRcdExists_135 = 1;
					nIsMod_135 = 0;
					AddRow01135( ) ;
					nGXsfl_135_idx = (int)(nGXsfl_135_idx+1);
					ScanKeyNext01135( ) ;
				}
				ScanKeyEnd01135( ) ;
			}
			ScanKeyEnd011( ) ;
			if ( RcdFound1 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses and runs the write. GetKey011 reports whether the current key exists, and INS
		/// mode inserts without consulting it. Otherwise the choice depends on that lookup, on DLT
		/// or UPD mode, and on whether the keys still match their Z values. On an existing row, a
		/// key that differs from its Z value is put back and refused with GXM_getbeforeupd.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey011( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert011( ) ;
			}
			else
			{
				if ( RcdFound1 == 1 )
				{
					if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) )
					{
						A1RepId = Z1RepId;
						A2RoleId = Z2RoleId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// Existing row with unchanged keys: DLT deletes and finishes through
						// AfterTrn at once, and anything else is forced to UPD and updated.
						if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update011( ) ;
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
						// Row not found and the keys changed: UPD refuses with GXM_getbeforeupd,
						// and any other mode inserts.
						if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) )
						{
							if ( IsUpd() )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert011( ) ;
							}
						}
						else
						{
							// Row not found with unchanged keys: UPD reports GXM_recdeleted, and
							// any other mode inserts. Example: Z keys 1 and 5, current keys 1 and
							// 5, mode UPD and no stored row gives GXM_recdeleted.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert011( ) ;
							}
						}
					}
				}
			}
			// Runs after every branch. After a delete it runs a second time, when trnEnded is
			// already 0, so it only clears the message text.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Saves the bound row in the mode it carries and copies the result back into it, including
		/// any new RoleId and the UPD mode set after an insert. Success is read afterwards through
		/// Errors().
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars1( bcRole, 1) ;
			SaveImpl( ) ;
			VarsToRow1( bcRole) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Inserts regardless of the bound row's mode and returns true when AnyError is 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars1( bcRole, 1) ;
			Gx_mode = "INS";
			Insert011( ) ;
			AfterTrn( ) ;
			VarsToRow1( bcRole) ;
			context.GX_msglist = BackMsgLst;
			return AnyError == 0 ;
		}

		/// <summary>
		/// Updates in place when the mode is UPD. In any other mode, as after InsertOrUpdate's
		/// failed insert, it loads the stored role into a second SdtRole and applies bcRole to it
		/// with UpdateDirties. It then saves that object and copies it back into bcRole, taking its
		/// messages, error count and mode.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow1( bcRole) ;
			}
			else
			{
				SdtRole auxBC = new SdtRole(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load( A1RepId,  A2RoleId);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcRole);
					auxBC.Save();
					bcRole.Copy(auxBC);
				}
				// The second object's message list replaces LclMsgLst, so GetMessages returns its
				// messages. If its load failed, nothing was saved and its error count becomes
				// AnyError.
				LclMsgLst = (msglist)(auxTrn.GetMessages());
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Runs UpdateImpl on the bound row and returns true when AnyError is 0.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars1( bcRole, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return AnyError == 0 ;
		}

		/// <summary>
		/// Tries an insert first. When it fails and message item 1 has the value
		/// DuplicatePrimaryKey, the messages are cleared and UpdateImpl runs with the mode still
		/// INS, so it goes through the second-object path. Any other failure is copied back to the
		/// bound row and returned as false.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars1( bcRole, 1) ;
			Gx_mode = "INS";
			Insert011( ) ;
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
					VarsToRow1( bcRole) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow1( bcRole) ;
			}
			context.GX_msglist = BackMsgLst;
			return AnyError == 0 ;
		}

		/// <summary>
		/// Runs the same decision as SaveImpl but calls the check methods, so nothing is written.
		/// Unlike SaveImpl, an existing key in INS mode is refused as DuplicatePrimaryKey. The
		/// lookup cursors are closed and the data stores rolled back. The fields are then copied
		/// back, so the bound row carries the defaults the checks applied.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars1( bcRole, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey011( ) ;
			if ( RcdFound1 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) )
					{
						A1RepId = Z1RepId;
						A2RoleId = Z2RoleId;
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
				if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd() )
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
			pr_default.close(5);
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(37);
			// Rolls back any work done on pr_default during the check.
			context.RollbackDataStores("role_bc",pr_default);
			VarsToRow1( bcRole) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1.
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
		/// Messages from the most recent load, save or check call.
		/// </summary>
		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the bound row, overwriting Gx_mode.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcRole.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode on the fields and the bound row together so they stay the same.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcRole.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a new SDT, giving it mode INS when its mode is blank. With sdtToBc 1, the current
		/// fields are copied into the new SDT; otherwise the SDT is loaded into the fields with
		/// forceLoad 1. Passing the object that is already bound only fixes a blank mode.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcRole )
			{
				bcRole = (SdtRole)(sdt);
				if ( StringUtil.StrCmp(bcRole.gxTpr_Mode, "") == 0 )
				{
					bcRole.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow1( bcRole) ;
				}
				else
				{
					RowToVars1( bcRole, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcRole.gxTpr_Mode, "") == 0 )
				{
					bcRole.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars1( bcRole, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		/// <summary>
		/// The bound role object that the load and save calls read and write.
		/// </summary>
		public SdtRole Role_BC
		{
			get {
				return bcRole ;
			}

		}

		/// <summary>
		/// Only builds state through initialize; createObjects is empty.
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
		/// Flushes output and closes the cursors that may still be open. Only for an owned context
		/// does it also close the context's connections.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Cursors 1, 3, 5 and 37 are the same lookups that Check closes before rolling back.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
			pr_default.close(37);
		}

		/// <summary>
		/// Sets every field to its empty value and allocates the result buffers before building the
		/// two data store providers. It must run before any cursor is executed, because each cursor
		/// writes into these arrays.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			sMode1 = "";
			Z13RoleGUID = "";
			A13RoleGUID = "";
			Z3RoleExtId = "";
			A3RoleExtId = "";
			Z15RoleName = "";
			A15RoleName = "";
			Z740RoleDsc = "";
			A740RoleDsc = "";
			Z979RoleCreDate = (DateTime)(DateTime.MinValue);
			A979RoleCreDate = (DateTime)(DateTime.MinValue);
			Z980RoleCreUser = "";
			A980RoleCreUser = "";
			Z981RoleUpdDate = (DateTime)(DateTime.MinValue);
			A981RoleUpdDate = (DateTime)(DateTime.MinValue);
			Z982RoleUpdUser = "";
			A982RoleUpdUser = "";
			AV23Now = (DateTime)(DateTime.MinValue);
			AV24UserGUIDLoged = "";
			GXt_char1 = "";
			// Each buffer holds one element because every read uses index 0 for the current row.
			BC000110_A2RoleId = new long[1] ;
			BC000110_A13RoleGUID = new string[] {""} ;
			BC000110_A3RoleExtId = new string[] {""} ;
			BC000110_n3RoleExtId = new bool[] {false} ;
			BC000110_A15RoleName = new string[] {""} ;
			BC000110_n15RoleName = new bool[] {false} ;
			BC000110_A740RoleDsc = new string[] {""} ;
			BC000110_n740RoleDsc = new bool[] {false} ;
			BC000110_A979RoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000110_n979RoleCreDate = new bool[] {false} ;
			BC000110_A980RoleCreUser = new string[] {""} ;
			BC000110_n980RoleCreUser = new bool[] {false} ;
			BC000110_A981RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000110_n981RoleUpdDate = new bool[] {false} ;
			BC000110_A982RoleUpdUser = new string[] {""} ;
			BC000110_n982RoleUpdUser = new bool[] {false} ;
			BC000110_A1RepId = new int[1] ;
			BC000110_A4RoleSecPolId = new int[1] ;
			BC000110_n4RoleSecPolId = new bool[] {false} ;
			BC00018_A1RepId = new int[1] ;
			BC00019_A1RepId = new int[1] ;
			BC000111_A1RepId = new int[1] ;
			BC00017_n15RoleName = new bool[] {false} ;
			BC000112_A1RepId = new int[1] ;
			BC000112_A2RoleId = new long[1] ;
			BC00017_A2RoleId = new long[1] ;
			BC00017_A13RoleGUID = new string[] {""} ;
			BC00017_A3RoleExtId = new string[] {""} ;
			BC00017_n3RoleExtId = new bool[] {false} ;
			BC00017_A15RoleName = new string[] {""} ;
			BC00017_A740RoleDsc = new string[] {""} ;
			BC00017_n740RoleDsc = new bool[] {false} ;
			BC00017_A979RoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00017_n979RoleCreDate = new bool[] {false} ;
			BC00017_A980RoleCreUser = new string[] {""} ;
			BC00017_n980RoleCreUser = new bool[] {false} ;
			BC00017_A981RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00017_n981RoleUpdDate = new bool[] {false} ;
			BC00017_A982RoleUpdUser = new string[] {""} ;
			BC00017_n982RoleUpdUser = new bool[] {false} ;
			BC00017_A1RepId = new int[1] ;
			BC00017_A4RoleSecPolId = new int[1] ;
			BC00017_n4RoleSecPolId = new bool[] {false} ;
			BC00016_A2RoleId = new long[1] ;
			BC00016_A13RoleGUID = new string[] {""} ;
			BC00016_A3RoleExtId = new string[] {""} ;
			BC00016_n3RoleExtId = new bool[] {false} ;
			BC00016_A15RoleName = new string[] {""} ;
			BC00016_n15RoleName = new bool[] {false} ;
			BC00016_A740RoleDsc = new string[] {""} ;
			BC00016_n740RoleDsc = new bool[] {false} ;
			BC00016_A979RoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00016_n979RoleCreDate = new bool[] {false} ;
			BC00016_A980RoleCreUser = new string[] {""} ;
			BC00016_n980RoleCreUser = new bool[] {false} ;
			BC00016_A981RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00016_n981RoleUpdDate = new bool[] {false} ;
			BC00016_A982RoleUpdUser = new string[] {""} ;
			BC00016_n982RoleUpdUser = new bool[] {false} ;
			BC00016_A1RepId = new int[1] ;
			BC00016_A4RoleSecPolId = new int[1] ;
			BC00016_n4RoleSecPolId = new bool[] {false} ;
			BC000116_A1RepId = new int[1] ;
			BC000117_A1RepId = new int[1] ;
			BC000118_A1RepId = new int[1] ;
			BC000118_A2RoleId = new long[1] ;
			BC000118_A131AppId = new long[1] ;
			BC000118_A596AppPrmGUID = new string[] {""} ;
			BC000118_A889RoleAppPrmToken = new string[] {""} ;
			BC000119_A286UserGUID = new string[] {""} ;
			BC000119_A1RepId = new int[1] ;
			BC000119_A78UserMemRoleRoleId = new long[1] ;
			BC000120_A286UserGUID = new string[] {""} ;
			BC000120_A1RepId = new int[1] ;
			BC000120_A493UserMemAppRoleAppId = new long[1] ;
			BC000120_A494UserMemAppRoleRoleId = new long[1] ;
			BC000121_A286UserGUID = new string[] {""} ;
			BC000121_A1RepId = new int[1] ;
			BC000122_A1RepId = new int[1] ;
			BC000122_A487AppRoleAppId = new long[1] ;
			BC000122_A488AppRoleRoleId = new long[1] ;
			BC000123_A1RepId = new int[1] ;
			BC000123_A2RoleId = new long[1] ;
			BC000123_A328AppTypeId = new long[1] ;
			BC000123_A169AppTypePrmId = new long[1] ;
			BC000124_A1RepId = new int[1] ;
			BC000124_A18RoleMemRoleParent = new long[1] ;
			BC000124_A19RoleMemRoleChild = new long[1] ;
			BC000125_A1RepId = new int[1] ;
			BC000125_A18RoleMemRoleParent = new long[1] ;
			BC000125_A19RoleMemRoleChild = new long[1] ;
			BC000126_A2RoleId = new long[1] ;
			BC000126_A13RoleGUID = new string[] {""} ;
			BC000126_A3RoleExtId = new string[] {""} ;
			BC000126_n3RoleExtId = new bool[] {false} ;
			BC000126_A15RoleName = new string[] {""} ;
			BC000126_n15RoleName = new bool[] {false} ;
			BC000126_A740RoleDsc = new string[] {""} ;
			BC000126_n740RoleDsc = new bool[] {false} ;
			BC000126_A979RoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000126_n979RoleCreDate = new bool[] {false} ;
			BC000126_A980RoleCreUser = new string[] {""} ;
			BC000126_n980RoleCreUser = new bool[] {false} ;
			BC000126_A981RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000126_n981RoleUpdDate = new bool[] {false} ;
			BC000126_A982RoleUpdUser = new string[] {""} ;
			BC000126_n982RoleUpdUser = new bool[] {false} ;
			BC000126_A1RepId = new int[1] ;
			BC000126_A4RoleSecPolId = new int[1] ;
			BC000126_n4RoleSecPolId = new bool[] {false} ;
			Z689RoleNameLng = "";
			A689RoleNameLng = "";
			Z742RoleDscLng = "";
			A742RoleDscLng = "";
			Z688RoleLngId = "";
			A688RoleLngId = "";
			BC000127_A2RoleId = new long[1] ;
			BC000127_A688RoleLngId = new string[] {""} ;
			BC000127_A689RoleNameLng = new string[] {""} ;
			BC000127_n689RoleNameLng = new bool[] {false} ;
			BC000127_A742RoleDscLng = new string[] {""} ;
			BC000127_n742RoleDscLng = new bool[] {false} ;
			BC000127_A1RepId = new int[1] ;
			BC000128_A1RepId = new int[1] ;
			BC000128_A2RoleId = new long[1] ;
			BC000128_A688RoleLngId = new string[] {""} ;
			BC00015_A2RoleId = new long[1] ;
			BC00015_A688RoleLngId = new string[] {""} ;
			BC00015_A689RoleNameLng = new string[] {""} ;
			BC00015_n689RoleNameLng = new bool[] {false} ;
			BC00015_A742RoleDscLng = new string[] {""} ;
			BC00015_n742RoleDscLng = new bool[] {false} ;
			BC00015_A1RepId = new int[1] ;
			sMode128 = "";
			BC00014_A2RoleId = new long[1] ;
			BC00014_A688RoleLngId = new string[] {""} ;
			BC00014_A689RoleNameLng = new string[] {""} ;
			BC00014_n689RoleNameLng = new bool[] {false} ;
			BC00014_A742RoleDscLng = new string[] {""} ;
			BC00014_n742RoleDscLng = new bool[] {false} ;
			BC00014_A1RepId = new int[1] ;
			BC000132_A2RoleId = new long[1] ;
			BC000132_A688RoleLngId = new string[] {""} ;
			BC000132_A689RoleNameLng = new string[] {""} ;
			BC000132_n689RoleNameLng = new bool[] {false} ;
			BC000132_A742RoleDscLng = new string[] {""} ;
			BC000132_n742RoleDscLng = new bool[] {false} ;
			BC000132_A1RepId = new int[1] ;
			Z697RolePropValue = "";
			A697RolePropValue = "";
			Z695RolePropId = "";
			A695RolePropId = "";
			Z696RolePropToken = "";
			A696RolePropToken = "";
			BC000133_A2RoleId = new long[1] ;
			BC000133_A695RolePropId = new string[] {""} ;
			BC000133_A696RolePropToken = new string[] {""} ;
			BC000133_A697RolePropValue = new string[] {""} ;
			BC000133_n697RolePropValue = new bool[] {false} ;
			BC000133_A1RepId = new int[1] ;
			BC000134_A1RepId = new int[1] ;
			BC000134_A2RoleId = new long[1] ;
			BC000134_A695RolePropId = new string[] {""} ;
			BC000134_A696RolePropToken = new string[] {""} ;
			BC00013_A2RoleId = new long[1] ;
			BC00013_A695RolePropId = new string[] {""} ;
			BC00013_A696RolePropToken = new string[] {""} ;
			BC00013_A697RolePropValue = new string[] {""} ;
			BC00013_n697RolePropValue = new bool[] {false} ;
			BC00013_A1RepId = new int[1] ;
			sMode135 = "";
			BC00012_A2RoleId = new long[1] ;
			BC00012_A695RolePropId = new string[] {""} ;
			BC00012_A696RolePropToken = new string[] {""} ;
			BC00012_A697RolePropValue = new string[] {""} ;
			BC00012_n697RolePropValue = new bool[] {false} ;
			BC00012_A1RepId = new int[1] ;
			BC000138_A2RoleId = new long[1] ;
			BC000138_A695RolePropId = new string[] {""} ;
			BC000138_A696RolePropToken = new string[] {""} ;
			BC000138_A697RolePropValue = new string[] {""} ;
			BC000138_n697RolePropValue = new bool[] {false} ;
			BC000138_A1RepId = new int[1] ;
			i980RoleCreUser = "";
			i979RoleCreDate = (DateTime)(DateTime.MinValue);
			i13RoleGUID = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			BC000139_A1RepId = new int[1] ;
			// The GAM provider is built with no result buffer groups.
			pr_gam = new DataStoreProvider(context, new role_bc__gam(),
				new Object[][] {
			}
			);
			// The position of each group in this array matches the cursor number passed to
			// pr_default.execute. For example, group 4 holds the BC00016 buffers used by
			// execute(4) in CheckOptimisticConcurrency011. Groups 11 to 13, 27 to 29 and 33 to 35
			// are empty because those cursors insert, update or delete and read nothing back.
			pr_default = new DataStoreProvider(context, new role_bc__default(),
				new Object[][] {
					new Object[] {
					BC00012_A2RoleId, BC00012_A695RolePropId, BC00012_A696RolePropToken, BC00012_A697RolePropValue, BC00012_n697RolePropValue, BC00012_A1RepId
					}
					, new Object[] {
					BC00013_A2RoleId, BC00013_A695RolePropId, BC00013_A696RolePropToken, BC00013_A697RolePropValue, BC00013_n697RolePropValue, BC00013_A1RepId
					}
					, new Object[] {
					BC00014_A2RoleId, BC00014_A688RoleLngId, BC00014_A689RoleNameLng, BC00014_n689RoleNameLng, BC00014_A742RoleDscLng, BC00014_n742RoleDscLng, BC00014_A1RepId
					}
					, new Object[] {
					BC00015_A2RoleId, BC00015_A688RoleLngId, BC00015_A689RoleNameLng, BC00015_n689RoleNameLng, BC00015_A742RoleDscLng, BC00015_n742RoleDscLng, BC00015_A1RepId
					}
					, new Object[] {
					BC00016_A2RoleId, BC00016_A13RoleGUID, BC00016_A3RoleExtId, BC00016_n3RoleExtId, BC00016_A15RoleName, BC00016_n15RoleName, BC00016_A740RoleDsc, BC00016_n740RoleDsc, BC00016_A979RoleCreDate, BC00016_n979RoleCreDate,
					BC00016_A980RoleCreUser, BC00016_n980RoleCreUser, BC00016_A981RoleUpdDate, BC00016_n981RoleUpdDate, BC00016_A982RoleUpdUser, BC00016_n982RoleUpdUser, BC00016_A1RepId, BC00016_A4RoleSecPolId, BC00016_n4RoleSecPolId
					}
					, new Object[] {
					BC00017_A2RoleId, BC00017_A13RoleGUID, BC00017_A3RoleExtId, BC00017_n3RoleExtId, BC00017_A15RoleName, BC00017_n15RoleName, BC00017_A740RoleDsc, BC00017_n740RoleDsc, BC00017_A979RoleCreDate, BC00017_n979RoleCreDate,
					BC00017_A980RoleCreUser, BC00017_n980RoleCreUser, BC00017_A981RoleUpdDate, BC00017_n981RoleUpdDate, BC00017_A982RoleUpdUser, BC00017_n982RoleUpdUser, BC00017_A1RepId, BC00017_A4RoleSecPolId, BC00017_n4RoleSecPolId
					}
					, new Object[] {
					BC00018_A1RepId
					}
					, new Object[] {
					BC00019_A1RepId
					}
					, new Object[] {
					BC000110_A2RoleId, BC000110_A13RoleGUID, BC000110_A3RoleExtId, BC000110_n3RoleExtId, BC000110_A15RoleName, BC000110_n15RoleName, BC000110_A740RoleDsc, BC000110_n740RoleDsc, BC000110_A979RoleCreDate, BC000110_n979RoleCreDate,
					BC000110_A980RoleCreUser, BC000110_n980RoleCreUser, BC000110_A981RoleUpdDate, BC000110_n981RoleUpdDate, BC000110_A982RoleUpdUser, BC000110_n982RoleUpdUser, BC000110_A1RepId, BC000110_A4RoleSecPolId, BC000110_n4RoleSecPolId
					}
					, new Object[] {
					BC000111_A1RepId
					}
					, new Object[] {
					BC000112_A1RepId, BC000112_A2RoleId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000116_A1RepId
					}
					, new Object[] {
					BC000117_A1RepId
					}
					, new Object[] {
					BC000118_A1RepId, BC000118_A2RoleId, BC000118_A131AppId, BC000118_A596AppPrmGUID, BC000118_A889RoleAppPrmToken
					}
					, new Object[] {
					BC000119_A286UserGUID, BC000119_A1RepId, BC000119_A78UserMemRoleRoleId
					}
					, new Object[] {
					BC000120_A286UserGUID, BC000120_A1RepId, BC000120_A493UserMemAppRoleAppId, BC000120_A494UserMemAppRoleRoleId
					}
					, new Object[] {
					BC000121_A286UserGUID, BC000121_A1RepId
					}
					, new Object[] {
					BC000122_A1RepId, BC000122_A487AppRoleAppId, BC000122_A488AppRoleRoleId
					}
					, new Object[] {
					BC000123_A1RepId, BC000123_A2RoleId, BC000123_A328AppTypeId, BC000123_A169AppTypePrmId
					}
					, new Object[] {
					BC000124_A1RepId, BC000124_A18RoleMemRoleParent, BC000124_A19RoleMemRoleChild
					}
					, new Object[] {
					BC000125_A1RepId, BC000125_A18RoleMemRoleParent, BC000125_A19RoleMemRoleChild
					}
					, new Object[] {
					BC000126_A2RoleId, BC000126_A13RoleGUID, BC000126_A3RoleExtId, BC000126_n3RoleExtId, BC000126_A15RoleName, BC000126_n15RoleName, BC000126_A740RoleDsc, BC000126_n740RoleDsc, BC000126_A979RoleCreDate, BC000126_n979RoleCreDate,
					BC000126_A980RoleCreUser, BC000126_n980RoleCreUser, BC000126_A981RoleUpdDate, BC000126_n981RoleUpdDate, BC000126_A982RoleUpdUser, BC000126_n982RoleUpdUser, BC000126_A1RepId, BC000126_A4RoleSecPolId, BC000126_n4RoleSecPolId
					}
					, new Object[] {
					BC000127_A2RoleId, BC000127_A688RoleLngId, BC000127_A689RoleNameLng, BC000127_n689RoleNameLng, BC000127_A742RoleDscLng, BC000127_n742RoleDscLng, BC000127_A1RepId
					}
					, new Object[] {
					BC000128_A1RepId, BC000128_A2RoleId, BC000128_A688RoleLngId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000132_A2RoleId, BC000132_A688RoleLngId, BC000132_A689RoleNameLng, BC000132_n689RoleNameLng, BC000132_A742RoleDscLng, BC000132_n742RoleDscLng, BC000132_A1RepId
					}
					, new Object[] {
					BC000133_A2RoleId, BC000133_A695RolePropId, BC000133_A696RolePropToken, BC000133_A697RolePropValue, BC000133_n697RolePropValue, BC000133_A1RepId
					}
					, new Object[] {
					BC000134_A1RepId, BC000134_A2RoleId, BC000134_A695RolePropId, BC000134_A696RolePropToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000138_A2RoleId, BC000138_A695RolePropId, BC000138_A696RolePropToken, BC000138_A697RolePropValue, BC000138_n697RolePropValue, BC000138_A1RepId
					}
					, new Object[] {
					BC000139_A1RepId
					}
				}
			);
			// Fresh GUIDs are drawn for the current, snapshot and i copies. The creation date and
			// user start at MinValue and blank, so standaloneModal fills them on insert.
			Z13RoleGUID = new gamgenerateguid(context).executeUdp( );
			A13RoleGUID = new gamgenerateguid(context).executeUdp( );
			i13RoleGUID = new gamgenerateguid(context).executeUdp( );
			Z979RoleCreDate = (DateTime)(DateTime.MinValue);
			n979RoleCreDate = false;
			A979RoleCreDate = (DateTime)(DateTime.MinValue);
			n979RoleCreDate = false;
			i979RoleCreDate = (DateTime)(DateTime.MinValue);
			n979RoleCreDate = false;
			Z980RoleCreUser = "";
			n980RoleCreUser = false;
			A980RoleCreUser = "";
			n980RoleCreUser = false;
			i980RoleCreUser = "";
			n980RoleCreUser = false;
			// INITTRN and the Start event run after all fields exist, and standaloneNotModal then
			// sets Gx_BScreen to 0.
			INITTRN();
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E12012 ();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Set to 1 at the start of each save call and reset by the check methods; CONFIRM_010 sets
		/// it to 1 when all checks pass.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Error flag shared by all the steps; each stage runs only while it is 0, and Errors()
		/// reports it.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short nIsMod_135 ;
		private short RcdFound135 ;
		private short nIsMod_128 ;
		private short RcdFound128 ;
		private short GX_JID ;
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last parent lookup or load found the row, 0 otherwise; RcdFound128 and
		/// RcdFound135 do the same for the current child item.
		/// </summary>
		private short RcdFound1 ;
		private short nIsDirty_1 ;
		private short nRcdExists_128 ;
		private short Gxremove128 ;
		private short nRcdExists_135 ;
		private short Gxremove135 ;
		private short nIsDirty_128 ;
		private short nIsDirty_135 ;
		/// <summary>
		/// Raised by EndLevel011 after an error-free write and consumed by AfterTrn.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Each A field holds the working value and each Z field the value last read or saved. The
		/// concurrency checks compare the Z values with the stored row, and SaveImpl and Check use
		/// them to detect a changed key.
		/// </summary>
		private int Z1RepId ;
		private int A1RepId ;
		private int Z4RoleSecPolId ;
		private int A4RoleSecPolId ;
		/// <summary>
		/// Current 1-based positions in the Prop and Lng collections; the loops set them to 0 and
		/// ReadRow steps them before reading.
		/// </summary>
		private int nGXsfl_135_idx=1 ;
		private int nGXsfl_128_idx=1 ;
		private long Z2RoleId ;
		private long A2RoleId ;
		private long GXt_int2 ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current mode code (INS, UPD, DLT or DSP), copied to and from the bound row and each
		/// child item.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Holds the parent mode while a child pass or a DSP reload temporarily changes Gx_mode;
		/// sMode128 and sMode135 do the same at the child levels.
		/// </summary>
		private string sMode1 ;
		private string Z13RoleGUID ;
		private string A13RoleGUID ;
		private string Z15RoleName ;
		private string A15RoleName ;
		private string Z740RoleDsc ;
		private string A740RoleDsc ;
		private string AV24UserGUIDLoged ;
		private string GXt_char1 ;
		private string Z689RoleNameLng ;
		private string A689RoleNameLng ;
		private string Z742RoleDscLng ;
		private string A742RoleDscLng ;
		private string Z688RoleLngId ;
		private string A688RoleLngId ;
		private string sMode128 ;
		private string Z695RolePropId ;
		private string A695RolePropId ;
		private string Z696RolePropToken ;
		private string A696RolePropToken ;
		private string sMode135 ;
		/// <summary>
		/// The i fields hold the defaults that StandaloneModalInsert restores.
		/// </summary>
		private string i13RoleGUID ;
		private DateTime Z979RoleCreDate ;
		private DateTime A979RoleCreDate ;
		private DateTime Z981RoleUpdDate ;
		private DateTime A981RoleUpdDate ;
		private DateTime AV23Now ;
		private DateTime i979RoleCreDate ;
		private bool returnInSub ;
		/// <summary>
		/// Flags passed to the cursors just before their column values and exported to the SDT as
		/// _N shorts.
		/// </summary>
		private bool n980RoleCreUser ;
		private bool n979RoleCreDate ;
		private bool n3RoleExtId ;
		private bool n15RoleName ;
		private bool n740RoleDsc ;
		private bool n981RoleUpdDate ;
		private bool n982RoleUpdUser ;
		private bool n4RoleSecPolId ;
		private bool Gx_longc ;
		private bool n689RoleNameLng ;
		private bool n742RoleDscLng ;
		private bool n697RolePropValue ;
		private bool mustCommit ;
		private string Z3RoleExtId ;
		private string A3RoleExtId ;
		private string Z980RoleCreUser ;
		private string A980RoleCreUser ;
		private string Z982RoleUpdUser ;
		private string A982RoleUpdUser ;
		private string Z697RolePropValue ;
		private string A697RolePropValue ;
		private string i980RoleCreUser ;
		/// <summary>
		/// The bound role, set by SetSDT and returned by Role_BC.
		/// </summary>
		private SdtRole bcRole ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers named after their cursors; initialize allocates them and registers them
		/// with pr_default, which writes each row into element 0.
		/// </summary>
		private int[] BC000110_A1RepId ;
		private bool[] BC00017_n15RoleName ;
		private int[] BC000112_A1RepId ;
		private int[] BC00016_A1RepId ;
		private int[] BC00017_A1RepId ;
		private int[] BC00018_A1RepId ;
		private int[] BC00019_A1RepId ;
		private long[] BC000110_A2RoleId ;
		private string[] BC000110_A13RoleGUID ;
		private string[] BC000110_A3RoleExtId ;
		private bool[] BC000110_n3RoleExtId ;
		private string[] BC000110_A15RoleName ;
		private bool[] BC000110_n15RoleName ;
		private string[] BC000110_A740RoleDsc ;
		private bool[] BC000110_n740RoleDsc ;
		private DateTime[] BC000110_A979RoleCreDate ;
		private bool[] BC000110_n979RoleCreDate ;
		private string[] BC000110_A980RoleCreUser ;
		private bool[] BC000110_n980RoleCreUser ;
		private DateTime[] BC000110_A981RoleUpdDate ;
		private bool[] BC000110_n981RoleUpdDate ;
		private string[] BC000110_A982RoleUpdUser ;
		private bool[] BC000110_n982RoleUpdUser ;
		private int[] BC000110_A4RoleSecPolId ;
		private bool[] BC000110_n4RoleSecPolId ;
		private int[] BC000111_A1RepId ;
		private long[] BC000112_A2RoleId ;
		private long[] BC00017_A2RoleId ;
		private string[] BC00017_A13RoleGUID ;
		private string[] BC00017_A3RoleExtId ;
		private bool[] BC00017_n3RoleExtId ;
		private string[] BC00017_A15RoleName ;
		private string[] BC00017_A740RoleDsc ;
		private bool[] BC00017_n740RoleDsc ;
		private DateTime[] BC00017_A979RoleCreDate ;
		private bool[] BC00017_n979RoleCreDate ;
		private string[] BC00017_A980RoleCreUser ;
		private bool[] BC00017_n980RoleCreUser ;
		private DateTime[] BC00017_A981RoleUpdDate ;
		private bool[] BC00017_n981RoleUpdDate ;
		private string[] BC00017_A982RoleUpdUser ;
		private bool[] BC00017_n982RoleUpdUser ;
		private int[] BC00017_A4RoleSecPolId ;
		private bool[] BC00017_n4RoleSecPolId ;
		private long[] BC00016_A2RoleId ;
		private string[] BC00016_A13RoleGUID ;
		private string[] BC00016_A3RoleExtId ;
		private bool[] BC00016_n3RoleExtId ;
		private string[] BC00016_A15RoleName ;
		private bool[] BC00016_n15RoleName ;
		private string[] BC00016_A740RoleDsc ;
		private bool[] BC00016_n740RoleDsc ;
		private DateTime[] BC00016_A979RoleCreDate ;
		private bool[] BC00016_n979RoleCreDate ;
		private string[] BC00016_A980RoleCreUser ;
		private bool[] BC00016_n980RoleCreUser ;
		private DateTime[] BC00016_A981RoleUpdDate ;
		private bool[] BC00016_n981RoleUpdDate ;
		private string[] BC00016_A982RoleUpdUser ;
		private bool[] BC00016_n982RoleUpdUser ;
		private int[] BC00016_A4RoleSecPolId ;
		private bool[] BC00016_n4RoleSecPolId ;
		private int[] BC000116_A1RepId ;
		private int[] BC000117_A1RepId ;
		private int[] BC000118_A1RepId ;
		private long[] BC000118_A2RoleId ;
		private long[] BC000118_A131AppId ;
		private string[] BC000118_A596AppPrmGUID ;
		private string[] BC000118_A889RoleAppPrmToken ;
		private string[] BC000119_A286UserGUID ;
		private int[] BC000119_A1RepId ;
		private long[] BC000119_A78UserMemRoleRoleId ;
		private string[] BC000120_A286UserGUID ;
		private int[] BC000120_A1RepId ;
		private long[] BC000120_A493UserMemAppRoleAppId ;
		private long[] BC000120_A494UserMemAppRoleRoleId ;
		private string[] BC000121_A286UserGUID ;
		private int[] BC000121_A1RepId ;
		private int[] BC000122_A1RepId ;
		private long[] BC000122_A487AppRoleAppId ;
		private long[] BC000122_A488AppRoleRoleId ;
		private int[] BC000123_A1RepId ;
		private long[] BC000123_A2RoleId ;
		private long[] BC000123_A328AppTypeId ;
		private long[] BC000123_A169AppTypePrmId ;
		private int[] BC000124_A1RepId ;
		private long[] BC000124_A18RoleMemRoleParent ;
		private long[] BC000124_A19RoleMemRoleChild ;
		private int[] BC000125_A1RepId ;
		private long[] BC000125_A18RoleMemRoleParent ;
		private long[] BC000125_A19RoleMemRoleChild ;
		private long[] BC000126_A2RoleId ;
		private string[] BC000126_A13RoleGUID ;
		private string[] BC000126_A3RoleExtId ;
		private bool[] BC000126_n3RoleExtId ;
		private string[] BC000126_A15RoleName ;
		private bool[] BC000126_n15RoleName ;
		private string[] BC000126_A740RoleDsc ;
		private bool[] BC000126_n740RoleDsc ;
		private DateTime[] BC000126_A979RoleCreDate ;
		private bool[] BC000126_n979RoleCreDate ;
		private string[] BC000126_A980RoleCreUser ;
		private bool[] BC000126_n980RoleCreUser ;
		private DateTime[] BC000126_A981RoleUpdDate ;
		private bool[] BC000126_n981RoleUpdDate ;
		private string[] BC000126_A982RoleUpdUser ;
		private bool[] BC000126_n982RoleUpdUser ;
		private int[] BC000126_A1RepId ;
		private int[] BC000126_A4RoleSecPolId ;
		private bool[] BC000126_n4RoleSecPolId ;
		private long[] BC000127_A2RoleId ;
		private string[] BC000127_A688RoleLngId ;
		private string[] BC000127_A689RoleNameLng ;
		private bool[] BC000127_n689RoleNameLng ;
		private string[] BC000127_A742RoleDscLng ;
		private bool[] BC000127_n742RoleDscLng ;
		private int[] BC000127_A1RepId ;
		private int[] BC000128_A1RepId ;
		private long[] BC000128_A2RoleId ;
		private string[] BC000128_A688RoleLngId ;
		private long[] BC00015_A2RoleId ;
		private string[] BC00015_A688RoleLngId ;
		private string[] BC00015_A689RoleNameLng ;
		private bool[] BC00015_n689RoleNameLng ;
		private string[] BC00015_A742RoleDscLng ;
		private bool[] BC00015_n742RoleDscLng ;
		private int[] BC00015_A1RepId ;
		private long[] BC00014_A2RoleId ;
		private string[] BC00014_A688RoleLngId ;
		private string[] BC00014_A689RoleNameLng ;
		private bool[] BC00014_n689RoleNameLng ;
		private string[] BC00014_A742RoleDscLng ;
		private bool[] BC00014_n742RoleDscLng ;
		private int[] BC00014_A1RepId ;
		private long[] BC000132_A2RoleId ;
		private string[] BC000132_A688RoleLngId ;
		private string[] BC000132_A689RoleNameLng ;
		private bool[] BC000132_n689RoleNameLng ;
		private string[] BC000132_A742RoleDscLng ;
		private bool[] BC000132_n742RoleDscLng ;
		private int[] BC000132_A1RepId ;
		private long[] BC000133_A2RoleId ;
		private string[] BC000133_A695RolePropId ;
		private string[] BC000133_A696RolePropToken ;
		private string[] BC000133_A697RolePropValue ;
		private bool[] BC000133_n697RolePropValue ;
		private int[] BC000133_A1RepId ;
		private int[] BC000134_A1RepId ;
		private long[] BC000134_A2RoleId ;
		private string[] BC000134_A695RolePropId ;
		private string[] BC000134_A696RolePropToken ;
		private long[] BC00013_A2RoleId ;
		private string[] BC00013_A695RolePropId ;
		private string[] BC00013_A696RolePropToken ;
		private string[] BC00013_A697RolePropValue ;
		private bool[] BC00013_n697RolePropValue ;
		private int[] BC00013_A1RepId ;
		private long[] BC00012_A2RoleId ;
		private string[] BC00012_A695RolePropId ;
		private string[] BC00012_A696RolePropToken ;
		private string[] BC00012_A697RolePropValue ;
		private bool[] BC00012_n697RolePropValue ;
		private int[] BC00012_A1RepId ;
		private long[] BC000138_A2RoleId ;
		private string[] BC000138_A695RolePropId ;
		private string[] BC000138_A696RolePropToken ;
		private string[] BC000138_A697RolePropValue ;
		private bool[] BC000138_n697RolePropValue ;
		private int[] BC000138_A1RepId ;
		/// <summary>
		/// BackMsgLst holds the caller's message list while LclMsgLst collects this object's
		/// messages.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private int[] BC000139_A1RepId ;
	}

}
