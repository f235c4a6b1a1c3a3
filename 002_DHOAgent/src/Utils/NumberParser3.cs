namespace DHOAgent.Utils
{
  class NumberParser3
  {
    internal static int[][] mask;
    static NumberParser3()
    {
      NumberParser3.Init();
    }

    public static void Init()
    {
      NumberParser3.mask = new int[10][];

      NumberParser3.mask[0] = new int[8];
      NumberParser3.mask[0][0] = -2084446201;
      NumberParser3.mask[0][1] = 806133753;
      NumberParser3.mask[0][2] = 1073487876;
      NumberParser3.mask[0][3] = -536639503;
      NumberParser3.mask[0][4] = -62914561;
      NumberParser3.mask[0][5] = -806100985;
      NumberParser3.mask[0][6] = -1073487877;
      NumberParser3.mask[0][7] = -2033;
      NumberParser3.mask[1] = new int[8];
      NumberParser3.mask[1][0] = -2147221505;
      NumberParser3.mask[1][1] = -1073897463;
      NumberParser3.mask[1][2] = -2147368963;
      NumberParser3.mask[1][3] = -28673;
      NumberParser3.mask[1][4] = -1;
      NumberParser3.mask[1][5] = -1073487881;
      NumberParser3.mask[1][6] = -16381;
      NumberParser3.mask[1][7] = -1;
      NumberParser3.mask[2] = new int[8];
      NumberParser3.mask[2][0] = -1322154109;
      NumberParser3.mask[2][1] = -1157317572;
      NumberParser3.mask[2][2] = -1191396988;
      NumberParser3.mask[2][3] = -2147238791;
      NumberParser3.mask[2][4] = -808452097;
      NumberParser3.mask[2][5] = -990133309;
      NumberParser3.mask[2][6] = -956053893;
      NumberParser3.mask[2][7] = -15481;
      NumberParser3.mask[3] = new int[8];
      NumberParser3.mask[3][0] = -1719549501;
      NumberParser3.mask[3][1] = 545569853;
      NumberParser3.mask[3][2] = 1073488260;
      NumberParser3.mask[3][3] = -1946042503;
      NumberParser3.mask[3][4] = -402653185;
      NumberParser3.mask[3][5] = -545537085;
      NumberParser3.mask[3][6] = -1073488261;
      NumberParser3.mask[3][7] = -201342841;
      NumberParser3.mask[4] = new int[8];
      NumberParser3.mask[4][0] = -163594041;
      NumberParser3.mask[4][1] = -2075949681;
      NumberParser3.mask[4][2] = -1073889295;
      NumberParser3.mask[4][3] = -2080267263;
      NumberParser3.mask[4][4] = -100663297;
      NumberParser3.mask[4][5] = -71304577;
      NumberParser3.mask[4][6] = -1073496049;
      NumberParser3.mask[4][7] = -67118081;
      NumberParser3.mask[5] = new int[8];
      NumberParser3.mask[5][0] = -1728479231;
      NumberParser3.mask[5][1] = 551368861;
      NumberParser3.mask[5][2] = 1067262429;
      NumberParser3.mask[5][3] = -1073635579;
      NumberParser3.mask[5][4] = -418906113;
      NumberParser3.mask[5][5] = -551303325;
      NumberParser3.mask[5][6] = -1067196893;
      NumberParser3.mask[5][7] = -7941;
      NumberParser3.mask[6] = new int[8];
      NumberParser3.mask[6][0] = -1611546621;
      NumberParser3.mask[6][1] = 545538045;
      NumberParser3.mask[6][2] = 1067196548;
      NumberParser3.mask[6][3] = -1073504487;
      NumberParser3.mask[6][4] = -535822337;
      NumberParser3.mask[6][5] = -545538045;
      NumberParser3.mask[6][6] = -1067196549;
      NumberParser3.mask[6][7] = -7961;
      NumberParser3.mask[7] = new int[8];
      NumberParser3.mask[7][0] = -2120351871;
      NumberParser3.mask[7][1] = 1058879517;
      NumberParser3.mask[7][2] = -2139283491;
      NumberParser3.mask[7][3] = -4063731;
      NumberParser3.mask[7][4] = -1835009;
      NumberParser3.mask[7][5] = -1058813981;
      NumberParser3.mask[7][6] = -8134621;
      NumberParser3.mask[7][7] = -13;
      NumberParser3.mask[8] = new int[8];
      NumberParser3.mask[8][0] = -2147360513;
      NumberParser3.mask[8][1] = 838639481;
      NumberParser3.mask[8][2] = 1070342596;
      NumberParser3.mask[8][3] = -2147377287;
      NumberParser3.mask[8][4] = -1;
      NumberParser3.mask[8][5] = -838606713;
      NumberParser3.mask[8][6] = -1070342597;
      NumberParser3.mask[8][7] = -8057;
      NumberParser3.mask[9] = new int[8];
      NumberParser3.mask[9][0] = -2140028921;
      NumberParser3.mask[9][1] = 562839036;
      NumberParser3.mask[9][2] = 1073488132;
      NumberParser3.mask[9][3] = -1073508367;
      NumberParser3.mask[9][4] = -7340033;
      NumberParser3.mask[9][5] = -562839037;
      NumberParser3.mask[9][6] = -1073488133;
      NumberParser3.mask[9][7] = -4081;
    }

    public static int Parse(System.Drawing.Bitmap bitmap, int x, int y, bool comma, System.Drawing.Color fg, int errorFg, System.Drawing.Color bg, int errorBg)
    {
      return (int) NumberParserUtils.Parse(NumberParser3.mask, bitmap, x, y, comma, fg, errorFg, bg, errorBg);
    }
  }
}
