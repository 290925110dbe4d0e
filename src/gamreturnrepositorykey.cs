/*
 * Builds a key of at most 32 characters by interleaving fixed eight-character slices of the second
 * and fourth inputs with the trimmed first and third inputs. The result is returned through the
 * out parameter of execute or by executeUdp. The migration procedure calls it to get the key for
 * re-encrypting connection passwords.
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
	public class gamreturnrepositorykey : GXProcedure
	{
		private String AV9Key1 ;
		private String AV10Key2 ;
		private String AV11Key3 ;
		private String AV12Key4 ;
		private String AV8Key ;
		private String aP4_Key ;
		public gamreturnrepositorykey( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamreturnrepositorykey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_Key1 ,
							 String aP1_Key2 ,
							 String aP2_Key3 ,
							 String aP3_Key4 ,
							 out String aP4_Key )
		{
			this.AV9Key1 = aP0_Key1;
			this.AV10Key2 = aP1_Key2;
			this.AV11Key3 = aP2_Key3;
			this.AV12Key4 = aP3_Key4;
			this.AV8Key = "" ;
			initialize();
			executePrivate();
			aP4_Key=this.AV8Key;
		}

		public String executeUdp( String aP0_Key1 ,
								  String aP1_Key2 ,
								  String aP2_Key3 ,
								  String aP3_Key4 )
		{
			execute(aP0_Key1, aP1_Key2, aP2_Key3, aP3_Key4, out aP4_Key);
			return AV8Key ;
		}

		public void executeSubmit( String aP0_Key1 ,
								   String aP1_Key2 ,
								   String aP2_Key3 ,
								   String aP3_Key4 ,
								   out String aP4_Key )
		{
			gamreturnrepositorykey objgamreturnrepositorykey;
			objgamreturnrepositorykey = new gamreturnrepositorykey();
			objgamreturnrepositorykey.AV9Key1 = aP0_Key1;
			objgamreturnrepositorykey.AV10Key2 = aP1_Key2;
			objgamreturnrepositorykey.AV11Key3 = aP2_Key3;
			objgamreturnrepositorykey.AV12Key4 = aP3_Key4;
			objgamreturnrepositorykey.AV8Key = "" ;
			objgamreturnrepositorykey.context.SetSubmitInitialConfig(context);
			objgamreturnrepositorykey.initialize();
			Submit( executePrivateCatch,objgamreturnrepositorykey);
			aP4_Key=this.AV8Key;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamreturnrepositorykey)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The pieces, in order, are characters 1–8 of Key2, trimmed Key1, characters 9–16 of
			// Key4, trimmed Key3, characters 17–24 of Key2 and characters 25–32 of Key4, with
			// one-based positions. Example: with Key1 and Key3 empty, Key2 at least 24 long and
			// Key4 at least 32 long, the pieces give 8+8+8+8 = 32 characters.
			AV8Key = StringUtil.Substring( AV10Key2, 1, 8) + StringUtil.Trim( AV9Key1) + StringUtil.Substring( AV12Key4, 9, 8) + StringUtil.Trim( AV11Key3) + StringUtil.Substring( AV10Key2, 17, 8) + StringUtil.Substring( AV12Key4, 25, 8);
			// Longer results are cut here. Example: a five-character Key1 with an empty Key3 gives
			// 8+5+8+0+8+8 = 37 characters, so the last five characters of the final Key4 slice are
			// dropped.
			AV8Key = StringUtil.Substring( AV8Key, 1, 32);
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
			// The output is reset before executePrivate builds it.
			AV8Key = "";
			context.Gx_err = 0;
		}

	}

}
