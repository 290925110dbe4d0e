/*
 * Describes a server-side cached connection with key, name, server, language, user credentials, a
 * challenge string, a date and an int expiry. Both constructors call initialize, giving the same
 * defaults.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheConnectionSrv : GxUserType
   {
      public SdtCacheConnectionSrv( ) : base()
      {
         initialize( );
      }

      public SdtCacheConnectionSrv( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Date starts at DateTime.MinValue and the strings at "". Expire and Specifyserver are not
      /// set, so they begin at 0 and false.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Challenge = "";
         gxTpr_Date = DateTime.MinValue;
         gxTpr_Key = "";
         gxTpr_Language = "";
         gxTpr_Name = "";
         gxTpr_Server = "";
         gxTpr_Username = "";
         gxTpr_Userpassword = "";
      }

      public string gxTpr_Challenge { get; set; }
      public DateTime gxTpr_Date { get; set; }
      public int gxTpr_Expire { get; set; }
      public string gxTpr_Key { get; set; }
      public string gxTpr_Language { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Server { get; set; }
      /// <summary>
      /// Specifyserver and Server are independent fields; setting one does not change the other.
      /// </summary>
      public bool gxTpr_Specifyserver { get; set; }
      public string gxTpr_Username { get; set; }
      public string gxTpr_Userpassword { get; set; }
   }
}
