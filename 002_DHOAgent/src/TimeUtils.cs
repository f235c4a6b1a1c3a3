/*
 * Converts times: GetTime gives whole Unix seconds, GetVirtualTimeMills gives milliseconds since
 * the class was first used, and GetTimeString shows a number of seconds in one truncated unit.
 */
using System;

namespace DHOAgent
{
	/// <summary>
	/// 시간 단위를 변환한다.
	/// </summary>
	internal class TimeUtils
	{
		static DateTime _epoch;
		static DateTime _virtualEpoch;

		static TimeUtils()
		{
			_epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
			_virtualEpoch = DateTime.UtcNow;
		}

		static public uint GetTime()
		{
			DateTime dt = DateTime.UtcNow;
			TimeSpan ts = dt - _epoch;
			return (uint)ts.TotalSeconds;
		}

		static public int GetVirtualTimeMills()
		{
			DateTime dt = DateTime.UtcNow;
			TimeSpan ts = dt - _virtualEpoch;
			return (int)ts.TotalMilliseconds;
		}

		static public string GetTimeString(int time, bool shorter)
		{
			// Each branch truncates to a single unit; e.g. 59 gives 0m, 5400 gives 1h and 90000
			// gives 1d.
			if (time < 3600)
			{
				return (time / 60).ToString() + (shorter ? "m" : "분");
			}
			else if (time < 3600 * 24)
			{
				return (time / 3600).ToString() + (shorter ? "h" : "시간");
			}
			else
			{
				return (time / 3600 / 24).ToString() + (shorter ? "d" : "일");
			}
		}
	}
}
