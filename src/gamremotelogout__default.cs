/*
 * Defines the SQL this helper supplies for gam.[Session]. Its selects locate a session by
 * repository together with the external token, the session token or the second external token. Its
 * updates set status 'F' and an end date, and some of them also empty the refresh token. Cursor
 * indexes follow the order of the def array, and getResults copies each select's columns into the
 * caller's buffers by that index. The update cursors return no rows, so they have no column
 * mapping.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail.Account;
using GeneXus.Security.Core;
using System;
namespace GeneXus.Security.API {
  public partial class gamremotelogout__default : DataStoreHelperBase, IDataStoreHelper
  {
     /// <summary>
     /// Static and built on first use, so all instances share the same definitions.
     /// </summary>
     private static CursorDef[] def;
     private void  cursorDefinitions()
     {
        if ( def == null )
        {
          Object[] prmP00MM2;
          // Each array lists the parameters its statement uses, in the order they appear in the
          // SQL; for updates, the SET value comes first.
          prmP00MM2 = new Object[] {
          new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV44TokenToFinish",GXType.NVarChar,9216,3072) ,
          new ParDef("@AV23GAME_1Application_1Id",GXType.Decimal,12,0)
          };
          Object[] prmP00MM3;
          prmP00MM3 = new Object[] {
          new ParDef("@AV63Sessions_1_repositoryid",GXType.Int32,9,0) ,
          new ParDef("@AV64Sessions_2_token",GXType.NChar,120,0) ,
          new ParDef("@AV23GAME_1Application_1Id",GXType.Decimal,12,0)
          };
          Object[] prmP00MM4;
          // The shape shared by P00MM4, P00MM5 and P00MM11: the end date for SET, then the
          // repository id and session token for WHERE.
          prmP00MM4 = new Object[] {
          new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
          new ParDef("@AV63Sessions_1_repositoryid",GXType.Int32,9,0) ,
          new ParDef("@AV64Sessions_2_token",GXType.NChar,120,0)
          };
          Object[] prmP00MM5;
          prmP00MM5 = new Object[] {
          new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
          new ParDef("@AV63Sessions_1_repositoryid",GXType.Int32,9,0) ,
          new ParDef("@AV64Sessions_2_token",GXType.NChar,120,0)
          };
          Object[] prmP00MM6;
          prmP00MM6 = new Object[] {
          new ParDef("@AV63Sessions_1_repositoryid",GXType.Int32,9,0) ,
          new ParDef("@AV64Sessions_2_token",GXType.NChar,120,0)
          };
          Object[] prmP00MM7;
          prmP00MM7 = new Object[] {
          new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV44TokenToFinish",GXType.NVarChar,9216,3072)
          };
          Object[] prmP00MM8;
          prmP00MM8 = new Object[] {
          new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
          new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV48Token",GXType.NChar,120,0)
          };
          Object[] prmP00MM9;
          // P00MM9 and P00MM10 look sessions up by the same parent-token parameter, matched
          // against SesExtToken.
          prmP00MM9 = new Object[] {
          new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV43TokenParentIP",GXType.NChar,120,0)
          };
          Object[] prmP00MM10;
          prmP00MM10 = new Object[] {
          new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV43TokenParentIP",GXType.NChar,120,0)
          };
          Object[] prmP00MM11;
          prmP00MM11 = new Object[] {
          new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
          new ParDef("@AV63Sessions_1_repositoryid",GXType.Int32,9,0) ,
          new ParDef("@AV64Sessions_2_token",GXType.NChar,120,0)
          };
          // The selects read WITH (NOLOCK), so they do not wait on writers' locks. Indexes: 0
          // P00MM2 selects one session by external token and application; 1 P00MM3 by session
          // token and application; 2 P00MM4 updates unless the status is 'F' or 'R'; 3 P00MM5 only
          // when it is 'A'; 4 P00MM6 selects status 'F'; 5 P00MM7 selects one 'A' session by
          // SesExtToken2; 6 P00MM8 updates an 'A' session by token; 7 P00MM9 sets 'F' with no end
          // date; 8 P00MM10 selects status 'F' with the literal end date in its query; 9 P00MM11
          // updates regardless of status.
          def= new CursorDef[] {
              new CursorDef("P00MM2", "SELECT TOP 1 [SesAppId], [SesExtToken], [RepId], [UserGUID], [SesToken] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV15CacheRepository__Id and [SesExtToken] = @AV44TokenToFinish) AND ([SesAppId] = @AV23GAME_1Application_1Id) ORDER BY [RepId], [SesExtToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00MM3", "SELECT [SesAppId], [SesToken], [RepId], [SesExtToken], [UserGUID] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV63Sessions_1_repositoryid and [SesToken] = @AV64Sessions_2_token) AND ([SesAppId] = @AV23GAME_1Application_1Id) ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00MM4", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]='F', [SesRefreshToken]=''  WHERE ([RepId] = @AV63Sessions_1_repositoryid and [SesToken] = @AV64Sessions_2_token) AND ([SesSts] <> 'F' and [SesSts] <> 'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MM4)
             ,new CursorDef("P00MM5", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]='F', [SesRefreshToken]=''  WHERE ([RepId] = @AV63Sessions_1_repositoryid and [SesToken] = @AV64Sessions_2_token) AND ([SesSts] = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MM5)
             ,new CursorDef("P00MM6", "SELECT [SesSts], [SesToken], [RepId], [SesExtToken] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV63Sessions_1_repositoryid and [SesToken] = @AV64Sessions_2_token) AND ([SesSts] = 'F') ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM6,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00MM7", "SELECT TOP 1 [SesExtToken2], [SesSts], [RepId], [SesToken] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV15CacheRepository__Id) AND ([SesSts] = 'A') AND ([SesExtToken2] = @AV44TokenToFinish) ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00MM8", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]='F', [SesRefreshToken]=''  WHERE ([RepId] = @AV15CacheRepository__Id) AND ([SesSts] = 'A') AND ([SesToken] = @AV48Token)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MM8)
             ,new CursorDef("P00MM9", "UPDATE gam.[Session] SET [SesSts]='F'  WHERE ([RepId] = @AV15CacheRepository__Id) AND ([SesExtToken] = @AV43TokenParentIP) AND ([SesSts] = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MM9)
             ,new CursorDef("P00MM10", "SELECT TOP 1 [SesEndDate], [SesSts], [SesExtToken], [RepId], [SesToken], [SesAppId], [SesURL], [SesJson] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV15CacheRepository__Id and [SesExtToken] = @AV43TokenParentIP) AND (([SesEndDate] = convert( DATETIME, '17530101', 112 ))) AND ([SesSts] = 'F') ORDER BY [RepId], [SesExtToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM10,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00MM11", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]='F'  WHERE [RepId] = @AV63Sessions_1_repositoryid and [SesToken] = @AV64Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MM11)
          };
        }
     }
     /// <summary>
     /// The cursor number selects the column layout. Each buf entry is a one-element array typed to
     /// its column, and each nullable column's value is followed by its wasNull flag.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // P00MM2: buffers 1 and 5 flag nulls for SesAppId and UserGUID. The external token
              // is read up to 120 characters and UserGUID up to 40.
              case 0 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((string[]) buf[2])[0] = rslt.getString(2, 120);
                 ((int[]) buf[3])[0] = rslt.getInt(3);
                 ((string[]) buf[4])[0] = rslt.getString(4, 40);
                 ((bool[]) buf[5])[0] = rslt.wasNull(4);
                 ((string[]) buf[6])[0] = rslt.getString(5, 120);
                 return;
              // P00MM3 reads the same columns in a different order, so UserGUID and its null flag
              // sit in buffers 5 and 6 instead of 4 and 5.
              case 1 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((string[]) buf[2])[0] = rslt.getString(2, 120);
                 ((int[]) buf[3])[0] = rslt.getInt(3);
                 ((string[]) buf[4])[0] = rslt.getString(4, 120);
                 ((string[]) buf[5])[0] = rslt.getString(5, 40);
                 ((bool[]) buf[6])[0] = rslt.wasNull(5);
                 return;
              // P00MM6 reads only the one-character status and the keys; no column is flagged
              // nullable.
              case 4 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 1);
                 ((string[]) buf[1])[0] = rslt.getString(2, 120);
                 ((int[]) buf[2])[0] = rslt.getInt(3);
                 ((string[]) buf[3])[0] = rslt.getString(4, 120);
                 return;
              // P00MM7: SesExtToken2 is read as a variable-length string, followed by its null
              // flag.
              case 5 :
                 ((string[]) buf[0])[0] = rslt.getVarchar(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((string[]) buf[2])[0] = rslt.getString(2, 1);
                 ((int[]) buf[3])[0] = rslt.getInt(3);
                 ((string[]) buf[4])[0] = rslt.getString(4, 120);
                 return;
              // P00MM10 fills ten buffers: SesAppId and SesJson carry null flags, SesURL is read
              // as variable length, and SesJson as long text.
              case 8 :
                 ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                 ((string[]) buf[1])[0] = rslt.getString(2, 1);
                 ((string[]) buf[2])[0] = rslt.getString(3, 120);
                 ((int[]) buf[3])[0] = rslt.getInt(4);
                 ((string[]) buf[4])[0] = rslt.getString(5, 120);
                 ((long[]) buf[5])[0] = rslt.getLong(6);
                 ((bool[]) buf[6])[0] = rslt.wasNull(6);
                 ((string[]) buf[7])[0] = rslt.getVarchar(7);
                 ((string[]) buf[8])[0] = rslt.getLongVarchar(8);
                 ((bool[]) buf[9])[0] = rslt.wasNull(8);
                 return;
              // The update cursors produce no result set. Index 9 (P00MM11) has no case at all, so
              // it writes nothing.
              case 2 :
                 return;
              case 3 :
                 return;
              case 6 :
                 return;
              case 7 :
                 return;
        }
     }
     public override string getDataStoreName( )
     {
        return "GAM";
     }
     /// <summary>
     /// Binding is left to the base class, using the ParDef arrays above.
     /// </summary>
     void IDataStoreHelper.setParameters( int cursor, IFieldSetter rslt, Object[] parms )
     {
        base.setParameters(cursor, rslt, parms);
     }
  }
}
