using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GxClasses.Web;
namespace GeneXus.Security.API
{
	public class apppermissionbc : GXProcedure
   {
      public apppermissionbc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public apppermissionbc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs the request on this instance: the three inputs are stored in fields, the procedure
      /// runs, and the fields, which may have been replaced, are copied back to the by-reference
      /// arguments.
      /// </summary>
      public void execute( ref SdtAppPermission aP0_AppPermissionBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12AppPermissionBC = aP0_AppPermissionBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         // Runs after the inputs are stored, and only creates scratch objects and resets the error
         // code, so the stored inputs stay as given.
         initialize();
         executePrivate();
         aP0_AppPermissionBC=this.AV12AppPermissionBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Returns the Return field, which execute has just set to the same value it writes to the
      /// out argument.
      /// </summary>
      public bool executeUdp( ref SdtAppPermission aP0_AppPermissionBC ,
                              ref string aP1_APIMode ,
                              ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         execute(ref aP0_AppPermissionBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
         return AV8Return ;
      }

      /// <summary>
      /// The submitted instance comes from the parameterless constructor, so it has its own
      /// context, copied from this one's settings, and closes its connections when it finishes.
      /// </summary>
      public void executeSubmit( ref SdtAppPermission aP0_AppPermissionBC ,
                                 ref string aP1_APIMode ,
                                 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Return )
      {
         apppermissionbc objapppermissionbc;
         objapppermissionbc = new apppermissionbc();
         objapppermissionbc.AV12AppPermissionBC = aP0_AppPermissionBC;
         objapppermissionbc.AV9APIMode = aP1_APIMode;
         objapppermissionbc.AV11Messages = aP2_Messages;
         objapppermissionbc.AV8Return = false ;
         objapppermissionbc.context.SetSubmitInitialConfig(context);
         objapppermissionbc.initialize();
         // The work runs on a separate instance. The by-reference values are read back from it, so
         // the caller keeps its own inputs; Return is copied from this instance's field, not from
         // the submitted one.
         Submit( executePrivateCatch,objapppermissionbc);
         aP0_AppPermissionBC=objapppermissionbc.AV12AppPermissionBC;
         aP1_APIMode=objapppermissionbc.AV9APIMode;
         aP2_Messages=objapppermissionbc.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Logs any failure from the submitted run and rethrows it, so the error still reaches
      /// Submit.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apppermissionbc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Dispatches on the API mode by exact string comparison; every branch sets Return from the
      /// business component's Success and takes its messages, except the fallback.
      /// </summary>
      void executePrivate( )
      {
         // Insert and Update run the same steps; the component's own state decides what Save does.
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            AV12AppPermissionBC.Save();
            AV8Return = AV12AppPermissionBC.Success();
            AV11Messages = AV12AppPermissionBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            AV12AppPermissionBC.Save();
            AV8Return = AV12AppPermissionBC.Success();
            AV11Messages = AV12AppPermissionBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            // The component must be loaded by its three keys before it can be deleted; if the load
            // fails, Delete is skipped and Return is false with the load's messages.
            AV12AppPermissionBC.Load(AV12AppPermissionBC.gxTpr_Repid, AV12AppPermissionBC.gxTpr_Appid, AV12AppPermissionBC.gxTpr_Appprmguid);
            if ( AV12AppPermissionBC.Success() )
            {
               AV12AppPermissionBC.Delete();
            }
            AV8Return = AV12AppPermissionBC.Success();
            AV11Messages = AV12AppPermissionBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            AV12AppPermissionBC.Load(AV12AppPermissionBC.gxTpr_Repid, AV12AppPermissionBC.gxTpr_Appid, AV12AppPermissionBC.gxTpr_Appprmguid);
            AV8Return = AV12AppPermissionBC.Success();
            AV11Messages = AV12AppPermissionBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
         {
            GXt_SdtAppPermission1 = AV12AppPermissionBC;
            // Reloads the stored record by the caller's three keys into a new component that
            // replaces the caller's one.
            new apppermissionloader(context ).execute(  AV12AppPermissionBC.gxTpr_Repid,  AV12AppPermissionBC.gxTpr_Appid,  AV12AppPermissionBC.gxTpr_Appprmguid, out GXt_SdtAppPermission1) ;
            AV12AppPermissionBC = GXt_SdtAppPermission1;
            // Clearing the GUID key means the copy is not saved under the source record's GUID.
            AV12AppPermissionBC.gxTpr_Appprmguid = "";
            AV12AppPermissionBC.Save();
            AV8Return = AV12AppPermissionBC.Success();
            AV11Messages = AV12AppPermissionBC.GetMessages();
         }
         else
         {
            // Any other mode adds an error message to the caller's collection instead of replacing
            // it, so earlier messages stay.
            AV8Return = false ;
            AV10Message = new SdtMessages_Message(context);
            AV10Message.gxTpr_Type = 1;
            AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
            AV11Messages.Add(AV10Message, 0);
         }
         // Runs on every path, so connections are released even when no branch matched.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context; a shared caller
      /// context stays open.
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

      /// <summary>
      /// Resets the context error code to zero before each run.
      /// </summary>
      public override void initialize( )
      {
         GXt_SdtAppPermission1 = new SdtAppPermission(context);
         AV10Message = new SdtMessages_Message(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9APIMode ;
      private bool AV8Return ;
      private GXBaseCollection<SdtMessages_Message> AV11Messages ;
      private SdtMessages_Message AV10Message ;
      private SdtAppPermission aP0_AppPermissionBC ;
      /// <summary>
      /// The business component being acted on; the Clone branch swaps it for a freshly loaded
      /// copy, and that copy is what the caller gets back.
      /// </summary>
      private SdtAppPermission AV12AppPermissionBC ;
      /// <summary>
      /// Receives the loader's output before it is copied into the component field.
      /// </summary>
      private SdtAppPermission GXt_SdtAppPermission1 ;
      private string aP1_APIMode ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private bool aP3_Return ;
   }

}
