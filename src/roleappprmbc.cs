/*
 * Runs one persistence action on an SdtRoleAppPrm object, chosen by an API mode string, and
 * reports whether it worked along with the object's messages. executePrivate compares the mode
 * with "Insert", "Update", "Delete", "Display" and "Clone". Each of those branches calls Save,
 * Load, Delete or a roleappprmloader, then reads Success and GetMessages from the object. Any
 * other mode returns false and appends an "Action not supported." message. The object, mode and
 * message list are passed by ref and copied back after the run, so the caller sees a replaced
 * object or list.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class roleappprmbc : GXProcedure
   {
      /// <summary>
      /// Standalone use owns a new context, so cleanup closes its connections; the context-taking
      /// constructor below shares the caller's context and leaves them open.
      /// </summary>
      public roleappprmbc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public roleappprmbc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the ref arguments into fields, resets state through initialize and runs the action.
      /// It then copies the fields back into the ref and out arguments.
      /// </summary>
      public void execute( ref SdtRoleAppPrm aP0_RoleAppPrmBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12RoleAppPrmBC = aP0_RoleAppPrmBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         executePrivate();
         aP0_RoleAppPrmBC=this.AV12RoleAppPrmBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      public bool executeUdp( ref SdtRoleAppPrm aP0_RoleAppPrmBC ,
                              ref string aP1_APIMode ,
                              ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         execute(ref aP0_RoleAppPrmBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
         return AV8Return ;
      }

      public void executeSubmit( ref SdtRoleAppPrm aP0_RoleAppPrmBC ,
                                 ref string aP1_APIMode ,
                                 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Return )
      {
         roleappprmbc objroleappprmbc;
         objroleappprmbc = new roleappprmbc();
         objroleappprmbc.AV12RoleAppPrmBC = aP0_RoleAppPrmBC;
         objroleappprmbc.AV9APIMode = aP1_APIMode;
         objroleappprmbc.AV11Messages = aP2_Messages;
         objroleappprmbc.AV8Return = false ;
         objroleappprmbc.context.SetSubmitInitialConfig(context);
         objroleappprmbc.initialize();
         // Submit runs executePrivate on the separate instance through the logging wrapper. The
         // ref arguments are then read back from that instance.
         Submit( executePrivateCatch,objroleappprmbc);
         aP0_RoleAppPrmBC=objroleappprmbc.AV12RoleAppPrmBC;
         aP1_APIMode=objroleappprmbc.AV9APIMode;
         aP2_Messages=objroleappprmbc.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((roleappprmbc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so it still reaches the caller.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Insert and Update run the same steps: Save, then read Success and GetMessages from the
         // object.
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            AV12RoleAppPrmBC.Save();
            AV8Return = AV12RoleAppPrmBC.Success() ;
            AV11Messages = AV12RoleAppPrmBC.GetMessages() ;
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            AV12RoleAppPrmBC.Save();
            AV8Return = AV12RoleAppPrmBC.Success() ;
            AV11Messages = AV12RoleAppPrmBC.GetMessages() ;
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            // Delete first loads the record using the five key fields already set on the object.
            // Delete runs only if that load succeeded; otherwise Return and Messages report the
            // failed load.
            AV12RoleAppPrmBC.Load(AV12RoleAppPrmBC.gxTpr_Repid, AV12RoleAppPrmBC.gxTpr_Roleid, AV12RoleAppPrmBC.gxTpr_Appid, AV12RoleAppPrmBC.gxTpr_Appprmguid, AV12RoleAppPrmBC.gxTpr_Roleappprmtoken);
            if ( AV12RoleAppPrmBC.Success() )
            {
               AV12RoleAppPrmBC.Delete();
            }
            AV8Return = AV12RoleAppPrmBC.Success() ;
            AV11Messages = AV12RoleAppPrmBC.GetMessages() ;
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            // Display only loads, and the loaded values stay on the object handed back through the
            // ref argument.
            AV12RoleAppPrmBC.Load(AV12RoleAppPrmBC.gxTpr_Repid, AV12RoleAppPrmBC.gxTpr_Roleid, AV12RoleAppPrmBC.gxTpr_Appid, AV12RoleAppPrmBC.gxTpr_Appprmguid, AV12RoleAppPrmBC.gxTpr_Roleappprmtoken);
            AV8Return = AV12RoleAppPrmBC.Success() ;
            AV11Messages = AV12RoleAppPrmBC.GetMessages() ;
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
         {
            GXt_SdtRoleAppPrm1 = AV12RoleAppPrmBC;
            // The loader fills GXt_SdtRoleAppPrm1 from the current object's five fields, and that
            // result replaces the object passed in.
            new roleappprmloader(context ).execute( AV12RoleAppPrmBC.gxTpr_Repid,  AV12RoleAppPrmBC.gxTpr_Roleid,  AV12RoleAppPrmBC.gxTpr_Appid,  AV12RoleAppPrmBC.gxTpr_Appprmguid,  AV12RoleAppPrmBC.gxTpr_Roleappprmtoken, out GXt_SdtRoleAppPrm1) ;
            AV12RoleAppPrmBC = GXt_SdtRoleAppPrm1;
            // This field is blanked before Save, so the saved copy does not keep the source's
            // value for it.
            AV12RoleAppPrmBC.gxTpr_Appprmguid = "";
            AV12RoleAppPrmBC.Save();
            AV8Return = AV12RoleAppPrmBC.Success() ;
            AV11Messages = AV12RoleAppPrmBC.GetMessages() ;
         }
         else
         {
            // Unknown mode: returns false and appends a type 1 message to the caller's list,
            // leaving the object untouched.
            AV8Return = false ;
            AV10Message = new SdtMessages_Message(context);
            AV10Message.gxTpr_Type = 1;
            AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
            AV11Messages.Add(AV10Message, 0);
         }
         // cleanup runs after every branch, once Return and Messages have been set.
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
         // Pre-creates the temporary object and message so these fields are not null when
         // executePrivate starts. The Clone branch replaces the temporary through the loader's out
         // parameter.
         GXt_SdtRoleAppPrm1 = new SdtRoleAppPrm(context);
         AV10Message = new SdtMessages_Message(context);
         context.Gx_err = 0;
      }

      private string AV9APIMode ;
      private bool AV8Return ;
      private SdtRoleAppPrm aP0_RoleAppPrmBC ;
      private string aP1_APIMode ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private bool aP3_Return ;
      private GXBaseCollection<SdtMessages_Message> AV11Messages ;
      private SdtMessages_Message AV10Message ;
      private SdtRoleAppPrm AV12RoleAppPrmBC ;
      private SdtRoleAppPrm GXt_SdtRoleAppPrm1 ;
   }

}
