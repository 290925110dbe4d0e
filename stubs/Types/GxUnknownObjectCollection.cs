// Stand-in for the runtime library's collection of untyped objects
// (GxUnknownObjectCollection), e.g. the matches of a regular expression: 1-based
// items of any type.
namespace GeneXus.Utils
{
   public class GxUnknownObjectCollection : GxSimpleCollection<object>
   {
      public GxUnknownObjectCollection( )
      {
      }
   }
}
