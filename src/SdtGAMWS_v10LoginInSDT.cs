/*
 * Login input made of a login string, two password strings and a list of additional id/value
 * parameters. Both constructors call initialize, which sets the three strings to "" and creates an
 * empty SdtGAMWS_v10UsrPwdValAddParSDT collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMWS_v10LoginInSDT : GxUserType
   {
      public SdtGAMWS_v10LoginInSDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMWS_v10LoginInSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Gamusraddpar = new GXBaseCollection<SdtGAMWS_v10UsrPwdValAddParSDT>( );
         gxTpr_Gamusrlogin = "";
         gxTpr_Gamusrpwd = "";
         gxTpr_Password = "";
      }

      public GXBaseCollection<SdtGAMWS_v10UsrPwdValAddParSDT> gxTpr_Gamusraddpar { get; set; }
      public string gxTpr_Gamusrlogin { get; set; }
      /// <summary>
      /// gxTpr_Gamusrpwd and gxTpr_Password are separate strings; nothing here copies one into the
      /// other.
      /// </summary>
      public string gxTpr_Gamusrpwd { get; set; }
      public string gxTpr_Password { get; set; }
   }
}
