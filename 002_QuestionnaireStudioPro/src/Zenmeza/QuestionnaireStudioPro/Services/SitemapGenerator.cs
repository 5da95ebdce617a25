/*
 * SitemapGenerator writes sitemap.xml into the web root. It lists fixed site pages, published
 * custom pages and news, and questionnaires whose Status is 1, all under the scheme and host of
 * the current request. CustomPagesInfoProvider keeps three kinds of data in IMemoryCache:
 * custom-page metadata, single pages, and the list of page URLs. The URL list is derived from the
 * metadata, which is why ClearPagesMetaCache drops both keys together. Both classes log failures
 * through Serilog instead of throwing.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Serilog;
using Microsoft.Extensions.Configuration.UserSecrets;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Zenmeza.QuestionnaireStudioPro.Models.CustomPagesViewModels;
using QuestionnaireStudioPro.Models;
using Microsoft.Extensions.Caching.Memory;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    public class SitemapGenerator
    {
        private ApplicationDbContext _context;
        private IHostingEnvironment _env;

        public SitemapGenerator(ApplicationDbContext context,
            IHostingEnvironment env)
        {
            _context = context;
            _env = env;
        }

        string CreateUrlBlock(string url, double prioritet, string date)
        {
            // Joins the arguments into one url element holding loc, lastmod and priority in that
            // order. For example, priority 0.5 becomes "<priority>0.5</priority>" under a culture
            // that uses a dot as the decimal separator.
            return "<url><loc>" + url + "</loc><lastmod>" + date + "</lastmod><priority>" + prioritet.ToString() + "</priority></url>";
        }

        /// <summary>
        /// The whole document is built as a single string and then written out, overwriting any
        /// existing file. Any database or IO exception is caught and logged, so the caller gets no
        /// signal that generation failed.
        /// </summary>
        public void GenerateSiteMap(HttpContext httpContext)
        {
            try
            {
                var writer = new StreamWriter(_env.WebRootPath + "/sitemap.xml", false);
                // The scheme plus "://" plus the host with any port is taken from the triggering
                // request. All links therefore point at whichever host served that request.
                var baseUrl = $"{httpContext.Request.Scheme}" + "://" + $"{httpContext.Request.Host.Value}";
                string outStr = "";
                outStr += "<urlset xmlns=\"http://www.sitemaps.org/schemas/sitemap/0.9\">";
                outStr = outStr + "" + baseUrl + "";
                // The home page gets priority 1, while FAQ and news get 0.9. All three use today's
                // date as lastmod.
                outStr = outStr + CreateUrlBlock(baseUrl, 1, DateTime.Now.ToShortDateString());
                outStr = outStr + CreateUrlBlock(baseUrl+ "/info/faq", 0.9, DateTime.Now.ToShortDateString());
                outStr = outStr + CreateUrlBlock(baseUrl + "/info/news", 0.9, DateTime.Now.ToShortDateString());
                // All three queries are materialized before the loops run.
                var customPages = _context.CustomPages.Where(cp => cp.IsPublished==true).ToList();
                var news = _context.News.Where(cp => cp.IsPublished == true).ToList();
                var publicQuestionnaires = _context.Questionnaires.Where(q=>q.Status==1).ToList();
                foreach (CustomPage p in customPages)
                {
                    // p.Url is appended directly after "/p" with no separator added.
                    outStr = outStr + CreateUrlBlock(baseUrl + "/p" + p.Url, 0.5,p.ModificationDate.ToShortDateString());
                }
                foreach (News item in news)
                {
                    outStr = outStr + CreateUrlBlock(baseUrl + "/info/news/" + item.Id.ToString(), 0.5, item.ModificationDate.ToShortDateString());
                }
                foreach (Questionnaire q in publicQuestionnaires)
                {
                    // If the QuestionnaireNameUrls table has any rows, every row's Url is emitted
                    // under "/tu/" with this questionnaire's creation date. The "/t/{Id}" entry is
                    // written only when that table is empty.
                    List<QuestionnaireNameUrl> urls = _context.QuestionnaireNameUrls.ToList();
                    if (urls.Count > 0)
                    {
                        foreach (QuestionnaireNameUrl qUrl in urls)
                        {
                            outStr = outStr + CreateUrlBlock(baseUrl + "/tu/" + qUrl.Url, 0.5, q.CreationDate.ToShortDateString());
                        }
                    }
                    else
                    {
                        outStr = outStr + CreateUrlBlock(baseUrl + "/t/"  + q.Id.ToString(), 0.5, q.CreationDate.ToShortDateString());
                    }
                }
                outStr = outStr + "</urlset>";
                writer.Write(outStr);
                // Closing the writer flushes the text to the file.
                writer.Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

    }

    /// <summary>
    /// Serves custom page metadata from the memory cache with a 10-minute expiry, and
    /// decides page access for a user.
    /// </summary>
    public class CustomPagesInfoProvider
    {
        /// <summary>
        /// This context is replaced on every GetCustomPagesMeta call, and GetCustomPage queries
        /// whichever instance was created last.
        /// </summary>
        private ApplicationDbContext _context;
        private IMemoryCache _Cache;
        private const string _pageMetaCacheKey = "pages_meta_all";
        /// <summary>
        /// The key for a single page is this prefix plus its id, so page 7 is cached under
        /// "pages_id_7".
        /// </summary>
        private const string _pageCacheKey = "pages_id_";

        private const string _CustomPagesUrlsCacheKey = "pages_urls";

        Microsoft.AspNetCore.Hosting.IApplicationLifetime _appLifetime;
       

        public CustomPagesInfoProvider(IApplicationLifetime appLifetime, IMemoryCache cache)
        {
            // The context comes from ApplicationDbContextFactory called with null arguments, not
            // from dependency injection.
            _context = new ApplicationDbContextFactory().CreateDbContext(null);
            _appLifetime = appLifetime;
            _Cache = cache;
        }
        /// <param name="isInMenu">True - вернуть только те страницы, что показаны в меню.</param>
        public CustomPageMeta[] GetCustomPagesMeta(bool isInMenu = false, bool onlySiteMapPages = false)
        {
            _context = new ApplicationDbContextFactory().CreateDbContext(null);
            CustomPageMeta[] metaArray = _Cache.Get<CustomPageMeta[]>(_pageMetaCacheKey);
            try
            {
                
                // An empty cached array counts as a miss. If no pages are published, the database
                // is queried on every call.
                if (metaArray == null || metaArray.Length == 0)
                {
                    var pages = _context.CustomPages.ToList();
                    // All pages are loaded and then filtered in memory to published ones, ordered
                    // by OrderId. The cached array keeps every published page. Menu and sitemap
                    // filters later build new arrays, so they never narrow the cache.
                    metaArray = pages.Where(cp=>cp.IsPublished).OrderBy(cp=>cp.OrderId).Select(cp => new CustomPageMeta
                    {
                        Access = cp.Access,
                        Id = cp.Id,
                        Name = cp.Name,
                        Roles = cp.Roles,
                        Url = cp.Url,
                        IsInMenu = cp.IsInMenu,
                        IsInSiteMap=cp.IsInSiteMap
                    }).ToArray();
                    _Cache.Set(_pageMetaCacheKey, metaArray, new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(10)));
                }

                // onlySiteMapPages takes precedence. When both flags are true, only the sitemap
                // filter applies.
                if (onlySiteMapPages)
                {
                    metaArray = metaArray.Where(cp => cp.IsInSiteMap).ToArray();
                }
                else
                {
                    if (isInMenu)
                    {
                        metaArray = metaArray.Where(cp => cp.IsInMenu).ToArray();
                    }
                }

                return metaArray;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // On any failure the caller gets an empty array rather than an exception.
                return new CustomPageMeta[0];
            }
        }

        public CustomPage GetCustomPage(int id)
        {
            string pageId = _pageCacheKey + id.ToString();
            CustomPage page = _Cache.Get<CustomPage>(pageId);
            // A hit uses sliding expiration, so the entry stays as long as it is read at least
            // once every 10 minutes.
            if (page == null)
            {
                page = _context.CustomPages.FirstOrDefault(p => p.Id == id);
                _Cache.Set(pageId, page, new MemoryCacheEntryOptions().SetSlidingExpiration(TimeSpan.FromMinutes(10)));
            }
            return page;
        }

        public string[] GetCustomPagesUrls()
        {
            // The "as" cast turns a value of any other type into null, which triggers a rebuild.
            var urls = _Cache.Get(_CustomPagesUrlsCacheKey) as string[];
            if (urls == null || urls.Length == 0)
            {
                // The list covers every published page regardless of its menu or sitemap flags.
                urls = GetCustomPagesMeta().Select(cp => cp.Url).ToArray();
                _Cache.Set(_CustomPagesUrlsCacheKey, urls, new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(10)));
            }
            return urls;
        }

        public bool IsPageAccessableForUser(CustomPageMeta page, System.Security.Claims.ClaimsPrincipal user)
        {
            // Any Access value not handled below is denied.
            switch (page.Access)
            {
                case PageAccess.All:
                    return true;

                case PageAccess.Registered:
                    if (user.Identity.IsAuthenticated)
                        return true;
                    else
                        return false;

                case PageAccess.Roles:
                    if (String.IsNullOrEmpty(page.Roles))
                        return false;
                    // Roles is a comma-separated list, and each entry is passed to IsInRole
                    // exactly as split.
                    string[] roles = page.Roles.Split(",");
                    // "Anon" is found by a substring test on the whole Roles string, and a null
                    // identity name counts as anonymous. For example, with Roles "Anon,Admin", an
                    // unauthenticated user is admitted before any role check.
                    if (page.Roles.Contains("Anon") && user.Identity.Name == null)
                        return true;
                    foreach (string r in roles)
                    {
                        if (user.IsInRole(r))
                            return true;
                    }
                    return false;
                default:
                    return false;
            }
        }

        public void ClearPagesMetaCache()
        {
            _Cache.Remove(_pageMetaCacheKey);
            // The URL list is built from the metadata, so it is removed as well to keep the two in
            // step.
            _Cache.Remove(_CustomPagesUrlsCacheKey);
        }
        public void ClearPageCache(int id)
        {
            string pageId = _pageCacheKey + id.ToString();
            // Only this page's entry is dropped; the metadata and URL caches keep their entries.
            _Cache.Remove(pageId);
        }
    }
}
