/*
 * Builds a cache name, and for two file-type caches also a cache key, from the requested name, the
 * HTTP request, the web session and a repository. For the connection-file and application-file
 * names, the key becomes the first segment of the request's script path, or the last folder of the
 * working directory when that path is blank. Every other name gets a tenant suffix taken from the
 * session and, apart from the repositories and general names, a repository-id suffix. Each entry
 * point copies its arguments into fields, calls initialize to create the request and session
 * objects, runs executePrivate, and reads the results back from the fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;

using GeneXus.Utils;
namespace GeneXus.Security.API
{
    public class gamgetcachename : GXProcedure
    {
        /// <summary>
        /// A standalone instance builds its own context and loads the data stores; IsMain makes
        /// cleanup close that context's connections.
        /// </summary>
        public gamgetcachename()
        {
            context = new Application.GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Shares the caller's context, so cleanup leaves its connections open.
        /// </summary>
        public gamgetcachename(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute(SdtCacheRepository aP0_CacheRepository, string aP1_GAMCacheName, string aP2_GAMCacheAdditionalName, ref string aP3_CacheKey, out string aP4_CacheName)
        {
            this.AV17CacheRepository = aP0_CacheRepository;
            this.AV8GAMCacheName = aP1_GAMCacheName;
            this.AV20GAMCacheAdditionalName = aP2_GAMCacheAdditionalName;
            this.AV15CacheKey = aP3_CacheKey;
            this.AV10CacheName = "";
            this.initialize();
            this.executePrivate();
            aP3_CacheKey = this.AV15CacheKey;
            aP4_CacheName = this.AV10CacheName;
        }

        public string executeUdp(SdtCacheRepository aP0_CacheRepository, string aP1_GAMCacheName, string aP2_GAMCacheAdditionalName, ref string aP3_CacheKey)
        {
            // The out value goes into an otherwise unused field; the name is returned from
            // AV10CacheName instead.
            execute(aP0_CacheRepository, aP1_GAMCacheName, aP2_GAMCacheAdditionalName, ref aP3_CacheKey, out aP4_CacheName);
            return AV10CacheName;
        }

        public void executeSubmit(SdtCacheRepository aP0_CacheRepository, string aP1_GAMCacheName, string aP2_GAMCacheAdditionalName, ref string aP3_CacheKey, out string aP4_CacheName)
        {
            gamgetcachename objgamgetcachename;
            objgamgetcachename = new gamgetcachename();
            objgamgetcachename.AV17CacheRepository = aP0_CacheRepository;
            objgamgetcachename.AV8GAMCacheName = aP1_GAMCacheName;
            objgamgetcachename.AV20GAMCacheAdditionalName = aP2_GAMCacheAdditionalName;
            objgamgetcachename.AV15CacheKey = aP3_CacheKey;
            objgamgetcachename.AV10CacheName = "";
            objgamgetcachename.context.SetSubmitInitialConfig(context);
            objgamgetcachename.initialize();
            // The work runs on the separate object. The key is read back from it, so the caller
            // keeps its own; the out values copied back below come from this instance, not from the
            // submitted one.
            Submit(executePrivateCatch, objgamgetcachename);
            aP3_CacheKey = objgamgetcachename.AV15CacheKey;
            aP4_CacheName = this.AV10CacheName;
        }

        void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((gamgetcachename)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                // Logs the failure, then rethrows it so the submit machinery still sees it.
                GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
                throw;
            }
        }

        void executePrivate()
        {
            if (StringUtil.StrCmp(AV8GAMCacheName, "com.genexus.gam.connectionfile") == 0 || StringUtil.StrCmp(AV8GAMCacheName, "com.genexus.gam.applicationfile") == 0)
            {
                // The cache key changes only in this branch; the other branch hands back the
                // caller's key untouched.
                AV16CachePath = StringUtil.Trim(AV9HttpRequest.ScriptPath);
                if (string.IsNullOrEmpty(StringUtil.RTrim(AV16CachePath)))
                {
                    AV16CachePath = System.IO.Directory.GetCurrentDirectory();
                    // StringUtil positions are 1-based. For "C:\apps\site", the last "\" is at 8,
                    // so Substring(9, 100) gives "site", the last folder. Any longer tail is cut
                    // to 100 characters.
                    AV13pos = (short)(StringUtil.StringSearchRev(AV16CachePath, "\\", -1));
                    if (AV13pos > 0)
                    {
                        AV16CachePath = StringUtil.Substring(AV16CachePath, AV13pos + 1, 100);
                    }
                }
                else
                {
                    // Strips one leading slash or backslash. For "/myapp/", this leaves "myapp/".
                    if (StringUtil.StrCmp(StringUtil.Substring(AV16CachePath, 1, 1), "/") == 0 || StringUtil.StrCmp(StringUtil.Substring(AV16CachePath, 1, 1), "\\") == 0)
                    {
                        AV16CachePath = StringUtil.Substring(AV16CachePath, 2, 100);
                    }
                    // A forward slash is checked before a backslash. In "myapp/", "/" is at 6, so
                    // Substring(1, 5) gives "myapp". With neither separator present, the whole
                    // path is kept.
                    AV12EndDirVir = (short)(StringUtil.StringSearch(AV16CachePath, "/", 1));
                    if (AV12EndDirVir > 0)
                    {
                        AV16CachePath = StringUtil.Substring(AV16CachePath, 1, AV12EndDirVir - 1);
                    }
                    else
                    {
                        AV12EndDirVir = (short)(StringUtil.StringSearch(AV16CachePath, "\\", 1));
                        if (AV12EndDirVir > 0)
                        {
                            AV16CachePath = StringUtil.Substring(AV16CachePath, 1, AV12EndDirVir - 1);
                        }
                    }
                }
                AV15CacheKey = StringUtil.Trim(AV16CachePath);
                AV10CacheName = StringUtil.Trim(AV8GAMCacheName);
            }
            else
            {
                AV10CacheName = StringUtil.Trim(AV8GAMCacheName);
                // The session must already hold the tenant id under this key; an empty value adds
                // no tenant suffix.
                AV19GAMTenantID = AV14WebSession.Get("GAMTenantId");
                if (!string.IsNullOrEmpty(StringUtil.RTrim(AV19GAMTenantID)))
                {
                    // The tenant id is lowercased and trimmed. Tenant "ABC " turns "x" into
                    // "x.tenant_abc".
                    AV10CacheName = StringUtil.Trim(AV10CacheName) + ".tenant_" + StringUtil.Trim(StringUtil.Lower(AV19GAMTenantID));
                }
                // The repositories and general names are never given a repository suffix.
                if (StringUtil.StrCmp(AV8GAMCacheName, "com.genexus.gam.repositories") != 0 && StringUtil.StrCmp(AV8GAMCacheName, "com.genexus.gam.general") != 0)
                {
                    if (AV17CacheRepository.gxTpr_Id != 0)
                    {
                        // Str pads the id to 9 characters and Trim removes the padding, so id 42
                        // adds ".repository_42". Id 0 adds nothing.
                        AV10CacheName = StringUtil.Trim(AV10CacheName) + ".repository_" + StringUtil.Trim(StringUtil.Str((decimal)(AV17CacheRepository.gxTpr_Id), 9, 0));
                    }
                }
            }
            // Cleanup runs at the end of every execution, so the instance is finished after one
            // call.
            cleanup();
        }

        public override void cleanup()
        {
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        protected void CloseOpenCursors()
        {
        }

        public override void initialize()
        {
            AV10CacheName = "";
            AV16CachePath = "";
            // The request and session objects are created from the current context. This has to
            // happen before executePrivate reads them.
            AV9HttpRequest = new GxHttpRequest(context);
            AV19GAMTenantID = "";
            AV14WebSession = context.GetSession();
            context.Gx_err = 0;
        }

        short AV13pos;
        short AV12EndDirVir;
        string AV15CacheKey;
        string AV8GAMCacheName;
        string AV20GAMCacheAdditionalName;
        string AV10CacheName;
        string AV16CachePath;
        string AV19GAMTenantID;
        IGxSession AV14WebSession;
        string aP3_CacheKey;
        string aP4_CacheName;
        GxHttpRequest AV9HttpRequest;
        SdtCacheRepository AV17CacheRepository;
    }
}
