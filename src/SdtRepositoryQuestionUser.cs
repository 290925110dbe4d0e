/*
 * Holds one repository question-user row keyed by repository id and an integer question-user id.
 * Every column except Mode has a _Z twin, only the name and description have short null flags, and
 * the row owns a child collection of per-language rows. Text starts empty and dates start at
 * DateTime.MinValue.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The RepositoryQuestionUser business component as a structured type: the row that repositoryquestionuser_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtRepositoryQuestionUser : GxSilentTrnSdt
	{
		public SdtRepositoryQuestionUser( )
		{
		}

		public SdtRepositoryQuestionUser( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Both key parts are int here, unlike the string second key of the connection and country
		/// types; Load(2, 15) becomes LoadKey(2, 15).
		/// </summary>
		public void Load( int RepId ,
		                  int QstUserId )
		{
			LoadKey( RepId, QstUserId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Qstuserguid { get; set; } = "";
		public string gxTpr_Qstusername { get; set; } = "";
		public string gxTpr_Qstuserdsc { get; set; } = "";
		public DateTime gxTpr_Qstuserupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Qstuserupduser { get; set; } = "";
		public DateTime gxTpr_Qstusercredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Qstusercreuser { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public int gxTpr_Qstuserid { get; set; }
		public int gxTpr_Repid_Z { get; set; }
		public int gxTpr_Qstuserid_Z { get; set; }
		public string gxTpr_Qstuserguid_Z { get; set; } = "";
		public string gxTpr_Qstusername_Z { get; set; } = "";
		public string gxTpr_Qstuserdsc_Z { get; set; } = "";
		public DateTime gxTpr_Qstusercredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Qstusercreuser_Z { get; set; } = "";
		public DateTime gxTpr_Qstuserupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Qstuserupduser_Z { get; set; } = "";
		public short gxTpr_Qstusername_N { get; set; }
		public short gxTpr_Qstuserdsc_N { get; set; }
		/// <summary>
		/// The language collection is created with the instance, so it is empty but not null until
		/// SdtRepositoryQuestionUser_Language rows are added.
		/// </summary>
		public GXBCCollection<SdtRepositoryQuestionUser_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtRepositoryQuestionUser_Language>( );
	}
}
