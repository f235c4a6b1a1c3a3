#!/bin/bash
# Starts the program the way a user does, under Xvfb, with the stand-ins of stubs/ (build first
# with build.sh). It points the host names that the code fixes at this machine (/etc/hosts),
# starts the web stand-in (web API on API_PORT, guide site, download and pages on port 80) and the
# chat server (9001) unless they already run, sets ApiUrl in DHOAgent.ini to the web stand-in, and
# runs DHOAgent.exe under Mono from its build folder (its data folder; with DEPLOYMENT_DIR set, the
# program is a ClickOnce install there and its data folder is $DEPLOYMENT_DIR/Data). A display is started when
# DISPLAY is unset. Server logs go to $RUN_LOGS (default /tmp/dhoagent-run). Port 80 is taken only
# when free (several runs may share one guide-site server). LATEST_VERSION is the newest program
# version the web stand-in announces (default 2012091901, the AgentApplication.VERSION of this build).
set -euo pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
source "$ROOT/stubs/env.sh"
BIN="$ROOT/002_DHOAgent/bin/Debug/net48"
API_PORT="${API_PORT:-8080}"
RUN_LOGS="${RUN_LOGS:-/tmp/dhoagent-run}"
mkdir -p "$RUN_LOGS"

for host in location-server.example download.example dhoguide.com chat.example charts.example \
		agent-host.example sailwiki.example www.sailwiki.example info.sailwiki.example x.sailwiki.example; do
	grep -q "[[:space:]]$host\$" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts
done

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if [ -z "${DISPLAY:-}" ]; then
	export DISPLAY=:99
	if ! [ -e /tmp/.X11-unix/X99 ]; then
		Xvfb :99 -screen 0 1280x1024x24 -noreset >"$RUN_LOGS/xvfb.log" 2>&1 &
		sleep 1
		# a system tray for the tray icon and its balloons, at the bottom right; RUN_WM=jwm starts
		# that window manager (title bars, minimize, a tray of its own) instead
		if [ -n "${RUN_WM:-}" ]; then
			"$RUN_WM" >"$RUN_LOGS/wm.log" 2>&1 &
		else
			trayer --edge bottom --align right --widthtype request --height 24 --transparent false \
				--tint 0x808080 >"$RUN_LOGS/trayer.log" 2>&1 &
		fi
	fi
fi
if ! listening "$API_PORT"; then
	WEB_PORTS=(--port "$API_PORT")
	listening 80 || WEB_PORTS+=(--port 80)
	python3 "$ROOT/stubs/web/server.py" "${WEB_PORTS[@]}" --version "${LATEST_VERSION:-2012091901}" --data "$RUN_LOGS/web" >"$RUN_LOGS/web.log" 2>&1 &
fi
if ! listening 9001; then
	python3 "$ROOT/stubs/chat/server.py" --port 9001 >"$RUN_LOGS/chat.log" 2>&1 &
fi
for i in 1 2 3 4 5 6 7 8 9 10; do listening "$API_PORT" && listening 9001 && break; sleep 0.3; done

# the data folder: the program's own, or the deployment's (DEPLOYMENT_DIR, see stubs/System.Deployment)
DATA="${DEPLOYMENT_DIR:+$DEPLOYMENT_DIR/Data}"
mkdir -p "${DATA:=$BIN}"
INI="$DATA/DHOAgent.ini"
touch "$INI"
sed -i '/^ApiUrl=/d' "$INI"
echo "ApiUrl=http://127.0.0.1:$API_PORT/dhoagent/api" >> "$INI"

cd "$BIN"
exec mono DHOAgent.exe "$@"
