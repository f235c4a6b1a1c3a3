/*
 * Keeps a table of the latest price seen per key and exchanges prices with the community server
 * over HTTP GET. AddPrice reports whether a price is new or changed. AddIntoServer sends one
 * city's price list with an optional status text. It remembers the last city and status it sent,
 * and uses them to drop a status that repeats. The two FetchFromServer forms read tab-separated
 * lines back into a PriceResult, one for a single city and one for a single item across cities.
 * Every server call returns at once when the configured server id is zero or less.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace DHOAgent {
    public class PriceService {
        
        private AgentContext context;
        
        /// <summary>
        /// Maps Price.GetKey() to the last Price stored under that key.
        /// </summary>
        private Hashtable priceMap;

        /// <summary>
        /// City and status of the last AddIntoServer request, used to suppress a status repeated
        /// for the same city.
        /// </summary>
        private City lastCity;

        private String lastStatus;

        public PriceService(AgentContext context) {
            this.context = context;
            this.priceMap = new Hashtable();
        }

        /// <summary>
        /// Returns true when the key is new, or when value, rate or trend differ from the stored
        /// price. No other field is compared, so a price that differs only elsewhere leaves the
        /// table as it was and returns false.
        /// </summary>
        public bool AddPrice(Price price) {
            bool update = false;
            String key = price.GetKey();
            object previousPrice = this.priceMap[key];
            if (previousPrice == null) {
                this.priceMap.Add(key, price);
                update = true;
            } else {
                Price val = (Price)previousPrice;
                if (val.value != price.value || val.rate != price.rate || val.trend != price.trend) {
                    // Hashtable.Add throws on an existing key, so the old entry is removed before
                    // the new one is added.
                    this.priceMap.Remove(key);
                    this.priceMap.Add(key, price);
                    update = true;
                }
            }
            return update;
        }

        internal void AddIntoServer(City city, bool ally, List<Price> priceList, String status) {
            // A null city or a server id of zero or less means nothing is sent and no state
            // changes.
            if (context.option.serverId <= 0 || city == null) return;

            // skip unchanged status
            if (status != null && city == lastCity && status == lastStatus) {
                status = null;
            }

            // skip if no update
            if (priceList.Count == 0 && status == null) return;

            // Prices are joined with ';' in list order, so three prices give a;b;c. Each comes
            // from ToStringWithoutCity because the city goes in its own parameter.
            StringBuilder priceListBuf = new StringBuilder();
            foreach(Price val in priceList) {
                if (priceListBuf.Length > 0) {
                    priceListBuf.Append(";");
                }
                priceListBuf.Append(val.ToStringWithoutCity());
            }
            String priceListStr = priceListBuf.ToString();

            QueryStringBuilder q = new QueryStringBuilder();
            q.Append("server_id", context.option.serverId.ToString());
            q.Append("city_id", city.infoCode);
            q.Append("ally", (ally ? "1" : "0"));
            q.Append("prices", priceListStr);
            if (status != null) q.Append("status", status);

            String url = context.option.apiUrl + "/price_add2.php?" + q.ToString();
            if (Logger.IsDebug()) Logger.Debug("update url: " + url);
            String response = HttpUtils.Get(url);
            
            if (Logger.IsDebug()) Logger.Debug("update price: " + response);

            // The response is only logged. lastCity is updated whatever the response was, and
            // lastStatus keeps its old value when this call sent no status for the same city.
            if (status != null || city != this.lastCity) this.lastStatus = status;
            this.lastCity = city;
        }

        public PriceResult FetchFromServer(City city) {
            int serverId = context.option.serverId;
            // Returns null when fetching is disabled or the request gives no response. A reply
            // with no usable lines gives a result with an empty price list.
            if (serverId <= 0 || city == null) return null;

            QueryStringBuilder q = new QueryStringBuilder();
            q.Append("server_id", serverId.ToString());
            q.Append("city_id", city.infoCode);

            String url = context.option.apiUrl + "/price_list2.php?" + q.ToString();
            String response = HttpUtils.Get(url);
            if (response == null) return null;
            
            PriceResult result = new PriceResult();
            result.city = city;
            String[] lines = response.Split(StringUtils.DELIMITER_CRLF, StringSplitOptions.None);
            foreach(String line in lines) {
                if (line == "") continue;
                
                // Lines starting with '#' carry metadata. Only a '#status' line with exactly three
                // tab-separated columns is read: the second column is parsed as an integer time
                // (Int32.Parse throws if it is not numeric) and the third is kept as status text.
                // Other '#' lines are skipped.
                if (line.StartsWith("#")) {
                    if (line.StartsWith("#status\t")) {
                        String[] cols = StringUtils.Split(line, StringUtils.DELIMITER_TAB);
                        if (cols.Length == 3) {
                            result.statusTime = Int32.Parse(cols[1]);
                            result.status = cols[2];
                        }
                    }
                    continue;
                }
                
                // Lines that Price.Parse cannot read come back as null and are dropped.
                Price price = Price.Parse(city, line, StringUtils.DELIMITER_TAB);
                if (price != null) {
                    // Outside the global option, a price is left out when its name is not a known
                    // Item or its Item has FLAG_HIDE_ON_PRICE_LIST set.
                    if (!context.option.IsGlobal()) {
                        Item item = Item.ValueOf(price.name);
                        if (item == null || (item.flag & Item.FLAG_HIDE_ON_PRICE_LIST) != 0) {
                            continue;
                        }
                    }
                    result.priceList.Add(price);
                }
            }
            return result;
        }
        
        public PriceResult FetchFromServer(Item item) {
            int serverId = context.option.serverId;
            if (serverId <= 0 || item == null) return null;

            QueryStringBuilder q = new QueryStringBuilder();
            q.Append("server_id", serverId.ToString());
            q.Append("name", item.name);

            String url = context.option.apiUrl + "/price_list_item.php?" + q.ToString();
            String response = HttpUtils.Get(url);
            if (response == null) return null;
            
            PriceResult result = new PriceResult();
            result.item = item;
            String[] lines = response.Split(StringUtils.DELIMITER_CRLF, StringSplitOptions.None);
            foreach(String line in lines) {
                if (line == "") continue;
                
                // Unlike the city form, no '#' lines are treated specially here; every non-empty
                // line goes to Price.Parse and is kept when it parses.
                Price price = Price.Parse(item, line, StringUtils.DELIMITER_TAB);
                if (price != null) {
                    result.priceList.Add(price);
                }
            }
            return result;
        }

        internal void ReportError(City city) {
            int serverId = context.option.serverId;
            if (serverId <= 0 || city == null) return;

            QueryStringBuilder q = new QueryStringBuilder();
            q.Append("server_id", serverId.ToString());
            q.Append("city_id", city.infoCode);

            String url = context.option.apiUrl + "/price_error.php?" + q.ToString();
            // Only the server and city are sent, and the response is not read.
            String response = HttpUtils.Get(url);
        }

    }

}
