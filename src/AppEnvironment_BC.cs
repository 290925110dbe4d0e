/*
 * Loads, validates and saves one AppEnvironment record and its Lng collection of per-language
 * rows, working on the SdtAppEnvironment held in bcAppEnvironment. Public entry points swap in a
 * local message list and copy the SDT into paired A and Z fields with RowToVars105. They then run
 * the matching insert, update, delete or check chain and copy the fields back with VarsToRow105.
 * Each write chain runs validation, a foreign-key check on the parent application, an
 * optimistic-concurrency comparison, the write through pr_default, and then the language level.
 * Every step is gated by the shared AnyError flag and the shared Gx_mode string.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.WebServices;
using GeneXus.Data.NTier;
using GeneXus.Attributes;
using GxClassR = GeneXus.Utils.GxClassRetrieving;
namespace GeneXus.Security.API
{
	/// <summary>
	/// All working state lives in instance fields (one A and one Z copy of every column, the mode,
	/// the error flag and the cursor buffers), so calls on one instance act on a single shared
	/// working copy of one record.
	/// </summary>
	public class appenvironment_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Creates its own GxContext and loads its data stores; IsMain is set to true so that
		/// cleanup closes this context's connections.
		/// </summary>
		public appenvironment_bc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false makes cleanup leave that context's connections
		/// open.
		/// </summary>
		public appenvironment_bc( IGxContext context )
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
		/// Fills the SDT with insert defaults: reads the SDT into the fields, resets Gx_BScreen,
		/// overwrites the non-key fields with InitializeNonKey16105 values, lets standaloneModal
		/// fill blank values if the mode read from the SDT is INS, and writes everything back.
		/// Gx_mode becomes INS only after AddRow16105, so the mode written into the SDT is the one
		/// it already carried.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow16105( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey16105( ) ;
			standaloneModal( ) ;
			AddRow16105( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a write. When EndLevel16105 has set trnEnded, it posts the success text,
		/// recomputes defaults, and after an insert records the keys as the Z keys and switches
		/// both the field and the SDT to UPD. A second Save on the same SDT then updates the stored
		/// row instead of inserting it again. The end message text is cleared in every case, ended
		/// or not.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// The keys only become known during the insert (AppEnvId comes from
				// AfterConfirm16105), so they are copied into the Z keys here for the key-change
				// tests in SaveImpl and Check.
				if ( IsIns( ) )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z576AppEnvId = A576AppEnvId;
					SetMode( "UPD");
				}
			}
			endTrnMsgTxt = "";
		}

        public override string ToString()
        {
			return "";
        }


        public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true;
		}

		/// <summary>
		/// Validation-only pass used by Check through insert_Check. It runs the parent checks
		/// (delete controls in DLT mode, otherwise the foreign-key check) and then CONFIRM_16141
		/// for the language rows. Gx_mode is saved in sMode105 because the child loop overwrites it
		/// per row, and it is restored whether or not the child pass fails. IsConfirmed is set to 1
		/// only when every check passes.
		/// </summary>
		protected void CONFIRM_160( )
		{
			BeforeValidate16105( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls16105( ) ;
				}
				else
				{
					CheckExtendedTable16105( ) ;
					if ( AnyError == 0 )
					{
						// ZM16105 with 13 has an empty branch, so this call changes no field.
						ZM16105( 13) ;
					}
					CloseExtendedTableCursors16105( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				sMode105 = Gx_mode;
				CONFIRM_16141( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode105;
					IsConfirmed = 1;
				}
				Gx_mode = sMode105;
			}
		}

		/// <summary>
		/// Validates each language row of the SDT without writing. Rows whose own mode is INS and
		/// whose Modified flag is 0 are skipped. A new row whose key already exists fails with
		/// DuplicatePrimaryKey. An existing row in DLT mode is loaded and passed through the delete
		/// controls, and an existing modified row is validated. A row not being deleted whose key
		/// is no longer stored fails with GXM_recdeleted. Each visited row has the field values and
		/// mode written back.
		/// </summary>
		protected void CONFIRM_16141( )
		{
			nGXsfl_141_idx = 0;
			// Example: with three rows Count is 3; ReadRow16141 raises the index from 0 to 1, 2
			// and 3 and reads Item(1) to Item(3), and the loop ends once the index reaches 3.
			while ( nGXsfl_141_idx < bcAppEnvironment.gxTpr_Lng.Count )
			{
				ReadRow16141( ) ;
				// A row read from the SDT with an empty mode gets INS or UPD from RcdFound141 as
				// it stands at this point, since ReadRow16141 does not run a lookup.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound141 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! IsIns( ) ) || ( nIsMod_141 != 0 ) )
				{
					// GetKey16141 looks the row up by the full four-part key (RepId, AppId,
					// AppEnvId and the language id) and sets RcdFound141, which decides every
					// branch below.
					GetKey16141( ) ;
					if ( ( IsIns( ) ) && ( ! IsDlt( ) ) )
					{
						if ( RcdFound141 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate16141( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable16141( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors16141( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// An INS row whose key is already stored is refused here instead of
							// failing later at the write.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound141 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey16141( ) ;
								Load16141( ) ;
								BeforeValidate16141( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls16141( ) ;
								}
							}
							else
							{
								if ( nIsMod_141 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate16141( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable16141( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors16141( ) ;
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
								// A row in UPD mode whose stored row has vanished is reported as
								// deleted; a DLT row whose row is already gone passes silently.
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the current fields and the mode chosen above back into the same
					// collection item, so Check leaves those modes in the SDT.
					VarsToRow141( ((SdtAppEnvironment_Language)bcAppEnvironment.gxTpr_Lng.Item(nGXsfl_141_idx))) ;
				}
			}
		}

		/// <summary>
		/// Copies current A values into the Z snapshot that CheckOptimisticConcurrency16105 later
		/// compares with the stored row. Codes 12 and 0 copy the non-key fields, -12 copies those
		/// plus the three key fields, and 13 copies nothing. Callers pass -12 right after reading a
		/// row, 12 before overwriting the fields from a read, and 0 just before an insert.
		/// </summary>
		protected void ZM16105( short GX_JID )
		{
			if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
			{
				Z584AppEnvOrder = A584AppEnvOrder;
				Z577AppEnvGUID = A577AppEnvGUID;
				Z578AppEnvSrvHost = A578AppEnvSrvHost;
				Z579AppEnvSrvPort = A579AppEnvSrvPort;
				Z580AppEnvSrvVirDir = A580AppEnvSrvVirDir;
				Z581AppEnvSrvHttps = A581AppEnvSrvHttps;
				Z582AppEnvSrvPgmPac = A582AppEnvSrvPgmPac;
				Z583AppEnvSrvPgmExt = A583AppEnvSrvPgmExt;
				Z715AppEnvName = A715AppEnvName;
				Z622AppEnvCreDate = A622AppEnvCreDate;
				Z623AppEnvCreUser = A623AppEnvCreUser;
				Z624AppEnvUpdDate = A624AppEnvUpdDate;
				Z625AppEnvUpdUser = A625AppEnvUpdUser;
			}
			if ( GX_JID == 13 )
			{
			}
			if ( GX_JID == -12 )
			{
				Z576AppEnvId = A576AppEnvId;
				Z584AppEnvOrder = A584AppEnvOrder;
				Z577AppEnvGUID = A577AppEnvGUID;
				Z578AppEnvSrvHost = A578AppEnvSrvHost;
				Z579AppEnvSrvPort = A579AppEnvSrvPort;
				Z580AppEnvSrvVirDir = A580AppEnvSrvVirDir;
				Z581AppEnvSrvHttps = A581AppEnvSrvHttps;
				Z582AppEnvSrvPgmPac = A582AppEnvSrvPgmPac;
				Z583AppEnvSrvPgmExt = A583AppEnvSrvPgmExt;
				Z715AppEnvName = A715AppEnvName;
				Z622AppEnvCreDate = A622AppEnvCreDate;
				Z623AppEnvCreUser = A623AppEnvCreUser;
				Z624AppEnvUpdDate = A624AppEnvUpdDate;
				Z625AppEnvUpdUser = A625AppEnvUpdUser;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0, the only state in which standaloneModal applies its insert
		/// defaults.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Computes defaults. Outside DSP mode it refreshes AV7Now and the logged-in user GUID
		/// through getuserguidloged. In INS mode with Gx_BScreen 0 it fills only fields that are
		/// still blank: update date to now, creator user, creation date from AV7Now and a new GUID
		/// from gamgenerateguid. Read-only callers switch to DSP around the call, which makes every
		/// branch here false.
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
			// DateTime.MinValue serves as the blank test for dates, so a date the caller already
			// set is kept.
			if ( IsIns( )  && (DateTime.MinValue==A624AppEnvUpdDate) && ( Gx_BScreen == 0 ) )
			{
				A624AppEnvUpdDate = DateTimeUtil.Now( context);
				n624AppEnvUpdDate = false;
			}
			if ( IsIns( )  && (false==A581AppEnvSrvHttps) && ( Gx_BScreen == 0 ) )
			{
				A581AppEnvSrvHttps = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A623AppEnvCreUser)) && ( Gx_BScreen == 0 ) )
			{
				// The creator is filled after AV8UserGUIDLoged was refreshed above, which is why
				// the two blocks must stay in this order.
				A623AppEnvCreUser = AV8UserGUIDLoged;
				n623AppEnvCreUser = false;
			}
			if ( IsIns( )  && (DateTime.MinValue==A622AppEnvCreDate) && ( Gx_BScreen == 0 ) )
			{
				A622AppEnvCreDate = AV7Now;
				n622AppEnvCreDate = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A577AppEnvGUID)) && ( Gx_BScreen == 0 ) )
			{
				GXt_char1 = A577AppEnvGUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				A577AppEnvGUID = GXt_char1;
			}
		}

		/// <summary>
		/// Rereads the row by its three-part key through cursor 5 into the BC00167 buffers and,
		/// when found, refreshes the whole Z snapshot with ZM16105(-12). When cursor 5 reports
		/// status 101 nothing is copied and RcdFound105 keeps its previous value.
		/// </summary>
		protected void Load16105( )
		{
			/* Using cursor BC00167 */
			pr_default.execute(5, new Object[] {A1RepId, A131AppId, A576AppEnvId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound105 = 1;
				A584AppEnvOrder = BC00167_A584AppEnvOrder[0];
				A577AppEnvGUID = BC00167_A577AppEnvGUID[0];
				A578AppEnvSrvHost = BC00167_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = BC00167_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = BC00167_n579AppEnvSrvPort[0];
				A580AppEnvSrvVirDir = BC00167_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = BC00167_n580AppEnvSrvVirDir[0];
				A581AppEnvSrvHttps = BC00167_A581AppEnvSrvHttps[0];
				A582AppEnvSrvPgmPac = BC00167_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = BC00167_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = BC00167_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = BC00167_n583AppEnvSrvPgmExt[0];
				A715AppEnvName = BC00167_A715AppEnvName[0];
				n715AppEnvName = BC00167_n715AppEnvName[0];
				A622AppEnvCreDate = BC00167_A622AppEnvCreDate[0];
				n622AppEnvCreDate = BC00167_n622AppEnvCreDate[0];
				A623AppEnvCreUser = BC00167_A623AppEnvCreUser[0];
				n623AppEnvCreUser = BC00167_n623AppEnvCreUser[0];
				A624AppEnvUpdDate = BC00167_A624AppEnvUpdDate[0];
				n624AppEnvUpdDate = BC00167_n624AppEnvUpdDate[0];
				A625AppEnvUpdUser = BC00167_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = BC00167_n625AppEnvUpdUser[0];
				ZM16105( -12) ;
			}
			pr_default.close(5);
			OnLoadActions16105( ) ;
		}

		protected void OnLoadActions16105( )
		{
		}

		/// <summary>
		/// Runs standaloneModal first so defaults are in place, then checks through cursor 4 that
		/// the parent application identified by RepId and AppId exists. Status 101 adds
		/// ForeignKeyNotFound on the APPID field and sets AnyError.
		/// </summary>
		protected void CheckExtendedTable16105( )
		{
			nIsDirty_105 = 0;
			standaloneModal( ) ;
			/* Using cursor BC00166 */
			pr_default.execute(4, new Object[] {A1RepId, A131AppId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
				AnyError = 1;
			}
			pr_default.close(4);
		}

		protected void CloseExtendedTableCursors16105( )
		{
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only: runs cursor 6 with the three key parts and sets RcdFound105 to 1 or
		/// 0 without copying any field.
		/// </summary>
		protected void GetKey16105( )
		{
			/* Using cursor BC00168 */
			pr_default.execute(6, new Object[] {A1RepId, A131AppId, A576AppEnvId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound105 = 1;
			}
			else
			{
				RcdFound105 = 0;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Reads the full row through cursor 3. On a hit ZM16105(12) first stores the old non-key
		/// values, the fields are replaced from the BC00165 buffers, the keys become the Z keys,
		/// and Load16105 reads the row again and overwrites the whole Z snapshot. On a miss the
		/// non-key fields are reset to defaults. Both paths run standaloneModal in DSP mode, where
		/// it changes nothing, and restore the caller's mode.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00165 */
			pr_default.execute(3, new Object[] {A1RepId, A131AppId, A576AppEnvId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM16105( 12) ;
				RcdFound105 = 1;
				A576AppEnvId = BC00165_A576AppEnvId[0];
				A584AppEnvOrder = BC00165_A584AppEnvOrder[0];
				A577AppEnvGUID = BC00165_A577AppEnvGUID[0];
				A578AppEnvSrvHost = BC00165_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = BC00165_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = BC00165_n579AppEnvSrvPort[0];
				A580AppEnvSrvVirDir = BC00165_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = BC00165_n580AppEnvSrvVirDir[0];
				A581AppEnvSrvHttps = BC00165_A581AppEnvSrvHttps[0];
				A582AppEnvSrvPgmPac = BC00165_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = BC00165_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = BC00165_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = BC00165_n583AppEnvSrvPgmExt[0];
				A715AppEnvName = BC00165_A715AppEnvName[0];
				n715AppEnvName = BC00165_n715AppEnvName[0];
				A622AppEnvCreDate = BC00165_A622AppEnvCreDate[0];
				n622AppEnvCreDate = BC00165_n622AppEnvCreDate[0];
				A623AppEnvCreUser = BC00165_A623AppEnvCreUser[0];
				n623AppEnvCreUser = BC00165_n623AppEnvCreUser[0];
				A624AppEnvUpdDate = BC00165_A624AppEnvUpdDate[0];
				n624AppEnvUpdDate = BC00165_n624AppEnvUpdDate[0];
				A625AppEnvUpdUser = BC00165_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = BC00165_n625AppEnvUpdUser[0];
				A1RepId = BC00165_A1RepId[0];
				A131AppId = BC00165_A131AppId[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z576AppEnvId = A576AppEnvId;
				sMode105 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load16105( ) ;
				// If anything during the load set AnyError, the row is treated as not found and
				// its non-key fields are reset.
				if ( AnyError == 1 )
				{
					RcdFound105 = 0;
					InitializeNonKey16105( ) ;
				}
				Gx_mode = sMode105;
			}
			else
			{
				RcdFound105 = 0;
				InitializeNonKey16105( ) ;
				sMode105 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode105;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Chooses INS or UPD from whether the key exists and then loads the row in that mode.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey16105( ) ;
			if ( RcdFound105 == 0 )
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
		/// Runs CONFIRM_160 only to collect validation messages; IsConfirmed is reset to 0
		/// afterwards so this check leaves the transaction unconfirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_160( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete checks share the insert check; CONFIRM_160 reads Gx_mode to pick
		/// delete controls or field checks.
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
		/// Skipped in INS mode. Otherwise reads the stored row through cursor 2; status 103 reports
		/// RecordIsLocked and returns. A missing row (status 101) or any difference between the Z
		/// snapshot and the stored columns reports RecordWasChanged. Gx_longc carries a detected
		/// difference across the three if statements. Cursor 2 is left open here and closed by
		/// EndLevel16105.
		/// </summary>
		protected void CheckOptimisticConcurrency16105( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00164 */
				pr_default.execute(2, new Object[] {A1RepId, A131AppId, A576AppEnvId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppEnvironment"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				Gx_longc = false;
				// Example: if another session changed AppEnvName after this SDT was loaded,
				// Z715AppEnvName still holds the old text, StrCmp returns nonzero, and the write
				// stops with RecordWasChanged.
				if ( (pr_default.getStatus(2) == 101) || ( Z584AppEnvOrder != BC00164_A584AppEnvOrder[0] ) || ( StringUtil.StrCmp(Z577AppEnvGUID, BC00164_A577AppEnvGUID[0]) != 0 ) || ( StringUtil.StrCmp(Z578AppEnvSrvHost, BC00164_A578AppEnvSrvHost[0]) != 0 ) || ( Z579AppEnvSrvPort != BC00164_A579AppEnvSrvPort[0] ) || ( StringUtil.StrCmp(Z580AppEnvSrvVirDir, BC00164_A580AppEnvSrvVirDir[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z581AppEnvSrvHttps != BC00164_A581AppEnvSrvHttps[0] ) || ( StringUtil.StrCmp(Z582AppEnvSrvPgmPac, BC00164_A582AppEnvSrvPgmPac[0]) != 0 ) || ( StringUtil.StrCmp(Z583AppEnvSrvPgmExt, BC00164_A583AppEnvSrvPgmExt[0]) != 0 ) || ( StringUtil.StrCmp(Z715AppEnvName, BC00164_A715AppEnvName[0]) != 0 ) || ( Z622AppEnvCreDate != BC00164_A622AppEnvCreDate[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z623AppEnvCreUser, BC00164_A623AppEnvCreUser[0]) != 0 ) || ( Z624AppEnvUpdDate != BC00164_A624AppEnvUpdDate[0] ) || ( StringUtil.StrCmp(Z625AppEnvUpdUser, BC00164_A625AppEnvUpdUser[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AppEnvironment"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Insert chain: validation and foreign-key check, Z snapshot via ZM16105(0), the
		/// concurrency check (which does nothing in INS mode), AfterConfirm16105 to assign id,
		/// order and audit fields, then the insert through cursor 7. Only after a successful parent
		/// insert does ProcessLevel16105 write the language rows, and only then is the success
		/// message set. EndLevel16105 closes the level and marks the transaction ended for AfterTrn
		/// when no error occurred.
		/// </summary>
		protected void Insert16105( )
		{
			BeforeValidate16105( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable16105( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM16105( 0) ;
				CheckOptimisticConcurrency16105( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm16105( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert16105( ) ;
						if ( AnyError == 0 )
						{
							// Each n flag is passed just before the value it goes with; AppEnvId
							// comes first and RepId and AppId last.
							pr_default.execute(7, new Object[] {A576AppEnvId, A584AppEnvOrder, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser, A1RepId, A131AppId});
							pr_default.close(7);
							// The AppEnvironment cache entry is marked updated before the status
							// is read, so it is marked even when the insert reports an error.
							pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
							// Status 1 after the insert is reported as DuplicatePrimaryKey;
							// InsertOrUpdate looks for that code to switch to an update.
							if ( (pr_default.getStatus(7) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( Insert) rules */
								/* End of After( Insert) rules */
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
									ProcessLevel16105( ) ;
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
					// On a concurrency error the stored row is reloaded into the fields instead of
					// writing.
					Load16105( ) ;
				}
				EndLevel16105( ) ;
			}
			CloseExtendedTableCursors16105( ) ;
		}

		/// <summary>
		/// Update chain in the same order as the insert chain but without ZM16105(0), so the
		/// concurrency comparison uses the Z values that came in with the SDT. Cursor 8 writes
		/// every non-key column, followed by the three key parts. After the language rows are
		/// processed, getByPrimaryKey rereads the row so the fields and the Z snapshot match what
		/// is stored.
		/// </summary>
		protected void Update16105( )
		{
			BeforeValidate16105( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable16105( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency16105( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm16105( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate16105( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(8, new Object[] {A584AppEnvOrder, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser, A1RepId, A131AppId, A576AppEnvId});
							pr_default.close(8);
							pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
							// On status 103 AnyError is set here, so the else branch below also
							// adds GXM_unexp.
							if ( (pr_default.getStatus(8) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppEnvironment"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate16105( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
									if ( AnyError == 0 )
									{
										ProcessLevel16105( ) ;
										if ( AnyError == 0 )
										{
											getByPrimaryKey( ) ;
											endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
											endTrnMsgCod = "SuccessfullyUpdated";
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
				}
				EndLevel16105( ) ;
			}
			CloseExtendedTableCursors16105( ) ;
		}

		protected void DeferredUpdate16105( )
		{
		}

		/// <summary>
		/// Delete chain: concurrency check, reference checks in OnDeleteControls16105, and
		/// AfterConfirm16105, which in DLT mode only stamps the update date and user. Then every
		/// language row of this environment is deleted one by one before the parent row is removed
		/// through cursor 9. EndLevel16105 runs in DLT mode whatever mode the child steps left
		/// behind, and that mode is then restored.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate16105( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency16105( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls16105( ) ;
				AfterConfirm16105( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete16105( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						ScanKeyStart16141( ) ;
						while ( RcdFound141 != 0 )
						{
							getByPrimaryKey16141( ) ;
							Delete16141( ) ;
							ScanKeyNext16141( ) ;
						}
						ScanKeyEnd16141( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(9, new Object[] {A1RepId, A131AppId, A576AppEnvId});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
							if ( AnyError == 0 )
							{
								/* Start of After( delete) rules */
								/* End of After( delete) rules */
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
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
			sMode105 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel16105( ) ;
			Gx_mode = sMode105;
		}

		/// <summary>
		/// Blocks deletion while other records point at this environment: cursor 10 (reported as
		/// Application) and cursor 11 (reported as Application Permission) are each run with the
		/// three key parts. Any hit adds CannotDeleteReferencedRecord and sets AnyError; both
		/// checks run, so both messages can appear.
		/// </summary>
		protected void OnDeleteControls16105( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC001612 */
				pr_default.execute(10, new Object[] {A1RepId, A131AppId, A576AppEnvId});
				if ( (pr_default.getStatus(10) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(10);
				/* Using cursor BC001613 */
				pr_default.execute(11, new Object[] {A1RepId, A131AppId, A576AppEnvId});
				if ( (pr_default.getStatus(11) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(11);
			}
		}

		/// <summary>
		/// Writes the language rows in two passes. The first pass applies each row that is not in
		/// INS mode or whose Modified flag is set, inserting, deleting or updating it by its mode,
		/// and writes the key back into the item. If no error occurred, the second pass drops DLT
		/// rows from the collection and reloads every other row from the database in UPD mode, so
		/// the SDT mirrors what is stored. The per-row fields and counters are reset at the end.
		/// </summary>
		protected void ProcessNestedLevel16141( )
		{
			nGXsfl_141_idx = 0;
			while ( nGXsfl_141_idx < bcAppEnvironment.gxTpr_Lng.Count )
			{
				ReadRow16141( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound141 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! IsIns( ) ) || ( nIsMod_141 != 0 ) )
				{
					standaloneNotModal16141( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert16141( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete16141( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update16141( ) ;
						}
					}
				}
				KeyVarsToRow141( ((SdtAppEnvironment_Language)bcAppEnvironment.gxTpr_Lng.Item(nGXsfl_141_idx))) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_141_idx = 0;
				while ( nGXsfl_141_idx < bcAppEnvironment.gxTpr_Lng.Count )
				{
					ReadRow16141( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound141 == 0 )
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
						// Removing an item shifts the later items down by one, so the index is
						// stepped back and the next ReadRow16141 reads the item that moved into
						// this slot. Example: items a, b, c with b deleted at index 2: after
						// removal the index is 1 and Count is 2, and the next read takes index 2,
						// now c.
						bcAppEnvironment.gxTpr_Lng.RemoveElement(nGXsfl_141_idx);
						nGXsfl_141_idx = (int)(nGXsfl_141_idx - 1);
					}
					else
					{
						Gx_mode = "UPD";
						// Reloading each kept row refreshes its Z snapshot, so a later save on the
						// same SDT compares against the values just written.
						getByPrimaryKey16141( ) ;
						VarsToRow141( ((SdtAppEnvironment_Language)bcAppEnvironment.gxTpr_Lng.Item(nGXsfl_141_idx))) ;
					}
				}
			}
			InitAll16141( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_141 = 0;
			nIsMod_141 = 0;
			Gxremove141 = 0;
		}

		/// <summary>
		/// Runs the language level inside a parent write; the parent mode is kept in sMode105 and
		/// restored because ProcessNestedLevel16141 sets Gx_mode per row.
		/// </summary>
		protected void ProcessLevel16105( )
		{
			sMode105 = Gx_mode;
			ProcessNestedLevel16141( ) ;
			if ( AnyError != 0 )
			{
			}
			Gx_mode = sMode105;
		}

		/// <summary>
		/// Closes cursor 2, opened by the concurrency check outside INS mode, runs the
		/// before-complete hook, and sets trnEnded to 1 when no error occurred; AfterTrn reads that
		/// flag. On error the context's wjLoc and nUserReturn are cleared. IsModified is reset in
		/// every case.
		/// </summary>
		protected void EndLevel16105( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete16105( ) ;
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
		/// Opens cursor 12 by the three key parts and copies the first row into the fields with
		/// RcdFound105 set to 1, or leaves the fields untouched with RcdFound105 0 when the status
		/// is 101. The cursor stays open until ScanKeyEnd16105.
		/// </summary>
		public void ScanKeyStart16105( )
		{
			/* Scan By routine */
			/* Using cursor BC001614 */
			pr_default.execute(12, new Object[] {A1RepId, A131AppId, A576AppEnvId});
			RcdFound105 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound105 = 1;
				A576AppEnvId = BC001614_A576AppEnvId[0];
				A584AppEnvOrder = BC001614_A584AppEnvOrder[0];
				A577AppEnvGUID = BC001614_A577AppEnvGUID[0];
				A578AppEnvSrvHost = BC001614_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = BC001614_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = BC001614_n579AppEnvSrvPort[0];
				A580AppEnvSrvVirDir = BC001614_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = BC001614_n580AppEnvSrvVirDir[0];
				A581AppEnvSrvHttps = BC001614_A581AppEnvSrvHttps[0];
				A582AppEnvSrvPgmPac = BC001614_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = BC001614_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = BC001614_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = BC001614_n583AppEnvSrvPgmExt[0];
				A715AppEnvName = BC001614_A715AppEnvName[0];
				n715AppEnvName = BC001614_n715AppEnvName[0];
				A622AppEnvCreDate = BC001614_A622AppEnvCreDate[0];
				n622AppEnvCreDate = BC001614_n622AppEnvCreDate[0];
				A623AppEnvCreUser = BC001614_A623AppEnvCreUser[0];
				n623AppEnvCreUser = BC001614_n623AppEnvCreUser[0];
				A624AppEnvUpdDate = BC001614_A624AppEnvUpdDate[0];
				n624AppEnvUpdDate = BC001614_n624AppEnvUpdDate[0];
				A625AppEnvUpdUser = BC001614_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = BC001614_n625AppEnvUpdUser[0];
				A1RepId = BC001614_A1RepId[0];
				A131AppId = BC001614_A131AppId[0];
			}
			/* Load Subordinate Levels */
		}

		/// <summary>
		/// Advances cursor 12; RcdFound105 is cleared first so it ends at 0 when no further row
		/// follows.
		/// </summary>
		protected void ScanKeyNext16105( )
		{
			/* Scan next routine */
			pr_default.readNext(12);
			RcdFound105 = 0;
			ScanKeyLoad16105( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 12 into the fields while the mode is DSP, then restores
		/// the previous mode.
		/// </summary>
		protected void ScanKeyLoad16105( )
		{
			sMode105 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound105 = 1;
				A576AppEnvId = BC001614_A576AppEnvId[0];
				A584AppEnvOrder = BC001614_A584AppEnvOrder[0];
				A577AppEnvGUID = BC001614_A577AppEnvGUID[0];
				A578AppEnvSrvHost = BC001614_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = BC001614_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = BC001614_n579AppEnvSrvPort[0];
				A580AppEnvSrvVirDir = BC001614_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = BC001614_n580AppEnvSrvVirDir[0];
				A581AppEnvSrvHttps = BC001614_A581AppEnvSrvHttps[0];
				A582AppEnvSrvPgmPac = BC001614_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = BC001614_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = BC001614_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = BC001614_n583AppEnvSrvPgmExt[0];
				A715AppEnvName = BC001614_A715AppEnvName[0];
				n715AppEnvName = BC001614_n715AppEnvName[0];
				A622AppEnvCreDate = BC001614_A622AppEnvCreDate[0];
				n622AppEnvCreDate = BC001614_n622AppEnvCreDate[0];
				A623AppEnvCreUser = BC001614_A623AppEnvCreUser[0];
				n623AppEnvCreUser = BC001614_n623AppEnvCreUser[0];
				A624AppEnvUpdDate = BC001614_A624AppEnvUpdDate[0];
				n624AppEnvUpdDate = BC001614_n624AppEnvUpdDate[0];
				A625AppEnvUpdUser = BC001614_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = BC001614_n625AppEnvUpdUser[0];
				A1RepId = BC001614_A1RepId[0];
				A131AppId = BC001614_A131AppId[0];
			}
			Gx_mode = sMode105;
		}

		protected void ScanKeyEnd16105( )
		{
			pr_default.close(12);
		}

		/// <summary>
		/// Stamps the update date from AV7Now and the update user from AV8UserGUIDLoged on every
		/// write. On insert it also obtains the new AppEnvId from gamreturnappidentificators, given
		/// RepId, AppId and the label AppEnv, and copies it into AppEnvOrder. Example: if the
		/// procedure returns 7, AppEnvId and AppEnvOrder both become 7. Because this runs after
		/// ZM16105(0), the Z snapshot still holds the id from before the call.
		/// </summary>
		protected void AfterConfirm16105( )
		{
			/* After Confirm Rules */
			A624AppEnvUpdDate = AV7Now;
			n624AppEnvUpdDate = false;
			if ( IsIns( ) )
			{
				GXt_int2 = A576AppEnvId;
				// AV7Now is passed by reference and may come back changed; A624AppEnvUpdDate was
				// assigned above and keeps the earlier value.
				new gamreturnappidentificators(context ).execute(  A1RepId,  A131AppId,  "AppEnv", ref  AV7Now, out  GXt_int2) ;
				A576AppEnvId = GXt_int2;
			}
			A625AppEnvUpdUser = AV8UserGUIDLoged;
			n625AppEnvUpdUser = false;
			if ( IsIns( ) )
			{
				A584AppEnvOrder = (int)(A576AppEnvId);
			}
		}

		protected void BeforeInsert16105( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate16105( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete16105( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete16105( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate16105( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes16105( )
		{
		}

		/// <summary>
		/// Snapshot for a language row: codes 14 and 0 copy the name and description; -14 also
		/// copies the four key parts.
		/// </summary>
		protected void ZM16141( short GX_JID )
		{
			if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
			{
				Z717AppEnvNameLng = A717AppEnvNameLng;
				Z743AppEnvDscLng = A743AppEnvDscLng;
			}
			if ( GX_JID == -14 )
			{
				Z576AppEnvId = A576AppEnvId;
				Z716AppEnvLngId = A716AppEnvLngId;
				Z717AppEnvNameLng = A717AppEnvNameLng;
				Z743AppEnvDscLng = A743AppEnvDscLng;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
			}
		}

		protected void standaloneNotModal16141( )
		{
		}

		protected void standaloneModal16141( )
		{
		}

		/// <summary>
		/// Reads the language row through cursor 13 by the four-part key and, when found, refreshes
		/// its full Z snapshot with ZM16141(-14).
		/// </summary>
		protected void Load16141( )
		{
			/* Using cursor BC001615 */
			pr_default.execute(13, new Object[] {A1RepId, A131AppId, A576AppEnvId, A716AppEnvLngId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound141 = 1;
				A717AppEnvNameLng = BC001615_A717AppEnvNameLng[0];
				n717AppEnvNameLng = BC001615_n717AppEnvNameLng[0];
				A743AppEnvDscLng = BC001615_A743AppEnvDscLng[0];
				n743AppEnvDscLng = BC001615_n743AppEnvDscLng[0];
				ZM16141( -14) ;
			}
			pr_default.close(13);
			OnLoadActions16141( ) ;
		}

		protected void OnLoadActions16141( )
		{
		}

		/// <summary>
		/// Gx_BScreen is set to 1 only for the duration of the call and put back to 0 afterwards.
		/// </summary>
		protected void CheckExtendedTable16141( )
		{
			nIsDirty_141 = 0;
			Gx_BScreen = 1;
			standaloneModal16141( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors16141( )
		{
		}

		protected void enableDisable16141( )
		{
		}

		/// <summary>
		/// Existence test for a language row through cursor 14 by the four-part key; sets
		/// RcdFound141 only.
		/// </summary>
		protected void GetKey16141( )
		{
			/* Using cursor BC001616 */
			pr_default.execute(14, new Object[] {A1RepId, A131AppId, A576AppEnvId, A716AppEnvLngId});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound141 = 1;
			}
			else
			{
				RcdFound141 = 0;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Reads the language row through cursor 1. ZM16141(14) runs first, but
		/// InitializeNonKey16141 then blanks the A and Z name and description, so the snapshot that
		/// remains is the one Load16141 sets after reading the row again through cursor 13. A miss
		/// resets the non-key fields. DisableAttributes16141 runs in DSP and DLT modes.
		/// </summary>
		protected void getByPrimaryKey16141( )
		{
			/* Using cursor BC00163 */
			pr_default.execute(1, new Object[] {A1RepId, A131AppId, A576AppEnvId, A716AppEnvLngId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM16141( 14) ;
				RcdFound141 = 1;
				InitializeNonKey16141( ) ;
				A716AppEnvLngId = BC00163_A716AppEnvLngId[0];
				A717AppEnvNameLng = BC00163_A717AppEnvNameLng[0];
				n717AppEnvNameLng = BC00163_n717AppEnvNameLng[0];
				A743AppEnvDscLng = BC00163_A743AppEnvDscLng[0];
				n743AppEnvDscLng = BC00163_n743AppEnvDscLng[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z576AppEnvId = A576AppEnvId;
				Z716AppEnvLngId = A716AppEnvLngId;
				sMode141 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal16141( ) ;
				Load16141( ) ;
				Gx_mode = sMode141;
			}
			else
			{
				RcdFound141 = 0;
				InitializeNonKey16141( ) ;
				sMode141 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal16141( ) ;
				Gx_mode = sMode141;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes16141( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped in INS mode. Reads the language row through cursor 0; status 103 reports
		/// RecordIsLocked, and a missing row or a name or description differing from the Z snapshot
		/// reports RecordWasChanged. EndLevel16141 closes cursor 0 outside INS mode.
		/// </summary>
		protected void CheckOptimisticConcurrency16141( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00162 */
				pr_default.execute(0, new Object[] {A1RepId, A131AppId, A576AppEnvId, A716AppEnvLngId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppEnvironmentLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z717AppEnvNameLng, BC00162_A717AppEnvNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z743AppEnvDscLng, BC00162_A743AppEnvDscLng[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AppEnvironmentLng"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts one language row through cursor 15 after snapshotting with ZM16141(0); status 1
		/// reports DuplicatePrimaryKey. No success message is set here, so the parent's message is
		/// the one the caller sees.
		/// </summary>
		protected void Insert16141( )
		{
			BeforeValidate16141( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable16141( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM16141( 0) ;
				CheckOptimisticConcurrency16141( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm16141( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert16141( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(15, new Object[] {A576AppEnvId, A716AppEnvLngId, n717AppEnvNameLng, A717AppEnvNameLng, n743AppEnvDscLng, A743AppEnvDscLng, A1RepId, A131AppId});
							pr_default.close(15);
							pr_default.SmartCacheProvider.SetUpdated("AppEnvironmentLng");
							if ( (pr_default.getStatus(15) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( Insert) rules */
								/* End of After( Insert) rules */
								if ( AnyError == 0 )
								{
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
					Load16141( ) ;
				}
				EndLevel16141( ) ;
			}
			CloseExtendedTableCursors16141( ) ;
		}

		/// <summary>
		/// Updates name and description through cursor 16, with the four key parts passed last,
		/// then rereads the row with getByPrimaryKey16141 so the Z snapshot matches the stored
		/// values. Status 103 reports RecordIsLocked.
		/// </summary>
		protected void Update16141( )
		{
			BeforeValidate16141( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable16141( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency16141( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm16141( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate16141( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(16, new Object[] {n717AppEnvNameLng, A717AppEnvNameLng, n743AppEnvDscLng, A743AppEnvDscLng, A1RepId, A131AppId, A576AppEnvId, A716AppEnvLngId});
							pr_default.close(16);
							pr_default.SmartCacheProvider.SetUpdated("AppEnvironmentLng");
							if ( (pr_default.getStatus(16) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppEnvironmentLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate16141( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
									if ( AnyError == 0 )
									{
										getByPrimaryKey16141( ) ;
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
				EndLevel16141( ) ;
			}
			CloseExtendedTableCursors16141( ) ;
		}

		protected void DeferredUpdate16141( )
		{
		}

		/// <summary>
		/// Deletes one language row through cursor 17 after the concurrency check; the
		/// after-confirm and before-delete hooks are empty. The mode is forced to DLT again around
		/// EndLevel16141 and then restored.
		/// </summary>
		protected void Delete16141( )
		{
			Gx_mode = "DLT";
			BeforeValidate16141( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency16141( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls16141( ) ;
				AfterConfirm16141( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete16141( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(17, new Object[] {A1RepId, A131AppId, A576AppEnvId, A716AppEnvLngId});
						pr_default.close(17);
						pr_default.SmartCacheProvider.SetUpdated("AppEnvironmentLng");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode141 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel16141( ) ;
			Gx_mode = sMode141;
		}

		protected void OnDeleteControls16141( )
		{
			standaloneModal16141( ) ;
		}

		/// <summary>
		/// Closes cursor 0 outside INS mode and clears wjLoc and nUserReturn on error; unlike
		/// EndLevel16105 it sets no trnEnded flag.
		/// </summary>
		protected void EndLevel16141( )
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
		/// Opens cursor 18 over the language rows of the current environment, selected by the three
		/// parent key parts, and loads the first one into the fields; callers close it with
		/// ScanKeyEnd16141.
		/// </summary>
		public void ScanKeyStart16141( )
		{
			/* Using cursor BC001620 */
			pr_default.execute(18, new Object[] {A1RepId, A131AppId, A576AppEnvId});
			RcdFound141 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound141 = 1;
				A716AppEnvLngId = BC001620_A716AppEnvLngId[0];
				A717AppEnvNameLng = BC001620_A717AppEnvNameLng[0];
				n717AppEnvNameLng = BC001620_n717AppEnvNameLng[0];
				A743AppEnvDscLng = BC001620_A743AppEnvDscLng[0];
				n743AppEnvDscLng = BC001620_n743AppEnvDscLng[0];
			}
		}

		/// <summary>
		/// Advances cursor 18 and loads the next language row; RcdFound141 ends at 0 when none
		/// follows, which ends the callers' loops.
		/// </summary>
		protected void ScanKeyNext16141( )
		{
			pr_default.readNext(18);
			RcdFound141 = 0;
			ScanKeyLoad16141( ) ;
		}

		protected void ScanKeyLoad16141( )
		{
			sMode141 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound141 = 1;
				A716AppEnvLngId = BC001620_A716AppEnvLngId[0];
				A717AppEnvNameLng = BC001620_A717AppEnvNameLng[0];
				n717AppEnvNameLng = BC001620_n717AppEnvNameLng[0];
				A743AppEnvDscLng = BC001620_A743AppEnvDscLng[0];
				n743AppEnvDscLng = BC001620_n743AppEnvDscLng[0];
			}
			Gx_mode = sMode141;
		}

		protected void ScanKeyEnd16141( )
		{
			pr_default.close(18);
		}

		protected void AfterConfirm16141( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert16141( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate16141( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete16141( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete16141( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate16141( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes16141( )
		{
		}

		protected void send_integrity_lvl_hashes16141( )
		{
		}

		protected void send_integrity_lvl_hashes16105( )
		{
		}

		protected void AddRow16105( )
		{
			// Writes the working fields, Z snapshot, flags and mode into the bound SDT.
			VarsToRow105( bcAppEnvironment) ;
		}

		protected void ReadRow16105( )
		{
			// Reads the whole SDT with forceLoad 1, including the audit fields and AppEnvId.
			RowToVars105( bcAppEnvironment, 1) ;
		}

		/// <summary>
		/// Builds a new language item from the current fields and appends it to the collection,
		/// then marks it UPD with Modified 0, the state of an item that mirrors a stored row.
		/// </summary>
		protected void AddRow16141( )
		{
			SdtAppEnvironment_Language obj141 ;
			obj141 = new SdtAppEnvironment_Language(context);
			VarsToRow141( obj141) ;
			bcAppEnvironment.gxTpr_Lng.Add(obj141, 0);
			obj141.gxTpr_Mode = "UPD";
			obj141.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances nGXsfl_141_idx before reading, so the collection is addressed from 1: an index
		/// of 0 leads to reading Item(1).
		/// </summary>
		protected void ReadRow16141( )
		{
			nGXsfl_141_idx = (int)(nGXsfl_141_idx+1);
			RowToVars141( ((SdtAppEnvironment_Language)bcAppEnvironment.gxTpr_Lng.Item(nGXsfl_141_idx)), 1) ;
		}

		/// <summary>
		/// Resets every non-key field and its Z copy. Defaults follow standaloneModal: a fresh
		/// GUID, update date now, creation date from AV7Now and creator from AV8UserGUIDLoged. Both
		/// of those were just cleared, so the creation date becomes DateTime.MinValue and the
		/// creator an empty string. Keys are not touched; InitAll16105 clears them as well.
		/// </summary>
		protected void InitializeNonKey16105( )
		{
			AV7Now = (DateTime)(DateTime.MinValue);
			AV8UserGUIDLoged = "";
			A584AppEnvOrder = 0;
			A578AppEnvSrvHost = "";
			A579AppEnvSrvPort = 0;
			n579AppEnvSrvPort = false;
			A580AppEnvSrvVirDir = "";
			n580AppEnvSrvVirDir = false;
			A582AppEnvSrvPgmPac = "";
			n582AppEnvSrvPgmPac = false;
			A583AppEnvSrvPgmExt = "";
			n583AppEnvSrvPgmExt = false;
			A715AppEnvName = "";
			n715AppEnvName = false;
			A625AppEnvUpdUser = "";
			n625AppEnvUpdUser = false;
			A577AppEnvGUID = new gamgenerateguid(context).executeUdp( );
			A581AppEnvSrvHttps = false;
			A622AppEnvCreDate = AV7Now;
			n622AppEnvCreDate = false;
			A623AppEnvCreUser = AV8UserGUIDLoged;
			n623AppEnvCreUser = false;
			A624AppEnvUpdDate = DateTimeUtil.Now( context);
			n624AppEnvUpdDate = false;
			Z584AppEnvOrder = 0;
			Z577AppEnvGUID = "";
			Z578AppEnvSrvHost = "";
			Z579AppEnvSrvPort = 0;
			Z580AppEnvSrvVirDir = "";
			Z581AppEnvSrvHttps = false;
			Z582AppEnvSrvPgmPac = "";
			Z583AppEnvSrvPgmExt = "";
			Z715AppEnvName = "";
			Z622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			Z623AppEnvCreUser = "";
			Z624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			Z625AppEnvUpdUser = "";
		}

		protected void InitAll16105( )
		{
			A1RepId = 0;
			A131AppId = 0;
			A576AppEnvId = 0;
			InitializeNonKey16105( ) ;
		}

		/// <summary>
		/// Copies the i-prefixed defaults prepared in initialize into the working fields: update
		/// date, AppEnvSrvHttps, creator, creation date and GUID.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A624AppEnvUpdDate = i624AppEnvUpdDate;
			n624AppEnvUpdDate = false;
			A581AppEnvSrvHttps = i581AppEnvSrvHttps;
			A623AppEnvCreUser = i623AppEnvCreUser;
			n623AppEnvCreUser = false;
			A622AppEnvCreDate = i622AppEnvCreDate;
			n622AppEnvCreDate = false;
			A577AppEnvGUID = i577AppEnvGUID;
		}

		protected void InitializeNonKey16141( )
		{
			A717AppEnvNameLng = "";
			n717AppEnvNameLng = false;
			A743AppEnvDscLng = "";
			n743AppEnvDscLng = false;
			Z717AppEnvNameLng = "";
			Z743AppEnvDscLng = "";
		}

		protected void InitAll16141( )
		{
			A716AppEnvLngId = "";
			InitializeNonKey16141( ) ;
		}

		protected void StandaloneModalInsert16141( )
		{
		}

		/// <summary>
		/// Mode tests compare Gx_mode with StrCmp; an empty mode matches none of INS, DLT, UPD or
		/// DSP.
		/// </summary>
		protected bool IsIns( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				return true;
			}
			return false;
		}

		protected bool IsDlt( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				return true;
			}
			return false;
		}

		protected bool IsUpd( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
			{
				return true;
			}
			return false;
		}

		protected bool IsDsp( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Copies the working fields, the Z snapshot and the n flags into the SDT, so the SDT
		/// carries everything a later RowToVars105 needs to resume, including the values used by
		/// the concurrency check.
		/// </summary>
		public void VarsToRow105( SdtAppEnvironment obj105 )
		{
			obj105.gxTpr_Mode = Gx_mode;
			obj105.gxTpr_Appenvorder = A584AppEnvOrder;
			obj105.gxTpr_Appenvsrvhost = A578AppEnvSrvHost;
			obj105.gxTpr_Appenvsrvport = A579AppEnvSrvPort;
			obj105.gxTpr_Appenvsrvvirdir = A580AppEnvSrvVirDir;
			obj105.gxTpr_Appenvsrvpgmpac = A582AppEnvSrvPgmPac;
			obj105.gxTpr_Appenvsrvpgmext = A583AppEnvSrvPgmExt;
			obj105.gxTpr_Appenvname = A715AppEnvName;
			obj105.gxTpr_Appenvupduser = A625AppEnvUpdUser;
			obj105.gxTpr_Appenvguid = A577AppEnvGUID;
			obj105.gxTpr_Appenvsrvhttps = A581AppEnvSrvHttps;
			obj105.gxTpr_Appenvcredate = A622AppEnvCreDate;
			obj105.gxTpr_Appenvcreuser = A623AppEnvCreUser;
			obj105.gxTpr_Appenvupddate = A624AppEnvUpdDate;
			obj105.gxTpr_Repid = A1RepId;
			obj105.gxTpr_Appid = A131AppId;
			obj105.gxTpr_Appenvid = A576AppEnvId;
			obj105.gxTpr_Repid_Z = Z1RepId;
			obj105.gxTpr_Appid_Z = Z131AppId;
			obj105.gxTpr_Appenvid_Z = Z576AppEnvId;
			obj105.gxTpr_Appenvguid_Z = Z577AppEnvGUID;
			obj105.gxTpr_Appenvsrvhost_Z = Z578AppEnvSrvHost;
			obj105.gxTpr_Appenvsrvport_Z = Z579AppEnvSrvPort;
			obj105.gxTpr_Appenvsrvvirdir_Z = Z580AppEnvSrvVirDir;
			obj105.gxTpr_Appenvsrvhttps_Z = Z581AppEnvSrvHttps;
			obj105.gxTpr_Appenvsrvpgmpac_Z = Z582AppEnvSrvPgmPac;
			obj105.gxTpr_Appenvsrvpgmext_Z = Z583AppEnvSrvPgmExt;
			obj105.gxTpr_Appenvname_Z = Z715AppEnvName;
			obj105.gxTpr_Appenvorder_Z = Z584AppEnvOrder;
			obj105.gxTpr_Appenvcredate_Z = Z622AppEnvCreDate;
			obj105.gxTpr_Appenvcreuser_Z = Z623AppEnvCreUser;
			obj105.gxTpr_Appenvupddate_Z = Z624AppEnvUpdDate;
			obj105.gxTpr_Appenvupduser_Z = Z625AppEnvUpdUser;
			// Convert.ToInt16 turns true into 1 and false into 0; RowToVars105 turns them back
			// with Convert.ToBoolean, where any nonzero value gives true.
			obj105.gxTpr_Appenvsrvport_N = (short)(Convert.ToInt16(n579AppEnvSrvPort));
			obj105.gxTpr_Appenvsrvvirdir_N = (short)(Convert.ToInt16(n580AppEnvSrvVirDir));
			obj105.gxTpr_Appenvsrvpgmpac_N = (short)(Convert.ToInt16(n582AppEnvSrvPgmPac));
			obj105.gxTpr_Appenvsrvpgmext_N = (short)(Convert.ToInt16(n583AppEnvSrvPgmExt));
			obj105.gxTpr_Appenvname_N = (short)(Convert.ToInt16(n715AppEnvName));
			obj105.gxTpr_Appenvcredate_N = (short)(Convert.ToInt16(n622AppEnvCreDate));
			obj105.gxTpr_Appenvcreuser_N = (short)(Convert.ToInt16(n623AppEnvCreUser));
			obj105.gxTpr_Appenvupddate_N = (short)(Convert.ToInt16(n624AppEnvUpdDate));
			obj105.gxTpr_Appenvupduser_N = (short)(Convert.ToInt16(n625AppEnvUpdUser));
			obj105.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Writes only the three key parts into the SDT.
		/// </summary>
		public void KeyVarsToRow105( SdtAppEnvironment obj105 )
		{
			obj105.gxTpr_Repid = A1RepId;
			obj105.gxTpr_Appid = A131AppId;
			obj105.gxTpr_Appenvid = A576AppEnvId;
		}

		/// <summary>
		/// Loads the SDT into the fields. With forceLoad 1 it also takes AppEnvUpdUser,
		/// AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate and AppEnvId; with 0 those fields keep their
		/// current values. Each n flag is cleared next to its value and later overwritten from the
		/// SDT's _N property, so the _N values are the ones that stay.
		/// </summary>
		public void RowToVars105( SdtAppEnvironment obj105 ,
								  int forceLoad )
		{
			Gx_mode = obj105.gxTpr_Mode;
			A584AppEnvOrder = obj105.gxTpr_Appenvorder;
			A578AppEnvSrvHost = obj105.gxTpr_Appenvsrvhost;
			A579AppEnvSrvPort = obj105.gxTpr_Appenvsrvport;
			n579AppEnvSrvPort = false;
			A580AppEnvSrvVirDir = obj105.gxTpr_Appenvsrvvirdir;
			n580AppEnvSrvVirDir = false;
			A582AppEnvSrvPgmPac = obj105.gxTpr_Appenvsrvpgmpac;
			n582AppEnvSrvPgmPac = false;
			A583AppEnvSrvPgmExt = obj105.gxTpr_Appenvsrvpgmext;
			n583AppEnvSrvPgmExt = false;
			A715AppEnvName = obj105.gxTpr_Appenvname;
			n715AppEnvName = false;
			if ( ( forceLoad == 1 ) )
			{
				A625AppEnvUpdUser = obj105.gxTpr_Appenvupduser;
				n625AppEnvUpdUser = false;
			}
			A577AppEnvGUID = obj105.gxTpr_Appenvguid;
			A581AppEnvSrvHttps = obj105.gxTpr_Appenvsrvhttps;
			if ( ( forceLoad == 1 ) )
			{
				A622AppEnvCreDate = obj105.gxTpr_Appenvcredate;
				n622AppEnvCreDate = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A623AppEnvCreUser = obj105.gxTpr_Appenvcreuser;
				n623AppEnvCreUser = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A624AppEnvUpdDate = obj105.gxTpr_Appenvupddate;
				n624AppEnvUpdDate = false;
			}
			A1RepId = obj105.gxTpr_Repid;
			A131AppId = obj105.gxTpr_Appid;
			if ( ( forceLoad == 1 ) )
			{
				A576AppEnvId = obj105.gxTpr_Appenvid;
			}
			Z1RepId = obj105.gxTpr_Repid_Z;
			Z131AppId = obj105.gxTpr_Appid_Z;
			Z576AppEnvId = obj105.gxTpr_Appenvid_Z;
			Z577AppEnvGUID = obj105.gxTpr_Appenvguid_Z;
			Z578AppEnvSrvHost = obj105.gxTpr_Appenvsrvhost_Z;
			Z579AppEnvSrvPort = obj105.gxTpr_Appenvsrvport_Z;
			Z580AppEnvSrvVirDir = obj105.gxTpr_Appenvsrvvirdir_Z;
			Z581AppEnvSrvHttps = obj105.gxTpr_Appenvsrvhttps_Z;
			Z582AppEnvSrvPgmPac = obj105.gxTpr_Appenvsrvpgmpac_Z;
			Z583AppEnvSrvPgmExt = obj105.gxTpr_Appenvsrvpgmext_Z;
			Z715AppEnvName = obj105.gxTpr_Appenvname_Z;
			Z584AppEnvOrder = obj105.gxTpr_Appenvorder_Z;
			Z622AppEnvCreDate = obj105.gxTpr_Appenvcredate_Z;
			Z623AppEnvCreUser = obj105.gxTpr_Appenvcreuser_Z;
			Z624AppEnvUpdDate = obj105.gxTpr_Appenvupddate_Z;
			Z625AppEnvUpdUser = obj105.gxTpr_Appenvupduser_Z;
			n579AppEnvSrvPort = (bool)(Convert.ToBoolean(obj105.gxTpr_Appenvsrvport_N));
			n580AppEnvSrvVirDir = (bool)(Convert.ToBoolean(obj105.gxTpr_Appenvsrvvirdir_N));
			n582AppEnvSrvPgmPac = (bool)(Convert.ToBoolean(obj105.gxTpr_Appenvsrvpgmpac_N));
			n583AppEnvSrvPgmExt = (bool)(Convert.ToBoolean(obj105.gxTpr_Appenvsrvpgmext_N));
			n715AppEnvName = (bool)(Convert.ToBoolean(obj105.gxTpr_Appenvname_N));
			n622AppEnvCreDate = (bool)(Convert.ToBoolean(obj105.gxTpr_Appenvcredate_N));
			n623AppEnvCreUser = (bool)(Convert.ToBoolean(obj105.gxTpr_Appenvcreuser_N));
			n624AppEnvUpdDate = (bool)(Convert.ToBoolean(obj105.gxTpr_Appenvupddate_N));
			n625AppEnvUpdUser = (bool)(Convert.ToBoolean(obj105.gxTpr_Appenvupduser_N));
			Gx_mode = obj105.gxTpr_Mode;
		}

		/// <summary>
		/// Writes the current language row, its Z snapshot, flags and nIsMod_141 into the given
		/// item.
		/// </summary>
		public void VarsToRow141( SdtAppEnvironment_Language obj141 )
		{
			obj141.gxTpr_Mode = Gx_mode;
			obj141.gxTpr_Appenvnamelng = A717AppEnvNameLng;
			obj141.gxTpr_Appenvdsclng = A743AppEnvDscLng;
			obj141.gxTpr_Appenvlngid = A716AppEnvLngId;
			obj141.gxTpr_Appenvlngid_Z = Z716AppEnvLngId;
			obj141.gxTpr_Appenvnamelng_Z = Z717AppEnvNameLng;
			obj141.gxTpr_Appenvdsclng_Z = Z743AppEnvDscLng;
			obj141.gxTpr_Appenvnamelng_N = (short)(Convert.ToInt16(n717AppEnvNameLng));
			obj141.gxTpr_Appenvdsclng_N = (short)(Convert.ToInt16(n743AppEnvDscLng));
			obj141.gxTpr_Modified = nIsMod_141;
		}

		public void KeyVarsToRow141( SdtAppEnvironment_Language obj141 )
		{
			obj141.gxTpr_Appenvlngid = A716AppEnvLngId;
		}

		/// <summary>
		/// Reads one language item; its Modified value lands in nIsMod_141, which decides whether
		/// an INS row is processed.
		/// </summary>
		public void RowToVars141( SdtAppEnvironment_Language obj141 ,
								  int forceLoad )
		{
			Gx_mode = obj141.gxTpr_Mode;
			A717AppEnvNameLng = obj141.gxTpr_Appenvnamelng;
			n717AppEnvNameLng = false;
			A743AppEnvDscLng = obj141.gxTpr_Appenvdsclng;
			n743AppEnvDscLng = false;
			A716AppEnvLngId = obj141.gxTpr_Appenvlngid;
			Z716AppEnvLngId = obj141.gxTpr_Appenvlngid_Z;
			Z717AppEnvNameLng = obj141.gxTpr_Appenvnamelng_Z;
			Z743AppEnvDscLng = obj141.gxTpr_Appenvdsclng_Z;
			n717AppEnvNameLng = (bool)(Convert.ToBoolean(obj141.gxTpr_Appenvnamelng_N));
			n743AppEnvDscLng = (bool)(Convert.ToBoolean(obj141.gxTpr_Appenvdsclng_N));
			nIsMod_141 = obj141.gxTpr_Modified;
		}

		/// <summary>
		/// Loads the record whose RepId, AppId and AppEnvId sit at positions 0, 1 and 2 of obj,
		/// plus its language rows, into the SDT. A missing record leaves the SDT in INS mode with
		/// defaults, checks that the parent application exists, and reports PrimaryKeyNotFound. A
		/// found record sets UPD mode and the Z keys. Messages go to the local list, and the
		/// caller's list is restored at the end.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A131AppId = (long)getParm(obj,1);
			A576AppEnvId = (long)getParm(obj,2);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey16105( ) ;
			ScanKeyStart16105( ) ;
			if ( RcdFound105 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001621 */
				pr_default.execute(19, new Object[] {A1RepId, A131AppId});
				// Cursor 19 checks that the parent application exists by RepId and AppId, as
				// cursor 4 does in CheckExtendedTable16105.
				if ( (pr_default.getStatus(19) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
					AnyError = 1;
				}
				pr_default.close(19);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z576AppEnvId = A576AppEnvId;
			}
			// Copies every field, including the defaults of a missing record, into the Z snapshot
			// before AddRow16105 writes both into the SDT.
			ZM16105( -12) ;
			OnLoadActions16105( ) ;
			AddRow16105( ) ;
			// The language collection is emptied first so rows from an earlier load are not kept;
			// for a missing record it stays empty.
			bcAppEnvironment.gxTpr_Lng.ClearCollection();
			if ( RcdFound105 == 1 )
			{
				ScanKeyStart16141( ) ;
				// The index is advanced per row only as a counter here; AddRow16141 does not read
				// it.
				nGXsfl_141_idx = 1;
				while ( RcdFound141 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z576AppEnvId = A576AppEnvId;
					Z716AppEnvLngId = A716AppEnvLngId;
					ZM16141( -14) ;
					OnLoadActions16141( ) ;
					nRcdExists_141 = 1;
					nIsMod_141 = 0;
					AddRow16141( ) ;
					nGXsfl_141_idx = (int)(nGXsfl_141_idx+1);
					ScanKeyNext16141( ) ;
				}
				ScanKeyEnd16141( ) ;
			}
			ScanKeyEnd16105( ) ;
			if ( RcdFound105 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same steps as LoadKey, but the keys come from the SDT through RowToVars105 with
		/// forceLoad 0. That call does not read AppEnvId, so the scan uses the value A576AppEnvId
		/// already holds. The local message list is cleared before it is swapped into the context.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			LclMsgLst.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars105( bcAppEnvironment, 0) ;
			ScanKeyStart16105( ) ;
			if ( RcdFound105 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001621 */
				pr_default.execute(19, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(19) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
					AnyError = 1;
				}
				pr_default.close(19);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z576AppEnvId = A576AppEnvId;
			}
			ZM16105( -12) ;
			OnLoadActions16105( ) ;
			AddRow16105( ) ;
			bcAppEnvironment.gxTpr_Lng.ClearCollection();
			if ( RcdFound105 == 1 )
			{
				ScanKeyStart16141( ) ;
				nGXsfl_141_idx = 1;
				while ( RcdFound141 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z576AppEnvId = A576AppEnvId;
					Z716AppEnvLngId = A716AppEnvLngId;
					ZM16141( -14) ;
					OnLoadActions16141( ) ;
					nRcdExists_141 = 1;
					nIsMod_141 = 0;
					AddRow16141( ) ;
					nGXsfl_141_idx = (int)(nGXsfl_141_idx+1);
					ScanKeyNext16141( ) ;
				}
				ScanKeyEnd16141( ) ;
			}
			ScanKeyEnd16105( ) ;
			if ( RcdFound105 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Picks the write from the mode and from whether the key exists. INS inserts. For a found
		/// row, keys differing from the Z keys are put back and refused, DLT deletes, and anything
		/// else updates. For a missing row, DLT fails; a changed key inserts unless the mode is
		/// UPD. An unchanged key fails with GXM_recdeleted in UPD mode and inserts otherwise.
		/// Example: mode UPD, keys equal to Z, row gone, gives GXM_recdeleted.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey16105( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert16105( ) ;
			}
			else
			{
				if ( RcdFound105 == 1 )
				{
					// The Z keys are those last loaded; a difference means the key of a loaded
					// record was changed in the SDT, so the stored keys are restored and the save
					// is refused.
					if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A576AppEnvId != Z576AppEnvId ) )
					{
						A1RepId = Z1RepId;
						A131AppId = Z131AppId;
						A576AppEnvId = Z576AppEnvId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						// AfterTrn runs here and again at the end of SaveImpl; the second run
						// finds trnEnded already reset to 0 and only clears the message text.
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						/* Update record */
						Update16105( ) ;
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A576AppEnvId != Z576AppEnvId ) )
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
							Insert16105( ) ;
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
							Insert16105( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Resets errors and messages, reads the whole SDT with forceLoad 1, runs SaveImpl, and
		/// writes the resulting fields, mode and Z snapshot back into the SDT.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars105( bcAppEnvironment, 1) ;
			SaveImpl( ) ;
			VarsToRow105( bcAppEnvironment) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces INS mode whatever mode the SDT carries and returns true only when AnyError stayed
		/// 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars105( bcAppEnvironment, 1) ;
			Gx_mode = "INS";
			Insert16105( ) ;
			AfterTrn( ) ;
			VarsToRow105( bcAppEnvironment) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode saves directly through SaveImpl. In any other mode it loads the stored
		/// record into a fresh SdtAppEnvironment by the current keys and applies the changed values
		/// of bcAppEnvironment with UpdateDirties. It then saves that copy and copies it back. That
		/// transaction's messages and error count replace the local ones, and AfterTrn runs only
		/// when its save had no errors.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow105( bcAppEnvironment) ;
			}
			else
			{
				SdtAppEnvironment auxBC = new SdtAppEnvironment(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A1RepId, A131AppId, A576AppEnvId);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcAppEnvironment);
					auxBC.Save();
					bcAppEnvironment.Copy((GxSilentTrnSdt)(auxBC)) ;
				}
				// LclMsgLst now refers to the helper transaction's list, so GetMessages returns
				// those messages afterwards.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( );
				}
			}
		}

		/// <summary>
		/// Public update: reads the whole SDT and delegates to UpdateImpl; returns true when no
		/// error was recorded.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars105( bcAppEnvironment, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If it fails and the message list's item value at index 1 is
		/// DuplicatePrimaryKey, the error and messages are cleared and the record is updated
		/// through UpdateImpl. Gx_mode is still INS then, so UpdateImpl takes its reload-and-save
		/// path. Other failures are returned as they are. Example: an SDT whose keys already exist
		/// gets status 1 from cursor 7, and the same call then updates the stored row.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars105( bcAppEnvironment, 1) ;
			Gx_mode = "INS";
			Insert16105( ) ;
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
					VarsToRow105( bcAppEnvironment) ;
				}
			}
			else
			{
				AfterTrn( );
				VarsToRow105( bcAppEnvironment) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Validates without saving: reads the SDT with forceLoad 0 and chooses cases as SaveImpl
		/// does, but calls the *_Check methods, which only run CONFIRM_160. Afterwards cursors 3, 1
		/// and 19 are closed, the data stores are rolled back, and the SDT receives the modes
		/// chosen during the check.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars105( bcAppEnvironment, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey16105( ) ;
			if ( RcdFound105 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A576AppEnvId != Z576AppEnvId ) )
				{
					// As in SaveImpl, a changed key of a found record is put back and reported
					// instead of being checked.
					A1RepId = Z1RepId;
					A131AppId = Z131AppId;
					A576AppEnvId = Z576AppEnvId;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( A576AppEnvId != Z576AppEnvId ) )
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
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(19);
			context.RollbackDataStores("appenvironment_bc",pr_default);
			VarsToRow105( bcAppEnvironment) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reports 0 or 1, not a count of errors.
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
		/// Reads the mode from the SDT and also overwrites Gx_mode with it.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcAppEnvironment.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps the field and the SDT's mode equal.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcAppEnvironment.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds the SDT that the other methods read and write; this is the only place in the class
		/// that assigns bcAppEnvironment, so it has to run before Load, Save or Check. A new SDT
		/// with an empty mode gets INS. With sdtToBc equal to 1 the current fields are written into
		/// it; with any other value the SDT is read into the fields with forceLoad 1. Passing the
		/// already bound SDT only applies the empty-mode default.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcAppEnvironment )
			{
				bcAppEnvironment = (SdtAppEnvironment)(sdt);
				if ( StringUtil.StrCmp(bcAppEnvironment.gxTpr_Mode, "") == 0 )
				{
					bcAppEnvironment.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow105( bcAppEnvironment) ;
				}
				else
				{
					RowToVars105( bcAppEnvironment, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcAppEnvironment.gxTpr_Mode, "") == 0 )
				{
					bcAppEnvironment.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Re-reads the whole bound SDT into the fields with forceLoad 1.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars105( bcAppEnvironment, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			// Only sets mustCommit; no other method of this class reads it.
			mustCommit = true;
		}

		public SdtAppEnvironment AppEnvironment_BC
		{
			get {
				return bcAppEnvironment ;
			}

		}

		/// <summary>
		/// createObjects is empty, so this call amounts to initialize.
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
		/// Flushes buffered output and closes the cursors read by the getByPrimaryKey methods and
		/// the parent checks; the connections are closed only when this instance created its own
		/// context.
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
		/// Closes cursors 1, 3 and 19, read by getByPrimaryKey16141, getByPrimaryKey and the parent
		/// checks in Load and LoadKey.
		/// </summary>
		protected void CloseOpenCursors()
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(19);
		}

		/// <summary>
		/// Allocates all working state: clears strings and dates, creates the one-element buffers
		/// each cursor fills, and builds pr_default with those buffers in cursor order. It then
		/// sets insert defaults on the Z, A and i copies and ends by resetting Gx_BScreen through
		/// standaloneNotModal.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			sMode105 = "";
			Z577AppEnvGUID = "";
			A577AppEnvGUID = "";
			Z578AppEnvSrvHost = "";
			A578AppEnvSrvHost = "";
			Z580AppEnvSrvVirDir = "";
			A580AppEnvSrvVirDir = "";
			Z582AppEnvSrvPgmPac = "";
			A582AppEnvSrvPgmPac = "";
			Z583AppEnvSrvPgmExt = "";
			A583AppEnvSrvPgmExt = "";
			Z715AppEnvName = "";
			A715AppEnvName = "";
			Z622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			Z623AppEnvCreUser = "";
			A623AppEnvCreUser = "";
			Z624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			Z625AppEnvUpdUser = "";
			A625AppEnvUpdUser = "";
			AV7Now = (DateTime)(DateTime.MinValue);
			AV8UserGUIDLoged = "";
			GXt_char1 = "";
			// Each BC buffer is a one-element array; its cursor writes the current row into
			// element 0, which is why every read uses [0].
			BC00167_A576AppEnvId = new long[1] ;
			BC00167_A584AppEnvOrder = new int[1] ;
			BC00167_A577AppEnvGUID = new string[] {""} ;
			BC00167_A578AppEnvSrvHost = new string[] {""} ;
			BC00167_A579AppEnvSrvPort = new int[1] ;
			BC00167_n579AppEnvSrvPort = new bool[] {false} ;
			BC00167_A580AppEnvSrvVirDir = new string[] {""} ;
			BC00167_n580AppEnvSrvVirDir = new bool[] {false} ;
			BC00167_A581AppEnvSrvHttps = new bool[] {false} ;
			BC00167_A582AppEnvSrvPgmPac = new string[] {""} ;
			BC00167_n582AppEnvSrvPgmPac = new bool[] {false} ;
			BC00167_A583AppEnvSrvPgmExt = new string[] {""} ;
			BC00167_n583AppEnvSrvPgmExt = new bool[] {false} ;
			BC00167_A715AppEnvName = new string[] {""} ;
			BC00167_n715AppEnvName = new bool[] {false} ;
			BC00167_A622AppEnvCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00167_n622AppEnvCreDate = new bool[] {false} ;
			BC00167_A623AppEnvCreUser = new string[] {""} ;
			BC00167_n623AppEnvCreUser = new bool[] {false} ;
			BC00167_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00167_n624AppEnvUpdDate = new bool[] {false} ;
			BC00167_A625AppEnvUpdUser = new string[] {""} ;
			BC00167_n625AppEnvUpdUser = new bool[] {false} ;
			BC00167_A1RepId = new int[1] ;
			BC00167_A131AppId = new long[1] ;
			BC00166_A1RepId = new int[1] ;
			BC00168_A1RepId = new int[1] ;
			BC00168_A131AppId = new long[1] ;
			BC00168_A576AppEnvId = new long[1] ;
			BC00165_A576AppEnvId = new long[1] ;
			BC00165_A584AppEnvOrder = new int[1] ;
			BC00165_A577AppEnvGUID = new string[] {""} ;
			BC00165_A578AppEnvSrvHost = new string[] {""} ;
			BC00165_A579AppEnvSrvPort = new int[1] ;
			BC00165_n579AppEnvSrvPort = new bool[] {false} ;
			BC00165_A580AppEnvSrvVirDir = new string[] {""} ;
			BC00165_n580AppEnvSrvVirDir = new bool[] {false} ;
			BC00165_A581AppEnvSrvHttps = new bool[] {false} ;
			BC00165_A582AppEnvSrvPgmPac = new string[] {""} ;
			BC00165_n582AppEnvSrvPgmPac = new bool[] {false} ;
			BC00165_A583AppEnvSrvPgmExt = new string[] {""} ;
			BC00165_n583AppEnvSrvPgmExt = new bool[] {false} ;
			BC00165_A715AppEnvName = new string[] {""} ;
			BC00165_n715AppEnvName = new bool[] {false} ;
			BC00165_A622AppEnvCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00165_n622AppEnvCreDate = new bool[] {false} ;
			BC00165_A623AppEnvCreUser = new string[] {""} ;
			BC00165_n623AppEnvCreUser = new bool[] {false} ;
			BC00165_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00165_n624AppEnvUpdDate = new bool[] {false} ;
			BC00165_A625AppEnvUpdUser = new string[] {""} ;
			BC00165_n625AppEnvUpdUser = new bool[] {false} ;
			BC00165_A1RepId = new int[1] ;
			BC00165_A131AppId = new long[1] ;
			BC00164_A576AppEnvId = new long[1] ;
			BC00164_A584AppEnvOrder = new int[1] ;
			BC00164_A577AppEnvGUID = new string[] {""} ;
			BC00164_A578AppEnvSrvHost = new string[] {""} ;
			BC00164_A579AppEnvSrvPort = new int[1] ;
			BC00164_n579AppEnvSrvPort = new bool[] {false} ;
			BC00164_A580AppEnvSrvVirDir = new string[] {""} ;
			BC00164_n580AppEnvSrvVirDir = new bool[] {false} ;
			BC00164_A581AppEnvSrvHttps = new bool[] {false} ;
			BC00164_A582AppEnvSrvPgmPac = new string[] {""} ;
			BC00164_n582AppEnvSrvPgmPac = new bool[] {false} ;
			BC00164_A583AppEnvSrvPgmExt = new string[] {""} ;
			BC00164_n583AppEnvSrvPgmExt = new bool[] {false} ;
			BC00164_A715AppEnvName = new string[] {""} ;
			BC00164_n715AppEnvName = new bool[] {false} ;
			BC00164_A622AppEnvCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00164_n622AppEnvCreDate = new bool[] {false} ;
			BC00164_A623AppEnvCreUser = new string[] {""} ;
			BC00164_n623AppEnvCreUser = new bool[] {false} ;
			BC00164_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00164_n624AppEnvUpdDate = new bool[] {false} ;
			BC00164_A625AppEnvUpdUser = new string[] {""} ;
			BC00164_n625AppEnvUpdUser = new bool[] {false} ;
			BC00164_A1RepId = new int[1] ;
			BC00164_A131AppId = new long[1] ;
			BC001612_A1RepId = new int[1] ;
			BC001612_A131AppId = new long[1] ;
			BC001613_A1RepId = new int[1] ;
			BC001613_A131AppId = new long[1] ;
			BC001613_A596AppPrmGUID = new string[] {""} ;
			BC001614_A576AppEnvId = new long[1] ;
			BC001614_A584AppEnvOrder = new int[1] ;
			BC001614_A577AppEnvGUID = new string[] {""} ;
			BC001614_A578AppEnvSrvHost = new string[] {""} ;
			BC001614_A579AppEnvSrvPort = new int[1] ;
			BC001614_n579AppEnvSrvPort = new bool[] {false} ;
			BC001614_A580AppEnvSrvVirDir = new string[] {""} ;
			BC001614_n580AppEnvSrvVirDir = new bool[] {false} ;
			BC001614_A581AppEnvSrvHttps = new bool[] {false} ;
			BC001614_A582AppEnvSrvPgmPac = new string[] {""} ;
			BC001614_n582AppEnvSrvPgmPac = new bool[] {false} ;
			BC001614_A583AppEnvSrvPgmExt = new string[] {""} ;
			BC001614_n583AppEnvSrvPgmExt = new bool[] {false} ;
			BC001614_A715AppEnvName = new string[] {""} ;
			BC001614_n715AppEnvName = new bool[] {false} ;
			BC001614_A622AppEnvCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001614_n622AppEnvCreDate = new bool[] {false} ;
			BC001614_A623AppEnvCreUser = new string[] {""} ;
			BC001614_n623AppEnvCreUser = new bool[] {false} ;
			BC001614_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001614_n624AppEnvUpdDate = new bool[] {false} ;
			BC001614_A625AppEnvUpdUser = new string[] {""} ;
			BC001614_n625AppEnvUpdUser = new bool[] {false} ;
			BC001614_A1RepId = new int[1] ;
			BC001614_A131AppId = new long[1] ;
			Z717AppEnvNameLng = "";
			A717AppEnvNameLng = "";
			Z743AppEnvDscLng = "";
			A743AppEnvDscLng = "";
			Z716AppEnvLngId = "";
			A716AppEnvLngId = "";
			BC001615_A576AppEnvId = new long[1] ;
			BC001615_A716AppEnvLngId = new string[] {""} ;
			BC001615_A717AppEnvNameLng = new string[] {""} ;
			BC001615_n717AppEnvNameLng = new bool[] {false} ;
			BC001615_A743AppEnvDscLng = new string[] {""} ;
			BC001615_n743AppEnvDscLng = new bool[] {false} ;
			BC001615_A1RepId = new int[1] ;
			BC001615_A131AppId = new long[1] ;
			BC001616_A1RepId = new int[1] ;
			BC001616_A131AppId = new long[1] ;
			BC001616_A576AppEnvId = new long[1] ;
			BC001616_A716AppEnvLngId = new string[] {""} ;
			BC00163_A576AppEnvId = new long[1] ;
			BC00163_A716AppEnvLngId = new string[] {""} ;
			BC00163_A717AppEnvNameLng = new string[] {""} ;
			BC00163_n717AppEnvNameLng = new bool[] {false} ;
			BC00163_A743AppEnvDscLng = new string[] {""} ;
			BC00163_n743AppEnvDscLng = new bool[] {false} ;
			BC00163_A1RepId = new int[1] ;
			BC00163_A131AppId = new long[1] ;
			sMode141 = "";
			BC00162_A576AppEnvId = new long[1] ;
			BC00162_A716AppEnvLngId = new string[] {""} ;
			BC00162_A717AppEnvNameLng = new string[] {""} ;
			BC00162_n717AppEnvNameLng = new bool[] {false} ;
			BC00162_A743AppEnvDscLng = new string[] {""} ;
			BC00162_n743AppEnvDscLng = new bool[] {false} ;
			BC00162_A1RepId = new int[1] ;
			BC00162_A131AppId = new long[1] ;
			BC001620_A576AppEnvId = new long[1] ;
			BC001620_A716AppEnvLngId = new string[] {""} ;
			BC001620_A717AppEnvNameLng = new string[] {""} ;
			BC001620_n717AppEnvNameLng = new bool[] {false} ;
			BC001620_A743AppEnvDscLng = new string[] {""} ;
			BC001620_n743AppEnvDscLng = new bool[] {false} ;
			BC001620_A1RepId = new int[1] ;
			BC001620_A131AppId = new long[1] ;
			i624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			i623AppEnvCreUser = "";
			i622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			i577AppEnvGUID = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			BC001621_A1RepId = new int[1] ;
			// pr_gam is built with no cursor buffers, and no method of this class runs a cursor on
			// it.
			pr_gam = new DataStoreProvider(context, new appenvironment_bc__gam(),
				new Object[][]{
				}
			);
			// The position of each inner array is the cursor number used with execute: 0 fills
			// BC00162, 1 BC00163, 2 BC00164, 3 BC00165, 4 BC00166, 5 BC00167, 6 BC00168, 10
			// BC001612, 11 BC001613, 12 BC001614, 13 BC001615, 14 BC001616, 18 BC001620, 19
			// BC001621. The empty arrays at 7 to 9 and 15 to 17 belong to the insert, update and
			// delete cursors, which read no columns.
			pr_default = new DataStoreProvider(context, new appenvironment_bc__default(),
				new Object[][]{
					new Object[]{
					BC00162_A576AppEnvId, BC00162_A716AppEnvLngId, BC00162_A717AppEnvNameLng, BC00162_n717AppEnvNameLng, BC00162_A743AppEnvDscLng, BC00162_n743AppEnvDscLng, BC00162_A1RepId, BC00162_A131AppId
					}
					, new Object[] {
					BC00163_A576AppEnvId, BC00163_A716AppEnvLngId, BC00163_A717AppEnvNameLng, BC00163_n717AppEnvNameLng, BC00163_A743AppEnvDscLng, BC00163_n743AppEnvDscLng, BC00163_A1RepId, BC00163_A131AppId
					}
					, new Object[] {
					BC00164_A576AppEnvId, BC00164_A584AppEnvOrder, BC00164_A577AppEnvGUID, BC00164_A578AppEnvSrvHost, BC00164_A579AppEnvSrvPort, BC00164_n579AppEnvSrvPort, BC00164_A580AppEnvSrvVirDir, BC00164_n580AppEnvSrvVirDir, BC00164_A581AppEnvSrvHttps, BC00164_A582AppEnvSrvPgmPac, 
					BC00164_n582AppEnvSrvPgmPac, BC00164_A583AppEnvSrvPgmExt, BC00164_n583AppEnvSrvPgmExt, BC00164_A715AppEnvName, BC00164_n715AppEnvName, BC00164_A622AppEnvCreDate, BC00164_n622AppEnvCreDate, BC00164_A623AppEnvCreUser, BC00164_n623AppEnvCreUser, BC00164_A624AppEnvUpdDate, 
					BC00164_n624AppEnvUpdDate, BC00164_A625AppEnvUpdUser, BC00164_n625AppEnvUpdUser, BC00164_A1RepId, BC00164_A131AppId
					}
					, new Object[] {
					BC00165_A576AppEnvId, BC00165_A584AppEnvOrder, BC00165_A577AppEnvGUID, BC00165_A578AppEnvSrvHost, BC00165_A579AppEnvSrvPort, BC00165_n579AppEnvSrvPort, BC00165_A580AppEnvSrvVirDir, BC00165_n580AppEnvSrvVirDir, BC00165_A581AppEnvSrvHttps, BC00165_A582AppEnvSrvPgmPac, 
					BC00165_n582AppEnvSrvPgmPac, BC00165_A583AppEnvSrvPgmExt, BC00165_n583AppEnvSrvPgmExt, BC00165_A715AppEnvName, BC00165_n715AppEnvName, BC00165_A622AppEnvCreDate, BC00165_n622AppEnvCreDate, BC00165_A623AppEnvCreUser, BC00165_n623AppEnvCreUser, BC00165_A624AppEnvUpdDate, 
					BC00165_n624AppEnvUpdDate, BC00165_A625AppEnvUpdUser, BC00165_n625AppEnvUpdUser, BC00165_A1RepId, BC00165_A131AppId
					}
					, new Object[] {
					BC00166_A1RepId
					}
					, new Object[] {
					BC00167_A576AppEnvId, BC00167_A584AppEnvOrder, BC00167_A577AppEnvGUID, BC00167_A578AppEnvSrvHost, BC00167_A579AppEnvSrvPort, BC00167_n579AppEnvSrvPort, BC00167_A580AppEnvSrvVirDir, BC00167_n580AppEnvSrvVirDir, BC00167_A581AppEnvSrvHttps, BC00167_A582AppEnvSrvPgmPac, 
					BC00167_n582AppEnvSrvPgmPac, BC00167_A583AppEnvSrvPgmExt, BC00167_n583AppEnvSrvPgmExt, BC00167_A715AppEnvName, BC00167_n715AppEnvName, BC00167_A622AppEnvCreDate, BC00167_n622AppEnvCreDate, BC00167_A623AppEnvCreUser, BC00167_n623AppEnvCreUser, BC00167_A624AppEnvUpdDate, 
					BC00167_n624AppEnvUpdDate, BC00167_A625AppEnvUpdUser, BC00167_n625AppEnvUpdUser, BC00167_A1RepId, BC00167_A131AppId
					}
					, new Object[] {
					BC00168_A1RepId, BC00168_A131AppId, BC00168_A576AppEnvId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001612_A1RepId, BC001612_A131AppId
					}
					, new Object[] {
					BC001613_A1RepId, BC001613_A131AppId, BC001613_A596AppPrmGUID
					}
					, new Object[] {
					BC001614_A576AppEnvId, BC001614_A584AppEnvOrder, BC001614_A577AppEnvGUID, BC001614_A578AppEnvSrvHost, BC001614_A579AppEnvSrvPort, BC001614_n579AppEnvSrvPort, BC001614_A580AppEnvSrvVirDir, BC001614_n580AppEnvSrvVirDir, BC001614_A581AppEnvSrvHttps, BC001614_A582AppEnvSrvPgmPac, 
					BC001614_n582AppEnvSrvPgmPac, BC001614_A583AppEnvSrvPgmExt, BC001614_n583AppEnvSrvPgmExt, BC001614_A715AppEnvName, BC001614_n715AppEnvName, BC001614_A622AppEnvCreDate, BC001614_n622AppEnvCreDate, BC001614_A623AppEnvCreUser, BC001614_n623AppEnvCreUser, BC001614_A624AppEnvUpdDate, 
					BC001614_n624AppEnvUpdDate, BC001614_A625AppEnvUpdUser, BC001614_n625AppEnvUpdUser, BC001614_A1RepId, BC001614_A131AppId
					}
					, new Object[] {
					BC001615_A576AppEnvId, BC001615_A716AppEnvLngId, BC001615_A717AppEnvNameLng, BC001615_n717AppEnvNameLng, BC001615_A743AppEnvDscLng, BC001615_n743AppEnvDscLng, BC001615_A1RepId, BC001615_A131AppId
					}
					, new Object[] {
					BC001616_A1RepId, BC001616_A131AppId, BC001616_A576AppEnvId, BC001616_A716AppEnvLngId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001620_A576AppEnvId, BC001620_A716AppEnvLngId, BC001620_A717AppEnvNameLng, BC001620_n717AppEnvNameLng, BC001620_A743AppEnvDscLng, BC001620_n743AppEnvDscLng, BC001620_A1RepId, BC001620_A131AppId
					}
					, new Object[] {
					BC001621_A1RepId
					}
				}
			);
			// Insert defaults: update date now, AppEnvSrvHttps false, a separately generated GUID
			// for each of Z, A and i, and a blank creation date and creator. The i copies are the
			// ones StandaloneModalInsert reads.
			Z624AppEnvUpdDate = DateTimeUtil.Now( context);
			n624AppEnvUpdDate = false;
			A624AppEnvUpdDate = DateTimeUtil.Now( context);
			n624AppEnvUpdDate = false;
			i624AppEnvUpdDate = DateTimeUtil.Now( context);
			n624AppEnvUpdDate = false;
			Z581AppEnvSrvHttps = false;
			A581AppEnvSrvHttps = false;
			i581AppEnvSrvHttps = false;
			Z577AppEnvGUID = new gamgenerateguid(context).executeUdp( );
			A577AppEnvGUID = new gamgenerateguid(context).executeUdp( );
			i577AppEnvGUID = new gamgenerateguid(context).executeUdp( );
			Z622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			n622AppEnvCreDate = false;
			A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			n622AppEnvCreDate = false;
			i622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			n622AppEnvCreDate = false;
			Z623AppEnvCreUser = "";
			n623AppEnvCreUser = false;
			A623AppEnvCreUser = "";
			n623AppEnvCreUser = false;
			i623AppEnvCreUser = "";
			n623AppEnvCreUser = false;
			// INITTRN is empty; standaloneNotModal leaves Gx_BScreen at 0 so the insert defaults
			// in standaloneModal apply.
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Set to 1 by the public write entry points and by a passing CONFIRM_160; insert_Check
		/// resets it to 0.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Shared error gate: 0 means continue; each failing step sets 1 and each later step tests
		/// it before doing anything.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Modified flag of the current language row, read from and written to its item; a nonzero
		/// value makes an INS row be processed.
		/// </summary>
		private short nIsMod_141 ;
		/// <summary>
		/// 1 when the last language lookup or scan found a row, else 0; the scan loops stop at 0.
		/// </summary>
		private short RcdFound141 ;
		private short GX_JID ;
		/// <summary>
		/// Insert defaults in standaloneModal apply only while this is 0.
		/// </summary>
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last parent lookup or scan found a row, else 0.
		/// </summary>
		private short RcdFound105 ;
		private short nIsDirty_105 ;
		private short nRcdExists_141 ;
		private short Gxremove141 ;
		private short nIsDirty_141 ;
		/// <summary>
		/// Set to 1 by EndLevel16105 after an error-free write and reset to 0 by AfterTrn.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Each Z field holds the value as last read or loaded, used by the concurrency checks and
		/// the key-change tests; each A field holds the working value.
		/// </summary>
		private int Z1RepId ;
		private int A1RepId ;
		private int Z584AppEnvOrder ;
		private int A584AppEnvOrder ;
		private int Z579AppEnvSrvPort ;
		private int A579AppEnvSrvPort ;
		private long Z131AppId ;
		private long A131AppId ;
		private long Z576AppEnvId ;
		private long A576AppEnvId ;
		private long GXt_int2 ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current mode string: INS, UPD, DLT or DSP, or empty when read from an SDT without one.
		/// Parent and language code both change it.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Save slot for Gx_mode around parent steps that switch modes; sMode141 does the same for
		/// language rows.
		/// </summary>
		private string sMode105 ;
		private string Z577AppEnvGUID ;
		private string A577AppEnvGUID ;
		private string Z578AppEnvSrvHost ;
		private string A578AppEnvSrvHost ;
		private string Z580AppEnvSrvVirDir ;
		private string A580AppEnvSrvVirDir ;
		private string Z582AppEnvSrvPgmPac ;
		private string A582AppEnvSrvPgmPac ;
		private string Z583AppEnvSrvPgmExt ;
		private string A583AppEnvSrvPgmExt ;
		private string Z715AppEnvName ;
		private string A715AppEnvName ;
		/// <summary>
		/// Logged-in user GUID refreshed by standaloneModal and stamped into the creator and update
		/// user.
		/// </summary>
		private string AV8UserGUIDLoged ;
		private string GXt_char1 ;
		private string Z717AppEnvNameLng ;
		private string A717AppEnvNameLng ;
		private string Z743AppEnvDscLng ;
		private string A743AppEnvDscLng ;
		private string Z716AppEnvLngId ;
		private string A716AppEnvLngId ;
		private string sMode141 ;
		private string i577AppEnvGUID ;
		private DateTime Z622AppEnvCreDate ;
		private DateTime A622AppEnvCreDate ;
		private DateTime Z624AppEnvUpdDate ;
		private DateTime A624AppEnvUpdDate ;
		/// <summary>
		/// Time taken by standaloneModal outside DSP mode; the source of the creation and update
		/// dates.
		/// </summary>
		private DateTime AV7Now ;
		private DateTime i624AppEnvUpdDate ;
		private DateTime i622AppEnvCreDate ;
		private bool Z581AppEnvSrvHttps ;
		private bool A581AppEnvSrvHttps ;
		private bool n624AppEnvUpdDate ;
		private bool n623AppEnvCreUser ;
		private bool n622AppEnvCreDate ;
		private bool n579AppEnvSrvPort ;
		private bool n580AppEnvSrvVirDir ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n583AppEnvSrvPgmExt ;
		private bool n715AppEnvName ;
		private bool n625AppEnvUpdUser ;
		/// <summary>
		/// Carries a detected difference across the three comparisons in
		/// CheckOptimisticConcurrency16105.
		/// </summary>
		private bool Gx_longc ;
		private bool n717AppEnvNameLng ;
		private bool n743AppEnvDscLng ;
		private bool i581AppEnvSrvHttps ;
		private bool mustCommit ;
		private string Z623AppEnvCreUser ;
		private string A623AppEnvCreUser ;
		private string Z625AppEnvUpdUser ;
		private string A625AppEnvUpdUser ;
		private string i623AppEnvCreUser ;
		/// <summary>
		/// The SDT bound by SetSDT; every entry point reads it and writes back to it, and its Lng
		/// collection holds the language rows.
		/// </summary>
		private SdtAppEnvironment bcAppEnvironment ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs every cursor of this class, numbered as laid out in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] BC00167_A576AppEnvId ;
		private int[] BC00167_A584AppEnvOrder ;
		private string[] BC00167_A577AppEnvGUID ;
		private string[] BC00167_A578AppEnvSrvHost ;
		private int[] BC00167_A579AppEnvSrvPort ;
		private bool[] BC00167_n579AppEnvSrvPort ;
		private string[] BC00167_A580AppEnvSrvVirDir ;
		private bool[] BC00167_n580AppEnvSrvVirDir ;
		private bool[] BC00167_A581AppEnvSrvHttps ;
		private string[] BC00167_A582AppEnvSrvPgmPac ;
		private bool[] BC00167_n582AppEnvSrvPgmPac ;
		private string[] BC00167_A583AppEnvSrvPgmExt ;
		private bool[] BC00167_n583AppEnvSrvPgmExt ;
		private string[] BC00167_A715AppEnvName ;
		private bool[] BC00167_n715AppEnvName ;
		private DateTime[] BC00167_A622AppEnvCreDate ;
		private bool[] BC00167_n622AppEnvCreDate ;
		private string[] BC00167_A623AppEnvCreUser ;
		private bool[] BC00167_n623AppEnvCreUser ;
		private DateTime[] BC00167_A624AppEnvUpdDate ;
		private bool[] BC00167_n624AppEnvUpdDate ;
		private string[] BC00167_A625AppEnvUpdUser ;
		private bool[] BC00167_n625AppEnvUpdUser ;
		private int[] BC00167_A1RepId ;
		private long[] BC00167_A131AppId ;
		private int[] BC00166_A1RepId ;
		private int[] BC00168_A1RepId ;
		private long[] BC00168_A131AppId ;
		private long[] BC00168_A576AppEnvId ;
		private long[] BC00165_A576AppEnvId ;
		private int[] BC00165_A584AppEnvOrder ;
		private string[] BC00165_A577AppEnvGUID ;
		private string[] BC00165_A578AppEnvSrvHost ;
		private int[] BC00165_A579AppEnvSrvPort ;
		private bool[] BC00165_n579AppEnvSrvPort ;
		private string[] BC00165_A580AppEnvSrvVirDir ;
		private bool[] BC00165_n580AppEnvSrvVirDir ;
		private bool[] BC00165_A581AppEnvSrvHttps ;
		private string[] BC00165_A582AppEnvSrvPgmPac ;
		private bool[] BC00165_n582AppEnvSrvPgmPac ;
		private string[] BC00165_A583AppEnvSrvPgmExt ;
		private bool[] BC00165_n583AppEnvSrvPgmExt ;
		private string[] BC00165_A715AppEnvName ;
		private bool[] BC00165_n715AppEnvName ;
		private DateTime[] BC00165_A622AppEnvCreDate ;
		private bool[] BC00165_n622AppEnvCreDate ;
		private string[] BC00165_A623AppEnvCreUser ;
		private bool[] BC00165_n623AppEnvCreUser ;
		private DateTime[] BC00165_A624AppEnvUpdDate ;
		private bool[] BC00165_n624AppEnvUpdDate ;
		private string[] BC00165_A625AppEnvUpdUser ;
		private bool[] BC00165_n625AppEnvUpdUser ;
		private int[] BC00165_A1RepId ;
		private long[] BC00165_A131AppId ;
		private long[] BC00164_A576AppEnvId ;
		private int[] BC00164_A584AppEnvOrder ;
		private string[] BC00164_A577AppEnvGUID ;
		private string[] BC00164_A578AppEnvSrvHost ;
		private int[] BC00164_A579AppEnvSrvPort ;
		private bool[] BC00164_n579AppEnvSrvPort ;
		private string[] BC00164_A580AppEnvSrvVirDir ;
		private bool[] BC00164_n580AppEnvSrvVirDir ;
		private bool[] BC00164_A581AppEnvSrvHttps ;
		private string[] BC00164_A582AppEnvSrvPgmPac ;
		private bool[] BC00164_n582AppEnvSrvPgmPac ;
		private string[] BC00164_A583AppEnvSrvPgmExt ;
		private bool[] BC00164_n583AppEnvSrvPgmExt ;
		private string[] BC00164_A715AppEnvName ;
		private bool[] BC00164_n715AppEnvName ;
		private DateTime[] BC00164_A622AppEnvCreDate ;
		private bool[] BC00164_n622AppEnvCreDate ;
		private string[] BC00164_A623AppEnvCreUser ;
		private bool[] BC00164_n623AppEnvCreUser ;
		private DateTime[] BC00164_A624AppEnvUpdDate ;
		private bool[] BC00164_n624AppEnvUpdDate ;
		private string[] BC00164_A625AppEnvUpdUser ;
		private bool[] BC00164_n625AppEnvUpdUser ;
		private int[] BC00164_A1RepId ;
		private long[] BC00164_A131AppId ;
		private int[] BC001612_A1RepId ;
		private long[] BC001612_A131AppId ;
		private int[] BC001613_A1RepId ;
		private long[] BC001613_A131AppId ;
		private string[] BC001613_A596AppPrmGUID ;
		private long[] BC001614_A576AppEnvId ;
		private int[] BC001614_A584AppEnvOrder ;
		private string[] BC001614_A577AppEnvGUID ;
		private string[] BC001614_A578AppEnvSrvHost ;
		private int[] BC001614_A579AppEnvSrvPort ;
		private bool[] BC001614_n579AppEnvSrvPort ;
		private string[] BC001614_A580AppEnvSrvVirDir ;
		private bool[] BC001614_n580AppEnvSrvVirDir ;
		private bool[] BC001614_A581AppEnvSrvHttps ;
		private string[] BC001614_A582AppEnvSrvPgmPac ;
		private bool[] BC001614_n582AppEnvSrvPgmPac ;
		private string[] BC001614_A583AppEnvSrvPgmExt ;
		private bool[] BC001614_n583AppEnvSrvPgmExt ;
		private string[] BC001614_A715AppEnvName ;
		private bool[] BC001614_n715AppEnvName ;
		private DateTime[] BC001614_A622AppEnvCreDate ;
		private bool[] BC001614_n622AppEnvCreDate ;
		private string[] BC001614_A623AppEnvCreUser ;
		private bool[] BC001614_n623AppEnvCreUser ;
		private DateTime[] BC001614_A624AppEnvUpdDate ;
		private bool[] BC001614_n624AppEnvUpdDate ;
		private string[] BC001614_A625AppEnvUpdUser ;
		private bool[] BC001614_n625AppEnvUpdUser ;
		private int[] BC001614_A1RepId ;
		private long[] BC001614_A131AppId ;
		private long[] BC001615_A576AppEnvId ;
		private string[] BC001615_A716AppEnvLngId ;
		private string[] BC001615_A717AppEnvNameLng ;
		private bool[] BC001615_n717AppEnvNameLng ;
		private string[] BC001615_A743AppEnvDscLng ;
		private bool[] BC001615_n743AppEnvDscLng ;
		private int[] BC001615_A1RepId ;
		private long[] BC001615_A131AppId ;
		private int[] BC001616_A1RepId ;
		private long[] BC001616_A131AppId ;
		private long[] BC001616_A576AppEnvId ;
		private string[] BC001616_A716AppEnvLngId ;
		private long[] BC00163_A576AppEnvId ;
		private string[] BC00163_A716AppEnvLngId ;
		private string[] BC00163_A717AppEnvNameLng ;
		private bool[] BC00163_n717AppEnvNameLng ;
		private string[] BC00163_A743AppEnvDscLng ;
		private bool[] BC00163_n743AppEnvDscLng ;
		private int[] BC00163_A1RepId ;
		private long[] BC00163_A131AppId ;
		private long[] BC00162_A576AppEnvId ;
		private string[] BC00162_A716AppEnvLngId ;
		private string[] BC00162_A717AppEnvNameLng ;
		private bool[] BC00162_n717AppEnvNameLng ;
		private string[] BC00162_A743AppEnvDscLng ;
		private bool[] BC00162_n743AppEnvDscLng ;
		private int[] BC00162_A1RepId ;
		private long[] BC00162_A131AppId ;
		private long[] BC001620_A576AppEnvId ;
		private string[] BC001620_A716AppEnvLngId ;
		private string[] BC001620_A717AppEnvNameLng ;
		private bool[] BC001620_n717AppEnvNameLng ;
		private string[] BC001620_A743AppEnvDscLng ;
		private bool[] BC001620_n743AppEnvDscLng ;
		private int[] BC001620_A1RepId ;
		private long[] BC001620_A131AppId ;
		/// <summary>
		/// BackMsgLst keeps the caller's message list while LclMsgLst is installed in the context
		/// during a public call; GetMessages returns LclMsgLst.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private int[] BC001621_A1RepId ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// One-based position in the Lng collection; loops set it to 0 and ReadRow16141 raises it
		/// before each read.
		/// </summary>
		private int nGXsfl_141_idx=1 ;
	}

}
