/*
 * Loads the UserRepository row identified by a user GUID and a repository id into an
 * SdtUserRepository object. The inputs go straight into the key fields that cursor 0 uses as
 * parameters. executePrivate copies the columns of the first matching row into the object; with no
 * row, the caller gets the newly created object unchanged. userrepositoryloader__default supplies
 * the SELECT and the column mapping that initialize wires to the buffers.
 */
namespace GeneXus.Security.API {
	using System;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Reorg;
	using GeneXus.Resources;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Cryptography;
	using GeneXus.Encryption;
	using System.Xml.Serialization;
	using GeneXus.XML;
	using GeneXus.Search;
	using GxClasses.Web;
	using GeneXus.Mime;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Security.API;
	public class userrepositoryloader : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Owns its context, so cleanup closes the connections after the run.
		/// </summary>
		public userrepositoryloader( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");

			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open.
		/// </summary>
		public userrepositoryloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_UserGUID ,
							 int aP1_RepId ,
							 out SdtUserRepository aP2_Gxm1userrepository )
		{
			// The inputs serve both as the query keys and as the key values written into the
			// result.
			this.A286UserGUID = aP0_UserGUID;
			this.A1RepId = aP1_RepId;
			// A new result object is created on each call, so no values carry over from an earlier
			// call.
			this.Gxm1userrepository = new SdtUserRepository(context) ;
			initialize();
			executePrivate();
			aP2_Gxm1userrepository=this.Gxm1userrepository;
		}

		public SdtUserRepository executeUdp( string aP0_UserGUID ,
											int aP1_RepId )
		{
			execute(aP0_UserGUID, aP1_RepId, out aP2_Gxm1userrepository);
			return Gxm1userrepository ;
		}

		public void executeSubmit( string aP0_UserGUID ,
								   int aP1_RepId ,
								   out SdtUserRepository aP2_Gxm1userrepository )
		{
			userrepositoryloader objuserrepositoryloader;
			objuserrepositoryloader = new userrepositoryloader();
			objuserrepositoryloader.A286UserGUID = aP0_UserGUID;
			objuserrepositoryloader.A1RepId = aP1_RepId;
			objuserrepositoryloader.Gxm1userrepository = new SdtUserRepository(context) ;
			objuserrepositoryloader.context.SetSubmitInitialConfig(context);
			objuserrepositoryloader.initialize();
			Submit( executePrivateCatch,objuserrepositoryloader);
			aP2_Gxm1userrepository=this.Gxm1userrepository;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((userrepositoryloader)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P000M2 */
			pr_default.execute(0, new Object[] {A286UserGUID, A1RepId});
			// At most one row is read; the break ends the loop after the first one.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each nullable column comes with its null flag. The flags are kept in fields,
				// while the object receives the raw value read for that column.
				A60UserRepSecPolId = P000M2_A60UserRepSecPolId[0];
				n60UserRepSecPolId = P000M2_n60UserRepSecPolId[0];
				A503UserRepMainRoleId = P000M2_A503UserRepMainRoleId[0];
				n503UserRepMainRoleId = P000M2_n503UserRepMainRoleId[0];
				A779UserRepQstUserId = P000M2_A779UserRepQstUserId[0];
				n779UserRepQstUserId = P000M2_n779UserRepQstUserId[0];
				A349UserRepRecPwdAns = P000M2_A349UserRepRecPwdAns[0];
				n349UserRepRecPwdAns = P000M2_n349UserRepRecPwdAns[0];
				// GUID and repository id come from the inputs rather than from the row, which the
				// query matched on both.
				Gxm1userrepository.gxTpr_Userguid = A286UserGUID;
				Gxm1userrepository.gxTpr_Repid = A1RepId;
				Gxm1userrepository.gxTpr_Userrepsecpolid = A60UserRepSecPolId;
				Gxm1userrepository.gxTpr_Userrepmainroleid = A503UserRepMainRoleId;
				Gxm1userrepository.gxTpr_Userrepqstuserid = A779UserRepQstUserId;
				Gxm1userrepository.gxTpr_Userreprecpwdans = A349UserRepRecPwdAns;
				break;
			}
			// Closes cursor 0 whether or not a row was found, before cleanup runs.
			pr_default.close(0);
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// The order of these arrays is the buffer order that getResults fills, index 0 to 9;
			// the int and long buffers start at 0.
			P000M2_A286UserGUID = new string[] {""} ;
			P000M2_A1RepId = new int[1] ;
			P000M2_A60UserRepSecPolId = new int[1] ;
			P000M2_n60UserRepSecPolId = new bool[] {false} ;
			P000M2_A503UserRepMainRoleId = new long[1] ;
			P000M2_n503UserRepMainRoleId = new bool[] {false} ;
			P000M2_A779UserRepQstUserId = new int[1] ;
			P000M2_n779UserRepQstUserId = new bool[] {false} ;
			P000M2_A349UserRepRecPwdAns = new string[] {""} ;
			P000M2_n349UserRepRecPwdAns = new bool[] {false} ;
			A349UserRepRecPwdAns = "";
			pr_default = new DataStoreProvider(context, new userrepositoryloader__default(),
				new Object[][] {
					new Object[] {
					P000M2_A286UserGUID, P000M2_A1RepId, P000M2_A60UserRepSecPolId, P000M2_n60UserRepSecPolId, P000M2_A503UserRepMainRoleId, P000M2_n503UserRepMainRoleId, P000M2_A779UserRepQstUserId, P000M2_n779UserRepQstUserId, P000M2_A349UserRepRecPwdAns, P000M2_n349UserRepRecPwdAns
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private int A60UserRepSecPolId ;
		private int A779UserRepQstUserId ;
		private long A503UserRepMainRoleId ;
		private string A286UserGUID ;
		private string scmdbuf ;
		private string A349UserRepRecPwdAns ;
		private bool n60UserRepSecPolId ;
		private bool n503UserRepMainRoleId ;
		private bool n779UserRepQstUserId ;
		private bool n349UserRepRecPwdAns ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P000M2_A286UserGUID ;
		private int[] P000M2_A1RepId ;
		private int[] P000M2_A60UserRepSecPolId ;
		private bool[] P000M2_n60UserRepSecPolId ;
		private long[] P000M2_A503UserRepMainRoleId ;
		private bool[] P000M2_n503UserRepMainRoleId ;
		private int[] P000M2_A779UserRepQstUserId ;
		private bool[] P000M2_n779UserRepQstUserId ;
		private string[] P000M2_A349UserRepRecPwdAns ;
		private bool[] P000M2_n349UserRepRecPwdAns ;
		private SdtUserRepository aP2_Gxm1userrepository ;
		private SdtUserRepository Gxm1userrepository ;
	}

}
