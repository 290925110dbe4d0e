/*
 * Migrates stored GAM data from 4.0.4 to 4.0.5, either synchronously through execute or on a fresh
 * instance through executeSubmit. executePrivate backs up connection.gam and then runs S111, which
 * gives each application an account-activation property. It then runs S121, which finds or
 * designates an admin role and, for two fixed application GUIDs, adds a configuration permission,
 * menu option and role link through S1310 and S141 before stamping the new version. Last, it
 * records the version in SysPar and migrates the connection file. The routines share ids, cursor
 * buffers and the returnInSub flag through fields.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;

using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Microsoft.AspNetCore.Http;
namespace GeneXus.Security.API
{
   public class gammigra404to405 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads its data stores. IsMain is true, so
      /// cleanup also closes the connections.
      /// </summary>
      public gammigra404to405( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when another program calls this one: it works on a clone of the caller's context.
      /// IsMain is false, so cleanup leaves the connections open.
      /// </summary>
      public gammigra404to405( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // The parameter is replaced by its clone before being stored, so this procedure's commits
         // and status messages go through the clone.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Runs the migration on a fresh instance built with the parameterless constructor. That
      /// instance copies the caller's submit configuration, is initialized here, and is handed to
      /// Submit with executePrivateCatch as the routine to run, so this instance's own fields play
      /// no part in the run.
      /// </summary>
      public void executeSubmit( bool aP0_isFromIDE )
      {
         gammigra404to405 objgammigra404to405;
         objgammigra404to405 = new gammigra404to405();
         objgammigra404to405.AV27isFromIDE = aP0_isFromIDE;
         objgammigra404to405.context.SetSubmitInitialConfig(context);
         objgammigra404to405.initialize();
         Submit( executePrivateCatch,objgammigra404to405);
      }

      /// <summary>
      /// Casts the submitted state back to the procedure and runs it; any exception is written to
      /// the event log and then rethrown unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gammigra404to405)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Synchronous entry. initialize must run before executePrivate because it creates the file
      /// object, the cursor buffers and the data store providers that every routine uses.
      /// </summary>
      public void execute( bool aP0_isFromIDE )
      {
         this.AV27isFromIDE = aP0_isFromIDE;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Order matters: the backup copy is made before any change, S111 and S121 update the data,
      /// the version row is written and committed, and only then is the connection file migrated.
      /// </summary>
      void executePrivate( )
      {
         AV16IsOk = true;
         context.StatusMessage( context.GetMessage( "Data migration from 4.0.4 to 4.0.5", ""));
         AV18NewVersion = "4.0.5";
         // From the IDE the files are two levels up in a web folder, e.g. "../../web/" with a
         // slash separator; otherwise getpathfilesgam supplies the path.
         if ( AV27isFromIDE )
         {
            AV25FilePath = ".." + AV13File.Separator + ".." + AV13File.Separator + "web" + AV13File.Separator;
         }
         else
         {
            GXt_char1 = AV25FilePath;
            // GXt_char1 is scratch storage for the out argument; its result is copied back into
            // AV25FilePath.
            new getpathfilesgam(context ).execute( ref  AV26GAMGeneralSettingSDT, out  GXt_char1) ;
            AV25FilePath = GXt_char1;
         }
         AV14FileName = AV25FilePath+"connection.gam";
         AV13File.Source = AV14FileName;
         // connection.gam is copied to connection-bkp.gam in the same folder before anything is
         // migrated.
         AV13File.Copy(AV25FilePath+"connection-bkp.gam");
         S111 ();
         // returnInSub is checked after each routine; when it is set, cleanup runs and the
         // remaining steps are skipped.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Optimized group. */
         /* Using cursor P00OZ7 */
         pr_default.execute(0, new Object[] {AV18NewVersion});
         // Status 101 ends every read loop in this class, so here it means cursor 0 found no row
         // for the new version string; any other status counts as present.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV30GXLvl23 = 1;
         }
         else
         {
            AV30GXLvl23 = 0;
         }
         /* Optimized group. */
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
         // The GAMVersion row is inserted only when cursor 0 found nothing, so an existing row is
         // left as it is.
         if ( ( AV30GXLvl23 == 0 ) )
         {
            A36SysParId = "GAMVersion";
            A37SysParVal = AV18NewVersion;
            /* Using cursor P00OZ8 */
            pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
            // An insert status of 1 becomes Gx_err 1 with the GXM_noupdate message; any other
            // status clears the error state.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         context.CommitDataStores("gammigra404to405",pr_default);
         // Runs after the commit above, so the data changes are already stored when the connection
         // file is migrated.
         new migraconnectiongamfileto405(context ).execute(  out  AV24SysConnCfgKey) ;
         cleanup();
      }

      /// <summary>
      /// For every row of cursor 2 (an application and its repository), makes sure the property
      /// read by cursor 3 holds a value. A blank value is replaced by
      /// GAMExampleActivateUserAccount. When no row exists, an AccountActivationObject row with
      /// token "*" and that value is inserted. Changes are committed once, after the loop.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATE MIDDLEWARELIBRARY' Routine */
         returnInSub = false;
         /* Using cursor P00OZ9 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A131AppId = P00OZ4_A131AppId[0];
            A1RepId = P00OZ4_A1RepId[0];
            // Reset for each application and set to 1 when cursor 3 yields a row, which selects
            // update or insert below.
            AV32GXLvl42 = 0;
            /* Using cursor P00OZ10 */
            pr_default.execute(3, new Object[] {A1RepId, A131AppId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A699AppPropToken = P00OZ5_A699AppPropToken[0];
               A345AppPropId = P00OZ5_A345AppPropId[0];
               A347AppPropValue = P00OZ5_A347AppPropValue[0];
               n347AppPropValue = P00OZ5_n347AppPropValue[0];
               AV32GXLvl42 = 1;
               // RTrim makes an all-space value count as empty, e.g. "   " becomes "" and is then
               // replaced.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A347AppPropValue)) )
               {
                  A347AppPropValue = "GAMExampleActivateUserAccount";
                  n347AppPropValue = false;
               }
               /* Using cursor P00OZ11 */
               pr_default.execute(4, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
               // Only the first row of cursor 3 is handled for each application.
               if (true) break;
            }
            pr_default.close(3);
            if ( AV32GXLvl42 == 0 )
            {
               A345AppPropId = "AccountActivationObject";
               A699AppPropToken = "*";
               A347AppPropValue = "GAMExampleActivateUserAccount";
               n347AppPropValue = false;
               /* Using cursor P00OZ12 */
               pr_default.execute(6, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
               pr_default.close(6);
               pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
               if ( (pr_default.getStatus(6) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Advances the outer cursor; cursor 3 was closed above, so it can be executed again
            // for the next application.
            pr_default.readNext(2);
         }
         pr_default.close(2);
         context.CommitDataStores("gammigra404to405",pr_default);
      }

      /// <summary>
      /// Determines the admin role id, then updates two fixed applications. If cursor 7 yields no
      /// row, AV8AdminRoleId is left unchanged and the roles of cursor 9 are scanned. Each one is
      /// written back by cursor 11 until the first whose external id is blank, which gets
      /// is_gam_administrator through cursor 10 and becomes the admin role. Applications are
      /// processed only once an admin role is known.
      /// </summary>
      protected void S121( )
      {
         /* 'ADD ADMIN ROLE' Routine */
         returnInSub = false;
         /* Using cursor P00OZ14 */
         pr_default.execute(7);
         while ( (pr_default.getStatus(7) != 101) )
         {
            A3RoleExtId = P00OZ9_A3RoleExtId[0];
            n3RoleExtId = P00OZ9_n3RoleExtId[0];
            A2RoleId = P00OZ9_A2RoleId[0];
            A1RepId = P00OZ9_A1RepId[0];
            AV8AdminRoleId = A2RoleId;
            // Only the first row of cursor 7 is used.
            if (true) break;
         }
         pr_default.close(7);
         if ( AV8AdminRoleId == 0 )
         {
            n3RoleExtId = false;
            /* Using cursor P00OZ15 */
            pr_default.execute(8);
            pr_default.close(8);
            pr_default.SmartCacheProvider.SetUpdated("Role") ;
            /* Using cursor P00OZ16 */
            pr_default.execute(9);
            while ( (pr_default.getStatus(9) != 101) )
            {
               A2RoleId = P00OZ11_A2RoleId[0];
               A1RepId = P00OZ11_A1RepId[0];
               A3RoleExtId = P00OZ11_A3RoleExtId[0];
               n3RoleExtId = P00OZ11_n3RoleExtId[0];
               // Example: with roles whose external ids are "x", "", "y" in cursor order, "x" is
               // written back unchanged, "" becomes is_gam_administrator and its id becomes
               // AV8AdminRoleId, and "y" is never reached.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A3RoleExtId)) )
               {
                  A3RoleExtId = "is_gam_administrator";
                  n3RoleExtId = false;
                  AV8AdminRoleId = A2RoleId;
                  /* Using cursor P00OZ17 */
                  pr_default.execute(10, new Object[] {n3RoleExtId, A3RoleExtId, A1RepId, A2RoleId});
                  pr_default.close(10);
                  pr_default.SmartCacheProvider.SetUpdated("Role") ;
                  break;
               }
               /* Using cursor P00OZ18 */
               pr_default.execute(11, new Object[] {n3RoleExtId, A3RoleExtId, A1RepId, A2RoleId});
               pr_default.close(11);
               pr_default.SmartCacheProvider.SetUpdated("Role") ;
               pr_default.readNext(9);
            }
            pr_default.close(9);
            // Committed before the application updates, so the admin role assignment is kept even
            // if a later step returns early.
            context.CommitDataStores("gammigra404to405",pr_default);
         }
         // Still 0 when no role was found or designated; in that case no application is touched.
         if ( AV8AdminRoleId != 0 )
         {
            AV9AppGUID = "8d9934db-05db-4d64-adba-5e0466c3a56f";
            /* Using cursor P00OZ21 */
            pr_default.execute(12, new Object[] {AV9AppGUID});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A311AppGUID = P00OZ14_A311AppGUID[0];
               A1RepId = P00OZ14_A1RepId[0];
               A131AppId = P00OZ14_A131AppId[0];
               A325AppVer = P00OZ14_A325AppVer[0];
               // S1310 and S141 read the repository and application ids from these fields, so the
               // fields are set before the call.
               AV19RepId = A1RepId;
               AV10AppIdAppGAM = A131AppId;
               // The new version is staged in the record field and written by cursor 13 only after
               // S1310 returns.
               A325AppVer = AV18NewVersion;
               S1310 ();
               if ( returnInSub )
               {
                  // Closes the open cursor before leaving and keeps returnInSub set, so
                  // executePrivate stops as well.
                  pr_default.close(12);
                  returnInSub = true;
                  return;
               }
               /* Using cursor P00OZ22 */
               pr_default.execute(13, new Object[] {A325AppVer, A1RepId, A131AppId});
               pr_default.close(13);
               pr_default.SmartCacheProvider.SetUpdated("Application") ;
               // Only the first application found for the first GUID is updated.
               if (true) break;
            }
            pr_default.close(12);
            context.CommitDataStores("gammigra404to405",pr_default);
            // For the second GUID every matching row is processed, since this loop advances with
            // readNext instead of breaking.
            AV9AppGUID = "8d9934db-05db-4d64-adba-5e0466c3appU";
            /* Using cursor P00OZ24 */
            pr_default.execute(15, new Object[] {AV9AppGUID});
            while ( (pr_default.getStatus(15) != 101) )
            {
               A311AppGUID = P00OZ17_A311AppGUID[0];
               A1RepId = P00OZ17_A1RepId[0];
               A131AppId = P00OZ17_A131AppId[0];
               A325AppVer = P00OZ17_A325AppVer[0];
               AV19RepId = A1RepId;
               AV10AppIdAppGAM = A131AppId;
               A325AppVer = AV18NewVersion;
               S1310 ();
               if ( returnInSub )
               {
                  pr_default.close(15);
                  returnInSub = true;
                  return;
               }
               /* Using cursor P00OZ25 */
               pr_default.execute(16, new Object[] {A325AppVer, A1RepId, A131AppId});
               pr_default.close(16);
               pr_default.SmartCacheProvider.SetUpdated("Application") ;
               pr_default.readNext(15);
            }
            pr_default.close(15);
            context.CommitDataStores("gammigra404to405",pr_default);
         }
      }

      /// <summary>
      /// Looks up the first menu of the current application. If there is one, creates a GAM
      /// Configuration permission with a newly generated GUID. Only when that save succeeds does it
      /// add a menu option of type S under that menu, pointing to the permission and to
      /// gamexamplegamconfiguration, and then run S141 to grant the permission to the admin role.
      /// </summary>
      protected void S1310( )
      {
         /* 'UPDATE SETTINGS MENU' Routine */
         returnInSub = false;
         // Reset on entry, so it stays 0 when this application's query returns no rows.
         AV21SettingsMenuId = 0;
         /* Using cursor P00OZ27 */
         pr_default.execute(17, new Object[] {AV19RepId, AV10AppIdAppGAM});
         while ( (pr_default.getStatus(17) != 101) )
         {
            A605AppMnuGUID = P00OZ19_A605AppMnuGUID[0];
            A131AppId = P00OZ19_A131AppId[0];
            A1RepId = P00OZ19_A1RepId[0];
            A604AppMnuId = P00OZ19_A604AppMnuId[0];
            // The first matching menu id is kept. The field is reset at entry, so it stays 0 when
            // this application's query returns no rows.
            AV21SettingsMenuId = A604AppMnuId;
            if (true) break;
         }
         pr_default.close(17);
         // Without a menu, nothing is created for this application.
         if ( AV21SettingsMenuId != 0 )
         {
            // A new business object is made on each call, so each application gets its own
            // permission and GUID; S141 later reads this field.
            AV12AppPermissionBC = new SdtAppPermission(context);
            AV12AppPermissionBC.gxTpr_Repid = AV19RepId;
            AV12AppPermissionBC.gxTpr_Appid = AV10AppIdAppGAM;
            GXt_char1 = "";
            new gamgenerateguid(context ).execute(  out GXt_char1) ;
            AV12AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
            AV12AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gamexamplegamconfiguration_Execute", "");
            AV12AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "GAM Configuration", "");
            AV12AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gamexamplegamconfiguration", "");
            AV12AppPermissionBC.Save();
            if ( AV12AppPermissionBC.Success() )
            {
               AV11AppMenuOptionBC = new SdtAppMenuOption(context);
               AV11AppMenuOptionBC.gxTpr_Repid = AV19RepId;
               AV11AppMenuOptionBC.gxTpr_Appid = AV10AppIdAppGAM;
               AV11AppMenuOptionBC.gxTpr_Appmnuid = AV21SettingsMenuId;
               AV11AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "GAM Configuration", "");
               AV11AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
               // The option is tied to the permission through the GUID generated above.
               AV11AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV12AppPermissionBC.gxTpr_Appprmguid;
               AV11AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV10AppIdAppGAM;
               // The option GUID is a fixed literal, so the same value is used for every
               // application processed.
               AV11AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam017";
               AV11AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamexamplegamconfiguration";
               AV11AppMenuOptionBC.Save();
               // S141 needs AV12AppPermissionBC to have been saved, which the enclosing Success
               // check ensures.
               S141 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Links the admin role from S121 to the permission just created in S1310, with type A, by
      /// calling roleappprmbc in Insert mode. Messages and status come back in AV17Messages and
      /// AV22StatusBC.
      /// </summary>
      protected void S141( )
      {
         /* 'LINK ADMIN PERMISSIONS' Routine */
         returnInSub = false;
         AV20RoleAppPrmBC = new SdtRoleAppPrm(context);
         AV20RoleAppPrmBC.gxTpr_Repid = AV19RepId;
         AV20RoleAppPrmBC.gxTpr_Roleid = AV8AdminRoleId;
         AV20RoleAppPrmBC.gxTpr_Appid = AV12AppPermissionBC.gxTpr_Appid;
         AV20RoleAppPrmBC.gxTpr_Appprmguid = AV12AppPermissionBC.gxTpr_Appprmguid;
         AV20RoleAppPrmBC.gxTpr_Roleappprmtype = "A";
         // The mode is passed by ref, so it goes through the scratch variable GXt_char1.
         GXt_char1 = "Insert";
         new roleappprmbc(context ).execute( ref  AV20RoleAppPrmBC, ref  GXt_char1, ref  AV17Messages, out  AV22StatusBC) ;
      }

      /// <summary>
      /// Commits once more, then closes connections only for a standalone run, so a caller's
      /// connections stay open.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gammigra404to405",pr_default);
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

      /// <summary>
      /// Must run before executePrivate: it creates the file object rooted at the physical path,
      /// the business objects and both data store providers.
      /// </summary>
      public override void initialize( )
      {
         AV18NewVersion = "";
         AV25FilePath = "";
         AV13File = new GxFile( context.GetPhysicalPath( ));
         AV26GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV14FileName = "";
         A37SysParVal = "";
         A36SysParId = "";
         Gx_emsg = "";
         AV24SysConnCfgKey = "";
         scmdbuf = "";
         // Each buffer holds one row; a fetch fills element 0, which the loops copy into the
         // matching record fields.
         P00OZ4_A131AppId = new long[1] ;
         P00OZ4_A1RepId = new int[1] ;
         P00OZ5_A1RepId = new int[1] ;
         P00OZ5_A131AppId = new long[1] ;
         P00OZ5_A699AppPropToken = new string[] {""} ;
         P00OZ5_A345AppPropId = new string[] {""} ;
         P00OZ5_A347AppPropValue = new string[] {""} ;
         P00OZ5_n347AppPropValue = new bool[] {false} ;
         A699AppPropToken = "";
         A345AppPropId = "";
         A347AppPropValue = "";
         P00OZ9_A3RoleExtId = new string[] {""} ;
         P00OZ9_n3RoleExtId = new bool[] {false} ;
         P00OZ9_A2RoleId = new long[1] ;
         P00OZ9_A1RepId = new int[1] ;
         A3RoleExtId = "";
         P00OZ11_A2RoleId = new long[1] ;
         P00OZ11_A1RepId = new int[1] ;
         P00OZ11_A3RoleExtId = new string[] {""} ;
         P00OZ11_n3RoleExtId = new bool[] {false} ;
         AV9AppGUID = "";
         P00OZ14_A311AppGUID = new string[] {""} ;
         P00OZ14_A1RepId = new int[1] ;
         P00OZ14_A131AppId = new long[1] ;
         P00OZ14_A325AppVer = new string[] {""} ;
         A311AppGUID = "";
         A325AppVer = "";
         P00OZ17_A311AppGUID = new string[] {""} ;
         P00OZ17_A1RepId = new int[1] ;
         P00OZ17_A131AppId = new long[1] ;
         P00OZ17_A325AppVer = new string[] {""} ;
         P00OZ19_A605AppMnuGUID = new string[] {""} ;
         P00OZ19_A131AppId = new long[1] ;
         P00OZ19_A1RepId = new int[1] ;
         P00OZ19_A604AppMnuId = new long[1] ;
         A605AppMnuGUID = "";
         AV12AppPermissionBC = new SdtAppPermission(context);
         AV11AppMenuOptionBC = new SdtAppMenuOption(context);
         AV20RoleAppPrmBC = new SdtRoleAppPrm(context);
         GXt_char1 = "";
         AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         // The GAM store helper defines no cursors, so this provider gets no buffers.
         pr_gam = new DataStoreProvider(context, new gammigra404to405__gam(),
            new Object[][] {
            }
         );
         // Each inner array lists the buffers of the cursor at that index. Index 2 holds P00OZ4_*
         // for the outer loop of S111, 3 holds P00OZ5_*, 7 and 9 hold the role buffers, 12 and 15
         // the application buffers, and 17 the menu buffer. Cursors that only write have empty
         // arrays.
         pr_default = new DataStoreProvider(context, new gammigra404to405__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               P00OZ4_A131AppId, P00OZ4_A1RepId
               }
               , new Object[] {
               P00OZ5_A1RepId, P00OZ5_A131AppId, P00OZ5_A699AppPropToken, P00OZ5_A345AppPropId, P00OZ5_A347AppPropValue, P00OZ5_n347AppPropValue
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OZ9_A3RoleExtId, P00OZ9_n3RoleExtId, P00OZ9_A2RoleId, P00OZ9_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P00OZ11_A2RoleId, P00OZ11_A1RepId, P00OZ11_A3RoleExtId, P00OZ11_n3RoleExtId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OZ14_A311AppGUID, P00OZ14_A1RepId, P00OZ14_A131AppId, P00OZ14_A325AppVer
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OZ17_A311AppGUID, P00OZ17_A1RepId, P00OZ17_A131AppId, P00OZ17_A325AppVer
               }
               , new Object[] {
               }
               , new Object[] {
               P00OZ19_A605AppMnuGUID, P00OZ19_A131AppId, P00OZ19_A1RepId, P00OZ19_A604AppMnuId
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1 when the version row already exists, 0 when it must be inserted.
      /// </summary>
      private short AV30GXLvl23 ;
      /// <summary>
      /// Per-application flag in S111: 1 when a property row was found.
      /// </summary>
      private short AV32GXLvl42 ;
      private int GX_INS6 ;
      private int A1RepId ;
      private int GX_INS138 ;
      private int AV19RepId ;
      private long A131AppId ;
      private long A2RoleId ;
      /// <summary>
      /// Shared by S121 and S141; nonzero once an admin role is known.
      /// </summary>
      private long AV8AdminRoleId ;
      private long AV10AppIdAppGAM ;
      private long A604AppMnuId ;
      private long AV21SettingsMenuId ;
      private string AV14FileName ;
      private string A37SysParVal ;
      private string A36SysParId ;
      private string Gx_emsg ;
      private string AV24SysConnCfgKey ;
      private string scmdbuf ;
      private string A699AppPropToken ;
      private string A345AppPropId ;
      private string AV9AppGUID ;
      private string A311AppGUID ;
      private string A325AppVer ;
      private string A605AppMnuGUID ;
      private string GXt_char1 ;
      private bool AV27isFromIDE ;
      private bool AV16IsOk ;
      /// <summary>
      /// Set by a routine to make its caller stop; cleared at the start of each routine.
      /// </summary>
      private bool returnInSub ;
      private bool n347AppPropValue ;
      private bool n3RoleExtId ;
      private bool AV22StatusBC ;
      private string AV18NewVersion ;
      private string AV25FilePath ;
      private string A347AppPropValue ;
      private string A3RoleExtId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00OZ4_A131AppId ;
      private int[] P00OZ4_A1RepId ;
      private int[] P00OZ5_A1RepId ;
      private long[] P00OZ5_A131AppId ;
      private string[] P00OZ5_A699AppPropToken ;
      private string[] P00OZ5_A345AppPropId ;
      private string[] P00OZ5_A347AppPropValue ;
      private bool[] P00OZ5_n347AppPropValue ;
      private string[] P00OZ9_A3RoleExtId ;
      private bool[] P00OZ9_n3RoleExtId ;
      private long[] P00OZ9_A2RoleId ;
      private int[] P00OZ9_A1RepId ;
      private long[] P00OZ11_A2RoleId ;
      private int[] P00OZ11_A1RepId ;
      private string[] P00OZ11_A3RoleExtId ;
      private bool[] P00OZ11_n3RoleExtId ;
      private string[] P00OZ14_A311AppGUID ;
      private int[] P00OZ14_A1RepId ;
      private long[] P00OZ14_A131AppId ;
      private string[] P00OZ14_A325AppVer ;
      private string[] P00OZ17_A311AppGUID ;
      private int[] P00OZ17_A1RepId ;
      private long[] P00OZ17_A131AppId ;
      private string[] P00OZ17_A325AppVer ;
      private string[] P00OZ19_A605AppMnuGUID ;
      private long[] P00OZ19_A131AppId ;
      private int[] P00OZ19_A1RepId ;
      private long[] P00OZ19_A604AppMnuId ;
      private IDataStoreProvider pr_gam ;
      private GXBaseCollection<SdtMessages_Message> AV17Messages ;
      private GxFile AV13File ;
      private SdtAppMenuOption AV11AppMenuOptionBC ;
      private SdtAppPermission AV12AppPermissionBC ;
      private SdtGAMGeneralSettingSDT AV26GAMGeneralSettingSDT ;
      private SdtRoleAppPrm AV20RoleAppPrmBC ;
   }

   /// <summary>
   /// Helper for the GAM store with no cursors; its static definition array is created once, empty,
   /// and shared by all instances.
   /// </summary>
   public class gammigra404to405__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[0] ;
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public gammigra404to405__gam( ) : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
