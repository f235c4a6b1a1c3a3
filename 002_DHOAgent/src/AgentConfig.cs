/*
 * Registers a fixed table of discovery entries with an AgentService by calling its
 * AddDiscoveryCode once per entry. Each call passes a code written as a string of decimal digits,
 * then its Korean display name. The one static method on the partial AgentConfig class keeps no
 * state of its own, so everything it produces goes through the agent that the caller supplies. The
 * calls run in the order written, with no loop, branch, lookup or return value, so AgentService
 * receives repeated codes, repeated names and unusual characters exactly as they stand here.
 */
namespace DHOAgent {
    internal partial class AgentConfig {
        /// <summary>
        /// Takes the agent to fill and makes 1,715 AddDiscoveryCode calls in a row. The first
        /// argument of each call is the code and the second is the name. The method reads nothing
        /// from the agent before it writes, so calling it a second time on the same agent repeats
        /// every call; AgentService alone decides whether that adds, replaces or rejects entries.
        /// If any call throws, the statements after it do not run, so the agent has received only
        /// the entries above the failing one. The method does not check agent for null.
        /// </summary>
        public static void AddDiscoveryCode(AgentService agent) {
            
			// Every entry follows this shape: the code as a digit string, then the name to show,
			// here "18017270" with "유럽 들소". Because the code is a string and not a number,
			// "018017270" or "18017270 " would be a different argument even though the digits name
			// the same value. The table writes codes as plain decimal digits with no sign, leading
			// zero, space or separator. They range from five digits (72878) to eight (24708824),
			// and this method neither pads nor checks them.
			agent.AddDiscoveryCode("18017270","유럽 들소");
			// The entries in this first and longest stretch are neither sorted by code nor grouped
			// by kind. A relic, two sea areas and a peninsula follow an animal here, and a whale,
			// a book and a painting follow soon after. Position matters to this method only as the
			// order in which calls reach the agent, so a new entry can go anywhere. The later
			// stretches of ports, fish, ships and regional entries are kept together, and it helps
			// to add to the matching stretch so that related names stay easy to find.
			agent.AddDiscoveryCode("19094936","금각만의 쇠사슬");
			agent.AddDiscoveryCode("9045074","호르무즈해협");
			agent.AddDiscoveryCode("8994950","페르시아만");
			agent.AddDiscoveryCode("9057605","홍해");
			agent.AddDiscoveryCode("8806985","아라비아반도");
			agent.AddDiscoveryCode("7065176","범고래");
			agent.AddDiscoveryCode("6751901","하마");
			// A book such as 로마법대전 is registered with the same call as the animal 하마 just above.
			// This method passes no kind, category or grouping for an entry, only the code and the
			// name. Anything that separates books from animals, art or geography therefore has to
			// happen outside this method, and nothing written here marks which kind an entry
			// belongs to.
			agent.AddDiscoveryCode("4233170","로마법대전");
			agent.AddDiscoveryCode("1125482","의사의 맹세");
			agent.AddDiscoveryCode("310967","악숨 석주군");
			agent.AddDiscoveryCode("3481310","약제사의 초상");
			agent.AddDiscoveryCode("3381062","성모자와 두천사");
			agent.AddDiscoveryCode("2478830","아베스타");
			agent.AddDiscoveryCode("3506372","예수의 처형");
			agent.AddDiscoveryCode("20348036","니게라");
			agent.AddDiscoveryCode("11451026","산안토니오 곶");
			agent.AddDiscoveryCode("10110209","투우장 티켓");
			agent.AddDiscoveryCode("787145","리디아 화폐");
			agent.AddDiscoveryCode("6726839","오록스");
			agent.AddDiscoveryCode("8568896","도나우강");
			agent.AddDiscoveryCode("8957357","크리미아반도");
			agent.AddDiscoveryCode("6288254","별거북");
			agent.AddDiscoveryCode("19921982","록호퍼펭귄");
			agent.AddDiscoveryCode("4371011","술탄의 정장예복");			
			agent.AddDiscoveryCode("3456248","아르놀피니부부의 결혼");
			agent.AddDiscoveryCode("2554016","올로룬상");
			agent.AddDiscoveryCode("2528954","안마상");
			agent.AddDiscoveryCode("348560","큰 대열의 기둥");
			agent.AddDiscoveryCode("1325978","쿠푸왕의 상아상");
			// The name contains a full-width digit one (U+FF11) between 크세르크세스 and 세, while
			// 셀레우코스1세의 대리석상, 다리우스3세의 갑옷 and the other numbered rulers in this table use ASCII
			// digits. The string is passed unchanged, so the two forms reach the agent as
			// different characters. Any search or comparison that matches a typed "1" against this
			// name must allow for the width difference, because nothing here normalises it.
			agent.AddDiscoveryCode("1338509","크세르크세스１세의 석상");
			agent.AddDiscoveryCode("1451288","훌라구칸의 보물");
			agent.AddDiscoveryCode("5047685","꼬리달린 공룡뼈");
			// The two Babel entries differ only by the parenthesised 소 and carry different codes,
			// 3305876 and 3293345. The parentheses are passed as part of the name, so they are not
			// stripped or treated as a note. Each entry is a separate call, and the agent sees two
			// distinct names for two distinct codes.
			agent.AddDiscoveryCode("3305876","바벨탑(소)");
			agent.AddDiscoveryCode("3293345","바벨탑");
			agent.AddDiscoveryCode("2378582","대관석");
			agent.AddDiscoveryCode("4358480","세계사서설");
			agent.AddDiscoveryCode("6037634","뜀토끼");
			agent.AddDiscoveryCode("737021","돌 화살촉");
			agent.AddDiscoveryCode("8819516","아라비아 해");
			agent.AddDiscoveryCode("3330938","사냥의 신 디아나");
			agent.AddDiscoveryCode("724490","다리우스3세의 갑옷");
			agent.AddDiscoveryCode("975110","아우구스투스의 보옥");
			agent.AddDiscoveryCode("5611580","신선나비");
			agent.AddDiscoveryCode("336029","코나라크의 수레바퀴");
			agent.AddDiscoveryCode("5624111","푸른반점왕잠자리");
			agent.AddDiscoveryCode("8606489","마다가스카르섬");
			agent.AddDiscoveryCode("8919764","코모로제도");
			agent.AddDiscoveryCode("6238130","그린 드래곤");
			agent.AddDiscoveryCode("6087758","쇠사슬 뱀");
			agent.AddDiscoveryCode("5386022","열대수련");
			agent.AddDiscoveryCode("4546445","패왕의 보관");
			agent.AddDiscoveryCode("4032674","공작석의 작은 상자");
			agent.AddDiscoveryCode("323498","양 머리의 스핑크스");
			agent.AddDiscoveryCode("762083","로로의 투구");
			agent.AddDiscoveryCode("1000172","안토니누스 피우스의 왕홀");
			agent.AddDiscoveryCode("273374","기자피라미드");
			agent.AddDiscoveryCode("7090238","붉은바다거북");
			agent.AddDiscoveryCode("7190486","청색바다거북");
			agent.AddDiscoveryCode("6701777","불곰");
			agent.AddDiscoveryCode("5686766","관학");
			agent.AddDiscoveryCode("4208108","독일 기사단장의 검");
			agent.AddDiscoveryCode("11338247","용설란");
			// The codes 85409 and 135533 are among the shortest in the table and sit beside
			// eight-digit codes such as 11801894. Since codes are strings here, "85409" and
			// "085409" would be two different arguments although they parse to the same number.
			// Short codes need no padding or prefix to take part, and this method gives every code
			// the same treatment whatever its length.
			agent.AddDiscoveryCode("85409","비블로스");
			agent.AddDiscoveryCode("135533","파포스");
			agent.AddDiscoveryCode("5974979","고슴도치");
			agent.AddDiscoveryCode("5285774","바오밥나무");
			agent.AddDiscoveryCode("3268283","마부상");
			agent.AddDiscoveryCode("11801894","다리엔 만");			
			agent.AddDiscoveryCode("11263061","온두라스 만");
			agent.AddDiscoveryCode("8543834","나이저강");
			agent.AddDiscoveryCode("8894702","잠베지강");
			agent.AddDiscoveryCode("6438626","호저");
			// Names may contain internal spaces and run to several words, as 천마를 타고 있는 메르클리우스 does
			// here. This method neither trims nor shortens a name, so every space inside it is
			// part of the argument. A name edited with a different spacing is passed as a
			// different string, even if it reads the same.
			agent.AddDiscoveryCode("3543965","천마를 타고 있는 메르클리우스");
			agent.AddDiscoveryCode("3556496","천마를 타고 있는 여신");
			agent.AddDiscoveryCode("2466299","아르테미스상");
			agent.AddDiscoveryCode("4584038","히스토리아이");
			agent.AddDiscoveryCode("1413695","한니발대리석상");
			agent.AddDiscoveryCode("3318407","배모양 꽃병");
			agent.AddDiscoveryCode("1313447","콤모두스황제의 검");
			agent.AddDiscoveryCode("20448284","헤르만 육지거북");
			agent.AddDiscoveryCode("18117518","네덜란드의 속담");
			agent.AddDiscoveryCode("17465906","바로크진주의 팬던트");
			agent.AddDiscoveryCode("8794454","스칸디나비아반도");
			agent.AddDiscoveryCode("5085278","뿔 없는 드래곤의 뼈");
			agent.AddDiscoveryCode("4421135","왕비의 목걸이");
			agent.AddDiscoveryCode("3343469","생 드니의 순교");
			agent.AddDiscoveryCode("3243221","네소스와 데이아네이라");
			agent.AddDiscoveryCode("4057736","그리스 안내기");
			agent.AddDiscoveryCode("2716919","호루스상");
			agent.AddDiscoveryCode("2541485","오시리스상");
			agent.AddDiscoveryCode("2591609","이시스상");
			agent.AddDiscoveryCode("2441237","아누비스상");
			agent.AddDiscoveryCode("749552","디오니시오스의 관의 모자이크화");
			agent.AddDiscoveryCode("4320887","삼대륙주유기");
			agent.AddDiscoveryCode("4458728","의학전범");
			agent.AddDiscoveryCode("123002","카르타고 유적");
			agent.AddDiscoveryCode("8706737","비오코섬");
			agent.AddDiscoveryCode("9020012","프린시페");
			agent.AddDiscoveryCode("3581558","행렬우의도 장식잔");
			agent.AddDiscoveryCode("72878","렙티스마그나 유적");
			agent.AddDiscoveryCode("18104987","그리스도의 세례");
			agent.AddDiscoveryCode("16576205","코로 해");
			agent.AddDiscoveryCode("10899662","의식용 켈트");
			agent.AddDiscoveryCode("4283294","베리알의 보석");
			agent.AddDiscoveryCode("4383542","아스모다이의 보석");
			agent.AddDiscoveryCode("4396073","아스타로트의 보석");
			agent.AddDiscoveryCode("4245701","바알의 보석");
			agent.AddDiscoveryCode("4258232","백은촛대");
			// 수태고지 is the first of three entries with exactly this name. The others are 3393593
			// and 3907364, and 마리아의 수태고지 (3255752) is a fourth, similar name. The code, not the
			// name, tells these calls apart. Changing the name of one of them does not touch the
			// others, and a lookup by name alone would meet three candidates.
			agent.AddDiscoveryCode("3406124","수태고지");
			agent.AddDiscoveryCode("2566547","올림피아 헤르메스상");
			agent.AddDiscoveryCode("4433666","요한기사단장의 방패");
			agent.AddDiscoveryCode("1087889","유스티니아누스 황제의 왕 지팡이");
			agent.AddDiscoveryCode("2629202","템플기사단장의 갑옷");
			agent.AddDiscoveryCode("1263323","카이사리온 대리석상");
			agent.AddDiscoveryCode("285905","델포이 유적");
			agent.AddDiscoveryCode("148064","폼페이 유적");
			agent.AddDiscoveryCode("97940","올림피아 유적");
			agent.AddDiscoveryCode("3218159","골고타언덕");
			agent.AddDiscoveryCode("1025234","오도아케르의 검");
			agent.AddDiscoveryCode("987641","아우렐리아누스황제의 투구");
			agent.AddDiscoveryCode("110471","카르낙 거석군");
			agent.AddDiscoveryCode("8944826","콩고강");
			agent.AddDiscoveryCode("8694206","블랑코곶");
			agent.AddDiscoveryCode("8656613","베르데곶");
			agent.AddDiscoveryCode("8844578","아조레스제도");
			agent.AddDiscoveryCode("5962448","검은 담비");
			agent.AddDiscoveryCode("5223119","군자란");
			agent.AddDiscoveryCode("4571507","훌륭한 왕의 왕관");
			agent.AddDiscoveryCode("2654264","하데스상");
			agent.AddDiscoveryCode("2453768","아레스상");
			agent.AddDiscoveryCode("711959","네르바황제의 브론즈동상");
			agent.AddDiscoveryCode("1250792","카라칼라 황제의 대리석상");
			agent.AddDiscoveryCode("298436","스톤헨지");
			agent.AddDiscoveryCode("5436146","콘플라워");
			agent.AddDiscoveryCode("674366","그리스 불");
			agent.AddDiscoveryCode("8681675","보스니아만");
			agent.AddDiscoveryCode("9032543","핀란드만");
			agent.AddDiscoveryCode("8518772","고틀란드섬");
			agent.AddDiscoveryCode("10210457","피오르드");
			agent.AddDiscoveryCode("6989990","고래상어");
			agent.AddDiscoveryCode("6413564","페넥여우");
			agent.AddDiscoveryCode("9583907","마다라 살라만드라");
			agent.AddDiscoveryCode("5724359","홍학");
			// 최후의 심판 is also passed later with the code 9859589. Both calls carry the identical
			// name string, so only the codes 3569027 and 9859589 separate the two entries. When
			// one of them is renamed or removed, the other must be found by its code.
			agent.AddDiscoveryCode("3569027","최후의 심판");
			agent.AddDiscoveryCode("5122871","어린 드래곤의 뼈");
			agent.AddDiscoveryCode("4270763","백작따님의 반지");
			agent.AddDiscoveryCode("3493841","예루살렘에서 설교를 하는 에티엔");
			agent.AddDiscoveryCode("799676","마르쿠스 아우렐리우스 황제의 기마상");
			agent.AddDiscoveryCode("8531303","그레이트 피셔 뱅크");
			agent.AddDiscoveryCode("8619020","맨섬");
			agent.AddDiscoveryCode("8907233","코린토지협");
			agent.AddDiscoveryCode("8769392","셰틀랜드제도");
			agent.AddDiscoveryCode("7177955","참고래");
			agent.AddDiscoveryCode("5235650","다마스커스 장미");
			agent.AddDiscoveryCode("4070267","금과 사파이어로 된 시계장치");
			agent.AddDiscoveryCode("1401164","하드리아누스황제대리석상");
			agent.AddDiscoveryCode("1363571","트라야누스황제의 부조");
			agent.AddDiscoveryCode("3280814","막시밀리언의 수렵");
			agent.AddDiscoveryCode("962579","셀레우코스1세의 대리석상");
			agent.AddDiscoveryCode("3531434","인간을 구원하는 예수의 희생");
			agent.AddDiscoveryCode("3255752","마리아의 수태고지");
			agent.AddDiscoveryCode("2641733","포세이돈상");
			agent.AddDiscoveryCode("2666795","헤라상");
			agent.AddDiscoveryCode("2616671","제우스상");
			agent.AddDiscoveryCode("2503892","아폴론상");
			agent.AddDiscoveryCode("2516423","아프로디테상");
			agent.AddDiscoveryCode("4408604","오디세이아");
			agent.AddDiscoveryCode("1100420","은자 피에르의 지팡이");
			agent.AddDiscoveryCode("4471259","일리아스");
			agent.AddDiscoveryCode("2428706","신통기");
			agent.AddDiscoveryCode("4220639","동방견문록");
			agent.AddDiscoveryCode("7203017","향유고래");
			agent.AddDiscoveryCode("3468779","알페의 성합");
			agent.AddDiscoveryCode("699428","네로황제의 브론즈동상");
			agent.AddDiscoveryCode("1275854","칼리굴라황제의 대리석상");
			agent.AddDiscoveryCode("2416175","성모 스테인드 글라스");
			agent.AddDiscoveryCode("9007481","페르테벤투라섬");
			agent.AddDiscoveryCode("8982419","테네리페섬");
			agent.AddDiscoveryCode("6263192","물개");
			agent.AddDiscoveryCode("7002521","귀상어");
			agent.AddDiscoveryCode("6100289","슈가글라이더");
			agent.AddDiscoveryCode("2604140","제례용가면");
			agent.AddDiscoveryCode("8506241","가스코뉴만");
			agent.AddDiscoveryCode("8581427","랜드 엔드곶");
			agent.AddDiscoveryCode("8882171","이비사섬");
			agent.AddDiscoveryCode("8719268","산비센테곶");
			agent.AddDiscoveryCode("8756861","생말로만");
			agent.AddDiscoveryCode("8731799","산트리니섬");
			agent.AddDiscoveryCode("8869640","오틀랜트해협");
			agent.AddDiscoveryCode("8832047","아이리시해");
			agent.AddDiscoveryCode("8631551","메노르카섬");
			agent.AddDiscoveryCode("8932295","코스타델소르");
			// Sea creatures such as 고깔해파리 and insects such as 반딧불이 appear next to a stone tablet
			// and a statue of a warrior, with codes that jump between seven and eight digits. The
			// mixed order is harmless to this method, which makes the same call whatever the entry
			// is, but it means that neighbouring calls are no guide to the kind of a new entry.
			agent.AddDiscoveryCode("6977459","고깔해파리");
			agent.AddDiscoveryCode("5599049","반딧불이");
			agent.AddDiscoveryCode("11626460","의혹의 석판");
			agent.AddDiscoveryCode("14320625","톨텍의 전사상");
			agent.AddDiscoveryCode("1614191","소 머리가 달려있는 여왕의 리라");
			agent.AddDiscoveryCode("2767043","리그베다");
			agent.AddDiscoveryCode("2917415","야주르베다");
			agent.AddDiscoveryCode("2829698","사마베다");
			agent.AddDiscoveryCode("2892353","아타르바베다");
			agent.AddDiscoveryCode("4772003","카를대제의 왕관");
			agent.AddDiscoveryCode("11689115","마라카이보 호");
			// A one-syllable name such as 맥 is passed exactly like a long one. The method applies
			// no minimum length to names, and short names such as 범 and 누 further down take the
			// same path. A short name is a full display name here and is not an abbreviation
			// expanded anywhere in this method.
			agent.AddDiscoveryCode("11739239","맥");
			agent.AddDiscoveryCode("4797065","테오도라의 무용의상");
			agent.AddDiscoveryCode("11237999","버뮤다 해역");
			agent.AddDiscoveryCode("9295694","차고스제도");
			agent.AddDiscoveryCode("10310705","세인트헬레나");
			agent.AddDiscoveryCode("10298174","어센션아일랜드");
			agent.AddDiscoveryCode("3606620","과일바구니");
			agent.AddDiscoveryCode("1513943","다리우스1세의 투구");
			agent.AddDiscoveryCode("1701908","에비 일의 상");
			agent.AddDiscoveryCode("9922244","유카탄반도");
			agent.AddDiscoveryCode("20260319","역사총서");
			agent.AddDiscoveryCode("15059954","팔라우 제도");
			agent.AddDiscoveryCode("10811945","플로리다 반도");
			agent.AddDiscoveryCode("10824476","소형왕부리");
			agent.AddDiscoveryCode("10924724","연학");
			agent.AddDiscoveryCode("1726970","우르의 스탠다드");
			agent.AddDiscoveryCode("4659224","빛의 플루트");
			agent.AddDiscoveryCode("9395942","허드슨강");
			agent.AddDiscoveryCode("7228079","흑진주조개");
			agent.AddDiscoveryCode("5160464","날개달린 드래곤의 뼈");
			agent.AddDiscoveryCode("4621631","드래곤의 송곳니");
			agent.AddDiscoveryCode("1639253","아그리피나의 머리장식");
			agent.AddDiscoveryCode("11175344","멕시코도롱뇽");
			agent.AddDiscoveryCode("9934775","피노스섬");
			agent.AddDiscoveryCode("20235257","의학전서");
			agent.AddDiscoveryCode("19007219","히타이트 전차");
			agent.AddDiscoveryCode("18994688","수메르의 전차");
			agent.AddDiscoveryCode("17378189","레서 판다");
			agent.AddDiscoveryCode("14784272","술루 제도");
			agent.AddDiscoveryCode("18004739","비쿠냐");
			agent.AddDiscoveryCode("18906971","잉카의 석벽");
			agent.AddDiscoveryCode("10335767","가면올빼미");
			agent.AddDiscoveryCode("11676584","야하 테 키니티2세의 장식품");
			agent.AddDiscoveryCode("9533783","시파카");
			agent.AddDiscoveryCode("1752032","청동 장식");
			agent.AddDiscoveryCode("9308225","카리브 해");
			agent.AddDiscoveryCode("13217897","정화의 항해기");
			agent.AddDiscoveryCode("9145322","바하마제도");
			agent.AddDiscoveryCode("9283163","자메이카섬");
			agent.AddDiscoveryCode("10235519","산살바도르섬");
			agent.AddDiscoveryCode("9345818","쿠바 섬");
			agent.AddDiscoveryCode("9320756","케이먼제도");
			agent.AddDiscoveryCode("5736890","공작");
			agent.AddDiscoveryCode("3706868","상아피리");
			agent.AddDiscoveryCode("4809596","프리드리히1세의 갑옷");
			agent.AddDiscoveryCode("1739501","찬드라굽타왕의 검");
			agent.AddDiscoveryCode("9959837","피파");
			agent.AddDiscoveryCode("5761952","물총새");
			agent.AddDiscoveryCode("20473346","환도상어");
			agent.AddDiscoveryCode("20322974","나자르 본주");
			agent.AddDiscoveryCode("20297912","루바이야트");
			agent.AddDiscoveryCode("19959575","엔도리케리 엔도리케리");
			agent.AddDiscoveryCode("19947044","폴립테루스 비차");
			agent.AddDiscoveryCode("17942084","바이올린벌레");
			agent.AddDiscoveryCode("18355607","살로메의 베일");
			agent.AddDiscoveryCode("19107467","롬파이어");
			agent.AddDiscoveryCode("19082405","시민관");
			agent.AddDiscoveryCode("16074965","아후통가리키의 모아이");
			agent.AddDiscoveryCode("16137620","마케마케 상");
			agent.AddDiscoveryCode("15260450","호츠아츠아왕의 모아이");
			agent.AddDiscoveryCode("14521121","분별선악응보경");
			agent.AddDiscoveryCode("11826956","틀랄록상");
			agent.AddDiscoveryCode("5787014","이집트민목독수리");
			agent.AddDiscoveryCode("1839749","트리스탄의 검");
			agent.AddDiscoveryCode("4759472","용사냥의 문장");
			agent.AddDiscoveryCode("9157853","벵갈만");
			agent.AddDiscoveryCode("6764432","고릴라");
			agent.AddDiscoveryCode("19533521","하누만랑구르");
			agent.AddDiscoveryCode("1526474","데메트리오스1세의 갑옷");
			agent.AddDiscoveryCode("198188","카파도기아");
			agent.AddDiscoveryCode("18368138","샤르카의 머리 장식");
			agent.AddDiscoveryCode("18092456","비트루비우스의 인체도");
			agent.AddDiscoveryCode("14721617","골리앗의 목을 쥔 다비드");
			agent.AddDiscoveryCode("15924593","피지제도");
			agent.AddDiscoveryCode("16551143","킴벌리 대지");
			agent.AddDiscoveryCode("17992208","과나코");
			agent.AddDiscoveryCode("13443455","반야경");
			agent.AddDiscoveryCode("10837007","켈트");
			agent.AddDiscoveryCode("5812076","호로새");
			agent.AddDiscoveryCode("7215548","표범문어");
			agent.AddDiscoveryCode("13105118","로리스");
			agent.AddDiscoveryCode("5661704","호랑나비");
			agent.AddDiscoveryCode("5511332","연꽃");
			agent.AddDiscoveryCode("18831785","칸투아");
			agent.AddDiscoveryCode("18468386","아라비아의 가구");
			agent.AddDiscoveryCode("18042332","성마르코의 유체 운반");
			agent.AddDiscoveryCode("16814294","루이스의 체스말");
			// This name has two spaces before 섬, where island names such as 셀레베스 섬 and 수마트라 섬 have
			// one. The string is passed as written, so the double space reaches the agent. A
			// separate port entry named just 테르나테 appears later under the different code 14182784,
			// and the two entries are not linked by anything in this method.
			agent.AddDiscoveryCode("14871989","테르나테  섬");
			agent.AddDiscoveryCode("15849407","샤크 만");
			agent.AddDiscoveryCode("15836876","그레이트오스트레일리아 만");
			agent.AddDiscoveryCode("16488488","누벨칼레도니 섬");
			agent.AddDiscoveryCode("15686504","코알라");
			agent.AddDiscoveryCode("15586256","목도리도마뱀");
			agent.AddDiscoveryCode("19232777","라켓벌새");
			agent.AddDiscoveryCode("19220246","가시올빼미");
			agent.AddDiscoveryCode("18167642","잉카 전사의 곤봉");
			agent.AddDiscoveryCode("14032412","소순다 열도");
			agent.AddDiscoveryCode("14671493","루손 섬");
			agent.AddDiscoveryCode("13932164","셀레베스 섬");
			agent.AddDiscoveryCode("14546183","심비디움");
			agent.AddDiscoveryCode("13205366","호접란");
			agent.AddDiscoveryCode("13067525","자야바르만7세의 두상");
			agent.AddDiscoveryCode("13493579","프라쥬나파라미타 상");
			agent.AddDiscoveryCode("14383280","나레스완왕의 상");
			agent.AddDiscoveryCode("13318145","정화함대의 나침반");
			agent.AddDiscoveryCode("10423484","오리노코 강");
			agent.AddDiscoveryCode("11701646","에르난 코르테스의 총");
			agent.AddDiscoveryCode("12002390","주머니쥐의 조각상");
			agent.AddDiscoveryCode("10348298","뱀 조각상");
			agent.AddDiscoveryCode("6476219","몽구스");
			agent.AddDiscoveryCode("1664315","아부심벨거상");
			agent.AddDiscoveryCode("173126","우르");
			agent.AddDiscoveryCode("15711566","왈라비");
			agent.AddDiscoveryCode("20523470","케르치 해협");
			agent.AddDiscoveryCode("17215286","솔로몬 해");
			agent.AddDiscoveryCode("16601267","클래런스 해협");
			agent.AddDiscoveryCode("15761690","타이판");
			agent.AddDiscoveryCode("15648911","주머니날다람쥐");
			agent.AddDiscoveryCode("15636380","주머니여우");
			agent.AddDiscoveryCode("17115038","큰유황앵무");
			agent.AddDiscoveryCode("16363178","왕관앵무");
			agent.AddDiscoveryCode("16313054","에뮤");
			agent.AddDiscoveryCode("18944564","동제 가면");
			agent.AddDiscoveryCode("14019881","대순다 열도");
			agent.AddDiscoveryCode("13982288","몰루카 해협");
			agent.AddDiscoveryCode("13969757","몰루카 해");
			agent.AddDiscoveryCode("13844447","말라카 해협");
			agent.AddDiscoveryCode("13806854","수마트라 섬");
			agent.AddDiscoveryCode("14608838","코주부원숭이");
			agent.AddDiscoveryCode("13568765","햇살비단구렁이");
			agent.AddDiscoveryCode("13042463","군데르");
			agent.AddDiscoveryCode("9095198","라카디브제도");
			agent.AddDiscoveryCode("9132791","몰디브제도");
			agent.AddDiscoveryCode("9182915","세이셸제도");
			agent.AddDiscoveryCode("4721879","여왕브로치");
			agent.AddDiscoveryCode("1501412","금과 청금석의 산양조각");
			agent.AddDiscoveryCode("6488750","블루백");
			agent.AddDiscoveryCode("20611187","대염호수");
			agent.AddDiscoveryCode("20598656","나일왕도마뱀");
			agent.AddDiscoveryCode("20586125","다빈치 노트");
			agent.AddDiscoveryCode("20573594","아누케트상");
			agent.AddDiscoveryCode("20561063","메르엔프타하 비문");
			agent.AddDiscoveryCode("20210195","네명의 사도");
			agent.AddDiscoveryCode("19809203","차글레스강");
			agent.AddDiscoveryCode("19796672","데세아도 곶");
			agent.AddDiscoveryCode("18681413","개구리잡이박쥐");
			agent.AddDiscoveryCode("20009699","말라");
			agent.AddDiscoveryCode("18568634","금세공의 귀걸이");
			agent.AddDiscoveryCode("18556103","황금의 땅의 장의");
			agent.AddDiscoveryCode("19520990","선교사의 유품");
			agent.AddDiscoveryCode("19508459","신관의 머리 장식");
			agent.AddDiscoveryCode("19182653","콜롬 제독의 수기");
			agent.AddDiscoveryCode("19170122","마젤란 남미 모험기");
			agent.AddDiscoveryCode("13355738","토기제 롤러");
			agent.AddDiscoveryCode("4746941","요정밴시의 눈물");
			agent.AddDiscoveryCode("3669275","베일의 여인");
			agent.AddDiscoveryCode("2754512","라크슈미상");
			agent.AddDiscoveryCode("2955008","인드라상");
			agent.AddDiscoveryCode("1589129","바다 민족의 검");
			agent.AddDiscoveryCode("20498408","레바논 산맥");
			agent.AddDiscoveryCode("20485877","넴루트산");
			agent.AddDiscoveryCode("20197664","아담과 이브");
			agent.AddDiscoveryCode("20034761","류트를 연주하는 광대");
			agent.AddDiscoveryCode("18656351","벌거숭이뻐드렁니쥐");
			// The separators in 화가，조각가，건축가 열전 are full-width commas (U+FF0C), not ASCII commas.
			// They are passed unchanged inside the name string. Because the name is a single
			// argument, its commas never split it into several names in this method, whichever
			// width they have.
			agent.AddDiscoveryCode("18067394","화가，조각가，건축가 열전");
			agent.AddDiscoveryCode("19358087","비라코차의 부조");
			agent.AddDiscoveryCode("19558583","파나마 만");
			agent.AddDiscoveryCode("18643820","친칠라");
			agent.AddDiscoveryCode("4596569","공주의 눈물");
			agent.AddDiscoveryCode("5172995","등꼬리 달린 드래곤의 뼈");
			agent.AddDiscoveryCode("3756992","성제롬과 사자");
			agent.AddDiscoveryCode("3681806","비너스의 탄생");
			agent.AddDiscoveryCode("1827218","클레오파트라의 향수병");
			agent.AddDiscoveryCode("1814687","쿠푸왕의 지팡이");
			agent.AddDiscoveryCode("361091","브리하티슈바라 사원");
			agent.AddDiscoveryCode("17954615","잎사귀벌레");
			agent.AddDiscoveryCode("18079925","코뿔소 목판화");
			agent.AddDiscoveryCode("18267890","조개껍데기 귀걸이");
			agent.AddDiscoveryCode("13268021","쿠빌라이칸의 안장");
			agent.AddDiscoveryCode("11162813","재규어상");
			agent.AddDiscoveryCode("10962317","챠크상");
			agent.AddDiscoveryCode("3794585","예수의 부활");
			agent.AddDiscoveryCode("2842229","성모의 의복");
			agent.AddDiscoveryCode("2817167","불상");
			agent.AddDiscoveryCode("1802156","코트디지의 물고기비늘무늬토기");
			agent.AddDiscoveryCode("4734410","오토1세의 왕관");
			agent.AddDiscoveryCode("1651784","아바스의 검");
			agent.AddDiscoveryCode("373622","카르낙 룩소르 신전");
			agent.AddDiscoveryCode("15786752","난장이펭귄");
			agent.AddDiscoveryCode("18819254","칼라파데");
			agent.AddDiscoveryCode("18543572","신곡");
			agent.AddDiscoveryCode("18393200","사쿤탈라");
			agent.AddDiscoveryCode("17290472","포이");
			agent.AddDiscoveryCode("16776701","델프트의 좁은 길");
			agent.AddDiscoveryCode("16588736","산호 해");
			agent.AddDiscoveryCode("15661442","주머니슈가글라이더");
			agent.AddDiscoveryCode("15598787","바늘두더지");
			agent.AddDiscoveryCode("16350647","분홍앵무");
			agent.AddDiscoveryCode("18969626","관두의");
			agent.AddDiscoveryCode("13957226","셀레베스 해");
			agent.AddDiscoveryCode("13869509","칼리만탄 섬");
			agent.AddDiscoveryCode("13180304","날뱀");
			agent.AddDiscoveryCode("13531172","여신기둥");
			agent.AddDiscoveryCode("13481048","하누만의 부조");
			agent.AddDiscoveryCode("13468517","랑크슈미의 부조");
			agent.AddDiscoveryCode("14433404","노라싱가상");
			agent.AddDiscoveryCode("13368269","문장 도구");
			agent.AddDiscoveryCode("13293083","신소부 여왕의 귀걸이");
			agent.AddDiscoveryCode("11250530","카토체 곶");
			agent.AddDiscoveryCode("11350778","멕시코만");
			agent.AddDiscoveryCode("11413433","마카로니펭귄");
			agent.AddDiscoveryCode("11062565","작은개미핥기");
			agent.AddDiscoveryCode("10160333","보아");
			agent.AddDiscoveryCode("5473739","봉황목");
			// 금장의 아라비아램프 with code 4609100 is passed here and again, character for character, near
			// the end of the method. Both calls send the same pair, so the agent receives it
			// twice. An edit to the name or code of one of these calls leaves the other in place,
			// and the two would then disagree.
			agent.AddDiscoveryCode("4609100","금장의 아라비아램프");
			agent.AddDiscoveryCode("3644213","막달라 마리아");
			agent.AddDiscoveryCode("3744461","성안나와 성모자");
			agent.AddDiscoveryCode("2779574","마누법전");
			agent.AddDiscoveryCode("1852280","프톨레마이오스1세의 왕홀");
			agent.AddDiscoveryCode("1689377","알렉산더 대왕의 석관");
			agent.AddDiscoveryCode("15899531","카펀테리아 만");
			agent.AddDiscoveryCode("10273112","안경올빼미");
			agent.AddDiscoveryCode("5486270","아스테리스커스");
			agent.AddDiscoveryCode("1714439","에파미논다스의 갑옷");
			agent.AddDiscoveryCode("20335505","정치 서적");
			agent.AddDiscoveryCode("16501019","캥거루 섬");
			agent.AddDiscoveryCode("14157722","카마우 반도");
			agent.AddDiscoveryCode("13919633","시암만");
			agent.AddDiscoveryCode("13831916","말레이 반도");
			agent.AddDiscoveryCode("13819385","안다만 해");
			agent.AddDiscoveryCode("13029932","와양 꿀릿");
			agent.AddDiscoveryCode("10410953","홍관조");
			agent.AddDiscoveryCode("10248050","가시연꽃");
			agent.AddDiscoveryCode("11864549","게레로의 전투복");
			agent.AddDiscoveryCode("11425964","메소아메리카 인장");
			agent.AddDiscoveryCode("11726708","비취로 된 꽃병");
			agent.AddDiscoveryCode("11400902","고대 마야인의 두개골");
			agent.AddDiscoveryCode("5636642","대왕전갈");
			agent.AddDiscoveryCode("11476088","삼색독수리");
			agent.AddDiscoveryCode("1539005","라다메스와 아이다의 묘석");
			agent.AddDiscoveryCode("9070136","갠지스강");
			agent.AddDiscoveryCode("9258101","인더스강");
			agent.AddDiscoveryCode("9120260","모리셔스제도");
			agent.AddDiscoveryCode("9207977","실론섬");
			agent.AddDiscoveryCode("13556234","천산갑");
			agent.AddDiscoveryCode("6150413","블랙맘바");
			agent.AddDiscoveryCode("11037503","에티엔의 지팡이");
			agent.AddDiscoveryCode("1576598","바다 민족의 갑옷");
			agent.AddDiscoveryCode("10887131","뱀눈새");
			agent.AddDiscoveryCode("10912193","남미황새");
			agent.AddDiscoveryCode("5774483","붉은 솔개");
			agent.AddDiscoveryCode("20310443","칠설화");
			agent.AddDiscoveryCode("10260581","마타마타");
			agent.AddDiscoveryCode("11024972","아기라루의 성서");
			agent.AddDiscoveryCode("9596438","목도리여우원숭이");
			agent.AddDiscoveryCode("6789494","론 안테 로프");
			agent.AddDiscoveryCode("6526343","카라칼");
			// Ocean-wide names such as 인도양 and, later, 태평양 use the same call as small sea areas,
			// straits and single islands. This method assigns no size, region or nesting to
			// geographic entries, so an ocean and a bay inside it are separate, unrelated calls
			// with their own codes.
			agent.AddDiscoveryCode("9270632","인도양");
			agent.AddDiscoveryCode("7253141","흰동가리돔");
			agent.AddDiscoveryCode("6501281","사향고양이");
			agent.AddDiscoveryCode("6538874","흑백콜로부스");
			agent.AddDiscoveryCode("5799545","타조");
			agent.AddDiscoveryCode("3819647","최후의 만찬");
			agent.AddDiscoveryCode("386153","코나라크 태양신 사원");
			agent.AddDiscoveryCode("185657","짐바브웨 유적");
			agent.AddDiscoveryCode("11200406","꺼꾸로개구리");
			agent.AddDiscoveryCode("20272850","디렘 은화");
			agent.AddDiscoveryCode("11852018","조개 장식품");
			agent.AddDiscoveryCode("10937255","독수리와 재규어의 부조");
			agent.AddDiscoveryCode("9082667","돈드라곶");
			agent.AddDiscoveryCode("9245570","유프라테스강");
			agent.AddDiscoveryCode("9358349","티그리스강");
			agent.AddDiscoveryCode("6776963","나일악어");
			agent.AddDiscoveryCode("5498801","아프리칸바이올렛");
			agent.AddDiscoveryCode("2854760","소코상");
			agent.AddDiscoveryCode("1789625","카이사르의 황금술잔");
			agent.AddDiscoveryCode("160595","보인계곡 유적군");
			agent.AddDiscoveryCode("9508721","후크라가엘");
			agent.AddDiscoveryCode("4696817","술탄의 왕관");
			agent.AddDiscoveryCode("3594089","검은방울새의 성모");
			agent.AddDiscoveryCode("1676846","아파다나의 부조");
			agent.AddDiscoveryCode("9408473","희망봉");
			agent.AddDiscoveryCode("18430793","신혼용 사리");
			agent.AddDiscoveryCode("19458335","파차마마상");
			agent.AddDiscoveryCode("19433273","그리스도의 성의");
			agent.AddDiscoveryCode("16751639","기자의 스핑크스");
			agent.AddDiscoveryCode("16851887","젤링 비석");
			agent.AddDiscoveryCode("16739108","아피아의 가도");
			agent.AddDiscoveryCode("19282901","코노파");
			agent.AddDiscoveryCode("18932033","골제 피리");
			agent.AddDiscoveryCode("14947175","챤시타왕의 잔");
			agent.AddDiscoveryCode("12967277","몬테수마2세의 지팡이");
			agent.AddDiscoveryCode("11087627","챠크모르");
			agent.AddDiscoveryCode("9220508","아굴라스곶");
			agent.AddDiscoveryCode("5147933","거대한 상어뼈");
			agent.AddDiscoveryCode("3619151","니콜라스 크라체의 초상");
			agent.AddDiscoveryCode("3719399","성모자상");
			agent.AddDiscoveryCode("4634162","라마야나");
			agent.AddDiscoveryCode("4646693","마하바라타");
			agent.AddDiscoveryCode("1626722","스파르타정예병의 묘비");
			agent.AddDiscoveryCode("19721486","마르가리타섬");
			agent.AddDiscoveryCode("19671362","파나마 지협");
			// 아타카마의 거인 with code 19119998 is passed here and once more, unchanged, in the stretch
			// of entries near the end. As with the other exact repeats, the agent receives the
			// same pair twice, and an edit has to be made to both calls to keep them the same.
			agent.AddDiscoveryCode("19119998","아타카마의 거인");
			agent.AddDiscoveryCode("17440844","켈트십자의 석주");
			agent.AddDiscoveryCode("17428313","문어 그림의 암포라");
			agent.AddDiscoveryCode("16062434","사하라");
			agent.AddDiscoveryCode("15034892","장엄한 성모");
			agent.AddDiscoveryCode("18869378","챠스키의 어깨가방");
			agent.AddDiscoveryCode("14145191","빌튼 섬");
			agent.AddDiscoveryCode("14997299","필리핀 해");
			agent.AddDiscoveryCode("13882040","자바 섬");
			agent.AddDiscoveryCode("13593827","바비루사멧돼지");
			agent.AddDiscoveryCode("13117649","날도마뱀");
			agent.AddDiscoveryCode("11100158","거울");
			agent.AddDiscoveryCode("5749421","라켓쏙독새");
			agent.AddDiscoveryCode("9195446","세인트 메리곶");
			agent.AddDiscoveryCode("9107729","만데브해협");
			agent.AddDiscoveryCode("7240610","흰긴수염고래");
			agent.AddDiscoveryCode("16964666","바다표범");
			agent.AddDiscoveryCode("6137882","발톱개구리");
			agent.AddDiscoveryCode("3631682","마기의 예배");
			agent.AddDiscoveryCode("2929946","에시상");
			agent.AddDiscoveryCode("2942477","운쿨룬쿨루상");
			agent.AddDiscoveryCode("1551536","람세스2세의 머리장식");
			agent.AddDiscoveryCode("1564067","멘카우라왕의 삼신상");
			agent.AddDiscoveryCode("4684286","성왕갑옷");
			agent.AddDiscoveryCode("3807116","원반던지기");
			agent.AddDiscoveryCode("210719","페르세폴리스 유적");		
			agent.AddDiscoveryCode("19621238","아타카마사막");
			agent.AddDiscoveryCode("14658962","민다나오 섬");
			agent.AddDiscoveryCode("10360829","들개");
			agent.AddDiscoveryCode("12278072","멕시코 정복기");
			agent.AddDiscoveryCode("14333156","야슈눙아인의 부조");
			agent.AddDiscoveryCode("11714177","조개의 그림문자");
			agent.AddDiscoveryCode("9608969","검은여우원숭이");
			agent.AddDiscoveryCode("9170384","세네갈강");
			agent.AddDiscoveryCode("5649173","사슴벌레");
			agent.AddDiscoveryCode("6125351","미어캣");
			agent.AddDiscoveryCode("5461208","극락조화");
			agent.AddDiscoveryCode("1601660","비스턴 비문");
			agent.AddDiscoveryCode("1463819","갠지나메의 비문");
			agent.AddDiscoveryCode("2904884","악숨의 돌기둥");
			agent.AddDiscoveryCode("10398422","흡혈박쥐");
			agent.AddDiscoveryCode("9621500","호랑이꼬리여우원숭이");
			agent.AddDiscoveryCode("18029801","콰가");
			agent.AddDiscoveryCode("18518510","키푸");
			agent.AddDiscoveryCode("19483397","칠십인역 성서");
			agent.AddDiscoveryCode("16764170","게클랭의 마상창");
			agent.AddDiscoveryCode("12240479","아마릴리스");
			agent.AddDiscoveryCode("5849669","트파즈벌새");
			agent.AddDiscoveryCode("398684","아부심벨 신전");
			agent.AddDiscoveryCode("17979677","안경곰");
			agent.AddDiscoveryCode("16789232","유딧");
			agent.AddDiscoveryCode("13280552","나라티하파티 왕의 비수");
			agent.AddDiscoveryCode("11814425","케살코아틀상");
			agent.AddDiscoveryCode("11664053","챤 발름왕의 왕관");
			agent.AddDiscoveryCode("5862200","후투티");
			agent.AddDiscoveryCode("6200537","코브라");
			agent.AddDiscoveryCode("11438495","오로라 방울");
			agent.AddDiscoveryCode("9947306","아마존강");
			agent.AddDiscoveryCode("18982157","바이바르스의 창");
			agent.AddDiscoveryCode("18343076","은으로 만든 참수사의 장식품");
			agent.AddDiscoveryCode("19307963","아클라의 조리용구");
			agent.AddDiscoveryCode("4884782","테사로니케의 팔찌");
			agent.AddDiscoveryCode("9421004","롱아일랜드");
			agent.AddDiscoveryCode("5837138","칠면조");
			agent.AddDiscoveryCode("2040245","히타이트법전");
			agent.AddDiscoveryCode("4822127","사자왕의 갑옷");
			agent.AddDiscoveryCode("14445935","아촉불");
			agent.AddDiscoveryCode("2027714","황금 옥좌");
			agent.AddDiscoveryCode("15097547","드와라팔라석상");
			agent.AddDiscoveryCode("12253010","오셀롯");
			agent.AddDiscoveryCode("20536001","벵겔라 해류");
			agent.AddDiscoveryCode("20047292","음악 연습");
			agent.AddDiscoveryCode("14496059","석가모니불상");
			agent.AddDiscoveryCode("11375840","오타리아");
			agent.AddDiscoveryCode("12215417","카라카라");
			agent.AddDiscoveryCode("14345687","카쿠시후의 무기류");
			agent.AddDiscoveryCode("3919895","오로라 공주의 티아라");
			agent.AddDiscoveryCode("6852149","인도코끼리");
			agent.AddDiscoveryCode("5185526","목이 긴 드래곤의 뼈");
			agent.AddDiscoveryCode("9972368","저주받은 반지");
			agent.AddDiscoveryCode("1977590","유익인면수신상");
			agent.AddDiscoveryCode("3080318","카파토키아벽화");
			agent.AddDiscoveryCode("1952528","알렉산더 대왕의 갑옷");
			agent.AddDiscoveryCode("20435753","토마토개구리");
			agent.AddDiscoveryCode("20410691","발리흰찌르레기");
			agent.AddDiscoveryCode("20247788","산투르");
			agent.AddDiscoveryCode("20160071","우파니샤드");
			agent.AddDiscoveryCode("20072354","손이 그려진 벽화");
			agent.AddDiscoveryCode("18480917","타프 이 알카");
			agent.AddDiscoveryCode("19420742","나임랩의 황금가면");
			agent.AddDiscoveryCode("19583645","계단식 밭");
			agent.AddDiscoveryCode("18255359","와이나 카팍의 보물");
			agent.AddDiscoveryCode("11388371","왕펭귄");
			agent.AddDiscoveryCode("15937124","바누아투");
			agent.AddDiscoveryCode("11225468","파타고니아");
			agent.AddDiscoveryCode("12541223","은청색 금강앵무");
			agent.AddDiscoveryCode("4872251","인어의 눈물");
			agent.AddDiscoveryCode("3857240","성가족");
			agent.AddDiscoveryCode("2967539","금 갑충석");
			agent.AddDiscoveryCode("1914935","바투의 보물");
			agent.AddDiscoveryCode("20373098","칠리안로즈헤어");
			agent.AddDiscoveryCode("20135009","케르치 의식의 단지");
			agent.AddDiscoveryCode("19734017","보스포러스해협");
			agent.AddDiscoveryCode("18292952","금 나이프");
			agent.AddDiscoveryCode("16801763","사모아 제도");
			agent.AddDiscoveryCode("17227817","카니쉬카왕의 사리용기");
			agent.AddDiscoveryCode("16613798","후에고 섬");
			agent.AddDiscoveryCode("14796803","발리섬");
			agent.AddDiscoveryCode("15912062","케이프요크 반도");
			agent.AddDiscoveryCode("15874469","아른헴랜드");
			agent.AddDiscoveryCode("17202755","그레이트샌디 사막");
			agent.AddDiscoveryCode("15310574","라노라라쿠");
			agent.AddDiscoveryCode("14044943","몰루카 제도");
			agent.AddDiscoveryCode("10222988","라플라타 강");
			agent.AddDiscoveryCode("10285643","칠색시지미타테하 나비");
			agent.AddDiscoveryCode("7315796","청새치");
			agent.AddDiscoveryCode("6814556","식인 호랑이");
			agent.AddDiscoveryCode("3005132","브라만상");
			agent.AddDiscoveryCode("3017663","사라스바티상");
			agent.AddDiscoveryCode("3092849","크리슈나상");
			agent.AddDiscoveryCode("15110078","비슈누상");
			agent.AddDiscoveryCode("2015183","하트셉수트여왕의 가슴장식");
			agent.AddDiscoveryCode("17967146","인면 거북이 벌레");
			agent.AddDiscoveryCode("18531041","케나");
			agent.AddDiscoveryCode("18130049","멜랑꼬리아");
			agent.AddDiscoveryCode("19245308","창부리벌새");
			agent.AddDiscoveryCode("18731537","알스트로메리아");
			agent.AddDiscoveryCode("6175475","유럽밍크");
			agent.AddDiscoveryCode("16839356","배스 해협");
			agent.AddDiscoveryCode("14759210","할마헤라 섬");
			agent.AddDiscoveryCode("15410822","고대의 낚시침");
			agent.AddDiscoveryCode("14007350","티모르 섬");
			agent.AddDiscoveryCode("11012441","마라죠 섬");
			agent.AddDiscoveryCode("11513681","나무늘보");
			agent.AddDiscoveryCode("14358218","케트아르파파로톨상");
			agent.AddDiscoveryCode("9433535","미시시피강");
			agent.AddDiscoveryCode("5674235","아폴로나비");
			agent.AddDiscoveryCode("12917153","게으른자의 천국");
			agent.AddDiscoveryCode("10147802","아르마딜로");
			agent.AddDiscoveryCode("6188006","카멜레온");
			agent.AddDiscoveryCode("1864811","누프의 배");
			agent.AddDiscoveryCode("2002652","투그릴베그의 왕관");
			agent.AddDiscoveryCode("223250","모헨조다로");
			agent.AddDiscoveryCode("19019750","검투사의 투구");
			agent.AddDiscoveryCode("19207715","잉카제비갈매기");
			agent.AddDiscoveryCode("6827087","아프리카 물소");
			agent.AddDiscoveryCode("14709086","터번을 쓴 남자의 초상화");
			agent.AddDiscoveryCode("16538612","레베크 곶");
			agent.AddDiscoveryCode("16388240","기아");
			agent.AddDiscoveryCode("16375709","카카포");
			agent.AddDiscoveryCode("15548663","키위");
			agent.AddDiscoveryCode("14107598","메콩강");
			agent.AddDiscoveryCode("13618889","스나메리");
			agent.AddDiscoveryCode("13380800","세이랑");
			agent.AddDiscoveryCode("15423353","나가라케르타가마");
			agent.AddDiscoveryCode("13506110","가루다상");
			agent.AddDiscoveryCode("6588998","서발");
			agent.AddDiscoveryCode("6839618","아프리카코끼리");
			agent.AddDiscoveryCode("5824607","앵무새");

			// The blank line above has no effect, and the calls before and after it form one
			// unbroken sequence. An entry can be added on either side of it without changing what
			// the agent receives, except for its position in the order of calls.
			agent.AddDiscoveryCode("16939604","네펜데스");
			agent.AddDiscoveryCode("18455855","월계관");
			agent.AddDiscoveryCode("1902404","로제타스톤");
			agent.AddDiscoveryCode("16463426","시 드래곤");
			agent.AddDiscoveryCode("13631420","글래스캣피쉬");
			agent.AddDiscoveryCode("14583776","큰코앵무");
			agent.AddDiscoveryCode("16989728","빅토리아왕관비둘기");
			agent.AddDiscoveryCode("12804374","왕넓적사슴벌레");
			agent.AddDiscoveryCode("12766781","아틀라스장수풍뎅이");
			agent.AddDiscoveryCode("5536394","월계수");
			agent.AddDiscoveryCode("14308094","인디안큰청설모");
			agent.AddDiscoveryCode("14295563","갈라고");
			agent.AddDiscoveryCode("3970019","피에타");
			agent.AddDiscoveryCode("1990121","제노비아여왕의 작은 검");
			agent.AddDiscoveryCode("17315534","루윈곶");
			agent.AddDiscoveryCode("11363309","파칼왕의 방패");
			agent.AddDiscoveryCode("3731930","성모자와 성요한");
			// 암굴의 성모 is passed here with 3769523 and again further down with 4007612. The two
			// names are identical strings, so the code is the only thing that distinguishes the
			// entries. Removing one of them by searching for the name would find both.
			agent.AddDiscoveryCode("3769523","암굴의 성모");
			agent.AddDiscoveryCode("2867291","수리야상");
			agent.AddDiscoveryCode("2729450","가네샤상");
			agent.AddDiscoveryCode("2879822","아구니상");
			agent.AddDiscoveryCode("1764563","카이사르의 갑옷");
			agent.AddDiscoveryCode("1777094","카이사르의 검");
			agent.AddDiscoveryCode("10999910","세바르드섬");
			agent.AddDiscoveryCode("11601398","칸슐왕의 팔찌");
			agent.AddDiscoveryCode("2065307","롤랑의 뿔피리");
			agent.AddDiscoveryCode("3982550","예수의 승천");
			agent.AddDiscoveryCode("9909713","십자가의 예수");
			agent.AddDiscoveryCode("2190617","피투하나왕관");
			agent.AddDiscoveryCode("11325716","쿠크여왕의 귀걸이");
			agent.AddDiscoveryCode("14370749","보로부두르");
			agent.AddDiscoveryCode("2052776","듀랜달");
			agent.AddDiscoveryCode("5912324","천인조");
			agent.AddDiscoveryCode("3130442","부두교의 제단");
			agent.AddDiscoveryCode("2165555","클레오파트라의 가슴장식");
			agent.AddDiscoveryCode("14771741","메콩델타");
			agent.AddDiscoveryCode("13330676","정화함대의 선수상");
			agent.AddDiscoveryCode("14934644","아노야타왕의 검");
			agent.AddDiscoveryCode("11187875","큰왕부리");
			agent.AddDiscoveryCode("16187744","미지의 생물의 상");
			agent.AddDiscoveryCode("12140231","흑요석 창");
			agent.AddDiscoveryCode("5198057","두발달린 공룡뼈");
			agent.AddDiscoveryCode("4909844","공작색");
			agent.AddDiscoveryCode("15072485","삼장법사의 여행자수표");
			agent.AddDiscoveryCode("2127962","유리제조각");
			agent.AddDiscoveryCode("20285381","주르나");
			agent.AddDiscoveryCode("19608707","훔볼트 해류");
			agent.AddDiscoveryCode("18668882","데구");
			agent.AddDiscoveryCode("16037372","타히티 섬");
			agent.AddDiscoveryCode("13017401","선녀의 무용복");
			agent.AddDiscoveryCode("12290603","넵튠 풍뎅이");
			agent.AddDiscoveryCode("3142973","성십자가");
			agent.AddDiscoveryCode("20109947","우리 시드의 노래");
			agent.AddDiscoveryCode("19370618","잉카 왕족의 미라");
			agent.AddDiscoveryCode("16876949","해백합");
			agent.AddDiscoveryCode("12954746","잠자는 비너스");
			agent.AddDiscoveryCode("12942215","우르비노의 비너스");
			agent.AddDiscoveryCode("16287992","뱅크셔");
			agent.AddDiscoveryCode("17039852","정령상");
			agent.AddDiscoveryCode("18881909","역대 추장의 의복");
			agent.AddDiscoveryCode("14596307","큰코뿔새");
			agent.AddDiscoveryCode("14483528","불공성취여래");
			agent.AddDiscoveryCode("14458466","보생불");
			agent.AddDiscoveryCode("11877080","히페토텍상");
			agent.AddDiscoveryCode("6551405","구름표범");
			agent.AddDiscoveryCode("4859720","아조트");
			agent.AddDiscoveryCode("12904622","양초에 불을 밝히는 소년");
			agent.AddDiscoveryCode("6162944","바질리스크");
			agent.AddDiscoveryCode("5548925","월하미인");
			agent.AddDiscoveryCode("3067787","오뒤두아상");
			agent.AddDiscoveryCode("1965059","알렉산더 대왕의 검");
			agent.AddDiscoveryCode("19345556","채색의 목제 마스크");
			agent.AddDiscoveryCode("5561456","클레오덴드룸");
			agent.AddDiscoveryCode("7290734","매너티");
			agent.AddDiscoveryCode("7278203","듀공");
			agent.AddDiscoveryCode("6864680","흑표범");
			agent.AddDiscoveryCode("3957488","프리마베라");
			agent.AddDiscoveryCode("248312","크노소스 궁전");
			agent.AddDiscoveryCode("18618758","피그미마모셋");
			agent.AddDiscoveryCode("18706475","파이어버드");
			agent.AddDiscoveryCode("18230297","별꽃");
			agent.AddDiscoveryCode("6601529","아이아이원숭이");
			agent.AddDiscoveryCode("4847189","세이렌의 하프");
			agent.AddDiscoveryCode("3055256","오니안코폰상");
			agent.AddDiscoveryCode("3832178","다비드");
			agent.AddDiscoveryCode("3042725","아소카왕의 돌기둥");
			agent.AddDiscoveryCode("1927466","베르기나의 보물");
			agent.AddDiscoveryCode("20460815","흡혈메기");
			agent.AddDiscoveryCode("20360567","방랑 개미");
			agent.AddDiscoveryCode("15247919","야지로의 그릇");
			agent.AddDiscoveryCode("20122478","오스트라콘");
			agent.AddDiscoveryCode("2980070","니벨룽겐의 반지");
			agent.AddDiscoveryCode("1877342","라발나스왕의 검");
			agent.AddDiscoveryCode("20398160","물사마귀");
			agent.AddDiscoveryCode("20022230","화환의 성모");
			agent.AddDiscoveryCode("14922113","파간유적");
			agent.AddDiscoveryCode("13393331","흑요석 나이프");
			agent.AddDiscoveryCode("11764301","흑요석 검");
			agent.AddDiscoveryCode("14884520","북극여우");
			agent.AddDiscoveryCode("4834658","살라딘의 검");
			agent.AddDiscoveryCode("15699035","웜뱃");
			agent.AddDiscoveryCode("16262930","디져리두");
			agent.AddDiscoveryCode("14120129","챠오프라야 강");
			agent.AddDiscoveryCode("13155242","안경원숭이");
			agent.AddDiscoveryCode("12190355","오르메카의 거대두상");
			agent.AddDiscoveryCode("3944957","포세이돈의 브론즈상");
			agent.AddDiscoveryCode("1889873","라비리스");
			agent.AddDiscoveryCode("19395680","카팍 야우리");
			agent.AddDiscoveryCode("9521252","인드리");
			agent.AddDiscoveryCode("17390720","왕도마뱀");
			agent.AddDiscoveryCode("16864418","앵무조개");
			agent.AddDiscoveryCode("16826825","포우나무의 도끼");
			agent.AddDiscoveryCode("15811814","아오테아로아");
			agent.AddDiscoveryCode("15749159","크로코다일");
			agent.AddDiscoveryCode("15536132","블루오키드");
			agent.AddDiscoveryCode("15498539","아름다운 조개돌");
			agent.AddDiscoveryCode("15486008","물북");
			agent.AddDiscoveryCode("16250399","안데스 산맥");
			agent.AddDiscoveryCode("14057474","뉴기니 섬");
			agent.AddDiscoveryCode("12867029","말레이맥");
			agent.AddDiscoveryCode("14508590","관세음보살상");
			agent.AddDiscoveryCode("14470997","아미타불");
			agent.AddDiscoveryCode("12716657","앙코르유적");
			agent.AddDiscoveryCode("12202886","삼각주");
			agent.AddDiscoveryCode("11463557","카이만");
			agent.AddDiscoveryCode("10949786","치첸이트사");
			agent.AddDiscoveryCode("7303265","쥐가오리");
			agent.AddDiscoveryCode("5523863","아나나스");
			agent.AddDiscoveryCode("3844709","레이스 짜는 여인");
			// 성모피승천 (3882302) has a near twin later, written 성모피승천_ with a trailing underscore
			// (20222726). The underscore is part of that second name and is passed as written. The
			// two strings are therefore different, even though they differ by one character at the
			// end.
			agent.AddDiscoveryCode("3882302","성모피승천");
			agent.AddDiscoveryCode("3030194","시바상");
			agent.AddDiscoveryCode("15122609","칼리상");
			agent.AddDiscoveryCode("19746548","아타카마의 소금호수");
			agent.AddDiscoveryCode("19383149","믹틀란테쿠틀리의 상");
			agent.AddDiscoveryCode("18794192","시루엘리요");
			agent.AddDiscoveryCode("18756599","코삐우에");
			agent.AddDiscoveryCode("17453375","타라브로치");
			agent.AddDiscoveryCode("15824345","반디멘스랜드");
			agent.AddDiscoveryCode("13518641","로케슈바라 상");
			agent.AddDiscoveryCode("11751770","말린체의 목걸이");
			agent.AddDiscoveryCode("10436015","테스카틀리포카상");
			agent.AddDiscoveryCode("6563936","늪영양");
			agent.AddDiscoveryCode("6802025","범");
			agent.AddDiscoveryCode("6576467","맨드릴");
			agent.AddDiscoveryCode("1939997","사포의 시집");
			agent.AddDiscoveryCode("235781","베르기나 유적");
			agent.AddDiscoveryCode("12566285","테노치티틀란");
			agent.AddDiscoveryCode("16175213","언약의 궤");
			agent.AddDiscoveryCode("16638860","십계");
			agent.AddDiscoveryCode("2315927","엑스캘리버");
			agent.AddDiscoveryCode("18242828","우미나의 영혼");
			agent.AddDiscoveryCode("14633900","오랑우탄");
			agent.AddDiscoveryCode("17353127","모아");
			agent.AddDiscoveryCode("12841967","코모도 드래곤");
			agent.AddDiscoveryCode("12491099","큰콘돌");
			agent.AddDiscoveryCode("11776832","비취 가면");
			agent.AddDiscoveryCode("10974848","엘 카미노 레알");
			agent.AddDiscoveryCode("9984899","느림보곰");
			agent.AddDiscoveryCode("15172733","공작브로치");
			agent.AddDiscoveryCode("11288123","바쥬라");
			agent.AddDiscoveryCode("16150151","밀로의 비너스");
			agent.AddDiscoveryCode("2328458","클라우 솔라스");
			agent.AddDiscoveryCode("15085016","사모트라케의 니케상");
			agent.AddDiscoveryCode("16450895","오리너구리");
			agent.AddDiscoveryCode("16237868","마나");
			agent.AddDiscoveryCode("14972237","파파라챠");
			agent.AddDiscoveryCode("6927335","백호");
			agent.AddDiscoveryCode("2278334","브뤼냐크");
			agent.AddDiscoveryCode("2290865","솔로몬왕의 작은 열쇠");
			agent.AddDiscoveryCode("18581165","마추픽추");
			agent.AddDiscoveryCode("16626329","솔로몬의 반지");
			agent.AddDiscoveryCode("15398291","전설의 카누");
			agent.AddDiscoveryCode("11526212","팔렌케의 석관");
			agent.AddDiscoveryCode("6225599","카페트 카멜레온");
			agent.AddDiscoveryCode("2228210","게이볼그");
			agent.AddDiscoveryCode("18418262","코이누르");
			agent.AddDiscoveryCode("18405731","흑태자의 루비");
			agent.AddDiscoveryCode("15460946","영원한 별들");
			agent.AddDiscoveryCode("11576336","수정 해골");
			agent.AddDiscoveryCode("12265541","히페토텍의 마스크");
			agent.AddDiscoveryCode("11488619","팔렌케");
			// 라오콘 appears twice, here with 9872120 and further down with 9897182, and 라오콘의 오른 팔
			// (9884651) sits between them in the file. The two 라오콘 calls send identical names, and
			// the third name shares their start. Only the codes keep all three apart.
			agent.AddDiscoveryCode("9872120","라오콘");
			agent.AddDiscoveryCode("2265803","발뭉");
			agent.AddDiscoveryCode("3995081","모나리자");
			agent.AddDiscoveryCode("16162682","골리앗의 검");
			agent.AddDiscoveryCode("2353520","프라가라흐");
			agent.AddDiscoveryCode("18844316","아모르포팔루스 티타눔");
			agent.AddDiscoveryCode("18054863","살리에라");
			agent.AddDiscoveryCode("14696555","세부 섬");
			agent.AddDiscoveryCode("13092587","유혹의 과실");
			agent.AddDiscoveryCode("12090107","아나콘다");
			agent.AddDiscoveryCode("10987379","레스카토르의 수기");
			agent.AddDiscoveryCode("5010092","현자의 돌");
			agent.AddDiscoveryCode("15197795","요정의 속삭임");
			agent.AddDiscoveryCode("17365658","하스트독수리");
			agent.AddDiscoveryCode("9471128","에피오르니스");
			agent.AddDiscoveryCode("12929684","카피톨리노의 암이리");
			agent.AddDiscoveryCode("3205628","파르테논의 아테나상");
			agent.AddDiscoveryCode("16663922","전사의 묘");
			agent.AddDiscoveryCode("16212806","에메랄드 불상");
			agent.AddDiscoveryCode("13430924","고승의 법의");
			agent.AddDiscoveryCode("11789363","꽃 취하는 돌");
			agent.AddDiscoveryCode("5924855","가면모란앵무");
			agent.AddDiscoveryCode("2303396","아가멤논의 황금마스크");
			agent.AddDiscoveryCode("15285512","아후아키비의 모아이");
			agent.AddDiscoveryCode("11501150","부채머리독수리");
			agent.AddDiscoveryCode("2340989","투탕카멘왕의 황금마스크");
			agent.AddDiscoveryCode("12027452","실러캔스");
			agent.AddDiscoveryCode("19270370","칼라와야의 약초단지");
			agent.AddDiscoveryCode("11839487","거대 피라루크");
			agent.AddDiscoveryCode("12503630","라이온타마린");
			agent.AddDiscoveryCode("6952397","재거노트");
			agent.AddDiscoveryCode("6939866","비단뱀");
			agent.AddDiscoveryCode("5210588","도마뱀처럼 생긴 새뼈");
			agent.AddDiscoveryCode("9859589","최후의 심판");
			agent.AddDiscoveryCode("3193097","사해문서");
			agent.AddDiscoveryCode("2253272","멀린의 지팡이");
			agent.AddDiscoveryCode("5573987","로사 페티다 페르시아나");
			agent.AddDiscoveryCode("20423222","케찰");
			agent.AddDiscoveryCode("19658831","와이나픽추");
			agent.AddDiscoveryCode("9483659","황금개구리");
			agent.AddDiscoveryCode("5937386","도도");
			agent.AddDiscoveryCode("4985030","아프리카의 별");
			agent.AddDiscoveryCode("4007612","암굴의 성모");
			agent.AddDiscoveryCode("18318014","금과 터키석의 팬던트");
			agent.AddDiscoveryCode("19195184","콘도르");
			agent.AddDiscoveryCode("15323105","조인의 그림");
			agent.AddDiscoveryCode("4997561","퀸의 영혼");
			// The trailing underscore in 성모피승천_ is kept as part of the name. Trimming it would
			// make this string equal to the earlier 성모피승천 entry while the codes stayed different,
			// 20222726 here and 3882302 there.
			agent.AddDiscoveryCode("20222726","성모피승천_");
			agent.AddDiscoveryCode("20185133","와로치리 문서");
			agent.AddDiscoveryCode("20097416","코라다");
			agent.AddDiscoveryCode("19495928","황금의 뗏목");
			agent.AddDiscoveryCode("2240741","길가메시의 서사시");
			agent.AddDiscoveryCode("20172602","초코칼라상");
			agent.AddDiscoveryCode("20084885","티조나");
			agent.AddDiscoveryCode("13543703","바론의 가면");
			agent.AddDiscoveryCode("15272981","하우마카의 지팡이");
			agent.AddDiscoveryCode("14095067","태평양");
			agent.AddDiscoveryCode("9884651","라오콘의 오른 팔");
			agent.AddDiscoveryCode("15160202","엔젤하트");
			agent.AddDiscoveryCode("4020143","창세기");
			agent.AddDiscoveryCode("19633769","포토시 은산");
			agent.AddDiscoveryCode("20059823","침 왕족의 황금 장식");
			agent.AddDiscoveryCode("16413302","거문고새");
			agent.AddDiscoveryCode("17052383","정령의 가면");
			agent.AddDiscoveryCode("15385760","쿠페의 목창");
			agent.AddDiscoveryCode("18593696","쿠스코");
			agent.AddDiscoveryCode("16977197","웨이스키보석나비");
			agent.AddDiscoveryCode("13080056","빛나는 별");
			agent.AddDiscoveryCode("13004870","수중무지개");
			agent.AddDiscoveryCode("15235388","치나라트불상");
			agent.AddDiscoveryCode("11588867","마젤란 해협");
			agent.AddDiscoveryCode("11075096","재규어전사의 가면");
			agent.AddDiscoveryCode("6889742","사자");
			agent.AddDiscoveryCode("6626591","봉고");
			agent.AddDiscoveryCode("6614060","난쟁이하마");
			agent.AddDiscoveryCode("9496190","독개구리");
			agent.AddDiscoveryCode("3117911","롱기누스의 창");
			agent.AddDiscoveryCode("2077838","소크라테스의 독배");
			agent.AddDiscoveryCode("6213068","그린바질리스크");
			agent.AddDiscoveryCode("18606227","후마나 평원");
			agent.AddDiscoveryCode("17002259","울루루");
			agent.AddDiscoveryCode("12328196","멕시코 만류");
			agent.AddDiscoveryCode("12315665","등에 가시달린 드래곤의 뼈");
			agent.AddDiscoveryCode("12729188","태양의 돌");
			agent.AddDiscoveryCode("15147671","석가모니의 사리");
			agent.AddDiscoveryCode("260843","트로이 고고학지구");
			agent.AddDiscoveryCode("18631289","황제콧수염원숭이");
			agent.AddDiscoveryCode("12528692","키리프스모르포");
			agent.AddDiscoveryCode("13455986","나가 위의 부처");
			agent.AddDiscoveryCode("12340727","플라티나투구벌레");
			agent.AddDiscoveryCode("11275592","재규어의 눈동자");
			agent.AddDiscoveryCode("10097678","유리로 된 향수병");
			agent.AddDiscoveryCode("12303134","헤라클레스 풍뎅이");
			agent.AddDiscoveryCode("3180566","태양의 배");
			agent.AddDiscoveryCode("2102900","스키피오의 투구");
			agent.AddDiscoveryCode("2140493","이집트 평화교섭 문서");
			agent.AddDiscoveryCode("2215679","히타이트 평화교섭 문서");
			agent.AddDiscoveryCode("3155504","요루바왕국의 신관의 가면");
			agent.AddDiscoveryCode("16651391","스룹바벨의 점토판");
			agent.AddDiscoveryCode("15047423","구즈리");
			agent.AddDiscoveryCode("15360698","라파누이");
			agent.AddDiscoveryCode("13142711","가죽날개원숭이");
			agent.AddDiscoveryCode("10197926","마인엔겔");
			agent.AddDiscoveryCode("3168035","응게워상");
			agent.AddDiscoveryCode("2203148","함무라비법전");
			agent.AddDiscoveryCode("15736628","주머니늑대");
			agent.AddDiscoveryCode("17127569","극락조");
			agent.AddDiscoveryCode("15448415","고대의 암각화");
			agent.AddDiscoveryCode("13054994","마닉브룽");
			agent.AddDiscoveryCode("5899793","사탕벌새");
			agent.AddDiscoveryCode("14897051","말코손바닥사슴");
			agent.AddDiscoveryCode("2178086","프리아모스왕의 보물");
			agent.AddDiscoveryCode("15673973","타스마니아데빌");
			agent.AddDiscoveryCode("17102507","남방화식조");
			agent.AddDiscoveryCode("15335636","드레이크 해협");
			agent.AddDiscoveryCode("12854498","말레이곰");
			agent.AddDiscoveryCode("12754250","코카서스장수풍뎅이");
			agent.AddDiscoveryCode("9897182","라오콘");
			agent.AddDiscoveryCode("6639122","폿사");
			agent.AddDiscoveryCode("15724097","캥거루");
			agent.AddDiscoveryCode("17089976","아벨람민족의 장신구");
			agent.AddDiscoveryCode("17064914","바히네모전사의 방패");
			agent.AddDiscoveryCode("12829436","얼룩명주나비");
			agent.AddDiscoveryCode("10323236","퓨마");
			agent.AddDiscoveryCode("5874731","극락 비두아");
			agent.AddDiscoveryCode("6902273","인도가비알");
			agent.AddDiscoveryCode("12892091","빈사의 갈리아인");
			agent.AddDiscoveryCode("5887262","금강앵무");
			agent.AddDiscoveryCode("20385629","총알개미");
			agent.AddDiscoveryCode("19784141","티티카카호");
			agent.AddDiscoveryCode("11050034","큰개미핥기");
			agent.AddDiscoveryCode("12516161","보라빛 금강앵무");
			agent.AddDiscoveryCode("6914804","치타");
			agent.AddDiscoveryCode("2115431","아틀란티스의 보물");
			agent.AddDiscoveryCode("20548532","네바도 파리아카카");
			agent.AddDiscoveryCode("20147540","다니엘서 보유");
			agent.AddDiscoveryCode("17929553","악어머리뿔매미");
			agent.AddDiscoveryCode("18217766","칩차민족의 황금의상");
			agent.AddDiscoveryCode("11613929","가위꼬리솔딱새");
			agent.AddDiscoveryCode("12039983","춤추는 불꽃");
			agent.AddDiscoveryCode("2090369","순금의 작은상자");
			agent.AddDiscoveryCode("15185264","블루 플레임");
			agent.AddDiscoveryCode("19771610","타티오 간헐천군");
			agent.AddDiscoveryCode("10385891","미스테카의 귀걸이");
			agent.AddDiscoveryCode("14909582","테오티와칸의 부장품");
			agent.AddDiscoveryCode("12177824","시우코아틀상");
			agent.AddDiscoveryCode("11952266","쿠크르칸상");
			agent.AddDiscoveryCode("13794323","마르산맥");
			agent.AddDiscoveryCode("12741719","주머니쥐");
			agent.AddDiscoveryCode("12102638","발톱달린 거대한 짐승의 뼈");
			agent.AddDiscoveryCode("11300654","비취잔");
			// 소코트라 here (8781923) is one of two entries with this exact name. The other, 9834527,
			// sits among the port towns further down. The names match character for character, so
			// the code is what separates them, and editing one leaves the other unchanged.
			agent.AddDiscoveryCode("8781923","소코트라");
			agent.AddDiscoveryCode("837269","미라");
			agent.AddDiscoveryCode("13781792","칸페체 만");
			agent.AddDiscoveryCode("19257839","흑고니");
			agent.AddDiscoveryCode("17265410","방탕한 아들의 주연");
			agent.AddDiscoveryCode("17240348","나이로미터");
			agent.AddDiscoveryCode("12227948","세로뿔 풍뎅이");
			agent.AddDiscoveryCode("11902142","아이스 블루");
			agent.AddDiscoveryCode("11563805","목이 긴 도마뱀의 뼈");
			agent.AddDiscoveryCode("13242959","채색된 토기");
			agent.AddDiscoveryCode("11112689","발데스 반도");
			agent.AddDiscoveryCode("11939735","시계풀");
			agent.AddDiscoveryCode("18744068","말레세르비아");
			agent.AddDiscoveryCode("15298043","테피토쿠라");
			agent.AddDiscoveryCode("18919502","제사용 금세공");
			agent.AddDiscoveryCode("16952135","박쥐란");
			agent.AddDiscoveryCode("15774221","호랑뱀");
			agent.AddDiscoveryCode("19683893","다리엔 산맥");
			agent.AddDiscoveryCode("19069874","수정의 물주전자");
			agent.AddDiscoveryCode("19057343","페니키아의 유리단지");
			agent.AddDiscoveryCode("16563674","모닝턴 섬");
			agent.AddDiscoveryCode("15611318","주머니개미핥기");
			agent.AddDiscoveryCode("16338116","무지개진홍앵무");
			agent.AddDiscoveryCode("17027321","신상이 있는 대좌");
			agent.AddDiscoveryCode("15435884","클랩스틱");
			agent.AddDiscoveryCode("15373229","고대의 부메랑");
			agent.AddDiscoveryCode("19571114","테우안테펙 만");
			agent.AddDiscoveryCode("18719006","자카란다");
			agent.AddDiscoveryCode("18693944","메가스케파스마 에릭트로클라미스");
			agent.AddDiscoveryCode("19984637","도마뱀의 알처럼 생긴 돌");
			agent.AddDiscoveryCode("18305483","금으로 만든 팔");
			agent.AddDiscoveryCode("18192704","은팔찌");
			agent.AddDiscoveryCode("13907102","카리마타 해협");
			agent.AddDiscoveryCode("13856978","순다 해협");
			agent.AddDiscoveryCode("13643951","뿔복");
			agent.AddDiscoveryCode("14420873","법화경");
			agent.AddDiscoveryCode("14408342","유마경");
			agent.AddDiscoveryCode("15573725","호금조");
			agent.AddDiscoveryCode("15523601","와틀");
			agent.AddDiscoveryCode("13994819","반다 해");
			agent.AddDiscoveryCode("19759079","달의 계곡");
			agent.AddDiscoveryCode("18856847","에델바이스");
			agent.AddDiscoveryCode("18505979","은과 루비로 된 귀걸이");
			agent.AddDiscoveryCode("19408211","란손상");
			agent.AddDiscoveryCode("19044812","병사의 군상");
			agent.AddDiscoveryCode("16275461","슬릿 드럼");
			agent.AddDiscoveryCode("19546052","파리냐스 곶");
			agent.AddDiscoveryCode("18769130","칼세올라리아");
			agent.AddDiscoveryCode("18330545","금 머리 장식");
			agent.AddDiscoveryCode("18280421","금잔");
			agent.AddDiscoveryCode("18180173","금팔찌");
			agent.AddDiscoveryCode("19333025","일라");
			agent.AddDiscoveryCode("18957095","조개껍데기");
			agent.AddDiscoveryCode("11313185","의식용 원통잔");
			agent.AddDiscoveryCode("13255490","점토세공의 조각상");
			agent.AddDiscoveryCode("12390851","향로");
			agent.AddDiscoveryCode("10849538","문양없는 화분");
			agent.AddDiscoveryCode("13230428","사각용기");
			// 성모의 제관 is passed here with 3368531 and again with 3356000 in the later mixed
			// stretch. Both calls carry the same name string, so only the codes separate the two
			// entries.
			agent.AddDiscoveryCode("3368531","성모의 제관");
			agent.AddDiscoveryCode("2579078","우샤스상");
			agent.AddDiscoveryCode("11150282","갈리나스 곶");
			agent.AddDiscoveryCode("19696424","부에나벤투라 만");
			agent.AddDiscoveryCode("18443324","보석 장식의 갑주");
			agent.AddDiscoveryCode("18142580","가타멜라타 장군의 기마상");
			agent.AddDiscoveryCode("19470866","에녹서");
			agent.AddDiscoveryCode("19445804","눈모상");
			agent.AddDiscoveryCode("19032281","황금의 가슴 갑옷");
			agent.AddDiscoveryCode("17277941","비스마크 제도");
			agent.AddDiscoveryCode("15887000","그루테아일란트 섬");
			agent.AddDiscoveryCode("16438364","뱀목거북");
			agent.AddDiscoveryCode("17190224","주머니줄무늬다람쥐");
			agent.AddDiscoveryCode("16400771","솔부엉이");
			agent.AddDiscoveryCode("15561194","심홍장미앵무");
			agent.AddDiscoveryCode("16300523","그레빌레아");
			agent.AddDiscoveryCode("18806723","노랑 제비꽃");
			agent.AddDiscoveryCode("18781661","추파추파");
			agent.AddDiscoveryCode("18205235","금 그릇");
			agent.AddDiscoveryCode("18155111","고정핀");
			agent.AddDiscoveryCode("14571245","야자앵무");
			agent.AddDiscoveryCode("14558714","린쎄우스왕나비");
			agent.AddDiscoveryCode("12791843","기라파");
			agent.AddDiscoveryCode("14533652","아이리데스");
			agent.AddDiscoveryCode("15222857","람캄헹대왕의 비문");
			agent.AddDiscoveryCode("13305614","고대 논의 흔적");
			agent.AddDiscoveryCode("10874600","코코강");
			agent.AddDiscoveryCode("12052514","거대한 악어와 같은 뼈");
			agent.AddDiscoveryCode("924986","선사시대벽화");
			agent.AddDiscoveryCode("16513550","스펜서만");
			agent.AddDiscoveryCode("15799283","태즈먼 해");
			agent.AddDiscoveryCode("17177693","반디쿠트");
			agent.AddDiscoveryCode("16425833","주머니고양이");
			agent.AddDiscoveryCode("13130180","도마뱀부치");
			agent.AddDiscoveryCode("12065045","캐피바라");
			agent.AddDiscoveryCode("11927204","오색청해 잉꼬");
			agent.AddDiscoveryCode("12553754","매머리잉꼬");
			agent.AddDiscoveryCode("15009830","플로레스 해");
			agent.AddDiscoveryCode("11638991","우즈마키타테하 나비");
			agent.AddDiscoveryCode("11889611","카스리타테하 나비");
			agent.AddDiscoveryCode("12403382","뿔매미");
			agent.AddDiscoveryCode("4333418","상감세공갑옷");
			agent.AddDiscoveryCode("15473477","돌도끼");
			agent.AddDiscoveryCode("12779312","오각뿔장수풍뎅이");
			agent.AddDiscoveryCode("8857109","오렌지강");
			agent.AddDiscoveryCode("5072747","반룡반어뼈");
			agent.AddDiscoveryCode("3431186","승리");
			agent.AddDiscoveryCode("1163075","인더스식 인장");
			// Animals, relics, jewellery and books keep alternating in this stretch, such as 인도영양
			// between an Indus seal and a gold amulet. As in the first stretch, the order here has
			// no meaning to this method beyond the order of calls.
			agent.AddDiscoveryCode("6363440","인도영양");
			agent.AddDiscoveryCode("4107860","금으로 상감세공한 부적");
			agent.AddDiscoveryCode("4045205","귀부인의 드레스");
			agent.AddDiscoveryCode("18380669","아라베스크의 물통");
			agent.AddDiscoveryCode("17328065","식충식물");
			agent.AddDiscoveryCode("16049903","빙하");
			agent.AddDiscoveryCode("14734148","성녀 베로니카");
			agent.AddDiscoveryCode("16526081","에어 반도");
			agent.AddDiscoveryCode("16475957","플랜티만");
			agent.AddDiscoveryCode("17165162","투구도마뱀");
			agent.AddDiscoveryCode("15511070","물고기 모양의 돌");
			agent.AddDiscoveryCode("14132660","방카 섬");
			agent.AddDiscoveryCode("15022361","아라푸라 해");
			agent.AddDiscoveryCode("13894571","자바 해");
			agent.AddDiscoveryCode("12879560","반텐");
			agent.AddDiscoveryCode("14646431","물사슴");
			agent.AddDiscoveryCode("14621369","도르");
			agent.AddDiscoveryCode("14984768","안경비단제비나비");
			agent.AddDiscoveryCode("13192835","토레니아");
			agent.AddDiscoveryCode("13343207","채문물항아리");
			agent.AddDiscoveryCode("12127700","메소아메리카 제기");
			agent.AddDiscoveryCode("11125220","흰색 문양의 토기");
			agent.AddDiscoveryCode("11212937","요크");
			agent.AddDiscoveryCode("11964797","부조장식의 화분");
			agent.AddDiscoveryCode("10862069","고무 볼");
			agent.AddDiscoveryCode("11989859","삼각용기");
			agent.AddDiscoveryCode("8969888","키프로스");
			agent.AddDiscoveryCode("4145453","대리석 남성상");
			agent.AddDiscoveryCode("4157984","대리석 여성상");
			agent.AddDiscoveryCode("12466037","뿔개구리");
			agent.AddDiscoveryCode("11137751","타란튤라");
			agent.AddDiscoveryCode("12453506","카틀레야");
			agent.AddDiscoveryCode("10373360","거대한 물고기와 같은 돌");
			agent.AddDiscoveryCode("8744330","상투메섬");
			agent.AddDiscoveryCode("874862","상감청동기");
			agent.AddDiscoveryCode("19596176","과야킬 만");
			agent.AddDiscoveryCode("18493448","맘루크의 커틀러스");
			agent.AddDiscoveryCode("13167773","날개구리");
			agent.AddDiscoveryCode("12478568","왕수달");
			agent.AddDiscoveryCode("12152762","빨간다리거북");
			agent.AddDiscoveryCode("12165293","매리골드");
			agent.AddDiscoveryCode("824738","무지개색 벽돌");
			agent.AddDiscoveryCode("7152893","아귀");
			agent.AddDiscoveryCode("2391113","라의 눈");
			agent.AddDiscoveryCode("6325847","아라비아오릭스");
			agent.AddDiscoveryCode("17014790","와시쿠쿠의 제례용토기");
			agent.AddDiscoveryCode("12415913","산호르헤 만");
			agent.AddDiscoveryCode("12115169","산마티아스 만");
			agent.AddDiscoveryCode("8556365","나일강");
			agent.AddDiscoveryCode("3443717","실락원");
			agent.AddDiscoveryCode("15623849","주머니두더지");
			agent.AddDiscoveryCode("12353258","코로린데시로 나비");
			agent.AddDiscoveryCode("2403644","바스테트상");
			agent.AddDiscoveryCode("6739370","코뿔소");
			agent.AddDiscoveryCode("17340596","끈끈이주걱");
			agent.AddDiscoveryCode("15861938","티위");
			agent.AddDiscoveryCode("14684024","술루 해");
			agent.AddDiscoveryCode("13581296","긴팔원숭이");
			agent.AddDiscoveryCode("11551274","레아");
			agent.AddDiscoveryCode("11914673","거미원숭이");
			agent.AddDiscoveryCode("686897","금장신구");
			agent.AddDiscoveryCode("4120391","금장갑옷");
			agent.AddDiscoveryCode("1112951","은장신구");
			agent.AddDiscoveryCode("12440975","붉은눈 청개구리");
			agent.AddDiscoveryCode("12077576","달리아");
			agent.AddDiscoveryCode("11651522","살쾡이");
			agent.AddDiscoveryCode("3418655","스키피오전의 태피스트리");
			agent.AddDiscoveryCode("3230690","구약성서 태피스트리");
			agent.AddDiscoveryCode("4170515","대리석 조각타일");
			agent.AddDiscoveryCode("7052645","맹독의 바다뱀");
			agent.AddDiscoveryCode("849800","보석세공 장신구");
			agent.AddDiscoveryCode("1050296","원통인장");
			agent.AddDiscoveryCode("4446197","은장갑옷");
			agent.AddDiscoveryCode("7027583","나사조개");
			agent.AddDiscoveryCode("6401033","톰슨가젤");
			agent.AddDiscoveryCode("4095329","금실로 수놓은 태피스트리");
			agent.AddDiscoveryCode("937517","설형문자 석판");
			agent.AddDiscoveryCode("4183046","대리석 테이블");
			agent.AddDiscoveryCode("17303003","곰치");
			agent.AddDiscoveryCode("12428444","캥거루쥐");
			agent.AddDiscoveryCode("2704388","헤파이스토스상");
			agent.AddDiscoveryCode("2691857","헤스티아상");
			agent.AddDiscoveryCode("950048","설형문자점토판");
			agent.AddDiscoveryCode("7115300","소라고둥");
			agent.AddDiscoveryCode("6388502","자칼");
			agent.AddDiscoveryCode("4496321","제사용 단검");
			agent.AddDiscoveryCode("1388633","팔랑크스의 창");
			agent.AddDiscoveryCode("6375971","임팔라");
			agent.AddDiscoveryCode("4558976","페르시아풍의 단지");
			agent.AddDiscoveryCode("4521383","청동남성상");
			agent.AddDiscoveryCode("4533914","청동여성상");
			agent.AddDiscoveryCode("6012572","날쥐");
			agent.AddDiscoveryCode("4508852","줄루 장신구");
			agent.AddDiscoveryCode("1200668","철무기류");
			agent.AddDiscoveryCode("4132922","녹슨 보검");
			agent.AddDiscoveryCode("2366051","고대 제단");
			agent.AddDiscoveryCode("461339","고대 깔개");
			agent.AddDiscoveryCode("5360960","아이리스");
			agent.AddDiscoveryCode("486401","고대 도기");
			agent.AddDiscoveryCode("5448677","튤립");
			agent.AddDiscoveryCode("5335898","스노드롭");
			agent.AddDiscoveryCode("5097809","식물모양의 돌");
			agent.AddDiscoveryCode("5260712","마가목");
			agent.AddDiscoveryCode("12378320","포인세티아");
			agent.AddDiscoveryCode("6025103","담비");
			agent.AddDiscoveryCode("473870","고대 농기구");
			agent.AddDiscoveryCode("5273243","마돈나 백합");
			// This second 성모의 제관 (3356000) is followed at once by the second of the three 수태고지
			// entries (3393593). Both reuse names registered earlier under other codes. The
			// adjacent calls are independent, and each sends its own code with a name that is not
			// unique in the table.
			agent.AddDiscoveryCode("3356000","성모의 제관");
			agent.AddDiscoveryCode("3393593","수태고지");
			agent.AddDiscoveryCode("1037765","오벨리스크");
			agent.AddDiscoveryCode("1426226","황금관");
			agent.AddDiscoveryCode("7165424","자카스펭귄");
			agent.AddDiscoveryCode("436277","고대 금그릇");
			agent.AddDiscoveryCode("4483790","작은 보석상자");
			agent.AddDiscoveryCode("1438757","황금부장품");
			agent.AddDiscoveryCode("611711","고대 은그릇");
			agent.AddDiscoveryCode("6676715","멧돼지");
			agent.AddDiscoveryCode("1238261","청동무기류");
			agent.AddDiscoveryCode("1138013","이집트문자의 석판");
			agent.AddDiscoveryCode("7127831","쏠배감펭");
			agent.AddDiscoveryCode("511463","고대 레바논의 삼나무");
			agent.AddDiscoveryCode("6338378","얼룩말");
			agent.AddDiscoveryCode("5586518","독 전갈");
			agent.AddDiscoveryCode("5060216","두발달린 도마뱀뼈");
			agent.AddDiscoveryCode("4082798","금색물병");
			agent.AddDiscoveryCode("4345949","설화석고의 꽃병");
			agent.AddDiscoveryCode("574118","고대 인도 은화");
			agent.AddDiscoveryCode("862331","사자의 서");
			agent.AddDiscoveryCode("1062827","유리장신구");
			agent.AddDiscoveryCode("1150544","이집트의 벽화");
			agent.AddDiscoveryCode("6000041","금 두더지");
			agent.AddDiscoveryCode("523994","고대 로마 시민의 방패");
			agent.AddDiscoveryCode("5711828","펠리칸");
			agent.AddDiscoveryCode("5035154","고둥모양의 돌");
			// 누, 1 syllable, is passed with code 6651653 like any longer name. The method imposes
			// no rule on name length or content, so a name can be a single Hangul syllable.
			agent.AddDiscoveryCode("6651653","누");
			agent.AddDiscoveryCode("5135402","이상한 화석");
			agent.AddDiscoveryCode("2679326","헤르메스상");
			agent.AddDiscoveryCode("2491361","아테나상");
			agent.AddDiscoveryCode("1288385","켈트 신상");
			agent.AddDiscoveryCode("423746","고대 그리스의 단지");
			agent.AddDiscoveryCode("887393","석관");
			agent.AddDiscoveryCode("7015052","나비고기");
			agent.AddDiscoveryCode("1213199","청동기");
			agent.AddDiscoveryCode("6313316","스라소니");
			agent.AddDiscoveryCode("6062696","바위너구리");
			agent.AddDiscoveryCode("5110340","신발밑창처럼 생긴 벌레돌");
			agent.AddDiscoveryCode("5022623","거대한 알 모양의 돌");
			agent.AddDiscoveryCode("774614","룬문자석비");
			agent.AddDiscoveryCode("7040114","돌고래");
			agent.AddDiscoveryCode("6112820","페렛");
			agent.AddDiscoveryCode("5348429","시클라멘");
			agent.AddDiscoveryCode("636773","고대커피");
			agent.AddDiscoveryCode("1188137","채문토기");
			agent.AddDiscoveryCode("6689246","물소");
			agent.AddDiscoveryCode("3518903","이콘");
			agent.AddDiscoveryCode("649304","골각기");
			agent.AddDiscoveryCode("6714308","순록");
			agent.AddDiscoveryCode("6426095","하이에나");
			agent.AddDiscoveryCode("5987510","골든햄스터");
			agent.AddDiscoveryCode("1300916","켈트장신구");
			agent.AddDiscoveryCode("1012703","양피지 고문서");
			agent.AddDiscoveryCode("4308356","부조의 단지");
			agent.AddDiscoveryCode("7140362","쓸종개");
			agent.AddDiscoveryCode("8669144","보니파시오 해협");
			agent.AddDiscoveryCode("8593958","로카곶");
			agent.AddDiscoveryCode("8644082","몰타섬");
			agent.AddDiscoveryCode("1351040","토기");
			agent.AddDiscoveryCode("5298305","벚나무");
			agent.AddDiscoveryCode("4195577","도금이 벗겨진 목걸이");
			agent.AddDiscoveryCode("912455","선사시대 모닥불의 흔적");
			agent.AddDiscoveryCode("5323367","수선화");
			agent.AddDiscoveryCode("4295825","부서진 브로치");
			agent.AddDiscoveryCode("599180","고대석재");
			agent.AddDiscoveryCode("536525","고대 부장품");
			agent.AddDiscoveryCode("7102769","산호");
			agent.AddDiscoveryCode("6050165","레밍");
			agent.AddDiscoveryCode("899924","석기");
			agent.AddDiscoveryCode("1376102","파피루스의 두루마리본");
			agent.AddDiscoveryCode("549056","고대 은화");
			agent.AddDiscoveryCode("448808","고대 금화");
			agent.AddDiscoveryCode("661835","그리스 문자의 석판");
			agent.AddDiscoveryCode("6964928","가시복");
			agent.AddDiscoveryCode("6275723","바바리양");
			agent.AddDiscoveryCode("6350909","오소리");
			agent.AddDiscoveryCode("5699297","백조");
			agent.AddDiscoveryCode("5310836","보리자나무");
			agent.AddDiscoveryCode("624242","고대인의 뼈");
			agent.AddDiscoveryCode("1175606","조가비화폐");
			agent.AddDiscoveryCode("6250661","무플롱양");
			agent.AddDiscoveryCode("5373491","안개꽃");
			agent.AddDiscoveryCode("5423615","카네이션");
			agent.AddDiscoveryCode("586649","고대목재");
			agent.AddDiscoveryCode("6664184","단봉낙타");
			agent.AddDiscoveryCode("5411084","자작나무");
			agent.AddDiscoveryCode("5248181","데이지");
			agent.AddDiscoveryCode("1225730","청동기파편");
			agent.AddDiscoveryCode("812207","목관");
			agent.AddDiscoveryCode("7077707","보배고둥");
			agent.AddDiscoveryCode("6300785","붉은사슴");
			agent.AddDiscoveryCode("5949917","거대한 두꺼비");
			agent.AddDiscoveryCode("5398553","유럽 단풍나무");
			agent.AddDiscoveryCode("498932","고대 돌절구");
			agent.AddDiscoveryCode("1075358","유리조각");
			agent.AddDiscoveryCode("561587","고대 의복");
			agent.AddDiscoveryCode("411215","가축뼈");
			agent.AddDiscoveryCode("16200275","제사용의 가면");
			agent.AddDiscoveryCode("1476350","고대 마구");
			agent.AddDiscoveryCode("6513812","침팬지");
			agent.AddDiscoveryCode("9370880","파인제도");
			agent.AddDiscoveryCode("9333287","코스멜섬");
			agent.AddDiscoveryCode("9233039","안다만제도");
			agent.AddDiscoveryCode("2741981","니아메상");
			agent.AddDiscoveryCode("12992339","와레루 단마타");
			agent.AddDiscoveryCode("18894440","황금원반");
			agent.AddDiscoveryCode("4709348","숨겨진 보물");
			agent.AddDiscoveryCode("17252879","폼페이의 빵");
			agent.AddDiscoveryCode("13405862","장식된 두개골");
			agent.AddDiscoveryCode("13418393","모자이크 원반");
			agent.AddDiscoveryCode("4671755","상아의 여신상");
			agent.AddDiscoveryCode("19708955","옥시덴탈 산맥");
			agent.AddDiscoveryCode("12979808","콰우테목의 창");
			agent.AddDiscoveryCode("9383411","포크해협");
			agent.AddDiscoveryCode("6463688","망토개코원숭이");
			agent.AddDiscoveryCode("2792105","보살상");
			agent.AddDiscoveryCode("2804636","불교경전");
			agent.AddDiscoveryCode("12816905","제왕매미");
			agent.AddDiscoveryCode("14959706","중론");
			agent.AddDiscoveryCode("13606358","아마존강 돌고래");
			agent.AddDiscoveryCode("15210326","구멍뚫린 두개골");
			agent.AddDiscoveryCode("11977328","아챠");
			agent.AddDiscoveryCode("3694337","상아의 성궤");
			agent.AddDiscoveryCode("14395811","화엄경");
			agent.AddDiscoveryCode("4784534","터키석부적");
			agent.AddDiscoveryCode("3656744","모세");
			agent.AddDiscoveryCode("1488881","고대 짐차");
			agent.AddDiscoveryCode("11538743","새같은 도마뱀의 뼈");
			agent.AddDiscoveryCode("19646300","아수에로 반도");
			agent.AddDiscoveryCode("19997168","두 발 달린 작은 도마뱀의 뼈");
			agent.AddDiscoveryCode("19320494","의식용 토기");
			agent.AddDiscoveryCode("19295432","의식용 술잔");
			agent.AddDiscoveryCode("14082536","첸드라와시 만");
			agent.AddDiscoveryCode("12365789","우이칠로포치틀리상");
			agent.AddDiscoveryCode("17917022","타이탄 하늘소");
			agent.AddDiscoveryCode("16325585","카구");
			agent.AddDiscoveryCode("17077445","전사의 머리장식");
			agent.AddDiscoveryCode("14070005","베라우 만");
			agent.AddDiscoveryCode("13944695","마카사르 해협");
			agent.AddDiscoveryCode("6451157","땅돼지");
			agent.AddDiscoveryCode("3782054","엘렉티온의 소녀상");
			agent.AddDiscoveryCode("7265672","대모");
			// The third and last 수태고지 (3907364) is passed here. Together with 3406124 and 3393593,
			// three codes share this one name string, and 마리아의 수태고지 is a separate, longer name.
			agent.AddDiscoveryCode("3907364","수태고지");
			agent.AddDiscoveryCode("3105380","하누만상");
			agent.AddDiscoveryCode("3932426","톨레도풍경");
			agent.AddDiscoveryCode("16225337","고하우 롱고 롱고");
			agent.AddDiscoveryCode("3894833","세례자 요한");
			agent.AddDiscoveryCode("6877211","기린");
			agent.AddDiscoveryCode("4897313","경옥");
			agent.AddDiscoveryCode("7328327","풍선장어");
			agent.AddDiscoveryCode("2992601","범자의 두루마리");
			agent.AddDiscoveryCode("3869771","성모자와 아기성요한");
			// Names made of colour words, such as 짙은 홍색 and 콘플라워 블루 just below, are entries in
			// their own right. 콘플라워 블루 (4947437) and the plant 콘플라워 (5436146) registered much
			// earlier have different names and codes. This method treats the shared word as
			// nothing more than part of two separate strings.
			agent.AddDiscoveryCode("4972499","블루 다이아몬드");
			agent.AddDiscoveryCode("4959968","핑크 다이아몬드");
			agent.AddDiscoveryCode("4922375","노랑색 다이아몬드");
			agent.AddDiscoveryCode("4934906","짙은 홍색");
			agent.AddDiscoveryCode("4947437","콘플라워 블루");
			agent.AddDiscoveryCode("2153024","죽음의 도시");
			// From here to the 포르투 entry the names are port towns. They run through India and
			// Arabia, East and West Africa, the Mediterranean and the Baltic and North Sea coasts.
			// Several share a base name with an earlier geography entry under a different code: 실론
			// (7867160) against 실론섬 (9207977), and 자메이카 further on against 자메이카섬. The base name is
			// shared, but the strings and codes differ, and this method never links a port to the
			// island or sea it lies in.
			agent.AddDiscoveryCode("8180435","캘리컷");
			agent.AddDiscoveryCode("8192966","캘커타");
			agent.AddDiscoveryCode("7867160","실론");
			agent.AddDiscoveryCode("8355869","퐁디셰리");
			agent.AddDiscoveryCode("7553885","마술리파탐");
			agent.AddDiscoveryCode("7353389","고어");
			agent.AddDiscoveryCode("8218028","코친");
			agent.AddDiscoveryCode("7416044","디우");
			agent.AddDiscoveryCode("8418524","호르무즈");
			agent.AddDiscoveryCode("7629071","무스카트");
			agent.AddDiscoveryCode("7654133","바스라");
			agent.AddDiscoveryCode("9847058","제다");
			agent.AddDiscoveryCode("10072616","도파르");
			agent.AddDiscoveryCode("7879691","아덴");
			agent.AddDiscoveryCode("7541354","마사와");
			agent.AddDiscoveryCode("7817036","수에즈");
			agent.AddDiscoveryCode("10085147","세이라");
			// This 소코트라 (9834527) sits among the ports, while the earlier 소코트라 uses 8781923. The
			// next entry, 아조레스 (10122740), has a geography counterpart 아조레스제도 (8844578). Only the
			// codes relate these calls, and this method does no matching between them.
			agent.AddDiscoveryCode("9834527","소코트라");
			agent.AddDiscoveryCode("10122740","아조레스");
			agent.AddDiscoveryCode("8243090","타마타브");
			agent.AddDiscoveryCode("7791974","세인트조지스");
			agent.AddDiscoveryCode("7804505","소팔라");
			agent.AddDiscoveryCode("10060085","말린디");
			agent.AddDiscoveryCode("7591478","모잠비크");
			agent.AddDiscoveryCode("9821996","킬와");
			agent.AddDiscoveryCode("8055125","잔지바르");
			agent.AddDiscoveryCode("9809465","나탈");
			agent.AddDiscoveryCode("7578947","모가디슈");
			agent.AddDiscoveryCode("8205497","케이프타운");
			agent.AddDiscoveryCode("9746810","벵겔라");
			agent.AddDiscoveryCode("7478699","루안다");
			agent.AddDiscoveryCode("7854629","시에라리온");
			agent.AddDiscoveryCode("7604009","몸바사");
			agent.AddDiscoveryCode("7754381","상투메");
			agent.AddDiscoveryCode("8092718","카보베르데");
			agent.AddDiscoveryCode("10035023","두알라");
			agent.AddDiscoveryCode("7904753","아비장");
			agent.AddDiscoveryCode("8080187","카리비브");
			agent.AddDiscoveryCode("10047554","베냉");
			agent.AddDiscoveryCode("7892222","아르긴");
			// The port list continues with Mediterranean, Black Sea, Baltic and Atlantic European
			// towns from 이스탄불 onward. Like the rest of the table, these calls are unsorted by
			// code; codes here range from the seven-million to the ten-million mark. The order
			// does not matter to this method beyond the order in which the calls run.
			agent.AddDiscoveryCode("8030063","이스탄불");
			agent.AddDiscoveryCode("7942346","알렉산드리아");
			agent.AddDiscoveryCode("8117780","카이로");
			agent.AddDiscoveryCode("7829567","스톡홀름");
			agent.AddDiscoveryCode("8268152","트레비존드");
			agent.AddDiscoveryCode("8130311","카파");
			agent.AddDiscoveryCode("7691726","베르겐");
			agent.AddDiscoveryCode("7704257","베이루트");
			agent.AddDiscoveryCode("10022492","세바스토폴");
			agent.AddDiscoveryCode("7954877","알제");
			agent.AddDiscoveryCode("8230559","코펜하겐");
			agent.AddDiscoveryCode("9796934","오데사");
			agent.AddDiscoveryCode("7491230","리가");
			agent.AddDiscoveryCode("10009961","비스뷔");
			agent.AddDiscoveryCode("8017532","오슬로");
			agent.AddDiscoveryCode("8255621","튀니스");
			agent.AddDiscoveryCode("9759341","단치히");
			agent.AddDiscoveryCode("7992470","야파");
			agent.AddDiscoveryCode("8293214","트리폴리");
			agent.AddDiscoveryCode("8318276","파마구스타");
			agent.AddDiscoveryCode("7917284","아테네");
			agent.AddDiscoveryCode("7466168","뤼베크");
			agent.AddDiscoveryCode("7766912","세비야");
			agent.AddDiscoveryCode("7503761","리스본");
			agent.AddDiscoveryCode("7679195","베네치아");
			agent.AddDiscoveryCode("7729319","사사리");
			agent.AddDiscoveryCode("7528823","마르세이유");
			agent.AddDiscoveryCode("8005001","에딘버러");
			agent.AddDiscoveryCode("7365920","나폴리");
			agent.AddDiscoveryCode("8155373","칼리아리");
			agent.AddDiscoveryCode("7967408","암스테르담");
			agent.AddDiscoveryCode("8105249","카사블랑카");
			agent.AddDiscoveryCode("7453637","런던");
			agent.AddDiscoveryCode("7441106","라스팔마스");
			agent.AddDiscoveryCode("8431055","히혼");
			agent.AddDiscoveryCode("7516292","마데이라");
			agent.AddDiscoveryCode("7390982","더블린");
			agent.AddDiscoveryCode("7929815","안코나");
			agent.AddDiscoveryCode("8042594","자다르");
			agent.AddDiscoveryCode("8368400","플리머스");
			agent.AddDiscoveryCode("7741850","살로니카");
			agent.AddDiscoveryCode("9771872","벵가지");
			agent.AddDiscoveryCode("7616540","몽펠리에");
			agent.AddDiscoveryCode("7716788","보르도");
			agent.AddDiscoveryCode("7340858","간디아");
			agent.AddDiscoveryCode("8280683","트리에스테");
			agent.AddDiscoveryCode("8167904","칼비");
			agent.AddDiscoveryCode("8305745","파루");
			agent.AddDiscoveryCode("7842098","시라쿠사");
			agent.AddDiscoveryCode("7979939","앤트워프");
			agent.AddDiscoveryCode("7403513","도버");
			agent.AddDiscoveryCode("8405993","헤르데르");
			agent.AddDiscoveryCode("8067656","제노바");
			agent.AddDiscoveryCode("8393462","함부르크");
			agent.AddDiscoveryCode("9997430","브레멘");
			agent.AddDiscoveryCode("7641602","바르셀로나");
			agent.AddDiscoveryCode("9784403","그로닝겐");
			agent.AddDiscoveryCode("8380931","피사");
			agent.AddDiscoveryCode("7666664","발렌시아");
			agent.AddDiscoveryCode("7378451","낭트");
			agent.AddDiscoveryCode("7428575","라구사");
			agent.AddDiscoveryCode("8330807","팔마");
			agent.AddDiscoveryCode("8142842","칼레");
			agent.AddDiscoveryCode("7779443","세우타");
			agent.AddDiscoveryCode("7566416","말라가");
			agent.AddDiscoveryCode("8343338","포르투");
			// A single peninsula entry, 이스트라 반도, sits between two runs of port towns. It uses the
			// same call as the ports around it, so nothing in this method marks it as a different
			// kind of entry from its neighbours.
			agent.AddDiscoveryCode("20510939","이스트라 반도");
			// A second port run starts here, first with towns such as 왕가누이 and 호바트, then from 마닐라
			// onward with towns across the islands and mainland of Southeast Asia. Names such as
			// 테르나테 and 말라카 match the start of earlier geography entries (테르나테  섬, 말라카 해협) but are
			// separate strings with their own codes.
			agent.AddDiscoveryCode("15974717","왕가누이");
			agent.AddDiscoveryCode("15962186","호바트");
			agent.AddDiscoveryCode("17152631","핀자라");
			agent.AddDiscoveryCode("17140100","쿠가리");
			agent.AddDiscoveryCode("14220377","마닐라");
			agent.AddDiscoveryCode("15949655","카카두");
			agent.AddDiscoveryCode("14245439","다바오");
			agent.AddDiscoveryCode("14270501","잠비");
			agent.AddDiscoveryCode("14182784","테르나테");
			agent.AddDiscoveryCode("14170253","암보이나");
			agent.AddDiscoveryCode("12578816","룬");
			agent.AddDiscoveryCode("14283032","홀로");
			agent.AddDiscoveryCode("12591347","마카사르");
			agent.AddDiscoveryCode("14195315","로프부리");
			agent.AddDiscoveryCode("14232908","쿠칭");
			agent.AddDiscoveryCode("12654002","파타니");
			agent.AddDiscoveryCode("14207846","브루나이");
			agent.AddDiscoveryCode("12641471","지아딘");
			agent.AddDiscoveryCode("12628940","반자르마신");
			agent.AddDiscoveryCode("12603878","수라바야");
			agent.AddDiscoveryCode("14257970","딜리");
			agent.AddDiscoveryCode("12679064","팔렘방");
			agent.AddDiscoveryCode("12666533","말라카");
			agent.AddDiscoveryCode("12616409","자카르타");
			agent.AddDiscoveryCode("12704126","페구");
			// The ports from 아카풀코 onward lie on the Pacific and Atlantic coasts of the Americas,
			// followed by Caribbean ports and finally 카우아이. Several share a base name with earlier
			// geography entries under different codes: 파나마 (19884389) with 파나마 만 and 파나마 지협, 마라카이보
			// with 마라카이보 호, 산안토니오 with 산안토니오 곶, and 자메이카 with 자메이카섬.
			agent.AddDiscoveryCode("19909451","아카풀코");
			agent.AddDiscoveryCode("19896920","과테말라");
			agent.AddDiscoveryCode("19884389","파나마");
			agent.AddDiscoveryCode("12691595","아체");
			agent.AddDiscoveryCode("19871858","툼베스");
			agent.AddDiscoveryCode("19859327","람바예케");
			agent.AddDiscoveryCode("10486139","산안토니오");
			agent.AddDiscoveryCode("10473608","부에노스아이레스");
			agent.AddDiscoveryCode("10461077","리우데자네이루");
			agent.AddDiscoveryCode("10448546","바이아");
			agent.AddDiscoveryCode("19846796","리마");
			agent.AddDiscoveryCode("19834265","코피아포");
			agent.AddDiscoveryCode("10498670","베라크루스");
			agent.AddDiscoveryCode("10511201","메리다");
			agent.AddDiscoveryCode("19821734","발파라이소");
			agent.AddDiscoveryCode("10548794","윌렘스타트");
			agent.AddDiscoveryCode("10561325","페르남부쿠");
			agent.AddDiscoveryCode("10573856","그랜드케이맨");
			agent.AddDiscoveryCode("10523732","포르토벨로");
			agent.AddDiscoveryCode("10586387","카라카스");
			agent.AddDiscoveryCode("10598918","트루히요");
			agent.AddDiscoveryCode("10611449","카옌");
			agent.AddDiscoveryCode("10536263","마라카이보");
			agent.AddDiscoveryCode("8443586","산토도밍고");
			agent.AddDiscoveryCode("8456117","산티아고");
			agent.AddDiscoveryCode("8493710","하바나");
			agent.AddDiscoveryCode("8481179","자메이카");
			agent.AddDiscoveryCode("8468648","산후안");
			agent.AddDiscoveryCode("10135271","나소");
			agent.AddDiscoveryCode("17415782","카우아이");
			// From here to 지중해 청새치 the entries are fish and other sea or river creatures, such as
			// 자이언트갑오징어. They are registered with the same call as everything else. Their codes are
			// scattered between roughly ten and twenty million, so nothing in the code values
			// groups them, and this stretch is grouped only by where it sits in the file.
			agent.AddDiscoveryCode("16012310","붉돔");
			agent.AddDiscoveryCode("14859458","자이언트갑오징어");
			agent.AddDiscoveryCode("14834396","거대도루묵");
			agent.AddDiscoveryCode("13706606","스넠");
			agent.AddDiscoveryCode("10799414","담수복어");
			agent.AddDiscoveryCode("13719137","스트라이퍼");
			agent.AddDiscoveryCode("10185395","나일파치");
			agent.AddDiscoveryCode("19934513","전기메기");
			agent.AddDiscoveryCode("19972106","플레코스토무스");
			agent.AddDiscoveryCode("15987248","바라만디");
			agent.AddDiscoveryCode("14821865","쭉지성대");
			agent.AddDiscoveryCode("13681544","톱가오리");
			agent.AddDiscoveryCode("10699166","유럽메기");
			agent.AddDiscoveryCode("13694075","전기가오리");
			agent.AddDiscoveryCode("13669013","아마존 담수가오리");
			agent.AddDiscoveryCode("10711697","발트해 철갑상어");
			agent.AddDiscoveryCode("17403251","톱상어");
			agent.AddDiscoveryCode("13731668","백상어");
			agent.AddDiscoveryCode("10724228","피라이바");
			agent.AddDiscoveryCode("10736759","블랙아로와나");
			agent.AddDiscoveryCode("10749290","마젤란 쥐노래미");
			agent.AddDiscoveryCode("16024841","붉은개복치");
			agent.AddDiscoveryCode("15999779","레드엠퍼러");
			agent.AddDiscoveryCode("13744199","청상아리");
			agent.AddDiscoveryCode("13656482","킹클립");
			agent.AddDiscoveryCode("10172864","탐바퀴");
			agent.AddDiscoveryCode("10761821","나일아로와나");
			agent.AddDiscoveryCode("13756730","넙치");
			agent.AddDiscoveryCode("10774352","피라피틴가");
			agent.AddDiscoveryCode("10786883","쟈우");
			agent.AddDiscoveryCode("14846927","루리도루묵");
			agent.AddDiscoveryCode("14809334","범프헤드앵무고기");
			agent.AddDiscoveryCode("13769261","큰양놀래기");
			agent.AddDiscoveryCode("10686635","베루가");
			agent.AddDiscoveryCode("10623980","블랙마린");
			agent.AddDiscoveryCode("10636511","블루마린");
			agent.AddDiscoveryCode("10649042","세일피쉬");
			agent.AddDiscoveryCode("10661573","타폰");
			agent.AddDiscoveryCode("10674104","지중해 청새치");
			// From here to 산타마리아호 the names are ships, most ending in 호, with wrecks named by
			// place and 난파선, such as 카네테 난파선 and 아부키르의 난파선. Both forms take the same call. The
			// suffix is part of each name string, and this method does not read it.
			agent.AddDiscoveryCode("16125089","성라파엘호");
			agent.AddDiscoveryCode("16112558","핀슨의 탐험선");
			agent.AddDiscoveryCode("16688984","앙호");
			agent.AddDiscoveryCode("16676453","바르바리고의 무역선");
			agent.AddDiscoveryCode("19145060","카네테 난파선");
			agent.AddDiscoveryCode("17478437","비테레오호");
			agent.AddDiscoveryCode("20636249","사르베타호");
			agent.AddDiscoveryCode("16902011","성파울로호");
			agent.AddDiscoveryCode("19157591","플라멩고호");
			agent.AddDiscoveryCode("17503499","봉제수스호");
			agent.AddDiscoveryCode("16701515","꼰쎄이싸웅호");
			agent.AddDiscoveryCode("16100027","카피타나호");
			agent.AddDiscoveryCode("16726577","이쉬뜨렐라호");
			agent.AddDiscoveryCode("20648780","아부키르의 난파선");
			agent.AddDiscoveryCode("16714046","상벤토호");
			agent.AddDiscoveryCode("20623718","마르티넨가호");
			agent.AddDiscoveryCode("16889480","지로나호");
			agent.AddDiscoveryCode("19132529","부엔헤스스호");
			agent.AddDiscoveryCode("16914542","샤가스호");
			agent.AddDiscoveryCode("17490968","소렌호");
			agent.AddDiscoveryCode("16087496","산타마리아호");
			// From here to the 부산 entry the names are mostly Korean plants, animals, relics,
			// books, rivers, mountains and ports, with a few others such as 괌 mixed in. Every code
			// in this stretch lies between 20761559 and 22365527. All of them are above every code
			// registered before this point, so no call here sends an earlier code again.
			agent.AddDiscoveryCode("22290341","수수꽃다리");
			agent.AddDiscoveryCode("22277810","자두");
			agent.AddDiscoveryCode("22014659","저어새");
			agent.AddDiscoveryCode("21964535","청설모");
			agent.AddDiscoveryCode("21952004","붉은 박쥐");
			agent.AddDiscoveryCode("22265279","진달래");
			agent.AddDiscoveryCode("22327934","개나리");
			agent.AddDiscoveryCode("22315403","무궁화");
			agent.AddDiscoveryCode("22052252","유리창나비");
			agent.AddDiscoveryCode("22002128","까치");
			agent.AddDiscoveryCode("21977066","크낙새");
			// Tombs and tablets such as 무령왕릉 and 신라 목패, and books such as 화랑세기 and 삼국유사 just
			// after, are mixed with flowers and birds. As elsewhere, each call carries no kind.
			// The sequence of calls is the only structure this stretch has.
			agent.AddDiscoveryCode("21099896","무령왕릉");
			agent.AddDiscoveryCode("21388109","김유신의 묘");
			agent.AddDiscoveryCode("21363047","신라 목패");
			agent.AddDiscoveryCode("22252748","백양꽃");
			agent.AddDiscoveryCode("22302872","금강제비꽃");
			agent.AddDiscoveryCode("22240217","정이품송");
			agent.AddDiscoveryCode("22039721","장수하늘소");
			agent.AddDiscoveryCode("22064783","모자주홍하늘소");
			agent.AddDiscoveryCode("22027190","꼬리명주나비");
			agent.AddDiscoveryCode("21989597","원앙사촌");
			agent.AddDiscoveryCode("21939473","고라니");
			agent.AddDiscoveryCode("21926942","진돗개");
			agent.AddDiscoveryCode("21225206","화랑세기");
			agent.AddDiscoveryCode("22202624","암행어사 변장도구");
			agent.AddDiscoveryCode("21212675","삼국유사");
			agent.AddDiscoveryCode("21513419","고려불화");
			agent.AddDiscoveryCode("21200144","삼국사기");
			agent.AddDiscoveryCode("22177562","불씨잡변");
			agent.AddDiscoveryCode("22165031","조선경국전");
			// 금문도 (21638729) is sent here and again, unchanged, in the stretch that follows, so
			// the agent receives this pair twice. 비남계곡 (21626198) further down is repeated the
			// same way.
			agent.AddDiscoveryCode("21638729","금문도");
			agent.AddDiscoveryCode("21764039","삼청산");
			agent.AddDiscoveryCode("21876818","참종개");
			agent.AddDiscoveryCode("21864287","미유기");
			// 가물치 here uses 21914411. The same name is passed again in the next stretch with
			// 24708824, so two codes share this one name string, and the code alone separates
			// them.
			agent.AddDiscoveryCode("21914411","가물치");
			agent.AddDiscoveryCode("21901880","황쏘가리");
			agent.AddDiscoveryCode("21889349","쉬리");
			agent.AddDiscoveryCode("21814163","제주해류");
			agent.AddDiscoveryCode("21839225","구룡폭포");
			agent.AddDiscoveryCode("21826694","제주도");
			agent.AddDiscoveryCode("21626198","비남계곡");
			agent.AddDiscoveryCode("21613667","한라산");
			agent.AddDiscoveryCode("21087365","기이산지");
			agent.AddDiscoveryCode("21851756","금강산");
			agent.AddDiscoveryCode("21801632","백마강");
			agent.AddDiscoveryCode("21789101","용두암");
			agent.AddDiscoveryCode("21776570","매병");
			// Names such as 이토우 and 아카메 are passed as they stand. They sit among the fish of this
			// stretch, and like every name they reach the agent character for character.
			agent.AddDiscoveryCode("22340465","이토우");
			agent.AddDiscoveryCode("22365527","아카메");
			// Place names outside the stretch's main theme, such as 히바오아, 괌 and 사마라이, are mixed in
			// here. They take the same call and have codes in the same range as their neighbours.
			agent.AddDiscoveryCode("20786621","히바오아");
			agent.AddDiscoveryCode("20774090","괌");
			agent.AddDiscoveryCode("20761559","사마라이");
			// 한양, 포항 and 부산 are the only port towns in this stretch. They are registered like
			// every other entry here and are not placed with the earlier port runs.
			agent.AddDiscoveryCode("21651260","한양");
			agent.AddDiscoveryCode("21676322","포항");
			agent.AddDiscoveryCode("21663791","부산");
			// From here to the end the names are mostly Taiwanese places, animals, plants, relics
			// and maps. Apart from the five calls that send an earlier pair again, every code in
			// this stretch lies between 23806592 and 24708824. Those codes are above every code
			// passed before this point.
			agent.AddDiscoveryCode("24608576","석우산");
			agent.AddDiscoveryCode("23894309","좌진인의 두골");
			agent.AddDiscoveryCode("24195053","남방제비나비");
			agent.AddDiscoveryCode("24357956","흰눈썹지빠귀");
			agent.AddDiscoveryCode("24420611","사향쥐");
			agent.AddDiscoveryCode("24458204","대만원숭이");
			// This 가물치 (24708824) repeats the name of the earlier entry 21914411 under a new code.
			// It is the highest code in the whole table, and its name string is identical to the
			// earlier one.
			agent.AddDiscoveryCode("24708824","가물치");
			agent.AddDiscoveryCode("24144929","뿔남천");
			agent.AddDiscoveryCode("24408080","중국상자거북");
			agent.AddDiscoveryCode("23969495","구황금");
			agent.AddDiscoveryCode("24658700","팽호 섬");
			agent.AddDiscoveryCode("24633638","태로각 협곡");
			agent.AddDiscoveryCode("24370487","무쿠카지카개구리");
			agent.AddDiscoveryCode("24495797","삼바");
			// Maps and plans are entries too, such as 대만 전도 지도 here and 질란디아 요새 도면 just after.
			// They are passed with the same two arguments, and nothing in this method
			// distinguishes them from objects or places.
			agent.AddDiscoveryCode("23869247","대만 전도 지도");
			agent.AddDiscoveryCode("23881778","질란디아 요새 도면");
			agent.AddDiscoveryCode("23906840","중단원사의 동상");
			agent.AddDiscoveryCode("24307832","검은바람까마귀");
			agent.AddDiscoveryCode("24232646","북포매미");
			agent.AddDiscoveryCode("24069743","백보뱀 단지");
			agent.AddDiscoveryCode("24007088","인수형 귀걸이");
			agent.AddDiscoveryCode("24383018","나무타기도마뱀");
			agent.AddDiscoveryCode("24345425","미카도꿩");
			agent.AddDiscoveryCode("23994557","대남 지도");
			agent.AddDiscoveryCode("24470735","꽃사슴");
			agent.AddDiscoveryCode("23831654","앵가석");
			// This call and the next send pairs already passed in the long mixed stretch: 19119998
			// with 아타카마의 거인 and 4609100 with 금장의 아라비아램프. Code and name are identical to the
			// earlier calls, so the agent receives each pair a second time, and only AgentService
			// decides what that does.
			agent.AddDiscoveryCode("19119998","아타카마의 거인");
			agent.AddDiscoveryCode("4609100","금장의 아라비아램프");
			agent.AddDiscoveryCode("23844185","월형석주");
			// 금문도 (21638729) and 비남계곡 (21626198) are sent here with the same codes and names as in
			// the previous stretch. These two and the two calls above make four exact repeats
			// placed together here.
			agent.AddDiscoveryCode("21638729","금문도");
			agent.AddDiscoveryCode("21626198","비남계곡");
			agent.AddDiscoveryCode("24257708","산닭");
			agent.AddDiscoveryCode("24445673","아기사슴");
			agent.AddDiscoveryCode("24320363","긴꼬리홍양진이");
			// 쯔메이탄 with 24583514 is passed here and once more near the end of this same stretch.
			// Both calls are identical, so the agent receives the pair twice within a few dozen
			// calls.
			agent.AddDiscoveryCode("24583514","쯔메이탄");
			agent.AddDiscoveryCode("24558452","쉐산산맥");
			agent.AddDiscoveryCode("24596045","팔선동");
			// The two 긴꼬리제비나비 entries differ only by the parenthesised 암컷 here (24182522) and 수컷
			// further down (24169991). The parentheses and their contents are part of each name,
			// and the two codes are separate.
			agent.AddDiscoveryCode("24182522","긴꼬리제비나비(암컷)");
			agent.AddDiscoveryCode("24433142","대만뱀");
			agent.AddDiscoveryCode("24107336","반레이시");
			agent.AddDiscoveryCode("24395549","대만다람쥐");
			agent.AddDiscoveryCode("24220115","앞장다리장수풍뎅이");
			agent.AddDiscoveryCode("24508328","큰머리돌고래");
			agent.AddDiscoveryCode("24044681","유리구슬 목걸이");
			agent.AddDiscoveryCode("24157460","시마토네리코");
			agent.AddDiscoveryCode("24545921","단수이 강");
			agent.AddDiscoveryCode("24082274","용안");
			agent.AddDiscoveryCode("24646169","란위 섬");
			agent.AddDiscoveryCode("24245177","왕관지빠귀");
			agent.AddDiscoveryCode("24295301","아리산지빠귀");
			agent.AddDiscoveryCode("24270239","대만파랑까치");
			agent.AddDiscoveryCode("24169991","긴꼬리제비나비(수컷)");
			agent.AddDiscoveryCode("24057212","타타라선");
			agent.AddDiscoveryCode("24332894","오색조");
			agent.AddDiscoveryCode("24282770","대륙검은지빠귀");
			// 질란디아 요새 (23819123) and the earlier 질란디아 요새 도면 (23881778) share their opening words.
			// They are still two distinct name strings with two distinct codes, and nothing in
			// this method relates them.
			agent.AddDiscoveryCode("23819123","질란디아 요새");
			agent.AddDiscoveryCode("24570983","아리산");
			agent.AddDiscoveryCode("23856716","제갈궁노");
			agent.AddDiscoveryCode("24019619","정씨 인장");
			// 백보뱀 (24483266) and the earlier 백보뱀 단지 (24069743) share a base name. They are
			// separate strings and codes, registered by separate calls.
			agent.AddDiscoveryCode("24483266","백보뱀");
			agent.AddDiscoveryCode("24119867","고사백합");
			agent.AddDiscoveryCode("23944433","마조상");
			// The second call for 쯔메이탄 sends the same code 24583514 and name as the earlier one in
			// this stretch. It is the last of the exact repeats in the table.
			agent.AddDiscoveryCode("24583514","쯔메이탄");
			agent.AddDiscoveryCode("23919371","불을 건너는 가마");
			agent.AddDiscoveryCode("23806592","홍마오청");
			agent.AddDiscoveryCode("23931902","복덕정신의 상");
			agent.AddDiscoveryCode("24207584","돌담무늬나비");
			agent.AddDiscoveryCode("24094805","애옥자");
			// This is the last call. After it the method returns without a value, so nothing here
			// tells the caller how many entries the agent kept or whether any were repeats. Any
			// check of that kind has to go through AgentService itself.
			agent.AddDiscoveryCode("24132398","대만 모감주나무");
        }
    }
}
