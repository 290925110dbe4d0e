/*
 * Supplies the SQL statements used while creating a repository, as cursors for the GAM data store.
 * The first reads check that a master repository and its authentication type exist, and that the
 * repository to copy from, its application and its administrator role exist. Further reads list
 * the repositories already using the namespace, fetch a stored connection and find the
 * administrator user. Inserts then write the repository row and its properties. Later reads
 * collect the source repository's default policy, default and administrator roles, all roles and
 * role memberships, and a final update sets the enabled flag of one authentication type. Cursor 7
 * gets its SQL at run time from conditional_P00DR9.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   /// <summary>
   /// Statements of gamrepositorynewinternal: checks of the master and template repositories,
   /// the namespace check, the insert of the repository and its properties, the copy of policies
   /// and roles, and the update that disables the local authentication type.
   /// </summary>
   public class gamrepositorynewinternal__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// P00DR9 looks for the administrator under the authentication type of the master
      /// repository when there is one, else under the default type.
      /// </summary>
      protected Object[] conditional_P00DR9( IGxContext context ,
                                             int AV38RepositoryCreate_gxTpr_Authenticationmasterrepositoryid ,
                                             string A358UserAutTypeName ,
                                             string AV20DefAutTypeName ,
                                             string AV70UserAdminAuthenticationTypeName ,
                                             string A40UserName ,
                                             string AV38RepositoryCreate_gxTpr_Administratorusername ,
                                             string AV38RepositoryCreate_gxTpr_Namespace ,
                                             string A437UserNameSpace )
      {
         // The where clause is collected separately so that conditions can be added or left out
         // before it is joined to the select list.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf ;
         // GXv_int5 has one slot per entry of prmP00DR9, in the same order; a slot set to 1 marks
         // the parameter whose condition was left out of the statement.
         short[] GXv_int5 = new short[4] ;
         // The returned pair is the finished command text followed by that flag array.
         Object[] GXv_Object6 = new Object[2] ;
         scmdbuf = "SELECT [UserName], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK)" ;
         // Namespace and administrator user name filter every form of this query.
         AddWhere(sWhereString, "([UserNameSpace] = @AV38Repo_1Namespace)");
         AddWhere(sWhereString, "([UserName] = @AV38Repo_2Administratorusername)");
         // With no master repository (id 0), the user must belong to the default authentication
         // type.
         if ( AV38RepositoryCreate_gxTpr_Authenticationmasterrepositoryid == 0 )
         {
            AddWhere(sWhereString, "([UserAutTypeName] = @AV20DefAutTypeName)");
         }
         else
         {
            // A master repository is set, so the third parameter, @AV20DefAutTypeName, has no
            // condition and is flagged.
            GXv_int5[2] = 1;
         }
         // This repeats the same test reversed, so exactly one of the two type conditions ends up
         // in the statement. For example, id 0 gives flags {0,0,0,1} and a filter on
         // @AV20DefAutTypeName. Id 5 gives flags {0,0,1,0} and a filter on
         // @AV70UserAdminAuthenticationTypeName.
         if ( AV38RepositoryCreate_gxTpr_Authenticationmasterrepositoryid != 0 )
         {
            AddWhere(sWhereString, "([UserAutTypeName] = @AV70UserAdminAuthenticationTypeName)");
         }
         else
         {
            GXv_int5[3] = 1;
         }
         // The SELECT list here must stay in step with case 7 of getResults, which reads these
         // four columns by position.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [UserNameSpace], [UserAutTypeName], [UserName]";
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Returns the command text and parameter flags for a cursor whose SQL is built at run time.
      /// dynConstraints carries the master repository id followed by the seven strings, in the
      /// order conditional_P00DR9 declares them. The casts throw if a caller passes the values in
      /// another order or with another type, and an int that has been boxed as another numeric type
      /// also fails to unbox.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               // Case 7 must remain the position of P00DR9 in def and getCursors.
               case 7 :
                     return conditional_P00DR9(context, (int)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
         }
         // Any other cursor goes to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Array position is the cursor number used by getDynamicStatement, getResults and
      /// setParameters, so reordering here breaks all three. The inserts P00DR10 to P00DR14 are
      /// wrapped in UpdateCursor like the two updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def is null until cursorDefinitions has run at least once.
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
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new UpdateCursor(def[20])
       };
      }

      /// <summary>
      /// Static, so one array of definitions serves every instance once it is built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Definitions are built only on the first call; later calls keep the existing array.
         if ( def == null )
         {
            // Each list names its statement's placeholders in the order they occur, with type,
            // length and decimals. A list may serve several statements that use the same
            // placeholders.
            Object[] prmP00DR2 ;
            prmP00DR2 = new Object[] {
            new ParDef("@AV38Repo_1Authenticationmasterr",GXType.Int32,9,0)
            } ;
            Object[] prmP00DR3 ;
            prmP00DR3 = new Object[] {
            new ParDef("@AV38Repo_1Authenticationmasterr",GXType.Int32,9,0) ,
            new ParDef("@AV38Repo_2Authenticationmastera",GXType.NChar,60,0)
            } ;
            // P00DR4, P00DR5 and P00DR6 all select from the repository given as the copy source.
            Object[] prmP00DR4 ;
            prmP00DR4 = new Object[] {
            new ParDef("@AV38Repo_1Copyfromrepositoryid",GXType.Int32,9,0)
            } ;
            Object[] prmP00DR5 ;
            prmP00DR5 = new Object[] {
            new ParDef("@AV38Repo_1Copyfromrepositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV38Repo_2Copyfromapplicationid",GXType.Decimal,12,0)
            } ;
            Object[] prmP00DR6 ;
            prmP00DR6 = new Object[] {
            new ParDef("@AV38Repo_1Copyfromrepositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV38Repo_2Administratorroleid",GXType.Decimal,12,0)
            } ;
            Object[] prmP00DR7 ;
            prmP00DR7 = new Object[] {
            new ParDef("@AV38Repo_1Namespace",GXType.NChar,60,0)
            } ;
            // @RepId here is the RepositoryConnection key column, bound together with the
            // connection name and user name.
            Object[] prmP00DR8 ;
            prmP00DR8 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AV16Connection__Name",GXType.NVarChar,120,0) ,
            new ParDef("@AV16Connection__Username",GXType.NVarChar,100,0)
            } ;
            // The four entries line up with the four slots of the flag array built in
            // conditional_P00DR9. The last two are alternatives, and only one of them appears in
            // any built statement.
            Object[] prmP00DR9 ;
            prmP00DR9 = new Object[] {
            new ParDef("@AV38Repo_1Namespace",GXType.NChar,60,0) ,
            new ParDef("@AV38Repo_2Administratorusername",GXType.NVarChar,100,60) ,
            new ParDef("@AV20DefAutTypeName",GXType.NChar,60,0) ,
            new ParDef("@AV70UserAdminAuthenticationTypeName",GXType.NChar,60,0)
            } ;
            // The 45 entries follow the column list of the repository insert one for one, so a new
            // column has to be added at the same position in both. Only RepDefAutTypeName and
            // RepDsc are declared nullable.
            Object[] prmP00DR10 ;
            prmP00DR10 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepVer",GXType.NVarChar,60,0) ,
            new ParDef("@RepUpg",GXType.NVarChar,60,0) ,
            new ParDef("@RepDefAutTypeName",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@RepUserActType",GXType.NChar,1,0) ,
            new ParDef("@RepUserActTimeOut",GXType.Int32,9,0) ,
            new ParDef("@RepGenAud",GXType.NChar,20,0) ,
            new ParDef("@RepUserRemMeTimeOut",GXType.Int16,4,0) ,
            new ParDef("@RepGenSesSta",GXType.NChar,20,0) ,
            new ParDef("@RepUserChrMinLog",GXType.Int16,4,0) ,
            new ParDef("@RepGUID",GXType.NChar,40,0) ,
            new ParDef("@RepCanRegUser",GXType.Boolean,4,0) ,
            new ParDef("@RepUserRemMeType",GXType.NChar,20,0) ,
            new ParDef("@RepGiveAnoSes",GXType.Boolean,4,0) ,
            new ParDef("@RepCreDate",GXType.DateTime,10,5) ,
            new ParDef("@RepCreUser",GXType.NVarChar,250,60) ,
            new ParDef("@RepUpdDate",GXType.DateTime,10,5) ,
            new ParDef("@RepUpdUser",GXType.NVarChar,250,60) ,
            new ParDef("@RepNameSpace",GXType.NChar,60,0) ,
            new ParDef("@RepUserRecPwdKeyTimeOut",GXType.Int32,9,0) ,
            new ParDef("@RepUserReqPwd",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqEmail",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqFirstName",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqLastName",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqBir",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqGen",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqPhone",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqAddress",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqCity",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqState",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqCountry",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqPostCode",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqLng",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqTimeZone",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqPhoto",GXType.Boolean,4,0) ,
            new ParDef("@RepUserAttLogLockUser",GXType.Int16,4,0) ,
            new ParDef("@RepUserAttLogLockSession",GXType.Int16,4,0) ,
            new ParDef("@RepDsc",GXType.NVarChar,254,40){Nullable=true} ,
            new ParDef("@RepUserTimeToUnblock",GXType.Int32,9,0) ,
            new ParDef("@RepName",GXType.NChar,60,0) ,
            new ParDef("@RepUserEmailUnique",GXType.Boolean,4,0) ,
            new ParDef("@RepAllowOauthAccess",GXType.Boolean,4,0) ,
            new ParDef("@RepUserIdentification",GXType.NChar,20,0) ,
            new ParDef("@RepKeepSesOnlyOriIP",GXType.Boolean,4,0) ,
            new ParDef("@RepUserSessionCacheTimeout",GXType.Int32,9,0)
            } ;
            // The four property inserts (P00DR11 to P00DR14) share one statement and one list.
            Object[] prmP00DR11 ;
            // RepPropVal, up to 2048 characters, is the only value here declared nullable.
            prmP00DR11 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepPropId",GXType.NChar,60,0) ,
            new ParDef("@RepPropToken",GXType.NChar,60,0) ,
            new ParDef("@RepPropVal",GXType.NVarChar,2048,0){Nullable=true}
            } ;
            // P00DR15, P00DR16, P00DR17, P00DR20 and P00DR21 filter only on the source repository
            // id, so all five bind this one list.
            Object[] prmP00DR15 ;
            prmP00DR15 = new Object[] {
            new ParDef("@AV38Repo_1Copyfromrepositoryid",GXType.Int32,9,0)
            } ;
            // P00DR18 and P00DR19 run the same role lookup, once with the default role id and once
            // with the administrator role id, each returning that role's GUID.
            Object[] prmP00DR18 ;
            prmP00DR18 = new Object[] {
            new ParDef("@AV38Repo_1Copyfromrepositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV18DefaultRoleId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00DR19 ;
            prmP00DR19 = new Object[] {
            new ParDef("@AV38Repo_1Copyfromrepositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV10AdminRoleId",GXType.Decimal,12,0)
            } ;
            // The new enabled value is bound first, followed by the repository id and the
            // authentication type name that pick the row.
            Object[] prmP00DR22 ;
            prmP00DR22 = new Object[] {
            new ParDef("@AutTypeIsEna",GXType.Boolean,4,0) ,
            new ParDef("@AV32RepId",GXType.Int32,9,0) ,
            new ParDef("@AV20DefAutTypeName",GXType.NChar,60,0)
            } ;
            // P00DR2 and P00DR4 only confirm that a repository id exists. P00DR3, P00DR5 and
            // P00DR6 confirm that an authentication type, application or role belongs to the given
            // repository. Reads without TOP, namely P00DR3, P00DR7, P00DR9, P00DR16, P00DR20 and
            // P00DR21, may return several rows. WITH (NOLOCK) lets the reads proceed without
            // waiting on other transactions' locks, so they may see uncommitted rows. P00DR11 to
            // P00DR14 run the same insert text and are told apart only by their position.
            def= new CursorDef[] {
                new CursorDef("P00DR2", "SELECT TOP 1 [RepId], [RepNameSpace] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @AV38Repo_1Authenticationmasterr ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DR3", "SELECT [AutTypeName], [RepId] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @AV38Repo_1Authenticationmasterr and [AutTypeName] = @AV38Repo_2Authenticationmastera ORDER BY [RepId], [AutTypeName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00DR4", "SELECT TOP 1 [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @AV38Repo_1Copyfromrepositoryid ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DR5", "SELECT TOP 1 [AppId], [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @AV38Repo_1Copyfromrepositoryid and [AppId] = @AV38Repo_2Copyfromapplicationid ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DR6", "SELECT TOP 1 [RoleId], [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @AV38Repo_1Copyfromrepositoryid and [RoleId] = @AV38Repo_2Administratorroleid ORDER BY [RepId], [RoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DR7", "SELECT [RepId], [RepNameSpace], [RepDsc], [RepCreDate], [RepVer], [RepUpg] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepNameSpace] = @AV38Repo_1Namespace ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00DR8", "SELECT TOP 1 [RepId], [RepConUser], [RepConName], [RepConKey], [RepConPwd] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE ([RepId] = @RepId) AND ([RepConName] = @AV16Connection__Name) AND ([RepConUser] = @AV16Connection__Username) ORDER BY [RepId], [RepConName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DR9", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00DR10", "INSERT INTO gam.[Repository]([RepId], [RepVer], [RepUpg], [RepDefAutTypeName], [RepUserActType], [RepUserActTimeOut], [RepGenAud], [RepUserRemMeTimeOut], [RepGenSesSta], [RepUserChrMinLog], [RepGUID], [RepCanRegUser], [RepUserRemMeType], [RepGiveAnoSes], [RepCreDate], [RepCreUser], [RepUpdDate], [RepUpdUser], [RepNameSpace], [RepUserRecPwdKeyTimeOut], [RepUserReqPwd], [RepUserReqEmail], [RepUserReqFirstName], [RepUserReqLastName], [RepUserReqBir], [RepUserReqGen], [RepUserReqPhone], [RepUserReqAddress], [RepUserReqCity], [RepUserReqState], [RepUserReqCountry], [RepUserReqPostCode], [RepUserReqLng], [RepUserReqTimeZone], [RepUserReqPhoto], [RepUserAttLogLockUser], [RepUserAttLogLockSession], [RepDsc], [RepUserTimeToUnblock], [RepName], [RepUserEmailUnique], [RepAllowOauthAccess], [RepUserIdentification], [RepKeepSesOnlyOriIP], [RepUserSessionCacheTimeout]) VALUES(@RepId, @RepVer, @RepUpg, @RepDefAutTypeName, @RepUserActType, @RepUserActTimeOut, @RepGenAud, @RepUserRemMeTimeOut, @RepGenSesSta, @RepUserChrMinLog, @RepGUID, @RepCanRegUser, @RepUserRemMeType, @RepGiveAnoSes, @RepCreDate, @RepCreUser, @RepUpdDate, @RepUpdUser, @RepNameSpace, @RepUserRecPwdKeyTimeOut, @RepUserReqPwd, @RepUserReqEmail, @RepUserReqFirstName, @RepUserReqLastName, @RepUserReqBir, @RepUserReqGen, @RepUserReqPhone, @RepUserReqAddress, @RepUserReqCity, @RepUserReqState, @RepUserReqCountry, @RepUserReqPostCode, @RepUserReqLng, @RepUserReqTimeZone, @RepUserReqPhoto, @RepUserAttLogLockUser, @RepUserAttLogLockSession, @RepDsc, @RepUserTimeToUnblock, @RepName, @RepUserEmailUnique, @RepAllowOauthAccess, @RepUserIdentification, @RepKeepSesOnlyOriIP, @RepUserSessionCacheTimeout)", GxErrorMask.GX_NOMASK,prmP00DR10)
               ,new CursorDef("P00DR11", "INSERT INTO gam.[RepositoryProp]([RepId], [RepPropId], [RepPropToken], [RepPropVal]) VALUES(@RepId, @RepPropId, @RepPropToken, @RepPropVal)", GxErrorMask.GX_NOMASK,prmP00DR11)
               ,new CursorDef("P00DR12", "INSERT INTO gam.[RepositoryProp]([RepId], [RepPropId], [RepPropToken], [RepPropVal]) VALUES(@RepId, @RepPropId, @RepPropToken, @RepPropVal)", GxErrorMask.GX_NOMASK,prmP00DR11)
               ,new CursorDef("P00DR13", "INSERT INTO gam.[RepositoryProp]([RepId], [RepPropId], [RepPropToken], [RepPropVal]) VALUES(@RepId, @RepPropId, @RepPropToken, @RepPropVal)", GxErrorMask.GX_NOMASK,prmP00DR11)
               ,new CursorDef("P00DR14", "INSERT INTO gam.[RepositoryProp]([RepId], [RepPropId], [RepPropToken], [RepPropVal]) VALUES(@RepId, @RepPropId, @RepPropToken, @RepPropVal)", GxErrorMask.GX_NOMASK,prmP00DR11)
               ,new CursorDef("P00DR15", "SELECT TOP 1 [RepId], [RepDefSecPolId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @AV38Repo_1Copyfromrepositoryid ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR15,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DR16", "SELECT [RepId], [SecPolId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @AV38Repo_1Copyfromrepositoryid ORDER BY [RepId], [SecPolId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR15,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00DR17", "SELECT TOP 1 [RepId], [RepDefRoleId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @AV38Repo_1Copyfromrepositoryid ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR15,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DR18", "SELECT TOP 1 [RoleId], [RepId], [RoleGUID] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @AV38Repo_1Copyfromrepositoryid and [RoleId] = @AV18DefaultRoleId ORDER BY [RepId], [RoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR18,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DR19", "SELECT TOP 1 [RoleId], [RepId], [RoleGUID] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @AV38Repo_1Copyfromrepositoryid and [RoleId] = @AV10AdminRoleId ORDER BY [RepId], [RoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR19,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DR20", "SELECT [RoleGUID], [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @AV38Repo_1Copyfromrepositoryid ORDER BY [RepId], [RoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR15,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00DR21", "SELECT T2.[RoleGUID], T1.[RepId], T1.[RoleMemRoleChild], T1.[RoleMemRoleParent] FROM (gam.[RoleMemRole] T1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[RoleId] = T1.[RoleMemRoleParent]) WHERE T1.[RepId] = @AV38Repo_1Copyfromrepositoryid ORDER BY T1.[RepId], T1.[RoleMemRoleParent], T1.[RoleMemRoleChild] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR15,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00DR22", "UPDATE gam.[AuthenticationType] SET [AutTypeIsEna]=@AutTypeIsEna  WHERE ([RepId] = @AV32RepId) AND ([AutTypeName] = @AV20DefAutTypeName)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DR22)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf, one value per slot, with a wasNull flag
      /// after each nullable column. Cursors 8 to 12 and 20 only write, so they have no case and
      /// nothing is copied.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00DR2 gives the master repository's id and its namespace.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  return;
               // P00DR3 selects the type name before RepId, so the string comes first here.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // P00DR4 returns only the id; finding a row is the check.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Cases 3 and 4 read the application or role id as a long, matching the Decimal(12)
               // parameter it was looked up with, followed by RepId.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // One row per repository using the namespace. RepDsc may be NULL, so its flag goes
               // to buf[3].
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 60);
                  ((string[]) buf[6])[0] = rslt.getString(6, 60);
                  return;
               // The connection row: user and name are read as variable text, RepConKey at a fixed
               // 32 characters and RepConPwd at 254.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 32);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  return;
               // The order follows the SELECT list written in conditional_P00DR9: UserName,
               // UserAutTypeName, UserNameSpace, UserGUID.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
               // buf[2] is true when the source repository's RepDefSecPolId column is NULL.
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // One row per security policy of the source repository.
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // The default role id is read as a long, with its null flag in buf[2].
               case 15 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // P00DR18 and P00DR19 select the same three columns, so one mapping serves both.
               case 16 :
               case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
               // P00DR20 returns RoleGUID first, unlike cases 16 and 17.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Membership rows carry the parent role's GUID from the joined Role table, with its
               // null flag. The child id follows in buf[3] and the parent id in buf[4], both as
               // longs.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
         }
      }

      /// <summary>
      /// Every statement in this class runs against the data store named here.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         // Binding is passed on unchanged; the flags for cursor 7 come from conditional_P00DR9
         // through getDynamicStatement.
         base.setParameters(cursor, rslt, parms);
      }

   }

}
