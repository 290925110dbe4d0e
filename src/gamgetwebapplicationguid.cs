/*
 * Returns the web application's GUID, taking it from a cache when one is stored and otherwise
 * reading the Id from the application.gam XML file and caching it. gamgetcache and gamsetcache
 * share the cache object and key. The key is passed by reference into the lookup and then handed
 * to the store call. The file's folder comes from getpathfilesgam. cleanup ends each run and
 * closes connections only for an instance with its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Security.API
{
	public class gamgetwebapplicationguid : GXProcedure
	{
		public gamgetwebapplicationguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetwebapplicationguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Starts the GUID out empty, runs the lookup and returns the result through the out
		/// parameter.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                             out string aP1_AppGUID )
		{
			this.AV23CacheRepository = aP0_CacheRepository;
			this.AV9AppGUID = "" ;
			initialize();
			executePrivate();
			aP1_AppGUID=this.AV9AppGUID;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, out aP1_AppGUID);
			return AV9AppGUID ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   out string aP1_AppGUID )
		{
			gamgetwebapplicationguid objgamgetwebapplicationguid;
			objgamgetwebapplicationguid = new gamgetwebapplicationguid();
			objgamgetwebapplicationguid.AV23CacheRepository = aP0_CacheRepository;
			objgamgetwebapplicationguid.AV9AppGUID = "" ;
			objgamgetwebapplicationguid.context.SetSubmitInitialConfig(context);
			objgamgetwebapplicationguid.initialize();
			Submit( executePrivateCatch,objgamgetwebapplicationguid);
			aP1_AppGUID=this.AV9AppGUID;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetwebapplicationguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// GXt_char1 is a scratch variable that receives the out result and is then copied into
			// AV22GAMCacheValue.
			GXt_char1 = AV22GAMCacheValue;
			new gamgetcache(context ).execute(  AV23CacheRepository, "com.genexus.gam.applicationfile",  AV24GAMChacheAdditionalName, ref  AV21GAMCacheKey, out  AV20Cache, out  GXt_char1) ;
			AV22GAMCacheValue = GXt_char1;
			// A non-blank cached value skips the file read. It is trimmed and cut to at most 40
			// characters from position 1, so a 36-character GUID comes back whole. cleanup runs
			// before the early return.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22GAMCacheValue)) )
			{
				AV9AppGUID = StringUtil.Substring( StringUtil.Trim( AV22GAMCacheValue), 1, 40);
				cleanup();
				if (true) return;
			}
			GXt_char1 = AV12FileName;
			new getpathfilesgam(context ).execute( ref  AV25GAMGeneralSettingSDT, out  GXt_char1) ;
			AV12FileName = GXt_char1;
			// The file name is concatenated directly onto the returned path, with no separator
			// added here.
			AV12FileName += "application.gam";
			// Read positions the reader on the first node, and ReadRawXML takes the markup from
			// there for deserialization. The reader is closed only after FromXml has finished.
			AV15XMLReader.Open(AV12FileName);
			AV15XMLReader.Read();
			AV17RawXml = AV15XMLReader.ReadRawXML();
			AV16Application_GAM.FromXml(AV17RawXml, null, "", "");
			AV15XMLReader.Close();
			// A blank Id leaves the GUID empty, and that empty value is still written to the cache
			// below.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Application_GAM.gxTpr_Id)) )
			{
				AV9AppGUID = AV16Application_GAM.gxTpr_Id;
			}
			else
			{
				AV9AppGUID = "";
			}
			// On this path the value is only trimmed before caching and is not cut to 40
			// characters.
			AV22GAMCacheValue = StringUtil.Trim( AV9AppGUID);
			new gamsetcache(context ).execute(  AV23CacheRepository, ref  AV20Cache,  AV21GAMCacheKey,  AV22GAMCacheValue) ;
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
		/// Resets the working values and builds the XML reader on the context's physical path, so
		/// each run starts from new objects.
		/// </summary>
		public override void initialize( )
		{
			AV9AppGUID = "";
			AV22GAMCacheValue = "";
			AV24GAMChacheAdditionalName = "";
			AV21GAMCacheKey = "";
			AV20Cache = new GeneXus.Utils.CacheAPI();
			AV12FileName = "";
			GXt_char1 = "";
			AV25GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV15XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV17RawXml = "";
			AV16Application_GAM = new SdtApplication_GAM(context);
			context.Gx_err = 0;
		}

		private string AV9AppGUID ;
		private string AV21GAMCacheKey ;
		private string GXt_char1 ;
		private string AV17RawXml ;
		private string AV22GAMCacheValue ;
		private string AV24GAMChacheAdditionalName ;
		private string AV12FileName ;
		private string aP1_AppGUID ;
		private GeneXus.Utils.CacheAPI AV20Cache ;
		private GXXMLReader AV15XMLReader ;
		private SdtApplication_GAM AV16Application_GAM ;
		private SdtCacheRepository AV23CacheRepository ;
		private SdtGAMGeneralSettingSDT AV25GAMGeneralSettingSDT ;
	}

}
