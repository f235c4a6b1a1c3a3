namespace DHOAgent.Utils
{
  class NumberParser2
  {
    internal static int[][] mask;
    static NumberParser2()
    {
      NumberParser2.Init();
    }

    private static void Init()
    {
      NumberParser2.mask = new int[10][];

      NumberParser2.mask[0] = new int[8]; 
      NumberParser2.mask[0][0] = 536348640; 
      NumberParser2.mask[0][1] = 537145356; 
      NumberParser2.mask[0][2] = 507260932; 
      NumberParser2.mask[0][3] = 4080; 
      NumberParser2.mask[0][4] = -536348641; 
      NumberParser2.mask[0][5] = -537145357; 
      NumberParser2.mask[0][6] = -507260933; 
      NumberParser2.mask[0][7] = -4081; 
      NumberParser2.mask[1] = new int[8]; 
      NumberParser2.mask[1][0] = 0; 
      NumberParser2.mask[1][1] = 1073479688; 
      NumberParser2.mask[1][2] = 16380; 
      NumberParser2.mask[1][3] = 0; 
      NumberParser2.mask[1][4] = -1; 
      NumberParser2.mask[1][5] = -1073479689; 
      NumberParser2.mask[1][6] = -16381; 
      NumberParser2.mask[1][7] = -1; 
      NumberParser2.mask[2] = new int[8]; 
      NumberParser2.mask[2][0] = 943202304; 
      NumberParser2.mask[2][1] = 654584844; 
      NumberParser2.mask[2][2] = 553394564; 
      NumberParser2.mask[2][3] = 8248; 
      NumberParser2.mask[2][4] = -943202305; 
      NumberParser2.mask[2][5] = -654584845; 
      NumberParser2.mask[2][6] = -553394565; 
      NumberParser2.mask[2][7] = -8249; 
      NumberParser2.mask[3] = new int[8]; 
      NumberParser2.mask[3][0] = 471336960; 
      NumberParser2.mask[3][1] = 545533956; 
      NumberParser2.mask[3][2] = 528232580; 
      NumberParser2.mask[3][3] = 3600; 
      NumberParser2.mask[3][4] = -471336961; 
      NumberParser2.mask[3][5] = -545533965; 
      NumberParser2.mask[3][6] = -528232901; 
      NumberParser2.mask[3][7] = -3633; 
      NumberParser2.mask[4] = new int[8]; 
      NumberParser2.mask[4][0] = 125830656; 
      NumberParser2.mask[4][1] = 70780128; 
      NumberParser2.mask[4][2] = 1073487580; 
      NumberParser2.mask[4][3] = 1024; 
      NumberParser2.mask[4][4] = -125830657; 
      NumberParser2.mask[4][5] = -70780129; 
      NumberParser2.mask[4][6] = -1073496061; 
      NumberParser2.mask[4][7] = -1025; 
      NumberParser2.mask[5] = new int[8]; 
      NumberParser2.mask[5][0] = 486279168; 
      NumberParser2.mask[5][1] = 541339844; 
      NumberParser2.mask[5][2] = 532951108; 
      NumberParser2.mask[5][3] = 3840; 
      NumberParser2.mask[5][4] = -503056385; 
      NumberParser2.mask[5][5] = -541339845; 
      NumberParser2.mask[5][6] = -532951109; 
      NumberParser2.mask[5][7] = -3845; 
      NumberParser2.mask[6] = new int[8]; 
      NumberParser2.mask[6][0] = 535822336; 
      NumberParser2.mask[6][1] = 541341852; 
      NumberParser2.mask[6][2] = 533475396; 
      NumberParser2.mask[6][3] = 3848; 
      NumberParser2.mask[6][4] = -536346625; 
      NumberParser2.mask[6][5] = -809777629; 
      NumberParser2.mask[6][6] = -1071394885; 
      NumberParser2.mask[6][7] = -3993; 
      NumberParser2.mask[7] = new int[8]; 
      NumberParser2.mask[7][0] = 262144; 
      NumberParser2.mask[7][1] = 1006903300; 
      NumberParser2.mask[7][2] = 8128452; 
      NumberParser2.mask[7][3] = 12; 
      NumberParser2.mask[7][4] = -262145; 
      NumberParser2.mask[7][5] = -1040457733; 
      NumberParser2.mask[7][6] = -16517061; 
      NumberParser2.mask[7][7] = -13; 
      NumberParser2.mask[8] = new int[8]; 
      NumberParser2.mask[8][0] = 527958016; 
      NumberParser2.mask[8][1] = 545534340; 
      NumberParser2.mask[8][2] = 461119620; 
      NumberParser2.mask[8][3] = 3584; 
      NumberParser2.mask[8][4] = -527961089; 
      NumberParser2.mask[8][5] = -545534413; 
      NumberParser2.mask[8][6] = -1073492357; 
      NumberParser2.mask[8][7] = -3633; 
      NumberParser2.mask[9] = new int[8]; 
      NumberParser2.mask[9][0] = 435683424; 
      NumberParser2.mask[9][1] = 570700556; 
      NumberParser2.mask[9][2] = 536359684; 
      NumberParser2.mask[9][3] = 2032; 
      NumberParser2.mask[9][4] = -435683425; 
      NumberParser2.mask[9][5] = -570700557; 
      NumberParser2.mask[9][6] = -536359685; 
      NumberParser2.mask[9][7] = -2033;
    }

    public static int Parse(System.Drawing.Bitmap bitmap, int x, int y, bool comma, System.Drawing.Color fg, int errorFg, System.Drawing.Color bg, int errorBg)
    {
      return (int) NumberParserUtils.Parse(NumberParser2.mask, bitmap, x, y, comma, fg, errorFg, bg, errorBg);
    }
  }
}
