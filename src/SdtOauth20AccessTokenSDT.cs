/*
 * Holds an access token response: token, type, refresh token, scope and user GUID strings plus an
 * int Expires_in. InitFields empties the five strings from either constructor.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtOauth20AccessTokenSDT : GxUserType
   {
      public SdtOauth20AccessTokenSDT( ) : base()
      {
         InitFields( );
      }

      public SdtOauth20AccessTokenSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Access_token = "";
         gxTpr_Token_type = "";
         gxTpr_Refresh_token = "";
         gxTpr_Scope = "";
         gxTpr_User_guid = "";
      }

      public string gxTpr_Access_token { get; set; }
      public string gxTpr_Token_type { get; set; }
      /// <summary>
      /// This is an int, not a long as in SdtGAMappleTokenSDT, and it starts at 0 until assigned.
      /// </summary>
      public int gxTpr_Expires_in { get; set; }
      public string gxTpr_Refresh_token { get; set; }
      public string gxTpr_Scope { get; set; }
      public string gxTpr_User_guid { get; set; }
   }
}
