/*
 * Restores a connection's plain user name when it was stored encrypted with its repository's key.
 * The repository row whose GUID equals the connection's Repository is read through cursor P00FN2.
 * Its version and upgrade values yield a key from gamreturnrepositorykey, and the decrypted user
 * name is split into a name and a six-character checksum. The user name is replaced only when the
 * checksum recomputed from the name matches; otherwise the connection is left as it came in.
 * initialize must run before executePrivate, because it binds the cursor to the one-element
 * buffers the loop reads.
 */
namespace GeneXus.Security.API {
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
public class gamrepconnectiondecrypt : GXProcedure
{
	private int A1RepId;
	private string scmdbuf;
	private string A285RepGUID;
	private string A200RepVer;
	private string A201RepUpg;
	private string AV14Repkey;
	private string AV12TxtToDecrypt;
	private string AV8ChkSum;
	private string AV10NewChkSum;
	private string AV13UserName;
	private IGxDataStore dsGAM;
	private IGxDataStore dsDefault;
	private SdtConnection aP0_Connection;
	private IDataStoreProvider pr_default;
	/// <summary>
	/// One-element buffers that getResults fills with the current row's RepGUID, RepVer, RepUpg and
	/// RepId.
	/// </summary>
	private string[] P00FN2_A285RepGUID ;
	private string[] P00FN2_A200RepVer ;
	private string[] P00FN2_A201RepUpg ;
	private int[] P00FN2_A1RepId ;
	private SdtConnection AV9Connection ;
	public gamrepconnectiondecrypt( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Gam");
		IsMain = true;
		context.SetDefaultTheme("Modern", false);
	}

	public gamrepconnectiondecrypt( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Gam");
	}

	public void execute( ref SdtConnection aP0_Connection )
	{
		this.AV9Connection = aP0_Connection;
		initialize();
		executePrivate();
		aP0_Connection=this.AV9Connection;
	}

	public SdtConnection executeUdp( )
	{
		execute(ref aP0_Connection);
		return AV9Connection ;
	}



	public void executeSubmit( ref SdtConnection aP0_Connection )
	{
		gamrepconnectiondecrypt objgamrepconnectiondecrypt;
		objgamrepconnectiondecrypt = new gamrepconnectiondecrypt();
		objgamrepconnectiondecrypt.AV9Connection = aP0_Connection;
		objgamrepconnectiondecrypt.context.SetSubmitInitialConfig(context);
		objgamrepconnectiondecrypt.initialize();
		Submit( executePrivateCatch,objgamrepconnectiondecrypt);
		// The work runs on a separate instance; the connection is read back from it, so the caller
		// keeps the one it passed in.
		aP0_Connection=objgamrepconnectiondecrypt.AV9Connection;
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((gamrepconnectiondecrypt)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
			throw;
		}
	}

	void executePrivate( )
	{
		/* Using cursor P00FN2 */
		pr_default.execute(0, new Object[] {AV9Connection.gxTpr_Repository});
		// Status 101 means no row, so an unknown repository leaves the user name untouched; every
		// path in the body breaks, so at most the first row is used.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A285RepGUID = P00FN2_A285RepGUID[0] ;
			A200RepVer = P00FN2_A200RepVer[0] ;
			A201RepUpg = P00FN2_A201RepUpg[0] ;
			A1RepId = P00FN2_A1RepId[0] ;
			new gamreturnrepositorykey(context ).execute( "",  A200RepVer,  "",  A201RepUpg, out  AV14Repkey) ;
			AV12TxtToDecrypt = Decrypt64( AV9Connection.gxTpr_Username, AV14Repkey) ;
			AV12TxtToDecrypt = StringUtil.Trim( AV12TxtToDecrypt) ;
			// Six characters or fewer cannot hold both a checksum and a name, so the name stays as
			// stored.
			if ( StringUtil.Len( AV12TxtToDecrypt) <= 6 )
			{
				if (true) break;
			}
			// Positions are 1-based: for the decrypted text "bobA1B2C3" (length 9), the checksum
			// is the six characters from position 4, "A1B2C3", and the name is the first 3, "bob".
			AV8ChkSum = StringUtil.Substring( AV12TxtToDecrypt, StringUtil.Len( AV12TxtToDecrypt)-5, 6) ;
			AV13UserName = StringUtil.Substring( AV12TxtToDecrypt, 1, StringUtil.Len( AV12TxtToDecrypt)-6) ;
			AV10NewChkSum = Crypto.CheckSum( StringUtil.Trim( AV13UserName), 6) ;
			// On a mismatch the stored user name is kept unchanged rather than replaced with text
			// that fails verification.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV8ChkSum), StringUtil.Trim( AV10NewChkSum)) != 0 )
			{
				if (true) break;
			}
			AV9Connection.gxTpr_Username = AV13UserName ;
			if (true) break;
		}
		pr_default.close(0);
		cleanup();
	}

	public override void cleanup( )
	{
		CloseOpenCursors();
		// Connections are closed only by an instance that created its own context; an instance
		// sharing a caller's context leaves them open for the caller.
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
		scmdbuf = "" ;
		P00FN2_A285RepGUID = new string[] {""} ;
		P00FN2_A200RepVer = new string[] {""} ;
		P00FN2_A201RepUpg = new string[] {""} ;
		P00FN2_A1RepId = new int[1] ;
		A285RepGUID = "" ;
		A200RepVer = "" ;
		A201RepUpg = "" ;
		AV14Repkey = "" ;
		AV12TxtToDecrypt = "" ;
		AV8ChkSum = "" ;
		AV13UserName = "" ;
		AV10NewChkSum = "" ;
		// Binds cursor 0 to the buffer arrays above, so each fetch from pr_default lands in their
		// first element.
		pr_default = new DataStoreProvider(context, new gamrepconnectiondecrypt__default(),
			new Object[][] {
				new Object[] {
				P00FN2_A285RepGUID, P00FN2_A200RepVer, P00FN2_A201RepUpg, P00FN2_A1RepId
				}
			}
		);
		/* GeneXus formulas. */
		context.Gx_err = 0;
	}

}

public class gamrepconnectiondecrypt__default : DataStoreHelperBase, IDataStoreHelper
{
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 Object[] prmP00FN2;
			 prmP00FN2 = new Object[] {
			new ParDef("@AV9Connection__Repository",GXType.Char,40,0)
			};
			// The parameter is declared as 40 characters, matching the 40-character RepGUID read
			// back in getResults; WITH (NOLOCK) lets the read proceed without waiting on locks
			// held by other transactions.
			def = new CursorDef[] {
				new CursorDef("P00FN2", "SELECT [RepGUID], [RepVer], [RepUpg], [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepGUID] = @AV9Connection__Repository ORDER BY [RepGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FN2,1, GxCacheFrequency.HARDLY_EVER,true,true )
			};
		}
	}

	public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				((string[]) buf[1])[0] = rslt.getString(2, 60);
				((string[]) buf[2])[0] = rslt.getString(3, 60);
				((int[]) buf[3])[0] = rslt.getInt(4);
				return;
		}
	}

	public override string getDataStoreName( )
	{
		return "GAM";
	}

	public gamrepconnectiondecrypt__default() : base()
	{
	}

	void IDataStoreHelper.setParameters( int cursor ,
			IFieldSetter rslt ,
			Object[] parms )
	{
		base.setParameters( cursor, rslt, parms);
	}

}

}
