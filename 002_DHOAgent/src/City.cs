/*
 * A port on the navigation map. Every city is registered once in static tables keyed by its name
 * and by its guide info code; aliases map other names (e.g. English ones) to the registered name.
 */
using System;
using System.Collections;

namespace DHOAgent
{
	public class City
	{
		public string name;
		public int x;
		public int y;
		/// <summary>
		/// Game city id set by AgentConfig.SetCityId; 0 until set.
		/// </summary>
		public int id;
		/// <summary>
		/// Code of the city on the guide site and the price server.
		/// </summary>
		public string infoCode;

		static Hashtable map = new Hashtable();
		static Hashtable infoCodeMap = new Hashtable();
		static Hashtable aliasMap = new Hashtable();

		public City(string name, int x, int y, string infoCode)
		{
			this.name = name;
			this.x = x;
			this.y = y;
			this.infoCode = infoCode;
		}

		public static void Add(City city)
		{
			map[city.name] = city;
			infoCodeMap[city.infoCode] = city;
		}

		public static void AddAlias(string alias, string canonicalName)
		{
			aliasMap[alias] = canonicalName;
		}

		/// <summary>
		/// Returns the name the alias stands for, or the name itself when it is no alias.
		/// </summary>
		public static string GetAlias(string name)
		{
			string canonicalName = (string)aliasMap[name];
			return canonicalName != null ? canonicalName : name;
		}

		public static City ValueOfInfoCode(string infoCode)
		{
			return (City)infoCodeMap[infoCode];
		}

		/// <summary>
		/// The city's page on the guide site.
		/// </summary>
		public string GetURL()
		{
			return GuideService.DHOGuideUrl + "/info/towns/" + infoCode;
		}

		public override string ToString()
		{
			return name;
		}
	}
}
