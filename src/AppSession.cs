/*
 * Holds one session's per-run state: search inputs, paging and processing flags, settings,
 * collected targets, results and logs, and insert, update and ignore counters, with a stamp of the
 * last data change.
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
        public string Category { get; set; }
        public int TargetLimit { get; set; }

        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }

        public AppSettings Config { get; set; }

        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }

        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        public DateTime LastUpdate { get; set; }
        /// <summary>
        /// Every string except code and name starts empty, every list starts empty rather than
        /// null, counters start at zero, and the target limit starts at 6.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 6;

            IsDebug = false;
            IsLoadImage = false;
            Page = -3;
            ScrollKe = -3;
            IsProcessing = false;
            IsStopScroll = false;


            // The settings object is kept as passed, without a copy or null check.
            Config = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Swaps in the given lists themselves, not copies, so the caller and the session then
        /// share them; a null argument is stored as null.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            // Stamped in UTC, matching the constructor's stamp.
            LastUpdate = DateTime.UtcNow;
        }
    }
}
