/*
 * Describes, per data source, how a site is crawled. ScrapingLogic extends BaseEntity and ties
 * together a CrawlLogic (start and logout URLs, timeouts and condition/action lists), the crawl
 * paths and domains, the site's texts and a VisualLogic. Conditions and actions are kept as
 * strings in Load, LoadEvent and GlobalStop, so nothing here checks or runs them.
 */
using System.Collections.Generic;

namespace Obvevan.Model.SessionJson
{
    public class ScrapingLogic : BaseEntity
    {
        public CrawlLogic crawlLogic { get; set; }
        public List<CrawlPath> crawlPath { get; set; }
        public List<Crawldomains> crawldomains { get; set; }
        public string datasource { get; set; }
        public string availability { get; set; }
        public SiteTexts siteTexts { get; set; }
        public VisualLogic visualLogic { get; set; }
    }

    public class VisualLogic
    {
        public List<Load> loadstop { get; set; }
    }


    public class Crawldomains
    {
        /// <summary>
        /// certificate and fingerprint are kept as raw strings next to each domain; no format is
        /// enforced here.
        /// </summary>
        public string certificate { get; set; }
        public string domain { get; set; }
        public string fingerprint { get; set; }
    }

    public class CrawlPath
    {
        public bool required { get; set; }
        public string url { get; set; }
        public string urlType { get; set; }
        public bool executeScrapingLogic { get; set; }
        public bool displayUrl { get; set; }
    }

    public class CrawlLogic
    {
        public string startURL { get; set; }
        public string logoutURL { get; set; }
        public string sharedCode { get; set; }
        public LoadEvent onLoadEvent { get; set; }
        /// <summary>
        /// The timeout and count fields are ints with no unit stated here, and any left unset reads
        /// 0.
        /// </summary>
        public int entireScrapingTimeout { get; set; }
        public int pageLoadTimeout { get; set; }
        public int scrapingTimeout { get; set; }
        public int maxLoadOfSamePage { get; set; }
        /// <summary>
        /// blockedURL holds BlockedResource items, not the BlockedURL class, though both carry only
        /// a url string.
        /// </summary>
        public List<BlockedResource> blockedURL { get; set; }
        public List<Load> loadstart { get; set; }
        public List<Load> loadstop { get; set; }
        public List<Load> globalWatcher { get; set; }
        public bool forInterpretation { get; set; }
        public List<GlobalStop> globalStop { get; set; }
        public List<string> required { get; set; }
    }

    public class BlockedURL
    {
        public string url { get; set; }
    }
    public class BlockedResource
    {
        public string url { get; set; }
    }

    /// <summary>
    /// IfCondition is a condition string; AmountOfChecks and CheckEverySecond are ints that default
    /// to 0 when unset.
    /// </summary>
    public class LoadEvent
    {
        public string IfCondition { get; set; }
        public int AmountOfChecks { get; set; }
        public int CheckEverySecond { get; set; }
    }

    /// <summary>
    /// Pairs a condition string with an ErrorDescription.
    /// </summary>
    public class GlobalStop
    {
        public string IfCondition { get; set; }
        public string ErrorDescription { get; set; }
    }

    public class SiteTexts
    {
        public TextTitle introductionText { get; set; }
        public PrepareText prepareText { get; set; }
        public TextTitle readyText { get; set; }
        public string siteTitle { get; set; }
        public string siteTitlePrefixed { get; set; }
        public string unavailableText { get; set; }
        public WelcomeScreenText welcomeScreenText { get; set; }
    }

    public class WelcomeScreenText
    {
        public string content { get; set; }
        public string subtitle { get; set; }
        public string title { get; set; }
    }

    /// <summary>
    /// One IfCondition/ThenPerform pair with a ScrapingMessage; the same type serves loadstart,
    /// loadstop, globalWatcher and VisualLogic.loadstop.
    /// </summary>
    public class Load
    {
        public string IfCondition { get; set; }
        public string ThenPerform { get; set; }
        public string ScrapingMessage { get; set; }
    }

    public class TextTitle
    {
        public string text { get; set; }
        public string title { get; set; }
    }

    public class PrepareText
    {
        public string buttonExtraText { get; set; }
        public string buttonText { get; set; }
        public string buttonWelcomeText { get; set; }
        public string loadingText { get; set; }
    }
}
