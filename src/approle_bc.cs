/*
 * Loads, validates, inserts, updates and deletes one application-role row, keyed by repository id,
 * application id and role id, along with its nested collection of rest-token rows. A caller binds
 * an SdtAppRole through SetSDT. Each public entry point copies it into the A fields with
 * RowToVars91, runs mode-driven checks and cursor calls on pr_default, and writes values and mode
 * back with VarsToRow91. Gx_mode, AnyError and the Z copies of last-read values are shared by
 * every step, so each step acts on what the one before left. initialize must run first, since it
 * builds pr_default and its result buffers.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
	/// <summary>
	/// Implements IGxSilentTrn so callers can run this transaction with no screen. The parent row,
	/// the current child row, the mode and the error flag all live in instance fields, so an
	/// instance works on one row at a time and its public calls must not overlap.
	/// </summary>
	public class approle_bc : GxSilentTrn, GeneXus.Utils.IGxSilentTrn {
		/// <summary>
		/// Creates and owns its context, so IsMain is set to true. That makes cleanup close the
		/// context's connections, which no other object is responsible for here.
		/// </summary>
		public approle_bc()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so cleanup closes only this
		/// object's cursors and leaves the caller's connections open.
		/// </summary>
		public approle_bc(IGxContext context)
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
		/// Builds default values for a new row. The SDT is read in, non-key fields are cleared
		/// (which also empties AV14Now and the user GUID), and standaloneModal refills now and user
		/// and copies them into the creation fields. The result is then written back to the SDT.
		/// The creation stamps are filled only when the mode read from the SDT is already INS.
		/// Gx_mode becomes INS only after AddRow1291, so the SDT keeps the mode it had.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1291( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1291( ) ;
			standaloneModal( ) ;
			AddRow1291( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Acts only after EndLevel1291 set trnEnded to 1. It posts the success text, runs the
		/// after-transaction event, resets the flag and refreshes time and user. After an insert it
		/// copies the new key into the Z fields and switches to UPD through SetMode, which also
		/// writes the mode to the bound SDT, so the next Save on the same SDT updates that row
		/// instead of inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				E11122 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z1RepId = A1RepId;
					Z487AppRoleAppId = A487AppRoleAppId;
					Z488AppRoleRoleId = A488AppRoleRoleId;
					SetMode("UPD");
				}
			}
			// Cleared whether or not the transaction ended, so a success text left by an earlier
			// call is never posted by a later one.
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null;
		}

		public bool Reindex( )
		{
			return true;
		}

		/// <summary>
		/// Validation pass used by Check, which writes nothing. For a delete it only reruns the
		/// delete controls. Otherwise it checks the references of the row and snapshots the role
		/// fields into Z. If the parent passes, every child row is validated through CONFIRM_12178,
		/// and IsConfirmed becomes 1 only when that also succeeds.
		/// </summary>
		protected void CONFIRM_120( )
		{
			BeforeValidate1291( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1291( ) ;
				}
				else
				{
					CheckExtendedTable1291( ) ;
					if ( AnyError == 0 )
					{
						ZM1291( 8) ;
						ZM1291( 9) ;
						ZM1291( 10) ;
					}
					CloseExtendedTableCursors1291( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				/* Save parent mode. */
				sMode91 = Gx_mode;
				// CONFIRM_12178 sets Gx_mode per child row, so the parent mode saved just above is
				// put back afterwards whether the children passed or not.
				CONFIRM_12178( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode91;
					IsConfirmed = 1;
				}
				/* Restore parent mode. */
				Gx_mode = sMode91;
			}
		}

		/// <summary>
		/// Walks the bound SDT's child rows. ReadRow12178 increments nGXsfl_178_idx before reading,
		/// so starting at 0 reads items 1 to Count; with Count 2 it reads item 1, then item 2, then
		/// stops because 2 is not below 2. A row with an empty mode takes INS or UPD from
		/// RcdFound178, which still holds the previous lookup's result at that point. After each
		/// validated row, its mode and modified flag are written back to its SDT item.
		/// </summary>
		protected void CONFIRM_12178( )
		{
			nGXsfl_178_idx = 0;
			while ( nGXsfl_178_idx < bcAppRole.gxTpr_Rest.Count )
			{
				ReadRow12178( ) ;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound178 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// A row in INS mode whose modified flag is 0 is neither validated nor written
				// back.
				if ( ! ( IsIns( ) && ( nIsMod_178 == 0 ) ) )
				{
					GetKey12178( ) ;
					// A new child row must not already exist under all four key parts. GetKey12178
					// has just refreshed RcdFound178 for that test.
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound178 == 0 )
						{
							Gx_mode = "INS";
							/* Insert record */
							BeforeValidate12178( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable12178( ) ;
								CloseExtendedTableCursors12178( ) ;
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
						if ( RcdFound178 != 0 )
						{
							// A delete first rereads the stored child row into the fields, so the
							// delete controls see database values rather than what the caller
							// sent.
							if ( IsDlt( ) )
							{
								/* Delete mode formalities. */
								Gx_mode = "DLT";
								getByPrimaryKey12178( ) ;
								Load12178( ) ;
								BeforeValidate12178( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls12178( ) ;
								}
							}
							else
							{
								// An existing row whose modified flag is 0 gets no validation;
								// only its mode is written back below.
								if ( nIsMod_178 != 0 )
								{
									Gx_mode = "UPD";
									/* Update record */
									BeforeValidate12178( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable12178( ) ;
										CloseExtendedTableCursors12178( ) ;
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
							// A child row that the caller treats as existing but that is no longer
							// stored is an error, unless the caller was deleting it anyway.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow178( bcAppRole.gxTpr_Rest.Item(nGXsfl_178_idx)) ;
				}
			}
		}

		/// <summary>
		/// Start event run from initialize; its body only clears returnInSub.
		/// </summary>
		protected void E12122( )
		{
			/* Start Routine */
			returnInSub = false;
		}

		/// <summary>
		/// After-transaction event run from AfterTrn; its body only clears returnInSub.
		/// </summary>
		protected void E11122( )
		{
			/* After Trn Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Copies current A values into the Z snapshot by group. 7 copies the audit stamps and
		/// token-type GUID, and 8 copies the role fields. 0 copies both groups, and -7 copies every
		/// field including the three keys, as done after a full read.
		/// CheckOptimisticConcurrency1291 compares the group-7 values against the stored row, and
		/// all Z values go back to the SDT as its _Z properties.
		/// </summary>
		protected void ZM1291( short GX_JID )
		{
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				Z963AppRoleCreDate = A963AppRoleCreDate;
				Z964AppRoleCreUser = A964AppRoleCreUser;
				Z965AppRoleUpdDate = A965AppRoleUpdDate;
				Z966AppRoleUpdUser = A966AppRoleUpdUser;
				Z1019AppRoleTokenTypeGUID = A1019AppRoleTokenTypeGUID;
			}
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				Z1062AppRoleRoleGUID = A1062AppRoleRoleGUID;
				Z1063AppRoleRoleExtId = A1063AppRoleRoleExtId;
				Z1064AppRoleRoleName = A1064AppRoleRoleName;
				Z1065AppRoleRoleDsc = A1065AppRoleRoleDsc;
				Z1066AppRoleRoleSecPolId = A1066AppRoleRoleSecPolId;
			}
			if ( GX_JID == -7 )
			{
				Z963AppRoleCreDate = A963AppRoleCreDate;
				Z964AppRoleCreUser = A964AppRoleCreUser;
				Z965AppRoleUpdDate = A965AppRoleUpdDate;
				Z966AppRoleUpdUser = A966AppRoleUpdUser;
				Z1RepId = A1RepId;
				Z488AppRoleRoleId = A488AppRoleRoleId;
				Z487AppRoleAppId = A487AppRoleAppId;
				Z1019AppRoleTokenTypeGUID = A1019AppRoleTokenTypeGUID;
				Z1062AppRoleRoleGUID = A1062AppRoleRoleGUID;
				Z1063AppRoleRoleExtId = A1063AppRoleRoleExtId;
				Z1064AppRoleRoleName = A1064AppRoleRoleName;
				Z1065AppRoleRoleDsc = A1065AppRoleRoleDsc;
				Z1066AppRoleRoleSecPolId = A1066AppRoleRoleSecPolId;
			}
		}

		/// <summary>
		/// Gx_BScreen 0 lets standaloneModal fill the creation defaults on insert.
		/// CheckExtendedTable12178 sets it to 1 only around its own modal step.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Outside DSP mode this refreshes AV14Now and the logged user GUID through
		/// getuserguidloged. Loads switch to DSP before calling it so a plain read does not refresh
		/// them. On insert, the creation user and date are filled only when still empty and
		/// Gx_BScreen is 0. Example: a new row with a blank creation user gets the current user,
		/// while a row that arrives with a user keeps it.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsDsp( ) )
			{
				AV14Now = DateTimeUtil.Now( context);
			}
			if ( ! IsDsp( ) )
			{
				GXt_char1 = AV15UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV15UserGUIDLoged = GXt_char1;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A964AppRoleCreUser)) && ( Gx_BScreen == 0 ) )
			{
				A964AppRoleCreUser = AV15UserGUIDLoged;
				n964AppRoleCreUser = false;
			}
			// DateTime.MinValue serves as the empty date here, so only an unset creation date is
			// replaced by AV14Now.
			if ( IsIns( )  && (DateTime.MinValue==A963AppRoleCreDate) && ( Gx_BScreen == 0 ) )
			{
				A963AppRoleCreDate = AV14Now;
				n963AppRoleCreDate = false;
			}
		}

		/// <summary>
		/// Reads the full row for the three key parts through cursor 7 into the A fields, including
		/// role GUID, name, description, external id and security-policy id. On a hit it sets
		/// RcdFound91 and runs ZM1291(-7), so later concurrency checks compare against exactly
		/// these values. On a miss, both the fields and RcdFound91 keep what they held before.
		/// </summary>
		protected void Load1291( )
		{
			/* Using cursor BC00129 */
			pr_default.execute(7, new Object[] {A1RepId, A488AppRoleRoleId, A487AppRoleAppId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound91 = 1;
				A1062AppRoleRoleGUID = BC00129_A1062AppRoleRoleGUID[0];
				A1063AppRoleRoleExtId = BC00129_A1063AppRoleRoleExtId[0];
				n1063AppRoleRoleExtId = BC00129_n1063AppRoleRoleExtId[0];
				A1064AppRoleRoleName = BC00129_A1064AppRoleRoleName[0];
				n1064AppRoleRoleName = BC00129_n1064AppRoleRoleName[0];
				A1065AppRoleRoleDsc = BC00129_A1065AppRoleRoleDsc[0];
				n1065AppRoleRoleDsc = BC00129_n1065AppRoleRoleDsc[0];
				A963AppRoleCreDate = BC00129_A963AppRoleCreDate[0];
				n963AppRoleCreDate = BC00129_n963AppRoleCreDate[0];
				A964AppRoleCreUser = BC00129_A964AppRoleCreUser[0];
				n964AppRoleCreUser = BC00129_n964AppRoleCreUser[0];
				A965AppRoleUpdDate = BC00129_A965AppRoleUpdDate[0];
				n965AppRoleUpdDate = BC00129_n965AppRoleUpdDate[0];
				A966AppRoleUpdUser = BC00129_A966AppRoleUpdUser[0];
				n966AppRoleUpdUser = BC00129_n966AppRoleUpdUser[0];
				A1019AppRoleTokenTypeGUID = BC00129_A1019AppRoleTokenTypeGUID[0];
				n1019AppRoleTokenTypeGUID = BC00129_n1019AppRoleTokenTypeGUID[0];
				A1066AppRoleRoleSecPolId = BC00129_A1066AppRoleRoleSecPolId[0];
				n1066AppRoleRoleSecPolId = BC00129_n1066AppRoleRoleSecPolId[0];
				ZM1291( -7) ;
			}
			pr_default.close(7);
			OnLoadActions1291( ) ;
		}

		protected void OnLoadActions1291( )
		{
		}

		/// <summary>
		/// Checks three references: the application through cursor 5, the token type through cursor
		/// 6 and the role through cursor 4. Cursor 4 also supplies the role fields copied into A.
		/// Each miss adds a ForeignKeyNotFound message bound to its field and sets AnyError. Later
		/// checks still run, so every failing reference is reported in one pass.
		/// </summary>
		protected void CheckExtendedTable1291( )
		{
			nIsDirty_91 = 0;
			// Refreshes time and user and fills creation defaults before the references are read.
			standaloneModal( ) ;
			/* Using cursor BC00127 */
			pr_default.execute(5, new Object[] {A1RepId, A487AppRoleAppId});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Role Application ", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPROLEAPPID");
				AnyError = 1;
			}
			pr_default.close(5);
			/* Using cursor BC00128 */
			pr_default.execute(6, new Object[] {A1RepId, A487AppRoleAppId, n1019AppRoleTokenTypeGUID, A1019AppRoleTokenTypeGUID});
			if ( (pr_default.getStatus(6) == 101) )
			{
				// The token type is optional. Example: RepId 3, AppId 5 and an empty token GUID
				// raise no error when cursor 6 finds nothing, but the same miss with a non-empty
				// GUID is an error.
				if ( ! ( (0==A1RepId) || (0==A487AppRoleAppId) || String.IsNullOrEmpty(StringUtil.RTrim( A1019AppRoleTokenTypeGUID)) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "App Role Token Type", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPROLETOKENTYPEGUID");
					AnyError = 1;
				}
			}
			pr_default.close(6);
			/* Using cursor BC00126 */
			pr_default.execute(4, new Object[] {A1RepId, A488AppRoleRoleId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPROLEROLEID");
				AnyError = 1;
			}
			A1062AppRoleRoleGUID = BC00126_A1062AppRoleRoleGUID[0];
			A1063AppRoleRoleExtId = BC00126_A1063AppRoleRoleExtId[0];
			n1063AppRoleRoleExtId = BC00126_n1063AppRoleRoleExtId[0];
			A1064AppRoleRoleName = BC00126_A1064AppRoleRoleName[0];
			n1064AppRoleRoleName = BC00126_n1064AppRoleRoleName[0];
			A1065AppRoleRoleDsc = BC00126_A1065AppRoleRoleDsc[0];
			n1065AppRoleRoleDsc = BC00126_n1065AppRoleRoleDsc[0];
			A1066AppRoleRoleSecPolId = BC00126_A1066AppRoleRoleSecPolId[0];
			n1066AppRoleRoleSecPolId = BC00126_n1066AppRoleRoleSecPolId[0];
			pr_default.close(4);
		}

		/// <summary>
		/// Closes the three lookup cursors. Insert1291 and Update1291 call this on every path,
		/// including errors, so none of them stays open.
		/// </summary>
		protected void CloseExtendedTableCursors1291( )
		{
			pr_default.close(5);
			pr_default.close(6);
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only: RcdFound91 becomes 1 when the three-part key has a stored row and 0
		/// otherwise, and no field value is changed.
		/// </summary>
		protected void GetKey1291( )
		{
			/* Using cursor BC001210 */
			pr_default.execute(8, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound91 = 1;
			}
			else
			{
				RcdFound91 = 0;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Loads the stored row for the current key. On a hit, ZM1291(7) copies the current stamps
		/// before cursor 3 overwrites the A fields. The keys are then copied to Z, and Load1291
		/// runs in DSP mode, rereading the full row and resetting every Z value to the stored data.
		/// On a miss, non-key fields are cleared. Gx_mode is saved and restored on both paths.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00125 */
			pr_default.execute(3, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM1291( 7) ;
				RcdFound91 = 1;
				A963AppRoleCreDate = BC00125_A963AppRoleCreDate[0];
				n963AppRoleCreDate = BC00125_n963AppRoleCreDate[0];
				A964AppRoleCreUser = BC00125_A964AppRoleCreUser[0];
				n964AppRoleCreUser = BC00125_n964AppRoleCreUser[0];
				A965AppRoleUpdDate = BC00125_A965AppRoleUpdDate[0];
				n965AppRoleUpdDate = BC00125_n965AppRoleUpdDate[0];
				A966AppRoleUpdUser = BC00125_A966AppRoleUpdUser[0];
				n966AppRoleUpdUser = BC00125_n966AppRoleUpdUser[0];
				A1RepId = BC00125_A1RepId[0];
				A488AppRoleRoleId = BC00125_A488AppRoleRoleId[0];
				A487AppRoleAppId = BC00125_A487AppRoleAppId[0];
				A1019AppRoleTokenTypeGUID = BC00125_A1019AppRoleTokenTypeGUID[0];
				n1019AppRoleTokenTypeGUID = BC00125_n1019AppRoleTokenTypeGUID[0];
				Z1RepId = A1RepId;
				Z487AppRoleAppId = A487AppRoleAppId;
				Z488AppRoleRoleId = A488AppRoleRoleId;
				sMode91 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1291( ) ;
				// If Load1291 left an error, the row counts as not found and its non-key fields
				// are cleared.
				if ( AnyError == 1 )
				{
					RcdFound91 = 0;
					InitializeNonKey1291( ) ;
				}
				Gx_mode = sMode91;
			}
			else
			{
				RcdFound91 = 0;
				InitializeNonKey1291( ) ;
				sMode91 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode91;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Picks INS or UPD from whether the key exists, then loads the row; on a miss
		/// getByPrimaryKey leaves the non-key fields cleared.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1291( ) ;
			if ( RcdFound91 == 0 )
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
		/// Runs the whole confirm pass and then resets IsConfirmed, so it is 0 after any check
		/// whatever CONFIRM_120 set.
		/// </summary>
		protected void insert_Check()
		{
			CONFIRM_120( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// The update and delete checks reuse the same pass; CONFIRM_120 tells them apart by
		/// Gx_mode, which Check sets before calling.
		/// </summary>
		protected void update_Check()
		{
			insert_Check();
		}

		protected void delete_Check()
		{
			insert_Check();
		}

		/// <summary>
		/// Skipped for inserts. Otherwise cursor 2 rereads the stored row and is left open until
		/// EndLevel1291 closes it. Status 103 gives RecordIsLocked. A missing row, or any audit
		/// stamp or token GUID that differs from Z, gives RecordWasChanged. Example: Z965 holds the
		/// update date read at load; if the row was saved elsewhere since, the stored date differs
		/// and this save is refused.
		/// </summary>
		protected void CheckOptimisticConcurrency1291( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00124 */
				pr_default.execute(2, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppRole"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(2) == 101) || ( Z963AppRoleCreDate != BC00124_A963AppRoleCreDate[0] ) || ( StringUtil.StrCmp(Z964AppRoleCreUser, BC00124_A964AppRoleCreUser[0]) != 0 ) || ( Z965AppRoleUpdDate != BC00124_A965AppRoleUpdDate[0] ) || ( StringUtil.StrCmp(Z966AppRoleUpdUser, BC00124_A966AppRoleUpdUser[0]) != 0 ) || ( StringUtil.StrCmp(Z1019AppRoleTokenTypeGUID, BC00124_A1019AppRoleTokenTypeGUID[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AppRole"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Insert path: check references, snapshot everything with ZM1291(0), stamp update date and
		/// user, then write with cursor 9, passing each nullable value after its null flag. Status
		/// 1 after the write is reported as DuplicatePrimaryKey, the code InsertOrUpdate looks for.
		/// On success, the child rows are written and the success text is kept for AfterTrn.
		/// EndLevel1291 then decides whether the transaction ended.
		/// </summary>
		protected void Insert1291( )
		{
			BeforeValidate1291( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1291( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1291( 0) ;
				CheckOptimisticConcurrency1291( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1291( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1291( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001211 */
							pr_default.execute(9, new Object[] {n963AppRoleCreDate, A963AppRoleCreDate, n964AppRoleCreUser, A964AppRoleCreUser, n965AppRoleUpdDate, A965AppRoleUpdDate, n966AppRoleUpdUser, A966AppRoleUpdUser, A1RepId, A488AppRoleRoleId, A487AppRoleAppId, n1019AppRoleTokenTypeGUID, A1019AppRoleTokenTypeGUID});
							pr_default.close(9);
							// Marks the AppRole table as updated for the provider's smart cache;
							// this happens before the insert status is tested, so a duplicate
							// insert marks it too.
							pr_default.SmartCacheProvider.SetUpdated("AppRole");
							if ( (pr_default.getStatus(9) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								ProcessLevel1291( ) ;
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
					// When the concurrency check reported an error, the stored row is read back
					// into the fields.
					Load1291( ) ;
				}
				EndLevel1291( ) ;
			}
			CloseExtendedTableCursors1291( ) ;
		}

		/// <summary>
		/// Follows Insert1291's order without ZM1291(0), because the Z values from the last load
		/// are what the concurrency check must compare against; copying A into Z first would make
		/// the check compare the caller's values with the stored row. After cursor 10 writes and
		/// the child rows are processed, getByPrimaryKey rereads the row.
		/// </summary>
		protected void Update1291( )
		{
			BeforeValidate1291( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1291( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1291( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1291( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1291( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001212 */
							pr_default.execute(10, new Object[] {n963AppRoleCreDate, A963AppRoleCreDate, n964AppRoleCreUser, A964AppRoleCreUser, n965AppRoleUpdDate, A965AppRoleUpdDate, n966AppRoleUpdUser, A966AppRoleUpdUser, n1019AppRoleTokenTypeGUID, A1019AppRoleTokenTypeGUID, A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
							pr_default.close(10);
							pr_default.SmartCacheProvider.SetUpdated("AppRole");
							if ( (pr_default.getStatus(10) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppRole"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1291( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1291( ) ;
									if ( AnyError == 0 )
									{
										// The reread gives the SDT the stored values, including
										// the new update stamp, and a fresh Z snapshot, so a
										// second update through the same SDT passes the
										// concurrency check.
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
				EndLevel1291( ) ;
			}
			CloseExtendedTableCursors1291( ) ;
		}

		protected void DeferredUpdate1291( )
		{
		}

		/// <summary>
		/// Delete path: check the Z snapshot against the stored row, reload the role fields, and
		/// stamp update user and date. Every stored child row under this key is then deleted
		/// through the scan on cursor 18 before cursor 11 removes the parent row. EndLevel1291 runs
		/// in DLT mode so its cleanup matches a delete, and the earlier mode is restored
		/// afterwards.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1291( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1291( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1291( ) ;
				AfterConfirm1291( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1291( ) ;
					if ( AnyError == 0 )
					{
						// Children go before the parent. The scan reads by the three parent key
						// parts, and each pass rereads and deletes one child before readNext moves
						// on.
						ScanKeyStart12178( ) ;
						while ( RcdFound178 != 0 )
						{
							getByPrimaryKey12178( ) ;
							Delete12178( ) ;
							ScanKeyNext12178( ) ;
						}
						ScanKeyEnd12178( ) ;
						if ( AnyError == 0 )
						{
							/* No cascading delete specified. */
							/* Using cursor BC001213 */
							pr_default.execute(11, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
							pr_default.close(11);
							pr_default.SmartCacheProvider.SetUpdated("AppRole");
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
			sMode91 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1291( ) ;
			Gx_mode = sMode91;
		}

		/// <summary>
		/// Refreshes time and user, then rereads the role fields by repository and role id through
		/// cursor 12, so the SDT returned after a delete still shows them.
		/// </summary>
		protected void OnDeleteControls1291( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC001214 */
				pr_default.execute(12, new Object[] {A1RepId, A488AppRoleRoleId});
				A1062AppRoleRoleGUID = BC001214_A1062AppRoleRoleGUID[0];
				A1063AppRoleRoleExtId = BC001214_A1063AppRoleRoleExtId[0];
				n1063AppRoleRoleExtId = BC001214_n1063AppRoleRoleExtId[0];
				A1064AppRoleRoleName = BC001214_A1064AppRoleRoleName[0];
				n1064AppRoleRoleName = BC001214_n1064AppRoleRoleName[0];
				A1065AppRoleRoleDsc = BC001214_A1065AppRoleRoleDsc[0];
				n1065AppRoleRoleDsc = BC001214_n1065AppRoleRoleDsc[0];
				A1066AppRoleRoleSecPolId = BC001214_A1066AppRoleRoleSecPolId[0];
				n1066AppRoleRoleSecPolId = BC001214_n1066AppRoleRoleSecPolId[0];
				pr_default.close(12);
			}
		}

		/// <summary>
		/// Writes child rows in two passes. The first pass inserts, deletes or updates every row
		/// except unmodified INS rows, then writes the token back to the item. The second pass runs
		/// only without errors: it removes deleted items and rereads the rest in UPD mode. Example:
		/// with three items where item 2 is deleted, removal steps the index back to 1, so the next
		/// ReadRow12178 reads the old item 3, now item 2.
		/// </summary>
		protected void ProcessNestedLevel12178( )
		{
			nGXsfl_178_idx = 0;
			while ( nGXsfl_178_idx < bcAppRole.gxTpr_Rest.Count )
			{
				ReadRow12178( ) ;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound178 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_178 == 0 ) ) )
				{
					standaloneNotModal12178( ) ;
					if ( IsIns( ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert12178( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							/* Delete record */
							Gx_mode = "DLT";
							Delete12178( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update12178( ) ;
						}
					}
				}
				// Only the token is written back here; the full row, mode included, is written in
				// the second pass.
				KeyVarsToRow178( bcAppRole.gxTpr_Rest.Item(nGXsfl_178_idx)) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_178_idx = 0;
				while ( nGXsfl_178_idx < bcAppRole.gxTpr_Rest.Count )
				{
					ReadRow12178( ) ;
					if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound178 == 0 )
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
						bcAppRole.gxTpr_Rest.RemoveElement(nGXsfl_178_idx);
						nGXsfl_178_idx = (int)(nGXsfl_178_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey12178( ) ;
						VarsToRow178( bcAppRole.gxTpr_Rest.Item(nGXsfl_178_idx)) ;
					}
				}
			}
			// Clears the child token and flags so the next parent operation starts with no
			// leftover child state.
			InitAll12178( ) ;
			nRcdExists_178 = 0;
			nIsMod_178 = 0;
			Gxremove178 = 0;
		}

		/// <summary>
		/// Child processing sets Gx_mode for each child row, so the parent mode is kept in sMode91
		/// and restored before EndLevel1291 and AfterTrn read it.
		/// </summary>
		protected void ProcessLevel1291( )
		{
			/* Save parent mode. */
			sMode91 = Gx_mode;
			ProcessNestedLevel12178( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode91;
		}

		/// <summary>
		/// Closes cursor 2, which only non-insert paths open in the concurrency check. Without an
		/// error it sets trnEnded to 1 so AfterTrn posts the result; with one it clears the
		/// context's redirect location and user-return flag. IsModified is reset either way.
		/// </summary>
		protected void EndLevel1291( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1291( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
			IsModified = 0;
		}

		/// <summary>
		/// Opens cursor 13 on the three-part key and copies the first row, with its role fields,
		/// into the A fields. RcdFound91 is 0 when nothing matches. The cursor stays open until
		/// ScanKeyEnd1291, which Load and LoadKey call after the child scan.
		/// </summary>
		public void ScanKeyStart1291( )
		{
			/* Using cursor BC001215 */
			pr_default.execute(13, new Object[] {A1RepId, A488AppRoleRoleId, A487AppRoleAppId});
			RcdFound91 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound91 = 1;
				A1062AppRoleRoleGUID = BC001215_A1062AppRoleRoleGUID[0];
				A1063AppRoleRoleExtId = BC001215_A1063AppRoleRoleExtId[0];
				n1063AppRoleRoleExtId = BC001215_n1063AppRoleRoleExtId[0];
				A1064AppRoleRoleName = BC001215_A1064AppRoleRoleName[0];
				n1064AppRoleRoleName = BC001215_n1064AppRoleRoleName[0];
				A1065AppRoleRoleDsc = BC001215_A1065AppRoleRoleDsc[0];
				n1065AppRoleRoleDsc = BC001215_n1065AppRoleRoleDsc[0];
				A963AppRoleCreDate = BC001215_A963AppRoleCreDate[0];
				n963AppRoleCreDate = BC001215_n963AppRoleCreDate[0];
				A964AppRoleCreUser = BC001215_A964AppRoleCreUser[0];
				n964AppRoleCreUser = BC001215_n964AppRoleCreUser[0];
				A965AppRoleUpdDate = BC001215_A965AppRoleUpdDate[0];
				n965AppRoleUpdDate = BC001215_n965AppRoleUpdDate[0];
				A966AppRoleUpdUser = BC001215_A966AppRoleUpdUser[0];
				n966AppRoleUpdUser = BC001215_n966AppRoleUpdUser[0];
				A1RepId = BC001215_A1RepId[0];
				A488AppRoleRoleId = BC001215_A488AppRoleRoleId[0];
				A487AppRoleAppId = BC001215_A487AppRoleAppId[0];
				A1019AppRoleTokenTypeGUID = BC001215_A1019AppRoleTokenTypeGUID[0];
				n1019AppRoleTokenTypeGUID = BC001215_n1019AppRoleTokenTypeGUID[0];
				A1066AppRoleRoleSecPolId = BC001215_A1066AppRoleRoleSecPolId[0];
				n1066AppRoleRoleSecPolId = BC001215_n1066AppRoleRoleSecPolId[0];
			}
		}

		/// <summary>
		/// Advances cursor 13; ScanKeyLoad1291 then sets RcdFound91 from the new status and copies
		/// the row.
		/// </summary>
		protected void ScanKeyNext1291( )
		{
			pr_default.readNext(13);
			RcdFound91 = 0;
			ScanKeyLoad1291( ) ;
		}

		/// <summary>
		/// Runs in DSP mode while copying and then restores the caller's mode.
		/// </summary>
		protected void ScanKeyLoad1291( )
		{
			sMode91 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound91 = 1;
				A1062AppRoleRoleGUID = BC001215_A1062AppRoleRoleGUID[0];
				A1063AppRoleRoleExtId = BC001215_A1063AppRoleRoleExtId[0];
				n1063AppRoleRoleExtId = BC001215_n1063AppRoleRoleExtId[0];
				A1064AppRoleRoleName = BC001215_A1064AppRoleRoleName[0];
				n1064AppRoleRoleName = BC001215_n1064AppRoleRoleName[0];
				A1065AppRoleRoleDsc = BC001215_A1065AppRoleRoleDsc[0];
				n1065AppRoleRoleDsc = BC001215_n1065AppRoleRoleDsc[0];
				A963AppRoleCreDate = BC001215_A963AppRoleCreDate[0];
				n963AppRoleCreDate = BC001215_n963AppRoleCreDate[0];
				A964AppRoleCreUser = BC001215_A964AppRoleCreUser[0];
				n964AppRoleCreUser = BC001215_n964AppRoleCreUser[0];
				A965AppRoleUpdDate = BC001215_A965AppRoleUpdDate[0];
				n965AppRoleUpdDate = BC001215_n965AppRoleUpdDate[0];
				A966AppRoleUpdUser = BC001215_A966AppRoleUpdUser[0];
				n966AppRoleUpdUser = BC001215_n966AppRoleUpdUser[0];
				A1RepId = BC001215_A1RepId[0];
				A488AppRoleRoleId = BC001215_A488AppRoleRoleId[0];
				A487AppRoleAppId = BC001215_A487AppRoleAppId[0];
				A1019AppRoleTokenTypeGUID = BC001215_A1019AppRoleTokenTypeGUID[0];
				n1019AppRoleTokenTypeGUID = BC001215_n1019AppRoleTokenTypeGUID[0];
				A1066AppRoleRoleSecPolId = BC001215_A1066AppRoleRoleSecPolId[0];
				n1066AppRoleRoleSecPolId = BC001215_n1066AppRoleRoleSecPolId[0];
			}
			Gx_mode = sMode91;
		}

		protected void ScanKeyEnd1291( )
		{
			pr_default.close(13);
		}

		/// <summary>
		/// Stamps update date and user from the values standaloneModal refreshed. It runs after the
		/// concurrency check, so that check still compares the previous stamp.
		/// </summary>
		protected void AfterConfirm1291( )
		{
			A965AppRoleUpdDate = AV14Now;
			n965AppRoleUpdDate = false;
			A966AppRoleUpdUser = AV15UserGUIDLoged;
			n966AppRoleUpdUser = false;
		}

		protected void BeforeInsert1291( )
		{
		}

		protected void BeforeUpdate1291( )
		{
		}

		protected void BeforeDelete1291( )
		{
		}

		protected void BeforeComplete1291( )
		{
		}

		protected void BeforeValidate1291( )
		{
		}

		protected void DisableAttributes1291( )
		{
		}

		/// <summary>
		/// With -11 the four child key parts are copied into Z, as done after a child row is read.
		/// </summary>
		protected void ZM12178( short GX_JID )
		{
			if ( GX_JID == -11 )
			{
				Z488AppRoleRoleId = A488AppRoleRoleId;
				Z1004AppRoleRestToken = A1004AppRoleRestToken;
				Z1RepId = A1RepId;
				Z487AppRoleAppId = A487AppRoleAppId;
			}
		}

		protected void standaloneNotModal12178( )
		{
		}

		protected void standaloneModal12178( )
		{
		}

		/// <summary>
		/// Sets RcdFound178 to 1 and snapshots the child keys into Z when cursor 14 finds the row;
		/// on a miss the flag keeps its earlier value.
		/// </summary>
		protected void Load12178( )
		{
			/* Using cursor BC001216 */
			pr_default.execute(14, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId, A1004AppRoleRestToken});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound178 = 1;
				ZM12178( -11) ;
			}
			pr_default.close(14);
			OnLoadActions12178( ) ;
		}

		protected void OnLoadActions12178( )
		{
		}

		/// <summary>
		/// Child rows have no references to check. Gx_BScreen is raised to 1 around the modal step
		/// and back to 0 after, leaving the parent's default filling enabled.
		/// </summary>
		protected void CheckExtendedTable12178( )
		{
			nIsDirty_178 = 0;
			Gx_BScreen = 1;
			standaloneModal12178( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors12178( )
		{
		}

		protected void enableDisable12178( )
		{
		}

		/// <summary>
		/// Existence test for a child row by all four key parts, setting RcdFound178 to 1 or 0.
		/// </summary>
		protected void GetKey12178( )
		{
			/* Using cursor BC001217 */
			pr_default.execute(15, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId, A1004AppRoleRestToken});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound178 = 1;
			}
			else
			{
				RcdFound178 = 0;
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Reads a child row through cursor 1 by its four-part key. On a hit, it copies the token,
		/// snapshots all four keys into Z and runs Load12178 in DSP mode. On a miss, RcdFound178
		/// becomes 0. Gx_mode comes back from sMode178 on both paths.
		/// </summary>
		protected void getByPrimaryKey12178( )
		{
			/* Using cursor BC00123 */
			pr_default.execute(1, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId, A1004AppRoleRestToken});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM12178( 11) ;
				RcdFound178 = 1;
				InitializeNonKey12178( ) ;
				A1004AppRoleRestToken = BC00123_A1004AppRoleRestToken[0];
				Z1RepId = A1RepId;
				Z487AppRoleAppId = A487AppRoleAppId;
				Z488AppRoleRoleId = A488AppRoleRoleId;
				Z1004AppRoleRestToken = A1004AppRoleRestToken;
				sMode178 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal12178( ) ;
				Load12178( ) ;
				Gx_mode = sMode178;
			}
			else
			{
				RcdFound178 = 0;
				InitializeNonKey12178( ) ;
				sMode178 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal12178( ) ;
				Gx_mode = sMode178;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes12178( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// A child row holds only key columns, so the check is about presence. Status 103 gives
		/// RecordIsLocked and a missing row gives RecordWasChanged; inserts skip the check.
		/// </summary>
		protected void CheckOptimisticConcurrency12178( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00122 */
				pr_default.execute(0, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId, A1004AppRoleRestToken});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppRoleRest"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AppRoleRest"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts one child row through cursor 16 after the checks, and status 1 is reported as
		/// DuplicatePrimaryKey. AnyError stays set for the parent, so Insert1291 or Update1291 then
		/// skips its success message.
		/// </summary>
		protected void Insert12178( )
		{
			BeforeValidate12178( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable12178( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM12178( 0) ;
				CheckOptimisticConcurrency12178( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm12178( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert12178( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001218 */
							pr_default.execute(16, new Object[] {A488AppRoleRoleId, A1004AppRoleRestToken, A1RepId, A487AppRoleAppId});
							pr_default.close(16);
							pr_default.SmartCacheProvider.SetUpdated("AppRoleRest");
							if ( (pr_default.getStatus(16) == 1) )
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
					Load12178( ) ;
				}
				EndLevel12178( ) ;
			}
			CloseExtendedTableCursors12178( ) ;
		}

		/// <summary>
		/// A child row has no non-key columns, so this path writes nothing: after the concurrency
		/// check it only rereads the row to refresh the fields.
		/// </summary>
		protected void Update12178( )
		{
			BeforeValidate12178( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable12178( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency12178( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm12178( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate12178( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate12178( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey12178( ) ;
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
				EndLevel12178( ) ;
			}
			CloseExtendedTableCursors12178( ) ;
		}

		protected void DeferredUpdate12178( )
		{
		}

		/// <summary>
		/// Sets DLT and confirms the row still exists, then removes it through cursor 17 and marks
		/// AppRoleRest in the smart cache. EndLevel12178 runs in DLT mode so it closes cursor 0
		/// from the concurrency check.
		/// </summary>
		protected void Delete12178( )
		{
			Gx_mode = "DLT";
			BeforeValidate12178( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency12178( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls12178( ) ;
				AfterConfirm12178( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete12178( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001219 */
						pr_default.execute(17, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId, A1004AppRoleRestToken});
						pr_default.close(17);
						pr_default.SmartCacheProvider.SetUpdated("AppRoleRest");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode178 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel12178( ) ;
			Gx_mode = sMode178;
		}

		protected void OnDeleteControls12178( )
		{
			standaloneModal12178( ) ;
		}

		/// <summary>
		/// Closes cursor 0 from the child concurrency check, except for inserts, which never open
		/// it. On error it clears the context's redirect location and user-return flag.
		/// </summary>
		protected void EndLevel12178( )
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
		/// Opens cursor 18 on the parent key and loads the first child token; RcdFound178 is 0 when
		/// the parent has no children. delete and both loads advance it with ScanKeyNext12178 and
		/// close it with ScanKeyEnd12178.
		/// </summary>
		public void ScanKeyStart12178( )
		{
			/* Using cursor BC001220 */
			pr_default.execute(18, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
			RcdFound178 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound178 = 1;
				A1004AppRoleRestToken = BC001220_A1004AppRoleRestToken[0];
			}
		}

		protected void ScanKeyNext12178( )
		{
			pr_default.readNext(18);
			RcdFound178 = 0;
			ScanKeyLoad12178( ) ;
		}

		protected void ScanKeyLoad12178( )
		{
			sMode178 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound178 = 1;
				A1004AppRoleRestToken = BC001220_A1004AppRoleRestToken[0];
			}
			Gx_mode = sMode178;
		}

		protected void ScanKeyEnd12178( )
		{
			pr_default.close(18);
		}

		protected void AfterConfirm12178( )
		{
		}

		protected void BeforeInsert12178( )
		{
		}

		protected void BeforeUpdate12178( )
		{
		}

		protected void BeforeDelete12178( )
		{
		}

		protected void BeforeComplete12178( )
		{
		}

		protected void BeforeValidate12178( )
		{
		}

		protected void DisableAttributes12178( )
		{
		}

		protected void send_integrity_lvl_hashes12178( )
		{
		}

		protected void send_integrity_lvl_hashes1291( )
		{
		}

		/// <summary>
		/// Writes the parent fields, Z snapshot, null flags and mode into the bound SDT.
		/// </summary>
		protected void AddRow1291( )
		{
			VarsToRow91( bcAppRole) ;
		}

		/// <summary>
		/// forceLoad 1 also brings in the audit dates and users from the SDT.
		/// </summary>
		protected void ReadRow1291( )
		{
			RowToVars91( bcAppRole, 1) ;
		}

		/// <summary>
		/// Builds a child item from the current fields and adds it to the collection, then marks it
		/// UPD and unmodified. The load loops call this only for rows just read from the database.
		/// </summary>
		protected void AddRow12178( )
		{
			SdtAppRole_Rest obj178;
			obj178 = new SdtAppRole_Rest(context);
			VarsToRow178( obj178) ;
			bcAppRole.gxTpr_Rest.Add(obj178, 0);
			obj178.gxTpr_Mode = "UPD";
			obj178.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Increments before reading, so callers start the index at 0 to reach item 1.
		/// </summary>
		protected void ReadRow12178( )
		{
			nGXsfl_178_idx = (int)(nGXsfl_178_idx+1);
			RowToVars178( bcAppRole.gxTpr_Rest.Item(nGXsfl_178_idx), 1) ;
		}

		/// <summary>
		/// Clears every non-key field and the Z audit snapshot. AV14Now and the user GUID are
		/// cleared first, so the creation date and user become MinValue and empty, which
		/// standaloneModal treats as unset and refills on insert.
		/// </summary>
		protected void InitializeNonKey1291( )
		{
			AV14Now = (DateTime)(DateTime.MinValue);
			AV15UserGUIDLoged = "";
			A1019AppRoleTokenTypeGUID = "";
			n1019AppRoleTokenTypeGUID = false;
			A1062AppRoleRoleGUID = "";
			A1063AppRoleRoleExtId = "";
			n1063AppRoleRoleExtId = false;
			A1064AppRoleRoleName = "";
			n1064AppRoleRoleName = false;
			A1065AppRoleRoleDsc = "";
			n1065AppRoleRoleDsc = false;
			A1066AppRoleRoleSecPolId = 0;
			n1066AppRoleRoleSecPolId = false;
			A965AppRoleUpdDate = (DateTime)(DateTime.MinValue);
			n965AppRoleUpdDate = false;
			A966AppRoleUpdUser = "";
			n966AppRoleUpdUser = false;
			A963AppRoleCreDate = AV14Now;
			n963AppRoleCreDate = false;
			A964AppRoleCreUser = AV15UserGUIDLoged;
			n964AppRoleCreUser = false;
			Z963AppRoleCreDate = (DateTime)(DateTime.MinValue);
			Z964AppRoleCreUser = "";
			Z965AppRoleUpdDate = (DateTime)(DateTime.MinValue);
			Z966AppRoleUpdUser = "";
			Z1019AppRoleTokenTypeGUID = "";
		}

		/// <summary>
		/// Zeroes the three key parts before clearing the rest.
		/// </summary>
		protected void InitAll1291( )
		{
			A1RepId = 0;
			A487AppRoleAppId = 0;
			A488AppRoleRoleId = 0;
			InitializeNonKey1291( ) ;
		}

		/// <summary>
		/// Takes the creation user and date from the i fields, which initialize sets to empty and
		/// MinValue.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A964AppRoleCreUser = i964AppRoleCreUser;
			n964AppRoleCreUser = false;
			A963AppRoleCreDate = i963AppRoleCreDate;
			n963AppRoleCreDate = false;
		}

		protected void InitializeNonKey12178( )
		{
		}

		protected void InitAll12178( )
		{
			A1004AppRoleRestToken = "";
			InitializeNonKey12178( ) ;
		}

		protected void StandaloneModalInsert12178( )
		{
		}

		/// <summary>
		/// The mode tests compare Gx_mode with INS, DLT, UPD and DSP; an empty mode matches none of
		/// them, so every test is false for it.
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
		/// Copies working values, Z values and null flags into the SDT. Each bool flag goes to its
		/// _N property as 0 or 1 through Convert.ToInt16.
		/// </summary>
		public void VarsToRow91( SdtAppRole obj91 )
		{
			obj91.gxTpr_Mode = Gx_mode;
			obj91.gxTpr_Approletokentypeguid = A1019AppRoleTokenTypeGUID;
			obj91.gxTpr_Approleroleguid = A1062AppRoleRoleGUID;
			obj91.gxTpr_Approleroleextid = A1063AppRoleRoleExtId;
			obj91.gxTpr_Approlerolename = A1064AppRoleRoleName;
			obj91.gxTpr_Approleroledsc = A1065AppRoleRoleDsc;
			obj91.gxTpr_Approlerolesecpolid = A1066AppRoleRoleSecPolId;
			obj91.gxTpr_Approleupddate = A965AppRoleUpdDate;
			obj91.gxTpr_Approleupduser = A966AppRoleUpdUser;
			obj91.gxTpr_Approlecredate = A963AppRoleCreDate;
			obj91.gxTpr_Approlecreuser = A964AppRoleCreUser;
			obj91.gxTpr_Repid = A1RepId;
			obj91.gxTpr_Approleappid = A487AppRoleAppId;
			obj91.gxTpr_Approleroleid = A488AppRoleRoleId;
			obj91.gxTpr_Repid_Z = Z1RepId;
			obj91.gxTpr_Approleappid_Z = Z487AppRoleAppId;
			obj91.gxTpr_Approleroleid_Z = Z488AppRoleRoleId;
			obj91.gxTpr_Approletokentypeguid_Z = Z1019AppRoleTokenTypeGUID;
			obj91.gxTpr_Approleroleguid_Z = Z1062AppRoleRoleGUID;
			obj91.gxTpr_Approleroleextid_Z = Z1063AppRoleRoleExtId;
			obj91.gxTpr_Approlerolename_Z = Z1064AppRoleRoleName;
			obj91.gxTpr_Approleroledsc_Z = Z1065AppRoleRoleDsc;
			obj91.gxTpr_Approlerolesecpolid_Z = Z1066AppRoleRoleSecPolId;
			obj91.gxTpr_Approlecredate_Z = Z963AppRoleCreDate;
			obj91.gxTpr_Approlecreuser_Z = Z964AppRoleCreUser;
			obj91.gxTpr_Approleupddate_Z = Z965AppRoleUpdDate;
			obj91.gxTpr_Approleupduser_Z = Z966AppRoleUpdUser;
			obj91.gxTpr_Approletokentypeguid_N = (short)(Convert.ToInt16(n1019AppRoleTokenTypeGUID));
			obj91.gxTpr_Approleroleextid_N = (short)(Convert.ToInt16(n1063AppRoleRoleExtId));
			obj91.gxTpr_Approlerolename_N = (short)(Convert.ToInt16(n1064AppRoleRoleName));
			obj91.gxTpr_Approleroledsc_N = (short)(Convert.ToInt16(n1065AppRoleRoleDsc));
			obj91.gxTpr_Approlerolesecpolid_N = (short)(Convert.ToInt16(n1066AppRoleRoleSecPolId));
			obj91.gxTpr_Approlecredate_N = (short)(Convert.ToInt16(n963AppRoleCreDate));
			obj91.gxTpr_Approlecreuser_N = (short)(Convert.ToInt16(n964AppRoleCreUser));
			obj91.gxTpr_Approleupddate_N = (short)(Convert.ToInt16(n965AppRoleUpdDate));
			obj91.gxTpr_Approleupduser_N = (short)(Convert.ToInt16(n966AppRoleUpdUser));
			obj91.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow91( SdtAppRole obj91 )
		{
			obj91.gxTpr_Repid = A1RepId;
			obj91.gxTpr_Approleappid = A487AppRoleAppId;
			obj91.gxTpr_Approleroleid = A488AppRoleRoleId;
		}

		/// <summary>
		/// Loads the SDT into the fields. With forceLoad 0, as Load and Check pass, the audit dates
		/// and users keep their current values; with 1 they come from the SDT. Null flags are first
		/// set false and then overwritten from the SDT's _N properties near the end, so the SDT's
		/// flags win.
		/// </summary>
		public void RowToVars91( SdtAppRole obj91 ,
								 int forceLoad )
		{
			Gx_mode = obj91.gxTpr_Mode;
			A1019AppRoleTokenTypeGUID = obj91.gxTpr_Approletokentypeguid;
			n1019AppRoleTokenTypeGUID = false;
			A1062AppRoleRoleGUID = obj91.gxTpr_Approleroleguid;
			A1063AppRoleRoleExtId = obj91.gxTpr_Approleroleextid;
			n1063AppRoleRoleExtId = false;
			A1064AppRoleRoleName = obj91.gxTpr_Approlerolename;
			n1064AppRoleRoleName = false;
			A1065AppRoleRoleDsc = obj91.gxTpr_Approleroledsc;
			n1065AppRoleRoleDsc = false;
			A1066AppRoleRoleSecPolId = obj91.gxTpr_Approlerolesecpolid;
			n1066AppRoleRoleSecPolId = false;
			if ( forceLoad == 1 )
			{
				A965AppRoleUpdDate = obj91.gxTpr_Approleupddate;
				n965AppRoleUpdDate = false;
			}
			if ( forceLoad == 1 )
			{
				A966AppRoleUpdUser = obj91.gxTpr_Approleupduser;
				n966AppRoleUpdUser = false;
			}
			if ( forceLoad == 1 )
			{
				A963AppRoleCreDate = obj91.gxTpr_Approlecredate;
				n963AppRoleCreDate = false;
			}
			if ( forceLoad == 1 )
			{
				A964AppRoleCreUser = obj91.gxTpr_Approlecreuser;
				n964AppRoleCreUser = false;
			}
			A1RepId = obj91.gxTpr_Repid;
			A487AppRoleAppId = obj91.gxTpr_Approleappid;
			A488AppRoleRoleId = obj91.gxTpr_Approleroleid;
			Z1RepId = obj91.gxTpr_Repid_Z;
			Z487AppRoleAppId = obj91.gxTpr_Approleappid_Z;
			Z488AppRoleRoleId = obj91.gxTpr_Approleroleid_Z;
			Z1019AppRoleTokenTypeGUID = obj91.gxTpr_Approletokentypeguid_Z;
			Z1062AppRoleRoleGUID = obj91.gxTpr_Approleroleguid_Z;
			Z1063AppRoleRoleExtId = obj91.gxTpr_Approleroleextid_Z;
			Z1064AppRoleRoleName = obj91.gxTpr_Approlerolename_Z;
			Z1065AppRoleRoleDsc = obj91.gxTpr_Approleroledsc_Z;
			Z1066AppRoleRoleSecPolId = obj91.gxTpr_Approlerolesecpolid_Z;
			Z963AppRoleCreDate = obj91.gxTpr_Approlecredate_Z;
			Z964AppRoleCreUser = obj91.gxTpr_Approlecreuser_Z;
			Z965AppRoleUpdDate = obj91.gxTpr_Approleupddate_Z;
			Z966AppRoleUpdUser = obj91.gxTpr_Approleupduser_Z;
			n1019AppRoleTokenTypeGUID = (bool)(Convert.ToBoolean(obj91.gxTpr_Approletokentypeguid_N));
			n1063AppRoleRoleExtId = (bool)(Convert.ToBoolean(obj91.gxTpr_Approleroleextid_N));
			n1064AppRoleRoleName = (bool)(Convert.ToBoolean(obj91.gxTpr_Approlerolename_N));
			n1065AppRoleRoleDsc = (bool)(Convert.ToBoolean(obj91.gxTpr_Approleroledsc_N));
			n1066AppRoleRoleSecPolId = (bool)(Convert.ToBoolean(obj91.gxTpr_Approlerolesecpolid_N));
			n963AppRoleCreDate = (bool)(Convert.ToBoolean(obj91.gxTpr_Approlecredate_N));
			n964AppRoleCreUser = (bool)(Convert.ToBoolean(obj91.gxTpr_Approlecreuser_N));
			n965AppRoleUpdDate = (bool)(Convert.ToBoolean(obj91.gxTpr_Approleupddate_N));
			n966AppRoleUpdUser = (bool)(Convert.ToBoolean(obj91.gxTpr_Approleupduser_N));
			Gx_mode = obj91.gxTpr_Mode;
		}

		/// <summary>
		/// Writes mode, token, its Z value and the modified flag into one child item.
		/// </summary>
		public void VarsToRow178( SdtAppRole_Rest obj178 )
		{
			obj178.gxTpr_Mode = Gx_mode;
			obj178.gxTpr_Approleresttoken = A1004AppRoleRestToken;
			obj178.gxTpr_Approleresttoken_Z = Z1004AppRoleRestToken;
			obj178.gxTpr_Modified = nIsMod_178;
		}

		public void KeyVarsToRow178( SdtAppRole_Rest obj178 )
		{
			obj178.gxTpr_Approleresttoken = A1004AppRoleRestToken;
		}

		/// <summary>
		/// Only mode, token, Z token and modified flag are read; the parent key parts in the A
		/// fields stay as the parent set them, and the child lookups use them.
		/// </summary>
		public void RowToVars178( SdtAppRole_Rest obj178 ,
								  int forceLoad )
		{
			Gx_mode = obj178.gxTpr_Mode;
			A1004AppRoleRestToken = obj178.gxTpr_Approleresttoken;
			Z1004AppRoleRestToken = obj178.gxTpr_Approleresttoken_Z;
			nIsMod_178 = obj178.gxTpr_Modified;
		}

		/// <summary>
		/// Loads a row by an explicit key: element 0 is the repository id, elements 1 and 2 the
		/// application and role ids. Messages go to the local list while it runs. An existing row
		/// sets UPD and snapshots the keys. A missing one sets INS, still checks the application
		/// and role references, and ends with PrimaryKeyNotFound. Children are reloaded only for an
		/// existing row.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A487AppRoleAppId = (long)getParm(obj,1);
			A488AppRoleRoleId = (long)getParm(obj,2);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1291( ) ;
			ScanKeyStart1291( ) ;
			if ( RcdFound91 == 0 )
			{
				// Checking both references for a missing row tells the caller whether an insert
				// under this key could pass its reference checks.
				Gx_mode = "INS";
				/* Using cursor BC001221 */
				pr_default.execute(19, new Object[] {A1RepId, A487AppRoleAppId});
				if ( (pr_default.getStatus(19) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Role Application ", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPROLEAPPID");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor BC001214 */
				pr_default.execute(12, new Object[] {A1RepId, A488AppRoleRoleId});
				if ( (pr_default.getStatus(12) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPROLEROLEID");
					AnyError = 1;
				}
				A1062AppRoleRoleGUID = BC001214_A1062AppRoleRoleGUID[0];
				A1063AppRoleRoleExtId = BC001214_A1063AppRoleRoleExtId[0];
				n1063AppRoleRoleExtId = BC001214_n1063AppRoleRoleExtId[0];
				A1064AppRoleRoleName = BC001214_A1064AppRoleRoleName[0];
				n1064AppRoleRoleName = BC001214_n1064AppRoleRoleName[0];
				A1065AppRoleRoleDsc = BC001214_A1065AppRoleRoleDsc[0];
				n1065AppRoleRoleDsc = BC001214_n1065AppRoleRoleDsc[0];
				A1066AppRoleRoleSecPolId = BC001214_A1066AppRoleRoleSecPolId[0];
				n1066AppRoleRoleSecPolId = BC001214_n1066AppRoleRoleSecPolId[0];
				pr_default.close(12);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z487AppRoleAppId = A487AppRoleAppId;
				Z488AppRoleRoleId = A488AppRoleRoleId;
			}
			// Snapshots every loaded value into Z so that a following save compares against what
			// was just read.
			ZM1291( -7) ;
			OnLoadActions1291( ) ;
			AddRow1291( ) ;
			// The collection is cleared even when no row was found, so children from an earlier
			// load never remain in the SDT.
			bcAppRole.gxTpr_Rest.ClearCollection();
			if ( RcdFound91 == 1 )
			{
				ScanKeyStart12178( ) ;
				nGXsfl_178_idx = 1;
				while ( RcdFound178 != 0 )
				{
					// The keys are copied to Z before each child is added, so each new item's _Z
					// token equals its stored token.
					Z1RepId = A1RepId;
					Z487AppRoleAppId = A487AppRoleAppId;
					Z488AppRoleRoleId = A488AppRoleRoleId;
					Z1004AppRoleRestToken = A1004AppRoleRestToken;
					ZM12178( -11) ;
					OnLoadActions12178( ) ;
					nRcdExists_178 = 1;
					nIsMod_178 = 0;
					AddRow12178( ) ;
					nGXsfl_178_idx = (int)(nGXsfl_178_idx+1);
					ScanKeyNext12178( ) ;
				}
				ScanKeyEnd12178( ) ;
			}
			ScanKeyEnd1291( ) ;
			if ( RcdFound91 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Works like LoadKey but takes the key from the bound SDT through RowToVars91 with
		/// forceLoad 0, and it does not clear the non-key fields before scanning.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			LclMsgLst.removeAllItems();
			// Only the local list is cleared of the last call's messages; the caller's list is kept.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars91( bcAppRole, 0) ;
			ScanKeyStart1291( ) ;
			if ( RcdFound91 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001221 */
				pr_default.execute(19, new Object[] {A1RepId, A487AppRoleAppId});
				if ( (pr_default.getStatus(19) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Role Application ", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPROLEAPPID");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor BC001214 */
				pr_default.execute(12, new Object[] {A1RepId, A488AppRoleRoleId});
				if ( (pr_default.getStatus(12) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPROLEROLEID");
					AnyError = 1;
				}
				A1062AppRoleRoleGUID = BC001214_A1062AppRoleRoleGUID[0];
				A1063AppRoleRoleExtId = BC001214_A1063AppRoleRoleExtId[0];
				n1063AppRoleRoleExtId = BC001214_n1063AppRoleRoleExtId[0];
				A1064AppRoleRoleName = BC001214_A1064AppRoleRoleName[0];
				n1064AppRoleRoleName = BC001214_n1064AppRoleRoleName[0];
				A1065AppRoleRoleDsc = BC001214_A1065AppRoleRoleDsc[0];
				n1065AppRoleRoleDsc = BC001214_n1065AppRoleRoleDsc[0];
				A1066AppRoleRoleSecPolId = BC001214_A1066AppRoleRoleSecPolId[0];
				n1066AppRoleRoleSecPolId = BC001214_n1066AppRoleRoleSecPolId[0];
				pr_default.close(12);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z487AppRoleAppId = A487AppRoleAppId;
				Z488AppRoleRoleId = A488AppRoleRoleId;
			}
			ZM1291( -7) ;
			OnLoadActions1291( ) ;
			AddRow1291( ) ;
			bcAppRole.gxTpr_Rest.ClearCollection();
			if ( RcdFound91 == 1 )
			{
				ScanKeyStart12178( ) ;
				nGXsfl_178_idx = 1;
				while ( RcdFound178 != 0 )
				{
					Z1RepId = A1RepId;
					Z487AppRoleAppId = A487AppRoleAppId;
					Z488AppRoleRoleId = A488AppRoleRoleId;
					Z1004AppRoleRestToken = A1004AppRoleRestToken;
					ZM12178( -11) ;
					OnLoadActions12178( ) ;
					nRcdExists_178 = 1;
					nIsMod_178 = 0;
					AddRow12178( ) ;
					nGXsfl_178_idx = (int)(nGXsfl_178_idx+1);
					ScanKeyNext12178( ) ;
				}
				ScanKeyEnd12178( ) ;
			}
			ScanKeyEnd1291( ) ;
			if ( RcdFound91 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the write from mode and existence. INS inserts at once. For an existing row
		/// whose key matches the Z key, DLT deletes and any other mode updates. For a missing row,
		/// DLT is refused. UPD with an unchanged key reports the row as deleted, UPD with a changed
		/// key is refused, and every other mode inserts.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1291( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1291( ) ;
			}
			else
			{
				if ( RcdFound91 == 1 )
				{
					// A key that differs from the one last loaded is refused, and the loaded key
					// is restored into the A fields.
					if ( ( A1RepId != Z1RepId ) || ( A487AppRoleAppId != Z487AppRoleAppId ) || ( A488AppRoleRoleId != Z488AppRoleRoleId ) )
					{
						A1RepId = Z1RepId;
						A487AppRoleAppId = Z487AppRoleAppId;
						A488AppRoleRoleId = Z488AppRoleRoleId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							// On delete, AfterTrn runs here and again at the end of SaveImpl; the
							// second call finds trnEnded back at 0 and only clears the message
							// text.
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							/* Update record */
							Update1291( ) ;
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
						// Example: the Z key is (1,2,3), the caller sets (1,2,4) in UPD mode and
						// no such row exists, so DuplicatePrimaryKey is reported; in INS or an
						// empty mode the row would be inserted.
						if ( ( A1RepId != Z1RepId ) || ( A487AppRoleAppId != Z487AppRoleAppId ) || ( A488AppRoleRoleId != Z488AppRoleRoleId ) )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								/* Insert record */
								Gx_mode = "INS";
								Insert1291( ) ;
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
								/* Insert record */
								Gx_mode = "INS";
								Insert1291( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Routes messages to the local list, loads the SDT including audit stamps, runs SaveImpl
		/// and writes the result and mode back before giving the caller's message list back.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars91( bcAppRole, 1) ;
			SaveImpl( ) ;
			VarsToRow91( bcAppRole) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces INS whatever mode the SDT had, so no lookup decides the operation; returns true
		/// when AnyError is 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars91( bcAppRole, 1) ;
			/* Make Insert mode to force Update to do  an Insert. */
			Gx_mode = "INS";
			Insert1291( ) ;
			AfterTrn( ) ;
			VarsToRow91( bcAppRole) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this saves directly. Otherwise a second SdtAppRole loads the stored row by
		/// the current key, takes the bound SDT's changes through UpdateDirties, saves, and is
		/// copied back. Its messages and error result replace this instance's, and AfterTrn runs
		/// only on success, using the helper's final mode.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow91( bcAppRole) ;
			}
			else
			{
				SdtAppRole auxBC = new SdtAppRole(context);
				IGxSilentTrn trn = auxBC.getTransaction();
				auxBC.Load(A1RepId, A487AppRoleAppId, A488AppRoleRoleId);
				if (trn.Errors()==0)
				{
					auxBC.UpdateDirties(bcAppRole);
					auxBC.Save();
					((GxUserType)(bcAppRole)).Copy((GxUserType)(auxBC));
				}
				// The helper's messages become both the local list and the context's current list;
				// Update then restores the caller's list.
				LclMsgLst = trn.GetMessages();
				AnyError = (short)(trn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( trn.Errors()==0 )
				{
					Gx_mode = trn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		public bool Update()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars91( bcAppRole, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If it fails and the message list's item 1 has the value
		/// DuplicatePrimaryKey, the error and messages are cleared and an update runs instead; any
		/// other failure is returned as it is. Example: with key (1,2,3) already stored, cursor 9
		/// reports status 1 and Insert1291 adds DuplicatePrimaryKey. Because the mode is still INS,
		/// UpdateImpl takes the load-and-apply path.
		/// </summary>
		public bool InsertOrUpdate()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars91( bcAppRole, 1) ;
			/* Insert record */
			Gx_mode = "INS";
			Insert1291( ) ;
			if ( AnyError == 1)
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1),"DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow91( bcAppRole) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow91( bcAppRole) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Validates without keeping anything. It follows SaveImpl's decision tree but calls the
		/// _Check methods, then closes cursors and rolls back the data stores. Unlike SaveImpl, an
		/// INS on a key that already exists is reported as DuplicatePrimaryKey here.
		/// </summary>
		public void Check()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars91( bcAppRole, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1291( ) ;
			if ( RcdFound91 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1RepId != Z1RepId ) || ( A487AppRoleAppId != Z487AppRoleAppId ) || ( A488AppRoleRoleId != Z488AppRoleRoleId ) )
					{
						A1RepId = Z1RepId;
						A487AppRoleAppId = Z487AppRoleAppId;
						A488AppRoleRoleId = Z488AppRoleRoleId;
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
							update_Check();
						}
					}
				}
			}
			else
			{
				if ( ( A1RepId != Z1RepId ) || ( A487AppRoleAppId != Z487AppRoleAppId ) || ( A488AppRoleRoleId != Z488AppRoleRoleId ) )
				{
					Gx_mode = "INS";
					insert_Check();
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
						insert_Check();
					}
				}
			}
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(12);
			pr_default.close(19);
			// Undoes whatever the check path did through pr_default before the SDT receives the
			// result.
			context.RollbackDataStores("approle_bc",pr_default);
			VarsToRow91( bcAppRole) ;
			context.GX_msglist = BackMsgLst;
			return  ;
		}

		/// <summary>
		/// Returns 0 or 1, not a count; UpdateImpl copies it into AnyError.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Takes the mode from the bound SDT, so it reflects any change made to the SDT since the
		/// last call, and syncs Gx_mode to it.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcAppRole.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcAppRole.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds the SDT this transaction works on, defaulting an empty mode to INS. For a
		/// different object, sdtToBc 1 writes the current fields into the SDT, and any other value
		/// reads the SDT into the fields, audit stamps included. Passing the already bound object
		/// only applies the mode default.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcAppRole )
			{
				bcAppRole = (SdtAppRole)(sdt);
				if ( StringUtil.StrCmp(bcAppRole.gxTpr_Mode, "") == 0 )
				{
					bcAppRole.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow91( bcAppRole) ;
				}
				else
				{
					RowToVars91( bcAppRole, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcAppRole.gxTpr_Mode, "") == 0 )
				{
					bcAppRole.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars91( bcAppRole, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		/// <summary>
		/// XmlIgnore keeps the bound SDT out of XML serialization of this object; the getter
		/// returns null until SetSDT has bound one.
		/// </summary>
		[ XmlIgnore ]
		public SdtAppRole AppRole_BC
		{
			get {
				return bcAppRole ;
			}

		}

		/// <summary>
		/// Runs initialize, which builds the cursor providers and fires the start event;
		/// createObjects has an empty body.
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
		/// Flushes output and closes cursors 1, 3, 12 and 19. The context's connections are closed
		/// only when this instance created that context itself.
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

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(12);
			pr_default.close(19);
		}

		/// <summary>
		/// Resets all fields and gives each cursor its one-element result buffers. The buffers are
		/// registered with pr_default by position: position 2 holds the BC00124 arrays read after
		/// execute(2), and so on. The positions for the writes (9 to 11, 16 and 17) are empty. It
		/// ends by running the start event and standaloneNotModal.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			sMode91 = "";
			Z963AppRoleCreDate = (DateTime)(DateTime.MinValue);
			A963AppRoleCreDate = (DateTime)(DateTime.MinValue);
			Z964AppRoleCreUser = "";
			A964AppRoleCreUser = "";
			Z965AppRoleUpdDate = (DateTime)(DateTime.MinValue);
			A965AppRoleUpdDate = (DateTime)(DateTime.MinValue);
			Z966AppRoleUpdUser = "";
			A966AppRoleUpdUser = "";
			Z1019AppRoleTokenTypeGUID = "";
			A1019AppRoleTokenTypeGUID = "";
			Z1062AppRoleRoleGUID = "";
			A1062AppRoleRoleGUID = "";
			Z1063AppRoleRoleExtId = "";
			A1063AppRoleRoleExtId = "";
			Z1064AppRoleRoleName = "";
			A1064AppRoleRoleName = "";
			Z1065AppRoleRoleDsc = "";
			A1065AppRoleRoleDsc = "";
			AV14Now = (DateTime)(DateTime.MinValue);
			AV15UserGUIDLoged = "";
			GXt_char1 = "";
			// Every buffer has one element; the reads above take index 0 as the current row.
			BC00129_A1062AppRoleRoleGUID = new string[] {""} ;
			BC00129_A1063AppRoleRoleExtId = new string[] {""} ;
			BC00129_n1063AppRoleRoleExtId = new bool[] {false} ;
			BC00129_A1064AppRoleRoleName = new string[] {""} ;
			BC00129_n1064AppRoleRoleName = new bool[] {false} ;
			BC00129_A1065AppRoleRoleDsc = new string[] {""} ;
			BC00129_n1065AppRoleRoleDsc = new bool[] {false} ;
			BC00129_A963AppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00129_n963AppRoleCreDate = new bool[] {false} ;
			BC00129_A964AppRoleCreUser = new string[] {""} ;
			BC00129_n964AppRoleCreUser = new bool[] {false} ;
			BC00129_A965AppRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00129_n965AppRoleUpdDate = new bool[] {false} ;
			BC00129_A966AppRoleUpdUser = new string[] {""} ;
			BC00129_n966AppRoleUpdUser = new bool[] {false} ;
			BC00129_A1RepId = new int[1] ;
			BC00129_A488AppRoleRoleId = new long[1] ;
			BC00129_A487AppRoleAppId = new long[1] ;
			BC00129_A1019AppRoleTokenTypeGUID = new string[] {""} ;
			BC00129_n1019AppRoleTokenTypeGUID = new bool[] {false} ;
			BC00129_A1066AppRoleRoleSecPolId = new int[1] ;
			BC00129_n1066AppRoleRoleSecPolId = new bool[] {false} ;
			BC00127_A1RepId = new int[1] ;
			BC00128_A1RepId = new int[1] ;
			BC00126_A1062AppRoleRoleGUID = new string[] {""} ;
			BC00126_A1063AppRoleRoleExtId = new string[] {""} ;
			BC00126_n1063AppRoleRoleExtId = new bool[] {false} ;
			BC00126_A1064AppRoleRoleName = new string[] {""} ;
			BC00126_n1064AppRoleRoleName = new bool[] {false} ;
			BC00126_A1065AppRoleRoleDsc = new string[] {""} ;
			BC00126_n1065AppRoleRoleDsc = new bool[] {false} ;
			BC00126_A1066AppRoleRoleSecPolId = new int[1] ;
			BC00126_n1066AppRoleRoleSecPolId = new bool[] {false} ;
			BC001210_A1RepId = new int[1] ;
			BC001210_A487AppRoleAppId = new long[1] ;
			BC001210_A488AppRoleRoleId = new long[1] ;
			BC00125_A963AppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00125_n963AppRoleCreDate = new bool[] {false} ;
			BC00125_A964AppRoleCreUser = new string[] {""} ;
			BC00125_n964AppRoleCreUser = new bool[] {false} ;
			BC00125_A965AppRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00125_n965AppRoleUpdDate = new bool[] {false} ;
			BC00125_A966AppRoleUpdUser = new string[] {""} ;
			BC00125_n966AppRoleUpdUser = new bool[] {false} ;
			BC00125_A1RepId = new int[1] ;
			BC00125_A488AppRoleRoleId = new long[1] ;
			BC00125_A487AppRoleAppId = new long[1] ;
			BC00125_A1019AppRoleTokenTypeGUID = new string[] {""} ;
			BC00125_n1019AppRoleTokenTypeGUID = new bool[] {false} ;
			BC00124_A963AppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00124_n963AppRoleCreDate = new bool[] {false} ;
			BC00124_A964AppRoleCreUser = new string[] {""} ;
			BC00124_n964AppRoleCreUser = new bool[] {false} ;
			BC00124_A965AppRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00124_n965AppRoleUpdDate = new bool[] {false} ;
			BC00124_A966AppRoleUpdUser = new string[] {""} ;
			BC00124_n966AppRoleUpdUser = new bool[] {false} ;
			BC00124_A1RepId = new int[1] ;
			BC00124_A488AppRoleRoleId = new long[1] ;
			BC00124_A487AppRoleAppId = new long[1] ;
			BC00124_A1019AppRoleTokenTypeGUID = new string[] {""} ;
			BC00124_n1019AppRoleTokenTypeGUID = new bool[] {false} ;
			BC001214_A1062AppRoleRoleGUID = new string[] {""} ;
			BC001214_A1063AppRoleRoleExtId = new string[] {""} ;
			BC001214_n1063AppRoleRoleExtId = new bool[] {false} ;
			BC001214_A1064AppRoleRoleName = new string[] {""} ;
			BC001214_n1064AppRoleRoleName = new bool[] {false} ;
			BC001214_A1065AppRoleRoleDsc = new string[] {""} ;
			BC001214_n1065AppRoleRoleDsc = new bool[] {false} ;
			BC001214_A1066AppRoleRoleSecPolId = new int[1] ;
			BC001214_n1066AppRoleRoleSecPolId = new bool[] {false} ;
			BC001215_A1062AppRoleRoleGUID = new string[] {""} ;
			BC001215_A1063AppRoleRoleExtId = new string[] {""} ;
			BC001215_n1063AppRoleRoleExtId = new bool[] {false} ;
			BC001215_A1064AppRoleRoleName = new string[] {""} ;
			BC001215_n1064AppRoleRoleName = new bool[] {false} ;
			BC001215_A1065AppRoleRoleDsc = new string[] {""} ;
			BC001215_n1065AppRoleRoleDsc = new bool[] {false} ;
			BC001215_A963AppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001215_n963AppRoleCreDate = new bool[] {false} ;
			BC001215_A964AppRoleCreUser = new string[] {""} ;
			BC001215_n964AppRoleCreUser = new bool[] {false} ;
			BC001215_A965AppRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001215_n965AppRoleUpdDate = new bool[] {false} ;
			BC001215_A966AppRoleUpdUser = new string[] {""} ;
			BC001215_n966AppRoleUpdUser = new bool[] {false} ;
			BC001215_A1RepId = new int[1] ;
			BC001215_A488AppRoleRoleId = new long[1] ;
			BC001215_A487AppRoleAppId = new long[1] ;
			BC001215_A1019AppRoleTokenTypeGUID = new string[] {""} ;
			BC001215_n1019AppRoleTokenTypeGUID = new bool[] {false} ;
			BC001215_A1066AppRoleRoleSecPolId = new int[1] ;
			BC001215_n1066AppRoleRoleSecPolId = new bool[] {false} ;
			Z1004AppRoleRestToken = "";
			A1004AppRoleRestToken = "";
			BC001216_A488AppRoleRoleId = new long[1] ;
			BC001216_A1004AppRoleRestToken = new string[] {""} ;
			BC001216_A1RepId = new int[1] ;
			BC001216_A487AppRoleAppId = new long[1] ;
			BC001217_A1RepId = new int[1] ;
			BC001217_A487AppRoleAppId = new long[1] ;
			BC001217_A488AppRoleRoleId = new long[1] ;
			BC001217_A1004AppRoleRestToken = new string[] {""} ;
			BC00123_A488AppRoleRoleId = new long[1] ;
			BC00123_A1004AppRoleRestToken = new string[] {""} ;
			BC00123_A1RepId = new int[1] ;
			BC00123_A487AppRoleAppId = new long[1] ;
			sMode178 = "";
			BC00122_A488AppRoleRoleId = new long[1] ;
			BC00122_A1004AppRoleRestToken = new string[] {""} ;
			BC00122_A1RepId = new int[1] ;
			BC00122_A487AppRoleAppId = new long[1] ;
			BC001220_A488AppRoleRoleId = new long[1] ;
			BC001220_A1004AppRoleRestToken = new string[] {""} ;
			BC001220_A1RepId = new int[1] ;
			BC001220_A487AppRoleAppId = new long[1] ;
			i964AppRoleCreUser = "";
			i963AppRoleCreDate = (DateTime)(DateTime.MinValue);
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			BC001221_A1RepId = new int[1] ;
			// pr_gam is created with no cursors registered.
			pr_gam = new DataStoreProvider(context, new approle_bc__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new approle_bc__default(),
				new Object[][] {
					new Object[] {
					BC00122_A488AppRoleRoleId, BC00122_A1004AppRoleRestToken, BC00122_A1RepId, BC00122_A487AppRoleAppId
					}
					, new Object[] {
					BC00123_A488AppRoleRoleId, BC00123_A1004AppRoleRestToken, BC00123_A1RepId, BC00123_A487AppRoleAppId
					}
					, new Object[] {
					BC00124_A963AppRoleCreDate, BC00124_n963AppRoleCreDate, BC00124_A964AppRoleCreUser, BC00124_n964AppRoleCreUser, BC00124_A965AppRoleUpdDate, BC00124_n965AppRoleUpdDate, BC00124_A966AppRoleUpdUser, BC00124_n966AppRoleUpdUser, BC00124_A1RepId, BC00124_A488AppRoleRoleId,
					BC00124_A487AppRoleAppId, BC00124_A1019AppRoleTokenTypeGUID, BC00124_n1019AppRoleTokenTypeGUID
					}
					, new Object[] {
					BC00125_A963AppRoleCreDate, BC00125_n963AppRoleCreDate, BC00125_A964AppRoleCreUser, BC00125_n964AppRoleCreUser, BC00125_A965AppRoleUpdDate, BC00125_n965AppRoleUpdDate, BC00125_A966AppRoleUpdUser, BC00125_n966AppRoleUpdUser, BC00125_A1RepId, BC00125_A488AppRoleRoleId,
					BC00125_A487AppRoleAppId, BC00125_A1019AppRoleTokenTypeGUID, BC00125_n1019AppRoleTokenTypeGUID
					}
					, new Object[] {
					BC00126_A1062AppRoleRoleGUID, BC00126_A1063AppRoleRoleExtId, BC00126_n1063AppRoleRoleExtId, BC00126_A1064AppRoleRoleName, BC00126_n1064AppRoleRoleName, BC00126_A1065AppRoleRoleDsc, BC00126_n1065AppRoleRoleDsc, BC00126_A1066AppRoleRoleSecPolId, BC00126_n1066AppRoleRoleSecPolId
					}
					, new Object[] {
					BC00127_A1RepId
					}
					, new Object[] {
					BC00128_A1RepId
					}
					, new Object[] {
					BC00129_A1062AppRoleRoleGUID, BC00129_A1063AppRoleRoleExtId, BC00129_n1063AppRoleRoleExtId, BC00129_A1064AppRoleRoleName, BC00129_n1064AppRoleRoleName, BC00129_A1065AppRoleRoleDsc, BC00129_n1065AppRoleRoleDsc, BC00129_A963AppRoleCreDate, BC00129_n963AppRoleCreDate, BC00129_A964AppRoleCreUser,
					BC00129_n964AppRoleCreUser, BC00129_A965AppRoleUpdDate, BC00129_n965AppRoleUpdDate, BC00129_A966AppRoleUpdUser, BC00129_n966AppRoleUpdUser, BC00129_A1RepId, BC00129_A488AppRoleRoleId, BC00129_A487AppRoleAppId, BC00129_A1019AppRoleTokenTypeGUID, BC00129_n1019AppRoleTokenTypeGUID,
					BC00129_A1066AppRoleRoleSecPolId, BC00129_n1066AppRoleRoleSecPolId
					}
					, new Object[] {
					BC001210_A1RepId, BC001210_A487AppRoleAppId, BC001210_A488AppRoleRoleId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001214_A1062AppRoleRoleGUID, BC001214_A1063AppRoleRoleExtId, BC001214_n1063AppRoleRoleExtId, BC001214_A1064AppRoleRoleName, BC001214_n1064AppRoleRoleName, BC001214_A1065AppRoleRoleDsc, BC001214_n1065AppRoleRoleDsc, BC001214_A1066AppRoleRoleSecPolId, BC001214_n1066AppRoleRoleSecPolId
					}
					, new Object[] {
					BC001215_A1062AppRoleRoleGUID, BC001215_A1063AppRoleRoleExtId, BC001215_n1063AppRoleRoleExtId, BC001215_A1064AppRoleRoleName, BC001215_n1064AppRoleRoleName, BC001215_A1065AppRoleRoleDsc, BC001215_n1065AppRoleRoleDsc, BC001215_A963AppRoleCreDate, BC001215_n963AppRoleCreDate, BC001215_A964AppRoleCreUser,
					BC001215_n964AppRoleCreUser, BC001215_A965AppRoleUpdDate, BC001215_n965AppRoleUpdDate, BC001215_A966AppRoleUpdUser, BC001215_n966AppRoleUpdUser, BC001215_A1RepId, BC001215_A488AppRoleRoleId, BC001215_A487AppRoleAppId, BC001215_A1019AppRoleTokenTypeGUID, BC001215_n1019AppRoleTokenTypeGUID,
					BC001215_A1066AppRoleRoleSecPolId, BC001215_n1066AppRoleRoleSecPolId
					}
					, new Object[] {
					BC001216_A488AppRoleRoleId, BC001216_A1004AppRoleRestToken, BC001216_A1RepId, BC001216_A487AppRoleAppId
					}
					, new Object[] {
					BC001217_A1RepId, BC001217_A487AppRoleAppId, BC001217_A488AppRoleRoleId, BC001217_A1004AppRoleRestToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001220_A488AppRoleRoleId, BC001220_A1004AppRoleRestToken, BC001220_A1RepId, BC001220_A487AppRoleAppId
					}
					, new Object[] {
					BC001221_A1RepId
					}
				}
			);
			// Creation date and user, in their current, Z and i forms, all start empty with the
			// null flag cleared.
			Z963AppRoleCreDate = (DateTime)(DateTime.MinValue);
			n963AppRoleCreDate = false;
			A963AppRoleCreDate = (DateTime)(DateTime.MinValue);
			n963AppRoleCreDate = false;
			i963AppRoleCreDate = (DateTime)(DateTime.MinValue);
			n963AppRoleCreDate = false;
			Z964AppRoleCreUser = "";
			n964AppRoleCreUser = false;
			A964AppRoleCreUser = "";
			n964AppRoleCreUser = false;
			i964AppRoleCreUser = "";
			n964AppRoleCreUser = false;
			// INITTRN has an empty body; the start event runs next and then Gx_BScreen is reset to
			// 0.
			INITTRN();
			/* Execute user event: Start */
			E12122 ();
			standaloneNotModal( ) ;
		}

		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Shared error flag. It is 0 until a step fails and 1 after that, and most steps test it
		/// before going on. Each public entry point resets it first.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short nIsMod_178 ;
		private short RcdFound178 ;
		private short GX_JID ;
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last parent lookup found a row. Load1291 leaves it unchanged on a miss, so
		/// code tests it right after the lookup whose result it needs.
		/// </summary>
		private short RcdFound91 ;
		private short nIsDirty_91 ;
		private short nRcdExists_178 ;
		private short Gxremove178 ;
		private short nIsDirty_178 ;
		/// <summary>
		/// Set to 1 by EndLevel1291 on success and reset by AfterTrn, which acts only while it is
		/// 1.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Z fields hold the values last read or accepted, A fields the working values. Comparing
		/// the Z keys with the A keys is how SaveImpl and Check detect a changed key.
		/// </summary>
		private int Z1RepId ;
		private int A1RepId ;
		private int Z1066AppRoleRoleSecPolId ;
		private int A1066AppRoleRoleSecPolId ;
		/// <summary>
		/// Starts at 1. Loops that walk the child collection reset it to 0 first, because
		/// ReadRow12178 increments it before reading.
		/// </summary>
		private int nGXsfl_178_idx=1 ;
		private long Z487AppRoleAppId ;
		private long A487AppRoleAppId ;
		private long Z488AppRoleRoleId ;
		private long A488AppRoleRoleId ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current mode: INS, UPD, DLT, DSP or empty. The child loops resolve an empty mode from
		/// the lookup result, and SetSDT defaults an empty SDT mode to INS.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Holds the parent mode while a nested step changes Gx_mode; child steps use sMode178, so
		/// the two saves never overwrite each other.
		/// </summary>
		private string sMode91 ;
		private string Z1019AppRoleTokenTypeGUID ;
		private string A1019AppRoleTokenTypeGUID ;
		private string Z1062AppRoleRoleGUID ;
		private string A1062AppRoleRoleGUID ;
		private string Z1064AppRoleRoleName ;
		private string A1064AppRoleRoleName ;
		private string Z1065AppRoleRoleDsc ;
		private string A1065AppRoleRoleDsc ;
		private string AV15UserGUIDLoged ;
		private string GXt_char1 ;
		private string Z1004AppRoleRestToken ;
		private string A1004AppRoleRestToken ;
		private string sMode178 ;
		private DateTime Z963AppRoleCreDate ;
		private DateTime A963AppRoleCreDate ;
		private DateTime Z965AppRoleUpdDate ;
		private DateTime A965AppRoleUpdDate ;
		/// <summary>
		/// Current time, refreshed by standaloneModal outside DSP mode and used for the creation
		/// and update stamps.
		/// </summary>
		private DateTime AV14Now ;
		/// <summary>
		/// Initial creation values that StandaloneModalInsert copies into the working fields.
		/// </summary>
		private DateTime i963AppRoleCreDate ;
		private bool returnInSub ;
		/// <summary>
		/// Each n flag marks its nullable column as null. It is passed to the write cursors next to
		/// the value and mirrored in the SDT's _N properties.
		/// </summary>
		private bool n964AppRoleCreUser ;
		private bool n963AppRoleCreDate ;
		private bool n1063AppRoleRoleExtId ;
		private bool n1064AppRoleRoleName ;
		private bool n1065AppRoleRoleDsc ;
		private bool n965AppRoleUpdDate ;
		private bool n966AppRoleUpdUser ;
		private bool n1019AppRoleTokenTypeGUID ;
		private bool n1066AppRoleRoleSecPolId ;
		private bool mustCommit ;
		private string Z964AppRoleCreUser ;
		private string A964AppRoleCreUser ;
		private string Z966AppRoleUpdUser ;
		private string A966AppRoleUpdUser ;
		private string Z1063AppRoleRoleExtId ;
		private string A1063AppRoleRoleExtId ;
		private string i964AppRoleCreUser ;
		/// <summary>
		/// The SDT this transaction reads from and writes to; it is set only through SetSDT.
		/// </summary>
		private SdtAppRole bcAppRole ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs every numbered cursor in this class; it is built in initialize, so no data access
		/// works before that.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers named after the cursor that fills them; initialize allocates them and
		/// registers them with pr_default.
		/// </summary>
		private string[] BC00129_A1062AppRoleRoleGUID ;
		private string[] BC00129_A1063AppRoleRoleExtId ;
		private bool[] BC00129_n1063AppRoleRoleExtId ;
		private string[] BC00129_A1064AppRoleRoleName ;
		private bool[] BC00129_n1064AppRoleRoleName ;
		private string[] BC00129_A1065AppRoleRoleDsc ;
		private bool[] BC00129_n1065AppRoleRoleDsc ;
		private DateTime[] BC00129_A963AppRoleCreDate ;
		private bool[] BC00129_n963AppRoleCreDate ;
		private string[] BC00129_A964AppRoleCreUser ;
		private bool[] BC00129_n964AppRoleCreUser ;
		private DateTime[] BC00129_A965AppRoleUpdDate ;
		private bool[] BC00129_n965AppRoleUpdDate ;
		private string[] BC00129_A966AppRoleUpdUser ;
		private bool[] BC00129_n966AppRoleUpdUser ;
		private int[] BC00129_A1RepId ;
		private long[] BC00129_A488AppRoleRoleId ;
		private long[] BC00129_A487AppRoleAppId ;
		private string[] BC00129_A1019AppRoleTokenTypeGUID ;
		private bool[] BC00129_n1019AppRoleTokenTypeGUID ;
		private int[] BC00129_A1066AppRoleRoleSecPolId ;
		private bool[] BC00129_n1066AppRoleRoleSecPolId ;
		private int[] BC00127_A1RepId ;
		private int[] BC00128_A1RepId ;
		private string[] BC00126_A1062AppRoleRoleGUID ;
		private string[] BC00126_A1063AppRoleRoleExtId ;
		private bool[] BC00126_n1063AppRoleRoleExtId ;
		private string[] BC00126_A1064AppRoleRoleName ;
		private bool[] BC00126_n1064AppRoleRoleName ;
		private string[] BC00126_A1065AppRoleRoleDsc ;
		private bool[] BC00126_n1065AppRoleRoleDsc ;
		private int[] BC00126_A1066AppRoleRoleSecPolId ;
		private bool[] BC00126_n1066AppRoleRoleSecPolId ;
		private int[] BC001210_A1RepId ;
		private long[] BC001210_A487AppRoleAppId ;
		private long[] BC001210_A488AppRoleRoleId ;
		private DateTime[] BC00125_A963AppRoleCreDate ;
		private bool[] BC00125_n963AppRoleCreDate ;
		private string[] BC00125_A964AppRoleCreUser ;
		private bool[] BC00125_n964AppRoleCreUser ;
		private DateTime[] BC00125_A965AppRoleUpdDate ;
		private bool[] BC00125_n965AppRoleUpdDate ;
		private string[] BC00125_A966AppRoleUpdUser ;
		private bool[] BC00125_n966AppRoleUpdUser ;
		private int[] BC00125_A1RepId ;
		private long[] BC00125_A488AppRoleRoleId ;
		private long[] BC00125_A487AppRoleAppId ;
		private string[] BC00125_A1019AppRoleTokenTypeGUID ;
		private bool[] BC00125_n1019AppRoleTokenTypeGUID ;
		private DateTime[] BC00124_A963AppRoleCreDate ;
		private bool[] BC00124_n963AppRoleCreDate ;
		private string[] BC00124_A964AppRoleCreUser ;
		private bool[] BC00124_n964AppRoleCreUser ;
		private DateTime[] BC00124_A965AppRoleUpdDate ;
		private bool[] BC00124_n965AppRoleUpdDate ;
		private string[] BC00124_A966AppRoleUpdUser ;
		private bool[] BC00124_n966AppRoleUpdUser ;
		private int[] BC00124_A1RepId ;
		private long[] BC00124_A488AppRoleRoleId ;
		private long[] BC00124_A487AppRoleAppId ;
		private string[] BC00124_A1019AppRoleTokenTypeGUID ;
		private bool[] BC00124_n1019AppRoleTokenTypeGUID ;
		private string[] BC001214_A1062AppRoleRoleGUID ;
		private string[] BC001214_A1063AppRoleRoleExtId ;
		private bool[] BC001214_n1063AppRoleRoleExtId ;
		private string[] BC001214_A1064AppRoleRoleName ;
		private bool[] BC001214_n1064AppRoleRoleName ;
		private string[] BC001214_A1065AppRoleRoleDsc ;
		private bool[] BC001214_n1065AppRoleRoleDsc ;
		private int[] BC001214_A1066AppRoleRoleSecPolId ;
		private bool[] BC001214_n1066AppRoleRoleSecPolId ;
		private string[] BC001215_A1062AppRoleRoleGUID ;
		private string[] BC001215_A1063AppRoleRoleExtId ;
		private bool[] BC001215_n1063AppRoleRoleExtId ;
		private string[] BC001215_A1064AppRoleRoleName ;
		private bool[] BC001215_n1064AppRoleRoleName ;
		private string[] BC001215_A1065AppRoleRoleDsc ;
		private bool[] BC001215_n1065AppRoleRoleDsc ;
		private DateTime[] BC001215_A963AppRoleCreDate ;
		private bool[] BC001215_n963AppRoleCreDate ;
		private string[] BC001215_A964AppRoleCreUser ;
		private bool[] BC001215_n964AppRoleCreUser ;
		private DateTime[] BC001215_A965AppRoleUpdDate ;
		private bool[] BC001215_n965AppRoleUpdDate ;
		private string[] BC001215_A966AppRoleUpdUser ;
		private bool[] BC001215_n966AppRoleUpdUser ;
		private int[] BC001215_A1RepId ;
		private long[] BC001215_A488AppRoleRoleId ;
		private long[] BC001215_A487AppRoleAppId ;
		private string[] BC001215_A1019AppRoleTokenTypeGUID ;
		private bool[] BC001215_n1019AppRoleTokenTypeGUID ;
		private int[] BC001215_A1066AppRoleRoleSecPolId ;
		private bool[] BC001215_n1066AppRoleRoleSecPolId ;
		private long[] BC001216_A488AppRoleRoleId ;
		private string[] BC001216_A1004AppRoleRestToken ;
		private int[] BC001216_A1RepId ;
		private long[] BC001216_A487AppRoleAppId ;
		private int[] BC001217_A1RepId ;
		private long[] BC001217_A487AppRoleAppId ;
		private long[] BC001217_A488AppRoleRoleId ;
		private string[] BC001217_A1004AppRoleRestToken ;
		private long[] BC00123_A488AppRoleRoleId ;
		private string[] BC00123_A1004AppRoleRestToken ;
		private int[] BC00123_A1RepId ;
		private long[] BC00123_A487AppRoleAppId ;
		private long[] BC00122_A488AppRoleRoleId ;
		private string[] BC00122_A1004AppRoleRestToken ;
		private int[] BC00122_A1RepId ;
		private long[] BC00122_A487AppRoleAppId ;
		private long[] BC001220_A488AppRoleRoleId ;
		private string[] BC001220_A1004AppRoleRestToken ;
		private int[] BC001220_A1RepId ;
		private long[] BC001220_A487AppRoleAppId ;
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private int[] BC001221_A1RepId ;
		private IDataStoreProvider pr_gam ;
	}

}
