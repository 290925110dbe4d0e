// Stand-in for the runtime library's process-wide values (GX.GXRuntime): the exit code that a
// command-line procedure returns from Main.
namespace GX
{
   public static class GXRuntime
   {
      public static int ExitCode { get; set; }
   }
}
