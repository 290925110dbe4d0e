/*
 * Looks up the roles of one user, given by GUID, in the repository whose Id comes from the cache
 * repository object, and returns them as a RoleSDT collection together with an ErrorSDT
 * collection. execute copies the inputs into fields and calls initialize, which allocates the
 * cursor row buffers and binds them to the data-store provider. executePrivate then reads the
 * user's main role id, adds the main role if there is one, and adds each role the third cursor
 * returns. When children roles are requested, each role's id is passed to
 * gamgivenroleidgetchildren along with the result collection by ref, and the error collection it
 * returns is passed on to gamconcaterrors. cleanup runs at the end of executePrivate and closes
 * connections only for an instance that created its own context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Security.API
{
	public class gamusergivenidgetroles : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: builds its own GxContext and loads the data stores, so IsMain
		/// is true and cleanup will close this context's connections.
		/// </summary>
		public gamusergivenidgetroles( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls made from another procedure: it shares the caller's context, and
		/// IsMain false keeps cleanup from closing the caller's connections.
		/// </summary>
		public gamusergivenidgetroles(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID ,
							 bool aP2_GetChildrenRoles ,
							 out GXBaseCollection<SdtRoleSDT> aP3_Roles ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV15UserGUID = aP1_UserGUID;
			this.AV21GetChildrenRoles = aP2_GetChildrenRoles;
			this.AV14Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			this.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			// The outputs are the field collections as they stand after executePrivate, including
			// whatever gamgivenroleidgetchildren added through its ref argument.
			aP3_Roles=this.AV14Roles;
			aP4_Errors=this.AV19Errors;
		}

		/// <summary>
		/// Same work as execute, but the errors are returned rather than given back through an out
		/// argument; the out value lands in the aP4_Errors field, which holds the same collection
		/// as AV19Errors.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 string aP1_UserGUID ,
														 bool aP2_GetChildrenRoles ,
														 out GXBaseCollection<SdtRoleSDT> aP3_Roles )
		{
			execute(aP0_CacheRepository, aP1_UserGUID, aP2_GetChildrenRoles, out aP3_Roles, out aP4_Errors);
			return AV19Errors ;
		}

		/// <summary>
		/// Runs the procedure on a new, separate instance through Submit: the inputs are copied
		/// into that instance's fields, and its own fresh context takes this context's submit
		/// configuration before initialize runs.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserGUID ,
								   bool aP2_GetChildrenRoles ,
								   out GXBaseCollection<SdtRoleSDT> aP3_Roles ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamusergivenidgetroles objgamusergivenidgetroles;
			objgamusergivenidgetroles = new gamusergivenidgetroles();
			objgamusergivenidgetroles.AV9CacheRepository = aP0_CacheRepository;
			objgamusergivenidgetroles.AV15UserGUID = aP1_UserGUID;
			objgamusergivenidgetroles.AV21GetChildrenRoles = aP2_GetChildrenRoles;
			objgamusergivenidgetroles.AV14Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			objgamusergivenidgetroles.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamusergivenidgetroles.context.SetSubmitInitialConfig(context);
			objgamusergivenidgetroles.initialize();
			Submit( executePrivateCatch,objgamusergivenidgetroles);
			aP3_Roles=this.AV14Roles;
			aP4_Errors=this.AV19Errors;
		}

		/// <summary>
		/// Entry point used by Submit: runs executePrivate on the instance passed as state, writes
		/// any exception to the event log, and rethrows it so the failure still reaches the caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamusergivenidgetroles)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A GUID that is empty or all spaces skips every query, so both collections stay
			// empty; cleanup still runs at the end.
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV15UserGUID), "") == 0 ) )
			{
				// AV25GXLvl4 records whether cursor 0 produced a row; it stays 0 when the lookup
				// finds nothing.
				AV25GXLvl4 = 0;
				/* Using cursor P00172 */
				pr_default.execute(0, new Object[] {AV15UserGUID, AV9CacheRepository.gxTpr_Id});
				// Only the first row is used: the break right after reading it makes this a
				// single-row lookup, and the cursor is closed below.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A286UserGUID = P00172_A286UserGUID[0];
					A1RepId = P00172_A1RepId[0];
					A503UserRepMainRoleId = P00172_A503UserRepMainRoleId[0];
					n503UserRepMainRoleId = P00172_n503UserRepMainRoleId[0];
					AV25GXLvl4 = 1;
					AV22UserRepMainRoleId = A503UserRepMainRoleId;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				if ( AV25GXLvl4 == 0 )
				{
					// No row means no main role, and 0 is the value that makes the main-role query
					// below be skipped.
					AV22UserRepMainRoleId = 0;
				}
				// The main-role query runs only for a nonzero id; for example, id 0 from a missing
				// row goes straight on to the third cursor.
				if ( ! ( AV22UserRepMainRoleId == System.Decimal.Zero ) )
				{
					/* Using cursor P00173 */
					pr_default.execute(1, new Object[] {AV15UserGUID, AV9CacheRepository.gxTpr_Id, AV22UserRepMainRoleId});
					// At most one row is handled here, because both branches below leave the loop
					// after the first role is added.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A78UserMemRoleRoleId = P00173_A78UserMemRoleRoleId[0];
						A1RepId = P00173_A1RepId[0];
						A286UserGUID = P00173_A286UserGUID[0];
						A997UserMemRoleRoleGUID = P00173_A997UserMemRoleRoleGUID[0];
						A996UserMemRoleRoleExtId = P00173_A996UserMemRoleRoleExtId[0];
						n996UserMemRoleRoleExtId = P00173_n996UserMemRoleRoleExtId[0];
						A998UserMemRoleRoleName = P00173_A998UserMemRoleRoleName[0];
						n998UserMemRoleRoleName = P00173_n998UserMemRoleRoleName[0];
						A995UserMemRoleRoleDsc = P00173_A995UserMemRoleRoleDsc[0];
						n995UserMemRoleRoleDsc = P00173_n995UserMemRoleRoleDsc[0];
						A999UserMemRoleRoleSecPolId = P00173_A999UserMemRoleRoleSecPolId[0];
						n999UserMemRoleRoleSecPolId = P00173_n999UserMemRoleRoleSecPolId[0];
						A372UserMemRoleCreDate = P00173_A372UserMemRoleCreDate[0];
						n372UserMemRoleCreDate = P00173_n372UserMemRoleCreDate[0];
						A952UserMemRoleCreUser = P00173_A952UserMemRoleCreUser[0];
						n952UserMemRoleCreUser = P00173_n952UserMemRoleCreUser[0];
						A953UserMemRoleUpdDate = P00173_A953UserMemRoleUpdDate[0];
						n953UserMemRoleUpdDate = P00173_n953UserMemRoleUpdDate[0];
						A954UserMemRoleUpdUser = P00173_A954UserMemRoleUpdUser[0];
						n954UserMemRoleUpdUser = P00173_n954UserMemRoleUpdUser[0];
						A997UserMemRoleRoleGUID = P00173_A997UserMemRoleRoleGUID[0];
						A996UserMemRoleRoleExtId = P00173_A996UserMemRoleRoleExtId[0];
						n996UserMemRoleRoleExtId = P00173_n996UserMemRoleRoleExtId[0];
						A998UserMemRoleRoleName = P00173_A998UserMemRoleRoleName[0];
						n998UserMemRoleRoleName = P00173_n998UserMemRoleRoleName[0];
						A995UserMemRoleRoleDsc = P00173_A995UserMemRoleRoleDsc[0];
						n995UserMemRoleRoleDsc = P00173_n995UserMemRoleRoleDsc[0];
						A999UserMemRoleRoleSecPolId = P00173_A999UserMemRoleRoleSecPolId[0];
						n999UserMemRoleRoleSecPolId = P00173_n999UserMemRoleRoleSecPolId[0];
						// A new SdtRoleSDT is made for each row, so objects already in the result
						// are never changed later. Text columns are trimmed as they are copied,
						// while ids and dates are copied unchanged.
						AV10Role = new SdtRoleSDT(context);
						AV10Role.gxTpr_Id = A78UserMemRoleRoleId;
						AV10Role.gxTpr_Guid = StringUtil.Trim( A997UserMemRoleRoleGUID);
						AV10Role.gxTpr_Externalid = StringUtil.Trim( A996UserMemRoleRoleExtId);
						AV10Role.gxTpr_Name = StringUtil.Trim( A998UserMemRoleRoleName);
						AV10Role.gxTpr_Description = StringUtil.Trim( A995UserMemRoleRoleDsc);
						AV10Role.gxTpr_Securitypolicyid = A999UserMemRoleRoleSecPolId;
						AV10Role.gxTpr_Datecreated = A372UserMemRoleCreDate;
						AV10Role.gxTpr_Usercreated = StringUtil.Trim( A952UserMemRoleCreUser);
						AV10Role.gxTpr_Dateupdated = A953UserMemRoleUpdDate;
						AV10Role.gxTpr_Userupdated = StringUtil.Trim( A954UserMemRoleUpdUser);
						// The collection is still empty from initialize at this point, so the main
						// role is the first entry, ahead of any child or other role.
						AV14Roles.Add(AV10Role, 0);
						// When children are not requested, the work with the main role ends once
						// the role itself is added.
						if ( ! AV21GetChildrenRoles )
						{
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						// Children of the main role are added straight into AV14Roles through the
						// ref argument. AV20Errors2 comes back from that call and is then passed,
						// along with AV19Errors by ref, to gamconcaterrors.
						new gamgivenroleidgetchildren(context ).execute( AV9CacheRepository.gxTpr_Id, AV10Role.gxTpr_Id, ref  AV14Roles, ref  AV20Errors2) ;
						new gamconcaterrors(context ).execute(  ref AV19Errors,  AV20Errors2) ;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(1);
				}
				/* Using cursor P00174 */
				pr_default.execute(2, new Object[] {AV15UserGUID, AV9CacheRepository.gxTpr_Id, AV22UserRepMainRoleId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A78UserMemRoleRoleId = P00174_A78UserMemRoleRoleId[0];
					A1RepId = P00174_A1RepId[0];
					A286UserGUID = P00174_A286UserGUID[0];
					A997UserMemRoleRoleGUID = P00174_A997UserMemRoleRoleGUID[0];
					A996UserMemRoleRoleExtId = P00174_A996UserMemRoleRoleExtId[0];
					n996UserMemRoleRoleExtId = P00174_n996UserMemRoleRoleExtId[0];
					A998UserMemRoleRoleName = P00174_A998UserMemRoleRoleName[0];
					n998UserMemRoleRoleName = P00174_n998UserMemRoleRoleName[0];
					A995UserMemRoleRoleDsc = P00174_A995UserMemRoleRoleDsc[0];
					n995UserMemRoleRoleDsc = P00174_n995UserMemRoleRoleDsc[0];
					A999UserMemRoleRoleSecPolId = P00174_A999UserMemRoleRoleSecPolId[0];
					n999UserMemRoleRoleSecPolId = P00174_n999UserMemRoleRoleSecPolId[0];
					A372UserMemRoleCreDate = P00174_A372UserMemRoleCreDate[0];
					n372UserMemRoleCreDate = P00174_n372UserMemRoleCreDate[0];
					A952UserMemRoleCreUser = P00174_A952UserMemRoleCreUser[0];
					n952UserMemRoleCreUser = P00174_n952UserMemRoleCreUser[0];
					A953UserMemRoleUpdDate = P00174_A953UserMemRoleUpdDate[0];
					n953UserMemRoleUpdDate = P00174_n953UserMemRoleUpdDate[0];
					A954UserMemRoleUpdUser = P00174_A954UserMemRoleUpdUser[0];
					n954UserMemRoleUpdUser = P00174_n954UserMemRoleUpdUser[0];
					A997UserMemRoleRoleGUID = P00174_A997UserMemRoleRoleGUID[0];
					A996UserMemRoleRoleExtId = P00174_A996UserMemRoleRoleExtId[0];
					n996UserMemRoleRoleExtId = P00174_n996UserMemRoleRoleExtId[0];
					A998UserMemRoleRoleName = P00174_A998UserMemRoleRoleName[0];
					n998UserMemRoleRoleName = P00174_n998UserMemRoleRoleName[0];
					A995UserMemRoleRoleDsc = P00174_A995UserMemRoleRoleDsc[0];
					n995UserMemRoleRoleDsc = P00174_n995UserMemRoleRoleDsc[0];
					A999UserMemRoleRoleSecPolId = P00174_A999UserMemRoleRoleSecPolId[0];
					n999UserMemRoleRoleSecPolId = P00174_n999UserMemRoleRoleSecPolId[0];
					AV10Role = new SdtRoleSDT(context);
					AV10Role.gxTpr_Id = A78UserMemRoleRoleId;
					AV10Role.gxTpr_Guid = StringUtil.Trim( A997UserMemRoleRoleGUID);
					AV10Role.gxTpr_Externalid = StringUtil.Trim( A996UserMemRoleRoleExtId);
					AV10Role.gxTpr_Name = StringUtil.Trim( A998UserMemRoleRoleName);
					AV10Role.gxTpr_Description = StringUtil.Trim( A995UserMemRoleRoleDsc);
					AV10Role.gxTpr_Securitypolicyid = A999UserMemRoleRoleSecPolId;
					AV10Role.gxTpr_Datecreated = A372UserMemRoleCreDate;
					AV10Role.gxTpr_Usercreated = StringUtil.Trim( A952UserMemRoleCreUser);
					AV10Role.gxTpr_Dateupdated = A953UserMemRoleUpdDate;
					AV10Role.gxTpr_Userupdated = StringUtil.Trim( A954UserMemRoleUpdUser);
					// With children requested, S111 adds the role only if no role with the same Id
					// is already in the collection from an earlier step. Without children, the
					// role is appended with no duplicate check.
					if ( AV21GetChildrenRoles )
					{
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(2);
							cleanup();
							if (returnInSub) return;
						}
						// Children are fetched even when S111 found the role already present, so
						// the children procedure receives the id of each role this cursor returns.
						new gamgivenroleidgetchildren(context ).execute( AV9CacheRepository.gxTpr_Id, AV10Role.gxTpr_Id, ref  AV14Roles, ref  AV20Errors2) ;
						new gamconcaterrors(context ).execute(  ref AV19Errors,  AV20Errors2) ;
					}
					else
					{
						AV14Roles.Add(AV10Role, 0);
					}
					// The loop advances with readNext instead of breaking, which is what makes
					// this cursor handle all of its rows.
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			// Reached on both the blank-GUID path and the normal path, so ExitApp runs, and a
			// stand-alone instance closes its connections, in either case.
			cleanup();
		}

		/// <summary>
		/// Guards against duplicates by role Id: it scans AV14Roles from position 1 to Count and
		/// appends AV10Role only if no entry has the same Id. Example: with Ids 5 and 7 present, a
		/// role with Id 7 sets AV13RoleOK false and is skipped, while Id 9 finishes the scan and is
		/// appended. Because the scan is linear and runs once per row, the total cost grows with
		/// the square of the number of roles.
		/// </summary>
		protected void S111( )
		{
			/* 'ADDROLEIFNEEDED' Routine */
			returnInSub = false;
			// Starts true, so with an empty collection the loop body never runs and the role is
			// added.
			AV13RoleOK = true;
			AV28GXV1 = 1;
			while ( AV28GXV1 <= AV14Roles.Count )
			{
				// Item is indexed from 1 here, matching the loop bounds of 1 to Count.
				AV11RoleChk = ((SdtRoleSDT)AV14Roles.Item(AV28GXV1));
				if ( AV11RoleChk.gxTpr_Id == AV10Role.gxTpr_Id )
				{
					AV13RoleOK = false;
					if (true) break;
				}
				AV28GXV1 = (int)(AV28GXV1+1);
			}
			if ( AV13RoleOK )
			{
				AV14Roles.Add(AV10Role, 0);
			}
		}

		/// <summary>
		/// Closes the connections only when this instance owns its context, so a nested call leaves
		/// the caller's connections open.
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

		/// <summary>
		/// Has nothing to close: executePrivate closes each cursor it opens right after use.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Each P0017x_ array has one element and serves as the row buffer its cursor writes into;
		/// executePrivate copies element 0 into the matching A field after each fetch. The three
		/// inner arrays given to the provider are matched by position, so they must stay in cursor
		/// order 0, 1, 2 and keep their column order.
		/// </summary>
		public override void initialize( )
		{
			// Resetting the collections here makes each run start with no roles and no errors.
			AV14Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			scmdbuf = "";
			P00172_A286UserGUID = new string[] {""} ;
			P00172_A1RepId = new int[1] ;
			P00172_A503UserRepMainRoleId = new long[1] ;
			P00172_n503UserRepMainRoleId = new bool[] {false} ;
			A286UserGUID = "";
			P00173_A78UserMemRoleRoleId = new long[1] ;
			P00173_A1RepId = new int[1] ;
			P00173_A286UserGUID = new string[] {""} ;
			P00173_A997UserMemRoleRoleGUID = new string[] {""} ;
			P00173_A996UserMemRoleRoleExtId = new string[] {""} ;
			P00173_n996UserMemRoleRoleExtId = new bool[] {false} ;
			P00173_A998UserMemRoleRoleName = new string[] {""} ;
			P00173_n998UserMemRoleRoleName = new bool[] {false} ;
			P00173_A995UserMemRoleRoleDsc = new string[] {""} ;
			P00173_n995UserMemRoleRoleDsc = new bool[] {false} ;
			P00173_A999UserMemRoleRoleSecPolId = new int[1] ;
			P00173_n999UserMemRoleRoleSecPolId = new bool[] {false} ;
			P00173_A372UserMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			P00173_n372UserMemRoleCreDate = new bool[] {false} ;
			P00173_A952UserMemRoleCreUser = new string[] {""} ;
			P00173_n952UserMemRoleCreUser = new bool[] {false} ;
			P00173_A953UserMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00173_n953UserMemRoleUpdDate = new bool[] {false} ;
			P00173_A954UserMemRoleUpdUser = new string[] {""} ;
			P00173_n954UserMemRoleUpdUser = new bool[] {false} ;
			A997UserMemRoleRoleGUID = "";
			A996UserMemRoleRoleExtId = "";
			A998UserMemRoleRoleName = "";
			A995UserMemRoleRoleDsc = "";
			A372UserMemRoleCreDate = (DateTime)(DateTime.MinValue);
			A952UserMemRoleCreUser = "";
			A953UserMemRoleUpdDate = (DateTime)(DateTime.MinValue);
			A954UserMemRoleUpdUser = "";
			AV10Role = new SdtRoleSDT(context);
			// A single AV20Errors2 instance is reused for every children call, in both the
			// main-role and the third-cursor loops.
			AV20Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P00174_A78UserMemRoleRoleId = new long[1] ;
			P00174_A1RepId = new int[1] ;
			P00174_A286UserGUID = new string[] {""} ;
			P00174_A997UserMemRoleRoleGUID = new string[] {""} ;
			P00174_A996UserMemRoleRoleExtId = new string[] {""} ;
			P00174_n996UserMemRoleRoleExtId = new bool[] {false} ;
			P00174_A998UserMemRoleRoleName = new string[] {""} ;
			P00174_n998UserMemRoleRoleName = new bool[] {false} ;
			P00174_A995UserMemRoleRoleDsc = new string[] {""} ;
			P00174_n995UserMemRoleRoleDsc = new bool[] {false} ;
			P00174_A999UserMemRoleRoleSecPolId = new int[1] ;
			P00174_n999UserMemRoleRoleSecPolId = new bool[] {false} ;
			P00174_A372UserMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			P00174_n372UserMemRoleCreDate = new bool[] {false} ;
			P00174_A952UserMemRoleCreUser = new string[] {""} ;
			P00174_n952UserMemRoleCreUser = new bool[] {false} ;
			P00174_A953UserMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00174_n953UserMemRoleUpdDate = new bool[] {false} ;
			P00174_A954UserMemRoleUpdUser = new string[] {""} ;
			P00174_n954UserMemRoleUpdUser = new bool[] {false} ;
			AV11RoleChk = new SdtRoleSDT(context);
			pr_default = new DataStoreProvider(context, new gamusergivenidgetroles__default(),
				new Object[][] {
					new Object[] {
					P00172_A286UserGUID, P00172_A1RepId, P00172_A503UserRepMainRoleId, P00172_n503UserRepMainRoleId
					}
					, new Object[] {
					P00173_A78UserMemRoleRoleId, P00173_A1RepId, P00173_A286UserGUID, P00173_A997UserMemRoleRoleGUID, P00173_A996UserMemRoleRoleExtId, P00173_n996UserMemRoleRoleExtId, P00173_A998UserMemRoleRoleName, P00173_n998UserMemRoleRoleName, P00173_A995UserMemRoleRoleDsc, P00173_n995UserMemRoleRoleDsc, 
					P00173_A999UserMemRoleRoleSecPolId, P00173_n999UserMemRoleRoleSecPolId, P00173_A372UserMemRoleCreDate, P00173_n372UserMemRoleCreDate, P00173_A952UserMemRoleCreUser, P00173_n952UserMemRoleCreUser, P00173_A953UserMemRoleUpdDate, P00173_n953UserMemRoleUpdDate, P00173_A954UserMemRoleUpdUser, P00173_n954UserMemRoleUpdUser
					}
					, new Object[] {
					P00174_A78UserMemRoleRoleId, P00174_A1RepId, P00174_A286UserGUID, P00174_A997UserMemRoleRoleGUID, P00174_A996UserMemRoleRoleExtId, P00174_n996UserMemRoleRoleExtId, P00174_A998UserMemRoleRoleName, P00174_n998UserMemRoleRoleName, P00174_A995UserMemRoleRoleDsc, P00174_n995UserMemRoleRoleDsc, 
					P00174_A999UserMemRoleRoleSecPolId, P00174_n999UserMemRoleRoleSecPolId, P00174_A372UserMemRoleCreDate, P00174_n372UserMemRoleCreDate, P00174_A952UserMemRoleCreUser, P00174_n952UserMemRoleCreUser, P00174_A953UserMemRoleUpdDate, P00174_n953UserMemRoleUpdDate, P00174_A954UserMemRoleUpdUser, P00174_n954UserMemRoleUpdUser
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 when cursor 0 returns a row; otherwise the main role id is forced to 0.
		/// </summary>
		private short AV25GXLvl4 ;
		private int A1RepId ;
		private int A999UserMemRoleRoleSecPolId ;
		/// <summary>
		/// Position in S111's scan of the result collection, counted from 1.
		/// </summary>
		private int AV28GXV1 ;
		private long A503UserRepMainRoleId ;
		/// <summary>
		/// Main role id of the user in the repository; 0 means there is none, and the main-role
		/// query is then skipped.
		/// </summary>
		private long AV22UserRepMainRoleId ;
		private long A78UserMemRoleRoleId ;
		private string AV15UserGUID ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private string A997UserMemRoleRoleGUID ;
		private string A998UserMemRoleRoleName ;
		private string A995UserMemRoleRoleDsc ;
		private DateTime A372UserMemRoleCreDate ;
		private DateTime A953UserMemRoleUpdDate ;
		private bool AV21GetChildrenRoles ;
		private bool n503UserRepMainRoleId ;
		private bool n996UserMemRoleRoleExtId ;
		private bool n998UserMemRoleRoleName ;
		private bool n995UserMemRoleRoleDsc ;
		private bool n999UserMemRoleRoleSecPolId ;
		private bool n372UserMemRoleCreDate ;
		private bool n952UserMemRoleCreUser ;
		private bool n953UserMemRoleUpdDate ;
		private bool n954UserMemRoleUpdUser ;
		private bool returnInSub ;
		private bool AV13RoleOK ;
		private string A996UserMemRoleRoleExtId ;
		private string A952UserMemRoleCreUser ;
		private string A954UserMemRoleUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00172_A286UserGUID ;
		private int[] P00172_A1RepId ;
		private long[] P00172_A503UserRepMainRoleId ;
		private bool[] P00172_n503UserRepMainRoleId ;
		private long[] P00173_A78UserMemRoleRoleId ;
		private int[] P00173_A1RepId ;
		private string[] P00173_A286UserGUID ;
		private string[] P00173_A997UserMemRoleRoleGUID ;
		private string[] P00173_A996UserMemRoleRoleExtId ;
		private bool[] P00173_n996UserMemRoleRoleExtId ;
		private string[] P00173_A998UserMemRoleRoleName ;
		private bool[] P00173_n998UserMemRoleRoleName ;
		private string[] P00173_A995UserMemRoleRoleDsc ;
		private bool[] P00173_n995UserMemRoleRoleDsc ;
		private int[] P00173_A999UserMemRoleRoleSecPolId ;
		private bool[] P00173_n999UserMemRoleRoleSecPolId ;
		private DateTime[] P00173_A372UserMemRoleCreDate ;
		private bool[] P00173_n372UserMemRoleCreDate ;
		private string[] P00173_A952UserMemRoleCreUser ;
		private bool[] P00173_n952UserMemRoleCreUser ;
		private DateTime[] P00173_A953UserMemRoleUpdDate ;
		private bool[] P00173_n953UserMemRoleUpdDate ;
		private string[] P00173_A954UserMemRoleUpdUser ;
		private bool[] P00173_n954UserMemRoleUpdUser ;
		private long[] P00174_A78UserMemRoleRoleId ;
		private int[] P00174_A1RepId ;
		private string[] P00174_A286UserGUID ;
		private string[] P00174_A997UserMemRoleRoleGUID ;
		private string[] P00174_A996UserMemRoleRoleExtId ;
		private bool[] P00174_n996UserMemRoleRoleExtId ;
		private string[] P00174_A998UserMemRoleRoleName ;
		private bool[] P00174_n998UserMemRoleRoleName ;
		private string[] P00174_A995UserMemRoleRoleDsc ;
		private bool[] P00174_n995UserMemRoleRoleDsc ;
		private int[] P00174_A999UserMemRoleRoleSecPolId ;
		private bool[] P00174_n999UserMemRoleRoleSecPolId ;
		private DateTime[] P00174_A372UserMemRoleCreDate ;
		private bool[] P00174_n372UserMemRoleCreDate ;
		private string[] P00174_A952UserMemRoleCreUser ;
		private bool[] P00174_n952UserMemRoleCreUser ;
		private DateTime[] P00174_A953UserMemRoleUpdDate ;
		private bool[] P00174_n953UserMemRoleUpdDate ;
		private string[] P00174_A954UserMemRoleUpdUser ;
		private bool[] P00174_n954UserMemRoleUpdUser ;
		private GXBaseCollection<SdtRoleSDT> aP3_Roles ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		/// <summary>
		/// Error collection returned to the caller; it is filled only through gamconcaterrors after
		/// a children call.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV19Errors ;
		private GXBaseCollection<SdtErrorSDT> AV20Errors2 ;
		/// <summary>
		/// Result collection. It is also passed by ref to gamgivenroleidgetchildren, so it holds
		/// both the roles read here and whatever that procedure adds.
		/// </summary>
		private GXBaseCollection<SdtRoleSDT> AV14Roles ;
		/// <summary>
		/// Only its Id is read, as the repository key for each cursor and each children call.
		/// </summary>
		private SdtCacheRepository AV9CacheRepository ;
		/// <summary>
		/// Role being built for the current row; it is replaced with a new object for each row
		/// read.
		/// </summary>
		private SdtRoleSDT AV10Role ;
		/// <summary>
		/// Entry currently compared by S111 against AV10Role.
		/// </summary>
		private SdtRoleSDT AV11RoleChk ;
	}

}
