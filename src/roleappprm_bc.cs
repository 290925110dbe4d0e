/*
 * Loads, validates and writes a RoleAppPrm record and its Prop child rows for callers holding an
 * SdtRoleAppPrm. Each public entry point swaps LclMsgLst into context.GX_msglist and copies the
 * bound SDT into the A and Z working fields with RowToVars168. It then runs checks and cursor
 * calls on pr_default, copies the fields back with VarsToRow168 and restores the caller's list.
 * The Gx_mode string (INS, UPD, DLT or DSP) and the AnyError flag are shared by every step and
 * decide which branches run. Parent writes reach the Prop collection through ProcessLevel0S168,
 * and pr_default and the cursor buffers exist only after initialize runs.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
#pragma warning disable CS8618
	/// <summary>
	/// Implements IGxSilentTrn, so callers drive it through Save, Insert, Update, InsertOrUpdate,
	/// Check, Load and Errors/GetMessages. One instance holds the working state of one parent
	/// record, and of the Prop row being processed, at a time.
	/// </summary>
	public class roleappprm_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// IsConfirmed is set to 1 by the public write calls and by a clean CONFIRM_0S0, and
		/// insert_Check resets it to 0. IsModified is cleared by EndLevel0S168.
		/// </summary>
		short IsConfirmed ;
		short IsModified ;
		/// <summary>
		/// AnyError is the shared failure flag. Any step that adds an error message sets it to 1,
		/// and most later steps run only while it is 0, so the first failure stops the remaining
		/// writes of a call.
		/// </summary>
		short AnyError ;
		short nKeyPressed ;
		/// <summary>
		/// Holds the Modified value of the Prop row last read by RowToVars175. A row in INS mode
		/// with this value at 0 is skipped when child rows are confirmed or saved.
		/// </summary>
		short nIsMod_175 ;
		/// <summary>
		/// RcdFound175 and RcdFound168 are 1 when the last lookup on the child or parent key found
		/// a row, and 0 otherwise.
		/// </summary>
		short RcdFound175 ;
		short GX_JID ;
		/// <summary>
		/// Gx_BScreen gates every insert default in standaloneModal and standaloneModal0S175: those
		/// defaults apply only while it is 0.
		/// </summary>
		short Gx_BScreen ;
		short RcdFound168 ;
		short nIsDirty_168 ;
		short nRcdExists_175 ;
		short Gxremove175 ;
		short nIsDirty_175 ;
		/// <summary>
		/// Set to 1 by EndLevel0S168 after a parent write that raised no error. AfterTrn acts on it
		/// and clears it.
		/// </summary>
		int trnEnded ;
		/// <summary>
		/// Z fields keep the values as last read from the database or from the SDT's _Z properties.
		/// The concurrency checks compare them with the stored row, and SaveImpl and Check compare
		/// the Z keys with the A keys to detect a key change. A fields are the working values the
		/// cursors write.
		/// </summary>
		int Z1RepId ;
		int A1RepId ;
		long Z2RoleId ;
		long A2RoleId ;
		long Z131AppId ;
		long A131AppId ;
		string scmdbuf ;
		string PreviousTooltip ;
		string PreviousCaption ;
		/// <summary>
		/// Gx_mode holds the current operation: INS, UPD, DLT or DSP. Many methods switch it
		/// temporarily and restore it from sMode168 or sMode175.
		/// </summary>
		string Gx_mode ;
		/// <summary>
		/// endTrnMsgTxt and endTrnMsgCod carry the success message of the last parent write until
		/// AfterTrn posts it.
		/// </summary>
		string endTrnMsgTxt ;
		string endTrnMsgCod ;
		string Z596AppPrmGUID ;
		string A596AppPrmGUID ;
		string Z889RoleAppPrmToken ;
		string A889RoleAppPrmToken ;
		bool returnInSub ;
		string sMode168 ;
		string Z315RoleAppPrmType ;
		string A315RoleAppPrmType ;
		DateTime Z428RoleAppPrmCreDate ;
		DateTime A428RoleAppPrmCreDate ;
		bool Z324RoleAppPrmInh ;
		bool A324RoleAppPrmInh ;
		string Z429RoleAppPrmCreUser ;
		string A429RoleAppPrmCreUser ;
		DateTime Z430RoleAppPrmUpdDate ;
		DateTime A430RoleAppPrmUpdDate ;
		string Z431RoleAppPrmUpdUser ;
		string A431RoleAppPrmUpdUser ;
		string Z599AppPrmName ;
		string A599AppPrmName ;
		string Z876AppPrmDsc ;
		string A876AppPrmDsc ;
		/// <summary>
		/// standaloneModal refreshes AV19Now and AV20UserGUIDLoged outside DSP mode. They feed the
		/// creation and update stamps of both parent and child rows.
		/// </summary>
		DateTime AV19Now ;
		string AV20UserGUIDLoged ;
		string GXt_char1 ;
		/// <summary>
		/// Each n flag travels with its A value. It is passed to the insert and update cursors just
		/// before the value, and it is mirrored into the SDT's matching _N property as 0 or 1.
		/// </summary>
		bool n430RoleAppPrmUpdDate ;
		bool n429RoleAppPrmCreUser ;
		bool n428RoleAppPrmCreDate ;
		bool n876AppPrmDsc ;
		bool n431RoleAppPrmUpdUser ;
		bool Gx_longc ;
		string Z316RoleAppPrmPropId ;
		string A316RoleAppPrmPropId ;
		string Z917RoleAppPrmPropToken ;
		string A917RoleAppPrmPropToken ;
		string sMode175 ;
		DateTime Z317RoleAppPrmPropUpdDate ;
		DateTime A317RoleAppPrmPropUpdDate ;
		string Z542RoleAppPrmPropCreUser ;
		string A542RoleAppPrmPropCreUser ;
		DateTime Z541RoleAppPrmPropCreDate ;
		DateTime A541RoleAppPrmPropCreDate ;
		string Z543RoleAppPrmPropUpdUser ;
		string A543RoleAppPrmPropUpdUser ;
		string Z318RoleAppPrmPropValue ;
		string A318RoleAppPrmPropValue ;
		/// <summary>
		/// The i fields hold the insert defaults that StandaloneModalInsert and
		/// StandaloneModalInsert0S175 copy back into the working fields. initialize sets them.
		/// </summary>
		DateTime i430RoleAppPrmUpdDate ;
		bool i324RoleAppPrmInh ;
		string i429RoleAppPrmCreUser ;
		DateTime i428RoleAppPrmCreDate ;
		DateTime i317RoleAppPrmPropUpdDate ;
		string i542RoleAppPrmPropCreUser ;
		DateTime i541RoleAppPrmPropCreDate ;
		/// <summary>
		/// The SDT bound through SetSDT. It is the source and target of every
		/// RowToVars168/VarsToRow168 copy and owns the Prop collection walked by nGXsfl_175_idx.
		/// </summary>
		SdtRoleAppPrm bcRoleAppPrm ;
		bool mustCommit;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		/// <summary>
		/// Runs every cursor of this class. The first argument of execute, getStatus, readNext and
		/// close is the position of that cursor's buffer group in the table built in initialize.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Each BC000S array has one element and is registered with pr_default in initialize. When
		/// a cursor fetches a row it writes the columns into element 0, and the methods copy them
		/// from there into the A fields. BC000S8 is the group at position 6, which Load0S168 reads.
		/// </summary>
		string[] BC000S8_A889RoleAppPrmToken ;
		string[] BC000S8_A599AppPrmName ;
		string[] BC000S8_A876AppPrmDsc ;
		bool[] BC000S8_n876AppPrmDsc ;
		string[] BC000S8_A315RoleAppPrmType ;
		bool[] BC000S8_A324RoleAppPrmInh ;
		DateTime[] BC000S8_A428RoleAppPrmCreDate ;
		bool[] BC000S8_n428RoleAppPrmCreDate ;
		string[] BC000S8_A429RoleAppPrmCreUser ;
		bool[] BC000S8_n429RoleAppPrmCreUser ;
		DateTime[] BC000S8_A430RoleAppPrmUpdDate ;
		bool[] BC000S8_n430RoleAppPrmUpdDate ;
		string[] BC000S8_A431RoleAppPrmUpdUser ;
		bool[] BC000S8_n431RoleAppPrmUpdUser ;
		int[] BC000S8_A1RepId ;
		long[] BC000S8_A2RoleId ;
		long[] BC000S8_A131AppId ;
		string[] BC000S8_A596AppPrmGUID ;
		int[] BC000S6_A1RepId ;
		string[] BC000S7_A599AppPrmName ;
		string[] BC000S7_A876AppPrmDsc ;
		bool[] BC000S7_n876AppPrmDsc ;
		int[] BC000S9_A1RepId ;
		long[] BC000S9_A2RoleId ;
		long[] BC000S9_A131AppId ;
		string[] BC000S9_A596AppPrmGUID ;
		string[] BC000S9_A889RoleAppPrmToken ;
		string[] BC000S5_A889RoleAppPrmToken ;
		string[] BC000S5_A315RoleAppPrmType ;
		bool[] BC000S5_A324RoleAppPrmInh ;
		DateTime[] BC000S5_A428RoleAppPrmCreDate ;
		bool[] BC000S5_n428RoleAppPrmCreDate ;
		string[] BC000S5_A429RoleAppPrmCreUser ;
		bool[] BC000S5_n429RoleAppPrmCreUser ;
		DateTime[] BC000S5_A430RoleAppPrmUpdDate ;
		bool[] BC000S5_n430RoleAppPrmUpdDate ;
		string[] BC000S5_A431RoleAppPrmUpdUser ;
		bool[] BC000S5_n431RoleAppPrmUpdUser ;
		int[] BC000S5_A1RepId ;
		long[] BC000S5_A2RoleId ;
		long[] BC000S5_A131AppId ;
		string[] BC000S5_A596AppPrmGUID ;
		string[] BC000S5_A599AppPrmName ;
		string[] BC000S4_A889RoleAppPrmToken ;
		string[] BC000S4_A315RoleAppPrmType ;
		bool[] BC000S4_A324RoleAppPrmInh ;
		DateTime[] BC000S4_A428RoleAppPrmCreDate ;
		bool[] BC000S4_n428RoleAppPrmCreDate ;
		string[] BC000S4_A429RoleAppPrmCreUser ;
		bool[] BC000S4_n429RoleAppPrmCreUser ;
		DateTime[] BC000S4_A430RoleAppPrmUpdDate ;
		bool[] BC000S4_n430RoleAppPrmUpdDate ;
		string[] BC000S4_A431RoleAppPrmUpdUser ;
		bool[] BC000S4_n431RoleAppPrmUpdUser ;
		int[] BC000S4_A1RepId ;
		long[] BC000S4_A2RoleId ;
		long[] BC000S4_A131AppId ;
		string[] BC000S4_A596AppPrmGUID ;
		string[] BC000S4_A599AppPrmName ;
		string[] BC000S13_A599AppPrmName ;
		string[] BC000S13_A876AppPrmDsc ;
		bool[] BC000S13_n876AppPrmDsc ;
		string[] BC000S14_A889RoleAppPrmToken ;
		string[] BC000S14_A599AppPrmName ;
		string[] BC000S14_A876AppPrmDsc ;
		bool[] BC000S14_n876AppPrmDsc ;
		string[] BC000S14_A315RoleAppPrmType ;
		bool[] BC000S14_A324RoleAppPrmInh ;
		DateTime[] BC000S14_A428RoleAppPrmCreDate ;
		bool[] BC000S14_n428RoleAppPrmCreDate ;
		string[] BC000S14_A429RoleAppPrmCreUser ;
		bool[] BC000S14_n429RoleAppPrmCreUser ;
		DateTime[] BC000S14_A430RoleAppPrmUpdDate ;
		bool[] BC000S14_n430RoleAppPrmUpdDate ;
		string[] BC000S14_A431RoleAppPrmUpdUser ;
		bool[] BC000S14_n431RoleAppPrmUpdUser ;
		int[] BC000S14_A1RepId ;
		long[] BC000S14_A2RoleId ;
		long[] BC000S14_A131AppId ;
		string[] BC000S14_A596AppPrmGUID ;
		long[] BC000S15_A2RoleId ;
		string[] BC000S15_A596AppPrmGUID ;
		string[] BC000S15_A889RoleAppPrmToken ;
		string[] BC000S15_A316RoleAppPrmPropId ;
		string[] BC000S15_A917RoleAppPrmPropToken ;
		DateTime[] BC000S15_A317RoleAppPrmPropUpdDate ;
		string[] BC000S15_A542RoleAppPrmPropCreUser ;
		DateTime[] BC000S15_A541RoleAppPrmPropCreDate ;
		string[] BC000S15_A543RoleAppPrmPropUpdUser ;
		string[] BC000S15_A318RoleAppPrmPropValue ;
		int[] BC000S15_A1RepId ;
		long[] BC000S15_A131AppId ;
		int[] BC000S16_A1RepId ;
		long[] BC000S16_A2RoleId ;
		long[] BC000S16_A131AppId ;
		string[] BC000S16_A596AppPrmGUID ;
		string[] BC000S16_A889RoleAppPrmToken ;
		string[] BC000S16_A316RoleAppPrmPropId ;
		string[] BC000S16_A917RoleAppPrmPropToken ;
		long[] BC000S3_A2RoleId ;
		string[] BC000S3_A596AppPrmGUID ;
		string[] BC000S3_A889RoleAppPrmToken ;
		string[] BC000S3_A316RoleAppPrmPropId ;
		string[] BC000S3_A917RoleAppPrmPropToken ;
		DateTime[] BC000S3_A317RoleAppPrmPropUpdDate ;
		string[] BC000S3_A542RoleAppPrmPropCreUser ;
		DateTime[] BC000S3_A541RoleAppPrmPropCreDate ;
		string[] BC000S3_A543RoleAppPrmPropUpdUser ;
		string[] BC000S3_A318RoleAppPrmPropValue ;
		int[] BC000S3_A1RepId ;
		long[] BC000S3_A131AppId ;
		long[] BC000S2_A2RoleId ;
		string[] BC000S2_A596AppPrmGUID ;
		string[] BC000S2_A889RoleAppPrmToken ;
		string[] BC000S2_A316RoleAppPrmPropId ;
		string[] BC000S2_A917RoleAppPrmPropToken ;
		DateTime[] BC000S2_A317RoleAppPrmPropUpdDate ;
		string[] BC000S2_A542RoleAppPrmPropCreUser ;
		DateTime[] BC000S2_A541RoleAppPrmPropCreDate ;
		string[] BC000S2_A543RoleAppPrmPropUpdUser ;
		string[] BC000S2_A318RoleAppPrmPropValue ;
		int[] BC000S2_A1RepId ;
		long[] BC000S2_A131AppId ;
		long[] BC000S20_A2RoleId ;
		string[] BC000S20_A596AppPrmGUID ;
		string[] BC000S20_A889RoleAppPrmToken ;
		string[] BC000S20_A316RoleAppPrmPropId ;
		string[] BC000S20_A917RoleAppPrmPropToken ;
		DateTime[] BC000S20_A317RoleAppPrmPropUpdDate ;
		string[] BC000S20_A542RoleAppPrmPropCreUser ;
		DateTime[] BC000S20_A541RoleAppPrmPropCreDate ;
		string[] BC000S20_A543RoleAppPrmPropUpdUser ;
		string[] BC000S20_A318RoleAppPrmPropValue ;
		int[] BC000S20_A1RepId ;
		long[] BC000S20_A131AppId ;
		/// <summary>
		/// BackMsgLst keeps the caller's context.GX_msglist while LclMsgLst is swapped in. Messages
		/// of one call therefore collect in LclMsgLst, and GetMessages returns them afterwards.
		/// </summary>
		msglist BackMsgLst ;
		msglist LclMsgLst ;
		int[] BC000S21_A1RepId ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// One-based position of the current Prop row. The child loops reset it to 0 and
		/// ReadRow0S175 increments it before reading, so the first row read is Item(1).
		/// </summary>
		int nGXsfl_175_idx = 1 ;
		/// <summary>
		/// Creates its own GxContext and loads the data stores. It marks the instance as main, so
		/// cleanup closes that context's connections.
		/// </summary>
		public roleappprm_bc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context. IsMain stays false, so cleanup leaves the connections open
		/// for the caller.
		/// </summary>
		public roleappprm_bc( IGxContext context )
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
		/// Fills the bound SDT with insert defaults. The SDT is read into the working fields, the
		/// non-key fields are cleared, standaloneModal fills the blank ones and AddRow0S168 writes
		/// them back. Gx_mode becomes INS only after that write, so the defaults follow the mode
		/// the SDT already carried. With an SDT already in INS, a blank token becomes "*" and the
		/// creation user and date are stamped.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0S168( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0S168( ) ;
			standaloneModal( ) ;
			AddRow0S168( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Acts once per successful parent write, since only EndLevel0S168 sets trnEnded, and only
		/// when AnyError is 0. It posts the stored success message, runs the after-transaction
		/// event and reapplies the modal defaults. After an insert it copies the five keys into Z
		/// and sets both Gx_mode and the SDT to UPD, so a later Save on the same SDT updates the
		/// row instead of inserting it again. endTrnMsgTxt is cleared on every call.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if (!String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt )))
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				E110S2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z1RepId = (int)(A1RepId);
					Z2RoleId = (long)(A2RoleId);
					Z131AppId = (long)(A131AppId);
					Z596AppPrmGUID = A596AppPrmGUID;
					Z889RoleAppPrmToken = A889RoleAppPrmToken;
					SetMode( "UPD") ;
				}
			}
			endTrnMsgTxt = "";
		}

		public override string ToString()
		{
			return "";
		}

		public GxContentInfo GetContentInfo( )
		{
			return (GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates the parent and every child row without writing. A delete only reloads the
		/// permission name and description. Other modes run the reference and type checks, then
		/// copy the permission fields into Z with ZM0S168(19); code 18 copies nothing. The parent
		/// mode is saved in sMode168 because CONFIRM_0S175 rewrites Gx_mode for each child, and it
		/// is restored on both the success and the error path.
		/// </summary>
		protected void CONFIRM_0S0( )
		{
			BeforeValidate0S168( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0S168( ) ;
				}
				else
				{
					CheckExtendedTable0S168( ) ;
					if ( AnyError == 0 )
					{
						ZM0S168( 18) ;
						ZM0S168( 19) ;
					}
					CloseExtendedTableCursors0S168( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				sMode168 = Gx_mode;
				CONFIRM_0S175( ) ;
				if ( AnyError == 0 )
				{
					/* Restore parent mode. */
					Gx_mode = sMode168;
					IsConfirmed = 1;
				}
				/* Restore parent mode. */
				Gx_mode = sMode168;
			}
		}

		/// <summary>
		/// Checks each Prop row in collection order without writing. A row with no mode takes INS
		/// or UPD from RcdFound175, and new rows never modified are skipped. For the others
		/// GetKey0S175 looks the key up. An INS row whose key exists fails as DuplicatePrimaryKey,
		/// a DLT row that exists runs the delete controls, and a modified UPD row reruns the child
		/// checks. A row that is not found fails with GXM_recdeleted unless it is being deleted.
		/// </summary>
		protected void CONFIRM_0S175( )
		{
			nGXsfl_175_idx = 0;
			while ( nGXsfl_175_idx < bcRoleAppPrm.gxTpr_Prop.Count )
			{
				ReadRow0S175( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound175 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_175 == 0 ) ) )
				{
					GetKey0S175( ) ;
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
					{
						if ( RcdFound175 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0S175( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0S175( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors0S175( ) ;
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
						if ( RcdFound175 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0S175( ) ;
								Load0S175( ) ;
								BeforeValidate0S175( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0S175( ) ;
								}
							}
							else
							{
								if ( nIsMod_175 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0S175( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0S175( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0S175( ) ;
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
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					/* Set Mode back to row original mode. */
					VarsToRow175( ((SdtRoleAppPrm_Property)bcRoleAppPrm.gxTpr_Prop.Item(nGXsfl_175_idx)));
				}
			}
		}

		/// <summary>
		/// Start event, whose body only resets returnInSub. initialize calls it once, after the
		/// defaults are set.
		/// </summary>
		protected void E120S2( )
		{
			/* Start Routine */
			returnInSub = false;
		}

		/// <summary>
		/// After-transaction event, called from AfterTrn when a write succeeded. Its body only
		/// resets returnInSub.
		/// </summary>
		protected void E110S2( )
		{
			/* After Trn Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Copies working values into the Z snapshot according to GX_JID. Code 17 copies the six
		/// stored non-key parent columns, 19 copies the permission name and description, and 0 does
		/// both. Code -17 copies every parent field, including the five keys. For example,
		/// Insert0S168 calls it with 0 so the concurrency snapshot equals the values about to be
		/// inserted, while Load0S168, LoadKey and Load use -17 right after a row is read.
		/// </summary>
		protected void ZM0S168( short GX_JID )
		{
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				Z315RoleAppPrmType = A315RoleAppPrmType;
				Z324RoleAppPrmInh = A324RoleAppPrmInh;
				Z428RoleAppPrmCreDate = A428RoleAppPrmCreDate;
				Z429RoleAppPrmCreUser = A429RoleAppPrmCreUser;
				Z430RoleAppPrmUpdDate = A430RoleAppPrmUpdDate;
				Z431RoleAppPrmUpdUser = A431RoleAppPrmUpdUser;
			}
			if ( GX_JID == 18 )
			{
			}
			if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
			{
				Z599AppPrmName = A599AppPrmName;
				Z876AppPrmDsc = A876AppPrmDsc;
			}
			if ( GX_JID == -17 )
			{
				Z889RoleAppPrmToken = A889RoleAppPrmToken;
				Z599AppPrmName = A599AppPrmName;
				Z315RoleAppPrmType = A315RoleAppPrmType;
				Z324RoleAppPrmInh = A324RoleAppPrmInh;
				Z428RoleAppPrmCreDate = A428RoleAppPrmCreDate;
				Z429RoleAppPrmCreUser = A429RoleAppPrmCreUser;
				Z430RoleAppPrmUpdDate = A430RoleAppPrmUpdDate;
				Z431RoleAppPrmUpdUser = A431RoleAppPrmUpdUser;
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
				Z876AppPrmDsc = A876AppPrmDsc;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0, which re-enables the insert defaults in standaloneModal.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Refreshes the clock and the logged user unless the mode is DSP. Then, for inserts only
		/// and while Gx_BScreen is 0, it fills parent fields that are still blank. The clock is
		/// read before the defaults because the creation date comes from AV19Now. Example: an SDT
		/// in INS mode with an empty token and an unset creation date gets the token "*", AV19Now
		/// as CreDate, and as CreUser whatever getuserguidloged returned.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsDsp( ) )
			{
				AV19Now = DateTimeUtil.Now( context);
			}
			if ( ! IsDsp( ) )
			{
				GXt_char1 = AV20UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV20UserGUIDLoged = GXt_char1;
			}
			if ( IsIns( )  && (DateTime.MinValue==A430RoleAppPrmUpdDate) && ( Gx_BScreen == 0 ) )
			{
				A430RoleAppPrmUpdDate = DateTimeUtil.Now( context);
				n430RoleAppPrmUpdDate = false;
			}
			if ( IsIns( )  && (false==A324RoleAppPrmInh) && ( Gx_BScreen == 0 ) )
			{
				A324RoleAppPrmInh = false;
			}
			if ( IsIns( )  && (StringUtil.StrCmp(string.Empty, StringUtil.RTrim( A889RoleAppPrmToken))==0) && ( Gx_BScreen == 0 ) )
			{
				A889RoleAppPrmToken = "*";
			}
			if ( IsIns( )  && (StringUtil.StrCmp(string.Empty, StringUtil.RTrim( A596AppPrmGUID))==0) && ( Gx_BScreen == 0 ) )
			{
				A596AppPrmGUID = "";
			}
			if ( IsIns( )  && (StringUtil.StrCmp(string.Empty, StringUtil.RTrim( A429RoleAppPrmCreUser))==0) && ( Gx_BScreen == 0 ) )
			{
				A429RoleAppPrmCreUser = AV20UserGUIDLoged;
				n429RoleAppPrmCreUser = false;
			}
			if ( IsIns( )  && (DateTime.MinValue==A428RoleAppPrmCreDate) && ( Gx_BScreen == 0 ) )
			{
				A428RoleAppPrmCreDate = AV19Now;
				n428RoleAppPrmCreDate = false;
			}
		}

		/// <summary>
		/// Reads the full parent row, including the permission name and description, for the
		/// current key, then runs the on-load actions, which are empty here.
		/// </summary>
		protected void Load0S168( )
		{
			/* Using cursor BC000S8 */
			pr_default.execute(6, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
			// Any status other than 101 on cursor position 6 counts as a found row. The non-key
			// values and their n flags are copied in and snapshotted with ZM0S168(-17).
			// RcdFound168 is only ever set to 1 here, never to 0.
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound168 = 1;
				A599AppPrmName = BC000S8_A599AppPrmName[0];
				A876AppPrmDsc = BC000S8_A876AppPrmDsc[0];
				n876AppPrmDsc = BC000S8_n876AppPrmDsc[0];
				A315RoleAppPrmType = BC000S8_A315RoleAppPrmType[0];
				A324RoleAppPrmInh = BC000S8_A324RoleAppPrmInh[0];
				A428RoleAppPrmCreDate = BC000S8_A428RoleAppPrmCreDate[0];
				n428RoleAppPrmCreDate = BC000S8_n428RoleAppPrmCreDate[0];
				A429RoleAppPrmCreUser = BC000S8_A429RoleAppPrmCreUser[0];
				n429RoleAppPrmCreUser = BC000S8_n429RoleAppPrmCreUser[0];
				A430RoleAppPrmUpdDate = BC000S8_A430RoleAppPrmUpdDate[0];
				n430RoleAppPrmUpdDate = BC000S8_n430RoleAppPrmUpdDate[0];
				A431RoleAppPrmUpdUser = BC000S8_A431RoleAppPrmUpdUser[0];
				n431RoleAppPrmUpdUser = BC000S8_n431RoleAppPrmUpdUser[0];
				ZM0S168( -17) ;
			}
			pr_default.close(6);
			OnLoadActions0S168( ) ;
		}

		protected void OnLoadActions0S168( )
		{
		}

		/// <summary>
		/// Validates the parent's references and its type. standaloneModal runs first so the insert
		/// defaults are in place before the checks. The role must exist for (RepId, RoleId), read
		/// through position 4. The application permission must exist for (RepId, AppId,
		/// AppPrmGUID), read through position 5, which also supplies its name and description. The
		/// type must be "A", "D" or "R". Each failure adds its own message and sets AnyError
		/// without returning, so one call can report all three; type "X" with valid references
		/// yields one OutOfRange message.
		/// </summary>
		protected void CheckExtendedTable0S168( )
		{
			nIsDirty_168 = 0;
			standaloneModal( ) ;
			/* Using cursor BC000S6 */
			pr_default.execute(4, new Object[] {A1RepId, A2RoleId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "GAMRol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEID");
				AnyError = 1;
			}
			pr_default.close(4);
			/* Using cursor BC000S7 */
			pr_default.execute(5, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMGUID");
				AnyError = 1;
			}
			A599AppPrmName = BC000S7_A599AppPrmName[0];
			A876AppPrmDsc = BC000S7_A876AppPrmDsc[0];
			n876AppPrmDsc = BC000S7_n876AppPrmDsc[0];
			pr_default.close(5);
			if ( ! ( ( StringUtil.StrCmp(A315RoleAppPrmType, "A") == 0 ) || ( StringUtil.StrCmp(A315RoleAppPrmType, "D") == 0 ) || ( StringUtil.StrCmp(A315RoleAppPrmType, "R") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Permission", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the two lookup cursors of CheckExtendedTable0S168. The write paths call it
		/// whether or not the checks passed.
		/// </summary>
		protected void CloseExtendedTableCursors0S168( )
		{
			pr_default.close(4);
			pr_default.close(5);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only. Position 7 (BC000S9) is queried with the five key fields,
		/// RcdFound168 becomes 1 or 0, and no working field changes.
		/// </summary>
		protected void GetKey0S168( )
		{
			/* Using cursor BC000S9 */
			pr_default.execute(7, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound168 = 1;
			}
			else
			{
				RcdFound168 = 0;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Fetches the parent by its five key fields through position 3 (BC000S5). On a find,
		/// ZM0S168(17) snapshots the current values, the stored columns replace the working ones
		/// and the keys go into Z. Load0S168 then reads the full row and snapshots everything with
		/// -17. Gx_mode is DSP around standaloneModal and Load0S168, so no insert default or clock
		/// refresh overwrites what was read. When the load reports an error or no row exists, the
		/// non-key fields are cleared and RcdFound168 is 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000S5 */
			pr_default.execute(3, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0S168( 17) ;
				RcdFound168 = 1;
				A889RoleAppPrmToken = BC000S5_A889RoleAppPrmToken[0];
				A315RoleAppPrmType = BC000S5_A315RoleAppPrmType[0];
				A324RoleAppPrmInh = BC000S5_A324RoleAppPrmInh[0];
				A428RoleAppPrmCreDate = BC000S5_A428RoleAppPrmCreDate[0];
				n428RoleAppPrmCreDate = BC000S5_n428RoleAppPrmCreDate[0];
				A429RoleAppPrmCreUser = BC000S5_A429RoleAppPrmCreUser[0];
				n429RoleAppPrmCreUser = BC000S5_n429RoleAppPrmCreUser[0];
				A430RoleAppPrmUpdDate = BC000S5_A430RoleAppPrmUpdDate[0];
				n430RoleAppPrmUpdDate = BC000S5_n430RoleAppPrmUpdDate[0];
				A431RoleAppPrmUpdUser = BC000S5_A431RoleAppPrmUpdUser[0];
				n431RoleAppPrmUpdUser = BC000S5_n431RoleAppPrmUpdUser[0];
				A1RepId = BC000S5_A1RepId[0];
				A2RoleId = BC000S5_A2RoleId[0];
				A131AppId = BC000S5_A131AppId[0];
				A596AppPrmGUID = BC000S5_A596AppPrmGUID[0];
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
				Z889RoleAppPrmToken = A889RoleAppPrmToken;
				sMode168 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0S168( ) ;
				if ( AnyError == 1 )
				{
					RcdFound168 = 0;
					InitializeNonKey0S168( ) ;
				}
				Gx_mode = sMode168;
			}
			else
			{
				RcdFound168 = 0;
				InitializeNonKey0S168( ) ;
				sMode168 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode168;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Picks INS or UPD from whether the key exists, then loads the row. In INS,
		/// getByPrimaryKey finds nothing and clears the non-key fields.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0S168( ) ;
			if ( RcdFound168 == 0 )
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
		/// Runs the full confirmation, then resets IsConfirmed to 0, so a Check call leaves the
		/// record unconfirmed whatever the outcome.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0S0( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// update_Check and delete_Check run the same confirmation. The branch taken inside
		/// CONFIRM_0S0 depends on the Gx_mode that Check set beforehand.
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
		/// Guards updates and deletes against changes saved since the row was read; inserts skip
		/// it. Position 2 (BC000S4) rereads the stored row, and status 103 is reported as
		/// RecordIsLocked. A missing row, or any difference in type, inherit flag, creation date,
		/// creation user, update date or update user from the Z snapshot, is reported as
		/// RecordWasChanged. Example: if another save stamped a different update user after this
		/// SDT was loaded, Z431 no longer matches and the write stops.
		/// </summary>
		protected void CheckOptimisticConcurrency0S168( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000S4 */
				pr_default.execute(2, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleAppPrm"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return;
				}
				Gx_longc = false;
				if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z315RoleAppPrmType, BC000S4_A315RoleAppPrmType[0]) != 0 ) || ( Z324RoleAppPrmInh != BC000S4_A324RoleAppPrmInh[0] ) || ( Z428RoleAppPrmCreDate != BC000S4_A428RoleAppPrmCreDate[0] ) || ( StringUtil.StrCmp(Z429RoleAppPrmCreUser, BC000S4_A429RoleAppPrmCreUser[0]) != 0 ) || ( Z430RoleAppPrmUpdDate != BC000S4_A430RoleAppPrmUpdDate[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z431RoleAppPrmUpdUser, BC000S4_A431RoleAppPrmUpdUser[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RoleAppPrm"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return;
				}
			}
		}

		/// <summary>
		/// Inserts the parent, then its Prop rows, each step running only while AnyError is 0. The
		/// order is: checks, ZM0S168(0), the concurrency check (a no-op in INS), the update stamps
		/// from AfterConfirm0S168, the insert through position 8, then ProcessLevel0S168 for the
		/// children. EndLevel0S168 runs whenever the checks passed, and
		/// CloseExtendedTableCursors0S168 runs in every case.
		/// </summary>
		protected void Insert0S168( )
		{
			BeforeValidate0S168( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0S168( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0S168( 0) ;
				CheckOptimisticConcurrency0S168( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0S168( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0S168( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000S10 */
							pr_default.execute(8, new Object[] {A599AppPrmName, A889RoleAppPrmToken, A315RoleAppPrmType, A324RoleAppPrmInh, n428RoleAppPrmCreDate, A428RoleAppPrmCreDate, n429RoleAppPrmCreUser, A429RoleAppPrmCreUser, n430RoleAppPrmUpdDate, A430RoleAppPrmUpdDate, n431RoleAppPrmUpdUser, A431RoleAppPrmUpdUser, A1RepId, A2RoleId, A131AppId, A596AppPrmGUID});
							// Status is read after the close. A status of 1 becomes
							// DuplicatePrimaryKey, the message value that InsertOrUpdate looks for
							// before falling back to an update. SetUpdated marks the RoleAppPrm
							// table as changed in the smart cache.
							pr_default.close(8);
							pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
							if ( (pr_default.getStatus(8) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									ProcessLevel0S168( ) ;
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
					Load0S168( ) ;
				}
				EndLevel0S168( ) ;
			}
			CloseExtendedTableCursors0S168( ) ;
		}

		/// <summary>
		/// Updates the parent, then its Prop rows. Unlike Insert0S168 it does not call ZM0S168
		/// first, so Z still holds the values loaded earlier and CheckOptimisticConcurrency0S168
		/// can compare them with the stored row. Position 9 rewrites the non-key columns by the
		/// five key fields, and status 103 is reported as RecordIsLocked. After the children
		/// succeed, getByPrimaryKey rereads the row so the working and Z values match what is now
		/// stored.
		/// </summary>
		protected void Update0S168( )
		{
			BeforeValidate0S168( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0S168( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0S168( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0S168( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0S168( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000S11 */
							pr_default.execute(9, new Object[] {A599AppPrmName, A315RoleAppPrmType, A324RoleAppPrmInh, n428RoleAppPrmCreDate, A428RoleAppPrmCreDate, n429RoleAppPrmCreUser, A429RoleAppPrmCreUser, n430RoleAppPrmUpdDate, A430RoleAppPrmUpdDate, n431RoleAppPrmUpdUser, A431RoleAppPrmUpdUser, A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
							if ( (pr_default.getStatus(9) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleAppPrm"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0S168( ) ;
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									ProcessLevel0S168( ) ;
									if ( AnyError == 0 )
									{
										/* Start of After( update) rules */
										/* End of After( update) rules */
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
				EndLevel0S168( ) ;
			}
			CloseExtendedTableCursors0S168( ) ;
		}

		protected void DeferredUpdate0S168( )
		{
		}

		/// <summary>
		/// Deletes the parent after removing every stored Prop row. The concurrency check runs
		/// first. OnDeleteControls0S168 then reloads the permission name and description, and
		/// AfterConfirm0S168 stamps the update user and date. The child scan through position 18
		/// loads and deletes each Prop row of the five parent keys before position 10 deletes the
		/// parent. EndLevel0S168 runs in DLT mode, so its non-insert branch closes cursor 2, which
		/// the concurrency check opened.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0S168( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0S168( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0S168( ) ;
				AfterConfirm0S168( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0S168( ) ;
					if ( AnyError == 0 )
					{
						ScanKeyStart0S175( ) ;
						while ( RcdFound175 != 0 )
						{
							getByPrimaryKey0S175( ) ;
							Delete0S175( ) ;
							ScanKeyNext0S175( ) ;
						}
						ScanKeyEnd0S175( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000S12 */
							pr_default.execute(10, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
							pr_default.close(10);
							pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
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
			}
			sMode168 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0S168( ) ;
			Gx_mode = sMode168;
		}

		/// <summary>
		/// Reloads the application permission name and description through position 11 for the
		/// current RepId, AppId and AppPrmGUID. The standaloneModal call before it, in DLT mode,
		/// only refreshes the clock and the user.
		/// </summary>
		protected void OnDeleteControls0S168( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000S13 */
				pr_default.execute(11, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				A599AppPrmName = BC000S13_A599AppPrmName[0];
				A876AppPrmDsc = BC000S13_A876AppPrmDsc[0];
				n876AppPrmDsc = BC000S13_n876AppPrmDsc[0];
				pr_default.close(11);
			}
		}

		/// <summary>
		/// Writes the Prop rows in two passes over the collection. The first pass skips new rows
		/// that were never modified and sends every other row to Insert0S175, Delete0S175 or
		/// Update0S175 by its mode. If nothing failed, the second pass removes DLT rows from the
		/// collection and rereads each remaining row from the database into the SDT in UPD mode.
		/// </summary>
		protected void ProcessNestedLevel0S175( )
		{
			nGXsfl_175_idx = 0;
			while ( nGXsfl_175_idx < bcRoleAppPrm.gxTpr_Prop.Count )
			{
				ReadRow0S175( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound175 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_175 == 0 ) ) )
				{
					standaloneNotModal0S175( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS";
						Insert0S175( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT";
							Delete0S175( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0S175( ) ;
						}
					}
				}
				/* Set Mode back to row original mode. */
				KeyVarsToRow175( ((SdtRoleAppPrm_Property)bcRoleAppPrm.gxTpr_Prop.Item(nGXsfl_175_idx)));
			}
			if ( AnyError == 0 )
			{
				nGXsfl_175_idx = 0;
				while ( nGXsfl_175_idx < bcRoleAppPrm.gxTpr_Prop.Count )
				{
					ReadRow0S175( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound175 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						// Removing a row shifts the later rows down, so the index steps back one
						// and the next ReadRow0S175 reads the same position again. Example: with
						// three rows and row 2 in DLT, row 2 is removed, the index goes from 2 to
						// 1, and the next read at position 2 is the former row 3.
						bcRoleAppPrm.gxTpr_Prop.RemoveElement(nGXsfl_175_idx);
						nGXsfl_175_idx = (short)(nGXsfl_175_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0S175( ) ;
						VarsToRow175( ((SdtRoleAppPrm_Property)bcRoleAppPrm.gxTpr_Prop.Item(nGXsfl_175_idx)));
					}
				}
			}
			// Clears the child working fields and flags so the next parent operation starts with
			// blank child state.
			InitAll0S175( ) ;
			nRcdExists_175 = 0;
			nIsMod_175 = 0;
			Gxremove175 = 0;
			/* ' Update level parameters */
		}

		/// <summary>
		/// Child processing rewrites Gx_mode for every row, so the parent mode is saved before it
		/// and restored after it.
		/// </summary>
		protected void ProcessLevel0S168( )
		{
			/* Save parent mode. */
			sMode168 = Gx_mode;
			ProcessNestedLevel0S175( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode168;
			/* ' Update level parameters */
		}

		/// <summary>
		/// Finishes a parent write. Cursor 2 is closed unless the mode is INS, since only updates
		/// and deletes open it in the concurrency check. With no error, trnEnded is set so AfterTrn
		/// posts the success message. On error, context.wjLoc and nUserReturn are cleared.
		/// </summary>
		protected void EndLevel0S168( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0S168( ) ;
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
		/// Opens position 12 (BC000S14) on the five key fields. If a row comes back, every parent
		/// column is copied into the working fields, including the permission name, the description
		/// and the keys as stored. The cursor stays open; LoadKey and Load close it with
		/// ScanKeyEnd0S168 after the child rows are read.
		/// </summary>
		public void ScanKeyStart0S168( )
		{
			/* Scan By routine */
			/* Using cursor BC000S14 */
			pr_default.execute(12, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
			RcdFound168 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound168 = 1;
				A889RoleAppPrmToken = BC000S14_A889RoleAppPrmToken[0];
				A599AppPrmName = BC000S14_A599AppPrmName[0];
				A876AppPrmDsc = BC000S14_A876AppPrmDsc[0];
				n876AppPrmDsc = BC000S14_n876AppPrmDsc[0];
				A315RoleAppPrmType = BC000S14_A315RoleAppPrmType[0];
				A324RoleAppPrmInh = BC000S14_A324RoleAppPrmInh[0];
				A428RoleAppPrmCreDate = BC000S14_A428RoleAppPrmCreDate[0];
				n428RoleAppPrmCreDate = BC000S14_n428RoleAppPrmCreDate[0];
				A429RoleAppPrmCreUser = BC000S14_A429RoleAppPrmCreUser[0];
				n429RoleAppPrmCreUser = BC000S14_n429RoleAppPrmCreUser[0];
				A430RoleAppPrmUpdDate = BC000S14_A430RoleAppPrmUpdDate[0];
				n430RoleAppPrmUpdDate = BC000S14_n430RoleAppPrmUpdDate[0];
				A431RoleAppPrmUpdUser = BC000S14_A431RoleAppPrmUpdUser[0];
				n431RoleAppPrmUpdUser = BC000S14_n431RoleAppPrmUpdUser[0];
				A1RepId = BC000S14_A1RepId[0];
				A2RoleId = BC000S14_A2RoleId[0];
				A131AppId = BC000S14_A131AppId[0];
				A596AppPrmGUID = BC000S14_A596AppPrmGUID[0];
			}
			/* Load Subordinate Levels */
		}

		protected void ScanKeyNext0S168( )
		{
			/* Scan next routine */
			pr_default.readNext(12);
			// Cursor 12 has just been advanced; ScanKeyLoad0S168 sets RcdFound168 back to 1 only
			// if the new status shows a row.
			RcdFound168 = 0;
			ScanKeyLoad0S168( ) ;
		}

		/// <summary>
		/// Makes the same copy as ScanKeyStart0S168 for the row after readNext. Gx_mode is held at
		/// DSP during the copy and restored at the end.
		/// </summary>
		protected void ScanKeyLoad0S168( )
		{
			sMode168 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound168 = 1;
				A889RoleAppPrmToken = BC000S14_A889RoleAppPrmToken[0];
				A599AppPrmName = BC000S14_A599AppPrmName[0];
				A876AppPrmDsc = BC000S14_A876AppPrmDsc[0];
				n876AppPrmDsc = BC000S14_n876AppPrmDsc[0];
				A315RoleAppPrmType = BC000S14_A315RoleAppPrmType[0];
				A324RoleAppPrmInh = BC000S14_A324RoleAppPrmInh[0];
				A428RoleAppPrmCreDate = BC000S14_A428RoleAppPrmCreDate[0];
				n428RoleAppPrmCreDate = BC000S14_n428RoleAppPrmCreDate[0];
				A429RoleAppPrmCreUser = BC000S14_A429RoleAppPrmCreUser[0];
				n429RoleAppPrmCreUser = BC000S14_n429RoleAppPrmCreUser[0];
				A430RoleAppPrmUpdDate = BC000S14_A430RoleAppPrmUpdDate[0];
				n430RoleAppPrmUpdDate = BC000S14_n430RoleAppPrmUpdDate[0];
				A431RoleAppPrmUpdUser = BC000S14_A431RoleAppPrmUpdUser[0];
				n431RoleAppPrmUpdUser = BC000S14_n431RoleAppPrmUpdUser[0];
				A1RepId = BC000S14_A1RepId[0];
				A2RoleId = BC000S14_A2RoleId[0];
				A131AppId = BC000S14_A131AppId[0];
				A596AppPrmGUID = BC000S14_A596AppPrmGUID[0];
			}
			Gx_mode = sMode168;
		}

		protected void ScanKeyEnd0S168( )
		{
			pr_default.close(12);
		}

		/// <summary>
		/// Stamps the update date and user on every parent insert, update and delete. AV19Now and
		/// AV20UserGUIDLoged are fresh at this point because standaloneModal ran inside
		/// CheckExtendedTable0S168 for writes and inside OnDeleteControls0S168 for deletes.
		/// </summary>
		protected void AfterConfirm0S168( )
		{
			/* After Confirm Rules */
			A430RoleAppPrmUpdDate = AV19Now;
			n430RoleAppPrmUpdDate = false;
			A431RoleAppPrmUpdUser = AV20UserGUIDLoged;
			n431RoleAppPrmUpdUser = false;
		}

		/// <summary>
		/// The Before and After rule hooks are empty, but every caller checks AnyError right after
		/// them. A rule that sets AnyError in one of them stops the write that follows.
		/// </summary>
		protected void BeforeInsert0S168( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0S168( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0S168( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0S168( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0S168( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0S168( )
		{
		}

		/// <summary>
		/// Z snapshot for Prop rows. Code 20 or 0 copies the five non-key columns, and -20 copies
		/// every child field plus the parent keys, used right after a row is read. Insert0S175
		/// calls it with 0 before its concurrency check.
		/// </summary>
		protected void ZM0S175( short GX_JID )
		{
			if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
			{
				Z317RoleAppPrmPropUpdDate = A317RoleAppPrmPropUpdDate;
				Z542RoleAppPrmPropCreUser = A542RoleAppPrmPropCreUser;
				Z541RoleAppPrmPropCreDate = A541RoleAppPrmPropCreDate;
				Z543RoleAppPrmPropUpdUser = A543RoleAppPrmPropUpdUser;
				Z318RoleAppPrmPropValue = A318RoleAppPrmPropValue;
			}
			if ( GX_JID == -20 )
			{
				Z2RoleId = A2RoleId;
				Z596AppPrmGUID = A596AppPrmGUID;
				Z889RoleAppPrmToken = A889RoleAppPrmToken;
				Z316RoleAppPrmPropId = A316RoleAppPrmPropId;
				Z917RoleAppPrmPropToken = A917RoleAppPrmPropToken;
				Z317RoleAppPrmPropUpdDate = A317RoleAppPrmPropUpdDate;
				Z542RoleAppPrmPropCreUser = A542RoleAppPrmPropCreUser;
				Z541RoleAppPrmPropCreDate = A541RoleAppPrmPropCreDate;
				Z543RoleAppPrmPropUpdUser = A543RoleAppPrmPropUpdUser;
				Z318RoleAppPrmPropValue = A318RoleAppPrmPropValue;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
			}
		}

		protected void standaloneNotModal0S175( )
		{
		}

		/// <summary>
		/// Insert defaults for a Prop row, applied only in INS mode while Gx_BScreen is 0. An unset
		/// update date gets the current time, a blank creation user gets AV20UserGUIDLoged, and an
		/// unset creation date gets AV19Now. The last two rely on the parent's standaloneModal
		/// having loaded those fields earlier in the call.
		/// </summary>
		protected void standaloneModal0S175( )
		{
			if ( IsIns( )  && (DateTime.MinValue==A317RoleAppPrmPropUpdDate) && ( Gx_BScreen == 0 ) )
			{
				A317RoleAppPrmPropUpdDate = DateTimeUtil.Now( context);
			}
			if ( IsIns( )  && (StringUtil.StrCmp(string.Empty, StringUtil.RTrim( A542RoleAppPrmPropCreUser))==0) && ( Gx_BScreen == 0 ) )
			{
				A542RoleAppPrmPropCreUser = AV20UserGUIDLoged;
			}
			if ( IsIns( )  && (DateTime.MinValue==A541RoleAppPrmPropCreDate) && ( Gx_BScreen == 0 ) )
			{
				A541RoleAppPrmPropCreDate = AV19Now;
			}
		}

		protected void Load0S175( )
		{
			/* Using cursor BC000S15 */
			pr_default.execute(13, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken, A316RoleAppPrmPropId, A917RoleAppPrmPropToken});
			// Position 13 (BC000S15) reads the Prop row by the five parent keys plus
			// RoleAppPrmPropId and RoleAppPrmPropToken. On a find, the non-key columns are copied
			// in and snapshotted with ZM0S175(-20); RcdFound175 is never set to 0 here.
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound175 = 1;
				A317RoleAppPrmPropUpdDate = BC000S15_A317RoleAppPrmPropUpdDate[0];
				A542RoleAppPrmPropCreUser = BC000S15_A542RoleAppPrmPropCreUser[0];
				A541RoleAppPrmPropCreDate = BC000S15_A541RoleAppPrmPropCreDate[0];
				A543RoleAppPrmPropUpdUser = BC000S15_A543RoleAppPrmPropUpdUser[0];
				A318RoleAppPrmPropValue = BC000S15_A318RoleAppPrmPropValue[0];
				ZM0S175( -20) ;
			}
			pr_default.close(13);
			OnLoadActions0S175( ) ;
		}

		protected void OnLoadActions0S175( )
		{
		}

		/// <summary>
		/// Prop rows have no references to check. Gx_BScreen is 1 during standaloneModal0S175, so
		/// none of its insert defaults fire and the values taken from the SDT are kept. It is set
		/// back to 0 afterwards.
		/// </summary>
		protected void CheckExtendedTable0S175( )
		{
			nIsDirty_175 = 0;
			Gx_BScreen = 1;
			standaloneModal0S175( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0S175( )
		{
		}

		protected void enableDisable0S175( )
		{
		}

		/// <summary>
		/// Existence test for a Prop row through position 14 (BC000S16). It sets RcdFound175 and
		/// leaves the working fields alone.
		/// </summary>
		protected void GetKey0S175( )
		{
			/* Using cursor BC000S16 */
			pr_default.execute(14, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken, A316RoleAppPrmPropId, A917RoleAppPrmPropToken});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound175 = 1;
			}
			else
			{
				RcdFound175 = 0;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Fetches a Prop row by its seven-part key through position 1 (BC000S3). On a find, the
		/// current values are snapshotted with ZM0S175(20), the stored columns are copied in and
		/// the keys go into Z. Load0S175 then rereads the row under DSP mode, so no insert default
		/// runs. When no row exists the non-key fields are reset. Cursor 1 is closed at the end in
		/// both cases.
		/// </summary>
		protected void getByPrimaryKey0S175( )
		{
			/* Using cursor BC000S3 */
			pr_default.execute(1, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken, A316RoleAppPrmPropId, A917RoleAppPrmPropToken});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0S175( 20) ;
				RcdFound175 = 1;
				InitializeNonKey0S175( ) ;
				A316RoleAppPrmPropId = BC000S3_A316RoleAppPrmPropId[0];
				A917RoleAppPrmPropToken = BC000S3_A917RoleAppPrmPropToken[0];
				A317RoleAppPrmPropUpdDate = BC000S3_A317RoleAppPrmPropUpdDate[0];
				A542RoleAppPrmPropCreUser = BC000S3_A542RoleAppPrmPropCreUser[0];
				A541RoleAppPrmPropCreDate = BC000S3_A541RoleAppPrmPropCreDate[0];
				A543RoleAppPrmPropUpdUser = BC000S3_A543RoleAppPrmPropUpdUser[0];
				A318RoleAppPrmPropValue = BC000S3_A318RoleAppPrmPropValue[0];
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
				Z889RoleAppPrmToken = A889RoleAppPrmToken;
				Z316RoleAppPrmPropId = A316RoleAppPrmPropId;
				Z917RoleAppPrmPropToken = A917RoleAppPrmPropToken;
				sMode175 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0S175( ) ;
				Load0S175( ) ;
				Gx_mode = sMode175;
			}
			else
			{
				RcdFound175 = 0;
				InitializeNonKey0S175( ) ;
				sMode175 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0S175( ) ;
				Gx_mode = sMode175;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0S175( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Rereads the stored Prop row through position 0 (BC000S2) for updates and deletes. Status
		/// 103 means the row is locked. A missing row, or any difference in update date, creation
		/// user, creation date, update user or value from the Z snapshot, stops the row write with
		/// RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency0S175( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000S2 */
				pr_default.execute(0, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken, A316RoleAppPrmPropId, A917RoleAppPrmPropToken});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleAppPrmProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return;
				}
				if ( (pr_default.getStatus(0) == 101) || ( Z317RoleAppPrmPropUpdDate != BC000S2_A317RoleAppPrmPropUpdDate[0] ) || ( StringUtil.StrCmp(Z542RoleAppPrmPropCreUser, BC000S2_A542RoleAppPrmPropCreUser[0]) != 0 ) || ( Z541RoleAppPrmPropCreDate != BC000S2_A541RoleAppPrmPropCreDate[0] ) || ( StringUtil.StrCmp(Z543RoleAppPrmPropUpdUser, BC000S2_A543RoleAppPrmPropUpdUser[0]) != 0 ) || ( StringUtil.StrCmp(Z318RoleAppPrmPropValue, BC000S2_A318RoleAppPrmPropValue[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RoleAppPrmProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return;
				}
			}
		}

		/// <summary>
		/// Inserts one Prop row through position 15, with the parent keys taken from the current
		/// parent fields; status 1 is reported as DuplicatePrimaryKey. The order of checks and
		/// stamps matches Insert0S168, but no success message is set here.
		/// </summary>
		protected void Insert0S175( )
		{
			BeforeValidate0S175( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0S175( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0S175( 0) ;
				CheckOptimisticConcurrency0S175( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0S175( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0S175( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000S17 */
							pr_default.execute(15, new Object[] {A2RoleId, A596AppPrmGUID, A889RoleAppPrmToken, A316RoleAppPrmPropId, A917RoleAppPrmPropToken, A317RoleAppPrmPropUpdDate, A542RoleAppPrmPropCreUser, A541RoleAppPrmPropCreDate, A543RoleAppPrmPropUpdUser, A318RoleAppPrmPropValue, A1RepId, A131AppId});
							pr_default.close(15);
							pr_default.SmartCacheProvider.SetUpdated("RoleAppPrmProp");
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
					Load0S175( ) ;
				}
				EndLevel0S175( ) ;
			}
			CloseExtendedTableCursors0S175( ) ;
		}

		/// <summary>
		/// Updates one Prop row's non-key columns through position 16 by its seven-part key, after
		/// the concurrency check against the Z snapshot. On success, getByPrimaryKey0S175 rereads
		/// the row so the working and Z values match the stored ones.
		/// </summary>
		protected void Update0S175( )
		{
			BeforeValidate0S175( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0S175( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0S175( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0S175( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0S175( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000S18 */
							pr_default.execute(16, new Object[] {A317RoleAppPrmPropUpdDate, A542RoleAppPrmPropCreUser, A541RoleAppPrmPropCreDate, A543RoleAppPrmPropUpdUser, A318RoleAppPrmPropValue, A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken, A316RoleAppPrmPropId, A917RoleAppPrmPropToken});
							pr_default.close(16);
							pr_default.SmartCacheProvider.SetUpdated("RoleAppPrmProp");
							if ( (pr_default.getStatus(16) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleAppPrmProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0S175( ) ;
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									getByPrimaryKey0S175( ) ;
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
				EndLevel0S175( ) ;
			}
			CloseExtendedTableCursors0S175( ) ;
		}

		protected void DeferredUpdate0S175( )
		{
		}

		/// <summary>
		/// Deletes one Prop row through position 17 after its concurrency check. It is called both
		/// from the parent delete and for DLT rows in ProcessNestedLevel0S175. Gx_mode stays DLT,
		/// so EndLevel0S175 closes cursor 0.
		/// </summary>
		protected void Delete0S175( )
		{
			Gx_mode = "DLT";
			BeforeValidate0S175( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0S175( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0S175( ) ;
				AfterConfirm0S175( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0S175( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000S19 */
						pr_default.execute(17, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken, A316RoleAppPrmPropId, A917RoleAppPrmPropToken});
						pr_default.close(17);
						pr_default.SmartCacheProvider.SetUpdated("RoleAppPrmProp");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode175 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0S175( ) ;
			Gx_mode = sMode175;
		}

		/// <summary>
		/// In DLT mode standaloneModal0S175 applies no default, so this adds no check.
		/// </summary>
		protected void OnDeleteControls0S175( )
		{
			standaloneModal0S175( ) ;
		}

		/// <summary>
		/// Closes the concurrency cursor 0 unless the row was inserted, and clears context.wjLoc
		/// and nUserReturn on error. Unlike EndLevel0S168 it never sets trnEnded.
		/// </summary>
		protected void EndLevel0S175( )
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
		/// Opens position 18 (BC000S20) on the five parent keys to walk every stored Prop row of
		/// the parent, copying the first row's key and non-key columns in. The cursor stays open
		/// until ScanKeyEnd0S175.
		/// </summary>
		public void ScanKeyStart0S175( )
		{
			/* Scan By routine */
			/* Using cursor BC000S20 */
			pr_default.execute(18, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
			RcdFound175 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound175 = 1;
				A316RoleAppPrmPropId = BC000S20_A316RoleAppPrmPropId[0];
				A917RoleAppPrmPropToken = BC000S20_A917RoleAppPrmPropToken[0];
				A317RoleAppPrmPropUpdDate = BC000S20_A317RoleAppPrmPropUpdDate[0];
				A542RoleAppPrmPropCreUser = BC000S20_A542RoleAppPrmPropCreUser[0];
				A541RoleAppPrmPropCreDate = BC000S20_A541RoleAppPrmPropCreDate[0];
				A543RoleAppPrmPropUpdUser = BC000S20_A543RoleAppPrmPropUpdUser[0];
				A318RoleAppPrmPropValue = BC000S20_A318RoleAppPrmPropValue[0];
			}
			/* Load Subordinate Levels */
		}

		protected void ScanKeyNext0S175( )
		{
			/* Scan next routine */
			pr_default.readNext(18);
			RcdFound175 = 0;
			ScanKeyLoad0S175( ) ;
		}

		protected void ScanKeyLoad0S175( )
		{
			sMode175 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound175 = 1;
				A316RoleAppPrmPropId = BC000S20_A316RoleAppPrmPropId[0];
				A917RoleAppPrmPropToken = BC000S20_A917RoleAppPrmPropToken[0];
				A317RoleAppPrmPropUpdDate = BC000S20_A317RoleAppPrmPropUpdDate[0];
				A542RoleAppPrmPropCreUser = BC000S20_A542RoleAppPrmPropCreUser[0];
				A541RoleAppPrmPropCreDate = BC000S20_A541RoleAppPrmPropCreDate[0];
				A543RoleAppPrmPropUpdUser = BC000S20_A543RoleAppPrmPropUpdUser[0];
				A318RoleAppPrmPropValue = BC000S20_A318RoleAppPrmPropValue[0];
			}
			Gx_mode = sMode175;
		}

		protected void ScanKeyEnd0S175( )
		{
			pr_default.close(18);
		}

		/// <summary>
		/// Stamps the Prop row's update user and date from the values the parent's standaloneModal
		/// loaded.
		/// </summary>
		protected void AfterConfirm0S175( )
		{
			/* After Confirm Rules */
			A543RoleAppPrmPropUpdUser = AV20UserGUIDLoged;
			A317RoleAppPrmPropUpdDate = AV19Now;
		}

		protected void BeforeInsert0S175( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0S175( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0S175( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0S175( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0S175( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0S175( )
		{
		}

		protected void send_integrity_lvl_hashes0S175( )
		{
		}

		protected void send_integrity_lvl_hashes0S168( )
		{
		}

		protected void AddRow0S168( )
		{
			VarsToRow168( bcRoleAppPrm) ;
		}

		protected void ReadRow0S168( )
		{
			RowToVars168( bcRoleAppPrm, 1) ;
		}

		/// <summary>
		/// Builds a new Property SDT from the child working fields, adds it to the collection and
		/// marks it UPD with Modified 0. A row reloaded from the database therefore counts as
		/// stored and unchanged.
		/// </summary>
		protected void AddRow0S175( )
		{
			SdtRoleAppPrm_Property obj175;
			obj175 = new SdtRoleAppPrm_Property(context);
			VarsToRow175( obj175) ;
			bcRoleAppPrm.gxTpr_Prop.Add(obj175, 0);
			obj175.gxTpr_Mode = "UPD";
			obj175.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Increments the index before reading, so a loop starting at 0 reads Item(1) first and
		/// stops after Item(Count). Example: with two rows the loop reads positions 1 and 2, then
		/// exits because the index has reached 2.
		/// </summary>
		protected void ReadRow0S175( )
		{
			nGXsfl_175_idx = (short)(nGXsfl_175_idx+1);
			RowToVars175( ((SdtRoleAppPrm_Property)bcRoleAppPrm.gxTpr_Prop.Item(nGXsfl_175_idx)), 1) ;
		}

		/// <summary>
		/// Resets the parent non-key fields and their Z snapshot. AV19Now and AV20UserGUIDLoged are
		/// cleared first, so the creation date and user become DateTime.MinValue and an empty
		/// string, which standaloneModal treats as unset and fills on insert. The update date, by
		/// contrast, is set to the current time straight away.
		/// </summary>
		protected void InitializeNonKey0S168( )
		{
			AV19Now = (DateTime)(DateTime.MinValue);
			AV20UserGUIDLoged = "";
			A599AppPrmName = "";
			A876AppPrmDsc = "";
			n876AppPrmDsc = false;
			A315RoleAppPrmType = "";
			A431RoleAppPrmUpdUser = "";
			n431RoleAppPrmUpdUser = false;
			A324RoleAppPrmInh = false;
			A428RoleAppPrmCreDate = AV19Now;
			n428RoleAppPrmCreDate = false;
			A429RoleAppPrmCreUser = AV20UserGUIDLoged;
			n429RoleAppPrmCreUser = false;
			A430RoleAppPrmUpdDate = DateTimeUtil.Now( context);
			n430RoleAppPrmUpdDate = false;
			Z315RoleAppPrmType = "";
			Z324RoleAppPrmInh = false;
			Z428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
			Z429RoleAppPrmCreUser = "";
			Z430RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
			Z431RoleAppPrmUpdUser = "";
		}

		/// <summary>
		/// Resets the five key fields, with the token defaulting to "*", then the non-key fields.
		/// </summary>
		protected void InitAll0S168( )
		{
			A1RepId = 0;
			A2RoleId = 0;
			A131AppId = 0;
			A596AppPrmGUID = "";
			A889RoleAppPrmToken = "*";
			InitializeNonKey0S168( ) ;
		}

		/// <summary>
		/// Copies the i defaults set in initialize back into the parent audit fields and clears
		/// their n flags.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A430RoleAppPrmUpdDate = i430RoleAppPrmUpdDate;
			n430RoleAppPrmUpdDate = false;
			A324RoleAppPrmInh = i324RoleAppPrmInh;
			A429RoleAppPrmCreUser = i429RoleAppPrmCreUser;
			n429RoleAppPrmCreUser = false;
			A428RoleAppPrmCreDate = i428RoleAppPrmCreDate;
			n428RoleAppPrmCreDate = false;
		}

		/// <summary>
		/// Resets the Prop non-key fields. The creation user and date come from AV20UserGUIDLoged
		/// and AV19Now as they stand at the time of the call.
		/// </summary>
		protected void InitializeNonKey0S175( )
		{
			A543RoleAppPrmPropUpdUser = "";
			A318RoleAppPrmPropValue = "";
			A317RoleAppPrmPropUpdDate = DateTimeUtil.Now( context);
			A542RoleAppPrmPropCreUser = AV20UserGUIDLoged;
			A541RoleAppPrmPropCreDate = AV19Now;
			Z317RoleAppPrmPropUpdDate = DateTime.MinValue;
			Z542RoleAppPrmPropCreUser = "";
			Z541RoleAppPrmPropCreDate = DateTime.MinValue;
			Z543RoleAppPrmPropUpdUser = "";
			Z318RoleAppPrmPropValue = "";
		}

		protected void InitAll0S175( )
		{
			A316RoleAppPrmPropId = "";
			A917RoleAppPrmPropToken = "";
			InitializeNonKey0S175( ) ;
		}

		protected void StandaloneModalInsert0S175( )
		{
			A317RoleAppPrmPropUpdDate = i317RoleAppPrmPropUpdDate;
			A542RoleAppPrmPropCreUser = i542RoleAppPrmPropCreUser;
			A541RoleAppPrmPropCreDate = i541RoleAppPrmPropCreDate;
		}

		/// <summary>
		/// The mode tests compare Gx_mode exactly, so an empty mode matches none of them and takes
		/// none of the INS-only defaults.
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
				return true ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
			{
				return true;
			}
			return false ;
		}

		/// <summary>
		/// Copies the working fields, the Z snapshot and each n flag (as 0 or 1) into the SDT. A
		/// later RowToVars168 can then restore the full state, including the snapshot the
		/// concurrency check needs.
		/// </summary>
		public void VarsToRow168( SdtRoleAppPrm obj168 )
		{
			obj168.gxTpr_Mode = Gx_mode;
			obj168.gxTpr_Appprmname = A599AppPrmName;
			obj168.gxTpr_Appprmdsc = A876AppPrmDsc;
			obj168.gxTpr_Roleappprmtype = A315RoleAppPrmType;
			obj168.gxTpr_Roleappprmupduser = A431RoleAppPrmUpdUser;
			obj168.gxTpr_Roleappprminh = A324RoleAppPrmInh;
			obj168.gxTpr_Roleappprmcredate = A428RoleAppPrmCreDate;
			obj168.gxTpr_Roleappprmcreuser = A429RoleAppPrmCreUser;
			obj168.gxTpr_Roleappprmupddate = A430RoleAppPrmUpdDate;
			obj168.gxTpr_Repid = A1RepId;
			obj168.gxTpr_Roleid = A2RoleId;
			obj168.gxTpr_Appid = A131AppId;
			obj168.gxTpr_Appprmguid = A596AppPrmGUID;
			obj168.gxTpr_Roleappprmtoken = A889RoleAppPrmToken;
			obj168.gxTpr_Repid_Z = Z1RepId;
			obj168.gxTpr_Roleid_Z = Z2RoleId;
			obj168.gxTpr_Appid_Z = Z131AppId;
			obj168.gxTpr_Appprmguid_Z = Z596AppPrmGUID;
			obj168.gxTpr_Appprmname_Z = Z599AppPrmName;
			obj168.gxTpr_Appprmdsc_Z = Z876AppPrmDsc;
			obj168.gxTpr_Roleappprmtoken_Z = Z889RoleAppPrmToken;
			obj168.gxTpr_Roleappprmtype_Z = Z315RoleAppPrmType;
			obj168.gxTpr_Roleappprminh_Z = Z324RoleAppPrmInh;
			obj168.gxTpr_Roleappprmcredate_Z = Z428RoleAppPrmCreDate;
			obj168.gxTpr_Roleappprmcreuser_Z = Z429RoleAppPrmCreUser;
			obj168.gxTpr_Roleappprmupddate_Z = Z430RoleAppPrmUpdDate;
			obj168.gxTpr_Roleappprmupduser_Z = Z431RoleAppPrmUpdUser;
			obj168.gxTpr_Appprmdsc_N = (short)(Convert.ToInt16(n876AppPrmDsc));
			obj168.gxTpr_Roleappprmcredate_N = (short)(Convert.ToInt16(n428RoleAppPrmCreDate));
			obj168.gxTpr_Roleappprmcreuser_N = (short)(Convert.ToInt16(n429RoleAppPrmCreUser));
			obj168.gxTpr_Roleappprmupddate_N = (short)(Convert.ToInt16(n430RoleAppPrmUpdDate));
			obj168.gxTpr_Roleappprmupduser_N = (short)(Convert.ToInt16(n431RoleAppPrmUpdUser));
			obj168.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Writes only the five key fields back to the SDT.
		/// </summary>
		public void KeyVarsToRow168( SdtRoleAppPrm obj168 )
		{
			obj168.gxTpr_Repid = A1RepId;
			obj168.gxTpr_Roleid = A2RoleId;
			obj168.gxTpr_Appid = A131AppId;
			obj168.gxTpr_Appprmguid = A596AppPrmGUID;
			obj168.gxTpr_Roleappprmtoken = A889RoleAppPrmToken;
		}

		/// <summary>
		/// Loads the SDT into the working fields. With forceLoad 1, used by Save, Insert, Update,
		/// InsertOrUpdate, SetSDT, ReloadFromSDT and ReadRow0S168, the update user, creation date,
		/// creation user and update date also come from the SDT. With 0, used by Load and Check,
		/// they keep their current values. The description's n flag is first set to false and then
		/// overwritten from the SDT's _N value at the end.
		/// </summary>
		public void RowToVars168( SdtRoleAppPrm obj168 ,
								  int forceLoad )
		{
			Gx_mode = obj168.gxTpr_Mode;
			A599AppPrmName = obj168.gxTpr_Appprmname;
			A876AppPrmDsc = obj168.gxTpr_Appprmdsc;
			n876AppPrmDsc = false;
			A315RoleAppPrmType = obj168.gxTpr_Roleappprmtype;
			if ( ( forceLoad == 1 ) )
			{
				A431RoleAppPrmUpdUser = obj168.gxTpr_Roleappprmupduser;
				n431RoleAppPrmUpdUser = false;
			}
			A324RoleAppPrmInh = obj168.gxTpr_Roleappprminh;
			if ( ( forceLoad == 1 ) )
			{
				A428RoleAppPrmCreDate = obj168.gxTpr_Roleappprmcredate;
				n428RoleAppPrmCreDate = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A429RoleAppPrmCreUser = obj168.gxTpr_Roleappprmcreuser;
				n429RoleAppPrmCreUser = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A430RoleAppPrmUpdDate = obj168.gxTpr_Roleappprmupddate;
				n430RoleAppPrmUpdDate = false;
			}
			A1RepId = obj168.gxTpr_Repid;
			A2RoleId = obj168.gxTpr_Roleid;
			A131AppId = obj168.gxTpr_Appid;
			A596AppPrmGUID = obj168.gxTpr_Appprmguid;
			A889RoleAppPrmToken = obj168.gxTpr_Roleappprmtoken;
			Z1RepId = obj168.gxTpr_Repid_Z;
			Z2RoleId = obj168.gxTpr_Roleid_Z;
			Z131AppId = obj168.gxTpr_Appid_Z;
			Z596AppPrmGUID = obj168.gxTpr_Appprmguid_Z;
			Z599AppPrmName = obj168.gxTpr_Appprmname_Z;
			Z876AppPrmDsc = obj168.gxTpr_Appprmdsc_Z;
			Z889RoleAppPrmToken = obj168.gxTpr_Roleappprmtoken_Z;
			Z315RoleAppPrmType = obj168.gxTpr_Roleappprmtype_Z;
			Z324RoleAppPrmInh = obj168.gxTpr_Roleappprminh_Z;
			Z428RoleAppPrmCreDate = obj168.gxTpr_Roleappprmcredate_Z;
			Z429RoleAppPrmCreUser = obj168.gxTpr_Roleappprmcreuser_Z;
			Z430RoleAppPrmUpdDate = obj168.gxTpr_Roleappprmupddate_Z;
			Z431RoleAppPrmUpdUser = obj168.gxTpr_Roleappprmupduser_Z;
			n876AppPrmDsc = (bool)(Convert.ToBoolean(obj168.gxTpr_Appprmdsc_N));
			n428RoleAppPrmCreDate = (bool)(Convert.ToBoolean(obj168.gxTpr_Roleappprmcredate_N));
			n429RoleAppPrmCreUser = (bool)(Convert.ToBoolean(obj168.gxTpr_Roleappprmcreuser_N));
			n430RoleAppPrmUpdDate = (bool)(Convert.ToBoolean(obj168.gxTpr_Roleappprmupddate_N));
			n431RoleAppPrmUpdUser = (bool)(Convert.ToBoolean(obj168.gxTpr_Roleappprmupduser_N));
			Gx_mode = obj168.gxTpr_Mode;
		}

		/// <summary>
		/// Copies a Prop row's working fields and Z snapshot into the given SDT item and stores
		/// nIsMod_175 as its Modified flag.
		/// </summary>
		public void VarsToRow175( SdtRoleAppPrm_Property obj175 )
		{
			obj175.gxTpr_Mode = Gx_mode;
			obj175.gxTpr_Roleappprmpropupduser = A543RoleAppPrmPropUpdUser;
			obj175.gxTpr_Roleappprmpropvalue = A318RoleAppPrmPropValue;
			obj175.gxTpr_Roleappprmpropupddate = A317RoleAppPrmPropUpdDate;
			obj175.gxTpr_Roleappprmpropcreuser = A542RoleAppPrmPropCreUser;
			obj175.gxTpr_Roleappprmpropcredate = A541RoleAppPrmPropCreDate;
			obj175.gxTpr_Roleappprmpropid = A316RoleAppPrmPropId;
			obj175.gxTpr_Roleappprmproptoken = A917RoleAppPrmPropToken;
			obj175.gxTpr_Roleappprmpropid_Z = Z316RoleAppPrmPropId;
			obj175.gxTpr_Roleappprmproptoken_Z = Z917RoleAppPrmPropToken;
			obj175.gxTpr_Roleappprmpropvalue_Z = Z318RoleAppPrmPropValue;
			obj175.gxTpr_Roleappprmpropcredate_Z = Z541RoleAppPrmPropCreDate;
			obj175.gxTpr_Roleappprmpropcreuser_Z = Z542RoleAppPrmPropCreUser;
			obj175.gxTpr_Roleappprmpropupddate_Z = Z317RoleAppPrmPropUpdDate;
			obj175.gxTpr_Roleappprmpropupduser_Z = Z543RoleAppPrmPropUpdUser;
			obj175.gxTpr_Modified = nIsMod_175;
		}

		public void KeyVarsToRow175( SdtRoleAppPrm_Property obj175 )
		{
			obj175.gxTpr_Roleappprmpropid = A316RoleAppPrmPropId;
			obj175.gxTpr_Roleappprmproptoken = A917RoleAppPrmPropToken;
		}

		/// <summary>
		/// Loads a Prop SDT item into the child working fields, including its mode and Modified
		/// flag. forceLoad 1 also takes the audit fields, and ReadRow0S175 always passes 1.
		/// </summary>
		public void RowToVars175( SdtRoleAppPrm_Property obj175 ,
								  int forceLoad )
		{
			Gx_mode = obj175.gxTpr_Mode;
			if ( ( forceLoad == 1 ) )
			{
				A543RoleAppPrmPropUpdUser = obj175.gxTpr_Roleappprmpropupduser;
			}
			A318RoleAppPrmPropValue = obj175.gxTpr_Roleappprmpropvalue;
			if ( ( forceLoad == 1 ) )
			{
				A317RoleAppPrmPropUpdDate = obj175.gxTpr_Roleappprmpropupddate;
			}
			if ( ( forceLoad == 1 ) )
			{
				A542RoleAppPrmPropCreUser = obj175.gxTpr_Roleappprmpropcreuser;
			}
			if ( ( forceLoad == 1 ) )
			{
				A541RoleAppPrmPropCreDate = obj175.gxTpr_Roleappprmpropcredate;
			}
			A316RoleAppPrmPropId = obj175.gxTpr_Roleappprmpropid;
			A917RoleAppPrmPropToken = obj175.gxTpr_Roleappprmproptoken;
			Z316RoleAppPrmPropId = obj175.gxTpr_Roleappprmpropid_Z;
			Z917RoleAppPrmPropToken = obj175.gxTpr_Roleappprmproptoken_Z;
			Z318RoleAppPrmPropValue = obj175.gxTpr_Roleappprmpropvalue_Z;
			Z541RoleAppPrmPropCreDate = obj175.gxTpr_Roleappprmpropcredate_Z;
			Z542RoleAppPrmPropCreUser = obj175.gxTpr_Roleappprmpropcreuser_Z;
			Z317RoleAppPrmPropUpdDate = obj175.gxTpr_Roleappprmpropupddate_Z;
			Z543RoleAppPrmPropUpdUser = obj175.gxTpr_Roleappprmpropupduser_Z;
			nIsMod_175 = obj175.gxTpr_Modified;
		}

		/// <summary>
		/// Loads a record by a key passed as an object array in the order RepId, RoleId, AppId,
		/// AppPrmGUID, RoleAppPrmToken. The elements are cast to int, long, long, string and
		/// string, so a boxed value of another type fails the cast. The non-key fields are cleared
		/// before the scan cursor fills the working fields.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A2RoleId = (long)getParm(obj,1);
			A131AppId = (long)getParm(obj,2);
			A596AppPrmGUID = (string)getParm(obj,3);
			A889RoleAppPrmToken = (string)getParm(obj,4);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0S168( ) ;
			ScanKeyStart0S168( ) ;
			if ( RcdFound168 == 0 )
			{
				// No stored row, so the SDT is prepared for an insert. The role (position 19) and
				// the application permission (position 11) are still looked up, so the SDT carries
				// the permission name and description and reference errors are reported at once.
				Gx_mode = "INS";
				/* Using cursor BC000S21 */
				pr_default.execute(19, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(19) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "GAMRol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEID");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor BC000S13 */
				pr_default.execute(11, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(11) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMGUID");
					AnyError = 1;
				}
				A599AppPrmName = BC000S13_A599AppPrmName[0];
				A876AppPrmDsc = BC000S13_A876AppPrmDsc[0];
				n876AppPrmDsc = BC000S13_n876AppPrmDsc[0];
				pr_default.close(11);
			}
			else
			{
				// Found: the mode becomes UPD and the keys go into Z, so a later Save sees no key
				// change.
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
				Z889RoleAppPrmToken = A889RoleAppPrmToken;
			}
			// Snapshots every parent field into Z and writes the result into the bound SDT. The
			// Prop collection is emptied before child rows are added back.
			ZM0S168( -17) ;
			OnLoadActions0S168( ) ;
			AddRow0S168( ) ;
			bcRoleAppPrm.gxTpr_Prop.ClearCollection();
			// Child rows are read only for an existing parent. Each stored Prop row gets its keys
			// and values snapshotted, is flagged as existing and unmodified, and is appended
			// through AddRow0S175.
			if ( RcdFound168 == 1 )
			{
				ScanKeyStart0S175( ) ;
				nGXsfl_175_idx = 1;
				while ( RcdFound175 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					Z889RoleAppPrmToken = A889RoleAppPrmToken;
					Z316RoleAppPrmPropId = A316RoleAppPrmPropId;
					Z917RoleAppPrmPropToken = A917RoleAppPrmPropToken;
					ZM0S175( -20) ;
					OnLoadActions0S175( ) ;
					nRcdExists_175 = 1;
					nIsMod_175 = 0;
					AddRow0S175( ) ;
					nGXsfl_175_idx = (short)(nGXsfl_175_idx+1);
					ScanKeyNext0S175( ) ;
				}
				ScanKeyEnd0S175( ) ;
			}
			ScanKeyEnd0S168( ) ;
			// A key that is not stored still leaves the SDT prepared in INS mode, but the call
			// reports PrimaryKeyNotFound, so Errors() returns 1.
			if ( RcdFound168 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same as LoadKey, but the key comes from the bound SDT. The caller's message list is
		/// kept.
		/// </summary>
		public void Load( )
		{
			// The key is read with RowToVars168 and forceLoad 0, and InitializeNonKey0S168 is not
			// called first. The audit fields therefore keep their current working values unless
			// the scan finds a row. From the scan onward the steps match LoadKey.
			AnyError = 0;
			LclMsgLst.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars168( bcRoleAppPrm, 0) ;
			ScanKeyStart0S168( ) ;
			if ( RcdFound168 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000S21 */
				pr_default.execute(19, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(19) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "GAMRol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEID");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor BC000S13 */
				pr_default.execute(11, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(11) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMGUID");
					AnyError = 1;
				}
				A599AppPrmName = BC000S13_A599AppPrmName[0];
				A876AppPrmDsc = BC000S13_A876AppPrmDsc[0];
				n876AppPrmDsc = BC000S13_n876AppPrmDsc[0];
				pr_default.close(11);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
				Z889RoleAppPrmToken = A889RoleAppPrmToken;
			}
			ZM0S168( -17) ;
			OnLoadActions0S168( ) ;
			AddRow0S168( ) ;
			bcRoleAppPrm.gxTpr_Prop.ClearCollection();
			if ( RcdFound168 == 1 )
			{
				ScanKeyStart0S175( ) ;
				nGXsfl_175_idx = 1;
				while ( RcdFound175 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					Z889RoleAppPrmToken = A889RoleAppPrmToken;
					Z316RoleAppPrmPropId = A316RoleAppPrmPropId;
					Z917RoleAppPrmPropToken = A917RoleAppPrmPropToken;
					ZM0S175( -20) ;
					OnLoadActions0S175( ) ;
					nRcdExists_175 = 1;
					nIsMod_175 = 0;
					AddRow0S175( ) ;
					nGXsfl_175_idx = (short)(nGXsfl_175_idx+1);
					ScanKeyNext0S175( ) ;
				}
				ScanKeyEnd0S175( ) ;
			}
			ScanKeyEnd0S168( ) ;
			if ( RcdFound168 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses insert, update or delete from Gx_mode, from whether the key is stored, and from
		/// whether the A keys differ from the Z keys. INS always inserts. For a stored key, a
		/// changed key is rejected and the A keys are restored from Z; otherwise DLT deletes and
		/// any other mode updates. For a key not stored, DLT and UPD are rejected and any other
		/// mode inserts. Example: an SDT loaded in UPD whose row was deleted meanwhile has matching
		/// keys but no stored row, so it fails with GXM_recdeleted.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey0S168( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert0S168( ) ;
			}
			else
			{
				if ( RcdFound168 == 1 )
				{
					if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A889RoleAppPrmToken, Z889RoleAppPrmToken) != 0 ) )
					{
						A1RepId = Z1RepId;
						A2RoleId = Z2RoleId;
						A131AppId = Z131AppId;
						A596AppPrmGUID = Z596AppPrmGUID;
						A889RoleAppPrmToken = Z889RoleAppPrmToken;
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
							Update0S168( ) ;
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
						if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A889RoleAppPrmToken, Z889RoleAppPrmToken) != 0 ) )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0S168( ) ;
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
								Insert0S168( ) ;
							}
						}
					}
				}
			}
			// Runs after every branch. After a delete AfterTrn has already run once, so this
			// second call finds trnEnded at 0 and only clears the message text.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Saves whatever the bound SDT holds. All fields, audit fields included, are loaded from
		/// it and SaveImpl picks the operation. The resulting fields, mode and Z snapshot are
		/// written back, so the same SDT can be saved again.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars168( bcRoleAppPrm, 1) ;
			SaveImpl( ) ;
			VarsToRow168( bcRoleAppPrm) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces INS whatever mode the SDT had, and returns true when no error was raised.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars168( bcRoleAppPrm, 1) ;
			Gx_mode = "INS";
			Insert0S168( ) ;
			AfterTrn( ) ;
			VarsToRow168( bcRoleAppPrm) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this is a normal save. In any other mode, a second SdtRoleAppPrm is loaded
		/// by the current key, receives the bound SDT's changes through UpdateDirties, is saved and
		/// is copied back into the bound SDT. Its messages and error count become this instance's,
		/// and on success AfterTrn runs with its mode.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow168( bcRoleAppPrm) ;
			}
			else
			{
				SdtRoleAppPrm auxBC = new SdtRoleAppPrm(context);
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load( A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken);
				// The merge and save run only if loading by the current key raised no error.
				// Otherwise that load's messages, such as PrimaryKeyNotFound for a key that is not
				// stored, are what the caller receives.
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcRoleAppPrm);
					auxBC.Save();
					bcRoleAppPrm.Copy((GxUserType)(auxBC));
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
		/// Returns true when the update, whether direct or through the loaded copy, raised no
		/// error.
		/// </summary>
		public bool Update()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars168( bcRoleAppPrm, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. Only when it fails and the message at position 1 has the value
		/// DuplicatePrimaryKey are the messages cleared and an update made through UpdateImpl;
		/// since Gx_mode is still INS, UpdateImpl takes the load-and-merge path. Example: for a key
		/// that already exists the insert cursor returns status 1, Insert0S168 adds
		/// DuplicatePrimaryKey, and the call ends as an update. Any other error is written back to
		/// the SDT and returned as false.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars168( bcRoleAppPrm, 1) ;
			Gx_mode = "INS";
			Insert0S168( ) ;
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
					VarsToRow168( bcRoleAppPrm) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow168( bcRoleAppPrm) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Makes the same decisions as SaveImpl but calls the confirmation routines instead of
		/// writing. The SDT is loaded with forceLoad 0 and IsConfirmed stays 0. An INS request on a
		/// stored key fails as DuplicatePrimaryKey, and a changed key on a stored row fails and
		/// restores the A keys from Z.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars168( bcRoleAppPrm, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0S168( ) ;
			if ( RcdFound168 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A889RoleAppPrmToken, Z889RoleAppPrmToken) != 0 ) )
					{
						A1RepId = Z1RepId;
						A2RoleId = Z2RoleId;
						A131AppId = Z131AppId;
						A596AppPrmGUID = Z596AppPrmGUID;
						A889RoleAppPrmToken = Z889RoleAppPrmToken;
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
				if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A889RoleAppPrmToken, Z889RoleAppPrmToken) != 0 ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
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
						insert_Check( ) ;
					}
				}
			}
			// Closes the lookup cursors the checks may have left open, then rolls back the data
			// stores under the name roleappprm_bc before the working fields are written back to
			// the SDT.
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(19);
			pr_default.close(11);
			context.RollbackDataStores("roleappprm_bc",pr_default);
			VarsToRow168( bcRoleAppPrm) ;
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

		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Takes the mode from the bound SDT, not from the working field, and brings Gx_mode into
		/// line with it.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcRoleAppPrm.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcRoleAppPrm.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a new SDT and defaults an empty mode to INS. When sdtToBc is 1, the current
		/// working fields are written into the new SDT; any other value loads the SDT into the
		/// working fields with forceLoad 1. Passing the SDT that is already bound only applies the
		/// mode default.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcRoleAppPrm )
			{
				bcRoleAppPrm = (SdtRoleAppPrm)(sdt);
				if ( StringUtil.StrCmp(bcRoleAppPrm.gxTpr_Mode, "") == 0 )
				{
					bcRoleAppPrm.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow168( bcRoleAppPrm) ;
				}
				else
				{
					RowToVars168( bcRoleAppPrm, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcRoleAppPrm.gxTpr_Mode, "") == 0 )
				{
					bcRoleAppPrm.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars168( bcRoleAppPrm, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtRoleAppPrm RoleAppPrm_BC
		{
			get {
				return bcRoleAppPrm ;
			}
		}

		/// <summary>
		/// createObjects is empty, so this amounts to running initialize.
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
		/// Flushes output and closes the cursors listed in CloseOpenCursors. Connections are closed
		/// only when this instance created its own context.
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

		/// <summary>
		/// Closes the key lookup cursors 1 and 3 and the reference lookup cursors 19 and 11, the
		/// same set Check closes.
		/// </summary>
		protected void CloseOpenCursors()
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(19);
			pr_default.close(11);
		}

		/// <summary>
		/// Sets every string and date field to its empty value and allocates the one-element cursor
		/// buffers. It then builds pr_default and applies the insert defaults before the Start
		/// event runs.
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
			Z889RoleAppPrmToken = "";
			A889RoleAppPrmToken = "";
			sMode168 = "";
			Z315RoleAppPrmType = "";
			A315RoleAppPrmType = "";
			Z428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
			A428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
			Z429RoleAppPrmCreUser = "";
			A429RoleAppPrmCreUser = "";
			Z430RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
			A430RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
			Z431RoleAppPrmUpdUser = "";
			A431RoleAppPrmUpdUser = "";
			Z599AppPrmName = "";
			A599AppPrmName = "";
			Z876AppPrmDsc = "";
			A876AppPrmDsc = "";
			AV19Now = (DateTime)(DateTime.MinValue);
			AV20UserGUIDLoged = "";
			GXt_char1 = "";
			BC000S8_A889RoleAppPrmToken = new string[] {""} ;
			BC000S8_A599AppPrmName = new string[] {""} ;
			BC000S8_A876AppPrmDsc = new string[] {""} ;
			BC000S8_n876AppPrmDsc = new bool[] {false} ;
			BC000S8_A315RoleAppPrmType = new string[] {""} ;
			BC000S8_A324RoleAppPrmInh = new bool[] {false} ;
			BC000S8_A428RoleAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000S8_n428RoleAppPrmCreDate = new bool[] {false} ;
			BC000S8_A429RoleAppPrmCreUser = new string[] {""} ;
			BC000S8_n429RoleAppPrmCreUser = new bool[] {false} ;
			BC000S8_A430RoleAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000S8_n430RoleAppPrmUpdDate = new bool[] {false} ;
			BC000S8_A431RoleAppPrmUpdUser = new string[] {""} ;
			BC000S8_n431RoleAppPrmUpdUser = new bool[] {false} ;
			BC000S8_A1RepId = new int[1] ;
			BC000S8_A2RoleId = new long[1] ;
			BC000S8_A131AppId = new long[1] ;
			BC000S8_A596AppPrmGUID = new string[] {""} ;
			BC000S6_A1RepId = new int[1] ;
			BC000S7_A599AppPrmName = new string[] {""} ;
			BC000S7_A876AppPrmDsc = new string[] {""} ;
			BC000S7_n876AppPrmDsc = new bool[] {false} ;
			BC000S9_A1RepId = new int[1] ;
			BC000S9_A2RoleId = new long[1] ;
			BC000S9_A131AppId = new long[1] ;
			BC000S9_A596AppPrmGUID = new string[] {""} ;
			BC000S9_A889RoleAppPrmToken = new string[] {""} ;
			BC000S5_A889RoleAppPrmToken = new string[] {""} ;
			BC000S5_A315RoleAppPrmType = new string[] {""} ;
			BC000S5_A324RoleAppPrmInh = new bool[] {false} ;
			BC000S5_A428RoleAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000S5_n428RoleAppPrmCreDate = new bool[] {false} ;
			BC000S5_A429RoleAppPrmCreUser = new string[] {""} ;
			BC000S5_n429RoleAppPrmCreUser = new bool[] {false} ;
			BC000S5_A430RoleAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000S5_n430RoleAppPrmUpdDate = new bool[] {false} ;
			BC000S5_A431RoleAppPrmUpdUser = new string[] {""} ;
			BC000S5_n431RoleAppPrmUpdUser = new bool[] {false} ;
			BC000S5_A1RepId = new int[1] ;
			BC000S5_A2RoleId = new long[1] ;
			BC000S5_A131AppId = new long[1] ;
			BC000S5_A596AppPrmGUID = new string[] {""} ;
			BC000S5_A599AppPrmName = new string[] {""} ;
			BC000S4_A889RoleAppPrmToken = new string[] {""} ;
			BC000S4_A315RoleAppPrmType = new string[] {""} ;
			BC000S4_A324RoleAppPrmInh = new bool[] {false} ;
			BC000S4_A428RoleAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000S4_n428RoleAppPrmCreDate = new bool[] {false} ;
			BC000S4_A429RoleAppPrmCreUser = new string[] {""} ;
			BC000S4_n429RoleAppPrmCreUser = new bool[] {false} ;
			BC000S4_A430RoleAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000S4_n430RoleAppPrmUpdDate = new bool[] {false} ;
			BC000S4_A431RoleAppPrmUpdUser = new string[] {""} ;
			BC000S4_n431RoleAppPrmUpdUser = new bool[] {false} ;
			BC000S4_A1RepId = new int[1] ;
			BC000S4_A2RoleId = new long[1] ;
			BC000S4_A131AppId = new long[1] ;
			BC000S4_A596AppPrmGUID = new string[] {""} ;
			BC000S4_A599AppPrmName = new string[] {""} ;
			BC000S13_A599AppPrmName = new string[] {""} ;
			BC000S13_A876AppPrmDsc = new string[] {""} ;
			BC000S13_n876AppPrmDsc = new bool[] {false} ;
			BC000S14_A889RoleAppPrmToken = new string[] {""} ;
			BC000S14_A599AppPrmName = new string[] {""} ;
			BC000S14_A876AppPrmDsc = new string[] {""} ;
			BC000S14_n876AppPrmDsc = new bool[] {false} ;
			BC000S14_A315RoleAppPrmType = new string[] {""} ;
			BC000S14_A324RoleAppPrmInh = new bool[] {false} ;
			BC000S14_A428RoleAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000S14_n428RoleAppPrmCreDate = new bool[] {false} ;
			BC000S14_A429RoleAppPrmCreUser = new string[] {""} ;
			BC000S14_n429RoleAppPrmCreUser = new bool[] {false} ;
			BC000S14_A430RoleAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000S14_n430RoleAppPrmUpdDate = new bool[] {false} ;
			BC000S14_A431RoleAppPrmUpdUser = new string[] {""} ;
			BC000S14_n431RoleAppPrmUpdUser = new bool[] {false} ;
			BC000S14_A1RepId = new int[1] ;
			BC000S14_A2RoleId = new long[1] ;
			BC000S14_A131AppId = new long[1] ;
			BC000S14_A596AppPrmGUID = new string[] {""} ;
			Z317RoleAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			A317RoleAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			Z542RoleAppPrmPropCreUser = "";
			A542RoleAppPrmPropCreUser = "";
			Z541RoleAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			A541RoleAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			Z543RoleAppPrmPropUpdUser = "";
			A543RoleAppPrmPropUpdUser = "";
			Z318RoleAppPrmPropValue = "";
			A318RoleAppPrmPropValue = "";
			Z316RoleAppPrmPropId = "";
			A316RoleAppPrmPropId = "";
			Z917RoleAppPrmPropToken = "";
			A917RoleAppPrmPropToken = "";
			BC000S15_A2RoleId = new long[1] ;
			BC000S15_A596AppPrmGUID = new string[] {""} ;
			BC000S15_A889RoleAppPrmToken = new string[] {""} ;
			BC000S15_A316RoleAppPrmPropId = new string[] {""} ;
			BC000S15_A917RoleAppPrmPropToken = new string[] {""} ;
			BC000S15_A317RoleAppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000S15_A542RoleAppPrmPropCreUser = new string[] {""} ;
			BC000S15_A541RoleAppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000S15_A543RoleAppPrmPropUpdUser = new string[] {""} ;
			BC000S15_A318RoleAppPrmPropValue = new string[] {""} ;
			BC000S15_A1RepId = new int[1] ;
			BC000S15_A131AppId = new long[1] ;
			BC000S16_A1RepId = new int[1] ;
			BC000S16_A2RoleId = new long[1] ;
			BC000S16_A131AppId = new long[1] ;
			BC000S16_A596AppPrmGUID = new string[] {""} ;
			BC000S16_A889RoleAppPrmToken = new string[] {""} ;
			BC000S16_A316RoleAppPrmPropId = new string[] {""} ;
			BC000S16_A917RoleAppPrmPropToken = new string[] {""} ;
			BC000S3_A2RoleId = new long[1] ;
			BC000S3_A596AppPrmGUID = new string[] {""} ;
			BC000S3_A889RoleAppPrmToken = new string[] {""} ;
			BC000S3_A316RoleAppPrmPropId = new string[] {""} ;
			BC000S3_A917RoleAppPrmPropToken = new string[] {""} ;
			BC000S3_A317RoleAppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000S3_A542RoleAppPrmPropCreUser = new string[] {""} ;
			BC000S3_A541RoleAppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000S3_A543RoleAppPrmPropUpdUser = new string[] {""} ;
			BC000S3_A318RoleAppPrmPropValue = new string[] {""} ;
			BC000S3_A1RepId = new int[1] ;
			BC000S3_A131AppId = new long[1] ;
			sMode175 = "";
			BC000S2_A2RoleId = new long[1] ;
			BC000S2_A596AppPrmGUID = new string[] {""} ;
			BC000S2_A889RoleAppPrmToken = new string[] {""} ;
			BC000S2_A316RoleAppPrmPropId = new string[] {""} ;
			BC000S2_A917RoleAppPrmPropToken = new string[] {""} ;
			BC000S2_A317RoleAppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000S2_A542RoleAppPrmPropCreUser = new string[] {""} ;
			BC000S2_A541RoleAppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000S2_A543RoleAppPrmPropUpdUser = new string[] {""} ;
			BC000S2_A318RoleAppPrmPropValue = new string[] {""} ;
			BC000S2_A1RepId = new int[1] ;
			BC000S2_A131AppId = new long[1] ;
			BC000S20_A2RoleId = new long[1] ;
			BC000S20_A596AppPrmGUID = new string[] {""} ;
			BC000S20_A889RoleAppPrmToken = new string[] {""} ;
			BC000S20_A316RoleAppPrmPropId = new string[] {""} ;
			BC000S20_A917RoleAppPrmPropToken = new string[] {""} ;
			BC000S20_A317RoleAppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000S20_A542RoleAppPrmPropCreUser = new string[] {""} ;
			BC000S20_A541RoleAppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000S20_A543RoleAppPrmPropUpdUser = new string[] {""} ;
			BC000S20_A318RoleAppPrmPropValue = new string[] {""} ;
			BC000S20_A1RepId = new int[1] ;
			BC000S20_A131AppId = new long[1] ;
			i430RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
			i429RoleAppPrmCreUser = "";
			i428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
			i317RoleAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			i542RoleAppPrmPropCreUser = "";
			i541RoleAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			BC000S21_A1RepId = new int[1] ;
			pr_gam = new DataStoreProvider(context, new roleappprm_bc__gam(),
				new Object[][]
				{
				}
			);
			// The buffer groups are listed in cursor position order: position 0 is BC000S2, 1 is
			// BC000S3, and so on up to 19 for BC000S21. Positions 8, 9, 10, 15, 16 and 17, used by
			// the insert, update and delete calls, have no buffers. Example: execute(6, ...) in
			// Load0S168 fills the BC000S8 arrays registered at position 6.
			pr_default = new DataStoreProvider(context, new roleappprm_bc__default(),
				new Object[][]
				{
					new Object[] {
					BC000S2_A2RoleId, BC000S2_A596AppPrmGUID, BC000S2_A889RoleAppPrmToken, BC000S2_A316RoleAppPrmPropId, BC000S2_A917RoleAppPrmPropToken, BC000S2_A317RoleAppPrmPropUpdDate, BC000S2_A542RoleAppPrmPropCreUser, BC000S2_A541RoleAppPrmPropCreDate, BC000S2_A543RoleAppPrmPropUpdUser, BC000S2_A318RoleAppPrmPropValue,
					BC000S2_A1RepId, BC000S2_A131AppId
					}
					, new Object[] {
					BC000S3_A2RoleId, BC000S3_A596AppPrmGUID, BC000S3_A889RoleAppPrmToken, BC000S3_A316RoleAppPrmPropId, BC000S3_A917RoleAppPrmPropToken, BC000S3_A317RoleAppPrmPropUpdDate, BC000S3_A542RoleAppPrmPropCreUser, BC000S3_A541RoleAppPrmPropCreDate, BC000S3_A543RoleAppPrmPropUpdUser, BC000S3_A318RoleAppPrmPropValue,
					BC000S3_A1RepId, BC000S3_A131AppId
					}
					, new Object[] {
					BC000S4_A889RoleAppPrmToken, BC000S4_A315RoleAppPrmType, BC000S4_A324RoleAppPrmInh, BC000S4_A428RoleAppPrmCreDate, BC000S4_n428RoleAppPrmCreDate, BC000S4_A429RoleAppPrmCreUser, BC000S4_n429RoleAppPrmCreUser, BC000S4_A430RoleAppPrmUpdDate, BC000S4_n430RoleAppPrmUpdDate, BC000S4_A431RoleAppPrmUpdUser,
					BC000S4_n431RoleAppPrmUpdUser, BC000S4_A1RepId, BC000S4_A2RoleId, BC000S4_A131AppId, BC000S4_A596AppPrmGUID, BC000S4_A599AppPrmName
					}
					, new Object[] {
					BC000S5_A889RoleAppPrmToken, BC000S5_A315RoleAppPrmType, BC000S5_A324RoleAppPrmInh, BC000S5_A428RoleAppPrmCreDate, BC000S5_n428RoleAppPrmCreDate, BC000S5_A429RoleAppPrmCreUser, BC000S5_n429RoleAppPrmCreUser, BC000S5_A430RoleAppPrmUpdDate, BC000S5_n430RoleAppPrmUpdDate, BC000S5_A431RoleAppPrmUpdUser,
					BC000S5_n431RoleAppPrmUpdUser, BC000S5_A1RepId, BC000S5_A2RoleId, BC000S5_A131AppId, BC000S5_A596AppPrmGUID, BC000S5_A599AppPrmName
					}
					, new Object[] {
					BC000S6_A1RepId
					}
					, new Object[] {
					BC000S7_A599AppPrmName, BC000S7_A876AppPrmDsc, BC000S7_n876AppPrmDsc
					}
					, new Object[] {
					BC000S8_A889RoleAppPrmToken, BC000S8_A599AppPrmName, BC000S8_A876AppPrmDsc, BC000S8_n876AppPrmDsc, BC000S8_A315RoleAppPrmType, BC000S8_A324RoleAppPrmInh, BC000S8_A428RoleAppPrmCreDate, BC000S8_n428RoleAppPrmCreDate, BC000S8_A429RoleAppPrmCreUser, BC000S8_n429RoleAppPrmCreUser,
					BC000S8_A430RoleAppPrmUpdDate, BC000S8_n430RoleAppPrmUpdDate, BC000S8_A431RoleAppPrmUpdUser, BC000S8_n431RoleAppPrmUpdUser, BC000S8_A1RepId, BC000S8_A2RoleId, BC000S8_A131AppId, BC000S8_A596AppPrmGUID
					}
					, new Object[] {
					BC000S9_A1RepId, BC000S9_A2RoleId, BC000S9_A131AppId, BC000S9_A596AppPrmGUID, BC000S9_A889RoleAppPrmToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000S13_A599AppPrmName, BC000S13_A876AppPrmDsc, BC000S13_n876AppPrmDsc
					}
					, new Object[] {
					BC000S14_A889RoleAppPrmToken, BC000S14_A599AppPrmName, BC000S14_A876AppPrmDsc, BC000S14_n876AppPrmDsc, BC000S14_A315RoleAppPrmType, BC000S14_A324RoleAppPrmInh, BC000S14_A428RoleAppPrmCreDate, BC000S14_n428RoleAppPrmCreDate, BC000S14_A429RoleAppPrmCreUser, BC000S14_n429RoleAppPrmCreUser,
					BC000S14_A430RoleAppPrmUpdDate, BC000S14_n430RoleAppPrmUpdDate, BC000S14_A431RoleAppPrmUpdUser, BC000S14_n431RoleAppPrmUpdUser, BC000S14_A1RepId, BC000S14_A2RoleId, BC000S14_A131AppId, BC000S14_A596AppPrmGUID
					}
					, new Object[] {
					BC000S15_A2RoleId, BC000S15_A596AppPrmGUID, BC000S15_A889RoleAppPrmToken, BC000S15_A316RoleAppPrmPropId, BC000S15_A917RoleAppPrmPropToken, BC000S15_A317RoleAppPrmPropUpdDate, BC000S15_A542RoleAppPrmPropCreUser, BC000S15_A541RoleAppPrmPropCreDate, BC000S15_A543RoleAppPrmPropUpdUser, BC000S15_A318RoleAppPrmPropValue,
					BC000S15_A1RepId, BC000S15_A131AppId
					}
					, new Object[] {
					BC000S16_A1RepId, BC000S16_A2RoleId, BC000S16_A131AppId, BC000S16_A596AppPrmGUID, BC000S16_A889RoleAppPrmToken, BC000S16_A316RoleAppPrmPropId, BC000S16_A917RoleAppPrmPropToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000S20_A2RoleId, BC000S20_A596AppPrmGUID, BC000S20_A889RoleAppPrmToken, BC000S20_A316RoleAppPrmPropId, BC000S20_A917RoleAppPrmPropToken, BC000S20_A317RoleAppPrmPropUpdDate, BC000S20_A542RoleAppPrmPropCreUser, BC000S20_A541RoleAppPrmPropCreDate, BC000S20_A543RoleAppPrmPropUpdUser, BC000S20_A318RoleAppPrmPropValue,
					BC000S20_A1RepId, BC000S20_A131AppId
					}
					, new Object[] {
					BC000S21_A1RepId
					}
				}
			);
			// Initial insert defaults: the update dates get the current time, the inherit flag is
			// false and the token is "*". The GUID, creation users and creation dates are empty or
			// DateTime.MinValue. The i copies feed StandaloneModalInsert and
			// StandaloneModalInsert0S175.
			Z317RoleAppPrmPropUpdDate = DateTimeUtil.Now( context);
			A317RoleAppPrmPropUpdDate = DateTimeUtil.Now( context);
			i317RoleAppPrmPropUpdDate = DateTimeUtil.Now( context);
			Z430RoleAppPrmUpdDate = DateTimeUtil.Now( context);
			n430RoleAppPrmUpdDate = false;
			A430RoleAppPrmUpdDate = DateTimeUtil.Now( context);
			n430RoleAppPrmUpdDate = false;
			i430RoleAppPrmUpdDate = DateTimeUtil.Now( context);
			n430RoleAppPrmUpdDate = false;
			Z324RoleAppPrmInh = false;
			A324RoleAppPrmInh = false;
			i324RoleAppPrmInh = false;
			Z889RoleAppPrmToken = "*";
			A889RoleAppPrmToken = "*";
			Z596AppPrmGUID = "";
			A596AppPrmGUID = "";
			Z541RoleAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			A541RoleAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			i541RoleAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			Z542RoleAppPrmPropCreUser = "";
			A542RoleAppPrmPropCreUser = "";
			i542RoleAppPrmPropCreUser = "";
			Z428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
			n428RoleAppPrmCreDate = false;
			A428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
			n428RoleAppPrmCreDate = false;
			i428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
			n428RoleAppPrmCreDate = false;
			Z429RoleAppPrmCreUser = "";
			n429RoleAppPrmCreUser = false;
			A429RoleAppPrmCreUser = "";
			n429RoleAppPrmCreUser = false;
			i429RoleAppPrmCreUser = "";
			n429RoleAppPrmCreUser = false;
			INITTRN();
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E120S2 ();
			// Leaves Gx_BScreen at 0, so the first standaloneModal call applies the insert
			// defaults.
			standaloneNotModal( ) ;
		}

	}
#pragma warning restore CS8618
}
