// Stand-in for the runtime library's procedure base (GXProcedure): the context
// field, IsMain, initialize/cleanup, ExitApp and Submit, and the link helpers a procedure calls.
using System;
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;
      /// <summary>Set by a procedure that runs in its own unit of work: its connections close when it ends.</summary>
      protected bool DisconnectAtCleanup;

      public abstract void initialize( );

      public virtual void cleanup( )
      {
      }

      /// <summary>Ends the procedure's own run; the host program decides whether to exit.</summary>
      protected void ExitApp( )
      {
         if (DisconnectAtCleanup)
            context.CloseConnections();
      }

      /// <summary>Runs a procedure in the background, as a submitted call does.</summary>
      protected void Submit( Action<object> run, object state)
      {
         ThreadPool.QueueUserWorkItem( s => run( s), state);
      }

      /// <summary>Sends the caller to another object; a command-line run has no page to go to.</summary>
      protected void CallWebObject( string url)
      {
         context.wjLoc = url;
      }

      protected string formatLink( string link)
      {
         return link;
      }

      protected string Encrypt64( string value, string key)
      {
         return GeneXus.Encryption.Crypto.Encrypt64( value, key);
      }

      protected string Decrypt64( string value, string key)
      {
         return GeneXus.Encryption.Crypto.Decrypt64( value, key);
      }
   }
}
