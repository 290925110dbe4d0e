/*
 * Collects, into one flat list, the ids of a role and of every role reachable below it through
 * role membership in one repository. executePrivate first looks up the role in the given
 * repository and adds its id to the list. It then reads the role's direct children that are not
 * yet in the list. For each child it runs a fresh instance recursively, seeds it through
 * AV16AncestorRoles with the list built so far, and merges back any new ids. AV12RoleHierarchy is
 * the shared state, so initialize must run after AV16AncestorRoles is set and before
 * executePrivate, because it rebuilds the list from those seeded ids.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Each instance handles one role, and executePrivate creates a child instance, sharing this
   /// instance's context, for each child row it reads.
   /// </summary>
   public class dp_getlistofrolehierarchy : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and marks the instance as main, so
      /// cleanup closes the connections it opened.
      /// </summary>
      public dp_getlistofrolehierarchy( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used for nested calls, including the recursive one in executePrivate; IsMain stays false,
      /// so cleanup leaves the shared connections open for the caller.
      /// </summary>
      public dp_getlistofrolehierarchy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The caller receives the list that executePrivate built; it holds only the seeded ancestor
      /// ids, or nothing at top level, when the role is not found in the repository.
      /// </summary>
      public void execute( int aP0_pRepId ,
                           long aP1_pRoleId ,
                           out GxSimpleCollection<long> aP2_RoleHierarchy )
      {
         this.AV10pRepId = aP0_pRepId;
         this.AV11pRoleId = aP1_pRoleId;
         this.AV12RoleHierarchy = new GxSimpleCollection<long>() ;
         initialize();
         executePrivate();
         aP2_RoleHierarchy=this.AV12RoleHierarchy;
      }

      /// <summary>
      /// Wraps execute and returns the built list instead of using an out argument; the
      /// aP2_RoleHierarchy field only serves as the out target.
      /// </summary>
      public GxSimpleCollection<long> executeUdp( int aP0_pRepId ,
                                                  long aP1_pRoleId )
      {
         execute(aP0_pRepId, aP1_pRoleId, out aP2_RoleHierarchy);
         return AV12RoleHierarchy;
      }

      public void executeSubmit( int aP0_pRepId ,
                                 long aP1_pRoleId ,
                                 out GxSimpleCollection<long> aP2_RoleHierarchy )
      {
         dp_getlistofrolehierarchy objdp_getlistofrolehierarchy;
         objdp_getlistofrolehierarchy = new dp_getlistofrolehierarchy();
         objdp_getlistofrolehierarchy.AV10pRepId = aP0_pRepId;
         objdp_getlistofrolehierarchy.AV11pRoleId = aP1_pRoleId;
         objdp_getlistofrolehierarchy.AV12RoleHierarchy = new GxSimpleCollection<long>() ;
         objdp_getlistofrolehierarchy.context.SetSubmitInitialConfig(context);
         objdp_getlistofrolehierarchy.initialize();
         Submit( executePrivateCatch,objdp_getlistofrolehierarchy);
         aP2_RoleHierarchy=this.AV12RoleHierarchy;
      }

      /// <summary>
      /// Writes any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dp_getlistofrolehierarchy)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Example: role 1 has children 2 and 3, and 2 also has child 3. The list becomes [1]. Child
      /// 2's instance returns [1,2,3], which adds 2 and 3. Child 3's instance then finds 3 already
      /// present and adds nothing, so the result is [1,2,3].
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00DZ2 */
         pr_default.execute(0, new Object[] {AV10pRepId, AV11pRoleId});
         // Reads rows while the cursor status is not 101, moving on with readNext at the end of
         // each pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1RepId = P00DZ2_A1RepId[0];
            A2RoleId = P00DZ2_A2RoleId[0];
            // The requested id is tested, not a value taken from the row, so the role itself is
            // added first unless it is already present, as happens to child 3 in the example
            // above.
            AV15tmpRoleId = AV11pRoleId;
            /* Execute user subroutine: 'CHECKROLEHIERARCHY' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            if ( ! AV9IsIn )
            {
               AV12RoleHierarchy.Add(AV15tmpRoleId, 0);
            }
            /* Using cursor P00DZ3 */
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 A19RoleMemRoleChild ,
                                                 AV12RoleHierarchy ,
                                                 A1RepId ,
                                                 AV11pRoleId ,
                                                 A18RoleMemRoleParent } ,
                                                 new int[]{
                                                 4, 3, 4, 4
                                                 }
                                                 } );
            // The dynamic parameters set just above reach conditional_P00DZ3 in that order, and it
            // builds the query text from the current list. Children already collected are
            // therefore left out, which stops a membership cycle, such as 3 having child 1, from
            // recursing forever. The list is read when the query is built, so ids added while its
            // rows are read are not excluded.
            pr_default.execute(1, new Object[] {A1RepId, AV11pRoleId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A19RoleMemRoleChild = P00DZ3_A19RoleMemRoleChild[0];
               A18RoleMemRoleParent = P00DZ3_A18RoleMemRoleParent[0];
               AV14RoleIdCollection.Clear();
               // The child instance shares this context, so it uses the same connections and does
               // not close them in its own cleanup.
               dp_getlistofrolehierarchy objChildHierarchy = new dp_getlistofrolehierarchy(context );
               // Seeding the child with the current list lets it skip every role already collected
               // above it; initialize copies the ids, so the child's additions reach this list
               // only through the merge in S121.
               objChildHierarchy.AV16AncestorRoles = AV12RoleHierarchy;
               // The child's role is the child id from this row, while the repository stays the
               // one originally requested.
               objChildHierarchy.execute( AV10pRepId,  A19RoleMemRoleChild, out  AV14RoleIdCollection) ;
               /* Execute user subroutine: 'CHECKROLEIDCOLLECTION' */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Sets AV9IsIn to whether AV15tmpRoleId already occurs in the list, scanning with a 1-based
      /// index and stopping at the first match; for an empty list it stays false.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECKROLEHIERARCHY' Routine */
         returnInSub = false;
         AV9IsIn = false;
         AV20GXV1 = 1;
         while ( AV20GXV1 <= AV12RoleHierarchy.Count )
         {
            AV8itRoleId = AV12RoleHierarchy.GetNumeric(AV20GXV1);
            if ( AV8itRoleId == AV15tmpRoleId )
            {
               AV9IsIn = true;
               if (true) break;
            }
            AV20GXV1 = (int)(AV20GXV1+1);
         }
      }

      /// <summary>
      /// Merges the ids returned by a child instance into this list, reusing S111 so each id is
      /// added once; the seeded ancestors at the front of the returned list are skipped because
      /// they are already present. Example: list [1,5] and returned [1,5,2,3] add 2, then 3.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKROLEIDCOLLECTION' Routine */
         returnInSub = false;
         AV21GXV2 = 1;
         while ( AV21GXV2 <= AV14RoleIdCollection.Count )
         {
            AV13RoleId = AV14RoleIdCollection.GetNumeric(AV21GXV2);
            AV15tmpRoleId = AV13RoleId;
            /* Execute user subroutine: 'CHECKROLEHIERARCHY' */
            S111 ();
            if (returnInSub) return;
            if ( ! AV9IsIn )
            {
               AV12RoleHierarchy.Add(AV15tmpRoleId, 0);
            }
            AV21GXV2 = (int)(AV21GXV2+1);
         }
      }

      /// <summary>
      /// Closes connections only for a standalone instance; nested and recursive instances leave
      /// them to the caller.
      /// </summary>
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
         // The collection is replaced here, after execute has already assigned one, so the list
         // starts with only the roles already collected by the calling level, if any.
         AV12RoleHierarchy = new GxSimpleCollection<long>();
         // AV16AncestorRoles is set only by a parent instance before it calls execute, so a
         // top-level run starts with an empty list.
         if ( AV16AncestorRoles != null )
         {
            for ( int i = 1 ; i <= AV16AncestorRoles.Count ; i++ )
            {
               AV12RoleHierarchy.Add(AV16AncestorRoles.GetNumeric(i), 0);
            }
         }
         scmdbuf = "";
         P00DZ2_A1RepId = new int[1] ;
         P00DZ2_A2RoleId = new long[1] ;
         P00DZ3_A1RepId = new int[1] ;
         P00DZ3_A19RoleMemRoleChild = new long[1] ;
         P00DZ3_A18RoleMemRoleParent = new long[1] ;
         AV14RoleIdCollection = new GxSimpleCollection<long>();
         // Each cursor index gets one-element arrays that getResults fills for every row read, so
         // their order here must match the column order getResults uses for that cursor.
         pr_default = new DataStoreProvider(context, new dp_getlistofrolehierarchy__default(),
            new Object[][] {
                new Object[] {
               P00DZ2_A1RepId, P00DZ2_A2RoleId
               }
               , new Object[] {
               P00DZ3_A1RepId, P00DZ3_A19RoleMemRoleChild, P00DZ3_A18RoleMemRoleParent
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV10pRepId ;
      private int A1RepId ;
      private int AV20GXV1 ;
      private int AV21GXV2 ;
      private long AV11pRoleId ;
      private long A2RoleId ;
      /// <summary>
      /// The id S111 looks for, set before each call.
      /// </summary>
      private long AV15tmpRoleId ;
      private long A19RoleMemRoleChild ;
      private long A18RoleMemRoleParent ;
      private long AV8itRoleId ;
      private long AV13RoleId ;
      private string scmdbuf ;
      private bool returnInSub ;
      private bool AV9IsIn ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00DZ2_A1RepId ;
      private long[] P00DZ2_A2RoleId ;
      private int[] P00DZ3_A1RepId ;
      private long[] P00DZ3_A19RoleMemRoleChild ;
      private long[] P00DZ3_A18RoleMemRoleParent ;
      private GxSimpleCollection<long> AV14RoleIdCollection ;
      private GxSimpleCollection<long> aP2_RoleHierarchy ;
      private GxSimpleCollection<long> AV12RoleHierarchy ;
      /// <summary>
      /// Ids collected by the parent level and copied into the list by initialize; null at top
      /// level.
      /// </summary>
      private GxSimpleCollection<long> AV16AncestorRoles ;
   }

   /// <summary>
   /// Supplies both cursor definitions, builds the child-role query at run time and copies result
   /// columns into the provider's buffers.
   /// </summary>
   public class dp_getlistofrolehierarchy__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_P00DZ3( IGxContext context ,
                                             long A19RoleMemRoleChild ,
                                             GxSimpleCollection<long> AV12RoleHierarchy ,
                                             int A1RepId ,
                                             long AV11pRoleId ,
                                             long A18RoleMemRoleParent )
      {
         System.Text.StringBuilder whereClause = new System.Text.StringBuilder();
         string statement;
         short[] paramFlags = new short[2];
         Object[] result = new Object[2];
         statement = "SELECT [RepId], [RoleMemRoleChild], [RoleMemRoleParent] FROM gam.[RoleMemRole] WITH (NOLOCK)";
         AddWhere(whereClause, "([RepId] = @RepId and [RoleMemRoleParent] = @AV11pRoleId)");
         AddWhere(whereClause, "(Not ( "+new GxDbmsUtils( new GxSqlServer()).ValueList(AV12RoleHierarchy, "[RoleMemRoleChild] IN (", ")")+"))");
         statement += whereClause.ToString();
         statement += " ORDER BY [RepId], [RoleMemRoleParent]";
         result[0] = statement;
         result[1] = paramFlags;
         return result;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// The casts rely on the element order given to dynParam: child, list, repository, role,
    /// parent.
    /// </summary>
    public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
    {
       switch ( cursor )
       {
             case 1 :
                   return conditional_P00DZ3(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (int)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
        Object[] prmP00DZ2;
        prmP00DZ2 = new Object[] {
        new ParDef("@AV10pRepId",GXType.Int32,9,0) ,
        new ParDef("@AV11pRoleId",GXType.Int64,12,0)
        };
        Object[] prmP00DZ3;
        prmP00DZ3 = new Object[] {
        new ParDef("@RepId",GXType.Int32,9,0) ,
        new ParDef("@AV11pRoleId",GXType.Int64,12,0)
        };
        // Cursor 0 uses fixed SQL, while cursor 1's text comes from getDynamicStatement.
        def= new CursorDef[] {
            new CursorDef("P00DZ2", "SELECT [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE ([RepId] = @AV10pRepId) AND ([RoleId] = @AV11pRoleId) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DZ2,100, GxCacheFrequency.TIME_TO_TIME,true,false )
           ,new CursorDef("P00DZ3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DZ3,100, GxCacheFrequency.TIME_TO_TIME,true,false )
        };
       }
    }

    /// <summary>
    /// Column indexes are 1-based, and buf holds the arrays registered for that cursor in
    /// initialize, so each row overwrites element 0.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
