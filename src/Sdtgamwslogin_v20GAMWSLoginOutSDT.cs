/*
 * Holds a login reply as a GxUserType: a short status, a message string, an application-data
 * string and a nested user object. Both constructors run InitFields, so the two strings start
 * empty and the user object is created from this object's context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v20GAMWSLoginOutSDT : GxUserType
   {
      public Sdtgamwslogin_v20GAMWSLoginOutSDT( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v20GAMWSLoginOutSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Wsmessage = "";
         gxTpr_Applicationdata = "";
         gxTpr_User = new Sdtgamwslogin_v20GAMWSLoginOutUserSDT(context);
      }

      /// <summary>
      /// InitFields never assigns gxTpr_Wsstatus, so it keeps the short default of 0 until a caller
      /// sets it.
      /// </summary>
      public short gxTpr_Wsstatus { get; set; }
      public string gxTpr_Wsmessage { get; set; }
      public string gxTpr_Applicationdata { get; set; }
      public Sdtgamwslogin_v20GAMWSLoginOutUserSDT gxTpr_User { get; set; }
   }
}
