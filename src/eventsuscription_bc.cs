using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Database;
using GeneXus.Mail;
using GeneXus.Mail.MIME;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Web.Security;
using System ;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Timers;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public class eventsuscription_bc : GxSilentTrn, IGxSilentTrn
	{
		public eventsuscription_bc( )
		{
			// Standalone use: this instance owns a new context and loads the data stores itself.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shared use: the caller's context and its connections are reused, so cleanup will not
		/// close them.
		/// </summary>
		public eventsuscription_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		protected void INITTRN( )
		{
		}

		public void GetInsDefault( )
		{
			ReadRow1O188( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1O188( ) ;
			standaloneModal( ) ;
			AddRow1O188( ) ;
			Gx_mode = "INS";
		}

		protected void AfterTrn( )
		{
			// trnEnded is set only by EndLevel1O188 when no error occurred, so the success message
			// and the switch to "UPD" happen only after a completed transaction.
			if ( trnEnded == 1 )
			{
				if ( StringUtil.RTrim( endTrnMsgTxt) != "" )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After a successful insert, the current key becomes the loaded key and the mode
				// becomes "UPD". A following Save on the same SDT then updates the row instead of
				// inserting it again.
				if ( IsIns( ) )
				{
					Z1RepId = A1RepId;
					Z1103EveSusId = A1103EveSusId;
					SetMode( "UPD") ;
				}
			}
			// Cleared on every call so that a message from an earlier transaction is never shown
			// for a later one.
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			return (GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		protected void CONFIRM_1O0( )
		{
			BeforeValidate1O188( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1O188( ) ;
				}
				else
				{
					CheckExtendedTable1O188( ) ;
					if ( AnyError == 0 )
					{
						ZM1O188( 14) ;
					}
					CloseExtendedTableCursors1O188( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// The parent mode is saved because confirming the property rows changes Gx_mode
				// for each row. It is restored whether or not they pass.
				sMode188 = Gx_mode;
				CONFIRM_1O189( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode188;
					// IsConfirmed is set only when the parent and every property row passed.
					IsConfirmed = 1;
				}
				Gx_mode = sMode188;
			}
		}

		protected void CONFIRM_1O189( )
		{
			nGXsfl_189_idx = 0;
			// Confirms each property row of the SDT collection without writing. ReadRow1O189
			// advances the index before reading, so the loop visits items 1 to Count (one-based).
			while ( nGXsfl_189_idx < bcEventSuscription.gxTpr_Prop.Count )
			{
				ReadRow1O189( ) ;
				// A row with no mode gets "INS" if no stored row matches its key, and "UPD" if one
				// does.
				if ( StringUtil.RTrim( Gx_mode) == "" )
				{
					if ( RcdFound189 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// Unmodified new rows are skipped. Existing rows and rows flagged as modified are
				// checked.
				if ( ! ( IsIns( ) ) || ( nIsMod_189 != 0 ) )
				{
					GetKey1O189( ) ;
					if ( IsIns( ) && ! ( IsDlt( ) ) )
					{
						// Inserting a property whose key already exists is reported as a duplicate
						// key.
						if ( RcdFound189 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate1O189( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1O189( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors1O189( ) ;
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
						if ( RcdFound189 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey1O189( ) ;
								Load1O189( ) ;
								BeforeValidate1O189( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1O189( ) ;
								}
							}
							else
							{
								if ( nIsMod_189 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate1O189( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1O189( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors1O189( ) ;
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
							// A non-delete row whose stored record has disappeared is reported as
							// deleted by someone else. Deleting a missing row is silently
							// accepted.
							if ( ! ( IsDlt( ) ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow189( ((SdtEventSuscription_Property)bcEventSuscription.gxTpr_Prop.Item(nGXsfl_189_idx))) ;
				}
			}
		}

		/// <summary>
		/// ZM1O188 copies current values into the Z snapshot. 13 and 0 copy the non-key columns,
		/// and -13 copies the key columns as well. 14 copies nothing.
		/// </summary>
		protected void ZM1O188( short GX_JID )
		{
			if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
			{
				Z1101EveSusMethodName = A1101EveSusMethodName;
				Z1112EveSusStatus = A1112EveSusStatus;
				Z1110EveSusDsc = A1110EveSusDsc;
				Z1094EveSusEntity = A1094EveSusEntity;
				Z1095EveSusAction = A1095EveSusAction;
				Z1096EveSusClassName = A1096EveSusClassName;
				Z1100EveSusFileName = A1100EveSusFileName;
				Z1106EveSusCreDate = A1106EveSusCreDate;
				Z1107EveSusCreUser = A1107EveSusCreUser;
				Z1108EveSusUpdDate = A1108EveSusUpdDate;
				Z1109EveSusUpdUser = A1109EveSusUpdUser;
			}
			if ( GX_JID == 14 )
			{
			}
			if ( GX_JID == -13 )
			{
				Z1103EveSusId = A1103EveSusId;
				Z1101EveSusMethodName = A1101EveSusMethodName;
				Z1112EveSusStatus = A1112EveSusStatus;
				Z1110EveSusDsc = A1110EveSusDsc;
				Z1094EveSusEntity = A1094EveSusEntity;
				Z1095EveSusAction = A1095EveSusAction;
				Z1096EveSusClassName = A1096EveSusClassName;
				Z1100EveSusFileName = A1100EveSusFileName;
				Z1106EveSusCreDate = A1106EveSusCreDate;
				Z1107EveSusCreUser = A1107EveSusCreUser;
				Z1108EveSusUpdDate = A1108EveSusUpdDate;
				Z1109EveSusUpdUser = A1109EveSusUpdUser;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		protected void standaloneModal( )
		{
			// In display mode ("DSP") the clock and logged-in user are not read. Loads done under
			// "DSP" therefore do not refresh AV7Now or AV8UserGUIDLoged.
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
			// Every insert forces status "u", overriding any status sent in the SDT.
			if ( IsIns( ) )
			{
				A1112EveSusStatus = "u";
			}
			// The creator is filled in only on insert, only when none was supplied, and only when
			// Gx_BScreen is 0. A caller-supplied creator is kept, and updates never overwrite it.
			if ( IsIns( )  && (string.IsNullOrEmpty(StringUtil.RTrim( A1107EveSusCreUser))) && ( Gx_BScreen == 0 ) )
			{
				A1107EveSusCreUser = AV8UserGUIDLoged;
				n1107EveSusCreUser = false;
			}
			// DateTime.MinValue is treated as "no creation date given". Any other value supplied
			// by the caller is stored as is.
			if ( IsIns( )  && (DateTime.MinValue==A1106EveSusCreDate) && ( Gx_BScreen == 0 ) )
			{
				A1106EveSusCreDate = AV7Now;
				n1106EveSusCreDate = false;
			}
		}

		protected void Load1O188( )
		{
			/* Using cursor BC001O7 */
			pr_default.execute(5, new Object[] {A1RepId, A1103EveSusId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound188 = 1;
				A1101EveSusMethodName = BC001O7_A1101EveSusMethodName[0];
				A1112EveSusStatus = BC001O7_A1112EveSusStatus[0];
				A1110EveSusDsc = BC001O7_A1110EveSusDsc[0];
				A1094EveSusEntity = BC001O7_A1094EveSusEntity[0];
				A1095EveSusAction = BC001O7_A1095EveSusAction[0];
				A1096EveSusClassName = BC001O7_A1096EveSusClassName[0];
				A1100EveSusFileName = BC001O7_A1100EveSusFileName[0];
				A1106EveSusCreDate = BC001O7_A1106EveSusCreDate[0];
				n1106EveSusCreDate = BC001O7_n1106EveSusCreDate[0];
				A1107EveSusCreUser = BC001O7_A1107EveSusCreUser[0];
				n1107EveSusCreUser = BC001O7_n1107EveSusCreUser[0];
				A1108EveSusUpdDate = BC001O7_A1108EveSusUpdDate[0];
				n1108EveSusUpdDate = BC001O7_n1108EveSusUpdDate[0];
				A1109EveSusUpdUser = BC001O7_A1109EveSusUpdUser[0];
				n1109EveSusUpdUser = BC001O7_n1109EveSusUpdUser[0];
				ZM1O188( -13) ;
			}
			pr_default.close(5);
			OnLoadActions1O188( ) ;
		}

		protected void OnLoadActions1O188( )
		{
		}

		protected void CheckExtendedTable1O188( )
		{
			// nIsDirty_188 is reset here at each validation.
			nIsDirty_188 = 0;
			// standaloneModal runs first so that the insert defaults (status, creator, creation
			// date) are in place before validation and the later write.
			standaloneModal( ) ;
			/* Using cursor BC001O6 */
			pr_default.execute(4, new Object[] {A1RepId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			pr_default.close(4);
			// The event entity must be exactly one of the listed values. StrCmp is used, so case
			// and trailing text matter as StrCmp compares them; any other value is "OutOfRange".
			// Adding a new event type requires extending this list.
			if ( ! ( ( StringUtil.StrCmp(A1094EveSusEntity, "user-update") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "user-insert") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "user-delete") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "user-updateroles") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "user-getcustominfo") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "user-savecustominfo") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "role-insert") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "role-update") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "role-delete") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "repository-login") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "repository-loginfailed") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "repository-logout") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "externalauthentication-response") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "application-checkprmfail") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "user-otp-validateuser") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "user-otp-generatecode") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "user-otp-sendcode") == 0 ) || ( StringUtil.StrCmp(A1094EveSusEntity, "user-otp-validatecode") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Event entity", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Entity, class name and file name are each mandatory; blank after right-trim counts
			// as missing. Each missing field adds its own message (codes 320, 322, 323), so all
			// problems are reported together.
			if ( (string.IsNullOrEmpty(StringUtil.RTrim( A1094EveSusEntity))) || ( BC001O5_n1094EveSusEntity[0] ) )
			{
				GX_msglist.addItem(GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)320), 1, "");
				AnyError = 1;
			}
			if ( (string.IsNullOrEmpty(StringUtil.RTrim( A1096EveSusClassName))) || ( BC001O5_n1096EveSusClassName[0] ) )
			{
				GX_msglist.addItem(GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)322), 1, "");
				AnyError = 1;
			}
			if ( (string.IsNullOrEmpty(StringUtil.RTrim( A1100EveSusFileName))) || ( BC001O5_n1100EveSusFileName[0] ) )
			{
				GX_msglist.addItem(GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)323), 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors1O188( )
		{
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		protected void GetKey1O188( )
		{
			/* Using cursor BC001O8 */
			pr_default.execute(6, new Object[] {A1RepId, A1103EveSusId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound188 = 1;
			}
			else
			{
				RcdFound188 = 0;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Reads the full stored row. On a hit, ZM1O188(13) first copies the previous current
		/// values into the Z fields, then the row's values become current and the key is
		/// snapshotted. Load runs in "DSP" so no defaults are applied, and the caller's mode is
		/// restored afterwards.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC001O5 */
			pr_default.execute(3, new Object[] {A1RepId, A1103EveSusId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM1O188( 13) ;
				RcdFound188 = 1;
				A1103EveSusId = BC001O5_A1103EveSusId[0];
				A1101EveSusMethodName = BC001O5_A1101EveSusMethodName[0];
				A1112EveSusStatus = BC001O5_A1112EveSusStatus[0];
				A1110EveSusDsc = BC001O5_A1110EveSusDsc[0];
				A1094EveSusEntity = BC001O5_A1094EveSusEntity[0];
				A1095EveSusAction = BC001O5_A1095EveSusAction[0];
				A1096EveSusClassName = BC001O5_A1096EveSusClassName[0];
				A1100EveSusFileName = BC001O5_A1100EveSusFileName[0];
				A1106EveSusCreDate = BC001O5_A1106EveSusCreDate[0];
				n1106EveSusCreDate = BC001O5_n1106EveSusCreDate[0];
				A1107EveSusCreUser = BC001O5_A1107EveSusCreUser[0];
				n1107EveSusCreUser = BC001O5_n1107EveSusCreUser[0];
				A1108EveSusUpdDate = BC001O5_A1108EveSusUpdDate[0];
				n1108EveSusUpdDate = BC001O5_n1108EveSusUpdDate[0];
				A1109EveSusUpdUser = BC001O5_A1109EveSusUpdUser[0];
				n1109EveSusUpdUser = BC001O5_n1109EveSusUpdUser[0];
				A1RepId = BC001O5_A1RepId[0];
				Z1RepId = A1RepId;
				Z1103EveSusId = A1103EveSusId;
				sMode188 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1O188( ) ;
				// If loading failed, the row is treated as not found and its non-key fields are
				// cleared.
				if ( AnyError == 1 )
				{
					RcdFound188 = 0;
					InitializeNonKey1O188( ) ;
				}
				Gx_mode = sMode188;
			}
			else
			{
				// On a miss, the non-key fields are reset so that no stale values from an earlier
				// row remain.
				RcdFound188 = 0;
				InitializeNonKey1O188( ) ;
				sMode188 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode188;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// The mode follows whether the key exists ("INS" or "UPD") before the row is loaded.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1O188( ) ;
			if ( RcdFound188 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		protected void insert_Check( )
		{
			CONFIRM_1O0( ) ;
			// insert_Check only validates. IsConfirmed is reset so a check never leaves the
			// transaction marked as confirmed. Update and delete checks use the same path, with
			// the mode deciding the branch.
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

		protected void CheckOptimisticConcurrency1O188( )
		{
			// Inserts skip the concurrency check because no stored row exists to compare against.
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001O4 */
				pr_default.execute(2, new Object[] {A1RepId, A1103EveSusId});
				// Status 103 from the locking read is reported as "RecordIsLocked", and the method
				// returns before any column comparison.
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"EventSuscription"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				Gx_longc = false;
				// Optimistic concurrency: every Z (old) value captured at load time must equal the
				// row now locked with FOR UPDATE. Status 101 means the row vanished, which also
				// counts as "changed". The comparison is split across three ifs that chain through
				// Gx_longc, but the result is one OR over all compared columns.
				if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z1101EveSusMethodName, BC001O4_A1101EveSusMethodName[0]) != 0 ) || ( StringUtil.StrCmp(Z1112EveSusStatus, BC001O4_A1112EveSusStatus[0]) != 0 ) || ( StringUtil.StrCmp(Z1110EveSusDsc, BC001O4_A1110EveSusDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z1094EveSusEntity, BC001O4_A1094EveSusEntity[0]) != 0 ) || ( StringUtil.StrCmp(Z1095EveSusAction, BC001O4_A1095EveSusAction[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z1096EveSusClassName, BC001O4_A1096EveSusClassName[0]) != 0 ) || ( StringUtil.StrCmp(Z1100EveSusFileName, BC001O4_A1100EveSusFileName[0]) != 0 ) || ( Z1106EveSusCreDate != BC001O4_A1106EveSusCreDate[0] ) || ( StringUtil.StrCmp(Z1107EveSusCreUser, BC001O4_A1107EveSusCreUser[0]) != 0 ) || ( Z1108EveSusUpdDate != BC001O4_A1108EveSusUpdDate[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z1109EveSusUpdUser, BC001O4_A1109EveSusUpdUser[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"EventSuscription"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		protected void Insert1O188( )
		{
			BeforeValidate1O188( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1O188( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM1O188(0) copies the current values into the Z fields, so after an insert the
				// old-value snapshot matches what was written.
				ZM1O188( 0) ;
				CheckOptimisticConcurrency1O188( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1O188( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1O188( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001O9 */
							pr_default.execute(7, new Object[] {A1103EveSusId, A1101EveSusMethodName, A1112EveSusStatus, A1110EveSusDsc, A1094EveSusEntity, A1095EveSusAction, A1096EveSusClassName, A1100EveSusFileName, n1106EveSusCreDate, A1106EveSusCreDate, n1107EveSusCreUser, A1107EveSusCreUser, n1108EveSusUpdDate, A1108EveSusUpdDate, n1109EveSusUpdUser, A1109EveSusUpdUser, A1RepId});
							pr_default.close(7);
							// The cache entry for the table is invalidated right after the write,
							// even if the insert then turns out to be a duplicate.
							pr_default.SmartCacheProvider.SetUpdated("EventSuscription") ;
							// Status 1 from the insert means the key already exists. This is the
							// "DuplicatePrimaryKey" message that InsertOrUpdate relies on.
							if ( (pr_default.getStatus(7) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Property rows are written only after the parent row insert
									// succeeded, so a failed parent never leaves orphan
									// properties.
									ProcessLevel1O188( ) ;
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
					// When the concurrency check fails, the stored row is reloaded so the caller
					// sees current values.
					Load1O188( ) ;
				}
				EndLevel1O188( ) ;
			}
			CloseExtendedTableCursors1O188( ) ;
		}

		protected void Update1O188( )
		{
			BeforeValidate1O188( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1O188( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1O188( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1O188( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1O188( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001O10 */
							pr_default.execute(8, new Object[] {A1101EveSusMethodName, A1112EveSusStatus, A1110EveSusDsc, A1094EveSusEntity, A1095EveSusAction, A1096EveSusClassName, A1100EveSusFileName, n1106EveSusCreDate, A1106EveSusCreDate, n1107EveSusCreUser, A1107EveSusCreUser, n1108EveSusUpdDate, A1108EveSusUpdDate, n1109EveSusUpdUser, A1109EveSusUpdUser, A1RepId, A1103EveSusId});
							pr_default.close(8);
							pr_default.SmartCacheProvider.SetUpdated("EventSuscription") ;
							// Status 103 from the update means the row is locked by another
							// session.
							if ( (pr_default.getStatus(8) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"EventSuscription"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1O188( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1O188( ) ;
									if ( AnyError == 0 )
									{
										// After a successful update, the row is re-read so that
										// the values returned to the caller are those actually
										// stored.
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
				EndLevel1O188( ) ;
			}
			CloseExtendedTableCursors1O188( ) ;
		}

		protected void DeferredUpdate1O188( )
		{
		}

		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1O188( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1O188( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1O188( ) ;
				AfterConfirm1O188( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1O188( ) ;
					if ( AnyError == 0 )
					{
						// All property rows of the subscription are deleted one by one before the
						// parent row, which keeps child rows from outliving it.
						ScanKeyStart1O189( ) ;
						while ( RcdFound189 != 0 )
						{
							getByPrimaryKey1O189( ) ;
							Delete1O189( ) ;
							ScanKeyNext1O189( ) ;
						}
						ScanKeyEnd1O189( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001O11 */
							pr_default.execute(9, new Object[] {A1RepId, A1103EveSusId});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("EventSuscription") ;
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
			// EndLevel runs in "DLT" mode so that it closes the locking cursor (cursor 2) opened
			// by the concurrency check. The caller's mode is then restored.
			sMode188 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1O188( ) ;
			Gx_mode = sMode188;
		}

		protected void OnDeleteControls1O188( )
		{
			standaloneModal( ) ;
		}

		protected void ProcessNestedLevel1O189( )
		{
			nGXsfl_189_idx = 0;
			while ( nGXsfl_189_idx < bcEventSuscription.gxTpr_Prop.Count )
			{
				ReadRow1O189( ) ;
				if ( StringUtil.RTrim( Gx_mode) == "" )
				{
					if ( RcdFound189 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// Writes each property row according to its mode: insert, delete or update.
				// Unmodified new rows are skipped, as in the confirm pass.
				if ( ! ( IsIns( ) ) || ( nIsMod_189 != 0 ) )
				{
					standaloneNotModal1O189( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert1O189( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete1O189( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1O189( ) ;
						}
					}
				}
				// Only the key is written back here. Full values are copied in the second pass
				// below, and only if every row succeeded.
				KeyVarsToRow189( ((SdtEventSuscription_Property)bcEventSuscription.gxTpr_Prop.Item(nGXsfl_189_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_189_idx = 0;
				while ( nGXsfl_189_idx < bcEventSuscription.gxTpr_Prop.Count )
				{
					ReadRow1O189( ) ;
					if ( StringUtil.RTrim( Gx_mode) == "" )
					{
						if ( RcdFound189 == 0 )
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
						bcEventSuscription.gxTpr_Prop.RemoveElement(nGXsfl_189_idx);
						nGXsfl_189_idx = (short)(nGXsfl_189_idx-1);
					}
					else
					{
						// Surviving rows are re-read from the database and marked "UPD", so the
						// SDT mirrors the stored state after the save.
						Gx_mode = "UPD";
						getByPrimaryKey1O189( ) ;
						VarsToRow189( ((SdtEventSuscription_Property)bcEventSuscription.gxTpr_Prop.Item(nGXsfl_189_idx))) ;
					}
				}
			}
			/* Start of After( level) rules */
			InitAll1O189( ) ;
			// The row-level counters are reset so that state from the last processed property row
			// does not leak into the next save.
			nRcdExists_189 = 0;
			nIsMod_189 = 0;
			Gxremove189 = 0;
			/* End of After( level) rules */
		}

		protected void ProcessLevel1O188( )
		{
			/* Save parent mode. */
			sMode188 = Gx_mode;
			// Processing property rows overwrites Gx_mode per row, so the parent mode is saved
			// around the call.
			ProcessNestedLevel1O189( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode188;
			/* ' Update level parameters */
		}

		protected void EndLevel1O188( )
		{
			// Cursor 2 holds the row lock taken by the concurrency check, which only runs outside
			// insert mode. It is closed here for those modes.
			if ( ! ( IsIns( ) ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1O188( ) ;
			}
			if ( AnyError == 0 )
			{
				// trnEnded is set only on success; AfterTrn depends on it.
				trnEnded = 1;
			}
			IsModified = 0;
			// On error, the pending redirect and user return code are cleared.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		public void ScanKeyStart1O188( )
		{
			/* Using cursor BC001O12 */
			pr_default.execute(10, new Object[] {A1RepId, A1103EveSusId});
			RcdFound188 = 0;
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound188 = 1;
				A1103EveSusId = BC001O12_A1103EveSusId[0];
				A1101EveSusMethodName = BC001O12_A1101EveSusMethodName[0];
				A1112EveSusStatus = BC001O12_A1112EveSusStatus[0];
				A1110EveSusDsc = BC001O12_A1110EveSusDsc[0];
				A1094EveSusEntity = BC001O12_A1094EveSusEntity[0];
				A1095EveSusAction = BC001O12_A1095EveSusAction[0];
				A1096EveSusClassName = BC001O12_A1096EveSusClassName[0];
				A1100EveSusFileName = BC001O12_A1100EveSusFileName[0];
				A1106EveSusCreDate = BC001O12_A1106EveSusCreDate[0];
				n1106EveSusCreDate = BC001O12_n1106EveSusCreDate[0];
				A1107EveSusCreUser = BC001O12_A1107EveSusCreUser[0];
				n1107EveSusCreUser = BC001O12_n1107EveSusCreUser[0];
				A1108EveSusUpdDate = BC001O12_A1108EveSusUpdDate[0];
				n1108EveSusUpdDate = BC001O12_n1108EveSusUpdDate[0];
				A1109EveSusUpdUser = BC001O12_A1109EveSusUpdUser[0];
				n1109EveSusUpdUser = BC001O12_n1109EveSusUpdUser[0];
				A1RepId = BC001O12_A1RepId[0];
			}
		}

		protected void ScanKeyNext1O188( )
		{
			pr_default.readNext(10);
			RcdFound188 = 0;
			ScanKeyLoad1O188( ) ;
		}

		protected void ScanKeyLoad1O188( )
		{
			sMode188 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound188 = 1;
				A1103EveSusId = BC001O12_A1103EveSusId[0];
				A1101EveSusMethodName = BC001O12_A1101EveSusMethodName[0];
				A1112EveSusStatus = BC001O12_A1112EveSusStatus[0];
				A1110EveSusDsc = BC001O12_A1110EveSusDsc[0];
				A1094EveSusEntity = BC001O12_A1094EveSusEntity[0];
				A1095EveSusAction = BC001O12_A1095EveSusAction[0];
				A1096EveSusClassName = BC001O12_A1096EveSusClassName[0];
				A1100EveSusFileName = BC001O12_A1100EveSusFileName[0];
				A1106EveSusCreDate = BC001O12_A1106EveSusCreDate[0];
				n1106EveSusCreDate = BC001O12_n1106EveSusCreDate[0];
				A1107EveSusCreUser = BC001O12_A1107EveSusCreUser[0];
				n1107EveSusCreUser = BC001O12_n1107EveSusCreUser[0];
				A1108EveSusUpdDate = BC001O12_A1108EveSusUpdDate[0];
				n1108EveSusUpdDate = BC001O12_n1108EveSusUpdDate[0];
				A1109EveSusUpdUser = BC001O12_A1109EveSusUpdUser[0];
				n1109EveSusUpdUser = BC001O12_n1109EveSusUpdUser[0];
				A1RepId = BC001O12_A1RepId[0];
			}
			Gx_mode = sMode188;
		}

		protected void ScanKeyEnd1O188( )
		{
			pr_default.close(10);
		}

		/// <summary>
		/// Runs just before every insert, update and delete of the subscription. The last-change
		/// date and user are always overwritten with the current time and user, whatever the SDT
		/// held.
		/// </summary>
		protected void AfterConfirm1O188( )
		{
			/* After Confirm Rules */
			A1108EveSusUpdDate = AV7Now;
			n1108EveSusUpdDate = false;
			A1109EveSusUpdUser = AV8UserGUIDLoged;
			n1109EveSusUpdUser = false;
		}

		protected void BeforeInsert1O188( )
		{
			/* Before Insert Rules */
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1101EveSusMethodName)) )
			{
				A1101EveSusMethodName = context.GetMessage( "Execute", "");
			}
		}

		protected void BeforeUpdate1O188( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1O188( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1O188( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1O188( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes1O188( )
		{
		}

		/// <summary>
		/// Property counterpart: 15 and 0 snapshot the value, and -15 snapshots the key columns
		/// too.
		/// </summary>
		protected void ZM1O189( short GX_JID )
		{
			if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
			{
				Z1111EveSusPropValue = A1111EveSusPropValue;
			}
			if ( GX_JID == -15 )
			{
				Z1103EveSusId = A1103EveSusId;
				Z1104EveSusPropId = A1104EveSusPropId;
				Z1105EveSusPropToken = A1105EveSusPropToken;
				Z1111EveSusPropValue = A1111EveSusPropValue;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal1O189( )
		{
		}

		protected void standaloneModal1O189( )
		{
		}

		protected void Load1O189( )
		{
			/* Using cursor BC001O13 */
			pr_default.execute(11, new Object[] {A1RepId, A1103EveSusId, A1104EveSusPropId, A1105EveSusPropToken});
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound189 = 1;
				A1111EveSusPropValue = BC001O13_A1111EveSusPropValue[0];
				n1111EveSusPropValue = BC001O13_n1111EveSusPropValue[0];
				ZM1O189( -15) ;
			}
			pr_default.close(11);
			OnLoadActions1O189( ) ;
		}

		protected void OnLoadActions1O189( )
		{
		}

		protected void CheckExtendedTable1O189( )
		{
			nIsDirty_189 = 0;
			// Gx_BScreen is set to 1 only while the row's standalone rules run and is put back to
			// 0, the value the parent's insert defaults require.
			Gx_BScreen = 1;
			standaloneModal1O189( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors1O189( )
		{
		}

		protected void enableDisable1O189( )
		{
		}

		protected void GetKey1O189( )
		{
			/* Using cursor BC001O14 */
			pr_default.execute(12, new Object[] {A1RepId, A1103EveSusId, A1104EveSusPropId, A1105EveSusPropToken});
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound189 = 1;
			}
			else
			{
				RcdFound189 = 0;
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Reads one property by its full key. On a hit the value is loaded under "DSP" and the key
		/// is snapshotted; on a miss the value is reset.
		/// </summary>
		protected void getByPrimaryKey1O189( )
		{
			/* Using cursor BC001O3 */
			pr_default.execute(1, new Object[] {A1RepId, A1103EveSusId, A1104EveSusPropId, A1105EveSusPropToken});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1O189( 15) ;
				RcdFound189 = 1;
				InitializeNonKey1O189( ) ;
				A1104EveSusPropId = BC001O3_A1104EveSusPropId[0];
				A1105EveSusPropToken = BC001O3_A1105EveSusPropToken[0];
				A1111EveSusPropValue = BC001O3_A1111EveSusPropValue[0];
				n1111EveSusPropValue = BC001O3_n1111EveSusPropValue[0];
				Z1RepId = A1RepId;
				Z1103EveSusId = A1103EveSusId;
				Z1104EveSusPropId = A1104EveSusPropId;
				Z1105EveSusPropToken = A1105EveSusPropToken;
				sMode189 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1O189( ) ;
				Load1O189( ) ;
				Gx_mode = sMode189;
			}
			else
			{
				RcdFound189 = 0;
				InitializeNonKey1O189( ) ;
				sMode189 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1O189( ) ;
				Gx_mode = sMode189;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1O189( ) ;
			}
			pr_default.close(1);
		}

		protected void CheckOptimisticConcurrency1O189( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001O2 */
				pr_default.execute(0, new Object[] {A1RepId, A1103EveSusId, A1104EveSusPropId, A1105EveSusPropToken});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"EventSuscriptionProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// For a property row, only the value column is compared; the key columns are the
				// lookup itself, so they cannot differ.
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1111EveSusPropValue, BC001O2_A1111EveSusPropValue[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"EventSuscriptionProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		protected void Insert1O189( )
		{
			BeforeValidate1O189( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1O189( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1O189( 0) ;
				CheckOptimisticConcurrency1O189( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1O189( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1O189( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001O15 */
							pr_default.execute(13, new Object[] {A1103EveSusId, A1104EveSusPropId, A1105EveSusPropToken, n1111EveSusPropValue, A1111EveSusPropValue, A1RepId});
							pr_default.close(13);
							pr_default.SmartCacheProvider.SetUpdated("EventSuscriptionProp") ;
							if ( (pr_default.getStatus(13) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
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
					Load1O189( ) ;
				}
				EndLevel1O189( ) ;
			}
			CloseExtendedTableCursors1O189( ) ;
		}

		protected void Update1O189( )
		{
			BeforeValidate1O189( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1O189( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1O189( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1O189( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1O189( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001O16 */
							pr_default.execute(14, new Object[] {n1111EveSusPropValue, A1111EveSusPropValue, A1RepId, A1103EveSusId, A1104EveSusPropId, A1105EveSusPropToken});
							pr_default.close(14);
							pr_default.SmartCacheProvider.SetUpdated("EventSuscriptionProp") ;
							if ( (pr_default.getStatus(14) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"EventSuscriptionProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1O189( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey1O189( ) ;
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
				EndLevel1O189( ) ;
			}
			CloseExtendedTableCursors1O189( ) ;
		}

		protected void DeferredUpdate1O189( )
		{
		}

		protected void Delete1O189( )
		{
			Gx_mode = "DLT";
			BeforeValidate1O189( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1O189( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1O189( ) ;
				AfterConfirm1O189( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1O189( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001O17 */
						pr_default.execute(15, new Object[] {A1RepId, A1103EveSusId, A1104EveSusPropId, A1105EveSusPropToken});
						pr_default.close(15);
						pr_default.SmartCacheProvider.SetUpdated("EventSuscriptionProp") ;
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode189 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1O189( ) ;
			Gx_mode = sMode189;
		}

		protected void OnDeleteControls1O189( )
		{
			standaloneModal1O189( ) ;
		}

		protected void EndLevel1O189( )
		{
			// Cursor 0 is the locking read of a property row. It is opened only outside insert
			// mode and closed here.
			if ( ! ( IsIns( ) ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		public void ScanKeyStart1O189( )
		{
			/* Using cursor BC001O18 */
			pr_default.execute(16, new Object[] {A1RepId, A1103EveSusId});
			RcdFound189 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound189 = 1;
				A1104EveSusPropId = BC001O18_A1104EveSusPropId[0];
				A1105EveSusPropToken = BC001O18_A1105EveSusPropToken[0];
				A1111EveSusPropValue = BC001O18_A1111EveSusPropValue[0];
				n1111EveSusPropValue = BC001O18_n1111EveSusPropValue[0];
			}
		}

		protected void ScanKeyNext1O189( )
		{
			pr_default.readNext(16);
			RcdFound189 = 0;
			ScanKeyLoad1O189( ) ;
		}

		protected void ScanKeyLoad1O189( )
		{
			sMode189 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound189 = 1;
				A1104EveSusPropId = BC001O18_A1104EveSusPropId[0];
				A1105EveSusPropToken = BC001O18_A1105EveSusPropToken[0];
				A1111EveSusPropValue = BC001O18_A1111EveSusPropValue[0];
				n1111EveSusPropValue = BC001O18_n1111EveSusPropValue[0];
			}
			Gx_mode = sMode189;
		}

		protected void ScanKeyEnd1O189( )
		{
			pr_default.close(16);
		}

		protected void AfterConfirm1O189( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1O189( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1O189( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1O189( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1O189( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1O189( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes1O189( )
		{
		}

		protected void send_integrity_lvl_hashes1O189( )
		{
		}

		protected void send_integrity_lvl_hashes1O188( )
		{
		}

		protected void AddRow1O188( )
		{
			VarsToRow188( bcEventSuscription) ;
		}

		protected void ReadRow1O188( )
		{
			RowToVars188( bcEventSuscription, 1) ;
		}

		protected void AddRow1O189( )
		{
			SdtEventSuscription_Property obj189 ;
			obj189 = new SdtEventSuscription_Property(context);
			VarsToRow189( obj189) ;
			// New property rows come from the database, so they are marked "UPD" and unmodified. A
			// later save only touches them if the caller changes them.
			bcEventSuscription.gxTpr_Prop.Add(obj189, 0);
			obj189.gxTpr_Mode = "UPD";
			obj189.gxTpr_Modified = 0;
		}

		protected void ReadRow1O189( )
		{
			// The index is pre-incremented, so with nGXsfl_189_idx at 0 the first item read is
			// Item(1). The collection is one-based here.
			nGXsfl_189_idx = (short)(nGXsfl_189_idx+1);
			RowToVars189( ((SdtEventSuscription_Property)bcEventSuscription.gxTpr_Prop.Item(nGXsfl_189_idx)), 1) ;
		}

		protected void InitializeNonKey1O188( )
		{
			AV7Now = (DateTime)(DateTime.MinValue);
			AV8UserGUIDLoged = "";
			A1101EveSusMethodName = "";
			A1112EveSusStatus = "";
			A1110EveSusDsc = "";
			A1094EveSusEntity = "";
			A1095EveSusAction = "";
			A1096EveSusClassName = "";
			A1100EveSusFileName = "";
			A1108EveSusUpdDate = (DateTime)(DateTime.MinValue);
			n1108EveSusUpdDate = false;
			A1109EveSusUpdUser = "";
			n1109EveSusUpdUser = false;
			// The creation fields take AV7Now and AV8UserGUIDLoged only after both were reset just
			// above, so after this method they are MinValue and empty. standaloneModal fills them
			// in on insert.
			A1106EveSusCreDate = AV7Now;
			n1106EveSusCreDate = false;
			A1107EveSusCreUser = AV8UserGUIDLoged;
			n1107EveSusCreUser = false;
			Z1101EveSusMethodName = "";
			Z1112EveSusStatus = "";
			Z1110EveSusDsc = "";
			Z1094EveSusEntity = "";
			Z1095EveSusAction = "";
			Z1096EveSusClassName = "";
			Z1100EveSusFileName = "";
			Z1106EveSusCreDate = (DateTime)(DateTime.MinValue);
			Z1107EveSusCreUser = "";
			Z1108EveSusUpdDate = (DateTime)(DateTime.MinValue);
			Z1109EveSusUpdUser = "";
		}

		protected void InitAll1O188( )
		{
			A1RepId = 0;
			A1103EveSusId = "";
			InitializeNonKey1O188( ) ;
		}

		protected void StandaloneModalInsert( )
		{
			// The i-prefixed initial values are assigned in initialize() to MinValue and empty.
			A1112EveSusStatus = i1112EveSusStatus;
			A1107EveSusCreUser = i1107EveSusCreUser;
			n1107EveSusCreUser = false;
			A1106EveSusCreDate = i1106EveSusCreDate;
			n1106EveSusCreDate = false;
		}

		protected void InitializeNonKey1O189( )
		{
			A1111EveSusPropValue = "";
			n1111EveSusPropValue = false;
			Z1111EveSusPropValue = "";
		}

		protected void InitAll1O189( )
		{
			A1104EveSusPropId = "";
			A1105EveSusPropToken = "";
			InitializeNonKey1O189( ) ;
		}

		protected void StandaloneModalInsert1O189( )
		{
		}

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

		public void VarsToRow188( SdtEventSuscription obj188 )
		{
			obj188.gxTpr_Mode = Gx_mode;
			obj188.gxTpr_Evesusmethodname = A1101EveSusMethodName;
			obj188.gxTpr_Evesusstatus = A1112EveSusStatus;
			obj188.gxTpr_Evesusdsc = A1110EveSusDsc;
			obj188.gxTpr_Evesusentity = A1094EveSusEntity;
			obj188.gxTpr_Evesusaction = A1095EveSusAction;
			obj188.gxTpr_Evesusclassname = A1096EveSusClassName;
			obj188.gxTpr_Evesusfilename = A1100EveSusFileName;
			obj188.gxTpr_Evesusupddate = A1108EveSusUpdDate;
			obj188.gxTpr_Evesusupduser = A1109EveSusUpdUser;
			obj188.gxTpr_Evesuscredate = A1106EveSusCreDate;
			obj188.gxTpr_Evesuscreuser = A1107EveSusCreUser;
			obj188.gxTpr_Repid = A1RepId;
			obj188.gxTpr_Evesusid = A1103EveSusId;
			obj188.gxTpr_Repid_Z = Z1RepId;
			obj188.gxTpr_Evesusid_Z = Z1103EveSusId;
			obj188.gxTpr_Evesusdsc_Z = Z1110EveSusDsc;
			obj188.gxTpr_Evesusstatus_Z = Z1112EveSusStatus;
			obj188.gxTpr_Evesusentity_Z = Z1094EveSusEntity;
			obj188.gxTpr_Evesusaction_Z = Z1095EveSusAction;
			obj188.gxTpr_Evesusclassname_Z = Z1096EveSusClassName;
			obj188.gxTpr_Evesusfilename_Z = Z1100EveSusFileName;
			obj188.gxTpr_Evesusmethodname_Z = Z1101EveSusMethodName;
			obj188.gxTpr_Evesuscredate_Z = Z1106EveSusCreDate;
			obj188.gxTpr_Evesuscreuser_Z = Z1107EveSusCreUser;
			obj188.gxTpr_Evesusupddate_Z = Z1108EveSusUpdDate;
			obj188.gxTpr_Evesusupduser_Z = Z1109EveSusUpdUser;
			obj188.gxTpr_Evesuscredate_N = (short)(Convert.ToInt16(n1106EveSusCreDate));
			obj188.gxTpr_Evesuscreuser_N = (short)(Convert.ToInt16(n1107EveSusCreUser));
			obj188.gxTpr_Evesusupddate_N = (short)(Convert.ToInt16(n1108EveSusUpdDate));
			obj188.gxTpr_Evesusupduser_N = (short)(Convert.ToInt16(n1109EveSusUpdUser));
			obj188.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow188( SdtEventSuscription obj188 )
		{
			obj188.gxTpr_Repid = A1RepId;
			obj188.gxTpr_Evesusid = A1103EveSusId;
		}

		public void RowToVars188( SdtEventSuscription obj188 ,
		                          int forceLoad )
		{
			Gx_mode = obj188.gxTpr_Mode;
			A1101EveSusMethodName = obj188.gxTpr_Evesusmethodname;
			// With forceLoad 0, status and the four audit fields keep their current values.
			// Callers that only need the key and editable fields (Load, Check) use 0; save paths
			// use 1.
			if ( forceLoad == 1 )
			{
				A1112EveSusStatus = obj188.gxTpr_Evesusstatus;
			}
			A1110EveSusDsc = obj188.gxTpr_Evesusdsc;
			A1094EveSusEntity = obj188.gxTpr_Evesusentity;
			A1095EveSusAction = obj188.gxTpr_Evesusaction;
			A1096EveSusClassName = obj188.gxTpr_Evesusclassname;
			A1100EveSusFileName = obj188.gxTpr_Evesusfilename;
			if ( forceLoad == 1 )
			{
				// Values taken from the SDT are treated as non-null; the null flags read further
				// down override these.
				A1108EveSusUpdDate = obj188.gxTpr_Evesusupddate;
				n1108EveSusUpdDate = false;
			}
			if ( forceLoad == 1 )
			{
				A1109EveSusUpdUser = obj188.gxTpr_Evesusupduser;
				n1109EveSusUpdUser = false;
			}
			if ( forceLoad == 1 )
			{
				A1106EveSusCreDate = obj188.gxTpr_Evesuscredate;
				n1106EveSusCreDate = false;
			}
			if ( forceLoad == 1 )
			{
				A1107EveSusCreUser = obj188.gxTpr_Evesuscreuser;
				n1107EveSusCreUser = false;
			}
			A1RepId = obj188.gxTpr_Repid;
			A1103EveSusId = obj188.gxTpr_Evesusid;
			Z1RepId = obj188.gxTpr_Repid_Z;
			Z1103EveSusId = obj188.gxTpr_Evesusid_Z;
			Z1110EveSusDsc = obj188.gxTpr_Evesusdsc_Z;
			Z1112EveSusStatus = obj188.gxTpr_Evesusstatus_Z;
			Z1094EveSusEntity = obj188.gxTpr_Evesusentity_Z;
			Z1095EveSusAction = obj188.gxTpr_Evesusaction_Z;
			Z1096EveSusClassName = obj188.gxTpr_Evesusclassname_Z;
			Z1100EveSusFileName = obj188.gxTpr_Evesusfilename_Z;
			Z1101EveSusMethodName = obj188.gxTpr_Evesusmethodname_Z;
			Z1106EveSusCreDate = obj188.gxTpr_Evesuscredate_Z;
			Z1107EveSusCreUser = obj188.gxTpr_Evesuscreuser_Z;
			Z1108EveSusUpdDate = obj188.gxTpr_Evesusupddate_Z;
			Z1109EveSusUpdUser = obj188.gxTpr_Evesusupduser_Z;
			// The "_N" flags carry database nulls through the SDT. They are applied last so they
			// win over the resets above.
			n1106EveSusCreDate = (bool)(Convert.ToBoolean(obj188.gxTpr_Evesuscredate_N));
			n1107EveSusCreUser = (bool)(Convert.ToBoolean(obj188.gxTpr_Evesuscreuser_N));
			n1108EveSusUpdDate = (bool)(Convert.ToBoolean(obj188.gxTpr_Evesusupddate_N));
			n1109EveSusUpdUser = (bool)(Convert.ToBoolean(obj188.gxTpr_Evesusupduser_N));
			Gx_mode = obj188.gxTpr_Mode;
		}

		public void VarsToRow189( SdtEventSuscription_Property obj189 )
		{
			obj189.gxTpr_Mode = Gx_mode;
			obj189.gxTpr_Evesuspropvalue = A1111EveSusPropValue;
			obj189.gxTpr_Evesuspropid = A1104EveSusPropId;
			obj189.gxTpr_Evesusproptoken = A1105EveSusPropToken;
			obj189.gxTpr_Evesuspropid_Z = Z1104EveSusPropId;
			obj189.gxTpr_Evesusproptoken_Z = Z1105EveSusPropToken;
			obj189.gxTpr_Evesuspropvalue_Z = Z1111EveSusPropValue;
			obj189.gxTpr_Evesuspropvalue_N = (short)(Convert.ToInt16(n1111EveSusPropValue));
			obj189.gxTpr_Modified = nIsMod_189;
		}

		public void KeyVarsToRow189( SdtEventSuscription_Property obj189 )
		{
			obj189.gxTpr_Evesuspropid = A1104EveSusPropId;
			obj189.gxTpr_Evesusproptoken = A1105EveSusPropToken;
		}

		public void RowToVars189( SdtEventSuscription_Property obj189 ,
		                          int forceLoad )
		{
			Gx_mode = obj189.gxTpr_Mode;
			A1111EveSusPropValue = obj189.gxTpr_Evesuspropvalue;
			n1111EveSusPropValue = false;
			A1104EveSusPropId = obj189.gxTpr_Evesuspropid;
			A1105EveSusPropToken = obj189.gxTpr_Evesusproptoken;
			Z1104EveSusPropId = obj189.gxTpr_Evesuspropid_Z;
			Z1105EveSusPropToken = obj189.gxTpr_Evesusproptoken_Z;
			Z1111EveSusPropValue = obj189.gxTpr_Evesuspropvalue_Z;
			n1111EveSusPropValue = (bool)(Convert.ToBoolean(obj189.gxTpr_Evesuspropvalue_N));
			nIsMod_189 = obj189.gxTpr_Modified;
		}

		public void LoadKey( Object[] obj )
		{
			// Every public entry point swaps in the local message list and restores the caller's
			// list at the end. Errors stay readable through GetMessages without leaking into the
			// caller's list.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A1103EveSusId = (string)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1O188( ) ;
			ScanKeyStart1O188( ) ;
			// No stored subscription for this key: the mode becomes "INS" and the repository is
			// still checked so the caller learns early that RepId is invalid. "PrimaryKeyNotFound"
			// is added as well.
			if ( RcdFound188 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001O19 */
				pr_default.execute(17, new Object[] {A1RepId});
				if ( (pr_default.getStatus(17) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(17);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z1103EveSusId = A1103EveSusId;
			}
			// ZM1O188(-13) snapshots all loaded values, including the key, into the Z fields. The
			// concurrency check and the key-change tests in SaveImpl compare against this
			// snapshot.
			ZM1O188( -13) ;
			OnLoadActions1O188( ) ;
			AddRow1O188( ) ;
			// The property collection is rebuilt from the database on each load, dropping any rows
			// the caller had added.
			bcEventSuscription.gxTpr_Prop.ClearCollection();
			if ( RcdFound188 == 1 )
			{
				ScanKeyStart1O189( ) ;
				// The index starts at 1 and advances with each added row, matching the one-based
				// collection.
				nGXsfl_189_idx = 1;
				while ( RcdFound189 != 0 )
				{
					Z1RepId = A1RepId;
					Z1103EveSusId = A1103EveSusId;
					Z1104EveSusPropId = A1104EveSusPropId;
					Z1105EveSusPropToken = A1105EveSusPropToken;
					ZM1O189( -15) ;
					OnLoadActions1O189( ) ;
					nRcdExists_189 = 1;
					nIsMod_189 = 0;
					AddRow1O189( ) ;
					nGXsfl_189_idx = (short)(nGXsfl_189_idx+1);
					ScanKeyNext1O189( ) ;
				}
				ScanKeyEnd1O189( ) ;
			}
			ScanKeyEnd1O188( ) ;
			if ( RcdFound188 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		public void Load( )
		{
			// The local list is emptied of the last call's messages; the caller's list is kept.
			AnyError = 0;
			LclMsgLst.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// Unlike LoadKey, Load takes the key from the current SDT. forceLoad 0 leaves status
			// and audit fields as they are until the row is read.
			RowToVars188( bcEventSuscription, 0) ;
			ScanKeyStart1O188( ) ;
			if ( RcdFound188 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001O19 */
				pr_default.execute(17, new Object[] {A1RepId});
				if ( (pr_default.getStatus(17) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(17);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z1103EveSusId = A1103EveSusId;
			}
			ZM1O188( -13) ;
			OnLoadActions1O188( ) ;
			AddRow1O188( ) ;
			bcEventSuscription.gxTpr_Prop.ClearCollection();
			if ( RcdFound188 == 1 )
			{
				ScanKeyStart1O189( ) ;
				nGXsfl_189_idx = 1;
				while ( RcdFound189 != 0 )
				{
					Z1RepId = A1RepId;
					Z1103EveSusId = A1103EveSusId;
					Z1104EveSusPropId = A1104EveSusPropId;
					Z1105EveSusPropToken = A1105EveSusPropToken;
					ZM1O189( -15) ;
					OnLoadActions1O189( ) ;
					nRcdExists_189 = 1;
					nIsMod_189 = 0;
					AddRow1O189( ) ;
					nGXsfl_189_idx = (short)(nGXsfl_189_idx+1);
					ScanKeyNext1O189( ) ;
				}
				ScanKeyEnd1O189( ) ;
			}
			ScanKeyEnd1O188( ) ;
			if ( RcdFound188 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		protected void SaveImpl( )
		{
			// nKeyPressed 1 marks a save, while Check uses 3.
			nKeyPressed = 1;
			// The key lookup decides whether the requested mode can be honored; the branches below
			// reconcile Gx_mode with RcdFound188.
			GetKey1O188( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1O188( ) ;
			}
			else
			{
				if ( RcdFound188 == 1 )
				{
					// The key in the SDT differs from the key it was loaded with (the Z values).
					// An update or delete would then hit a different row than the one read, so the
					// key is reset to the loaded one and the save is rejected.
					if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A1103EveSusId, Z1103EveSusId) != 0 ) )
					{
						A1RepId = Z1RepId;
						A1103EveSusId = Z1103EveSusId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							// Delete calls AfterTrn here, and SaveImpl calls it again after the
							// branch. The second call sees trnEnded already reset to 0 and only
							// clears the end message.
							delete( ) ;
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							/* Update record */
							Update1O188( ) ;
						}
					}
				}
				else
				{
					// Deleting a row that does not exist is rejected rather than treated as a
					// no-op.
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// No stored row exists. If the key was changed since load, only a pure
						// insert is allowed; an "UPD" request is refused because the row it was
						// loaded from is not the one addressed.
						if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A1103EveSusId, Z1103EveSusId) != 0 ) )
						{
							if ( IsUpd() )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								/* Insert record */
								Gx_mode = "INS";
								Insert1O188( ) ;
							}
						}
						else
						{
							// The key is unchanged but the row is gone: in "UPD" mode this means
							// another session deleted it. Any other mode falls back to inserting.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								/* Insert record */
								Gx_mode = "INS";
								Insert1O188( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars188( bcEventSuscription, 1) ;
			SaveImpl( ) ;
			VarsToRow188( bcEventSuscription) ;
			context.GX_msglist = BackMsgLst;
		}

		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars188( bcEventSuscription, 1) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert1O188( ) ;
			AfterTrn( ) ;
			VarsToRow188( bcEventSuscription) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow188( bcEventSuscription) ;
			}
			else
			{
				// When the SDT is not in update mode, a second business component loads the stored
				// row by key. UpdateDirties then applies only the changed fields of the caller's
				// SDT to it. That copy is saved and copied back into the caller's SDT, so
				// untouched fields keep their stored values.
				SdtEventSuscription auxBC = new SdtEventSuscription(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A1RepId, A1103EveSusId);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcEventSuscription);
					auxBC.Save() ;
					((GxUserType)(bcEventSuscription)).Copy((GxUserType)(auxBC));
				}
				// The auxiliary transaction's messages and error state replace this instance's, so
				// Errors() and GetMessages() report the outcome of the auxiliary save.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					// After a successful save, the mode is taken from the auxiliary transaction so
					// that AfterTrn switches an insert to "UPD" in the same way as a direct save.
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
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
			RowToVars188( bcEventSuscription, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars188( bcEventSuscription, 1) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert1O188( ) ;
			if ( AnyError == 1 )
			{
				// Only a duplicate-key failure from the insert turns into an update. The code is
				// read from the first message in the local list, so this depends on the insert
				// path adding "DuplicatePrimaryKey" as its first message. Any other error is
				// copied back to the SDT and returned.
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					// The failed insert's errors are cleared before retrying as an update, so the
					// caller sees only the messages from the update attempt.
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow188( bcEventSuscription) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow188( bcEventSuscription) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars188( bcEventSuscription, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1O188( ) ;
			if ( RcdFound188 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A1103EveSusId, Z1103EveSusId) != 0 ) )
					{
						A1RepId = Z1RepId;
						A1103EveSusId = Z1103EveSusId;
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
				if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A1103EveSusId, Z1103EveSusId) != 0 ) )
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
						/* Insert record */
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(17);
			// Check must not persist anything: cursors are closed and the data stores are rolled
			// back after validation.
			context.RollbackDataStores("eventsuscription_bc",pr_default);
			VarsToRow188( bcEventSuscription) ;
			context.GX_msglist = BackMsgLst;
		}

		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (int)(0) ;
			}
			return (int)(1) ;
		}

		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		public string GetMode( )
		{
			// The mode is read back from the SDT, so a change the caller made on the SDT is taken
			// over here.
			Gx_mode = bcEventSuscription.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcEventSuscription.gxTpr_Mode = Gx_mode;
		}

		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcEventSuscription )
			{
				bcEventSuscription = (SdtEventSuscription)(sdt);
				// An SDT with no mode is treated as a new record ("INS").
				if ( StringUtil.StrCmp(bcEventSuscription.gxTpr_Mode, "") == 0 )
				{
					bcEventSuscription.gxTpr_Mode = "INS";
				}
				// sdtToBc 1 copies this component's state into the new SDT; any other value loads
				// the component from the SDT.
				if ( sdtToBc == 1 )
				{
					VarsToRow188( bcEventSuscription) ;
				}
				else
				{
					RowToVars188( bcEventSuscription, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcEventSuscription.gxTpr_Mode, "") == 0 )
				{
					bcEventSuscription.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars188( bcEventSuscription, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true ;
		}

		public SdtEventSuscription EventSuscription_BC
		{
			get {
				return bcEventSuscription ;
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

		public override void cleanup( )
		{
			   flushBuffer();
			   CloseOpenCursors();
			   // Only an instance that created its own context (the parameterless constructor sets
			   // IsMain) closes the connections; a shared context is left open for its owner.
			   if ( IsMain )
			   {
			      context.CloseConnections();
			   }
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(17);
		}

		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z1103EveSusId = "";
			A1103EveSusId = "";
			sMode188 = "";
			Z1101EveSusMethodName = "";
			A1101EveSusMethodName = "";
			Z1112EveSusStatus = "";
			A1112EveSusStatus = "";
			Z1110EveSusDsc = "";
			A1110EveSusDsc = "";
			Z1094EveSusEntity = "";
			A1094EveSusEntity = "";
			Z1095EveSusAction = "";
			A1095EveSusAction = "";
			Z1096EveSusClassName = "";
			A1096EveSusClassName = "";
			Z1100EveSusFileName = "";
			A1100EveSusFileName = "";
			Z1106EveSusCreDate = (DateTime)(DateTime.MinValue);
			A1106EveSusCreDate = (DateTime)(DateTime.MinValue);
			Z1107EveSusCreUser = "";
			A1107EveSusCreUser = "";
			Z1108EveSusUpdDate = (DateTime)(DateTime.MinValue);
			A1108EveSusUpdDate = (DateTime)(DateTime.MinValue);
			Z1109EveSusUpdUser = "";
			A1109EveSusUpdUser = "";
			AV7Now = (DateTime)(DateTime.MinValue);
			AV8UserGUIDLoged = "";
			GXt_char1 = "";
			BC001O7_A1103EveSusId = new string[] {""} ;
			BC001O7_A1101EveSusMethodName = new string[] {""} ;
			BC001O7_A1112EveSusStatus = new string[] {""} ;
			BC001O7_A1110EveSusDsc = new string[] {""} ;
			BC001O7_A1094EveSusEntity = new string[] {""} ;
			BC001O7_A1095EveSusAction = new string[] {""} ;
			BC001O7_A1096EveSusClassName = new string[] {""} ;
			BC001O7_A1100EveSusFileName = new string[] {""} ;
			BC001O7_A1106EveSusCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001O7_n1106EveSusCreDate = new bool[] {false} ;
			BC001O7_A1107EveSusCreUser = new string[] {""} ;
			BC001O7_n1107EveSusCreUser = new bool[] {false} ;
			BC001O7_A1108EveSusUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001O7_n1108EveSusUpdDate = new bool[] {false} ;
			BC001O7_A1109EveSusUpdUser = new string[] {""} ;
			BC001O7_n1109EveSusUpdUser = new bool[] {false} ;
			BC001O7_A1RepId = new int[1] ;
			BC001O6_A1RepId = new int[1] ;
			BC001O5_n1094EveSusEntity = new bool[] {false} ;
			BC001O5_n1096EveSusClassName = new bool[] {false} ;
			BC001O5_n1100EveSusFileName = new bool[] {false} ;
			BC001O8_A1RepId = new int[1] ;
			BC001O8_A1103EveSusId = new string[] {""} ;
			BC001O5_A1103EveSusId = new string[] {""} ;
			BC001O5_A1101EveSusMethodName = new string[] {""} ;
			BC001O5_A1112EveSusStatus = new string[] {""} ;
			BC001O5_A1110EveSusDsc = new string[] {""} ;
			BC001O5_A1094EveSusEntity = new string[] {""} ;
			BC001O5_A1095EveSusAction = new string[] {""} ;
			BC001O5_A1096EveSusClassName = new string[] {""} ;
			BC001O5_A1100EveSusFileName = new string[] {""} ;
			BC001O5_A1106EveSusCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001O5_n1106EveSusCreDate = new bool[] {false} ;
			BC001O5_A1107EveSusCreUser = new string[] {""} ;
			BC001O5_n1107EveSusCreUser = new bool[] {false} ;
			BC001O5_A1108EveSusUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001O5_n1108EveSusUpdDate = new bool[] {false} ;
			BC001O5_A1109EveSusUpdUser = new string[] {""} ;
			BC001O5_n1109EveSusUpdUser = new bool[] {false} ;
			BC001O5_A1RepId = new int[1] ;
			BC001O4_A1103EveSusId = new string[] {""} ;
			BC001O4_A1101EveSusMethodName = new string[] {""} ;
			BC001O4_A1112EveSusStatus = new string[] {""} ;
			BC001O4_A1110EveSusDsc = new string[] {""} ;
			BC001O4_A1094EveSusEntity = new string[] {""} ;
			BC001O4_A1095EveSusAction = new string[] {""} ;
			BC001O4_A1096EveSusClassName = new string[] {""} ;
			BC001O4_A1100EveSusFileName = new string[] {""} ;
			BC001O4_A1106EveSusCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001O4_n1106EveSusCreDate = new bool[] {false} ;
			BC001O4_A1107EveSusCreUser = new string[] {""} ;
			BC001O4_n1107EveSusCreUser = new bool[] {false} ;
			BC001O4_A1108EveSusUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001O4_n1108EveSusUpdDate = new bool[] {false} ;
			BC001O4_A1109EveSusUpdUser = new string[] {""} ;
			BC001O4_n1109EveSusUpdUser = new bool[] {false} ;
			BC001O4_A1RepId = new int[1] ;
			BC001O12_A1103EveSusId = new string[] {""} ;
			BC001O12_A1101EveSusMethodName = new string[] {""} ;
			BC001O12_A1112EveSusStatus = new string[] {""} ;
			BC001O12_A1110EveSusDsc = new string[] {""} ;
			BC001O12_A1094EveSusEntity = new string[] {""} ;
			BC001O12_A1095EveSusAction = new string[] {""} ;
			BC001O12_A1096EveSusClassName = new string[] {""} ;
			BC001O12_A1100EveSusFileName = new string[] {""} ;
			BC001O12_A1106EveSusCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001O12_n1106EveSusCreDate = new bool[] {false} ;
			BC001O12_A1107EveSusCreUser = new string[] {""} ;
			BC001O12_n1107EveSusCreUser = new bool[] {false} ;
			BC001O12_A1108EveSusUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001O12_n1108EveSusUpdDate = new bool[] {false} ;
			BC001O12_A1109EveSusUpdUser = new string[] {""} ;
			BC001O12_n1109EveSusUpdUser = new bool[] {false} ;
			BC001O12_A1RepId = new int[1] ;
			Z1111EveSusPropValue = "";
			A1111EveSusPropValue = "";
			Z1104EveSusPropId = "";
			A1104EveSusPropId = "";
			Z1105EveSusPropToken = "";
			A1105EveSusPropToken = "";
			BC001O13_A1103EveSusId = new string[] {""} ;
			BC001O13_A1104EveSusPropId = new string[] {""} ;
			BC001O13_A1105EveSusPropToken = new string[] {""} ;
			BC001O13_A1111EveSusPropValue = new string[] {""} ;
			BC001O13_n1111EveSusPropValue = new bool[] {false} ;
			BC001O13_A1RepId = new int[1] ;
			BC001O14_A1RepId = new int[1] ;
			BC001O14_A1103EveSusId = new string[] {""} ;
			BC001O14_A1104EveSusPropId = new string[] {""} ;
			BC001O14_A1105EveSusPropToken = new string[] {""} ;
			BC001O3_A1103EveSusId = new string[] {""} ;
			BC001O3_A1104EveSusPropId = new string[] {""} ;
			BC001O3_A1105EveSusPropToken = new string[] {""} ;
			BC001O3_A1111EveSusPropValue = new string[] {""} ;
			BC001O3_n1111EveSusPropValue = new bool[] {false} ;
			BC001O3_A1RepId = new int[1] ;
			sMode189 = "";
			BC001O2_A1103EveSusId = new string[] {""} ;
			BC001O2_A1104EveSusPropId = new string[] {""} ;
			BC001O2_A1105EveSusPropToken = new string[] {""} ;
			BC001O2_A1111EveSusPropValue = new string[] {""} ;
			BC001O2_n1111EveSusPropValue = new bool[] {false} ;
			BC001O2_A1RepId = new int[1] ;
			BC001O18_A1103EveSusId = new string[] {""} ;
			BC001O18_A1104EveSusPropId = new string[] {""} ;
			BC001O18_A1105EveSusPropToken = new string[] {""} ;
			BC001O18_A1111EveSusPropValue = new string[] {""} ;
			BC001O18_n1111EveSusPropValue = new bool[] {false} ;
			BC001O18_A1RepId = new int[1] ;
			i1112EveSusStatus = "";
			i1107EveSusCreUser = "";
			i1106EveSusCreDate = (DateTime)(DateTime.MinValue);
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			BC001O19_A1RepId = new int[1] ;
			pr_gam = new DataStoreProvider(context, new eventsuscription_bc__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new eventsuscription_bc__default(),
				new Object[][] {
					new Object[] {
					BC001O2_A1103EveSusId, BC001O2_A1104EveSusPropId, BC001O2_A1105EveSusPropToken, BC001O2_A1111EveSusPropValue, BC001O2_n1111EveSusPropValue, BC001O2_A1RepId
					}
					, new Object[] {
					BC001O3_A1103EveSusId, BC001O3_A1104EveSusPropId, BC001O3_A1105EveSusPropToken, BC001O3_A1111EveSusPropValue, BC001O3_n1111EveSusPropValue, BC001O3_A1RepId
					}
					, new Object[] {
					BC001O4_A1103EveSusId, BC001O4_A1101EveSusMethodName, BC001O4_A1112EveSusStatus, BC001O4_A1110EveSusDsc, BC001O4_A1094EveSusEntity, BC001O4_A1095EveSusAction, BC001O4_A1096EveSusClassName, BC001O4_A1100EveSusFileName, BC001O4_A1106EveSusCreDate, BC001O4_n1106EveSusCreDate,
					BC001O4_A1107EveSusCreUser, BC001O4_n1107EveSusCreUser, BC001O4_A1108EveSusUpdDate, BC001O4_n1108EveSusUpdDate, BC001O4_A1109EveSusUpdUser, BC001O4_n1109EveSusUpdUser, BC001O4_A1RepId
					}
					, new Object[] {
					BC001O5_A1103EveSusId, BC001O5_A1101EveSusMethodName, BC001O5_A1112EveSusStatus, BC001O5_A1110EveSusDsc, BC001O5_A1094EveSusEntity, BC001O5_A1095EveSusAction, BC001O5_A1096EveSusClassName, BC001O5_A1100EveSusFileName, BC001O5_A1106EveSusCreDate, BC001O5_n1106EveSusCreDate,
					BC001O5_A1107EveSusCreUser, BC001O5_n1107EveSusCreUser, BC001O5_A1108EveSusUpdDate, BC001O5_n1108EveSusUpdDate, BC001O5_A1109EveSusUpdUser, BC001O5_n1109EveSusUpdUser, BC001O5_A1RepId
					}
					, new Object[] {
					BC001O6_A1RepId
					}
					, new Object[] {
					BC001O7_A1103EveSusId, BC001O7_A1101EveSusMethodName, BC001O7_A1112EveSusStatus, BC001O7_A1110EveSusDsc, BC001O7_A1094EveSusEntity, BC001O7_A1095EveSusAction, BC001O7_A1096EveSusClassName, BC001O7_A1100EveSusFileName, BC001O7_A1106EveSusCreDate, BC001O7_n1106EveSusCreDate,
					BC001O7_A1107EveSusCreUser, BC001O7_n1107EveSusCreUser, BC001O7_A1108EveSusUpdDate, BC001O7_n1108EveSusUpdDate, BC001O7_A1109EveSusUpdUser, BC001O7_n1109EveSusUpdUser, BC001O7_A1RepId
					}
					, new Object[] {
					BC001O8_A1RepId, BC001O8_A1103EveSusId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001O12_A1103EveSusId, BC001O12_A1101EveSusMethodName, BC001O12_A1112EveSusStatus, BC001O12_A1110EveSusDsc, BC001O12_A1094EveSusEntity, BC001O12_A1095EveSusAction, BC001O12_A1096EveSusClassName, BC001O12_A1100EveSusFileName, BC001O12_A1106EveSusCreDate, BC001O12_n1106EveSusCreDate,
					BC001O12_A1107EveSusCreUser, BC001O12_n1107EveSusCreUser, BC001O12_A1108EveSusUpdDate, BC001O12_n1108EveSusUpdDate, BC001O12_A1109EveSusUpdUser, BC001O12_n1109EveSusUpdUser, BC001O12_A1RepId
					}
					, new Object[] {
					BC001O13_A1103EveSusId, BC001O13_A1104EveSusPropId, BC001O13_A1105EveSusPropToken, BC001O13_A1111EveSusPropValue, BC001O13_n1111EveSusPropValue, BC001O13_A1RepId
					}
					, new Object[] {
					BC001O14_A1RepId, BC001O14_A1103EveSusId, BC001O14_A1104EveSusPropId, BC001O14_A1105EveSusPropToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001O18_A1103EveSusId, BC001O18_A1104EveSusPropId, BC001O18_A1105EveSusPropToken, BC001O18_A1111EveSusPropValue, BC001O18_n1111EveSusPropValue, BC001O18_A1RepId
					}
					, new Object[] {
					BC001O19_A1RepId
					}
				}
			);
			// The null flags are cleared after the cursor buffers are built, so a new instance
			// starts with non-null creation fields.
			Z1106EveSusCreDate = (DateTime)(DateTime.MinValue);
			n1106EveSusCreDate = false;
			A1106EveSusCreDate = (DateTime)(DateTime.MinValue);
			n1106EveSusCreDate = false;
			i1106EveSusCreDate = (DateTime)(DateTime.MinValue);
			n1106EveSusCreDate = false;
			Z1107EveSusCreUser = "";
			n1107EveSusCreUser = false;
			A1107EveSusCreUser = "";
			n1107EveSusCreUser = false;
			i1107EveSusCreUser = "";
			n1107EveSusCreUser = false;
			INITTRN( );
			standaloneNotModal( ) ;
		}

		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short nIsMod_189 ;
		private short RcdFound189 ;
		private short GX_JID ;
		private short Gx_BScreen ;
		private short RcdFound188 ;
		private short nIsDirty_188 ;
		private short nRcdExists_189 ;
		private short Gxremove189 ;
		private short nIsDirty_189 ;
		private int trnEnded ;
		private int Z1RepId ;
		private int A1RepId ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Z1103EveSusId ;
		private string A1103EveSusId ;
		private string sMode188 ;
		private string Z1101EveSusMethodName ;
		private string A1101EveSusMethodName ;
		private string Z1112EveSusStatus ;
		private string A1112EveSusStatus ;
		private string Z1110EveSusDsc ;
		private string A1110EveSusDsc ;
		private string Z1094EveSusEntity ;
		private string A1094EveSusEntity ;
		private string Z1095EveSusAction ;
		private string A1095EveSusAction ;
		private string Z1096EveSusClassName ;
		private string A1096EveSusClassName ;
		private string Z1100EveSusFileName ;
		private string A1100EveSusFileName ;
		private string AV8UserGUIDLoged ;
		private string GXt_char1 ;
		private string Z1104EveSusPropId ;
		private string A1104EveSusPropId ;
		private string Z1105EveSusPropToken ;
		private string A1105EveSusPropToken ;
		private string sMode189 ;
		private string i1112EveSusStatus ;
		private DateTime Z1106EveSusCreDate ;
		private DateTime A1106EveSusCreDate ;
		private DateTime Z1108EveSusUpdDate ;
		private DateTime A1108EveSusUpdDate ;
		private DateTime AV7Now ;
		private DateTime i1106EveSusCreDate ;
		private bool n1107EveSusCreUser ;
		private bool n1106EveSusCreDate ;
		private bool n1108EveSusUpdDate ;
		private bool n1109EveSusUpdUser ;
		private bool Gx_longc ;
		private bool n1111EveSusPropValue ;
		private bool mustCommit ;
		private string Z1107EveSusCreUser ;
		private string A1107EveSusCreUser ;
		private string Z1109EveSusUpdUser ;
		private string A1109EveSusUpdUser ;
		private string Z1111EveSusPropValue ;
		private string A1111EveSusPropValue ;
		private string i1107EveSusCreUser ;
		private SdtEventSuscription bcEventSuscription ;
		private IDataStoreProvider pr_gam ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] BC001O7_A1103EveSusId ;
		private string[] BC001O7_A1101EveSusMethodName ;
		private string[] BC001O7_A1112EveSusStatus ;
		private string[] BC001O7_A1110EveSusDsc ;
		private string[] BC001O7_A1094EveSusEntity ;
		private string[] BC001O7_A1095EveSusAction ;
		private string[] BC001O7_A1096EveSusClassName ;
		private string[] BC001O7_A1100EveSusFileName ;
		private DateTime[] BC001O7_A1106EveSusCreDate ;
		private bool[] BC001O7_n1106EveSusCreDate ;
		private string[] BC001O7_A1107EveSusCreUser ;
		private bool[] BC001O7_n1107EveSusCreUser ;
		private DateTime[] BC001O7_A1108EveSusUpdDate ;
		private bool[] BC001O7_n1108EveSusUpdDate ;
		private string[] BC001O7_A1109EveSusUpdUser ;
		private bool[] BC001O7_n1109EveSusUpdUser ;
		private int[] BC001O7_A1RepId ;
		private int[] BC001O6_A1RepId ;
		private bool[] BC001O5_n1094EveSusEntity ;
		private bool[] BC001O5_n1096EveSusClassName ;
		private bool[] BC001O5_n1100EveSusFileName ;
		private int[] BC001O8_A1RepId ;
		private string[] BC001O8_A1103EveSusId ;
		private string[] BC001O5_A1103EveSusId ;
		private string[] BC001O5_A1101EveSusMethodName ;
		private string[] BC001O5_A1112EveSusStatus ;
		private string[] BC001O5_A1110EveSusDsc ;
		private string[] BC001O5_A1094EveSusEntity ;
		private string[] BC001O5_A1095EveSusAction ;
		private string[] BC001O5_A1096EveSusClassName ;
		private string[] BC001O5_A1100EveSusFileName ;
		private DateTime[] BC001O5_A1106EveSusCreDate ;
		private bool[] BC001O5_n1106EveSusCreDate ;
		private string[] BC001O5_A1107EveSusCreUser ;
		private bool[] BC001O5_n1107EveSusCreUser ;
		private DateTime[] BC001O5_A1108EveSusUpdDate ;
		private bool[] BC001O5_n1108EveSusUpdDate ;
		private string[] BC001O5_A1109EveSusUpdUser ;
		private bool[] BC001O5_n1109EveSusUpdUser ;
		private int[] BC001O5_A1RepId ;
		private string[] BC001O4_A1103EveSusId ;
		private string[] BC001O4_A1101EveSusMethodName ;
		private string[] BC001O4_A1112EveSusStatus ;
		private string[] BC001O4_A1110EveSusDsc ;
		private string[] BC001O4_A1094EveSusEntity ;
		private string[] BC001O4_A1095EveSusAction ;
		private string[] BC001O4_A1096EveSusClassName ;
		private string[] BC001O4_A1100EveSusFileName ;
		private DateTime[] BC001O4_A1106EveSusCreDate ;
		private bool[] BC001O4_n1106EveSusCreDate ;
		private string[] BC001O4_A1107EveSusCreUser ;
		private bool[] BC001O4_n1107EveSusCreUser ;
		private DateTime[] BC001O4_A1108EveSusUpdDate ;
		private bool[] BC001O4_n1108EveSusUpdDate ;
		private string[] BC001O4_A1109EveSusUpdUser ;
		private bool[] BC001O4_n1109EveSusUpdUser ;
		private int[] BC001O4_A1RepId ;
		private string[] BC001O12_A1103EveSusId ;
		private string[] BC001O12_A1101EveSusMethodName ;
		private string[] BC001O12_A1112EveSusStatus ;
		private string[] BC001O12_A1110EveSusDsc ;
		private string[] BC001O12_A1094EveSusEntity ;
		private string[] BC001O12_A1095EveSusAction ;
		private string[] BC001O12_A1096EveSusClassName ;
		private string[] BC001O12_A1100EveSusFileName ;
		private DateTime[] BC001O12_A1106EveSusCreDate ;
		private bool[] BC001O12_n1106EveSusCreDate ;
		private string[] BC001O12_A1107EveSusCreUser ;
		private bool[] BC001O12_n1107EveSusCreUser ;
		private DateTime[] BC001O12_A1108EveSusUpdDate ;
		private bool[] BC001O12_n1108EveSusUpdDate ;
		private string[] BC001O12_A1109EveSusUpdUser ;
		private bool[] BC001O12_n1109EveSusUpdUser ;
		private int[] BC001O12_A1RepId ;
		private string[] BC001O13_A1103EveSusId ;
		private string[] BC001O13_A1104EveSusPropId ;
		private string[] BC001O13_A1105EveSusPropToken ;
		private string[] BC001O13_A1111EveSusPropValue ;
		private bool[] BC001O13_n1111EveSusPropValue ;
		private int[] BC001O13_A1RepId ;
		private int[] BC001O14_A1RepId ;
		private string[] BC001O14_A1103EveSusId ;
		private string[] BC001O14_A1104EveSusPropId ;
		private string[] BC001O14_A1105EveSusPropToken ;
		private string[] BC001O3_A1103EveSusId ;
		private string[] BC001O3_A1104EveSusPropId ;
		private string[] BC001O3_A1105EveSusPropToken ;
		private string[] BC001O3_A1111EveSusPropValue ;
		private bool[] BC001O3_n1111EveSusPropValue ;
		private int[] BC001O3_A1RepId ;
		private string[] BC001O2_A1103EveSusId ;
		private string[] BC001O2_A1104EveSusPropId ;
		private string[] BC001O2_A1105EveSusPropToken ;
		private string[] BC001O2_A1111EveSusPropValue ;
		private bool[] BC001O2_n1111EveSusPropValue ;
		private int[] BC001O2_A1RepId ;
		private string[] BC001O18_A1103EveSusId ;
		private string[] BC001O18_A1104EveSusPropId ;
		private string[] BC001O18_A1105EveSusPropToken ;
		private string[] BC001O18_A1111EveSusPropValue ;
		private bool[] BC001O18_n1111EveSusPropValue ;
		private int[] BC001O18_A1RepId ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private int[] BC001O19_A1RepId ;
		private int nGXsfl_189_idx = 1 ;
	}

	/// <summary>
	/// Cursor helper for the default store. ForEachCursor entries read and UpdateCursor entries
	/// write; each write runs inside its own savepoint.
	/// </summary>
	public class eventsuscription_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new ForEachCursor(def[10])
				,new ForEachCursor(def[11])
				,new ForEachCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
				,new ForEachCursor(def[16])
				,new ForEachCursor(def[17])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The cursor definitions are built once and shared statically by all instances. Their
			// order is the cursor number used in execute, getResults and setParameters.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("BC001O2", "SELECT EveSusId, EveSusPropId, EveSusPropToken, EveSusPropValue, RepId FROM EventSuscriptionProp WHERE RepId = ? AND EveSusId = ? AND EveSusPropId = ? AND EveSusPropToken = ?  FOR UPDATE OF EventSuscriptionProp",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("BC001O3", "SELECT EveSusId, EveSusPropId, EveSusPropToken, EveSusPropValue, RepId FROM EventSuscriptionProp WHERE RepId = ? AND EveSusId = ? AND EveSusPropId = ? AND EveSusPropToken = ? ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("BC001O4", "SELECT EveSusId, EveSusMethodName, EveSusStatus, EveSusDsc, EveSusEntity, EveSusAction, EveSusClassName, EveSusFileName, EveSusCreDate, EveSusCreUser, EveSusUpdDate, EveSusUpdUser, RepId FROM EventSuscription WHERE RepId = ? AND EveSusId = ?  FOR UPDATE OF EventSuscription",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("BC001O5", "SELECT EveSusId, EveSusMethodName, EveSusStatus, EveSusDsc, EveSusEntity, EveSusAction, EveSusClassName, EveSusFileName, EveSusCreDate, EveSusCreUser, EveSusUpdDate, EveSusUpdUser, RepId FROM EventSuscription WHERE RepId = ? AND EveSusId = ? ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("BC001O6", "SELECT RepId FROM Repository WHERE RepId = ? ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("BC001O7", "SELECT TM1.EveSusId, TM1.EveSusMethodName, TM1.EveSusStatus, TM1.EveSusDsc, TM1.EveSusEntity, TM1.EveSusAction, TM1.EveSusClassName, TM1.EveSusFileName, TM1.EveSusCreDate, TM1.EveSusCreUser, TM1.EveSusUpdDate, TM1.EveSusUpdUser, TM1.RepId FROM EventSuscription TM1 WHERE TM1.RepId = ? and TM1.EveSusId = ( ?) ORDER BY TM1.RepId, TM1.EveSusId ",true, GxErrorMask.GX_NOMASK, false, this,100,true )
					,new CursorDef("BC001O8", "SELECT RepId, EveSusId FROM EventSuscription WHERE RepId = ? AND EveSusId = ? ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("BC001O9", "SAVEPOINT gxupdate;INSERT INTO EventSuscription(EveSusId, EveSusMethodName, EveSusStatus, EveSusDsc, EveSusEntity, EveSusAction, EveSusClassName, EveSusFileName, EveSusCreDate, EveSusCreUser, EveSusUpdDate, EveSusUpdUser, RepId) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?);RELEASE SAVEPOINT gxupdate;",GxErrorMask.GX_NOMASK,true)
					,new CursorDef("BC001O10", "SAVEPOINT gxupdate;UPDATE EventSuscription SET EveSusMethodName=?, EveSusStatus=?, EveSusDsc=?, EveSusEntity=?, EveSusAction=?, EveSusClassName=?, EveSusFileName=?, EveSusCreDate=?, EveSusCreUser=?, EveSusUpdDate=?, EveSusUpdUser=?  WHERE RepId = ? AND EveSusId = ?;RELEASE SAVEPOINT gxupdate;",GxErrorMask.GX_NOMASK,true)
					,new CursorDef("BC001O11", "SAVEPOINT gxupdate;DELETE FROM EventSuscription  WHERE RepId = ? AND EveSusId = ?;RELEASE SAVEPOINT gxupdate;",GxErrorMask.GX_NOMASK,true)
					,new CursorDef("BC001O12", "SELECT TM1.EveSusId, TM1.EveSusMethodName, TM1.EveSusStatus, TM1.EveSusDsc, TM1.EveSusEntity, TM1.EveSusAction, TM1.EveSusClassName, TM1.EveSusFileName, TM1.EveSusCreDate, TM1.EveSusCreUser, TM1.EveSusUpdDate, TM1.EveSusUpdUser, TM1.RepId FROM EventSuscription TM1 WHERE TM1.RepId = ? and TM1.EveSusId = ( ?) ORDER BY TM1.RepId, TM1.EveSusId ",true, GxErrorMask.GX_NOMASK, false, this,100,true )
					,new CursorDef("BC001O13", "SELECT EveSusId, EveSusPropId, EveSusPropToken, EveSusPropValue, RepId FROM EventSuscriptionProp WHERE RepId = ? and EveSusId = ( ?) and EveSusPropId = ( ?) and EveSusPropToken = ( ?) ORDER BY RepId, EveSusId, EveSusPropId, EveSusPropToken ",true, GxErrorMask.GX_NOMASK, false, this,100,true )
					,new CursorDef("BC001O14", "SELECT RepId, EveSusId, EveSusPropId, EveSusPropToken FROM EventSuscriptionProp WHERE RepId = ? AND EveSusId = ? AND EveSusPropId = ? AND EveSusPropToken = ? ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("BC001O15", "SAVEPOINT gxupdate;INSERT INTO EventSuscriptionProp(EveSusId, EveSusPropId, EveSusPropToken, EveSusPropValue, RepId) VALUES(?, ?, ?, ?, ?);RELEASE SAVEPOINT gxupdate;",GxErrorMask.GX_NOMASK,true)
					,new CursorDef("BC001O16", "SAVEPOINT gxupdate;UPDATE EventSuscriptionProp SET EveSusPropValue=?  WHERE RepId = ? AND EveSusId = ? AND EveSusPropId = ? AND EveSusPropToken = ?;RELEASE SAVEPOINT gxupdate;",GxErrorMask.GX_NOMASK,true)
					,new CursorDef("BC001O17", "SAVEPOINT gxupdate;DELETE FROM EventSuscriptionProp  WHERE RepId = ? AND EveSusId = ? AND EveSusPropId = ? AND EveSusPropToken = ?;RELEASE SAVEPOINT gxupdate;",GxErrorMask.GX_NOMASK,true)
					,new CursorDef("BC001O18", "SELECT EveSusId, EveSusPropId, EveSusPropToken, EveSusPropValue, RepId FROM EventSuscriptionProp WHERE RepId = ? and EveSusId = ? ORDER BY RepId, EveSusId, EveSusPropId, EveSusPropToken ",true, GxErrorMask.GX_NOMASK, false, this,100,true )
					,new CursorDef("BC001O19", "SELECT RepId FROM Repository WHERE RepId = ? ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Column widths passed to getString cut the read values to the stored lengths (for
			// example 10 for EveSusId and 100 for EveSusPropId). Each wasNull follows the column
			// it describes.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 10);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull();
						((int[]) buf[5])[0] = rslt.getInt(5);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 10);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull();
						((int[]) buf[5])[0] = rslt.getInt(5);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 30);
						((string[]) buf[5])[0] = rslt.getString(6, 15);
						((string[]) buf[6])[0] = rslt.getString(7, 30);
						((string[]) buf[7])[0] = rslt.getString(8, 30);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
						((bool[]) buf[9])[0] = rslt.wasNull();
						((string[]) buf[10])[0] = rslt.getString(10, 30);
						((bool[]) buf[11])[0] = rslt.wasNull();
						((DateTime[]) buf[12])[0] = rslt.getGXDateTime(11);
						((bool[]) buf[13])[0] = rslt.wasNull();
						((string[]) buf[14])[0] = rslt.getString(12, 30);
						((bool[]) buf[15])[0] = rslt.wasNull();
						((int[]) buf[16])[0] = rslt.getInt(13);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 30);
						((string[]) buf[5])[0] = rslt.getString(6, 15);
						((string[]) buf[6])[0] = rslt.getString(7, 30);
						((string[]) buf[7])[0] = rslt.getString(8, 30);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
						((bool[]) buf[9])[0] = rslt.wasNull();
						((string[]) buf[10])[0] = rslt.getString(10, 30);
						((bool[]) buf[11])[0] = rslt.wasNull();
						((DateTime[]) buf[12])[0] = rslt.getGXDateTime(11);
						((bool[]) buf[13])[0] = rslt.wasNull();
						((string[]) buf[14])[0] = rslt.getString(12, 30);
						((bool[]) buf[15])[0] = rslt.wasNull();
						((int[]) buf[16])[0] = rslt.getInt(13);
						return;
					case 4 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 30);
						((string[]) buf[5])[0] = rslt.getString(6, 15);
						((string[]) buf[6])[0] = rslt.getString(7, 30);
						((string[]) buf[7])[0] = rslt.getString(8, 30);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
						((bool[]) buf[9])[0] = rslt.wasNull();
						((string[]) buf[10])[0] = rslt.getString(10, 30);
						((bool[]) buf[11])[0] = rslt.wasNull();
						((DateTime[]) buf[12])[0] = rslt.getGXDateTime(11);
						((bool[]) buf[13])[0] = rslt.wasNull();
						((string[]) buf[14])[0] = rslt.getString(12, 30);
						((bool[]) buf[15])[0] = rslt.wasNull();
						((int[]) buf[16])[0] = rslt.getInt(13);
						return;
					case 6 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 30);
						((string[]) buf[5])[0] = rslt.getString(6, 15);
						((string[]) buf[6])[0] = rslt.getString(7, 30);
						((string[]) buf[7])[0] = rslt.getString(8, 30);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
						((bool[]) buf[9])[0] = rslt.wasNull();
						((string[]) buf[10])[0] = rslt.getString(10, 30);
						((bool[]) buf[11])[0] = rslt.wasNull();
						((DateTime[]) buf[12])[0] = rslt.getGXDateTime(11);
						((bool[]) buf[13])[0] = rslt.wasNull();
						((string[]) buf[14])[0] = rslt.getString(12, 30);
						((bool[]) buf[15])[0] = rslt.wasNull();
						((int[]) buf[16])[0] = rslt.getInt(13);
						return;
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 10);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull();
						((int[]) buf[5])[0] = rslt.getInt(5);
						return;
					case 12 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						((string[]) buf[3])[0] = rslt.getString(4, 10);
						return;
					case 16 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 10);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull();
						((int[]) buf[5])[0] = rslt.getInt(5);
						return;
					case 17 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						return;
					case 2 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 3 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 4 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 5 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 6 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 7 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						stmt.SetParameter(7, (string)parms[6]);
						stmt.SetParameter(8, (string)parms[7]);
						// Each nullable column takes a null flag followed by its value. When the
						// flag is true, a typed NULL is sent and the value slot is skipped, which
						// is why parameter positions and array indexes diverge. Example: array
						// items 8 and 9 feed only parameter 9.
						if ( (bool)parms[8] )
						{
							stmt.setNull( 9 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(9, (DateTime)parms[9]);
						}
						if ( (bool)parms[10] )
						{
							stmt.setNull( 10 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(10, (string)parms[11]);
						}
						if ( (bool)parms[12] )
						{
							stmt.setNull( 11 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(11, (DateTime)parms[13]);
						}
						if ( (bool)parms[14] )
						{
							stmt.setNull( 12 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(12, (string)parms[15]);
						}
						stmt.SetParameter(13, (int)parms[16]);
						return;
					case 8 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						stmt.SetParameter(7, (string)parms[6]);
						// Same flag-then-value layout as the insert, with the key (RepId,
						// EveSusId) last because it appears in the WHERE clause.
						if ( (bool)parms[7] )
						{
							stmt.setNull( 8 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(8, (DateTime)parms[8]);
						}
						if ( (bool)parms[9] )
						{
							stmt.setNull( 9 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(9, (string)parms[10]);
						}
						if ( (bool)parms[11] )
						{
							stmt.setNull( 10 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(10, (DateTime)parms[12]);
						}
						if ( (bool)parms[13] )
						{
							stmt.setNull( 11 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(11, (string)parms[14]);
						}
						stmt.SetParameter(12, (int)parms[15]);
						stmt.SetParameter(13, (string)parms[16]);
						return;
					case 9 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 10 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 11 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						return;
					case 12 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						return;
					case 13 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.Text );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[4]);
						}
						stmt.SetParameter(5, (int)parms[5]);
						return;
					case 14 :
						// The value column is sent as Text, or as NULL when its flag is set. The
						// four key columns follow for the WHERE clause.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Text );
						}
						else
						{
							stmt.SetParameter(1, (string)parms[1]);
						}
						stmt.SetParameter(2, (int)parms[2]);
						stmt.SetParameter(3, (string)parms[3]);
						stmt.SetParameter(4, (string)parms[4]);
						stmt.SetParameter(5, (string)parms[5]);
						return;
					case 15 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						return;
					case 16 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 17 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

	}

	/// <summary>
	/// Helper for the "GAM" store. It defines no cursors, so pr_gam can run no statements.
	/// </summary>
	public class eventsuscription_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

	}

}
