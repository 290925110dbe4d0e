/*
 * Holds the SQL for the GAM data store that closes sessions by token: one lookup and nine updates,
 * built into a static array on the first call to cursorDefinitions. Every update sets SesEndDate
 * and SesSts and touches only rows whose status is neither 'F' nor 'R'. The updates use three
 * keyings: by repository id and token, by a parent session's repository id and token, and by
 * external token with user GUID. Each keying has a type-3 variant, a non-type-3 variant and one
 * without a type filter. getResults reads back the one row the lookup returns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	public partial class gamendsessionsbytoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance of the class; once filled it is reused, so the SQL and
		/// parameter lists are built only once.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00J12;
				 // Parameters are listed in the order their placeholders appear in the SQL: end
				 // date, status, then the key values. Tokens are NChar of 120 and user GUIDs NChar
				 // of 40.
				 prmP00J12 = new Object[] {
				new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("@SesSts",GXType.NChar,1,0) ,
				new ParDef("@AV12SessionRepId",GXType.Number,9,0) ,
				new ParDef("@AV14Token",GXType.NChar,120,0)
				};
				Object[] prmP00J13;
				 prmP00J13 = new Object[] {
				new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("@SesSts",GXType.NChar,1,0) ,
				new ParDef("@AV12SessionRepId",GXType.Number,9,0) ,
				new ParDef("@AV14Token",GXType.NChar,120,0)
				};
				Object[] prmP00J14;
				 prmP00J14 = new Object[] {
				new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("@SesSts",GXType.NChar,1,0) ,
				new ParDef("@AV12SessionRepId",GXType.Number,9,0) ,
				new ParDef("@AV14Token",GXType.NChar,120,0)
				};
				Object[] prmP00J15;
				 // Only two parameters: the lookup filters on the parent token and user GUID and
				 // sets nothing.
				 prmP00J15 = new Object[] {
				new ParDef("@AV11ParentToken",GXType.NChar,120,0) ,
				new ParDef("@AV15UserGUID",GXType.NChar,40,0)
				};
				Object[] prmP00J16;
				 // Same shape as the first three lists, but keyed by the parent session's
				 // repository id and token.
				 prmP00J16 = new Object[] {
				new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("@SesSts",GXType.NChar,1,0) ,
				new ParDef("@AV10ParentRepId",GXType.Number,9,0) ,
				new ParDef("@AV11ParentToken",GXType.NChar,120,0)
				};
				Object[] prmP00J17;
				 prmP00J17 = new Object[] {
				new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("@SesSts",GXType.NChar,1,0) ,
				new ParDef("@AV10ParentRepId",GXType.Number,9,0) ,
				new ParDef("@AV11ParentToken",GXType.NChar,120,0)
				};
				Object[] prmP00J18;
				 prmP00J18 = new Object[] {
				new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("@SesSts",GXType.NChar,1,0) ,
				new ParDef("@AV10ParentRepId",GXType.Number,9,0) ,
				new ParDef("@AV11ParentToken",GXType.NChar,120,0)
				};
				Object[] prmP00J19;
				 // Here the token is compared with SesExtToken, not SesToken, together with
				 // UserGUID, so no repository id is needed.
				 prmP00J19 = new Object[] {
				new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("@SesSts",GXType.NChar,1,0) ,
				new ParDef("@AV11ParentToken",GXType.NChar,120,0) ,
				new ParDef("@AV15UserGUID",GXType.NChar,40,0)
				};
				Object[] prmP00J110;
				 prmP00J110 = new Object[] {
				new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("@SesSts",GXType.NChar,1,0) ,
				new ParDef("@AV11ParentToken",GXType.NChar,120,0) ,
				new ParDef("@AV15UserGUID",GXType.NChar,40,0)
				};
				Object[] prmP00J111;
				 prmP00J111 = new Object[] {
				new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("@SesSts",GXType.NChar,1,0) ,
				new ParDef("@AV11ParentToken",GXType.NChar,120,0) ,
				new ParDef("@AV15UserGUID",GXType.NChar,40,0)
				};
				// Array position is the cursor number: P00J15 sits at index 3, which is the case
				// getResults handles. The lookup uses NOLOCK, so on SQL Server it reads without
				// shared locks and can see uncommitted rows, and TOP 1 keeps a single match.
				def= new CursorDef[] {
					new CursorDef("P00J12", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts  WHERE ([RepId] = @AV12SessionRepId and [SesToken] = @AV14Token) AND ([SesSts] <> 'F' and [SesSts] <> 'R') AND ([SesType] = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J12)
					,new CursorDef("P00J13", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts, [SesRefreshToken]=''  WHERE ([RepId] = @AV12SessionRepId and [SesToken] = @AV14Token) AND ([SesSts] <> 'F' and [SesSts] <> 'R') AND ([SesType] <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J13)
					,new CursorDef("P00J14", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts, [SesRefreshToken]=''  WHERE ([RepId] = @AV12SessionRepId and [SesToken] = @AV14Token) AND ([SesSts] <> 'F' and [SesSts] <> 'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J14)
					,new CursorDef("P00J15", "SELECT TOP 1 [UserGUID], [SesToken], [RepId] FROM gam.[Session] WITH (NOLOCK) WHERE ([SesToken] = @AV11ParentToken) AND ([UserGUID] = @AV15UserGUID) ORDER BY [SesToken] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J15,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00J16", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts  WHERE ([RepId] = @AV10ParentRepId and [SesToken] = @AV11ParentToken) AND ([SesSts] <> 'F' and [SesSts] <> 'R') AND ([SesType] = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J16)
					,new CursorDef("P00J17", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts, [SesRefreshToken]=''  WHERE ([RepId] = @AV10ParentRepId and [SesToken] = @AV11ParentToken) AND ([SesSts] <> 'F' and [SesSts] <> 'R') AND ([SesType] <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J17)
					,new CursorDef("P00J18", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts, [SesRefreshToken]=''  WHERE ([RepId] = @AV10ParentRepId and [SesToken] = @AV11ParentToken) AND ([SesSts] <> 'F' and [SesSts] <> 'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J18)
					,new CursorDef("P00J19", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts  WHERE ([SesExtToken] = @AV11ParentToken and [UserGUID] = @AV15UserGUID) AND ([SesSts] <> 'F' and [SesSts] <> 'R') AND ([SesType] = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J19)
					,new CursorDef("P00J110", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts, [SesRefreshToken]=''  WHERE ([SesExtToken] = @AV11ParentToken and [UserGUID] = @AV15UserGUID) AND ([SesSts] <> 'F' and [SesSts] <> 'R') AND ([SesType] <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J110)
					,new CursorDef("P00J111", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts, [SesRefreshToken]=''  WHERE ([SesExtToken] = @AV11ParentToken and [UserGUID] = @AV15UserGUID) AND ([SesSts] <> 'F' and [SesSts] <> 'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J111)
				};
			}
		}

		/// <summary>
		/// For the lookup, the select-list columns are read in order starting at column 1. buf[0]
		/// gets UserGUID up to 40 characters, buf[1] whether that column was null, buf[2] SesToken
		/// up to 120 characters and buf[3] RepId. Any other cursor number writes nothing, as the
		/// updates return no rows.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Sessions of type 3 keep their refresh token in P00J12, P00J16 and P00J19, while the
					// other variants clear it to an empty string.
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 120);
					((int[]) buf[3])[0] = rslt.getInt(3);
					return;
			}
		}

		/// <summary>
		/// Names the data store these cursors run against, matching the gam schema used in the SQL.
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}

	}

}
