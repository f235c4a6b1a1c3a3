/*
 * Keeps a static, name-keyed registry of Map entries. Add overwrites any entry with the same name,
 * and ValueOf returns null for an unknown name.
 */
using System.Collections;

namespace DHOAgent.Domains
{
	/// <summary>
	/// 지형 지도.
	/// 전진기지 등 X,Y 좌표가 있는 맵 정보.
	/// </summary>
	internal class Map
	{
		internal string name;
		internal string discovery;
		static private Hashtable hashMap = new Hashtable();

		static public void Add(Map map)
		{
			hashMap[map.name] = map;
		}
		static public Map ValueOf(string name)
		{
			return (Map)hashMap[name];
		}
	}
}
