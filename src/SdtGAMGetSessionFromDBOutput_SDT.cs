/*
 * Output of a session lookup: session and parent tokens, user GUID, application data, repository
 * id, session type and state flags. initialize sets the four strings to "", so none starts null,
 * while the int, the short and the bools begin at 0 and false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMGetSessionFromDBOutput_SDT : GxUserType
   {
      public SdtGAMGetSessionFromDBOutput_SDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMGetSessionFromDBOutput_SDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Applicationdata = "";
         gxTpr_Sessionparenttoken = "";
         gxTpr_Sessiontoken = "";
         gxTpr_Userguid = "";
      }

      public string gxTpr_Applicationdata { get; set; }
      /// <summary>
      /// Isexpired and Isexpirednow are two independent flags; nothing here derives one from the
      /// other.
      /// </summary>
      public bool gxTpr_Isexpired { get; set; }
      public bool gxTpr_Isexpirednow { get; set; }
      public int gxTpr_Repositoryid { get; set; }
      public string gxTpr_Sessionparenttoken { get; set; }
      public bool gxTpr_Sessionreload { get; set; }
      public string gxTpr_Sessiontoken { get; set; }
      public short gxTpr_Sessiontype { get; set; }
      public string gxTpr_Userguid { get; set; }
   }
}
