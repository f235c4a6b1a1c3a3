/*
 * Reads a user key from a local file and, when a valid one is found, reports town development and
 * investment figures to the guide site's API. Init must run before Invest, because Invest puts
 * userKey into the query as it stands.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace DHOAgent {
    public class GuideService {
        
        public static string DHOGuideUrl = "http://dhoguide.com";

        public string userKey;

        public bool enabled;

        public GuideService() {
        }

        /// <summary>
        /// Takes the first line of the key file, trimmed. A key that is not exactly 32 characters,
        /// or a missing or unreadable file, leaves the key null and the service disabled.
        /// </summary>
        internal void Init() {
            try {
                using(StreamReader reader = new StreamReader(AgentApplication.GetGuideAPIKeyFileName())) {
                    String key = reader.ReadLine();
                    this.userKey = key != null ? key.Trim() : null;
                }
                if (this.userKey != null && this.userKey.Length != 32) {
                    this.userKey = null;
                }
            } catch (IOException ex) {
                Logger.Ignore(ex);
            }
            this.enabled = (this.userKey != null);
            Logger.Info("DHO Guide API " + (this.enabled ? "enabled" : "disabled"));
        }
        
        /// <summary>
        /// Returns 1 when the single /response/error node is "0". Returns 0 when the single
        /// /response/message node is "no_change". Returns -1 for an empty reply, any other message,
        /// or a missing or repeated node.
        /// </summary>
        public int Invest(Investment investment) {
            QueryStringBuilder q = new QueryStringBuilder();
            q.Append("type=towns_devel&action=input");
            q.Append("key", userKey);
            q.Append("name", investment.city.name);
            if (investment.ally != null)
                q.Append("ally", investment.ally);
            q.Append("devel", "" + investment.development);
            // investment.nation must hold at least seven entries; they are sent as nation_1 to
            // nation_7.
            for(int i = 0; i < 7; i++) {
                q.Append("nation_" + (i + 1), "" + investment.nation[i]);
            }
            q.Append("invest", "" + investment.value);
            String url = DHOGuideUrl + "/api.php?" + q.ToString();
            // The key is replaced with asterisks in the logged URL.
            if (Logger.IsDebug()) Logger.Debug("URL: " + (String.IsNullOrEmpty(userKey) ? url : url.Replace(userKey, "********")));
            String response = HttpUtils.Get(url);
            if (response == null || response == "") {
                return -1;
            }
            Logger.Debug(response);
            XmlDocument doc = new XmlDocument();
            // With no resolver, LoadXml fetches nothing that the response refers to, such as an
            // external DTD.
            doc.XmlResolver = null;
            doc.LoadXml(response);
            XmlNodeList errorNodes = doc.SelectNodes("/response/error");
            if (errorNodes.Count != 1) return -1;
            String errorStr = errorNodes.Item(0).InnerText;
            if (errorStr != "0") {
                errorNodes = doc.SelectNodes("/response/message");
                if (errorNodes.Count != 1) return -1;
                errorStr = errorNodes.Item(0).InnerText;
                if (errorStr == "no_change") {
                    return 0; // no update
                }
                Logger.Error("DHO Guide failure: towns_devel: " + errorStr);
                return -1;
            }
            return 1;
        }

    }

}
