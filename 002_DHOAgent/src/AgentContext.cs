/*
 * Holds a single shared, statically created object carrying the agent's options, its services and
 * forms, and the user's status and alarm fields. The constructor sets only option, so every other
 * reference field starts null and every bool false until something assigns them.
 */
using DHOAgent.Services;

namespace DHOAgent
{
  public class AgentContext
  {
    /// <summary>
    /// Created once when the class is first used. The field is public and not readonly, so code can
    /// replace the shared instance.
    /// </summary>
    public static AgentContext Instance = new AgentContext();

    public bool inited;
    public AgentOption option;
    public AgentApplication application;
    public AgentForm agentForm;
    public AgentService agentService;
    public ClientService clientService;
    public DDEService ddeService;
    public GuideService guideService;
    public LocationService locationService;
    public PriceService priceService;
    public PirateService pirateService;
    public RPCService rpcService;
    public CacheService cacheService;
    public GuildStoreService guildStoreService;
    public CityService cityService;
    internal MapService mapService;
    public ChannelService channelService;

    public UserStatus status;
    public string name;
    public int alarmDays;
    public bool alarmRepeat;
    public bool alarmFired;

    public bool stickClient;
    public bool shareMyLocation;
    public bool shareMap;

    public AgentContext()
    {
      option = new AgentOption();
    }
  }
}
