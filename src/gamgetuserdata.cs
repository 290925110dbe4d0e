	/*
	 * Loads a user by GUID, checks it against the optional validity filters the caller passes, and
	 * copies the user's profile, repository settings and attributes into the caller's user object.
	 * Problems are reported as error entries rather than by throwing. The execute methods copy
	 * their parameters into fields and call initialize, which builds the collections and the
	 * data-store provider. executePrivate then resets the user, loads the user business component
	 * in "Display" mode, applies the filters, and reads the user's security policy and default
	 * role for the current repository. gamgetuserdata__default defines that single cursor and
	 * writes each fetched row into one-element arrays that the procedure reads after each fetch.
	 */
	using System;
	using System.Collections.Generic;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Apps.GAMCommon;
	using GeneXus.Configuration;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Application;
	using GeneXus.Mail;
	using GeneXus.Mail.GAMEMailPublisher;
	using GeneXus.Search;
	using GeneXus.Storage;
	namespace GeneXus.Security.API
{
	public class gamgetuserdata : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores; IsMain is true, so cleanup closes the
		/// connections when the run ends.
		/// </summary>
		public gamgetuserdata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}
		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gamgetuserdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The caller's user object is reset and filled in place by executePrivate, so the ref
		/// parameter comes back as the same object. The errors passed out are the collection that
		/// initialize recreates, and it starts empty on each call.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 String aP1_UserGUID ,
							 SdtGAMGetUserDataValid_SDT aP2_GAMGetUserDataValid_SDT ,
							 ref SdtUserSDT aP3_User ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV17CacheRepository = aP0_CacheRepository;
			this.AV16UserGUID = aP1_UserGUID;
			this.AV23GAMGetUserDataValid_SDT = aP2_GAMGetUserDataValid_SDT;
			this.AV9User = aP3_User;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP3_User=this.AV9User;
			aP4_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Returns the errors directly, while the user still comes back through the ref parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 String aP1_UserGUID ,
														 SdtGAMGetUserDataValid_SDT aP2_GAMGetUserDataValid_SDT ,
														 ref SdtUserSDT aP3_User )
		{
			execute(aP0_CacheRepository, aP1_UserGUID, aP2_GAMGetUserDataValid_SDT, ref aP3_User, out aP4_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   String aP1_UserGUID ,
								   SdtGAMGetUserDataValid_SDT aP2_GAMGetUserDataValid_SDT ,
								   ref SdtUserSDT aP3_User ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamgetuserdata objgamgetuserdata;
			objgamgetuserdata = new gamgetuserdata();
			objgamgetuserdata.AV17CacheRepository = aP0_CacheRepository;
			objgamgetuserdata.AV16UserGUID = aP1_UserGUID;
			objgamgetuserdata.AV23GAMGetUserDataValid_SDT = aP2_GAMGetUserDataValid_SDT;
			objgamgetuserdata.AV9User = aP3_User;
			objgamgetuserdata.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamgetuserdata.context.SetSubmitInitialConfig(context);
			objgamgetuserdata.initialize();
			Submit( executePrivateCatch,objgamgetuserdata);
			// The user is read back from the submitted instance, so the caller keeps its own; the
			// errors are read from this instance, so they do not reflect the background run's
			// results.
			aP3_User=objgamgetuserdata.AV9User;
			aP4_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Runs the submitted instance, logs any exception to the event log, and rethrows it so the
		/// failure is not hidden.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetuserdata)stateInfo).executePrivate();
			}
			catch ( Exception exc )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", exc);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing is on for any positive Enabletracing value. It logs the repository id, the
			// GUID and the filter SDT as JSON, then a stack trace, and it is matched by the end
			// trace further down.
			if (AV17CacheRepository.gxTpr_Enabletracing > 0)
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetUserData ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV17CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV16UserGUID);
				context.StatusMessage( "GAMTrace-Parm3:"+AV23GAMGetUserDataValid_SDT.ToJSonString(false, true));
				new gamgetstacktrace(context ).execute( ) ;
			}
			// Loads the JSON of a new blank user into the caller's object, so no field from an
			// earlier use survives a failed lookup.
			AV25BlankUser = new SdtUserSDT(context);
			AV9User.FromJSonString(AV25BlankUser.ToJSonString(false, true), null);
			((GXBaseList<SdtUserAttributeSDT>)(AV9User.gxTpr_Attributes)).Clear();
			// Only the GUID is set before the load; "Display" mode reads the record without
			// changing it. AV12StatusBC is true on success, and otherwise AV11Messages explains
			// the failure.
			AV10UserBC.gxTpr_Userguid = AV16UserGUID;
			GXt_char1 = "Display";
			new userbc(context ).execute( ref  AV10UserBC, ref  GXt_char1, ref  AV11Messages, out  AV12StatusBC) ;
			// Each filter flag turns on one check. For example, with Isdeleted true, a user marked
			// deleted is rejected; with Isdeleted false, a deleted user passes. Once a check
			// fails, the later checks are skipped because each one starts by testing AV24isUserOK.
			if ( AV12StatusBC )
			{
				AV24isUserOK = true;
				if ( AV24isUserOK && AV23GAMGetUserDataValid_SDT.gxTpr_Isdeleted && AV10UserBC.gxTpr_Userisdlt )
				{
					AV24isUserOK = false;
				}
				if ( AV24isUserOK && AV23GAMGetUserDataValid_SDT.gxTpr_Isactive && ! AV10UserBC.gxTpr_Userisact )
				{
					AV24isUserOK = false;
				}
				if ( AV24isUserOK && AV23GAMGetUserDataValid_SDT.gxTpr_Isblocked && AV10UserBC.gxTpr_Userisblk )
				{
					AV24isUserOK = false;
				}
				// The namespace check exempts the repository's anonymous user GUID. Only the
				// user's namespace is trimmed; the repository namespace is compared as it is.
				if ( AV24isUserOK && AV23GAMGetUserDataValid_SDT.gxTpr_Issamenamespace && ( StringUtil.StrCmp(StringUtil.Trim( AV16UserGUID), StringUtil.Trim( AV17CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) && ( StringUtil.StrCmp(AV17CacheRepository.gxTpr_Namespace, StringUtil.Trim( AV10UserBC.gxTpr_Usernamespace)) != 0 ) )
				{
					AV24isUserOK = false;
				}
				if ( AV24isUserOK )
				{
					// The flag stays 0 when the cursor returns no row, and that case marks the
					// user as not enabled in this repository.
					AV29GXLvl47 = 0;
					/* Using cursor P00HT2 */
					pr_default.execute(0, new Object[] {AV10UserBC.gxTpr_Userguid, AV17CacheRepository.gxTpr_Id});
					// The query is keyed on GUID and repository id, so at most the first row is
					// used and the loop breaks right after it. Status 101 means no more rows.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A286UserGUID = P00HT2_A286UserGUID[0];
						A1RepId = P00HT2_A1RepId[0];
						A60UserRepSecPolId = P00HT2_A60UserRepSecPolId[0];
						n60UserRepSecPolId = P00HT2_n60UserRepSecPolId[0];
						A503UserRepMainRoleId = P00HT2_A503UserRepMainRoleId[0];
						n503UserRepMainRoleId = P00HT2_n503UserRepMainRoleId[0];
						AV29GXLvl47 = 1;
						// When no row exists, the security policy id and the default role id keep
						// the values from the blank user.
						AV9User.gxTpr_Securitypolicyid = A60UserRepSecPolId;
						AV9User.gxTpr_Defaultroleid = A503UserRepMainRoleId;
						AV26IsEnabledInRepository = true;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(0);
					if ( AV29GXLvl47 == 0 )
					{
						AV26IsEnabledInRepository = false;
					}
					// Most text fields are trimmed when copied; Login is copied as it is.
					AV9User.gxTpr_Guid = StringUtil.Trim( AV10UserBC.gxTpr_Userguid);
					AV9User.gxTpr_Namespace = StringUtil.Trim( AV10UserBC.gxTpr_Usernamespace);
					AV9User.gxTpr_Authenticationtypename = StringUtil.Trim( AV10UserBC.gxTpr_Userauttypename);
					AV9User.gxTpr_Name = StringUtil.Trim( AV10UserBC.gxTpr_Username);
					AV9User.gxTpr_Email = StringUtil.Trim( AV10UserBC.gxTpr_Useremail);
					AV9User.gxTpr_Login = AV10UserBC.gxTpr_Userlogin;
					AV9User.gxTpr_Externalid = StringUtil.Trim( AV10UserBC.gxTpr_Userextid);
					AV9User.gxTpr_Firstname = StringUtil.Trim( AV10UserBC.gxTpr_Userfirstname);
					AV9User.gxTpr_Lastname = StringUtil.Trim( AV10UserBC.gxTpr_Userlastname);
					AV9User.gxTpr_Birthday = AV10UserBC.gxTpr_Userbirthday;
					AV9User.gxTpr_Gender = AV10UserBC.gxTpr_Usergender;
					AV9User.gxTpr_Urlimage = StringUtil.Trim( AV10UserBC.gxTpr_Userurlimage);
					AV9User.gxTpr_Urlprofile = StringUtil.Trim( AV10UserBC.gxTpr_Userurlprof);
					AV9User.gxTpr_Phone = StringUtil.Trim( AV10UserBC.gxTpr_Userphone);
					AV9User.gxTpr_Address = StringUtil.Trim( AV10UserBC.gxTpr_Useraddress);
					AV9User.gxTpr_Address2 = StringUtil.Trim( AV10UserBC.gxTpr_Useraddress2);
					AV9User.gxTpr_City = StringUtil.Trim( AV10UserBC.gxTpr_Usercity);
					AV9User.gxTpr_State = StringUtil.Trim( AV10UserBC.gxTpr_Userstate);
					// The country name is not stored on the business component; it is looked up
					// from the trimmed country id.
					AV9User.gxTpr_Country.gxTpr_Id = StringUtil.Trim( AV10UserBC.gxTpr_Countryid);
					GXt_char1 = "";
					new GeneXus.Security.API.gamgetcountryname(context ).execute(  AV9User.gxTpr_Country.gxTpr_Id, out  GXt_char1) ;
					AV9User.gxTpr_Country.gxTpr_Name = GXt_char1;
					AV9User.gxTpr_Postcode = StringUtil.Trim( AV10UserBC.gxTpr_Userpostcode);
					AV9User.gxTpr_Language = StringUtil.Trim( AV10UserBC.gxTpr_Userlng);
					AV9User.gxTpr_Timezone = StringUtil.Trim( AV10UserBC.gxTpr_Usertimezone);
					AV9User.gxTpr_Dontreceiveinformation = AV10UserBC.gxTpr_Usernotrcvinf;
					AV9User.gxTpr_Isblocked = AV10UserBC.gxTpr_Userisblk;
					AV9User.gxTpr_Lastblockeddate = AV10UserBC.gxTpr_Userblklastdate;
					AV9User.gxTpr_Isactive = AV10UserBC.gxTpr_Userisact;
					AV9User.gxTpr_Activationdate = AV10UserBC.gxTpr_Useractdate;
					AV9User.gxTpr_Cannotchangepassword = AV10UserBC.gxTpr_Usernotchgpwd;
					AV9User.gxTpr_Mustchangepassword = AV10UserBC.gxTpr_Userchgpwdnexlog;
					AV9User.gxTpr_Passwordneverexpires = AV10UserBC.gxTpr_Userpwdnevexp;
					AV9User.gxTpr_Recpwdkeydailynumber = AV10UserBC.gxTpr_Userrecpwdkeydailynumber;
					AV9User.gxTpr_Recpwdkeymonthnumber = AV10UserBC.gxTpr_Userrecpwdkeymonthnumber;
					AV9User.gxTpr_Recpwdkeylastdate = AV10UserBC.gxTpr_Userrecpwdkeylastdate;
					AV9User.gxTpr_Datelastchangepassword = AV10UserBC.gxTpr_Userdatelastchgpwd;
					AV9User.gxTpr_Datelastauthentication = AV10UserBC.gxTpr_Userdatelastauth;
					AV9User.gxTpr_Isdeleted = AV10UserBC.gxTpr_Userisdlt;
					// gamgetuserstatus receives the partly filled user, so this call runs only
					// after the blocked, active, deleted and repository-enabled fields above have
					// been set.
					AV9User.gxTpr_Isenabledinrepository = AV26IsEnabledInRepository;
					GXt_char1 = "";
					new GeneXus.Security.API.gamgetuserstatus(context ).execute(  AV9User, out  GXt_char1) ;
					AV9User.gxTpr_Status = GXt_char1;
					AV9User.gxTpr_Enabletwofactorauthentication = AV10UserBC.gxTpr_Userenabletwofactorauth;
					AV9User.gxTpr_Otpnumberlocked = AV10UserBC.gxTpr_Userotpnumberlocked;
					AV9User.gxTpr_Otplastlockeddate = AV10UserBC.gxTpr_Userotplastlockeddate;
					AV9User.gxTpr_Otpdailynumbercodes = AV10UserBC.gxTpr_Userotpdailynumbercodes;
					AV9User.gxTpr_Otplastdaterequestcode = AV10UserBC.gxTpr_Userotplastdaterequestcode;
					AV9User.gxTpr_Otpfailedattempts = AV10UserBC.gxTpr_Userotpfailedattempts;
					AV9User.gxTpr_Totpenable = AV10UserBC.gxTpr_Usertotpenable;
					AV9User.gxTpr_Isautoregistereduser = AV10UserBC.gxTpr_Userisdevice;
					AV9User.gxTpr_Datecreated = AV10UserBC.gxTpr_Usercredate;
					AV9User.gxTpr_Usercreated = StringUtil.Trim( AV10UserBC.gxTpr_Usercreuser);
					AV9User.gxTpr_Dateupdated = AV10UserBC.gxTpr_Userupddate;
					AV9User.gxTpr_Userupdated = StringUtil.Trim( AV10UserBC.gxTpr_Userupduser);
					// Collection indexes start at 1, as the loop bound "<= Count" shows. Each
					// business-component attribute becomes a new SDT entry, and its multivalue
					// entries are copied only when Ismultivalue is true.
					AV30GXV1 = 1;
					while ( AV30GXV1 <= ((System.Collections.Generic.List<SdtUser_Attribute>)AV10UserBC.gxTpr_Attribute).Count )
					{
						AV13UserAttBC = ((SdtUser_Attribute)((GXBaseCollection<SdtUser_Attribute>)AV10UserBC.gxTpr_Attribute).Item(AV30GXV1));
						AV19Attribute = new SdtUserAttributeSDT(context);
						AV19Attribute.gxTpr_Id = StringUtil.Trim( AV13UserAttBC.gxTpr_Userattid);
						AV19Attribute.gxTpr_Ismultivalue = AV13UserAttBC.gxTpr_Userattismv;
						AV19Attribute.gxTpr_Value = StringUtil.Trim( AV13UserAttBC.gxTpr_Userattval);
						if ( AV19Attribute.gxTpr_Ismultivalue )
						{
							AV31GXV2 = 1;
							while ( AV31GXV2 <= ((System.Collections.Generic.List<SdtUser_Attribute_MultiValue>)AV13UserAttBC.gxTpr_Multivalue).Count )
							{
								AV14UserAttMVBC = ((SdtUser_Attribute_MultiValue)((GXBaseCollection<SdtUser_Attribute_MultiValue>)AV13UserAttBC.gxTpr_Multivalue).Item(AV31GXV2));
								AV20AttributeMV = new SdtUserAttributeSDT_MultiValue(context);
								AV20AttributeMV.gxTpr_Id = StringUtil.Trim( AV14UserAttMVBC.gxTpr_Userattmvid);
								AV20AttributeMV.gxTpr_Value = StringUtil.Trim( AV14UserAttMVBC.gxTpr_Userattmvval);
								AV19Attribute.gxTpr_Multivalues.Add(AV20AttributeMV, 0);
								AV31GXV2 = (int)(AV31GXV2+1);
							}
						}
						// Items are appended to the list that was cleared at the start, so the
						// output holds only this user's attributes, in business-component order.
						AV9User.gxTpr_Attributes.Add(AV19Attribute, 0);
						AV30GXV1 = (int)(AV30GXV1+1);
					}
				}
				else
				{
					// Code 7 is used when a filter rejects the user and also when the user is not
					// found, so the caller gets the same error for both cases.
					AV21Error = new SdtErrorSDT(context);
					AV21Error.gxTpr_Code = 7;
					AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV21Error.gxTpr_Code);
					AV8Errors.Add(AV21Error, 0);
				}
			}
			else if ( ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( ((GeneXus.Utils.SdtMessages_Message)AV11Messages.Item(1)).gxTpr_Id)), "primarykeynotfound") == 0 ) )
			{
				// Reached when the load failed and the first message id, trimmed and lowercased,
				// is "primarykeynotfound"; this assumes the failed load left at least one message.
				AV21Error = new SdtErrorSDT(context);
				AV21Error.gxTpr_Code = 7;
				AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV21Error.gxTpr_Code);
				AV8Errors.Add(AV21Error, 0);
			}
			else
			{
				// Any other load failure has its messages converted into error entries.
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV8Errors,  AV11Messages) ;
			}
			if (AV17CacheRepository.gxTpr_Enabletracing > 0)
			{
				context.StatusMessage( "GAMTrace-&User:"+AV9User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:"+AV8Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMGetUserData ====== END !!!");
			}
			// Every path through executePrivate ends here, including rejected and failed loads.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for an instance that created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The six single-element arrays are the cursor's output buffers. Their order must match
		/// the indexes that getResults writes, 0 to 5, or the fields would be read into the wrong
		/// variables.
		/// </summary>
		public override void initialize( )
		{
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV25BlankUser = new SdtUserSDT(context);
			AV10UserBC = new SdtUser(context);
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			scmdbuf = "";
			P00HT2_A286UserGUID = new string[] {""} ;
			P00HT2_A1RepId = new int[1] ;
			P00HT2_A60UserRepSecPolId = new int[1] ;
			P00HT2_n60UserRepSecPolId = new bool[] {false} ;
			P00HT2_A503UserRepMainRoleId = new long[1] ;
			P00HT2_n503UserRepMainRoleId = new bool[] {false} ;
			A286UserGUID = "";
			GXt_char1 = "";
			AV13UserAttBC = new SdtUser_Attribute(context);
			AV19Attribute = new SdtUserAttributeSDT(context);
			AV14UserAttMVBC = new SdtUser_Attribute_MultiValue(context);
			AV20AttributeMV = new SdtUserAttributeSDT_MultiValue(context);
			AV21Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new gamgetuserdata__default(),
				new Object[][] {
					new Object[] {
					P00HT2_A286UserGUID, P00HT2_A1RepId, P00HT2_A60UserRepSecPolId, P00HT2_n60UserRepSecPolId, P00HT2_A503UserRepMainRoleId, P00HT2_n503UserRepMainRoleId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 once a UserRepository row has been fetched.
		/// </summary>
		private short AV29GXLvl47 ;
		private int A1RepId ;
		private int A60UserRepSecPolId ;
		private int AV30GXV1 ;
		private int AV31GXV2 ;
		private long A503UserRepMainRoleId ;
		private string AV16UserGUID ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private string GXt_char1 ;
		private bool AV12StatusBC ;
		private bool AV24isUserOK ;
		private bool n60UserRepSecPolId ;
		private bool n503UserRepMainRoleId ;
		private bool AV26IsEnabledInRepository ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT aP3_User ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each array holds the current row. The n-prefixed bool arrays mark a null policy id or
		/// role id.
		/// </summary>
		private string[] P00HT2_A286UserGUID ;
		private int[] P00HT2_A1RepId ;
		private int[] P00HT2_A60UserRepSecPolId ;
		private bool[] P00HT2_n60UserRepSecPolId ;
		private long[] P00HT2_A503UserRepMainRoleId ;
		private bool[] P00HT2_n503UserRepMainRoleId ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private SdtErrorSDT AV21Error ;
		private SdtUserSDT AV9User ;
		private SdtUserSDT AV25BlankUser ;
		private SdtUserAttributeSDT AV19Attribute ;
		private SdtUserAttributeSDT_MultiValue AV20AttributeMV ;
		private SdtUser AV10UserBC ;
		private SdtUser_Attribute AV13UserAttBC ;
		private SdtUser_Attribute_MultiValue AV14UserAttMVBC ;
		private SdtCacheRepository AV17CacheRepository ;
		private SdtGAMGetUserDataValid_SDT AV23GAMGetUserDataValid_SDT ;
	}

	/// <summary>
	/// Describes the one cursor used by gamgetuserdata and copies its result columns into the
	/// procedure's buffers.
	/// </summary>
	public class gamgetuserdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// This field is static, so the definition is built once and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00HT2;
				prmP00HT2 = new Object[] {
				new ParDef("@AV10UserBC__Userguid",GXType.NChar,40,0) ,
				new ParDef("@AV17CacheRepository__Id",GXType.Int32,9,0)
				};
				// The parameters bind in order: a 40-character GUID, then the repository id.
				// NOLOCK reads without taking shared locks, so rows that are not yet committed can
				// be seen.
				def= new CursorDef[] {
					new CursorDef("P00HT2", "SELECT [UserGUID], [RepId], [UserRepSecPolId], [UserRepMainRoleId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @AV10UserBC__Userguid and [RepId] = @AV17CacheRepository__Id ORDER BY [UserGUID], [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HT2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
					// Result columns are numbered from 1. wasNull is read right after each
					// nullable column so that its indicator matches that column.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((long[]) buf[4])[0] = rslt.getLong(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						return;
			}
		}

		/// <summary>
		/// The name "GAM" matches the data store the procedure's constructors look up.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gamgetuserdata__default( )
		{
		}

		/// <summary>
		/// Parameter binding is delegated entirely to the base helper.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}
}
