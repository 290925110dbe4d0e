/*
 * Defines three reads from the GAM data store: cursor 0 selects rows from gam.[Application],
 * cursor 1 selects that application's ApplicationProp rows, and cursor 2 selects its
 * AppEnvironment rows. The definition of cursor 0 holds only the placeholder text "scmdbuf".
 * getDynamicStatement sends cursor 0 to conditional_P00BJ2, which returns the real SQL together
 * with an array flagging the parameters whose filters were left out; other cursors fall through to
 * the base class. getResults copies each fetched row into typed buffers, giving every nullable
 * column a value slot followed by a null-flag slot.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The reads of gamgetcacheapplicationdata: the Application row picked by id, GUID or client id
   /// (cursor 0, whose WHERE clause is built at run time), its ApplicationProp rows, and the
   /// AppEnvironment rows of the application.
   /// </summary>
   public class gamgetcacheapplicationdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// All three cursors are ForEachCursor reads; no statement in this helper writes. Index 0 is
      /// the dynamic Application query, and indexes 1 and 2 are fixed queries keyed on repository
      /// and application id.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new ForEachCursor(def[1]) ,
            new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Builds the SQL of cursor 0. The repository always filters; then only one key does, in the
      /// order the cache is searched: a nonzero application id, else a non-blank GUID, else a
      /// non-blank client id. A slot set to 1 marks a parameter whose filter was left out.
      /// </summary>
      protected Object[] conditional_P00BJ2( IGxContext context ,
                                             long AV16ApplicationId ,
                                             string AV22AppCliId ,
                                             string AV17ApplicationGUID ,
                                             long A131AppId ,
                                             string A311AppGUID ,
                                             string A867AppCliId ,
                                             int AV11CacheRepository_gxTpr_Id ,
                                             int A1RepId )
      {
         // GXv_int1 has one slot per entry of prmP00BJ2, in the same order: repository,
         // application id, GUID, client id. Slot 0 is never set, because the repository condition
         // is always added.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // The select list is fixed; only the WHERE text appended below varies between calls.
         scmdbuf = "SELECT [AppId], [RepId], [AppCliId], [AppGUID], [AppVer], [AppName], [AppDsc], [AppComName], [AppCopyright], [AppParAppId], [AppBaseAppId], [AppRetMnuOptWithoutPrm], [AppAccessReqPrm], [AppOrder], [AppIsBaseApplication], [AppType], [AppCreDate], [AppUpdDate], [AppCliAutoRegAnomymousUser], [AppCliSecret], [AppCliAccessUniqueByUser], [AppCliRevoked], [AppCliAllowRemoteAuth], [AppCliAllowGetUserRoles], [AppCliAllowGetUserAdditionalDa], [AppCliLocalLoginURL], [AppCliSiteURL], [AppCliImageURL], [AppCliEncKey], [AppCreUser], [AppUpdUser] FROM gam.[Application] WITH (NOLOCK)";
         AddWhere(sWhereString, "([RepId] = @AV11CacheRepository__Id)");
         // A zero id means "no id given". For example, ApplicationId 0 leaves out the AppId
         // condition and marks slot 1.
         if ( AV16ApplicationId != 0 )
         {
            AddWhere(sWhereString, "([AppId] = @AV16ApplicationId)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // RTrim makes an all-blank GUID count as empty. For example, with id 0, a GUID of "   ",
         // and client id "abc", the GUID test fails and slot 2 is set to 1. The next test then
         // adds the AppCliId condition, so the flags end as {0,1,1,0}.
         if ( ( AV16ApplicationId == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ApplicationGUID)) )
         {
            AddWhere(sWhereString, "([AppGUID] = @AV17ApplicationGUID)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // The client id is used only when both the id and the GUID are absent. If all three keys
         // are absent, only the repository filter remains and the query returns every application
         // of that repository, ordered by AppId.
         if ( ( AV16ApplicationId == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV17ApplicationGUID)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV22AppCliId)) )
         {
            AddWhere(sWhereString, "([AppCliId] = @AV22AppCliId)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // The WHERE text is appended before ORDER BY, because the clause must precede the sort in
         // SQL.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [RepId], [AppId]";
         GXv_Object2[0] = scmdbuf;
         // The caller receives a two-element array: index 0 holds the SQL text, and index 1 holds
         // the skip flags for the four parameters.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// dynConstraints is read by position with exact unboxing casts, so a boxed int where a long
      /// is expected throws InvalidCastException. Its order differs from the parameter list: index
      /// 1 is the client id and index 2 is the GUID, while prmP00BJ2 lists the GUID before the
      /// client id.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00BJ2(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] );
         }
         // Cursors 1 and 2 have fixed SQL, so they get the base behaviour.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means the three definitions are built once and then shared through the
         // static def.
         if ( def == null )
         {
            Object[] prmP00BJ2;
            // The order of these entries must match the slot indices of GXv_int1 in
            // conditional_P00BJ2. Reordering one without the other would flag the wrong parameter
            // as skipped.
            prmP00BJ2 = new Object[] {
            new ParDef("@AV11CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV16ApplicationId",GXType.Int64,12,0) ,
            new ParDef("@AV17ApplicationGUID",GXType.NChar,40,0) ,
            new ParDef("@AV22AppCliId",GXType.NChar,100,0)
            };
            Object[] prmP00BJ3;
            prmP00BJ3 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmP00BJ4;
            prmP00BJ4 = new Object[] {
            new ParDef("@AV11CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV8Application__Id",GXType.Int64,12,0)
            };
            // "scmdbuf" is not SQL. The text for cursor 0 comes from conditional_P00BJ2 through
            // getDynamicStatement. Cursors 1 and 2 filter on the repository and application id,
            // and both read WITH (NOLOCK), without shared locks.
            def = new CursorDef[] {
               new CursorDef("P00BJ2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BJ2,100, GxCacheFrequency.OFF ,false,false ) ,
               new CursorDef("P00BJ3", "SELECT [RepId], [AppId], [AppPropToken], [AppPropId], [AppPropValue] FROM gam.[ApplicationProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BJ3,1, GxCacheFrequency.OFF ,false,true ) ,
               new CursorDef("P00BJ4", "SELECT [AppEnvId], [AppId], [RepId], [AppEnvGUID], [AppEnvName], [AppEnvSrvHttps], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @AV11CacheRepository__Id and [AppId] = @AV8Application__Id ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BJ4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Each case fills buf with 1-based column ordinals shifted by the null flags. For example,
      /// in case 0, column 3 (AppCliId) goes to buf[3] with its flag in buf[4], so column 4
      /// (AppGUID) lands in buf[4]. Column 4 has no null flag, so column 5 lands in buf[5].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 100);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 40);
               ((string[]) buf[5])[0] = rslt.getString(5, 40);
               ((string[]) buf[6])[0] = rslt.getString(6, 254);
               ((bool[]) buf[7])[0] = rslt.wasNull(6);
               ((string[]) buf[8])[0] = rslt.getString(7, 254);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((string[]) buf[10])[0] = rslt.getString(8, 254);
               ((bool[]) buf[11])[0] = rslt.wasNull(8);
               ((string[]) buf[12])[0] = rslt.getString(9, 254);
               ((bool[]) buf[13])[0] = rslt.wasNull(9);
               ((long[]) buf[14])[0] = rslt.getLong(10);
               ((bool[]) buf[15])[0] = rslt.wasNull(10);
               ((long[]) buf[16])[0] = rslt.getLong(11);
               ((bool[]) buf[17])[0] = rslt.wasNull(11);
               ((bool[]) buf[18])[0] = rslt.getBool(12);
               ((bool[]) buf[19])[0] = rslt.getBool(13);
               ((int[]) buf[20])[0] = rslt.getInt(14);
               ((bool[]) buf[21])[0] = rslt.getBool(15);
               ((short[]) buf[22])[0] = rslt.getShort(16);
               ((DateTime[]) buf[23])[0] = rslt.getGXDateTime(17);
               ((bool[]) buf[24])[0] = rslt.wasNull(17);
               ((DateTime[]) buf[25])[0] = rslt.getGXDateTime(18);
               ((bool[]) buf[26])[0] = rslt.wasNull(18);
               ((bool[]) buf[27])[0] = rslt.getBool(19);
               ((string[]) buf[28])[0] = rslt.getString(20, 254);
               ((bool[]) buf[29])[0] = rslt.wasNull(20);
               ((bool[]) buf[30])[0] = rslt.getBool(21);
               ((DateTime[]) buf[31])[0] = rslt.getGXDateTime(22);
               ((bool[]) buf[32])[0] = rslt.wasNull(22);
               ((bool[]) buf[33])[0] = rslt.getBool(23);
               ((bool[]) buf[34])[0] = rslt.wasNull(23);
               ((bool[]) buf[35])[0] = rslt.getBool(24);
               ((bool[]) buf[36])[0] = rslt.wasNull(24);
               ((bool[]) buf[37])[0] = rslt.getBool(25);
               ((bool[]) buf[38])[0] = rslt.wasNull(25);
               ((string[]) buf[39])[0] = rslt.getVarchar(26);
               ((bool[]) buf[40])[0] = rslt.wasNull(26);
               ((string[]) buf[41])[0] = rslt.getVarchar(27);
               ((bool[]) buf[42])[0] = rslt.wasNull(27);
               ((string[]) buf[43])[0] = rslt.getVarchar(28);
               ((bool[]) buf[44])[0] = rslt.wasNull(28);
               ((string[]) buf[45])[0] = rslt.getString(29, 40);
               ((string[]) buf[46])[0] = rslt.getVarchar(30);
               ((bool[]) buf[47])[0] = rslt.wasNull(30);
               ((string[]) buf[48])[0] = rslt.getVarchar(31);
               ((bool[]) buf[49])[0] = rslt.wasNull(31);
               // Case 0 fills buf[0] through buf[49]: 31 columns plus 19 null flags.
               return;
            // ApplicationProp rows carry five columns. Only AppPropValue (column 5) is nullable,
            // so its flag sits in buf[5].
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // AppEnvironment rows: AppEnvId and AppId are read as long, and AppEnvSrvPort (column
            // 8) as a nullable int with its flag in buf[9].
            case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getString(5, 120);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((bool[]) buf[6])[0] = rslt.getBool(6);
               ((string[]) buf[7])[0] = rslt.getString(7, 120);
               ((int[]) buf[8])[0] = rslt.getInt(8);
               ((bool[]) buf[9])[0] = rslt.wasNull(8);
               ((string[]) buf[10])[0] = rslt.getString(9, 120);
               ((bool[]) buf[11])[0] = rslt.wasNull(9);
               ((string[]) buf[12])[0] = rslt.getString(10, 254);
               ((bool[]) buf[13])[0] = rslt.wasNull(10);
               ((string[]) buf[14])[0] = rslt.getString(11, 60);
               ((bool[]) buf[15])[0] = rslt.wasNull(11);
               return;
         }
      }

      /// <summary>
      /// All three reads run against the GAM data store, which matches the gam schema in their SQL.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Binding is left to the base class. For cursor 0, the base class receives the flag array
      /// that conditional_P00BJ2 returned for the parameters whose conditions were left out.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
