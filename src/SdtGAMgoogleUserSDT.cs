/*
 * Holds a flat user profile of nine strings and one bool, with no nested objects. InitFields sets
 * each string, including Picture and Timezone, to empty from either constructor. Verified_email
 * keeps its default of false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMgoogleUserSDT : GxUserType
   {
      public SdtGAMgoogleUserSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMgoogleUserSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Email = "";
         gxTpr_Given_name = "";
         gxTpr_Family_name = "";
         gxTpr_Gender = "";
         gxTpr_Link = "";
         gxTpr_Picture = "";
         gxTpr_Locale = "";
         gxTpr_Timezone = "";
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Email { get; set; }
      /// <summary>
      /// InitFields does not touch this, so an unfilled profile reports false here, which cannot be
      /// told apart from an explicit false.
      /// </summary>
      public bool gxTpr_Verified_email { get; set; }
      public string gxTpr_Given_name { get; set; }
      public string gxTpr_Family_name { get; set; }
      public string gxTpr_Gender { get; set; }
      public string gxTpr_Link { get; set; }
      public string gxTpr_Picture { get; set; }
      public string gxTpr_Locale { get; set; }
      public string gxTpr_Timezone { get; set; }
   }
}
