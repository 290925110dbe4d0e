/*
 * Splits a full name into a first and last name on a user record and sets flags for which of the
 * two were filled. The name is trimmed, given one trailing space and split on whitespace twice.
 * The first pass only counts the pieces. The second pass assigns each non-blank piece by its
 * position and by that count. The user and flag records come in by reference and are written back
 * after the run. cleanup ends each run and closes connections only for an instance that built its
 * own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamdeterminateusernames : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and marks the instance as main,
		/// so cleanup will close its connections.
		/// </summary>
		public gamdeterminateusernames( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still owns.
		/// </summary>
		public gamdeterminateusernames( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields, resets working state, runs the split, then copies the
		/// user and flag records back into the caller's variables.
		/// </summary>
		public void execute( string aP0_FullName ,
                             ref SdtUserSDT aP1_User ,
                             ref SdtValidRequiredDataParSDT aP2_ValidRequiredDataPar )
		{
			this.AV11FullName = aP0_FullName;
			this.AV10User = aP1_User;
			this.AV12ValidRequiredDataPar = aP2_ValidRequiredDataPar;
			initialize();
			executePrivate();
			aP1_User=this.AV10User;
			aP2_ValidRequiredDataPar=this.AV12ValidRequiredDataPar;
		}

		/// <summary>
		/// Starts from a new flag record instead of one from the caller and returns it. The user
		/// record is still updated by reference.
		/// </summary>
		public SdtValidRequiredDataParSDT executeUdp( string aP0_FullName ,
                                                      ref SdtUserSDT aP1_User )
		{
			aP2_ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
			execute(aP0_FullName, ref aP1_User, ref aP2_ValidRequiredDataPar);
			return AV12ValidRequiredDataPar ;
		}

		/// <summary>
		/// Runs on a separate instance whose own context is configured from this one. The results
		/// are read back from that instance's fields after Submit returns.
		/// </summary>
		public void executeSubmit( string aP0_FullName ,
                                   ref SdtUserSDT aP1_User ,
                                   ref SdtValidRequiredDataParSDT aP2_ValidRequiredDataPar )
		{
			gamdeterminateusernames objgamdeterminateusernames;
			objgamdeterminateusernames = new gamdeterminateusernames();
			objgamdeterminateusernames.AV11FullName = aP0_FullName;
			objgamdeterminateusernames.AV10User = aP1_User;
			objgamdeterminateusernames.AV12ValidRequiredDataPar = aP2_ValidRequiredDataPar;
			objgamdeterminateusernames.context.SetSubmitInitialConfig(context);
			objgamdeterminateusernames.initialize();
			Submit( executePrivateCatch,objgamdeterminateusernames);
			aP1_User=objgamdeterminateusernames.AV10User;
			aP2_ValidRequiredDataPar=objgamdeterminateusernames.AV12ValidRequiredDataPar;
		}

		/// <summary>
		/// Writes any failure to the event log and rethrows it, so the error still propagates out
		/// of Submit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamdeterminateusernames)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			context.StatusMessage( "GAMTrace-==+++"+"GAMDeterminateUserNames "+"====== START ---") ;
			context.StatusMessage( "GAMTrace-"+"&FullName:"+ AV11FullName) ;
			context.StatusMessage( "GAMTrace-"+"&User:"+ AV10User.ToJSonString(false, true)) ;
			context.StatusMessage( "GAMTrace-"+"&ValidRequiredDataPar:"+ AV12ValidRequiredDataPar.ToJSonString(false, true)) ;
			AV8CountFullName = 0;
			AV14UserFullName = StringUtil.Trim( AV11FullName)+" ";
			// Trimming and then appending one space means the split always sees a trailing
			// separator. How empty pieces appear in the result depends on GxRegex.Split.
			AV17GXV1 = GxRegex.Split(AV14UserFullName,"\\s");
			AV18GXV2 = 1;
			// First pass, using 1-based indices: AV8CountFullName counts every piece the split
			// returns, including empty ones, because nothing is tested here.
			while ( AV18GXV2 <= AV17GXV1.Count )
			{
				AV13Value = ((string)AV17GXV1.Item(AV18GXV2));
				AV8CountFullName = (short)(AV8CountFullName+1);
				AV18GXV2 = (int)(AV18GXV2+1);
			}
			AV9Count = 0;
			AV19GXV3 = GxRegex.Split(AV14UserFullName,"\\s");
			AV20GXV4 = 1;
			// Second pass: AV9Count is the 1-based position of the piece. It also advances on
			// empty pieces, so repeated spaces push later pieces to higher positions.
			while ( AV20GXV4 <= AV19GXV3.Count )
			{
				AV13Value = ((string)AV19GXV3.Item(AV20GXV4));
				AV9Count = (short)(AV9Count+1);
				// Blank pieces get no assignment, but both counters have already counted them.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV13Value), "") != 0 )
				{
					// A single piece in total becomes the first name and overwrites any value
					// already on the record.
					if ( AV8CountFullName == 1 )
					{
						AV10User.gxTpr_Firstname = StringUtil.Trim( AV13Value);
						AV12ValidRequiredDataPar.gxTpr_Hasfirstname = true;
					}
					else if ( AV8CountFullName == 2 )
					{
						// With two pieces in total, position 1 replaces Firstname and any other
						// position replaces Lastname.
						if ( AV9Count == 1 )
						{
							AV10User.gxTpr_Firstname = StringUtil.Trim( AV13Value);
							AV12ValidRequiredDataPar.gxTpr_Hasfirstname = true;
						}
						else
						{
							AV10User.gxTpr_Lastname = StringUtil.Trim( AV13Value);
							AV12ValidRequiredDataPar.gxTpr_Haslastname = true;
						}
					}
					else if ( AV8CountFullName == 3 )
					{
						// With three pieces, position 1 replaces Firstname. Later non-blank pieces
						// are appended to the existing Lastname, each with a trailing space.
						// Example: pieces "Ana", "Maria", "Lopez" on an empty record give
						// Firstname "Ana" and Lastname "Maria Lopez ".
						if ( AV9Count == 1 )
						{
							AV10User.gxTpr_Firstname = StringUtil.Trim( AV13Value);
							AV12ValidRequiredDataPar.gxTpr_Hasfirstname = true;
						}
						else
						{
							AV10User.gxTpr_Lastname = AV10User.gxTpr_Lastname + StringUtil.Trim( AV13Value) + " ";
							AV12ValidRequiredDataPar.gxTpr_Haslastname = true;
						}
					}
					else if ( ( AV9Count == 1 ) || ( AV9Count == 2 ) )
					{
						// Four or more pieces: positions 1 and 2 are appended to Firstname and the
						// rest to Lastname, each followed by a space, so values already on the
						// incoming record stay as prefixes. Example: pieces "Juan", "Carlos",
						// "Perez", "Gomez" give "Juan Carlos " and "Perez Gomez ".
						AV10User.gxTpr_Firstname = AV10User.gxTpr_Firstname + StringUtil.Trim( AV13Value) + " ";
						AV12ValidRequiredDataPar.gxTpr_Hasfirstname = true;
					}
					else
					{
						AV10User.gxTpr_Lastname = AV10User.gxTpr_Lastname + StringUtil.Trim( AV13Value) + " ";
						AV12ValidRequiredDataPar.gxTpr_Haslastname = true;
					}
				}
				AV20GXV4 = (int)(AV20GXV4+1);
			}
			context.StatusMessage( "GAMTrace-"+"&User:"+ AV10User.ToJSonString(false, true)) ;
			// Ends the run: connections are closed only when IsMain, then ExitApp is called.
			cleanup();
		}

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
		/// Resets the working strings and split collections before each run; the user and flag
		/// records are left as they were passed in.
		/// </summary>
		public override void initialize( )
		{
			AV14UserFullName = "";
			AV17GXV1 = new GeneXus.Utils.GxSimpleCollection<string>();
			AV13Value = "";
			AV19GXV3 = new GeneXus.Utils.GxSimpleCollection<string>();
			context.Gx_err = 0;
		}

		private short AV8CountFullName ;
		private short AV9Count ;
		private int AV18GXV2 ;
		private int AV20GXV4 ;
		private string AV11FullName ;
		private string AV14UserFullName ;
		private string AV13Value ;
		private SdtUserSDT aP1_User ;
		private SdtValidRequiredDataParSDT aP2_ValidRequiredDataPar ;
		private GeneXus.Utils.GxSimpleCollection<string> AV17GXV1 ;
		private GeneXus.Utils.GxSimpleCollection<string> AV19GXV3 ;
		private SdtUserSDT AV10User ;
		private SdtValidRequiredDataParSDT AV12ValidRequiredDataPar ;
	}

}
