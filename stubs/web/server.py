#!/usr/bin/env python3
"""Stand-in for every HTTP host DHOAgent talks to; not the real services.

One small server answers, on every port given, by the last segment of the path and, for pages,
by the Host header:
  - the web API at the ApiUrl setting (.../dhoagent/api/*): version.txt, prices, cities, pirates,
    guild stores and location servers, all stored in memory per server_id;
  - the guide site (dhoguide.com and the *.sailwiki.example choices): api.php (towns_devel input)
    and a plain page for any other path;
  - download.example: /dhoagent/publish/land.zip, one blank JPEG per land name of
    AgentConfig.LandsAndCities.cs;
  - charts.example price_chart.php, agent-host.example guild_store_list.php, chat.example pages.
Start: python3 stubs/web/server.py --port 8080 [--port 80] [--version N] [--data DIR]
Every request is logged to stderr.
"""
import argparse
import html
import io
import os
import re
import sys
import threading
import time
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
LANDS_CS = os.path.join(HERE, "..", "..", "002_DHOAgent", "src", "AgentConfig.LandsAndCities.cs")

lock = threading.Lock()
prices = {}         # (server, city_id, "B"/"S", item) -> [(time, value, rate, trend), ...]
statuses = {}       # (server, city_id) -> (time, text)
nations = {}        # (server, city_id) -> nation
pirates = {}        # (server, name) -> (time, type, [level0, level1, level2], sea_area)
guild_items = {}    # (server, guild, city_id, item) -> (time, price, count)
agent_servers = {}  # name -> (address, port, password, time)
investments = {}    # town name -> submitted values
options = None


def age(t):
    return str(int(time.time() - t))


def lines(rows):
    return "".join("\t".join(str(c) for c in row) + "\r\n" for row in rows)


def table(title, header, rows):
    cells = "".join("<tr>" + "".join("<td>%s</td>" % html.escape(str(c)) for c in row) + "</tr>\n"
                    for row in rows)
    head = "".join("<th>%s</th>" % html.escape(h) for h in header)
    return ("<html><head><meta charset=\"utf-8\"><title>%s</title></head><body><h1>%s</h1>\n"
            "<table border=\"1\"><tr>%s</tr>\n%s</table></body></html>\n"
            % (html.escape(title), html.escape(title), head, cells))


class BadRequest(Exception):
    pass


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        self.handle_request("")

    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        self.handle_request(self.rfile.read(length).decode("utf-8", "replace"))

    def handle_request(self, body):
        url = urlsplit(self.path)
        query = parse_qs(url.query, keep_blank_values=True)
        for key, values in parse_qs(body, keep_blank_values=True).items():
            query.setdefault(key, []).extend(values)
        self.q = {k: v[0] for k, v in query.items()}
        self.host = (self.headers.get("Host") or "").split(":")[0].lower()
        name = url.path.rsplit("/", 1)[-1]
        handler = getattr(self, "on_" + name.replace(".", "_"), None)
        try:
            if handler is not None:
                handler()
            elif self.host == "chat.example":
                self.send(200, table("chat " + url.path, ["nickname"], [[self.q.get("nickname", "")]]),
                          "text/html")
            else:
                self.send(200, table(self.host + url.path, ["name", "value"], sorted(self.q.items())),
                          "text/html")
        except (BadRequest, ValueError) as e:
            self.send(400, "ERROR\t%s\r\n" % e)

    def send(self, code, text, ctype="text/plain", data=None):
        data = text.encode("utf-8") if data is None else data
        self.send_response(code)
        self.send_header("Content-Type", ctype + ("; charset=utf-8" if text is not None else ""))
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def param(self, key):
        value = self.q.get(key)
        if value is None:
            raise BadRequest("missing " + key)
        return value

    def number(self, key):
        try:
            return int(self.param(key))
        except ValueError:
            raise BadRequest("invalid " + key)

    def server_id(self):
        server = self.number("server_id")
        if server <= 0:
            raise BadRequest("invalid server_id")
        return server

    # --- web API ---------------------------------------------------------------------------

    def on_version_txt(self):
        path = os.path.join(options.data, "version.txt") if options.data else None
        if path and os.path.exists(path):
            with open(path, encoding="utf-8") as f:
                self.send(200, f.read().strip())
        elif options.version is not None:
            self.send(200, options.version)
        else:
            self.send(404, "no version\r\n")

    def on_price_add2_php(self):
        # prices: "B|S,name,value,rate,trend" joined with ';' (Price.ToStringWithoutCity).
        server, city = self.server_id(), self.param("city_id")
        now, count = time.time(), 0
        with lock:
            for entry in filter(None, self.param("prices").split(";")):
                kind, rest = entry.split(",", 1)
                item, value, rate, trend = rest.rsplit(",", 3)
                history = prices.setdefault((server, city, kind, item), [])
                history.append((now, int(value), int(rate), int(trend)))
                count += 1
            if "status" in self.q:
                statuses[(server, city)] = (now, self.q["status"])
        self.send(200, "OK\t%d\r\n" % count)

    def on_price_list2_php(self):
        # "#status TAB age TAB text", then "age TAB B|S TAB item TAB value TAB standard TAB rate
        # TAB trend" per item (Price.Parse(City, ...)); ages are in seconds.
        server, city = self.server_id(), self.param("city_id")
        with lock:
            rows = [["#status", age(statuses[(server, city)][0]), statuses[(server, city)][1]]] \
                if (server, city) in statuses else []
            for (s, c, kind, item), history in sorted(prices.items()):
                if (s, c) == (server, city):
                    rows.append(self.price_row(kind, item, history[-1]))
        self.send(200, lines(rows))

    def on_price_list_item_php(self):
        # One line per city: "age TAB B|S TAB city_id TAB value TAB standard TAB rate TAB trend".
        server, name = self.server_id(), self.param("name")
        with lock:
            rows = [self.price_row(kind, c, history[-1])
                    for (s, c, kind, item), history in sorted(prices.items())
                    if s == server and item == name]
        self.send(200, lines(rows))

    @staticmethod
    def price_row(kind, name, last):
        t, value, rate, trend = last
        standard = value * 100 // rate if rate > 0 else 0
        return [age(t), kind, name, value, standard, rate, trend]

    def on_price_error_php(self):
        # A reported city loses its stored prices and status.
        server, city = self.server_id(), self.param("city_id")
        with lock:
            for key in [k for k in prices if k[:2] == (server, city)]:
                del prices[key]
            statuses.pop((server, city), None)
        self.send(200, "OK\r\n")

    def on_city_update_php(self):
        server, city, nation = self.server_id(), self.param("city_id"), self.param("nation")
        with lock:
            nations[(server, city)] = nation
        self.send(200, "OK\r\n")

    def on_city_list_php(self):
        # "city_id TAB nation" per city.
        server = self.server_id()
        with lock:
            rows = [[c, n] for (s, c), n in sorted(nations.items()) if s == server]
        self.send(200, lines(rows))

    def on_pirate_add_php(self):
        # users: "name,type,level0,level1,level2" joined with ';'.
        server, area = self.server_id(), self.param("sea_area")
        now, count = time.time(), 0
        with lock:
            for entry in filter(None, self.param("users").split(";")):
                name, kind, *levels = entry.rsplit(",", 4)
                pirates[(server, name)] = (now, int(kind), [int(l) for l in levels], area)
                count += 1
        self.send(200, "OK\t%d\r\n" % count)

    def on_pirate_list_php(self):
        # "age TAB type TAB name TAB level0 TAB level1 TAB level2 TAB sea area", newest first; an
        # empty sea_area lists the whole server.
        server, area = self.server_id(), self.q.get("sea_area", "")
        with lock:
            found = sorted(((t, kind, name, levels, a) for (s, name), (t, kind, levels, a)
                            in pirates.items() if s == server and area in ("", a)), reverse=True)
        self.send(200, lines([[age(t), kind, name] + levels + [a] for t, kind, name, levels, a in found]))

    def on_guild_store_add_php(self):
        # items: "name,price,count" joined with ';'.
        server, guild, city = self.server_id(), self.param("guild_name"), self.param("city_id")
        now, count = time.time(), 0
        with lock:
            for entry in filter(None, self.param("items").split(";")):
                name, price, amount = entry.rsplit(",", 2)
                guild_items[(server, guild, city, name)] = (now, int(price), int(amount))
                count += 1
        self.send(200, "OK\t%d\r\n" % count)

    def on_guild_store_list_php(self):
        server = self.server_id()
        with lock:
            rows = [[g, c, n, p, a, age(t)] for (s, g, c, n), (t, p, a) in sorted(guild_items.items())
                    if s == server]
        self.send(200, table("guild store %d" % server,
                             ["guild", "city", "item", "price", "count", "age (s)"], rows), "text/html")

    def on_agent_server_add_php(self):
        # Registers a location server under its name; answers the caller's address.
        name, port = self.param("name"), self.number("port")
        address = self.client_address[0]
        with lock:
            agent_servers[name] = (address, port, self.q.get("password", ""), time.time())
        self.send(200, address + "\r\n")

    def on_agent_server_list_php(self):
        # "address TAB port TAB name TAB age" for every server without a password.
        with lock:
            rows = [[a, p, n, age(t)] for n, (a, p, pw, t) in sorted(agent_servers.items()) if pw == ""]
        self.send(200, lines(rows))

    def on_agent_server_get_php(self):
        # "address TAB port" of the server with that name and password, or nothing.
        name, password = self.param("name"), self.q.get("password", "")
        with lock:
            entry = agent_servers.get(name)
        self.send(200, lines([entry[:2]] if entry and entry[2] == password else []))

    # --- guide site, charts, download --------------------------------------------------------

    def on_api_php(self):
        fields = ["name", "devel"] + ["nation_%d" % i for i in range(1, 8)] + ["invest"]
        if (self.q.get("type"), self.q.get("action")) != ("towns_devel", "input"):
            return self.reply_xml(1, "unknown_action")
        if len(self.q.get("key", "")) != 32:
            return self.reply_xml(1, "invalid_key")
        if any(f not in self.q for f in fields) or \
                not all(re.fullmatch(r"-?\d+", self.q[f]) for f in fields[1:]):
            return self.reply_xml(1, "invalid_param")
        values = tuple(self.q.get(f) for f in fields + ["ally"])
        with lock:
            if investments.get(values[0]) == values:
                return self.reply_xml(1, "no_change")
            investments[values[0]] = values
        self.reply_xml(0, None)

    def reply_xml(self, error, message):
        text = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<response><error>%d</error>" % error
        if message:
            text += "<message>%s</message>" % message
        self.send(200, text + "</response>\n", "text/xml")

    def on_price_chart_php(self):
        server, city = self.server_id(), self.param("city_id")
        kind, item = self.param("type"), self.param("item_name")
        with lock:
            history = list(prices.get((server, city, kind, item), []))
        rows = [[time.strftime("%Y-%m-%d %H:%M:%S", time.localtime(t)), v, r, tr] for t, v, r, tr in history]
        self.send(200, table("%s %s %s" % (city, kind, item), ["time", "value", "rate", "trend"], rows),
                  "text/html")

    def on_land_zip(self):
        # land/<name>.jpg per AddLand name, unpacked by DownloadLandMaps into the data folder.
        with open(options.lands, encoding="utf-8") as f:
            names = re.findall(r'AddLand\("([^"]+)"\)', f.read())
        with open(os.path.join(HERE, "blank.jpg"), "rb") as f:
            jpeg = f.read()
        buf = io.BytesIO()
        with zipfile.ZipFile(buf, "w") as zf:
            for name in names:
                zf.writestr("land/%s.jpg" % name, jpeg)
        self.send(200, None, "application/zip", buf.getvalue())


def main():
    global options
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, action="append", required=True, help="may repeat")
    parser.add_argument("--bind", default="127.0.0.1")
    parser.add_argument("--version", help="number served as version.txt")
    parser.add_argument("--data", help="folder whose version.txt, if present, overrides --version")
    parser.add_argument("--lands", default=LANDS_CS, help="source file with the AddLand names")
    options = parser.parse_args()
    servers = [ThreadingHTTPServer((options.bind, port), Handler) for port in options.port]
    for server in servers[1:]:
        threading.Thread(target=server.serve_forever, daemon=True).start()
    print("listening on %s ports %s" % (options.bind, options.port), file=sys.stderr, flush=True)
    servers[0].serve_forever()


if __name__ == "__main__":
    main()
