/*
 * Connects to a channel server through the Caltavex library and shares this player's position, map
 * view, chat lines and status with other users on the channel. Outgoing data goes through
 * RequestMessage as a type tag plus one text payload. Incoming data arrives in OnMessageEvent,
 * which keeps each user's latest location as an attribute on their CaltavexUser and forwards map, log
 * and status messages to the application. Start must run before the request methods, because they
 * use the user object it creates. Stop runs on user failure and at application exit.
 */
using System;
using System.Collections.Generic;
using Caltavex;
using System.Text;
using System.Windows.Forms;

namespace DHOAgent.Services
{
    public class ChannelService : CaltavexListener
    {
        /// <summary>
        /// Message type tags; sender and receiver must use the same strings.
        /// </summary>
        private const string MESSAGE_LOC = "LOC";
        private const string MESSAGE_MAP = "MAP";
        private const string MESSAGE_LOG = "LOG";
        private const string MESSAGE_STAT_REQ = "STAT_REQ";
        private const string MESSAGE_STAT_RES = "STAT_RES";

        private AgentContext context;
        private CaltavexService service;

        private string channel;
        private CaltavexUser user;

        /// <summary>
        /// True when a channel name was given; map messages are sent and accepted only in that
        /// case.
        /// </summary>
        public bool privateChannel;

        /// <summary>
        /// Escapes backslash and five separator characters so a payload carries no raw comma,
        /// space, tab or line break. For example, "a, b" becomes a\c\sb, and Decode turns it back.
        /// </summary>
        public static string Encode(string s)
        {
            char[] chars = s.ToCharArray();
            StringBuilder sb = new StringBuilder();
            foreach (char c in chars)
            {
                switch (c)
                {
                    case '\\':
                        sb.Append("\\\\");
                        break;
                    case '\r':
                        sb.Append("\\r");
                        break;
                    case '\n':
                        sb.Append("\\n");
                        break;
                    case '\t':
                        sb.Append("\\t");
                        break;
                    case ',':
                        sb.Append("\\c");
                        break;
                    case ' ':
                        sb.Append("\\s");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        public static string Decode(string s)
        {
            char[] chars = s.ToCharArray();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < chars.Length; i++)
            {
                // A backslash followed by an unknown character keeps both characters, and a
                // trailing lone backslash is copied as it is.
                if (chars[i] == '\\' && i < chars.Length - 1)
                {
                    switch (chars[i + 1])
                    {
                        case '\\':
                            sb.Append('\\');
                            break;
                        case 'r':
                            sb.Append('\r');
                            break;
                        case 'n':
                            sb.Append('\n');
                            break;
                        case 't':
                            sb.Append('\t');
                            break;
                        case 'c':
                            sb.Append(',');
                            break;
                        case 's':
                            sb.Append(' ');
                            break;
                        default:
                            sb.Append('\\');
                            sb.Append(chars[i + 1]);
                            break;
                    }
                    // Skips the escaped character that has just been handled.
                    i++;
                }
                else
                {
                    sb.Append(chars[i]);
                }
            }
            return sb.ToString();
        }

        public ChannelService(AgentContext context)
        {
            this.context = context;
            service = new CaltavexService(this);
            Application.ApplicationExit += new EventHandler(this.OnExit);
        }

        public void OnExit(object sender, EventArgs args)
        {
            Stop();
        }

        public bool Start(string channel)
        {
            // All spaces are removed first, so "my fleet" and "myfleet" name the same channel.
            channel = channel.Replace(" ", "");

            string id;

            // In "id@name", the text before the first @ becomes the user id and the rest becomes
            // the channel. A leading @ (index 0) is not split and stays in the channel name.
            int i = channel.IndexOf('@');
            if (i > 0)
            {
                id = channel.Substring(0, i);
                channel = channel.Substring(i + 1);
            }
            else
            {
                id = null;
            }

            // Stored before the prefix is added, so GetChannelName reports the name as typed.
            this.channel = channel;

            // An empty name joins the shared public channel. For example, "me@fleet" gives id
            // "me", server channel "dhoagent.fleet" and privateChannel true.
            if (channel == null || channel == "")
            {
                channel = "dhoagent";
                privateChannel = false;
            }
            else
            {
                channel = "dhoagent." + channel;
                privateChannel = true;
            }

            // Without an explicit id, the player's name is used, then "Unknown".
            if (id == null)
            {
                id = context.name;
                if (id == null)
                {
                    id = "Unknown";
                }
            }

            user = new CaltavexUser("guest", id);
            user.profile = AgentApplication.VERSION_STRING;

            // Returns Connect's result; the listener callbacks below then report the session's
            // progress.
            return service.Connect("location-server.example", 9001, channel, user);
        }

        public void Stop()
        {
            service.Close();
        }

        /// <summary>
        /// Builds the full list of known positions for the application. With non-negative
        /// coordinates, the new position is broadcast and cached on this user's own attribute.
        /// Otherwise nothing is sent and the cached entry is reused if there is one. Other users'
        /// cached positions, stored by OnMessageEvent, follow the own entry.
        /// </summary>
        public void RequestLocation(int x, int y, float xFuture, float yFuture)
        {
            List<UserLocation> list = new List<UserLocation>();

            UserLocation location;
            if (x >= 0 && y >= 0)
            {
                // The payload is x;y;xFuture;yFuture, the semicolon layout that OnMessageEvent
                // parses on the receiving side.
                service.RequestMessage("@", MESSAGE_LOC, x + ";" + y + ";" + xFuture + ";" + yFuture);
                location = new UserLocation();
                location.userId = user.id;
                location.name = user.name;
                location.x = x;
                location.y = y;
                location.xFuture = xFuture;
                location.yFuture = yFuture;
                // Stored in seconds, not milliseconds.
                location.time = AgentApplication.currentTimeMills / 1000;
                user.setAttribute(MESSAGE_LOC, location);
                list.Add(location);
            }
            else
            {
                location = (UserLocation) user.getAttribute(MESSAGE_LOC);
                if (location != null)
                {
                    list.Add(location);
                }
            }

            // The own entry is added separately above, so it always comes first in the list.
            CaltavexUser[] users = service.GetUsers();

            UserLocation ul;
            foreach (CaltavexUser user in users)
            {
                ul = (UserLocation) user.getAttribute(MESSAGE_LOC);
                if (ul != null)
                {
                    list.Add(ul);
                }
            }

            context.application.SetUserLocationList(list);
        }

        public void RequestMap(int x, int y)
        {
            if (privateChannel)
            {
                service.RequestMessage("@", MESSAGE_MAP, x + ";" + y);
            }
        }

        public void RequestStatus(string userId)
        {
            service.RequestMessage(userId, MESSAGE_STAT_REQ, "");
        }

        /// <summary>
        /// The line is shown locally with this user's name, and the encoded text is sent to the
        /// channel.
        /// </summary>
        public void RequestLog(string line)
        {
            context.application.AppendChannelLog(user.name + ":" + line);
            service.RequestMessage("@", MESSAGE_LOG, Encode(line));
        }

        internal void ChangeNickname(string name)
        {
            // The server tells only the others, so this user's own entry takes the name here.
            user.name = name;
            service.RequestSetNickname(name);
        }

        public void Log(string message)
        {
            Logger.Info("[CHN] " + message);
        }

        public void Debug(string message)
        {
            if (Logger.IsDebug())
            {
                Logger.Debug("[CHN] " + message);
            }
        }

        public void OnConnectionFailed()
        {
            context.application.LocationServiceConnectionFailed();
        }

        public void OnConnectionClosed()
        {
            context.application.LocationServiceConnectionClosed();

            // A null list clears the displayed positions once the connection is gone.
            context.application.SetUserLocationList(null);
        }

        public string GetChannelName()
        {
            // An empty stored name stands for the public channel and gets its label instead.
            if (channel == "")
            {
                return "공개 채널";
            }
            return channel;
        }

        public void OnUserSuccess(string userId)
        {
            if (privateChannel)
            {
                context.application.SetMapStatus(user.name + '@' + channel + " 접속");
            }
            else
            {
                context.application.SetMapStatus(user.name + " 접속");
            }
            // The +1 counts this client together with the users the service lists.
            int n = service.GetUsers().Length;
            context.application.AppendChannelLog(GetChannelName() + ": 사용자 " + (n + 1) + "명");
        }

        public void OnUserFailure()
        {
            Stop();
        }

        public void OnJoinEvent(string userId, string name, string profile)
        {
        }

        public void OnPartEvent(string userId)
        {
        }

        public void OnSetNicknameEvent(string userId, string nickname)
        {

        }

        /// <summary>
        /// Dispatches on the type tag. Messages from users the service doesn't know are dropped,
        /// and only the first payload string is used.
        /// </summary>
        public void OnMessageEvent(string userId, string type, params string[] messages)
        {
            CaltavexUser user = service.GetUser(userId);
            if (user == null)
            {
                return;
            }

            string message;
            if (messages.Length > 0)
            {
                message = messages[0];
            }
            else
            {
                message = null;
            }

            if (type == MESSAGE_LOC)
            {
                if (message == null)
                {
                    return;
                }

                // A payload starting with -1;-1; clears that user's location, so they drop out of
                // the next RequestLocation list. If parsing fails, the previous location is kept.
                if (message.StartsWith("-1;-1;"))
                {
                    user.setAttribute(MESSAGE_LOC, null);
                }
                else
                {
                    UserLocation location = UserLocation.Parse(user.id, user.name, message, StringUtils.DELIMITER_SEMICOLON);
                    if (location != null)
                    {
                        user.setAttribute(MESSAGE_LOC, location);
                    }
                }
            }
            else if (type == MESSAGE_MAP)
            {
                if (message == null)
                {
                    return;
                }

                // Applied only when map sharing is enabled and the channel is private; both x and
                // y must parse as integers, otherwise the message is ignored.
                if (context.shareMap && privateChannel)
                {
                    string[] ss = StringUtils.Split(message, StringUtils.DELIMITER_SEMICOLON);
                    if (ss == null || ss.Length < 2)
                    {
                        return;
                    }
                    int x;
                    int y;
                    if (!int.TryParse(ss[0], out x) || !int.TryParse(ss[1], out y))
                    {
                        return;
                    }
                    context.application.ShowLocation(x, y, false);
                }
            }
            else if (type == MESSAGE_LOG)
            {
                if (message == null)
                {
                    return;
                }

                context.application.AppendChannelLog(user.name + ":" + Decode(message));
            }
            else if (type == MESSAGE_STAT_REQ)
            {
                // Builds a multi-line status report and sends it encoded only to the user who
                // asked.
                StringBuilder b = new StringBuilder();
                b.Append("버전: ");
                b.Append(AgentApplication.VERSION_STRING);
                b.Append("\r\n서버: ");
                b.Append(context.agentService.GetServerName());
                UserStatus status = context.status;
                if (status != null)
                {
                    String location = status.location;
                    if (status.onSail)
                    {
                        // While sailing with a position updated within the last 60 s, the sea area
                        // name and coordinates replace the reported location; with no location at
                        // all, "Unknown" is used.
                        SeaArea seaArea = null;
                        NaviPoint point = context.mapService.myLocation;
                        if (AgentApplication.currentTimeMills - point.time <= 60 * 1000)
                        {
                            seaArea = context.agentService.GetSeaArea(point.x, point.y);
                        }
                        if (seaArea != null)
                        {
                            location = seaArea.name + "\r\n좌표: " + point.x + "," + point.y;
                        }
                    }
                    if (location == null)
                    {
                        location = "Unknown";
                    }
                    b.Append("\r\n위치: ");
                    b.Append(location);
                    b.Append("\r\n상태: ");
                    b.Append(status.onSail ? "항해" : "정박");
                    b.Append("\r\n");
                    // Each fleet name goes on its own indented line.
                    List<String> nameList = status.nameList;
                    if (nameList != null)
                    {
                        b.Append("함대:\r\n");
                        foreach (String name in status.nameList)
                        {
                            b.Append("  ");
                            b.Append(name);
                            b.Append("\r\n");
                        }
                    }
                }
                service.RequestMessage(userId, MESSAGE_STAT_RES, Encode(b.ToString()));
            }
            else if (type == MESSAGE_STAT_RES)
            {
                if (message == null)
                {
                    return;
                }

                // Shown as a modal box owned by the main form.
                MessageBox.Show(context.agentForm, Decode(message), user.name + "님의 정보", MessageBoxButtons.OK);
            }
        }
    }
}
