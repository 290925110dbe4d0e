/*
 * Validates and saves one application permission record and its two child collections, languages
 * (Lng) and properties (Prop), all held in the SdtAppPermission object in bcAppPermission. Each
 * public entry point swaps in a local message list and copies the object into flat A-fields with
 * RowToVars164. It then runs the insert, update or delete path that Gx_mode selects and copies the
 * results back with VarsToRow164. Z-fields keep the values last read, for the concurrency checks.
 * AnyError gates each later step, and child processing saves and restores Gx_mode around its
 * per-row modes.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	/// <summary>
	/// Transaction for one header row keyed by RepId, AppId and AppPrmGUID. Methods ending in 164
	/// handle the header, 165 the Lng collection and 172 the Prop collection. Every database access
	/// uses a pr_default cursor number, and each cursor's result arrives in the BC001A arrays that
	/// initialize binds to that number.
	/// </summary>
	public class apppermission_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores. It sets
		/// IsMain so that cleanup also closes the connections this instance opened.
		/// </summary>
		public apppermission_bc( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public apppermission_bc(Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		protected void INITTRN()
		{
		}

		/// <summary>
		/// Produces the defaults for a new record. InitializeNonKey1A164 clears AV7Now and
		/// AV8UserGUIDLoged, so CreDate becomes DateTime.MinValue and CreUser becomes empty. When
		/// the object's mode is INS, standaloneModal then refreshes AV7Now and fills those fields,
		/// so CreDate ends up equal to the current AV7Now and DefType stays R. AddRow1A164 writes
		/// the result into the object before Gx_mode is set to INS.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1A164( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1A164( ) ;
			standaloneModal( ) ;
			AddRow1A164( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a write, but does its work only when EndLevel1A164 has set trnEnded. It then
		/// posts the success text and reapplies the standalone steps. trnEnded is reset, so a
		/// repeated call without a new write posts nothing. The message text is cleared on every
		/// call.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert the Z-keys take the inserted key and the mode becomes UPD, so a
				// second Save of the same object updates the row instead of inserting it again.
				if ( IsIns( )  )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					SetMode( "UPD") ;
				}
			}
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			return(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation-only pass used by the check methods. It runs the header checks first: delete
		/// controls in DLT mode, extended-table checks otherwise. It then validates every Lng and
		/// Prop row without writing anything. The child confirms overwrite Gx_mode row by row, so
		/// the header mode is saved in sMode164 and restored on both the success and failure paths.
		/// IsConfirmed becomes 1 only when all three levels pass.
		/// </summary>
		protected void CONFIRM_1A0( )
		{
			BeforeValidate1A164( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1A164( ) ;
				}
				else
				{
					CheckExtendedTable1A164( ) ;
					if ( AnyError == 0 )
					{
						// Snapshots the current values into the Z-fields for groups 18, 19 and 20.
						// Of these, only group 19 copies a field, AppPrmCurEnvOrder.
						ZM1A164( 18) ;
						ZM1A164( 19) ;
						ZM1A164( 20) ;
					}
					CloseExtendedTableCursors1A164( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				/* Save parent mode. */
				sMode164 = Gx_mode;
				CONFIRM_1A165( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_1A172( ) ;
					if ( AnyError == 0 )
					{
						/* Restore parent mode. */
						Gx_mode = sMode164;
						IsConfirmed = 1;
					}
				}
				/* Restore parent mode. */
				Gx_mode = sMode164;
			}
		}

		/// <summary>
		/// Walks the Prop collection. ReadRow1A172 increments nGXsfl_172_idx before it reads, so
		/// starting from 0 the loop visits items 1 to Count; with Count 3 it reads items 1, 2 and 3
		/// and stops when the index reaches 3. Each pass loads that row's own mode, skips untouched
		/// new rows and checks the rest against the database.
		/// </summary>
		protected void CONFIRM_1A172( )
		{
			nGXsfl_172_idx = 0;
			while ( nGXsfl_172_idx < ((List<SdtAppPermission_Property>)bcAppPermission.gxTpr_Prop).Count )
			{
				ReadRow1A172( ) ;
				// A blank row mode is resolved from RcdFound172: 0 gives INS and any other value
				// gives UPD.
				if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
				{
					if ( RcdFound172 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// Example: a new row with Modified 0 fails both tests and is left alone. An UPD or
				// DLT row, or a new row the caller modified, goes on to be validated.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_172 != 0 ) )
				{
					GetKey1A172( ) ;
					// A row meant for insertion whose key GetKey1A172 has just found in the
					// database is reported as DuplicatePrimaryKey and is not validated further.
					if ( IsIns( )  && ( ! IsDlt( ) ) )
					{
						if ( RcdFound172 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate1A172( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1A172( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors1A172( ) ;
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
						// For any other row the stored record must exist. DLT rows are reloaded
						// and run their delete controls, and modified UPD rows get the extended
						// checks. A missing record is reported as deleted unless the row was
						// itself being deleted.
						if ( RcdFound172 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey1A172( ) ;
								Load1A172( ) ;
								BeforeValidate1A172( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1A172( ) ;
								}
							}
							else
							{
								if ( nIsMod_172 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate1A172( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1A172( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors1A172( ) ;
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
					// Writes the row's values and resolved mode back into its collection item, so
					// whatever the checks changed is visible on the object.
					VarsToRow172( ((SdtAppPermission_Property)(bcAppPermission.gxTpr_Prop.Item(nGXsfl_172_idx))) ) ;
				}
			}
		}

		/// <summary>
		/// Same row-by-row validation as CONFIRM_1A172, applied to the Lng collection, whose rows
		/// are keyed by AppPrmLngId under the header key. The index handling and the rule that
		/// skips untouched new rows are the same.
		/// </summary>
		protected void CONFIRM_1A165( )
		{
			nGXsfl_165_idx = 0;
			while ( nGXsfl_165_idx < ((List<SdtAppPermission_Language>)bcAppPermission.gxTpr_Lng).Count )
			{
				ReadRow1A165( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
				{
					if ( RcdFound165 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_165 != 0 ) )
				{
					GetKey1A165( ) ;
					if ( IsIns( )  && ( ! IsDlt( ) ) )
					{
						if ( RcdFound165 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate1A165( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1A165( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors1A165( ) ;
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
						if ( RcdFound165 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey1A165( ) ;
								Load1A165( ) ;
								BeforeValidate1A165( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1A165( ) ;
								}
							}
							else
							{
								if ( nIsMod_165 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate1A165( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1A165( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors1A165( ) ;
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
					VarsToRow165( ((SdtAppPermission_Language)(bcAppPermission.gxTpr_Lng.Item(nGXsfl_165_idx))) ) ;
				}
			}
		}

		/// <summary>
		/// Copies the current A-values into the Z-fields that CheckOptimisticConcurrency1A164
		/// compares later. A positive group copies only its own fields, 0 copies every positive
		/// group, and -16 copies every column including RepId, AppId and AppPrmGUID. Load1A164 and
		/// the load methods use -16 after reading a full row. getByPrimaryKey calls group 16 before
		/// it overwrites the A-fields, so for a moment the Z-fields hold the previous values, until
		/// Load1A164 runs -16.
		/// </summary>
		protected void ZM1A164( short GX_JID )
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				Z599AppPrmName = A599AppPrmName;
				Z876AppPrmDsc = A876AppPrmDsc;
				Z875AppPrmPgmName = A875AppPrmPgmName;
				Z896AppPrmPgmPar = A896AppPrmPgmPar;
				Z877AppPrmDefType = A877AppPrmDefType;
				Z1026AppPrmIsGXAuto = A1026AppPrmIsGXAuto;
				Z412AppPrmCreDate = A412AppPrmCreDate;
				Z413AppPrmCreUser = A413AppPrmCreUser;
				Z414AppPrmUpdDate = A414AppPrmUpdDate;
				Z415AppPrmUpdUser = A415AppPrmUpdUser;
				Z890AppPrmCurEnvId = A890AppPrmCurEnvId;
				Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
			}
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
			{
				Z891AppPrmCurEnvOrder = A891AppPrmCurEnvOrder;
			}
			if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -16 )
			{
				Z596AppPrmGUID = A596AppPrmGUID;
				Z599AppPrmName = A599AppPrmName;
				Z876AppPrmDsc = A876AppPrmDsc;
				Z875AppPrmPgmName = A875AppPrmPgmName;
				Z896AppPrmPgmPar = A896AppPrmPgmPar;
				Z877AppPrmDefType = A877AppPrmDefType;
				Z1026AppPrmIsGXAuto = A1026AppPrmIsGXAuto;
				Z412AppPrmCreDate = A412AppPrmCreDate;
				Z413AppPrmCreUser = A413AppPrmCreUser;
				Z414AppPrmUpdDate = A414AppPrmUpdDate;
				Z415AppPrmUpdUser = A415AppPrmUpdUser;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z890AppPrmCurEnvId = A890AppPrmCurEnvId;
				Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
				Z891AppPrmCurEnvOrder = A891AppPrmCurEnvOrder;
			}
		}

		/// <summary>
		/// Clears Gx_BScreen so the insert defaults in standaloneModal are allowed to apply.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Outside DSP mode it refreshes AV7Now and the logged-in user GUID. Then, only in INS mode
		/// with Gx_BScreen 0, it fills header fields that still hold their empty value: UpdDate
		/// becomes now, DefType becomes R, CreUser the logged user and CreDate AV7Now. A field that
		/// already has a value keeps it, so a caller-supplied CreDate survives an insert.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsDsp( ) )
			{
				AV7Now = DateTimeUtil.Now( context);
			}
			if ( ! IsDsp( ) )
			{
				GXt_char1 = AV8UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV8UserGUIDLoged = GXt_char1;
			}
			if ( IsIns( )  && (DateTime.MinValue==A414AppPrmUpdDate) && ( Gx_BScreen == 0 ) )
			{
				A414AppPrmUpdDate = DateTimeUtil.Now( context);
				n414AppPrmUpdDate = false;
			}
			if ( IsIns( )  && (StringUtil.StrCmp("", A877AppPrmDefType)==0) && ( Gx_BScreen == 0 ) )
			{
				A877AppPrmDefType = "R";
			}
			if ( IsIns( )  && (StringUtil.StrCmp("", A596AppPrmGUID)==0) && ( Gx_BScreen == 0 ) )
			{
				A596AppPrmGUID = "";
			}
			if ( IsIns( )  && (StringUtil.StrCmp("", A413AppPrmCreUser)==0) && ( Gx_BScreen == 0 ) )
			{
				A413AppPrmCreUser = AV8UserGUIDLoged;
				n413AppPrmCreUser = false;
			}
			if ( IsIns( )  && (DateTime.MinValue==A412AppPrmCreDate) && ( Gx_BScreen == 0 ) )
			{
				A412AppPrmCreDate = AV7Now;
				n412AppPrmCreDate = false;
			}
			if ( IsIns( )  && ( A1026AppPrmIsGXAuto == false ) && ( Gx_BScreen == 0 ) )
			{
				A1026AppPrmIsGXAuto = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				if ( Gx_BScreen == 0 )
				{
				}
			}
		}

		/// <summary>
		/// Re-reads the full header row by key through cursor 9. When a row comes back, it
		/// overwrites the A-fields and snapshots all of them, keys included, into the Z-fields with
		/// ZM1A164(-16). When status is 101 RcdFound164 is not touched and the A-fields keep their
		/// values.
		/// </summary>
		protected void Load1A164( )
		{
			/* Using cursor BC001A11 */
			pr_default.execute(9, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound164 = 1;
				A599AppPrmName = BC001A11_A599AppPrmName[0];
				A876AppPrmDsc = BC001A11_A876AppPrmDsc[0];
				n876AppPrmDsc = BC001A11_n876AppPrmDsc[0];
				A891AppPrmCurEnvOrder = BC001A11_A891AppPrmCurEnvOrder[0];
				A875AppPrmPgmName = BC001A11_A875AppPrmPgmName[0];
				n875AppPrmPgmName = BC001A11_n875AppPrmPgmName[0];
				A896AppPrmPgmPar = BC001A11_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = BC001A11_n896AppPrmPgmPar[0];
				A877AppPrmDefType = BC001A11_A877AppPrmDefType[0];
				A1026AppPrmIsGXAuto = BC001A11_A1026AppPrmIsGXAuto[0];
				A412AppPrmCreDate = BC001A11_A412AppPrmCreDate[0];
				n412AppPrmCreDate = BC001A11_n412AppPrmCreDate[0];
				A413AppPrmCreUser = BC001A11_A413AppPrmCreUser[0];
				n413AppPrmCreUser = BC001A11_n413AppPrmCreUser[0];
				A414AppPrmUpdDate = BC001A11_A414AppPrmUpdDate[0];
				n414AppPrmUpdDate = BC001A11_n414AppPrmUpdDate[0];
				A415AppPrmUpdUser = BC001A11_A415AppPrmUpdUser[0];
				n415AppPrmUpdUser = BC001A11_n415AppPrmUpdUser[0];
				A890AppPrmCurEnvId = BC001A11_A890AppPrmCurEnvId[0];
				n890AppPrmCurEnvId = BC001A11_n890AppPrmCurEnvId[0];
				A880AppPrmTokenTypeGUID = BC001A11_A880AppPrmTokenTypeGUID[0];
				n880AppPrmTokenTypeGUID = BC001A11_n880AppPrmTokenTypeGUID[0];
				ZM1A164( -16) ;
			}
			pr_default.close(9);
			OnLoadActions1A164( ) ;
		}

		protected void OnLoadActions1A164( )
		{
		}

		/// <summary>
		/// Validates the header before an insert, an update or a confirm. A failure appends a
		/// message and sets AnyError, but the later checks still run, so one call can report
		/// several problems. The checks are: the Application exists, the optional environment and
		/// token-type references resolve, the name lookup on cursor 10 (given RepId, AppId, name
		/// and GUID) returns nothing, and DefType is A or R.
		/// </summary>
		protected void CheckExtendedTable1A164( )
		{
			// standaloneModal runs first so that insert defaults such as DefType R are in place
			// before they are validated.
			nIsDirty_164 = 0;
			standaloneModal( ) ;
			/* Using cursor BC001A8 */
			pr_default.execute(6, new Object[] {A1RepId, A131AppId});
			// This class treats status 101 as the no-row result throughout. Here it means the
			// RepId and AppId pair has no Application.
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
				AnyError = 1;
			}
			pr_default.close(6);
			/* Using cursor BC001A9 */
			pr_default.execute(7, new Object[] {A1RepId, A131AppId, n890AppPrmCurEnvId, A890AppPrmCurEnvId});
			if ( (pr_default.getStatus(7) == 101) )
			{
				// A zero RepId, AppId or AppPrmCurEnvId suppresses the error, so an unset
				// environment is accepted. For example, CurEnvId 0 with no match passes, while
				// CurEnvId 5 with no match fails on APPPRMCURENVID.
				if ( ! ( (0==A1RepId) || (0==A131AppId) || (0==A890AppPrmCurEnvId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "App Permission Environment", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMCURENVID");
					AnyError = 1;
				}
			}
			A891AppPrmCurEnvOrder = BC001A9_A891AppPrmCurEnvOrder[0];
			pr_default.close(7);
			/* Using cursor BC001A10 */
			pr_default.execute(8, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
			if ( (pr_default.getStatus(8) == 101) )
			{
				// The token type follows the same rule: a zero key, or an AppPrmTokenTypeGUID that
				// is blank after right-trimming, means there is no reference to check.
				if ( ! ( (0==A1RepId) || (0==A131AppId) || String.IsNullOrEmpty(StringUtil.RTrim( A880AppPrmTokenTypeGUID)) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Permission Token Type", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMTOKENTYPEGUID");
					AnyError = 1;
				}
			}
			pr_default.close(8);
			/* Using cursor BC001A12 */
			pr_default.execute(10, new Object[] {A1RepId, A131AppId, A599AppPrmName, A596AppPrmGUID});
			// Here a returned row is the failure. It is reported against the combination of
			// Repository, Application Id and Name.
			if ( (pr_default.getStatus(10) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Repository", "")+","+context.GetMessage( "Application Id", "")+","+context.GetMessage( "Name", "")}), 1, "");
				AnyError = 1;
			}
			pr_default.close(10);
			// Only the exact values A and R pass. An empty DefType fails unless standaloneModal
			// has already set it to R in INS mode.
			if ( ! ( ( StringUtil.StrCmp(A877AppPrmDefType, "A") == 0 ) || ( StringUtil.StrCmp(A877AppPrmDefType, "R") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Default Permission", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the three reference-check cursors that CheckExtendedTable1A164 opens. Insert1A164
		/// and Update1A164 call this on every exit path, and CONFIRM_1A0 calls it after its checks.
		/// </summary>
		protected void CloseExtendedTableCursors1A164( )
		{
			pr_default.close(6);
			pr_default.close(7);
			pr_default.close(8);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only: sets RcdFound164 to 1 or 0 from cursor 11 and changes no other
		/// field, so callers can choose INS or UPD before loading anything.
		/// </summary>
		protected void GetKey1A164( )
		{
			/* Using cursor BC001A13 */
			pr_default.execute(11, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound164 = 1;
			}
			else
			{
				RcdFound164 = 0;
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Loads the header row for the current key into the A-fields and records the key in the
		/// Z-fields. The mode is switched to DSP around standaloneModal and Load1A164, so neither
		/// the clock nor the insert defaults alter the loaded values; the mode is restored
		/// afterward. If AnyError is 1 after loading, or no row is found, the non-key fields are
		/// reset and RcdFound164 ends at 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC001A7 */
			pr_default.execute(5, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM1A164( 16) ;
				RcdFound164 = 1;
				A596AppPrmGUID = BC001A7_A596AppPrmGUID[0];
				A599AppPrmName = BC001A7_A599AppPrmName[0];
				A876AppPrmDsc = BC001A7_A876AppPrmDsc[0];
				n876AppPrmDsc = BC001A7_n876AppPrmDsc[0];
				A875AppPrmPgmName = BC001A7_A875AppPrmPgmName[0];
				n875AppPrmPgmName = BC001A7_n875AppPrmPgmName[0];
				A896AppPrmPgmPar = BC001A7_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = BC001A7_n896AppPrmPgmPar[0];
				A877AppPrmDefType = BC001A7_A877AppPrmDefType[0];
				A1026AppPrmIsGXAuto = BC001A7_A1026AppPrmIsGXAuto[0];
				A412AppPrmCreDate = BC001A7_A412AppPrmCreDate[0];
				n412AppPrmCreDate = BC001A7_n412AppPrmCreDate[0];
				A413AppPrmCreUser = BC001A7_A413AppPrmCreUser[0];
				n413AppPrmCreUser = BC001A7_n413AppPrmCreUser[0];
				A414AppPrmUpdDate = BC001A7_A414AppPrmUpdDate[0];
				n414AppPrmUpdDate = BC001A7_n414AppPrmUpdDate[0];
				A415AppPrmUpdUser = BC001A7_A415AppPrmUpdUser[0];
				n415AppPrmUpdUser = BC001A7_n415AppPrmUpdUser[0];
				A1RepId = BC001A7_A1RepId[0];
				A131AppId = BC001A7_A131AppId[0];
				A890AppPrmCurEnvId = BC001A7_A890AppPrmCurEnvId[0];
				n890AppPrmCurEnvId = BC001A7_n890AppPrmCurEnvId[0];
				A880AppPrmTokenTypeGUID = BC001A7_A880AppPrmTokenTypeGUID[0];
				n880AppPrmTokenTypeGUID = BC001A7_n880AppPrmTokenTypeGUID[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
				sMode164 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1A164( ) ;
				if ( AnyError == 1 )
				{
					RcdFound164 = 0;
					InitializeNonKey1A164( ) ;
				}
				Gx_mode = sMode164;
			}
			else
			{
				RcdFound164 = 0;
				InitializeNonKey1A164( ) ;
				sMode164 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode164;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Picks INS when the key is absent and UPD when it is present, then loads whatever is
		/// stored under that key.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1A164( ) ;
			if ( RcdFound164 == 0 )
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
		/// Runs the full confirm pass, then resets IsConfirmed to 0 so a check never leaves the
		/// transaction marked confirmed. update_Check and delete_Check reuse it because CONFIRM_1A0
		/// already branches on Gx_mode.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_1A0( ) ;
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
		/// For non-INS modes only, re-reads the stored row through cursor 4 and compares it with
		/// the Z-fields captured at load. Status 103 is reported as RecordIsLocked. A missing row,
		/// or any difference in name, description, program name or parameter, default type, auto
		/// flag, audit dates or users, environment or token type, is reported as RecordWasChanged.
		/// Cursor 4 stays open, and EndLevel1A164 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency1A164( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001A6 */
				pr_default.execute(4, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermission"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc carries a mismatch through three chained tests. Once it is true, the
				// last test reports the change whatever its own comparisons give.
				Gx_longc = false;
				if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z599AppPrmName, BC001A6_A599AppPrmName[0]) != 0 ) || ( StringUtil.StrCmp(Z876AppPrmDsc, BC001A6_A876AppPrmDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z875AppPrmPgmName, BC001A6_A875AppPrmPgmName[0]) != 0 ) || ( StringUtil.StrCmp(Z896AppPrmPgmPar, BC001A6_A896AppPrmPgmPar[0]) != 0 ) || ( StringUtil.StrCmp(Z877AppPrmDefType, BC001A6_A877AppPrmDefType[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z1026AppPrmIsGXAuto != BC001A6_A1026AppPrmIsGXAuto[0] ) || ( Z412AppPrmCreDate != BC001A6_A412AppPrmCreDate[0] ) || ( StringUtil.StrCmp(Z413AppPrmCreUser, BC001A6_A413AppPrmCreUser[0]) != 0 ) || ( Z414AppPrmUpdDate != BC001A6_A414AppPrmUpdDate[0] ) || ( StringUtil.StrCmp(Z415AppPrmUpdUser, BC001A6_A415AppPrmUpdUser[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z890AppPrmCurEnvId != BC001A6_A890AppPrmCurEnvId[0] ) || ( StringUtil.StrCmp(Z880AppPrmTokenTypeGUID, BC001A6_A880AppPrmTokenTypeGUID[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AppPermission"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Header insert path. It validates, runs the concurrency check and stamps UpdDate and
		/// UpdUser. It then writes the row with cursor 12 and inserts, updates or deletes the child
		/// rows through ProcessLevel1A164. Callers in this class set Gx_mode to INS first, so the
		/// concurrency check returns without reading. Status 1 from the insert is reported as
		/// DuplicatePrimaryKey, the code InsertOrUpdate looks for before it falls back to an
		/// update.
		/// </summary>
		protected void Insert1A164( )
		{
			BeforeValidate1A164( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A164( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM1A164(0) snapshots every non-key column, so the Z-fields match what is about
				// to be written.
				ZM1A164( 0) ;
				CheckOptimisticConcurrency1A164( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A164( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1A164( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A14 */
							pr_default.execute(12, new Object[] {A596AppPrmGUID, A599AppPrmName, n876AppPrmDsc, A876AppPrmDsc, n875AppPrmPgmName, A875AppPrmPgmName, n896AppPrmPgmPar, A896AppPrmPgmPar, A877AppPrmDefType, A1026AppPrmIsGXAuto, n412AppPrmCreDate, A412AppPrmCreDate, n413AppPrmCreUser, A413AppPrmCreUser, n414AppPrmUpdDate, A414AppPrmUpdDate, n415AppPrmUpdUser, A415AppPrmUpdUser, A1RepId, A131AppId, n890AppPrmCurEnvId, A890AppPrmCurEnvId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
							pr_default.close(12);
							// Marks the AppPermission table as changed in the smart cache right
							// after the write, before the write's status is checked.
							pr_default.SmartCacheProvider.SetUpdated("AppPermission");
							if ( (pr_default.getStatus(12) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( ( AnyError == 0 ) && ( AnyError == 0 ) )
							{
								ProcessLevel1A164( ) ;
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
					Load1A164( ) ;
				}
				// On success EndLevel1A164 sets trnEnded, which AfterTrn then reads.
				EndLevel1A164( ) ;
			}
			CloseExtendedTableCursors1A164( ) ;
		}

		/// <summary>
		/// Header update path. The concurrency check compares the Z-fields with the stored row
		/// before cursor 13 writes the non-key columns by key. After the write,
		/// apppermissionupdateredundancy runs with the three keys and the child collections are
		/// processed. getByPrimaryKey then reloads the row, so the Z-fields hold the saved values
		/// for the next update.
		/// </summary>
		protected void Update1A164( )
		{
			BeforeValidate1A164( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A164( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A164( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A164( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1A164( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A15 */
							pr_default.execute(13, new Object[] {A599AppPrmName, n876AppPrmDsc, A876AppPrmDsc, n875AppPrmPgmName, A875AppPrmPgmName, n896AppPrmPgmPar, A896AppPrmPgmPar, A877AppPrmDefType, A1026AppPrmIsGXAuto, n412AppPrmCreDate, A412AppPrmCreDate, n413AppPrmCreUser, A413AppPrmCreUser, n414AppPrmUpdDate, A414AppPrmUpdDate, n415AppPrmUpdUser, A415AppPrmUpdUser, n890AppPrmCurEnvId, A890AppPrmCurEnvId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A1RepId, A131AppId, A596AppPrmGUID});
							pr_default.close(13);
							pr_default.SmartCacheProvider.SetUpdated("AppPermission");
							// Status 103 from the update cursor is reported as a lock failure.
							// Control still passes through DeferredUpdate1A164, and the later
							// steps test AnyError.
							if ( (pr_default.getStatus(13) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermission"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1A164( ) ;
							if ( AnyError == 0 )
							{
								new apppermissionupdateredundancy(context ).execute( ref  A1RepId, ref  A131AppId, ref  A596AppPrmGUID) ;
								if ( AnyError == 0 )
								{
									ProcessLevel1A164( ) ;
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
				EndLevel1A164( ) ;
			}
			CloseExtendedTableCursors1A164( ) ;
		}

		protected void DeferredUpdate1A164( )
		{
		}

		/// <summary>
		/// Deletes the header. It first checks concurrency and refuses when referencing rows exist
		/// (OnDeleteControls1A164). It then removes every Prop row and every Lng row under the key
		/// through scan cursors 35 and 29, and finally deletes the header with cursor 14.
		/// EndLevel1A164 runs in DLT mode whatever the outcome, and the prior mode is restored
		/// afterward.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1A164( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A164( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1A164( ) ;
				AfterConfirm1A164( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1A164( ) ;
					if ( AnyError == 0 )
					{
						// Each scanned child is reloaded with getByPrimaryKey1A172 so its Z-fields
						// are set before Delete1A172 runs its own concurrency check against them.
						ScanKeyStart1A172( ) ;
						while ( RcdFound172 != 0 )
						{
							getByPrimaryKey1A172( ) ;
							Delete1A172( ) ;
							ScanKeyNext1A172( ) ;
						}
						ScanKeyEnd1A172( ) ;
						ScanKeyStart1A165( ) ;
						while ( RcdFound165 != 0 )
						{
							getByPrimaryKey1A165( ) ;
							Delete1A165( ) ;
							ScanKeyNext1A165( ) ;
						}
						ScanKeyEnd1A165( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A16 */
							pr_default.execute(14, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
							pr_default.close(14);
							pr_default.SmartCacheProvider.SetUpdated("AppPermission");
							if ( AnyError == 0 )
							{
								endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
								endTrnMsgCod = "SuccessfullyDeleted";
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
			sMode164 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1A164( ) ;
			Gx_mode = sMode164;
		}

		/// <summary>
		/// Blocks deletion while any dependent record still refers to this permission. Cursor 15
		/// first refreshes AppPrmCurEnvOrder. Cursors 16 to 21 then look for user permissions,
		/// OAuth grants, authorization requests, role permissions and menu options, and cursors 21
		/// and 22 for member-permission links as parent or as child. Every lookup runs, so all
		/// blocking references are reported together.
		/// </summary>
		protected void OnDeleteControls1A164( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC001A17 */
				pr_default.execute(15, new Object[] {A1RepId, A131AppId, n890AppPrmCurEnvId, A890AppPrmCurEnvId});
				A891AppPrmCurEnvOrder = BC001A17_A891AppPrmCurEnvOrder[0];
				pr_default.close(15);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC001A18 */
				pr_default.execute(16, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(16) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(16);
				/* Using cursor BC001A19 */
				pr_default.execute(17, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Grants User Application for Oauth", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(17);
				/* Using cursor BC001A20 */
				pr_default.execute(18, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Authorization Request", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(18);
				/* Using cursor BC001A21 */
				pr_default.execute(19, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor BC001A22 */
				pr_default.execute(20, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application menu option", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
				/* Using cursor BC001A23 */
				pr_default.execute(21, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Permission Member Permision", "")+" ("+context.GetMessage( "Application Permission Child", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				/* Using cursor BC001A24 */
				pr_default.execute(22, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Permission Member Permision", "")+" ("+context.GetMessage( "Application Permission Parent", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
			}
		}

		/// <summary>
		/// Writes the Lng collection after the header, in two passes. The first pass inserts,
		/// updates or deletes each row that is not an untouched new row, and writes its key back.
		/// The second pass runs only when nothing failed: it drops deleted items from the
		/// collection and reloads the rest as UPD, so the object mirrors what was stored. Working
		/// fields and flags are cleared at the end.
		/// </summary>
		protected void ProcessNestedLevel1A165( )
		{
			nGXsfl_165_idx = 0;
			while ( nGXsfl_165_idx < ((List<SdtAppPermission_Language>)bcAppPermission.gxTpr_Lng).Count )
			{
				ReadRow1A165( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
				{
					if ( RcdFound165 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_165 != 0 ) )
				{
					standaloneNotModal1A165( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert1A165( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete1A165( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1A165( ) ;
						}
					}
				}
				KeyVarsToRow165( ((SdtAppPermission_Language)(bcAppPermission.gxTpr_Lng.Item(nGXsfl_165_idx))) ) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_165_idx = 0;
				while ( nGXsfl_165_idx < ((List<SdtAppPermission_Language>)bcAppPermission.gxTpr_Lng).Count )
				{
					ReadRow1A165( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
					{
						if ( RcdFound165 == 0 )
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
						// Removing item idx shifts the later items down, so idx is stepped back to
						// reread the same position. Example: with items 1 to 3 and item 2 deleted,
						// idx goes from 2 to 1. ReadRow then reads the former item 3 as item 2,
						// and since Count is now 2 the loop ends.
						bcAppPermission.gxTpr_Lng.RemoveElement(nGXsfl_165_idx);
						nGXsfl_165_idx = (int)(nGXsfl_165_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey1A165( ) ;
						VarsToRow165( ((SdtAppPermission_Language)(bcAppPermission.gxTpr_Lng.Item(nGXsfl_165_idx))) ) ;
					}
				}
			}
			InitAll1A165( ) ;
			nRcdExists_165 = 0;
			nIsMod_165 = 0;
			Gxremove165 = 0;
		}

		/// <summary>
		/// Same two-pass write and refresh as ProcessNestedLevel1A165, applied to the Prop
		/// collection, whose rows are keyed by AppPrmPropId and AppPrmPropToken.
		/// </summary>
		protected void ProcessNestedLevel1A172( )
		{
			nGXsfl_172_idx = 0;
			while ( nGXsfl_172_idx < ((List<SdtAppPermission_Property>)bcAppPermission.gxTpr_Prop).Count )
			{
				ReadRow1A172( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
				{
					if ( RcdFound172 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_172 != 0 ) )
				{
					standaloneNotModal1A172( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert1A172( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete1A172( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1A172( ) ;
						}
					}
				}
				KeyVarsToRow172( ((SdtAppPermission_Property)(bcAppPermission.gxTpr_Prop.Item(nGXsfl_172_idx))) ) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_172_idx = 0;
				while ( nGXsfl_172_idx < ((List<SdtAppPermission_Property>)bcAppPermission.gxTpr_Prop).Count )
				{
					ReadRow1A172( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
					{
						if ( RcdFound172 == 0 )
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
						bcAppPermission.gxTpr_Prop.RemoveElement(nGXsfl_172_idx);
						nGXsfl_172_idx = (int)(nGXsfl_172_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey1A172( ) ;
						VarsToRow172( ((SdtAppPermission_Property)(bcAppPermission.gxTpr_Prop.Item(nGXsfl_172_idx))) ) ;
					}
				}
			}
			InitAll1A172( ) ;
			nRcdExists_172 = 0;
			nIsMod_172 = 0;
			Gxremove172 = 0;
		}

		/// <summary>
		/// Children are written Lng first, then Prop. Their per-row modes replace Gx_mode, so the
		/// header mode is saved beforehand and restored afterward.
		/// </summary>
		protected void ProcessLevel1A164( )
		{
			/* Save parent mode. */
			sMode164 = Gx_mode;
			ProcessNestedLevel1A165( ) ;
			ProcessNestedLevel1A172( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode164;
		}

		/// <summary>
		/// Finishes a header operation. It closes the concurrency cursor opened outside INS mode
		/// and sets trnEnded for AfterTrn on success. It always clears IsModified. On error it also
		/// clears context.wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel1A164( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(4);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1A164( ) ;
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
		/// Opens cursor 23 for the current key and loads the first match into the A-fields;
		/// RcdFound164 reports whether there was one. The cursor stays open until ScanKeyEnd1A164
		/// closes it, which both load methods do.
		/// </summary>
		public void ScanKeyStart1A164( )
		{
			/* Using cursor BC001A25 */
			pr_default.execute(23, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			RcdFound164 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound164 = 1;
				A596AppPrmGUID = BC001A25_A596AppPrmGUID[0];
				A599AppPrmName = BC001A25_A599AppPrmName[0];
				A876AppPrmDsc = BC001A25_A876AppPrmDsc[0];
				n876AppPrmDsc = BC001A25_n876AppPrmDsc[0];
				A891AppPrmCurEnvOrder = BC001A25_A891AppPrmCurEnvOrder[0];
				A875AppPrmPgmName = BC001A25_A875AppPrmPgmName[0];
				n875AppPrmPgmName = BC001A25_n875AppPrmPgmName[0];
				A896AppPrmPgmPar = BC001A25_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = BC001A25_n896AppPrmPgmPar[0];
				A877AppPrmDefType = BC001A25_A877AppPrmDefType[0];
				A1026AppPrmIsGXAuto = BC001A25_A1026AppPrmIsGXAuto[0];
				A412AppPrmCreDate = BC001A25_A412AppPrmCreDate[0];
				n412AppPrmCreDate = BC001A25_n412AppPrmCreDate[0];
				A413AppPrmCreUser = BC001A25_A413AppPrmCreUser[0];
				n413AppPrmCreUser = BC001A25_n413AppPrmCreUser[0];
				A414AppPrmUpdDate = BC001A25_A414AppPrmUpdDate[0];
				n414AppPrmUpdDate = BC001A25_n414AppPrmUpdDate[0];
				A415AppPrmUpdUser = BC001A25_A415AppPrmUpdUser[0];
				n415AppPrmUpdUser = BC001A25_n415AppPrmUpdUser[0];
				A1RepId = BC001A25_A1RepId[0];
				A131AppId = BC001A25_A131AppId[0];
				A890AppPrmCurEnvId = BC001A25_A890AppPrmCurEnvId[0];
				n890AppPrmCurEnvId = BC001A25_n890AppPrmCurEnvId[0];
				A880AppPrmTokenTypeGUID = BC001A25_A880AppPrmTokenTypeGUID[0];
				n880AppPrmTokenTypeGUID = BC001A25_n880AppPrmTokenTypeGUID[0];
			}
		}

		/// <summary>
		/// Advances cursor 23 and copies the next row, if there is one, through ScanKeyLoad1A164.
		/// RcdFound164 is cleared first so that it reflects only the new position.
		/// </summary>
		protected void ScanKeyNext1A164( )
		{
			pr_default.readNext(23);
			RcdFound164 = 0;
			ScanKeyLoad1A164( ) ;
		}

		/// <summary>
		/// Copies the current cursor 23 row into the A-fields under DSP mode and restores the
		/// caller's mode afterward.
		/// </summary>
		protected void ScanKeyLoad1A164( )
		{
			sMode164 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound164 = 1;
				A596AppPrmGUID = BC001A25_A596AppPrmGUID[0];
				A599AppPrmName = BC001A25_A599AppPrmName[0];
				A876AppPrmDsc = BC001A25_A876AppPrmDsc[0];
				n876AppPrmDsc = BC001A25_n876AppPrmDsc[0];
				A891AppPrmCurEnvOrder = BC001A25_A891AppPrmCurEnvOrder[0];
				A875AppPrmPgmName = BC001A25_A875AppPrmPgmName[0];
				n875AppPrmPgmName = BC001A25_n875AppPrmPgmName[0];
				A896AppPrmPgmPar = BC001A25_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = BC001A25_n896AppPrmPgmPar[0];
				A877AppPrmDefType = BC001A25_A877AppPrmDefType[0];
				A1026AppPrmIsGXAuto = BC001A25_A1026AppPrmIsGXAuto[0];
				A412AppPrmCreDate = BC001A25_A412AppPrmCreDate[0];
				n412AppPrmCreDate = BC001A25_n412AppPrmCreDate[0];
				A413AppPrmCreUser = BC001A25_A413AppPrmCreUser[0];
				n413AppPrmCreUser = BC001A25_n413AppPrmCreUser[0];
				A414AppPrmUpdDate = BC001A25_A414AppPrmUpdDate[0];
				n414AppPrmUpdDate = BC001A25_n414AppPrmUpdDate[0];
				A415AppPrmUpdUser = BC001A25_A415AppPrmUpdUser[0];
				n415AppPrmUpdUser = BC001A25_n415AppPrmUpdUser[0];
				A1RepId = BC001A25_A1RepId[0];
				A131AppId = BC001A25_A131AppId[0];
				A890AppPrmCurEnvId = BC001A25_A890AppPrmCurEnvId[0];
				n890AppPrmCurEnvId = BC001A25_n890AppPrmCurEnvId[0];
				A880AppPrmTokenTypeGUID = BC001A25_A880AppPrmTokenTypeGUID[0];
				n880AppPrmTokenTypeGUID = BC001A25_n880AppPrmTokenTypeGUID[0];
			}
			Gx_mode = sMode164;
		}

		protected void ScanKeyEnd1A164( )
		{
			pr_default.close(23);
		}

		/// <summary>
		/// Stamps the header with AV7Now and the logged-in user GUID. It runs on insert, update and
		/// delete after validation, so a caller-supplied UpdDate or UpdUser is replaced before
		/// cursor 12 or 13 writes the row.
		/// </summary>
		protected void AfterConfirm1A164( )
		{
			A414AppPrmUpdDate = AV7Now;
			n414AppPrmUpdDate = false;
			A415AppPrmUpdUser = AV8UserGUIDLoged;
			n415AppPrmUpdUser = false;
		}

		protected void BeforeInsert1A164( )
		{
		}

		protected void BeforeUpdate1A164( )
		{
		}

		protected void BeforeDelete1A164( )
		{
		}

		protected void BeforeComplete1A164( )
		{
		}

		protected void BeforeValidate1A164( )
		{
		}

		protected void DisableAttributes1A164( )
		{
		}

		/// <summary>
		/// Z-field snapshot for a Prop row. Groups 22 and 0 copy the audit fields and the value;
		/// -22 also copies the row key and the parent keys.
		/// </summary>
		protected void ZM1A172( short GX_JID )
		{
			if ( ( GX_JID == 22 ) || ( GX_JID == 0 ) )
			{
				Z735AppPrmPropCreUser = A735AppPrmPropCreUser;
				Z734AppPrmPropCreDate = A734AppPrmPropCreDate;
				Z737AppPrmPropUpdUser = A737AppPrmPropUpdUser;
				Z736AppPrmPropUpdDate = A736AppPrmPropUpdDate;
				Z710AppPrmPropValue = A710AppPrmPropValue;
			}
			if ( GX_JID == -22 )
			{
				Z596AppPrmGUID = A596AppPrmGUID;
				Z708AppPrmPropId = A708AppPrmPropId;
				Z709AppPrmPropToken = A709AppPrmPropToken;
				Z735AppPrmPropCreUser = A735AppPrmPropCreUser;
				Z734AppPrmPropCreDate = A734AppPrmPropCreDate;
				Z737AppPrmPropUpdUser = A737AppPrmPropUpdUser;
				Z736AppPrmPropUpdDate = A736AppPrmPropUpdDate;
				Z710AppPrmPropValue = A710AppPrmPropValue;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
			}
		}

		protected void standaloneNotModal1A172( )
		{
		}

		/// <summary>
		/// Fills CreUser and CreDate of a new Prop row from the logged-in user and AV7Now while
		/// they are still empty and Gx_BScreen is 0.
		/// </summary>
		protected void standaloneModal1A172( )
		{
			if ( IsIns( )  && (StringUtil.StrCmp("", A735AppPrmPropCreUser)==0) && ( Gx_BScreen == 0 ) )
			{
				A735AppPrmPropCreUser = AV8UserGUIDLoged;
				n735AppPrmPropCreUser = false;
			}
			if ( IsIns( )  && (DateTime.MinValue==A734AppPrmPropCreDate) && ( Gx_BScreen == 0 ) )
			{
				A734AppPrmPropCreDate = AV7Now;
				n734AppPrmPropCreDate = false;
			}
		}

		/// <summary>
		/// Re-reads one Prop row by its five-part key (RepId, AppId, AppPrmGUID, PropId, PropToken)
		/// through cursor 30 and snapshots it with ZM1A172(-22).
		/// </summary>
		protected void Load1A172( )
		{
			/* Using cursor BC001A32 */
			pr_default.execute(30, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound172 = 1;
				A735AppPrmPropCreUser = BC001A32_A735AppPrmPropCreUser[0];
				n735AppPrmPropCreUser = BC001A32_n735AppPrmPropCreUser[0];
				A734AppPrmPropCreDate = BC001A32_A734AppPrmPropCreDate[0];
				n734AppPrmPropCreDate = BC001A32_n734AppPrmPropCreDate[0];
				A737AppPrmPropUpdUser = BC001A32_A737AppPrmPropUpdUser[0];
				n737AppPrmPropUpdUser = BC001A32_n737AppPrmPropUpdUser[0];
				A736AppPrmPropUpdDate = BC001A32_A736AppPrmPropUpdDate[0];
				n736AppPrmPropUpdDate = BC001A32_n736AppPrmPropUpdDate[0];
				A710AppPrmPropValue = BC001A32_A710AppPrmPropValue[0];
				ZM1A172( -22) ;
			}
			pr_default.close(30);
			OnLoadActions1A172( ) ;
		}

		protected void OnLoadActions1A172( )
		{
		}

		/// <summary>
		/// Raising Gx_BScreen to 1 around standaloneModal1A172 makes its default conditions false,
		/// so validation cannot overwrite CreUser or CreDate. The flag is set back to 0 afterward
		/// so later inserts still get defaults.
		/// </summary>
		protected void CheckExtendedTable1A172( )
		{
			nIsDirty_172 = 0;
			Gx_BScreen = 1;
			standaloneModal1A172( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors1A172( )
		{
		}

		protected void enableDisable1A172( )
		{
		}

		/// <summary>
		/// Existence test for the current Prop key; it sets only RcdFound172.
		/// </summary>
		protected void GetKey1A172( )
		{
			/* Using cursor BC001A33 */
			pr_default.execute(31, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound172 = 1;
			}
			else
			{
				RcdFound172 = 0;
			}
			pr_default.close(31);
		}

		/// <summary>
		/// Loads a Prop row by key. ZM1A172(22) snapshots the previous values, the non-key fields
		/// are reset and filled from cursor 1, and Load1A172 re-reads the full row and snapshots
		/// it. When no row is found, the non-key fields are reset and RcdFound172 is 0.
		/// </summary>
		protected void getByPrimaryKey1A172( )
		{
			/* Using cursor BC001A3 */
			pr_default.execute(1, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1A172( 22) ;
				RcdFound172 = 1;
				InitializeNonKey1A172( ) ;
				A708AppPrmPropId = BC001A3_A708AppPrmPropId[0];
				A709AppPrmPropToken = BC001A3_A709AppPrmPropToken[0];
				A735AppPrmPropCreUser = BC001A3_A735AppPrmPropCreUser[0];
				n735AppPrmPropCreUser = BC001A3_n735AppPrmPropCreUser[0];
				A734AppPrmPropCreDate = BC001A3_A734AppPrmPropCreDate[0];
				n734AppPrmPropCreDate = BC001A3_n734AppPrmPropCreDate[0];
				A737AppPrmPropUpdUser = BC001A3_A737AppPrmPropUpdUser[0];
				n737AppPrmPropUpdUser = BC001A3_n737AppPrmPropUpdUser[0];
				A736AppPrmPropUpdDate = BC001A3_A736AppPrmPropUpdDate[0];
				n736AppPrmPropUpdDate = BC001A3_n736AppPrmPropUpdDate[0];
				A710AppPrmPropValue = BC001A3_A710AppPrmPropValue[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
				Z708AppPrmPropId = A708AppPrmPropId;
				Z709AppPrmPropToken = A709AppPrmPropToken;
				sMode172 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1A172( ) ;
				Load1A172( ) ;
				Gx_mode = sMode172;
			}
			else
			{
				RcdFound172 = 0;
				InitializeNonKey1A172( ) ;
				sMode172 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1A172( ) ;
				Gx_mode = sMode172;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1A172( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Header concurrency rule applied to a Prop row: status 103 means locked, and a missing
		/// row or any difference in the audit fields or the value means RecordWasChanged.
		/// EndLevel1A172 closes cursor 0.
		/// </summary>
		protected void CheckOptimisticConcurrency1A172( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001A2 */
				pr_default.execute(0, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermissionProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( ( (pr_default.getStatus(0) == 101) ) || ( StringUtil.StrCmp(Z735AppPrmPropCreUser, BC001A2_A735AppPrmPropCreUser[0]) != 0 ) || ( Z734AppPrmPropCreDate != BC001A2_A734AppPrmPropCreDate[0] ) || ( StringUtil.StrCmp(Z737AppPrmPropUpdUser, BC001A2_A737AppPrmPropUpdUser[0]) != 0 ) || ( Z736AppPrmPropUpdDate != BC001A2_A736AppPrmPropUpdDate[0] ) || ( StringUtil.StrCmp(Z710AppPrmPropValue, BC001A2_A710AppPrmPropValue[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AppPermissionProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts one Prop row with cursor 32 after AfterConfirm1A172 stamps UpdUser and UpdDate;
		/// status 1 is reported as DuplicatePrimaryKey. The parent keys RepId, AppId and AppPrmGUID
		/// come from the header fields, so the header must already be loaded.
		/// </summary>
		protected void Insert1A172( )
		{
			BeforeValidate1A172( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A172( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1A172( 0) ;
				CheckOptimisticConcurrency1A172( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A172( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1A172( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A34 */
							pr_default.execute(32, new Object[] {A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken, n735AppPrmPropCreUser, A735AppPrmPropCreUser, n734AppPrmPropCreDate, A734AppPrmPropCreDate, n737AppPrmPropUpdUser, A737AppPrmPropUpdUser, n736AppPrmPropUpdDate, A736AppPrmPropUpdDate, A710AppPrmPropValue, A1RepId, A131AppId});
							pr_default.close(32);
							pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp");
							if ( (pr_default.getStatus(32) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( ( AnyError == 0 ) && ( AnyError == 0 ) )
							{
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
					Load1A172( ) ;
				}
				EndLevel1A172( ) ;
			}
			CloseExtendedTableCursors1A172( ) ;
		}

		/// <summary>
		/// Writes the value and audit columns of one Prop row by its full key. It then runs
		/// apppermissionupdateredundancy for the parent key and reloads the row, so its Z-fields
		/// match the stored values.
		/// </summary>
		protected void Update1A172( )
		{
			BeforeValidate1A172( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A172( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A172( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A172( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1A172( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A35 */
							pr_default.execute(33, new Object[] {n735AppPrmPropCreUser, A735AppPrmPropCreUser, n734AppPrmPropCreDate, A734AppPrmPropCreDate, n737AppPrmPropUpdUser, A737AppPrmPropUpdUser, n736AppPrmPropUpdDate, A736AppPrmPropUpdDate, A710AppPrmPropValue, A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
							pr_default.close(33);
							pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp");
							if ( (pr_default.getStatus(33) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermissionProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1A172( ) ;
							if ( AnyError == 0 )
							{
								new apppermissionupdateredundancy(context ).execute( ref  A1RepId, ref  A131AppId, ref  A596AppPrmGUID) ;
								if ( AnyError == 0 )
								{
									getByPrimaryKey1A172( ) ;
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
				EndLevel1A172( ) ;
			}
			CloseExtendedTableCursors1A172( ) ;
		}

		protected void DeferredUpdate1A172( )
		{
		}

		/// <summary>
		/// Deletes one Prop row after the concurrency check. The row must have been loaded first,
		/// so that its Z-fields match the stored record.
		/// </summary>
		protected void Delete1A172( )
		{
			Gx_mode = "DLT";
			BeforeValidate1A172( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A172( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1A172( ) ;
				AfterConfirm1A172( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1A172( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001A36 */
						pr_default.execute(34, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
						pr_default.close(34);
						pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode172 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1A172( ) ;
			Gx_mode = sMode172;
		}

		protected void OnDeleteControls1A172( )
		{
			standaloneModal1A172( ) ;
		}

		/// <summary>
		/// Closes concurrency cursor 0 for non-insert rows and clears context.wjLoc and nUserReturn
		/// on error. Unlike the header version, it never sets trnEnded.
		/// </summary>
		protected void EndLevel1A172( )
		{
			if ( IsIns( ) )
			{
			}
			else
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
		/// Opens cursor 35 over all Prop rows of the parent key and loads the first one into the
		/// A-fields. Both delete and the load methods use this scan.
		/// </summary>
		public void ScanKeyStart1A172( )
		{
			/* Scan By routine */
			/* Using cursor BC001A37 */
			pr_default.execute(35, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			RcdFound172 = 0;
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound172 = 1;
				A708AppPrmPropId = BC001A37_A708AppPrmPropId[0];
				A709AppPrmPropToken = BC001A37_A709AppPrmPropToken[0];
				A735AppPrmPropCreUser = BC001A37_A735AppPrmPropCreUser[0];
				n735AppPrmPropCreUser = BC001A37_n735AppPrmPropCreUser[0];
				A734AppPrmPropCreDate = BC001A37_A734AppPrmPropCreDate[0];
				n734AppPrmPropCreDate = BC001A37_n734AppPrmPropCreDate[0];
				A737AppPrmPropUpdUser = BC001A37_A737AppPrmPropUpdUser[0];
				n737AppPrmPropUpdUser = BC001A37_n737AppPrmPropUpdUser[0];
				A736AppPrmPropUpdDate = BC001A37_A736AppPrmPropUpdDate[0];
				n736AppPrmPropUpdDate = BC001A37_n736AppPrmPropUpdDate[0];
				A710AppPrmPropValue = BC001A37_A710AppPrmPropValue[0];
			}
		}

		protected void ScanKeyNext1A172( )
		{
			/* Scan next routine */
			pr_default.readNext(35);
			RcdFound172 = 0;
			ScanKeyLoad1A172( ) ;
		}

		protected void ScanKeyLoad1A172( )
		{
			sMode172 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound172 = 1;
				A708AppPrmPropId = BC001A37_A708AppPrmPropId[0];
				A709AppPrmPropToken = BC001A37_A709AppPrmPropToken[0];
				A735AppPrmPropCreUser = BC001A37_A735AppPrmPropCreUser[0];
				n735AppPrmPropCreUser = BC001A37_n735AppPrmPropCreUser[0];
				A734AppPrmPropCreDate = BC001A37_A734AppPrmPropCreDate[0];
				n734AppPrmPropCreDate = BC001A37_n734AppPrmPropCreDate[0];
				A737AppPrmPropUpdUser = BC001A37_A737AppPrmPropUpdUser[0];
				n737AppPrmPropUpdUser = BC001A37_n737AppPrmPropUpdUser[0];
				A736AppPrmPropUpdDate = BC001A37_A736AppPrmPropUpdDate[0];
				n736AppPrmPropUpdDate = BC001A37_n736AppPrmPropUpdDate[0];
				A710AppPrmPropValue = BC001A37_A710AppPrmPropValue[0];
			}
			Gx_mode = sMode172;
		}

		protected void ScanKeyEnd1A172( )
		{
			pr_default.close(35);
		}

		/// <summary>
		/// Stamps UpdUser and UpdDate on each Prop row written, using the same AV8UserGUIDLoged and
		/// AV7Now fields as the header.
		/// </summary>
		protected void AfterConfirm1A172( )
		{
			A737AppPrmPropUpdUser = AV8UserGUIDLoged;
			n737AppPrmPropUpdUser = false;
			A736AppPrmPropUpdDate = AV7Now;
			n736AppPrmPropUpdDate = false;
		}

		protected void BeforeInsert1A172( )
		{
		}

		protected void BeforeUpdate1A172( )
		{
		}

		protected void BeforeDelete1A172( )
		{
		}

		protected void BeforeComplete1A172( )
		{
		}

		protected void BeforeValidate1A172( )
		{
		}

		protected void DisableAttributes1A172( )
		{
		}

		protected void send_integrity_lvl_hashes1A172( )
		{
		}

		/// <summary>
		/// Z-field snapshot for a Lng row. Groups 21 and 0 copy the name and the description; -21
		/// also copies the language key and the parent keys.
		/// </summary>
		protected void ZM1A165( short GX_JID )
		{
			if ( ( GX_JID == 21 ) || ( GX_JID == 0 ) )
			{
				Z1024AppPrmNameLng = A1024AppPrmNameLng;
				Z879AppPrmDscLng = A879AppPrmDscLng;
			}
			if ( GX_JID == -21 )
			{
				Z596AppPrmGUID = A596AppPrmGUID;
				Z878AppPrmLngId = A878AppPrmLngId;
				Z1024AppPrmNameLng = A1024AppPrmNameLng;
				Z879AppPrmDscLng = A879AppPrmDscLng;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
			}
		}

		protected void standaloneNotModal1A165( )
		{
		}

		protected void standaloneModal1A165( )
		{
		}

		/// <summary>
		/// Re-reads one Lng row by RepId, AppId, AppPrmGUID and AppPrmLngId through cursor 24 and
		/// snapshots it with ZM1A165(-21).
		/// </summary>
		protected void Load1A165( )
		{
			/* Using cursor BC001A26 */
			pr_default.execute(24, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound165 = 1;
				A1024AppPrmNameLng = BC001A26_A1024AppPrmNameLng[0];
				A879AppPrmDscLng = BC001A26_A879AppPrmDscLng[0];
				ZM1A165( -21) ;
			}
			pr_default.close(24);
			OnLoadActions1A165( ) ;
		}

		protected void OnLoadActions1A165( )
		{
		}

		/// <summary>
		/// Runs no field checks, because standaloneModal1A165 is empty. The Gx_BScreen toggle
		/// matches the Prop version.
		/// </summary>
		protected void CheckExtendedTable1A165( )
		{
			nIsDirty_165 = 0;
			Gx_BScreen = 1;
			standaloneModal1A165( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors1A165( )
		{
		}

		protected void enableDisable1A165( )
		{
		}

		protected void GetKey1A165( )
		{
			/* Using cursor BC001A27 */
			pr_default.execute(25, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound165 = 1;
			}
			else
			{
				RcdFound165 = 0;
			}
			pr_default.close(25);
		}

		/// <summary>
		/// Loads a Lng row by its four-part key through cursor 3 and fills the Z-keys. When no row
		/// is found, the name and description are reset and RcdFound165 is 0.
		/// </summary>
		protected void getByPrimaryKey1A165( )
		{
			/* Using cursor BC001A5 */
			pr_default.execute(3, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM1A165( 21) ;
				RcdFound165 = 1;
				InitializeNonKey1A165( ) ;
				A878AppPrmLngId = BC001A5_A878AppPrmLngId[0];
				A1024AppPrmNameLng = BC001A5_A1024AppPrmNameLng[0];
				A879AppPrmDscLng = BC001A5_A879AppPrmDscLng[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
				Z878AppPrmLngId = A878AppPrmLngId;
				sMode165 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1A165( ) ;
				Load1A165( ) ;
				Gx_mode = sMode165;
			}
			else
			{
				RcdFound165 = 0;
				InitializeNonKey1A165( ) ;
				sMode165 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1A165( ) ;
				Gx_mode = sMode165;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1A165( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Lng rows are compared on name and description only. Status 103 means locked; a missing
		/// row or a difference means RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency1A165( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001A4 */
				pr_default.execute(2, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermissionLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( ( (pr_default.getStatus(2) == 101) ) || ( StringUtil.StrCmp(Z1024AppPrmNameLng, BC001A4_A1024AppPrmNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z879AppPrmDscLng, BC001A4_A879AppPrmDscLng[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AppPermissionLng"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts a Lng row with cursor 26 under the header's keys. Status 1 is reported as a
		/// duplicate key.
		/// </summary>
		protected void Insert1A165( )
		{
			BeforeValidate1A165( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A165( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1A165( 0) ;
				CheckOptimisticConcurrency1A165( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A165( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1A165( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A28 */
							pr_default.execute(26, new Object[] {A596AppPrmGUID, A878AppPrmLngId, A1024AppPrmNameLng, A879AppPrmDscLng, A1RepId, A131AppId});
							pr_default.close(26);
							pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng");
							if ( (pr_default.getStatus(26) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( ( AnyError == 0 ) && ( AnyError == 0 ) )
							{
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
					Load1A165( ) ;
				}
				EndLevel1A165( ) ;
			}
			CloseExtendedTableCursors1A165( ) ;
		}

		/// <summary>
		/// Updates the name and description by key, then runs apppermissionupdateredundancy for the
		/// parent and reloads the row to refresh its Z-fields.
		/// </summary>
		protected void Update1A165( )
		{
			BeforeValidate1A165( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A165( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A165( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A165( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1A165( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A29 */
							pr_default.execute(27, new Object[] {A1024AppPrmNameLng, A879AppPrmDscLng, A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
							pr_default.close(27);
							pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng");
							if ( (pr_default.getStatus(27) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermissionLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1A165( ) ;
							if ( AnyError == 0 )
							{
								new apppermissionupdateredundancy(context ).execute( ref  A1RepId, ref  A131AppId, ref  A596AppPrmGUID) ;
								if ( AnyError == 0 )
								{
									getByPrimaryKey1A165( ) ;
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
				EndLevel1A165( ) ;
			}
			CloseExtendedTableCursors1A165( ) ;
		}

		protected void DeferredUpdate1A165( )
		{
		}

		/// <summary>
		/// Deletes one Lng row by its four-part key after the concurrency check. It ends through
		/// EndLevel1A165 in DLT mode.
		/// </summary>
		protected void Delete1A165( )
		{
			Gx_mode = "DLT";
			BeforeValidate1A165( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A165( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1A165( ) ;
				AfterConfirm1A165( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1A165( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001A30 */
						pr_default.execute(28, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
						pr_default.close(28);
						pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode165 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1A165( ) ;
			Gx_mode = sMode165;
		}

		protected void OnDeleteControls1A165( )
		{
			standaloneModal1A165( ) ;
		}

		protected void EndLevel1A165( )
		{
			if ( IsIns( ) )
			{
			}
			else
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
		/// Opens cursor 29 over all Lng rows of the parent. ScanKeyNext1A165 and ScanKeyEnd1A165
		/// continue the scan and close it.
		/// </summary>
		public void ScanKeyStart1A165( )
		{
			/* Scan By routine */
			/* Using cursor BC001A31 */
			pr_default.execute(29, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			RcdFound165 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound165 = 1;
				A878AppPrmLngId = BC001A31_A878AppPrmLngId[0];
				A1024AppPrmNameLng = BC001A31_A1024AppPrmNameLng[0];
				A879AppPrmDscLng = BC001A31_A879AppPrmDscLng[0];
			}
		}

		protected void ScanKeyNext1A165( )
		{
			/* Scan next routine */
			pr_default.readNext(29);
			RcdFound165 = 0;
			ScanKeyLoad1A165( ) ;
		}

		protected void ScanKeyLoad1A165( )
		{
			sMode165 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound165 = 1;
				A878AppPrmLngId = BC001A31_A878AppPrmLngId[0];
				A1024AppPrmNameLng = BC001A31_A1024AppPrmNameLng[0];
				A879AppPrmDscLng = BC001A31_A879AppPrmDscLng[0];
			}
			Gx_mode = sMode165;
		}

		protected void ScanKeyEnd1A165( )
		{
			pr_default.close(29);
		}

		protected void AfterConfirm1A165( )
		{
		}

		protected void BeforeInsert1A165( )
		{
		}

		protected void BeforeUpdate1A165( )
		{
		}

		protected void BeforeDelete1A165( )
		{
		}

		protected void BeforeComplete1A165( )
		{
		}

		protected void BeforeValidate1A165( )
		{
		}

		protected void DisableAttributes1A165( )
		{
		}

		protected void send_integrity_lvl_hashes1A165( )
		{
		}

		protected void send_integrity_lvl_hashes1A164( )
		{
		}

		/// <summary>
		/// Writes the current header fields into the bound object.
		/// </summary>
		protected void AddRow1A164( )
		{
			VarsToRow164( bcAppPermission) ;
		}

		/// <summary>
		/// forceLoad 1 also copies the four audit fields from the object.
		/// </summary>
		protected void ReadRow1A164( )
		{
			RowToVars164( bcAppPermission, 1) ;
		}

		/// <summary>
		/// Appends a new Lng item built from the current fields and marks it UPD and unmodified,
		/// because it mirrors a row already stored.
		/// </summary>
		protected void AddRow1A165( )
		{
			SdtAppPermission_Language obj165 ;
			obj165 = new SdtAppPermission_Language(context);
			VarsToRow165( obj165) ;
			bcAppPermission.gxTpr_Lng.Add(obj165, 0);
			obj165.gxTpr_Mode = "UPD";
			obj165.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances the shared index before reading, so the index names the item just read. The
		/// loops that start the index at 0 rely on this to address items from 1.
		/// </summary>
		protected void ReadRow1A165( )
		{
			nGXsfl_165_idx = (int)(nGXsfl_165_idx+1);
			RowToVars165( ((SdtAppPermission_Language)(bcAppPermission.gxTpr_Lng.Item(nGXsfl_165_idx))), 1) ;
		}

		protected void AddRow1A172( )
		{
			SdtAppPermission_Property obj172 ;
			obj172 = new SdtAppPermission_Property(context);
			VarsToRow172( obj172) ;
			bcAppPermission.gxTpr_Prop.Add(obj172, 0);
			obj172.gxTpr_Mode = "UPD";
			obj172.gxTpr_Modified = 0;
		}

		protected void ReadRow1A172( )
		{
			nGXsfl_172_idx = (int)(nGXsfl_172_idx+1);
			RowToVars172( ((SdtAppPermission_Property)(bcAppPermission.gxTpr_Prop.Item(nGXsfl_172_idx))), 1) ;
		}

		/// <summary>
		/// Resets every non-key header field and its Z-copy. AV7Now and AV8UserGUIDLoged are
		/// cleared first, so CreDate and CreUser receive MinValue and empty, which standaloneModal
		/// treats as unset. UpdDate is set straight to the current time and DefType to R.
		/// </summary>
		protected void InitializeNonKey1A164( )
		{
			AV7Now = (DateTime)(DateTime.MinValue);
			AV8UserGUIDLoged = "";
			A599AppPrmName = "";
			A876AppPrmDsc = "";
			n876AppPrmDsc = false;
			A890AppPrmCurEnvId = 0;
			n890AppPrmCurEnvId = false;
			A891AppPrmCurEnvOrder = 0;
			A875AppPrmPgmName = "";
			n875AppPrmPgmName = false;
			A896AppPrmPgmPar = "";
			n896AppPrmPgmPar = false;
			A880AppPrmTokenTypeGUID = "";
			n880AppPrmTokenTypeGUID = false;
			A415AppPrmUpdUser = "";
			n415AppPrmUpdUser = false;
			A877AppPrmDefType = "R";
			A1026AppPrmIsGXAuto = false;
			A412AppPrmCreDate = AV7Now;
			n412AppPrmCreDate = false;
			A413AppPrmCreUser = AV8UserGUIDLoged;
			n413AppPrmCreUser = false;
			A414AppPrmUpdDate = DateTimeUtil.Now( context);
			n414AppPrmUpdDate = false;
			Z599AppPrmName = "";
			Z876AppPrmDsc = "";
			Z875AppPrmPgmName = "";
			Z896AppPrmPgmPar = "";
			Z877AppPrmDefType = "";
			Z1026AppPrmIsGXAuto = false;
			Z412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			Z413AppPrmCreUser = "";
			Z414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			Z415AppPrmUpdUser = "";
			Z890AppPrmCurEnvId = 0;
			Z880AppPrmTokenTypeGUID = "";
		}

		protected void InitAll1A164( )
		{
			A596AppPrmGUID = "";
			A1RepId = 0;
			A131AppId = 0;
			InitializeNonKey1A164( ) ;
		}

		/// <summary>
		/// Restores the insert defaults from the i-fields filled in initialize: UpdDate at
		/// construction time, DefType R, empty CreUser, MinValue CreDate and a false auto flag.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A414AppPrmUpdDate = i414AppPrmUpdDate;
			n414AppPrmUpdDate = false;
			A877AppPrmDefType = i877AppPrmDefType;
			A413AppPrmCreUser = i413AppPrmCreUser;
			n413AppPrmCreUser = false;
			A412AppPrmCreDate = i412AppPrmCreDate;
			n412AppPrmCreDate = false;
			A1026AppPrmIsGXAuto = i1026AppPrmIsGXAuto;
		}

		protected void InitializeNonKey1A165( )
		{
			A1024AppPrmNameLng = "";
			A879AppPrmDscLng = "";
			Z1024AppPrmNameLng = "";
			Z879AppPrmDscLng = "";
		}

		protected void InitAll1A165( )
		{
			A878AppPrmLngId = "";
			InitializeNonKey1A165( ) ;
		}

		protected void StandaloneModalInsert1A165( )
		{
		}

		/// <summary>
		/// CreUser and CreDate take AV8UserGUIDLoged and AV7Now as they stand, so a Prop row reset
		/// after the header has computed them starts with the current user and time.
		/// </summary>
		protected void InitializeNonKey1A172( )
		{
			A737AppPrmPropUpdUser = "";
			n737AppPrmPropUpdUser = false;
			A736AppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			n736AppPrmPropUpdDate = false;
			A710AppPrmPropValue = "";
			A735AppPrmPropCreUser = AV8UserGUIDLoged;
			n735AppPrmPropCreUser = false;
			A734AppPrmPropCreDate = AV7Now;
			n734AppPrmPropCreDate = false;
			Z735AppPrmPropCreUser = "";
			Z734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			Z737AppPrmPropUpdUser = "";
			Z736AppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			Z710AppPrmPropValue = "";
		}

		protected void InitAll1A172( )
		{
			A708AppPrmPropId = "";
			A709AppPrmPropToken = "";
			InitializeNonKey1A172( ) ;
		}

		protected void StandaloneModalInsert1A172( )
		{
			A735AppPrmPropCreUser = i735AppPrmPropCreUser;
			n735AppPrmPropCreUser = false;
			A734AppPrmPropCreDate = i734AppPrmPropCreDate;
			n734AppPrmPropCreDate = false;
		}

		/// <summary>
		/// The mode tests compare Gx_mode exactly, so a blank mode matches none of them.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				return false ;
			}
			return true  ;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
			{
				return false ;
			}
			return true  ;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
			{
				return false ;
			}
			return true  ;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				return false ;
			}
			return true  ;
		}

		/// <summary>
		/// Copies every header field, its Z-copy and its n-flag (as 0 or 1) into the object. After
		/// a save the object therefore carries both the new values and the baseline for the next
		/// concurrency check.
		/// </summary>
		public void VarsToRow164( SdtAppPermission obj164 )
		{
			obj164.gxTpr_Mode = Gx_mode;
			obj164.gxTpr_Appprmname = A599AppPrmName;
			obj164.gxTpr_Appprmdsc = A876AppPrmDsc;
			obj164.gxTpr_Appprmcurenvid = A890AppPrmCurEnvId;
			obj164.gxTpr_Appprmcurenvorder = A891AppPrmCurEnvOrder;
			obj164.gxTpr_Appprmpgmname = A875AppPrmPgmName;
			obj164.gxTpr_Appprmpgmpar = A896AppPrmPgmPar;
			obj164.gxTpr_Appprmtokentypeguid = A880AppPrmTokenTypeGUID;
			obj164.gxTpr_Appprmupduser = A415AppPrmUpdUser;
			obj164.gxTpr_Appprmdeftype = A877AppPrmDefType;
			obj164.gxTpr_Appprmisgxauto = A1026AppPrmIsGXAuto;
			obj164.gxTpr_Appprmcredate = A412AppPrmCreDate;
			obj164.gxTpr_Appprmcreuser = A413AppPrmCreUser;
			obj164.gxTpr_Appprmupddate = A414AppPrmUpdDate;
			obj164.gxTpr_Repid = A1RepId;
			obj164.gxTpr_Appid = A131AppId;
			obj164.gxTpr_Appprmguid = A596AppPrmGUID;
			obj164.gxTpr_Repid_Z = Z1RepId;
			obj164.gxTpr_Appid_Z = Z131AppId;
			obj164.gxTpr_Appprmguid_Z = Z596AppPrmGUID;
			obj164.gxTpr_Appprmname_Z = Z599AppPrmName;
			obj164.gxTpr_Appprmdsc_Z = Z876AppPrmDsc;
			obj164.gxTpr_Appprmcurenvid_Z = Z890AppPrmCurEnvId;
			obj164.gxTpr_Appprmcurenvorder_Z = Z891AppPrmCurEnvOrder;
			obj164.gxTpr_Appprmpgmname_Z = Z875AppPrmPgmName;
			obj164.gxTpr_Appprmpgmpar_Z = Z896AppPrmPgmPar;
			obj164.gxTpr_Appprmdeftype_Z = Z877AppPrmDefType;
			obj164.gxTpr_Appprmisgxauto_Z = Z1026AppPrmIsGXAuto;
			obj164.gxTpr_Appprmtokentypeguid_Z = Z880AppPrmTokenTypeGUID;
			obj164.gxTpr_Appprmcredate_Z = Z412AppPrmCreDate;
			obj164.gxTpr_Appprmcreuser_Z = Z413AppPrmCreUser;
			obj164.gxTpr_Appprmupddate_Z = Z414AppPrmUpdDate;
			obj164.gxTpr_Appprmupduser_Z = Z415AppPrmUpdUser;
			obj164.gxTpr_Appprmdsc_N = (short)(Convert.ToInt16(n876AppPrmDsc));
			obj164.gxTpr_Appprmcurenvid_N = (short)(Convert.ToInt16(n890AppPrmCurEnvId));
			obj164.gxTpr_Appprmpgmname_N = (short)(Convert.ToInt16(n875AppPrmPgmName));
			obj164.gxTpr_Appprmpgmpar_N = (short)(Convert.ToInt16(n896AppPrmPgmPar));
			obj164.gxTpr_Appprmtokentypeguid_N = (short)(Convert.ToInt16(n880AppPrmTokenTypeGUID));
			obj164.gxTpr_Appprmcredate_N = (short)(Convert.ToInt16(n412AppPrmCreDate));
			obj164.gxTpr_Appprmcreuser_N = (short)(Convert.ToInt16(n413AppPrmCreUser));
			obj164.gxTpr_Appprmupddate_N = (short)(Convert.ToInt16(n414AppPrmUpdDate));
			obj164.gxTpr_Appprmupduser_N = (short)(Convert.ToInt16(n415AppPrmUpdUser));
			obj164.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow164( SdtAppPermission obj164 )
		{
			obj164.gxTpr_Repid = A1RepId;
			obj164.gxTpr_Appid = A131AppId;
			obj164.gxTpr_Appprmguid = A596AppPrmGUID;
		}

		/// <summary>
		/// Loads the object into the fields. With forceLoad 0, the four audit fields (UpdUser,
		/// CreDate, CreUser, UpdDate) keep their current values; Load and Check pass 0 and the
		/// write entry points pass 1. The n-flags are first set false and then overwritten from the
		/// object's _N values, so in the end the object decides them.
		/// </summary>
		public void RowToVars164( SdtAppPermission obj164 ,
								  int forceLoad )
		{
			Gx_mode = obj164.gxTpr_Mode;
			A599AppPrmName = obj164.gxTpr_Appprmname;
			A876AppPrmDsc = obj164.gxTpr_Appprmdsc;
			n876AppPrmDsc = false;
			A890AppPrmCurEnvId = obj164.gxTpr_Appprmcurenvid;
			n890AppPrmCurEnvId = false;
			A891AppPrmCurEnvOrder = obj164.gxTpr_Appprmcurenvorder;
			A875AppPrmPgmName = obj164.gxTpr_Appprmpgmname;
			n875AppPrmPgmName = false;
			A896AppPrmPgmPar = obj164.gxTpr_Appprmpgmpar;
			n896AppPrmPgmPar = false;
			A880AppPrmTokenTypeGUID = obj164.gxTpr_Appprmtokentypeguid;
			n880AppPrmTokenTypeGUID = false;
			if ( forceLoad == 1 )
			{
				A415AppPrmUpdUser = obj164.gxTpr_Appprmupduser;
				n415AppPrmUpdUser = false;
			}
			A877AppPrmDefType = obj164.gxTpr_Appprmdeftype;
			A1026AppPrmIsGXAuto = obj164.gxTpr_Appprmisgxauto;
			if ( forceLoad == 1 )
			{
				A412AppPrmCreDate = obj164.gxTpr_Appprmcredate;
				n412AppPrmCreDate = false;
			}
			if ( forceLoad == 1 )
			{
				A413AppPrmCreUser = obj164.gxTpr_Appprmcreuser;
				n413AppPrmCreUser = false;
			}
			if ( forceLoad == 1 )
			{
				A414AppPrmUpdDate = obj164.gxTpr_Appprmupddate;
				n414AppPrmUpdDate = false;
			}
			A1RepId = obj164.gxTpr_Repid;
			A131AppId = obj164.gxTpr_Appid;
			A596AppPrmGUID = obj164.gxTpr_Appprmguid;
			Z1RepId = obj164.gxTpr_Repid_Z;
			Z131AppId = obj164.gxTpr_Appid_Z;
			Z596AppPrmGUID = obj164.gxTpr_Appprmguid_Z;
			Z599AppPrmName = obj164.gxTpr_Appprmname_Z;
			Z876AppPrmDsc = obj164.gxTpr_Appprmdsc_Z;
			Z890AppPrmCurEnvId = obj164.gxTpr_Appprmcurenvid_Z;
			Z891AppPrmCurEnvOrder = obj164.gxTpr_Appprmcurenvorder_Z;
			Z875AppPrmPgmName = obj164.gxTpr_Appprmpgmname_Z;
			Z896AppPrmPgmPar = obj164.gxTpr_Appprmpgmpar_Z;
			Z877AppPrmDefType = obj164.gxTpr_Appprmdeftype_Z;
			Z1026AppPrmIsGXAuto = obj164.gxTpr_Appprmisgxauto_Z;
			Z880AppPrmTokenTypeGUID = obj164.gxTpr_Appprmtokentypeguid_Z;
			Z412AppPrmCreDate = obj164.gxTpr_Appprmcredate_Z;
			Z413AppPrmCreUser = obj164.gxTpr_Appprmcreuser_Z;
			Z414AppPrmUpdDate = obj164.gxTpr_Appprmupddate_Z;
			Z415AppPrmUpdUser = obj164.gxTpr_Appprmupduser_Z;
			n876AppPrmDsc = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmdsc_N));
			n890AppPrmCurEnvId = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmcurenvid_N));
			n875AppPrmPgmName = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmpgmname_N));
			n896AppPrmPgmPar = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmpgmpar_N));
			n880AppPrmTokenTypeGUID = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmtokentypeguid_N));
			n412AppPrmCreDate = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmcredate_N));
			n413AppPrmCreUser = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmcreuser_N));
			n414AppPrmUpdDate = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmupddate_N));
			n415AppPrmUpdUser = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmupduser_N));
			Gx_mode = obj164.gxTpr_Mode;
		}

		/// <summary>
		/// Also writes nIsMod_165 back as the item's Modified flag.
		/// </summary>
		public void VarsToRow165( SdtAppPermission_Language obj165 )
		{
			obj165.gxTpr_Mode = Gx_mode;
			obj165.gxTpr_Appprmnamelng = A1024AppPrmNameLng;
			obj165.gxTpr_Appprmdsclng = A879AppPrmDscLng;
			obj165.gxTpr_Appprmlngid = A878AppPrmLngId;
			obj165.gxTpr_Appprmlngid_Z = Z878AppPrmLngId;
			obj165.gxTpr_Appprmnamelng_Z = Z1024AppPrmNameLng;
			obj165.gxTpr_Appprmdsclng_Z = Z879AppPrmDscLng;
			obj165.gxTpr_Modified = nIsMod_165;
		}

		public void KeyVarsToRow165( SdtAppPermission_Language obj165 )
		{
			obj165.gxTpr_Appprmlngid = A878AppPrmLngId;
		}

		/// <summary>
		/// forceLoad has no effect on Lng rows. nIsMod_165 takes the item's Modified flag, which
		/// the confirm and process loops use to skip untouched new rows.
		/// </summary>
		public void RowToVars165( SdtAppPermission_Language obj165 ,
								  int forceLoad )
		{
			Gx_mode = obj165.gxTpr_Mode;
			A1024AppPrmNameLng = obj165.gxTpr_Appprmnamelng;
			A879AppPrmDscLng = obj165.gxTpr_Appprmdsclng;
			A878AppPrmLngId = obj165.gxTpr_Appprmlngid;
			Z878AppPrmLngId = obj165.gxTpr_Appprmlngid_Z;
			Z1024AppPrmNameLng = obj165.gxTpr_Appprmnamelng_Z;
			Z879AppPrmDscLng = obj165.gxTpr_Appprmdsclng_Z;
			nIsMod_165 = obj165.gxTpr_Modified;
		}

		public void VarsToRow172( SdtAppPermission_Property obj172 )
		{
			obj172.gxTpr_Mode = Gx_mode;
			obj172.gxTpr_Appprmpropupduser = A737AppPrmPropUpdUser;
			obj172.gxTpr_Appprmpropupddate = A736AppPrmPropUpdDate;
			obj172.gxTpr_Appprmpropvalue = A710AppPrmPropValue;
			obj172.gxTpr_Appprmpropcreuser = A735AppPrmPropCreUser;
			obj172.gxTpr_Appprmpropcredate = A734AppPrmPropCreDate;
			obj172.gxTpr_Appprmpropid = A708AppPrmPropId;
			obj172.gxTpr_Appprmproptoken = A709AppPrmPropToken;
			obj172.gxTpr_Appprmpropid_Z = Z708AppPrmPropId;
			obj172.gxTpr_Appprmproptoken_Z = Z709AppPrmPropToken;
			obj172.gxTpr_Appprmpropvalue_Z = Z710AppPrmPropValue;
			obj172.gxTpr_Appprmpropcredate_Z = Z734AppPrmPropCreDate;
			obj172.gxTpr_Appprmpropcreuser_Z = Z735AppPrmPropCreUser;
			obj172.gxTpr_Appprmpropupddate_Z = Z736AppPrmPropUpdDate;
			obj172.gxTpr_Appprmpropupduser_Z = Z737AppPrmPropUpdUser;
			obj172.gxTpr_Appprmpropcredate_N = (short)(Convert.ToInt16(n734AppPrmPropCreDate));
			obj172.gxTpr_Appprmpropcreuser_N = (short)(Convert.ToInt16(n735AppPrmPropCreUser));
			obj172.gxTpr_Appprmpropupddate_N = (short)(Convert.ToInt16(n736AppPrmPropUpdDate));
			obj172.gxTpr_Appprmpropupduser_N = (short)(Convert.ToInt16(n737AppPrmPropUpdUser));
			obj172.gxTpr_Modified = nIsMod_172;
		}

		public void KeyVarsToRow172( SdtAppPermission_Property obj172 )
		{
			obj172.gxTpr_Appprmpropid = A708AppPrmPropId;
			obj172.gxTpr_Appprmproptoken = A709AppPrmPropToken;
		}

		/// <summary>
		/// With forceLoad 0, the row's four audit fields keep their current values and only the
		/// value and the keys come from the item.
		/// </summary>
		public void RowToVars172( SdtAppPermission_Property obj172 ,
								  int forceLoad )
		{
			Gx_mode = obj172.gxTpr_Mode;
			if ( forceLoad == 1 )
			{
				A737AppPrmPropUpdUser = obj172.gxTpr_Appprmpropupduser;
				n737AppPrmPropUpdUser = false;
			}
			if ( forceLoad == 1 )
			{
				A736AppPrmPropUpdDate = obj172.gxTpr_Appprmpropupddate;
				n736AppPrmPropUpdDate = false;
			}
			A710AppPrmPropValue = obj172.gxTpr_Appprmpropvalue;
			if ( forceLoad == 1 )
			{
				A735AppPrmPropCreUser = obj172.gxTpr_Appprmpropcreuser;
				n735AppPrmPropCreUser = false;
			}
			if ( forceLoad == 1 )
			{
				A734AppPrmPropCreDate = obj172.gxTpr_Appprmpropcredate;
				n734AppPrmPropCreDate = false;
			}
			A708AppPrmPropId = obj172.gxTpr_Appprmpropid;
			A709AppPrmPropToken = obj172.gxTpr_Appprmproptoken;
			Z708AppPrmPropId = obj172.gxTpr_Appprmpropid_Z;
			Z709AppPrmPropToken = obj172.gxTpr_Appprmproptoken_Z;
			Z710AppPrmPropValue = obj172.gxTpr_Appprmpropvalue_Z;
			Z734AppPrmPropCreDate = obj172.gxTpr_Appprmpropcredate_Z;
			Z735AppPrmPropCreUser = obj172.gxTpr_Appprmpropcreuser_Z;
			Z736AppPrmPropUpdDate = obj172.gxTpr_Appprmpropupddate_Z;
			Z737AppPrmPropUpdUser = obj172.gxTpr_Appprmpropupduser_Z;
			n734AppPrmPropCreDate = (bool)(Convert.ToBoolean(obj172.gxTpr_Appprmpropcredate_N));
			n735AppPrmPropCreUser = (bool)(Convert.ToBoolean(obj172.gxTpr_Appprmpropcreuser_N));
			n736AppPrmPropUpdDate = (bool)(Convert.ToBoolean(obj172.gxTpr_Appprmpropupddate_N));
			n737AppPrmPropUpdUser = (bool)(Convert.ToBoolean(obj172.gxTpr_Appprmpropupduser_N));
			nIsMod_172 = obj172.gxTpr_Modified;
		}

		/// <summary>
		/// Loads a record by explicit key. obj must hold RepId, AppId and AppPrmGUID in that order,
		/// cast to int, long and string. A found row sets UPD and the Z-keys. A missing one sets
		/// INS, and cursor 36 also reports a missing Application. The object is then rebuilt: the
		/// header first, then the cleared Lng and Prop collections refilled from the database. A
		/// missing key ends with PrimaryKeyNotFound. Messages go to LclMsgLst.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A131AppId = (long)getParm(obj,1);
			A596AppPrmGUID = (string)getParm(obj,2);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1A164( ) ;
			ScanKeyStart1A164( ) ;
			if ( RcdFound164 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001A38 */
				pr_default.execute(36, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(36) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
					AnyError = 1;
				}
				pr_default.close(36);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
			}
			ZM1A164( -16) ;
			OnLoadActions1A164( ) ;
			AddRow1A164( ) ;
			// The collections are cleared even when no header row exists, so a failed load leaves
			// them empty.
			bcAppPermission.gxTpr_Lng.ClearCollection();
			if ( RcdFound164 == 1 )
			{
				ScanKeyStart1A165( ) ;
				nGXsfl_165_idx = 1;
				while ( RcdFound165 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					Z878AppPrmLngId = A878AppPrmLngId;
					ZM1A165( -21) ;
					OnLoadActions1A165( ) ;
					// Each scanned row is flagged as existing and unmodified before AddRow1A165
					// appends it as an UPD item.
					nRcdExists_165 = 1;
					nIsMod_165 = 0;
					AddRow1A165( ) ;
					nGXsfl_165_idx = (int)(nGXsfl_165_idx+1);
					ScanKeyNext1A165( ) ;
				}
				ScanKeyEnd1A165( ) ;
			}
			bcAppPermission.gxTpr_Prop.ClearCollection();
			if ( RcdFound164 == 1 )
			{
				ScanKeyStart1A172( ) ;
				nGXsfl_172_idx = 1;
				while ( RcdFound172 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					Z708AppPrmPropId = A708AppPrmPropId;
					Z709AppPrmPropToken = A709AppPrmPropToken;
					ZM1A172( -22) ;
					OnLoadActions1A172( ) ;
					nRcdExists_172 = 1;
					nIsMod_172 = 0;
					AddRow1A172( ) ;
					nGXsfl_172_idx = (int)(nGXsfl_172_idx+1);
					ScanKeyNext1A172( ) ;
				}
				ScanKeyEnd1A172( ) ;
			}
			ScanKeyEnd1A164( ) ;
			if ( RcdFound164 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same flow as LoadKey, but the key comes from the bound object itself through
		/// RowToVars164 with forceLoad 0. LclMsgLst is cleared before it replaces the caller's
		/// message list.
		/// </summary>
		public void Load()
		{
			AnyError = 0;
			LclMsgLst.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars164( bcAppPermission, 0) ;
			ScanKeyStart1A164( ) ;
			if ( RcdFound164 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001A38 */
				pr_default.execute(36, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(36) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
					AnyError = 1;
				}
				pr_default.close(36);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
			}
			ZM1A164( -16) ;
			OnLoadActions1A164( ) ;
			AddRow1A164( ) ;
			bcAppPermission.gxTpr_Lng.ClearCollection();
			if ( RcdFound164 == 1 )
			{
				ScanKeyStart1A165( ) ;
				nGXsfl_165_idx = 1;
				while ( RcdFound165 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					Z878AppPrmLngId = A878AppPrmLngId;
					ZM1A165( -21) ;
					OnLoadActions1A165( ) ;
					nRcdExists_165 = 1;
					nIsMod_165 = 0;
					AddRow1A165( ) ;
					nGXsfl_165_idx = (int)(nGXsfl_165_idx+1);
					ScanKeyNext1A165( ) ;
				}
				ScanKeyEnd1A165( ) ;
			}
			bcAppPermission.gxTpr_Prop.ClearCollection();
			if ( RcdFound164 == 1 )
			{
				ScanKeyStart1A172( ) ;
				nGXsfl_172_idx = 1;
				while ( RcdFound172 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					Z708AppPrmPropId = A708AppPrmPropId;
					Z709AppPrmPropToken = A709AppPrmPropToken;
					ZM1A172( -22) ;
					OnLoadActions1A172( ) ;
					nRcdExists_172 = 1;
					nIsMod_172 = 0;
					AddRow1A172( ) ;
					nGXsfl_172_idx = (int)(nGXsfl_172_idx+1);
					ScanKeyNext1A172( ) ;
				}
				ScanKeyEnd1A172( ) ;
			}
			ScanKeyEnd1A164( ) ;
			if ( RcdFound164 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Routes a save by mode and by whether the key exists. INS always inserts. With a stored
		/// row, a key different from the Z-key is refused, DLT deletes and anything else updates.
		/// With no stored row, DLT is refused, and a changed key inserts unless the mode is UPD, in
		/// which case DuplicatePrimaryKey is reported. An unchanged key in UPD mode is reported as
		/// deleted. Example: mode UPD, key unchanged, row gone, result GXM_recdeleted.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1A164( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1A164( ) ;
			}
			else
			{
				if ( RcdFound164 == 1 )
				{
					// Changing the key of a loaded record is refused. The A-keys are set back to
					// the Z-keys so the object shows the loaded key again.
					if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) )
					{
						A1RepId = Z1RepId;
						A131AppId = Z131AppId;
						A596AppPrmGUID = Z596AppPrmGUID;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						// On this branch AfterTrn runs twice. The second call, at the end, finds
						// trnEnded already cleared and only resets the message text.
						delete();
						AfterTrn( ) ;
					}
					else
					{
						/* Update record */
						Gx_mode = "UPD";
						Update1A164( ) ;
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) )
					{
						if ( IsUpd( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							Insert1A164( ) ;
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
							Insert1A164( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Public save: it swaps in the local message list, clears errors and loads the object
		/// including the audit fields. It then runs SaveImpl and writes the result, with the new
		/// Z-values and mode, back to the object.
		/// </summary>
		public void Save()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars164( bcAppPermission, 1) ;
			SaveImpl( ) ;
			VarsToRow164( bcAppPermission) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces insert mode whatever the object's mode is. Returns true when AnyError is 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars164( bcAppPermission, 1) ;
			Gx_mode = "INS";
			Insert1A164( ) ;
			AfterTrn( ) ;
			VarsToRow164( bcAppPermission) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode it saves directly. Otherwise it loads the stored record into a fresh
		/// SdtAppPermission, applies bcAppPermission through UpdateDirties, saves that copy and
		/// copies it back. It then takes over the copy's messages, error state and, on success,
		/// mode. This lets Update work from an object whose mode is not UPD, as long as the key
		/// exists.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow164( bcAppPermission) ;
			}
			else
			{
				SdtAppPermission auxBC = new SdtAppPermission(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A1RepId, A131AppId, A596AppPrmGUID);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcAppPermission);
					auxBC.Save();
					bcAppPermission.Copy(auxBC);
				}
				LclMsgLst = auxTrn.GetMessages();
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
		/// Loads the object including the audit fields and runs UpdateImpl. The caller's message
		/// list is restored before returning true when AnyError is 0.
		/// </summary>
		public bool Update()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars164( bcAppPermission, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If it fails and message item 1 carries the value
		/// DuplicatePrimaryKey, the error and messages are cleared and UpdateImpl updates the
		/// existing row. Any other failure only writes the fields back to the object. Example: the
		/// key already exists, the insert reports DuplicatePrimaryKey, and the update path runs.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars164( bcAppPermission, 1) ;
			Gx_mode = "INS";
			Insert1A164( ) ;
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
					VarsToRow164( bcAppPermission) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow164( bcAppPermission) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Validates the object as a save would route it, through insert_Check, update_Check or
		/// delete_Check, without writing. It uses the key and mode decisions of SaveImpl. It then
		/// closes the read cursors and rolls back the data stores under this class's name, and
		/// writes the fields and mode back to the object.
		/// </summary>
		public void Check()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars164( bcAppPermission, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1A164( ) ;
			if ( RcdFound164 == 1 )
			{
				// Unlike SaveImpl, an INS check on a key that already exists fails here with
				// DuplicatePrimaryKey.
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) )
				{
					A1RepId = Z1RepId;
					A131AppId = Z131AppId;
					A596AppPrmGUID = Z596AppPrmGUID;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete_Check();
				}
				else
				{
					Gx_mode = "UPD";
					update_Check();
				}
			}
			else
			{
				if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) )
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
			pr_default.close(5);
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(36);
			pr_default.close(15);
			context.RollbackDataStores("apppermission_bc",pr_default);
			VarsToRow164( bcAppPermission) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reports AnyError as 0 or 1 through the IGxSilentTrn interface.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (int)(0) ;
			}
			return (int)(1) ;
		}

		public Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the object and overwrites Gx_mode with it, so the object's mode
		/// takes precedence.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcAppPermission.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode ;
			bcAppPermission.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds an object to this transaction. A new object with a blank mode becomes INS. With
		/// sdtToBc 1, the current fields are copied into the object; with any other value, the
		/// object is loaded into the fields, audit fields included. Rebinding the same object only
		/// defaults a blank mode.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcAppPermission )
			{
				bcAppPermission = (SdtAppPermission)(sdt);
				if ( StringUtil.StrCmp(bcAppPermission.gxTpr_Mode, "") == 0 )
				{
					bcAppPermission.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow164( bcAppPermission) ;
				}
				else
				{
					RowToVars164( bcAppPermission, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcAppPermission.gxTpr_Mode, "") == 0 )
				{
					bcAppPermission.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars164( bcAppPermission, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true ;
		}

		public SdtAppPermission AppPermission_BC
		{
			get {
				return bcAppPermission ;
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
		/// Flushes output and closes the cursors listed in CloseOpenCursors. Connections are closed
		/// only when this instance created its own context.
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

		/// <summary>
		/// Closes the same five cursors that Check closes before it rolls back.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
			pr_default.close(15);
			pr_default.close(36);
		}

		/// <summary>
		/// Sets every field to its empty value and allocates one-element result arrays. It then
		/// builds pr_default and finally stores the insert defaults in the i-fields. Must run
		/// before any cursor is used, because pr_default is created here.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z596AppPrmGUID = "";
			A596AppPrmGUID = "";
			sMode164 = "";
			Z599AppPrmName = "";
			A599AppPrmName = "";
			Z876AppPrmDsc = "";
			A876AppPrmDsc = "";
			Z875AppPrmPgmName = "";
			A875AppPrmPgmName = "";
			Z896AppPrmPgmPar = "";
			A896AppPrmPgmPar = "";
			Z877AppPrmDefType = "";
			A877AppPrmDefType = "";
			Z412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			Z413AppPrmCreUser = "";
			A413AppPrmCreUser = "";
			Z414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			A414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			Z415AppPrmUpdUser = "";
			A415AppPrmUpdUser = "";
			Z880AppPrmTokenTypeGUID = "";
			A880AppPrmTokenTypeGUID = "";
			AV7Now = (DateTime)(DateTime.MinValue);
			AV8UserGUIDLoged = "";
			GXt_char1 = "";
			BC001A11_A596AppPrmGUID = new string[] {""} ;
			BC001A11_A599AppPrmName = new string[] {""} ;
			BC001A11_A876AppPrmDsc = new string[] {""} ;
			BC001A11_n876AppPrmDsc = new bool[] {false} ;
			BC001A11_A891AppPrmCurEnvOrder = new int[1] ;
			BC001A11_A875AppPrmPgmName = new string[] {""} ;
			BC001A11_n875AppPrmPgmName = new bool[] {false} ;
			BC001A11_A896AppPrmPgmPar = new string[] {""} ;
			BC001A11_n896AppPrmPgmPar = new bool[] {false} ;
			BC001A11_A877AppPrmDefType = new string[] {""} ;
			BC001A11_A1026AppPrmIsGXAuto = new bool[] {false} ;
			BC001A11_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A11_n412AppPrmCreDate = new bool[] {false} ;
			BC001A11_A413AppPrmCreUser = new string[] {""} ;
			BC001A11_n413AppPrmCreUser = new bool[] {false} ;
			BC001A11_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A11_n414AppPrmUpdDate = new bool[] {false} ;
			BC001A11_A415AppPrmUpdUser = new string[] {""} ;
			BC001A11_n415AppPrmUpdUser = new bool[] {false} ;
			BC001A11_A1RepId = new int[1] ;
			BC001A11_A131AppId = new long[1] ;
			BC001A11_A890AppPrmCurEnvId = new long[1] ;
			BC001A11_n890AppPrmCurEnvId = new bool[] {false} ;
			BC001A11_A880AppPrmTokenTypeGUID = new string[] {""} ;
			BC001A11_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			BC001A8_A1RepId = new int[1] ;
			BC001A9_A891AppPrmCurEnvOrder = new int[1] ;
			BC001A10_A1RepId = new int[1] ;
			BC001A12_A1RepId = new int[1] ;
			BC001A13_A1RepId = new int[1] ;
			BC001A13_A131AppId = new long[1] ;
			BC001A13_A596AppPrmGUID = new string[] {""} ;
			BC001A7_A596AppPrmGUID = new string[] {""} ;
			BC001A7_A599AppPrmName = new string[] {""} ;
			BC001A7_A876AppPrmDsc = new string[] {""} ;
			BC001A7_n876AppPrmDsc = new bool[] {false} ;
			BC001A7_A875AppPrmPgmName = new string[] {""} ;
			BC001A7_n875AppPrmPgmName = new bool[] {false} ;
			BC001A7_A896AppPrmPgmPar = new string[] {""} ;
			BC001A7_n896AppPrmPgmPar = new bool[] {false} ;
			BC001A7_A877AppPrmDefType = new string[] {""} ;
			BC001A7_A1026AppPrmIsGXAuto = new bool[] {false} ;
			BC001A7_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A7_n412AppPrmCreDate = new bool[] {false} ;
			BC001A7_A413AppPrmCreUser = new string[] {""} ;
			BC001A7_n413AppPrmCreUser = new bool[] {false} ;
			BC001A7_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A7_n414AppPrmUpdDate = new bool[] {false} ;
			BC001A7_A415AppPrmUpdUser = new string[] {""} ;
			BC001A7_n415AppPrmUpdUser = new bool[] {false} ;
			BC001A7_A1RepId = new int[1] ;
			BC001A7_A131AppId = new long[1] ;
			BC001A7_A890AppPrmCurEnvId = new long[1] ;
			BC001A7_n890AppPrmCurEnvId = new bool[] {false} ;
			BC001A7_A880AppPrmTokenTypeGUID = new string[] {""} ;
			BC001A7_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			BC001A6_A596AppPrmGUID = new string[] {""} ;
			BC001A6_A599AppPrmName = new string[] {""} ;
			BC001A6_A876AppPrmDsc = new string[] {""} ;
			BC001A6_n876AppPrmDsc = new bool[] {false} ;
			BC001A6_A875AppPrmPgmName = new string[] {""} ;
			BC001A6_n875AppPrmPgmName = new bool[] {false} ;
			BC001A6_A896AppPrmPgmPar = new string[] {""} ;
			BC001A6_n896AppPrmPgmPar = new bool[] {false} ;
			BC001A6_A877AppPrmDefType = new string[] {""} ;
			BC001A6_A1026AppPrmIsGXAuto = new bool[] {false} ;
			BC001A6_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A6_n412AppPrmCreDate = new bool[] {false} ;
			BC001A6_A413AppPrmCreUser = new string[] {""} ;
			BC001A6_n413AppPrmCreUser = new bool[] {false} ;
			BC001A6_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A6_n414AppPrmUpdDate = new bool[] {false} ;
			BC001A6_A415AppPrmUpdUser = new string[] {""} ;
			BC001A6_n415AppPrmUpdUser = new bool[] {false} ;
			BC001A6_A1RepId = new int[1] ;
			BC001A6_A131AppId = new long[1] ;
			BC001A6_A890AppPrmCurEnvId = new long[1] ;
			BC001A6_n890AppPrmCurEnvId = new bool[] {false} ;
			BC001A6_A880AppPrmTokenTypeGUID = new string[] {""} ;
			BC001A6_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			BC001A17_A891AppPrmCurEnvOrder = new int[1] ;
			BC001A18_A1RepId = new int[1] ;
			BC001A18_A286UserGUID = new string[] {""} ;
			BC001A18_A131AppId = new long[1] ;
			BC001A18_A596AppPrmGUID = new string[] {""} ;
			BC001A18_A1005UserAppPrmToken = new string[] {""} ;
			BC001A19_A1RepId = new int[1] ;
			BC001A19_A901OGUserAppCode = new string[] {""} ;
			BC001A20_A1RepId = new int[1] ;
			BC001A20_A898AppAuthReqId = new string[] {""} ;
			BC001A21_A1RepId = new int[1] ;
			BC001A21_A2RoleId = new long[1] ;
			BC001A21_A131AppId = new long[1] ;
			BC001A21_A596AppPrmGUID = new string[] {""} ;
			BC001A21_A889RoleAppPrmToken = new string[] {""} ;
			BC001A22_A1RepId = new int[1] ;
			BC001A22_A131AppId = new long[1] ;
			BC001A22_A604AppMnuId = new long[1] ;
			BC001A22_A614AppMnuOptId = new long[1] ;
			BC001A23_A1RepId = new int[1] ;
			BC001A23_A131AppId = new long[1] ;
			BC001A23_A671AppPrmMemPrmParent = new string[] {""} ;
			BC001A23_A672AppPrmMemPrmChild = new string[] {""} ;
			BC001A24_A1RepId = new int[1] ;
			BC001A24_A131AppId = new long[1] ;
			BC001A24_A671AppPrmMemPrmParent = new string[] {""} ;
			BC001A24_A672AppPrmMemPrmChild = new string[] {""} ;
			BC001A25_A596AppPrmGUID = new string[] {""} ;
			BC001A25_A599AppPrmName = new string[] {""} ;
			BC001A25_A876AppPrmDsc = new string[] {""} ;
			BC001A25_n876AppPrmDsc = new bool[] {false} ;
			BC001A25_A891AppPrmCurEnvOrder = new int[1] ;
			BC001A25_A875AppPrmPgmName = new string[] {""} ;
			BC001A25_n875AppPrmPgmName = new bool[] {false} ;
			BC001A25_A896AppPrmPgmPar = new string[] {""} ;
			BC001A25_n896AppPrmPgmPar = new bool[] {false} ;
			BC001A25_A877AppPrmDefType = new string[] {""} ;
			BC001A25_A1026AppPrmIsGXAuto = new bool[] {false} ;
			BC001A25_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A25_n412AppPrmCreDate = new bool[] {false} ;
			BC001A25_A413AppPrmCreUser = new string[] {""} ;
			BC001A25_n413AppPrmCreUser = new bool[] {false} ;
			BC001A25_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A25_n414AppPrmUpdDate = new bool[] {false} ;
			BC001A25_A415AppPrmUpdUser = new string[] {""} ;
			BC001A25_n415AppPrmUpdUser = new bool[] {false} ;
			BC001A25_A1RepId = new int[1] ;
			BC001A25_A131AppId = new long[1] ;
			BC001A25_A890AppPrmCurEnvId = new long[1] ;
			BC001A25_n890AppPrmCurEnvId = new bool[] {false} ;
			BC001A25_A880AppPrmTokenTypeGUID = new string[] {""} ;
			BC001A25_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			Z1024AppPrmNameLng = "";
			A1024AppPrmNameLng = "";
			Z879AppPrmDscLng = "";
			A879AppPrmDscLng = "";
			Z878AppPrmLngId = "";
			A878AppPrmLngId = "";
			BC001A26_A596AppPrmGUID = new string[] {""} ;
			BC001A26_A878AppPrmLngId = new string[] {""} ;
			BC001A26_A1024AppPrmNameLng = new string[] {""} ;
			BC001A26_A879AppPrmDscLng = new string[] {""} ;
			BC001A26_A1RepId = new int[1] ;
			BC001A26_A131AppId = new long[1] ;
			BC001A27_A1RepId = new int[1] ;
			BC001A27_A131AppId = new long[1] ;
			BC001A27_A596AppPrmGUID = new string[] {""} ;
			BC001A27_A878AppPrmLngId = new string[] {""} ;
			BC001A4_A596AppPrmGUID = new string[] {""} ;
			BC001A4_A878AppPrmLngId = new string[] {""} ;
			BC001A4_A1024AppPrmNameLng = new string[] {""} ;
			BC001A4_A879AppPrmDscLng = new string[] {""} ;
			BC001A4_A1RepId = new int[1] ;
			BC001A4_A131AppId = new long[1] ;
			BC001A5_A596AppPrmGUID = new string[] {""} ;
			BC001A5_A878AppPrmLngId = new string[] {""} ;
			BC001A5_A1024AppPrmNameLng = new string[] {""} ;
			BC001A5_A879AppPrmDscLng = new string[] {""} ;
			BC001A5_A1RepId = new int[1] ;
			BC001A5_A131AppId = new long[1] ;
			sMode165 = "";
			BC001A31_A596AppPrmGUID = new string[] {""} ;
			BC001A31_A878AppPrmLngId = new string[] {""} ;
			BC001A31_A1024AppPrmNameLng = new string[] {""} ;
			BC001A31_A879AppPrmDscLng = new string[] {""} ;
			BC001A31_A1RepId = new int[1] ;
			BC001A31_A131AppId = new long[1] ;
			Z735AppPrmPropCreUser = "";
			A735AppPrmPropCreUser = "";
			Z734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			A734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			Z737AppPrmPropUpdUser = "";
			A737AppPrmPropUpdUser = "";
			Z736AppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			A736AppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			Z710AppPrmPropValue = "";
			A710AppPrmPropValue = "";
			Z708AppPrmPropId = "";
			A708AppPrmPropId = "";
			Z709AppPrmPropToken = "";
			A709AppPrmPropToken = "";
			BC001A32_A596AppPrmGUID = new string[] {""} ;
			BC001A32_A708AppPrmPropId = new string[] {""} ;
			BC001A32_A709AppPrmPropToken = new string[] {""} ;
			BC001A32_A735AppPrmPropCreUser = new string[] {""} ;
			BC001A32_n735AppPrmPropCreUser = new bool[] {false} ;
			BC001A32_A734AppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A32_n734AppPrmPropCreDate = new bool[] {false} ;
			BC001A32_A737AppPrmPropUpdUser = new string[] {""} ;
			BC001A32_n737AppPrmPropUpdUser = new bool[] {false} ;
			BC001A32_A736AppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A32_n736AppPrmPropUpdDate = new bool[] {false} ;
			BC001A32_A710AppPrmPropValue = new string[] {""} ;
			BC001A32_A1RepId = new int[1] ;
			BC001A32_A131AppId = new long[1] ;
			BC001A33_A1RepId = new int[1] ;
			BC001A33_A131AppId = new long[1] ;
			BC001A33_A596AppPrmGUID = new string[] {""} ;
			BC001A33_A708AppPrmPropId = new string[] {""} ;
			BC001A33_A709AppPrmPropToken = new string[] {""} ;
			BC001A3_A596AppPrmGUID = new string[] {""} ;
			BC001A3_A708AppPrmPropId = new string[] {""} ;
			BC001A3_A709AppPrmPropToken = new string[] {""} ;
			BC001A3_A735AppPrmPropCreUser = new string[] {""} ;
			BC001A3_n735AppPrmPropCreUser = new bool[] {false} ;
			BC001A3_A734AppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A3_n734AppPrmPropCreDate = new bool[] {false} ;
			BC001A3_A737AppPrmPropUpdUser = new string[] {""} ;
			BC001A3_n737AppPrmPropUpdUser = new bool[] {false} ;
			BC001A3_A736AppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A3_n736AppPrmPropUpdDate = new bool[] {false} ;
			BC001A3_A710AppPrmPropValue = new string[] {""} ;
			BC001A3_A1RepId = new int[1] ;
			BC001A3_A131AppId = new long[1] ;
			sMode172 = "";
			BC001A2_A596AppPrmGUID = new string[] {""} ;
			BC001A2_A708AppPrmPropId = new string[] {""} ;
			BC001A2_A709AppPrmPropToken = new string[] {""} ;
			BC001A2_A735AppPrmPropCreUser = new string[] {""} ;
			BC001A2_n735AppPrmPropCreUser = new bool[] {false} ;
			BC001A2_A734AppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A2_n734AppPrmPropCreDate = new bool[] {false} ;
			BC001A2_A737AppPrmPropUpdUser = new string[] {""} ;
			BC001A2_n737AppPrmPropUpdUser = new bool[] {false} ;
			BC001A2_A736AppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A2_n736AppPrmPropUpdDate = new bool[] {false} ;
			BC001A2_A710AppPrmPropValue = new string[] {""} ;
			BC001A2_A1RepId = new int[1] ;
			BC001A2_A131AppId = new long[1] ;
			BC001A37_A596AppPrmGUID = new string[] {""} ;
			BC001A37_A708AppPrmPropId = new string[] {""} ;
			BC001A37_A709AppPrmPropToken = new string[] {""} ;
			BC001A37_A735AppPrmPropCreUser = new string[] {""} ;
			BC001A37_n735AppPrmPropCreUser = new bool[] {false} ;
			BC001A37_A734AppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A37_n734AppPrmPropCreDate = new bool[] {false} ;
			BC001A37_A737AppPrmPropUpdUser = new string[] {""} ;
			BC001A37_n737AppPrmPropUpdUser = new bool[] {false} ;
			BC001A37_A736AppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A37_n736AppPrmPropUpdDate = new bool[] {false} ;
			BC001A37_A710AppPrmPropValue = new string[] {""} ;
			BC001A37_A1RepId = new int[1] ;
			BC001A37_A131AppId = new long[1] ;
			i414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			i877AppPrmDefType = "";
			i413AppPrmCreUser = "";
			i412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			i735AppPrmPropCreUser = "";
			i734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			BackMsgLst = new Application.msglist();
			LclMsgLst = new Application.msglist();
			BC001A38_A1RepId = new int[1] ;
			// pr_gam has no cursor buffers; every read and write in this class goes through
			// pr_default.
			pr_gam = new DataStoreProvider(context, new apppermission_bc__gam(),
				new Object[][] {
				}
			);
			// The position in this array is the cursor number: execute(n) fills the arrays listed
			// at position n, and callers read element [0]. Position 0 holds the BC001A2 arrays
			// used by cursor 0, and position 9 the BC001A11 arrays read by Load1A164. Write
			// cursors have empty lists.
			pr_default = new DataStoreProvider(context, new apppermission_bc__default(),
				new Object[][] {
					new Object[] {
					BC001A2_A596AppPrmGUID, BC001A2_A708AppPrmPropId, BC001A2_A709AppPrmPropToken, BC001A2_A735AppPrmPropCreUser, BC001A2_n735AppPrmPropCreUser, BC001A2_A734AppPrmPropCreDate, BC001A2_n734AppPrmPropCreDate, BC001A2_A737AppPrmPropUpdUser, BC001A2_n737AppPrmPropUpdUser, BC001A2_A736AppPrmPropUpdDate,
					BC001A2_n736AppPrmPropUpdDate, BC001A2_A710AppPrmPropValue, BC001A2_A1RepId, BC001A2_A131AppId
					}
					, new Object[] {
					BC001A3_A596AppPrmGUID, BC001A3_A708AppPrmPropId, BC001A3_A709AppPrmPropToken, BC001A3_A735AppPrmPropCreUser, BC001A3_n735AppPrmPropCreUser, BC001A3_A734AppPrmPropCreDate, BC001A3_n734AppPrmPropCreDate, BC001A3_A737AppPrmPropUpdUser, BC001A3_n737AppPrmPropUpdUser, BC001A3_A736AppPrmPropUpdDate,
					BC001A3_n736AppPrmPropUpdDate, BC001A3_A710AppPrmPropValue, BC001A3_A1RepId, BC001A3_A131AppId
					}
					, new Object[] {
					BC001A4_A596AppPrmGUID, BC001A4_A878AppPrmLngId, BC001A4_A1024AppPrmNameLng, BC001A4_A879AppPrmDscLng, BC001A4_A1RepId, BC001A4_A131AppId
					}
					, new Object[] {
					BC001A5_A596AppPrmGUID, BC001A5_A878AppPrmLngId, BC001A5_A1024AppPrmNameLng, BC001A5_A879AppPrmDscLng, BC001A5_A1RepId, BC001A5_A131AppId
					}
					, new Object[] {
					BC001A6_A596AppPrmGUID, BC001A6_A599AppPrmName, BC001A6_A876AppPrmDsc, BC001A6_n876AppPrmDsc, BC001A6_A875AppPrmPgmName, BC001A6_n875AppPrmPgmName, BC001A6_A896AppPrmPgmPar, BC001A6_n896AppPrmPgmPar, BC001A6_A877AppPrmDefType, BC001A6_A1026AppPrmIsGXAuto,
					BC001A6_A412AppPrmCreDate, BC001A6_n412AppPrmCreDate, BC001A6_A413AppPrmCreUser, BC001A6_n413AppPrmCreUser, BC001A6_A414AppPrmUpdDate, BC001A6_n414AppPrmUpdDate, BC001A6_A415AppPrmUpdUser, BC001A6_n415AppPrmUpdUser, BC001A6_A1RepId, BC001A6_A131AppId,
					BC001A6_A890AppPrmCurEnvId, BC001A6_n890AppPrmCurEnvId, BC001A6_A880AppPrmTokenTypeGUID, BC001A6_n880AppPrmTokenTypeGUID
					}
					, new Object[] {
					BC001A7_A596AppPrmGUID, BC001A7_A599AppPrmName, BC001A7_A876AppPrmDsc, BC001A7_n876AppPrmDsc, BC001A7_A875AppPrmPgmName, BC001A7_n875AppPrmPgmName, BC001A7_A896AppPrmPgmPar, BC001A7_n896AppPrmPgmPar, BC001A7_A877AppPrmDefType, BC001A7_A1026AppPrmIsGXAuto,
					BC001A7_A412AppPrmCreDate, BC001A7_n412AppPrmCreDate, BC001A7_A413AppPrmCreUser, BC001A7_n413AppPrmCreUser, BC001A7_A414AppPrmUpdDate, BC001A7_n414AppPrmUpdDate, BC001A7_A415AppPrmUpdUser, BC001A7_n415AppPrmUpdUser, BC001A7_A1RepId, BC001A7_A131AppId,
					BC001A7_A890AppPrmCurEnvId, BC001A7_n890AppPrmCurEnvId, BC001A7_A880AppPrmTokenTypeGUID, BC001A7_n880AppPrmTokenTypeGUID
					}
					, new Object[] {
					BC001A8_A1RepId
					}
					, new Object[] {
					BC001A9_A891AppPrmCurEnvOrder
					}
					, new Object[] {
					BC001A10_A1RepId
					}
					, new Object[] {
					BC001A11_A596AppPrmGUID, BC001A11_A599AppPrmName, BC001A11_A876AppPrmDsc, BC001A11_n876AppPrmDsc, BC001A11_A891AppPrmCurEnvOrder, BC001A11_A875AppPrmPgmName, BC001A11_n875AppPrmPgmName, BC001A11_A896AppPrmPgmPar, BC001A11_n896AppPrmPgmPar, BC001A11_A877AppPrmDefType,
					BC001A11_A1026AppPrmIsGXAuto, BC001A11_A412AppPrmCreDate, BC001A11_n412AppPrmCreDate, BC001A11_A413AppPrmCreUser, BC001A11_n413AppPrmCreUser, BC001A11_A414AppPrmUpdDate, BC001A11_n414AppPrmUpdDate, BC001A11_A415AppPrmUpdUser, BC001A11_n415AppPrmUpdUser, BC001A11_A1RepId,
					BC001A11_A131AppId, BC001A11_A890AppPrmCurEnvId, BC001A11_n890AppPrmCurEnvId, BC001A11_A880AppPrmTokenTypeGUID, BC001A11_n880AppPrmTokenTypeGUID
					}
					, new Object[] {
					BC001A12_A1RepId
					}
					, new Object[] {
					BC001A13_A1RepId, BC001A13_A131AppId, BC001A13_A596AppPrmGUID
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001A17_A891AppPrmCurEnvOrder
					}
					, new Object[] {
					BC001A18_A1RepId, BC001A18_A286UserGUID, BC001A18_A131AppId, BC001A18_A596AppPrmGUID, BC001A18_A1005UserAppPrmToken
					}
					, new Object[] {
					BC001A19_A1RepId, BC001A19_A901OGUserAppCode
					}
					, new Object[] {
					BC001A20_A1RepId, BC001A20_A898AppAuthReqId
					}
					, new Object[] {
					BC001A21_A1RepId, BC001A21_A2RoleId, BC001A21_A131AppId, BC001A21_A596AppPrmGUID, BC001A21_A889RoleAppPrmToken
					}
					, new Object[] {
					BC001A22_A1RepId, BC001A22_A131AppId, BC001A22_A604AppMnuId, BC001A22_A614AppMnuOptId
					}
					, new Object[] {
					BC001A23_A1RepId, BC001A23_A131AppId, BC001A23_A671AppPrmMemPrmParent, BC001A23_A672AppPrmMemPrmChild
					}
					, new Object[] {
					BC001A24_A1RepId, BC001A24_A131AppId, BC001A24_A671AppPrmMemPrmParent, BC001A24_A672AppPrmMemPrmChild
					}
					, new Object[] {
					BC001A25_A596AppPrmGUID, BC001A25_A599AppPrmName, BC001A25_A876AppPrmDsc, BC001A25_n876AppPrmDsc, BC001A25_A891AppPrmCurEnvOrder, BC001A25_A875AppPrmPgmName, BC001A25_n875AppPrmPgmName, BC001A25_A896AppPrmPgmPar, BC001A25_n896AppPrmPgmPar, BC001A25_A877AppPrmDefType,
					BC001A25_A1026AppPrmIsGXAuto, BC001A25_A412AppPrmCreDate, BC001A25_n412AppPrmCreDate, BC001A25_A413AppPrmCreUser, BC001A25_n413AppPrmCreUser, BC001A25_A414AppPrmUpdDate, BC001A25_n414AppPrmUpdDate, BC001A25_A415AppPrmUpdUser, BC001A25_n415AppPrmUpdUser, BC001A25_A1RepId,
					BC001A25_A131AppId, BC001A25_A890AppPrmCurEnvId, BC001A25_n890AppPrmCurEnvId, BC001A25_A880AppPrmTokenTypeGUID, BC001A25_n880AppPrmTokenTypeGUID
					}
					, new Object[] {
					BC001A26_A596AppPrmGUID, BC001A26_A878AppPrmLngId, BC001A26_A1024AppPrmNameLng, BC001A26_A879AppPrmDscLng, BC001A26_A1RepId, BC001A26_A131AppId
					}
					, new Object[] {
					BC001A27_A1RepId, BC001A27_A131AppId, BC001A27_A596AppPrmGUID, BC001A27_A878AppPrmLngId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001A31_A596AppPrmGUID, BC001A31_A878AppPrmLngId, BC001A31_A1024AppPrmNameLng, BC001A31_A879AppPrmDscLng, BC001A31_A1RepId, BC001A31_A131AppId
					}
					, new Object[] {
					BC001A32_A596AppPrmGUID, BC001A32_A708AppPrmPropId, BC001A32_A709AppPrmPropToken, BC001A32_A735AppPrmPropCreUser, BC001A32_n735AppPrmPropCreUser, BC001A32_A734AppPrmPropCreDate, BC001A32_n734AppPrmPropCreDate, BC001A32_A737AppPrmPropUpdUser, BC001A32_n737AppPrmPropUpdUser, BC001A32_A736AppPrmPropUpdDate,
					BC001A32_n736AppPrmPropUpdDate, BC001A32_A710AppPrmPropValue, BC001A32_A1RepId, BC001A32_A131AppId
					}
					, new Object[] {
					BC001A33_A1RepId, BC001A33_A131AppId, BC001A33_A596AppPrmGUID, BC001A33_A708AppPrmPropId, BC001A33_A709AppPrmPropToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001A37_A596AppPrmGUID, BC001A37_A708AppPrmPropId, BC001A37_A709AppPrmPropToken, BC001A37_A735AppPrmPropCreUser, BC001A37_n735AppPrmPropCreUser, BC001A37_A734AppPrmPropCreDate, BC001A37_n734AppPrmPropCreDate, BC001A37_A737AppPrmPropUpdUser, BC001A37_n737AppPrmPropUpdUser, BC001A37_A736AppPrmPropUpdDate,
					BC001A37_n736AppPrmPropUpdDate, BC001A37_A710AppPrmPropValue, BC001A37_A1RepId, BC001A37_A131AppId
					}
					, new Object[] {
					BC001A38_A1RepId
					}
				}
			);
			// Insert defaults: UpdDate is the construction time, DefType is R, and the creation
			// user and date are empty. The i-copies are what StandaloneModalInsert restores.
			Z414AppPrmUpdDate = DateTimeUtil.Now( context);
			n414AppPrmUpdDate = false;
			A414AppPrmUpdDate = DateTimeUtil.Now( context);
			n414AppPrmUpdDate = false;
			i414AppPrmUpdDate = DateTimeUtil.Now( context);
			n414AppPrmUpdDate = false;
			Z877AppPrmDefType = "R";
			A877AppPrmDefType = "R";
			i877AppPrmDefType = "R";
			Z596AppPrmGUID = "";
			A596AppPrmGUID = "";
			Z734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			n734AppPrmPropCreDate = false;
			A734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			n734AppPrmPropCreDate = false;
			i734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			n734AppPrmPropCreDate = false;
			Z735AppPrmPropCreUser = "";
			n735AppPrmPropCreUser = false;
			A735AppPrmPropCreUser = "";
			n735AppPrmPropCreUser = false;
			i735AppPrmPropCreUser = "";
			n735AppPrmPropCreUser = false;
			Z1026AppPrmIsGXAuto = false;
			A1026AppPrmIsGXAuto = false;
			i1026AppPrmIsGXAuto = false;
			Z412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			n412AppPrmCreDate = false;
			A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			n412AppPrmCreDate = false;
			i412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			n412AppPrmCreDate = false;
			Z413AppPrmCreUser = "";
			n413AppPrmCreUser = false;
			A413AppPrmCreUser = "";
			n413AppPrmCreUser = false;
			i413AppPrmCreUser = "";
			n413AppPrmCreUser = false;
			// standaloneNotModal leaves Gx_BScreen at 0, so the first insert applies the defaults.
			INITTRN( ) ;
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Set to 1 by a successful confirm pass and by each public write entry point; insert_Check
		/// and Check reset it to 0.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Error state, 0 or 1 in this class's own paths. Nearly every step is gated on it, and
		/// Errors() reports it.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Modified flag of the Prop row currently loaded, taken from the item's Modified property.
		/// New rows where it is 0 are skipped.
		/// </summary>
		private short nIsMod_172 ;
		/// <summary>
		/// 1 when the last Prop lookup or scan found a row, otherwise 0. The delete scan loop runs
		/// while it is non-zero.
		/// </summary>
		private short RcdFound172 ;
		private short nIsMod_165 ;
		private short RcdFound165 ;
		private short GX_JID ;
		/// <summary>
		/// While 1, the default-filling conditions in the standaloneModal methods are false.
		/// </summary>
		private short Gx_BScreen ;
		private short RcdFound164 ;
		private short nIsDirty_164 ;
		private short nRcdExists_165 ;
		private short Gxremove165 ;
		private short nRcdExists_172 ;
		private short Gxremove172 ;
		private short nIsDirty_165 ;
		private short nIsDirty_172 ;
		/// <summary>
		/// Set to 1 by EndLevel1A164 after a successful header operation; AfterTrn consumes it and
		/// resets it.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Z-prefixed fields hold the values as last read or saved. The concurrency checks and the
		/// key-change tests in SaveImpl and Check compare them with the A-prefixed working values.
		/// </summary>
		private int Z1RepId ;
		private int A1RepId ;
		private int Z891AppPrmCurEnvOrder ;
		private int A891AppPrmCurEnvOrder ;
		/// <summary>
		/// Current Prop item index. ReadRow1A172 increments it before reading.
		/// </summary>
		private int nGXsfl_172_idx=1 ;
		private int nGXsfl_165_idx=1 ;
		private long Z131AppId ;
		private long A131AppId ;
		private long Z890AppPrmCurEnvId ;
		private long A890AppPrmCurEnvId ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Operation mode INS, UPD, DLT or DSP. In a collection row, a blank mode means the mode is
		/// decided from the RcdFound flag.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Z596AppPrmGUID ;
		private string A596AppPrmGUID ;
		/// <summary>
		/// Holds Gx_mode while helper steps switch to DSP or process child rows.
		/// </summary>
		private string sMode164 ;
		private string Z599AppPrmName ;
		private string A599AppPrmName ;
		private string Z876AppPrmDsc ;
		private string A876AppPrmDsc ;
		private string Z875AppPrmPgmName ;
		private string A875AppPrmPgmName ;
		private string Z896AppPrmPgmPar ;
		private string A896AppPrmPgmPar ;
		private string Z877AppPrmDefType ;
		private string A877AppPrmDefType ;
		private string Z880AppPrmTokenTypeGUID ;
		private string A880AppPrmTokenTypeGUID ;
		/// <summary>
		/// GUID of the logged-in user from getuserguidloged, refreshed by standaloneModal outside
		/// DSP mode. It is stamped into the creation and update user fields.
		/// </summary>
		private string AV8UserGUIDLoged ;
		private string GXt_char1 ;
		private string Z1024AppPrmNameLng ;
		private string A1024AppPrmNameLng ;
		private string Z879AppPrmDscLng ;
		private string A879AppPrmDscLng ;
		private string Z878AppPrmLngId ;
		private string A878AppPrmLngId ;
		private string sMode165 ;
		private string Z708AppPrmPropId ;
		private string A708AppPrmPropId ;
		private string Z709AppPrmPropToken ;
		private string A709AppPrmPropToken ;
		private string sMode172 ;
		/// <summary>
		/// i-prefixed fields hold the insert defaults that the StandaloneModalInsert methods
		/// restore.
		/// </summary>
		private string i877AppPrmDefType ;
		private DateTime Z412AppPrmCreDate ;
		private DateTime A412AppPrmCreDate ;
		private DateTime Z414AppPrmUpdDate ;
		private DateTime A414AppPrmUpdDate ;
		/// <summary>
		/// Timestamp taken in standaloneModal outside DSP mode. It supplies the creation and update
		/// dates.
		/// </summary>
		private DateTime AV7Now ;
		private DateTime Z734AppPrmPropCreDate ;
		private DateTime A734AppPrmPropCreDate ;
		private DateTime Z736AppPrmPropUpdDate ;
		private DateTime A736AppPrmPropUpdDate ;
		private DateTime i414AppPrmUpdDate ;
		private DateTime i412AppPrmCreDate ;
		private DateTime i734AppPrmPropCreDate ;
		private bool Z1026AppPrmIsGXAuto ;
		private bool A1026AppPrmIsGXAuto ;
		/// <summary>
		/// n-prefixed flags travel with their columns: each is passed just before its value to the
		/// write cursors and mirrored to the object's _N property as 0 or 1.
		/// </summary>
		private bool n414AppPrmUpdDate ;
		private bool n413AppPrmCreUser ;
		private bool n412AppPrmCreDate ;
		private bool n876AppPrmDsc ;
		private bool n875AppPrmPgmName ;
		private bool n896AppPrmPgmPar ;
		private bool n415AppPrmUpdUser ;
		private bool n890AppPrmCurEnvId ;
		private bool n880AppPrmTokenTypeGUID ;
		/// <summary>
		/// Accumulates mismatches in CheckOptimisticConcurrency1A164.
		/// </summary>
		private bool Gx_longc ;
		private bool n735AppPrmPropCreUser ;
		private bool n734AppPrmPropCreDate ;
		private bool n737AppPrmPropUpdUser ;
		private bool n736AppPrmPropUpdDate ;
		private bool i1026AppPrmIsGXAuto ;
		private bool mustCommit ;
		private string Z413AppPrmCreUser ;
		private string A413AppPrmCreUser ;
		private string Z415AppPrmUpdUser ;
		private string A415AppPrmUpdUser ;
		private string Z735AppPrmPropCreUser ;
		private string A735AppPrmPropCreUser ;
		private string Z737AppPrmPropUpdUser ;
		private string A737AppPrmPropUpdUser ;
		private string Z710AppPrmPropValue ;
		private string A710AppPrmPropValue ;
		private string i413AppPrmCreUser ;
		private string i735AppPrmPropCreUser ;
		/// <summary>
		/// The bound business-component object. Every entry point reads from it and writes to it,
		/// and its Lng and Prop collections drive child processing. It is set only by SetSDT, so it
		/// must be bound before the entry points run.
		/// </summary>
		private SdtAppPermission bcAppPermission ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Provider for every cursor used here. Cursor numbers index the buffer lists given to it
		/// in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers for cursor 9; each read fills element 0, which Load1A164 copies out.
		/// </summary>
		private string[] BC001A11_A596AppPrmGUID ;
		private string[] BC001A11_A599AppPrmName ;
		private string[] BC001A11_A876AppPrmDsc ;
		private bool[] BC001A11_n876AppPrmDsc ;
		private int[] BC001A11_A891AppPrmCurEnvOrder ;
		private string[] BC001A11_A875AppPrmPgmName ;
		private bool[] BC001A11_n875AppPrmPgmName ;
		private string[] BC001A11_A896AppPrmPgmPar ;
		private bool[] BC001A11_n896AppPrmPgmPar ;
		private string[] BC001A11_A877AppPrmDefType ;
		private bool[] BC001A11_A1026AppPrmIsGXAuto ;
		private DateTime[] BC001A11_A412AppPrmCreDate ;
		private bool[] BC001A11_n412AppPrmCreDate ;
		private string[] BC001A11_A413AppPrmCreUser ;
		private bool[] BC001A11_n413AppPrmCreUser ;
		private DateTime[] BC001A11_A414AppPrmUpdDate ;
		private bool[] BC001A11_n414AppPrmUpdDate ;
		private string[] BC001A11_A415AppPrmUpdUser ;
		private bool[] BC001A11_n415AppPrmUpdUser ;
		private int[] BC001A11_A1RepId ;
		private long[] BC001A11_A131AppId ;
		private long[] BC001A11_A890AppPrmCurEnvId ;
		private bool[] BC001A11_n890AppPrmCurEnvId ;
		private string[] BC001A11_A880AppPrmTokenTypeGUID ;
		private bool[] BC001A11_n880AppPrmTokenTypeGUID ;
		private int[] BC001A8_A1RepId ;
		private int[] BC001A9_A891AppPrmCurEnvOrder ;
		private int[] BC001A10_A1RepId ;
		private int[] BC001A12_A1RepId ;
		private int[] BC001A13_A1RepId ;
		private long[] BC001A13_A131AppId ;
		private string[] BC001A13_A596AppPrmGUID ;
		private string[] BC001A7_A596AppPrmGUID ;
		private string[] BC001A7_A599AppPrmName ;
		private string[] BC001A7_A876AppPrmDsc ;
		private bool[] BC001A7_n876AppPrmDsc ;
		private string[] BC001A7_A875AppPrmPgmName ;
		private bool[] BC001A7_n875AppPrmPgmName ;
		private string[] BC001A7_A896AppPrmPgmPar ;
		private bool[] BC001A7_n896AppPrmPgmPar ;
		private string[] BC001A7_A877AppPrmDefType ;
		private bool[] BC001A7_A1026AppPrmIsGXAuto ;
		private DateTime[] BC001A7_A412AppPrmCreDate ;
		private bool[] BC001A7_n412AppPrmCreDate ;
		private string[] BC001A7_A413AppPrmCreUser ;
		private bool[] BC001A7_n413AppPrmCreUser ;
		private DateTime[] BC001A7_A414AppPrmUpdDate ;
		private bool[] BC001A7_n414AppPrmUpdDate ;
		private string[] BC001A7_A415AppPrmUpdUser ;
		private bool[] BC001A7_n415AppPrmUpdUser ;
		private int[] BC001A7_A1RepId ;
		private long[] BC001A7_A131AppId ;
		private long[] BC001A7_A890AppPrmCurEnvId ;
		private bool[] BC001A7_n890AppPrmCurEnvId ;
		private string[] BC001A7_A880AppPrmTokenTypeGUID ;
		private bool[] BC001A7_n880AppPrmTokenTypeGUID ;
		private string[] BC001A6_A596AppPrmGUID ;
		private string[] BC001A6_A599AppPrmName ;
		private string[] BC001A6_A876AppPrmDsc ;
		private bool[] BC001A6_n876AppPrmDsc ;
		private string[] BC001A6_A875AppPrmPgmName ;
		private bool[] BC001A6_n875AppPrmPgmName ;
		private string[] BC001A6_A896AppPrmPgmPar ;
		private bool[] BC001A6_n896AppPrmPgmPar ;
		private string[] BC001A6_A877AppPrmDefType ;
		private bool[] BC001A6_A1026AppPrmIsGXAuto ;
		private DateTime[] BC001A6_A412AppPrmCreDate ;
		private bool[] BC001A6_n412AppPrmCreDate ;
		private string[] BC001A6_A413AppPrmCreUser ;
		private bool[] BC001A6_n413AppPrmCreUser ;
		private DateTime[] BC001A6_A414AppPrmUpdDate ;
		private bool[] BC001A6_n414AppPrmUpdDate ;
		private string[] BC001A6_A415AppPrmUpdUser ;
		private bool[] BC001A6_n415AppPrmUpdUser ;
		private int[] BC001A6_A1RepId ;
		private long[] BC001A6_A131AppId ;
		private long[] BC001A6_A890AppPrmCurEnvId ;
		private bool[] BC001A6_n890AppPrmCurEnvId ;
		private string[] BC001A6_A880AppPrmTokenTypeGUID ;
		private bool[] BC001A6_n880AppPrmTokenTypeGUID ;
		private int[] BC001A17_A891AppPrmCurEnvOrder ;
		private int[] BC001A18_A1RepId ;
		private string[] BC001A18_A286UserGUID ;
		private long[] BC001A18_A131AppId ;
		private string[] BC001A18_A596AppPrmGUID ;
		private string[] BC001A18_A1005UserAppPrmToken ;
		private int[] BC001A19_A1RepId ;
		private string[] BC001A19_A901OGUserAppCode ;
		private int[] BC001A20_A1RepId ;
		private string[] BC001A20_A898AppAuthReqId ;
		private int[] BC001A21_A1RepId ;
		private long[] BC001A21_A2RoleId ;
		private long[] BC001A21_A131AppId ;
		private string[] BC001A21_A596AppPrmGUID ;
		private string[] BC001A21_A889RoleAppPrmToken ;
		private int[] BC001A22_A1RepId ;
		private long[] BC001A22_A131AppId ;
		private long[] BC001A22_A604AppMnuId ;
		private long[] BC001A22_A614AppMnuOptId ;
		private int[] BC001A23_A1RepId ;
		private long[] BC001A23_A131AppId ;
		private string[] BC001A23_A671AppPrmMemPrmParent ;
		private string[] BC001A23_A672AppPrmMemPrmChild ;
		private int[] BC001A24_A1RepId ;
		private long[] BC001A24_A131AppId ;
		private string[] BC001A24_A671AppPrmMemPrmParent ;
		private string[] BC001A24_A672AppPrmMemPrmChild ;
		private string[] BC001A25_A596AppPrmGUID ;
		private string[] BC001A25_A599AppPrmName ;
		private string[] BC001A25_A876AppPrmDsc ;
		private bool[] BC001A25_n876AppPrmDsc ;
		private int[] BC001A25_A891AppPrmCurEnvOrder ;
		private string[] BC001A25_A875AppPrmPgmName ;
		private bool[] BC001A25_n875AppPrmPgmName ;
		private string[] BC001A25_A896AppPrmPgmPar ;
		private bool[] BC001A25_n896AppPrmPgmPar ;
		private string[] BC001A25_A877AppPrmDefType ;
		private bool[] BC001A25_A1026AppPrmIsGXAuto ;
		private DateTime[] BC001A25_A412AppPrmCreDate ;
		private bool[] BC001A25_n412AppPrmCreDate ;
		private string[] BC001A25_A413AppPrmCreUser ;
		private bool[] BC001A25_n413AppPrmCreUser ;
		private DateTime[] BC001A25_A414AppPrmUpdDate ;
		private bool[] BC001A25_n414AppPrmUpdDate ;
		private string[] BC001A25_A415AppPrmUpdUser ;
		private bool[] BC001A25_n415AppPrmUpdUser ;
		private int[] BC001A25_A1RepId ;
		private long[] BC001A25_A131AppId ;
		private long[] BC001A25_A890AppPrmCurEnvId ;
		private bool[] BC001A25_n890AppPrmCurEnvId ;
		private string[] BC001A25_A880AppPrmTokenTypeGUID ;
		private bool[] BC001A25_n880AppPrmTokenTypeGUID ;
		private string[] BC001A26_A596AppPrmGUID ;
		private string[] BC001A26_A878AppPrmLngId ;
		private string[] BC001A26_A1024AppPrmNameLng ;
		private string[] BC001A26_A879AppPrmDscLng ;
		private int[] BC001A26_A1RepId ;
		private long[] BC001A26_A131AppId ;
		private int[] BC001A27_A1RepId ;
		private long[] BC001A27_A131AppId ;
		private string[] BC001A27_A596AppPrmGUID ;
		private string[] BC001A27_A878AppPrmLngId ;
		private string[] BC001A4_A596AppPrmGUID ;
		private string[] BC001A4_A878AppPrmLngId ;
		private string[] BC001A4_A1024AppPrmNameLng ;
		private string[] BC001A4_A879AppPrmDscLng ;
		private int[] BC001A4_A1RepId ;
		private long[] BC001A4_A131AppId ;
		private string[] BC001A5_A596AppPrmGUID ;
		private string[] BC001A5_A878AppPrmLngId ;
		private string[] BC001A5_A1024AppPrmNameLng ;
		private string[] BC001A5_A879AppPrmDscLng ;
		private int[] BC001A5_A1RepId ;
		private long[] BC001A5_A131AppId ;
		private string[] BC001A31_A596AppPrmGUID ;
		private string[] BC001A31_A878AppPrmLngId ;
		private string[] BC001A31_A1024AppPrmNameLng ;
		private string[] BC001A31_A879AppPrmDscLng ;
		private int[] BC001A31_A1RepId ;
		private long[] BC001A31_A131AppId ;
		private string[] BC001A32_A596AppPrmGUID ;
		private string[] BC001A32_A708AppPrmPropId ;
		private string[] BC001A32_A709AppPrmPropToken ;
		private string[] BC001A32_A735AppPrmPropCreUser ;
		private bool[] BC001A32_n735AppPrmPropCreUser ;
		private DateTime[] BC001A32_A734AppPrmPropCreDate ;
		private bool[] BC001A32_n734AppPrmPropCreDate ;
		private string[] BC001A32_A737AppPrmPropUpdUser ;
		private bool[] BC001A32_n737AppPrmPropUpdUser ;
		private DateTime[] BC001A32_A736AppPrmPropUpdDate ;
		private bool[] BC001A32_n736AppPrmPropUpdDate ;
		private string[] BC001A32_A710AppPrmPropValue ;
		private int[] BC001A32_A1RepId ;
		private long[] BC001A32_A131AppId ;
		private int[] BC001A33_A1RepId ;
		private long[] BC001A33_A131AppId ;
		private string[] BC001A33_A596AppPrmGUID ;
		private string[] BC001A33_A708AppPrmPropId ;
		private string[] BC001A33_A709AppPrmPropToken ;
		private string[] BC001A3_A596AppPrmGUID ;
		private string[] BC001A3_A708AppPrmPropId ;
		private string[] BC001A3_A709AppPrmPropToken ;
		private string[] BC001A3_A735AppPrmPropCreUser ;
		private bool[] BC001A3_n735AppPrmPropCreUser ;
		private DateTime[] BC001A3_A734AppPrmPropCreDate ;
		private bool[] BC001A3_n734AppPrmPropCreDate ;
		private string[] BC001A3_A737AppPrmPropUpdUser ;
		private bool[] BC001A3_n737AppPrmPropUpdUser ;
		private DateTime[] BC001A3_A736AppPrmPropUpdDate ;
		private bool[] BC001A3_n736AppPrmPropUpdDate ;
		private string[] BC001A3_A710AppPrmPropValue ;
		private int[] BC001A3_A1RepId ;
		private long[] BC001A3_A131AppId ;
		private string[] BC001A2_A596AppPrmGUID ;
		private string[] BC001A2_A708AppPrmPropId ;
		private string[] BC001A2_A709AppPrmPropToken ;
		private string[] BC001A2_A735AppPrmPropCreUser ;
		private bool[] BC001A2_n735AppPrmPropCreUser ;
		private DateTime[] BC001A2_A734AppPrmPropCreDate ;
		private bool[] BC001A2_n734AppPrmPropCreDate ;
		private string[] BC001A2_A737AppPrmPropUpdUser ;
		private bool[] BC001A2_n737AppPrmPropUpdUser ;
		private DateTime[] BC001A2_A736AppPrmPropUpdDate ;
		private bool[] BC001A2_n736AppPrmPropUpdDate ;
		private string[] BC001A2_A710AppPrmPropValue ;
		private int[] BC001A2_A1RepId ;
		private long[] BC001A2_A131AppId ;
		private string[] BC001A37_A596AppPrmGUID ;
		private string[] BC001A37_A708AppPrmPropId ;
		private string[] BC001A37_A709AppPrmPropToken ;
		private string[] BC001A37_A735AppPrmPropCreUser ;
		private bool[] BC001A37_n735AppPrmPropCreUser ;
		private DateTime[] BC001A37_A734AppPrmPropCreDate ;
		private bool[] BC001A37_n734AppPrmPropCreDate ;
		private string[] BC001A37_A737AppPrmPropUpdUser ;
		private bool[] BC001A37_n737AppPrmPropUpdUser ;
		private DateTime[] BC001A37_A736AppPrmPropUpdDate ;
		private bool[] BC001A37_n736AppPrmPropUpdDate ;
		private string[] BC001A37_A710AppPrmPropValue ;
		private int[] BC001A37_A1RepId ;
		private long[] BC001A37_A131AppId ;
		/// <summary>
		/// BackMsgLst keeps the caller's message list while LclMsgLst collects this transaction's
		/// messages. Every public load, save and check method restores the saved list before
		/// returning.
		/// </summary>
		private Application.msglist BackMsgLst ;
		private Application.msglist LclMsgLst ;
		private int[] BC001A38_A1RepId ;
	}

}
