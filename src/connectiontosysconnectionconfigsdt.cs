/*
 * Builds a SysConnectionConfigSDT from a Connection object. The key (trimmed), repository, name,
 * user name and password are copied into top-level fields. Type, language and every id/value
 * property are packed into a JSON structure, whose serialized text becomes the config's JSON
 * field. execute stores the inputs, initialize prepares fresh working objects, executePrivate
 * fills them, and the filled SDT is handed back through the out parameter.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class connectiontosysconnectionconfigsdt : GXProcedure
	{
		/// <summary>
		/// Loop counter over the connection's Properties collection, running 1-based from 1 to
		/// Count.
		/// </summary>
		private int AV16GXV1 ;
		private string AV12SysConnCfgKey ;
		private SdtSysConnectionConfigSDT aP2_SysConnectionConfigSDT ;
		private SdtConnection AV9Connection ;
		private SdtConnection_Property AV8ConnectionProperty ;
		private SdtSysConnCfgJsonStructureSDT AV10SysConnCfgJsonStructure ;
		private SdtSysConnCfgJsonStructureSDT_Property AV11SysConnCfgJsonStructureProperty ;
		private SdtSysConnectionConfigSDT AV13SysConnectionConfigSDT ;
		/// <summary>
		/// Standalone entry that owns a new context and loads its data stores; IsMain true makes
		/// cleanup close that context's connections, which the context-taking constructor leaves
		/// open for its caller.
		/// </summary>
		public connectiontosysconnectionconfigsdt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false );
		}

		public connectiontosysconnectionconfigsdt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_SysConnCfgKey ,
                           SdtConnection aP1_Connection ,
                           out SdtSysConnectionConfigSDT aP2_SysConnectionConfigSDT )
		{
			this.AV12SysConnCfgKey = aP0_SysConnCfgKey;
			this.AV9Connection = aP1_Connection;
			this.AV13SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context) ;
			// initialize runs after the inputs are stored and replaces the result object created
			// just above, so every call starts from a fresh SDT and a fresh JSON structure.
			initialize();
			executePrivate();
			aP2_SysConnectionConfigSDT=this.AV13SysConnectionConfigSDT;
		}

		public SdtSysConnectionConfigSDT executeUdp( string aP0_SysConnCfgKey ,
                                                   SdtConnection aP1_Connection )
		{
			execute(aP0_SysConnCfgKey, aP1_Connection, out aP2_SysConnectionConfigSDT);
			return AV13SysConnectionConfigSDT ;
		}

		/// <summary>
		/// Runs the conversion on a separate instance with its own context, which first copies this
		/// context's submit settings; Submit then hands it to executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_SysConnCfgKey ,
                                 SdtConnection aP1_Connection ,
                                 out SdtSysConnectionConfigSDT aP2_SysConnectionConfigSDT )
		{
			connectiontosysconnectionconfigsdt objconnectiontosysconnectionconfigsdt;
			objconnectiontosysconnectionconfigsdt = new connectiontosysconnectionconfigsdt();
			objconnectiontosysconnectionconfigsdt.AV12SysConnCfgKey = aP0_SysConnCfgKey;
			objconnectiontosysconnectionconfigsdt.AV9Connection = aP1_Connection;
			objconnectiontosysconnectionconfigsdt.AV13SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context) ;
			objconnectiontosysconnectionconfigsdt.context.SetSubmitInitialConfig(context);
			objconnectiontosysconnectionconfigsdt.initialize();
			Submit( executePrivateCatch,objconnectiontosysconnectionconfigsdt);
			aP2_SysConnectionConfigSDT=this.AV13SysConnectionConfigSDT;
		}

		/// <summary>
		/// Writes any exception from the submitted run to the event log and rethrows it rather than
		/// swallowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((connectiontosysconnectionconfigsdt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Only the key is trimmed; repository, name, user name and password are copied as
			// given.
			AV13SysConnectionConfigSDT.gxTpr_Sysconncfgkey = StringUtil.Trim( AV12SysConnCfgKey);
			AV13SysConnectionConfigSDT.gxTpr_Sysconncfgrep = AV9Connection.gxTpr_Repository;
			AV13SysConnectionConfigSDT.gxTpr_Sysconncfgname = AV9Connection.gxTpr_Name;
			AV13SysConnectionConfigSDT.gxTpr_Sysconncfguser = AV9Connection.gxTpr_Username;
			AV13SysConnectionConfigSDT.gxTpr_Sysconncfgpwd = AV9Connection.gxTpr_Userpassword;
			// Type and language have no top-level field and travel only inside the JSON text.
			AV10SysConnCfgJsonStructure.gxTpr_Type = AV9Connection.gxTpr_Type;
			AV10SysConnCfgJsonStructure.gxTpr_Language = AV9Connection.gxTpr_Language;
			AV16GXV1 = 1;
			// With an empty Properties collection the body never runs and the JSON still carries
			// type and language. Example: three properties are read as Item(1), Item(2), Item(3)
			// and appended in that order.
			while ( AV16GXV1 <= AV9Connection.gxTpr_Properties.Count )
			{
				AV8ConnectionProperty = ((SdtConnection_Property)AV9Connection.gxTpr_Properties.Item(AV16GXV1));
				AV11SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context) ;
				AV11SysConnCfgJsonStructureProperty.gxTpr_Id = AV8ConnectionProperty.gxTpr_Id;
				AV11SysConnCfgJsonStructureProperty.gxTpr_Value = AV8ConnectionProperty.gxTpr_Value;
				AV10SysConnCfgJsonStructure.gxTpr_Properties.Add(AV11SysConnCfgJsonStructureProperty, 0);
				AV16GXV1 = (int)(AV16GXV1+1);
			}
			AV13SysConnectionConfigSDT.gxTpr_Sysconncfgjson = AV10SysConnCfgJsonStructure.ToJSonString(false, true);
			// cleanup ends every run here, both on the direct path and the submitted one.
			cleanup();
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the working objects and clears the error code; executePrivate relies on the JSON
		/// structure made here, so this must run first.
		/// </summary>
		public override void initialize( )
		{
			AV13SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
			AV10SysConnCfgJsonStructure = new SdtSysConnCfgJsonStructureSDT(context);
			AV8ConnectionProperty = new SdtConnection_Property(context);
			AV11SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
			context.Gx_err = 0;
		}
	}

}
