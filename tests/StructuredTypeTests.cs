/*
 * Runs cleanaccesstoken, which strips a bearer prefix from the token it is given by reference and
 * reports problems in an error collection, and checks both the token left and the error codes.
 */
using GeneXus.Application;
using GeneXus.Security.API;
using GeneXus.Utils;
using Xunit;

namespace Security.Tests
{
   // [P3] The structured types and the error codes, through a procedure that returns an
   // ErrorSDT collection.
   public class StructuredTypeTests
   {
      readonly IGxContext context = new GxContext();

      [Fact]
      public void EmptyBearerTokenGivesError114()
      {
         string token = "Bearer ";
         GXBaseCollection<SdtErrorSDT> errors;
         new cleanaccesstoken( context).execute( ref token, out errors);
         Assert.Equal( "", token);
         Assert.Equal( 1, errors.Count);
         // The collection counts from 1, so Item(1) is the only error.
         SdtErrorSDT error = (SdtErrorSDT)errors.Item( 1);
         Assert.Equal( 114L, error.gxTpr_Code);
      }

      [Fact]
      public void BearerPrefixIsStrippedWithoutError()
      {
         // The lower-case prefix shows the prefix is matched regardless of case.
         string token = "bearer abc123";
         GXBaseCollection<SdtErrorSDT> errors;
         new cleanaccesstoken( context).execute( ref token, out errors);
         Assert.Equal( "abc123", token);
         Assert.Equal( 0, errors.Count);
      }
   }
}
