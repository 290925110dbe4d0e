/*
 * Keeps one grant row, keyed by a repository id and a code, with its session and refresh tokens,
 * grant, revoke and expiry dates, status and audit fields, and exposes it as a silent business
 * component bound to an SdtOauthGrantUserApp object. Each public entry point swaps the context
 * message list for a local one, copies the bound object into the A-fields with RowToVars177, and
 * runs a mode-driven flow through Gx_mode (INS, UPD, DLT or DSP). That flow validates, checks
 * concurrency against the Z-fields and then reads or writes through the numbered cursors of
 * pr_default. Results go back into the object with VarsToRow177, and the caller's message list is
 * restored. The cursor buffers, providers and message lists are created only in initialize, so it
 * must run before any other call.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Holds all row state in instance fields that the public methods share, so one instance serves
	/// one bound object at a time and its calls must not interleave.
	/// </summary>
	[Serializable]
	public class oauthgrantuserapp_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public oauthgrantuserapp_bc( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault=context.GetDataStore("Gam");
			// Marks this instance as owner of its context; cleanup reads the flag to decide
			// whether connections get closed.
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public oauthgrantuserapp_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault=context.GetDataStore("Gam");
		}

		#region Properties

		#endregion
		#region Private Tran Variables
		/// <summary>
		/// Set to 1 by the public write entry points and by CONFIRM_1L0 when validation passes;
		/// insert_Check puts it back to 0.
		/// </summary>
		short IsConfirmed ;
		short IsModified ;
		/// <summary>
		/// Error flag holding only 0 or 1. Nearly every step checks it before going on, and Errors
		/// and the Boolean entry points turn it into their result.
		/// </summary>
		short AnyError ;
		short nKeyPressed ;
		short GX_JID ;
		short Gx_BScreen ;
		/// <summary>
		/// Set to 1 when the last key lookup or scan found a row and to 0 when it did not; the save
		/// and check flows branch on it.
		/// </summary>
		short RcdFound177 ;
		short nIsDirty_177 ;
		/// <summary>
		/// Set to 1 by EndLevel1L177 when a write finished without error; AfterTrn consumes it and
		/// resets it to 0.
		/// </summary>
		int trnEnded ;
		/// <summary>
		/// The key pair: the Z copy is the key as last loaded, the A copy is the key now requested.
		/// When they differ, the save and check flows treat it as a key change.
		/// </summary>
		int Z1RepId ;
		int A1RepId ;
		long Z131AppId ;
		long A131AppId ;
		string scmdbuf ;
		string PreviousTooltip ;
		string PreviousCaption ;
		/// <summary>
		/// The current mode string. IsIns, IsDlt, IsUpd and IsDsp compare it exactly, so a value
		/// such as lower-case "ins" matches none of them.
		/// </summary>
		string Gx_mode ;
		/// <summary>
		/// The success text and code set by a completed insert, update or delete; AfterTrn posts
		/// them and then clears the text.
		/// </summary>
		string endTrnMsgTxt ;
		string endTrnMsgCod ;
		string Z901OGUserAppCode ;
		string A901OGUserAppCode ;
		string Z907OGUserAppSesToken ;
		string A907OGUserAppSesToken ;
		string Z912OGUserAppRefreshToken ;
		string A912OGUserAppRefreshToken ;
		DateTime Z933OGUserAppGrantDate ;
		DateTime A933OGUserAppGrantDate ;
		DateTime Z906OGUserAppRevokedDate ;
		DateTime A906OGUserAppRevokedDate ;
		DateTime Z1032OGUserAppExpire ;
		DateTime A1032OGUserAppExpire ;
		string Z1033OGUserAppStatus ;
		string A1033OGUserAppStatus ;
		DateTime Z944OGUserAppCreDate ;
		DateTime A944OGUserAppCreDate ;
		string Z945OGUserAppCreUser ;
		string A945OGUserAppCreUser ;
		DateTime Z946OGUserAppUpdDate ;
		DateTime A946OGUserAppUpdDate ;
		string Z947OGUserAppUpdUser ;
		string A947OGUserAppUpdUser ;
		string Z286UserGUID ;
		string A286UserGUID ;
		string Z596AppPrmGUID ;
		string A596AppPrmGUID ;
		/// <summary>
		/// The current time and the logged user's GUID. standaloneModal refreshes both outside DSP
		/// mode, and AfterConfirm1L177 stamps them as the update date and update user.
		/// </summary>
		DateTime AV8Now ;
		string AV9UserGUIDLoged ;
		string GXt_char1 ;
		/// <summary>
		/// Keeps the caller's mode while a method switches to DSP for a lookup, so it can be put
		/// back afterwards.
		/// </summary>
		string sMode177 ;
		/// <summary>
		/// Insert defaults for the creation date, status, permission GUID and creation user;
		/// initialize sets them and StandaloneModalInsert copies them back into the A-fields.
		/// </summary>
		DateTime i944OGUserAppCreDate ;
		/// <summary>
		/// Null flags for the nullable columns. The insert and update cursors receive each flag
		/// next to its value, and VarsToRow177 and RowToVars177 map them to the object's _N members
		/// as 0 or 1.
		/// </summary>
		bool n945OGUserAppCreUser ;
		bool n944OGUserAppCreDate ;
		bool n907OGUserAppSesToken ;
		bool n912OGUserAppRefreshToken ;
		bool n933OGUserAppGrantDate ;
		bool n906OGUserAppRevokedDate ;
		bool n1032OGUserAppExpire ;
		bool n946OGUserAppUpdDate ;
		bool n947OGUserAppUpdUser ;
		/// <summary>
		/// Set when any non-key column read during the concurrency check differs from its Z copy;
		/// it carries the result across the three comparison stages.
		/// </summary>
		bool Gx_longc ;
		bool mustCommit ;
		/// <summary>
		/// Provider for the numbered cursors 0 to 9. Each cursor writes its row into element 0 of
		/// the matching BC001L* arrays registered in initialize.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers of cursor 4, which Load1L177 uses; every array has one element because a
		/// cursor fetches one row at a time.
		/// </summary>
		string[] BC001L6_A901OGUserAppCode ;
		string[] BC001L6_A907OGUserAppSesToken ;
		bool[] BC001L6_n907OGUserAppSesToken ;
		string[] BC001L6_A912OGUserAppRefreshToken ;
		bool[] BC001L6_n912OGUserAppRefreshToken ;
		DateTime[] BC001L6_A933OGUserAppGrantDate ;
		bool[] BC001L6_n933OGUserAppGrantDate ;
		DateTime[] BC001L6_A906OGUserAppRevokedDate ;
		bool[] BC001L6_n906OGUserAppRevokedDate ;
		DateTime[] BC001L6_A1032OGUserAppExpire ;
		bool[] BC001L6_n1032OGUserAppExpire ;
		string[] BC001L6_A1033OGUserAppStatus ;
		DateTime[] BC001L6_A944OGUserAppCreDate ;
		bool[] BC001L6_n944OGUserAppCreDate ;
		string[] BC001L6_A945OGUserAppCreUser ;
		bool[] BC001L6_n945OGUserAppCreUser ;
		DateTime[] BC001L6_A946OGUserAppUpdDate ;
		bool[] BC001L6_n946OGUserAppUpdDate ;
		string[] BC001L6_A947OGUserAppUpdUser ;
		bool[] BC001L6_n947OGUserAppUpdUser ;
		int[] BC001L6_A1RepId ;
		long[] BC001L6_A131AppId ;
		string[] BC001L6_A286UserGUID ;
		string[] BC001L6_A596AppPrmGUID ;
		/// <summary>
		/// Output buffers of the two foreign-key cursors 2 and 3 and the key-existence cursor 5.
		/// Only their status is read, never their values.
		/// </summary>
		string[] BC001L4_A286UserGUID ;
		int[] BC001L5_A1RepId ;
		int[] BC001L7_A1RepId ;
		string[] BC001L7_A901OGUserAppCode ;
		/// <summary>
		/// Output buffers of cursor 1, which reads the row by primary key in getByPrimaryKey.
		/// </summary>
		string[] BC001L3_A901OGUserAppCode ;
		string[] BC001L3_A907OGUserAppSesToken ;
		bool[] BC001L3_n907OGUserAppSesToken ;
		string[] BC001L3_A912OGUserAppRefreshToken ;
		bool[] BC001L3_n912OGUserAppRefreshToken ;
		DateTime[] BC001L3_A933OGUserAppGrantDate ;
		bool[] BC001L3_n933OGUserAppGrantDate ;
		DateTime[] BC001L3_A906OGUserAppRevokedDate ;
		bool[] BC001L3_n906OGUserAppRevokedDate ;
		DateTime[] BC001L3_A1032OGUserAppExpire ;
		bool[] BC001L3_n1032OGUserAppExpire ;
		string[] BC001L3_A1033OGUserAppStatus ;
		DateTime[] BC001L3_A944OGUserAppCreDate ;
		bool[] BC001L3_n944OGUserAppCreDate ;
		string[] BC001L3_A945OGUserAppCreUser ;
		bool[] BC001L3_n945OGUserAppCreUser ;
		DateTime[] BC001L3_A946OGUserAppUpdDate ;
		bool[] BC001L3_n946OGUserAppUpdDate ;
		string[] BC001L3_A947OGUserAppUpdUser ;
		bool[] BC001L3_n947OGUserAppUpdUser ;
		int[] BC001L3_A1RepId ;
		long[] BC001L3_A131AppId ;
		string[] BC001L3_A286UserGUID ;
		string[] BC001L3_A596AppPrmGUID ;
		/// <summary>
		/// Output buffers of cursor 0, which reads the stored row for the concurrency comparison.
		/// </summary>
		string[] BC001L2_A901OGUserAppCode ;
		string[] BC001L2_A907OGUserAppSesToken ;
		bool[] BC001L2_n907OGUserAppSesToken ;
		string[] BC001L2_A912OGUserAppRefreshToken ;
		bool[] BC001L2_n912OGUserAppRefreshToken ;
		DateTime[] BC001L2_A933OGUserAppGrantDate ;
		bool[] BC001L2_n933OGUserAppGrantDate ;
		DateTime[] BC001L2_A906OGUserAppRevokedDate ;
		bool[] BC001L2_n906OGUserAppRevokedDate ;
		DateTime[] BC001L2_A1032OGUserAppExpire ;
		bool[] BC001L2_n1032OGUserAppExpire ;
		string[] BC001L2_A1033OGUserAppStatus ;
		DateTime[] BC001L2_A944OGUserAppCreDate ;
		bool[] BC001L2_n944OGUserAppCreDate ;
		string[] BC001L2_A945OGUserAppCreUser ;
		bool[] BC001L2_n945OGUserAppCreUser ;
		DateTime[] BC001L2_A946OGUserAppUpdDate ;
		bool[] BC001L2_n946OGUserAppUpdDate ;
		string[] BC001L2_A947OGUserAppUpdUser ;
		bool[] BC001L2_n947OGUserAppUpdUser ;
		int[] BC001L2_A1RepId ;
		long[] BC001L2_A131AppId ;
		string[] BC001L2_A286UserGUID ;
		string[] BC001L2_A596AppPrmGUID ;
		/// <summary>
		/// Output buffers of cursor 9, which ScanKeyStart1L177 and ScanKeyLoad1L177 read.
		/// </summary>
		string[] BC001L11_A901OGUserAppCode ;
		string[] BC001L11_A907OGUserAppSesToken ;
		bool[] BC001L11_n907OGUserAppSesToken ;
		string[] BC001L11_A912OGUserAppRefreshToken ;
		bool[] BC001L11_n912OGUserAppRefreshToken ;
		DateTime[] BC001L11_A933OGUserAppGrantDate ;
		bool[] BC001L11_n933OGUserAppGrantDate ;
		DateTime[] BC001L11_A906OGUserAppRevokedDate ;
		bool[] BC001L11_n906OGUserAppRevokedDate ;
		DateTime[] BC001L11_A1032OGUserAppExpire ;
		bool[] BC001L11_n1032OGUserAppExpire ;
		string[] BC001L11_A1033OGUserAppStatus ;
		DateTime[] BC001L11_A944OGUserAppCreDate ;
		bool[] BC001L11_n944OGUserAppCreDate ;
		string[] BC001L11_A945OGUserAppCreUser ;
		bool[] BC001L11_n945OGUserAppCreUser ;
		DateTime[] BC001L11_A946OGUserAppUpdDate ;
		bool[] BC001L11_n946OGUserAppUpdDate ;
		string[] BC001L11_A947OGUserAppUpdUser ;
		bool[] BC001L11_n947OGUserAppUpdUser ;
		int[] BC001L11_A1RepId ;
		long[] BC001L11_A131AppId ;
		string[] BC001L11_A286UserGUID ;
		string[] BC001L11_A596AppPrmGUID ;
		/// <summary>
		/// BackMsgLst keeps the caller's message list while LclMsgLst is active, so the messages
		/// from one call do not mix with the caller's.
		/// </summary>
		msglist BackMsgLst ;
		msglist LclMsgLst ;
		string i1033OGUserAppStatus ;
		string i596AppPrmGUID ;
		string i945OGUserAppCreUser ;
		IDataStoreProvider pr_gam ;
		/// <summary>
		/// The bound business object. Its fields are read in and written back on every public call,
		/// and SetSDT replaces it.
		/// </summary>
		SdtOauthGrantUserApp bcOauthGrantUserApp ;
		IGxDataStore dsDefault ;
		IGxDataStore dsGAM ;
		#endregion
		#region External References

		#endregion

		#region Initialize
		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Prepares insert defaults for the bound object. It reads the object, clears the non-key
		/// fields, fills the defaults and writes the fields back. Gx_mode becomes INS only after
		/// AddRow1L177 has run, so the object keeps the mode it was read with.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1L177( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1L177( ) ;
			standaloneModal( ) ;
			AddRow1L177( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Finishes a transaction flagged by EndLevel1L177: it posts the success message, refreshes
		/// the clock and user values and, after an insert, switches to UPD. A later Save then
		/// updates the row it just inserted instead of inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( StringUtil.RTrim( endTrnMsgTxt) != "" )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					// Moves the Z key to the new key, so the key-change checks in SaveImpl and
					// Check see no change on the next call.
					Z1RepId = (int)(A1RepId);
					Z901OGUserAppCode = (string)(A901OGUserAppCode);
					// SetMode writes the mode to Gx_mode and to the bound object, so both show
					// UPD.
					SetMode( "UPD") ;
				}
			}
			// Cleared on every call, so a message from an earlier transaction is never posted
			// twice.
			endTrnMsgTxt = "";
		}
		#endregion

		#region Overridden methods

		public override string ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			return null ;
		}
		#endregion
		#region Reindex

		public bool Reindex( )
		{
			return true ;
		}

		#endregion
		#region Confirmation Rules

		/// <summary>
		/// Validates without writing. A delete runs only the delete-mode rules; the other modes run
		/// the extended-table checks. IsConfirmed becomes 1 only when AnyError is still 0 at the
		/// end.
		/// </summary>
		protected void CONFIRM_1L0( )
		{
			BeforeValidate1L177( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1L177( ) ;
				}
				else
				{
					CheckExtendedTable1L177( ) ;
					if ( AnyError == 0 )
					{
						ZM1L177( 14) ;
						ZM1L177( 15) ;
					}
					// Runs even when the checks failed, so cursors 2 and 3 never stay open after
					// validation.
					CloseExtendedTableCursors1L177( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Copies A-fields into Z-fields by job id. 13 and 0 copy every non-key column; -13 copies
		/// the key columns as well; 14 and 15 copy nothing. For example, Load1L177 passes -13 after
		/// reading a row, so every Z-field then holds the stored row.
		/// </summary>
		protected void ZM1L177( short GX_JID )
		{
			if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
			{
				Z907OGUserAppSesToken = A907OGUserAppSesToken;
				Z912OGUserAppRefreshToken = A912OGUserAppRefreshToken;
				Z933OGUserAppGrantDate = A933OGUserAppGrantDate;
				Z906OGUserAppRevokedDate = A906OGUserAppRevokedDate;
				Z1032OGUserAppExpire = A1032OGUserAppExpire;
				Z1033OGUserAppStatus = A1033OGUserAppStatus;
				Z944OGUserAppCreDate = A944OGUserAppCreDate;
				Z945OGUserAppCreUser = A945OGUserAppCreUser;
				Z946OGUserAppUpdDate = A946OGUserAppUpdDate;
				Z947OGUserAppUpdUser = A947OGUserAppUpdUser;
				Z131AppId = A131AppId;
				Z286UserGUID = A286UserGUID;
				Z596AppPrmGUID = A596AppPrmGUID;
			}
			if ( GX_JID == 14 )
			{
			}
			if ( GX_JID == 15 )
			{
			}
			// Used after a row was read, so the key Z-fields also match the stored key that
			// SaveImpl and Check compare against.
			if ( GX_JID == -13 )
			{
				Z901OGUserAppCode = A901OGUserAppCode;
				Z907OGUserAppSesToken = A907OGUserAppSesToken;
				Z912OGUserAppRefreshToken = A912OGUserAppRefreshToken;
				Z933OGUserAppGrantDate = A933OGUserAppGrantDate;
				Z906OGUserAppRevokedDate = A906OGUserAppRevokedDate;
				Z1032OGUserAppExpire = A1032OGUserAppExpire;
				Z1033OGUserAppStatus = A1033OGUserAppStatus;
				Z944OGUserAppCreDate = A944OGUserAppCreDate;
				Z945OGUserAppCreUser = A945OGUserAppCreUser;
				Z946OGUserAppUpdDate = A946OGUserAppUpdDate;
				Z947OGUserAppUpdUser = A947OGUserAppUpdUser;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z286UserGUID = A286UserGUID;
				Z596AppPrmGUID = A596AppPrmGUID;
			}
		}

		/// <summary>
		/// Gx_BScreen is only ever set to 0 in this class, so the Gx_BScreen == 0 conditions in
		/// standaloneModal always hold here.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Computes the values that depend on mode. Outside DSP it refreshes the clock and the
		/// logged user; in INS it fills a blank status with "A", a blank creation user with that
		/// user and an unset creation date with the current time.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsDsp( ) )
			{
				AV8Now = DateTimeUtil.Now( context);
			}
			// getuserguidloged returns its result through the out argument, so GXt_char1 carries
			// the value into AV9UserGUIDLoged.
			if ( ! IsDsp( ) )
			{
				GXt_char1 = AV9UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV9UserGUIDLoged = GXt_char1;
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1033OGUserAppStatus))) && ( Gx_BScreen == 0 ) )
			{
				A1033OGUserAppStatus = "A";
			}
			// A permission GUID made only of spaces counts as blank after RTrim and is replaced by
			// an empty string.
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A596AppPrmGUID))) && ( Gx_BScreen == 0 ) )
			{
				A596AppPrmGUID = "";
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A945OGUserAppCreUser))) && ( Gx_BScreen == 0 ) )
			{
				A945OGUserAppCreUser = AV9UserGUIDLoged;
				n945OGUserAppCreUser = false;
			}
			// DateTime.MinValue means the date was never set; a creation date already set by the
			// caller is kept.
			if ( IsIns( )  && (DateTime.MinValue==A944OGUserAppCreDate) && ( Gx_BScreen == 0 ) )
			{
				A944OGUserAppCreDate = AV8Now;
				n944OGUserAppCreDate = false;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				if ( Gx_BScreen == 0 )
				{
				}
			}
		}

		/// <summary>
		/// Reads the row for the current key through cursor 4. On a hit it copies the non-key
		/// columns, then calls ZM1L177(-13) so the Z-fields describe the stored row. The key fields
		/// are inputs here and are not read back.
		/// </summary>
		protected void Load1L177( )
		{
			/* Using cursor BC001L6 */
			pr_default.execute(4, new Object[] {A1RepId, A901OGUserAppCode});
			// Status 101 is the only status this class treats as "no row found"; any other status
			// copies the buffer.
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound177 = 1;
				A907OGUserAppSesToken = BC001L6_A907OGUserAppSesToken[0];
				n907OGUserAppSesToken = BC001L6_n907OGUserAppSesToken[0];
				A912OGUserAppRefreshToken = BC001L6_A912OGUserAppRefreshToken[0];
				n912OGUserAppRefreshToken = BC001L6_n912OGUserAppRefreshToken[0];
				A933OGUserAppGrantDate = BC001L6_A933OGUserAppGrantDate[0];
				n933OGUserAppGrantDate = BC001L6_n933OGUserAppGrantDate[0];
				A906OGUserAppRevokedDate = BC001L6_A906OGUserAppRevokedDate[0];
				n906OGUserAppRevokedDate = BC001L6_n906OGUserAppRevokedDate[0];
				A1032OGUserAppExpire = BC001L6_A1032OGUserAppExpire[0];
				n1032OGUserAppExpire = BC001L6_n1032OGUserAppExpire[0];
				A1033OGUserAppStatus = BC001L6_A1033OGUserAppStatus[0];
				A944OGUserAppCreDate = BC001L6_A944OGUserAppCreDate[0];
				n944OGUserAppCreDate = BC001L6_n944OGUserAppCreDate[0];
				A945OGUserAppCreUser = BC001L6_A945OGUserAppCreUser[0];
				n945OGUserAppCreUser = BC001L6_n945OGUserAppCreUser[0];
				A946OGUserAppUpdDate = BC001L6_A946OGUserAppUpdDate[0];
				n946OGUserAppUpdDate = BC001L6_n946OGUserAppUpdDate[0];
				A947OGUserAppUpdUser = BC001L6_A947OGUserAppUpdUser[0];
				n947OGUserAppUpdUser = BC001L6_n947OGUserAppUpdUser[0];
				A131AppId = BC001L6_A131AppId[0];
				A286UserGUID = BC001L6_A286UserGUID[0];
				A596AppPrmGUID = BC001L6_A596AppPrmGUID[0];
				ZM1L177( -13) ;
			}
			pr_default.close(4);
			OnLoadActions1L177( ) ;
		}

		protected void OnLoadActions1L177( )
		{
		}

		/// <summary>
		/// Runs the cross-table and range rules. Every failed rule adds its own message and sets
		/// AnyError without returning, so one call can report several problems at once.
		/// </summary>
		protected void CheckExtendedTable1L177( )
		{
			nIsDirty_177 = 0;
			// Runs the standalone rules first, so defaults such as status "A" and the creation
			// stamps exist before they are validated.
			standaloneModal( ) ;
			/* Using cursor BC001L4 */
			pr_default.execute(2, new Object[] {A286UserGUID, A1RepId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			pr_default.close(2);
			/* Using cursor BC001L5 */
			pr_default.execute(3, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMGUID");
				AnyError = 1;
			}
			pr_default.close(3);
			// Each date is either unset (MinValue) or on or after 1753-01-01 00:00:00. For
			// example, a grant date of 1700-06-01 is rejected, while an unset grant date passes.
			if ( ! ( (DateTime.MinValue==A933OGUserAppGrantDate) || ( A933OGUserAppGrantDate >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Oauth Grant Date", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A906OGUserAppRevokedDate) || ( A906OGUserAppRevokedDate >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Revoked", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A1032OGUserAppExpire) || ( A1032OGUserAppExpire >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Expire", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Status must be exactly "A", "C" or "F"; a blank or lower-case status fails even
			// though standaloneModal defaults only blank statuses, and only in INS.
			if ( ! ( ( StringUtil.StrCmp(A1033OGUserAppStatus, "A") == 0 ) || ( StringUtil.StrCmp(A1033OGUserAppStatus, "C") == 0 ) || ( StringUtil.StrCmp(A1033OGUserAppStatus, "F") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Status del Grant", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes both foreign-key cursors again, so callers can call it whether or not the checks
		/// ran.
		/// </summary>
		protected void CloseExtendedTableCursors1L177( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Tests only whether the key exists, using cursor 5, and sets RcdFound177 to 1 or 0
		/// without loading any column.
		/// </summary>
		protected void GetKey1L177( )
		{
			/* Using cursor BC001L7 */
			pr_default.execute(5, new Object[] {A1RepId, A901OGUserAppCode});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound177 = 1;
			}
			else
			{
				RcdFound177 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Reads the row for the key through cursor 1. It first copies the current values into Z
		/// with ZM1L177(13), then loads the stored values, fixes the Z key and reloads through
		/// Load1L177 in DSP mode, so both A and Z end up with the stored row.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC001L3 */
			pr_default.execute(1, new Object[] {A1RepId, A901OGUserAppCode});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1L177( 13) ;
				RcdFound177 = 1;
				A901OGUserAppCode = BC001L3_A901OGUserAppCode[0];
				A907OGUserAppSesToken = BC001L3_A907OGUserAppSesToken[0];
				n907OGUserAppSesToken = BC001L3_n907OGUserAppSesToken[0];
				A912OGUserAppRefreshToken = BC001L3_A912OGUserAppRefreshToken[0];
				n912OGUserAppRefreshToken = BC001L3_n912OGUserAppRefreshToken[0];
				A933OGUserAppGrantDate = BC001L3_A933OGUserAppGrantDate[0];
				n933OGUserAppGrantDate = BC001L3_n933OGUserAppGrantDate[0];
				A906OGUserAppRevokedDate = BC001L3_A906OGUserAppRevokedDate[0];
				n906OGUserAppRevokedDate = BC001L3_n906OGUserAppRevokedDate[0];
				A1032OGUserAppExpire = BC001L3_A1032OGUserAppExpire[0];
				n1032OGUserAppExpire = BC001L3_n1032OGUserAppExpire[0];
				A1033OGUserAppStatus = BC001L3_A1033OGUserAppStatus[0];
				A944OGUserAppCreDate = BC001L3_A944OGUserAppCreDate[0];
				n944OGUserAppCreDate = BC001L3_n944OGUserAppCreDate[0];
				A945OGUserAppCreUser = BC001L3_A945OGUserAppCreUser[0];
				n945OGUserAppCreUser = BC001L3_n945OGUserAppCreUser[0];
				A946OGUserAppUpdDate = BC001L3_A946OGUserAppUpdDate[0];
				n946OGUserAppUpdDate = BC001L3_n946OGUserAppUpdDate[0];
				A947OGUserAppUpdUser = BC001L3_A947OGUserAppUpdUser[0];
				n947OGUserAppUpdUser = BC001L3_n947OGUserAppUpdUser[0];
				A1RepId = BC001L3_A1RepId[0];
				A131AppId = BC001L3_A131AppId[0];
				A286UserGUID = BC001L3_A286UserGUID[0];
				A596AppPrmGUID = BC001L3_A596AppPrmGUID[0];
				Z1RepId = A1RepId;
				Z901OGUserAppCode = A901OGUserAppCode;
				sMode177 = Gx_mode;
				// DSP mode makes standaloneModal skip the clock and user refresh and every INS
				// default, so the loaded values stay untouched.
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1L177( ) ;
				// An error flag left from earlier steps makes the found row count as missing, and
				// its non-key fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound177 = 0;
					InitializeNonKey1L177( ) ;
				}
				Gx_mode = sMode177;
			}
			else
			{
				RcdFound177 = 0;
				InitializeNonKey1L177( ) ;
				sMode177 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode177;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses INS or UPD from whether the key exists, then loads the row or clears the fields
		/// with getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1L177( ) ;
			if ( RcdFound177 == 0 )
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
		/// Validation-only path used by Check. IsConfirmed is reset afterwards, so a check never
		/// leaves the instance looking confirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_1L0( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete checks share the insert check; CONFIRM_1L0 tells them apart through
		/// IsDlt.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}
		#endregion
		#region Update/Insert Transaction

		/// <summary>
		/// Rejects a write when the stored row no longer matches the values loaded earlier. Cursor
		/// 0 rereads the row: status 103 reports a lock, and status 101 or any difference in a
		/// non-key column reports RecordWasChanged. It does nothing in INS.
		/// </summary>
		protected void CheckOptimisticConcurrency1L177( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001L2 */
				pr_default.execute(0, new Object[] {A1RepId, A901OGUserAppCode});
				// Returns at once on a lock, so the stored values are never compared.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"OauthGrantUserApp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				Gx_longc = false;
				// Compares in three stages that share Gx_longc. For example, if another writer
				// changed the status from "A" to "C" after this instance loaded it, Z1033 differs
				// from the buffer and the write is refused.
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z907OGUserAppSesToken, BC001L2_A907OGUserAppSesToken[0]) != 0 ) || ( StringUtil.StrCmp(Z912OGUserAppRefreshToken, BC001L2_A912OGUserAppRefreshToken[0]) != 0 ) || ( Z933OGUserAppGrantDate != BC001L2_A933OGUserAppGrantDate[0] ) || ( Z906OGUserAppRevokedDate != BC001L2_A906OGUserAppRevokedDate[0] ) || ( Z1032OGUserAppExpire != BC001L2_A1032OGUserAppExpire[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z1033OGUserAppStatus, BC001L2_A1033OGUserAppStatus[0]) != 0 ) || ( Z944OGUserAppCreDate != BC001L2_A944OGUserAppCreDate[0] ) || ( StringUtil.StrCmp(Z945OGUserAppCreUser, BC001L2_A945OGUserAppCreUser[0]) != 0 ) || ( Z946OGUserAppUpdDate != BC001L2_A946OGUserAppUpdDate[0] ) || ( StringUtil.StrCmp(Z947OGUserAppUpdUser, BC001L2_A947OGUserAppUpdUser[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z131AppId != BC001L2_A131AppId[0] ) || ( StringUtil.StrCmp(Z286UserGUID, BC001L2_A286UserGUID[0]) != 0 ) || ( StringUtil.StrCmp(Z596AppPrmGUID, BC001L2_A596AppPrmGUID[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"OauthGrantUserApp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts the row. The steps are validation, extended checks, ZM1L177(0), the concurrency
		/// check (which does nothing in INS), the audit stamps and then cursor 6. Each step runs
		/// only while AnyError is 0.
		/// </summary>
		protected void Insert1L177( )
		{
			BeforeValidate1L177( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1L177( ) ;
			}
			if ( AnyError == 0 )
			{
				// Makes the Z-fields equal to the values about to be written, so they describe the
				// new row after the insert.
				ZM1L177( 0) ;
				CheckOptimisticConcurrency1L177( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1L177( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1L177( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001L8 */
							pr_default.execute(6, new Object[] {A901OGUserAppCode, n907OGUserAppSesToken, A907OGUserAppSesToken, n912OGUserAppRefreshToken, A912OGUserAppRefreshToken, n933OGUserAppGrantDate, A933OGUserAppGrantDate, n906OGUserAppRevokedDate, A906OGUserAppRevokedDate, n1032OGUserAppExpire, A1032OGUserAppExpire, A1033OGUserAppStatus, n944OGUserAppCreDate, A944OGUserAppCreDate, n945OGUserAppCreUser, A945OGUserAppCreUser, n946OGUserAppUpdDate, A946OGUserAppUpdDate, n947OGUserAppUpdUser, A947OGUserAppUpdUser, A1RepId, A131AppId, A286UserGUID, A596AppPrmGUID});
							pr_default.close(6);
							// Marks the table as changed in the smart cache, so cached reads of
							// this table are not served stale.
							pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
							// Status 1 after the insert means the key already exists. The
							// DuplicatePrimaryKey code set here is what InsertOrUpdate looks for
							// to switch to an update.
							if ( (pr_default.getStatus(6) == 1) )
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
					// When the concurrency check fails, the stored row is reloaded so the fields
					// show its current values.
					Load1L177( ) ;
				}
				EndLevel1L177( ) ;
			}
			CloseExtendedTableCursors1L177( ) ;
		}

		/// <summary>
		/// Updates the row with cursor 7 after the same validation, concurrency and stamping steps
		/// as Insert1L177. The key columns go last in the parameters because they select the row.
		/// </summary>
		protected void Update1L177( )
		{
			BeforeValidate1L177( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1L177( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1L177( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1L177( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1L177( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001L9 */
							pr_default.execute(7, new Object[] {n907OGUserAppSesToken, A907OGUserAppSesToken, n912OGUserAppRefreshToken, A912OGUserAppRefreshToken, n933OGUserAppGrantDate, A933OGUserAppGrantDate, n906OGUserAppRevokedDate, A906OGUserAppRevokedDate, n1032OGUserAppExpire, A1032OGUserAppExpire, A1033OGUserAppStatus, n944OGUserAppCreDate, A944OGUserAppCreDate, n945OGUserAppCreUser, A945OGUserAppCreUser, n946OGUserAppUpdDate, A946OGUserAppUpdDate, n947OGUserAppUpdUser, A947OGUserAppUpdUser, A131AppId, A286UserGUID, A596AppPrmGUID, A1RepId, A901OGUserAppCode});
							pr_default.close(7);
							pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
							// After a lock status AnyError is 1, so the branch at the end also
							// adds the unexpected-error message; both messages reach the caller.
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"OauthGrantUserApp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1L177( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// Reloads the stored row after a successful update, so the A-
									// and Z-fields match the database for the next concurrency
									// check.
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
				EndLevel1L177( ) ;
			}
			CloseExtendedTableCursors1L177( ) ;
		}

		protected void DeferredUpdate1L177( )
		{
		}

		/// <summary>
		/// Deletes the row for the current key with cursor 8 after the validation and concurrency
		/// checks. The status of the delete cursor is not read, so only earlier steps can report an
		/// error.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1L177( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1L177( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1L177( ) ;
				// Stamps the update date and user even though the delete cursor takes only the
				// key.
				AfterConfirm1L177( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1L177( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001L10 */
						pr_default.execute(8, new Object[] {A1RepId, A901OGUserAppCode});
						pr_default.close(8);
						pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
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
			// EndLevel1L177 runs in DLT mode, so its IsIns test is false and cursor 0, opened by
			// the concurrency check, gets closed.
			sMode177 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1L177( ) ;
			Gx_mode = sMode177;
		}

		protected void OnDeleteControls1L177( )
		{
			standaloneModal( ) ;
			/* No delete mode formulas found. */
		}

		/// <summary>
		/// Closes the concurrency cursor, which is opened only outside INS, and marks the
		/// transaction as ended when no error occurred. On an error it clears the redirect location
		/// and the user return code of the context.
		/// </summary>
		protected void EndLevel1L177( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1L177( ) ;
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
		/// Opens scan cursor 9 for the key and loads the whole row, key columns included. The
		/// cursor stays open until ScanKeyEnd1L177 closes it.
		/// </summary>
		public void ScanKeyStart1L177( )
		{
			/* Scan By routine */
			/* Using cursor BC001L11 */
			pr_default.execute(9, new Object[] {A1RepId, A901OGUserAppCode});
			RcdFound177 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound177 = 1;
				A901OGUserAppCode = BC001L11_A901OGUserAppCode[0];
				A907OGUserAppSesToken = BC001L11_A907OGUserAppSesToken[0];
				n907OGUserAppSesToken = BC001L11_n907OGUserAppSesToken[0];
				A912OGUserAppRefreshToken = BC001L11_A912OGUserAppRefreshToken[0];
				n912OGUserAppRefreshToken = BC001L11_n912OGUserAppRefreshToken[0];
				A933OGUserAppGrantDate = BC001L11_A933OGUserAppGrantDate[0];
				n933OGUserAppGrantDate = BC001L11_n933OGUserAppGrantDate[0];
				A906OGUserAppRevokedDate = BC001L11_A906OGUserAppRevokedDate[0];
				n906OGUserAppRevokedDate = BC001L11_n906OGUserAppRevokedDate[0];
				A1032OGUserAppExpire = BC001L11_A1032OGUserAppExpire[0];
				n1032OGUserAppExpire = BC001L11_n1032OGUserAppExpire[0];
				A1033OGUserAppStatus = BC001L11_A1033OGUserAppStatus[0];
				A944OGUserAppCreDate = BC001L11_A944OGUserAppCreDate[0];
				n944OGUserAppCreDate = BC001L11_n944OGUserAppCreDate[0];
				A945OGUserAppCreUser = BC001L11_A945OGUserAppCreUser[0];
				n945OGUserAppCreUser = BC001L11_n945OGUserAppCreUser[0];
				A946OGUserAppUpdDate = BC001L11_A946OGUserAppUpdDate[0];
				n946OGUserAppUpdDate = BC001L11_n946OGUserAppUpdDate[0];
				A947OGUserAppUpdUser = BC001L11_A947OGUserAppUpdUser[0];
				n947OGUserAppUpdUser = BC001L11_n947OGUserAppUpdUser[0];
				A1RepId = BC001L11_A1RepId[0];
				A131AppId = BC001L11_A131AppId[0];
				A286UserGUID = BC001L11_A286UserGUID[0];
				A596AppPrmGUID = BC001L11_A596AppPrmGUID[0];
			}
		}

		/// <summary>
		/// Moves scan cursor 9 to its next row; ScanKeyLoad1L177 then copies it, or leaves
		/// RcdFound177 at 0 when the scan is exhausted.
		/// </summary>
		protected void ScanKeyNext1L177( )
		{
			/* Scan next routine */
			pr_default.readNext(9);
			RcdFound177 = 0;
			ScanKeyLoad1L177( ) ;
		}

		/// <summary>
		/// Switches to DSP only while copying, and puts the caller's mode back afterwards.
		/// </summary>
		protected void ScanKeyLoad1L177( )
		{
			sMode177 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound177 = 1;
				A901OGUserAppCode = BC001L11_A901OGUserAppCode[0];
				A907OGUserAppSesToken = BC001L11_A907OGUserAppSesToken[0];
				n907OGUserAppSesToken = BC001L11_n907OGUserAppSesToken[0];
				A912OGUserAppRefreshToken = BC001L11_A912OGUserAppRefreshToken[0];
				n912OGUserAppRefreshToken = BC001L11_n912OGUserAppRefreshToken[0];
				A933OGUserAppGrantDate = BC001L11_A933OGUserAppGrantDate[0];
				n933OGUserAppGrantDate = BC001L11_n933OGUserAppGrantDate[0];
				A906OGUserAppRevokedDate = BC001L11_A906OGUserAppRevokedDate[0];
				n906OGUserAppRevokedDate = BC001L11_n906OGUserAppRevokedDate[0];
				A1032OGUserAppExpire = BC001L11_A1032OGUserAppExpire[0];
				n1032OGUserAppExpire = BC001L11_n1032OGUserAppExpire[0];
				A1033OGUserAppStatus = BC001L11_A1033OGUserAppStatus[0];
				A944OGUserAppCreDate = BC001L11_A944OGUserAppCreDate[0];
				n944OGUserAppCreDate = BC001L11_n944OGUserAppCreDate[0];
				A945OGUserAppCreUser = BC001L11_A945OGUserAppCreUser[0];
				n945OGUserAppCreUser = BC001L11_n945OGUserAppCreUser[0];
				A946OGUserAppUpdDate = BC001L11_A946OGUserAppUpdDate[0];
				n946OGUserAppUpdDate = BC001L11_n946OGUserAppUpdDate[0];
				A947OGUserAppUpdUser = BC001L11_A947OGUserAppUpdUser[0];
				n947OGUserAppUpdUser = BC001L11_n947OGUserAppUpdUser[0];
				A1RepId = BC001L11_A1RepId[0];
				A131AppId = BC001L11_A131AppId[0];
				A286UserGUID = BC001L11_A286UserGUID[0];
				A596AppPrmGUID = BC001L11_A596AppPrmGUID[0];
			}
			Gx_mode = sMode177;
		}

		/// <summary>
		/// Closes scan cursor 9. LoadKey and Load call it after they have written the row to the
		/// bound object.
		/// </summary>
		protected void ScanKeyEnd1L177( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// Overwrites the update date and user with the current time and logged user on every
		/// insert, update and delete, so values supplied by the caller for these two columns are
		/// not kept.
		/// </summary>
		protected void AfterConfirm1L177( )
		{
			/* After Confirm Rules */
			A946OGUserAppUpdDate = AV8Now;
			n946OGUserAppUpdDate = false;
			A947OGUserAppUpdUser = AV9UserGUIDLoged;
			n947OGUserAppUpdUser = false;
		}

		protected void BeforeInsert1L177( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1L177( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1L177( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1L177( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1L177( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes1L177( )
		{
		}

		protected void send_integrity_lvl_hashes1L177( )
		{
		}
		#endregion
		#region Data Cross Set/Get Methods


		#endregion
		#region Row/Collection Conversion


		#endregion
		#region Row/Collection Conversion


		#endregion
		#region RowSet for Business Components

		#endregion
		/// <summary>
		/// Writes the fields into the bound object; when that object has not been set, the call
		/// fails.
		/// </summary>
		protected void AddRow1L177( )
		{
			VarsToRow177( bcOauthGrantUserApp) ;
		}

		/// <summary>
		/// Reads the bound object with forceLoad 1, so the audit fields are taken from it too.
		/// </summary>
		protected void ReadRow1L177( )
		{
			RowToVars177( bcOauthGrantUserApp, 1) ;
		}

		/// <summary>
		/// Resets every non-key field and its Z copy. AV8Now and AV9UserGUIDLoged are cleared
		/// first, so the creation date and user become MinValue and "" until standaloneModal fills
		/// them again in INS. The status is reset to "A".
		/// </summary>
		protected void InitializeNonKey1L177( )
		{
			AV8Now = (DateTime)(DateTime.MinValue);
			AV9UserGUIDLoged = "";
			A286UserGUID = "";
			A131AppId = 0;
			A907OGUserAppSesToken = "";
			n907OGUserAppSesToken = false;
			A912OGUserAppRefreshToken = "";
			n912OGUserAppRefreshToken = false;
			A933OGUserAppGrantDate = (DateTime)(DateTime.MinValue);
			n933OGUserAppGrantDate = false;
			A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
			n906OGUserAppRevokedDate = false;
			A1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
			n1032OGUserAppExpire = false;
			A946OGUserAppUpdDate = DateTime.MinValue;
			n946OGUserAppUpdDate = false;
			A947OGUserAppUpdUser = "";
			n947OGUserAppUpdUser = false;
			A596AppPrmGUID = "";
			A1033OGUserAppStatus = "A";
			A944OGUserAppCreDate = AV8Now;
			n944OGUserAppCreDate = false;
			A945OGUserAppCreUser = AV9UserGUIDLoged;
			n945OGUserAppCreUser = false;
			Z907OGUserAppSesToken = "";
			Z912OGUserAppRefreshToken = "";
			Z933OGUserAppGrantDate = (DateTime)(DateTime.MinValue);
			Z906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
			Z1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
			Z1033OGUserAppStatus = "";
			Z944OGUserAppCreDate = (DateTime)(DateTime.MinValue);
			Z945OGUserAppCreUser = "";
			Z946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
			Z947OGUserAppUpdUser = "";
			Z131AppId = 0;
			Z286UserGUID = "";
			Z596AppPrmGUID = "";
		}

		/// <summary>
		/// Clears the key as well, then the non-key fields.
		/// </summary>
		protected void InitAll1L177( )
		{
			A1RepId = 0;
			A901OGUserAppCode = "";
			InitializeNonKey1L177( ) ;
		}

		/// <summary>
		/// Puts the insert defaults kept in the i-fields back into the A-fields and marks the
		/// creation stamps as not null.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1033OGUserAppStatus = i1033OGUserAppStatus;
			A596AppPrmGUID = i596AppPrmGUID;
			A945OGUserAppCreUser = i945OGUserAppCreUser;
			n945OGUserAppCreUser = false;
			A944OGUserAppCreDate = i944OGUserAppCreDate;
			n944OGUserAppCreDate = false;
		}

		/// <summary>
		/// Exact, case-sensitive comparison with the mode string; the other three mode tests work
		/// the same way.
		/// </summary>
		protected bool IsIns( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
		}

		#region Modal execution methods

		/// <summary>
		/// Copies the A-fields, their Z copies and the null flags into the object; each flag
		/// becomes 1 when true and 0 when false. For example, a null session token gives
		/// gxTpr_Oguserappsestoken_N = 1.
		/// </summary>
		public void VarsToRow177( SdtOauthGrantUserApp obj177 )
		{
			obj177.gxTpr_Mode = Gx_mode;
			obj177.gxTpr_Userguid = A286UserGUID;
			obj177.gxTpr_Appid = A131AppId;
			obj177.gxTpr_Oguserappsestoken = A907OGUserAppSesToken;
			obj177.gxTpr_Oguserapprefreshtoken = A912OGUserAppRefreshToken;
			obj177.gxTpr_Oguserappgrantdate = A933OGUserAppGrantDate;
			obj177.gxTpr_Oguserapprevokeddate = A906OGUserAppRevokedDate;
			obj177.gxTpr_Oguserappexpire = A1032OGUserAppExpire;
			obj177.gxTpr_Oguserappupddate = A946OGUserAppUpdDate;
			obj177.gxTpr_Oguserappupduser = A947OGUserAppUpdUser;
			obj177.gxTpr_Appprmguid = A596AppPrmGUID;
			obj177.gxTpr_Oguserappstatus = A1033OGUserAppStatus;
			obj177.gxTpr_Oguserappcredate = A944OGUserAppCreDate;
			obj177.gxTpr_Oguserappcreuser = A945OGUserAppCreUser;
			obj177.gxTpr_Repid = A1RepId;
			obj177.gxTpr_Oguserappcode = A901OGUserAppCode;
			obj177.gxTpr_Repid_Z = Z1RepId;
			obj177.gxTpr_Oguserappcode_Z = Z901OGUserAppCode;
			obj177.gxTpr_Userguid_Z = Z286UserGUID;
			obj177.gxTpr_Appid_Z = Z131AppId;
			obj177.gxTpr_Appprmguid_Z = Z596AppPrmGUID;
			obj177.gxTpr_Oguserappsestoken_Z = Z907OGUserAppSesToken;
			obj177.gxTpr_Oguserapprefreshtoken_Z = Z912OGUserAppRefreshToken;
			obj177.gxTpr_Oguserappgrantdate_Z = Z933OGUserAppGrantDate;
			obj177.gxTpr_Oguserapprevokeddate_Z = Z906OGUserAppRevokedDate;
			obj177.gxTpr_Oguserappexpire_Z = Z1032OGUserAppExpire;
			obj177.gxTpr_Oguserappstatus_Z = Z1033OGUserAppStatus;
			obj177.gxTpr_Oguserappcredate_Z = Z944OGUserAppCreDate;
			obj177.gxTpr_Oguserappcreuser_Z = Z945OGUserAppCreUser;
			obj177.gxTpr_Oguserappupddate_Z = Z946OGUserAppUpdDate;
			obj177.gxTpr_Oguserappupduser_Z = Z947OGUserAppUpdUser;
			obj177.gxTpr_Oguserappsestoken_N = (short)(Convert.ToInt16(n907OGUserAppSesToken));
			obj177.gxTpr_Oguserapprefreshtoken_N = (short)(Convert.ToInt16(n912OGUserAppRefreshToken));
			obj177.gxTpr_Oguserappgrantdate_N = (short)(Convert.ToInt16(n933OGUserAppGrantDate));
			obj177.gxTpr_Oguserapprevokeddate_N = (short)(Convert.ToInt16(n906OGUserAppRevokedDate));
			obj177.gxTpr_Oguserappexpire_N = (short)(Convert.ToInt16(n1032OGUserAppExpire));
			obj177.gxTpr_Oguserappcredate_N = (short)(Convert.ToInt16(n944OGUserAppCreDate));
			obj177.gxTpr_Oguserappcreuser_N = (short)(Convert.ToInt16(n945OGUserAppCreUser));
			obj177.gxTpr_Oguserappupddate_N = (short)(Convert.ToInt16(n946OGUserAppUpdDate));
			obj177.gxTpr_Oguserappupduser_N = (short)(Convert.ToInt16(n947OGUserAppUpdUser));
			obj177.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the two key fields into the object.
		/// </summary>
		public void KeyVarsToRow177( SdtOauthGrantUserApp obj177 )
		{
			obj177.gxTpr_Repid = A1RepId;
			obj177.gxTpr_Oguserappcode = A901OGUserAppCode;
		}

		/// <summary>
		/// Copies the object into the fields. With forceLoad 1 it also takes the creation and
		/// update date and user; with 0 (used by Load and Check) those four keep their current
		/// values. The null flags are first set to false and then taken from the _N members, so the
		/// object decides the final null state.
		/// </summary>
		public void RowToVars177( SdtOauthGrantUserApp obj177 ,
							  int forceLoad )
		{
			Gx_mode = obj177.gxTpr_Mode;
			A286UserGUID = obj177.gxTpr_Userguid;
			A131AppId = obj177.gxTpr_Appid;
			A907OGUserAppSesToken = obj177.gxTpr_Oguserappsestoken;
			n907OGUserAppSesToken = false;
			A912OGUserAppRefreshToken = obj177.gxTpr_Oguserapprefreshtoken;
			n912OGUserAppRefreshToken = false;
			A933OGUserAppGrantDate = obj177.gxTpr_Oguserappgrantdate;
			n933OGUserAppGrantDate = false;
			A906OGUserAppRevokedDate = obj177.gxTpr_Oguserapprevokeddate;
			n906OGUserAppRevokedDate = false;
			A1032OGUserAppExpire = obj177.gxTpr_Oguserappexpire;
			n1032OGUserAppExpire = false;
			if ( forceLoad == 1 )
			{
				A946OGUserAppUpdDate = obj177.gxTpr_Oguserappupddate;
				n946OGUserAppUpdDate = false;
			}
			if ( forceLoad == 1 )
			{
				A947OGUserAppUpdUser = obj177.gxTpr_Oguserappupduser;
				n947OGUserAppUpdUser = false;
			}
			A596AppPrmGUID = obj177.gxTpr_Appprmguid;
			A1033OGUserAppStatus = obj177.gxTpr_Oguserappstatus;
			if ( forceLoad == 1 )
			{
				A944OGUserAppCreDate = obj177.gxTpr_Oguserappcredate;
				n944OGUserAppCreDate = false;
			}
			if ( forceLoad == 1 )
			{
				A945OGUserAppCreUser = obj177.gxTpr_Oguserappcreuser;
				n945OGUserAppCreUser = false;
			}
			A1RepId = obj177.gxTpr_Repid;
			A901OGUserAppCode = obj177.gxTpr_Oguserappcode;
			Z1RepId = obj177.gxTpr_Repid_Z;
			Z901OGUserAppCode = obj177.gxTpr_Oguserappcode_Z;
			Z286UserGUID = obj177.gxTpr_Userguid_Z;
			Z131AppId = obj177.gxTpr_Appid_Z;
			Z596AppPrmGUID = obj177.gxTpr_Appprmguid_Z;
			Z907OGUserAppSesToken = obj177.gxTpr_Oguserappsestoken_Z;
			Z912OGUserAppRefreshToken = obj177.gxTpr_Oguserapprefreshtoken_Z;
			Z933OGUserAppGrantDate = obj177.gxTpr_Oguserappgrantdate_Z;
			Z906OGUserAppRevokedDate = obj177.gxTpr_Oguserapprevokeddate_Z;
			Z1032OGUserAppExpire = obj177.gxTpr_Oguserappexpire_Z;
			Z1033OGUserAppStatus = obj177.gxTpr_Oguserappstatus_Z;
			Z944OGUserAppCreDate = obj177.gxTpr_Oguserappcredate_Z;
			Z945OGUserAppCreUser = obj177.gxTpr_Oguserappcreuser_Z;
			Z946OGUserAppUpdDate = obj177.gxTpr_Oguserappupddate_Z;
			Z947OGUserAppUpdUser = obj177.gxTpr_Oguserappupduser_Z;
			n907OGUserAppSesToken = (bool)(Convert.ToBoolean(obj177.gxTpr_Oguserappsestoken_N));
			n912OGUserAppRefreshToken = (bool)(Convert.ToBoolean(obj177.gxTpr_Oguserapprefreshtoken_N));
			n933OGUserAppGrantDate = (bool)(Convert.ToBoolean(obj177.gxTpr_Oguserappgrantdate_N));
			n906OGUserAppRevokedDate = (bool)(Convert.ToBoolean(obj177.gxTpr_Oguserapprevokeddate_N));
			n1032OGUserAppExpire = (bool)(Convert.ToBoolean(obj177.gxTpr_Oguserappexpire_N));
			n944OGUserAppCreDate = (bool)(Convert.ToBoolean(obj177.gxTpr_Oguserappcredate_N));
			n945OGUserAppCreUser = (bool)(Convert.ToBoolean(obj177.gxTpr_Oguserappcreuser_N));
			n946OGUserAppUpdDate = (bool)(Convert.ToBoolean(obj177.gxTpr_Oguserappupddate_N));
			n947OGUserAppUpdUser = (bool)(Convert.ToBoolean(obj177.gxTpr_Oguserappupduser_N));
			Gx_mode = obj177.gxTpr_Mode;
		}
		#endregion
		#region Key Variables Setter

		/// <summary>
		/// Loads the row for the key in obj[0] (an int) and obj[1] (a string) into the bound
		/// object. A missing key leaves mode INS and reports PrimaryKeyNotFound; a found key sets
		/// mode UPD. Messages go to the local list, and the caller's list is restored at the end.
		/// </summary>
		public void LoadKey(Object[] obj)
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// getParm results are cast directly, so a key of the wrong type throws instead of
			// adding a message.
			A1RepId = (int)getParm(obj,0);
			A901OGUserAppCode = (string)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1L177( ) ;
			ScanKeyStart1L177( ) ;
			if ( RcdFound177 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = (int)(A1RepId);
				Z901OGUserAppCode = (string)(A901OGUserAppCode);
			}
			// Captures the Z-fields from whatever the scan left: the stored row on a hit, or the
			// cleared fields and the given key on a miss.
			ZM1L177( -13) ;
			OnLoadActions1L177( ) ;
			AddRow1L177( ) ;
			ScanKeyEnd1L177( ) ;
			if ( RcdFound177 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}
		#endregion
		#region Fetch/Load Rules

		#endregion

		#region Load/Insert/Update/Delete

		/// <summary>
		/// Same flow as LoadKey, but the key comes from the bound object. forceLoad 0 leaves the
		/// audit fields untouched before the scan overwrites them.
		/// </summary>
		public void Load()
		{
			AnyError = 0;
			LclMsgLst.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars177( bcOauthGrantUserApp, 0) ;
			ScanKeyStart1L177( ) ;
			if ( RcdFound177 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = (int)(A1RepId);
				Z901OGUserAppCode = (string)(A901OGUserAppCode);
			}
			ZM1L177( -13) ;
			OnLoadActions1L177( ) ;
			AddRow1L177( ) ;
			ScanKeyEnd1L177( ) ;
			if ( RcdFound177 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Decides between insert, update and delete. Within the non-INS modes it first looks at
		/// whether the key exists, then at whether the key differs from the loaded Z key. For
		/// example, an object loaded with key (5, "abc") in UPD whose code is changed to a code
		/// that does not exist fails with DuplicatePrimaryKey instead of inserting.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1L177( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1L177( ) ;
			}
			else
			{
				if ( RcdFound177 == 1 )
				{
					// A found row whose key differs from the loaded key is refused, and the key
					// fields are put back to the loaded key.
					if ( A1RepId != Z1RepId || StringUtil.StrCmp(A901OGUserAppCode, Z901OGUserAppCode) != 0 )
					{
						A1RepId = Z1RepId;
						A901OGUserAppCode = Z901OGUserAppCode;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						// AfterTrn also runs at the end of this method; the second call finds
						// trnEnded already 0 and only clears the message text.
						AfterTrn( ) ;
					}
					else
					{
						/* Update record */
						Gx_mode = "UPD";
						Update1L177( ) ;
					}
				}
				else
				{
					// A missing row cannot be deleted, so the request is refused.
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( A1RepId != Z1RepId || StringUtil.StrCmp(A901OGUserAppCode, Z901OGUserAppCode) != 0 )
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
							Insert1L177( ) ;
						}
					}
					else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert1L177( ) ;
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Writes the bound object using the mode it carries and writes the outcome back into it.
		/// Success or failure is read afterwards through Errors and GetMessages.
		/// </summary>
		public void Save()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars177( bcOauthGrantUserApp, 1) ;
			SaveImpl( ) ;
			VarsToRow177( bcOauthGrantUserApp) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Always inserts, whatever mode the object carries, and returns true only when no error
		/// was raised.
		/// </summary>
		public bool Insert()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars177( bcOauthGrantUserApp, 1) ;
			Gx_mode = "INS";
			Insert1L177( ) ;
			AfterTrn( ) ;
			VarsToRow177( bcOauthGrantUserApp) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD it saves directly. In any other mode it loads a second component by key, applies
		/// only the changed fields of the bound object with UpdateDirties, saves that one and
		/// copies the result back, taking over its messages, error count and mode.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow177( bcOauthGrantUserApp) ;
			}
			else
			{
				SdtOauthGrantUserApp auxBC = new SdtOauthGrantUserApp(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A1RepId, A901OGUserAppCode);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties( bcOauthGrantUserApp);
					auxBC.Save();
					bcOauthGrantUserApp.Copy((GxUserType)(auxBC));
				}
				LclMsgLst = auxTrn.GetMessages();
				// Errors returns only 0 or 1, so AnyError stays a 0/1 flag.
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
		/// Updates the row from the bound object and returns true only when no error was raised.
		/// </summary>
		public bool Update()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars177( bcOauthGrantUserApp, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. When it fails with the DuplicatePrimaryKey code that Insert1L177
		/// sets for status 1, it clears the messages and updates the existing row instead. Any
		/// other failure writes the fields back and returns false.
		/// </summary>
		public bool InsertOrUpdate()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars177( bcOauthGrantUserApp, 1) ;
			Gx_mode = "INS";
			Insert1L177( ) ;
			if ( AnyError == 1 )
			{
				// Only this message code switches to an update; a validation failure on insert is
				// returned as it is.
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow177( bcOauthGrantUserApp) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow177( bcOauthGrantUserApp) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same decisions as SaveImpl but calls the validation-only *_Check methods. It
		/// then rolls back the data stores under this component's name, so a check leaves no
		/// database changes.
		/// </summary>
		public void Check()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars177( bcOauthGrantUserApp, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1L177( ) ;
			if ( RcdFound177 == 1 )
			{
				// In INS, an existing key is a duplicate at check time, while SaveImpl leaves that
				// case for the insert cursor to report.
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( A1RepId != Z1RepId || StringUtil.StrCmp(A901OGUserAppCode, Z901OGUserAppCode) != 0 )
				{
					A1RepId = Z1RepId;
					A901OGUserAppCode = Z901OGUserAppCode;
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
				if ( A1RepId != Z1RepId || StringUtil.StrCmp(A901OGUserAppCode, Z901OGUserAppCode) != 0 )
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
			pr_default.close(1);
			// Rolls back work done on pr_default during the check, then writes the checked fields
			// into the bound object.
			context.RollbackDataStores("oauthgrantuserapp_bc",pr_default);
			VarsToRow177( bcOauthGrantUserApp) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps the internal flag to 0 for success and 1 for failure.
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
		/// Returns the local message list filled by the last public call.
		/// </summary>
		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the bound object, overwriting Gx_mode, so the object's mode wins
		/// over the internal one.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcOauthGrantUserApp.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps the internal mode and the object's mode the same.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcOauthGrantUserApp.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a different object, giving it mode INS when its mode is blank. With sdtToBc equal
		/// to 1 the current fields are written into the new object; any other value reads the
		/// object's values into the fields. Rebinding the same instance only fixes a blank mode.
		/// </summary>
		public void SetSDT(GxSilentTrnSdt sdt, short sdtToBc)
		{
			if (sdt != bcOauthGrantUserApp)
			{
				bcOauthGrantUserApp = (SdtOauthGrantUserApp)(sdt);
				if ( StringUtil.StrCmp(bcOauthGrantUserApp.gxTpr_Mode, "") == 0 )
				{
					bcOauthGrantUserApp.gxTpr_Mode = "INS";
				}
				if (sdtToBc == 1)
				{
					VarsToRow177( bcOauthGrantUserApp) ;
				}
				else
				{
					RowToVars177( bcOauthGrantUserApp, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcOauthGrantUserApp.gxTpr_Mode, "") == 0 )
				{
					bcOauthGrantUserApp.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Reads the bound object into the fields again, audit fields included.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars177( bcOauthGrantUserApp, 1) ;
		}

		/// <summary>
		/// Sets mustCommit to true.
		/// </summary>
		public void ForceCommitOnExit( )
		{
			mustCommit = true ;
		}

		public SdtOauthGrantUserApp OauthGrantUserApp_BC
		{
			get {
				return bcOauthGrantUserApp ;
			}

		}

		/// <summary>
		/// createObjects does nothing, so this call amounts to initialize.
		/// </summary>
		public void webExecute()
		{
			createObjects();
			initialize();
		}

		protected void createObjects()
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Flushes output and closes cursor 1. Connections are closed only when this instance
		/// created its own context.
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

		protected void CloseOpenCursors()
		{
			pr_default.close(1);
		}

		/// <summary>
		/// Resets every field and creates the cursor buffers, the message lists and both providers;
		/// nothing else works before this runs.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z901OGUserAppCode = "";
			A901OGUserAppCode = "";
			Z907OGUserAppSesToken = "";
			A907OGUserAppSesToken = "";
			Z912OGUserAppRefreshToken = "";
			A912OGUserAppRefreshToken = "";
			Z933OGUserAppGrantDate = (DateTime)(DateTime.MinValue);
			A933OGUserAppGrantDate = (DateTime)(DateTime.MinValue);
			Z906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
			A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
			Z1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
			A1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
			Z1033OGUserAppStatus = "";
			A1033OGUserAppStatus = "";
			Z944OGUserAppCreDate = (DateTime)(DateTime.MinValue);
			A944OGUserAppCreDate = (DateTime)(DateTime.MinValue);
			Z945OGUserAppCreUser = "";
			A945OGUserAppCreUser = "";
			Z946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
			A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
			Z947OGUserAppUpdUser = "";
			A947OGUserAppUpdUser = "";
			Z286UserGUID = "";
			A286UserGUID = "";
			Z596AppPrmGUID = "";
			A596AppPrmGUID = "";
			AV8Now = (DateTime)(DateTime.MinValue);
			AV9UserGUIDLoged = "";
			GXt_char1 = "";
			BC001L6_A901OGUserAppCode = new string[] {""} ;
			BC001L6_A907OGUserAppSesToken = new string[] {""} ;
			BC001L6_n907OGUserAppSesToken = new bool[] {false} ;
			BC001L6_A912OGUserAppRefreshToken = new string[] {""} ;
			BC001L6_n912OGUserAppRefreshToken = new bool[] {false} ;
			BC001L6_A933OGUserAppGrantDate = new DateTime[] {DateTime.MinValue} ;
			BC001L6_n933OGUserAppGrantDate = new bool[] {false} ;
			BC001L6_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
			BC001L6_n906OGUserAppRevokedDate = new bool[] {false} ;
			BC001L6_A1032OGUserAppExpire = new DateTime[] {DateTime.MinValue} ;
			BC001L6_n1032OGUserAppExpire = new bool[] {false} ;
			BC001L6_A1033OGUserAppStatus = new string[] {""} ;
			BC001L6_A944OGUserAppCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001L6_n944OGUserAppCreDate = new bool[] {false} ;
			BC001L6_A945OGUserAppCreUser = new string[] {""} ;
			BC001L6_n945OGUserAppCreUser = new bool[] {false} ;
			BC001L6_A946OGUserAppUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001L6_n946OGUserAppUpdDate = new bool[] {false} ;
			BC001L6_A947OGUserAppUpdUser = new string[] {""} ;
			BC001L6_n947OGUserAppUpdUser = new bool[] {false} ;
			BC001L6_A1RepId = new int[1] ;
			BC001L6_A131AppId = new long[1] ;
			BC001L6_A286UserGUID = new string[] {""} ;
			BC001L6_A596AppPrmGUID = new string[] {""} ;
			BC001L4_A286UserGUID = new string[] {""} ;
			BC001L5_A1RepId = new int[1] ;
			BC001L7_A1RepId = new int[1] ;
			BC001L7_A901OGUserAppCode = new string[] {""} ;
			BC001L3_A901OGUserAppCode = new string[] {""} ;
			BC001L3_A907OGUserAppSesToken = new string[] {""} ;
			BC001L3_n907OGUserAppSesToken = new bool[] {false} ;
			BC001L3_A912OGUserAppRefreshToken = new string[] {""} ;
			BC001L3_n912OGUserAppRefreshToken = new bool[] {false} ;
			BC001L3_A933OGUserAppGrantDate = new DateTime[] {DateTime.MinValue} ;
			BC001L3_n933OGUserAppGrantDate = new bool[] {false} ;
			BC001L3_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
			BC001L3_n906OGUserAppRevokedDate = new bool[] {false} ;
			BC001L3_A1032OGUserAppExpire = new DateTime[] {DateTime.MinValue} ;
			BC001L3_n1032OGUserAppExpire = new bool[] {false} ;
			BC001L3_A1033OGUserAppStatus = new string[] {""} ;
			BC001L3_A944OGUserAppCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001L3_n944OGUserAppCreDate = new bool[] {false} ;
			BC001L3_A945OGUserAppCreUser = new string[] {""} ;
			BC001L3_n945OGUserAppCreUser = new bool[] {false} ;
			BC001L3_A946OGUserAppUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001L3_n946OGUserAppUpdDate = new bool[] {false} ;
			BC001L3_A947OGUserAppUpdUser = new string[] {""} ;
			BC001L3_n947OGUserAppUpdUser = new bool[] {false} ;
			BC001L3_A1RepId = new int[1] ;
			BC001L3_A131AppId = new long[1] ;
			BC001L3_A286UserGUID = new string[] {""} ;
			BC001L3_A596AppPrmGUID = new string[] {""} ;
			sMode177 = "";
			BC001L2_A901OGUserAppCode = new string[] {""} ;
			BC001L2_A907OGUserAppSesToken = new string[] {""} ;
			BC001L2_n907OGUserAppSesToken = new bool[] {false} ;
			BC001L2_A912OGUserAppRefreshToken = new string[] {""} ;
			BC001L2_n912OGUserAppRefreshToken = new bool[] {false} ;
			BC001L2_A933OGUserAppGrantDate = new DateTime[] {DateTime.MinValue} ;
			BC001L2_n933OGUserAppGrantDate = new bool[] {false} ;
			BC001L2_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
			BC001L2_n906OGUserAppRevokedDate = new bool[] {false} ;
			BC001L2_A1032OGUserAppExpire = new DateTime[] {DateTime.MinValue} ;
			BC001L2_n1032OGUserAppExpire = new bool[] {false} ;
			BC001L2_A1033OGUserAppStatus = new string[] {""} ;
			BC001L2_A944OGUserAppCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001L2_n944OGUserAppCreDate = new bool[] {false} ;
			BC001L2_A945OGUserAppCreUser = new string[] {""} ;
			BC001L2_n945OGUserAppCreUser = new bool[] {false} ;
			BC001L2_A946OGUserAppUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001L2_n946OGUserAppUpdDate = new bool[] {false} ;
			BC001L2_A947OGUserAppUpdUser = new string[] {""} ;
			BC001L2_n947OGUserAppUpdUser = new bool[] {false} ;
			BC001L2_A1RepId = new int[1] ;
			BC001L2_A131AppId = new long[1] ;
			BC001L2_A286UserGUID = new string[] {""} ;
			BC001L2_A596AppPrmGUID = new string[] {""} ;
			BC001L11_A901OGUserAppCode = new string[] {""} ;
			BC001L11_A907OGUserAppSesToken = new string[] {""} ;
			BC001L11_n907OGUserAppSesToken = new bool[] {false} ;
			BC001L11_A912OGUserAppRefreshToken = new string[] {""} ;
			BC001L11_n912OGUserAppRefreshToken = new bool[] {false} ;
			BC001L11_A933OGUserAppGrantDate = new DateTime[] {DateTime.MinValue} ;
			BC001L11_n933OGUserAppGrantDate = new bool[] {false} ;
			BC001L11_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
			BC001L11_n906OGUserAppRevokedDate = new bool[] {false} ;
			BC001L11_A1032OGUserAppExpire = new DateTime[] {DateTime.MinValue} ;
			BC001L11_n1032OGUserAppExpire = new bool[] {false} ;
			BC001L11_A1033OGUserAppStatus = new string[] {""} ;
			BC001L11_A944OGUserAppCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001L11_n944OGUserAppCreDate = new bool[] {false} ;
			BC001L11_A945OGUserAppCreUser = new string[] {""} ;
			BC001L11_n945OGUserAppCreUser = new bool[] {false} ;
			BC001L11_A946OGUserAppUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001L11_n946OGUserAppUpdDate = new bool[] {false} ;
			BC001L11_A947OGUserAppUpdUser = new string[] {""} ;
			BC001L11_n947OGUserAppUpdUser = new bool[] {false} ;
			BC001L11_A1RepId = new int[1] ;
			BC001L11_A131AppId = new long[1] ;
			BC001L11_A286UserGUID = new string[] {""} ;
			BC001L11_A596AppPrmGUID = new string[] {""} ;
			i1033OGUserAppStatus = "";
			i596AppPrmGUID = "";
			i945OGUserAppCreUser = "";
			i944OGUserAppCreDate = (DateTime)(DateTime.MinValue);
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The pr_gam provider is created with no cursors, so no database access goes through
			// it.
			pr_gam = new DataStoreProvider(context, new oauthgrantuserapp_bc__gam(),
				new Object[][] {
				}
			);
			// The position of each buffer set gives the cursor number: 0 concurrency read, 1
			// primary-key read, 2 and 3 foreign-key checks, 4 load, 5 key existence, 6 to 8
			// insert, update and delete (they return no columns), 9 scan.
			pr_default = new DataStoreProvider(context, new oauthgrantuserapp_bc__default(),
				new Object[][] {
					new Object[] {
					BC001L2_A901OGUserAppCode, BC001L2_A907OGUserAppSesToken, BC001L2_n907OGUserAppSesToken, BC001L2_A912OGUserAppRefreshToken, BC001L2_n912OGUserAppRefreshToken, BC001L2_A933OGUserAppGrantDate, BC001L2_n933OGUserAppGrantDate, BC001L2_A906OGUserAppRevokedDate, BC001L2_n906OGUserAppRevokedDate, BC001L2_A1032OGUserAppExpire,
					BC001L2_n1032OGUserAppExpire, BC001L2_A1033OGUserAppStatus, BC001L2_A944OGUserAppCreDate, BC001L2_n944OGUserAppCreDate, BC001L2_A945OGUserAppCreUser, BC001L2_n945OGUserAppCreUser, BC001L2_A946OGUserAppUpdDate, BC001L2_n946OGUserAppUpdDate, BC001L2_A947OGUserAppUpdUser, BC001L2_n947OGUserAppUpdUser,
					BC001L2_A1RepId, BC001L2_A131AppId, BC001L2_A286UserGUID, BC001L2_A596AppPrmGUID
					}
					, new Object[] {
					BC001L3_A901OGUserAppCode, BC001L3_A907OGUserAppSesToken, BC001L3_n907OGUserAppSesToken, BC001L3_A912OGUserAppRefreshToken, BC001L3_n912OGUserAppRefreshToken, BC001L3_A933OGUserAppGrantDate, BC001L3_n933OGUserAppGrantDate, BC001L3_A906OGUserAppRevokedDate, BC001L3_n906OGUserAppRevokedDate, BC001L3_A1032OGUserAppExpire,
					BC001L3_n1032OGUserAppExpire, BC001L3_A1033OGUserAppStatus, BC001L3_A944OGUserAppCreDate, BC001L3_n944OGUserAppCreDate, BC001L3_A945OGUserAppCreUser, BC001L3_n945OGUserAppCreUser, BC001L3_A946OGUserAppUpdDate, BC001L3_n946OGUserAppUpdDate, BC001L3_A947OGUserAppUpdUser, BC001L3_n947OGUserAppUpdUser,
					BC001L3_A1RepId, BC001L3_A131AppId, BC001L3_A286UserGUID, BC001L3_A596AppPrmGUID
					}
					, new Object[] {
					BC001L4_A286UserGUID
					}
					, new Object[] {
					BC001L5_A1RepId
					}
					, new Object[] {
					BC001L6_A901OGUserAppCode, BC001L6_A907OGUserAppSesToken, BC001L6_n907OGUserAppSesToken, BC001L6_A912OGUserAppRefreshToken, BC001L6_n912OGUserAppRefreshToken, BC001L6_A933OGUserAppGrantDate, BC001L6_n933OGUserAppGrantDate, BC001L6_A906OGUserAppRevokedDate, BC001L6_n906OGUserAppRevokedDate, BC001L6_A1032OGUserAppExpire,
					BC001L6_n1032OGUserAppExpire, BC001L6_A1033OGUserAppStatus, BC001L6_A944OGUserAppCreDate, BC001L6_n944OGUserAppCreDate, BC001L6_A945OGUserAppCreUser, BC001L6_n945OGUserAppCreUser, BC001L6_A946OGUserAppUpdDate, BC001L6_n946OGUserAppUpdDate, BC001L6_A947OGUserAppUpdUser, BC001L6_n947OGUserAppUpdUser,
					BC001L6_A1RepId, BC001L6_A131AppId, BC001L6_A286UserGUID, BC001L6_A596AppPrmGUID
					}
					, new Object[] {
					BC001L7_A1RepId, BC001L7_A901OGUserAppCode
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001L11_A901OGUserAppCode, BC001L11_A907OGUserAppSesToken, BC001L11_n907OGUserAppSesToken, BC001L11_A912OGUserAppRefreshToken, BC001L11_n912OGUserAppRefreshToken, BC001L11_A933OGUserAppGrantDate, BC001L11_n933OGUserAppGrantDate, BC001L11_A906OGUserAppRevokedDate, BC001L11_n906OGUserAppRevokedDate, BC001L11_A1032OGUserAppExpire,
					BC001L11_n1032OGUserAppExpire, BC001L11_A1033OGUserAppStatus, BC001L11_A944OGUserAppCreDate, BC001L11_n944OGUserAppCreDate, BC001L11_A945OGUserAppCreUser, BC001L11_n945OGUserAppCreUser, BC001L11_A946OGUserAppUpdDate, BC001L11_n946OGUserAppUpdDate, BC001L11_A947OGUserAppUpdUser, BC001L11_n947OGUserAppUpdUser,
					BC001L11_A1RepId, BC001L11_A131AppId, BC001L11_A286UserGUID, BC001L11_A596AppPrmGUID
					}
				}
			);
			// Sets status "A", an empty permission GUID and unset creation stamps as the A, Z and
			// i values, so a fresh instance starts with the insert defaults.
			Z1033OGUserAppStatus = "A";
			A1033OGUserAppStatus = "A";
			i1033OGUserAppStatus = "A";
			Z596AppPrmGUID = "";
			A596AppPrmGUID = "";
			i596AppPrmGUID = "";
			Z944OGUserAppCreDate = DateTime.MinValue;
			n944OGUserAppCreDate = false;
			A944OGUserAppCreDate = DateTime.MinValue;
			n944OGUserAppCreDate = false;
			i944OGUserAppCreDate = DateTime.MinValue;
			n944OGUserAppCreDate = false;
			Z945OGUserAppCreUser = "";
			n945OGUserAppCreUser = false;
			A945OGUserAppCreUser = "";
			n945OGUserAppCreUser = false;
			i945OGUserAppCreUser = "";
			n945OGUserAppCreUser = false;
			INITTRN();
			// Sets Gx_BScreen to 0, which the INS default rules in standaloneModal require.
			standaloneNotModal( ) ;
		}
		#endregion
	}

}
