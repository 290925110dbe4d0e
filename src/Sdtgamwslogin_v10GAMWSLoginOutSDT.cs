/*
 * Holds the answer of the version 10 login service: a status, a message and the user.
 * Sdtgamwslogin_v10.execute fills it from JSON only on HTTP 200 with no transport error. Otherwise
 * the caller gets it back with status 0, an empty message and a blank user.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v10GAMWSLoginOutSDT : GxUserType
   {
      public Sdtgamwslogin_v10GAMWSLoginOutSDT( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v10GAMWSLoginOutSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Wsmessage = "";
         gxTpr_User = new Sdtgamwslogin_v10GAMWSLoginOutUserSDT(context);
      }

      public short gxTpr_Wsstatus { get; set; }
      public string gxTpr_Wsmessage { get; set; }
      public Sdtgamwslogin_v10GAMWSLoginOutUserSDT gxTpr_User { get; set; }
   }
}
