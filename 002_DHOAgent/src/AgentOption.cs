/*
 * A plain settings holder whose public fields cover general, sharing, price display, browser,
 * notifier, map, alarm, guild store, channel and API options. It applies no validation or defaults
 * of its own, so numbers start at zero, flags at false and strings at null.
 */
using System;
using DHOAgent.Utils;

namespace DHOAgent
{
  public class AgentOption
  {
    // 일반
    public int updateInterval;
    public int serverId;
    public bool alwaysOnTop;
    public bool updatePrice;
    public bool updateInvestment;

    // 공유
    public bool ddeService;
    public bool ddeServiceSharedPrice;
    public bool ddeServiceSharedPriceDetail;

    // 가격정보
    public bool darkenOldPrice;
    public bool priceTimeInMinutes;

    // 브라우저
    public bool browserFirefox;
    public bool browserChrome;
    public bool browserAlwaysOnTop;
    public String browserCommand;

    // 알리미
    public int clientCheckInterval;
    public bool showInTaskbar;

    // 맵
    public bool mapSharpen;
    public bool mapShowRoutes;
    public bool mapStatusOnRight;
    public bool mapStatusSmallFont;

    // ToDo 알람
    public bool todoAlarmWindow;
    public bool todoAlarmBalloon;

    // 길드창고 가격 읽기/쓰기
    public bool updateGuildStore;

    // 풍선 도움말 표시
    public bool showBalloonTip;
    public bool alarmAide;
    public bool alarmAideSound;
    public bool enableSound;

    // 채널
    public String channelName;

    // server-api-url
    public String apiUrl;

    /// <summary>
    /// True only when serverId is exactly 8. Any other value, including the default zero, counts as
    /// not global.
    /// </summary>
    public Boolean IsGlobal()
    {
      return this.serverId == 8;
    }
  }
}
