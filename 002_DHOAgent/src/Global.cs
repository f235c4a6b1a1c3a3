/*
 * Defines a timed map point whose equality depends only on its coordinates, and a goods entry
 * found by name or alias through static tables.
 */
using System;
using System.Collections;

namespace DHOAgent
{
	public class NaviPoint
	{
		public static readonly NaviPoint Empty = new NaviPoint(-1, -1, 0);
		
		public int x, y;
		public int time;

		public NaviPoint() {}

		public NaviPoint(int x, int y, int t)
		{
			this.x = x;
			this.y = y;
			this.time = t;
		}

		public NaviPoint(int x, int y)
		{
			this.x = x;
			this.y = y;
			this.time = AgentApplication.currentTimeMills;
		}

		/// <summary>
		/// Returns the perpendicular distance from this point to the line through p1 and p2. If p1
		/// and p2 coincide, the divisor is zero and the result is NaN or infinity.
		/// </summary>
		public double GetDistance(NaviPoint p1, NaviPoint p2)
		{
			return Math.Abs((p1.y - p2.y) * this.x + (p2.x - p1.x) * this.y + p1.x * p2.y - p2.x * p1.y)
			/ Math.Sqrt((p1.y - p2.y) * (p1.y - p2.y) + (p2.x - p1.x) * (p2.x - p1.x));
		}

		public override string ToString()
		{
			return x + "," + y;
		}
		
		public override int GetHashCode()
		{
			return x ^ y;
		}
		
		/// <summary>
		/// Time is ignored, so Empty equals any point at -1,-1. The x^y hash agrees with this rule;
		/// for example, 3,5 hashes to 6.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is NaviPoint))
				return false;
			
			return ((NaviPoint)obj).x == x && ((NaviPoint)obj).y == y;
		}
	}
	
	public class Item
	{
		public string name;
		public string classification;
		public string culture;
		public int flag;
		
		public static int FLAG_HIDE_ON_PRICE_LIST = 1;
		
		public static Item Empty = new Item();
		
		static Hashtable map = new Hashtable();
		static Hashtable aliasMap = new Hashtable();
		
		public static void Add(Item item)
		{
			map[item.name] = item;
		}
		
		public static void AddAlias(string alias, string canonicalName)
		{
			aliasMap[alias] = canonicalName;
		}
		
		/// <summary>
		/// Resolves one level of alias, then returns null for an unknown name.
		/// </summary>
		public static Item ValueOf(string name)
		{
			if (aliasMap[name] != null)
			{
				name = (string)aliasMap[name];
			}
			return (Item)map[name];
		}
	}
}
