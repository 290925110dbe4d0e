// Stand-in for a namespace of the runtime library that the program names only in a using line; a
// namespace exists for the compiler only with a type in it.
namespace GeneXus.Web.WebExecute
{
   internal static class UsingOnly
   {
   }
}
