// Stand-in for the runtime library's business-component base: the
// context a component works in, whether it owns it, the context's current message list and the
// key values handed to LoadKey.
using GeneXus.Application;

namespace GeneXus.Utils
{
   public abstract class GxSilentTrn
   {
      protected IGxContext context;
      protected bool IsMain;

      public abstract void initialize( );

      public virtual void cleanup( )
      {
      }

      /// <summary>The list that messages go to now: the context's, which a component swaps for
      /// its own while an operation runs.</summary>
      protected msglist GX_msglist
      {
         get { return context.GX_msglist; }
      }

      /// <summary>A component writes no page, so there is nothing to flush.</summary>
      protected void flushBuffer( )
      {
      }

      /// <summary>The key value at a 0-based position of the array given to LoadKey.</summary>
      protected object getParm( object[] parms, int index)
      {
         return parms[index];
      }
   }
}
