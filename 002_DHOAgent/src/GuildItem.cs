/*
 * Holds one item record as internal fields: guildName, name, price, count and time, with no logic.
 */
namespace DHOAgent
{
	/**
	 * ±æµåÃ¢°íÀÇ ¹°Ç° (±æµå¸í, it, count, cost°¡ time ½Ã°£¿¡ µî·ÏµÊ)
	 */
	public class GuildItem
	{
    	internal string guildName;
        internal string name;
        internal int price;
        internal int count;
        internal int time;
    }
}
