/*
 * Creates a new GAM repository from a RepositoryCreateSDT request. execute copies the parameters
 * into fields, initialize builds the cursor buffers and data-store providers, and executePrivate
 * does the work. It validates the request and fills defaults, inserts the Repository row and its
 * properties, then saves the connection, authentication type, anonymous user, security policy,
 * roles, admin user and memberships through business components. Optional paths copy policies,
 * roles and the role hierarchy from a template repository, or link to an authentication master
 * repository whose namespace the new one takes. Failing steps append to the shared AV22Errors
 * list, and the result reports the new ids, key and credentials, with isOK true only when no
 * errors remain.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// GXProcedure that keeps all its state in fields, so each run needs execute or executeSubmit
	/// to load the inputs and call initialize before executePrivate.
	/// </summary>
	public class gamrepositorynewinternal : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, so IsMain is true
		/// and cleanup closes the connections it opened; the default theme is set only on this
		/// path.
		/// </summary>
		public gamrepositorynewinternal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme( "Modern", false );
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so IsMain is false and cleanup leaves the
		/// connections open; commits and rollbacks made here act on that shared context.
		/// </summary>
		public gamrepositorynewinternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry: copies the inputs into fields and resets the outputs. It must call
		/// initialize before executePrivate, because initialize allocates the row buffers and
		/// providers that executePrivate reads. Outputs are read back from the fields afterwards,
		/// so they reflect whatever state executePrivate reached, including after an early return.
		/// </summary>
		public void execute( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
		                     short aP1_EnableTracing ,
		                     bool aP2_MustCreateRoles ,
		                     bool aP3_MustCreateSecurityPolicies ,
		                     out SdtRepositoryCreateNewSDT aP4_RepositoryNew ,
		                     out bool aP5_isOK ,
		                     out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV38RepositoryCreate = aP0_RepositoryCreate;
			this.AV65EnableTracing = aP1_EnableTracing;
			this.AV54MustCreateRoles = aP2_MustCreateRoles;
			this.AV55MustCreateSecurityPolicies = aP3_MustCreateSecurityPolicies;
			// initialize replaces these two objects again; these assignments only give the fields
			// values before that call.
			this.AV39RepositoryNew = new SdtRepositoryCreateNewSDT(context) ;
			this.AV25isOK = false ;
			this.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP4_RepositoryNew=this.AV39RepositoryNew;
			aP5_isOK=this.AV25isOK;
			aP6_Errors=this.AV22Errors;
		}

		/// <summary>
		/// Variant that returns the error list: the errors out value lands in the aP6_Errors field,
		/// and the return value is AV22Errors, which is the same collection once execute has
		/// finished.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
		                                                 short aP1_EnableTracing ,
		                                                 bool aP2_MustCreateRoles ,
		                                                 bool aP3_MustCreateSecurityPolicies ,
		                                                 out SdtRepositoryCreateNewSDT aP4_RepositoryNew ,
		                                                 out bool aP5_isOK )
		{
			execute(aP0_RepositoryCreate, aP1_EnableTracing, aP2_MustCreateRoles, aP3_MustCreateSecurityPolicies, out aP4_RepositoryNew, out aP5_isOK, out aP6_Errors);
			return AV22Errors ;
		}

		/// <summary>
		/// Queued entry: configures a separate instance whose context is seeded from this one
		/// through SetSubmitInitialConfig, initializes it, and hands it to Submit with
		/// executePrivateCatch as the callback.
		/// </summary>
		public void executeSubmit( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
		                           short aP1_EnableTracing ,
		                           bool aP2_MustCreateRoles ,
		                           bool aP3_MustCreateSecurityPolicies ,
		                           out SdtRepositoryCreateNewSDT aP4_RepositoryNew ,
		                           out bool aP5_isOK ,
		                           out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			gamrepositorynewinternal objgamrepositorynewinternal;
			objgamrepositorynewinternal = new gamrepositorynewinternal();
			objgamrepositorynewinternal.AV38RepositoryCreate = aP0_RepositoryCreate;
			objgamrepositorynewinternal.AV65EnableTracing = aP1_EnableTracing;
			objgamrepositorynewinternal.AV54MustCreateRoles = aP2_MustCreateRoles;
			objgamrepositorynewinternal.AV55MustCreateSecurityPolicies = aP3_MustCreateSecurityPolicies;
			objgamrepositorynewinternal.AV39RepositoryNew = new SdtRepositoryCreateNewSDT(context) ;
			objgamrepositorynewinternal.AV25isOK = false ;
			objgamrepositorynewinternal.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamrepositorynewinternal.context.SetSubmitInitialConfig(context);
			objgamrepositorynewinternal.initialize();
			Submit( executePrivateCatch,objgamrepositorynewinternal);
			aP4_RepositoryNew=this.AV39RepositoryNew;
			aP5_isOK=this.AV25isOK;
			aP6_Errors=this.AV22Errors;
		}

		/// <summary>
		/// Callback for Submit: runs executePrivate on the instance passed as state, writes any
		/// exception to the event log, then rethrows it unchanged.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamrepositorynewinternal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Runs the creation in a fixed order: validate and default the request, check the
		/// namespace, insert the Repository row and its properties, save the connection,
		/// authentication type and anonymous user, then the policies, roles, admin user,
		/// memberships and repository update, commit, and finally the optional application work.
		/// Each stage that can fail checks AV22Errors or the component's Fail, rolls back and calls
		/// cleanup before returning, so later stages can assume the earlier rows exist.
		/// </summary>
		void executePrivate( )
		{
			// One timestamp serves the whole run: it feeds the identifier call and both the
			// creation and update dates of the Repository row.
			AV28Now = DateTimeUtil.Now( context);
			AV25isOK = false;
			// A fresh GUID is made up front for the admin user. The shared-namespace lookup may
			// replace it with an existing user's GUID. The same value becomes the creator id and,
			// when roles are created, the Administrator role GUID.
			GXt_char1 = AV11AdminUserGUID;
			new gamgenerateguid(context ).execute( out  GXt_char1) ;
			AV11AdminUserGUID = GXt_char1;
			// Name of the local authentication type, used for the repository default, for the
			// authentication type row and for the admin user.
			AV20DefAutTypeName = "local";
			AV69EnableAuthenticationType = true;
			AV9AdminAlreadyExist = false;
			// With an authentication master, the new repository takes the master's namespace. The
			// requested authentication type must also exist in the master, and the repository's
			// own local type is then saved disabled.
			if ( AV38RepositoryCreate.gxTpr_Authenticationmasterrepositoryid != 0 )
			{
				AV86GXLvl10 = 0;
				/* Using cursor P00DR2 */
				pr_default.execute(0, new Object[] {AV38RepositoryCreate.gxTpr_Authenticationmasterrepositoryid});
				// For First pattern: status 101 means no row, so the body runs at most once and
				// GXLvl10 records whether the master exists. The caller's namespace is overwritten
				// by the master's trimmed namespace.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1RepId = P00DR2_A1RepId[0];
					A438RepNameSpace = P00DR2_A438RepNameSpace[0];
					AV86GXLvl10 = 1;
					AV38RepositoryCreate.gxTpr_Namespace = StringUtil.Trim( A438RepNameSpace);
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(0);
				// When no master row is found, error 337 is recorded and the run ends before
				// anything is written.
				if ( AV86GXLvl10 == 0 )
				{
					AddError( 337);
					cleanup();
					return;
				}
				AV87GXLvl22 = 0;
				/* Using cursor P00DR3 */
				pr_default.execute(1, new Object[] {AV38RepositoryCreate.gxTpr_Authenticationmasterrepositoryid, AV38RepositoryCreate.gxTpr_Authenticationmasterauthtypename});
				// Unlike the For First loops, this one reads every matching row: the flag becomes
				// 1 on the first row, and the trimmed name of the last row read is kept.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A344AutTypeName = P00DR3_A344AutTypeName[0];
					A1RepId = P00DR3_A1RepId[0];
					AV87GXLvl22 = 1;
					AV70UserAdminAuthenticationTypeName = StringUtil.Trim( A344AutTypeName);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				if ( AV87GXLvl22 == 0 )
				{
					AddError( 338);
					cleanup();
					return;
				}
				// Reached only when both lookups succeeded. The flag sets the saved authentication
				// type and triggers the extra update after the main commit.
				AV69EnableAuthenticationType = false;
			}
			// Trace output goes through RepositoryCreateTraceJson, which blanks both passwords in
			// a copy before serializing.
			if ( AV65EnableTracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMRepositoryNewInternal ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:"+RepositoryCreateTraceJson( ) );
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV54MustCreateRoles) );
				context.StatusMessage( "GAMTrace-Parm4:"+StringUtil.BoolToStr( AV55MustCreateSecurityPolicies) );
			}
			// A blank GUID is replaced by a generated one; a supplied GUID is kept as given.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Guid)) )
			{
				GXt_char1 = "";
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV38RepositoryCreate.gxTpr_Guid = GXt_char1;
			}
			// A namespace is required at this point, whether supplied by the caller or taken from
			// the master; a blank one gives error 46.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Namespace)) )
			{
				AddError( 46);
				cleanup();
				return;
			}
			// Both flags are set to true when false, so after these two checks they are always
			// true.
			if ( ! AV38RepositoryCreate.gxTpr_Canregisterusers )
			{
				AV38RepositoryCreate.gxTpr_Canregisterusers = true;
			}
			if ( ! AV38RepositoryCreate.gxTpr_Giveanonymoussession )
			{
				AV38RepositoryCreate.gxTpr_Giveanonymoussession = true;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Description)) )
			{
				AV38RepositoryCreate.gxTpr_Description = "Repository ";
			}
			// When no admin name is given, the name becomes admin with a 16-character random
			// password, replacing any password the caller sent. The generated password is returned
			// in the result.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Administratorusername)) )
			{
				AV38RepositoryCreate.gxTpr_Administratorusername = "admin";
				AV38RepositoryCreate.gxTpr_Administratoruserpassword = GenerateRandomPassword( 16);
			}
			// Connection credentials default from the lowercased namespace: namespace Sales gives
			// user sales and password sales123. A given user app with a blank password gets
			// app123.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Connectionusername)) )
			{
				AV38RepositoryCreate.gxTpr_Connectionusername = StringUtil.Lower( AV38RepositoryCreate.gxTpr_Namespace);
				AV38RepositoryCreate.gxTpr_Connectionuserpassword = StringUtil.Lower( AV38RepositoryCreate.gxTpr_Namespace)+"123";
			}
			else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Connectionuserpassword)) )
			{
				AV38RepositoryCreate.gxTpr_Connectionuserpassword = AV38RepositoryCreate.gxTpr_Connectionusername+"123";
			}
			// OAuth access is set on when false, so the Repository row always stores true.
			if ( ! AV38RepositoryCreate.gxTpr_Allowoauthaccess )
			{
				AV38RepositoryCreate.gxTpr_Allowoauthaccess = true;
			}
			if ( ! AV38RepositoryCreate.gxTpr_Canregisterusers )
			{
				AV38RepositoryCreate.gxTpr_Canregisterusers = true;
			}
			if ( ! AV38RepositoryCreate.gxTpr_Giveanonymoussession )
			{
				AV38RepositoryCreate.gxTpr_Giveanonymoussession = false;
			}
			// An admin password is required unless the repository copies from a template or relies
			// on a master; when the admin name was blank, the random password above already fills
			// it. Example: source id 0, master id 0 and a blank password give error 331.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Administratoruserpassword)) && ( AV38RepositoryCreate.gxTpr_Copyfromrepositoryid == 0 ) && ( AV38RepositoryCreate.gxTpr_Authenticationmasterrepositoryid == 0 ) )
			{
				AddError( 331);
				cleanup();
				return;
			}
			// Any copy option needs a source repository id, or error 330 results. The source
			// repository must exist, and a given source application must exist in it; both misses
			// report code 332 with the source repository id.
			if ( ( AV38RepositoryCreate.gxTpr_Copyfromapplicationid != 0 ) || AV38RepositoryCreate.gxTpr_Copyroles || AV38RepositoryCreate.gxTpr_Copysecuritypolicies || AV38RepositoryCreate.gxTpr_Copyapplication || AV38RepositoryCreate.gxTpr_Copyapplicationrolepermissions )
			{
				if ( AV38RepositoryCreate.gxTpr_Copyfromrepositoryid == 0 )
				{
					AddError( 330);
					cleanup();
					return;
				}
				AV88GXLvl106 = 0;
				/* Using cursor P00DR4 */
				pr_default.execute(2, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1RepId = P00DR4_A1RepId[0];
					AV88GXLvl106 = 1;
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(2);
				if ( AV88GXLvl106 == 0 )
				{
					AV21Error = new SdtErrorSDT(context);
					AV21Error.gxTpr_Code = 332;
					// The message is the domain description for 332, formatted with the source id;
					// LTrimStr with 9 digits and 0 decimals turns 42 into 42 with no padding.
					AV21Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV38RepositoryCreate.gxTpr_Copyfromrepositoryid), 9, 0), "", "", "", "", "", "", "", "");
					AV22Errors.Add(AV21Error, 0);
					cleanup();
					return;
				}
				if ( AV38RepositoryCreate.gxTpr_Copyfromapplicationid != 0 )
				{
					AV89GXLvl118 = 0;
					/* Using cursor P00DR5 */
					pr_default.execute(3, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid, AV38RepositoryCreate.gxTpr_Copyfromapplicationid});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A131AppId = P00DR5_A131AppId[0];
						A1RepId = P00DR5_A1RepId[0];
						AV89GXLvl118 = 1;
						/* Exiting from a For First loop. */
						break;
					}
					pr_default.close(3);
					if ( AV89GXLvl118 == 0 )
					{
						AV21Error = new SdtErrorSDT(context);
						AV21Error.gxTpr_Code = 332;
						AV21Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV38RepositoryCreate.gxTpr_Copyfromrepositoryid), 9, 0), "", "", "", "", "", "", "", "");
						AV22Errors.Add(AV21Error, 0);
						cleanup();
						return;
					}
				}
			}
			// Naming a source application without asking to copy the application is rejected with
			// error 333.
			if ( ( AV38RepositoryCreate.gxTpr_Copyfromapplicationid != 0 ) && ! AV38RepositoryCreate.gxTpr_Copyapplication )
			{
				AddError( 333);
				cleanup();
				return;
			}
			// Copying role permissions requires copying both the application and the roles;
			// otherwise error 334 results.
			if ( AV38RepositoryCreate.gxTpr_Copyapplicationrolepermissions )
			{
				if ( ! AV38RepositoryCreate.gxTpr_Copyapplication || ! AV38RepositoryCreate.gxTpr_Copyroles )
				{
					AddError( 334);
					cleanup();
					return;
				}
			}
			// Copying roles needs an administrator role id: a 0 gives error 335, and an id missing
			// from the source repository gives 336. The copied version of that role becomes the
			// admin's main role further down.
			if ( AV38RepositoryCreate.gxTpr_Copyroles )
			{
				if ( AV38RepositoryCreate.gxTpr_Administratorroleid == 0 )
				{
					AddError( 335);
					cleanup();
					return;
				}
				AV90GXLvl154 = 0;
				/* Using cursor P00DR6 */
				pr_default.execute(4, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid, AV38RepositoryCreate.gxTpr_Administratorroleid});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A2RoleId = P00DR6_A2RoleId[0];
					A1RepId = P00DR6_A1RepId[0];
					AV90GXLvl154 = 1;
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(4);
				if ( AV90GXLvl154 == 0 )
				{
					AV21Error = new SdtErrorSDT(context);
					AV21Error.gxTpr_Code = 336;
					AV21Error.gxTpr_Message = "You must configure an existing role in AdministratorRoleId property.";
					AV22Errors.Add(AV21Error, 0);
					cleanup();
					return;
				}
			}
			// The namespace check starts out invalid unless reuse of an existing namespace is
			// allowed. It becomes valid when no repository uses the namespace, or when a
			// connection from the connection file matches one stored for it.
			AV24InvalidNamespace = ! AV38RepositoryCreate.gxTpr_Allowuseexistingnamespace;
			AV26isSharedNameSpace = false;
			// Connections come from the GAM connection file. If the collection is empty and reuse
			// is not allowed, an existing namespace cannot be validated by password.
			GXt_objcol_SdtConnection2 = AV17ConnectionCollection;
			new gamgetfileconnectiongam(context ).execute( out  GXt_objcol_SdtConnection2) ;
			AV17ConnectionCollection = GXt_objcol_SdtConnection2;
			AV91GXLvl173 = 0;
			/* Using cursor P00DR7 */
			pr_default.execute(5, new Object[] {AV38RepositoryCreate.gxTpr_Namespace});
			// Reads every repository with this namespace; finding any marks the namespace as
			// shared, which later starts the search for an existing admin user.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1RepId = P00DR7_A1RepId[0];
				A438RepNameSpace = P00DR7_A438RepNameSpace[0];
				A225RepDsc = P00DR7_A225RepDsc[0];
				n225RepDsc = P00DR7_n225RepDsc[0];
				A404RepCreDate = P00DR7_A404RepCreDate[0];
				A200RepVer = P00DR7_A200RepVer[0];
				A201RepUpg = P00DR7_A201RepUpg[0];
				AV91GXLvl173 = 1;
				AV26isSharedNameSpace = true;
				// The ownership check by password runs only when reuse is not explicitly allowed.
				if ( ! AV38RepositoryCreate.gxTpr_Allowuseexistingnamespace )
				{
					if ( AV17ConnectionCollection.Count == 0 )
					{
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						break;
					}
					// The key is derived from the existing repository's version and upgrade
					// values, the same way the new repository's key is derived later from its own
					// values.
					new gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV33RepKey) ;
					AV92GXV1 = 1;
					while ( AV92GXV1 <= AV17ConnectionCollection.Count )
					{
						AV16Connection = ((SdtConnection)AV17ConnectionCollection.Item(AV92GXV1));
						// Empties the shared error list before each connection is tried; every
						// earlier error path has already returned, so the list holds nothing here.
						AV22Errors.Clear();
						/* Using cursor P00DR8 */
						pr_default.execute(6, new Object[] {A1RepId, AV16Connection.gxTpr_Name, AV16Connection.gxTpr_Username});
						while ( (pr_default.getStatus(6) != 101) )
						{
							A307RepConUser = P00DR8_A307RepConUser[0];
							A261RepConName = P00DR8_A261RepConName[0];
							A264RepConKey = P00DR8_A264RepConKey[0];
							A290RepConPwd = P00DR8_A290RepConPwd[0];
							// Compares the stored password, decrypted with the repository key,
							// with the file's password, decrypted with the stored connection key.
							// A mismatch leaves the namespace invalid and a match clears the flag;
							// both branches leave the loop, so only the first matching row is
							// examined.
							if ( StringUtil.StrCmp(Decrypt64( A290RepConPwd, AV33RepKey), Decrypt64( AV16Connection.gxTpr_Userpassword, A264RepConKey)) != 0 )
							{
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								break;
							}
							AV24InvalidNamespace = false;
							/* Exiting from a For First loop. */
							break;
						}
						pr_default.close(6);
						AV92GXV1 = (int)(AV92GXV1+1);
					}
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
			// No repository uses the namespace, so it is free whatever the reuse setting.
			if ( AV91GXLvl173 == 0 )
			{
				AV24InvalidNamespace = false;
			}
			// Error 170 names the rejected namespace; nothing has been written yet.
			if ( AV24InvalidNamespace )
			{
				AV21Error = new SdtErrorSDT(context);
				AV21Error.gxTpr_Code = 170;
				AV21Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code), AV38RepositoryCreate.gxTpr_Namespace, "", "", "", "", "", "", "", "");
				AV22Errors.Add(AV21Error, 0);
				cleanup();
				return;
			}
			// In a shared namespace the admin may already exist. dynParam supplies the values that
			// shape the dynamic query, and every matching user sets AdminAlreadyExist and hands
			// over its GUID, so the last row read wins.
			if ( AV26isSharedNameSpace )
			{
				AV94GXLvl222 = 0;
				pr_default.dynParam(7, new Object[]{ new Object[]{
				                                     AV38RepositoryCreate.gxTpr_Authenticationmasterrepositoryid ,
				                                     A358UserAutTypeName ,
				                                     AV20DefAutTypeName ,
				                                     AV70UserAdminAuthenticationTypeName ,
				                                     A40UserName ,
				                                     AV38RepositoryCreate.gxTpr_Administratorusername ,
				                                     AV38RepositoryCreate.gxTpr_Namespace ,
				                                     A437UserNameSpace } ,
				                                     new int[]{
				                                     3
				                                     }
				});
				/* Using cursor P00DR9 */
				pr_default.execute(7, new Object[] {AV38RepositoryCreate.gxTpr_Namespace, AV38RepositoryCreate.gxTpr_Administratorusername, AV20DefAutTypeName, AV70UserAdminAuthenticationTypeName});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A40UserName = P00DR9_A40UserName[0];
					A358UserAutTypeName = P00DR9_A358UserAutTypeName[0];
					A437UserNameSpace = P00DR9_A437UserNameSpace[0];
					A286UserGUID = P00DR9_A286UserGUID[0];
					AV94GXLvl222 = 1;
					AV11AdminUserGUID = A286UserGUID;
					AV9AdminAlreadyExist = true;
					pr_default.readNext(7);
				}
				pr_default.close(7);
				// With a master repository the admin must already exist in the shared namespace;
				// otherwise error 7 is added and the check below rolls back and ends the run.
				if ( ( AV94GXLvl222 == 0 ) && ( AV38RepositoryCreate.gxTpr_Authenticationmasterrepositoryid != 0 ) )
				{
					AddError( 7);
				}
			}
			// At this point only error 7 from the admin lookup can be in the list.
			if ( AV22Errors.Count > 0 )
			{
				context.RollbackDataStores("gamrepositorynewinternal",pr_default);
				cleanup();
				return;
			}
			// The repository id comes from the identificator procedure. It receives the current
			// field value, which is still 0 here, and the shared timestamp by reference.
			GXt_int3 = AV32RepId;
			new gamreturnidentificator(context ).execute(  AV32RepId,  "Repository", ref  AV28Now, out  GXt_int3) ;
			AV32RepId = (int)(GXt_int3);
			// The version and upgrade strings are stored in the row and later feed
			// gamreturnrepositorykey to build this repository's key.
			new gamgeneraterepositoryversion(context ).execute( out  AV50Ver, out  AV45Upg) ;
			// Defaults for settings the caller left blank or at 0. For example, a 0 activation
			// timeout becomes 36, a 0 remember-me timeout becomes 30 and a 0 minimum login length
			// becomes 3, while lock attempt counts of 0 stay 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Useridentification)) )
			{
				AV38RepositoryCreate.gxTpr_Useridentification = "namema";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Generatesessionstatistics)) )
			{
				AV38RepositoryCreate.gxTpr_Generatesessionstatistics = "Minimum";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Useractivationmethod)) )
			{
				AV38RepositoryCreate.gxTpr_Useractivationmethod = "A";
			}
			if ( AV38RepositoryCreate.gxTpr_Userautomaticactivationtimeout == 0 )
			{
				AV38RepositoryCreate.gxTpr_Userautomaticactivationtimeout = 36;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Userremembermetype)) )
			{
				AV38RepositoryCreate.gxTpr_Userremembermetype = "Auth";
			}
			if ( AV38RepositoryCreate.gxTpr_Userremembermetimeout == 0 )
			{
				AV38RepositoryCreate.gxTpr_Userremembermetimeout = 30;
			}
			if ( AV38RepositoryCreate.gxTpr_Minimumamountcharactersinlogin == 0 )
			{
				AV38RepositoryCreate.gxTpr_Minimumamountcharactersinlogin = 3;
			}
			if ( AV38RepositoryCreate.gxTpr_Loginattemptstolockuser == 0 )
			{
				AV38RepositoryCreate.gxTpr_Loginattemptstolockuser = 0;
			}
			if ( AV38RepositoryCreate.gxTpr_Loginattemptstolocksession == 0 )
			{
				AV38RepositoryCreate.gxTpr_Loginattemptstolocksession = 0;
			}
			if ( AV38RepositoryCreate.gxTpr_Gamunblockusertimeout == 0 )
			{
				AV38RepositoryCreate.gxTpr_Gamunblockusertimeout = 10;
			}
			/*
			   INSERT RECORD ON TABLE Repository

			*/
			A1RepId = AV32RepId;
			// Fields not taken from the request are fixed: e-mail is unique and required, a
			// password is required, the other required-profile flags are off, the recovery key
			// timeout is 120, the session cache timeout is 60 and auditing is None. Creator and
			// updater are both the admin user GUID.
			A285RepGUID = AV38RepositoryCreate.gxTpr_Guid;
			A200RepVer = AV50Ver;
			A201RepUpg = AV45Upg;
			A446RepName = AV38RepositoryCreate.gxTpr_Name;
			A225RepDsc = AV38RepositoryCreate.gxTpr_Description;
			n225RepDsc = false;
			A438RepNameSpace = AV38RepositoryCreate.gxTpr_Namespace;
			A202RepDefAutTypeName = AV20DefAutTypeName;
			n202RepDefAutTypeName = false;
			A993RepUserIdentification = AV38RepositoryCreate.gxTpr_Useridentification;
			A738RepUserEmailUnique = true;
			A908RepAllowOauthAccess = AV38RepositoryCreate.gxTpr_Allowoauthaccess;
			A282RepGenSesSta = AV38RepositoryCreate.gxTpr_Generatesessionstatistics;
			A204RepUserActType = AV38RepositoryCreate.gxTpr_Useractivationmethod;
			A205RepUserActTimeOut = AV38RepositoryCreate.gxTpr_Userautomaticactivationtimeout;
			A308RepUserRemMeType = AV38RepositoryCreate.gxTpr_Userremembermetype;
			A280RepUserRemMeTimeOut = AV38RepositoryCreate.gxTpr_Userremembermetimeout;
			A284RepUserChrMinLog = AV38RepositoryCreate.gxTpr_Minimumamountcharactersinlogin;
			A547RepUserAttLogLockUser = AV38RepositoryCreate.gxTpr_Loginattemptstolockuser;
			A723RepUserTimeToUnblock = AV38RepositoryCreate.gxTpr_Gamunblockusertimeout;
			A548RepUserAttLogLockSession = AV38RepositoryCreate.gxTpr_Loginattemptstolocksession;
			A288RepCanRegUser = AV38RepositoryCreate.gxTpr_Canregisterusers;
			A309RepGiveAnoSes = AV38RepositoryCreate.gxTpr_Giveanonymoussession;
			A520RepUserReqEmail = true;
			A519RepUserReqPwd = true;
			A404RepCreDate = AV28Now;
			A405RepCreUser = AV11AdminUserGUID;
			A406RepUpdDate = AV28Now;
			A407RepUpdUser = AV11AdminUserGUID;
			A501RepUserRecPwdKeyTimeOut = 120;
			A1038RepUserSessionCacheTimeout = 60;
			A206RepGenAud = "None";
			A521RepUserReqFirstName = false;
			A522RepUserReqLastName = false;
			A523RepUserReqBir = false;
			A524RepUserReqGen = false;
			A525RepUserReqPhone = false;
			A526RepUserReqAddress = false;
			A527RepUserReqCity = false;
			A528RepUserReqState = false;
			A529RepUserReqCountry = false;
			A530RepUserReqPostCode = false;
			A531RepUserReqLng = false;
			A532RepUserReqTimeZone = false;
			A533RepUserReqPhoto = false;
			A994RepKeepSesOnlyOriIP = false;
			/* Using cursor P00DR10 */
			pr_default.execute(8, new Object[] {A1RepId, A200RepVer, A201RepUpg, n202RepDefAutTypeName, A202RepDefAutTypeName, A204RepUserActType, A205RepUserActTimeOut, A206RepGenAud, A280RepUserRemMeTimeOut, A282RepGenSesSta, A284RepUserChrMinLog, A285RepGUID, A288RepCanRegUser, A308RepUserRemMeType, A309RepGiveAnoSes, A404RepCreDate, A405RepCreUser, A406RepUpdDate, A407RepUpdUser, A438RepNameSpace, A501RepUserRecPwdKeyTimeOut, A519RepUserReqPwd, A520RepUserReqEmail, A521RepUserReqFirstName, A522RepUserReqLastName, A523RepUserReqBir, A524RepUserReqGen, A525RepUserReqPhone, A526RepUserReqAddress, A527RepUserReqCity, A528RepUserReqState, A529RepUserReqCountry, A530RepUserReqPostCode, A531RepUserReqLng, A532RepUserReqTimeZone, A533RepUserReqPhoto, A547RepUserAttLogLockUser, A548RepUserAttLogLockSession, n225RepDsc, A225RepDsc, A723RepUserTimeToUnblock, A446RepName, A738RepUserEmailUnique, A908RepAllowOauthAccess, A993RepUserIdentification, A994RepKeepSesOnlyOriIP, A1038RepUserSessionCacheTimeout});
			// The insert above ran on cursor 8, with each n-prefixed flag passed before its value
			// to mark null; both flags are false here.
			pr_default.close(8);
			// Marks the Repository table as updated in the provider's smart cache, so cached reads
			// of it are refreshed.
			pr_default.SmartCacheProvider.SetUpdated("Repository") ;
			// Status 1 after the insert means the row was not written; error 115 is added, and the
			// check that follows rolls back.
			if ( (pr_default.getStatus(8) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				AddError( 115);
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* End Insert */
			if ( AV22Errors.Count > 0 )
			{
				context.RollbackDataStores("gamrepositorynewinternal",pr_default);
				cleanup();
				return;
			}
			// Property rows use cursors 9 to 12. Numbers are formatted with Str and then trimmed,
			// so master id 7 is stored as 7. The tracing level and the TOTP key length are always
			// written.
			if ( AV38RepositoryCreate.gxTpr_Authenticationmasterrepositoryid != 0 )
			{
				InsertRepositoryProperty( 9, "AuthenticationMasterRepositoryId", StringUtil.Trim( StringUtil.Str( (decimal)(AV38RepositoryCreate.gxTpr_Authenticationmasterrepositoryid), 9, 0)));
			}
			if ( AV38RepositoryCreate.gxTpr_Copyfromrepositoryid != 0 )
			{
				InsertRepositoryProperty( 10, "TemplateRepositoryId", StringUtil.Trim( StringUtil.Str( (decimal)(AV38RepositoryCreate.gxTpr_Copyfromrepositoryid), 9, 0)));
			}
			InsertRepositoryProperty( 11, "EnableTracing", StringUtil.Trim( StringUtil.Str( (decimal)(AV65EnableTracing), 4, 0)));
			InsertRepositoryProperty( 12, "TOTPSecretKeyLength", "16");
			// Key of the new repository, built from its version and upgrade values. It encrypts
			// the connection password and is returned as the encryption key.
			new gamreturnrepositorykey(context ).execute(  "",  AV50Ver,  "",  AV45Upg, out  AV33RepKey) ;
			AV15CacheRepository.gxTpr_Guid = AV38RepositoryCreate.gxTpr_Guid;
			// Loads the repository into the cache by GUID; the call replaces AV22Errors with its
			// own error list.
			new gamapirepositorycache(context ).execute(  "RLO", ref  AV15CacheRepository, out  AV22Errors) ;
			AV83RepConName = StringUtil.Trim( AV38RepositoryCreate.gxTpr_Name);
			AV37RepositoryConnectionBC = new SdtRepositoryConnection(context);
			AV37RepositoryConnectionBC.gxTpr_Repid = AV32RepId;
			AV37RepositoryConnectionBC.gxTpr_Repconuser = AV38RepositoryCreate.gxTpr_Connectionusername;
			// Each connection row keeps its own key from Crypto.GetEncryptionKey, next to a
			// password encrypted with the repository key. The namespace check above compares rows
			// built this way.
			AV37RepositoryConnectionBC.gxTpr_Repconkey = Crypto.GetEncryptionKey( );
			AV37RepositoryConnectionBC.gxTpr_Repconpwd = Encrypt64( AV38RepositoryCreate.gxTpr_Connectionuserpassword, AV33RepKey);
			AV37RepositoryConnectionBC.gxTpr_Repconname = AV83RepConName;
			AV37RepositoryConnectionBC.gxTpr_Repconsrvspecify = false;
			AV37RepositoryConnectionBC.gxTpr_Repconchaexpire = 0;
			AV37RepositoryConnectionBC.gxTpr_Repconlng = " ";
			AV37RepositoryConnectionBC.Save();
			if ( AV37RepositoryConnectionBC.Fail() )
			{
				AddSaveError( "RepositoryConnectionBC: ", AV37RepositoryConnectionBC);
				context.RollbackDataStores("gamrepositorynewinternal",pr_default);
				cleanup();
				return;
			}
			// Local authentication type, saved enabled unless a master repository was given.
			context.StatusMessage( "Creating Authentication Type ..." );
			AV29RepAutTypeBC = new SdtAuthenticationType(context);
			AV29RepAutTypeBC.gxTpr_Repid = AV32RepId;
			AV29RepAutTypeBC.gxTpr_Auttypename = AV20DefAutTypeName;
			AV29RepAutTypeBC.gxTpr_Auttypetype = "GAMLocal";
			AV29RepAutTypeBC.gxTpr_Auttypefunc = "AuthenticationAndRoles";
			AV29RepAutTypeBC.gxTpr_Auttypeisena = AV69EnableAuthenticationType;
			AV29RepAutTypeBC.gxTpr_Auttypedsc = AV20DefAutTypeName;
			AV29RepAutTypeBC.Save();
			if ( AV29RepAutTypeBC.Fail() )
			{
				AddSaveError( "RepAutTypeBC: ", AV29RepAutTypeBC);
				context.RollbackDataStores("gamrepositorynewinternal",pr_default);
				cleanup();
				return;
			}
			// Creates the anonymous user and returns its GUID. Its error list replaces AV22Errors,
			// so a non-empty list means this step failed.
			new repositoryanonymoususer(context ).execute(  AV32RepId, out  AV13AnonymousUserGUID, out  AV22Errors) ;
			if ( AV22Errors.Count > 0 )
			{
				context.RollbackDataStores("gamrepositorynewinternal",pr_default);
				cleanup();
				return;
			}
			// Copying policies reads the source's default policy id, then copies every policy.
			// Failures are collected for all policies, and the rollback waits for the check after
			// the branch.
			if ( AV38RepositoryCreate.gxTpr_Copysecuritypolicies )
			{
				/* Using cursor P00DR15 */
				pr_default.execute(13, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A1RepId = P00DR15_A1RepId[0];
					A208RepDefSecPolId = P00DR15_A208RepDefSecPolId[0];
					n208RepDefSecPolId = P00DR15_n208RepDefSecPolId[0];
					// The source's default policy id is kept as it is and later written to the new
					// repository.
					AV19DefaultSecPolId = A208RepDefSecPolId;
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(13);
				/* Using cursor P00DR16 */
				pr_default.execute(14, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
				while ( (pr_default.getStatus(14) != 101) )
				{
					A1RepId = P00DR16_A1RepId[0];
					A16SecPolId = P00DR16_A16SecPolId[0];
					// Loads each source policy into the same component, points it at the new
					// repository and saves it. Every message of a failed save becomes a code 42
					// error.
					AV42SecurityPolicyBC.Load(A1RepId, A16SecPolId);
					AV42SecurityPolicyBC.gxTpr_Repid = AV32RepId;
					AV42SecurityPolicyBC.Save();
					if ( AV42SecurityPolicyBC.Fail() )
					{
						AV98GXV3 = 1;
						AV97GXV2 = AV42SecurityPolicyBC.GetMessages();
						while ( AV98GXV3 <= AV97GXV2.Count )
						{
							AV68Message = ((GeneXus.Utils.SdtMessages_Message)AV97GXV2.Item(AV98GXV3));
							AV21Error = new SdtErrorSDT(context);
							AV21Error.gxTpr_Code = 42;
							AV21Error.gxTpr_Message = context.GetMessage( "Copying Security Policies: ", "")+AV68Message.gxTpr_Description;
							AV22Errors.Add(AV21Error, 0);
							AV98GXV3 = (int)(AV98GXV3+1);
						}
					}
					pr_default.readNext(14);
				}
				pr_default.close(14);
			}
			else if ( AV55MustCreateSecurityPolicies )
			{
				// Without copying, a default policy is created only on request, with minimum
				// password length 1 and zeros for the other limits. Its new id becomes the default
				// policy id; the else branch leaves 0, which is stored as null.
				context.StatusMessage( "Creating Security Policy ..." );
				AV42SecurityPolicyBC = new SdtSecurityPolicy(context);
				AV42SecurityPolicyBC.gxTpr_Repid = AV32RepId;
				AV42SecurityPolicyBC.gxTpr_Secpolname = "Default Security Policy";
				AV42SecurityPolicyBC.gxTpr_Secpolminlenpwd = 1;
				AV42SecurityPolicyBC.gxTpr_Secpolperchgpwd = 0;
				AV42SecurityPolicyBC.gxTpr_Secpolsestimeout = 0;
				AV42SecurityPolicyBC.gxTpr_Secpoloauthtokenexpire = 0;
				AV42SecurityPolicyBC.Save();
				if ( AV42SecurityPolicyBC.Fail() )
				{
					AddSaveError( "SecurityPolicyBC: ", AV42SecurityPolicyBC);
				}
				AV19DefaultSecPolId = AV42SecurityPolicyBC.gxTpr_Secpolid;
			}
			else
			{
				AV19DefaultSecPolId = 0;
			}
			if ( AV22Errors.Count > 0 )
			{
				context.RollbackDataStores("gamrepositorynewinternal",pr_default);
				cleanup();
				return;
			}
			// An Unknown role with a fixed GUID and no security policy is always created. It is
			// the default role unless copying replaces it.
			context.StatusMessage( "Creating User Roles ..." );
			AV40RoleBC = new SdtRole(context);
			AV40RoleBC.gxTpr_Repid = AV32RepId;
			AV40RoleBC.gxTpr_Rolename = "Unknown";
			AV40RoleBC.gxTpr_Roleguid = "ee6c4c2a-909b-4701-8874-3412e3f68c98";
			AV40RoleBC.gxTv_SdtRole_Rolesecpolid_SetNull();
			AV40RoleBC.Save();
			if ( AV40RoleBC.Fail() )
			{
				AddSaveError( "RoleBC: ", AV40RoleBC);
				context.RollbackDataStores("gamrepositorynewinternal",pr_default);
				cleanup();
				return;
			}
			AV44UnknownRoleId = AV40RoleBC.gxTpr_Roleid;
			AV18DefaultRoleId = AV44UnknownRoleId;
			AV10AdminRoleId = 0;
			// Copying roles first fetches the GUIDs of the source's default and admin roles. It
			// then copies every role and records old-to-new ids, so those GUIDs can select the new
			// default and admin ids.
			if ( AV38RepositoryCreate.gxTpr_Copyroles )
			{
				/* Using cursor P00DR17 */
				pr_default.execute(15, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
				while ( (pr_default.getStatus(15) != 101) )
				{
					A1RepId = P00DR17_A1RepId[0];
					A367RepDefRoleId = P00DR17_A367RepDefRoleId[0];
					n367RepDefRoleId = P00DR17_n367RepDefRoleId[0];
					// When the source row is found, its default role id replaces the Unknown
					// role's id with whatever value the row holds; a 0 skips the GUID lookup
					// below.
					AV18DefaultRoleId = A367RepDefRoleId;
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(15);
				if ( AV18DefaultRoleId != 0 )
				{
					/* Using cursor P00DR18 */
					pr_default.execute(16, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid, AV18DefaultRoleId});
					while ( (pr_default.getStatus(16) != 101) )
					{
						A2RoleId = P00DR18_A2RoleId[0];
						A1RepId = P00DR18_A1RepId[0];
						A13RoleGUID = P00DR18_A13RoleGUID[0];
						n13RoleGUID = P00DR18_n13RoleGUID[0];
						AV72DefaultRoleGUID = A13RoleGUID;
						/* Exiting from a For First loop. */
						break;
					}
					pr_default.close(16);
				}
				if ( AV38RepositoryCreate.gxTpr_Administratorroleid != 0 )
				{
					// Starts as the source id; only a GUID match in the copy loop turns it into
					// the new id.
					AV10AdminRoleId = AV38RepositoryCreate.gxTpr_Administratorroleid;
					/* Using cursor P00DR19 */
					pr_default.execute(17, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid, AV10AdminRoleId});
					while ( (pr_default.getStatus(17) != 101) )
					{
						A2RoleId = P00DR19_A2RoleId[0];
						A1RepId = P00DR19_A1RepId[0];
						A13RoleGUID = P00DR19_A13RoleGUID[0];
						n13RoleGUID = P00DR19_n13RoleGUID[0];
						AV71AdminRoleGUID = A13RoleGUID;
						/* Exiting from a For First loop. */
						break;
					}
					pr_default.close(17);
				}
				AV74RoleIdMap = new GXBaseCollection<SdtDP_IdMap_Map>( context, "Map", "genexus.security");
				/* Using cursor P00DR20 */
				pr_default.execute(18, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
				while ( (pr_default.getStatus(18) != 101) )
				{
					A13RoleGUID = P00DR20_A13RoleGUID[0];
					n13RoleGUID = P00DR20_n13RoleGUID[0];
					A1RepId = P00DR20_A1RepId[0];
					A2RoleId = P00DR20_A2RoleId[0];
					AV73DP_IdMap_Map = new SdtDP_IdMap_Map(context);
					AV73DP_IdMap_Map.gxTpr_Originalvalue = A2RoleId;
					// The same component that saved the Unknown role is loaded with the source
					// role and pointed at the new repository. A failed save rolls back, closes the
					// cursor and ends the run at once.
					AV40RoleBC.Load(A1RepId, A2RoleId);
					AV40RoleBC.gxTpr_Repid = AV32RepId;
					AV40RoleBC.Save();
					if ( AV40RoleBC.Fail() )
					{
						AV104GXV5 = 1;
						AV103GXV4 = AV40RoleBC.GetMessages();
						while ( AV104GXV5 <= AV103GXV4.Count )
						{
							AV68Message = ((GeneXus.Utils.SdtMessages_Message)AV103GXV4.Item(AV104GXV5));
							AV21Error = new SdtErrorSDT(context);
							AV21Error.gxTpr_Code = 42;
							AV21Error.gxTpr_Message = context.GetMessage( "Copying Roles: ", "")+AV68Message.gxTpr_Description;
							AV22Errors.Add(AV21Error, 0);
							AV104GXV5 = (int)(AV104GXV5+1);
						}
						context.RollbackDataStores("gamrepositorynewinternal",pr_default);
						pr_default.close(18);
						cleanup();
						return;
					}
					// Example: source role 5 saved as new role 12 gives the pair 5 to 12, and if
					// role 5 has the default role's GUID, the default role id becomes 12.
					AV73DP_IdMap_Map.gxTpr_Newvalue = AV40RoleBC.gxTpr_Roleid;
					AV74RoleIdMap.Add(AV73DP_IdMap_Map, 0);
					if ( StringUtil.StrCmp(AV72DefaultRoleGUID, A13RoleGUID) == 0 )
					{
						AV18DefaultRoleId = AV40RoleBC.gxTpr_Roleid;
					}
					if ( StringUtil.StrCmp(AV71AdminRoleGUID, A13RoleGUID) == 0 )
					{
						AV10AdminRoleId = AV40RoleBC.gxTpr_Roleid;
					}
					pr_default.readNext(18);
				}
				pr_default.close(18);
				/* Using cursor P00DR21 */
				pr_default.execute(19, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
				// Role hierarchy: each source parent-child pair is saved in the new repository,
				// with both ids translated through the map.
				while ( (pr_default.getStatus(19) != 101) )
				{
					A13RoleGUID = P00DR21_A13RoleGUID[0];
					n13RoleGUID = P00DR21_n13RoleGUID[0];
					A1RepId = P00DR21_A1RepId[0];
					A19RoleMemRoleChild = P00DR21_A19RoleMemRoleChild[0];
					A18RoleMemRoleParent = P00DR21_A18RoleMemRoleParent[0];
					A13RoleGUID = P00DR21_A13RoleGUID[0];
					n13RoleGUID = P00DR21_n13RoleGUID[0];
					AV41RoleMemRoleBC = new SdtRoleMemRole(context);
					AV41RoleMemRoleBC.gxTpr_Repid = AV32RepId;
					GXt_int3 = 0;
					// dp_idmapgetnewvalue looks the source id up in the map, so with the pair 5 to
					// 12 a parent of 5 is saved as 12.
					new dp_idmapgetnewvalue(context ).execute(  AV74RoleIdMap,  A18RoleMemRoleParent, out  GXt_int3) ;
					AV41RoleMemRoleBC.gxTpr_Rolememroleparent = GXt_int3;
					GXt_int3 = 0;
					new dp_idmapgetnewvalue(context ).execute(  AV74RoleIdMap,  A19RoleMemRoleChild, out  GXt_int3) ;
					AV41RoleMemRoleBC.gxTpr_Rolememrolechild = GXt_int3;
					AV41RoleMemRoleBC.Save();
					if ( AV41RoleMemRoleBC.Fail() )
					{
						AV107GXV7 = 1;
						AV106GXV6 = AV41RoleMemRoleBC.GetMessages();
						while ( AV107GXV7 <= AV106GXV6.Count )
						{
							AV68Message = ((GeneXus.Utils.SdtMessages_Message)AV106GXV6.Item(AV107GXV7));
							AV21Error = new SdtErrorSDT(context);
							AV21Error.gxTpr_Code = 42;
							AV21Error.gxTpr_Message = context.GetMessage( "Copying Roles child: ", "")+AV68Message.gxTpr_Description;
							AV22Errors.Add(AV21Error, 0);
							AV107GXV7 = (int)(AV107GXV7+1);
						}
						context.RollbackDataStores("gamrepositorynewinternal",pr_default);
						pr_default.close(19);
						cleanup();
						return;
					}
					pr_default.readNext(19);
				}
				pr_default.close(19);
			}
			else if ( AV54MustCreateRoles )
			{
				// Without copying, an Administrator role is created on request. Its GUID is the
				// admin user's GUID and its external id is is_gam_administrator; otherwise no
				// admin role is set.
				AV40RoleBC = new SdtRole(context);
				AV40RoleBC.gxTpr_Repid = AV32RepId;
				AV40RoleBC.gxTpr_Rolename = "Administrator";
				AV40RoleBC.gxTpr_Roleguid = AV11AdminUserGUID;
				AV40RoleBC.gxTpr_Roleextid = "is_gam_administrator";
				AV40RoleBC.gxTv_SdtRole_Rolesecpolid_SetNull();
				AV40RoleBC.Save();
				if ( AV40RoleBC.Fail() )
				{
					AddSaveError( "RoleBC: ", AV40RoleBC);
				}
				AV10AdminRoleId = AV40RoleBC.gxTpr_Roleid;
			}
			else
			{
				AV10AdminRoleId = 0;
			}
			if ( AV22Errors.Count > 0 )
			{
				context.RollbackDataStores("gamrepositorynewinternal",pr_default);
				cleanup();
				return;
			}
			// The admin user is created only when none was found in a shared namespace. An
			// existing user keeps its data and password and is only linked below.
			if ( ! AV9AdminAlreadyExist )
			{
				context.StatusMessage( "Creating User admin ..." );
				AV46UserBC = new SdtUser(context);
				AV46UserBC.gxTpr_Userguid = AV11AdminUserGUID;
				AV46UserBC.gxTpr_Usernamespace = AV38RepositoryCreate.gxTpr_Namespace;
				AV46UserBC.gxTpr_Userauttypename = AV20DefAutTypeName;
				AV46UserBC.gxTpr_Username = AV38RepositoryCreate.gxTpr_Administratorusername;
				// The admin name also serves as the e-mail, and the other profile fields get
				// placeholder values.
				AV46UserBC.gxTpr_Useremail = AV38RepositoryCreate.gxTpr_Administratorusername;
				AV46UserBC.gxTpr_Userfirstname = "Administrator";
				AV46UserBC.gxTpr_Userlastname = "User";
				AV46UserBC.gxTpr_Userisact = true;
				AV46UserBC.gxTpr_Userbirthday = context.localUtil.YMDToD( 2000, 1, 1);
				AV46UserBC.gxTpr_Userphone = "+598";
				AV46UserBC.gxTpr_Useraddress = ".";
				AV46UserBC.gxTpr_Useraddress2 = ".";
				AV46UserBC.gxTpr_Usercity = ".";
				AV46UserBC.gxTpr_Userstate = ".";
				AV46UserBC.gxTpr_Userlng = "Eng";
				AV46UserBC.gxTpr_Userpostcode = ".";
				AV46UserBC.gxTpr_Usertimezone = ".";
				AV46UserBC.gxTpr_Userurlimage = "https://";
				GXt_char1 = "";
				// The stored password is the gamhash result of the trimmed GUID followed by the
				// trimmed password, and the same algorithm name is recorded on the user. For
				// example, GUID g and password p hash the string gp.
				new gamhash(context ).execute(  "sh5",  StringUtil.Trim( AV11AdminUserGUID)+StringUtil.Trim( AV38RepositoryCreate.gxTpr_Administratoruserpassword), out  GXt_char1) ;
				AV46UserBC.gxTpr_Userpwd = GXt_char1;
				AV46UserBC.gxTpr_Userpwdencryption = "sh5";
				AV46UserBC.gxTpr_Usertotpenable = false;
				AV46UserBC.gxTpr_Usertotpsecretkey = "";
				AV46UserBC.Save();
				if ( AV46UserBC.Fail() )
				{
					AddSaveError( "UserBC: ", AV46UserBC);
					context.RollbackDataStores("gamrepositorynewinternal",pr_default);
					cleanup();
					return;
				}
			}
			// Links the admin user to the new repository; the main role is null when no admin role
			// exists.
			AV49UserRepositoryBC = new SdtUserRepository(context);
			AV49UserRepositoryBC.gxTpr_Repid = AV32RepId;
			AV49UserRepositoryBC.gxTpr_Userguid = AV11AdminUserGUID;
			AV49UserRepositoryBC.gxTv_SdtUserRepository_Userrepsecpolid_SetNull();
			if ( AV10AdminRoleId == 0 )
			{
				AV49UserRepositoryBC.gxTv_SdtUserRepository_Userrepmainroleid_SetNull();
			}
			else
			{
				AV49UserRepositoryBC.gxTpr_Userrepmainroleid = AV10AdminRoleId;
			}
			AV49UserRepositoryBC.Save();
			if ( AV49UserRepositoryBC.Fail() )
			{
				AddSaveError( "UserRepositoryBC: ", AV49UserRepositoryBC);
				context.RollbackDataStores("gamrepositorynewinternal",pr_default);
				cleanup();
				return;
			}
			// Role membership for the admin, added only when an admin role id exists.
			if ( AV10AdminRoleId != 0 )
			{
				AV47UserMemRoleBC = new SdtUserMemRole(context);
				AV47UserMemRoleBC.gxTpr_Repid = AV32RepId;
				AV47UserMemRoleBC.gxTpr_Userguid = AV11AdminUserGUID;
				AV47UserMemRoleBC.gxTpr_Usermemroleroleid = AV10AdminRoleId;
				AV47UserMemRoleBC.Save();
				if ( AV47UserMemRoleBC.Fail() )
				{
					AddSaveError( "UserMemRoleBC: ", AV47UserMemRoleBC);
					context.RollbackDataStores("gamrepositorynewinternal",pr_default);
					cleanup();
					return;
				}
			}
			// Reloads the inserted repository and fills in values known only now: the anonymous
			// user, the default role, and the default policy, which is null when 0.
			AV35RepositoryBC.Load(AV32RepId);
			AV35RepositoryBC.gxTpr_Repanouserguid = AV13AnonymousUserGUID;
			AV35RepositoryBC.gxTpr_Repdefroleid = AV18DefaultRoleId;
			if ( AV19DefaultSecPolId == 0 )
			{
				AV35RepositoryBC.gxTv_SdtRepository_Repdefsecpolid_SetNull();
			}
			else
			{
				AV35RepositoryBC.gxTpr_Repdefsecpolid = AV19DefaultSecPolId;
			}
			AV35RepositoryBC.Save();
			if ( AV35RepositoryBC.Fail() )
			{
				AddSaveError( "RepositoryBC Update: ", AV35RepositoryBC);
				context.RollbackDataStores("gamrepositorynewinternal",pr_default);
				cleanup();
				return;
			}
			// First commit: everything up to here becomes permanent, so later rollbacks cannot
			// undo the repository or its users and roles.
			context.CommitDataStores("gamrepositorynewinternal",pr_default);
			// With a master repository, the local authentication type is also disabled by a direct
			// update on the repository id and type name, committed on its own.
			if ( ! AV69EnableAuthenticationType )
			{
				/* Optimized UPDATE. */
				/* Using cursor P00DR22 */
				pr_default.execute(20, new Object[] {AV69EnableAuthenticationType, AV32RepId, AV20DefAutTypeName});
				pr_default.close(20);
				pr_default.SmartCacheProvider.SetUpdated("AuthenticationType") ;
				/* End optimized UPDATE. */
				context.CommitDataStores("gamrepositorynewinternal",pr_default);
			}
			// Optional GAM application creation. Its errors roll back uncommitted work and are
			// appended to AV22Errors, but the run continues.
			if ( AV38RepositoryCreate.gxTpr_Creategamapplication )
			{
				GXt_SdtApplicationSDT4 = AV38RepositoryCreate.gxTpr_Application;
				new createappgam(context ).execute( ref  GXt_SdtApplicationSDT4,  AV32RepId,  AV11AdminUserGUID, out  AV79ErrorsAppGAM) ;
				AV38RepositoryCreate.gxTpr_Application = GXt_SdtApplicationSDT4;
				if ( AV79ErrorsAppGAM.Count > 0 )
				{
					context.RollbackDataStores("gamrepositorynewinternal",pr_default);
					new gamconcaterrors(context ).execute( ref  AV22Errors,  AV79ErrorsAppGAM) ;
				}
			}
			if ( AV65EnableTracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&RepositoryId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV32RepId), 9, 0))+context.GetMessage( " - &RepositoryCreate:", "")+RepositoryCreateTraceJson( ) );
			}
			// The application insert runs when the request carries an application with a non-empty
			// GUID, or names a source application to copy. It receives the copy flags, the admin
			// GUID as the logged user and the role id map built while copying roles.
			if ( ( ( new SdtApplicationSDT() != AV38RepositoryCreate.gxTpr_Application ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Application.gxTpr_Guid)) ) || ( AV38RepositoryCreate.gxTpr_Copyfromapplicationid != 0 ) )
			{
				AV67GAMApplicationInsertParSDT.gxTpr_Enabletracing = AV65EnableTracing;
				AV67GAMApplicationInsertParSDT.gxTpr_Repositoryid = AV32RepId;
				AV67GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid = AV38RepositoryCreate.gxTpr_Copyfromrepositoryid;
				AV67GAMApplicationInsertParSDT.gxTpr_Copyroles = AV38RepositoryCreate.gxTpr_Copyroles;
				AV67GAMApplicationInsertParSDT.gxTpr_Copysecuritypolicies = AV38RepositoryCreate.gxTpr_Copysecuritypolicies;
				AV67GAMApplicationInsertParSDT.gxTpr_Copyapplication = AV38RepositoryCreate.gxTpr_Copyapplication;
				AV67GAMApplicationInsertParSDT.gxTpr_Copyfromapplicationid = AV38RepositoryCreate.gxTpr_Copyfromapplicationid;
				AV67GAMApplicationInsertParSDT.gxTpr_Copyapplicationrolepermissions = AV38RepositoryCreate.gxTpr_Copyapplicationrolepermissions;
				AV67GAMApplicationInsertParSDT.gxTpr_Userguidloged = AV11AdminUserGUID;
				AV67GAMApplicationInsertParSDT.gxTpr_Roleidmap = AV74RoleIdMap;
				if ( AV65EnableTracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Creating App..." );
				}
				// The cache object gets the new repository id here; before this point only its
				// GUID was set.
				AV15CacheRepository.gxTpr_Id = AV32RepId;
				GXt_SdtApplicationSDT4 = AV38RepositoryCreate.gxTpr_Application;
				new gamapplicationinsert(context ).execute(  AV15CacheRepository,  AV67GAMApplicationInsertParSDT, ref  GXt_SdtApplicationSDT4, out  AV66ErrorsApp) ;
				AV38RepositoryCreate.gxTpr_Application = GXt_SdtApplicationSDT4;
				if ( AV66ErrorsApp.Count > 0 )
				{
					context.RollbackDataStores("gamrepositorynewinternal",pr_default);
					new gamconcaterrors(context ).execute( ref  AV22Errors,  AV66ErrorsApp) ;
				}
				else
				{
					context.CommitDataStores("gamrepositorynewinternal",pr_default);
				}
			}
			// Final outcome: with no errors, it commits, clears the database cache and removes the
			// GeneralSettings cache entry, then sets isOK to true. Any error rolls back whatever
			// work is still open.
			if ( AV22Errors.Count == 0 )
			{
				context.CommitDataStores("gamrepositorynewinternal",pr_default);
				CacheAPI.Database.Clear();
				AV78GAMCacheKey = "GeneralSettings";
				new gamremovecache(context ).execute(  AV15CacheRepository,  "com.genexus.gam.general",  AV80GAMChacheAdditionalName,  AV78GAMCacheKey) ;
				AV25isOK = true;
			}
			else
			{
				context.RollbackDataStores("gamrepositorynewinternal",pr_default);
			}
			// The result is rebuilt on every path that reaches this point. It includes the
			// repository key and both passwords as held in the request; the trace below blanks
			// them.
			AV39RepositoryNew = new SdtRepositoryCreateNewSDT(context);
			AV39RepositoryNew.gxTpr_Id = AV32RepId;
			AV39RepositoryNew.gxTpr_Guid = AV38RepositoryCreate.gxTpr_Guid;
			AV39RepositoryNew.gxTpr_Encriptionkey = AV33RepKey;
			AV39RepositoryNew.gxTpr_Defaultroleid = AV18DefaultRoleId;
			AV39RepositoryNew.gxTpr_Defaultsecuritypolicyid = AV19DefaultSecPolId;
			AV39RepositoryNew.gxTpr_Anonymoususerguid = AV13AnonymousUserGUID;
			AV39RepositoryNew.gxTpr_Adminuserguid = AV11AdminUserGUID;
			AV39RepositoryNew.gxTpr_Adminroleid = AV10AdminRoleId;
			AV39RepositoryNew.gxTpr_Connectionfile = AV82ConnectionFileXML;
			AV39RepositoryNew.gxTpr_Administratorusername = AV38RepositoryCreate.gxTpr_Administratorusername;
			AV39RepositoryNew.gxTpr_Administratoruserpassword = AV38RepositoryCreate.gxTpr_Administratoruserpassword;
			AV39RepositoryNew.gxTpr_Connectionusername = AV38RepositoryCreate.gxTpr_Connectionusername;
			AV39RepositoryNew.gxTpr_Connectionuserpassword = AV38RepositoryCreate.gxTpr_Connectionuserpassword;
			// Trace of the result, the outcome and the errors, with the key and passwords blanked
			// by RepositoryNewTraceJson.
			if ( AV65EnableTracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&RepositoryNew:"+RepositoryNewTraceJson( ) );
				context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV25isOK) );
				context.StatusMessage( "GAMTrace-&Errors:"+AV22Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-==++-GAMRepositoryNewInternal ====== END !!!" );
			}
			cleanup();
		}

		/// <summary>
		/// Draws each character from a 57-character alphabet that omits I, O, l, 0 and 1. Eight
		/// random bytes become a UInt64, and its remainder by 57 picks the index: a value of 100
		/// gives 100 % 57 = 43, which is u.
		/// </summary>
		private static string GenerateRandomPassword( int length )
		{
			const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";
			char[] result = new char[length];
			byte[] rnd = new byte[8];
			System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create( );
			for ( int i = 0 ; i < length ; i++ )
			{
				rng.GetBytes( rnd);
				result[i] = chars[(int)(BitConverter.ToUInt64( rnd, 0) % (ulong)chars.Length)];
			}
			return new string( result) ;
		}

		/// <summary>
		/// Adds an error whose message is the domain description for the code; each caller decides
		/// whether to stop.
		/// </summary>
		private void AddError( long errorCode )
		{
			AV21Error = new SdtErrorSDT(context);
			AV21Error.gxTpr_Code = errorCode;
			AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
			AV22Errors.Add(AV21Error, 0);
		}

		/// <summary>
		/// Turns a failed business-component save into a code 42 error. It uses only the first
		/// message, since GetMessages is 1-based, prefixed with the component's label.
		/// </summary>
		private void AddSaveError( string prefix ,
		                           GxSilentTrnSdt businessComponent )
		{
			AV21Error = new SdtErrorSDT(context);
			AV21Error.gxTpr_Code = 42;
			AV21Error.gxTpr_Message = prefix+((GeneXus.Utils.SdtMessages_Message)businessComponent.GetMessages().Item(1)).gxTpr_Description;
			AV22Errors.Add(AV21Error, 0);
		}

		/// <summary>
		/// Inserts one RepositoryProp row for the new repository, with token *, through the given
		/// cursor. A failure only sets context.Gx_err and the message and adds nothing to
		/// AV22Errors.
		/// </summary>
		private void InsertRepositoryProperty( int cursor ,
		                                       string propertyId ,
		                                       string propertyValue )
		{
			/*
			   INSERT RECORD ON TABLE RepositoryProp

			*/
			A1RepId = AV32RepId;
			A226RepPropId = propertyId;
			A700RepPropToken = "*";
			A227RepPropVal = propertyValue;
			n227RepPropVal = false;
			pr_default.execute(cursor, new Object[] {A1RepId, A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal});
			pr_default.close(cursor);
			pr_default.SmartCacheProvider.SetUpdated("RepositoryProp") ;
			if ( (pr_default.getStatus(cursor) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* End Insert */
		}

		/// <summary>
		/// Serializes a copy made through a JSON round trip, so blanking the passwords leaves the
		/// real request untouched.
		/// </summary>
		private string RepositoryCreateTraceJson( )
		{
			SdtRepositoryCreateSDT traceRepositoryCreate = new SdtRepositoryCreateSDT(context);
			traceRepositoryCreate.FromJSonString(AV38RepositoryCreate.ToJSonString(false, true));
			traceRepositoryCreate.gxTpr_Administratoruserpassword = "";
			traceRepositoryCreate.gxTpr_Connectionuserpassword = "";
			return traceRepositoryCreate.ToJSonString(false, true) ;
		}

		/// <summary>
		/// Same copy-and-blank approach for the result, which also hides the encryption key.
		/// </summary>
		private string RepositoryNewTraceJson( )
		{
			SdtRepositoryCreateNewSDT traceRepositoryNew = new SdtRepositoryCreateNewSDT(context);
			traceRepositoryNew.FromJSonString(AV39RepositoryNew.ToJSonString(false, true));
			traceRepositoryNew.gxTpr_Encriptionkey = "";
			traceRepositoryNew.gxTpr_Administratoruserpassword = "";
			traceRepositoryNew.gxTpr_Connectionuserpassword = "";
			return traceRepositoryNew.ToJSonString(false, true) ;
		}

		/// <summary>
		/// Ends the procedure: connections are closed only for a standalone instance, since a
		/// nested one shares its caller's connections.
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
		/// Allocates every field and one-element row buffer, then registers the buffers with the
		/// providers. The order of the Object[][] entries is the cursor index used in
		/// executePrivate: cursors 0 to 7 and 13 to 19 read into the listed buffers, while 8 to 12
		/// and 20 are writes with no output. It must run before executePrivate and resets the
		/// outputs and errors.
		/// </summary>
		public override void initialize( )
		{
			AV39RepositoryNew = new SdtRepositoryCreateNewSDT(context);
			AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV28Now = (DateTime)(DateTime.MinValue);
			AV11AdminUserGUID = "";
			AV20DefAutTypeName = "";
			P00DR2_A1RepId = new int[1] ;
			P00DR2_A438RepNameSpace = new string[] {""} ;
			A438RepNameSpace = "";
			AV21Error = new SdtErrorSDT(context);
			P00DR3_A344AutTypeName = new string[] {""} ;
			P00DR3_A1RepId = new int[1] ;
			A344AutTypeName = "";
			AV70UserAdminAuthenticationTypeName = "";
			P00DR4_A1RepId = new int[1] ;
			P00DR5_A131AppId = new long[1] ;
			P00DR5_A1RepId = new int[1] ;
			P00DR6_A2RoleId = new long[1] ;
			P00DR6_A1RepId = new int[1] ;
			AV17ConnectionCollection = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			GXt_objcol_SdtConnection2 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			P00DR7_A1RepId = new int[1] ;
			P00DR7_A438RepNameSpace = new string[] {""} ;
			P00DR7_A225RepDsc = new string[] {""} ;
			P00DR7_n225RepDsc = new bool[] {false} ;
			P00DR7_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
			P00DR7_A200RepVer = new string[] {""} ;
			P00DR7_A201RepUpg = new string[] {""} ;
			A225RepDsc = "";
			A404RepCreDate = (DateTime)(DateTime.MinValue);
			A200RepVer = "";
			A201RepUpg = "";
			AV33RepKey = "";
			AV16Connection = new SdtConnection(context);
			P00DR8_A1RepId = new int[1] ;
			P00DR8_A307RepConUser = new string[] {""} ;
			P00DR8_A261RepConName = new string[] {""} ;
			P00DR8_A264RepConKey = new string[] {""} ;
			P00DR8_A290RepConPwd = new string[] {""} ;
			A307RepConUser = "";
			A261RepConName = "";
			A264RepConKey = "";
			A290RepConPwd = "";
			A358UserAutTypeName = "";
			A40UserName = "";
			A437UserNameSpace = "";
			P00DR9_A40UserName = new string[] {""} ;
			P00DR9_A358UserAutTypeName = new string[] {""} ;
			P00DR9_A437UserNameSpace = new string[] {""} ;
			P00DR9_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			AV50Ver = "";
			AV45Upg = "";
			A285RepGUID = "";
			A446RepName = "";
			A202RepDefAutTypeName = "";
			A993RepUserIdentification = "";
			A282RepGenSesSta = "";
			A204RepUserActType = "";
			A308RepUserRemMeType = "";
			A405RepCreUser = "";
			A406RepUpdDate = (DateTime)(DateTime.MinValue);
			A407RepUpdUser = "";
			A206RepGenAud = "";
			Gx_emsg = "";
			A226RepPropId = "";
			A700RepPropToken = "";
			A227RepPropVal = "";
			AV15CacheRepository = new SdtCacheRepository(context);
			AV83RepConName = "";
			AV37RepositoryConnectionBC = new SdtRepositoryConnection(context);
			AV29RepAutTypeBC = new SdtAuthenticationType(context);
			AV13AnonymousUserGUID = "";
			P00DR15_A1RepId = new int[1] ;
			P00DR15_A208RepDefSecPolId = new int[1] ;
			P00DR15_n208RepDefSecPolId = new bool[] {false} ;
			P00DR16_A1RepId = new int[1] ;
			P00DR16_A16SecPolId = new int[1] ;
			AV42SecurityPolicyBC = new SdtSecurityPolicy(context);
			AV97GXV2 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV68Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV40RoleBC = new SdtRole(context);
			P00DR17_A1RepId = new int[1] ;
			P00DR17_A367RepDefRoleId = new long[1] ;
			P00DR17_n367RepDefRoleId = new bool[] {false} ;
			P00DR18_A2RoleId = new long[1] ;
			P00DR18_A1RepId = new int[1] ;
			P00DR18_A13RoleGUID = new string[] {""} ;
			P00DR18_n13RoleGUID = new bool[] {false} ;
			A13RoleGUID = "";
			AV72DefaultRoleGUID = "";
			P00DR19_A2RoleId = new long[1] ;
			P00DR19_A1RepId = new int[1] ;
			P00DR19_A13RoleGUID = new string[] {""} ;
			P00DR19_n13RoleGUID = new bool[] {false} ;
			AV71AdminRoleGUID = "";
			AV74RoleIdMap = new GXBaseCollection<SdtDP_IdMap_Map>( context, "Map", "genexus.security");
			P00DR20_A13RoleGUID = new string[] {""} ;
			P00DR20_n13RoleGUID = new bool[] {false} ;
			P00DR20_A1RepId = new int[1] ;
			P00DR20_A2RoleId = new long[1] ;
			AV73DP_IdMap_Map = new SdtDP_IdMap_Map(context);
			AV103GXV4 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00DR21_A13RoleGUID = new string[] {""} ;
			P00DR21_n13RoleGUID = new bool[] {false} ;
			P00DR21_A1RepId = new int[1] ;
			P00DR21_A19RoleMemRoleChild = new long[1] ;
			P00DR21_A18RoleMemRoleParent = new long[1] ;
			AV41RoleMemRoleBC = new SdtRoleMemRole(context);
			AV106GXV6 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV46UserBC = new SdtUser(context);
			GXt_char1 = "";
			AV49UserRepositoryBC = new SdtUserRepository(context);
			AV47UserMemRoleBC = new SdtUserMemRole(context);
			AV35RepositoryBC = new SdtRepository(context);
			AV79ErrorsAppGAM = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV67GAMApplicationInsertParSDT = new SdtGAMApplicationInsertParSDT(context);
			GXt_SdtApplicationSDT4 = new SdtApplicationSDT(context);
			AV66ErrorsApp = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV78GAMCacheKey = "";
			AV80GAMChacheAdditionalName = "";
			AV82ConnectionFileXML = "";
			// The GAM provider gets no cursors; every query here runs through pr_default.
			pr_gam = new DataStoreProvider(context, new gamrepositorynewinternal__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamrepositorynewinternal__default(),
				new Object[][] {
				    new Object[] {
				   P00DR2_A1RepId, P00DR2_A438RepNameSpace
				   }
				   , new Object[] {
				   P00DR3_A344AutTypeName, P00DR3_A1RepId
				   }
				   , new Object[] {
				   P00DR4_A1RepId
				   }
				   , new Object[] {
				   P00DR5_A131AppId, P00DR5_A1RepId
				   }
				   , new Object[] {
				   P00DR6_A2RoleId, P00DR6_A1RepId
				   }
				   , new Object[] {
				   P00DR7_A1RepId, P00DR7_A438RepNameSpace, P00DR7_A225RepDsc, P00DR7_n225RepDsc, P00DR7_A404RepCreDate, P00DR7_A200RepVer, P00DR7_A201RepUpg
				   }
				   , new Object[] {
				   P00DR8_A1RepId, P00DR8_A307RepConUser, P00DR8_A261RepConName, P00DR8_A264RepConKey, P00DR8_A290RepConPwd
				   }
				   , new Object[] {
				   P00DR9_A40UserName, P00DR9_A358UserAutTypeName, P00DR9_A437UserNameSpace, P00DR9_A286UserGUID
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   P00DR15_A1RepId, P00DR15_A208RepDefSecPolId, P00DR15_n208RepDefSecPolId
				   }
				   , new Object[] {
				   P00DR16_A1RepId, P00DR16_A16SecPolId
				   }
				   , new Object[] {
				   P00DR17_A1RepId, P00DR17_A367RepDefRoleId, P00DR17_n367RepDefRoleId
				   }
				   , new Object[] {
				   P00DR18_A2RoleId, P00DR18_A1RepId, P00DR18_A13RoleGUID
				   }
				   , new Object[] {
				   P00DR19_A2RoleId, P00DR19_A1RepId, P00DR19_A13RoleGUID
				   }
				   , new Object[] {
				   P00DR20_A13RoleGUID, P00DR20_A1RepId, P00DR20_A2RoleId
				   }
				   , new Object[] {
				   P00DR21_A13RoleGUID, P00DR21_n13RoleGUID, P00DR21_A1RepId, P00DR21_A19RoleMemRoleChild, P00DR21_A18RoleMemRoleParent
				   }
				   , new Object[] {
				   }
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Tracing level: any value above 0 prints trace messages, and the value is also stored as
		/// the EnableTracing property.
		/// </summary>
		private short AV65EnableTracing ;
		/// <summary>
		/// Row-found flags: each is set to 1 when its cursor returns a row and tested against 0
		/// afterwards.
		/// </summary>
		private short AV86GXLvl10 ;
		private short AV87GXLvl22 ;
		private short AV88GXLvl106 ;
		private short AV89GXLvl118 ;
		private short AV90GXLvl154 ;
		private short AV91GXLvl173 ;
		private short AV94GXLvl222 ;
		private short A280RepUserRemMeTimeOut ;
		private short A284RepUserChrMinLog ;
		private short A547RepUserAttLogLockUser ;
		private short A548RepUserAttLogLockSession ;
		/// <summary>
		/// Row buffer shared by many cursors and by the inserts; it holds the last value written,
		/// so its meaning depends on the step.
		/// </summary>
		private int A1RepId ;
		private int AV92GXV1 ;
		/// <summary>
		/// Id of the repository being created; 0 until gamreturnidentificator returns.
		/// </summary>
		private int AV32RepId ;
		private int A205RepUserActTimeOut ;
		private int A723RepUserTimeToUnblock ;
		private int A501RepUserRecPwdKeyTimeOut ;
		private int A1038RepUserSessionCacheTimeout ;
		private int A208RepDefSecPolId ;
		private int AV19DefaultSecPolId ;
		private int A16SecPolId ;
		private int AV98GXV3 ;
		private int AV104GXV5 ;
		private int AV107GXV7 ;
		private long A131AppId ;
		private long A2RoleId ;
		private long AV44UnknownRoleId ;
		private long AV18DefaultRoleId ;
		private long AV10AdminRoleId ;
		private long A367RepDefRoleId ;
		private long A19RoleMemRoleChild ;
		private long A18RoleMemRoleParent ;
		private long GXt_int3 ;
		/// <summary>
		/// Admin user GUID: generated at the start, or taken from an existing user in a shared
		/// namespace.
		/// </summary>
		private string AV11AdminUserGUID ;
		private string AV20DefAutTypeName ;
		private string A438RepNameSpace ;
		private string A344AutTypeName ;
		private string AV70UserAdminAuthenticationTypeName ;
		private string A225RepDsc ;
		private string A200RepVer ;
		private string A201RepUpg ;
		/// <summary>
		/// Repository key: first the existing repository's key during the namespace check, then the
		/// new repository's key, which is returned.
		/// </summary>
		private string AV33RepKey ;
		private string A307RepConUser ;
		private string A261RepConName ;
		private string A264RepConKey ;
		private string A290RepConPwd ;
		private string A358UserAutTypeName ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private string AV50Ver ;
		private string AV45Upg ;
		private string A285RepGUID ;
		private string A446RepName ;
		private string A202RepDefAutTypeName ;
		private string A993RepUserIdentification ;
		private string A282RepGenSesSta ;
		private string A204RepUserActType ;
		private string A308RepUserRemMeType ;
		private string A206RepGenAud ;
		private string Gx_emsg ;
		private string A226RepPropId ;
		private string A700RepPropToken ;
		private string AV83RepConName ;
		private string AV13AnonymousUserGUID ;
		private string A13RoleGUID ;
		private string AV72DefaultRoleGUID ;
		private string AV71AdminRoleGUID ;
		private string GXt_char1 ;
		private string AV78GAMCacheKey ;
		private string AV82ConnectionFileXML ;
		private DateTime AV28Now ;
		private DateTime A404RepCreDate ;
		private DateTime A406RepUpdDate ;
		private bool AV54MustCreateRoles ;
		private bool AV55MustCreateSecurityPolicies ;
		private bool AV25isOK ;
		/// <summary>
		/// False once a master repository has been validated; it makes the local authentication
		/// type disabled.
		/// </summary>
		private bool AV69EnableAuthenticationType ;
		/// <summary>
		/// True when a user with the admin name already exists in the shared namespace; creation of
		/// the admin user is then skipped.
		/// </summary>
		private bool AV9AdminAlreadyExist ;
		/// <summary>
		/// Result of the namespace check; true stops the run with error 170.
		/// </summary>
		private bool AV24InvalidNamespace ;
		/// <summary>
		/// True when any repository already uses the namespace, which starts the search for an
		/// existing admin user.
		/// </summary>
		private bool AV26isSharedNameSpace ;
		/// <summary>
		/// Null indicator passed before the description in the Repository insert.
		/// </summary>
		private bool n225RepDsc ;
		private bool n202RepDefAutTypeName ;
		private bool A738RepUserEmailUnique ;
		private bool A908RepAllowOauthAccess ;
		private bool A288RepCanRegUser ;
		private bool A309RepGiveAnoSes ;
		private bool A520RepUserReqEmail ;
		private bool A519RepUserReqPwd ;
		private bool A521RepUserReqFirstName ;
		private bool A522RepUserReqLastName ;
		private bool A523RepUserReqBir ;
		private bool A524RepUserReqGen ;
		private bool A525RepUserReqPhone ;
		private bool A526RepUserReqAddress ;
		private bool A527RepUserReqCity ;
		private bool A528RepUserReqState ;
		private bool A529RepUserReqCountry ;
		private bool A530RepUserReqPostCode ;
		private bool A531RepUserReqLng ;
		private bool A532RepUserReqTimeZone ;
		private bool A533RepUserReqPhoto ;
		private bool A994RepKeepSesOnlyOriIP ;
		private bool n227RepPropVal ;
		private bool n208RepDefSecPolId ;
		private bool n367RepDefRoleId ;
		private bool n13RoleGUID ;
		private string A40UserName ;
		private string A405RepCreUser ;
		private string A407RepUpdUser ;
		private string A227RepPropVal ;
		private string AV80GAMChacheAdditionalName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for every cursor of this procedure; cursor indices match the buffer list in
		/// initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the provider fills with the current row; each P00DR group
		/// belongs to one cursor.
		/// </summary>
		private int[] P00DR2_A1RepId ;
		private string[] P00DR2_A438RepNameSpace ;
		private string[] P00DR3_A344AutTypeName ;
		private int[] P00DR3_A1RepId ;
		private int[] P00DR4_A1RepId ;
		private long[] P00DR5_A131AppId ;
		private int[] P00DR5_A1RepId ;
		private long[] P00DR6_A2RoleId ;
		private int[] P00DR6_A1RepId ;
		private int[] P00DR7_A1RepId ;
		private string[] P00DR7_A438RepNameSpace ;
		private string[] P00DR7_A225RepDsc ;
		private bool[] P00DR7_n225RepDsc ;
		private DateTime[] P00DR7_A404RepCreDate ;
		private string[] P00DR7_A200RepVer ;
		private string[] P00DR7_A201RepUpg ;
		private int[] P00DR8_A1RepId ;
		private string[] P00DR8_A307RepConUser ;
		private string[] P00DR8_A261RepConName ;
		private string[] P00DR8_A264RepConKey ;
		private string[] P00DR8_A290RepConPwd ;
		private string[] P00DR9_A40UserName ;
		private string[] P00DR9_A358UserAutTypeName ;
		private string[] P00DR9_A437UserNameSpace ;
		private string[] P00DR9_A286UserGUID ;
		private int[] P00DR15_A1RepId ;
		private int[] P00DR15_A208RepDefSecPolId ;
		private bool[] P00DR15_n208RepDefSecPolId ;
		private int[] P00DR16_A1RepId ;
		private int[] P00DR16_A16SecPolId ;
		private int[] P00DR17_A1RepId ;
		private long[] P00DR17_A367RepDefRoleId ;
		private bool[] P00DR17_n367RepDefRoleId ;
		private long[] P00DR18_A2RoleId ;
		private int[] P00DR18_A1RepId ;
		private string[] P00DR18_A13RoleGUID ;
		private bool[] P00DR18_n13RoleGUID ;
		private long[] P00DR19_A2RoleId ;
		private int[] P00DR19_A1RepId ;
		private string[] P00DR19_A13RoleGUID ;
		private bool[] P00DR19_n13RoleGUID ;
		private string[] P00DR20_A13RoleGUID ;
		private bool[] P00DR20_n13RoleGUID ;
		private int[] P00DR20_A1RepId ;
		private long[] P00DR20_A2RoleId ;
		private string[] P00DR21_A13RoleGUID ;
		private bool[] P00DR21_n13RoleGUID ;
		private int[] P00DR21_A1RepId ;
		private long[] P00DR21_A19RoleMemRoleChild ;
		private long[] P00DR21_A18RoleMemRoleParent ;
		/// <summary>
		/// Receives the errors out value in executeUdp, which returns AV22Errors instead.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtConnection> AV17ConnectionCollection ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection2 ;
		/// <summary>
		/// Pairs of source role id and new role id, filled while copying roles and passed to the
		/// application insert.
		/// </summary>
		private GXBaseCollection<SdtDP_IdMap_Map> AV74RoleIdMap ;
		/// <summary>
		/// Shared error list: each step appends to it or replaces it with a callee's list, and its
		/// count decides both rollback and isOK.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV22Errors ;
		private GXBaseCollection<SdtErrorSDT> AV79ErrorsAppGAM ;
		private GXBaseCollection<SdtErrorSDT> AV66ErrorsApp ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV97GXV2 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV103GXV4 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV106GXV6 ;
		/// <summary>
		/// Carries the new repository's GUID, and later its id, to the cache and application
		/// procedures.
		/// </summary>
		private SdtCacheRepository AV15CacheRepository ;
		private SdtConnection AV16Connection ;
		private SdtDP_IdMap_Map AV73DP_IdMap_Map ;
		private SdtErrorSDT AV21Error ;
		private SdtGAMApplicationInsertParSDT AV67GAMApplicationInsertParSDT ;
		private GeneXus.Utils.SdtMessages_Message AV68Message ;
		private SdtAuthenticationType AV29RepAutTypeBC ;
		private SdtRepository AV35RepositoryBC ;
		private SdtRepositoryConnection AV37RepositoryConnectionBC ;
		/// <summary>
		/// Request, filled with defaults and a generated GUID during executePrivate and used as the
		/// source of the result.
		/// </summary>
		private SdtRepositoryCreateSDT AV38RepositoryCreate ;
		private SdtApplicationSDT GXt_SdtApplicationSDT4 ;
		/// <summary>
		/// Result object, rebuilt near the end of executePrivate.
		/// </summary>
		private SdtRepositoryCreateNewSDT AV39RepositoryNew ;
		private SdtRole AV40RoleBC ;
		private SdtRoleMemRole AV41RoleMemRoleBC ;
		private SdtSecurityPolicy AV42SecurityPolicyBC ;
		private SdtUser AV46UserBC ;
		private SdtUserMemRole AV47UserMemRoleBC ;
		private SdtUserRepository AV49UserRepositoryBC ;
	}

}
