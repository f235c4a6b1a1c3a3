/*
 * Parses one tab-separated server line into an address, a port and an optional name and time, and
 * formats the entry for display.
 */
using System;

namespace DHOAgent
{
  public class ServerEntry
  {
    public string address;
    public int port;
    public string name;
    public int time;

    public static ServerEntry Parse(string line)
    {
      string[] tokens = line.Split(StringUtils.DELIMITER_TAB, StringSplitOptions.None);
      // Accepts "address\tport" or "address\tport\tname\ttime". Any other field count returns
      // null, an empty port falls back to RPCService.DEFAULT_PORT, and a non-numeric port or time
      // makes int.Parse throw.
      if (tokens.Length != 2 && tokens.Length != 4) return null;

      var sv = new ServerEntry();
      sv.address = tokens[0];
      if (tokens[1] != "")
      {
        sv.port = int.Parse(tokens[1]);
      }
      else
      {
        sv.port = RPCService.DEFAULT_PORT;
      }

      if (tokens.Length == 4)
      {
        sv.name = tokens[2];
        sv.time = int.Parse(tokens[3]);
      }

      return sv;
    }

    public override String ToString()
    {
      return TimeUtils.GetTimeString(time, false) + "전 " + name;
    }
  }
}
