/*
 * Picks, from an application's semicolon-separated list of client callback URLs, the first entry
 * that is a case-insensitive prefix of a session URL. It returns that entry as it appeared in the
 * list, or an empty string when no entry matches. When the cached repository has tracing enabled,
 * the inputs and the result are written to the status output around the search. The repository is
 * read only for its tracing flag and its id.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Security.API
{
	public class gamremotlogoutdetectappcallbackurl : GXProcedure
	{
		/// <summary>
		/// One-based index into the split list; it is a short, as is AV12len.
		/// </summary>
		private short AV20i ;
		private short AV12len ;
		private String AV15SesURL ;
		private String AV9AppCliCallbackURL ;
		private String AV14SessionURL ;
		private String AV18AppCallbackURL ;
		private String aP3_AppCliCallbackURL ;
		private GxSimpleCollection<String> AV17aCallbackURL ;
		private SdtApplicationSDT AV19Application ;
		private SdtCacheRepository AV10CacheRepository ;
		public gamremotlogoutdetectappcallbackurl( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamremotlogoutdetectappcallbackurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtApplicationSDT aP1_Application ,
							 String aP2_SesURL ,
							 out String aP3_AppCliCallbackURL )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV19Application = aP1_Application;
			this.AV15SesURL = aP2_SesURL;
			this.AV9AppCliCallbackURL = "" ;
			initialize();
			executePrivate();
			aP3_AppCliCallbackURL=this.AV9AppCliCallbackURL;
		}

		public String executeUdp( SdtCacheRepository aP0_CacheRepository ,
								  SdtApplicationSDT aP1_Application ,
								  String aP2_SesURL )
		{
			execute(aP0_CacheRepository, aP1_Application, aP2_SesURL, out aP3_AppCliCallbackURL);
			return AV9AppCliCallbackURL ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtApplicationSDT aP1_Application ,
								   String aP2_SesURL ,
								   out String aP3_AppCliCallbackURL )
		{
			gamremotlogoutdetectappcallbackurl objgamremotlogoutdetectappcallbackurl;
			objgamremotlogoutdetectappcallbackurl = new gamremotlogoutdetectappcallbackurl();
			objgamremotlogoutdetectappcallbackurl.AV10CacheRepository = aP0_CacheRepository;
			objgamremotlogoutdetectappcallbackurl.AV19Application = aP1_Application;
			objgamremotlogoutdetectappcallbackurl.AV15SesURL = aP2_SesURL;
			objgamremotlogoutdetectappcallbackurl.AV9AppCliCallbackURL = "" ;
			objgamremotlogoutdetectappcallbackurl.context.SetSubmitInitialConfig(context);
			objgamremotlogoutdetectappcallbackurl.initialize();
			Submit( executePrivateCatch,objgamremotlogoutdetectappcallbackurl);
			aP3_AppCliCallbackURL=this.AV9AppCliCallbackURL;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamremotlogoutdetectappcallbackurl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMRemotLogoutDetectAppURL ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( AV19Application.gxTpr_Clientcallbackurl));
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.Trim( AV15SesURL));
			}
			AV14SessionURL = StringUtil.Lower( AV15SesURL);
			// Splits on ";" so each entry can be tested on its own. Example: "a/cb; b/cb" gives
			// "a/cb" and " b/cb".
			AV17aCallbackURL = GxRegex.Split(AV19Application.gxTpr_Clientcallbackurl,";");
			if ( AV17aCallbackURL.Count > 0 )
			{
				AV20i = 1;
				while ( AV20i <= AV17aCallbackURL.Count )
				{
					// The trimmed copy is used for the comparison, but the untrimmed item is what
					// gets returned.
					AV18AppCallbackURL = StringUtil.Trim( ((String)AV17aCallbackURL.Item(AV20i)));
					AV12len = (short)(StringUtil.Len( AV18AppCallbackURL));
					// Prefix test: the trimmed entry's length decides how many leading characters
					// of the lowercased session URL are compared. Example: " B/cb" trims to "B/cb"
					// of length 4, and the session URL "b/cb?x=1" starts with "b/cb", so it
					// matches.
					if ( StringUtil.StrCmp(StringUtil.Lower( AV18AppCallbackURL), StringUtil.Substring( AV14SessionURL, 1, AV12len)) == 0 )
					{
						// Returns the item untrimmed, so " B/cb" comes back with its leading
						// space.
						AV9AppCliCallbackURL = ((String)AV17aCallbackURL.Item(AV20i));
						// The first matching entry wins and later entries are not tested, so a
						// shorter entry listed earlier takes precedence over a longer one.
						break;
					}
					AV20i = (short)(AV20i+1);
				}
			}
			// Logs the chosen URL, or an empty value when nothing matched.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AppCliCallbackURL:"+AV9AppCliCallbackURL);
				context.StatusMessage( "GAMTrace-==-GAMRemotLogoutDetectAppURL ====== END !!!");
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

		public override void initialize( )
		{
			// Default result when no entry matches.
			AV9AppCliCallbackURL = "";
			AV14SessionURL = "";
			AV17aCallbackURL = new GxSimpleCollection<String>();
			AV18AppCallbackURL = "";
			context.Gx_err = 0;
		}

	}

}
