/*
 * Holds the settings for authenticating against a remote GAM server over REST. These are client
 * credentials, scope, the remote server URL, key and repository GUID, a version path and the
 * remote authentication type name. Both constructors call initialize, which sets each string to
 * empty, and the three bool flags stay false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_GAMRemoteRest : GxUserType
   {
      public SdtCacheRepository_Authentication_GAMRemoteRest( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_GAMRemoteRest( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Additionalscope = "";
         gxTpr_Clientid = "";
         gxTpr_Clientsecret = "";
         gxTpr_Remoteauthenticationtypename = "";
         gxTpr_Remoterepositoryguid = "";
         gxTpr_Remoteserverkey = "";
         gxTpr_Remoteserverurl = "";
         gxTpr_Versionpath = "";
      }

      public string gxTpr_Additionalscope { get; set; }
      public bool gxTpr_Addsessioninitialpropertiesscope { get; set; }
      public bool gxTpr_Adduseradditionaldatascope { get; set; }
      public bool gxTpr_Autovalidateexternaltokenandrefresh { get; set; }
      public string gxTpr_Clientid { get; set; }
      public string gxTpr_Clientsecret { get; set; }
      /// <summary>
      /// The non-REST remote section has no matching property, so code that copies settings between
      /// the two sections has to handle this one separately.
      /// </summary>
      public string gxTpr_Remoteauthenticationtypename { get; set; }
      public string gxTpr_Remoterepositoryguid { get; set; }
      public string gxTpr_Remoteserverkey { get; set; }
      public string gxTpr_Remoteserverurl { get; set; }
      public string gxTpr_Versionpath { get; set; }
   }
}
