/*
 * Reports whether a user exists with a given email in the repository's namespace under a given
 * authentication type, and returns that user's GUID. gamexistuseremail keeps its inputs, outputs
 * and row buffers in fields. initialize binds the buffers to a data store provider built on
 * gamexistuseremail__default. executePrivate normalizes the email, runs the one cursor and reads
 * at most one row. It then clears the result again when the user is inactive and
 * gamusercanbeactivated answers false for that user's creation date. gamexistuseremail__default
 * holds the SELECT, its parameter list and the mapping of columns into buffers.
 */
namespace GeneXus.Security.API
{
    using GeneXus.Procedure;
    using System;
    using GeneXus.Application;
    using GeneXus.Data;
    using GeneXus.Data.ADO;
    using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;
    using GeneXus.Utils;
    using GxClasses.Web;

    public class gamexistuseremail : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Builds its own context and loads the data stores; IsMain set to true makes cleanup close
        /// the connections at the end of the run.
        /// </summary>
        public gamexistuseremail()
        {
            this.context = new GxContext();
            DataStoreUtil.LoadDataStores(this.context);
            this.dsGAM = this.context.GetDataStore("GAM");
            this.dsDefault = this.context.GetDataStore("Gam");
            this.IsMain = true;
            this.context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Shares the caller's context; with IsMain false, cleanup leaves that context's
        /// connections open for the caller.
        /// </summary>
        public gamexistuseremail(IGxContext context)
        {
            this.context = context;
            this.IsMain = false;
            this.dsGAM = context.GetDataStore("GAM");
            this.dsDefault = context.GetDataStore("Gam");
        }

        /// <summary>
        /// Inputs are stored in fields before initialize so that executePrivate can read them;
        /// outputs are copied back from fields only after executePrivate returns.
        /// </summary>
        public void execute(SdtCacheRepository aP0_CacheRepository, string aP1_UserAutTypeName, string aP2_pUserEMail, out string aP3_UserGUID, out bool aP4_Exist)
        {
            this.AV9CacheRepository = aP0_CacheRepository;
            this.AV21UserAutTypeName = aP1_UserAutTypeName;
            this.AV20pUserEMail = aP2_pUserEMail;
            this.AV16UserGUID = "";
            this.AV15Exist = false;
            // initialize must run before executePrivate, because it creates pr_default and the
            // buffers that the cursor fills.
            this.initialize();
            this.executePrivate();
            aP3_UserGUID = this.AV16UserGUID;
            aP4_Exist = this.AV15Exist;
        }

        /// <summary>
        /// Returns the exist flag as the function result while still setting the GUID out
        /// parameter; the exist out value lands in the aP4_Exist field and is not used further.
        /// </summary>
        public bool executeUdp(SdtCacheRepository aP0_CacheRepository, string aP1_UserAutTypeName, string aP2_pUserEMail, out string aP3_UserGUID)
        {
            this.execute(aP0_CacheRepository, aP1_UserAutTypeName, aP2_pUserEMail, out aP3_UserGUID, out aP4_Exist);
            return this.AV15Exist;
        }

        /// <summary>
        /// Runs on a fresh instance whose context is configured from this one; Submit hands that
        /// instance to executePrivateCatch.
        /// </summary>
        public void executeSubmit(SdtCacheRepository aP0_CacheRepository, string aP1_UserAutTypeName, string aP2_pUserEMail, out string aP3_UserGUID, out bool aP4_Exist)
        {
            gamexistuseremail objgamexistuseremail;
            objgamexistuseremail = new gamexistuseremail();
            objgamexistuseremail.AV9CacheRepository = aP0_CacheRepository;
            objgamexistuseremail.AV21UserAutTypeName = aP1_UserAutTypeName;
            objgamexistuseremail.AV20pUserEMail = aP2_pUserEMail;
            objgamexistuseremail.AV16UserGUID = "";
            objgamexistuseremail.AV15Exist = false;
            objgamexistuseremail.context.SetSubmitInitialConfig(this.context);
            objgamexistuseremail.initialize();
            Submit(executePrivateCatch, objgamexistuseremail);
            aP3_UserGUID = this.AV16UserGUID;
            aP4_Exist = this.AV15Exist;
        }

        /// <summary>
        /// Writes any exception from the submitted run to the event log and rethrows it, so the
        /// failure still reaches the caller of the submitted work.
        /// </summary>
        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((gamexistuseremail)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
                throw;
            }
        }

        void executePrivate()
        {
            // Resets both results, so a blank email or a query with no matching row yields "" and
            // false.
            this.AV15Exist = false;
            this.AV16UserGUID = "";
            // An email that is empty or made only of spaces skips the lookup entirely.
            if (!string.IsNullOrEmpty(StringUtil.RTrim(this.AV20pUserEMail)))
            {
                this.AV11UserEMail = StringUtil.Trim(StringUtil.Lower(this.AV20pUserEMail));
                /* Using cursor P003X2 */
                pr_default.execute(0, new Object[] { AV9CacheRepository.gxTpr_Namespace, AV21UserAutTypeName, AV11UserEMail });
                // The break makes the body run at most once, and the query already asks for TOP 1,
                // so only the first matching non-deleted row is used.
                while ((pr_default.getStatus(0) != 101))
                {
                    // Copies the row from the one-element buffers filled by getResults into the
                    // column fields, and from there into the results.
                    A39UserIsDlt = P003X2_A39UserIsDlt[0];
                    A41UserEMail = P003X2_A41UserEMail[0];
                    A358UserAutTypeName = P003X2_A358UserAutTypeName[0];
                    A437UserNameSpace = P003X2_A437UserNameSpace[0];
                    A286UserGUID = P003X2_A286UserGUID[0];
                    A53UserIsAct = P003X2_A53UserIsAct[0];
                    A940UserCreDate = P003X2_A940UserCreDate[0];
                    n940UserCreDate = P003X2_n940UserCreDate[0];
                    OV24UserIsAct = AV24UserIsAct;
                    AV16UserGUID = A286UserGUID;
                    AV24UserIsAct = A53UserIsAct;
                    AV22UserCreationDate = A940UserCreDate;
                    AV15Exist = true;
                    break;
                }
                // Cursor 0 is closed whether or not a row was read.
                pr_default.close(0);
                // An inactive user counts as existing only if gamusercanbeactivated accepts its
                // creation date. The GUID test short-circuits, so that call is never made when no
                // row was found. Example: a row with UserIsAct false, where gamusercanbeactivated
                // returns false, ends with Exist false and GUID "".
                if (!string.IsNullOrEmpty(StringUtil.RTrim(AV16UserGUID)) && !AV24UserIsAct && !new gamusercanbeactivated(context).executeUdp(AV9CacheRepository, AV22UserCreationDate))
                {
                    AV15Exist = false;
                    AV16UserGUID = "";
                }
            }
            // cleanup ends with ExitApp and closes connections only when this instance owns its
            // context.
            this.cleanup();
        }

        public override void cleanup()
        {
            this.CloseOpenCursors();
            if (IsMain)
            {
                this.context.CloseConnections();
            }
            this.ExitApp();
        }

        protected void CloseOpenCursors()
        {
        }

        public override void initialize()
        {
            this.AV16UserGUID = "";
            this.AV11UserEMail = "";
            this.scmdbuf = "";
            // Each buffer is a one-element array. The provider receives them in this order, which
            // is the buf index order written by getResults: 0 is UserIsDlt and 7 is the null flag
            // of UserCreDate.
            this.P003X2_A39UserIsDlt = new bool[] { false };
            this.P003X2_A41UserEMail = new string[] { "" };
            this.P003X2_A358UserAutTypeName = new string[] { "" };
            this.P003X2_A437UserNameSpace = new string[] { "" };
            this.P003X2_A286UserGUID = new string[] { "" };
            this.P003X2_A53UserIsAct = new bool[] { false };
            this.P003X2_A940UserCreDate = new DateTime[] { DateTime.MinValue };
            this.P003X2_n940UserCreDate = new bool[] { false };
            this.A41UserEMail = "";
            this.A358UserAutTypeName = "";
            this.A437UserNameSpace = "";
            this.A286UserGUID = "";
            this.A940UserCreDate = DateTime.MinValue;
            this.AV24UserIsAct = false;
            this.AV22UserCreationDate = DateTime.MinValue;
            this.pr_default = new DataStoreProvider(context, new gamexistuseremail__default(),
              new Object[][] {
                  new Object[] {
                 P003X2_A39UserIsDlt, P003X2_A41UserEMail, P003X2_A358UserAutTypeName, P003X2_A437UserNameSpace, P003X2_A286UserGUID, P003X2_A53UserIsAct, P003X2_A940UserCreDate, P003X2_n940UserCreDate
                  }
              }
            );
            // Clears the context error code before the run.
            this.context.Gx_err = 0;
        }

        private DateTime A940UserCreDate;
        private DateTime AV22UserCreationDate;
        private bool AV15Exist;
        private bool A39UserIsDlt;
        private bool A53UserIsAct;
        /// <summary>
        /// True when the UserCreDate column came back null, as recorded from wasNull(7).
        /// </summary>
        private bool n940UserCreDate;
        private bool OV24UserIsAct;
        private bool AV24UserIsAct;
        private string AV21UserAutTypeName;
        private string AV16UserGUID;
        private string AV20pUserEMail;
        private string AV11UserEMail;
        private string scmdbuf;
        private string A41UserEMail;
        private string A358UserAutTypeName;
        private string A437UserNameSpace;
        private string A286UserGUID;
        private IGxDataStore dsGAM;
        private IGxDataStore dsDefault;
        private IDataStoreProvider pr_default;
        private bool[] P003X2_A39UserIsDlt;
        private string[] P003X2_A41UserEMail;
        private string[] P003X2_A358UserAutTypeName;
        private string[] P003X2_A437UserNameSpace;
        private string[] P003X2_A286UserGUID;
        private bool[] P003X2_A53UserIsAct;
        private DateTime[] P003X2_A940UserCreDate;
        private bool[] P003X2_n940UserCreDate;
        private string aP3_UserGUID;
        private bool aP4_Exist;
        private SdtCacheRepository AV9CacheRepository;

    }

    /// <summary>
    /// Describes the single cursor of the data store named "GAM": its SQL text, its three
    /// parameters and where the result columns land in the buffers.
    /// </summary>
    public class gamexistuseremail__default : DataStoreHelperBase, IDataStoreHelper
    {
        public ICursor[] getCursors()
        {
            // def is static and built on first use, so all instances share the same definitions;
            // index 0 here is the cursor number that pr_default.execute and getStatus use.
            cursorDefinitions();
            return new Cursor[] {
           new ForEachCursor(def[0])
         };
        }

        private static CursorDef[] def;
        private void cursorDefinitions()
        {
            if (def == null)
            {
                Object[] prmP003X2;
                // Parameter order must match the value array given to cursor 0: namespace, then
                // authentication type name, then normalized email.
                prmP003X2 = new Object[] {
          new ParDef("@AV9CacheRepository__Namespace",GXType.LongVarChar,60,0) ,
          new ParDef("@AV21UserAutTypeName",GXType.NChar,60,0) ,
          new ParDef("@AV11UserEMail",GXType.VarChar,100,0)
          };
                // Excludes deleted users with UserIsDlt = 0 and returns at most one row; WITH
                // (NOLOCK) reads without waiting on locks, so the row may reflect uncommitted
                // changes.
                def = new CursorDef[] {
               new CursorDef("P003X2", "SELECT TOP 1 [UserIsDlt], [UserEMail], [UserAutTypeName], [UserNameSpace], [UserGUID], [UserIsAct], [UserCreDate] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV9CacheRepository__Namespace and [UserAutTypeName] = @AV21UserAutTypeName and [UserEMail] = @AV11UserEMail) AND ([UserIsDlt] = 0) ORDER BY [UserNameSpace], [UserAutTypeName], [UserEMail], [UserIsDlt] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003X2,1, GxCacheFrequency.OFF,false,true )
             };
            }
        }

        public void getResults(int cursor,
                                 IFieldGetter rslt,
                                 Object[] buf)
        {
            switch (cursor)
            {
                // Columns are numbered from 1 and buffers from 0. The fixed-width columns are read
                // with lengths 60, 60 and 40, and buf[7] records whether column 7 was null.
                case 0:
                    ((bool[])buf[0])[0] = rslt.getBool(1);
                    ((string[])buf[1])[0] = rslt.getVarchar(2);
                    ((string[])buf[2])[0] = rslt.getString(3, 60);
                    ((string[])buf[3])[0] = rslt.getString(4, 60);
                    ((string[])buf[4])[0] = rslt.getString(5, 40);
                    ((bool[])buf[5])[0] = rslt.getBool(6);
                    ((DateTime[])buf[6])[0] = rslt.getGXDateTime(7);
                    ((bool[])buf[7])[0] = rslt.wasNull(7);
                    return;
            }
        }

        public override String getDataStoreName()
        {
            return "GAM";
        }

        void IDataStoreHelper.setParameters(int cursor,
                                              IFieldSetter rslt,
                                              Object[] parms)
        {
            base.setParameters(cursor, rslt, parms);
        }

    }
}
