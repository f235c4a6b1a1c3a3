using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.Threading;

namespace Caltavex {
    /// <summary>
    /// Opens one TCP connection per Connect call, reads server lines on a background thread, and
    /// keeps the channel's member list in userMap, locked on every access.
    /// </summary>
    public class CaltavexService {

        /// <summary>
        /// Splitting on single spaces keeps empty tokens, so two spaces in a row shift every later
        /// token index by one.
        /// </summary>
        private static readonly char[] DELIMITER = { ' ' };

        private string host;
        private int port;
        private CaltavexListener listener;

        private string channel;
        private CaltavexUser user;

        private Thread thread;
        private TcpClient client;
        private StreamWriter writer;
        private StreamReader reader;

        private bool connected;

        /// <summary>
        /// A reply is paired with the oldest request that is still pending, as the server answers in
        /// the order the requests went out.
        /// </summary>
        private Queue<Request> requestQueue = new Queue<Request>();
        private Dictionary<string, CaltavexUser> userMap = new Dictionary<string, CaltavexUser>();

        /// <summary>Construct a CaltavexService with a given CaltavexListener.</summary>
        public CaltavexService(CaltavexListener listener)
        {
            this.listener = listener;
        }

        public void Ignore(Exception e) {}
        
        public CaltavexUser[] GetUsers() {
            CaltavexUser[] users;
            lock (userMap) {
                users = new CaltavexUser[userMap.Count];
                userMap.Values.CopyTo(users, 0);
            }
            return users;
        }

        public CaltavexUser GetUser(string userId) {
            try {
                lock (userMap) {
                    return userMap[userId];
                }
            } catch (KeyNotFoundException) {
                return null;
            }
        }

        /// <summary>Connect to a Caltavex chat server on the specified host and port.</summary>
        /// <param name="host">The host name of the Caltavex server.</param>
        /// <param name="port">The port that the Caltavex server is running on.</param>
        /// <param name="channel">The channel that this user will request to join on the server.</param>
        /// <param name="user">A CaltavexUser with a name and any optional mapped attributes to send to the server.</param>
        public bool Connect(string host, int port, string channel, CaltavexUser user)
        {
            if (connected)
            {
                return false;
            }

            this.host = host;
            this.port = port;
            this.channel = channel;
            this.user = user;

            // Set before the socket finishes connecting so a second Connect call returns false;
            // ConnectCallback clears it again through Close if connecting fails.
            connected = true;

            // try connect
            client = new TcpClient();
            client.BeginConnect(host, port, new AsyncCallback(ConnectCallback), client);

            return true;
        }

        private void ConnectCallback(IAsyncResult ar)
        {
            TcpClient client = (TcpClient)ar.AsyncState;
            try
            {
                client.EndConnect(ar);

                // setup plumbing
                Start();

            }
            catch (Exception e)
            {
                listener.Log("[ERR] " + e.Message);
                Ignore(e);
                Close();
                listener.OnConnectionFailed();
            }
        }

        public void Close(bool abortThread)
        {
            if (abortThread)
            {
                Thread threadCopy = thread;
                if (threadCopy != null)
                {
                    // Close is also called from the reader thread itself through SendRequest, and
                    // in that case this aborts the calling thread. Another thread's reader is no
                    // longer this connection's thread once aborted, so its finally leaves the
                    // closing to this call.
                    if (threadCopy != Thread.CurrentThread)
                    {
                        thread = null;
                    }
                    threadCopy.Abort();
                    thread = null;
                }
            }

            // Run calls Close(false) when the stream ends, so a closed connection is reported to
            // the listener even without an explicit Close.
            connected = false;

            TcpClient clientCopy = client;
            if (clientCopy != null)
            {
                if (clientCopy.Connected)
                {
                    clientCopy.GetStream().Close();
                }
                clientCopy.Close();
                reader = null;
                writer = null;
                client = null;
            }

            requestQueue.Clear();
            lock (userMap)
            {
                userMap.Clear();
            }
            listener.OnConnectionClosed();
        }

        public void Close()
        {
            Close(true);
        }

        private void Start()
        {
            // set up plumbing
            writer = new StreamWriter(client.GetStream());
            reader = new StreamReader(client.GetStream());
            client.SendTimeout = 3000;
            // Zero means reads never time out, so Run blocks until a line arrives or the stream
            // closes.
            client.ReceiveTimeout = 0;

            // run thread
            Thread threadLocal = new Thread(Run);
            // The reader starts before the USER line is written so its reply cannot arrive with no
            // thread reading.
            thread = threadLocal;
            threadLocal.Start();

            // write user info
            RequestUser(channel, user);
        }

        /// <summary>
        /// A line starting with ':' is a server event; any other line is a reply to a request sent
        /// from this client.
        /// </summary>
        public void Run()
        {
            try
            {
                string line;

                // as long as there is an input...
                while ((line = reader.ReadLine()) != null)
                {
                    listener.Debug(line);
                    if (line.Length > 0 && line[0] == ':')
                    {
                        ProcessEvent(line.Substring(1));
                    }
                    else
                    {
                        ProcessResponse(line);
                    }
                }
            }
            catch (IOException e)
            {
                listener.Log("[ERR] " + e.Message);
                Ignore(e);
            }
            finally
            {
                // Passing false keeps Close from aborting this same thread while it is still
                // unwinding. A reader that is no longer the connection's thread was aborted by a
                // Close on another thread, which closes the connection itself.
                if (thread == Thread.CurrentThread)
                {
                    Close(false);
                }
            }
        }

        // requests //

        internal void SendRequest(string command, params object[] args)
        {
            if (!connected)
            {
                return;
            }

            // build command
            StringBuilder builder = new StringBuilder();
            builder.Append(command);
            if (args.Length > 0)
            {
                // A null argument still adds its separating space, so "MSG a" with a null third
                // argument becomes "MSG a  " and shifts no positions on the wire.
                foreach (object obj in args)
                {
                    builder.Append(' ');
                    if (obj != null)
                    {
                        builder.Append(obj.ToString());
                    }
                }
            }
            string line = builder.ToString();

            // send
            try
            {
                // Writing and queueing under one lock keeps the queue order equal to the order the
                // lines went out, which ProcessResponse depends on.
                lock (requestQueue)
                {
                    writer.WriteLine(line);
                    writer.Flush();
                    requestQueue.Enqueue(new Request(command));
                }
            }
            catch (Exception e)
            {
                Ignore(e);
                // A failed write drops the whole connection and returns before the line is passed
                // to Debug.
                Close();
                return;
            }

            listener.Debug(line);
        }

        internal void RequestUser(string channel, CaltavexUser user)
        {
            // The first argument joins id and channel as "id@channel", for example "bob@lobby".
            SendRequest(Request.COMMAND_USER, user.id + "@" + channel, user.name, user.GetProfile());
        }

        public void RequestMessage(string target, string type, string message)
        {
            SendRequest(Request.COMMAND_MSG, target, type, message);
        }

        public void RequestSetNickname(string nickname)
        {
            SendRequest(Request.COMMAND_SET, Request.COMMAND_SET_NICKNAME, nickname);
        }

        // events //

        public void ProcessEvent(string line)
        {
            // An event reads "<userId> <TYPE> ...", so tokens[0] is the sender and tokens[1] the
            // type.
            string[] tokens = line.Split(DELIMITER);
            if (tokens.Length < 2)
            {
                // drop malformed events //
                return;
            }

            // split events //
            string type = tokens[1];

            if (type == Request.COMMAND_MSG)
            {
                if (tokens.Length >= 3)
                {
                    // With exactly three tokens this is an empty array, so a message with no words
                    // still reaches the listener.
                    string[] message = new string[tokens.Length - 3];
                    Array.Copy(tokens, 3, message, 0, message.Length);
                    listener.OnMessageEvent(tokens[0], tokens[2], message);
                }
            }
            else if (type == "JOIN")
            {
                if (tokens.Length >= 4)
                {
                    JoinEvent(tokens[0], tokens[2], tokens[3]);
                    listener.OnJoinEvent(tokens[0], tokens[2], tokens[3]);
                }
            }
            else if (type == "PART")
            {
                // PART needs only the user id, so it passes the length check of two tokens with no
                // further check.
                PartEvent(tokens[0]);
                listener.OnPartEvent(tokens[0]);
            }
            else if (type == Request.COMMAND_SET)
            {
                if (tokens.Length >= 4)
                {
                    if (tokens[2] == Request.COMMAND_SET_NICKNAME)
                    {
                        SetNicknameEvent(tokens[0], tokens[3]);
                        listener.OnSetNicknameEvent(tokens[0], tokens[3]);
                    }
                }
            }
        }

        public void JoinEvent(string userId, string name, string profile) {
            CaltavexUser user = new CaltavexUser(userId, name);
            user.SetProfile(profile);
            lock (userMap) {
                // A repeated JOIN for the same id replaces the stored user, dropping any
                // attributes set on the old object.
                userMap[userId] = user;
            }
        }

        public void PartEvent(string userId) {
            lock (userMap) {
                userMap.Remove(userId);
            }
        }

        private void SetNicknameEvent(string userId, string name)
        {
            CaltavexUser user;
            try {
                lock (userMap) {
                    user = userMap[userId];
                }
            } catch (KeyNotFoundException e) {
                Ignore(e);
                return;
            }
            // The lookup is only locked for reading; the name is changed outside the lock.
            user.name = name;
        }

        // responses //

        public void ProcessResponse(string line)
        {
            string[] tokens = line.Split(DELIMITER);
            // An empty line still splits into one empty token, so this check must come before
            // tokens[0] is parsed.
            if (line.Length < 1)
            {
                // ignore empty lines //
                return;
            }

            // split responses //
            Request originalRequest;
            int code;
            if (!Int32.TryParse(tokens[0], out code))
            {
                // drop malformed responses //
                return;
            }
            // Codes 201 to 298 leave their request pending, so several of them may reply to one
            // request; 200, 299 and every other code end it.
            if (code > 200 && code < 299) {
                // handle multiple responses for one request //
                lock (requestQueue)
                {
                    if (requestQueue.Count == 0)
                    {
                        // drop responses without a pending request //
                        return;
                    }
                    originalRequest = requestQueue.Peek();
                }

                // check for join if request
                if (originalRequest.command == Request.COMMAND_USER && code == 211 && tokens.Length >= 4) // "[code] <id> <name> <profile>"
                {
                    JoinEvent(tokens[1], tokens[2], tokens[3]);
                    listener.OnJoinEvent(tokens[1], tokens[2], tokens[3]);
                }

                // return early while original request is still pending //
                return;
            } else {
                // handle single responses //
                lock (requestQueue)
                {
                    if (requestQueue.Count == 0)
                    {
                        // drop responses without a pending request //
                        return;
                    }
                    originalRequest = requestQueue.Dequeue();
                }
            }

            if (code == 200) {
                // USER //
                if (originalRequest.command == Request.COMMAND_USER) {
                    // 200 <id>
                    if (tokens.Length >= 2)
                    {
                        // The server may assign a different id from the one requested, and the
                        // service then keeps the server's id.
                        this.user.id = tokens[1];
                    }
                    listener.OnUserSuccess(tokens.Length >= 2 ? tokens[1] : "");
                }
            }
            else
            {
                // USER //
                if (originalRequest.command == Request.COMMAND_USER)
                {
                    // [code]
                    listener.OnUserFailure();
                }
            }
        }
    }
}
