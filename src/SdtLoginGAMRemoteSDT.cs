/*
 * Groups the values for a remote login: strings such as State, Type, client id and URLs, an
 * application id, initial properties, allowed scopes and an error list. InitFields empties each
 * string and creates both collections and the scope object with this instance's context. Every
 * reference member is therefore non-null after construction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtLoginGAMRemoteSDT : GxUserType
   {
      public SdtLoginGAMRemoteSDT( ) : base()
      {
         InitFields( );
      }

      public SdtLoginGAMRemoteSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_State = "";
         gxTpr_Type = "";
         gxTpr_Localloginurl = "";
         gxTpr_Clientid = "";
         gxTpr_Clienturl = "";
         gxTpr_Initialproperties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
         gxTpr_Scopeallow = new SdtGAMApplicationValidScopes_SDT(context);
         gxTpr_Scopeslist = "";
         // Errors starts as an empty collection, so callers can add entries without a null check.
         gxTpr_Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      public string gxTpr_State { get; set; }
      public string gxTpr_Type { get; set; }
      /// <summary>
      /// InitFields does not set this, so as a long it starts at 0.
      /// </summary>
      public long gxTpr_Applicationid { get; set; }
      public string gxTpr_Localloginurl { get; set; }
      public string gxTpr_Clientid { get; set; }
      public string gxTpr_Clienturl { get; set; }
      public GXBaseCollection<SdtPropertySDT> gxTpr_Initialproperties { get; set; }
      public SdtGAMApplicationValidScopes_SDT gxTpr_Scopeallow { get; set; }
      public string gxTpr_Scopeslist { get; set; }
      public GXBaseCollection<SdtErrorSDT> gxTpr_Errors { get; set; }
   }
}
