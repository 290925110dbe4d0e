/*
 * Each test runs one procedure's execute on a fixed input and checks the value it returns by out
 * or ref.
 */
using GeneXus.Application;
using GeneXus.Security.API;
using GeneXus.Utils;
using Xunit;

namespace Security.Tests
{
   // [P1] The procedures that stand on the runtime core alone, run through their execute.
   public class UtilityProcedureTests
   {
      readonly IGxContext context = new GxContext();

      [Fact]
      public void ComposeUserLoginJoinsTrimmedPartsInLowerCase()
      {
         string login;
         // Each part is trimmed and lower-cased, then the parts are joined by backslashes, so " NS
         // " becomes "ns".
         new composeuserlogin( context).execute( " NS ", "Local", "Ann", out login);
         Assert.Equal( "ns\\local\\ann", login);
      }

      [Fact]
      public void UrlWithoutLastBarDropsOneTrailingSlash()
      {
         string url;
         // Of two trailing slashes only one goes; an empty URL stays empty.
         new gamgeturlwithoutlastbar( context).execute( "http://host/app//", out url);
         Assert.Equal( "http://host/app/", url);
         new gamgeturlwithoutlastbar( context).execute( "", out url);
         Assert.Equal( "", url);
      }

      [Fact]
      public void CleanScriptPathRemovesTheSignInFolders()
      {
         string path = "/app/oauth/gam/";
         // The trailing "/oauth/gam/" is removed along with its slashes, leaving "/app".
         new cleanscriptpath( context).execute( ref path);
         Assert.Equal( "/app", path);
      }

      [Fact]
      public void CompleteStringToUseBase64PadsToAMultipleOfFour()
      {
         string text = "abcdefghij";
         // Ten characters leave 10 mod 4 = 2, so two "=" bring the length to 12.
         new gamcompletestringtousebase64( context).execute( ref text);
         Assert.Equal( "abcdefghij==", text);
      }

      [Fact]
      public void SpecialTokenSplitsOnEachAt()
      {
         GxSimpleCollection<string> parts;
         new gamspecialtokengetparts( context).execute( "a@b@c", out parts);
         // The collection counts from 1, so Item(3) is the last part.
         Assert.Equal( 3, parts.Count);
         Assert.Equal( "c", parts.Item( 3));
      }
   }
}
