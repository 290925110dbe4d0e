// Stand-in for the runtime library's message structure (SdtMessages_Message): one
// message of a business component or a failed read, with its id, type (0 information, 1 error)
// and text.
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class SdtMessages_Message : GxUserType
   {
      public SdtMessages_Message( )
      {
      }

      public SdtMessages_Message( IGxContext context) : base( context)
      {
      }

      public string gxTpr_Id { get; set; } = "";
      public short gxTpr_Type { get; set; }
      public string gxTpr_Description { get; set; } = "";
   }
}
