/*
 * A command-line tool for GAM data: import, initialize or upgrade, export, and listing or
 * rewriting connections. Up to 50 arguments are joined and split on " -" into flags. The second
 * piece names the action, unless the first argument is -xml_config_file, in which case S111 loads
 * all settings from XML. Each action matches its flags by prefix into fields, checks them through
 * S151 where needed, and hands them to a dp_ procedure. Import unzips a package and later deletes
 * the extracted Data files; export fills a Data folder, zips it into a .gpkg and deletes the
 * folder.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Data;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	using IGxDataStore = GeneXus.Data.IGxDataStore;
	public partial class pelvenia : GXProcedure
	{
		/// <summary>
		/// The process entry point. Config.ParseArgs receives args by ref, so it can change them
		/// before the tool runs. Any exception is turned into the exit code that HandleException
		/// returns.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs( ref args );
				return   new pelvenia().executeCmdLine(args);
			}
			catch( System.Exception e )
			{
				return GeneXus.Utils.GXUtil.HandleException( e, "pelvenia", args);
			}
		}

		/// <summary>
		/// Maps positional arguments onto the 50 string parameters. Missing arguments become empty
		/// strings, and any beyond the fiftieth are ignored.
		/// </summary>
		public int executeCmdLine( String[] args)
		{
			string aP0_Parm1=(string)(((args.Length>0)) ? args[0] : "");
			string aP1_Parm2=(string)(((args.Length>1)) ? args[1] : "");
			string aP2_Parm3=(string)(((args.Length>2)) ? args[2] : "");
			string aP3_Parm4=(string)(((args.Length>3)) ? args[3] : "");
			string aP4_Parm5=(string)(((args.Length>4)) ? args[4] : "");
			string aP5_Parm6=(string)(((args.Length>5)) ? args[5] : "");
			string aP6_Parm7=(string)(((args.Length>6)) ? args[6] : "");
			string aP7_Parm8=(string)(((args.Length>7)) ? args[7] : "");
			string aP8_Parm9=(string)(((args.Length>8)) ? args[8] : "");
			string aP9_Parm10=(string)(((args.Length>9)) ? args[9] : "");
			string aP10_Parm11=(string)(((args.Length>10)) ? args[10] : "");
			string aP11_Parm12=(string)(((args.Length>11)) ? args[11] : "");
			string aP12_Parm13=(string)(((args.Length>12)) ? args[12] : "");
			string aP13_Parm14=(string)(((args.Length>13)) ? args[13] : "");
			string aP14_Parm15=(string)(((args.Length>14)) ? args[14] : "");
			string aP15_Parm16=(string)(((args.Length>15)) ? args[15] : "");
			string aP16_Parm17=(string)(((args.Length>16)) ? args[16] : "");
			string aP17_Parm18=(string)(((args.Length>17)) ? args[17] : "");
			string aP18_Parm19=(string)(((args.Length>18)) ? args[18] : "");
			string aP19_Parm20=(string)(((args.Length>19)) ? args[19] : "");
			string aP20_Parm21=(string)(((args.Length>20)) ? args[20] : "");
			string aP21_Parm22=(string)(((args.Length>21)) ? args[21] : "");
			string aP22_Parm23=(string)(((args.Length>22)) ? args[22] : "");
			string aP23_Parm24=(string)(((args.Length>23)) ? args[23] : "");
			string aP24_Parm25=(string)(((args.Length>24)) ? args[24] : "");
			string aP25_Parm26=(string)(((args.Length>25)) ? args[25] : "");
			string aP26_Parm27=(string)(((args.Length>26)) ? args[26] : "");
			string aP27_Parm28=(string)(((args.Length>27)) ? args[27] : "");
			string aP28_Parm29=(string)(((args.Length>28)) ? args[28] : "");
			string aP29_Parm30=(string)(((args.Length>29)) ? args[29] : "");
			string aP30_Parm31=(string)(((args.Length>30)) ? args[30] : "");
			string aP31_Parm32=(string)(((args.Length>31)) ? args[31] : "");
			string aP32_Parm33=(string)(((args.Length>32)) ? args[32] : "");
			string aP33_Parm34=(string)(((args.Length>33)) ? args[33] : "");
			string aP34_Parm35=(string)(((args.Length>34)) ? args[34] : "");
			string aP35_Parm36=(string)(((args.Length>35)) ? args[35] : "");
			string aP36_Parm37=(string)(((args.Length>36)) ? args[36] : "");
			string aP37_Parm38=(string)(((args.Length>37)) ? args[37] : "");
			string aP38_Parm39=(string)(((args.Length>38)) ? args[38] : "");
			string aP39_Parm40=(string)(((args.Length>39)) ? args[39] : "");
			string aP40_Parm41=(string)(((args.Length>40)) ? args[40] : "");
			string aP41_Parm42=(string)(((args.Length>41)) ? args[41] : "");
			string aP42_Parm43=(string)(((args.Length>42)) ? args[42] : "");
			string aP43_Parm44=(string)(((args.Length>43)) ? args[43] : "");
			string aP44_Parm45=(string)(((args.Length>44)) ? args[44] : "");
			string aP45_Parm46=(string)(((args.Length>45)) ? args[45] : "");
			string aP46_Parm47=(string)(((args.Length>46)) ? args[46] : "");
			string aP47_Parm48=(string)(((args.Length>47)) ? args[47] : "");
			string aP48_Parm49=(string)(((args.Length>48)) ? args[48] : "");
			string aP49_Parm50=(string)(((args.Length>49)) ? args[49] : "");
			// Runs the tool synchronously. The exit code is whatever GX.GXRuntime.ExitCode holds
			// after the run.
			execute(ref aP0_Parm1, ref aP1_Parm2, ref aP2_Parm3, ref aP3_Parm4, ref aP4_Parm5, ref aP5_Parm6, ref aP6_Parm7, ref aP7_Parm8, ref aP8_Parm9, ref aP9_Parm10, ref aP10_Parm11, ref aP11_Parm12, ref aP12_Parm13, ref aP13_Parm14, ref aP14_Parm15, ref aP15_Parm16, ref aP16_Parm17, ref aP17_Parm18, ref aP18_Parm19, ref aP19_Parm20, ref aP20_Parm21, ref aP21_Parm22, ref aP22_Parm23, ref aP23_Parm24, ref aP24_Parm25, ref aP25_Parm26, ref aP26_Parm27, ref aP27_Parm28, ref aP28_Parm29, ref aP29_Parm30, ref aP30_Parm31, ref aP31_Parm32, ref aP32_Parm33, ref aP33_Parm34, ref aP34_Parm35, ref aP35_Parm36, ref aP36_Parm37, ref aP37_Parm38, ref aP38_Parm39, ref aP39_Parm40, ref aP40_Parm41, ref aP41_Parm42, ref aP42_Parm43, ref aP43_Parm44, ref aP44_Parm45, ref aP45_Parm46, ref aP46_Parm47, ref aP47_Parm48, ref aP48_Parm49, ref aP49_Parm50);
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Standalone constructor. It creates its own context, loads the data stores, and sets
		/// IsMain so that cleanup closes the connections.
		/// </summary>
		public pelvenia( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern"  , false);
		}

		/// <summary>
		/// Nested constructor. It shares the caller's context, and cleanup then leaves that
		/// context's connections open.
		/// </summary>
		public pelvenia( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The parameters are ref. They are copied into fields before initialize and copied back
		/// after executePrivate.
		/// </summary>
		public void execute( ref string aP0_Parm1 ,
                           ref string aP1_Parm2 ,
                           ref string aP2_Parm3 ,
                           ref string aP3_Parm4 ,
                           ref string aP4_Parm5 ,
                           ref string aP5_Parm6 ,
                           ref string aP6_Parm7 ,
                           ref string aP7_Parm8 ,
                           ref string aP8_Parm9 ,
                           ref string aP9_Parm10 ,
                           ref string aP10_Parm11 ,
                           ref string aP11_Parm12 ,
                           ref string aP12_Parm13 ,
                           ref string aP13_Parm14 ,
                           ref string aP14_Parm15 ,
                           ref string aP15_Parm16 ,
                           ref string aP16_Parm17 ,
                           ref string aP17_Parm18 ,
                           ref string aP18_Parm19 ,
                           ref string aP19_Parm20 ,
                           ref string aP20_Parm21 ,
                           ref string aP21_Parm22 ,
                           ref string aP22_Parm23 ,
                           ref string aP23_Parm24 ,
                           ref string aP24_Parm25 ,
                           ref string aP25_Parm26 ,
                           ref string aP26_Parm27 ,
                           ref string aP27_Parm28 ,
                           ref string aP28_Parm29 ,
                           ref string aP29_Parm30 ,
                           ref string aP30_Parm31 ,
                           ref string aP31_Parm32 ,
                           ref string aP32_Parm33 ,
                           ref string aP33_Parm34 ,
                           ref string aP34_Parm35 ,
                           ref string aP35_Parm36 ,
                           ref string aP36_Parm37 ,
                           ref string aP37_Parm38 ,
                           ref string aP38_Parm39 ,
                           ref string aP39_Parm40 ,
                           ref string aP40_Parm41 ,
                           ref string aP41_Parm42 ,
                           ref string aP42_Parm43 ,
                           ref string aP43_Parm44 ,
                           ref string aP44_Parm45 ,
                           ref string aP45_Parm46 ,
                           ref string aP46_Parm47 ,
                           ref string aP47_Parm48 ,
                           ref string aP48_Parm49 ,
                           ref string aP49_Parm50 )
		{
			this.AV82Parm1 = aP0_Parm1;
			this.AV93Parm2 = aP1_Parm2;
			this.AV104Parm3 = aP2_Parm3;
			this.AV111Parm4 = aP3_Parm4;
			this.AV112Parm5 = aP4_Parm5;
			this.AV113Parm6 = aP5_Parm6;
			this.AV114Parm7 = aP6_Parm7;
			this.AV115Parm8 = aP7_Parm8;
			this.AV116Parm9 = aP8_Parm9;
			this.AV83Parm10 = aP9_Parm10;
			this.AV84Parm11 = aP10_Parm11;
			this.AV85Parm12 = aP11_Parm12;
			this.AV86Parm13 = aP12_Parm13;
			this.AV87Parm14 = aP13_Parm14;
			this.AV88Parm15 = aP14_Parm15;
			this.AV89Parm16 = aP15_Parm16;
			this.AV90Parm17 = aP16_Parm17;
			this.AV91Parm18 = aP17_Parm18;
			this.AV92Parm19 = aP18_Parm19;
			this.AV94Parm20 = aP19_Parm20;
			this.AV95Parm21 = aP20_Parm21;
			this.AV96Parm22 = aP21_Parm22;
			this.AV97Parm23 = aP22_Parm23;
			this.AV98Parm24 = aP23_Parm24;
			this.AV99Parm25 = aP24_Parm25;
			this.AV100Parm26 = aP25_Parm26;
			this.AV101Parm27 = aP26_Parm27;
			this.AV102Parm28 = aP27_Parm28;
			this.AV103Parm29 = aP28_Parm29;
			this.AV105Parm30 = aP29_Parm30;
			this.AV106Parm31 = aP30_Parm31;
			this.AV107Parm32 = aP31_Parm32;
			this.AV108Parm33 = aP32_Parm33;
			this.AV109Parm34 = aP33_Parm34;
			this.AV110Parm35 = aP34_Parm35;
			this.AV125Parm36 = aP35_Parm36;
			this.AV126Parm37 = aP36_Parm37;
			this.AV127Parm38 = aP37_Parm38;
			this.AV128Parm39 = aP38_Parm39;
			this.AV129Parm40 = aP39_Parm40;
			this.AV130Parm41 = aP40_Parm41;
			this.AV131Parm42 = aP41_Parm42;
			this.AV132Parm43 = aP42_Parm43;
			this.AV133Parm44 = aP43_Parm44;
			this.AV134Parm45 = aP44_Parm45;
			this.AV135Parm46 = aP45_Parm46;
			this.AV136Parm47 = aP46_Parm47;
			this.AV137Parm48 = aP47_Parm48;
			this.AV138Parm49 = aP48_Parm49;
			this.AV139Parm50 = aP49_Parm50;
			// initialize must run after the fields are copied in, because it only resets working
			// fields, not the parameter fields.
			initialize();
			executePrivate();
			aP0_Parm1=this.AV82Parm1;
			aP1_Parm2=this.AV93Parm2;
			aP2_Parm3=this.AV104Parm3;
			aP3_Parm4=this.AV111Parm4;
			aP4_Parm5=this.AV112Parm5;
			aP5_Parm6=this.AV113Parm6;
			aP6_Parm7=this.AV114Parm7;
			aP7_Parm8=this.AV115Parm8;
			aP8_Parm9=this.AV116Parm9;
			aP9_Parm10=this.AV83Parm10;
			aP10_Parm11=this.AV84Parm11;
			aP11_Parm12=this.AV85Parm12;
			aP12_Parm13=this.AV86Parm13;
			aP13_Parm14=this.AV87Parm14;
			aP14_Parm15=this.AV88Parm15;
			aP15_Parm16=this.AV89Parm16;
			aP16_Parm17=this.AV90Parm17;
			aP17_Parm18=this.AV91Parm18;
			aP18_Parm19=this.AV92Parm19;
			aP19_Parm20=this.AV94Parm20;
			aP20_Parm21=this.AV95Parm21;
			aP21_Parm22=this.AV96Parm22;
			aP22_Parm23=this.AV97Parm23;
			aP23_Parm24=this.AV98Parm24;
			aP24_Parm25=this.AV99Parm25;
			aP25_Parm26=this.AV100Parm26;
			aP26_Parm27=this.AV101Parm27;
			aP27_Parm28=this.AV102Parm28;
			aP28_Parm29=this.AV103Parm29;
			aP29_Parm30=this.AV105Parm30;
			aP30_Parm31=this.AV106Parm31;
			aP31_Parm32=this.AV107Parm32;
			aP32_Parm33=this.AV108Parm33;
			aP33_Parm34=this.AV109Parm34;
			aP34_Parm35=this.AV110Parm35;
			aP35_Parm36=this.AV125Parm36;
			aP36_Parm37=this.AV126Parm37;
			aP37_Parm38=this.AV127Parm38;
			aP38_Parm39=this.AV128Parm39;
			aP39_Parm40=this.AV129Parm40;
			aP40_Parm41=this.AV130Parm41;
			aP41_Parm42=this.AV131Parm42;
			aP42_Parm43=this.AV132Parm43;
			aP43_Parm44=this.AV133Parm44;
			aP44_Parm45=this.AV134Parm45;
			aP45_Parm46=this.AV135Parm46;
			aP46_Parm47=this.AV136Parm47;
			aP47_Parm48=this.AV137Parm48;
			aP48_Parm49=this.AV138Parm49;
			aP49_Parm50=this.AV139Parm50;
		}

		/// <summary>
		/// Takes 49 parameters. The fiftieth goes through the private field aP49_Parm50, and the
		/// method returns its value after the run, AV139Parm50.
		/// </summary>
		public string executeUdp( ref string aP0_Parm1 ,
                                 ref string aP1_Parm2 ,
                                 ref string aP2_Parm3 ,
                                 ref string aP3_Parm4 ,
                                 ref string aP4_Parm5 ,
                                 ref string aP5_Parm6 ,
                                 ref string aP6_Parm7 ,
                                 ref string aP7_Parm8 ,
                                 ref string aP8_Parm9 ,
                                 ref string aP9_Parm10 ,
                                 ref string aP10_Parm11 ,
                                 ref string aP11_Parm12 ,
                                 ref string aP12_Parm13 ,
                                 ref string aP13_Parm14 ,
                                 ref string aP14_Parm15 ,
                                 ref string aP15_Parm16 ,
                                 ref string aP16_Parm17 ,
                                 ref string aP17_Parm18 ,
                                 ref string aP18_Parm19 ,
                                 ref string aP19_Parm20 ,
                                 ref string aP20_Parm21 ,
                                 ref string aP21_Parm22 ,
                                 ref string aP22_Parm23 ,
                                 ref string aP23_Parm24 ,
                                 ref string aP24_Parm25 ,
                                 ref string aP25_Parm26 ,
                                 ref string aP26_Parm27 ,
                                 ref string aP27_Parm28 ,
                                 ref string aP28_Parm29 ,
                                 ref string aP29_Parm30 ,
                                 ref string aP30_Parm31 ,
                                 ref string aP31_Parm32 ,
                                 ref string aP32_Parm33 ,
                                 ref string aP33_Parm34 ,
                                 ref string aP34_Parm35 ,
                                 ref string aP35_Parm36 ,
                                 ref string aP36_Parm37 ,
                                 ref string aP37_Parm38 ,
                                 ref string aP38_Parm39 ,
                                 ref string aP39_Parm40 ,
                                 ref string aP40_Parm41 ,
                                 ref string aP41_Parm42 ,
                                 ref string aP42_Parm43 ,
                                 ref string aP43_Parm44 ,
                                 ref string aP44_Parm45 ,
                                 ref string aP45_Parm46 ,
                                 ref string aP46_Parm47 ,
                                 ref string aP47_Parm48 ,
                                 ref string aP48_Parm49 )
		{
			execute(ref aP0_Parm1, ref aP1_Parm2, ref aP2_Parm3, ref aP3_Parm4, ref aP4_Parm5, ref aP5_Parm6, ref aP6_Parm7, ref aP7_Parm8, ref aP8_Parm9, ref aP9_Parm10, ref aP10_Parm11, ref aP11_Parm12, ref aP12_Parm13, ref aP13_Parm14, ref aP14_Parm15, ref aP15_Parm16, ref aP16_Parm17, ref aP17_Parm18, ref aP18_Parm19, ref aP19_Parm20, ref aP20_Parm21, ref aP21_Parm22, ref aP22_Parm23, ref aP23_Parm24, ref aP24_Parm25, ref aP25_Parm26, ref aP26_Parm27, ref aP27_Parm28, ref aP28_Parm29, ref aP29_Parm30, ref aP30_Parm31, ref aP31_Parm32, ref aP32_Parm33, ref aP33_Parm34, ref aP34_Parm35, ref aP35_Parm36, ref aP36_Parm37, ref aP37_Parm38, ref aP38_Parm39, ref aP39_Parm40, ref aP40_Parm41, ref aP41_Parm42, ref aP42_Parm43, ref aP43_Parm44, ref aP44_Parm45, ref aP45_Parm46, ref aP46_Parm47, ref aP47_Parm48, ref aP48_Parm49, ref aP49_Parm50);
			return AV139Parm50 ;
		}

		/// <summary>
		/// Runs on a new instance through Submit. The instance first receives the 50 values, the
		/// caller's settings through SetSubmitInitialConfig, and a call to initialize; afterwards
		/// the values are read back from it.
		/// </summary>
		public void executeSubmit( ref string aP0_Parm1 ,
                                  ref string aP1_Parm2 ,
                                  ref string aP2_Parm3 ,
                                  ref string aP3_Parm4 ,
                                  ref string aP4_Parm5 ,
                                  ref string aP5_Parm6 ,
                                  ref string aP6_Parm7 ,
                                  ref string aP7_Parm8 ,
                                  ref string aP8_Parm9 ,
                                  ref string aP9_Parm10 ,
                                  ref string aP10_Parm11 ,
                                  ref string aP11_Parm12 ,
                                  ref string aP12_Parm13 ,
                                  ref string aP13_Parm14 ,
                                  ref string aP14_Parm15 ,
                                  ref string aP15_Parm16 ,
                                  ref string aP16_Parm17 ,
                                  ref string aP17_Parm18 ,
                                  ref string aP18_Parm19 ,
                                  ref string aP19_Parm20 ,
                                  ref string aP20_Parm21 ,
                                  ref string aP21_Parm22 ,
                                  ref string aP22_Parm23 ,
                                  ref string aP23_Parm24 ,
                                  ref string aP24_Parm25 ,
                                  ref string aP25_Parm26 ,
                                  ref string aP26_Parm27 ,
                                  ref string aP27_Parm28 ,
                                  ref string aP28_Parm29 ,
                                  ref string aP29_Parm30 ,
                                  ref string aP30_Parm31 ,
                                  ref string aP31_Parm32 ,
                                  ref string aP32_Parm33 ,
                                  ref string aP33_Parm34 ,
                                  ref string aP34_Parm35 ,
                                  ref string aP35_Parm36 ,
                                  ref string aP36_Parm37 ,
                                  ref string aP37_Parm38 ,
                                  ref string aP38_Parm39 ,
                                  ref string aP39_Parm40 ,
                                  ref string aP40_Parm41 ,
                                  ref string aP41_Parm42 ,
                                  ref string aP42_Parm43 ,
                                  ref string aP43_Parm44 ,
                                  ref string aP44_Parm45 ,
                                  ref string aP45_Parm46 ,
                                  ref string aP46_Parm47 ,
                                  ref string aP47_Parm48 ,
                                  ref string aP48_Parm49 ,
                                  ref string aP49_Parm50 )
		{
			pelvenia objpelvenia;
			objpelvenia = new pelvenia();
			objpelvenia.AV82Parm1 = aP0_Parm1;
			objpelvenia.AV93Parm2 = aP1_Parm2;
			objpelvenia.AV104Parm3 = aP2_Parm3;
			objpelvenia.AV111Parm4 = aP3_Parm4;
			objpelvenia.AV112Parm5 = aP4_Parm5;
			objpelvenia.AV113Parm6 = aP5_Parm6;
			objpelvenia.AV114Parm7 = aP6_Parm7;
			objpelvenia.AV115Parm8 = aP7_Parm8;
			objpelvenia.AV116Parm9 = aP8_Parm9;
			objpelvenia.AV83Parm10 = aP9_Parm10;
			objpelvenia.AV84Parm11 = aP10_Parm11;
			objpelvenia.AV85Parm12 = aP11_Parm12;
			objpelvenia.AV86Parm13 = aP12_Parm13;
			objpelvenia.AV87Parm14 = aP13_Parm14;
			objpelvenia.AV88Parm15 = aP14_Parm15;
			objpelvenia.AV89Parm16 = aP15_Parm16;
			objpelvenia.AV90Parm17 = aP16_Parm17;
			objpelvenia.AV91Parm18 = aP17_Parm18;
			objpelvenia.AV92Parm19 = aP18_Parm19;
			objpelvenia.AV94Parm20 = aP19_Parm20;
			objpelvenia.AV95Parm21 = aP20_Parm21;
			objpelvenia.AV96Parm22 = aP21_Parm22;
			objpelvenia.AV97Parm23 = aP22_Parm23;
			objpelvenia.AV98Parm24 = aP23_Parm24;
			objpelvenia.AV99Parm25 = aP24_Parm25;
			objpelvenia.AV100Parm26 = aP25_Parm26;
			objpelvenia.AV101Parm27 = aP26_Parm27;
			objpelvenia.AV102Parm28 = aP27_Parm28;
			objpelvenia.AV103Parm29 = aP28_Parm29;
			objpelvenia.AV105Parm30 = aP29_Parm30;
			objpelvenia.AV106Parm31 = aP30_Parm31;
			objpelvenia.AV107Parm32 = aP31_Parm32;
			objpelvenia.AV108Parm33 = aP32_Parm33;
			objpelvenia.AV109Parm34 = aP33_Parm34;
			objpelvenia.AV110Parm35 = aP34_Parm35;
			objpelvenia.AV125Parm36 = aP35_Parm36;
			objpelvenia.AV126Parm37 = aP36_Parm37;
			objpelvenia.AV127Parm38 = aP37_Parm38;
			objpelvenia.AV128Parm39 = aP38_Parm39;
			objpelvenia.AV129Parm40 = aP39_Parm40;
			objpelvenia.AV130Parm41 = aP40_Parm41;
			objpelvenia.AV131Parm42 = aP41_Parm42;
			objpelvenia.AV132Parm43 = aP42_Parm43;
			objpelvenia.AV133Parm44 = aP43_Parm44;
			objpelvenia.AV134Parm45 = aP44_Parm45;
			objpelvenia.AV135Parm46 = aP45_Parm46;
			objpelvenia.AV136Parm47 = aP46_Parm47;
			objpelvenia.AV137Parm48 = aP47_Parm48;
			objpelvenia.AV138Parm49 = aP48_Parm49;
			objpelvenia.AV139Parm50 = aP49_Parm50;
			objpelvenia.context.SetSubmitInitialConfig(context);
			objpelvenia.initialize();
			Submit( executePrivateCatch,objpelvenia);
			aP0_Parm1=objpelvenia.AV82Parm1;
			aP1_Parm2=objpelvenia.AV93Parm2;
			aP2_Parm3=objpelvenia.AV104Parm3;
			aP3_Parm4=objpelvenia.AV111Parm4;
			aP4_Parm5=objpelvenia.AV112Parm5;
			aP5_Parm6=objpelvenia.AV113Parm6;
			aP6_Parm7=objpelvenia.AV114Parm7;
			aP7_Parm8=objpelvenia.AV115Parm8;
			aP8_Parm9=objpelvenia.AV116Parm9;
			aP9_Parm10=objpelvenia.AV83Parm10;
			aP10_Parm11=objpelvenia.AV84Parm11;
			aP11_Parm12=objpelvenia.AV85Parm12;
			aP12_Parm13=objpelvenia.AV86Parm13;
			aP13_Parm14=objpelvenia.AV87Parm14;
			aP14_Parm15=objpelvenia.AV88Parm15;
			aP15_Parm16=objpelvenia.AV89Parm16;
			aP16_Parm17=objpelvenia.AV90Parm17;
			aP17_Parm18=objpelvenia.AV91Parm18;
			aP18_Parm19=objpelvenia.AV92Parm19;
			aP19_Parm20=objpelvenia.AV94Parm20;
			aP20_Parm21=objpelvenia.AV95Parm21;
			aP21_Parm22=objpelvenia.AV96Parm22;
			aP22_Parm23=objpelvenia.AV97Parm23;
			aP23_Parm24=objpelvenia.AV98Parm24;
			aP24_Parm25=objpelvenia.AV99Parm25;
			aP25_Parm26=objpelvenia.AV100Parm26;
			aP26_Parm27=objpelvenia.AV101Parm27;
			aP27_Parm28=objpelvenia.AV102Parm28;
			aP28_Parm29=objpelvenia.AV103Parm29;
			aP29_Parm30=objpelvenia.AV105Parm30;
			aP30_Parm31=objpelvenia.AV106Parm31;
			aP31_Parm32=objpelvenia.AV107Parm32;
			aP32_Parm33=objpelvenia.AV108Parm33;
			aP33_Parm34=objpelvenia.AV109Parm34;
			aP34_Parm35=objpelvenia.AV110Parm35;
			aP35_Parm36=objpelvenia.AV125Parm36;
			aP36_Parm37=objpelvenia.AV126Parm37;
			aP37_Parm38=objpelvenia.AV127Parm38;
			aP38_Parm39=objpelvenia.AV128Parm39;
			aP39_Parm40=objpelvenia.AV129Parm40;
			aP40_Parm41=objpelvenia.AV130Parm41;
			aP41_Parm42=objpelvenia.AV131Parm42;
			aP42_Parm43=objpelvenia.AV132Parm43;
			aP43_Parm44=objpelvenia.AV133Parm44;
			aP44_Parm45=objpelvenia.AV134Parm45;
			aP45_Parm46=objpelvenia.AV135Parm46;
			aP46_Parm47=objpelvenia.AV136Parm47;
			aP47_Parm48=objpelvenia.AV137Parm48;
			aP48_Parm49=objpelvenia.AV138Parm49;
			aP49_Parm50=objpelvenia.AV139Parm50;
		}

		/// <summary>
		/// This is the Submit wrapper. It logs an exception to the event log and does not rethrow
		/// it, so the failure ends here.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pelvenia)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
			}
		}

		private void executePrivate( )
		{
			// Each parameter is trimmed and prefixed with a space, so an empty one adds only a
			// space. For example, the arguments "-export", "-rep_guid" and "G1" give " -export
			// -rep_guid G1" followed by trailing spaces from the empty parameters.
			AV25InputFlags = " "+StringUtil.Trim( AV82Parm1)+" "+StringUtil.Trim( AV93Parm2)+" "+StringUtil.Trim( AV104Parm3)+" "+StringUtil.Trim( AV111Parm4)+" "+StringUtil.Trim( AV112Parm5)+" "+StringUtil.Trim( AV113Parm6)+" "+StringUtil.Trim( AV114Parm7)+" "+StringUtil.Trim( AV115Parm8)+" "+StringUtil.Trim( AV116Parm9)+" "+StringUtil.Trim( AV83Parm10)+" "+StringUtil.Trim( AV84Parm11)+" "+StringUtil.Trim( AV85Parm12)+" "+StringUtil.Trim( AV86Parm13)+" "+StringUtil.Trim( AV87Parm14)+" "+StringUtil.Trim( AV88Parm15)+" "+StringUtil.Trim( AV89Parm16)+" "+StringUtil.Trim( AV90Parm17)+" "+StringUtil.Trim( AV91Parm18)+" "+StringUtil.Trim( AV92Parm19)+" "+StringUtil.Trim( AV94Parm20)+" "+StringUtil.Trim( AV95Parm21)+" "+StringUtil.Trim( AV96Parm22)+" "+StringUtil.Trim( AV97Parm23)+" "+StringUtil.Trim( AV98Parm24)+" "+StringUtil.Trim( AV99Parm25)+" "+StringUtil.Trim( AV100Parm26)+" "+StringUtil.Trim( AV101Parm27)+" "+StringUtil.Trim( AV102Parm28)+" "+StringUtil.Trim( AV103Parm29)+" "+StringUtil.Trim( AV105Parm30)+" "+StringUtil.Trim( AV106Parm31)+" "+StringUtil.Trim( AV107Parm32)+" "+StringUtil.Trim( AV108Parm33)+" "+StringUtil.Trim( AV109Parm34)+" "+StringUtil.Trim( AV110Parm35)+" "+StringUtil.Trim( AV125Parm36)+" "+StringUtil.Trim( AV126Parm37)+" "+StringUtil.Trim( AV127Parm38)+" "+StringUtil.Trim( AV128Parm39)+" "+StringUtil.Trim( AV129Parm40)+" "+StringUtil.Trim( AV130Parm41)+" "+StringUtil.Trim( AV131Parm42)+" "+StringUtil.Trim( AV132Parm43)+" "+StringUtil.Trim( AV133Parm44)+" "+StringUtil.Trim( AV134Parm45)+" "+StringUtil.Trim( AV135Parm46)+" "+StringUtil.Trim( AV136Parm47)+" "+StringUtil.Trim( AV137Parm48)+" "+StringUtil.Trim( AV138Parm49)+" "+StringUtil.Trim( AV139Parm50);
			// Splitting on " -" yields an empty first item, then the action, then one item per
			// flag together with its value. With the example above the items are "", "export" and
			// "rep_guid G1" plus padding. A value that itself contains " -" is cut at that point.
			AV22FlagsCollection = GeneXus.Utils.GxRegex.Split(AV25InputFlags," -");
			// A sentinel meaning that no repository GUID was given. The new-repository path copies
			// a GUID into AV35RepositoryCreate only once this value has been replaced.
			AV42UsedRepositoryGUID = "__invalid_guid__";
			// Import defaults, set before any flag is read: update the repository, the security
			// policies, the users and the roles, and import all applications with their
			// permissions.
			AV38UpdateRepository = true;
			AV40UpdateSecurityPolicy = true;
			AV41UpdateUser = true;
			AV39UpdateRoles = true;
			AV24ImportApps = "full";
			AV51ImportPermissions = true;
			// An exact match of the first argument switches to XML mode. The action then comes
			// from the file, and AV140isDP_ParmsLoaded is set afterwards. As a result, the flag
			// loop's own xml_config_file match calls S111 again without rereading the file. If the
			// file cannot be read, AV9Action stays empty and the run ends with Action not
			// supported.
			if ( StringUtil.StrCmp(AV82Parm1, context.GetMessage( "-xml_config_file", "")) == 0 )
			{
				AV124XMLConfigPath = StringUtil.Trim( AV93Parm2);
				S111( ) ;
				if (returnInSub) { cleanup(); return; }
				AV140isDP_ParmsLoaded = true;
			}
			else
			{
				// Item 2 is the action, because item 1 is the empty text before the first " -".
				// Removing it leaves only the empty item and the flags for the loops below.
				AV9Action = StringUtil.Lower( StringUtil.Trim( AV22FlagsCollection.GetString(2)));
				AV22FlagsCollection.RemoveItem(2);
			}
			// Import flags are matched by prefix against a lowercased copy, so values read from
			// AV21Flag arrive in lower case; for example, "-admin_pass Secret" yields "secret".
			// Only file_path_package is taken from the original text. Each prefix ends with a
			// space, which stops "upd_rep " from matching "upd_rep_guid ...".
			if ( StringUtil.StrCmp(AV9Action, "import") == 0 )
			{
				AV159GXV1 = 1;
				while ( AV159GXV1 <= AV22FlagsCollection.Count )
				{
					AV21Flag = ((string)AV22FlagsCollection.Item(AV159GXV1));
					AV79OriginalFlag = AV21Flag;
					AV21Flag = StringUtil.Lower( AV21Flag);
					// The empty first item and any blank pieces are skipped without a message.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Flag)) )
					{
						// The package path is cut from the original-case flag, so the folder and
						// file names keep their case for the unzip and delete steps.
						if ( StringUtil.StartsWith( AV79OriginalFlag, context.GetMessage( "file_path_package ", "")) )
						{
							// GxRegex.Replace swaps the flag name for a space, and Trim then drops
							// that space together with any trailing padding, leaving only the
							// value. Every flag below uses the same pattern.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV79OriginalFlag,context.GetMessage( "file_path_package ", ""), " ");
							AV34pPackageDirPath = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter file_path_package: ", "")+AV31Parameter);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_full ", "")) )
						{
							// imp_full ignores its value and switches on every import part,
							// including authentication types, event subscriptions and connections,
							// which the defaults leave off.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "imp_full ", ""), " ");
							AV40UpdateSecurityPolicy = true;
							AV41UpdateUser = true;
							AV39UpdateRoles = true;
							AV24ImportApps = context.GetMessage( "full", "");
							AV51ImportPermissions = true;
							AV37UpdateAuthenticationTypes = true;
							AV150UpdateEventSubscriptions = true;
							AV77ImportConnections = true;
							context.StatusMessage( context.GetMessage( "Parameter imp_full: ", "")+AV31Parameter);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "upd_rep ", "")) )
						{
							// upd_rep takes a boolean value, so "-upd_rep false" keeps the
							// existing repository from being updated.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "upd_rep ", ""), " ");
							AV38UpdateRepository = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( context.GetMessage( "Parameter upd_rep: ", "")+AV31Parameter);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "upd_rep_guid ", "")) )
						{
							// Both upd_rep_guid and new_rep_guid write AV42UsedRepositoryGUID, so
							// whichever comes later on the command line wins.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "upd_rep_guid ", ""), " ");
							AV42UsedRepositoryGUID = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter upd_rep_guid: ", "")+StringUtil.RTrim( context.localUtil.Format( AV42UsedRepositoryGUID, "")));
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_sec_policies ", "")) )
						{
							// The per-part switches for security policies, users, roles, event
							// subscriptions and connections each parse their value with
							// BooleanUtil.Val. A later imp_full turns them all back on.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "imp_sec_policies ", ""), " ");
							AV40UpdateSecurityPolicy = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( context.GetMessage( "Parameter imp_sec_policies: ", "")+AV31Parameter);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_users ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "imp_users ", ""), " ");
							AV41UpdateUser = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( context.GetMessage( "Parameter imp_users: ", "")+AV31Parameter);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_roles ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "imp_roles ", ""), " ");
							AV39UpdateRoles = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( context.GetMessage( "Parameter imp_roles: ", "")+AV31Parameter);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_eve_subscriptions ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "imp_eve_subscriptions ", ""), " ");
							AV150UpdateEventSubscriptions = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( context.GetMessage( "Parameter imp_eve_subscriptions: ", "")+AV31Parameter);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_connections ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "imp_connections ", ""), " ");
							AV77ImportConnections = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( context.GetMessage( "Parameter imp_connections: ", "")+AV31Parameter);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_create ", "")) )
						{
							// new_rep_create decides whether S151 demands the new-repository
							// values and whether a repository-create JSON is built.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_create ", ""), " ");
							AV19CreateNewRepository = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( context.GetMessage( "Parameter new_rep_create: ", "")+AV31Parameter);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_name ", "")) )
						{
							// The new_rep_ values are stored here and are copied into
							// AV35RepositoryCreate only during the S151 check.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_name ", ""), " ");
							AV50RepoCreate_Name = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter new_rep_name: ", "")+StringUtil.RTrim( context.localUtil.Format( AV50RepoCreate_Name, "")));
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_namespace ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_namespace ", ""), " ");
							AV44RepoCreate_Namespace = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter new_rep_namespace: ", "")+StringUtil.RTrim( context.localUtil.Format( AV44RepoCreate_Namespace, "")));
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_guid ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_guid ", ""), " ");
							AV42UsedRepositoryGUID = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter new_rep_guid: ", "")+StringUtil.RTrim( context.localUtil.Format( AV42UsedRepositoryGUID, "")));
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_admin_name ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_admin_name ", ""), " ");
							AV46RepoCreate_AdminName = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter new_rep_admin_name: ", "")+StringUtil.RTrim( context.localUtil.Format( AV46RepoCreate_AdminName, "")));
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_admin_pass ", "")) )
						{
							// The password is stored, but the status message shows only asterisks.
							// new_rep_conn_usr_pass and admin_pass are handled the same way.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_admin_pass ", ""), " ");
							AV47RepoCreate_AdminPass = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter new_rep_admin_pass: ", "")+"********");
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_conn_usr_name ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_conn_usr_name ", ""), " ");
							AV48RepoCreate_ConnUsrName = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter new_rep_conn_usr_name: ", "")+StringUtil.RTrim( context.localUtil.Format( AV48RepoCreate_ConnUsrName, "")));
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_conn_usr_pass ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_conn_usr_pass ", ""), " ");
							AV49RepoCreate_ConnUsrPass = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter new_rep_conn_usr_pass: ", "")+"********");
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_apps ", "")) )
						{
							// An imp_apps value other than full, none or custom marks an error but
							// does not stop the loop. The remaining flags are still parsed, and
							// only the final check prevents the import.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "imp_apps ", ""), " ");
							AV24ImportApps = StringUtil.Trim( AV31Parameter);
							if ( ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "full", "")) != 0 ) && ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "none", "")) != 0 ) && ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "custom", "")) != 0 ) )
							{
								context.StatusMessage( context.GetMessage( "Invalid parameter: ", "")+AV24ImportApps+context.GetMessage( " in flag -imp_apps // Avaiable options >> [full / custom / none]", ""));
								AV26isError = true;
							}
							context.StatusMessage( context.GetMessage( "Parameter imp_apps: ", "")+AV24ImportApps);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_apps_details ", "")) )
						{
							// imp_apps_details expects "guid,flag" pairs separated by ";". S131
							// parses them when imp_apps is custom, and like the other values they
							// are lowercased.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "imp_apps_details ", ""), " ");
							AV60AppsDetails = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter imp_apps_details: ", "")+StringUtil.Trim( AV60AppsDetails));
						}
						else if ( StringUtil.StartsWith( AV21Flag, "imp_auth_types ") )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,"imp_auth_types ", " ");
							AV37UpdateAuthenticationTypes = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( "Parameter imp_auth_types: "+AV31Parameter);
						}
						else if ( StringUtil.StartsWith( AV21Flag, "disable_upd_role_prm ") )
						{
							// Only the parsed boolean is stored; it is passed unchanged as the
							// last argument of the import call.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,"disable_upd_role_prm ", " ");
							AV154DisableUpdateRolePermission = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( "Parameter disable_upd_role_prm: "+AV31Parameter);
						}
						else if ( StringUtil.StartsWith( AV21Flag, "verbose ") )
						{
							// A verbose value of "true" or "debug" turns on verbose mode for the
							// import call. "debug" also makes S121 print its lines.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,"verbose ", " ");
							AV151VerboseParm = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( "Parameter verbose: "+AV151VerboseParm);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_role_guid ", "")) )
						{
							// admin_role_guid is needed only when a new repository is created, and
							// S151 checks it then.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "admin_role_guid ", ""), " ");
							AV12AdminRoleGUID = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( "Parameter admin_role_guid: "+AV12AdminRoleGUID);
						}
						else if ( StringUtil.StartsWith( AV21Flag, "admin_name ") )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,"admin_name ", " ");
							AV10AdminName = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( "Parameter admin_name: "+AV10AdminName);
						}
						else if ( StringUtil.StartsWith( AV21Flag, "admin_pass ") )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,"admin_pass ", " ");
							AV11AdminPass = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( "Parameter admin_pass: "+"********");
						}
						else if ( StringUtil.StartsWith( AV21Flag, "connection_gam_file_path ") )
						{
							// The connection file path has no default on the command-line path, so
							// S151 requires this flag for import.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,"connection_gam_file_path ", " ");
							AV33pConnectionGamFilePath = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( "Parameter connection_gam_file_path: "+AV33pConnectionGamFilePath);
						}
						else if ( StringUtil.StartsWith( AV21Flag, "xml_config_file ") )
						{
							// Loading an XML file ends flag parsing. S111 may overwrite any value
							// set so far, and flags after this one are ignored. The path is taken
							// from the lowercased flag.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,"xml_config_file ", " ");
							AV124XMLConfigPath = StringUtil.Trim( AV31Parameter);
							S111( ) ;
							if (returnInSub) { cleanup(); return; }
							context.StatusMessage( "Parameter xml_config_file: "+AV124XMLConfigPath);
							break;
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "help", "")) )
						{
							// Help lists the supported flags, sets AV27isHelpFlag and stops
							// parsing, so nothing is imported.
							context.StatusMessage( "The action import supports the following flags: ");
							context.StatusMessage( "-file_path_package");
							context.StatusMessage( "-admin_name");
							context.StatusMessage( "-admin_pass");
							context.StatusMessage( "-admin_role_guid");
							context.StatusMessage( "-imp_full");
							context.StatusMessage( "-upd_rep			true/false");
							context.StatusMessage( "-upd_rep_guid");
							context.StatusMessage( "-new_rep_create			true/false");
							context.StatusMessage( "-new_rep_name");
							context.StatusMessage( "-new_rep_namespace");
							context.StatusMessage( "-new_rep_guid");
							context.StatusMessage( "-new_rep_admin_name");
							context.StatusMessage( "-new_rep_admin_pass");
							context.StatusMessage( "-new_rep_conn_usr_name");
							context.StatusMessage( "-new_rep_conn_usr_pass");
							context.StatusMessage( "-imp_auth_types			true/false");
							context.StatusMessage( "-imp_sec_policies 	 	true/false");
							context.StatusMessage( "-imp_users			true/false");
							context.StatusMessage( "-imp_roles			true/false");
							context.StatusMessage( "-imp_apps 			full/none/custom ");
							context.StatusMessage( "-imp_apps_details 		App_Guid_1,Imp_Prms_App1;App_Guid_2,Imp_Prms_App2");
							context.StatusMessage( "-imp_connections 		true/false");
							context.StatusMessage( "-imp_eve_subscriptions		true/false");
							context.StatusMessage( "-verbose");
							context.StatusMessage( "-connection_gam_file_path");
							context.StatusMessage( "-xml_config_file");
							context.StatusMessage( "-disable_upd_role_prm		true/false");
							AV27isHelpFlag = true;
							break;
						}
						else
						{
							// An unknown flag is reported, marks an error and stops parsing, so
							// the import is skipped.
							context.StatusMessage( "Flag not supported: "+AV21Flag);
							AV26isError = true;
							break;
						}
					}
					AV159GXV1 = (int)(AV159GXV1+1);
				}
				// The work starts only when there is neither help nor an error. S151 sets
				// returnInSub when a required value is missing, and the run then ends here.
				if ( ! AV27isHelpFlag && ! AV26isError )
				{
					/* Execute user subroutine: S151 */
					S151 ();
					if (returnInSub) { cleanup(); return; }
					// For a new repository, S151 has already copied the name, namespace, admin and
					// connection credentials into AV35RepositoryCreate. The GUID is added only
					// when a flag or the XML replaced the sentinel, and the whole SDT is
					// serialized for the import procedure.
					if ( AV19CreateNewRepository )
					{
						if ( StringUtil.StrCmp(AV42UsedRepositoryGUID, "__invalid_guid__") != 0 )
						{
							AV35RepositoryCreate.gxTpr_Guid = AV42UsedRepositoryGUID;
						}
						AV36RepositoryCreateJson = AV35RepositoryCreate.ToJSonString(false, true);
						AV152DebugMessage = "&RepositoryCreateJson: "+StringUtil.Trim( AV36RepositoryCreateJson);
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub) { cleanup(); return; }
					}
					/* Execute user subroutine: S131 */
					S131 ();
					if (returnInSub) { cleanup(); return; }
					// When a new repository is created but connections are not imported, the
					// import procedure is asked to generate a default connection.
					if ( ! AV77ImportConnections && AV19CreateNewRepository )
					{
						AV23GenerateDefaultConnection = true;
					}
					// The value is fixed to "win", so the backslash patterns and separator in the
					// first branch are the ones used.
					AV145OperativeSystem = "win";
					AV145OperativeSystem = StringUtil.Lower( AV145OperativeSystem);
					context.StatusMessage( "Operating System: "+AV145OperativeSystem);
					if ( StringUtil.Contains( StringUtil.Lower( AV145OperativeSystem), "win") )
					{
						// AV147RegEx matches the last backslash plus a final name with an
						// extension; AV146RegEx2 matches that name without the backslash. For
						// "C:\pkgs\gam.gpkg", the replace leaves "C:\pkgs" and the first match is
						// "gam.gpkg".
						AV147RegEx = "\\\\[^\\\\]*\\.(\\w+)$";
						AV146RegEx2 = "[^\\\\]*\\.(\\w+)$";
						AV156PathSeparator = "\\";
					}
					else
					{
						AV147RegEx = "\\/[^\\/]*\\.(\\w+)$";
						AV146RegEx2 = "[^\\/]*\\.(\\w+)$";
						AV156PathSeparator = "/";
					}
					AV155OriFilePath = GeneXus.Utils.GxRegex.Replace(AV34pPackageDirPath,StringUtil.Trim( AV147RegEx), "");
					AV78matches = GeneXus.Utils.GxRegex.Matches(AV34pPackageDirPath, StringUtil.Trim( AV146RegEx2));
					// The package path must end in a name with an extension; otherwise there is no
					// first match to read.
					AV73FileName = ((GeneXus.Utils.GxRegexMatch)AV78matches.Item(1)).Value;
					// The package is unzipped into the folder it sits in, and the import then
					// reads from its Data subfolder, which is C:\pkgs\Data in the example above.
					new unzipfile(context ).execute(  AV73FileName,  AV155OriFilePath) ;
					AV74FilePath = StringUtil.Trim( AV155OriFilePath)+StringUtil.Trim( AV156PathSeparator)+"Data";
					if ( ( StringUtil.StrCmp(AV151VerboseParm, context.GetMessage( "true", "")) == 0 ) || ( StringUtil.StrCmp(AV151VerboseParm, "debug") == 0 ) )
					{
						AV29IsVerboseMode = true;
					}
					// Most arguments are the flags and strings gathered above. AV15Apps is the
					// JSON from S131, and AV36RepositoryCreateJson stays empty unless a new
					// repository is created.
					new dp_importgamdatainternal(context ).execute(  AV10AdminName,  AV11AdminPass,  AV46RepoCreate_AdminName,  AV74FilePath,  AV38UpdateRepository,  AV40UpdateSecurityPolicy,  AV41UpdateUser,  AV39UpdateRoles,  AV150UpdateEventSubscriptions,  AV32pCompVar_Apps,  AV8FinalGamVersion,  AV77ImportConnections,  AV23GenerateDefaultConnection,  AV33pConnectionGamFilePath,  AV19CreateNewRepository,  AV42UsedRepositoryGUID,  AV36RepositoryCreateJson,  AV29IsVerboseMode,  AV37UpdateAuthenticationTypes,  AV12AdminRoleGUID,  AV15Apps,  AV30Keys,  AV154DisableUpdateRolePermission) ;
					// Cleanup after the import: each file that GetFiles lists directly under Data
					// is deleted, and then the Data folder itself.
					AV68DataDirectory.Source = AV74FilePath;
					AV161GXV3 = 1;
					AV160GXV2 = AV68DataDirectory.GetFiles("");
					while ( AV161GXV3 <= AV160GXV2.ItemCount )
					{
						AV61auxFile = AV160GXV2.Item(AV161GXV3);
						AV61auxFile.Delete();
						AV161GXV3 = (int)(AV161GXV3+1);
					}
					AV68DataDirectory.Delete();
					// This path is built with "/" rather than AV156PathSeparator. It names the
					// parameters file that sits next to the package after unzipping.
					AV72File.Source = StringUtil.Trim( AV155OriFilePath)+"/__package_params__.json";
					AV72File.Delete();
				}
			}
			else if ( ( StringUtil.StrCmp(AV9Action, "initialize") == 0 ) || ( StringUtil.StrCmp(AV9Action, "upgradegam") == 0 ) )
			{
				// The initialize and upgradegam actions share one flag set: admin_name,
				// admin_pass, connection_gam_file_path and xml_config_file. Values are lowercased
				// as in import, and an unknown flag marks an error.
				AV162GXV4 = 1;
				while ( AV162GXV4 <= AV22FlagsCollection.Count )
				{
					AV21Flag = ((string)AV22FlagsCollection.Item(AV162GXV4));
					AV21Flag = StringUtil.Lower( AV21Flag);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Flag)) )
					{
						// The prefix test has no trailing space, but the replace removes the name
						// followed by a space. The value is therefore what follows "admin_name ".
						if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_name", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "admin_name ", ""), " ");
							AV10AdminName = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter admin_name: ", "")+AV10AdminName);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_pass", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "admin_pass ", ""), " ");
							AV11AdminPass = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter admin_pass: ", "")+"********");
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "connection_gam_file_path", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "connection_gam_file_path ", ""), " ");
							AV33pConnectionGamFilePath = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter connection_gam_file_path: ", "")+AV33pConnectionGamFilePath);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "xml_config_file ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "xml_config_file ", ""), " ");
							AV124XMLConfigPath = StringUtil.Trim( AV31Parameter);
							S111( ) ;
							if (returnInSub) { cleanup(); return; }
							context.StatusMessage( context.GetMessage( "Parameter xml_config_file: ", "")+AV124XMLConfigPath);
							break;
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "help", "")) )
						{
							// Help for this action lists only its four flags and stops parsing, so
							// dp_initializegamdatainternal is not called.
							context.StatusMessage( context.GetMessage( "The action", "")+StringUtil.Trim( AV9Action)+context.GetMessage( " supports the following flags: ", ""));
							context.StatusMessage( context.GetMessage( "-admin_name", ""));
							context.StatusMessage( context.GetMessage( "-admin_pass", ""));
							context.StatusMessage( context.GetMessage( "-connection_gam_file_path", ""));
							context.StatusMessage( context.GetMessage( "-xml_config_file", ""));
							AV27isHelpFlag = true;
							break;
						}
						else
						{
							context.StatusMessage( context.GetMessage( "Flag not supported: ", "")+AV21Flag);
							AV26isError = true;
							break;
						}
					}
					AV162GXV4 = (int)(AV162GXV4+1);
				}
				if ( ! AV27isHelpFlag && ! AV26isError )
				{
					// The action name is passed on so that a single procedure can tell initialize
					// from upgradegam. No S151 check runs for these actions.
					new dp_initializegamdatainternal(context ).execute(  AV10AdminName,  AV11AdminPass,  AV33pConnectionGamFilePath,  AV9Action) ;
				}
			}
			else if ( StringUtil.StrCmp(AV9Action, "export") == 0 )
			{
				// Export flags, with values taken from the lowercased flag. The names admin_name,
				// admin_pass and target are tested without a trailing space; the others need one.
				AV163GXV5 = 1;
				while ( AV163GXV5 <= AV22FlagsCollection.Count )
				{
					AV21Flag = ((string)AV22FlagsCollection.Item(AV163GXV5));
					AV21Flag = StringUtil.Lower( AV21Flag);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Flag)) )
					{
						if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_name", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "admin_name ", ""), " ");
							AV10AdminName = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter admin_name: ", "")+AV10AdminName);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_pass", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "admin_pass ", ""), " ");
							AV11AdminPass = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter admin_pass: ", "")+"********");
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "target", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "target ", ""), " ");
							AV123TargetDir = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter target: ", "")+AV123TargetDir);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "full_export ", "")) )
						{
							// full_export ignores any later exp_users, exp_roles,
							// exp_eve_subscriptions or apps choice, because the full-export step
							// below overrides them.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "full_export ", ""), " ");
							AV76FullExport = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( context.GetMessage( "Parameter full_export: ", "")+StringUtil.BoolToStr( AV76FullExport));
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "exp_users ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "exp_users ", ""), " ");
							AV71ExportUsers = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( context.GetMessage( "Parameter exp_users: ", "")+StringUtil.BoolToStr( AV71ExportUsers));
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "exp_roles ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "exp_roles ", ""), " ");
							AV70ExportRoles = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( context.GetMessage( "Parameter exp_roles: ", "")+StringUtil.BoolToStr( AV70ExportRoles));
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "rep_guid ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "rep_guid ", ""), " ");
							AV117RepId = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter rep_guid: ", "")+AV117RepId);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "apps ", "")) )
						{
							// apps takes the application GUIDs to export as one value, handed on
							// unchanged to the export procedure.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "apps ", ""), " ");
							AV15Apps = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter apps: ", "")+AV15Apps);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "roles ", "")) )
						{
							// roles is handed to the export procedure as AV66CustomRoles. In XML
							// mode the same field holds a JSON list of role GUIDs instead.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "roles ", ""), " ");
							AV66CustomRoles = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter roles: ", "")+AV66CustomRoles);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "exp_eve_subscriptions ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "exp_eve_subscriptions ", ""), " ");
							AV148ExportEventSubscriptions = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
							context.StatusMessage( context.GetMessage( "Parameter exp_eve_subscriptions: ", "")+StringUtil.BoolToStr( AV148ExportEventSubscriptions));
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "pkg_name ", "")) )
						{
							// pkg_name becomes the file name of the .gpkg written into the target
							// folder.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "pkg_name ", ""), " ");
							AV81PackageName = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter pkg_name: ", "")+AV81PackageName);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "xml_config_file ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "xml_config_file ", ""), " ");
							AV124XMLConfigPath = StringUtil.Trim( AV31Parameter);
							S111( ) ;
							if (returnInSub) { cleanup(); return; }
							context.StatusMessage( context.GetMessage( "Parameter xml_config_file: ", "")+AV124XMLConfigPath);
							break;
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "verbose ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "verbose ", ""), " ");
							AV151VerboseParm = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter verbose: ", "")+AV151VerboseParm);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "help", "")) )
						{
							context.StatusMessage( context.GetMessage( "The action", "")+StringUtil.Trim( AV9Action)+context.GetMessage( " supports the following flags: ", ""));
							context.StatusMessage( context.GetMessage( "-admin_name", ""));
							context.StatusMessage( context.GetMessage( "-admin_pass", ""));
							context.StatusMessage( context.GetMessage( "-target", ""));
							context.StatusMessage( context.GetMessage( "-rep_guid", ""));
							context.StatusMessage( context.GetMessage( "-full_export", ""));
							context.StatusMessage( context.GetMessage( "-exp_users", ""));
							context.StatusMessage( context.GetMessage( "-exp_roles", ""));
							context.StatusMessage( context.GetMessage( "-exp_eve_subscriptions", ""));
							context.StatusMessage( context.GetMessage( "-apps", ""));
							context.StatusMessage( context.GetMessage( "-roles", ""));
							context.StatusMessage( context.GetMessage( "-pkg_name", ""));
							context.StatusMessage( context.GetMessage( "-xml_config_file", ""));
							context.StatusMessage( context.GetMessage( "-verbose", ""));
							AV27isHelpFlag = true;
							break;
						}
						else
						{
							// An unknown flag stops parsing and marks an error, so neither S151
							// nor the export runs.
							context.StatusMessage( context.GetMessage( "Flag not supported: ", "")+AV21Flag);
							AV26isError = true;
							break;
						}
					}
					AV163GXV5 = (int)(AV163GXV5+1);
				}
				// For export, S151 requires rep_guid, pkg_name and target.
				if ( ! AV27isHelpFlag && ! AV26isError )
				{
					/* Execute user subroutine: S151 */
					S151 ();
					if (returnInSub) { cleanup(); return; }
					// A full export forces users, roles and event subscriptions on and rebuilds
					// AV15Apps from cursor 0, which is run with AV117RepId. Each fetched AppGUID
					// is appended after a comma, so two applications A1 and A2 give ",A1,A2".
					if ( AV76FullExport )
					{
						AV71ExportUsers = true;
						AV70ExportRoles = true;
						AV148ExportEventSubscriptions = true;
						AV15Apps = "";
						/* Using cursor P00HB2 */
						pr_default.execute(0, new Object[] {AV117RepId});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1RepId = P00HB2_A1RepId[0];
							A285RepGUID = P00HB2_A285RepGUID[0];
							A311AppGUID = P00HB2_A311AppGUID[0];
							A131AppId = P00HB2_A131AppId[0];
							A285RepGUID = P00HB2_A285RepGUID[0];
							AV15Apps = AV15Apps+","+StringUtil.Trim( A311AppGUID);
							// readNext moves to the next row, and the loop ends when the status is
							// 101. The cursor is closed afterwards.
							pr_default.readNext(0);
						}
						pr_default.close(0);
					}
					// Exported data goes into target/Data, which is created first. For target
					// "out", that is "out/Data".
					AV67DataDir = StringUtil.Trim( AV123TargetDir)+context.GetMessage( "/Data", "");
					AV68DataDirectory.Source = AV67DataDir;
					AV68DataDirectory.Create();
					if ( ( StringUtil.StrCmp(AV151VerboseParm, context.GetMessage( "true", "")) == 0 ) || ( StringUtil.StrCmp(AV151VerboseParm, context.GetMessage( "debug", "")) == 0 ) )
					{
						AV29IsVerboseMode = true;
					}
					// The two S121 calls print only when verbose is "debug". The second lists the
					// inputs with the password masked.
					AV152DebugMessage = context.GetMessage( "Export_In_Parameters:", "");
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) { cleanup(); return; }
					AV152DebugMessage = context.GetMessage( "&AdminName:", "")+AV10AdminName+" - ";
					AV152DebugMessage = AV152DebugMessage+context.GetMessage( "&AdminPass:", "")+"********"+" - ";
					AV152DebugMessage = AV152DebugMessage+context.GetMessage( "&DataDir:", "")+AV67DataDir+" - ";
					AV152DebugMessage = AV152DebugMessage+context.GetMessage( "&ExportUsers:", "")+StringUtil.BoolToStr( AV71ExportUsers)+" - ";
					AV152DebugMessage = AV152DebugMessage+context.GetMessage( "&ExportRoles:", "")+StringUtil.BoolToStr( AV70ExportRoles)+" - ";
					AV152DebugMessage = AV152DebugMessage+context.GetMessage( "&RepId:", "")+AV117RepId+" - ";
					AV152DebugMessage = AV152DebugMessage+context.GetMessage( "&Apps:", "")+AV15Apps+" - ";
					AV152DebugMessage = AV152DebugMessage+context.GetMessage( "&CustomRoles:", "")+AV66CustomRoles+" - ";
					AV152DebugMessage = AV152DebugMessage+context.GetMessage( "&IsVerboseMode:", "")+StringUtil.BoolToStr( AV29IsVerboseMode);
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) { cleanup(); return; }
					// The export procedure writes its files into AV67DataDir, and the zip step
					// then packs them.
					new dp_exportgamdatainternal(context ).execute(  AV10AdminName,  AV11AdminPass,  AV67DataDir,  AV71ExportUsers,  AV70ExportRoles,  AV117RepId,  AV15Apps,  AV66CustomRoles,  AV148ExportEventSubscriptions,  AV29IsVerboseMode) ;
					// For target "out" and package name "gam", this gives "out/gam.gpkg". The Data
					// folder is zipped into it, and then its files and the folder are deleted.
					AV80PackageDir = StringUtil.Trim( AV123TargetDir)+"/"+StringUtil.Trim( AV81PackageName)+context.GetMessage( ".gpkg", "");
					new zipdirectory(context ).execute(  AV67DataDir,  AV80PackageDir) ;
					AV166GXV7 = 1;
					AV165GXV6 = AV68DataDirectory.GetFiles("");
					while ( AV166GXV7 <= AV165GXV6.ItemCount )
					{
						AV61auxFile = AV165GXV6.Item(AV166GXV7);
						AV61auxFile.Delete();
						AV166GXV7 = (int)(AV166GXV7+1);
					}
					AV68DataDirectory.Delete();
				}
			}
			else if ( StringUtil.StrCmp(AV9Action, "updateconnectionfile") == 0 )
			{
				// updateconnectionfile has no branch for unknown flags, so they are passed over
				// silently and AV26isError stays false here.
				AV167GXV8 = 1;
				while ( AV167GXV8 <= AV22FlagsCollection.Count )
				{
					AV21Flag = ((string)AV22FlagsCollection.Item(AV167GXV8));
					// The original text is kept because the connections value must not be
					// lowercased.
					AV149FlagWithCase = AV21Flag;
					AV21Flag = StringUtil.Lower( AV21Flag);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Flag)) )
					{
						if ( StringUtil.StartsWith( AV21Flag, "admin_name") )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,"admin_name ", " ");
							AV10AdminName = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( "Parameter admin_name: "+AV10AdminName);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_pass", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,"admin_pass ", " ");
							AV11AdminPass = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( "Parameter admin_pass: "+"********");
						}
						else if ( StringUtil.StartsWith( AV21Flag, "target") )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,"target ", " ");
							AV123TargetDir = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( "Parameter target: "+AV123TargetDir);
						}
						else if ( StringUtil.StartsWith( AV21Flag, "connections ") )
						{
							// connections is matched on the lowercased copy, but its value is cut
							// from the original text with a case-insensitive pattern. Repository
							// GUIDs and connection names therefore keep their case.
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV149FlagWithCase,"[Cc][Oo][Nn][Nn][Ee][Cc][Tt][Ii][Oo][Nn][Ss] ", " ");
							AV64ConnsJson = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter connections: ", "")+AV64ConnsJson);
						}
						else if ( StringUtil.StartsWith( AV21Flag, "xml_config_file ") )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,"xml_config_file ", " ");
							AV124XMLConfigPath = StringUtil.Trim( AV31Parameter);
							S111( ) ;
							if (returnInSub) { cleanup(); return; }
							context.StatusMessage( "Parameter xml_config_file: "+AV124XMLConfigPath);
							break;
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "help", "")) )
						{
							context.StatusMessage( "The action"+StringUtil.Trim( AV9Action)+" supports the following flags: ");
							context.StatusMessage( "-admin_name");
							context.StatusMessage( context.GetMessage( "-admin_pass", ""));
							context.StatusMessage( context.GetMessage( "-target", ""));
							context.StatusMessage( context.GetMessage( "-connections", ""));
							context.StatusMessage( context.GetMessage( "-xml_config_file", ""));
							AV27isHelpFlag = true;
							break;
						}
					}
					AV167GXV8 = (int)(AV167GXV8+1);
				}
				if ( ! AV27isHelpFlag && ! AV26isError )
				{
					// Mode 2 builds the request from the admin credentials, AV123TargetDir as the
					// only target directory, and one filter per connection pair.
					AV63ConnectionFileInputSDT = new SdtDP_WWConnectionFileInputSDT(context);
					AV63ConnectionFileInputSDT.gxTpr_Mode = 2;
					AV63ConnectionFileInputSDT.gxTpr_Adminusername = AV10AdminName;
					AV63ConnectionFileInputSDT.gxTpr_Adminuserpass = AV11AdminPass;
					AV63ConnectionFileInputSDT.gxTpr_Targetdirectories.Add(AV123TargetDir, 0);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64ConnsJson)) )
					{
						// The value is a list of "repository,connection" pairs separated by ";".
						// For "R1,C1;R2,C2", two filters result: R1 with C1 and R2 with C2. Each
						// pair must have both parts for Item(2) to exist.
						AV119RepoConnsColl = GeneXus.Utils.GxRegex.Split(AV64ConnsJson,";");
						AV168GXV9 = 1;
						while ( AV168GXV9 <= AV119RepoConnsColl.Count )
						{
							AV118RepoConn = ((string)AV119RepoConnsColl.Item(AV168GXV9));
							AV121RepositoryAndConnectionName = GeneXus.Utils.GxRegex.Split(AV118RepoConn,",");
							AV75Filter = new SdtDP_WWConnectionFileInputSDT_Filter(context);
							AV75Filter.gxTpr_Repository = ((string)AV121RepositoryAndConnectionName.Item(1));
							AV75Filter.gxTpr_Connectionname = ((string)AV121RepositoryAndConnectionName.Item(2));
							AV63ConnectionFileInputSDT.gxTpr_Filters.Add(AV75Filter, 0);
							AV168GXV9 = (int)(AV168GXV9+1);
						}
						// The request is sent as JSON, and the result lands in AV122Result.
						new dp_wwconnectionfileinternal(context ).execute( AV63ConnectionFileInputSDT.ToJSonString(false, true), out  AV122Result) ;
					}
					else
					{
						// Without -connections nothing is sent; only this message is printed.
						context.StatusMessage( context.GetMessage( "Error: Flag -connections must not be empty", ""));
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9Action, "getconnections") == 0 )
			{
				// getconnections accepts admin_name, admin_pass and xml_config_file. Unknown flags
				// are skipped without an error.
				AV169GXV10 = 1;
				while ( AV169GXV10 <= AV22FlagsCollection.Count )
				{
					AV21Flag = ((string)AV22FlagsCollection.Item(AV169GXV10));
					AV21Flag = StringUtil.Lower( AV21Flag);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Flag)) )
					{
						if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_name", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "admin_name ", ""), " ");
							AV10AdminName = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter admin_name: ", "")+AV10AdminName);
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_pass", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "admin_pass ", ""), " ");
							AV11AdminPass = StringUtil.Trim( AV31Parameter);
							context.StatusMessage( context.GetMessage( "Parameter admin_pass: ", "")+"********");
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "xml_config_file ", "")) )
						{
							AV31Parameter = GeneXus.Utils.GxRegex.Replace(AV21Flag,context.GetMessage( "xml_config_file ", ""), " ");
							AV124XMLConfigPath = StringUtil.Trim( AV31Parameter);
							S111( ) ;
							if (returnInSub) { cleanup(); return; }
							context.StatusMessage( context.GetMessage( "Parameter xml_config_file: ", "")+AV124XMLConfigPath);
							break;
						}
						else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "help", "")) )
						{
							context.StatusMessage( context.GetMessage( "The action", "")+StringUtil.Trim( AV9Action)+context.GetMessage( " supports the following flags: ", ""));
							context.StatusMessage( context.GetMessage( "-admin_name", ""));
							context.StatusMessage( context.GetMessage( "-admin_pass", ""));
							context.StatusMessage( context.GetMessage( "-xml_config_file", ""));
							AV27isHelpFlag = true;
							break;
						}
					}
					AV169GXV10 = (int)(AV169GXV10+1);
				}
				if ( ! AV27isHelpFlag && ! AV26isError )
				{
					AV63ConnectionFileInputSDT = new SdtDP_WWConnectionFileInputSDT(context);
					// Mode 3, with only the admin credentials set, asks for the connections held
					// in the connection file.
					AV63ConnectionFileInputSDT.gxTpr_Mode = 3;
					AV63ConnectionFileInputSDT.gxTpr_Adminusername = AV10AdminName;
					AV63ConnectionFileInputSDT.gxTpr_Adminuserpass = AV11AdminPass;
					new dp_wwconnectionfileinternal(context ).execute( AV63ConnectionFileInputSDT.ToJSonString(false, true), out  AV122Result) ;
					// Status code 0 means success: S141 prints the repositories with their
					// connections and the run ends. Any other code prints the code and the error
					// list as JSON.
					if ( AV122Result.gxTpr_Status.gxTpr_Code == 0 )
					{
						/* Execute user subroutine: S141 */
						S141 ();
						cleanup();
						if (true) return;
					}
					else
					{
						context.StatusMessage( context.GetMessage( "Error getting connections", ""));
						context.StatusMessage( context.GetMessage( "Error code:", "")+AV122Result.gxTpr_Status.gxTpr_Code.ToString());
						context.StatusMessage( context.GetMessage( "Error messages:", "")+AV122Result.gxTpr_Status.gxTpr_Errors.ToJSonString(false));
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9Action, "generatexml") == 0 )
			{
				// Prints an example XML configuration, always for the export process type,
				// whatever flags follow.
				new dp_printcmdlinexmlexample(context ).execute(  "export") ;
			}
			else if ( StringUtil.StrCmp(AV9Action, "help") == 0 )
			{
				context.StatusMessage( context.GetMessage( "The tool supports the following actions: ", ""));
				context.StatusMessage( "-import");
				context.StatusMessage( "-initialize");
				context.StatusMessage( "-upgradegam");
				context.StatusMessage( "-export");
				context.StatusMessage( "-getconnections");
				context.StatusMessage( "-updateconnectionfile");
				context.StatusMessage( "-generatexml");
				context.StatusMessage( "-xml_config_file");
			}
			else
			{
				// This branch is also reached in XML mode when the file could not be read, because
				// AV9Action is then still empty.
				context.StatusMessage( context.GetMessage( "Action not supported: ", "")+AV9Action);
			}
			cleanup();
		}

		/// <summary>
		/// Loads every setting from the XML file at AV124XMLConfigPath into the fields the action
		/// branches use, AV9Action included. The file is read only while AV140isDP_ParmsLoaded is
		/// false; otherwise only the loaded parameters are logged. Read failures are reported but
		/// do not set returnInSub.
		/// </summary>
		protected void S111( )
		{
			/* 'LOAD PARAMETERS FROM FILE' Routine */
			returnInSub = false;
			AV152DebugMessage = context.GetMessage( "Start - Load parameters from file", "");
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			if ( ! AV140isDP_ParmsLoaded )
			{
				// The whole document is read raw as a string, so that the boolean words can be
				// normalized before FromXml parses it.
				AV142XMLReader.Open(AV124XMLConfigPath);
				AV142XMLReader.Read();
				AV141XmlString = AV142XMLReader.ReadRawXML();
				// Word-bounded True, TRUE, False and similar spellings are rewritten in lower case
				// so that FromXml receives lower-case booleans. This applies to any such word in
				// the file, values included.
				AV141XmlString = GeneXus.Utils.GxRegex.Replace(AV141XmlString,context.GetMessage( "\\b[Tt][Rr][Uu][Ee]\\b", ""), context.GetMessage( "true", ""));
				AV141XmlString = GeneXus.Utils.GxRegex.Replace(AV141XmlString,context.GetMessage( "\\b[Ff][Aa][Ll][Ss][Ee]\\b", ""), context.GetMessage( "false", ""));
				AV152DebugMessage = context.GetMessage( "&XmlString: ", "")+AV141XmlString;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				// FromXml returns false on failure and puts its messages in AV153Messages, which
				// are printed below.
				AV28isOk = AV69DP_Parms.FromXml(AV141XmlString, AV153Messages, "", "");
				if ( AV28isOk )
				{
					AV9Action = StringUtil.Lower( StringUtil.Trim( AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Processtype));
					AV10AdminName = AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Gamadminname;
					AV11AdminPass = AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Gamadminpass;
					AV33pConnectionGamFilePath = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Connectiongamfilepath;
					AV151VerboseParm = StringUtil.Trim( StringUtil.Lower( AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Verbose));
					// An empty connection file path in the XML defaults to ./connection.gam. On
					// the command-line path, S151 demands the flag instead.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33pConnectionGamFilePath)) )
					{
						AV33pConnectionGamFilePath = "./connection.gam";
					}
					if ( StringUtil.StrCmp(AV9Action, "import") == 0 )
					{
						AV34pPackageDirPath = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Packagefilepath;
						// ImportRepositoryAction createnew takes the GUID from the new-repository
						// settings, and update takes RepositoryGUID. Any other value is reported
						// and marks an error, which later stops the import.
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importrepositoryaction)), "createnew") == 0 )
						{
							AV19CreateNewRepository = true;
							AV42UsedRepositoryGUID = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Guid;
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importrepositoryaction)), "update") == 0 )
						{
							AV38UpdateRepository = true;
							AV42UsedRepositoryGUID = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Repositoryguid;
						}
						else
						{
							context.StatusMessage( context.GetMessage( "Invalid parameter: ", "")+AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importrepositoryaction+context.GetMessage( " in flag ImportRepositoryAction // Avaiable options >> [createnew / update]", ""));
							AV26isError = true;
						}
						// ImportType full switches on every part and all applications; otherwise
						// each part follows its own XML setting.
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importtype)), "full") == 0 )
						{
							AV40UpdateSecurityPolicy = true;
							AV41UpdateUser = true;
							AV39UpdateRoles = true;
							AV24ImportApps = "full";
							AV37UpdateAuthenticationTypes = true;
							AV150UpdateEventSubscriptions = true;
						}
						else
						{
							AV40UpdateSecurityPolicy = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importsecuritypolicies;
							AV41UpdateUser = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importusers;
							AV39UpdateRoles = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importroles;
							AV37UpdateAuthenticationTypes = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importauthenticationtypes;
							AV24ImportApps = StringUtil.Trim( StringUtil.Lower( AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importappsaction));
							AV150UpdateEventSubscriptions = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importeventsubscriptions;
						}
						// Connections and the new-repository values are read whatever the import
						// type. S151 uses the latter only when createnew was chosen.
						AV77ImportConnections = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importconnections;
						AV50RepoCreate_Name = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Name;
						AV44RepoCreate_Namespace = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Namespace;
						AV46RepoCreate_AdminName = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Adminusername;
						AV47RepoCreate_AdminPass = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Adminuserpass;
						AV48RepoCreate_ConnUsrName = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Connectionusername;
						AV49RepoCreate_ConnUsrPass = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Connectionuserpass;
						AV12AdminRoleGUID = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Administratorroleguid;
						// An empty ImportAppsAction falls back to custom when the XML lists
						// applications and is an error otherwise. An unknown value is also an
						// error.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24ImportApps)) )
						{
							if ( AV69DP_Parms.gxTpr_Importsettings.gxTpr_Applications.Count > 0 )
							{
								AV24ImportApps = "custom";
							}
							else
							{
								context.StatusMessage( context.GetMessage( "ERROR: Parameter ImportAppsAction is empty // Avaiable options >> [full / custom / none]", ""));
								AV26isError = true;
							}
						}
						else if ( ( StringUtil.StrCmp(AV24ImportApps, "full") != 0 ) && ( StringUtil.StrCmp(AV24ImportApps, "custom") != 0 ) && ( StringUtil.StrCmp(AV24ImportApps, "none") != 0 ) )
						{
							context.StatusMessage( context.GetMessage( "Invalid parameter: ", "")+AV24ImportApps+context.GetMessage( " in flag -imp_apps // Avaiable options >> [full / custom / none]", ""));
							AV26isError = true;
						}
						// For custom, the applications become ";id,flag" pieces, where each flag
						// is the BoolToStr text of ImportPermissions. Two applications G1 and G2
						// give ";G1,flag1;G2,flag2", and S131 skips the empty piece before the
						// first ";".
						if ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "custom", "")) == 0 )
						{
							AV60AppsDetails = "";
							AV170GXV11 = 1;
							while ( AV170GXV11 <= AV69DP_Parms.gxTpr_Importsettings.gxTpr_Applications.Count )
							{
								AV55CustomApp = ((SdtDP_Parms_ImportSettings_Application)AV69DP_Parms.gxTpr_Importsettings.gxTpr_Applications.Item(AV170GXV11));
								AV60AppsDetails = AV60AppsDetails+";"+AV55CustomApp.gxTpr_Id+","+StringUtil.BoolToStr( AV55CustomApp.gxTpr_Importpermissions);
								AV170GXV11 = (int)(AV170GXV11+1);
							}
						}
					}
					else if ( StringUtil.StrCmp(AV9Action, "export") == 0 )
					{
						// ExportType full sets AV76FullExport, which makes the export branch
						// rebuild the application list from the repository.
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Exporttype)), "full") == 0 )
						{
							AV76FullExport = true;
						}
						AV123TargetDir = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Packagefilepath;
						AV81PackageName = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Packagename;
						AV117RepId = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Repositoryguid;
						AV70ExportRoles = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Exportroles;
						AV71ExportUsers = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Exportusers;
						AV148ExportEventSubscriptions = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Exporteventsubscriptions;
						if ( AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Customroles.gxTpr_Roleguid.Count > 0 )
						{
							// Custom roles are handed on as a JSON list of GUIDs, as -roles gives it.
							AV66CustomRoles = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Customroles.gxTpr_Roleguid.ToJSonString(false, true);
						}
						// The application GUIDs are joined with a leading comma, so the list G1,
						// G2 gives ",G1,G2", the same shape the full-export cursor loop produces.
						AV15Apps = "";
						AV171GXV12 = 1;
						while ( AV171GXV12 <= AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Applications.gxTpr_Appid.Count )
						{
							AV65CustomAppGUID = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Applications.gxTpr_Appid.GetString(AV171GXV12);
							AV15Apps = AV15Apps+","+StringUtil.Trim( AV65CustomAppGUID);
							AV171GXV12 = (int)(AV171GXV12+1);
						}
					}
				}
				else
				{
					// Nothing is loaded on failure, so the fields keep their earlier values and
					// only this message shows the cause.
					context.StatusMessage( context.GetMessage( "ERROR: XML file could not be read: ", "")+AV153Messages.ToJSonString(false));
				}
			}
			// The loaded parameters are logged as XML whether or not the file was read on this
			// call.
			AV152DebugMessage = context.GetMessage( "XML: ", "")+AV69DP_Parms.ToXml(false, true, "", "");
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			AV152DebugMessage = context.GetMessage( "End - Load parameters from file", "");
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Converts the import choice into SdtDP_AppsToImportSDT JSON in AV15Apps: full gives type
		/// A, none gives N, and custom gives C with one entry per GUID. Any other choice leaves the
		/// type unset; the flag and XML checks mark such values as errors before this runs.
		/// </summary>
		protected void S131( )
		{
			/* 'PROCESS APPLICATIONS' Routine */
			returnInSub = false;
			AV152DebugMessage = context.GetMessage( "Start - Process Applications", "");
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			AV53ImportAppsSDT = new SdtDP_AppsToImportSDT(context);
			if ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "full", "")) == 0 )
			{
				AV53ImportAppsSDT.gxTpr_Importtype = "A";
			}
			else if ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "none", "")) == 0 )
			{
				AV53ImportAppsSDT.gxTpr_Importtype = "N";
			}
			else if ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "custom", "")) == 0 )
			{
				// custom without details prints a message and sets returnInSub, and the caller
				// then ends the run.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV60AppsDetails)) )
				{
					context.StatusMessage( context.GetMessage( "The list of application GUIDs must be inserted as the result of using flag -imp_apps=custom.", ""));
					returnInSub = true;
					if (true) return;
				}
				AV58AppDetails = GeneXus.Utils.GxRegex.Split(AV60AppsDetails,";");
				AV172GXV13 = 1;
				while ( AV172GXV13 <= AV58AppDetails.Count )
				{
					AV57AppDetail = ((string)AV58AppDetails.Item(AV172GXV13));
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57AppDetail)) )
					{
						// Each detail is "guid,flag". The flag is parsed as a boolean for
						// ImportPermissions, and every listed application is marked to be updated.
						AV59ApplicationAndPermission = GeneXus.Utils.GxRegex.Split(AV57AppDetail,",");
						AV20CustomImportType = new SdtDP_AppsToImportSDT_App(context);
						AV20CustomImportType.gxTpr_Guid = ((string)AV59ApplicationAndPermission.Item(1));
						AV31Parameter = ((string)AV59ApplicationAndPermission.Item(2));
						AV20CustomImportType.gxTpr_Importpermissions = BooleanUtil.Val( StringUtil.Trim( AV31Parameter));
						AV20CustomImportType.gxTpr_Updateapplication = true;
						AV53ImportAppsSDT.gxTpr_Customimporttype.Add(AV20CustomImportType, 0);
					}
					AV172GXV13 = (int)(AV172GXV13+1);
				}
				AV53ImportAppsSDT.gxTpr_Importtype = "C";
			}
			// This replaces whatever AV15Apps held from the command line with the JSON that the
			// import procedure receives.
			AV15Apps = AV53ImportAppsSDT.ToJSonString(false, true);
			AV152DebugMessage = context.GetMessage( "End - Process Applications", "");
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Prints each repository from AV122Result with its name and GUID, then each of its
		/// connections with name and type, and ends with &gt;&gt;&gt; Success.
		/// </summary>
		protected void S141( )
		{
			/* 'PRINT' Routine */
			returnInSub = false;
			context.StatusMessage( " ");
			context.StatusMessage( " ");
			context.StatusMessage( context.GetMessage( "Repository Connections: ", ""));
			context.StatusMessage( " ");
			AV173GXV14 = 1;
			while ( AV173GXV14 <= AV122Result.gxTpr_Repconnections.Count )
			{
				AV143RepConnection = ((SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem)AV122Result.gxTpr_Repconnections.Item(AV173GXV14));
				context.StatusMessage( context.GetMessage( "Repository-> Name: ", "")+StringUtil.Trim( AV143RepConnection.gxTpr_Repositoryname)+context.GetMessage( " / GUID: ", "")+StringUtil.Trim( AV143RepConnection.gxTpr_Repository));
				context.StatusMessage( context.GetMessage( "Connections: ", ""));
				AV174GXV15 = 1;
				while ( AV174GXV15 <= AV143RepConnection.gxTpr_Connections.Count )
				{
					AV144Connection = ((SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection)AV143RepConnection.gxTpr_Connections.Item(AV174GXV15));
					context.StatusMessage( context.GetMessage( "	Name: ", "")+StringUtil.Trim( AV144Connection.gxTpr_Connectionname)+context.GetMessage( " / Type: ", "")+StringUtil.Trim( AV144Connection.gxTpr_Connectiontype));
					AV174GXV15 = (int)(AV174GXV15+1);
				}
				context.StatusMessage( " ");
				AV173GXV14 = (int)(AV173GXV14+1);
			}
			context.StatusMessage( context.GetMessage( ">>> Success", ""));
		}

		/// <summary>
		/// Checks the required values for import and export and, for a new repository, copies the
		/// given values into AV35RepositoryCreate. Each failed check overwrites AV45FlagError, so
		/// only the last message is printed. For example, with both file_path_package and
		/// connection_gam_file_path missing, only the connection message appears.
		/// </summary>
		protected void S151( )
		{
			/* 'VALIDATE REQUIRED FLAGS' Routine */
			returnInSub = false;
			AV152DebugMessage = context.GetMessage( "Start - Validating required flags", "");
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			AV45FlagError = "";
			if ( StringUtil.StrCmp(AV9Action, "import") == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34pPackageDirPath)) )
				{
					AV45FlagError = context.GetMessage( "Flag file_path_package is required", "");
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33pConnectionGamFilePath)) )
				{
					AV45FlagError = context.GetMessage( "Flag connection_gam_file_path is required", "");
				}
				// The new-repository checks run only when creation was asked for. Each present
				// value is copied into the create SDT even if another value is missing.
				if ( AV19CreateNewRepository )
				{
					AV152DebugMessage = context.GetMessage( "Validating new repo required flags... ", "");
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44RepoCreate_Namespace)) )
					{
						AV35RepositoryCreate.gxTpr_Namespace = AV44RepoCreate_Namespace;
					}
					else
					{
						AV45FlagError = context.GetMessage( "Flag -new_rep_namespace is required as -new_rep_create is true", "");
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50RepoCreate_Name)) )
					{
						AV35RepositoryCreate.gxTpr_Name = AV50RepoCreate_Name;
					}
					else
					{
						AV45FlagError = context.GetMessage( "Flag -new_rep_name_prop is required as -new_rep_create is  true", "");
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46RepoCreate_AdminName)) )
					{
						AV35RepositoryCreate.gxTpr_Administratorusername = AV46RepoCreate_AdminName;
					}
					else
					{
						AV45FlagError = context.GetMessage( "Flag -new_rep_admin_name is required as -new_rep_create is true", "");
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47RepoCreate_AdminPass)) )
					{
						AV35RepositoryCreate.gxTpr_Administratoruserpassword = AV47RepoCreate_AdminPass;
					}
					else
					{
						AV45FlagError = context.GetMessage( "Flag -new_rep_admin_pass is required as -new_rep_create is true", "");
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48RepoCreate_ConnUsrName)) )
					{
						AV35RepositoryCreate.gxTpr_Connectionusername = AV48RepoCreate_ConnUsrName;
					}
					else
					{
						AV45FlagError = context.GetMessage( "Flag -new_rep_conn_usr_name is required as -new_rep_create is true", "");
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49RepoCreate_ConnUsrPass)) )
					{
						AV35RepositoryCreate.gxTpr_Connectionuserpassword = AV49RepoCreate_ConnUsrPass;
					}
					else
					{
						AV45FlagError = context.GetMessage( "Flag -new_rep_conn_usr_pass is required as -new_rep_create is true", "");
					}
					// The admin role GUID is checked but not copied into the create SDT; it goes
					// to the import procedure as its own argument.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AdminRoleGUID)) )
					{
						AV45FlagError = context.GetMessage( "Flag -admin_role_guid is required as -new_rep_create is true", "");
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9Action, "export") == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV117RepId)) )
				{
					AV45FlagError = context.GetMessage( "Flag -rep_guid is required", "");
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV81PackageName)) )
				{
					AV45FlagError = context.GetMessage( "Flag -pkg_name is required", "");
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV123TargetDir)) )
				{
					AV45FlagError = context.GetMessage( "Flag -target is required", "");
				}
			}
			// Any non-empty error stops the action. Actions other than import and export leave it
			// empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45FlagError)) )
			{
				context.StatusMessage( StringUtil.Trim( AV45FlagError));
				AV152DebugMessage = context.GetMessage( "End - Validating required flags", "");
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				// returnInSub is set after the last S121 call because S121 clears it, so setting
				// it earlier would be lost. The caller sees true and ends with cleanup.
				returnInSub = true;
				if (true) return;
			}
			AV152DebugMessage = context.GetMessage( "End - Validating required flags", "");
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Prints AV152DebugMessage only when verbose is exactly "debug". It clears returnInSub on
		/// entry, so every check made right after calling it sees false.
		/// </summary>
		protected void S121( )
		{
			/* 'LOG ONLY IN DEBUG MODE' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV151VerboseParm, context.GetMessage( "debug", "")) == 0 )
			{
				context.StatusMessage( context.GetMessage( "[DEBUG] - ", "")+AV152DebugMessage);
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only for a standalone run, and ExitApp ends the run in both
			// cases.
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
		/// Resets every working field, so AV42UsedRepositoryGUID and AV24ImportApps start empty
		/// here and receive their defaults in executePrivate. File and directory objects are rooted
		/// at the context's physical path.
		/// </summary>
		public override void initialize( )
		{
			AV25InputFlags = "";
			AV22FlagsCollection = new GxSimpleCollection<string>();
			AV42UsedRepositoryGUID = "";
			AV24ImportApps = "";
			AV124XMLConfigPath = "";
			AV9Action = "";
			AV21Flag = "";
			AV79OriginalFlag = "";
			AV31Parameter = "";
			AV34pPackageDirPath = "";
			AV50RepoCreate_Name = "";
			AV44RepoCreate_Namespace = "";
			AV46RepoCreate_AdminName = "";
			AV47RepoCreate_AdminPass = "";
			AV48RepoCreate_ConnUsrName = "";
			AV49RepoCreate_ConnUsrPass = "";
			AV60AppsDetails = "";
			AV151VerboseParm = "";
			AV12AdminRoleGUID = "";
			AV10AdminName = "";
			AV11AdminPass = "";
			AV33pConnectionGamFilePath = "";
			AV35RepositoryCreate = new SdtRepositoryCreateSDT(context);
			AV36RepositoryCreateJson = "";
			AV152DebugMessage = "";
			AV145OperativeSystem = "";
			AV147RegEx = "";
			AV146RegEx2 = "";
			AV156PathSeparator = "";
			AV155OriFilePath = "";
			AV78matches = new GxUnknownObjectCollection();
			AV73FileName = "";
			AV74FilePath = "";
			AV32pCompVar_Apps = "";
			AV8FinalGamVersion = "";
			AV15Apps = "";
			AV30Keys = "";
			AV68DataDirectory = new GxDirectory(context.GetPhysicalPath());
			AV160GXV2 = new GxFileCollection();
			AV61auxFile = new GxFile(context.GetPhysicalPath());
			AV72File = new GxFile(context.GetPhysicalPath());
			AV123TargetDir = "";
			AV117RepId = "";
			AV66CustomRoles = "";
			AV81PackageName = "";
			scmdbuf = "";
			P00HB2_A1RepId = new int[1] ;
			P00HB2_A285RepGUID = new string[] {""} ;
			P00HB2_A311AppGUID = new string[] {""} ;
			P00HB2_A131AppId = new long[1] ;
			A285RepGUID = "";
			A311AppGUID = "";
			AV67DataDir = "";
			AV80PackageDir = "";
			AV165GXV6 = new GxFileCollection();
			AV149FlagWithCase = "";
			AV64ConnsJson = "";
			AV63ConnectionFileInputSDT = new SdtDP_WWConnectionFileInputSDT(context);
			AV119RepoConnsColl = new GxSimpleCollection<string>();
			AV118RepoConn = "";
			AV121RepositoryAndConnectionName = new GxSimpleCollection<string>();
			AV75Filter = new SdtDP_WWConnectionFileInputSDT_Filter(context);
			AV122Result = new SdtDP_WWConnectionFileOutputSDT(context);
			AV142XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV141XmlString = "";
			AV153Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV69DP_Parms = new SdtDP_Parms(context);
			AV55CustomApp = new SdtDP_Parms_ImportSettings_Application(context);
			AV65CustomAppGUID = "";
			AV53ImportAppsSDT = new SdtDP_AppsToImportSDT(context);
			AV58AppDetails = new GxSimpleCollection<string>();
			AV57AppDetail = "";
			AV59ApplicationAndPermission = new GxSimpleCollection<string>();
			AV20CustomImportType = new SdtDP_AppsToImportSDT_App(context);
			AV143RepConnection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem(context);
			AV144Connection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection(context);
			AV45FlagError = "";
			// The P00HB2 arrays passed here are the buffers that cursor 0 fills for the
			// full-export loop.
			pr_default = new DataStoreProvider(context, new pelvenia__default(),
				new Object[][] {
					new Object[] {
					P00HB2_A1RepId, P00HB2_A285RepGUID, P00HB2_A311AppGUID, P00HB2_A131AppId
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV159GXV1 ;
		private int AV161GXV3 ;
		private int AV162GXV4 ;
		private int AV163GXV5 ;
		private int A1RepId ;
		private int AV166GXV7 ;
		private int AV167GXV8 ;
		private int AV168GXV9 ;
		private int AV169GXV10 ;
		private int AV170GXV11 ;
		private int AV171GXV12 ;
		private int AV172GXV13 ;
		private int AV173GXV14 ;
		private int AV174GXV15 ;
		private long A131AppId ;
		private string AV82Parm1 ;
		private string AV93Parm2 ;
		private string AV104Parm3 ;
		private string AV111Parm4 ;
		private string AV112Parm5 ;
		private string AV113Parm6 ;
		private string AV114Parm7 ;
		private string AV115Parm8 ;
		private string AV116Parm9 ;
		private string AV83Parm10 ;
		private string AV84Parm11 ;
		private string AV85Parm12 ;
		private string AV86Parm13 ;
		private string AV87Parm14 ;
		private string AV88Parm15 ;
		private string AV89Parm16 ;
		private string AV90Parm17 ;
		private string AV91Parm18 ;
		private string AV92Parm19 ;
		private string AV94Parm20 ;
		private string AV95Parm21 ;
		private string AV96Parm22 ;
		private string AV97Parm23 ;
		private string AV98Parm24 ;
		private string AV99Parm25 ;
		private string AV100Parm26 ;
		private string AV101Parm27 ;
		private string AV102Parm28 ;
		private string AV103Parm29 ;
		private string AV105Parm30 ;
		private string AV106Parm31 ;
		private string AV107Parm32 ;
		private string AV108Parm33 ;
		private string AV109Parm34 ;
		private string AV110Parm35 ;
		private string AV125Parm36 ;
		private string AV126Parm37 ;
		private string AV127Parm38 ;
		private string AV128Parm39 ;
		private string AV129Parm40 ;
		private string AV130Parm41 ;
		private string AV131Parm42 ;
		private string AV132Parm43 ;
		private string AV133Parm44 ;
		private string AV134Parm45 ;
		private string AV135Parm46 ;
		private string AV136Parm47 ;
		private string AV137Parm48 ;
		private string AV138Parm49 ;
		private string AV139Parm50 ;
		private string AV25InputFlags ;
		/// <summary>
		/// Holds either the sentinel __invalid_guid__ or the repository GUID taken from
		/// upd_rep_guid, new_rep_guid or the XML.
		/// </summary>
		private string AV42UsedRepositoryGUID ;
		/// <summary>
		/// full, none or custom; S131 maps these to A, N or C.
		/// </summary>
		private string AV24ImportApps ;
		private string AV124XMLConfigPath ;
		private string AV9Action ;
		private string AV21Flag ;
		private string AV79OriginalFlag ;
		private string AV31Parameter ;
		private string AV34pPackageDirPath ;
		private string AV50RepoCreate_Name ;
		private string AV44RepoCreate_Namespace ;
		private string AV47RepoCreate_AdminPass ;
		private string AV49RepoCreate_ConnUsrPass ;
		private string AV60AppsDetails ;
		private string AV151VerboseParm ;
		private string AV12AdminRoleGUID ;
		private string AV11AdminPass ;
		private string AV33pConnectionGamFilePath ;
		private string AV36RepositoryCreateJson ;
		private string AV152DebugMessage ;
		private string AV145OperativeSystem ;
		private string AV147RegEx ;
		private string AV146RegEx2 ;
		private string AV73FileName ;
		private string AV74FilePath ;
		private string AV32pCompVar_Apps ;
		private string AV8FinalGamVersion ;
		/// <summary>
		/// The application list: a comma-joined GUID string for export, or the JSON from S131 for
		/// import.
		/// </summary>
		private string AV15Apps ;
		private string AV30Keys ;
		private string AV123TargetDir ;
		private string AV117RepId ;
		private string AV66CustomRoles ;
		private string AV81PackageName ;
		private string scmdbuf ;
		private string A285RepGUID ;
		private string A311AppGUID ;
		private string AV67DataDir ;
		private string AV80PackageDir ;
		private string AV149FlagWithCase ;
		private string AV64ConnsJson ;
		private string AV118RepoConn ;
		private string AV141XmlString ;
		private string AV65CustomAppGUID ;
		private string AV57AppDetail ;
		private string AV45FlagError ;
		private bool AV38UpdateRepository ;
		private bool AV40UpdateSecurityPolicy ;
		private bool AV41UpdateUser ;
		private bool AV39UpdateRoles ;
		private bool AV51ImportPermissions ;
		/// <summary>
		/// Set by a subroutine to make its caller end the run. Each subroutine clears it on entry,
		/// S121 included.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True only in XML mode, once the file named by the first argument has been loaded.
		/// </summary>
		private bool AV140isDP_ParmsLoaded ;
		private bool AV37UpdateAuthenticationTypes ;
		private bool AV150UpdateEventSubscriptions ;
		private bool AV77ImportConnections ;
		private bool AV19CreateNewRepository ;
		/// <summary>
		/// Together with AV27isHelpFlag, this stops the current action before any dp_ procedure
		/// runs.
		/// </summary>
		private bool AV26isError ;
		private bool AV154DisableUpdateRolePermission ;
		private bool AV27isHelpFlag ;
		private bool AV23GenerateDefaultConnection ;
		private bool AV29IsVerboseMode ;
		private bool AV76FullExport ;
		private bool AV71ExportUsers ;
		private bool AV70ExportRoles ;
		private bool AV148ExportEventSubscriptions ;
		private bool AV28isOk ;
		private string AV46RepoCreate_AdminName ;
		private string AV48RepoCreate_ConnUsrName ;
		private string AV10AdminName ;
		private string AV156PathSeparator ;
		private string AV155OriFilePath ;
		private SdtDP_Parms AV69DP_Parms ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_Parm1 ;
		private string aP1_Parm2 ;
		private string aP2_Parm3 ;
		private string aP3_Parm4 ;
		private string aP4_Parm5 ;
		private string aP5_Parm6 ;
		private string aP6_Parm7 ;
		private string aP7_Parm8 ;
		private string aP8_Parm9 ;
		private string aP9_Parm10 ;
		private string aP10_Parm11 ;
		private string aP11_Parm12 ;
		private string aP12_Parm13 ;
		private string aP13_Parm14 ;
		private string aP14_Parm15 ;
		private string aP15_Parm16 ;
		private string aP16_Parm17 ;
		private string aP17_Parm18 ;
		private string aP18_Parm19 ;
		private string aP19_Parm20 ;
		private string aP20_Parm21 ;
		private string aP21_Parm22 ;
		private string aP22_Parm23 ;
		private string aP23_Parm24 ;
		private string aP24_Parm25 ;
		private string aP25_Parm26 ;
		private string aP26_Parm27 ;
		private string aP27_Parm28 ;
		private string aP28_Parm29 ;
		private string aP29_Parm30 ;
		private string aP30_Parm31 ;
		private string aP31_Parm32 ;
		private string aP32_Parm33 ;
		private string aP33_Parm34 ;
		private string aP34_Parm35 ;
		private string aP35_Parm36 ;
		private string aP36_Parm37 ;
		private string aP37_Parm38 ;
		private string aP38_Parm39 ;
		private string aP39_Parm40 ;
		private string aP40_Parm41 ;
		private string aP41_Parm42 ;
		private string aP42_Parm43 ;
		private string aP43_Parm44 ;
		private string aP44_Parm45 ;
		private string aP45_Parm46 ;
		private string aP46_Parm47 ;
		private string aP47_Parm48 ;
		private string aP48_Parm49 ;
		private string aP49_Parm50 ;
		private IDataStoreProvider pr_default ;
		private int[] P00HB2_A1RepId ;
		private string[] P00HB2_A285RepGUID ;
		private string[] P00HB2_A311AppGUID ;
		private long[] P00HB2_A131AppId ;
		private GXXMLReader AV142XMLReader ;
		/// <summary>
		/// The split result of the joined arguments. Item 1 is empty and, outside XML mode, the
		/// action has been removed.
		/// </summary>
		private GxSimpleCollection<string> AV22FlagsCollection ;
		private GxSimpleCollection<string> AV119RepoConnsColl ;
		private GxSimpleCollection<string> AV121RepositoryAndConnectionName ;
		private GxSimpleCollection<string> AV58AppDetails ;
		private GxSimpleCollection<string> AV59ApplicationAndPermission ;
		private GXBaseCollection<SdtMessages_Message> AV153Messages ;
		private GxFile AV61auxFile ;
		private GxFile AV72File ;
		private GxDirectory AV68DataDirectory ;
		private GxFileCollection AV160GXV2 ;
		private GxFileCollection AV165GXV6 ;
		private GxUnknownObjectCollection AV78matches ;
		private SdtDP_Parms_ImportSettings_Application AV55CustomApp ;
		private SdtDP_WWConnectionFileOutputSDT AV122Result ;
		private SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem AV143RepConnection ;
		private SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection AV144Connection ;
		private SdtDP_WWConnectionFileInputSDT AV63ConnectionFileInputSDT ;
		private SdtDP_WWConnectionFileInputSDT_Filter AV75Filter ;
		private SdtDP_AppsToImportSDT AV53ImportAppsSDT ;
		private SdtDP_AppsToImportSDT_App AV20CustomImportType ;
		private SdtRepositoryCreateSDT AV35RepositoryCreate ;
	}

}
