/*
 * Checks whether a client-side cache connection belongs to a cached repository and names one of
 * that repository's server connections. Callers pass the repository and the client connection to
 * execute, executeUdp or executeSubmit; each path runs initialize and then executePrivate, which
 * fills an error collection instead of throwing. An empty collection means the check passed. A
 * repository GUID mismatch adds error code 2. A name with no match among the repository's
 * connections adds error code 30.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class gamvalidconnecionnameinrepository : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// A standalone instance builds and owns its own context, so cleanup closes that context's
		/// connections.
		/// </summary>
		public gamvalidconnecionnameinrepository( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gamvalidconnecionnameinrepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtCacheConnectionCli aP1_CacheConnectionCli ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV19CacheRepository = aP0_CacheRepository;
			this.AV17CacheConnectionCli = aP1_CacheConnectionCli;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Same check as execute, but it returns the error collection instead of using an out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtCacheConnectionCli aP1_CacheConnectionCli )
		{
			execute(aP0_CacheRepository, aP1_CacheConnectionCli, out aP2_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Runs the check on a new instance through Submit, which is handed executePrivateCatch and
		/// that instance.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtCacheConnectionCli aP1_CacheConnectionCli ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamvalidconnecionnameinrepository objgamvalidconnecionnameinrepository;
			objgamvalidconnecionnameinrepository = new gamvalidconnecionnameinrepository();
			objgamvalidconnecionnameinrepository.AV19CacheRepository = aP0_CacheRepository;
			objgamvalidconnecionnameinrepository.AV17CacheConnectionCli = aP1_CacheConnectionCli;
			objgamvalidconnecionnameinrepository.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamvalidconnecionnameinrepository.context.SetSubmitInitialConfig(context);
			objgamvalidconnecionnameinrepository.initialize();
			Submit( executePrivateCatch,objgamvalidconnecionnameinrepository);
			aP2_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Logs any exception from the submitted run and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvalidconnecionnameinrepository)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV19CacheRepository.gxTpr_Guid, AV17CacheConnectionCli.gxTpr_Repository) == 0 )
			{
				// Connections are walked with 1-based indexes, from Item(1) through Item(Count).
				AV22GXV1 = 1;
				while ( AV22GXV1 <= AV19CacheRepository.gxTpr_Connections.Count )
				{
					AV18ConnectionSrv = ((SdtCacheConnectionSrv)AV19CacheRepository.gxTpr_Connections.Item(AV22GXV1));
					// Both names are lowercased, so "Main" and "main" count as the same
					// connection.
					if ( StringUtil.StrCmp(StringUtil.Lower( AV18ConnectionSrv.gxTpr_Name), StringUtil.Lower( AV17CacheConnectionCli.gxTpr_Name)) == 0 )
					{
						AV16CacheConnectionSrv = AV18ConnectionSrv;
						break;
					}
					AV22GXV1 = (int)(AV22GXV1+1);
				}
				// If no connection matched, AV16CacheConnectionSrv is still the blank object from
				// initialize, so its name is empty and the error is added.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16CacheConnectionSrv.gxTpr_Name)) )
				{
					AV8Error = new SdtErrorSDT(context);
					AV8Error.gxTpr_Code = 30;
					AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
					AV14Errors.Add(AV8Error, 0);
				}
			}
			else
			{
				AV8Error = new SdtErrorSDT(context);
				AV8Error.gxTpr_Code = 2;
				// The error description is formatted with the repository GUID as its first
				// argument; the remaining arguments are empty strings.
				AV8Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code), AV19CacheRepository.gxTpr_Guid,(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"");
				AV14Errors.Add(AV8Error, 0);
			}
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
		/// Creates a fresh empty error list and blank connection objects, so a name check that
		/// finds nothing sees an empty name.
		/// </summary>
		public override void initialize( )
		{
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV18ConnectionSrv = new SdtCacheConnectionSrv(context);
			AV16CacheConnectionSrv = new SdtCacheConnectionSrv(context);
			AV8Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private int AV22GXV1 ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheConnectionSrv AV18ConnectionSrv ;
		private SdtCacheConnectionSrv AV16CacheConnectionSrv ;
		private SdtCacheConnectionCli AV17CacheConnectionCli ;
		private SdtErrorSDT AV8Error ;
		private SdtCacheRepository AV19CacheRepository ;
	}
}
