/*
 * Input for a session lookup: an application id, three tokens, a user GUID, a mode, a choice of
 * repository and a flag for returning expiry. initialize sets the four strings to ""; the ids,
 * mode and flags stay at 0 and false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMGetSessionFromDBForeach_SDT : GxUserType
   {
      public SdtGAMGetSessionFromDBForeach_SDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMGetSessionFromDBForeach_SDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Externaltoken = "";
         gxTpr_Parenttoken = "";
         gxTpr_Token = "";
         gxTpr_Userguid = "";
      }

      public long gxTpr_Applicationid { get; set; }
      public string gxTpr_Externaltoken { get; set; }
      public string gxTpr_Parenttoken { get; set; }
      public bool gxTpr_Returnsessionisexpired { get; set; }
      public short gxTpr_Sessionfromdbmode { get; set; }
      public string gxTpr_Token { get; set; }
      /// <summary>
      /// Usecurrentrepository and Usethisrepositoryid are separate fields, and nothing here makes
      /// one override the other.
      /// </summary>
      public bool gxTpr_Usecurrentrepository { get; set; }
      public string gxTpr_Userguid { get; set; }
      public int gxTpr_Usethisrepositoryid { get; set; }
   }
}
