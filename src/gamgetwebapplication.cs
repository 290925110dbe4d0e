/*
 * Looks up the web application record of a repository and returns it with a list of errors.
 * execute stores the repository in a field, lets initialize reset the outputs, runs executePrivate
 * and copies the fields to its out parameters; executeUdp returns only the error list.
 * executePrivate picks the application GUID, a literal one for repository id 1 and otherwise the
 * one from gamgetwebapplicationguid, then asks gamgetcacheapplicationdata for the application. A
 * blank Guid on the result means the application was not found: the lookup is logged, the
 * application is reset and error 174 is added.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	/// <summary>
	/// Inputs, outputs and temporaries all live in fields, and initialize resets them before each
	/// run.
	/// </summary>
	public class gamgetwebapplication : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, and IsMain true
		/// makes cleanup close that context's connections.
		/// </summary>
		public gamgetwebapplication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context, and IsMain false leaves those connections
		/// open for the caller.
		/// </summary>
		public gamgetwebapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out SdtApplicationSDT aP1_Application ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV13Application = new SdtApplicationSDT(context);
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize runs after the assignments above and creates AV13Application and
			// AV12Errors again, so each run starts with an empty application and an empty error
			// list; the repository field is kept.
			initialize();
			executePrivate();
			aP1_Application=this.AV13Application;
			aP2_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       out SdtApplicationSDT aP1_Application )
		{
			// aP2_Errors is a private field that serves only as the out target; the list returned
			// is the same AV12Errors.
			execute(aP0_CacheRepository, out aP1_Application, out aP2_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out SdtApplicationSDT aP1_Application ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamgetwebapplication objgamgetwebapplication;
			objgamgetwebapplication = new gamgetwebapplication();
			objgamgetwebapplication.AV9CacheRepository = aP0_CacheRepository;
			objgamgetwebapplication.AV13Application = new SdtApplicationSDT(context);
			objgamgetwebapplication.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// The copy was built with its own new context, which takes its settings from this one
			// before initialize and Submit.
			objgamgetwebapplication.context.SetSubmitInitialConfig(context);
			objgamgetwebapplication.initialize();
			Submit( executePrivateCatch,objgamgetwebapplication);
			aP1_Application=this.AV13Application;
			aP2_Errors=this.AV12Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetwebapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so the failure still reaches whatever
				// runs the submitted work.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8ApplicationId = 0 ;
			// Repository id 1 uses the literal GUID; every other id asks gamgetwebapplicationguid
			// for the GUID of the repository.
			if ( AV9CacheRepository.gxTpr_Id == 1 )
			{
				AV10WebAppGUID = StringUtil.Trim( "8d9934db-05db-4d64-adba-5e0466c3a56f");
			}
			else
			{
				// GXt_char1 is a temporary out target, and its value is copied into AV10WebAppGUID
				// after the call.
				GXt_char1 = AV10WebAppGUID;
				new gamgetwebapplicationguid(context ).execute( AV9CacheRepository, out  GXt_char1) ;
				AV10WebAppGUID = GXt_char1;
			}
			GXt_SdtApplicationSDT2 = AV13Application;
			// The application is filled through the ref temporary GXt_SdtApplicationSDT2, which
			// starts as AV13Application and is copied back afterwards.
			new gamgetcacheapplicationdata(context ).execute(  AV9CacheRepository,  0,  AV10WebAppGUID,  "", ref  GXt_SdtApplicationSDT2) ;
			AV13Application = GXt_SdtApplicationSDT2;
			// A blank Guid is the not-found case, and one made only of spaces counts as blank
			// because of RTrim.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV13Application.gxTpr_Guid)) )
			{
				// The partly filled result is replaced by an empty application, so callers only
				// get a GUID when the lookup succeeds.
				AV13Application = new SdtApplicationSDT(context);
				// Str with 9 and 0 pads the id to nine characters and Trim removes the padding, so
				// repository 5 with GUID g gives "RepId:5 - AppGUID:g".
				Gx_msg = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0)) + " - AppGUID:" + AV10WebAppGUID;
				new gamgenerategenerallog(context ).execute( AV17Pgmname, "cannot find the Web Application - Errors:" + Gx_msg) ;
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 174;
				// The text for code 174 comes from the error messages domain and is formatted with
				// Gx_msg as its first argument and the other eight arguments blank.
				AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code), Gx_msg, "", "", "", "", "", "", "", "");
				/* 'ADD ERROR TO SESSION ERRORS' Routine */
				AV12Errors.Add(AV11Error, 0);
			}
			// cleanup runs on every path but closes connections only for a standalone run.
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

		public override void initialize( )
		{
			AV13Application = new SdtApplicationSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10WebAppGUID = "";
			GXt_char1 = "";
			GXt_SdtApplicationSDT2 = new SdtApplicationSDT(context);
			Gx_msg = "";
			AV17Pgmname = "";
			AV11Error = new SdtErrorSDT(context);
			// AV17Pgmname names this procedure in the log call made by executePrivate.
			AV17Pgmname = "GAMGetWebApplication";
			/* GeneXus formulas. */
			AV17Pgmname = "GAMGetWebApplication";
			context.Gx_err = 0;
		}

		private long AV8ApplicationId ;
		private string AV10WebAppGUID ;
		private string GXt_char1 ;
		private string Gx_msg ;
		private string AV17Pgmname ;
		private SdtApplicationSDT aP1_Application ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV11Error ;
		private SdtApplicationSDT AV13Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT2 ;
	}

}
