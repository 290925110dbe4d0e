/*
 * Holds the twenty-two read statements used to fill a repository cache, all against the GAM data
 * store. The repository row is found by GUID. The other statements filter by the numeric
 * repository id and return: its properties, its enabled authentication types, properties of a
 * named type under or outside a token, whether the anonymous user belongs to it, its server
 * connections, and a named type's full property list, enabled state and GenerationType value.
 * getCursors builds the static definition table on first use and exposes definition i as cursor i.
 * getResults, keyed by the same index, copies each fetched row into buffers laid out in that
 * statement's column order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// Statements of gamloadrepositorycache: the repository row and its properties, its enabled
   /// authentication types and their properties, the anonymous user check, the server connections
   /// and the two-factor rules.
   /// </summary>
   public class gamloadrepositorycache__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position i in the returned array uses def[i] and is read back by case i in getResults.
      /// Inserting or removing a definition therefore shifts every later index in both places.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def starts out null, so building it first keeps the def[i] reads below from throwing
         // NullReferenceException.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
       };
      }

      /// <summary>
      /// Static, so every instance shares it: the first cursorDefinitions call fills it and all
      /// later instances reuse the same twenty-two definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // A 40-character GUID selects the repository row. All later statements take a 32-bit
            // repository id instead.
            Object[] prmP00CL2 ;
            prmP00CL2 = new Object[] {
            new ParDef("@AV30RepositoryGUID",GXType.NChar,40,0)
            } ;
            // Repository id only: P00CL3 returns every property row of the repository, whatever
            // its token.
            Object[] prmP00CL3 ;
            prmP00CL3 = new Object[] {
            new ParDef("@AV12Cach_1Id",GXType.Int32,9,0)
            } ;
            // Only enabled authentication types are cached.
            Object[] prmP00CL4 ;
            prmP00CL4 = new Object[] {
            new ParDef("@AV12Cach_1Id",GXType.Int32,9,0)
            } ;
            // The properties of the current type under the given token.
            Object[] prmP00CL5 ;
            prmP00CL5 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            // This list and the twelve after it repeat the P00CL5 parameters exactly: repository
            // id, 60-character type name and 40-character token. Each is a separate array object
            // used by its own statement.
            Object[] prmP00CL6 ;
            prmP00CL6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            // Suffixes run two ahead of the def and case index: prmP00CL7 feeds def[5], which is
            // read back by case 5.
            Object[] prmP00CL7 ;
            prmP00CL7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            Object[] prmP00CL8 ;
            prmP00CL8 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            Object[] prmP00CL9 ;
            prmP00CL9 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            Object[] prmP00CL10 ;
            prmP00CL10 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            Object[] prmP00CL11 ;
            prmP00CL11 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            // Same three values as its neighbours, but P00CL12 compares the token with <> instead
            // of =. Here the token names the rows to leave out.
            Object[] prmP00CL12 ;
            prmP00CL12 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            Object[] prmP00CL13 ;
            prmP00CL13 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            Object[] prmP00CL14 ;
            prmP00CL14 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            Object[] prmP00CL15 ;
            prmP00CL15 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            // P00CL16 is the second statement that uses <> on the token, so this token is also an
            // exclusion.
            Object[] prmP00CL16 ;
            prmP00CL16 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            Object[] prmP00CL17 ;
            prmP00CL17 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            Object[] prmP00CL18 ;
            prmP00CL18 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_1Name",GXType.NChar,60,0) ,
            new ParDef("@AV25RepAutTypePropToken",GXType.NChar,40,0)
            } ;
            // The anonymous user's 40-character GUID comes first and the repository id second,
            // matching the order of P00CL19's placeholders.
            Object[] prmP00CL19 ;
            prmP00CL19 = new Object[] {
            new ParDef("@AV12Cach_1Anonymoususerguid",GXType.NChar,40,0) ,
            new ParDef("@AV12Cach_2Id",GXType.Int32,9,0)
            } ;
            // Repository id alone: P00CL20 returns every server connection of the repository.
            Object[] prmP00CL20 ;
            prmP00CL20 = new Object[] {
            new ParDef("@AV12Cach_1Id",GXType.Int32,9,0)
            } ;
            // Every property row of the type; the two-factor rules are the ones whose token names a rule.
            Object[] prmP00CL21 ;
            prmP00CL21 = new Object[] {
            new ParDef("@AV12Cach_1Id",GXType.Int32,9,0) ,
            new ParDef("@AV29Repo_2Name",GXType.NChar,60,0)
            } ;
            // Repository id plus a 60-character type name; P00CL22 returns that type only when it
            // is enabled.
            Object[] prmP00CL22 ;
            prmP00CL22 = new Object[] {
            new ParDef("@AV12Cach_1Id",GXType.Int32,9,0) ,
            new ParDef("@AV46TwoF_2Authenticationtypena",GXType.NChar,60,0)
            } ;
            // The code generation type of the second-factor method.
            Object[] prmP00CL23 ;
            prmP00CL23 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NChar,60,0)
            } ;
            // Only P00CL2, P00CL19, P00CL22 and P00CL23 use TOP 1 and so yield at most one row;
            // the others return every matching row. Every statement reads WITH (NOLOCK), so it
            // takes no shared locks and can see rows from transactions not yet committed.
            def= new CursorDef[] {
                new CursorDef("P00CL2", "SELECT TOP 1 [RepGUID], [RepVer], [RepUpg], [RepId], [RepNameSpace], [RepName], [RepDsc], [RepDefAutTypeName], [RepUserIdentification], [RepUserTimeToUnblock], [RepUserEmailUnique], [RepAllowOauthAccess], [RepGenAud], [RepGenSesSta], [RepUserActType], [RepUserActTimeOut], [RepUserRemMeType], [RepUserRemMeTimeOut], [RepUserRecPwdKeyTimeOut], [RepUserChrMinLog], [RepUserAttLogLockUser], [RepUserAttLogLockSession], [RepUserSessionCacheTimeout], [RepUserEmailSecAdm], [RepCanRegUser], [RepGiveAnoSes], [RepKeepSesOnlyOriIP], [RepAnoUserGUID], [RepDefRoleId], [RepDefSecPolId], [RepUserReqPwd], [RepUserReqEmail], [RepUserReqFirstName], [RepUserReqLastName], [RepUserReqBir], [RepUserReqGen], [RepUserReqPhone], [RepUserReqAddress], [RepUserReqCity], [RepUserReqState], [RepUserReqCountry], [RepUserReqPostCode], [RepUserReqLng], [RepUserReqTimeZone], [RepUserReqPhoto] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepGUID] = @AV30RepositoryGUID ORDER BY [RepGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00CL3", "SELECT [RepId], [RepPropToken], [RepPropId], [RepPropVal] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @AV12Cach_1Id ORDER BY [RepId], [RepPropId], [RepPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL4", "SELECT [RepId], [AutTypeIsEna], [AutTypeType], [AutTypeFunc], [AutTypeName], [AutTypeDsc] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE ([RepId] = @AV12Cach_1Id) AND ([AutTypeIsEna] = 1) ORDER BY [RepId], [AutTypeName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL5", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL6", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL7", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL8", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL9", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL10", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL11", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL11,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL12", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] <> @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL12,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL13", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL13,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL14", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL14,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL15", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL15,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL16", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] <> @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL16,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL17", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL17,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL18", "SELECT [RepId], [AutTypePropToken], [AutTypeName], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AV29Repo_1Name) AND ([AutTypePropToken] = @AV25RepAutTypePropToken) ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL18,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL19", "SELECT TOP 1 [UserGUID], [RepId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @AV12Cach_1Anonymoususerguid and [RepId] = @AV12Cach_2Id ORDER BY [UserGUID], [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL19,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00CL20", "SELECT [RepId], [RepConName], [RepConUser], [RepConKey], [RepConPwd], [RepConLng], [RepConSrvSpecify], [RepConChaExpire], [RepConChaDate], [RepConChaSrv], [RepConCha] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @AV12Cach_1Id ORDER BY [RepId], [RepConName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL20,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL21", "SELECT [AutTypePropId], [AutTypeName], [RepId], [AutTypePropToken], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE [RepId] = @AV12Cach_1Id and [AutTypeName] = @AV29Repo_2Name ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL21,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00CL22", "SELECT TOP 1 [AutTypeName], [RepId], [AutTypeIsEna], [AutTypeType] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE ([RepId] = @AV12Cach_1Id and [AutTypeName] = @AV46TwoF_2Authenticationtypena) AND ([AutTypeIsEna] = 1) ORDER BY [RepId], [AutTypeName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL22,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00CL23", "SELECT TOP 1 [RepId], [AutTypeName], [AutTypePropToken], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [AutTypeName] = @AutTypeName) AND ([AutTypePropId] = 'GenerationType') ORDER BY [RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL23,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Called per fetched row with a cursor index from getCursors. Each buf entry is cast to a
      /// typed array and only element 0 is written. The caller must therefore pass arrays of
      /// exactly these types in this order, or the cast throws InvalidCastException. Each nullable
      /// column is followed by its flag, which pushes every later column one slot further.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // An index outside 0 to 21 matches no case and leaves the buffers untouched.
         switch ( cursor )
         {
               // P00CL2, the repository row: 45 columns fill 51 slots because columns 7, 8, 24,
               // 28, 29 and 30 each add a null flag. Worked example: column 45 lands in buf[45 - 1
               // + 6] = buf[50]. Column 29 is read as a long into buf[32], while column 30 beside
               // it is an int in buf[34].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 60);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 60);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getString(9, 20);
                  ((int[]) buf[11])[0] = rslt.getInt(10);
                  ((bool[]) buf[12])[0] = rslt.getBool(11);
                  ((bool[]) buf[13])[0] = rslt.getBool(12);
                  ((string[]) buf[14])[0] = rslt.getString(13, 20);
                  ((string[]) buf[15])[0] = rslt.getString(14, 20);
                  ((string[]) buf[16])[0] = rslt.getString(15, 1);
                  ((int[]) buf[17])[0] = rslt.getInt(16);
                  ((string[]) buf[18])[0] = rslt.getString(17, 20);
                  ((short[]) buf[19])[0] = rslt.getShort(18);
                  ((int[]) buf[20])[0] = rslt.getInt(19);
                  ((short[]) buf[21])[0] = rslt.getShort(20);
                  ((short[]) buf[22])[0] = rslt.getShort(21);
                  ((short[]) buf[23])[0] = rslt.getShort(22);
                  ((int[]) buf[24])[0] = rslt.getInt(23);
                  ((string[]) buf[25])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[26])[0] = rslt.wasNull(24);
                  ((bool[]) buf[27])[0] = rslt.getBool(25);
                  ((bool[]) buf[28])[0] = rslt.getBool(26);
                  ((bool[]) buf[29])[0] = rslt.getBool(27);
                  ((string[]) buf[30])[0] = rslt.getString(28, 40);
                  ((bool[]) buf[31])[0] = rslt.wasNull(28);
                  ((long[]) buf[32])[0] = rslt.getLong(29);
                  ((bool[]) buf[33])[0] = rslt.wasNull(29);
                  ((int[]) buf[34])[0] = rslt.getInt(30);
                  ((bool[]) buf[35])[0] = rslt.wasNull(30);
                  ((bool[]) buf[36])[0] = rslt.getBool(31);
                  ((bool[]) buf[37])[0] = rslt.getBool(32);
                  ((bool[]) buf[38])[0] = rslt.getBool(33);
                  ((bool[]) buf[39])[0] = rslt.getBool(34);
                  ((bool[]) buf[40])[0] = rslt.getBool(35);
                  ((bool[]) buf[41])[0] = rslt.getBool(36);
                  ((bool[]) buf[42])[0] = rslt.getBool(37);
                  ((bool[]) buf[43])[0] = rslt.getBool(38);
                  ((bool[]) buf[44])[0] = rslt.getBool(39);
                  ((bool[]) buf[45])[0] = rslt.getBool(40);
                  ((bool[]) buf[46])[0] = rslt.getBool(41);
                  ((bool[]) buf[47])[0] = rslt.getBool(42);
                  ((bool[]) buf[48])[0] = rslt.getBool(43);
                  ((bool[]) buf[49])[0] = rslt.getBool(44);
                  ((bool[]) buf[50])[0] = rslt.getBool(45);
                  return;
               // P00CL3, repository properties: rows arrive sorted by property id and then token.
               // Only the value column can be null, and its flag goes in buf[4].
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // P00CL4 filters on AutTypeIsEna = 1, so buf[1] is always true for rows fetched
               // here. Types come in name order, and only the description in column 6 carries a
               // null flag.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 60);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               // P00CL5: properties of one type under one token, sorted by property id. Cases 3 to
               // 16 share this layout because P00CL5 to P00CL18 select the same five columns in
               // the same order. The order is repository id, token, type name, property id, then
               // the nullable value with its flag in buf[5].
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P00CL6 to P00CL11 repeat P00CL5's SQL word for word. Only the cursor index, and
               // so the values the caller binds to it, tells them apart.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P00CL12 returns every property of the type except those under the given token.
               // The buffer layout is unchanged from case 3.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P00CL13 to P00CL15 go back to the equality lookup of P00CL5, with the same five
               // columns and flag.
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P00CL16 again returns every property of the type outside the given token, with
               // the same five slots plus flag.
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P00CL17 and P00CL18 close the run of fourteen identical layouts with plain
               // equality lookups.
               case 15 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P00CL19: both columns simply echo the filter values, so a fetched row only shows
               // that the anonymous user is linked to the repository. TOP 1 keeps it to at most
               // one row.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // P00CL20, server connections ordered by name: columns 1 to 8 fill buf[0]..buf[7].
               // Columns 9, 10 and 11 are nullable, so they land in buf[8], buf[10] and buf[12],
               // each with its flag right after.
               case 18 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 120);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getString(4, 32);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((string[]) buf[10])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((string[]) buf[12])[0] = rslt.getString(11, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  return;
               // P00CL21 selects the property id first, so here buf[0] is the property id, buf[1]
               // the type name and buf[2] the repository id. In cases 3 to 16 the repository id
               // comes first instead.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P00CL22 only returns an enabled type, so buf[2] is always true when a row is
               // fetched. None of its four columns is nullable, so there are no flags.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  return;
               // P00CL23: the property id GenerationType is fixed in the SQL. With TOP 1 and
               // ordering by token, the row with the lowest token wins when several tokens hold
               // that property. The type name comes before the token here, so buf[1] is the name
               // and buf[2] the token.
               case 21 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

      /// <summary>
      /// Every cursor of this helper runs against the data store named GAM.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Nothing here depends on the cursor index; parameter handling for all twenty-two statements
      /// is passed to the base class unchanged.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
