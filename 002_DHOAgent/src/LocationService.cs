/*
 * Keeps a line-based TCP session with a location server. Start opens it asynchronously,
 * ConnectCallback completes the handshake, and ShareMyLocation then sends the player's position
 * and passes the other players' positions back to the application. Server addresses come from the
 * HTTP API through GetServerList and GetServer. Any failure closes the socket, and the connected
 * flag stays false until a later Start succeeds.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Collections.Generic;

namespace DHOAgent
{
	public class LocationService
	{
		private AgentContext context;
		private TcpClient client = null;
		private StreamWriter writer;
		private StreamReader reader;
		internal ConnectionString connectionString = new ConnectionString();
		public int interval = 10000;
		private bool connected;

		public LocationService(AgentContext context)
		{
			this.context = context;
		}

		public bool Start(ConnectionString connectionString)
		{
			if (connectionString != null)
				this.connectionString = connectionString;
			connectionString = this.connectionString;
			
			interval = 5000;
			
			if (connectionString.server == "localhost")
			{
				connectionString.server = "127.0.0.1";
				context.rpcService.port = connectionString.port;
				if (!context.rpcService.Start())
					return false;
			}

			client = new TcpClient();
			client.SendTimeout = 10000;
			client.ReceiveTimeout = 10000;
			client.BeginConnect(connectionString.server, connectionString.port, new AsyncCallback(ConnectCallback), client);
			return true;
		}

		public void Stop()
		{
			Close();
			if (connectionString.server != null)
			{
				context.rpcService.Stop();
			}
		}

		/// <summary>
		/// Runs once the asynchronous connect completes. The session counts as connected only when
		/// the INIT reply starts with 200, and after that the timeouts tighten from 10 to 5
		/// seconds. Any failure closes the socket and is only logged.
		/// </summary>
		public void ConnectCallback(IAsyncResult ar)
		{
			TcpClient client = (TcpClient)ar.AsyncState;
			try
			{
				client.EndConnect(ar);
				writer = new StreamWriter(client.GetStream());
				reader = new StreamReader(client.GetStream());
				
				string line = ExecuteCommand("INIT", null);
				if (!line.StartsWith("200"))
				{
					throw new Exception();
				}

				client.SendTimeout = 5000;
				client.ReceiveTimeout = 5000;
				connected = true;
				
				Logger.Debug("Connected!!");
			}
			catch (Exception e)
			{
				Close();
				Logger.Ignore(e);
			}
		}

		public void Close()
		{
			if (connected)
			{
				connected = false;
			}
			if (client != null)
			{
				if (client.Connected)
				{
					client.GetStream().Close();
				}
				client.Close();
				reader = null;
				writer = null;
				client = null;
			}
		}

		public bool CheckConnection()
		{
			return connected;
		}

		/// <summary>
		/// Writes the command and its arguments as one tab-separated line, flushes, and blocks for
		/// a single reply line. For example, LOCATION_SET with p1, 3, 4 is sent as
		/// LOCATION_SET\tp1\t3\t4.
		/// </summary>
		internal string ExecuteCommand(string command, object[] args)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(command);
			if (args != null)
			{
				for (int i = 0; i < args.Length; i++)
				{
					builder.Append('\t');
					builder.Append(args[i].ToString());
				}
			}

			writer.WriteLine(builder.ToString());
			writer.Flush();

			return reader.ReadLine();
		}

		/// <summary>
		/// Returns null when the HTTP request fails. Lines that do not parse as server entries are
		/// skipped.
		/// </summary>
		public List<ServerEntry> GetServerList()
		{
			string url = context.option.apiUrl + "/agent_server_list.php";
			string result = HttpUtils.Get(url);
			if (result == null)
				return null;
			
			string[] lines = StringUtils.Split(result, StringUtils.DELIMITER_CRLF);
			List<ServerEntry> list = new List<ServerEntry>();
			foreach (string line in lines)
			{
				ServerEntry entry = ServerEntry.Parse(line);
				if (entry != null)
					list.Add(entry);
			}
			return list;
		}
		
		/// <summary>
		/// Returns the first parsable entry as address:port, or null if the request fails or no
		/// line parses.
		/// </summary>
		public string GetServer(string name, string password)
		{
			QueryStringBuilder queryString = new QueryStringBuilder();
			queryString.Append("name", name);
			queryString.Append("password", password);
			string url = context.option.apiUrl + "/agent_server_get.php?" + queryString.ToString();
			string result = HttpUtils.Get(url);
			if (result == null)
				return null;
			
			string[] lines = StringUtils.Split(result, StringUtils.DELIMITER_CRLF);
			foreach (string line in lines)
			{
				ServerEntry entry = ServerEntry.Parse(line);
				if (entry != null)
					return entry.address + ":" + entry.port;
			}
			return null;
		}

		/// <summary>
		/// Returns false without a name or a live session. After an exact 200 reply, the server
		/// sends one tab-prefixed entry per player and then an empty line. A line without the tab
		/// returns false and keeps the previous list, and entries that do not parse are dropped.
		/// </summary>
		public bool ShareMyLocation(int x, int y, float xFuture, float yFuture)
		{
			if (connectionString.name == null || connectionString.name == "")
				return false;
			
			if (!CheckConnection())
				return false;
			
			try
			{
				string line = ExecuteCommand("LOCATION_SET", new object[] { connectionString.name, x, y, xFuture, yFuture });
				if (line != "200")
					return false;
				
				List<UserLocation> list = new List<UserLocation>();
				while (true)
				{
					line = reader.ReadLine();
					Logger.Debug(line);
					if (line == "")
					{
						break;
					}
					if (line[0] != '\t')
					{
						return false;
					}
					
					UserLocation ul = UserLocation.Parse(null, null, line.Substring(1), StringUtils.DELIMITER_TAB);
					if (ul != null)
					{
						list.Add(ul);
					}
				}
				
				context.application.SetUserLocationList(list);
				
				Logger.Debug("User location list updated");
				
				return true;
			}
			catch (Exception e)
			{
				// A socket error lands here, and so does the null line at end of stream, which
				// throws on the index check. The session is closed and the application is
				// notified.
				Close();
				context.application.LocationServiceConnectionClosed();
				Logger.Ignore(e);
				return false;
			}
		}

	}
}
