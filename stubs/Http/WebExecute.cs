// Stand-in for the runtime library's namespace GeneXus.Web.WebExecute, which the program names only
// in a using line; a namespace exists for the compiler only with a type in it.
namespace GeneXus.Web.WebExecute
{
   internal static class UsingOnly
   {
   }
}
