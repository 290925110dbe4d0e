/*
 * Confirms and loads a user record with two nested levels of attribute rows and their multi-value
 * rows, working as a silent transaction against the GAM data stores. CONFIRM_050 validates the
 * user row and then calls CONFIRM_05145, which walks the attributes of bcUser; each attribute that
 * is inserted or updated calls CONFIRM_05146 on its multi-values. All levels share Gx_mode,
 * AnyError and IsConfirmed. Each parent saves its mode before descending and restores it
 * afterwards. Load05142 reads a user by GUID into the A fields, snapshots them into the Z fields
 * through ZM05142 and derives the login string. standaloneModal fills the defaults for a new user.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
namespace GeneXus.Security.API
{
	public partial class user_bc : GxSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Current row index into the multi-values of the attribute chosen by nGXsfl_145_idx;
		/// CONFIRM_05146 resets it to 0 before walking them.
		/// </summary>
		private int nGXsfl_146_idx=1 ;
		/// <summary>
		/// Current row index into bcUser's attribute collection; CONFIRM_05146 reads it to find its
		/// parent attribute, so it must point at a valid attribute when that method runs.
		/// </summary>
		private int nGXsfl_145_idx=1 ;

		/// <summary>
		/// Standalone construction: builds its own context, loads the data stores into it and marks
		/// this instance as the main one before fetching the "GAM" and "Gam" stores.
		/// </summary>
		public user_bc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Embedded construction: reuses the caller's context and does not call
		/// DataStoreUtil.LoadDataStores, so both stores come from whatever that context already
		/// holds.
		/// </summary>
		public user_bc( IGxContext context )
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
		/// Prepares a blank row for insertion in a fixed order: read, reset Gx_BScreen, clear
		/// non-key values, apply modal defaults, add the row. Gx_mode becomes "INS" only at the
		/// end, so the insert-only defaults inside standaloneModal depend on the mode that was in
		/// effect before this call.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow05142( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey05142( ) ;
			standaloneModal( ) ;
			AddRow05142( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs only once a transaction has ended (trnEnded == 1). It posts any non-blank end
		/// message, clears the flag and reapplies the standalone steps. After an insert it records
		/// the new GUID as the old key and switches to update mode, so a second save updates the
		/// same user. The message text is cleared in every case.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z286UserGUID = A286UserGUID;
					SetMode( "UPD") ;
				}
			}
			endTrnMsgTxt = "" ;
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
			return true ;
		}

		/// <summary>
		/// User-level confirmation. A delete runs the delete controls, while an insert or update
		/// checks the extended table and then snapshots only UserLogin through ZM05142(40). The
		/// extended-table cursors are closed even when that check fails. The child levels are
		/// confirmed only if the user row is error-free.
		/// </summary>
		protected void CONFIRM_050( )
		{
			BeforeValidate05142( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls05142( ) ;
				}
				else
				{
					CheckExtendedTable05142( ) ;
					if ( AnyError == 0 )
					{
						ZM05142( 40) ;
					}
					CloseExtendedTableCursors05142( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// CONFIRM_05145 overwrites Gx_mode for each attribute, so the user's mode is saved
				// here and put back whether or not the children fail. IsConfirmed is set only when
				// the whole tree has no error.
				sMode142 = Gx_mode;
				CONFIRM_05145( ) ;
				if ( AnyError == 0 )
				{
					/* Restore parent mode. */
					Gx_mode = sMode142;
					IsConfirmed = 1;
				}
				/* Restore parent mode. */
				Gx_mode = sMode142;
			}
		}

		/// <summary>
		/// Confirms each multi-value of the attribute at nGXsfl_145_idx. Nothing in the loop body
		/// changes nGXsfl_146_idx directly, so progress through the rows depends on the methods it
		/// calls. The loop condition checks only the count, so an error on one row does not stop
		/// the loop.
		/// </summary>
		protected void CONFIRM_05146( )
		{
			nGXsfl_146_idx = 0;
			while ( nGXsfl_146_idx < ((System.Collections.Generic.List<SdtUser_Attribute_MultiValue>) ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx)).gxTpr_Multivalue).Count )
			{
				ReadRow05146( ) ;
				// The mode is inferred only while it is blank. For example, a blank mode with
				// RcdFound146 = 1 becomes "UPD" and with 0 becomes "INS". Because Gx_mode keeps
				// its value across iterations, later rows reuse the mode set for the first row.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound146 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				/* Update saved values. */
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_146 == 0 ) ) )
				{
					// The branches below test RcdFound146 after GetKey05146. An insert of a row
					// not yet stored is validated, an insert of a stored key is rejected as a
					// duplicate, and every other case goes to the update or delete branch.
					GetKey05146( ) ;
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! IsDlt( ) )
					{
						if ( RcdFound146 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate05146( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable05146( ) ;
								CloseExtendedTableCursors05146( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							/* Duplicate Primary Key */
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							// AnyError stays at 1 for the caller. The row that failed does not set
							// IsConfirmed, although an earlier row may already have set it.
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound146 != 0 )
						{
							if ( IsDlt( ) )
							{
								// On delete, the stored row is fetched by key and loaded before
								// the validation and delete controls run.
								Gx_mode = "DLT";
								getByPrimaryKey05146( ) ;
								Load05146( ) ;
								BeforeValidate05146( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls05146( ) ;
								}
							}
							else
							{
								// A stored row that was not modified (nIsMod_146 == 0) skips
								// validation entirely but is still written back below.
								if ( nIsMod_146 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate05146( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable05146( ) ;
										CloseExtendedTableCursors05146( ) ;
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
							// A row that should exist but was not found is reported as deleted,
							// unless the operation itself is a delete, in which case it is
							// accepted silently.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Copies the row's working values back into the matching multi-value item of
					// the current attribute.
					VarsToRow146( ((SdtUser_Attribute_MultiValue)((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx)).gxTpr_Multivalue.Item(nGXsfl_146_idx))) ;
				}
			}
		}

		/// <summary>
		/// Attribute-level confirmation, following the same mode rules as CONFIRM_05146. After an
		/// attribute insert or update passes its own checks, it descends into that attribute's
		/// multi-values. Deleted attributes run only their own delete controls here and do not
		/// descend.
		/// </summary>
		protected void CONFIRM_05145( )
		{
			nGXsfl_145_idx = 0;
			// As in the child loop, the index is not advanced in this body, and the condition
			// ignores AnyError.
			while ( nGXsfl_145_idx < bcUser.gxTpr_Attribute.Count )
			{
				ReadRow05145( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound145 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				/* Update saved values. */
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_145 == 0 ) ) )
				{
					GetKey05145( ) ;
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! IsDlt( ) )
					{
						if ( RcdFound145 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate05145( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable05145( ) ;
								CloseExtendedTableCursors05145( ) ;
								if ( AnyError == 0 )
								{
									// The attribute's mode is saved because CONFIRM_05146 rewrites
									// Gx_mode for each multi-value. It is restored afterwards even
									// when the children fail.
									sMode145 = Gx_mode;
									CONFIRM_05146( ) ;
									if ( AnyError == 0 )
									{
										/* Restore parent mode. */
										Gx_mode = sMode145;
										IsConfirmed = 1;
									}
									/* Restore parent mode. */
									Gx_mode = sMode145;
								}
							}
						}
						else
						{
							/* Duplicate Primary Key */
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							// A stored key on an insert blocks this attribute and skips its
							// multi-values.
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound145 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey05145( ) ;
								Load05145( ) ;
								BeforeValidate05145( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls05145( ) ;
								}
							}
							else
							{
								if ( nIsMod_145 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate05145( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable05145( ) ;
										CloseExtendedTableCursors05145( ) ;
										if ( AnyError == 0 )
										{
											// Same save, descend and restore sequence as the
											// insert path, used for a modified stored attribute.
											sMode145 = Gx_mode;
											CONFIRM_05146( ) ;
											if ( AnyError == 0 )
											{
												/* Restore parent mode. */
												Gx_mode = sMode145;
												IsConfirmed = 1;
											}
											/* Restore parent mode. */
											Gx_mode = sMode145;
										}
									}
								}
							}
						}
						else
						{
							// Updating an attribute that is no longer stored is an error, while
							// deleting one is accepted silently.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the attribute's working values back into its item in
					// bcUser.gxTpr_Attribute.
					VarsToRow145( ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx))) ;
				}
			}
		}

		/// <summary>
		/// Only clears the returnInSub flag.
		/// </summary>
		protected void E11052( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Copies current A values into the Z snapshot, with the field set chosen by GX_JID. 39
		/// copies the stored columns plus UserLogin, but not the GUID or photo fields. 40 copies
		/// only UserLogin. -39, used by Load05142, copies the stored columns including the GUID and
		/// photos, but not UserLogin. For example, ZM05142(0) runs both the 39 and the 40 blocks.
		/// </summary>
		protected void ZM05142( short GX_JID )
		{
			if ( ( GX_JID == 39 ) || ( GX_JID == 0 ) )
			{
				Z40UserName = A40UserName;
				Z941UserCreUser = A941UserCreUser;
				Z943UserUpdUser = A943UserUpdUser;
				Z437UserNameSpace = A437UserNameSpace;
				Z358UserAutTypeName = A358UserAutTypeName;
				Z42UserExtId = A42UserExtId;
				Z41UserEMail = A41UserEMail;
				Z51UserPwd = A51UserPwd;
				Z43UserFirstName = A43UserFirstName;
				Z44UserLastName = A44UserLastName;
				Z46UserBirthday = A46UserBirthday;
				Z45UserGender = A45UserGender;
				Z1036UserURLImage = A1036UserURLImage;
				Z1037UserURLProf = A1037UserURLProf;
				Z513UserPhone = A513UserPhone;
				Z514UserAddress = A514UserAddress;
				Z515UserAddress2 = A515UserAddress2;
				Z516UserCity = A516UserCity;
				Z517UserState = A517UserState;
				Z509UserPostCode = A509UserPostCode;
				Z518UserLng = A518UserLng;
				Z512UserTimeZone = A512UserTimeZone;
				Z50UserNotRcvInf = A50UserNotRcvInf;
				Z59UserIsBlk = A59UserIsBlk;
				Z546UserBlkLastDate = A546UserBlkLastDate;
				Z53UserIsAct = A53UserIsAct;
				Z54UserActKey = A54UserActKey;
				Z55UserActDate = A55UserActDate;
				Z57UserNotChgPwd = A57UserNotChgPwd;
				Z56UserChgPwdNexLog = A56UserChgPwdNexLog;
				Z58UserPwdNevExp = A58UserPwdNevExp;
				Z256UserRecPwdKey = A256UserRecPwdKey;
				Z500UserRecPwdKeyExp = A500UserRecPwdKeyExp;
				Z1160UserRecPwdKeyDailyNumber = A1160UserRecPwdKeyDailyNumber;
				Z1161UserRecPwdKeyMonthNumber = A1161UserRecPwdKeyMonthNumber;
				Z1162UserRecPwdKeyLastDate = A1162UserRecPwdKeyLastDate;
				Z52UserDateLastChgPwd = A52UserDateLastChgPwd;
				Z739UserDateLastAuth = A739UserDateLastAuth;
				Z1041UserDataReqComplete = A1041UserDataReqComplete;
				Z1042UserDataReqCompleteKey = A1042UserDataReqCompleteKey;
				Z1040UserIsDevice = A1040UserIsDevice;
				Z39UserIsDlt = A39UserIsDlt;
				Z1102UserPwdEncryption = A1102UserPwdEncryption;
				Z1154UserEnableTwoFactorAuth = A1154UserEnableTwoFactorAuth;
				Z1140UserOTPNumberLocked = A1140UserOTPNumberLocked;
				Z1153UserOTPLastLockedDate = A1153UserOTPLastLockedDate;
				Z1143UserOTPDailyNumberCodes = A1143UserOTPDailyNumberCodes;
				Z1156UserOTPLastDateRequestCode = A1156UserOTPLastDateRequestCode;
				Z1149UserOTPFailedAttempts = A1149UserOTPFailedAttempts;
				Z1163UserTOTPEnable = A1163UserTOTPEnable;
				Z1159UserTOTPSecretKey = A1159UserTOTPSecretKey;
				Z1141UserFailedLoginAttempts = A1141UserFailedLoginAttempts;
				Z1155UserLastFailedLoginAttempt = A1155UserLastFailedLoginAttempt;
				Z940UserCreDate = A940UserCreDate;
				Z942UserUpdDate = A942UserUpdDate;
				Z510CountryId = A510CountryId;
				Z724UserLogin = A724UserLogin;
			}
			// Used by CONFIRM_050 to refresh only the derived login snapshot after a successful
			// extended-table check.
			if ( ( GX_JID == 40 ) || ( GX_JID == 0 ) )
			{
				Z724UserLogin = A724UserLogin;
			}
			// The load snapshot includes the key and photo columns that the 39 block leaves out.
			if ( GX_JID == -39 )
			{
				Z286UserGUID = A286UserGUID;
				Z40UserName = A40UserName;
				Z941UserCreUser = A941UserCreUser;
				Z943UserUpdUser = A943UserUpdUser;
				Z437UserNameSpace = A437UserNameSpace;
				Z358UserAutTypeName = A358UserAutTypeName;
				Z42UserExtId = A42UserExtId;
				Z41UserEMail = A41UserEMail;
				Z51UserPwd = A51UserPwd;
				Z43UserFirstName = A43UserFirstName;
				Z44UserLastName = A44UserLastName;
				Z46UserBirthday = A46UserBirthday;
				Z45UserGender = A45UserGender;
				Z289UserPhoto = A289UserPhoto;
				Z40000UserPhoto_GXI = A40000UserPhoto_GXI;
				Z1036UserURLImage = A1036UserURLImage;
				Z1037UserURLProf = A1037UserURLProf;
				Z513UserPhone = A513UserPhone;
				Z514UserAddress = A514UserAddress;
				Z515UserAddress2 = A515UserAddress2;
				Z516UserCity = A516UserCity;
				Z517UserState = A517UserState;
				Z509UserPostCode = A509UserPostCode;
				Z518UserLng = A518UserLng;
				Z512UserTimeZone = A512UserTimeZone;
				Z50UserNotRcvInf = A50UserNotRcvInf;
				Z59UserIsBlk = A59UserIsBlk;
				Z546UserBlkLastDate = A546UserBlkLastDate;
				Z53UserIsAct = A53UserIsAct;
				Z54UserActKey = A54UserActKey;
				Z55UserActDate = A55UserActDate;
				Z57UserNotChgPwd = A57UserNotChgPwd;
				Z56UserChgPwdNexLog = A56UserChgPwdNexLog;
				Z58UserPwdNevExp = A58UserPwdNevExp;
				Z256UserRecPwdKey = A256UserRecPwdKey;
				Z500UserRecPwdKeyExp = A500UserRecPwdKeyExp;
				Z1160UserRecPwdKeyDailyNumber = A1160UserRecPwdKeyDailyNumber;
				Z1161UserRecPwdKeyMonthNumber = A1161UserRecPwdKeyMonthNumber;
				Z1162UserRecPwdKeyLastDate = A1162UserRecPwdKeyLastDate;
				Z52UserDateLastChgPwd = A52UserDateLastChgPwd;
				Z739UserDateLastAuth = A739UserDateLastAuth;
				Z1041UserDataReqComplete = A1041UserDataReqComplete;
				Z1042UserDataReqCompleteKey = A1042UserDataReqCompleteKey;
				Z1040UserIsDevice = A1040UserIsDevice;
				Z39UserIsDlt = A39UserIsDlt;
				Z1102UserPwdEncryption = A1102UserPwdEncryption;
				Z1154UserEnableTwoFactorAuth = A1154UserEnableTwoFactorAuth;
				Z1140UserOTPNumberLocked = A1140UserOTPNumberLocked;
				Z1153UserOTPLastLockedDate = A1153UserOTPLastLockedDate;
				Z1143UserOTPDailyNumberCodes = A1143UserOTPDailyNumberCodes;
				Z1156UserOTPLastDateRequestCode = A1156UserOTPLastDateRequestCode;
				Z1149UserOTPFailedAttempts = A1149UserOTPFailedAttempts;
				Z1163UserTOTPEnable = A1163UserTOTPEnable;
				Z1159UserTOTPSecretKey = A1159UserTOTPSecretKey;
				Z1141UserFailedLoginAttempts = A1141UserFailedLoginAttempts;
				Z1155UserLastFailedLoginAttempt = A1155UserLastFailedLoginAttempt;
				Z940UserCreDate = A940UserCreDate;
				Z942UserUpdDate = A942UserUpdDate;
				Z510CountryId = A510CountryId;
			}
		}

		/// <summary>
		/// standaloneModal applies its insert defaults only while Gx_BScreen is 0, and this method
		/// sets it to 0.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Outside display mode, it captures the current time and the logged-in user's GUID. On
		/// insert, it fills only fields that are still blank, MinValue or false.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsDsp( ) )
			{
				AV25Now = DateTimeUtil.Now( context);
			}
			if ( ! IsDsp( ) )
			{
				GXt_char1 = AV27UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV27UserGUIDLoged = GXt_char1;
			}
			// The creator defaults to the logged-in GUID, and the null flag is cleared so the
			// value is stored.
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A941UserCreUser ))) && ( Gx_BScreen == 0 ) )
			{
				A941UserCreUser = AV27UserGUIDLoged;
				n941UserCreUser = false;
			}
			if ( IsIns( )  && (false==A1040UserIsDevice) && ( Gx_BScreen == 0 ) )
			{
				A1040UserIsDevice = false;
			}
			// This is the only boolean default that flips a false value to true.
			if ( IsIns( )  && (false==A1041UserDataReqComplete) && ( Gx_BScreen == 0 ) )
			{
				A1041UserDataReqComplete = true;
			}
			if ( IsIns( )  && (false==A53UserIsAct) && ( Gx_BScreen == 0 ) )
			{
				A53UserIsAct = false;
			}
			if ( IsIns( )  && (false==A50UserNotRcvInf) && ( Gx_BScreen == 0 ) )
			{
				A50UserNotRcvInf = false;
			}
			// The creation date and the last-password-change date below both take the same AV25Now
			// captured at the start of this method.
			if ( IsIns( )  && (DateTime.MinValue==A940UserCreDate) && ( Gx_BScreen == 0 ) )
			{
				A940UserCreDate = AV25Now;
				n940UserCreDate = false;
			}
			// A GUID supplied by the caller is kept; a new one is generated only when the key is
			// blank on insert.
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A286UserGUID ))) && ( Gx_BScreen == 0 ) )
			{
				GXt_char1 = A286UserGUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				A286UserGUID = GXt_char1;
			}
			// A blank gender defaults to "N".
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A45UserGender)) && ( Gx_BScreen == 0 ) )
			{
				A45UserGender = "N";
			}
			if ( IsIns( )  && (false==A59UserIsBlk) && ( Gx_BScreen == 0 ) )
			{
				A59UserIsBlk = false;
			}
			if ( IsIns( )  && (false==A39UserIsDlt) && ( Gx_BScreen == 0 ) )
			{
				A39UserIsDlt = false;
			}
			if ( IsIns( )  && (false==A57UserNotChgPwd) && ( Gx_BScreen == 0 ) )
			{
				A57UserNotChgPwd = false;
			}
			if ( IsIns( )  && (false==A56UserChgPwdNexLog) && ( Gx_BScreen == 0 ) )
			{
				A56UserChgPwdNexLog = false;
			}
			if ( IsIns( )  && (false==A58UserPwdNevExp) && ( Gx_BScreen == 0 ) )
			{
				A58UserPwdNevExp = false;
			}
			if ( IsIns( )  && (DateTime.MinValue==A52UserDateLastChgPwd) && ( Gx_BScreen == 0 ) )
			{
				A52UserDateLastChgPwd = AV25Now;
				n52UserDateLastChgPwd = false;
			}
		}

		/// <summary>
		/// Reads the user whose GUID is in A286UserGUID using cursor 7. Any status other than 101
		/// is treated as a hit, which copies each column and its null flag and then takes the -39
		/// snapshot. A miss leaves RcdFound142 and the A fields unchanged.
		/// </summary>
		protected void Load05142( )
		{
			/* Using cursor BC00059 */
			pr_default.execute(7, new Object[] {A286UserGUID});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound142 = 1;
				A40UserName = BC00059_A40UserName[0];
				A941UserCreUser = BC00059_A941UserCreUser[0];
				n941UserCreUser = BC00059_n941UserCreUser[0];
				A943UserUpdUser = BC00059_A943UserUpdUser[0];
				n943UserUpdUser = BC00059_n943UserUpdUser[0];
				A437UserNameSpace = BC00059_A437UserNameSpace[0];
				A358UserAutTypeName = BC00059_A358UserAutTypeName[0];
				A42UserExtId = BC00059_A42UserExtId[0];
				n42UserExtId = BC00059_n42UserExtId[0];
				A41UserEMail = BC00059_A41UserEMail[0];
				A51UserPwd = BC00059_A51UserPwd[0];
				A43UserFirstName = BC00059_A43UserFirstName[0];
				n43UserFirstName = BC00059_n43UserFirstName[0];
				A44UserLastName = BC00059_A44UserLastName[0];
				n44UserLastName = BC00059_n44UserLastName[0];
				A46UserBirthday = BC00059_A46UserBirthday[0];
				n46UserBirthday = BC00059_n46UserBirthday[0];
				A45UserGender = BC00059_A45UserGender[0];
				A40000UserPhoto_GXI = BC00059_A40000UserPhoto_GXI[0];
				n40000UserPhoto_GXI = BC00059_n40000UserPhoto_GXI[0];
				A1036UserURLImage = BC00059_A1036UserURLImage[0];
				n1036UserURLImage = BC00059_n1036UserURLImage[0];
				A1037UserURLProf = BC00059_A1037UserURLProf[0];
				n1037UserURLProf = BC00059_n1037UserURLProf[0];
				A513UserPhone = BC00059_A513UserPhone[0];
				n513UserPhone = BC00059_n513UserPhone[0];
				A514UserAddress = BC00059_A514UserAddress[0];
				n514UserAddress = BC00059_n514UserAddress[0];
				A515UserAddress2 = BC00059_A515UserAddress2[0];
				n515UserAddress2 = BC00059_n515UserAddress2[0];
				A516UserCity = BC00059_A516UserCity[0];
				n516UserCity = BC00059_n516UserCity[0];
				A517UserState = BC00059_A517UserState[0];
				n517UserState = BC00059_n517UserState[0];
				A509UserPostCode = BC00059_A509UserPostCode[0];
				n509UserPostCode = BC00059_n509UserPostCode[0];
				A518UserLng = BC00059_A518UserLng[0];
				n518UserLng = BC00059_n518UserLng[0];
				A512UserTimeZone = BC00059_A512UserTimeZone[0];
				n512UserTimeZone = BC00059_n512UserTimeZone[0];
				A50UserNotRcvInf = BC00059_A50UserNotRcvInf[0];
				A59UserIsBlk = BC00059_A59UserIsBlk[0];
				A546UserBlkLastDate = BC00059_A546UserBlkLastDate[0];
				n546UserBlkLastDate = BC00059_n546UserBlkLastDate[0];
				A53UserIsAct = BC00059_A53UserIsAct[0];
				A54UserActKey = BC00059_A54UserActKey[0];
				n54UserActKey = BC00059_n54UserActKey[0];
				A55UserActDate = BC00059_A55UserActDate[0];
				n55UserActDate = BC00059_n55UserActDate[0];
				A57UserNotChgPwd = BC00059_A57UserNotChgPwd[0];
				A56UserChgPwdNexLog = BC00059_A56UserChgPwdNexLog[0];
				A58UserPwdNevExp = BC00059_A58UserPwdNevExp[0];
				A256UserRecPwdKey = BC00059_A256UserRecPwdKey[0];
				n256UserRecPwdKey = BC00059_n256UserRecPwdKey[0];
				A500UserRecPwdKeyExp = BC00059_A500UserRecPwdKeyExp[0];
				n500UserRecPwdKeyExp = BC00059_n500UserRecPwdKeyExp[0];
				A1160UserRecPwdKeyDailyNumber = BC00059_A1160UserRecPwdKeyDailyNumber[0];
				n1160UserRecPwdKeyDailyNumber = BC00059_n1160UserRecPwdKeyDailyNumber[0];
				A1161UserRecPwdKeyMonthNumber = BC00059_A1161UserRecPwdKeyMonthNumber[0];
				n1161UserRecPwdKeyMonthNumber = BC00059_n1161UserRecPwdKeyMonthNumber[0];
				A1162UserRecPwdKeyLastDate = BC00059_A1162UserRecPwdKeyLastDate[0];
				n1162UserRecPwdKeyLastDate = BC00059_n1162UserRecPwdKeyLastDate[0];
				A52UserDateLastChgPwd = BC00059_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = BC00059_n52UserDateLastChgPwd[0];
				A739UserDateLastAuth = BC00059_A739UserDateLastAuth[0];
				n739UserDateLastAuth = BC00059_n739UserDateLastAuth[0];
				A1041UserDataReqComplete = BC00059_A1041UserDataReqComplete[0];
				A1042UserDataReqCompleteKey = BC00059_A1042UserDataReqCompleteKey[0];
				n1042UserDataReqCompleteKey = BC00059_n1042UserDataReqCompleteKey[0];
				A1040UserIsDevice = BC00059_A1040UserIsDevice[0];
				A39UserIsDlt = BC00059_A39UserIsDlt[0];
				A1102UserPwdEncryption = BC00059_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = BC00059_n1102UserPwdEncryption[0];
				A1154UserEnableTwoFactorAuth = BC00059_A1154UserEnableTwoFactorAuth[0];
				n1154UserEnableTwoFactorAuth = BC00059_n1154UserEnableTwoFactorAuth[0];
				A1140UserOTPNumberLocked = BC00059_A1140UserOTPNumberLocked[0];
				n1140UserOTPNumberLocked = BC00059_n1140UserOTPNumberLocked[0];
				A1153UserOTPLastLockedDate = BC00059_A1153UserOTPLastLockedDate[0];
				n1153UserOTPLastLockedDate = BC00059_n1153UserOTPLastLockedDate[0];
				A1143UserOTPDailyNumberCodes = BC00059_A1143UserOTPDailyNumberCodes[0];
				n1143UserOTPDailyNumberCodes = BC00059_n1143UserOTPDailyNumberCodes[0];
				A1156UserOTPLastDateRequestCode = BC00059_A1156UserOTPLastDateRequestCode[0];
				n1156UserOTPLastDateRequestCode = BC00059_n1156UserOTPLastDateRequestCode[0];
				A1149UserOTPFailedAttempts = BC00059_A1149UserOTPFailedAttempts[0];
				n1149UserOTPFailedAttempts = BC00059_n1149UserOTPFailedAttempts[0];
				A1163UserTOTPEnable = BC00059_A1163UserTOTPEnable[0];
				n1163UserTOTPEnable = BC00059_n1163UserTOTPEnable[0];
				A1159UserTOTPSecretKey = BC00059_A1159UserTOTPSecretKey[0];
				n1159UserTOTPSecretKey = BC00059_n1159UserTOTPSecretKey[0];
				A1141UserFailedLoginAttempts = BC00059_A1141UserFailedLoginAttempts[0];
				n1141UserFailedLoginAttempts = BC00059_n1141UserFailedLoginAttempts[0];
				A1155UserLastFailedLoginAttempt = BC00059_A1155UserLastFailedLoginAttempt[0];
				n1155UserLastFailedLoginAttempt = BC00059_n1155UserLastFailedLoginAttempt[0];
				A940UserCreDate = BC00059_A940UserCreDate[0];
				n940UserCreDate = BC00059_n940UserCreDate[0];
				A942UserUpdDate = BC00059_A942UserUpdDate[0];
				n942UserUpdDate = BC00059_n942UserUpdDate[0];
				A510CountryId = BC00059_A510CountryId[0];
				n510CountryId = BC00059_n510CountryId[0];
				A289UserPhoto = BC00059_A289UserPhoto[0];
				n289UserPhoto = BC00059_n289UserPhoto[0];
				ZM05142( -39) ;
			}
			// The cursor is closed before the derived values are computed, and OnLoadActions05142
			// runs on both a hit and a miss.
			pr_default.close(7);
			OnLoadActions05142( ) ;
		}

		/// <summary>
		/// Normalizes the user name to trimmed lower case and builds the login from namespace,
		/// authentication type and name. For example, " NS ", "Local" and " Ann " give
		/// "ns\local\ann".
		/// </summary>
		protected void OnLoadActions05142( )
		{
			A40UserName = StringUtil.Trim( StringUtil.Lower( A40UserName));
			A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
			// On insert with the blocked flag set, or on update when the blocked flag differs from
			// O59UserIsBlk, the last-blocked date is reset to MinValue and marked as not null.
			if ( IsIns( ) )
			{
				if ( A59UserIsBlk )
				{
					A546UserBlkLastDate = DateTime.MinValue;
					n546UserBlkLastDate = false;
					n546UserBlkLastDate = false;
				}
			}
			else
			{
				if ( IsUpd( ) && ( O59UserIsBlk != A59UserIsBlk ) )
				{
					A546UserBlkLastDate = DateTime.MinValue;
					n546UserBlkLastDate = false;
					n546UserBlkLastDate = false;
				}
			}
		}
	}
}
