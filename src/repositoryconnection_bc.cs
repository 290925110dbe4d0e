/*
 * Runs a screenless create, read, update and delete transaction over one repository-connection
 * record and the list of server-connection rows stored under it. Both are keyed by a repository id
 * and a connection name. The public entry points copy values from the bound
 * SdtRepositoryConnection object into private A fields (RowToVars182), choose an insert, update or
 * delete path, run numbered cursors on pr_default, then copy the results back (VarsToRow182).
 * Gx_mode holds the current action ("INS", "UPD", "DLT" or "DSP"). AnyError, once set to 1, stops
 * every later step of a path, and the Z fields hold the values last read, which the
 * optimistic-concurrency check compares with the stored row. The parent row is always written
 * before its child rows, and the entry points swap in LclMsgLst as the message list while they
 * run, then put the caller's list back.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;

namespace GeneXus.Security.API {
	/// <summary>
	/// Keeps a working copy of one record in A fields, its last-read copy in Z fields, and insert
	/// defaults in i fields. bcRepositoryConnection is the object that callers read and write, and
	/// the address list inside it holds the child rows.
	/// </summary>
	public class repositoryconnection_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Builds its own context and loads the data stores itself, so IsMain is true and cleanup
		/// also closes the connections.
		/// </summary>
		public repositoryconnection_bc( )
		{
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public repositoryconnection_bc( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Gam");
		}

		protected void INITTRN()
		{
		}

		/// <summary>
		/// Reads the bound object into the fields, clears the non-key fields, applies the insert
		/// defaults from standaloneModal and writes the row back. Gx_mode becomes "INS" only after
		/// the write-back, so the object keeps the mode it already had.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0N182( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0N182( ) ;
			standaloneModal( ) ;
			AddRow0N182( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Copies the i defaults into the current fields. initialize sets them to false, "LAN",
		/// DateTime.MinValue and an empty user.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A295RepConSrvSpecify = i295RepConSrvSpecify;
			A777RepConType = i777RepConType;
			A773RepConCreUser = i773RepConCreUser;
			A772RepConCreDate = i772RepConCreDate;
		}

		/// <summary>
		/// Acts only after EndLevel0N182 has set trnEnded to 1, which happens only when a path
		/// finished without error. After an insert it copies the new key into Z and switches both
		/// the field and the object to "UPD", so a second Save on the same object updates the row
		/// instead of inserting it again. endTrnMsgTxt is cleared in every case, so a message is
		/// posted only once.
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
					Z1RepId = A1RepId;
					Z261RepConName = A261RepConName;
					SetMode("UPD");
				}
			}
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "";
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null;
		}

		public bool Reindex(  )
		{
			return true ;
		}

		/// <summary>
		/// Validates the parent and then the child rows without writing anything. Gx_mode is saved
		/// before CONFIRM_0N183 and restored afterwards because the child loop overwrites it with
		/// each row's own mode. IsConfirmed becomes 1 only if no step reported an error.
		/// </summary>
		protected void CONFIRM_0N0( )
		{
			BeforeValidate0N182( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0N182( ) ;
				}
				else
				{
					CheckExtendedTable0N182( ) ;
					if ( AnyError == 0 )
					{
						ZM0N182( 16) ;
					}
					CloseExtendedTableCursors0N182( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				sMode182 = Gx_mode;
				CONFIRM_0N183( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode182;
					IsConfirmed = 1;
				}
				Gx_mode = sMode182;
			}
		}

		protected void CONFIRM_0N183( )
		{
			// Index 0 is a start value: ReadRow0N183 increments it before it reads, so the loop
			// reads items 1 through Count.
			nGXsfl_183_idx = 0;
			while ( nGXsfl_183_idx < bcRepositoryConnection.gxTpr_Addresslist.Count )
			{
				ReadRow0N183( ) ;
				// A row without a mode of its own gets "INS" or "UPD", depending on RcdFound183.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound183 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// Rows in "INS" mode whose Modified flag is 0 are skipped. A new, untouched row in
				// the list is therefore neither checked nor written.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_183 != 0 ) )
				{
					// Looks up this child row by its three values: repository id, connection name
					// and server connection.
					GetKey0N183( ) ;
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! IsDlt( ) )
					{
						if ( RcdFound183 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0N183( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0N183( ) ;
								CloseExtendedTableCursors0N183( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// Inserting a child row that already exists is reported as a duplicate
							// primary key.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound183 != 0 )
						{
							// A row marked for deletion is reloaded by key before the delete
							// controls run, so they see the stored values.
							if ( IsDlt() )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0N183( ) ;
								Load0N183( ) ;
								BeforeValidate0N183( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0N183( ) ;
								}
							}
							else
							{
								if ( nIsMod_183 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0N183( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0N183( ) ;
										CloseExtendedTableCursors0N183( ) ;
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
								// A row in update mode that is no longer stored is reported as
								// deleted elsewhere, and AnyError is set.
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the row's resolved mode, values and Modified flag back to the same
					// list item.
					VarsToRow183( ((SdtRepositoryConnection_Address)bcRepositoryConnection.gxTpr_Addresslist.Item(nGXsfl_183_idx))) ;
				}
			}
		}

		/// <summary>
		/// Copies current A values into the Z fields. GX_JID selects the set: 14 or 0 copies the
		/// non-key columns, 16 or 0 copies RepGUID, and -14 copies every column including both key
		/// parts. For example, Load0N182 calls it with -14 after a read, so Z equals the stored row
		/// before an update is compared against it.
		/// </summary>
		protected void ZM0N182( short GX_JID )
		{
			if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
			{
				Z307RepConUser = A307RepConUser;
				Z290RepConPwd = A290RepConPwd;
				Z776RepConLng = A776RepConLng;
				Z777RepConType = A777RepConType;
				Z264RepConKey = A264RepConKey;
				Z306RepConChaExpire = A306RepConChaExpire;
				Z295RepConSrvSpecify = A295RepConSrvSpecify;
				Z305RepConChaSrv = A305RepConChaSrv;
				Z278RepConChaDate = A278RepConChaDate;
				Z265RepConCha = A265RepConCha;
				Z772RepConCreDate = A772RepConCreDate;
				Z773RepConCreUser = A773RepConCreUser;
				Z774RepConUpdDate = A774RepConUpdDate;
				Z775RepConUpdUser = A775RepConUpdUser;
			}
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				Z285RepGUID = A285RepGUID;
			}
			if ( GX_JID == -14 )
			{
				Z261RepConName = A261RepConName;
				Z307RepConUser = A307RepConUser;
				Z290RepConPwd = A290RepConPwd;
				Z776RepConLng = A776RepConLng;
				Z777RepConType = A777RepConType;
				Z264RepConKey = A264RepConKey;
				Z306RepConChaExpire = A306RepConChaExpire;
				Z295RepConSrvSpecify = A295RepConSrvSpecify;
				Z305RepConChaSrv = A305RepConChaSrv;
				Z278RepConChaDate = A278RepConChaDate;
				Z265RepConCha = A265RepConCha;
				Z772RepConCreDate = A772RepConCreDate;
				Z773RepConCreUser = A773RepConCreUser;
				Z774RepConUpdDate = A774RepConUpdDate;
				Z775RepConUpdUser = A775RepConUpdUser;
				Z1RepId = A1RepId;
				Z285RepGUID = A285RepGUID;
			}
		}

		protected void standaloneNotModal( )
		{
			// Setting Gx_BScreen to 0 lets the insert defaults in standaloneModal apply.
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Except in "DSP" mode, refreshes AV22Now and the logged user's GUID, which later stamp
		/// the create and update fields. On insert it fills only the fields that are still empty.
		/// For example, a blank connection type becomes "LAN", a blank creator becomes the logged
		/// user, and a create date of DateTime.MinValue becomes the current time.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsDsp() )
			{
				AV22Now = DateTimeUtil.Now( context);
			}
			if ( ! IsDsp() )
			{
				GXt_char1 = AV23UserGUIDLoged;
				// The user GUID is fetched through the GXt_char1 temporary and then stored in
				// AV23UserGUIDLoged.
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV23UserGUIDLoged = GXt_char1;
			}
			if ( IsIns( )  && ! A295RepConSrvSpecify && ( Gx_BScreen == 0 ) )
			{
				A295RepConSrvSpecify = false;
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A777RepConType))) && ( Gx_BScreen == 0 ) )
			{
				A777RepConType = "LAN";
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A773RepConCreUser))) && ( Gx_BScreen == 0 ) )
			{
				A773RepConCreUser = AV23UserGUIDLoged;
			}
			if ( IsIns( )  && (DateTime.MinValue==A772RepConCreDate) && ( Gx_BScreen == 0 ) )
			{
				A772RepConCreDate = AV22Now;
			}
		}

		/// <summary>
		/// Reads the full row for the current key through cursor 5. Status 101 is treated as no
		/// row, in which case RcdFound182 keeps its earlier value. When the row is found,
		/// ZM0N182(-14) makes Z match it.
		/// </summary>
		protected void Load0N182( )
		{
			/* Using cursor BC000N7 */
			pr_default.execute(5, new Object[] {A1RepId, A261RepConName});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound182 = 1;
				A285RepGUID = BC000N7_A285RepGUID[0];
				A307RepConUser = BC000N7_A307RepConUser[0];
				A290RepConPwd = BC000N7_A290RepConPwd[0];
				A776RepConLng = BC000N7_A776RepConLng[0];
				A777RepConType = BC000N7_A777RepConType[0];
				A264RepConKey = BC000N7_A264RepConKey[0];
				A306RepConChaExpire = BC000N7_A306RepConChaExpire[0];
				A295RepConSrvSpecify = BC000N7_A295RepConSrvSpecify[0];
				A305RepConChaSrv = BC000N7_A305RepConChaSrv[0];
				n305RepConChaSrv = BC000N7_n305RepConChaSrv[0];
				A278RepConChaDate = BC000N7_A278RepConChaDate[0];
				n278RepConChaDate = BC000N7_n278RepConChaDate[0];
				A265RepConCha = BC000N7_A265RepConCha[0];
				n265RepConCha = BC000N7_n265RepConCha[0];
				A772RepConCreDate = BC000N7_A772RepConCreDate[0];
				A773RepConCreUser = BC000N7_A773RepConCreUser[0];
				A774RepConUpdDate = BC000N7_A774RepConUpdDate[0];
				A775RepConUpdUser = BC000N7_A775RepConUpdUser[0];
				ZM0N182( -14) ;
			}
			// The cursor is closed right after one row, because only one row matches a full key.
			pr_default.close(5);
			OnLoadActions0N182( ) ;
		}

		protected void OnLoadActions0N182( )
		{
		}

		/// <summary>
		/// Re-applies the defaults, then checks the rules that involve other rows or value ranges.
		/// Each rule that fails adds a message and sets AnyError, and the rules after it still run,
		/// so several messages can come back from one call.
		/// </summary>
		protected void CheckExtendedTable0N182( )
		{
			nIsDirty_182 = 0;
			standaloneModal( ) ;
			/* Using cursor BC000N6 */
			pr_default.execute(4, new Object[] {A1RepId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			A285RepGUID = BC000N6_A285RepGUID[0];
			pr_default.close(4);
			/* Using cursor BC000N8 */
			pr_default.execute(6, new Object[] {A1RepId, A307RepConUser, A261RepConName});
			if ( (pr_default.getStatus(6) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Repository", "")+","+context.GetMessage( "User", "")}), 1, "");
				AnyError = 1;
			}
			pr_default.close(6);
			// Connection name and user must be non-blank after right-trimming, so a value made
			// only of spaces fails.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( A261RepConName))) || ( BC000N5_n261RepConName[0] ) )
			{
				GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,(long)179), 1, "");
				AnyError = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( A307RepConUser))) || ( BC000N5_n307RepConUser[0] ) )
			{
				GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,(long)180), 1, "");
				AnyError = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( A307RepConUser))) || ( BC000N5_n307RepConUser[0] ) )
			{
				GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,(long)182), 1, "");
				AnyError = 1;
			}
			// The connection type accepts only "LAN" or "WebService". For example, "Http" adds an
			// OutOfRange message.
			if ( ! ( ( StringUtil.StrCmp(A777RepConType, "LAN") == 0 ) || ( StringUtil.StrCmp(A777RepConType, "WebService") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Connection Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The challenge date may be empty (DateTime.MinValue) or any date from 1753-01-01 on.
			// For example, 1700-05-01 is rejected.
			if ( ! ( (DateTime.MinValue==A278RepConChaDate) || ( A278RepConChaDate >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Challenge Date", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0N182( )
		{
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether the key exists, through cursor 7, and sets RcdFound182 to 1 or 0
		/// without loading any columns.
		/// </summary>
		protected void GetKey0N182( )
		{
			/* Using cursor BC000N9 */
			pr_default.execute(7, new Object[] {A1RepId, A261RepConName});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound182 = 1;
			}
			else
			{
				RcdFound182 = 0;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Loads the row by key through cursor 3. Gx_mode is set to "DSP" around standaloneModal
		/// and Load0N182 so that no clock, user or default rule changes the loaded values, and the
		/// caller's mode is then restored. If no row exists, or the load reports an error, the
		/// non-key fields are reset and RcdFound182 is set to 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000N5 */
			pr_default.execute(3, new Object[] {A1RepId, A261RepConName});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0N182( 14) ;
				RcdFound182 = 1;
				A261RepConName = BC000N5_A261RepConName[0];
				A307RepConUser = BC000N5_A307RepConUser[0];
				A290RepConPwd = BC000N5_A290RepConPwd[0];
				A776RepConLng = BC000N5_A776RepConLng[0];
				A777RepConType = BC000N5_A777RepConType[0];
				A264RepConKey = BC000N5_A264RepConKey[0];
				A306RepConChaExpire = BC000N5_A306RepConChaExpire[0];
				A295RepConSrvSpecify = BC000N5_A295RepConSrvSpecify[0];
				A305RepConChaSrv = BC000N5_A305RepConChaSrv[0];
				n305RepConChaSrv = BC000N5_n305RepConChaSrv[0];
				A278RepConChaDate = BC000N5_A278RepConChaDate[0];
				n278RepConChaDate = BC000N5_n278RepConChaDate[0];
				A265RepConCha = BC000N5_A265RepConCha[0];
				n265RepConCha = BC000N5_n265RepConCha[0];
				A772RepConCreDate = BC000N5_A772RepConCreDate[0];
				A773RepConCreUser = BC000N5_A773RepConCreUser[0];
				A774RepConUpdDate = BC000N5_A774RepConUpdDate[0];
				A775RepConUpdUser = BC000N5_A775RepConUpdUser[0];
				A1RepId = BC000N5_A1RepId[0];
				Z1RepId = A1RepId;
				Z261RepConName = A261RepConName;
				sMode182 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0N182( ) ;
				if ( AnyError == 1 )
				{
					RcdFound182 = 0;
					InitializeNonKey0N182( ) ;
				}
				Gx_mode = sMode182;
			}
			else
			{
				RcdFound182 = 0;
				InitializeNonKey0N182( ) ;
				sMode182 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode182;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Chooses the mode from the key alone: "INS" when no row exists and "UPD" when one does.
		/// It then loads whatever is stored.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0N182( ) ;
			if ( RcdFound182 == 0 )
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
		/// Validates only. IsConfirmed is reset to 0 afterwards, so a check never leaves the
		/// transaction marked as confirmed. Update and delete checks share this method because
		/// CONFIRM_0N0 branches on Gx_mode.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0N0( ) ;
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
		/// Skipped on insert. Otherwise cursor 2 re-reads the stored row; status 103 is reported as
		/// a locked record. Gx_longc gathers the column comparisons over three conditions. A
		/// missing row, or any stored column that differs from its Z value, stops the write with
		/// RecordWasChanged. For example, if another session changed the password after this one
		/// loaded the row, Z290RepConPwd no longer matches and nothing is written.
		/// </summary>
		protected void CheckOptimisticConcurrency0N182( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000N4 */
				pr_default.execute(2, new Object[] {A1RepId, A261RepConName});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RepositoryConnection"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				Gx_longc = false;
				if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z307RepConUser, BC000N4_A307RepConUser[0]) != 0 ) || ( StringUtil.StrCmp(Z290RepConPwd, BC000N4_A290RepConPwd[0]) != 0 ) || ( StringUtil.StrCmp(Z776RepConLng, BC000N4_A776RepConLng[0]) != 0 ) || ( StringUtil.StrCmp(Z777RepConType, BC000N4_A777RepConType[0]) != 0 ) || ( StringUtil.StrCmp(Z264RepConKey, BC000N4_A264RepConKey[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || (Z306RepConChaExpire != BC000N4_A306RepConChaExpire[0]) || (Z295RepConSrvSpecify != BC000N4_A295RepConSrvSpecify[0]) || ( StringUtil.StrCmp(Z305RepConChaSrv, BC000N4_A305RepConChaSrv[0]) != 0 ) || ( Z278RepConChaDate != BC000N4_A278RepConChaDate[0] ) || ( StringUtil.StrCmp(Z265RepConCha, BC000N4_A265RepConCha[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z772RepConCreDate != BC000N4_A772RepConCreDate[0] ) || ( StringUtil.StrCmp(Z773RepConCreUser, BC000N4_A773RepConCreUser[0]) != 0 ) || ( Z774RepConUpdDate != BC000N4_A774RepConUpdDate[0] ) || ( StringUtil.StrCmp(Z775RepConUpdUser, BC000N4_A775RepConUpdUser[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RepositoryConnection"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// The steps run in a fixed order: validate, extended checks, ZM0N182(0) so that Z matches
		/// the new values, the concurrency check (which is a no-op on insert), audit stamping, the
		/// insert through cursor 8, then the child rows through ProcessLevel0N182. Each step runs
		/// only if none before it set AnyError.
		/// </summary>
		protected void Insert0N182( )
		{
			BeforeValidate0N182( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0N182( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0N182( 0) ;
				CheckOptimisticConcurrency0N182( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0N182( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0N182( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000N10 */
							pr_default.execute(8, new Object[] {A261RepConName, A307RepConUser, A290RepConPwd, A776RepConLng, A777RepConType, A264RepConKey, A306RepConChaExpire, A295RepConSrvSpecify, n305RepConChaSrv, A305RepConChaSrv, n278RepConChaDate, A278RepConChaDate, n265RepConCha, A265RepConCha, A772RepConCreDate, A773RepConCreUser, A774RepConUpdDate, A775RepConUpdUser, A1RepId});
							pr_default.close(8);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key. InsertOrUpdate looks for this code to switch to an update.
							if ( (pr_default.getStatus(8) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0N182( ) ;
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
					// When the concurrency check fails, the stored row is loaded into the fields.
					Load0N182( ) ;
				}
				// EndLevel0N182 sets trnEnded, and AfterTrn needs that flag to post the success
				// message.
				EndLevel0N182( ) ;
			}
			CloseExtendedTableCursors0N182( ) ;
		}

		/// <summary>
		/// Same order as the insert path, but cursor 9 rewrites the non-key columns for the current
		/// key. Status 103 is reported as a locked record. Because of the else branch below, any
		/// error present at that point also adds the unexpected-error message. After the child rows
		/// succeed, getByPrimaryKey reloads the row, so A and Z reflect what is now stored.
		/// </summary>
		protected void Update0N182( )
		{
			BeforeValidate0N182( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0N182( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0N182( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0N182( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0N182( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000N11 */
							pr_default.execute(9, new Object[] {A307RepConUser, A290RepConPwd, A776RepConLng, A777RepConType, A264RepConKey, A306RepConChaExpire, A295RepConSrvSpecify, n305RepConChaSrv, A305RepConChaSrv, n278RepConChaDate, A278RepConChaDate, n265RepConCha, A265RepConCha, A772RepConCreDate, A773RepConCreUser, A774RepConUpdDate, A775RepConUpdUser, A1RepId, A261RepConName});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection");
							if ( (pr_default.getStatus(9) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RepositoryConnection"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0N182( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0N182( ) ;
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
				EndLevel0N182( ) ;
			}
			CloseExtendedTableCursors0N182( ) ;
		}

		protected void DeferredUpdate0N182( )
		{
		}

		/// <summary>
		/// Deletes in "DLT" mode after the concurrency check. Child rows are removed first, one by
		/// one through the scan on cursor 17, and only then is the parent removed through cursor
		/// 10, so no child row is left under a parent key that is already gone. EndLevel0N182 runs
		/// in "DLT" mode so that it closes the concurrency cursor.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0N182( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0N182( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0N182( ) ;
				AfterConfirm0N182( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0N182( ) ;
					if ( AnyError == 0 )
					{
						ScanKeyStart0N183( ) ;
						while ( RcdFound183 != 0 )
						{
							getByPrimaryKey0N183( ) ;
							Delete0N183( ) ;
							ScanKeyNext0N183( ) ;
						}
						ScanKeyEnd0N183( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000N12 */
							pr_default.execute(10, new Object[] {A1RepId, A261RepConName});
							pr_default.close(10);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection");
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
			sMode182 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0N182( ) ;
			Gx_mode = sMode182;
		}

		/// <summary>
		/// Re-applies the defaults and reads RepGUID for the repository through cursor 11 before a
		/// delete.
		/// </summary>
		protected void OnDeleteControls0N182( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000N13 */
				pr_default.execute(11, new Object[] {A1RepId});
				A285RepGUID = BC000N13_A285RepGUID[0];
				pr_default.close(11);
			}
		}

		/// <summary>
		/// Makes two passes over the address list. The first sends each row to Insert0N183,
		/// Delete0N183 or Update0N183 by its mode. When no error occurred, the second pass removes
		/// the "DLT" items from the list, reloads the others and marks them "UPD". For example, the
		/// list [A upd, B dlt, C new modified] ends up as [A, C], both in "UPD" mode.
		/// </summary>
		protected void ProcessNestedLevel0N183( )
		{
			nGXsfl_183_idx = 0;
			while ( nGXsfl_183_idx < bcRepositoryConnection.gxTpr_Addresslist.Count )
			{
				ReadRow0N183( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound183 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_183 != 0 ) )
				{
					standaloneNotModal0N183( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0N183( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0N183( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0N183( ) ;
						}
					}
				}
				// Only the key goes back to the item here. Its mode stays as it was, so the second
				// pass still sees the "DLT" rows.
				KeyVarsToRow183( ((SdtRepositoryConnection_Address)bcRepositoryConnection.gxTpr_Addresslist.Item(nGXsfl_183_idx))) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_183_idx = 0;
				while ( nGXsfl_183_idx < bcRepositoryConnection.gxTpr_Addresslist.Count )
				{
					ReadRow0N183( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound183 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt() )
					{
						bcRepositoryConnection.gxTpr_Addresslist.RemoveElement(nGXsfl_183_idx);
						// Steps the index back by one, so the next ReadRow0N183 reads the same
						// position again after the item there has been removed.
						nGXsfl_183_idx = (short)(nGXsfl_183_idx - 1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0N183( ) ;
						VarsToRow183( ((SdtRepositoryConnection_Address)bcRepositoryConnection.gxTpr_Addresslist.Item(nGXsfl_183_idx))) ;
					}
				}
			}
			// Clears the child fields and flags so that they do not carry over into the next call.
			InitAll0N183( ) ;
			nRcdExists_183 = 0;
			nIsMod_183 = 0;
			Gxremove183 = 0;
		}

		/// <summary>
		/// The child routine changes Gx_mode for each row, so the parent mode is saved and restored
		/// around it.
		/// </summary>
		protected void ProcessLevel0N182( )
		{
			/* Save parent mode. */
			sMode182 = Gx_mode;
			ProcessNestedLevel0N183( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode182;
		}

		/// <summary>
		/// Closes cursor 2, which only non-insert paths opened during the concurrency check.
		/// trnEnded is set only when no error occurred. On error, the redirect target and the user
		/// return flag are cleared.
		/// </summary>
		protected void EndLevel0N182( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0N182( ) ;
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
		/// Opens cursor 12 for the current key and loads every column of the first row. The cursor
		/// stays open for ScanKeyNext0N182 until ScanKeyEnd0N182 closes it.
		/// </summary>
		public void ScanKeyStart0N182( )
		{
			/* Scan By routine */
			/* Using cursor BC000N14 */
			pr_default.execute(12, new Object[] {A1RepId, A261RepConName});
			RcdFound182 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound182 = 1;
				A261RepConName = BC000N14_A261RepConName[0];
				A285RepGUID = BC000N14_A285RepGUID[0];
				A307RepConUser = BC000N14_A307RepConUser[0];
				A290RepConPwd = BC000N14_A290RepConPwd[0];
				A776RepConLng = BC000N14_A776RepConLng[0];
				A777RepConType = BC000N14_A777RepConType[0];
				A264RepConKey = BC000N14_A264RepConKey[0];
				A306RepConChaExpire = BC000N14_A306RepConChaExpire[0];
				A295RepConSrvSpecify = BC000N14_A295RepConSrvSpecify[0];
				A305RepConChaSrv = BC000N14_A305RepConChaSrv[0];
				n305RepConChaSrv = BC000N14_n305RepConChaSrv[0];
				A278RepConChaDate = BC000N14_A278RepConChaDate[0];
				n278RepConChaDate = BC000N14_n278RepConChaDate[0];
				A265RepConCha = BC000N14_A265RepConCha[0];
				n265RepConCha = BC000N14_n265RepConCha[0];
				A772RepConCreDate = BC000N14_A772RepConCreDate[0];
				A773RepConCreUser = BC000N14_A773RepConCreUser[0];
				A774RepConUpdDate = BC000N14_A774RepConUpdDate[0];
				A775RepConUpdUser = BC000N14_A775RepConUpdUser[0];
				A1RepId = BC000N14_A1RepId[0];
			}
		}

		/// <summary>
		/// Clears RcdFound182 before loading, so it stays 0 when the cursor has no more rows.
		/// </summary>
		protected void ScanKeyNext0N182( )
		{
			/* Scan next routine */
			pr_default.readNext(12);
			RcdFound182 = 0;
			ScanKeyLoad0N182( ) ;
		}

		/// <summary>
		/// Copies the current cursor 12 row into the fields while Gx_mode is "DSP", then restores
		/// the caller's mode.
		/// </summary>
		protected void ScanKeyLoad0N182( )
		{
			sMode182 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound182 = 1;
				A261RepConName = BC000N14_A261RepConName[0];
				A285RepGUID = BC000N14_A285RepGUID[0];
				A307RepConUser = BC000N14_A307RepConUser[0];
				A290RepConPwd = BC000N14_A290RepConPwd[0];
				A776RepConLng = BC000N14_A776RepConLng[0];
				A777RepConType = BC000N14_A777RepConType[0];
				A264RepConKey = BC000N14_A264RepConKey[0];
				A306RepConChaExpire = BC000N14_A306RepConChaExpire[0];
				A295RepConSrvSpecify = BC000N14_A295RepConSrvSpecify[0];
				A305RepConChaSrv = BC000N14_A305RepConChaSrv[0];
				n305RepConChaSrv = BC000N14_n305RepConChaSrv[0];
				A278RepConChaDate = BC000N14_A278RepConChaDate[0];
				n278RepConChaDate = BC000N14_n278RepConChaDate[0];
				A265RepConCha = BC000N14_A265RepConCha[0];
				n265RepConCha = BC000N14_n265RepConCha[0];
				A772RepConCreDate = BC000N14_A772RepConCreDate[0];
				A773RepConCreUser = BC000N14_A773RepConCreUser[0];
				A774RepConUpdDate = BC000N14_A774RepConUpdDate[0];
				A775RepConUpdUser = BC000N14_A775RepConUpdUser[0];
				A1RepId = BC000N14_A1RepId[0];
			}
			Gx_mode = sMode182;
		}

		protected void ScanKeyEnd0N182( )
		{
			pr_default.close(12);
		}

		/// <summary>
		/// Stamps the update date and update user from the values captured by standaloneModal, just
		/// before the write on the insert, update and delete paths. On an insert from Insert(), the
		/// create date left at DateTime.MinValue is filled from the same AV22Now, so a new row gets
		/// equal create and update times.
		/// </summary>
		protected void AfterConfirm0N182( )
		{
			A774RepConUpdDate = AV22Now;
			A775RepConUpdUser = AV23UserGUIDLoged;
		}

		/// <summary>
		/// Empty hook. Insert0N182 still checks AnyError after it, so a rule added here can stop
		/// the insert.
		/// </summary>
		protected void BeforeInsert0N182( )
		{
		}

		protected void BeforeUpdate0N182( )
		{
		}

		protected void BeforeDelete0N182( )
		{
		}

		protected void BeforeComplete0N182( )
		{
		}

		protected void BeforeValidate0N182( )
		{
		}

		protected void DisableAttributes0N182( )
		{
		}

		/// <summary>
		/// Only GX_JID -17 copies anything: the parent key and the server connection, which
		/// together make the child key.
		/// </summary>
		protected void ZM0N183( short GX_JID )
		{
			if ( GX_JID == -17 )
			{
				Z261RepConName = A261RepConName;
				Z296RepConSrvCon = A296RepConSrvCon;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0N183( )
		{
		}

		protected void standaloneModal0N183( )
		{
		}

		/// <summary>
		/// Re-reads the child row through cursor 13 and, if it exists, makes Z match it.
		/// </summary>
		protected void Load0N183( )
		{
			/* Using cursor BC000N15 */
			pr_default.execute(13, new Object[] {A1RepId, A261RepConName, A296RepConSrvCon});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound183 = 1;
				ZM0N183( -17) ;
			}
			pr_default.close(13);
			OnLoadActions0N183( ) ;
		}

		protected void OnLoadActions0N183( )
		{
		}

		/// <summary>
		/// Raises Gx_BScreen to 1 only while the child defaults run, then lowers it back to 0,
		/// which the parent default rules require.
		/// </summary>
		protected void CheckExtendedTable0N183( )
		{
			nIsDirty_183 = 0;
			Gx_BScreen = 1;
			standaloneModal0N183( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0N183( )
		{
		}

		protected void enableDisable0N183( )
		{
		}

		/// <summary>
		/// Checks only whether the child key (repository id, connection name, server connection)
		/// exists, through cursor 14.
		/// </summary>
		protected void GetKey0N183( )
		{
			/* Using cursor BC000N16 */
			pr_default.execute(14, new Object[] {A1RepId, A261RepConName, A296RepConSrvCon});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound183 = 1;
			}
			else
			{
				RcdFound183 = 0;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Loads the child row through cursor 1 with "DSP" mode set around the load. In both the
		/// found and the not-found branch the caller's mode is restored afterwards.
		/// </summary>
		protected void getByPrimaryKey0N183( )
		{
			/* Using cursor BC000N3 */
			pr_default.execute(1, new Object[] {A1RepId, A261RepConName, A296RepConSrvCon});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0N183( 17) ;
				RcdFound183 = 1;
				InitializeNonKey0N183( ) ;
				A296RepConSrvCon = BC000N3_A296RepConSrvCon[0];
				Z1RepId = A1RepId;
				Z261RepConName = A261RepConName;
				Z296RepConSrvCon = A296RepConSrvCon;
				sMode183 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0N183( ) ;
				Load0N183( ) ;
				Gx_mode = sMode183;
			}
			else
			{
				RcdFound183 = 0;
				InitializeNonKey0N183( ) ;
				sMode183 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0N183( ) ;
				Gx_mode = sMode183;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0N183( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// The child row has no columns besides its key, so the concurrency check only looks for a
		/// lock (status 103) or a missing row (status 101).
		/// </summary>
		protected void CheckOptimisticConcurrency0N183( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000N2 */
				pr_default.execute(0, new Object[] {A1RepId, A261RepConName, A296RepConSrvCon});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RepositoryConnAdd"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RepositoryConnAdd"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts the three key values through cursor 15. Status 1 is reported as a duplicate
		/// primary key.
		/// </summary>
		protected void Insert0N183( )
		{
			BeforeValidate0N183( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0N183( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0N183( 0) ;
				CheckOptimisticConcurrency0N183( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0N183( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0N183( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(15, new Object[] {A261RepConName, A296RepConSrvCon, A1RepId});
							pr_default.close(15);
							pr_default.SmartCacheProvider.SetUpdated("RepositoryConnAdd");
							if ( (pr_default.getStatus(15) == 1) )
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
					Load0N183( ) ;
				}
				EndLevel0N183( ) ;
			}
			CloseExtendedTableCursors0N183( ) ;
		}

		/// <summary>
		/// Runs the checks and reloads the row, but writes nothing: a child row carries only its
		/// three key values, so no column remains to rewrite.
		/// </summary>
		protected void Update0N183( )
		{
			BeforeValidate0N183( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0N183( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0N183( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0N183( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0N183( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate0N183( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0N183( ) ;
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
				EndLevel0N183( ) ;
			}
			CloseExtendedTableCursors0N183( ) ;
		}

		protected void DeferredUpdate0N183( )
		{
		}

		/// <summary>
		/// Removes the child row by its three key values through cursor 16 after the lock and
		/// existence check.
		/// </summary>
		protected void Delete0N183( )
		{
			Gx_mode = "DLT";
			BeforeValidate0N183( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0N183( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0N183( ) ;
				AfterConfirm0N183( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0N183( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(16, new Object[] {A1RepId, A261RepConName, A296RepConSrvCon});
						pr_default.close(16);
						pr_default.SmartCacheProvider.SetUpdated("RepositoryConnAdd");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode183 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0N183( ) ;
			Gx_mode = sMode183;
		}

		protected void OnDeleteControls0N183( )
		{
			standaloneModal0N183( ) ;
		}

		/// <summary>
		/// Closes cursor 0, which the child concurrency check opened on non-insert paths.
		/// </summary>
		protected void EndLevel0N183( )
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
		/// Opens cursor 17 over every child row of the current parent key and loads the first
		/// server connection. ScanKeyNext0N183 advances the cursor and ScanKeyEnd0N183 closes it.
		/// </summary>
		public void ScanKeyStart0N183( )
		{
			/* Scan By routine */
			/* Using cursor BC000N19 */
			pr_default.execute(17, new Object[] {A1RepId, A261RepConName});
			RcdFound183 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound183 = 1;
				A296RepConSrvCon = BC000N19_A296RepConSrvCon[0];
			}
		}

		protected void ScanKeyNext0N183( )
		{
			/* Scan next routine */
			pr_default.readNext(17);
			RcdFound183 = 0;
			ScanKeyLoad0N183( ) ;
		}

		protected void ScanKeyLoad0N183( )
		{
			sMode183 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound183 = 1;
				A296RepConSrvCon = BC000N19_A296RepConSrvCon[0];
			}
			Gx_mode = sMode183;
		}

		protected void ScanKeyEnd0N183( )
		{
			pr_default.close(17);
		}

		protected void AfterConfirm0N183( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0N183( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0N183( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0N183( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0N183( )
		{
		}

		protected void BeforeValidate0N183( )
		{
		}

		protected void DisableAttributes0N183( )
		{
		}

		protected void send_integrity_lvl_hashes0N183( )
		{
		}

		protected void send_integrity_lvl_hashes0N182( )
		{
		}

		protected void AddRow0N182( )
		{
			VarsToRow182( bcRepositoryConnection) ;
		}

		protected void ReadRow0N182( )
		{
			RowToVars182( bcRepositoryConnection, 1) ;
		}

		/// <summary>
		/// Appends a new item for the loaded child row. Its mode is then forced to "UPD" and its
		/// Modified flag to 0, so the next save treats it as an existing, unchanged row and skips
		/// it.
		/// </summary>
		protected void AddRow0N183( )
		{
			SdtRepositoryConnection_Address obj183 ;
			obj183 = new SdtRepositoryConnection_Address(context);
			VarsToRow183( obj183) ;
			bcRepositoryConnection.gxTpr_Addresslist.Add(obj183, 0);
			obj183.gxTpr_Mode = "UPD";
			obj183.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Increments the index before reading, so callers start from 0 to read item 1 first.
		/// </summary>
		protected void ReadRow0N183( )
		{
			nGXsfl_183_idx = (short)(nGXsfl_183_idx+1);
			RowToVars183( ((SdtRepositoryConnection_Address)bcRepositoryConnection.gxTpr_Addresslist.Item(nGXsfl_183_idx)), 1) ;
		}

		/// <summary>
		/// Clears AV22Now and the user GUID first, which leaves the create date at
		/// DateTime.MinValue and the creator empty. Those empty values are exactly what lets
		/// standaloneModal fill them in again on insert. The connection type goes back to its "LAN"
		/// default.
		/// </summary>
		protected void InitializeNonKey0N182( )
		{
			AV22Now = (DateTime)(DateTime.MinValue);
			AV23UserGUIDLoged = "";
			A285RepGUID = "";
			A307RepConUser = "";
			A290RepConPwd = "";
			A776RepConLng = "";
			A264RepConKey = "";
			A306RepConChaExpire = 0;
			A305RepConChaSrv = "";
			n305RepConChaSrv = false;
			A278RepConChaDate = DateTime.MinValue;
			n278RepConChaDate = false;
			A265RepConCha = "";
			n265RepConCha = false;
			A774RepConUpdDate = DateTime.MinValue;
			A775RepConUpdUser = "";
			A777RepConType = "LAN";
			A295RepConSrvSpecify = false;
			A772RepConCreDate = AV22Now;
			A773RepConCreUser = AV23UserGUIDLoged;
			Z307RepConUser = "";
			Z290RepConPwd = "";
			Z776RepConLng = "";
			Z777RepConType = "";
			Z264RepConKey = "";
			Z306RepConChaExpire = 0;
			Z295RepConSrvSpecify = false;
			Z305RepConChaSrv = "";
			Z278RepConChaDate = DateTime.MinValue;
			Z265RepConCha = "";
			Z772RepConCreDate = DateTime.MinValue;
			Z773RepConCreUser = "";
			Z774RepConUpdDate = DateTime.MinValue;
			Z775RepConUpdUser = "";
		}

		/// <summary>
		/// Clears both key parts and then every non-key field.
		/// </summary>
		protected void InitAll0N182( )
		{
			A1RepId = 0;
			A261RepConName = "";
			InitializeNonKey0N182( ) ;
		}

		protected void InitializeNonKey0N183( )
		{
		}

		protected void InitAll0N183( )
		{
			A296RepConSrvCon = "";
			InitializeNonKey0N183( ) ;
		}

		protected void StandaloneModalInsert0N183( )
		{
		}

		/// <summary>
		/// These four tests compare Gx_mode exactly with one fixed code each. An empty mode matches
		/// none of them.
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
		/// Writes current values, Z values and null flags into the object. Each null flag becomes 0
		/// or 1, and the mode is written both first and last.
		/// </summary>
		public void VarsToRow182( SdtRepositoryConnection obj182 )
		{
			obj182.gxTpr_Mode = Gx_mode;
			obj182.gxTpr_Repguid = A285RepGUID;
			obj182.gxTpr_Repconuser = A307RepConUser;
			obj182.gxTpr_Repconpwd = A290RepConPwd;
			obj182.gxTpr_Repconlng = A776RepConLng;
			obj182.gxTpr_Repconkey = A264RepConKey;
			obj182.gxTpr_Repconchaexpire = A306RepConChaExpire;
			obj182.gxTpr_Repconchasrv = A305RepConChaSrv;
			obj182.gxTpr_Repconchadate = A278RepConChaDate;
			obj182.gxTpr_Repconcha = A265RepConCha;
			obj182.gxTpr_Repconupddate = A774RepConUpdDate;
			obj182.gxTpr_Repconupduser = A775RepConUpdUser;
			obj182.gxTpr_Repcontype = A777RepConType;
			obj182.gxTpr_Repconsrvspecify = A295RepConSrvSpecify;
			obj182.gxTpr_Repconcredate = A772RepConCreDate;
			obj182.gxTpr_Repconcreuser = A773RepConCreUser;
			obj182.gxTpr_Repid = A1RepId;
			obj182.gxTpr_Repconname = A261RepConName;
			obj182.gxTpr_Repid_Z = Z1RepId;
			obj182.gxTpr_Repguid_Z = Z285RepGUID;
			obj182.gxTpr_Repconname_Z = Z261RepConName;
			obj182.gxTpr_Repconuser_Z = Z307RepConUser;
			obj182.gxTpr_Repconpwd_Z = Z290RepConPwd;
			obj182.gxTpr_Repconlng_Z = Z776RepConLng;
			obj182.gxTpr_Repcontype_Z = Z777RepConType;
			obj182.gxTpr_Repconkey_Z = Z264RepConKey;
			obj182.gxTpr_Repconchaexpire_Z = Z306RepConChaExpire;
			obj182.gxTpr_Repconsrvspecify_Z = Z295RepConSrvSpecify;
			obj182.gxTpr_Repconchasrv_Z = Z305RepConChaSrv;
			obj182.gxTpr_Repconchadate_Z = Z278RepConChaDate;
			obj182.gxTpr_Repconcha_Z = Z265RepConCha;
			obj182.gxTpr_Repconcredate_Z = Z772RepConCreDate;
			obj182.gxTpr_Repconcreuser_Z = Z773RepConCreUser;
			obj182.gxTpr_Repconupddate_Z = Z774RepConUpdDate;
			obj182.gxTpr_Repconupduser_Z = Z775RepConUpdUser;
			obj182.gxTpr_Repconchasrv_N = (short)(Convert.ToInt16(n305RepConChaSrv));
			obj182.gxTpr_Repconchadate_N = (short)(Convert.ToInt16(n278RepConChaDate));
			obj182.gxTpr_Repconcha_N = (short)(Convert.ToInt16(n265RepConCha));
			obj182.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow182( SdtRepositoryConnection obj182 )
		{
			obj182.gxTpr_Repid = A1RepId;
			obj182.gxTpr_Repconname = A261RepConName;
		}

		/// <summary>
		/// Pulls values from the object into the fields. When forceLoad is 0, the create and update
		/// date and user are not taken from the object, so Load and Check ignore audit values that
		/// the caller supplies, while Save, Insert and Update (which pass 1) accept them. The null
		/// flags are first set to false and then replaced by the object's flags.
		/// </summary>
		public void RowToVars182( SdtRepositoryConnection obj182 ,
								  int forceLoad )
		{
			Gx_mode = obj182.gxTpr_Mode;
			A285RepGUID = obj182.gxTpr_Repguid;
			A307RepConUser = obj182.gxTpr_Repconuser;
			A290RepConPwd = obj182.gxTpr_Repconpwd;
			A776RepConLng = obj182.gxTpr_Repconlng;
			A264RepConKey = obj182.gxTpr_Repconkey;
			A306RepConChaExpire = obj182.gxTpr_Repconchaexpire;
			A305RepConChaSrv = obj182.gxTpr_Repconchasrv;
			n305RepConChaSrv = false;
			A278RepConChaDate = obj182.gxTpr_Repconchadate;
			n278RepConChaDate = false;
			A265RepConCha = obj182.gxTpr_Repconcha;
			n265RepConCha = false;
			if ( forceLoad == 1 )
			{
				A774RepConUpdDate = obj182.gxTpr_Repconupddate;
			}
			if ( forceLoad == 1 )
			{
				A775RepConUpdUser = obj182.gxTpr_Repconupduser;
			}
			A777RepConType = obj182.gxTpr_Repcontype;
			A295RepConSrvSpecify = obj182.gxTpr_Repconsrvspecify;
			if ( forceLoad == 1 )
			{
				A772RepConCreDate = obj182.gxTpr_Repconcredate;
			}
			if ( forceLoad == 1 )
			{
				A773RepConCreUser = obj182.gxTpr_Repconcreuser;
			}
			A1RepId = obj182.gxTpr_Repid;
			A261RepConName = obj182.gxTpr_Repconname;
			Z1RepId = obj182.gxTpr_Repid_Z;
			Z285RepGUID = obj182.gxTpr_Repguid_Z;
			Z261RepConName = obj182.gxTpr_Repconname_Z;
			Z307RepConUser = obj182.gxTpr_Repconuser_Z;
			Z290RepConPwd = obj182.gxTpr_Repconpwd_Z;
			Z776RepConLng = obj182.gxTpr_Repconlng_Z;
			Z777RepConType = obj182.gxTpr_Repcontype_Z;
			Z264RepConKey = obj182.gxTpr_Repconkey_Z;
			Z306RepConChaExpire = obj182.gxTpr_Repconchaexpire_Z;
			Z295RepConSrvSpecify = obj182.gxTpr_Repconsrvspecify_Z;
			Z305RepConChaSrv = obj182.gxTpr_Repconchasrv_Z;
			Z278RepConChaDate = obj182.gxTpr_Repconchadate_Z;
			Z265RepConCha = obj182.gxTpr_Repconcha_Z;
			Z772RepConCreDate = obj182.gxTpr_Repconcredate_Z;
			Z773RepConCreUser = obj182.gxTpr_Repconcreuser_Z;
			Z774RepConUpdDate = obj182.gxTpr_Repconupddate_Z;
			Z775RepConUpdUser = obj182.gxTpr_Repconupduser_Z;
			n305RepConChaSrv = (bool)(Convert.ToBoolean(obj182.gxTpr_Repconchasrv_N));
			n278RepConChaDate = (bool)(Convert.ToBoolean(obj182.gxTpr_Repconchadate_N));
			n265RepConCha = (bool)(Convert.ToBoolean(obj182.gxTpr_Repconcha_N));
			Gx_mode = obj182.gxTpr_Mode;
		}

		/// <summary>
		/// Besides the mode and the server connection, the Modified flag goes back to the item, so
		/// later passes can tell edited rows apart.
		/// </summary>
		public void VarsToRow183( SdtRepositoryConnection_Address obj183 )
		{
			obj183.gxTpr_Mode = Gx_mode;
			obj183.gxTpr_Repconsrvcon = A296RepConSrvCon;
			obj183.gxTpr_Repconsrvcon_Z = Z296RepConSrvCon;
			obj183.gxTpr_Modified = nIsMod_183;
		}

		public void KeyVarsToRow183( SdtRepositoryConnection_Address obj183 )
		{
			obj183.gxTpr_Repconsrvcon = A296RepConSrvCon;
		}

		/// <summary>
		/// Reads the row's mode and Modified flag too, because ProcessNestedLevel0N183 and
		/// CONFIRM_0N183 decide what to do per row from both.
		/// </summary>
		public void RowToVars183( SdtRepositoryConnection_Address obj183 ,
								  int forceLoad )
		{
			Gx_mode = obj183.gxTpr_Mode;
			A296RepConSrvCon = obj183.gxTpr_Repconsrvcon;
			Z296RepConSrvCon = obj183.gxTpr_Repconsrvcon_Z;
			nIsMod_183 = obj183.gxTpr_Modified;
		}

		/// <summary>
		/// Loads by a key passed as an object array: element 0 must be an int repository id and
		/// element 1 the connection name string. If the row is missing, the mode becomes "INS", the
		/// repository is checked through cursor 11, and a key-not-found error is still reported. If
		/// it is present, the mode becomes "UPD" and Z takes the key. In both cases the parent is
		/// written to the object and the address list is rebuilt from storage.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A261RepConName = (string)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0N182( ) ;
			ScanKeyStart0N182( ) ;
			if ( RcdFound182 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000N13 */
				pr_default.execute(11, new Object[] {A1RepId});
				if ( (pr_default.getStatus(11) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				A285RepGUID = BC000N13_A285RepGUID[0];
				pr_default.close(11);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z261RepConName = A261RepConName;
			}
			ZM0N182(-14) ;
			OnLoadActions0N182( ) ;
			AddRow0N182( ) ;
			// The list is emptied first, so rows left from an earlier load or edit do not survive.
			// A missing parent gets an empty list.
			bcRepositoryConnection.gxTpr_Addresslist.ClearCollection();
			if ( RcdFound182 == 1 )
			{
				ScanKeyStart0N183( ) ;
				nGXsfl_183_idx = 1;
				while ( RcdFound183 != 0 )
				{
					Z1RepId = A1RepId;
					Z261RepConName = A261RepConName;
					Z296RepConSrvCon = A296RepConSrvCon;
					ZM0N183( -17) ;
					OnLoadActions0N183( ) ;
					nRcdExists_183 = 1;
					nIsMod_183 = 0;
					AddRow0N183( ) ;
					nGXsfl_183_idx = (short)(nGXsfl_183_idx+1);
					ScanKeyNext0N183( ) ;
				}
				ScanKeyEnd0N183( ) ;
			}
			ScanKeyEnd0N182( ) ;
			if ( RcdFound182 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same flow as LoadKey, but the key comes from the bound object through RowToVars182 with
		/// forceLoad 0.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			LclMsgLst.removeAllItems();
			// Only the local list is cleared of the last call's messages; the caller's list is kept.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars182( bcRepositoryConnection, 0) ;
			ScanKeyStart0N182( ) ;
			if ( RcdFound182 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000N13 */
				pr_default.execute(11, new Object[] {A1RepId});
				if ( (pr_default.getStatus(11) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				A285RepGUID = BC000N13_A285RepGUID[0];
				pr_default.close(11);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z261RepConName = A261RepConName;
			}
			ZM0N182(-14) ;
			OnLoadActions0N182( ) ;
			AddRow0N182( ) ;
			bcRepositoryConnection.gxTpr_Addresslist.ClearCollection();
			if ( RcdFound182 == 1 )
			{
				ScanKeyStart0N183( ) ;
				nGXsfl_183_idx = 1;
				while ( RcdFound183 != 0 )
				{
					Z1RepId = A1RepId;
					Z261RepConName = A261RepConName;
					Z296RepConSrvCon = A296RepConSrvCon;
					ZM0N183( -17) ;
					OnLoadActions0N183( ) ;
					nRcdExists_183 = 1;
					nIsMod_183 = 0;
					AddRow0N183( ) ;
					nGXsfl_183_idx = (short)(nGXsfl_183_idx+1);
					ScanKeyNext0N183( ) ;
				}
				ScanKeyEnd0N183( ) ;
			}
			ScanKeyEnd0N182( ) ;
			if ( RcdFound182 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the action from the mode, whether the key exists, and whether the key differs
		/// from Z. An existing row with a changed key is refused and the key is reset from Z. An
		/// existing row in "DLT" mode is deleted, and in any other mode it is updated. A missing
		/// row is refused for "DLT" or "UPD" and inserted otherwise. For example, an empty mode
		/// with an unchanged key and no stored row leads to an insert.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey0N182( ) ;
			if ( IsIns( ) )
			{
				Insert0N182( ) ;
			}
			else
			{
				if ( RcdFound182 == 1 )
				{
					if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A261RepConName, Z261RepConName) != 0 ) )
					{
						A1RepId = Z1RepId;
						A261RepConName = Z261RepConName;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt() )
						{
							delete( ) ;
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0N182( ) ;
						}
					}
				}
				else
				{
					if ( IsDlt() )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A261RepConName, Z261RepConName) != 0 ) )
						{
							if ( IsUpd() )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0N182( ) ;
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
								Insert0N182( ) ;
							}
						}
					}
				}
			}
			// AfterTrn switches a freshly inserted row to "UPD" and posts the end message.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Saves with the mode held by the bound object, then writes the results, including the new
		/// mode and the Z values, back to that object.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars182( bcRepositoryConnection, 1) ;
			SaveImpl( ) ;
			VarsToRow182( bcRepositoryConnection) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces "INS" whatever mode the object holds. It returns true only when AnyError is still
		/// 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars182( bcRepositoryConnection, 1) ;
			Gx_mode = "INS";
			Insert0N182( ) ;
			AfterTrn( ) ;
			VarsToRow182( bcRepositoryConnection) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In "UPD" mode this simply saves. Otherwise it loads a fresh component for the same key,
		/// applies the values changed on the bound object with UpdateDirties, saves that component
		/// and copies it back. The errors and messages of the helper component replace the local
		/// ones.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow182( bcRepositoryConnection) ;
			}
			else
			{
				SdtRepositoryConnection auxBC = new SdtRepositoryConnection(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A1RepId, A261RepConName);
				if (auxTrn.Errors()==0)
				{
					auxBC.UpdateDirties(bcRepositoryConnection);
					auxBC.Save();
					bcRepositoryConnection.Copy((GxUserType)auxBC);
				}
				LclMsgLst = (msglist)(auxTrn.GetMessages());
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if (auxTrn.Errors()==0)
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}

		}

		/// <summary>
		/// Returns true only when the update path left AnyError at 0. The caller's message list is
		/// restored before the return.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars182( bcRepositoryConnection, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If that fails and the message at index 1 has the code
		/// DuplicatePrimaryKey, the errors are cleared and an update runs instead. If another check
		/// added its message at that index, no update is tried and the errors are returned.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars182( bcRepositoryConnection, 1) ;
			Gx_mode = "INS";
			Insert0N182( ) ;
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
					VarsToRow182( bcRepositoryConnection) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow182( bcRepositoryConnection) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same decision logic as SaveImpl, but through the check methods, so nothing is
		/// written. The key-change and existence rules produce the same messages the save path
		/// would.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars182( bcRepositoryConnection, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0N182( ) ;
			if ( RcdFound182 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A261RepConName, Z261RepConName) != 0 ) )
					{
						A1RepId = Z1RepId;
						A261RepConName = Z261RepConName;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt() )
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
				if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A261RepConName, Z261RepConName) != 0 ) )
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
			// Closes the cursors that the lookups may have left open. The data stores are then
			// rolled back, so a check leaves no change in storage.
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(11);
			context.RollbackDataStores("repositoryconnection_bc",pr_default);
			VarsToRow182( bcRepositoryConnection) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reduces AnyError to 0 for success or 1 for failure.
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
		/// Returns the local list, which holds the messages of the last call even after the
		/// caller's list has been restored.
		/// </summary>
		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode back from the bound object, so the object is the source of truth for the
		/// mode.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcRepositoryConnection.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcRepositoryConnection.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a different object, giving it "INS" mode when its mode is empty. With sdtToBc
		/// equal to 1, the current fields are pushed into the object; otherwise the object's values
		/// are pulled into the fields. Passing the object that is already bound only fills an empty
		/// mode.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcRepositoryConnection )
			{
				bcRepositoryConnection = (SdtRepositoryConnection)(sdt);
				if ( StringUtil.StrCmp(bcRepositoryConnection.gxTpr_Mode, "") == 0 )
				{
					bcRepositoryConnection.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow182( bcRepositoryConnection) ;
				}
				else
				{
					RowToVars182( bcRepositoryConnection, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcRepositoryConnection.gxTpr_Mode, "") == 0 )
				{
					bcRepositoryConnection.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars182( bcRepositoryConnection, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtRepositoryConnection RepositoryConnection_BC
		{
			get {
				return bcRepositoryConnection ;
			}

		}

		/// <summary>
		/// initialize resets every field and rebuilds the cursor providers, so calling this
		/// discards any loaded state.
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
		/// Closes the cursors that lookups can leave open. Connections are closed only when this
		/// instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(11);
		}

		/// <summary>
		/// Resets every field and allocates one-element buffer arrays. The buffers are registered
		/// with pr_default in cursor-number order, so cursor n fills slot n. For example,
		/// execute(5) fills the BC000N7 arrays read by Load0N182. Cursors that only write have
		/// empty slots. The insert defaults are set last.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z261RepConName = "";
			A261RepConName = "";
			sMode182 = "";
			Z307RepConUser = "";
			A307RepConUser = "";
			Z290RepConPwd = "";
			A290RepConPwd = "";
			Z776RepConLng = "";
			A776RepConLng = "";
			Z777RepConType = "";
			A777RepConType = "";
			Z264RepConKey = "";
			A264RepConKey = "";
			Z305RepConChaSrv = "";
			A305RepConChaSrv = "";
			Z278RepConChaDate = (DateTime)(DateTime.MinValue);
			A278RepConChaDate = (DateTime)(DateTime.MinValue);
			Z265RepConCha = "";
			A265RepConCha = "";
			Z772RepConCreDate = (DateTime)(DateTime.MinValue);
			A772RepConCreDate = (DateTime)(DateTime.MinValue);
			Z773RepConCreUser = "";
			A773RepConCreUser = "";
			Z774RepConUpdDate = (DateTime)(DateTime.MinValue);
			A774RepConUpdDate = (DateTime)(DateTime.MinValue);
			Z775RepConUpdUser = "";
			A775RepConUpdUser = "";
			Z285RepGUID = "";
			A285RepGUID = "";
			AV22Now = (DateTime)(DateTime.MinValue);
			AV23UserGUIDLoged = "";
			GXt_char1 = "";
			BC000N7_A261RepConName = new string[] {""} ;
			BC000N7_A285RepGUID = new string[] {""} ;
			BC000N7_A307RepConUser = new string[] {""} ;
			BC000N7_A290RepConPwd = new string[] {""} ;
			BC000N7_A776RepConLng = new string[] {""} ;
			BC000N7_A777RepConType = new string[] {""} ;
			BC000N7_A264RepConKey = new string[] {""} ;
			BC000N7_A306RepConChaExpire = new int[1] ;
			BC000N7_A295RepConSrvSpecify = new bool[] {false} ;
			BC000N7_A305RepConChaSrv = new string[] {""} ;
			BC000N7_n305RepConChaSrv = new bool[] {false} ;
			BC000N7_A278RepConChaDate = new DateTime[] {DateTime.MinValue} ;
			BC000N7_n278RepConChaDate = new bool[] {false} ;
			BC000N7_A265RepConCha = new string[] {""} ;
			BC000N7_n265RepConCha = new bool[] {false} ;
			BC000N7_A772RepConCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000N7_A773RepConCreUser = new string[] {""} ;
			BC000N7_A774RepConUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000N7_A775RepConUpdUser = new string[] {""} ;
			BC000N7_A1RepId = new int[1] ;
			BC000N6_A285RepGUID = new string[] {""} ;
			BC000N8_A1RepId = new int[1] ;
			BC000N5_n261RepConName = new bool[] {false} ;
			BC000N5_n307RepConUser = new bool[] {false} ;
			BC000N9_A1RepId = new int[1] ;
			BC000N9_A261RepConName = new string[] {""} ;
			BC000N5_A261RepConName = new string[] {""} ;
			BC000N5_A307RepConUser = new string[] {""} ;
			BC000N5_A290RepConPwd = new string[] {""} ;
			BC000N5_A776RepConLng = new string[] {""} ;
			BC000N5_A777RepConType = new string[] {""} ;
			BC000N5_A264RepConKey = new string[] {""} ;
			BC000N5_A306RepConChaExpire = new int[1] ;
			BC000N5_A295RepConSrvSpecify = new bool[] {false} ;
			BC000N5_A305RepConChaSrv = new string[] {""} ;
			BC000N5_n305RepConChaSrv = new bool[] {false} ;
			BC000N5_A278RepConChaDate = new DateTime[] {DateTime.MinValue} ;
			BC000N5_n278RepConChaDate = new bool[] {false} ;
			BC000N5_A265RepConCha = new string[] {""} ;
			BC000N5_n265RepConCha = new bool[] {false} ;
			BC000N5_A772RepConCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000N5_A773RepConCreUser = new string[] {""} ;
			BC000N5_A774RepConUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000N5_A775RepConUpdUser = new string[] {""} ;
			BC000N5_A1RepId = new int[1] ;
			BC000N4_A261RepConName = new string[] {""} ;
			BC000N4_A307RepConUser = new string[] {""} ;
			BC000N4_A290RepConPwd = new string[] {""} ;
			BC000N4_A776RepConLng = new string[] {""} ;
			BC000N4_A777RepConType = new string[] {""} ;
			BC000N4_A264RepConKey = new string[] {""} ;
			BC000N4_A306RepConChaExpire = new int[1] ;
			BC000N4_A295RepConSrvSpecify = new bool[] {false} ;
			BC000N4_A305RepConChaSrv = new string[] {""} ;
			BC000N4_n305RepConChaSrv = new bool[] {false} ;
			BC000N4_A278RepConChaDate = new DateTime[] {DateTime.MinValue} ;
			BC000N4_n278RepConChaDate = new bool[] {false} ;
			BC000N4_A265RepConCha = new string[] {""} ;
			BC000N4_n265RepConCha = new bool[] {false} ;
			BC000N4_A772RepConCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000N4_A773RepConCreUser = new string[] {""} ;
			BC000N4_A774RepConUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000N4_A775RepConUpdUser = new string[] {""} ;
			BC000N4_A1RepId = new int[1] ;
			BC000N13_A285RepGUID = new string[] {""} ;
			BC000N14_A261RepConName = new string[] {""} ;
			BC000N14_A285RepGUID = new string[] {""} ;
			BC000N14_A307RepConUser = new string[] {""} ;
			BC000N14_A290RepConPwd = new string[] {""} ;
			BC000N14_A776RepConLng = new string[] {""} ;
			BC000N14_A777RepConType = new string[] {""} ;
			BC000N14_A264RepConKey = new string[] {""} ;
			BC000N14_A306RepConChaExpire = new int[1] ;
			BC000N14_A295RepConSrvSpecify = new bool[] {false} ;
			BC000N14_A305RepConChaSrv = new string[] {""} ;
			BC000N14_n305RepConChaSrv = new bool[] {false} ;
			BC000N14_A278RepConChaDate = new DateTime[] {DateTime.MinValue} ;
			BC000N14_n278RepConChaDate = new bool[] {false} ;
			BC000N14_A265RepConCha = new string[] {""} ;
			BC000N14_n265RepConCha = new bool[] {false} ;
			BC000N14_A772RepConCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000N14_A773RepConCreUser = new string[] {""} ;
			BC000N14_A774RepConUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000N14_A775RepConUpdUser = new string[] {""} ;
			BC000N14_A1RepId = new int[1] ;
			Z296RepConSrvCon = "";
			A296RepConSrvCon = "";
			BC000N15_A261RepConName = new string[] {""} ;
			BC000N15_A296RepConSrvCon = new string[] {""} ;
			BC000N15_A1RepId = new int[1] ;
			BC000N16_A1RepId = new int[1] ;
			BC000N16_A261RepConName = new string[] {""} ;
			BC000N16_A296RepConSrvCon = new string[] {""} ;
			BC000N3_A261RepConName = new string[] {""} ;
			BC000N3_A296RepConSrvCon = new string[] {""} ;
			BC000N3_A1RepId = new int[1] ;
			sMode183 = "";
			BC000N2_A261RepConName = new string[] {""} ;
			BC000N2_A296RepConSrvCon = new string[] {""} ;
			BC000N2_A1RepId = new int[1] ;
			BC000N19_A261RepConName = new string[] {""} ;
			BC000N19_A296RepConSrvCon = new string[] {""} ;
			BC000N19_A1RepId = new int[1] ;
			i777RepConType = "";
			i773RepConCreUser = "";
			i772RepConCreDate = (DateTime)(DateTime.MinValue);
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			pr_gam = new DataStoreProvider(context, new repositoryconnection_bc__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new repositoryconnection_bc__default(),
				new Object[][] {
					new Object[] {
					BC000N2_A261RepConName, BC000N2_A296RepConSrvCon, BC000N2_A1RepId
					}
					, new Object[] {
					BC000N3_A261RepConName, BC000N3_A296RepConSrvCon, BC000N3_A1RepId
					}
					, new Object[] {
					BC000N4_A261RepConName, BC000N4_A307RepConUser, BC000N4_A290RepConPwd, BC000N4_A776RepConLng, BC000N4_A777RepConType, BC000N4_A264RepConKey, BC000N4_A306RepConChaExpire, BC000N4_A295RepConSrvSpecify, BC000N4_A305RepConChaSrv, BC000N4_n305RepConChaSrv,
					BC000N4_A278RepConChaDate, BC000N4_n278RepConChaDate, BC000N4_A265RepConCha, BC000N4_n265RepConCha, BC000N4_A772RepConCreDate, BC000N4_A773RepConCreUser, BC000N4_A774RepConUpdDate, BC000N4_A775RepConUpdUser, BC000N4_A1RepId
					}
					, new Object[] {
					BC000N5_A261RepConName, BC000N5_A307RepConUser, BC000N5_A290RepConPwd, BC000N5_A776RepConLng, BC000N5_A777RepConType, BC000N5_A264RepConKey, BC000N5_A306RepConChaExpire, BC000N5_A295RepConSrvSpecify, BC000N5_A305RepConChaSrv, BC000N5_n305RepConChaSrv,
					BC000N5_A278RepConChaDate, BC000N5_n278RepConChaDate, BC000N5_A265RepConCha, BC000N5_n265RepConCha, BC000N5_A772RepConCreDate, BC000N5_A773RepConCreUser, BC000N5_A774RepConUpdDate, BC000N5_A775RepConUpdUser, BC000N5_A1RepId
					}
					, new Object[] {
					BC000N6_A285RepGUID
					}
					, new Object[] {
					BC000N7_A261RepConName, BC000N7_A285RepGUID, BC000N7_A307RepConUser, BC000N7_A290RepConPwd, BC000N7_A776RepConLng, BC000N7_A777RepConType, BC000N7_A264RepConKey, BC000N7_A306RepConChaExpire, BC000N7_A295RepConSrvSpecify, BC000N7_A305RepConChaSrv,
					BC000N7_n305RepConChaSrv, BC000N7_A278RepConChaDate, BC000N7_n278RepConChaDate, BC000N7_A265RepConCha, BC000N7_n265RepConCha, BC000N7_A772RepConCreDate, BC000N7_A773RepConCreUser, BC000N7_A774RepConUpdDate, BC000N7_A775RepConUpdUser, BC000N7_A1RepId
					}
					, new Object[] {
					BC000N8_A1RepId
					}
					, new Object[] {
					BC000N9_A1RepId, BC000N9_A261RepConName
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000N13_A285RepGUID
					}
					, new Object[] {
					BC000N14_A261RepConName, BC000N14_A285RepGUID, BC000N14_A307RepConUser, BC000N14_A290RepConPwd, BC000N14_A776RepConLng, BC000N14_A777RepConType, BC000N14_A264RepConKey, BC000N14_A306RepConChaExpire, BC000N14_A295RepConSrvSpecify, BC000N14_A305RepConChaSrv,
					BC000N14_n305RepConChaSrv, BC000N14_A278RepConChaDate, BC000N14_n278RepConChaDate, BC000N14_A265RepConCha, BC000N14_n265RepConCha, BC000N14_A772RepConCreDate, BC000N14_A773RepConCreUser, BC000N14_A774RepConUpdDate, BC000N14_A775RepConUpdUser, BC000N14_A1RepId
					}
					, new Object[] {
					BC000N15_A261RepConName, BC000N15_A296RepConSrvCon, BC000N15_A1RepId
					}
					, new Object[] {
					BC000N16_A1RepId, BC000N16_A261RepConName, BC000N16_A296RepConSrvCon
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000N19_A261RepConName, BC000N19_A296RepConSrvCon, BC000N19_A1RepId
					}
				}
			);
			// Sets the default values for A, Z and i at once, so insert defaults start out as
			// false, "LAN", DateTime.MinValue and an empty creator.
			Z295RepConSrvSpecify = false;
			A295RepConSrvSpecify = false;
			i295RepConSrvSpecify = false;
			Z777RepConType = "LAN";
			A777RepConType = "LAN";
			i777RepConType = "LAN";
			Z772RepConCreDate = (DateTime)(DateTime.MinValue);
			A772RepConCreDate = (DateTime)(DateTime.MinValue);
			i772RepConCreDate = (DateTime)(DateTime.MinValue);
			Z773RepConCreUser = "";
			A773RepConCreUser = "";
			i773RepConCreUser = "";
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// IsConfirmed is set to 1 by the saving entry points and by successful validation, and it
		/// is reset to 0 after checks.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Once set to 1, AnyError makes every later step skip its work. Each public entry point
		/// resets it to 0 first.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// The current child row's Modified flag, read from and written back to its list item.
		/// </summary>
		private short nIsMod_183 ;
		private short RcdFound183 ;
		private short GX_JID ;
		/// <summary>
		/// Gx_BScreen must be 0 for the insert defaults in standaloneModal to apply.
		/// </summary>
		private short Gx_BScreen ;
		/// <summary>
		/// RcdFound182 is set by the existence, load and scan routines and read by the mode
		/// decisions in SaveImpl, Check and the load methods.
		/// </summary>
		private short RcdFound182 ;
		private short nIsDirty_182 ;
		private short nRcdExists_183 ;
		private short Gxremove183 ;
		private short nIsDirty_183 ;
		/// <summary>
		/// EndLevel0N182 sets trnEnded to 1 on success, and AfterTrn consumes it and resets it to
		/// 0.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// The Z fields hold the values last read or confirmed, and they are compared with the
		/// stored row before any update or delete.
		/// </summary>
		private int Z1RepId ;
		private int A1RepId ;
		private int Z306RepConChaExpire ;
		private int A306RepConChaExpire ;
		/// <summary>
		/// 1-based position in the address list, incremented by ReadRow0N183 before each read.
		/// </summary>
		private int nGXsfl_183_idx=1 ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// The current action code ("INS", "UPD", "DLT", "DSP" or empty), kept in step with the
		/// bound object through RowToVars and VarsToRow.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXt_char1 ;
		private DateTime Z278RepConChaDate ;
		private DateTime A278RepConChaDate ;
		private DateTime Z772RepConCreDate ;
		private DateTime A772RepConCreDate ;
		private DateTime Z774RepConUpdDate ;
		private DateTime A774RepConUpdDate ;
		private DateTime AV22Now ;
		/// <summary>
		/// The i fields hold the insert defaults that StandaloneModalInsert copies into the current
		/// fields.
		/// </summary>
		private DateTime i772RepConCreDate ;
		private bool Z295RepConSrvSpecify ;
		private bool A295RepConSrvSpecify ;
		/// <summary>
		/// Null flags for the nullable challenge columns. They are sent with the insert and update
		/// cursors and exchanged with the object as 0 or 1.
		/// </summary>
		private bool n305RepConChaSrv ;
		private bool n278RepConChaDate ;
		private bool n265RepConCha ;
		/// <summary>
		/// Accumulates column differences across the three comparisons in
		/// CheckOptimisticConcurrency0N182.
		/// </summary>
		private bool Gx_longc ;
		private bool i295RepConSrvSpecify ;
		private bool mustCommit ;
		private string Z261RepConName ;
		private string A261RepConName ;
		private string sMode182 ;
		private string Z307RepConUser ;
		private string A307RepConUser ;
		private string Z290RepConPwd ;
		private string A290RepConPwd ;
		private string Z776RepConLng ;
		private string A776RepConLng ;
		private string Z777RepConType ;
		private string A777RepConType ;
		private string Z264RepConKey ;
		private string A264RepConKey ;
		private string Z305RepConChaSrv ;
		private string A305RepConChaSrv ;
		private string Z265RepConCha ;
		private string A265RepConCha ;
		private string Z285RepGUID ;
		private string A285RepGUID ;
		private string AV23UserGUIDLoged ;
		private string Z296RepConSrvCon ;
		private string A296RepConSrvCon ;
		private string sMode183 ;
		private string i777RepConType ;
		private string i773RepConCreUser ;
		private string Z773RepConCreUser ;
		private string A773RepConCreUser ;
		private string Z775RepConUpdUser ;
		private string A775RepConUpdUser ;
		/// <summary>
		/// The object that callers read and edit. Every entry point moves values between it and the
		/// fields.
		/// </summary>
		private SdtRepositoryConnection bcRepositoryConnection ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the numbered cursors. The slot index passed to execute must match the buffer order
		/// set up in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element row buffers that a cursor fills on each read. Index 0 is the only row read.
		/// </summary>
		private string[] BC000N7_A261RepConName ;
		private string[] BC000N7_A285RepGUID ;
		private string[] BC000N7_A307RepConUser ;
		private string[] BC000N7_A290RepConPwd ;
		private string[] BC000N7_A776RepConLng ;
		private string[] BC000N7_A777RepConType ;
		private string[] BC000N7_A264RepConKey ;
		private int[] BC000N7_A306RepConChaExpire ;
		private bool[] BC000N7_A295RepConSrvSpecify ;
		private string[] BC000N7_A305RepConChaSrv ;
		private bool[] BC000N7_n305RepConChaSrv ;
		private DateTime[] BC000N7_A278RepConChaDate ;
		private bool[] BC000N7_n278RepConChaDate ;
		private string[] BC000N7_A265RepConCha ;
		private bool[] BC000N7_n265RepConCha ;
		private DateTime[] BC000N7_A772RepConCreDate ;
		private string[] BC000N7_A773RepConCreUser ;
		private DateTime[] BC000N7_A774RepConUpdDate ;
		private string[] BC000N7_A775RepConUpdUser ;
		private int[] BC000N7_A1RepId ;
		private string[] BC000N6_A285RepGUID ;
		private int[] BC000N8_A1RepId ;
		private bool[] BC000N5_n261RepConName ;
		private bool[] BC000N5_n307RepConUser ;
		private int[] BC000N9_A1RepId ;
		private string[] BC000N9_A261RepConName ;
		private string[] BC000N5_A261RepConName ;
		private string[] BC000N5_A307RepConUser ;
		private string[] BC000N5_A290RepConPwd ;
		private string[] BC000N5_A776RepConLng ;
		private string[] BC000N5_A777RepConType ;
		private string[] BC000N5_A264RepConKey ;
		private int[] BC000N5_A306RepConChaExpire ;
		private bool[] BC000N5_A295RepConSrvSpecify ;
		private string[] BC000N5_A305RepConChaSrv ;
		private bool[] BC000N5_n305RepConChaSrv ;
		private DateTime[] BC000N5_A278RepConChaDate ;
		private bool[] BC000N5_n278RepConChaDate ;
		private string[] BC000N5_A265RepConCha ;
		private bool[] BC000N5_n265RepConCha ;
		private DateTime[] BC000N5_A772RepConCreDate ;
		private string[] BC000N5_A773RepConCreUser ;
		private DateTime[] BC000N5_A774RepConUpdDate ;
		private string[] BC000N5_A775RepConUpdUser ;
		private int[] BC000N5_A1RepId ;
		private string[] BC000N4_A261RepConName ;
		private string[] BC000N4_A307RepConUser ;
		private string[] BC000N4_A290RepConPwd ;
		private string[] BC000N4_A776RepConLng ;
		private string[] BC000N4_A777RepConType ;
		private string[] BC000N4_A264RepConKey ;
		private int[] BC000N4_A306RepConChaExpire ;
		private bool[] BC000N4_A295RepConSrvSpecify ;
		private string[] BC000N4_A305RepConChaSrv ;
		private bool[] BC000N4_n305RepConChaSrv ;
		private DateTime[] BC000N4_A278RepConChaDate ;
		private bool[] BC000N4_n278RepConChaDate ;
		private string[] BC000N4_A265RepConCha ;
		private bool[] BC000N4_n265RepConCha ;
		private DateTime[] BC000N4_A772RepConCreDate ;
		private string[] BC000N4_A773RepConCreUser ;
		private DateTime[] BC000N4_A774RepConUpdDate ;
		private string[] BC000N4_A775RepConUpdUser ;
		private int[] BC000N4_A1RepId ;
		private string[] BC000N13_A285RepGUID ;
		private string[] BC000N14_A261RepConName ;
		private string[] BC000N14_A285RepGUID ;
		private string[] BC000N14_A307RepConUser ;
		private string[] BC000N14_A290RepConPwd ;
		private string[] BC000N14_A776RepConLng ;
		private string[] BC000N14_A777RepConType ;
		private string[] BC000N14_A264RepConKey ;
		private int[] BC000N14_A306RepConChaExpire ;
		private bool[] BC000N14_A295RepConSrvSpecify ;
		private string[] BC000N14_A305RepConChaSrv ;
		private bool[] BC000N14_n305RepConChaSrv ;
		private DateTime[] BC000N14_A278RepConChaDate ;
		private bool[] BC000N14_n278RepConChaDate ;
		private string[] BC000N14_A265RepConCha ;
		private bool[] BC000N14_n265RepConCha ;
		private DateTime[] BC000N14_A772RepConCreDate ;
		private string[] BC000N14_A773RepConCreUser ;
		private DateTime[] BC000N14_A774RepConUpdDate ;
		private string[] BC000N14_A775RepConUpdUser ;
		private int[] BC000N14_A1RepId ;
		private string[] BC000N15_A261RepConName ;
		private string[] BC000N15_A296RepConSrvCon ;
		private int[] BC000N15_A1RepId ;
		private int[] BC000N16_A1RepId ;
		private string[] BC000N16_A261RepConName ;
		private string[] BC000N16_A296RepConSrvCon ;
		private string[] BC000N3_A261RepConName ;
		private string[] BC000N3_A296RepConSrvCon ;
		private int[] BC000N3_A1RepId ;
		private string[] BC000N2_A261RepConName ;
		private string[] BC000N2_A296RepConSrvCon ;
		private int[] BC000N2_A1RepId ;
		private string[] BC000N19_A261RepConName ;
		private string[] BC000N19_A296RepConSrvCon ;
		private int[] BC000N19_A1RepId ;
		/// <summary>
		/// The caller's message list, saved when an entry point starts and restored when it ends.
		/// </summary>
		private msglist BackMsgLst ;
		/// <summary>
		/// Collects this component's messages. UpdateImpl may replace it with the helper
		/// component's list.
		/// </summary>
		private msglist LclMsgLst ;
		private IDataStoreProvider pr_gam ;
	}

}
