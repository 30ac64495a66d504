/*
 * Rewrites a download URL onto the configured site by substituting each dictionary pair, then
 * swapping the scheme and host for the site prefix.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Ralvator.Agent.GarviDex {
    class ZUtilGarviDex {


        public static bool DEBUG_FRMUPDATE_SVDOWNURL = false;
        public static string DEBUG_FRMUPDATE_SITE = "https://localhost/";
        //다운로드url치환
        public static System.Collections.Generic.Dictionary<string, string> DEBUG_FRMUPDATE_REPLACEDIC = new Dictionary<string, string>() {
            { ".jsp"    , ".aspx" }
        };

        public static string ReplaceUrl(string urlStr) {
            DEBUG_FRMUPDATE_REPLACEDIC.ToList().ForEach(x => {
                urlStr = urlStr.Replace(x.Key, x.Value);
            });
            var urlArr = urlStr;
            for (int i=0; i<3; i++) {
                var linkIdx = urlArr.IndexOf("/");
                if (linkIdx > -1) urlArr = urlArr.Substring(++linkIdx);
            }
            return DEBUG_FRMUPDATE_SITE + urlArr;
        }
    }
}
