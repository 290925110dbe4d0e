// Stand-in for the runtime library's search-index description of an object
// (GxContentInfo). The components return none (null), so it carries nothing.
namespace GeneXus.Utils
{
   public class GxContentInfo
   {
   }
}
