/*
 * Parses and formats account strings of the form name:password@server:port. Parse splits off
 * everything after the first '@' and hands it to SetServer. It then splits the rest at the first
 * ':' into name and password. ToString rebuilds the text, leaving out an empty password, an empty
 * server, and the port when it equals RPCService.DEFAULT_PORT.
 */
using System.Text;

namespace DHOAgent
{
	/// <summary>
	/// 계정이 기입된 문자열
	/// name:password@server:port
	/// </summary>
	public class ConnectionString
	{
		public string name;
		public string password;
		public string server;
		public int port;

		public static ConnectionString Parse(string line)
		{
			ConnectionString cs = new();
			int i = line.IndexOf('@');
			if (i >= 0)
			{
				string server = line.Substring(i + 1);
				line = line.Substring(0, i);
				cs.SetServer(server);
			}

			// Only the first ':' splits, so a password may itself contain ':'; e.g. "a:b:c" gives
			// name "a" and password "b:c".
			i = line.IndexOf(':');
			if (i >= 0)
			{
				cs.name = line.Substring(0, i);
				cs.password = line.Substring(i + 1);
			}
			else
			{
				cs.name = line;
			}
			return cs;
		}

		public override string ToString()
		{
			StringBuilder sb = new();
			sb.Append(name);
			if (password != null &&
				password.Length > 0)
			{
				sb.Append(':');
				sb.Append(password);
			}
			if (server != null &&
				server.Length > 0)
			{
				sb.Append('@');
				sb.Append(server);
				if (port != RPCService.DEFAULT_PORT)
				{
					sb.Append(':');
					sb.Append(port);
				}
			}
			return sb.ToString();
		}

		public void SetServer(string server)
		{
			int i = server.IndexOf(':');
			if (i >= 0)
			{
				// int.Parse throws on a non-numeric or empty port, e.g. for "host:".
				port = int.Parse(server.Substring(i + 1));
				this.server = server.Substring(0, i);
			}
			else
			{
				this.server = server;
				port = RPCService.DEFAULT_PORT;
			}
		}
	}
}
