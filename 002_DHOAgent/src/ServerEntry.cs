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
      string[] arr = line.Split(StringUtils.DELIMITER_TAB, StringSplitOptions.None);
      if (arr.Length != 2 && arr.Length != 4) return null;

      var sv = new ServerEntry();
      sv.address = arr[0];
      if (arr[1] != "")
      {
        sv.port = int.Parse(arr[1]);
      }
      else
      {
        sv.port = RPCService.DEFAULT_PORT;
      }

      if (arr.Length == 4)
      {
        sv.name = arr[2];
        sv.time = int.Parse(arr[3]);
      }

      return sv;
    }

    public override String ToString()
    {
      return TimeUtils.GetTimeString(time, false) + "전 " + name;
    }
  }
}
