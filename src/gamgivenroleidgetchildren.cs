/*
 * Collects every role reachable below a given role in one repository, walking role memberships
 * depth first. executePrivate reads the child memberships of RoleId through cursor 0, builds a
 * SdtRoleSDT for each child, and S111 adds it to the shared Roles collection only when no role
 * with the same id is already there. Each newly added child is explored by a nested instance that
 * receives the same Roles collection by reference, so the collection grows over the whole walk and
 * its duplicate check stops repeated visits, cycles included. Errors from nested calls are merged
 * into the caller's Errors collection through gamconcaterrors.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API;
public class gamgivenroleidgetchildren : GeneXus.Procedure.GXProcedure
{
   public gamgivenroleidgetchildren( )
   {
      context = new GeneXus.Application.GxContext( );
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( this.context);
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Used by the recursive call in executePrivate: nested instances share the caller's context,
   /// and IsMain false stops their cleanup from closing its connections.
   /// </summary>
   public gamgivenroleidgetchildren( GeneXus.Application.IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
   }

   /// <summary>
   /// Roles and Errors are passed by ref and read back after the run, so a caller may pass a
   /// collection that already holds roles; those count as found and are neither added again nor
   /// explored.
   /// </summary>
   public void execute( int aP0_RepId ,
                        long aP1_RoleId ,
                        ref GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                        ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      this.AV8RepId = aP0_RepId;
      this.AV15RoleId = aP1_RoleId;
      this.AV17Roles = aP2_Roles;
      this.AV11Errors = aP3_Errors;
      initialize();
      executePrivate();
      aP2_Roles=this.AV17Roles;
      aP3_Errors=this.AV11Errors;
   }

   /// <summary>
   /// Passes the instance field aP3_Errors as the errors collection and returns AV11Errors, the
   /// collection the run filled.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepId ,
                                                    long aP1_RoleId ,
                                                    ref GXBaseCollection<SdtRoleSDT> aP2_Roles )
   {
      execute(aP0_RepId, aP1_RoleId, ref aP2_Roles, ref aP3_Errors);
      return AV11Errors ;
   }

   public void executeSubmit( int aP0_RepId ,
                              long aP1_RoleId ,
                              ref GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                              ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      gamgivenroleidgetchildren objgamgivenroleidgetchildren = new gamgivenroleidgetchildren();
      objgamgivenroleidgetchildren.AV8RepId = aP0_RepId;
      objgamgivenroleidgetchildren.AV15RoleId = aP1_RoleId;
      objgamgivenroleidgetchildren.AV17Roles = aP2_Roles;
      objgamgivenroleidgetchildren.AV11Errors = aP3_Errors;
      objgamgivenroleidgetchildren.context.SetSubmitInitialConfig(context);
      objgamgivenroleidgetchildren.initialize();
      // The submitted copy works on the same role collection reference, and the values copied back
      // are that copy's fields.
      Submit( executePrivateCatch,objgamgivenroleidgetchildren);
      aP2_Roles=objgamgivenroleidgetchildren.AV17Roles;
      aP3_Errors=objgamgivenroleidgetchildren.AV11Errors;
   }

   /// <summary>
   /// Wrapper passed to Submit: any exception from executePrivate is written to the event log and
   /// then rethrown unchanged.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gamgivenroleidgetchildren)stateInfo).executePrivate();
      }
      catch (Exception e)
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
         throw ;
      }
   }

   /// <summary>
   /// Cursor 0 is opened with the repository id and the parent role id; status 101 marks the end of
   /// its rows, and readNext moves to the next child membership.
   /// </summary>
   void executePrivate( )
   {
      /* Using cursor P00BM2 */
      pr_default.execute(0, new Object[] {AV8RepId, AV15RoleId});
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Each fetch leaves the row's values in element 0 of the buffer arrays that initialize
         // registered with the provider, and the n-prefixed flags are the matching null
         // indicators.
         A18RoleMemRoleParent = P00BM2_A18RoleMemRoleParent[0];
         A1RepId = P00BM2_A1RepId[0];
         A19RoleMemRoleChild = P00BM2_A19RoleMemRoleChild[0];
         A1045RoleGUIDChild = P00BM2_A1045RoleGUIDChild[0];
         A1046RoleExtIdChild = P00BM2_A1046RoleExtIdChild[0];
         n1046RoleExtIdChild = P00BM2_n1046RoleExtIdChild[0];
         A1047RoleNameChild = P00BM2_A1047RoleNameChild[0];
         n1047RoleNameChild = P00BM2_n1047RoleNameChild[0];
         A1052RoleSecPolIdChild = P00BM2_A1052RoleSecPolIdChild[0];
         n1052RoleSecPolIdChild = P00BM2_n1052RoleSecPolIdChild[0];
         A987RoleMemRoleCreDate = P00BM2_A987RoleMemRoleCreDate[0];
         n987RoleMemRoleCreDate = P00BM2_n987RoleMemRoleCreDate[0];
         A988RoleMemRoleCreUser = P00BM2_A988RoleMemRoleCreUser[0];
         n988RoleMemRoleCreUser = P00BM2_n988RoleMemRoleCreUser[0];
         A989RoleMemRoleUpdDate = P00BM2_A989RoleMemRoleUpdDate[0];
         n989RoleMemRoleUpdDate = P00BM2_n989RoleMemRoleUpdDate[0];
         A990RoleMemRoleUpdUser = P00BM2_A990RoleMemRoleUpdUser[0];
         n990RoleMemRoleUpdUser = P00BM2_n990RoleMemRoleUpdUser[0];
         A1045RoleGUIDChild = P00BM2_A1045RoleGUIDChild[0];
         A1046RoleExtIdChild = P00BM2_A1046RoleExtIdChild[0];
         n1046RoleExtIdChild = P00BM2_n1046RoleExtIdChild[0];
         A1047RoleNameChild = P00BM2_A1047RoleNameChild[0];
         n1047RoleNameChild = P00BM2_n1047RoleNameChild[0];
         A1052RoleSecPolIdChild = P00BM2_A1052RoleSecPolIdChild[0];
         n1052RoleSecPolIdChild = P00BM2_n1052RoleSecPolIdChild[0];
         // String columns are trimmed of surrounding blanks, while the child id, security policy
         // id and dates are taken as read.
         AV13Role = new SdtRoleSDT(context);
         AV13Role.gxTpr_Id = A19RoleMemRoleChild;
         AV13Role.gxTpr_Guid = StringUtil.Trim( A1045RoleGUIDChild);
         AV13Role.gxTpr_Externalid = StringUtil.Trim( A1046RoleExtIdChild);
         AV13Role.gxTpr_Name = StringUtil.Trim( A1047RoleNameChild);
         AV13Role.gxTpr_Securitypolicyid = A1052RoleSecPolIdChild;
         AV13Role.gxTpr_Datecreated = A987RoleMemRoleCreDate;
         AV13Role.gxTpr_Usercreated = StringUtil.Trim( A988RoleMemRoleCreUser);
         AV13Role.gxTpr_Dateupdated = A989RoleMemRoleUpdDate;
         AV13Role.gxTpr_Userupdated = StringUtil.Trim( A990RoleMemRoleUpdUser);
         /* Execute user subroutine: 'ADDROLE' */
         S111 ();
         if ( returnInSub )
         {
            pr_default.close(0);
            cleanup();
            return;
         }
         // Recursion follows only a child that S111 has just added; with memberships 1 to 2, 1 to
         // 3 and 2 to 3, whichever path meets role 3 first adds and explores it, and the other
         // finds it present and goes no deeper.
         if ( AV16RoleOK )
         {
            // The nested run gets the same context, the child id as its parent role, the shared
            // Roles collection, and AV12Errors2 for its own errors.
            new gamgivenroleidgetchildren(context ).execute( AV8RepId, A19RoleMemRoleChild, ref AV17Roles, ref  AV12Errors2) ;
            new gamconcaterrors(context ).execute( ref  AV11Errors, AV12Errors2) ;
         }
         pr_default.readNext(0);
      }
      // When the cursor yields no rows the loop never runs, and cleanup follows with Roles
      // unchanged.
      pr_default.close(0);
      cleanup();
   }

   /// <summary>
   /// Linear duplicate check by id over the 1-based collection: with Roles holding ids 5 and 7, a
   /// new role 7 matches at position 2, so RoleOK becomes false and nothing is added, while a new
   /// role 9 scans both positions and is added.
   /// </summary>
   protected void S111( )
   {
      /* 'ADDROLE' Routine */
      returnInSub = false;
      AV16RoleOK = true;
      AV21GXV1 = 1;
      while ( AV21GXV1 <= AV17Roles.Count )
      {
         AV14RoleChk = ((SdtRoleSDT)AV17Roles.Item(AV21GXV1));
         if ( AV14RoleChk.gxTpr_Id == AV13Role.gxTpr_Id )
         {
            AV16RoleOK = false;
            if (true) break;
         }
         AV21GXV1 = (int)(AV21GXV1+1);
      }
      if ( AV16RoleOK )
      {
         AV17Roles.Add(AV13Role, 0);
      }
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if (IsMain) { context.CloseConnections(); }
      ExitApp();
   }

   /// <summary>
   /// The one-element arrays become cursor 0's buffers in the order they are listed for the
   /// DataStoreProvider, and executePrivate reads element 0 of each after every fetch.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      P00BM2_A18RoleMemRoleParent = new long[1] ;
      P00BM2_A1RepId = new int[1] ;
      P00BM2_A19RoleMemRoleChild = new long[1] ;
      P00BM2_A1045RoleGUIDChild = new string[] {""} ;
      P00BM2_A1046RoleExtIdChild = new string[] {""} ;
      P00BM2_n1046RoleExtIdChild = new bool[] {false} ;
      P00BM2_A1047RoleNameChild = new string[] {""} ;
      P00BM2_n1047RoleNameChild = new bool[] {false} ;
      P00BM2_A1052RoleSecPolIdChild = new int[1] ;
      P00BM2_n1052RoleSecPolIdChild = new bool[] {false} ;
      P00BM2_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
      P00BM2_n987RoleMemRoleCreDate = new bool[] {false} ;
      P00BM2_A988RoleMemRoleCreUser = new string[] {""} ;
      P00BM2_n988RoleMemRoleCreUser = new bool[] {false} ;
      P00BM2_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
      P00BM2_n989RoleMemRoleUpdDate = new bool[] {false} ;
      P00BM2_A990RoleMemRoleUpdUser = new string[] {""} ;
      P00BM2_n990RoleMemRoleUpdUser = new bool[] {false} ;
      A1045RoleGUIDChild = "";
      A1046RoleExtIdChild = "";
      A1047RoleNameChild = "";
      A987RoleMemRoleCreDate = DateTime.MinValue;
      A988RoleMemRoleCreUser = "";
      A989RoleMemRoleUpdDate = DateTime.MinValue;
      A990RoleMemRoleUpdUser = "";
      AV13Role = new SdtRoleSDT(context);
      // Created once per instance, so it collects the errors of every nested call this run makes.
      AV12Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV14RoleChk = new SdtRoleSDT(context);
      pr_default = new DataStoreProvider(context, new gamgivenroleidgetchildren__default(),
         new Object[][] {
             new Object[] {
            P00BM2_A18RoleMemRoleParent, P00BM2_A1RepId, P00BM2_A19RoleMemRoleChild, P00BM2_A1045RoleGUIDChild, P00BM2_A1046RoleExtIdChild, P00BM2_n1046RoleExtIdChild, P00BM2_A1047RoleNameChild, P00BM2_n1047RoleNameChild, P00BM2_A1052RoleSecPolIdChild, P00BM2_n1052RoleSecPolIdChild,
            P00BM2_A987RoleMemRoleCreDate, P00BM2_n987RoleMemRoleCreDate, P00BM2_A988RoleMemRoleCreUser, P00BM2_n988RoleMemRoleCreUser, P00BM2_A989RoleMemRoleUpdDate, P00BM2_n989RoleMemRoleUpdDate, P00BM2_A990RoleMemRoleUpdUser, P00BM2_n990RoleMemRoleUpdUser
            }
         }
      );
      context.Gx_err = 0;
   }

   private int AV8RepId ;
   private int A1RepId ;
   private int A1052RoleSecPolIdChild ;
   /// <summary>
   /// 1-based scan position used by S111.
   /// </summary>
   private int AV21GXV1 ;
   private long AV15RoleId ;
   private long A18RoleMemRoleParent ;
   private long A19RoleMemRoleChild ;
   private String scmdbuf ;
   private String A1045RoleGUIDChild ;
   private String A1047RoleNameChild ;
   private DateTime A987RoleMemRoleCreDate ;
   private DateTime A989RoleMemRoleUpdDate ;
   private bool n1046RoleExtIdChild ;
   private bool n1047RoleNameChild ;
   private bool n1052RoleSecPolIdChild ;
   private bool n987RoleMemRoleCreDate ;
   private bool n988RoleMemRoleCreUser ;
   private bool n989RoleMemRoleUpdDate ;
   private bool n990RoleMemRoleUpdUser ;
   private bool returnInSub ;
   /// <summary>
   /// Set by S111 to true when the current row's role was added, and read right after by the loop
   /// to decide whether to recurse.
   /// </summary>
   private bool AV16RoleOK ;
   private String A1046RoleExtIdChild ;
   private String A988RoleMemRoleCreUser ;
   private String A990RoleMemRoleUpdUser ;
   GeneXus.Data.IGxDataStore dsGAM ;
   GeneXus.Data.IGxDataStore dsDefault ;
   private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   private GXBaseCollection<SdtErrorSDT> AV11Errors ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   private long[] P00BM2_A18RoleMemRoleParent ;
   private int[] P00BM2_A1RepId ;
   private long[] P00BM2_A19RoleMemRoleChild ;
   private string[] P00BM2_A1045RoleGUIDChild ;
   private string[] P00BM2_A1046RoleExtIdChild ;
   private bool[] P00BM2_n1046RoleExtIdChild ;
   private string[] P00BM2_A1047RoleNameChild ;
   private bool[] P00BM2_n1047RoleNameChild ;
   private int[] P00BM2_A1052RoleSecPolIdChild ;
   private bool[] P00BM2_n1052RoleSecPolIdChild ;
   private DateTime[] P00BM2_A987RoleMemRoleCreDate ;
   private bool[] P00BM2_n987RoleMemRoleCreDate ;
   private string[] P00BM2_A988RoleMemRoleCreUser ;
   private bool[] P00BM2_n988RoleMemRoleCreUser ;
   private DateTime[] P00BM2_A989RoleMemRoleUpdDate ;
   private bool[] P00BM2_n989RoleMemRoleUpdDate ;
   private string[] P00BM2_A990RoleMemRoleUpdUser ;
   private bool[] P00BM2_n990RoleMemRoleUpdUser ;
   private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
   /// <summary>
   /// The role collection shared with the caller and with every nested call.
   /// </summary>
   private GXBaseCollection<SdtRoleSDT> AV17Roles ;
   private GXBaseCollection<SdtErrorSDT> AV12Errors2 ;
   private SdtRoleSDT AV13Role ;
   private SdtRoleSDT AV14RoleChk ;
}
