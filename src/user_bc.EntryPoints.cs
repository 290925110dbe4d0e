/*
 * Runs the public load, save, insert and insert-or-update operations of the user business
 * component against its SDT, bcUser, and copies single Attribute and MultiValue rows to and from
 * the working fields. LoadKey, Save, Insert and InsertOrUpdate swap context.GX_msglist for
 * LclMsgLst, clear it and AnyError, do their work and restore the caller's list, so GetMessages
 * still shows the result afterwards. Save, Insert and InsertOrUpdate call RowToVars142 on bcUser
 * before the work and VarsToRow142 after it. In the row copies, A fields hold current values, Z
 * fields the values as read, n fields the null marks and nIsMod fields the row's modified mark.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// The public entry points of the user business component (load, save, insert, insert or
	/// update, mode and row binding) and the copies between the working fields and the rows of
	/// its Attribute (level 145) and MultiValue (level 146) collections.
	/// </summary>
	public partial class user_bc
	{
		/// <summary>
		/// Writes the working attribute fields into one Attribute row, including the originals and
		/// the modified mark; the bool null marks become shorts, so true is stored as 1 and false
		/// as 0.
		/// </summary>
		public void VarsToRow145( SdtUser_Attribute obj145 )
		{
			obj145.gxTpr_Mode = Gx_mode;
			obj145.gxTpr_Userattismv = A70UserAttIsMV;
			obj145.gxTpr_Useratttoken = A1123UserAttToken;
			obj145.gxTpr_Userattval = A71UserAttVal;
			obj145.gxTpr_Userattid = A68UserAttId;
			obj145.gxTpr_Userattid_Z = Z68UserAttId;
			obj145.gxTpr_Userattismv_Z = Z70UserAttIsMV;
			obj145.gxTpr_Useratttoken_Z = Z1123UserAttToken;
			obj145.gxTpr_Userattval_Z = Z71UserAttVal;
			obj145.gxTpr_Useratttoken_N = (short)(Convert.ToInt16(n1123UserAttToken));
			obj145.gxTpr_Userattval_N = (short)(Convert.ToInt16(n71UserAttVal));
			obj145.gxTpr_Modified = nIsMod_145;
			return  ;
		}

		/// <summary>
		/// Sets only the row's key and leaves its other properties as they were.
		/// </summary>
		public void KeyVarsToRow145( SdtUser_Attribute obj145 )
		{
			obj145.gxTpr_Userattid = A68UserAttId;
			return  ;
		}

		/// <summary>
		/// Reverse of VarsToRow145: any nonzero short null mark reads back as true, and the row's
		/// mode replaces the component's Gx_mode.
		/// </summary>
		public void RowToVars145( SdtUser_Attribute obj145 ,
		                          int forceLoad )
		{
			Gx_mode = obj145.gxTpr_Mode;
			A70UserAttIsMV = obj145.gxTpr_Userattismv;
			A1123UserAttToken = obj145.gxTpr_Useratttoken;
			n1123UserAttToken = false;
			A71UserAttVal = obj145.gxTpr_Userattval;
			n71UserAttVal = false;
			A68UserAttId = obj145.gxTpr_Userattid;
			Z68UserAttId = obj145.gxTpr_Userattid_Z;
			Z70UserAttIsMV = obj145.gxTpr_Userattismv_Z;
			Z1123UserAttToken = obj145.gxTpr_Useratttoken_Z;
			Z71UserAttVal = obj145.gxTpr_Userattval_Z;
			n1123UserAttToken = (bool)(Convert.ToBoolean(obj145.gxTpr_Useratttoken_N));
			n71UserAttVal = (bool)(Convert.ToBoolean(obj145.gxTpr_Userattval_N));
			nIsMod_145 = obj145.gxTpr_Modified;
			return  ;
		}

		public void VarsToRow146( SdtUser_Attribute_MultiValue obj146 )
		{
			obj146.gxTpr_Mode = Gx_mode;
			obj146.gxTpr_Userattmvval = A73UserAttMVVal;
			obj146.gxTpr_Userattmvid = A72UserAttMVId;
			obj146.gxTpr_Userattmvid_Z = Z72UserAttMVId;
			obj146.gxTpr_Userattmvval_Z = Z73UserAttMVVal;
			obj146.gxTpr_Userattmvval_N = (short)(Convert.ToInt16(n73UserAttMVVal));
			obj146.gxTpr_Modified = nIsMod_146;
			return  ;
		}

		public void KeyVarsToRow146( SdtUser_Attribute_MultiValue obj146 )
		{
			obj146.gxTpr_Userattmvid = A72UserAttMVId;
			return  ;
		}

		/// <summary>
		/// Reverse of VarsToRow146; like RowToVars145, it overwrites Gx_mode with the row's mode.
		/// </summary>
		public void RowToVars146( SdtUser_Attribute_MultiValue obj146 ,
		                          int forceLoad )
		{
			Gx_mode = obj146.gxTpr_Mode;
			A73UserAttMVVal = obj146.gxTpr_Userattmvval;
			n73UserAttMVVal = false;
			A72UserAttMVId = obj146.gxTpr_Userattmvid;
			Z72UserAttMVId = obj146.gxTpr_Userattmvid_Z;
			Z73UserAttMVVal = obj146.gxTpr_Userattmvval_Z;
			n73UserAttMVVal = (bool)(Convert.ToBoolean(obj146.gxTpr_Userattmvval_N));
			nIsMod_146 = obj146.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Reads the user whose GUID is obj[0], then that user's attributes and each attribute's
		/// values through nested scans. If the user is found, the mode becomes UPD and Z286UserGUID
		/// takes the key; if not, the mode is INS and AnyError ends at 1 with a PrimaryKeyNotFound
		/// message.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A286UserGUID = (string)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey05142( ) ;
			ScanKeyStart05142( ) ;
			if ( RcdFound142 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z286UserGUID = A286UserGUID;
			}
			ZM05142( -39) ;
			OnLoadActions05142( ) ;
			AddRow05142( ) ;
			// The attributes are cleared and refilled only when the user exists; each attribute
			// row loads its own multiple values right after it is added.
			bcUser.gxTpr_Attribute.ClearCollection();
			if ( RcdFound142 == 1 )
			{
				ScanKeyStart05145( ) ;
				// The counters start at 1, and the value counter restarts for every attribute, so
				// it numbers the values within one attribute only.
				nGXsfl_145_idx = 1;
				while ( RcdFound145 != 0 )
				{
					// The Z keys take the keys just read and nIsMod_145 is cleared, so each loaded
					// row starts out unmodified.
					Z286UserGUID = A286UserGUID;
					Z68UserAttId = A68UserAttId;
					ZM05145( -41) ;
					OnLoadActions05145( ) ;
					nRcdExists_145 = 1;
					nIsMod_145 = 0;
					AddRow05145( ) ;
					ScanKeyStart05146( ) ;
					nGXsfl_146_idx = 1;
					while ( RcdFound146 != 0 )
					{
						Z286UserGUID = A286UserGUID;
						Z68UserAttId = A68UserAttId;
						Z72UserAttMVId = A72UserAttMVId;
						ZM05146( -42) ;
						OnLoadActions05146( ) ;
						nRcdExists_146 = 1;
						nIsMod_146 = 0;
						AddRow05146( ) ;
						nGXsfl_146_idx = (int)(nGXsfl_146_idx+1);
						ScanKeyNext05146( ) ;
					}
					ScanKeyEnd05146( ) ;
					nGXsfl_145_idx = (int)(nGXsfl_145_idx+1);
					ScanKeyNext05145( ) ;
				}
				ScanKeyEnd05145( ) ;
			}
			ScanKeyEnd05142( ) ;
			if ( RcdFound142 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses insert, update or delete from three things: Gx_mode, whether GetKey05142 found a
		/// stored user (RcdFound142), and whether the GUID still equals the loaded one
		/// (Z286UserGUID).
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey05142( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert05142( ) ;
			}
			else
			{
				if ( RcdFound142 == 1 )
				{
					// The user exists but the GUID was edited after loading, so the GUID is put
					// back and the call fails with CandidateKeyNotFound instead of touching
					// another user.
					if ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 )
					{
						A286UserGUID = Z286UserGUID;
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
							Update05142( ) ;
						}
					}
				}
				else
				{
					// No stored user. Delete fails. A changed GUID inserts unless the mode is
					// update. An unchanged GUID in UPD mode means the row vanished after loading,
					// so GXM_recdeleted is reported.
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 )
						{
							if ( IsUpd() )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert05142( ) ;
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
								Insert05142( ) ;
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
			RowToVars142( bcUser, 1) ;
			SaveImpl( ) ;
			VarsToRow142( bcUser) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces insert mode whatever mode bcUser holds, and returns true only when AnyError
		/// stayed 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars142( bcUser, 1) ;
			Gx_mode = "INS";
			Insert05142( ) ;
			AfterTrn( ) ;
			VarsToRow142( bcUser) ;
			context.GX_msglist = BackMsgLst;
			return AnyError == 0 ;
		}

		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow142( bcUser) ;
			}
			else
			{
				// Out of update mode, a fresh instance loads the stored user, takes only the
				// fields changed in this row, and saves them.
				SdtUser auxBC = new SdtUser(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load( A286UserGUID);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcUser);
					auxBC.Save();
					bcUser.Copy(auxBC);
				}
				// The helper's messages and error count replace this component's own, so Errors
				// and GetMessages report the helper's load and save.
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
		/// Inserts first, and falls back to UpdateImpl only when the first message's value is
		/// DuplicatePrimaryKey, clearing the error and messages before the retry. For example, a
		/// GUID already stored fails the insert and becomes an update, while any other insert
		/// failure returns false with the fields copied back into bcUser.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars142( bcUser, 1) ;
			Gx_mode = "INS";
			Insert05142( ) ;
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
					VarsToRow142( bcUser) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow142( bcUser) ;
			}
			context.GX_msglist = BackMsgLst;
			return AnyError == 0 ;
		}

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
		/// bcUser's mode wins here: it overwrites Gx_mode before being returned.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcUser.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcUser.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// A different SDT replaces bcUser, gets INS if its mode is empty, and is then synced with
		/// VarsToRow142 when sdtToBc is 1 or with RowToVars142 for any other value. Passing the
		/// current SDT only applies the empty-mode default.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcUser )
			{
				bcUser = (SdtUser)(sdt);
				if ( StringUtil.StrCmp(bcUser.gxTpr_Mode, "") == 0 )
				{
					bcUser.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow142( bcUser) ;
				}
				else
				{
					RowToVars142( bcUser, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcUser.gxTpr_Mode, "") == 0 )
				{
					bcUser.gxTpr_Mode = "INS";
				}
			}
		}

	}

}
