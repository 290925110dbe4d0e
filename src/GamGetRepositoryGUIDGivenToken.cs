/*
 * Extracts a repository GUID from an access token. The token is split on '!' only when
 * isgamstandartoken accepts it, and the second piece becomes the GUID. If the check fails or the
 * token holds no '!', the result is an empty string. The entry points match the other procedures:
 * execute, executeUdp returning the GUID, and executeSubmit running a new instance through Submit,
 * each calling initialize before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Security.API
{
   public class gamgetrepositoryguidgiventoken : GXProcedure
   {
      public gamgetrepositoryguidgiventoken( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Uses the caller's context; IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public gamgetrepositoryguidgiventoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_AccessToken ,
                           out string aP1_RepositoryGUID )
      {
         this.AV11AccessToken = aP0_AccessToken;
         this.AV8RepositoryGUID = "" ;
         initialize();
         executePrivate();
         aP1_RepositoryGUID=this.AV8RepositoryGUID;
      }

      public string executeUdp( string aP0_AccessToken )
      {
         execute(aP0_AccessToken, out aP1_RepositoryGUID);
         return AV8RepositoryGUID ;
      }

      public void executeSubmit( string aP0_AccessToken ,
                                 out string aP1_RepositoryGUID )
      {
         gamgetrepositoryguidgiventoken objgamgetrepositoryguidgiventoken;
         objgamgetrepositoryguidgiventoken = new gamgetrepositoryguidgiventoken();
         objgamgetrepositoryguidgiventoken.AV11AccessToken = aP0_AccessToken;
         objgamgetrepositoryguidgiventoken.AV8RepositoryGUID = "" ;
         objgamgetrepositoryguidgiventoken.context.SetSubmitInitialConfig(context);
         objgamgetrepositoryguidgiventoken.initialize();
         Submit( executePrivateCatch,objgamgetrepositoryguidgiventoken);
         aP1_RepositoryGUID=this.AV8RepositoryGUID;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetrepositoryguidgiventoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the failure in the event log, then rethrows it to the caller.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Resetting first makes a rejected or unsplittable token yield "".
         AV8RepositoryGUID = "";
         if ( new isgamstandartoken(context).executeUdp(  AV11AccessToken) )
         {
            // The C# literal is a backslash followed by '!', a regex escape for a literal
            // exclamation mark, and Trim leaves it unchanged.
            AV12SplitString = "\\!";
            AV13aTokenSplit = GxRegex.Split(AV11AccessToken, StringUtil.Trim( AV12SplitString));
            // A token with no '!' splits into a single piece, so Count stays 1 and no GUID is
            // read.
            if ( AV13aTokenSplit.Count > 1 )
            {
               AV8RepositoryGUID = AV13aTokenSplit.GetString(1);
            }
         }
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
         AV8RepositoryGUID = "";
         AV12SplitString = "";
         // Each run starts with a new empty collection, so no pieces from an earlier token remain.
         AV13aTokenSplit = new GxSimpleCollection<string>();
         context.Gx_err = 0;
      }

      private string AV8RepositoryGUID ;
      private string AV12SplitString ;
      private string AV11AccessToken ;
      private string aP1_RepositoryGUID ;
      private GxSimpleCollection<string> AV13aTokenSplit ;
   }

}
