/*
 * Produces a random token whose form depends on the requested size code. Sizes 9, 15, 32 and 64
 * take a string from SdtCryptographicHash's secure random generators. Size 100 builds the token
 * from the repository GUID and a SHA512 hash of two GUIDs and two random numbers. Any other size
 * leaves the token empty. The trimmed result comes back through execute's out parameter or
 * executeUdp's return value. The Now argument is copied in and back out without change.
 */
using System;
using System.Security.Cryptography;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
   public class gamgeneratetoken : GXProcedure
   {
      public gamgeneratetoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamgeneratetoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The token is cleared before initialize, which clears it again, so a size with no matching
      /// branch returns an empty string.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           short aP1_TokenSize ,
                           ref DateTime aP2_Now ,
                           out string aP3_Token )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV18TokenSize = aP1_TokenSize;
         this.AV14Now = aP2_Now;
         this.AV12Token = "" ;
         initialize();
         executePrivate();
         aP2_Now=this.AV14Now;
         aP3_Token=this.AV12Token;
      }

      /// <summary>
      /// Returns the same token that execute writes to its out parameter; Now still comes back
      /// through the ref parameter.
      /// </summary>
      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                short aP1_TokenSize ,
                                ref DateTime aP2_Now )
      {
         execute(aP0_CacheRepository, aP1_TokenSize, ref aP2_Now, out aP3_Token);
         return AV12Token ;
      }

      /// <summary>
      /// Copies the arguments into a fresh instance before Submit runs it; Now is read back from
      /// that instance afterwards.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 short aP1_TokenSize ,
                                 ref DateTime aP2_Now ,
                                 out string aP3_Token )
      {
         gamgeneratetoken objgamgeneratetoken;
         objgamgeneratetoken = new gamgeneratetoken();
         objgamgeneratetoken.AV11CacheRepository = aP0_CacheRepository;
         objgamgeneratetoken.AV18TokenSize = aP1_TokenSize;
         objgamgeneratetoken.AV14Now = aP2_Now;
         objgamgeneratetoken.AV12Token = "" ;
         objgamgeneratetoken.context.SetSubmitInitialConfig(context);
         objgamgeneratetoken.initialize();
         Submit( executePrivateCatch,objgamgeneratetoken);
         aP2_Now=objgamgeneratetoken.AV14Now;
         aP3_Token=this.AV12Token;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgeneratetoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGenerateToken ====== START  ---");
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV11CacheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Str( (decimal)(AV18TokenSize), 3, 0));
         }
         // Size codes map to generator calls as 9 -> randomsecure(16), 15 ->
         // randomsecurealphanumeric(32), 32 -> randomsecurealphanumeric(40) and 64 ->
         // randomsecurealphanumeric(80); 100 takes the hashed branch.
         if ( AV18TokenSize == 9 )
         {
            AV12Token = new SdtCryptographicHash(context).randomsecure(16);
         }
         else if ( AV18TokenSize == 15 )
         {
            AV12Token = new SdtCryptographicHash(context).randomsecurealphanumeric(32);
         }
         else if ( AV18TokenSize == 32 )
         {
            AV12Token = new SdtCryptographicHash(context).randomsecurealphanumeric(40);
         }
         else if ( AV18TokenSize == 64 )
         {
            AV12Token = new SdtCryptographicHash(context).randomsecurealphanumeric(80);
         }
         else if ( AV18TokenSize == 100 )
         {
            // Dashes are removed from each GUID, so only the text between them goes into the
            // hashed string.
            GXt_char1 = AV17GUID;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV17GUID = GXt_char1;
            AV17GUID = StringUtil.StringReplace( AV17GUID, "-", "");
            // Each remainder of a random 64-bit number is 0..99999999, so dividing by 10^8 and
            // multiplying back gives the same integer, for example 12345678 -> 0.12345678 -> 12345678.
            byte[] rnd = new byte[16];
            // One 16-byte buffer feeds both numbers: bytes 0-7 give AV9Token1 and bytes 8-15 give
            // AV10Token2, each in 0..99999999.
            RandomNumberGenerator.Create( ).GetBytes( rnd);
            AV8NumRandom = (decimal)(BitConverter.ToUInt64( rnd, 0) % 100000000UL) / 100000000m;
            AV9Token1 = (long)(AV8NumRandom*100000000);
            AV8NumRandom = (decimal)(BitConverter.ToUInt64( rnd, 8) % 100000000UL) / 100000000m;
            AV10Token2 = (long)(AV8NumRandom*100000000);
            GXt_char1 = AV19GUID2;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV19GUID2 = GXt_char1;
            AV19GUID2 = StringUtil.StringReplace( AV19GUID2, "-", "");
            // The pieces are joined as GUID, Token2, Token1, GUID2. Str pads each number to 12
            // characters and Trim removes the padding, so 4567 contributes just "4567".
            AV21String = StringUtil.Trim( AV17GUID) + StringUtil.Trim( StringUtil.Str( AV10Token2, 12, 0)) + StringUtil.Trim( StringUtil.Str( AV9Token1, 12, 0)) + StringUtil.Trim( AV19GUID2);
            AV23CryptoHash.Algorithm = "SHA512";
            AV22StringHash = AV23CryptoHash.Compute(AV21String, "");
            // Line breaks and the characters / \ = : & % + are stripped from the hash text, so the
            // hash gets shorter by however many of them occurred.
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, StringUtil.Chr( 13), "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, StringUtil.Chr( 10), "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "/", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "\\", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "=", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, ":", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "&", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "%", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "+", "");
            // The token is the repository GUID, an exclamation mark and the cleaned hash, cut to
            // its first 115 characters (Substring counts from 1). A 36-character GUID, for
            // example, leaves room for at most 78 hash characters.
            AV12Token = StringUtil.Trim( AV11CacheRepository.gxTpr_Guid) + "!" + StringUtil.Trim( AV22StringHash);
            AV12Token = StringUtil.Substring( AV12Token, 1, 115);
         }
         // Trims the result in every branch, including the empty one.
         AV12Token = StringUtil.Trim( AV12Token);
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Token.length:"+StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len( AV12Token)), 4, 0)));
            context.StatusMessage( "GAMTrace-==++-GAMGenerateToken ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Empties every string work field and creates the GXHashing instance used by the size-100
      /// branch.
      /// </summary>
      public override void initialize( )
      {
         AV12Token = "";
         AV17GUID = "";
         AV19GUID2 = "";
         GXt_char1 = "";
         AV21String = "";
         AV23CryptoHash = new GXHashing();
         AV22StringHash = "";
         context.Gx_err = 0;
      }

      private short AV18TokenSize ;
      private long AV9Token1 ;
      private long AV10Token2 ;
      private decimal AV8NumRandom ;
      private string AV12Token ;
      private string AV17GUID ;
      private string AV19GUID2 ;
      private string GXt_char1 ;
      private string AV21String ;
      private string AV22StringHash ;
      private DateTime AV14Now ;
      private DateTime aP2_Now ;
      private string aP3_Token ;
      private GXHashing AV23CryptoHash ;
      private SdtCacheRepository AV11CacheRepository ;
   }

}
