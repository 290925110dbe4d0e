/*
 * Loads, validates, inserts, updates and deletes one question-user row as a single unit, together
 * with its collection of per-language name and description rows, all through an attached
 * SdtRepositoryQuestionUser object. The public entry points copy the object's values into the
 * A-prefixed fields and run the parent-level checks and SQL through pr_default cursors. They then
 * walk the language collection for the child level and copy the results back into the object.
 * Z-prefixed fields hold the values last read from the database; they drive key-change detection
 * and the optimistic concurrency checks. Gx_mode (INS, UPD, DLT or DSP) steers the steps and is
 * saved and restored around nested work. Messages are collected in a private list that is swapped
 * into the context for the length of each public call.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
/// <summary>
/// Callers attach an SDT with SetSDT or through a constructor-set field, invoke an operation, then
/// read Errors, GetMessages and GetMode.
/// </summary>
public class repositoryquestionuser_bc : GxSilentTrn, GeneXus.Utils.IGxSilentTrn
{
	/// <summary>
	/// Standalone construction builds its own context and loads the data stores. IsMain is set to
	/// true so that cleanup closes the connections this instance opened.
	/// </summary>
	public repositoryquestionuser_bc( )
	{
		context = new Application.GxContext() ;
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Gam");
		IsMain = true ;
		context.SetDefaultTheme("Modern", false);
	}

	/// <summary>
	/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
	/// open.
	/// </summary>
	public repositoryquestionuser_bc( Application.IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Gam");
	}

	private short IsConfirmed ;
	private short IsModified ;
	/// <summary>
	/// Set to 1 by any failed check. Later stages test it before going on, and Errors() reports it,
	/// so one failure stops the writes that would follow in the same call.
	/// </summary>
	private short AnyError ;
	private short nKeyPressed ;
	/// <summary>
	/// Modified flag of the current language row, copied from and to the row object's Modified
	/// property. A row in INS mode is only processed when this is nonzero.
	/// </summary>
	private short nIsMod_154 ;
	/// <summary>
	/// 1 when the last language-row lookup or scan step found a row, 0 otherwise. Scan loops run
	/// while it is nonzero.
	/// </summary>
	private short RcdFound154 ;
	private short GX_JID ;
	/// <summary>
	/// While nonzero, standaloneModal skips the creator and creation-date defaults.
	/// </summary>
	private short Gx_BScreen ;
	private short RcdFound153 ;
	private short nIsDirty_153 ;
	private short nRcdExists_154 ;
	private short Gxremove154 ;
	private short nIsDirty_154 ;
	/// <summary>
	/// Set to 1 by EndLevel1G153 after a parent operation finishes without error. AfterTrn consumes
	/// it and resets it.
	/// </summary>
	private int trnEnded ;
	/// <summary>
	/// Z-prefixed fields keep the values last read from the database, as opposed to the A-prefixed
	/// current values. SaveImpl and Check compare the key pairs to spot a changed key, and the
	/// concurrency checks compare the other columns against a fresh read.
	/// </summary>
	private int Z1RepId ;
	private int A1RepId ;
	private int Z754QstUserId ;
	private int A754QstUserId ;
	private string scmdbuf ;
	private string PreviousTooltip ;
	private string PreviousCaption ;
	/// <summary>
	/// Current operation mode: INS, UPD, DLT or DSP, or empty when the SDT carries none.
	/// </summary>
	private string Gx_mode ;
	private string endTrnMsgTxt ;
	private string endTrnMsgCod ;
	/// <summary>
	/// Holds the parent mode while child processing or a display-mode reload temporarily overwrites
	/// Gx_mode.
	/// </summary>
	private string sMode153 ;
	private string Z764QstUserGUID ;
	private string A764QstUserGUID ;
	private string Z755QstUserName ;
	private string A755QstUserName ;
	private string Z758QstUserDsc ;
	private string A758QstUserDsc ;
	/// <summary>
	/// Filled by getuserguidloged in standaloneModal. It is stamped as creator on insert and as
	/// last updater by AfterConfirm1G153.
	/// </summary>
	private string AV8UserGUIDLoged ;
	private string GXt_char1 ;
	private string Z757QstUserNameLng ;
	private string A757QstUserNameLng ;
	private string Z759QstUserDscLng ;
	private string A759QstUserDscLng ;
	private string Z756QstUserLngId ;
	private string A756QstUserLngId ;
	private string sMode154 ;
	private DateTime Z760QstUserCreDate ;
	private DateTime A760QstUserCreDate ;
	private DateTime Z762QstUserUpdDate ;
	private DateTime A762QstUserUpdDate ;
	private DateTime AV7Now ;
	/// <summary>
	/// i-prefixed fields hold the insert defaults that StandaloneModalInsert copies back.
	/// initialize sets them to MinValue and empty.
	/// </summary>
	private DateTime i760QstUserCreDate ;
	/// <summary>
	/// n-prefixed flags mark a nullable column as null. They travel with the value into the insert
	/// and update cursors and into the SDT's _N properties.
	/// </summary>
	private bool n755QstUserName ;
	private bool n758QstUserDsc ;
	/// <summary>
	/// Set when the stored row is missing, or when the GUID, name, description, creation date or
	/// creator differs from Z. The update-stamp columns are tested separately after it.
	/// </summary>
	private bool Gx_longc ;
	private bool n757QstUserNameLng ;
	private bool n759QstUserDscLng ;
	private bool mustCommit ;
	private string Z761QstUserCreUser ;
	private string A761QstUserCreUser ;
	private string Z763QstUserUpdUser ;
	private string A763QstUserUpdUser ;
	private string i761QstUserCreUser ;
	/// <summary>
	/// The SDT being operated on. Public calls read from it and write their results back to it.
	/// </summary>
	private GeneXus.Security.API.SdtRepositoryQuestionUser bcRepositoryQuestionUser ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	/// <summary>
	/// Built in initialize. The integer passed to execute, close, readNext and getStatus is the
	/// position of that cursor's buffer entry in the provider's constructor list.
	/// </summary>
	private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
	/// <summary>
	/// One-element output buffers per cursor; index 0 holds the fetched column after execute. The
	/// provider receives these exact array objects in initialize, so they must not be reallocated
	/// afterwards.
	/// </summary>
	private int[] BC001G7_A754QstUserId ;
	private string[] BC001G7_A764QstUserGUID ;
	private string[] BC001G7_A755QstUserName ;
	private bool[] BC001G7_n755QstUserName ;
	private string[] BC001G7_A758QstUserDsc ;
	private bool[] BC001G7_n758QstUserDsc ;
	private DateTime[] BC001G7_A760QstUserCreDate ;
	private string[] BC001G7_A761QstUserCreUser ;
	private DateTime[] BC001G7_A762QstUserUpdDate ;
	private string[] BC001G7_A763QstUserUpdUser ;
	private int[] BC001G7_A1RepId ;
	private int[] BC001G6_A1RepId ;
	private int[] BC001G8_A1RepId ;
	private int[] BC001G9_A1RepId ;
	private int[] BC001G9_A754QstUserId ;
	private int[] BC001G5_A754QstUserId ;
	private string[] BC001G5_A764QstUserGUID ;
	private string[] BC001G5_A755QstUserName ;
	private bool[] BC001G5_n755QstUserName ;
	private string[] BC001G5_A758QstUserDsc ;
	private bool[] BC001G5_n758QstUserDsc ;
	private DateTime[] BC001G5_A760QstUserCreDate ;
	private string[] BC001G5_A761QstUserCreUser ;
	private DateTime[] BC001G5_A762QstUserUpdDate ;
	private string[] BC001G5_A763QstUserUpdUser ;
	private int[] BC001G5_A1RepId ;
	private int[] BC001G4_A754QstUserId ;
	private string[] BC001G4_A764QstUserGUID ;
	private string[] BC001G4_A755QstUserName ;
	private bool[] BC001G4_n755QstUserName ;
	private string[] BC001G4_A758QstUserDsc ;
	private bool[] BC001G4_n758QstUserDsc ;
	private DateTime[] BC001G4_A760QstUserCreDate ;
	private string[] BC001G4_A761QstUserCreUser ;
	private DateTime[] BC001G4_A762QstUserUpdDate ;
	private string[] BC001G4_A763QstUserUpdUser ;
	private int[] BC001G4_A1RepId ;
	private string[] BC001G13_A286UserGUID ;
	private int[] BC001G13_A1RepId ;
	private int[] BC001G14_A754QstUserId ;
	private string[] BC001G14_A764QstUserGUID ;
	private string[] BC001G14_A755QstUserName ;
	private bool[] BC001G14_n755QstUserName ;
	private string[] BC001G14_A758QstUserDsc ;
	private bool[] BC001G14_n758QstUserDsc ;
	private DateTime[] BC001G14_A760QstUserCreDate ;
	private string[] BC001G14_A761QstUserCreUser ;
	private DateTime[] BC001G14_A762QstUserUpdDate ;
	private string[] BC001G14_A763QstUserUpdUser ;
	private int[] BC001G14_A1RepId ;
	private int[] BC001G15_A754QstUserId ;
	private string[] BC001G15_A756QstUserLngId ;
	private string[] BC001G15_A757QstUserNameLng ;
	private bool[] BC001G15_n757QstUserNameLng ;
	private string[] BC001G15_A759QstUserDscLng ;
	private bool[] BC001G15_n759QstUserDscLng ;
	private int[] BC001G15_A1RepId ;
	private int[] BC001G16_A1RepId ;
	private int[] BC001G16_A754QstUserId ;
	private string[] BC001G16_A756QstUserLngId ;
	private int[] BC001G3_A754QstUserId ;
	private string[] BC001G3_A756QstUserLngId ;
	private string[] BC001G3_A757QstUserNameLng ;
	private bool[] BC001G3_n757QstUserNameLng ;
	private string[] BC001G3_A759QstUserDscLng ;
	private bool[] BC001G3_n759QstUserDscLng ;
	private int[] BC001G3_A1RepId ;
	private int[] BC001G2_A754QstUserId ;
	private string[] BC001G2_A756QstUserLngId ;
	private string[] BC001G2_A757QstUserNameLng ;
	private bool[] BC001G2_n757QstUserNameLng ;
	private string[] BC001G2_A759QstUserDscLng ;
	private bool[] BC001G2_n759QstUserDscLng ;
	private int[] BC001G2_A1RepId ;
	private int[] BC001G20_A754QstUserId ;
	private string[] BC001G20_A756QstUserLngId ;
	private string[] BC001G20_A757QstUserNameLng ;
	private bool[] BC001G20_n757QstUserNameLng ;
	private string[] BC001G20_A759QstUserDscLng ;
	private bool[] BC001G20_n759QstUserDscLng ;
	private int[] BC001G20_A1RepId ;
	/// <summary>
	/// Keeps the context's message list during a public call so it can be restored at the end.
	/// </summary>
	private GeneXus.Application.msglist BackMsgLst ;
	/// <summary>
	/// Collects this component's messages during a public call. GetMessages returns it.
	/// </summary>
	private GeneXus.Application.msglist LclMsgLst ;
	private int[] BC001G21_A1RepId ;
	private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
	/// <summary>
	/// 1-based position in the language collection. ReadRow1G154 advances it before reading, so
	/// loops over the collection start it at 0.
	/// </summary>
	private int nGXsfl_154_idx=1 ;

	protected void INITTRN( )
	{
	}

	/// <summary>
	/// Reads the SDT into the fields, clears the non-key values, applies the defaults and writes
	/// the result back. Creator and creation date are only filled if the SDT's mode was INS when
	/// read, because standaloneModal tests IsIns. Gx_mode is left as INS afterwards.
	/// </summary>
	public void GetInsDefault( )
	{
		ReadRow1G153( ) ;
		standaloneNotModal( ) ;
		InitializeNonKey1G153( ) ;
		standaloneModal( ) ;
		AddRow1G153( ) ;
		Gx_mode = "INS";
	}

	/// <summary>
	/// Runs after a parent operation. Once one has finished cleanly, it posts the success text and
	/// recomputes the defaults. After an insert it also records the keys as Z and switches to UPD,
	/// so a second Save updates the same row instead of inserting it again.
	/// </summary>
	protected void AfterTrn( )
	{
		if ( trnEnded == 1 )
		{
			if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
			{
				GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
			}
			trnEnded = 0;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
			if ( IsIns( ) )
			{
				Z1RepId = A1RepId;
				Z754QstUserId = A754QstUserId;
				SetMode( "UPD") ;
			}
		}
		// Cleared in every case so a stale success text is never posted by a later call.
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
	/// Validation-only pass used by the *_Check methods. It runs the delete-reference control or
	/// the foreign-key and uniqueness checks, then confirms the language rows; nothing is written.
	/// </summary>
	protected void CONFIRM_1G0( )
	{
		BeforeValidate1G153( ) ;
		if ( AnyError == 0 )
		{
			if ( IsDlt( ) )
			{
				OnDeleteControls1G153( ) ;
			}
			else
			{
				CheckExtendedTable1G153( ) ;
				if ( AnyError == 0 )
				{
					ZM1G153( 9) ;
				}
				CloseExtendedTableCursors1G153( ) ;
			}
		}
		if ( AnyError == 0 )
		{
			// The child pass sets Gx_mode per row, so the parent mode is kept here and put back
			// afterwards.
			sMode153 = Gx_mode;
			CONFIRM_1G154( ) ;
			if ( AnyError == 0 )
			{
				Gx_mode = sMode153;
				IsConfirmed = 1;
			}
			Gx_mode = sMode153;
		}
	}

	/// <summary>
	/// Checks each language row without writing. Rows in INS mode that are not marked modified are
	/// skipped. For the others, GetKey1G154 looks the row up, and the mode together with whether it
	/// exists chooses among the insert check, a duplicate-key error, the delete control, the update
	/// check or a deleted-record error. The row object is then refreshed from the fields.
	/// </summary>
	protected void CONFIRM_1G154( )
	{
		nGXsfl_154_idx = 0;
		while ( nGXsfl_154_idx < ((System.Collections.Generic.List<SdtRepositoryQuestionUser_Language>)bcRepositoryQuestionUser.gxTpr_Lng).Count )
		{
			ReadRow1G154( ) ;
			// An empty row mode is resolved from RcdFound154 as it stands at this point.
			if ( StringUtil.Len( StringUtil.RTrim( Gx_mode)) == 0 )
			{
				if ( RcdFound154 == 0 )
				{
					Gx_mode = "INS";
				}
				else
				{
					Gx_mode = "UPD";
				}
			}
			if ( ! IsIns( ) || ( nIsMod_154 != 0 ) )
			{
				GetKey1G154( ) ;
				// Insert on a missing key is validated; insert on an existing key is a duplicate.
				if ( IsIns( ) && ! IsDlt( ) )
				{
					if ( RcdFound154 == 0 )
					{
						Gx_mode = "INS";
						BeforeValidate1G154( ) ;
						if ( AnyError == 0 )
						{
							CheckExtendedTable1G154( ) ;
							CloseExtendedTableCursors1G154( ) ;
							if ( AnyError == 0 )
							{
								IsConfirmed = 1;
							}
						}
					}
					else
					{
						/* Error on primary key insert. */
						GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
				}
				else if ( ! ( RcdFound154 == 0 ) )
				{
					// Existing row: delete mode reloads it and runs the delete control, while
					// update mode is only validated when the row was modified.
					if ( IsDlt( ) )
					{
						Gx_mode = "DLT";
						getByPrimaryKey1G154( ) ;
						Load1G154( ) ;
						BeforeValidate1G154( ) ;
						if ( AnyError == 0 )
						{
							OnDeleteControls1G154( ) ;
						}
					}
					else
					{
						if ( nIsMod_154 != 0 )
						{
							Gx_mode = "UPD";
							BeforeValidate1G154( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1G154( ) ;
								CloseExtendedTableCursors1G154( ) ;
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
					/* Record check on confirm. */
					if ( ! IsDlt( ) )
					{
						// The row was expected to exist and is not being deleted, yet the lookup
						// did not find it.
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
				}
				VarsToRow154( ((SdtRepositoryQuestionUser_Language)((GeneXus.Utils.GXBaseCollection<SdtRepositoryQuestionUser_Language>)bcRepositoryQuestionUser.gxTpr_Lng).Item(nGXsfl_154_idx)) ) ;
			}
		}
	}

	/// <summary>
	/// Copies current values into the Z snapshot. JID 7 or 0 copies the non-key columns, as happens
	/// before a write or before reading a row by key. JID -7 also copies both key columns, as
	/// happens after a row has been loaded.
	/// </summary>
	protected void ZM1G153( short GX_JID )
	{
		if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
		{
			Z764QstUserGUID = A764QstUserGUID;
			Z755QstUserName = A755QstUserName;
			Z758QstUserDsc = A758QstUserDsc;
			Z760QstUserCreDate = A760QstUserCreDate;
			Z761QstUserCreUser = A761QstUserCreUser;
			Z762QstUserUpdDate = A762QstUserUpdDate;
			Z763QstUserUpdUser = A763QstUserUpdUser;
		}
		if ( GX_JID == -7 )
		{
			Z754QstUserId = A754QstUserId;
			Z764QstUserGUID = A764QstUserGUID;
			Z755QstUserName = A755QstUserName;
			Z758QstUserDsc = A758QstUserDsc;
			Z760QstUserCreDate = A760QstUserCreDate;
			Z761QstUserCreUser = A761QstUserCreUser;
			Z762QstUserUpdDate = A762QstUserUpdDate;
			Z763QstUserUpdUser = A763QstUserUpdUser;
			Z1RepId = A1RepId;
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
	/// Refreshes the current time and the logged-in user unless in display mode. On insert it fills
	/// creator and creation date only while they are still blank or DateTime.MinValue, so values
	/// supplied by the caller survive. Example: an insert with QstUserCreDate at MinValue gets
	/// AV7Now, while an insert with a date already set keeps that date.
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
			// The out argument overwrites GXt_char1, whose value is then copied into
			// AV8UserGUIDLoged.
			new getuserguidloged(context ).execute( out  GXt_char1) ;
			AV8UserGUIDLoged = GXt_char1;
		}
		if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A761QstUserCreUser)) && ( Gx_BScreen == 0 ) )
		{
			A761QstUserCreUser = AV8UserGUIDLoged;
		}
		if ( IsIns( )  && (DateTime.MinValue==A760QstUserCreDate) && ( Gx_BScreen == 0 ) )
		{
			A760QstUserCreDate = AV7Now;
		}
	}

	/// <summary>
	/// Reads the full parent row by key through cursor index 5. When found, it copies the columns
	/// and snapshots everything, keys included, into Z. Status 101 means no row: the fields are
	/// left untouched and RcdFound153 is not reset.
	/// </summary>
	protected void Load1G153( )
	{
		/* Using cursor BC001G7 */
		pr_default.execute(5, new Object[] {A1RepId, A754QstUserId});
		if ( (pr_default.getStatus(5) != 101) )
		{
			RcdFound153 = 1;
			A764QstUserGUID = BC001G7_A764QstUserGUID[0];
			A755QstUserName = BC001G7_A755QstUserName[0];
			n755QstUserName = BC001G7_n755QstUserName[0];
			A758QstUserDsc = BC001G7_A758QstUserDsc[0];
			n758QstUserDsc = BC001G7_n758QstUserDsc[0];
			A760QstUserCreDate = BC001G7_A760QstUserCreDate[0];
			A761QstUserCreUser = BC001G7_A761QstUserCreUser[0];
			A762QstUserUpdDate = BC001G7_A762QstUserUpdDate[0];
			A763QstUserUpdUser = BC001G7_A763QstUserUpdUser[0];
			ZM1G153( -7) ;
		}
		pr_default.close(5);
		OnLoadActions1G153( ) ;
	}

	protected void OnLoadActions1G153( )
	{
	}

	/// <summary>
	/// Runs standaloneModal first so the defaults are in place. The repository must exist, meaning
	/// cursor index 4 must not return 101. The query on repository, GUID and current id through
	/// cursor index 6 must return nothing, otherwise the Repository,GUID pair is reported as taken.
	/// </summary>
	protected void CheckExtendedTable1G153( )
	{
		nIsDirty_153 = 0;
		standaloneModal( ) ;
		/* Using cursor BC001G6 */
		pr_default.execute(4, new Object[] {A1RepId});
		if ( (pr_default.getStatus(4) == 101) )
		{
			GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
			AnyError = 1;
		}
		pr_default.close(4);
		/* Using cursor BC001G8 */
		pr_default.execute(6, new Object[] {A1RepId, A764QstUserGUID, A754QstUserId});
		if ( (pr_default.getStatus(6) != 101) )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Repository", "")+","+context.GetMessage( "GUID", "")}), 1, "");
			AnyError = 1;
		}
		pr_default.close(6);
	}

	/// <summary>
	/// Callers run this whether or not the check above reached its cursors.
	/// </summary>
	protected void CloseExtendedTableCursors1G153( )
	{
		pr_default.close(4);
	}

	protected void enableDisable( )
	{
	}

	/// <summary>
	/// Probes the parent key through cursor index 7 and sets RcdFound153 without loading any
	/// columns.
	/// </summary>
	protected void GetKey1G153( )
	{
		/* Using cursor BC001G9 */
		pr_default.execute(7, new Object[] {A1RepId, A754QstUserId});
		if ( (pr_default.getStatus(7) != 101) )
		{
			RcdFound153 = 1;
		}
		else
		{
			RcdFound153 = 0;
		}
		pr_default.close(7);
	}

	/// <summary>
	/// Loads the parent row by key through cursor index 3. On a hit, prior values go to Z through
	/// ZM1G153(7), the stored columns become current, the keys are snapshotted, and Load1G153
	/// rereads in DSP mode so no defaults are applied. An error during that reload counts as not
	/// found and clears the non-key fields. On a miss, the non-key fields are cleared; Gx_mode is
	/// restored either way.
	/// </summary>
	protected void getByPrimaryKey( )
	{
		/* Using cursor BC001G5 */
		pr_default.execute(3, new Object[] {A1RepId, A754QstUserId});
		if ( (pr_default.getStatus(3) != 101) )
		{
			ZM1G153( 7) ;
			RcdFound153 = 1;
			A754QstUserId = BC001G5_A754QstUserId[0];
			A764QstUserGUID = BC001G5_A764QstUserGUID[0];
			A755QstUserName = BC001G5_A755QstUserName[0];
			n755QstUserName = BC001G5_n755QstUserName[0];
			A758QstUserDsc = BC001G5_A758QstUserDsc[0];
			n758QstUserDsc = BC001G5_n758QstUserDsc[0];
			A760QstUserCreDate = BC001G5_A760QstUserCreDate[0];
			A761QstUserCreUser = BC001G5_A761QstUserCreUser[0];
			A762QstUserUpdDate = BC001G5_A762QstUserUpdDate[0];
			A763QstUserUpdUser = BC001G5_A763QstUserUpdUser[0];
			A1RepId = BC001G5_A1RepId[0];
			Z1RepId = A1RepId;
			Z754QstUserId = A754QstUserId;
			sMode153 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal( ) ;
			Load1G153( ) ;
			if ( AnyError == 1 )
			{
				RcdFound153 = 0;
				InitializeNonKey1G153( ) ;
			}
			Gx_mode = sMode153;
		}
		else
		{
			RcdFound153 = 0;
			InitializeNonKey1G153( ) ;
			sMode153 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal( ) ;
			Gx_mode = sMode153;
		}
		pr_default.close(3);
	}

	/// <summary>
	/// Sets the mode from key existence, UPD if found and INS if not, then loads the row.
	/// </summary>
	protected void getEqualNoModal( )
	{
		GetKey1G153( ) ;
		if ( RcdFound153 == 0 )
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
	/// Validation only. IsConfirmed is cleared afterwards whatever the outcome.
	/// </summary>
	protected void insert_Check( )
	{
		CONFIRM_1G0( ) ;
		IsConfirmed = 0;
	}

	/// <summary>
	/// Update and delete checks share one path because CONFIRM_1G0 branches on Gx_mode itself.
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
	/// Skipped on insert. Otherwise it rereads the stored row through cursor index 2: status 103
	/// gives RecordIsLocked, and a missing row or any column that differs from its Z snapshot gives
	/// RecordWasChanged. Example: if another writer stamped a later QstUserUpdDate after this row
	/// was read, Z762QstUserUpdDate no longer matches and nothing is written. Cursor 2 is left open
	/// for EndLevel1G153 to close.
	/// </summary>
	protected void CheckOptimisticConcurrency1G153( )
	{
		if ( ! IsIns( ) )
		{
			/* Using cursor BC001G4 */
			pr_default.execute(2, new Object[] {A1RepId, A754QstUserId});
			if ( (pr_default.getStatus(2) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RepQuestionUser"}), "RecordIsLocked", 1, "");
				AnyError = 1;
				return  ;
			}
			Gx_longc = false;
			if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z764QstUserGUID, BC001G4_A764QstUserGUID[0]) != 0 ) || ( StringUtil.StrCmp(Z755QstUserName, BC001G4_A755QstUserName[0]) != 0 ) || ( StringUtil.StrCmp(Z758QstUserDsc, BC001G4_A758QstUserDsc[0]) != 0 ) || ( DateTime.Compare(Z760QstUserCreDate, BC001G4_A760QstUserCreDate[0]) != 0 ) || ( StringUtil.StrCmp(Z761QstUserCreUser, BC001G4_A761QstUserCreUser[0]) != 0 ) )
			{
				Gx_longc = true;
			}
			if ( Gx_longc || ( DateTime.Compare(Z762QstUserUpdDate, BC001G4_A762QstUserUpdDate[0]) != 0 ) || ( StringUtil.StrCmp(Z763QstUserUpdUser, BC001G4_A763QstUserUpdUser[0]) != 0 ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RepQuestionUser"}), "RecordWasChanged", 1, "");
				AnyError = 1;
				return  ;
			}
		}
	}

	/// <summary>
	/// Checks references, then snapshots values into Z with ZM1G153(0) and stamps the updater
	/// through AfterConfirm1G153. It inserts through cursor index 8 and then processes the language
	/// rows. Status 1 from the insert is reported as DuplicatePrimaryKey, which InsertOrUpdate
	/// relies on to fall back to an update.
	/// </summary>
	protected void Insert1G153( )
	{
		BeforeValidate1G153( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable1G153( ) ;
		}
		if ( AnyError == 0 )
		{
			ZM1G153( 0) ;
			CheckOptimisticConcurrency1G153( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm1G153( ) ;
				if ( AnyError == 0 )
				{
					BeforeInsert1G153( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001G10 */
						pr_default.execute(8, new Object[] {A754QstUserId, A764QstUserGUID, n755QstUserName, A755QstUserName, n758QstUserDsc, A758QstUserDsc, A760QstUserCreDate, A761QstUserCreUser, A762QstUserUpdDate, A763QstUserUpdUser, A1RepId});
						pr_default.close(8);
						// The table is marked as changed for the provider's smart cache before the
						// insert status is examined.
						pr_default.SmartCacheProvider.SetUpdated("RepQuestionUser");
						if ( (pr_default.getStatus(8) == 1) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								ProcessLevel1G153( ) ;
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
				Load1G153( ) ;
			}
			// EndLevel1G153 sets trnEnded only when no error occurred.
			EndLevel1G153( ) ;
		}
		CloseExtendedTableCursors1G153( ) ;
	}

	/// <summary>
	/// Runs the reference and concurrency checks, stamps the updater and updates the parent row
	/// through cursor index 9. It then processes the language rows and reloads the row with
	/// getByPrimaryKey, so the fields hold the stored values before callers copy them into the SDT.
	/// Status 103 from the update is reported as RecordIsLocked.
	/// </summary>
	protected void Update1G153( )
	{
		BeforeValidate1G153( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable1G153( ) ;
		}
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency1G153( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm1G153( ) ;
				if ( AnyError == 0 )
				{
					BeforeUpdate1G153( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001G11 */
						pr_default.execute(9, new Object[] {A764QstUserGUID, n755QstUserName, A755QstUserName, n758QstUserDsc, A758QstUserDsc, A760QstUserCreDate, A761QstUserCreUser, A762QstUserUpdDate, A763QstUserUpdUser, A1RepId, A754QstUserId});
						pr_default.close(9);
						pr_default.SmartCacheProvider.SetUpdated("RepQuestionUser");
						if ( (pr_default.getStatus(9) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RepQuestionUser"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate1G153( ) ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								ProcessLevel1G153( ) ;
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
			EndLevel1G153( ) ;
		}
		CloseExtendedTableCursors1G153( ) ;
	}

	protected void DeferredUpdate1G153( )
	{
	}

	/// <summary>
	/// After the concurrency check and the reference control, the stored language rows for the key
	/// are scanned and deleted one by one. Only then is the parent removed through cursor index 10,
	/// so the children go before the parent row.
	/// </summary>
	protected void delete( )
	{
		Gx_mode = "DLT";
		BeforeValidate1G153( ) ;
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency1G153( ) ;
		}
		if ( AnyError == 0 )
		{
			OnDeleteControls1G153( ) ;
			AfterConfirm1G153( ) ;
			if ( AnyError == 0 )
			{
				BeforeDelete1G153( ) ;
				if ( AnyError == 0 )
				{
					ScanKeyStart1G154( ) ;
					while ( RcdFound154 != 0 )
					{
						getByPrimaryKey1G154( ) ;
						Delete1G154( ) ;
						ScanKeyNext1G154( ) ;
					}
					ScanKeyEnd1G154( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001G12 */
						pr_default.execute(10, new Object[] {A1RepId, A754QstUserId});
						pr_default.close(10);
						pr_default.SmartCacheProvider.SetUpdated("RepQuestionUser");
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
		// Gx_mode is forced to DLT around EndLevel1G153 so its concurrency-cursor close runs, then
		// restored.
		sMode153 = Gx_mode;
		Gx_mode = "DLT";
		EndLevel1G153( ) ;
		Gx_mode = sMode153;
	}

	/// <summary>
	/// Refuses the delete when cursor index 11 finds a referencing row, reported as User Repository
	/// with CannotDeleteReferencedRecord.
	/// </summary>
	protected void OnDeleteControls1G153( )
	{
		standaloneModal( ) ;
		if ( AnyError == 0 )
		{
			/* Using cursor BC001G13 */
			pr_default.execute(11, new Object[] {A1RepId, A754QstUserId});
			if ( (pr_default.getStatus(11) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User Repository", "")}), "CannotDeleteReferencedRecord", 1, "");
				AnyError = 1;
			}
			pr_default.close(11);
		}
	}

	/// <summary>
	/// Applies the language collection to the database in two passes. The first pass inserts,
	/// updates or deletes each row according to its mode, skipping rows in INS mode that are not
	/// marked modified, and writes the key back into the row object. If no error occurred, the
	/// second pass drops DLT rows from the collection and reloads the remaining rows from the
	/// database in UPD mode, so the collection mirrors what was stored.
	/// </summary>
	protected void ProcessNestedLevel1G154( )
	{
		nGXsfl_154_idx = 0;
		while ( nGXsfl_154_idx < ((System.Collections.Generic.List<SdtRepositoryQuestionUser_Language>)bcRepositoryQuestionUser.gxTpr_Lng).Count )
		{
			ReadRow1G154( ) ;
			if ( StringUtil.Len( StringUtil.RTrim( Gx_mode)) == 0 )
			{
				if ( RcdFound154 == 0 )
				{
					Gx_mode = "INS";
				}
				else
				{
					Gx_mode = "UPD";
				}
			}
			if ( ! IsIns( ) || ( nIsMod_154 != 0 ) )
			{
				standaloneNotModal1G154( ) ;
				if ( IsIns( ) )
				{
					Gx_mode = "INS";
					Insert1G154( ) ;
				}
				else
				{
					if ( IsDlt( ) )
					{
						Gx_mode = "DLT";
						Delete1G154( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update1G154( ) ;
					}
				}
			}
			KeyVarsToRow154( ((SdtRepositoryQuestionUser_Language)((GeneXus.Utils.GXBaseCollection<SdtRepositoryQuestionUser_Language>)bcRepositoryQuestionUser.gxTpr_Lng).Item(nGXsfl_154_idx)) ) ;
		}
		if ( AnyError == 0 )
		{
			/* Batch update SDT rows */
			nGXsfl_154_idx = 0;
			while ( nGXsfl_154_idx < ((System.Collections.Generic.List<SdtRepositoryQuestionUser_Language>)bcRepositoryQuestionUser.gxTpr_Lng).Count )
			{
				ReadRow1G154( ) ;
				if ( StringUtil.Len( StringUtil.RTrim( Gx_mode)) == 0 )
				{
					if ( RcdFound154 == 0 )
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
					((GeneXus.Utils.GXBaseCollection<SdtRepositoryQuestionUser_Language>)bcRepositoryQuestionUser.gxTpr_Lng).RemoveElement(nGXsfl_154_idx);
					// RemoveElement shifts the following rows down by one, so the index steps back
					// and the next ReadRow1G154 reads the same position again. Example: with rows
					// 1 to 3 and row 2 in DLT, the index goes to 2, back to 1, then to 2 again,
					// which is now the former row 3.
					nGXsfl_154_idx = (short)(nGXsfl_154_idx-1);
				}
				else
				{
					Gx_mode = "UPD";
					getByPrimaryKey1G154( ) ;
					VarsToRow154( ((SdtRepositoryQuestionUser_Language)((GeneXus.Utils.GXBaseCollection<SdtRepositoryQuestionUser_Language>)bcRepositoryQuestionUser.gxTpr_Lng).Item(nGXsfl_154_idx)) ) ;
				}
			}
		}
		// Resets the child fields and flags so later calls do not inherit the last row's state.
		InitAll1G154( ) ;
		nRcdExists_154 = 0;
		nIsMod_154 = 0;
		Gxremove154 = 0;
	}

	protected void ProcessLevel1G153( )
	{
		/* Save parent mode. */
		sMode153 = Gx_mode;
		ProcessNestedLevel1G154( ) ;
		/* Restore parent mode. */
		Gx_mode = sMode153;
	}

	/// <summary>
	/// Closes the concurrency cursor, which is only opened outside insert, and marks the
	/// transaction ended when there was no error. On error it clears context.wjLoc and
	/// context.nUserReturn.
	/// </summary>
	protected void EndLevel1G153( )
	{
		if ( ! IsIns( ) )
		{
			pr_default.close(2);
		}
		if ( AnyError == 0 )
		{
			BeforeComplete1G153( ) ;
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
	/// Opens cursor index 12 for the key and loads the first match. The cursor stays open for
	/// ScanKeyNext1G153 and must be closed with ScanKeyEnd1G153.
	/// </summary>
	public void ScanKeyStart1G153( )
	{
		/* Using cursor BC001G14 */
		pr_default.execute(12, new Object[] {A1RepId, A754QstUserId});
		RcdFound153 = 0;
		if ( (pr_default.getStatus(12) != 101) )
		{
			RcdFound153 = 1;
			A754QstUserId = BC001G14_A754QstUserId[0];
			A764QstUserGUID = BC001G14_A764QstUserGUID[0];
			A755QstUserName = BC001G14_A755QstUserName[0];
			n755QstUserName = BC001G14_n755QstUserName[0];
			A758QstUserDsc = BC001G14_A758QstUserDsc[0];
			n758QstUserDsc = BC001G14_n758QstUserDsc[0];
			A760QstUserCreDate = BC001G14_A760QstUserCreDate[0];
			A761QstUserCreUser = BC001G14_A761QstUserCreUser[0];
			A762QstUserUpdDate = BC001G14_A762QstUserUpdDate[0];
			A763QstUserUpdUser = BC001G14_A763QstUserUpdUser[0];
			A1RepId = BC001G14_A1RepId[0];
		}
	}

	/// <summary>
	/// RcdFound153 is reset before loading so it ends at 0 once the cursor is exhausted.
	/// </summary>
	protected void ScanKeyNext1G153( )
	{
		pr_default.readNext(12);
		RcdFound153 = 0;
		ScanKeyLoad1G153( ) ;
	}

	/// <summary>
	/// Copies the current scan row while in DSP mode and restores the previous mode afterwards.
	/// </summary>
	protected void ScanKeyLoad1G153( )
	{
		sMode153 = Gx_mode;
		Gx_mode = "DSP";
		if ( (pr_default.getStatus(12) != 101) )
		{
			RcdFound153 = 1;
			A754QstUserId = BC001G14_A754QstUserId[0];
			A764QstUserGUID = BC001G14_A764QstUserGUID[0];
			A755QstUserName = BC001G14_A755QstUserName[0];
			n755QstUserName = BC001G14_n755QstUserName[0];
			A758QstUserDsc = BC001G14_A758QstUserDsc[0];
			n758QstUserDsc = BC001G14_n758QstUserDsc[0];
			A760QstUserCreDate = BC001G14_A760QstUserCreDate[0];
			A761QstUserCreUser = BC001G14_A761QstUserCreUser[0];
			A762QstUserUpdDate = BC001G14_A762QstUserUpdDate[0];
			A763QstUserUpdUser = BC001G14_A763QstUserUpdUser[0];
			A1RepId = BC001G14_A1RepId[0];
		}
		Gx_mode = sMode153;
	}

	protected void ScanKeyEnd1G153( )
	{
		pr_default.close(12);
	}

	/// <summary>
	/// Stamps the last-update time and user with the values standaloneModal last computed. It runs
	/// for insert, update and delete alike.
	/// </summary>
	protected void AfterConfirm1G153( )
	{
		A762QstUserUpdDate = AV7Now;
		A763QstUserUpdUser = AV8UserGUIDLoged;
	}

	protected void BeforeInsert1G153( )
	{
	}

	protected void BeforeUpdate1G153( )
	{
	}

	protected void BeforeDelete1G153( )
	{
	}

	protected void BeforeComplete1G153( )
	{
	}

	protected void BeforeValidate1G153( )
	{
	}

	protected void DisableAttributes1G153( )
	{
	}

	/// <summary>
	/// Snapshot for a language row. JID 10 or 0 copies name and description, and JID -10 also
	/// copies the three key parts.
	/// </summary>
	protected void ZM1G154( short GX_JID )
	{
		if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
		{
			Z757QstUserNameLng = A757QstUserNameLng;
			Z759QstUserDscLng = A759QstUserDscLng;
		}
		if ( GX_JID == -10 )
		{
			Z754QstUserId = A754QstUserId;
			Z756QstUserLngId = A756QstUserLngId;
			Z757QstUserNameLng = A757QstUserNameLng;
			Z759QstUserDscLng = A759QstUserDscLng;
			Z1RepId = A1RepId;
		}
	}

	protected void standaloneNotModal1G154( )
	{
	}

	protected void standaloneModal1G154( )
	{
	}

	/// <summary>
	/// Reads a language row by repository, question-user and language id through cursor index 13,
	/// and snapshots it into Z when found.
	/// </summary>
	protected void Load1G154( )
	{
		/* Using cursor BC001G15 */
		pr_default.execute(13, new Object[] {A1RepId, A754QstUserId, A756QstUserLngId});
		if ( (pr_default.getStatus(13) != 101) )
		{
			RcdFound154 = 1;
			A757QstUserNameLng = BC001G15_A757QstUserNameLng[0];
			n757QstUserNameLng = BC001G15_n757QstUserNameLng[0];
			A759QstUserDscLng = BC001G15_A759QstUserDscLng[0];
			n759QstUserDscLng = BC001G15_n759QstUserDscLng[0];
			ZM1G154( -10) ;
		}
		pr_default.close(13);
		OnLoadActions1G154( ) ;
	}

	protected void OnLoadActions1G154( )
	{
	}

	protected void CheckExtendedTable1G154( )
	{
		nIsDirty_154 = 0;
		Gx_BScreen = 1;
		standaloneModal1G154( ) ;
		Gx_BScreen = 0;
	}

	protected void CloseExtendedTableCursors1G154( )
	{
	}

	protected void enableDisable1G154( )
	{
	}

	/// <summary>
	/// Probes the current language row's key through cursor index 14.
	/// </summary>
	protected void GetKey1G154( )
	{
		/* Using cursor BC001G16 */
		pr_default.execute(14, new Object[] {A1RepId, A754QstUserId, A756QstUserLngId});
		if ( (pr_default.getStatus(14) != 101) )
		{
			RcdFound154 = 1;
		}
		else
		{
			RcdFound154 = 0;
		}
		pr_default.close(14);
	}

	/// <summary>
	/// Loads the current language row through cursor index 1. On a hit, previous values go to Z
	/// first, then the stored values and keys are taken and Load1G154 rereads in DSP mode. On a
	/// miss, the non-key fields are cleared.
	/// </summary>
	protected void getByPrimaryKey1G154( )
	{
		/* Using cursor BC001G3 */
		pr_default.execute(1, new Object[] {A1RepId, A754QstUserId, A756QstUserLngId});
		if ( (pr_default.getStatus(1) != 101) )
		{
			ZM1G154( 10) ;
			RcdFound154 = 1;
			InitializeNonKey1G154( ) ;
			A756QstUserLngId = BC001G3_A756QstUserLngId[0];
			A757QstUserNameLng = BC001G3_A757QstUserNameLng[0];
			n757QstUserNameLng = BC001G3_n757QstUserNameLng[0];
			A759QstUserDscLng = BC001G3_A759QstUserDscLng[0];
			n759QstUserDscLng = BC001G3_n759QstUserDscLng[0];
			Z1RepId = A1RepId;
			Z754QstUserId = A754QstUserId;
			Z756QstUserLngId = A756QstUserLngId;
			sMode154 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal1G154( ) ;
			Load1G154( ) ;
			Gx_mode = sMode154;
		}
		else
		{
			RcdFound154 = 0;
			InitializeNonKey1G154( ) ;
			sMode154 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal1G154( ) ;
			Gx_mode = sMode154;
		}
		if ( IsDsp( ) || IsDlt( ) )
		{
			DisableAttributes1G154( ) ;
		}
		pr_default.close(1);
	}

	/// <summary>
	/// Skipped on insert. Otherwise it rereads the language row through cursor index 0: status 103
	/// is a lock error, and a missing row or a name or description that differs from Z is
	/// RecordWasChanged.
	/// </summary>
	protected void CheckOptimisticConcurrency1G154( )
	{
		if ( ! IsIns( ) )
		{
			/* Using cursor BC001G2 */
			pr_default.execute(0, new Object[] {A1RepId, A754QstUserId, A756QstUserLngId});
			if ( (pr_default.getStatus(0) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RepQuestionUserLng"}), "RecordIsLocked", 1, "");
				AnyError = 1;
				return  ;
			}
			if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z757QstUserNameLng, BC001G2_A757QstUserNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z759QstUserDscLng, BC001G2_A759QstUserDscLng[0]) != 0 ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RepQuestionUserLng"}), "RecordWasChanged", 1, "");
				AnyError = 1;
				return  ;
			}
		}
	}

	/// <summary>
	/// Inserts one language row through cursor index 15; status 1 means the key already exists.
	/// </summary>
	protected void Insert1G154( )
	{
		BeforeValidate1G154( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable1G154( ) ;
		}
		if ( AnyError == 0 )
		{
			ZM1G154( 0) ;
			CheckOptimisticConcurrency1G154( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm1G154( ) ;
				if ( AnyError == 0 )
				{
					BeforeInsert1G154( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001G17 */
						pr_default.execute(15, new Object[] {A754QstUserId, A756QstUserLngId, n757QstUserNameLng, A757QstUserNameLng, n759QstUserDscLng, A759QstUserDscLng, A1RepId});
						pr_default.close(15);
						pr_default.SmartCacheProvider.SetUpdated("RepQuestionUserLng");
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
				Load1G154( ) ;
			}
			EndLevel1G154( ) ;
		}
		CloseExtendedTableCursors1G154( ) ;
	}

	/// <summary>
	/// Updates one language row through cursor index 16 after the concurrency check, then reloads
	/// it from the database. Status 103 is reported as a lock.
	/// </summary>
	protected void Update1G154( )
	{
		BeforeValidate1G154( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable1G154( ) ;
		}
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency1G154( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm1G154( ) ;
				if ( AnyError == 0 )
				{
					BeforeUpdate1G154( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001G18 */
						pr_default.execute(16, new Object[] {n757QstUserNameLng, A757QstUserNameLng, n759QstUserDscLng, A759QstUserDscLng, A1RepId, A754QstUserId, A756QstUserLngId});
						pr_default.close(16);
						pr_default.SmartCacheProvider.SetUpdated("RepQuestionUserLng");
						if ( (pr_default.getStatus(16) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RepQuestionUserLng"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate1G154( ) ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								getByPrimaryKey1G154( ) ;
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
			EndLevel1G154( ) ;
		}
		CloseExtendedTableCursors1G154( ) ;
	}

	protected void DeferredUpdate1G154( )
	{
	}

	/// <summary>
	/// Deletes one language row through cursor index 17 after the concurrency check. Gx_mode ends
	/// as DLT, since that is the value saved in sMode154.
	/// </summary>
	protected void Delete1G154( )
	{
		Gx_mode = "DLT";
		BeforeValidate1G154( ) ;
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency1G154( ) ;
		}
		if ( AnyError == 0 )
		{
			OnDeleteControls1G154( ) ;
			AfterConfirm1G154( ) ;
			if ( AnyError == 0 )
			{
				BeforeDelete1G154( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor BC001G19 */
					pr_default.execute(17, new Object[] {A1RepId, A754QstUserId, A756QstUserLngId});
					pr_default.close(17);
					pr_default.SmartCacheProvider.SetUpdated("RepQuestionUserLng");
					if ( AnyError != 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
						AnyError = 1;
					}
				}
			}
		}
		sMode154 = Gx_mode;
		Gx_mode = "DLT";
		EndLevel1G154( ) ;
		Gx_mode = sMode154;
	}

	protected void OnDeleteControls1G154( )
	{
		standaloneModal1G154( ) ;
	}

	/// <summary>
	/// Closes the concurrency cursor unless inserting, and on error clears context.wjLoc and
	/// context.nUserReturn. Unlike the parent level, it does not set trnEnded.
	/// </summary>
	protected void EndLevel1G154( )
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
	/// Opens cursor index 18 over the language rows of the current parent and loads the first one.
	/// It pairs with ScanKeyNext1G154 and ScanKeyEnd1G154.
	/// </summary>
	public void ScanKeyStart1G154( )
	{
		/* Using cursor BC001G20 */
		pr_default.execute(18, new Object[] {A1RepId, A754QstUserId});
		RcdFound154 = 0;
		if ( (pr_default.getStatus(18) != 101) )
		{
			RcdFound154 = 1;
			A756QstUserLngId = BC001G20_A756QstUserLngId[0];
			A757QstUserNameLng = BC001G20_A757QstUserNameLng[0];
			n757QstUserNameLng = BC001G20_n757QstUserNameLng[0];
			A759QstUserDscLng = BC001G20_A759QstUserDscLng[0];
			n759QstUserDscLng = BC001G20_n759QstUserDscLng[0];
		}
	}

	protected void ScanKeyNext1G154( )
	{
		// RcdFound154 drops to 0 when readNext runs past the last row, which ends the callers'
		// loops.
		pr_default.readNext(18);
		RcdFound154 = 0;
		ScanKeyLoad1G154( ) ;
	}

	protected void ScanKeyLoad1G154( )
	{
		sMode154 = Gx_mode;
		Gx_mode = "DSP";
		if ( (pr_default.getStatus(18) != 101) )
		{
			RcdFound154 = 1;
			A756QstUserLngId = BC001G20_A756QstUserLngId[0];
			A757QstUserNameLng = BC001G20_A757QstUserNameLng[0];
			n757QstUserNameLng = BC001G20_n757QstUserNameLng[0];
			A759QstUserDscLng = BC001G20_A759QstUserDscLng[0];
			n759QstUserDscLng = BC001G20_n759QstUserDscLng[0];
		}
		Gx_mode = sMode154;
	}

	protected void ScanKeyEnd1G154( )
	{
		pr_default.close(18);
	}

	protected void AfterConfirm1G154( )
	{
	}

	protected void BeforeInsert1G154( )
	{
	}

	protected void BeforeUpdate1G154( )
	{
	}

	protected void BeforeDelete1G154( )
	{
	}

	protected void BeforeComplete1G154( )
	{
	}

	protected void BeforeValidate1G154( )
	{
	}

	protected void DisableAttributes1G154( )
	{
	}

	protected void send_integrity_lvl_hashes1G154( )
	{
	}

	protected void send_integrity_lvl_hashes1G153( )
	{
	}

	protected void AddRow1G153( )
	{
		VarsToRow153( bcRepositoryQuestionUser) ;
	}

	protected void ReadRow1G153( )
	{
		// forceLoad 1 also takes the update and creation stamps from the SDT.
		RowToVars153( bcRepositoryQuestionUser, 1) ;
	}

	/// <summary>
	/// Appends a row object built from the current language fields. It is then marked UPD and
	/// unmodified, since the loaders use it for rows read from the database.
	/// </summary>
	protected void AddRow1G154( )
	{
		SdtRepositoryQuestionUser_Language obj154;
		obj154 = new SdtRepositoryQuestionUser_Language(context);
		VarsToRow154( obj154) ;
		((GeneXus.Utils.GXBaseCollection<SdtRepositoryQuestionUser_Language>)bcRepositoryQuestionUser.gxTpr_Lng).Add(obj154, 0);
		obj154.gxTpr_Mode = "UPD";
		obj154.gxTpr_Modified = 0;
	}

	protected void ReadRow1G154( )
	{
		// The index is advanced before reading, so 0 means before the first row.
		nGXsfl_154_idx = (short)(nGXsfl_154_idx+1);
		RowToVars154( ((SdtRepositoryQuestionUser_Language)((GeneXus.Utils.GXBaseCollection<SdtRepositoryQuestionUser_Language>)bcRepositoryQuestionUser.gxTpr_Lng).Item(nGXsfl_154_idx)), 1) ;
	}

	/// <summary>
	/// Clears every non-key current value and Z value. The creation fields take AV7Now and
	/// AV8UserGUIDLoged after those have been cleared themselves, so they end up MinValue and empty
	/// until standaloneModal refills them.
	/// </summary>
	protected void InitializeNonKey1G153( )
	{
		AV7Now = (DateTime)(DateTime.MinValue);
		AV8UserGUIDLoged = "";
		A764QstUserGUID = "";
		A755QstUserName = "";
		n755QstUserName = false;
		A758QstUserDsc = "";
		n758QstUserDsc = false;
		A762QstUserUpdDate = (DateTime)(DateTime.MinValue);
		A763QstUserUpdUser = "";
		A760QstUserCreDate = AV7Now;
		A761QstUserCreUser = AV8UserGUIDLoged;
		Z764QstUserGUID = "";
		Z755QstUserName = "";
		Z758QstUserDsc = "";
		Z760QstUserCreDate = DateTime.MinValue;
		Z761QstUserCreUser = "";
		Z762QstUserUpdDate = DateTime.MinValue;
		Z763QstUserUpdUser = "";
	}

	protected void InitAll1G153( )
	{
		A1RepId = 0;
		A754QstUserId = 0;
		InitializeNonKey1G153( ) ;
	}

	/// <summary>
	/// Restores creator and creation date from the i-prefixed insert defaults.
	/// </summary>
	protected void StandaloneModalInsert( )
	{
		A761QstUserCreUser = i761QstUserCreUser;
		A760QstUserCreDate = i760QstUserCreDate;
	}

	protected void InitializeNonKey1G154( )
	{
		A757QstUserNameLng = "";
		n757QstUserNameLng = false;
		A759QstUserDscLng = "";
		n759QstUserDscLng = false;
		Z757QstUserNameLng = "";
		Z759QstUserDscLng = "";
	}

	protected void InitAll1G154( )
	{
		A756QstUserLngId = "";
		InitializeNonKey1G154( ) ;
	}

	protected void StandaloneModalInsert1G154( )
	{
	}

	/// <summary>
	/// The mode tests compare exactly, so an empty mode matches none of them.
	/// </summary>
	protected bool IsIns( )
	{
		if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			return false;
		return true ;
	}

	protected bool IsDlt( )
	{
		if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
			return false;
		return true ;
	}

	protected bool IsUpd( )
	{
		if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
			return false;
		return true ;
	}

	protected bool IsDsp( )
	{
		if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			return false;
		return true ;
	}

	/// <summary>
	/// Copies current values, Z snapshots and null flags into the SDT, turning each flag into 0 or
	/// 1 for its _N property.
	/// </summary>
	public void VarsToRow153( SdtRepositoryQuestionUser obj153 )
	{
		obj153.gxTpr_Mode = Gx_mode;
		obj153.gxTpr_Qstuserguid = A764QstUserGUID;
		obj153.gxTpr_Qstusername = A755QstUserName;
		obj153.gxTpr_Qstuserdsc = A758QstUserDsc;
		obj153.gxTpr_Qstuserupddate = A762QstUserUpdDate;
		obj153.gxTpr_Qstuserupduser = A763QstUserUpdUser;
		obj153.gxTpr_Qstusercredate = A760QstUserCreDate;
		obj153.gxTpr_Qstusercreuser = A761QstUserCreUser;
		obj153.gxTpr_Repid = A1RepId;
		obj153.gxTpr_Qstuserid = A754QstUserId;
		obj153.gxTpr_Repid_Z = Z1RepId;
		obj153.gxTpr_Qstuserid_Z = Z754QstUserId;
		obj153.gxTpr_Qstuserguid_Z = Z764QstUserGUID;
		obj153.gxTpr_Qstusername_Z = Z755QstUserName;
		obj153.gxTpr_Qstuserdsc_Z = Z758QstUserDsc;
		obj153.gxTpr_Qstusercredate_Z = Z760QstUserCreDate;
		obj153.gxTpr_Qstusercreuser_Z = Z761QstUserCreUser;
		obj153.gxTpr_Qstuserupddate_Z = Z762QstUserUpdDate;
		obj153.gxTpr_Qstuserupduser_Z = Z763QstUserUpdUser;
		obj153.gxTpr_Qstusername_N = (short)(Convert.ToInt16(n755QstUserName));
		obj153.gxTpr_Qstuserdsc_N = (short)(Convert.ToInt16(n758QstUserDsc));
		obj153.gxTpr_Mode = Gx_mode;
		return  ;
	}

	public void KeyVarsToRow153( SdtRepositoryQuestionUser obj153 )
	{
		obj153.gxTpr_Repid = A1RepId;
		obj153.gxTpr_Qstuserid = A754QstUserId;
		return  ;
	}

	/// <summary>
	/// The reverse of VarsToRow153. With forceLoad 0, as used by Load and Check, the update and
	/// creation stamps keep their field values instead of taking the SDT's. The null flags are
	/// cleared first and then taken from the _N properties, so the SDT has the last word.
	/// </summary>
	public void RowToVars153( SdtRepositoryQuestionUser obj153 ,
							  int forceLoad )
	{
		Gx_mode = obj153.gxTpr_Mode;
		A764QstUserGUID = obj153.gxTpr_Qstuserguid;
		A755QstUserName = obj153.gxTpr_Qstusername;
		n755QstUserName = false;
		A758QstUserDsc = obj153.gxTpr_Qstuserdsc;
		n758QstUserDsc = false;
		if ( ( forceLoad == 1 ) )
		{
			A762QstUserUpdDate = obj153.gxTpr_Qstuserupddate;
		}
		if ( ( forceLoad == 1 ) )
		{
			A763QstUserUpdUser = obj153.gxTpr_Qstuserupduser;
		}
		if ( ( forceLoad == 1 ) )
		{
			A760QstUserCreDate = obj153.gxTpr_Qstusercredate;
		}
		if ( ( forceLoad == 1 ) )
		{
			A761QstUserCreUser = obj153.gxTpr_Qstusercreuser;
		}
		A1RepId = obj153.gxTpr_Repid;
		A754QstUserId = obj153.gxTpr_Qstuserid;
		Z1RepId = obj153.gxTpr_Repid_Z;
		Z754QstUserId = obj153.gxTpr_Qstuserid_Z;
		Z764QstUserGUID = obj153.gxTpr_Qstuserguid_Z;
		Z755QstUserName = obj153.gxTpr_Qstusername_Z;
		Z758QstUserDsc = obj153.gxTpr_Qstuserdsc_Z;
		Z760QstUserCreDate = obj153.gxTpr_Qstusercredate_Z;
		Z761QstUserCreUser = obj153.gxTpr_Qstusercreuser_Z;
		Z762QstUserUpdDate = obj153.gxTpr_Qstuserupddate_Z;
		Z763QstUserUpdUser = obj153.gxTpr_Qstuserupduser_Z;
		n755QstUserName = (bool)(Convert.ToBoolean(obj153.gxTpr_Qstusername_N));
		n758QstUserDsc = (bool)(Convert.ToBoolean(obj153.gxTpr_Qstuserdsc_N));
		Gx_mode = obj153.gxTpr_Mode;
		return  ;
	}

	/// <summary>
	/// Copies a language row's fields into its row object, including nIsMod_154 as its Modified
	/// flag.
	/// </summary>
	public void VarsToRow154( SdtRepositoryQuestionUser_Language obj154 )
	{
		obj154.gxTpr_Mode = Gx_mode;
		obj154.gxTpr_Qstusernamelng = A757QstUserNameLng;
		obj154.gxTpr_Qstuserdsclng = A759QstUserDscLng;
		obj154.gxTpr_Qstuserlngid = A756QstUserLngId;
		obj154.gxTpr_Qstuserlngid_Z = Z756QstUserLngId;
		obj154.gxTpr_Qstusernamelng_Z = Z757QstUserNameLng;
		obj154.gxTpr_Qstuserdsclng_Z = Z759QstUserDscLng;
		obj154.gxTpr_Qstusernamelng_N = (short)(Convert.ToInt16(n757QstUserNameLng));
		obj154.gxTpr_Qstuserdsclng_N = (short)(Convert.ToInt16(n759QstUserDscLng));
		obj154.gxTpr_Modified = nIsMod_154;
		return  ;
	}

	public void KeyVarsToRow154( SdtRepositoryQuestionUser_Language obj154 )
	{
		obj154.gxTpr_Qstuserlngid = A756QstUserLngId;
		return  ;
	}

	/// <summary>
	/// The mode read here is what the child passes act on for this row.
	/// </summary>
	public void RowToVars154( SdtRepositoryQuestionUser_Language obj154 ,
							  int forceLoad )
	{
		Gx_mode = obj154.gxTpr_Mode;
		A757QstUserNameLng = obj154.gxTpr_Qstusernamelng;
		n757QstUserNameLng = false;
		A759QstUserDscLng = obj154.gxTpr_Qstuserdsclng;
		n759QstUserDscLng = false;
		A756QstUserLngId = obj154.gxTpr_Qstuserlngid;
		Z756QstUserLngId = obj154.gxTpr_Qstuserlngid_Z;
		Z757QstUserNameLng = obj154.gxTpr_Qstusernamelng_Z;
		Z759QstUserDscLng = obj154.gxTpr_Qstuserdsclng_Z;
		n757QstUserNameLng = (bool)(Convert.ToBoolean(obj154.gxTpr_Qstusernamelng_N));
		n759QstUserDscLng = (bool)(Convert.ToBoolean(obj154.gxTpr_Qstuserdsclng_N));
		nIsMod_154 = obj154.gxTpr_Modified;
		return  ;
	}

	/// <summary>
	/// Loads the row whose key arrives as two parameters, repository id then question-user id, into
	/// the SDT along with its language rows. Messages go to LclMsgLst while the call runs.
	/// </summary>
	public void LoadKey( Object[] obj )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		A1RepId = (int)getParm(obj,0);
		A754QstUserId = (int)getParm(obj,1);
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		InitializeNonKey1G153( ) ;
		ScanKeyStart1G153( ) ;
		if ( RcdFound153 == 0 )
		{
			// No stored row: mode becomes INS, but the repository the key names must still exist.
			Gx_mode = "INS";
			/* Using cursor BC001G21 */
			pr_default.execute(19, new Object[] {A1RepId});
			if ( (pr_default.getStatus(19) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			pr_default.close(19);
		}
		else
		{
			Gx_mode = "UPD";
			Z1RepId = A1RepId;
			Z754QstUserId = A754QstUserId;
		}
		// Snapshots all current values, keys included, so a following Save sees an unchanged key.
		ZM1G153( -7) ;
		OnLoadActions1G153( ) ;
		AddRow1G153( ) ;
		((GeneXus.Utils.GXBaseCollection<SdtRepositoryQuestionUser_Language>)bcRepositoryQuestionUser.gxTpr_Lng).ClearCollection();
		if ( RcdFound153 == 1 )
		{
			ScanKeyStart1G154( ) ;
			nGXsfl_154_idx = 1;
			while ( RcdFound154 != 0 )
			{
				Z1RepId = A1RepId;
				Z754QstUserId = A754QstUserId;
				Z756QstUserLngId = A756QstUserLngId;
				ZM1G154( -10) ;
				OnLoadActions1G154( ) ;
				nRcdExists_154 = 1;
				nIsMod_154 = 0;
				AddRow1G154( ) ;
				nGXsfl_154_idx = (short)(nGXsfl_154_idx+1);
				ScanKeyNext1G154( ) ;
			}
			ScanKeyEnd1G154( ) ;
		}
		ScanKeyEnd1G153( ) ;
		// Reported after the SDT was filled, so on a miss the SDT still carries the cleared values
		// and INS mode, while Errors() returns 1.
		if ( RcdFound153 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
			AnyError = 1;
		}
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Works like LoadKey, but takes the key from the SDT itself through RowToVars153 with
	/// forceLoad 0.
	/// </summary>
	public void Load( )
	{
		AnyError = 0;
		LclMsgLst.removeAllItems();
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		RowToVars153( bcRepositoryQuestionUser, 0) ;
		ScanKeyStart1G153( ) ;
		if ( RcdFound153 == 0 )
		{
			Gx_mode = "INS";
			/* Using cursor BC001G21 */
			pr_default.execute(19, new Object[] {A1RepId});
			if ( (pr_default.getStatus(19) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			pr_default.close(19);
		}
		else
		{
			Gx_mode = "UPD";
			Z1RepId = A1RepId;
			Z754QstUserId = A754QstUserId;
		}
		ZM1G153( -7) ;
		OnLoadActions1G153( ) ;
		AddRow1G153( ) ;
		((GeneXus.Utils.GXBaseCollection<SdtRepositoryQuestionUser_Language>)bcRepositoryQuestionUser.gxTpr_Lng).ClearCollection();
		if ( RcdFound153 == 1 )
		{
			ScanKeyStart1G154( ) ;
			nGXsfl_154_idx = 1;
			while ( RcdFound154 != 0 )
			{
				Z1RepId = A1RepId;
				Z754QstUserId = A754QstUserId;
				Z756QstUserLngId = A756QstUserLngId;
				ZM1G154( -10) ;
				OnLoadActions1G154( ) ;
				nRcdExists_154 = 1;
				nIsMod_154 = 0;
				AddRow1G154( ) ;
				nGXsfl_154_idx = (short)(nGXsfl_154_idx+1);
				ScanKeyNext1G154( ) ;
			}
			ScanKeyEnd1G154( ) ;
		}
		ScanKeyEnd1G153( ) ;
		if ( RcdFound153 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
			AnyError = 1;
		}
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Chooses insert, update or delete from the mode, whether the key exists, and whether the key
	/// differs from the Z snapshot. Example: with mode UPD, Z key (3, 10), current key (3, 11) and
	/// no row (3, 11) stored, the result is a GXM_getbeforeupd error; the same case with an empty
	/// mode inserts (3, 11).
	/// </summary>
	protected void SaveImpl( )
	{
		nKeyPressed = 1;
		GetKey1G153( ) ;
		if ( IsIns( ) )
		{
			/* Insert record */
			Insert1G153( ) ;
		}
		else
		{
			if ( RcdFound153 == 1 )
			{
				// A found key that differs from Z is refused; the key is reverted to Z and nothing
				// is written.
				if ( A1RepId != Z1RepId || A754QstUserId != Z754QstUserId )
				{
					A1RepId = Z1RepId;
					A754QstUserId = Z754QstUserId;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete( ) ;
					AfterTrn( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					Update1G153( ) ;
				}
			}
			else
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else if ( A1RepId != Z1RepId || A754QstUserId != Z754QstUserId )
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
						Insert1G153( ) ;
					}
				}
				else
				{
					// The key is unchanged but no row exists: an update targets a vanished row,
					// and any other mode inserts.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert1G153( ) ;
					}
				}
			}
		}
		AfterTrn( ) ;
	}

	/// <summary>
	/// Takes all values from the SDT, lets SaveImpl pick the operation, and writes the results back
	/// into the SDT, including the new mode and Z values. It returns nothing, so callers read
	/// Errors() afterwards.
	/// </summary>
	public void Save( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		IsConfirmed = 1;
		RowToVars153( bcRepositoryQuestionUser, 1) ;
		SaveImpl( ) ;
		VarsToRow153( bcRepositoryQuestionUser) ;
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Forces an insert whatever the SDT's mode, and returns true when no error was raised.
	/// </summary>
	public bool Insert( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		IsConfirmed = 1;
		RowToVars153( bcRepositoryQuestionUser, 1) ;
		Gx_mode = "INS";
		Insert1G153( ) ;
		AfterTrn( ) ;
		VarsToRow153( bcRepositoryQuestionUser) ;
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// In UPD mode it saves directly. Otherwise it loads the stored row into a separate business
	/// component, merges in the changed values with UpdateDirties, saves that, and copies the
	/// result into this SDT, adopting the helper's messages, error state and mode.
	/// </summary>
	protected void UpdateImpl( )
	{
		if ( IsUpd( ) )
		{
			SaveImpl( ) ;
			VarsToRow153( bcRepositoryQuestionUser) ;
		}
		else
		{
			SdtRepositoryQuestionUser auxBC = new GeneXus.Security.API.SdtRepositoryQuestionUser(context) ;
			IGxSilentTrn auxTrn = auxBC.getTransaction() ;
			auxBC.Load(A1RepId, A754QstUserId);
			if (auxTrn.Errors()==0)
			{
				auxBC.UpdateDirties(bcRepositoryQuestionUser);
				auxBC.Save();
				bcRepositoryQuestionUser.Copy((GxUserType)(auxBC));
			}
			// LclMsgLst is replaced by the helper's list, so GetMessages then reports the helper's
			// messages.
			LclMsgLst = auxTrn.GetMessages();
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
	/// Returns true when no error was raised. Restoring the message list happens here, not in
	/// UpdateImpl.
	/// </summary>
	public bool Update( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		IsConfirmed = 1;
		RowToVars153( bcRepositoryQuestionUser, 1) ;
		UpdateImpl( ) ;
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// Tries an insert first. Only when that fails and message item 1 has the value
	/// DuplicatePrimaryKey are the messages cleared and an update attempted; any other failure is
	/// returned as it is.
	/// </summary>
	public bool InsertOrUpdate( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		IsConfirmed = 1;
		RowToVars153( bcRepositoryQuestionUser, 1) ;
		Gx_mode = "INS";
		Insert1G153( ) ;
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
				VarsToRow153( bcRepositoryQuestionUser) ;
			}
		}
		else
		{
			AfterTrn( ) ;
			VarsToRow153( bcRepositoryQuestionUser) ;
		}
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// Follows the same decision tree as SaveImpl but through the *_Check methods, which validate
	/// without writing. It then closes the read cursors and rolls back the data stores, and the SDT
	/// receives the resulting mode and values.
	/// </summary>
	public void Check( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		RowToVars153( bcRepositoryQuestionUser, 0) ;
		nKeyPressed = 3;
		IsConfirmed = 0;
		GetKey1G153( ) ;
		if ( RcdFound153 == 1 )
		{
			if ( IsIns( ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
				AnyError = 1;
			}
			else if ( A1RepId != Z1RepId || A754QstUserId != Z754QstUserId )
			{
				A1RepId = Z1RepId;
				A754QstUserId = Z754QstUserId;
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
			if ( A1RepId != Z1RepId || A754QstUserId != Z754QstUserId )
			{
				/* Insert record */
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
					/* Insert record */
					Gx_mode = "INS";
					insert_Check( ) ;
				}
			}
		}
		// The lookups run by the checks can leave these cursors open, so they are closed before
		// the rollback.
		pr_default.close(3);
		pr_default.close(1);
		pr_default.close(19);
		context.RollbackDataStores("repositoryquestionuser_bc",pr_default);
		VarsToRow153( bcRepositoryQuestionUser) ;
		context.GX_msglist = BackMsgLst;
		return  ;
	}

	/// <summary>
	/// Collapses AnyError to 0 or 1.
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
	/// Refreshes Gx_mode from the SDT before returning it, so the result reflects the SDT rather
	/// than the last internal step.
	/// </summary>
	public string GetMode( )
	{
		Gx_mode = bcRepositoryQuestionUser.gxTpr_Mode;
		return Gx_mode ;
	}

	public void SetMode( string lMode )
	{
		Gx_mode = lMode;
		bcRepositoryQuestionUser.gxTpr_Mode = Gx_mode;
		return  ;
	}

	/// <summary>
	/// Attaches a different SDT and defaults an empty mode to INS. With sdtToBc 1, the current
	/// fields are written into it through VarsToRow153; otherwise its values are read into the
	/// fields. Passing the SDT that is already attached only defaults its mode.
	/// </summary>
	public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
						short sdtToBc )
	{
		if ( sdt != bcRepositoryQuestionUser )
		{
			bcRepositoryQuestionUser = (GeneXus.Security.API.SdtRepositoryQuestionUser)(sdt);
			if ( StringUtil.StrCmp(bcRepositoryQuestionUser.gxTpr_Mode, "") == 0 )
			{
				bcRepositoryQuestionUser.gxTpr_Mode = "INS";
			}
			if ( sdtToBc == 1 )
			{
				VarsToRow153( bcRepositoryQuestionUser) ;
			}
			else
			{
				RowToVars153( bcRepositoryQuestionUser, 1) ;
			}
		}
		else
		{
			if ( StringUtil.StrCmp(bcRepositoryQuestionUser.gxTpr_Mode, "") == 0 )
			{
				bcRepositoryQuestionUser.gxTpr_Mode = "INS";
			}
		}
		return  ;
	}

	public void ReloadFromSDT( )
	{
		RowToVars153( bcRepositoryQuestionUser, 1) ;
		return  ;
	}

	public void ForceCommitOnExit( )
	{
		mustCommit = true ;
	}

	public GeneXus.Security.API.SdtRepositoryQuestionUser RepositoryQuestionUser_BC
	{
		get {
			return bcRepositoryQuestionUser ;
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
	/// Flushes output and closes the read cursors. Connections are only closed when this instance
	/// created its own context.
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
		pr_default.close(19);
	}

	/// <summary>
	/// Sets every field to an empty value, allocates one-element result buffers per cursor and
	/// builds the cursor provider. The provider's inner arrays run in cursor order, index 0 through
	/// 19, which is why the integers passed to pr_default match these positions. The empty arrays
	/// belong to the insert, update and delete cursors, which return no columns.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "";
		PreviousTooltip = "";
		PreviousCaption = "";
		Gx_mode = "";
		endTrnMsgTxt = "";
		endTrnMsgCod = "";
		sMode153 = "";
		Z764QstUserGUID = "";
		A764QstUserGUID = "";
		Z755QstUserName = "";
		A755QstUserName = "";
		Z758QstUserDsc = "";
		A758QstUserDsc = "";
		Z760QstUserCreDate = (DateTime)(DateTime.MinValue);
		A760QstUserCreDate = (DateTime)(DateTime.MinValue);
		Z761QstUserCreUser = "";
		A761QstUserCreUser = "";
		Z762QstUserUpdDate = (DateTime)(DateTime.MinValue);
		A762QstUserUpdDate = (DateTime)(DateTime.MinValue);
		Z763QstUserUpdUser = "";
		A763QstUserUpdUser = "";
		AV7Now = (DateTime)(DateTime.MinValue);
		AV8UserGUIDLoged = "";
		GXt_char1 = "";
		BC001G7_A754QstUserId = new int[1] ;
		BC001G7_A764QstUserGUID = new string[] {""} ;
		BC001G7_A755QstUserName = new string[] {""} ;
		BC001G7_n755QstUserName = new bool[] {false} ;
		BC001G7_A758QstUserDsc = new string[] {""} ;
		BC001G7_n758QstUserDsc = new bool[] {false} ;
		BC001G7_A760QstUserCreDate = new DateTime[] {DateTime.MinValue} ;
		BC001G7_A761QstUserCreUser = new string[] {""} ;
		BC001G7_A762QstUserUpdDate = new DateTime[] {DateTime.MinValue} ;
		BC001G7_A763QstUserUpdUser = new string[] {""} ;
		BC001G7_A1RepId = new int[1] ;
		BC001G6_A1RepId = new int[1] ;
		BC001G8_A1RepId = new int[1] ;
		BC001G9_A1RepId = new int[1] ;
		BC001G9_A754QstUserId = new int[1] ;
		BC001G5_A754QstUserId = new int[1] ;
		BC001G5_A764QstUserGUID = new string[] {""} ;
		BC001G5_A755QstUserName = new string[] {""} ;
		BC001G5_n755QstUserName = new bool[] {false} ;
		BC001G5_A758QstUserDsc = new string[] {""} ;
		BC001G5_n758QstUserDsc = new bool[] {false} ;
		BC001G5_A760QstUserCreDate = new DateTime[] {DateTime.MinValue} ;
		BC001G5_A761QstUserCreUser = new string[] {""} ;
		BC001G5_A762QstUserUpdDate = new DateTime[] {DateTime.MinValue} ;
		BC001G5_A763QstUserUpdUser = new string[] {""} ;
		BC001G5_A1RepId = new int[1] ;
		BC001G4_A754QstUserId = new int[1] ;
		BC001G4_A764QstUserGUID = new string[] {""} ;
		BC001G4_A755QstUserName = new string[] {""} ;
		BC001G4_n755QstUserName = new bool[] {false} ;
		BC001G4_A758QstUserDsc = new string[] {""} ;
		BC001G4_n758QstUserDsc = new bool[] {false} ;
		BC001G4_A760QstUserCreDate = new DateTime[] {DateTime.MinValue} ;
		BC001G4_A761QstUserCreUser = new string[] {""} ;
		BC001G4_A762QstUserUpdDate = new DateTime[] {DateTime.MinValue} ;
		BC001G4_A763QstUserUpdUser = new string[] {""} ;
		BC001G4_A1RepId = new int[1] ;
		BC001G13_A286UserGUID = new string[] {""} ;
		BC001G13_A1RepId = new int[1] ;
		BC001G14_A754QstUserId = new int[1] ;
		BC001G14_A764QstUserGUID = new string[] {""} ;
		BC001G14_A755QstUserName = new string[] {""} ;
		BC001G14_n755QstUserName = new bool[] {false} ;
		BC001G14_A758QstUserDsc = new string[] {""} ;
		BC001G14_n758QstUserDsc = new bool[] {false} ;
		BC001G14_A760QstUserCreDate = new DateTime[] {DateTime.MinValue} ;
		BC001G14_A761QstUserCreUser = new string[] {""} ;
		BC001G14_A762QstUserUpdDate = new DateTime[] {DateTime.MinValue} ;
		BC001G14_A763QstUserUpdUser = new string[] {""} ;
		BC001G14_A1RepId = new int[1] ;
		Z757QstUserNameLng = "";
		A757QstUserNameLng = "";
		Z759QstUserDscLng = "";
		A759QstUserDscLng = "";
		Z756QstUserLngId = "";
		A756QstUserLngId = "";
		BC001G15_A754QstUserId = new int[1] ;
		BC001G15_A756QstUserLngId = new string[] {""} ;
		BC001G15_A757QstUserNameLng = new string[] {""} ;
		BC001G15_n757QstUserNameLng = new bool[] {false} ;
		BC001G15_A759QstUserDscLng = new string[] {""} ;
		BC001G15_n759QstUserDscLng = new bool[] {false} ;
		BC001G15_A1RepId = new int[1] ;
		BC001G16_A1RepId = new int[1] ;
		BC001G16_A754QstUserId = new int[1] ;
		BC001G16_A756QstUserLngId = new string[] {""} ;
		BC001G3_A754QstUserId = new int[1] ;
		BC001G3_A756QstUserLngId = new string[] {""} ;
		BC001G3_A757QstUserNameLng = new string[] {""} ;
		BC001G3_n757QstUserNameLng = new bool[] {false} ;
		BC001G3_A759QstUserDscLng = new string[] {""} ;
		BC001G3_n759QstUserDscLng = new bool[] {false} ;
		BC001G3_A1RepId = new int[1] ;
		sMode154 = "";
		BC001G2_A754QstUserId = new int[1] ;
		BC001G2_A756QstUserLngId = new string[] {""} ;
		BC001G2_A757QstUserNameLng = new string[] {""} ;
		BC001G2_n757QstUserNameLng = new bool[] {false} ;
		BC001G2_A759QstUserDscLng = new string[] {""} ;
		BC001G2_n759QstUserDscLng = new bool[] {false} ;
		BC001G2_A1RepId = new int[1] ;
		BC001G20_A754QstUserId = new int[1] ;
		BC001G20_A756QstUserLngId = new string[] {""} ;
		BC001G20_A757QstUserNameLng = new string[] {""} ;
		BC001G20_n757QstUserNameLng = new bool[] {false} ;
		BC001G20_A759QstUserDscLng = new string[] {""} ;
		BC001G20_n759QstUserDscLng = new bool[] {false} ;
		BC001G20_A1RepId = new int[1] ;
		i761QstUserCreUser = "";
		i760QstUserCreDate = (DateTime)(DateTime.MinValue);
		BackMsgLst = new GeneXus.Application.msglist();
		LclMsgLst = new GeneXus.Application.msglist();
		BC001G21_A1RepId = new int[1] ;
		pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Security.API.repositoryquestionuser_bc__gam(),
			new Object[][] {
			}
		);
		pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Security.API.repositoryquestionuser_bc__default(),
			new Object[][] {
				new Object[] {
				BC001G2_A754QstUserId, BC001G2_A756QstUserLngId, BC001G2_A757QstUserNameLng, BC001G2_n757QstUserNameLng, BC001G2_A759QstUserDscLng, BC001G2_n759QstUserDscLng, BC001G2_A1RepId
				}
				, new Object[] {
				BC001G3_A754QstUserId, BC001G3_A756QstUserLngId, BC001G3_A757QstUserNameLng, BC001G3_n757QstUserNameLng, BC001G3_A759QstUserDscLng, BC001G3_n759QstUserDscLng, BC001G3_A1RepId
				}
				, new Object[] {
				BC001G4_A754QstUserId, BC001G4_A764QstUserGUID, BC001G4_A755QstUserName, BC001G4_n755QstUserName, BC001G4_A758QstUserDsc, BC001G4_n758QstUserDsc, BC001G4_A760QstUserCreDate, BC001G4_A761QstUserCreUser, BC001G4_A762QstUserUpdDate, BC001G4_A763QstUserUpdUser,
				BC001G4_A1RepId
				}
				, new Object[] {
				BC001G5_A754QstUserId, BC001G5_A764QstUserGUID, BC001G5_A755QstUserName, BC001G5_n755QstUserName, BC001G5_A758QstUserDsc, BC001G5_n758QstUserDsc, BC001G5_A760QstUserCreDate, BC001G5_A761QstUserCreUser, BC001G5_A762QstUserUpdDate, BC001G5_A763QstUserUpdUser,
				BC001G5_A1RepId
				}
				, new Object[] {
				BC001G6_A1RepId
				}
				, new Object[] {
				BC001G7_A754QstUserId, BC001G7_A764QstUserGUID, BC001G7_A755QstUserName, BC001G7_n755QstUserName, BC001G7_A758QstUserDsc, BC001G7_n758QstUserDsc, BC001G7_A760QstUserCreDate, BC001G7_A761QstUserCreUser, BC001G7_A762QstUserUpdDate, BC001G7_A763QstUserUpdUser,
				BC001G7_A1RepId
				}
				, new Object[] {
				BC001G8_A1RepId
				}
				, new Object[] {
				BC001G9_A1RepId, BC001G9_A754QstUserId
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				BC001G13_A286UserGUID, BC001G13_A1RepId
				}
				, new Object[] {
				BC001G14_A754QstUserId, BC001G14_A764QstUserGUID, BC001G14_A755QstUserName, BC001G14_n755QstUserName, BC001G14_A758QstUserDsc, BC001G14_n758QstUserDsc, BC001G14_A760QstUserCreDate, BC001G14_A761QstUserCreUser, BC001G14_A762QstUserUpdDate, BC001G14_A763QstUserUpdUser,
				BC001G14_A1RepId
				}
				, new Object[] {
				BC001G15_A754QstUserId, BC001G15_A756QstUserLngId, BC001G15_A757QstUserNameLng, BC001G15_n757QstUserNameLng, BC001G15_A759QstUserDscLng, BC001G15_n759QstUserDscLng, BC001G15_A1RepId
				}
				, new Object[] {
				BC001G16_A1RepId, BC001G16_A754QstUserId, BC001G16_A756QstUserLngId
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				BC001G20_A754QstUserId, BC001G20_A756QstUserLngId, BC001G20_A757QstUserNameLng, BC001G20_n757QstUserNameLng, BC001G20_A759QstUserDscLng, BC001G20_n759QstUserDscLng, BC001G20_A1RepId
				}
				, new Object[] {
				BC001G21_A1RepId
				}
			}
		);
		Z760QstUserCreDate = (DateTime)(DateTime.MinValue);
		A760QstUserCreDate = (DateTime)(DateTime.MinValue);
		i760QstUserCreDate = (DateTime)(DateTime.MinValue);
		Z761QstUserCreUser = "";
		A761QstUserCreUser = "";
		i761QstUserCreUser = "";
		// standaloneNotModal clears Gx_BScreen, so the first insert applies the creator and
		// creation-date defaults.
		INITTRN();
		standaloneNotModal( ) ;
	}

}

}
