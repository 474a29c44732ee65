/*
 * Holds the mutable state of one scraping session as plain properties: identity, search keyword
 * and category, target limit, paging and scroll position, debug and image flags, collected leads,
 * logs, seen id lists and insert, update and ignore counters. The constructor gives every property
 * a starting value, and SetData later swaps in whole result and log lists.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public int TargetLimit { get; set; }
        public AppSettings Cfg { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        public DateTime LastUpdate { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public string Category { get; set; }

        /// <summary>
        /// Paging and scroll counters start at 1, not 0, and the target limit at 10; every list
        /// starts empty rather than null, so callers can add to them at once.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            TargetLimit = 10;
            Category = "";
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // Stored as UTC; SetData refreshes it the same way.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Stores both lists by reference without merging or copying, so later changes to the
        /// caller's lists show here; a null argument is stored as null.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            this.LastUpdate = DateTime.UtcNow;
        }
    }
}
