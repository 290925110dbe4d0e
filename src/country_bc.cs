/*
 * Loads, checks and saves one country row together with its per-language name rows, working on the
 * SdtCountry object held in bcCountry and on the default data store through numbered cursors of
 * pr_default. Each public entry point swaps the context message list for LclMsgLst and copies the
 * SDT into the A-prefixed fields with RowToVars149. It then runs a pipeline driven by Gx_mode,
 * copies the results back with VarsToRow149 and restores the caller's list. Gx_mode ("INS", "UPD",
 * "DLT", "DSP") steers every step and is saved and restored around nested calls. AnyError is the
 * shared failure flag that each stage checks before it goes on, and concurrency checks compare the
 * Z-prefixed snapshot with the row read back from the database.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// GeneXus.Security.API.country_bc
	/// </summary>
	public class country_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Standalone constructor: it builds its own GxContext and loads the data stores into it.
		/// IsMain is true, so cleanup closes the connections itself.
		/// </summary>
		public country_bc()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for use inside a caller's context. IsMain is false, so cleanup leaves that
		/// context's connections open.
		/// </summary>
		public country_bc(IGxContext context)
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
		/// Prepares the SDT for a new insert and leaves the mode at INS. It reads the SDT into the
		/// fields, captures the current time and user, and clears the non-key fields, which sets
		/// the creation date and user to those captured values. It then applies the insert defaults
		/// and writes everything back. standaloneNotModal must run before InitializeNonKey1F149
		/// because that method copies AV7Now and AV8UserGUIDLoged.
		/// </summary>
		public void GetInsDefault()
		{
			ReadRow1F149( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1F149( ) ;
			standaloneModal( ) ;
			AddRow1F149( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a save attempt. Only when EndLevel1F149 has set trnEnded does it post the
		/// stored success message, refresh the time and user, and, after an insert, switch to UPD
		/// with the key copied into Z510CountryId. That switch makes a second Save on the same
		/// object update the row it just inserted rather than insert it again. endTrnMsgTxt is
		/// cleared in every case.
		/// </summary>
		protected void AfterTrn()
		{
			if ( trnEnded == 1 )
			{
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt ))) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal();
				standaloneModal();
				if ( IsIns( )  )
				{
					Z510CountryId = A510CountryId;
					SetMode( "UPD") ;
				}
			}
			endTrnMsgTxt = "";
		}

		public override string ToString()
		{
			return "";
		}

		public  GxContentInfo GetContentInfo( )
		{
			return (GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates the parent and its language rows without writing anything. Delete mode runs
		/// the reference checks; every other mode runs the extended table check. The mode is parked
		/// in sMode149 because CONFIRM_1F150 rewrites Gx_mode row by row, and it is restored
		/// whether the children pass or fail.
		/// </summary>
		protected void CONFIRM_1F0( )
		{
			BeforeValidate1F149( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1F149( ) ;
				}
				else
				{
					CheckExtendedTable1F149( ) ;
					CloseExtendedTableCursors1F149( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				sMode149 = Gx_mode;
				CONFIRM_1F150( ) ;
				if ( AnyError == 0 )
				{
					/* Restore parent mode. */
					Gx_mode = sMode149;
					IsConfirmed = 1;
				}
				/* Restore parent mode. */
				Gx_mode = sMode149;
			}
		}

		protected void CONFIRM_1F150( )
		{
			// ReadRow1F150 increments the index before reading, so starting at 0 visits items 1 to
			// Count of the 1-based collection. Example: with Count 2, items 1 and 2 are read and
			// the loop stops when the index reaches 2.
			nGXsfl_150_idx = 0;
			while ( nGXsfl_150_idx < bcCountry.gxTpr_Lng.Count )
			{
				ReadRow1F150( ) ;
				// A row whose mode is blank takes INS or UPD from RcdFound150 as the last lookup
				// left it; the row's own GetKey1F150 runs only afterwards.
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound150 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// A row in insert mode that is not marked as modified is skipped. Every other row
				// gets a key lookup and is validated according to its mode.
				if ( ! IsIns( )  || ( nIsMod_150 != 0 ) )
				{
					GetKey1F150( ) ;
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound150 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate1F150( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1F150( ) ;
								CloseExtendedTableCursors1F150( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// Inserting a language id that already exists for this country fails
							// with DuplicatePrimaryKey.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound150 != 0 )
						{
							// For an existing row, delete mode first fetches and loads the stored
							// values so the later concurrency compare has them. Update mode
							// validates the row only when its modified flag is set.
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey1F150( ) ;
								Load1F150( ) ;
								BeforeValidate1F150( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1F150( ) ;
								}
							}
							else
							{
								if ( nIsMod_150 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate1F150( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1F150( ) ;
										CloseExtendedTableCursors1F150( ) ;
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
							// A row that is gone from the database is an error unless it is being
							// deleted; deleting a row that is already absent passes without a
							// message.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					/* Update SDT row */
					VarsToRow150( ((SdtCountry_Language)bcCountry.gxTpr_Lng.Item(nGXsfl_150_idx)) ) ;
				}
			}
		}

		/// <summary>
		/// Copies the current A values into the Z snapshot. JID 7 or 0 copies only the non-key
		/// columns, and JID -7 also copies the key. getByPrimaryKey calls it with 7 before
		/// overwriting the A fields, and Load1F149 calls it with -7 after reading, so Z ends up
		/// holding the stored row.
		/// </summary>
		protected void ZM1F149( short GX_JID )
		{
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				Z726CountryName = A726CountryName;
				Z727Country_iso_3 = A727Country_iso_3;
				Z768CountryCreDate = A768CountryCreDate;
				Z769CountryCreUser = A769CountryCreUser;
				Z770CountryUpdDate = A770CountryUpdDate;
				Z771CountryUpdUser = A771CountryUpdUser;
			}
			if ( GX_JID == -7 )
			{
				Z510CountryId = A510CountryId;
				Z726CountryName = A726CountryName;
				Z727Country_iso_3 = A727Country_iso_3;
				Z768CountryCreDate = A768CountryCreDate;
				Z769CountryCreUser = A769CountryCreUser;
				Z770CountryUpdDate = A770CountryUpdDate;
				Z771CountryUpdUser = A771CountryUpdUser;
			}
		}

		protected void standaloneNotModal( )
		{
			// Captures the current time and the logged-in user's GUID. Both feed the creation
			// defaults in standaloneModal and the update stamps in AfterConfirm1F149.
			AV7Now = DateTimeUtil.Now( context);
			GXt_char1 = AV8UserGUIDLoged;
			// The procedure returns the GUID through GXt_char1, which is then copied into
			// AV8UserGUIDLoged.
			new getuserguidloged(context ).execute( out  GXt_char1) ;
			AV8UserGUIDLoged = GXt_char1;
			// Resetting Gx_BScreen to 0 lets standaloneModal apply its insert defaults.
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Insert-only defaults: the creation user and date are filled in only when they are blank
		/// and Gx_BScreen is 0, so values the caller supplied are kept. Example: a creation user of
		/// "  " becomes "" after RTrim and is replaced by AV8UserGUIDLoged, and a creation date of
		/// DateTime.MinValue becomes AV7Now.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A769CountryCreUser)) && ( Gx_BScreen == 0 ) )
			{
				A769CountryCreUser = AV8UserGUIDLoged;
				n769CountryCreUser = false;
			}
			if ( IsIns( )  && (DateTime.MinValue==A768CountryCreDate) && ( Gx_BScreen == 0 ) )
			{
				A768CountryCreDate = AV7Now;
				n768CountryCreDate = false;
			}
		}

		/// <summary>
		/// Reads the full parent row by key through cursor 4. When a row comes back it copies the
		/// columns and snapshots them into Z. On status 101 the fields and RcdFound149 are left as
		/// they were, so the caller decides what not-found means.
		/// </summary>
		protected void Load1F149( )
		{
			/* Using cursor BC001F6 */
			pr_default.execute(4, new Object[] {n510CountryId, A510CountryId});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound149 = 1;
				A726CountryName = BC001F6_A726CountryName[0];
				A727Country_iso_3 = BC001F6_A727Country_iso_3[0];
				A768CountryCreDate = BC001F6_A768CountryCreDate[0];
				n768CountryCreDate = BC001F6_n768CountryCreDate[0];
				A769CountryCreUser = BC001F6_A769CountryCreUser[0];
				n769CountryCreUser = BC001F6_n769CountryCreUser[0];
				A770CountryUpdDate = BC001F6_A770CountryUpdDate[0];
				n770CountryUpdDate = BC001F6_n770CountryUpdDate[0];
				A771CountryUpdUser = BC001F6_A771CountryUpdUser[0];
				n771CountryUpdUser = BC001F6_n771CountryUpdUser[0];
				ZM1F149( -7) ;
			}
			pr_default.close(4);
			OnLoadActions1F149( ) ;
		}

		protected void OnLoadActions1F149( )
		{
		}

		protected void CheckExtendedTable1F149( )
		{
			nIsDirty_149 = 0;
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors1F149( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test through cursor 5: it sets RcdFound149 to 1 or 0 and loads no columns.
		/// </summary>
		protected void GetKey1F149( )
		{
			/* Using cursor BC001F7 */
			pr_default.execute(5, new Object[] {n510CountryId, A510CountryId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound149 = 1;
			}
			else
			{
				RcdFound149 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Fetches the parent by key through cursor 3. When found, ZM1F149(7) snapshots the
		/// previous values, the row is copied in, and Load1F149 rereads it in DSP mode, which
		/// refreshes Z from the database. Any error during that load is treated as not found and
		/// the non-key fields are cleared. The caller's mode is always restored, and cursor 3 is
		/// closed at the end.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC001F5 */
			pr_default.execute(3, new Object[] {n510CountryId, A510CountryId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM1F149( 7) ;
				RcdFound149 = 1;
				A510CountryId = BC001F5_A510CountryId[0];
				n510CountryId = BC001F5_n510CountryId[0];
				A726CountryName = BC001F5_A726CountryName[0];
				A727Country_iso_3 = BC001F5_A727Country_iso_3[0];
				A768CountryCreDate = BC001F5_A768CountryCreDate[0];
				n768CountryCreDate = BC001F5_n768CountryCreDate[0];
				A769CountryCreUser = BC001F5_A769CountryCreUser[0];
				n769CountryCreUser = BC001F5_n769CountryCreUser[0];
				A770CountryUpdDate = BC001F5_A770CountryUpdDate[0];
				n770CountryUpdDate = BC001F5_n770CountryUpdDate[0];
				A771CountryUpdUser = BC001F5_A771CountryUpdUser[0];
				n771CountryUpdUser = BC001F5_n771CountryUpdUser[0];
				Z510CountryId = A510CountryId;
				sMode149 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1F149( ) ;
				if ( AnyError == 1 )
				{
					RcdFound149 = 0;
					InitializeNonKey1F149( ) ;
				}
				Gx_mode = sMode149;
			}
			else
			{
				RcdFound149 = 0;
				InitializeNonKey1F149( ) ;
				sMode149 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode149;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Chooses INS or UPD from a plain existence test and then performs the full fetch.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1F149( ) ;
			if ( RcdFound149 == 0 )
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
		/// Runs the confirm pass and then resets IsConfirmed to 0, so a check never leaves the
		/// object marked as confirmed. update_Check and delete_Check reuse this method because
		/// CONFIRM_1F0 branches on Gx_mode itself.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_1F0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Concurrency test for update and delete. It rereads the row through cursor 2: status 103
		/// raises RecordIsLocked. A missing row (status 101), or any column that differs from the Z
		/// snapshot, raises RecordWasChanged. Insert mode skips the test. Cursor 2 stays open here,
		/// and EndLevel1F149 closes it in non-insert modes.
		/// </summary>
		protected void CheckOptimisticConcurrency1F149( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001F4 */
				pr_default.execute(2, new Object[] {n510CountryId, A510CountryId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Country"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				Gx_longc = false;
				// Gx_longc gathers the first five column comparisons; the update-user comparison
				// joins at the next test, and a difference in any of the six raises the same
				// error.
				if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z726CountryName, BC001F4_A726CountryName[0]) != 0 ) || ( StringUtil.StrCmp(Z727Country_iso_3, BC001F4_A727Country_iso_3[0]) != 0 ) || ( Z768CountryCreDate != BC001F4_A768CountryCreDate[0] ) || ( StringUtil.StrCmp(Z769CountryCreUser, BC001F4_A769CountryCreUser[0]) != 0 ) || ( Z770CountryUpdDate != BC001F4_A770CountryUpdDate[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z771CountryUpdUser, BC001F4_A771CountryUpdUser[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Country"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Insert pipeline. It validates, runs the extended check, snapshots Z and runs the
		/// concurrency test, which is skipped in INS. AfterConfirm1F149 then stamps the update
		/// fields, and the row is written through cursor 6. Status 1 after the write raises
		/// DuplicatePrimaryKey, the code InsertOrUpdate looks for. On success the language rows are
		/// processed and the success message is stored for AfterTrn.
		/// </summary>
		protected void Insert1F149( )
		{
			BeforeValidate1F149( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1F149( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1F149( 0) ;
				CheckOptimisticConcurrency1F149( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1F149( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1F149( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001F8 */
							pr_default.execute(6, new Object[] {n510CountryId, A510CountryId, A726CountryName, A727Country_iso_3, n768CountryCreDate, A768CountryCreDate, n769CountryCreUser, A769CountryCreUser, n770CountryUpdDate, A770CountryUpdDate, n771CountryUpdUser, A771CountryUpdUser});
							pr_default.close(6);
							// Marks the Country table as updated in the provider's smart cache
							// after the write.
							pr_default.SmartCacheProvider.SetUpdated("Country");
							if ( (pr_default.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								ProcessLevel1F149( ) ;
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
					// When the concurrency test fails, the stored row is loaded back into the
					// fields.
					Load1F149( ) ;
				}
				// EndLevel1F149 runs whenever validation passed, even if a later step failed, so
				// its cursor close and error cleanup always happen.
				EndLevel1F149( ) ;
			}
			CloseExtendedTableCursors1F149( ) ;
		}

		/// <summary>
		/// Update pipeline, parallel to the insert pipeline. The write goes through cursor 7, with
		/// the key passed after the values, and status 103 raises RecordIsLocked. After the
		/// language rows are processed, getByPrimaryKey rereads the row, so the fields and the Z
		/// snapshot match the database for the next save.
		/// </summary>
		protected void Update1F149( )
		{
			BeforeValidate1F149( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1F149( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1F149( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1F149( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1F149( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001F9 */
							pr_default.execute(7, new Object[] {A726CountryName, A727Country_iso_3, n768CountryCreDate, A768CountryCreDate, n769CountryCreUser, A769CountryCreUser, n770CountryUpdDate, A770CountryUpdDate, n771CountryUpdUser, A771CountryUpdUser, n510CountryId, A510CountryId});
							pr_default.close(7);
							pr_default.SmartCacheProvider.SetUpdated("Country");
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Country"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1F149( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1F149( ) ;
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
				EndLevel1F149( ) ;
			}
			CloseExtendedTableCursors1F149( ) ;
		}

		protected void DeferredUpdate1F149( )
		{
		}

		/// <summary>
		/// Delete pipeline. It validates, runs the concurrency test and then the reference checks.
		/// Every language row of the country is then scanned through cursor 17, fetched and
		/// deleted, and only after that is the parent row deleted through cursor 8. The mode is
		/// forced to DLT around EndLevel1F149 so that cursor 2 gets closed.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1F149( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1F149( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1F149( ) ;
				AfterConfirm1F149( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1F149( ) ;
					if ( AnyError == 0 )
					{
						ScanKeyStart1F150( ) ;
						while ( RcdFound150 != 0 )
						{
							getByPrimaryKey1F150( ) ;
							Delete1F150( ) ;
							ScanKeyNext1F150( ) ;
						}
						ScanKeyEnd1F150( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001F10 */
							pr_default.execute(8, new Object[] {n510CountryId, A510CountryId});
							pr_default.close(8);
							pr_default.SmartCacheProvider.SetUpdated("Country");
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
			sMode149 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1F149( ) ;
			Gx_mode = sMode149;
		}

		/// <summary>
		/// Blocks the delete while other rows refer to this country: cursor 9 looks for a User row
		/// and cursor 10 for a Repository Country row. Both queries run, so both
		/// CannotDeleteReferencedRecord messages can appear together.
		/// </summary>
		protected void OnDeleteControls1F149( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC001F11 */
				pr_default.execute(9, new Object[] {n510CountryId, A510CountryId});
				if ( (pr_default.getStatus(9) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(9);
				/* Using cursor BC001F12 */
				pr_default.execute(10, new Object[] {n510CountryId, A510CountryId});
				if ( (pr_default.getStatus(10) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Repository Country", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(10);
			}
		}

		/// <summary>
		/// Makes two passes over Lng. The first pass writes each row that is not skipped according
		/// to its mode and puts the key back into the item. The second pass runs only when no error
		/// occurred: it drops deleted items from the collection, and rereads every other row and
		/// writes it back with mode UPD. The child work fields are reset at the end.
		/// </summary>
		protected void ProcessNestedLevel1F150( )
		{
			nGXsfl_150_idx = 0;
			while ( nGXsfl_150_idx < bcCountry.gxTpr_Lng.Count )
			{
				ReadRow1F150( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound150 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! IsIns( )  || ( nIsMod_150 != 0 ) )
				{
					standaloneNotModal1F150( ) ;
					if ( IsIns( ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert1F150( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							/* Delete record */
							Gx_mode = "DLT";
							Delete1F150( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1F150( ) ;
						}
					}
				}
				KeyVarsToRow150( ((SdtCountry_Language)bcCountry.gxTpr_Lng.Item(nGXsfl_150_idx)) ) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_150_idx = 0;
				while ( nGXsfl_150_idx < bcCountry.gxTpr_Lng.Count )
				{
					ReadRow1F150( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
					{
						if ( RcdFound150 == 0 )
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
						// Removing an item shifts the later ones down a slot, so the index steps
						// back to reread the same position. Example: with Count 3 and item 2
						// deleted, the index goes from 2 to 1, and the next ReadRow1F150 reads
						// slot 2, which now holds what was item 3.
						bcCountry.gxTpr_Lng.RemoveElement(nGXsfl_150_idx);
						nGXsfl_150_idx = (int)(nGXsfl_150_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey1F150( ) ;
						VarsToRow150( ((SdtCountry_Language)bcCountry.gxTpr_Lng.Item(nGXsfl_150_idx)) ) ;
					}
				}
			}
			InitAll1F150( ) ;
			nRcdExists_150 = 0;
			nIsMod_150 = 0;
			Gxremove150 = 0;
		}

		/// <summary>
		/// The parent mode is saved because child processing sets Gx_mode for each row.
		/// </summary>
		protected void ProcessLevel1F149( )
		{
			/* Save parent mode. */
			sMode149 = Gx_mode;
			ProcessNestedLevel1F150( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode149;
		}

		/// <summary>
		/// Closes cursor 2, which the concurrency test opened, unless the mode is INS. On success
		/// it sets trnEnded so that AfterTrn publishes the message. On error it clears wjLoc and
		/// nUserReturn. IsModified is reset in every case.
		/// </summary>
		protected void EndLevel1F149( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1F149( ) ;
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
		/// Opens cursor 11 for the key and loads the first row. The cursor stays open until
		/// ScanKeyEnd1F149 closes it; Load and LoadKey use this method to read the parent.
		/// </summary>
		public void ScanKeyStart1F149( )
		{
			/* Scan By routine */
			/* Using cursor BC001F13 */
			pr_default.execute(11, new Object[] {n510CountryId, A510CountryId});
			RcdFound149 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound149 = 1;
				A510CountryId = BC001F13_A510CountryId[0];
				n510CountryId = BC001F13_n510CountryId[0];
				A726CountryName = BC001F13_A726CountryName[0];
				A727Country_iso_3 = BC001F13_A727Country_iso_3[0];
				A768CountryCreDate = BC001F13_A768CountryCreDate[0];
				n768CountryCreDate = BC001F13_n768CountryCreDate[0];
				A769CountryCreUser = BC001F13_A769CountryCreUser[0];
				n769CountryCreUser = BC001F13_n769CountryCreUser[0];
				A770CountryUpdDate = BC001F13_A770CountryUpdDate[0];
				n770CountryUpdDate = BC001F13_n770CountryUpdDate[0];
				A771CountryUpdUser = BC001F13_A771CountryUpdUser[0];
				n771CountryUpdUser = BC001F13_n771CountryUpdUser[0];
			}
		}

		/// <summary>
		/// Advances cursor 11 and reloads the fields. RcdFound149 is reset first, so it ends up 1
		/// only when another row came back.
		/// </summary>
		protected void ScanKeyNext1F149( )
		{
			/* Scan next routine */
			pr_default.readNext(11);
			RcdFound149 = 0;
			ScanKeyLoad1F149( ) ;
		}

		protected void ScanKeyLoad1F149( )
		{
			sMode149 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound149 = 1;
				A510CountryId = BC001F13_A510CountryId[0];
				n510CountryId = BC001F13_n510CountryId[0];
				A726CountryName = BC001F13_A726CountryName[0];
				A727Country_iso_3 = BC001F13_A727Country_iso_3[0];
				A768CountryCreDate = BC001F13_A768CountryCreDate[0];
				n768CountryCreDate = BC001F13_n768CountryCreDate[0];
				A769CountryCreUser = BC001F13_A769CountryCreUser[0];
				n769CountryCreUser = BC001F13_n769CountryCreUser[0];
				A770CountryUpdDate = BC001F13_A770CountryUpdDate[0];
				n770CountryUpdDate = BC001F13_n770CountryUpdDate[0];
				A771CountryUpdUser = BC001F13_A771CountryUpdUser[0];
				n771CountryUpdUser = BC001F13_n771CountryUpdUser[0];
			}
			Gx_mode = sMode149;
		}

		protected void ScanKeyEnd1F149( )
		{
			pr_default.close(11);
		}

		/// <summary>
		/// Stamps the update date and user with the time and user captured in standaloneNotModal.
		/// Insert, update and delete all call it before their write, so a newly inserted row gets
		/// update stamps equal to its creation values.
		/// </summary>
		protected void AfterConfirm1F149( )
		{
			A770CountryUpdDate = AV7Now;
			n770CountryUpdDate = false;
			A771CountryUpdUser = AV8UserGUIDLoged;
			n771CountryUpdUser = false;
		}

		protected void BeforeInsert1F149( )
		{
		}

		protected void BeforeUpdate1F149( )
		{
		}

		protected void BeforeDelete1F149( )
		{
		}

		protected void BeforeComplete1F149( )
		{
		}

		protected void BeforeValidate1F149( )
		{
		}

		protected void DisableAttributes1F149( )
		{
		}

		/// <summary>
		/// Child snapshot: JID 8 or 0 copies only the name, and JID -8 also copies both key parts.
		/// </summary>
		protected void ZM1F150( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				Z729CountryNameLng = A729CountryNameLng;
			}
			if ( GX_JID == -8 )
			{
				Z510CountryId = A510CountryId;
				Z728CountryLngId = A728CountryLngId;
				Z729CountryNameLng = A729CountryNameLng;
			}
		}

		protected void standaloneNotModal1F150( )
		{
		}

		protected void standaloneModal1F150( )
		{
		}

		/// <summary>
		/// Reads one language row through cursor 12 by country id and language id. When it is
		/// found, the name is copied and the snapshot taken.
		/// </summary>
		protected void Load1F150( )
		{
			/* Using cursor BC001F14 */
			pr_default.execute(12, new Object[] {n510CountryId, A510CountryId, A728CountryLngId});
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound150 = 1;
				A729CountryNameLng = BC001F14_A729CountryNameLng[0];
				ZM1F150( -8) ;
			}
			pr_default.close(12);
			OnLoadActions1F150( ) ;
		}

		protected void OnLoadActions1F150( )
		{
		}

		/// <summary>
		/// Gx_BScreen is 1 only for the duration of the modal defaults call and is reset to 0
		/// straight after.
		/// </summary>
		protected void CheckExtendedTable1F150( )
		{
			nIsDirty_150 = 0;
			Gx_BScreen = 1;
			standaloneModal1F150( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors1F150( )
		{
		}

		protected void enableDisable1F150( )
		{
		}

		/// <summary>
		/// Existence test for one language row through cursor 13; it sets RcdFound150 to 1 or 0.
		/// </summary>
		protected void GetKey1F150( )
		{
			/* Using cursor BC001F15 */
			pr_default.execute(13, new Object[] {n510CountryId, A510CountryId, A728CountryLngId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound150 = 1;
			}
			else
			{
				RcdFound150 = 0;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Full fetch of a language row by its composite key through cursor 1. When found, the old
		/// name is snapshotted, the non-key fields are cleared and the row is loaded in DSP mode.
		/// Not found leaves the non-key fields cleared. The caller's mode is restored before the
		/// DSP/DLT test.
		/// </summary>
		protected void getByPrimaryKey1F150( )
		{
			/* Using cursor BC001F3 */
			pr_default.execute(1, new Object[] {n510CountryId, A510CountryId, A728CountryLngId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1F150( 8) ;
				RcdFound150 = 1;
				InitializeNonKey1F150( ) ;
				A728CountryLngId = BC001F3_A728CountryLngId[0];
				A729CountryNameLng = BC001F3_A729CountryNameLng[0];
				Z510CountryId = A510CountryId;
				Z728CountryLngId = A728CountryLngId;
				sMode150 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1F150( ) ;
				Load1F150( ) ;
				Gx_mode = sMode150;
			}
			else
			{
				RcdFound150 = 0;
				InitializeNonKey1F150( ) ;
				sMode150 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1F150( ) ;
				Gx_mode = sMode150;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1F150( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Child concurrency test through cursor 0 for update and delete: status 103 raises
		/// RecordIsLocked, and a missing row or a name that differs from Z729CountryNameLng raises
		/// RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency1F150( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001F2 */
				pr_default.execute(0, new Object[] {n510CountryId, A510CountryId, A728CountryLngId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CountryLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z729CountryNameLng, BC001F2_A729CountryNameLng[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CountryLng"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts one language row through cursor 14 with both keys and the name, and status 1
		/// raises DuplicatePrimaryKey. No success message is set at this level; the parent's
		/// message covers the whole save.
		/// </summary>
		protected void Insert1F150( )
		{
			BeforeValidate1F150( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1F150( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1F150( 0) ;
				CheckOptimisticConcurrency1F150( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1F150( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1F150( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001F16 */
							pr_default.execute(14, new Object[] {n510CountryId, A510CountryId, A728CountryLngId, A729CountryNameLng});
							pr_default.close(14);
							pr_default.SmartCacheProvider.SetUpdated("CountryLng");
							if ( (pr_default.getStatus(14) == 1) )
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
					Load1F150( ) ;
				}
				EndLevel1F150( ) ;
			}
			CloseExtendedTableCursors1F150( ) ;
		}

		/// <summary>
		/// Updates one language row through cursor 15, with the name first and the keys after, and
		/// then rereads it so the item written back to Lng carries the stored values.
		/// </summary>
		protected void Update1F150( )
		{
			BeforeValidate1F150( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1F150( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1F150( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1F150( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1F150( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001F17 */
							pr_default.execute(15, new Object[] {A729CountryNameLng, n510CountryId, A510CountryId, A728CountryLngId});
							pr_default.close(15);
							pr_default.SmartCacheProvider.SetUpdated("CountryLng");
							if ( (pr_default.getStatus(15) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CountryLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1F150( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey1F150( ) ;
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
				EndLevel1F150( ) ;
			}
			CloseExtendedTableCursors1F150( ) ;
		}

		protected void DeferredUpdate1F150( )
		{
		}

		/// <summary>
		/// Deletes one language row through cursor 16 after the concurrency test. Mode DLT is
		/// forced around EndLevel1F150 so that cursor 0 gets closed.
		/// </summary>
		protected void Delete1F150( )
		{
			Gx_mode = "DLT";
			BeforeValidate1F150( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1F150( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1F150( ) ;
				AfterConfirm1F150( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1F150( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001F18 */
						pr_default.execute(16, new Object[] {n510CountryId, A510CountryId, A728CountryLngId});
						pr_default.close(16);
						pr_default.SmartCacheProvider.SetUpdated("CountryLng");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode150 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1F150( ) ;
			Gx_mode = sMode150;
		}

		protected void OnDeleteControls1F150( )
		{
			standaloneModal1F150( ) ;
			/* No delete mode formulas found. */
		}

		/// <summary>
		/// Closes cursor 0, opened by the child concurrency test, except in INS mode. On error it
		/// clears wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel1F150( )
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
		/// Opens cursor 17 over every language row of the current country and loads the first one.
		/// ScanKeyNext1F150 advances it, and ScanKeyEnd1F150 must close it.
		/// </summary>
		public void ScanKeyStart1F150( )
		{
			/* Scan By routine */
			/* Using cursor BC001F19 */
			pr_default.execute(17, new Object[] {n510CountryId, A510CountryId});
			RcdFound150 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound150 = 1;
				A728CountryLngId = BC001F19_A728CountryLngId[0];
				A729CountryNameLng = BC001F19_A729CountryNameLng[0];
			}
		}

		protected void ScanKeyNext1F150( )
		{
			/* Scan next routine */
			pr_default.readNext(17);
			// RcdFound150 is reset before the reload, so loops that check it stop once the cursor
			// returns status 101.
			RcdFound150 = 0;
			ScanKeyLoad1F150( ) ;
		}

		protected void ScanKeyLoad1F150( )
		{
			sMode150 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound150 = 1;
				A728CountryLngId = BC001F19_A728CountryLngId[0];
				A729CountryNameLng = BC001F19_A729CountryNameLng[0];
			}
			Gx_mode = sMode150;
		}

		protected void ScanKeyEnd1F150( )
		{
			pr_default.close(17);
		}

		protected void AfterConfirm1F150( )
		{
		}

		protected void BeforeInsert1F150( )
		{
		}

		protected void BeforeUpdate1F150( )
		{
		}

		protected void BeforeDelete1F150( )
		{
		}

		protected void BeforeComplete1F150( )
		{
		}

		protected void BeforeValidate1F150( )
		{
		}

		protected void DisableAttributes1F150( )
		{
		}

		protected void send_integrity_lvl_hashes1F150( )
		{
		}

		protected void send_integrity_lvl_hashes1F149( )
		{
		}

		protected void AddRow1F149( )
		{
			// Copies the parent fields into bcCountry.
			VarsToRow149( bcCountry) ;
		}

		protected void ReadRow1F149( )
		{
			// Copies bcCountry into the parent fields with forceLoad 1, which also takes the audit
			// columns.
			RowToVars149( bcCountry, 1) ;
		}

		/// <summary>
		/// Appends a new language item built from the current fields. It is marked UPD and
		/// unmodified because it mirrors a row already stored.
		/// </summary>
		protected void AddRow1F150( )
		{
			SdtCountry_Language obj150;
			obj150 = new SdtCountry_Language(context);
			VarsToRow150( obj150) ;
			bcCountry.gxTpr_Lng.Add(obj150, 0);
			obj150.gxTpr_Mode = "UPD";
			obj150.gxTpr_Modified = 0;
		}

		protected void ReadRow1F150( )
		{
			// Advances the index before reading, which makes the item access 1-based.
			nGXsfl_150_idx = (int)(nGXsfl_150_idx+1);
			RowToVars150( ((SdtCountry_Language)bcCountry.gxTpr_Lng.Item(nGXsfl_150_idx)), 1) ;
		}

		/// <summary>
		/// Clears the non-key parent columns and their snapshot. The creation date and user take
		/// the captured time and user instead of blanks, so a fresh insert starts with them already
		/// filled.
		/// </summary>
		protected void InitializeNonKey1F149( )
		{
			A726CountryName = "";
			A727Country_iso_3 = "";
			A770CountryUpdDate = (DateTime)(DateTime.MinValue);
			n770CountryUpdDate = false;
			A771CountryUpdUser = "";
			n771CountryUpdUser = false;
			A768CountryCreDate = AV7Now;
			n768CountryCreDate = false;
			A769CountryCreUser = AV8UserGUIDLoged;
			n769CountryCreUser = false;
			Z726CountryName = "";
			Z727Country_iso_3 = "";
			Z768CountryCreDate = (DateTime)(DateTime.MinValue);
			Z769CountryCreUser = "";
			Z770CountryUpdDate = (DateTime)(DateTime.MinValue);
			Z771CountryUpdUser = "";
		}

		protected void InitAll1F149( )
		{
			// Clears the key as well as every other field handled by InitializeNonKey1F149.
			A510CountryId = "";
			n510CountryId = false;
			InitializeNonKey1F149( ) ;
		}

		protected void StandaloneModalInsert( )
		{
			// Takes the creation fields from i769CountryCreUser and i768CountryCreDate, which
			// initialize sets to "" and DateTime.MinValue.
			A769CountryCreUser = i769CountryCreUser;
			n769CountryCreUser = false;
			A768CountryCreDate = i768CountryCreDate;
			n768CountryCreDate = false;
		}

		protected void InitializeNonKey1F150( )
		{
			A729CountryNameLng = "";
			Z729CountryNameLng = "";
		}

		protected void InitAll1F150( )
		{
			A728CountryLngId = "";
			InitializeNonKey1F150( ) ;
		}

		protected void StandaloneModalInsert1F150( )
		{
		}

		protected bool IsIns( )
		{
			// The mode tests use exact string comparison, so a blank mode matches none of IsIns,
			// IsDlt, IsUpd or IsDsp.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true;
			}
			return false;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true;
			}
			return false;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true;
			}
			return false;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes every parent field, Z snapshot and null flag into the SDT. The null flags become
		/// shorts 0 or 1 through Convert.ToInt16. The mode is written both first and last.
		/// </summary>
		public void VarsToRow149( SdtCountry obj149 )
		{
			obj149.gxTpr_Mode = Gx_mode;
			obj149.gxTpr_Countryname = A726CountryName;
			obj149.gxTpr_Country_iso_3 = A727Country_iso_3;
			obj149.gxTpr_Countryupddate = A770CountryUpdDate;
			obj149.gxTpr_Countryupduser = A771CountryUpdUser;
			obj149.gxTpr_Countrycredate = A768CountryCreDate;
			obj149.gxTpr_Countrycreuser = A769CountryCreUser;
			obj149.gxTpr_Countryid = A510CountryId;
			obj149.gxTpr_Countryid_Z = Z510CountryId;
			obj149.gxTpr_Countryname_Z = Z726CountryName;
			obj149.gxTpr_Country_iso_3_Z = Z727Country_iso_3;
			obj149.gxTpr_Countrycredate_Z = Z768CountryCreDate;
			obj149.gxTpr_Countrycreuser_Z = Z769CountryCreUser;
			obj149.gxTpr_Countryupddate_Z = Z770CountryUpdDate;
			obj149.gxTpr_Countryupduser_Z = Z771CountryUpdUser;
			obj149.gxTpr_Countryid_N = (short)(Convert.ToInt16(n510CountryId));
			obj149.gxTpr_Countrycredate_N = (short)(Convert.ToInt16(n768CountryCreDate));
			obj149.gxTpr_Countrycreuser_N = (short)(Convert.ToInt16(n769CountryCreUser));
			obj149.gxTpr_Countryupddate_N = (short)(Convert.ToInt16(n770CountryUpdDate));
			obj149.gxTpr_Countryupduser_N = (short)(Convert.ToInt16(n771CountryUpdUser));
			obj149.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow149( SdtCountry obj149 )
		{
			obj149.gxTpr_Countryid = A510CountryId;
		}

		/// <summary>
		/// Reverse of VarsToRow149. With forceLoad 1 the audit columns come from the SDT; with
		/// forceLoad 0, as used by Load and Check, the current values of those fields are kept. The
		/// key is always taken, and all null flags are finally set from the SDT's _N values
		/// whatever forceLoad was.
		/// </summary>
		public void RowToVars149( SdtCountry obj149 ,
		                          int forceLoad )
		{
			Gx_mode = obj149.gxTpr_Mode;
			A726CountryName = obj149.gxTpr_Countryname;
			A727Country_iso_3 = obj149.gxTpr_Country_iso_3;
			if ( ( forceLoad == 1 ) )
			{
				A770CountryUpdDate = obj149.gxTpr_Countryupddate;
				n770CountryUpdDate = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A771CountryUpdUser = obj149.gxTpr_Countryupduser;
				n771CountryUpdUser = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A768CountryCreDate = obj149.gxTpr_Countrycredate;
				n768CountryCreDate = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A769CountryCreUser = obj149.gxTpr_Countrycreuser;
				n769CountryCreUser = false;
			}
			A510CountryId = obj149.gxTpr_Countryid;
			n510CountryId = false;
			Z510CountryId = obj149.gxTpr_Countryid_Z;
			Z726CountryName = obj149.gxTpr_Countryname_Z;
			Z727Country_iso_3 = obj149.gxTpr_Country_iso_3_Z;
			Z768CountryCreDate = obj149.gxTpr_Countrycredate_Z;
			Z769CountryCreUser = obj149.gxTpr_Countrycreuser_Z;
			Z770CountryUpdDate = obj149.gxTpr_Countryupddate_Z;
			Z771CountryUpdUser = obj149.gxTpr_Countryupduser_Z;
			n510CountryId = (bool)(Convert.ToBoolean(obj149.gxTpr_Countryid_N));
			n768CountryCreDate = (bool)(Convert.ToBoolean(obj149.gxTpr_Countrycredate_N));
			n769CountryCreUser = (bool)(Convert.ToBoolean(obj149.gxTpr_Countrycreuser_N));
			n770CountryUpdDate = (bool)(Convert.ToBoolean(obj149.gxTpr_Countryupddate_N));
			n771CountryUpdUser = (bool)(Convert.ToBoolean(obj149.gxTpr_Countryupduser_N));
			Gx_mode = obj149.gxTpr_Mode;
		}

		/// <summary>
		/// Writes a language row's fields, snapshot and modified flag into its SDT item; the
		/// modified flag decides whether CONFIRM_1F150 and ProcessNestedLevel1F150 touch the row.
		/// </summary>
		public void VarsToRow150( SdtCountry_Language obj150 )
		{
			obj150.gxTpr_Mode = Gx_mode;
			obj150.gxTpr_Countrynamelng = A729CountryNameLng;
			obj150.gxTpr_Countrylngid = A728CountryLngId;
			obj150.gxTpr_Countrylngid_Z = Z728CountryLngId;
			obj150.gxTpr_Countrynamelng_Z = Z729CountryNameLng;
			obj150.gxTpr_Modified = nIsMod_150;
		}

		public void KeyVarsToRow150( SdtCountry_Language obj150 )
		{
			obj150.gxTpr_Countrylngid = A728CountryLngId;
		}

		/// <summary>
		/// Reads a language item into the child fields, including its mode and modified flag.
		/// </summary>
		public void RowToVars150( SdtCountry_Language obj150 ,
		                          int forceLoad )
		{
			Gx_mode = obj150.gxTpr_Mode;
			A729CountryNameLng = obj150.gxTpr_Countrynamelng;
			A728CountryLngId = obj150.gxTpr_Countrylngid;
			Z728CountryLngId = obj150.gxTpr_Countrylngid_Z;
			Z729CountryNameLng = obj150.gxTpr_Countrynamelng_Z;
			nIsMod_150 = obj150.gxTpr_Modified;
		}

		/// <summary>
		/// Loads by a key taken from the first element of obj, with messages going to LclMsgLst. A
		/// key that is not found leaves INS mode and cleared non-key fields in the SDT and raises
		/// PrimaryKeyNotFound. A key that is found sets UPD. The Lng collection is cleared either
		/// way and refilled only when the parent exists, each language row being appended as an
		/// unmodified UPD item.
		/// </summary>
		public void LoadKey(Object[] obj)
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A510CountryId = (String)getParm(obj,0);
			n510CountryId = false;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1F149( ) ;
			ScanKeyStart1F149( ) ;
			if ( RcdFound149 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z510CountryId = A510CountryId;
			}
			// The snapshot is taken after the scan, so Z matches the values just read; the next
			// Save's concurrency test compares against it.
			ZM1F149( -7) ;
			OnLoadActions1F149( ) ;
			AddRow1F149( ) ;
			bcCountry.gxTpr_Lng.ClearCollection();
			if ( RcdFound149 == 1 )
			{
				ScanKeyStart1F150( ) ;
				nGXsfl_150_idx = 1;
				while ( RcdFound150 != 0 )
				{
					Z510CountryId = A510CountryId;
					Z728CountryLngId = A728CountryLngId;
					ZM1F150( -8) ;
					OnLoadActions1F150( ) ;
					nRcdExists_150 = 1;
					nIsMod_150 = 0;
					AddRow1F150( ) ;
					nGXsfl_150_idx = (int)(nGXsfl_150_idx+1);
					ScanKeyNext1F150( ) ;
				}
				ScanKeyEnd1F150( ) ;
			}
			ScanKeyEnd1F149( ) ;
			if ( RcdFound149 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same steps as LoadKey, but the key comes from bcCountry through RowToVars149 with
		/// forceLoad 0, and LclMsgLst is emptied before it is swapped in.
		/// </summary>
		public void Load()
		{
			AnyError = 0;
			LclMsgLst.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars149( bcCountry, 0) ;
			ScanKeyStart1F149( ) ;
			if ( RcdFound149 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z510CountryId = A510CountryId;
			}
			ZM1F149( -7) ;
			OnLoadActions1F149( ) ;
			AddRow1F149( ) ;
			bcCountry.gxTpr_Lng.ClearCollection();
			if ( RcdFound149 == 1 )
			{
				ScanKeyStart1F150( ) ;
				nGXsfl_150_idx = 1;
				while ( RcdFound150 != 0 )
				{
					Z510CountryId = A510CountryId;
					Z728CountryLngId = A728CountryLngId;
					ZM1F150( -8) ;
					OnLoadActions1F150( ) ;
					nRcdExists_150 = 1;
					nIsMod_150 = 0;
					AddRow1F150( ) ;
					nGXsfl_150_idx = (int)(nGXsfl_150_idx+1);
					ScanKeyNext1F150( ) ;
				}
				ScanKeyEnd1F150( ) ;
			}
			ScanKeyEnd1F149( ) ;
			if ( RcdFound149 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Decides what to write. INS always inserts. If the row exists: a key that differs from
		/// the Z snapshot is put back and raises CandidateKeyNotFound; otherwise DLT deletes and
		/// any other mode updates. If the row is missing: DLT is an error; a changed key in UPD
		/// mode is an error and in any other mode is inserted; an unchanged key in UPD mode raises
		/// GXM_recdeleted and otherwise is inserted.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1F149( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1F149( ) ;
			}
			else
			{
				if ( RcdFound149 == 1 )
				{
					if ( StringUtil.StrCmp(A510CountryId, Z510CountryId) != 0 )
					{
						A510CountryId = Z510CountryId;
						n510CountryId = false;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete();
							// AfterTrn runs here and again at the end; the second call finds
							// trnEnded already reset to 0 and only clears the message text.
							AfterTrn();
						}
						else
						{
							Gx_mode = "UPD";
							/* Update record */
							Update1F149( ) ;
						}
					}
				}
				else if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else
				{
					// Example: the SDT was loaded for key "UY" (Z is "UY", mode UPD), the caller
					// changes the key to "AR", and no row "AR" exists; the keys differ and the
					// mode is UPD, so DuplicatePrimaryKey is raised and nothing is written.
					if ( StringUtil.StrCmp(A510CountryId, Z510CountryId) != 0 )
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
							Insert1F149( ) ;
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
							Insert1F149( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Full save in the mode the SDT carries. The outcome is read afterwards through Errors()
		/// and GetMessages(), since this method returns nothing.
		/// </summary>
		public void Save()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars149( bcCountry, 1) ;
			SaveImpl( ) ;
			VarsToRow149( bcCountry) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces INS whatever mode the SDT holds and returns true when AnyError is still 0.
		/// </summary>
		public bool Insert()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars149( bcCountry, 1) ;
			Gx_mode = "INS";
			Insert1F149( ) ;
			AfterTrn( ) ;
			VarsToRow149( bcCountry) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this is a plain SaveImpl. Otherwise a separate SdtCountry is loaded for the
		/// same key, the caller's changed fields are applied with UpdateDirties and that copy is
		/// saved. The result is then copied into bcCountry, and the helper's messages, error count
		/// and, on success, mode are taken over.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow149( bcCountry) ;
			}
			else
			{
				SdtCountry auxBC = new SdtCountry(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A510CountryId);
				if (auxTrn.Errors()==0 )
				{
					auxBC.UpdateDirties(bcCountry);
					auxBC.Save();
					bcCountry.Copy((GxUserType)(auxBC));
				}
				// LclMsgLst is replaced by the helper's list and the context points to it; the
				// public caller then restores BackMsgLst.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors())  ;
				context.GX_msglist = LclMsgLst;
				if (auxTrn.Errors()==0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Update entry point; returns true when AnyError is 0 after UpdateImpl.
		/// </summary>
		public bool Update()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars149( bcCountry, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If it fails and the message at position 1 carries the value
		/// "DuplicatePrimaryKey", the errors are cleared and UpdateImpl runs instead. Example: an
		/// SDT in INS mode for an existing key fails with status 1 at cursor 6 and then goes
		/// through UpdateImpl's helper path. Any other failure writes the fields back and returns
		/// false.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars149( bcCountry, 1) ;
			Gx_mode = "INS";
			Insert1F149( ) ;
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
					VarsToRow149( bcCountry) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow149( bcCountry) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Validates without keeping any changes. It makes the same existence and key-change
		/// decisions as SaveImpl but calls the _Check methods, which run CONFIRM_1F0. It then
		/// closes cursors 3 and 1, rolls back the data stores under "country_bc" and writes the
		/// fields back to the SDT.
		/// </summary>
		public void Check()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars149( bcCountry, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1F149( ) ;
			if ( RcdFound149 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( StringUtil.StrCmp(A510CountryId, Z510CountryId) != 0 )
				{
					A510CountryId = Z510CountryId;
					n510CountryId = false;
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
				if ( StringUtil.StrCmp(A510CountryId, Z510CountryId) != 0 )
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
			context.RollbackDataStores("country_bc",pr_default);
			VarsToRow149( bcCountry) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns 0 when there is no error and 1 otherwise, whatever nonzero value AnyError holds.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		public string GetMode( )
		{
			// The mode is read from the SDT and also copied into Gx_mode.
			Gx_mode = bcCountry.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcCountry.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Attaches an SDT. A blank mode becomes INS. When the object is a different one, sdtToBc 1
		/// writes the current fields into it with VarsToRow149, and any other value loads the
		/// fields from it. For the already attached object only the mode default is applied.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcCountry )
			{
				bcCountry = (SdtCountry)(sdt);
				if ( StringUtil.StrCmp(bcCountry.gxTpr_Mode, "") == 0 )
				{
					bcCountry.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow149( bcCountry) ;
				}
				else
				{
					RowToVars149( bcCountry, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcCountry.gxTpr_Mode, "") == 0 )
				{
					bcCountry.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			// Reloads the fields from the attached SDT, including the audit columns.
			RowToVars149( bcCountry, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtCountry Country_BC
		{
			get {
				return bcCountry ;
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
		/// Flushes, closes cursors 1 and 3, and closes the connections only when this object
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
			pr_default.close(1);
			pr_default.close(3);
		}

		/// <summary>
		/// Resets every field and allocates a one-element buffer array for each cursor column that
		/// pr_default fills on execute. It builds both providers, reapplies the creation-field
		/// defaults and ends with standaloneNotModal, so the time and user are captured before the
		/// first call.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z510CountryId = "";
			A510CountryId = "";
			sMode149 = "";
			Z726CountryName = "";
			A726CountryName = "";
			Z727Country_iso_3 = "";
			A727Country_iso_3 = "";
			Z768CountryCreDate = (DateTime)(DateTime.MinValue);
			A768CountryCreDate = (DateTime)(DateTime.MinValue);
			Z769CountryCreUser = "";
			A769CountryCreUser = "";
			Z770CountryUpdDate = (DateTime)(DateTime.MinValue);
			A770CountryUpdDate = (DateTime)(DateTime.MinValue);
			Z771CountryUpdUser = "";
			A771CountryUpdUser = "";
			AV7Now = (DateTime)(DateTime.MinValue);
			AV8UserGUIDLoged = "";
			GXt_char1 = "";
			BC001F6_A510CountryId = new string[] {""} ;
			BC001F6_n510CountryId = new bool[] {false} ;
			BC001F6_A726CountryName = new string[] {""} ;
			BC001F6_A727Country_iso_3 = new string[] {""} ;
			BC001F6_A768CountryCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001F6_n768CountryCreDate = new bool[] {false} ;
			BC001F6_A769CountryCreUser = new string[] {""} ;
			BC001F6_n769CountryCreUser = new bool[] {false} ;
			BC001F6_A770CountryUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001F6_n770CountryUpdDate = new bool[] {false} ;
			BC001F6_A771CountryUpdUser = new string[] {""} ;
			BC001F6_n771CountryUpdUser = new bool[] {false} ;
			BC001F7_A510CountryId = new string[] {""} ;
			BC001F7_n510CountryId = new bool[] {false} ;
			BC001F5_A510CountryId = new string[] {""} ;
			BC001F5_n510CountryId = new bool[] {false} ;
			BC001F5_A726CountryName = new string[] {""} ;
			BC001F5_A727Country_iso_3 = new string[] {""} ;
			BC001F5_A768CountryCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001F5_n768CountryCreDate = new bool[] {false} ;
			BC001F5_A769CountryCreUser = new string[] {""} ;
			BC001F5_n769CountryCreUser = new bool[] {false} ;
			BC001F5_A770CountryUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001F5_n770CountryUpdDate = new bool[] {false} ;
			BC001F5_A771CountryUpdUser = new string[] {""} ;
			BC001F5_n771CountryUpdUser = new bool[] {false} ;
			BC001F4_A510CountryId = new string[] {""} ;
			BC001F4_n510CountryId = new bool[] {false} ;
			BC001F4_A726CountryName = new string[] {""} ;
			BC001F4_A727Country_iso_3 = new string[] {""} ;
			BC001F4_A768CountryCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001F4_n768CountryCreDate = new bool[] {false} ;
			BC001F4_A769CountryCreUser = new string[] {""} ;
			BC001F4_n769CountryCreUser = new bool[] {false} ;
			BC001F4_A770CountryUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001F4_n770CountryUpdDate = new bool[] {false} ;
			BC001F4_A771CountryUpdUser = new string[] {""} ;
			BC001F4_n771CountryUpdUser = new bool[] {false} ;
			BC001F11_A286UserGUID = new string[] {""} ;
			BC001F12_A1RepId = new int[1] ;
			BC001F12_A510CountryId = new string[] {""} ;
			BC001F12_n510CountryId = new bool[] {false} ;
			BC001F13_A510CountryId = new string[] {""} ;
			BC001F13_n510CountryId = new bool[] {false} ;
			BC001F13_A726CountryName = new string[] {""} ;
			BC001F13_A727Country_iso_3 = new string[] {""} ;
			BC001F13_A768CountryCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001F13_n768CountryCreDate = new bool[] {false} ;
			BC001F13_A769CountryCreUser = new string[] {""} ;
			BC001F13_n769CountryCreUser = new bool[] {false} ;
			BC001F13_A770CountryUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001F13_n770CountryUpdDate = new bool[] {false} ;
			BC001F13_A771CountryUpdUser = new string[] {""} ;
			BC001F13_n771CountryUpdUser = new bool[] {false} ;
			Z729CountryNameLng = "";
			A729CountryNameLng = "";
			Z728CountryLngId = "";
			A728CountryLngId = "";
			BC001F14_A510CountryId = new string[] {""} ;
			BC001F14_n510CountryId = new bool[] {false} ;
			BC001F14_A728CountryLngId = new string[] {""} ;
			BC001F14_A729CountryNameLng = new string[] {""} ;
			BC001F15_A510CountryId = new string[] {""} ;
			BC001F15_n510CountryId = new bool[] {false} ;
			BC001F15_A728CountryLngId = new string[] {""} ;
			BC001F3_A510CountryId = new string[] {""} ;
			BC001F3_n510CountryId = new bool[] {false} ;
			BC001F3_A728CountryLngId = new string[] {""} ;
			BC001F3_A729CountryNameLng = new string[] {""} ;
			sMode150 = "";
			BC001F2_A510CountryId = new string[] {""} ;
			BC001F2_n510CountryId = new bool[] {false} ;
			BC001F2_A728CountryLngId = new string[] {""} ;
			BC001F2_A729CountryNameLng = new string[] {""} ;
			BC001F19_A510CountryId = new string[] {""} ;
			BC001F19_n510CountryId = new bool[] {false} ;
			BC001F19_A728CountryLngId = new string[] {""} ;
			BC001F19_A729CountryNameLng = new string[] {""} ;
			i769CountryCreUser = "";
			i768CountryCreDate = (DateTime)(DateTime.MinValue);
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			pr_gam = new DataStoreProvider(context, new country_bc__gam(),
				new Object[][] {
				}
			);
			// The position of each buffer group in this array is the cursor number used by
			// execute: entry 0 receives cursor 0's columns, entry 3 cursor 3's, and so on up to
			// 17. The entries for cursors 6 to 8 and 14 to 16 are empty because those cursors only
			// write.
			pr_default = new DataStoreProvider(context, new country_bc__default(),
				new Object[][] {
					new Object[] {
					BC001F2_A510CountryId, BC001F2_A728CountryLngId, BC001F2_A729CountryNameLng
					}
					, new Object[] {
					BC001F3_A510CountryId, BC001F3_A728CountryLngId, BC001F3_A729CountryNameLng
					}
					, new Object[] {
					BC001F4_A510CountryId, BC001F4_A726CountryName, BC001F4_A727Country_iso_3, BC001F4_A768CountryCreDate, BC001F4_n768CountryCreDate, BC001F4_A769CountryCreUser, BC001F4_n769CountryCreUser, BC001F4_A770CountryUpdDate, BC001F4_n770CountryUpdDate, BC001F4_A771CountryUpdUser,
					BC001F4_n771CountryUpdUser
					}
					, new Object[] {
					BC001F5_A510CountryId, BC001F5_A726CountryName, BC001F5_A727Country_iso_3, BC001F5_A768CountryCreDate, BC001F5_n768CountryCreDate, BC001F5_A769CountryCreUser, BC001F5_n769CountryCreUser, BC001F5_A770CountryUpdDate, BC001F5_n770CountryUpdDate, BC001F5_A771CountryUpdUser,
					BC001F5_n771CountryUpdUser
					}
					, new Object[] {
					BC001F6_A510CountryId, BC001F6_A726CountryName, BC001F6_A727Country_iso_3, BC001F6_A768CountryCreDate, BC001F6_n768CountryCreDate, BC001F6_A769CountryCreUser, BC001F6_n769CountryCreUser, BC001F6_A770CountryUpdDate, BC001F6_n770CountryUpdDate, BC001F6_A771CountryUpdUser,
					BC001F6_n771CountryUpdUser
					}
					, new Object[] {
					BC001F7_A510CountryId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001F11_A286UserGUID
					}
					, new Object[] {
					BC001F12_A1RepId, BC001F12_A510CountryId
					}
					, new Object[] {
					BC001F13_A510CountryId, BC001F13_A726CountryName, BC001F13_A727Country_iso_3, BC001F13_A768CountryCreDate, BC001F13_n768CountryCreDate, BC001F13_A769CountryCreUser, BC001F13_n769CountryCreUser, BC001F13_A770CountryUpdDate, BC001F13_n770CountryUpdDate, BC001F13_A771CountryUpdUser,
					BC001F13_n771CountryUpdUser
					}
					, new Object[] {
					BC001F14_A510CountryId, BC001F14_A728CountryLngId, BC001F14_A729CountryNameLng
					}
					, new Object[] {
					BC001F15_A510CountryId, BC001F15_A728CountryLngId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001F19_A510CountryId, BC001F19_A728CountryLngId, BC001F19_A729CountryNameLng
					}
				}
			);
			// The creation date and user, their initial copies and their null flags are set again
			// after the providers are built.
			Z768CountryCreDate = DateTime.MinValue;
			n768CountryCreDate = false;
			A768CountryCreDate = DateTime.MinValue;
			n768CountryCreDate = false;
			i768CountryCreDate = DateTime.MinValue;
			n768CountryCreDate = false;
			Z769CountryCreUser = "";
			n769CountryCreUser = false;
			A769CountryCreUser = "";
			n769CountryCreUser = false;
			i769CountryCreUser = "";
			n769CountryCreUser = false;
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Set to 1 by the write entry points and to 0 by Check and insert_Check; CONFIRM_1F0 sets
		/// it on success.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Shared failure flag: every stage checks it before continuing, and the entry points reset
		/// it to 0.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short nIsMod_150 ;
		private short RcdFound150 ;
		private short GX_JID ;
		/// <summary>
		/// While 1, standaloneModal does not apply its insert defaults.
		/// </summary>
		private short Gx_BScreen ;
		private short RcdFound149 ;
		private short nIsDirty_149 ;
		private short nRcdExists_150 ;
		private short Gxremove150 ;
		private short nIsDirty_150 ;
		/// <summary>
		/// Set to 1 by EndLevel1F149 on success and consumed and reset by AfterTrn.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// 1-based position in bcCountry's Lng collection; each pass starts it at 0 because
		/// ReadRow1F150 increments it before reading.
		/// </summary>
		private int nGXsfl_150_idx=1 ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current operation mode ("INS", "UPD", "DLT", "DSP" or blank), mirrored in the SDT's
		/// Mode.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Z510CountryId ;
		private string A510CountryId ;
		/// <summary>
		/// Holds the parent mode while nested calls change Gx_mode.
		/// </summary>
		private string sMode149 ;
		private string Z726CountryName ;
		private string A726CountryName ;
		private string Z727Country_iso_3 ;
		private string A727Country_iso_3 ;
		private string AV8UserGUIDLoged ;
		private string GXt_char1 ;
		private string Z729CountryNameLng ;
		private string A729CountryNameLng ;
		private string Z728CountryLngId ;
		private string A728CountryLngId ;
		private string sMode150 ;
		private DateTime Z768CountryCreDate ;
		private DateTime A768CountryCreDate ;
		private DateTime Z770CountryUpdDate ;
		private DateTime A770CountryUpdDate ;
		private DateTime AV7Now ;
		private DateTime i768CountryCreDate ;
		private bool n769CountryCreUser ;
		private bool n768CountryCreDate ;
		private bool n510CountryId ;
		private bool n770CountryUpdDate ;
		private bool n771CountryUpdUser ;
		private bool Gx_longc ;
		private bool mustCommit ;
		private string Z769CountryCreUser ;
		private string A769CountryCreUser ;
		private string Z771CountryUpdUser ;
		private string A771CountryUpdUser ;
		private string i769CountryCreUser ;
		/// <summary>
		/// The SDT this object reads from and writes to; SetSDT replaces it, and UpdateImpl copies
		/// into it.
		/// </summary>
		private SdtCountry bcCountry ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] BC001F6_A510CountryId ;
		private bool[] BC001F6_n510CountryId ;
		private string[] BC001F6_A726CountryName ;
		private string[] BC001F6_A727Country_iso_3 ;
		private DateTime[] BC001F6_A768CountryCreDate ;
		private bool[] BC001F6_n768CountryCreDate ;
		private string[] BC001F6_A769CountryCreUser ;
		private bool[] BC001F6_n769CountryCreUser ;
		private DateTime[] BC001F6_A770CountryUpdDate ;
		private bool[] BC001F6_n770CountryUpdDate ;
		private string[] BC001F6_A771CountryUpdUser ;
		private bool[] BC001F6_n771CountryUpdUser ;
		private string[] BC001F7_A510CountryId ;
		private bool[] BC001F7_n510CountryId ;
		private string[] BC001F5_A510CountryId ;
		private bool[] BC001F5_n510CountryId ;
		private string[] BC001F5_A726CountryName ;
		private string[] BC001F5_A727Country_iso_3 ;
		private DateTime[] BC001F5_A768CountryCreDate ;
		private bool[] BC001F5_n768CountryCreDate ;
		private string[] BC001F5_A769CountryCreUser ;
		private bool[] BC001F5_n769CountryCreUser ;
		private DateTime[] BC001F5_A770CountryUpdDate ;
		private bool[] BC001F5_n770CountryUpdDate ;
		private string[] BC001F5_A771CountryUpdUser ;
		private bool[] BC001F5_n771CountryUpdUser ;
		private string[] BC001F4_A510CountryId ;
		private bool[] BC001F4_n510CountryId ;
		private string[] BC001F4_A726CountryName ;
		private string[] BC001F4_A727Country_iso_3 ;
		private DateTime[] BC001F4_A768CountryCreDate ;
		private bool[] BC001F4_n768CountryCreDate ;
		private string[] BC001F4_A769CountryCreUser ;
		private bool[] BC001F4_n769CountryCreUser ;
		private DateTime[] BC001F4_A770CountryUpdDate ;
		private bool[] BC001F4_n770CountryUpdDate ;
		private string[] BC001F4_A771CountryUpdUser ;
		private bool[] BC001F4_n771CountryUpdUser ;
		private string[] BC001F11_A286UserGUID ;
		private int[] BC001F12_A1RepId ;
		private string[] BC001F12_A510CountryId ;
		private bool[] BC001F12_n510CountryId ;
		private string[] BC001F13_A510CountryId ;
		private bool[] BC001F13_n510CountryId ;
		private string[] BC001F13_A726CountryName ;
		private string[] BC001F13_A727Country_iso_3 ;
		private DateTime[] BC001F13_A768CountryCreDate ;
		private bool[] BC001F13_n768CountryCreDate ;
		private string[] BC001F13_A769CountryCreUser ;
		private bool[] BC001F13_n769CountryCreUser ;
		private DateTime[] BC001F13_A770CountryUpdDate ;
		private bool[] BC001F13_n770CountryUpdDate ;
		private string[] BC001F13_A771CountryUpdUser ;
		private bool[] BC001F13_n771CountryUpdUser ;
		private string[] BC001F14_A510CountryId ;
		private bool[] BC001F14_n510CountryId ;
		private string[] BC001F14_A728CountryLngId ;
		private string[] BC001F14_A729CountryNameLng ;
		private string[] BC001F15_A510CountryId ;
		private bool[] BC001F15_n510CountryId ;
		private string[] BC001F15_A728CountryLngId ;
		private string[] BC001F3_A510CountryId ;
		private bool[] BC001F3_n510CountryId ;
		private string[] BC001F3_A728CountryLngId ;
		private string[] BC001F3_A729CountryNameLng ;
		private string[] BC001F2_A510CountryId ;
		private bool[] BC001F2_n510CountryId ;
		private string[] BC001F2_A728CountryLngId ;
		private string[] BC001F2_A729CountryNameLng ;
		private string[] BC001F19_A510CountryId ;
		private bool[] BC001F19_n510CountryId ;
		private string[] BC001F19_A728CountryLngId ;
		private string[] BC001F19_A729CountryNameLng ;
		/// <summary>
		/// Holds the caller's message list while LclMsgLst is active, so each public method can put
		/// it back.
		/// </summary>
		private msglist BackMsgLst ;
		/// <summary>
		/// Collects the messages of the current call and is returned by GetMessages.
		/// </summary>
		private msglist LclMsgLst ;
		private IDataStoreProvider pr_gam ;
	}

}
