/*
 * Produces a key string by calling gamgeneratetoken with the given cache repository and a fixed
 * argument of 64, and hands that string back through execute, executeUdp or executeSubmit. Each
 * entry point stores its inputs, calls initialize to reset the working fields, then runs
 * executePrivate, which ends by calling cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	public class gamgenerateuserkey : GXProcedure
	{
		private String AV8Key;

		private String GXt_char1;
		private DateTime AV18Now;
		private DateTime GXt_dtime2;

		private string aP1_Key;
		private SdtCacheRepository AV17CacheRepository;
		public gamgenerateuserkey()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgenerateuserkey(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute(SdtCacheRepository aP0_CacheRepository,
					 out string aP1_Key)
		{
			this.AV17CacheRepository = aP0_CacheRepository;
			this.AV8Key = "";
			initialize();
			executePrivate();
			aP1_Key = this.AV8Key;
		}

		public String executeUdp(SdtCacheRepository aP0_CacheRepository)
		{
			execute(aP0_CacheRepository, out aP1_Key);
			return AV8Key;
		}

		public void executeSubmit(SdtCacheRepository aP0_CacheRepository,
					 out string aP1_Key)
		{
			gamgenerateuserkey objgamgenerateuserkey;
			objgamgenerateuserkey = new gamgenerateuserkey();
			objgamgenerateuserkey.AV17CacheRepository = aP0_CacheRepository;
			objgamgenerateuserkey.AV8Key = "";
			objgamgenerateuserkey.context.SetSubmitInitialConfig(context);
			objgamgenerateuserkey.initialize();
			Submit(executePrivateCatch,objgamgenerateuserkey);
			aP1_Key = this.AV8Key;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gamgenerateuserkey)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		private void executePrivate()
		{
			// The GXt_ temporaries carry values into and out of the ref and out parameters.
			// AV18Now starts at DateTime.MinValue from initialize and receives whatever date
			// gamgeneratetoken writes back, but it is kept only in this field and is not returned.
			GXt_char1 = AV8Key;
			GXt_dtime2 = AV18Now;
			new gamgeneratetoken(context ).execute(  AV17CacheRepository,  64, ref GXt_dtime2, out  GXt_char1) ;
			AV18Now = GXt_dtime2;
			AV8Key = GXt_char1;
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			// Connections are closed only for an instance built with the parameterless
			// constructor, which owns its GxContext; an instance given a caller's context leaves
			// that context's connections open.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			AV8Key = "";
			GXt_char1 = "";
			AV18Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

	}

}
