/*
 * Hands a fixed catalogue of discovery-quest pairs to the AgentService it is given, with one
 * AddDiscoveryQuest call per pair. The static method keeps no state of its own and computes no
 * values. Its whole effect is what those calls leave in the agent: 977 of them, running top to
 * bottom from "유럽 들소" to "용두암". Every call passes two Korean string literals, the item name first
 * and the quest title second. Nothing checks the agent or the strings before the calls begin, and
 * there is no branching, so every pair is always sent and always in this order.
 */
namespace DHOAgent
{
    /// <summary>
    /// 任意の設定
    /// </summary>
    partial class AgentConfig
    {
        /// <summary>
        /// 探索クエスト
        /// 名前と内容の定義
        /// </summary>
        public static void AddDiscoveryQuest(AgentService agent)
        {
            // Every call below has the same shape: the item name is the first argument and the
            // quest title is the second. Both are plain strings, so the compiler cannot catch a
            // swap, and a swapped line would hand the agent a title where it expects a name. No
            // try/catch surrounds the calls. If any call throws, the method ends there and none of
            // the later pairs are passed on, which leaves the agent with only the pairs above the
            // failing line.
            agent.AddDiscoveryQuest("유럽 들소", "소를 닮은 생물");
            // Each line carries its own complete pair. Moving a line up or down changes only when
            // that pair reaches the agent, never which title goes with which name. Adding a quest
            // means adding one more line of the same form anywhere in the list, with the name and
            // title typed exactly as they should be sent.
            agent.AddDiscoveryQuest("금각만의 쇠사슬", "바다를 가로막은 쇠사슬");
            agent.AddDiscoveryQuest("호르무즈해협", "페르시아의 해협");
            agent.AddDiscoveryQuest("페르시아만", "페르시아의 바다");
            agent.AddDiscoveryQuest("홍해", "붉은 바다");
            agent.AddDiscoveryQuest("아라비아반도", "아라비아 항로의 확보");
            agent.AddDiscoveryQuest("범고래", "거대하고 흉포한 돌고래");
            agent.AddDiscoveryQuest("하마", "강에 숨어있는 거대 생물");
            agent.AddDiscoveryQuest("로마법대전", "법학의 기반");
            // Name and title are the same literal here, so the pair adds no separate description.
            // Because C# interns identical string literals within an assembly, both arguments
            // refer to one string instance. The same name-equals-title form recurs further down,
            // for example with "대관석", "그린 드래곤" and "템플기사단장의 갑옷".
            agent.AddDiscoveryQuest("의사의 맹세", "의사의 맹세");
            // This name and "악숨의 돌기둥" further down are two different first arguments, and both
            // titles mention "프레스테 조안". They stay separate pairs. Nothing in this method links
            // them, so editing one literal leaves the other untouched.
            agent.AddDiscoveryQuest("악숨 석주군", "프레스테 조안의 나라");
            agent.AddDiscoveryQuest("약제사의 초상", "세밀한 인물화");
            agent.AddDiscoveryQuest("성모자와 두천사", "미인화의 선구");
            agent.AddDiscoveryQuest("아베스타", "재생된 성전");
            agent.AddDiscoveryQuest("예수의 처형", "특이한 종교화");
            // The title two lines down, "레스카토르", is itself a word inside a later name, "레스카토르의
            // 수기". The two calls share nothing beyond that text: each passes its own pair, and a
            // change to one does not carry over to the other.
            agent.AddDiscoveryQuest("산안토니오 곶", "표시를 찾아라");
            agent.AddDiscoveryQuest("투우장 티켓", "레스카토르");
            // The title spells the peninsula as "아나트리아", and the same spelling recurs in the
            // titles of "돌 화살촉" and "청동 장식". The first of those writes "반도" after a space and the
            // second without one. Each literal stands alone, so correcting the spelling or spacing
            // in one call changes nothing in the others.
            agent.AddDiscoveryQuest("리디아 화폐", "아나트리아 반도의 고대문명");
            agent.AddDiscoveryQuest("오록스", "야생 오록스 조사");
            agent.AddDiscoveryQuest("도나우강", "흑해로 흐르는 강");
            agent.AddDiscoveryQuest("크리미아반도", "흑사병의 역사");
            agent.AddDiscoveryQuest("별거북", "물에 들어가지 않는 거북이");
            agent.AddDiscoveryQuest("록호퍼펭귄", "늠름한 눈빛의 새");
            agent.AddDiscoveryQuest("술탄의 정장예복", "술탄이라는 존재");
            agent.AddDiscoveryQuest("아르놀피니부부의 결혼", "어떤 부부의 결혼증명");
            agent.AddDiscoveryQuest("올로룬상", "요루바의 신화");
            agent.AddDiscoveryQuest("안마상", "도곤의 신화");
            agent.AddDiscoveryQuest("큰 대열의 기둥", "고대 이집트의 건축기술");
            // "쿠푸왕의 상아상" here and "쿠푸왕의 지팡이" further down share the prefix "쿠푸왕의" but are
            // different strings with unrelated titles. Names that share a prefix are still passed
            // as wholly separate first arguments.
            agent.AddDiscoveryQuest("쿠푸왕의 상아상", "모습이 보이지 않는 파라오");
            // The digit in this name is the full-width character "１", while the title writes an
            // ordinary ASCII "1". The two strings therefore differ in that code point. The method
            // forwards literals unchanged and does no width folding, so retyping the name with a
            // normal digit would change the text that is sent.
            agent.AddDiscoveryQuest("크세르크세스１세의 석상", "크세르크세스 1세의 유물");
            agent.AddDiscoveryQuest("훌라구칸의 보물", "일한국의 보물");
            agent.AddDiscoveryQuest("꼬리달린 공룡뼈", "헤엄치는 드래곤");
            // The parentheses "(소)" are part of this name, which makes it a different string from
            // the plain "바벨탑" on the next line, even though this name begins with that one. Both
            // calls are kept so that the two entries reach the agent as distinct pairs, each with
            // its own title.
            agent.AddDiscoveryQuest("바벨탑(소)", "또 한 장의 바벨탑");
            agent.AddDiscoveryQuest("바벨탑", "바벨탑의 회화");
            agent.AddDiscoveryQuest("대관석", "대관석");
            agent.AddDiscoveryQuest("세계사서설", "이슬람의 역사관");
            agent.AddDiscoveryQuest("뜀토끼", "도망치는게 빠른 토끼");
            agent.AddDiscoveryQuest("돌 화살촉", "아나트리아 반도의 수렵생활");
            // A space separates "아라비아" from "해" in this name, while names such as "아이리시해" and "버뮤다
            // 해역" show that spacing is not uniform across the list. The literal is sent with
            // exactly the spacing shown, because nothing here trims or normalizes whitespace
            // before the call.
            agent.AddDiscoveryQuest("아라비아 해", "해상 교역로");
            agent.AddDiscoveryQuest("사냥의 신 디아나", "신화를 소재로 한 나부화");
            agent.AddDiscoveryQuest("다리우스3세의 갑옷", "아케메네스 왕조의 최후");
            agent.AddDiscoveryQuest("아우구스투스의 보옥", "존엄자");
            agent.AddDiscoveryQuest("신선나비", "미녀의 춤");
            agent.AddDiscoveryQuest("코나라크의 수레바퀴", "태양신의 마차");
            agent.AddDiscoveryQuest("푸른반점왕잠자리", "푸른 잠자리의 조사");
            agent.AddDiscoveryQuest("마다가스카르섬", "인도양의 큰 섬");
            agent.AddDiscoveryQuest("코모로제도", "인도양의 섬");
            // Another pair whose name and title are identical. Several dragon entries follow later
            // with distinct names, such as "뿔 없는 드래곤의 뼈", "어린 드래곤의 뼈" and "날개달린 드래곤의 뼈". Only this
            // one repeats its name as its title.
            agent.AddDiscoveryQuest("그린 드래곤", "그린 드래곤");
            agent.AddDiscoveryQuest("쇠사슬 뱀", "북유럽의 독사 조사");
            agent.AddDiscoveryQuest("열대수련", "적도 아래에서 피는 꽃");
            agent.AddDiscoveryQuest("패왕의 보관", "북유럽의 패권");
            agent.AddDiscoveryQuest("공작석의 작은 상자", "함부르크의 마이스터징거");
            agent.AddDiscoveryQuest("양 머리의 스핑크스", "신전의 수호");
            agent.AddDiscoveryQuest("로로의 투구", "바이킹의 나라");
            agent.AddDiscoveryQuest("안토니누스 피우스의 왕홀", "온화한 황제");
            agent.AddDiscoveryQuest("기자피라미드", "기자피라미드 조사");
            agent.AddDiscoveryQuest("붉은바다거북", "따뜻한 바다의 커다란 거북이");
            agent.AddDiscoveryQuest("청색바다거북", "푸른 바다의 파란 거북이");
            agent.AddDiscoveryQuest("불곰", "불곰의 서식지 조사");
            agent.AddDiscoveryQuest("관학", "관을 쓴 새");
            agent.AddDiscoveryQuest("독일 기사단장의 검", "독일을 개척한 기사단");
            agent.AddDiscoveryQuest("용설란", "데킬라의 원료");
            agent.AddDiscoveryQuest("비블로스", "보물의 요새");
            agent.AddDiscoveryQuest("파포스", "미의 여신에게 바친 도시");
            agent.AddDiscoveryQuest("고슴도치", "가시투성이의 쥐");
            agent.AddDiscoveryQuest("바오밥나무", "아프리카의 거목");
            agent.AddDiscoveryQuest("마부상", "고대 그리스의 걸작");
            agent.AddDiscoveryQuest("다리엔 만", "신대륙 서쪽해안으로의 길");
            agent.AddDiscoveryQuest("온두라스 만", "가장 아름다운 바다");
            agent.AddDiscoveryQuest("나이저강", "대제국의 길");
            agent.AddDiscoveryQuest("잠베지강", "하구 부근의 어장");
            agent.AddDiscoveryQuest("호저", "바늘산과 같은 동물");
            agent.AddDiscoveryQuest("천마를 타고 있는 메르클리우스", "쌍을 이룬 천마상");
            agent.AddDiscoveryQuest("천마를 타고 있는 여신", "페가수스와 여신의 대리석상");
            agent.AddDiscoveryQuest("아르테미스상", "달의 여신상");
            agent.AddDiscoveryQuest("히스토리아이", "고대그리스의 역사서");
            agent.AddDiscoveryQuest("한니발대리석상", "명장군의 지휘봉");
            agent.AddDiscoveryQuest("배모양 꽃병", "보석을 깎아만든 그릇");
            agent.AddDiscoveryQuest("콤모두스황제의 검", "피에 굶주린 폭군");
            agent.AddDiscoveryQuest("네덜란드의 속담", "문자가 없는 격언 집");
            agent.AddDiscoveryQuest("바로크진주의 팬던트", "동경하는 광채");
            agent.AddDiscoveryQuest("스칸디나비아반도", "검은 숲의 섬");
            // This name and the later "등꼬리 달린 드래곤의 뼈", "목이 긴 드래곤의 뼈" and "등에 가시달린 드래곤의 뼈" all end
            // in "드래곤의 뼈" and differ only in their leading words. Each is still a whole, separate
            // string with its own title.
            agent.AddDiscoveryQuest("뿔 없는 드래곤의 뼈", "아프리카의 드래곤");
            agent.AddDiscoveryQuest("왕비의 목걸이", "추억의 목걸이");
            agent.AddDiscoveryQuest("생 드니의 순교", "유행했던 종교화");
            agent.AddDiscoveryQuest("네소스와 데이아네이라", "그리스 신화를 소재로 한 그림");
            agent.AddDiscoveryQuest("그리스 안내기", "고대 그리스의 풍경");
            // Four Egyptian deity statues follow in consecutive calls: "호루스상", "오시리스상", "이시스상" and
            // "아누비스상". Their titles share no fixed pattern, so each pair has to be read on its own
            // line rather than derived from its neighbours.
            agent.AddDiscoveryQuest("호루스상", "이집트의 천공신");
            agent.AddDiscoveryQuest("오시리스상", "잃어버린 명부의 신");
            agent.AddDiscoveryQuest("이시스상", "이집트의 여신");
            agent.AddDiscoveryQuest("아누비스상", "재판하는 들개의 모습");
            agent.AddDiscoveryQuest("디오니시오스의 관의 모자이크화", "주신의 저택");
            agent.AddDiscoveryQuest("삼대륙주유기", "장대한 여행기");
            agent.AddDiscoveryQuest("의학전범", "의학서의 최고 권위");
            agent.AddDiscoveryQuest("카르타고 유적", "포에니전쟁이 할퀸 자국");
            agent.AddDiscoveryQuest("비오코섬", "기니 만의 섬");
            agent.AddDiscoveryQuest("프린시페", "프린시페의 섬");
            agent.AddDiscoveryQuest("행렬우의도 장식잔", "베네치아 유리세공");
            agent.AddDiscoveryQuest("렙티스마그나 유적", "고대 로마의 도시흔적");
            agent.AddDiscoveryQuest("그리스도의 세례", "스승과 제자의 그림");
            // The title here, "피지제도의 근해조사", contains the exact text of a later name, "피지제도". The
            // two calls remain independent: one passes "코로 해" with this title, and the other
            // passes "피지제도" with "제2보급항후보지의 선정".
            agent.AddDiscoveryQuest("코로 해", "피지제도의 근해조사");
            // The name "의식용 켈트" contains "켈트", which is itself the whole name of a later call with
            // the title "돌 유물". The longer and shorter strings are both sent exactly as written,
            // each paired with its own title.
            agent.AddDiscoveryQuest("의식용 켈트", "녹색이 감도는 작은 돌");
            // The next four calls each pass one literal as both name and title, and each ends in
            // "의 보석": "베리알", "아스모다이", "아스타로트" and "바알". Every jewel in this run needs its own
            // line, because nothing generates the set from a common pattern.
            agent.AddDiscoveryQuest("베리알의 보석", "베리알의 보석");
            agent.AddDiscoveryQuest("아스모다이의 보석", "아스모다이의 보석");
            agent.AddDiscoveryQuest("아스타로트의 보석", "아스타로트의 보석");
            agent.AddDiscoveryQuest("바알의 보석", "바알의 보석");
            agent.AddDiscoveryQuest("백은촛대", "신비한 촛대");
            // "수태고지" here and "마리아의 수태고지" further down are different names with different titles,
            // "청초한 그림" and "대리석의 마리아상". The shorter string appears at the end of the longer one,
            // but the two pairs are sent separately.
            agent.AddDiscoveryQuest("수태고지", "청초한 그림");
            agent.AddDiscoveryQuest("올림피아 헤르메스상", "갓난아이를 안은 신상");
            agent.AddDiscoveryQuest("요한기사단장의 방패", "십자군 시대의 기사단");
            agent.AddDiscoveryQuest("유스티니아누스 황제의 왕 지팡이", "동로마의 황제");
            agent.AddDiscoveryQuest("템플기사단장의 갑옷", "템플기사단장의 갑옷");
            agent.AddDiscoveryQuest("카이사리온 대리석상", "클레오파트라의 아들");
            agent.AddDiscoveryQuest("델포이 유적", "위엄있는 신탁");
            agent.AddDiscoveryQuest("폼페이 유적", "묻혀있는 로마 유적");
            agent.AddDiscoveryQuest("올림피아 유적", "제우스에게 바치는 제전");
            agent.AddDiscoveryQuest("골고타언덕", "획기적인 회화 기법");
            agent.AddDiscoveryQuest("오도아케르의 검", "서로마를 멸망시킨 자");
            agent.AddDiscoveryQuest("아우렐리아누스황제의 투구", "고대 로마의 부흥자");
            agent.AddDiscoveryQuest("카르낙 거석군", "늘어서 있는 거석");
            agent.AddDiscoveryQuest("콩고강", "콩고 왕국의 현관");
            agent.AddDiscoveryQuest("블랑코곶", "아프리카의 지리 조사");
            agent.AddDiscoveryQuest("베르데곶", "아프리카의 최서단");
            agent.AddDiscoveryQuest("아조레스제도", "대서양의 한 가운데");
            agent.AddDiscoveryQuest("검은 담비", "검은 담비의 서식조사");
            agent.AddDiscoveryQuest("군자란", "아프리카의 고귀한 꽃");
            agent.AddDiscoveryQuest("훌륭한 왕의 왕관", "옛 시대의 왕");
            agent.AddDiscoveryQuest("하데스상", "명부의 왕");
            agent.AddDiscoveryQuest("아레스상", "군신상");
            agent.AddDiscoveryQuest("네르바황제의 브론즈동상", "고대 로마 5현제");
            agent.AddDiscoveryQuest("카라칼라 황제의 대리석상", "고대 로마의 폭군");
            agent.AddDiscoveryQuest("스톤헨지", "스톤헨지 조사");
            // This title, "고대 이집트의 부적", and the title of "금 갑충석" further down, "고대 이집트 부적", differ
            // only by the particle "의". They are distinct strings, so the two quests differ by
            // title as well as by name.
            agent.AddDiscoveryQuest("콘플라워", "고대 이집트의 부적");
            agent.AddDiscoveryQuest("그리스 불", "그리스 불");
            agent.AddDiscoveryQuest("보스니아만", "언 바다");
            agent.AddDiscoveryQuest("핀란드만", "발트해만의 조사");
            agent.AddDiscoveryQuest("고틀란드섬", "발트해의 신의 섬");
            agent.AddDiscoveryQuest("피오르드", "양항의 산지");
            agent.AddDiscoveryQuest("고래상어", "열대의 거대한 물고기");
            agent.AddDiscoveryQuest("페넥여우", "사막의 여우");
            agent.AddDiscoveryQuest("마다라 살라만드라", "샐러맨더를 잡아라");
            agent.AddDiscoveryQuest("홍학", "분홍색의 커다란 새");
            // The name "최후의 심판" appears again much lower in the list, with the title "예술인가 이단인가".
            // Names in this list are therefore not unique. The agent receives this name twice:
            // first with "베네치아 교회의 천정화" from this call, then with the later title, in that order.
            agent.AddDiscoveryQuest("최후의 심판", "베네치아 교회의 천정화");
            // The title "드래곤의 뼈를 찾아라" names no particular dragon, while "날개달린 드래곤의 뼈" later
            // repeats its full name as its title. The two pairs differ in both arguments.
            agent.AddDiscoveryQuest("어린 드래곤의 뼈", "드래곤의 뼈를 찾아라");
            agent.AddDiscoveryQuest("백작따님의 반지", "어떤 따님의 반지");
            agent.AddDiscoveryQuest("예루살렘에서 설교를 하는 에티엔", "성인의 연대기 회화");
            agent.AddDiscoveryQuest("마르쿠스 아우렐리우스 황제의 기마상", "로마황제의 승마상");
            agent.AddDiscoveryQuest("그레이트 피셔 뱅크", "누구라도 낚을 수 있는 여울은 없는가");
            agent.AddDiscoveryQuest("맨섬", "브리튼 섬 서쪽의 작은 섬");
            agent.AddDiscoveryQuest("코린토지협", "그리스 근해의 지형");
            agent.AddDiscoveryQuest("셰틀랜드제도", "브리튼 북쪽에 있는 군도");
            agent.AddDiscoveryQuest("참고래", "느긋한 고래");
            agent.AddDiscoveryQuest("다마스커스 장미", "고귀한 꽃");
            agent.AddDiscoveryQuest("금과 사파이어로 된 시계장치", "명세공사의 유품");
            agent.AddDiscoveryQuest("하드리아누스황제대리석상", "오현제의 대리석상");
            agent.AddDiscoveryQuest("트라야누스황제의 부조", "고대 로마 황제의 부조");
            // The title contains ASCII digits, "12장의", which are ordinary characters inside the
            // literal. The method passes them unchanged and does not parse them as a number.
            agent.AddDiscoveryQuest("막시밀리언의 수렵", "12장의 연작 태피스트리");
            agent.AddDiscoveryQuest("셀레우코스1세의 대리석상", "헬레니즘의 왕");
            agent.AddDiscoveryQuest("인간을 구원하는 예수의 희생", "종교화의 새로운 흐름");
            // Five consecutive calls follow for Greek god statues, from "포세이돈상" to "아프로디테상". Each
            // name ends in "상", but the titles are free text, so no title can be computed from its
            // name.
            agent.AddDiscoveryQuest("마리아의 수태고지", "대리석의 마리아상");
            agent.AddDiscoveryQuest("포세이돈상", "해신상");
            agent.AddDiscoveryQuest("헤라상", "고대 그리스의 신상");
            agent.AddDiscoveryQuest("제우스상", "그리스 최고 신상");
            agent.AddDiscoveryQuest("아폴론상", "태양신의 상");
            agent.AddDiscoveryQuest("아프로디테상", "미의 여신상");
            agent.AddDiscoveryQuest("오디세이아", "고대 그리스 최고의 서사시");
            agent.AddDiscoveryQuest("은자 피에르의 지팡이", "민중에 의한 십자군");
            agent.AddDiscoveryQuest("일리아스", "트로이전쟁의 이야기");
            agent.AddDiscoveryQuest("신통기", "그리스 신화의 성립");
            agent.AddDiscoveryQuest("동방견문록", "모험가의 성경");
            agent.AddDiscoveryQuest("향유고래", "고래 생태 조사");
            agent.AddDiscoveryQuest("알페의 성합", "수도원장의 부장품");
            agent.AddDiscoveryQuest("네로황제의 브론즈동상", "폭군 네로상");
            agent.AddDiscoveryQuest("칼리굴라황제의 대리석상", "폭군의 조각상");
            agent.AddDiscoveryQuest("성모 스테인드 글라스", "성모 스테인드 글라스");
            agent.AddDiscoveryQuest("페르테벤투라섬", "카나리아제도의 큰 섬");
            agent.AddDiscoveryQuest("테네리페섬", "카나리아제도의 조사");
            agent.AddDiscoveryQuest("물개", "검은 눈동자의 바다 짐승");
            agent.AddDiscoveryQuest("귀상어", "상어의 서식지 조사");
            agent.AddDiscoveryQuest("슈가글라이더", "하늘을 나는 작은 다람쥐");
            agent.AddDiscoveryQuest("제례용가면", "세우타 가면의 소문");
            agent.AddDiscoveryQuest("가스코뉴만", "프랑스 서부의 만");
            agent.AddDiscoveryQuest("랜드 엔드곶", "땅 끝의 곶");
            agent.AddDiscoveryQuest("이비사섬", "발레아레스제도 서부의 조사");
            agent.AddDiscoveryQuest("산비센테곶", "이베리아반도의 남서단");
            agent.AddDiscoveryQuest("생말로만", "프랑스 북서부의 해안선");
            agent.AddDiscoveryQuest("산트리니섬", "고대문명의 전설");
            agent.AddDiscoveryQuest("오틀랜트해협", "아드리아해의 출입구");
            agent.AddDiscoveryQuest("아이리시해", "브리튼 섬 서쪽의 조사");
            agent.AddDiscoveryQuest("메노르카섬", "발레아레스제도의 지형조사");
            agent.AddDiscoveryQuest("코스타델소르", "태양이 넘치는 해변");
            agent.AddDiscoveryQuest("고깔해파리", "해상의 위험물");
            agent.AddDiscoveryQuest("반딧불이", "빛나는 벌레");
            agent.AddDiscoveryQuest("의혹의 석판", "거짓의 진실");
            agent.AddDiscoveryQuest("톨텍의 전사상", "고대의 전사들");
            agent.AddDiscoveryQuest("소 머리가 달려있는 여왕의 리라", "우르의 영화");
            agent.AddDiscoveryQuest("리그베다", "호토리제관의 성전");
            // The four Veda calls from "리그베다" to "아타르바베다" share one title pattern: a priest word
            // followed by "제관의 성전". For example, "야주르베다" gets "아드바리유제관의 성전". Since the names also
            // differ, none of the four pairs repeats another.
            agent.AddDiscoveryQuest("야주르베다", "아드바리유제관의 성전");
            agent.AddDiscoveryQuest("사마베다", "우드가토리제관의 성전");
            agent.AddDiscoveryQuest("아타르바베다", "브라만제관의 성전");
            agent.AddDiscoveryQuest("카를대제의 왕관", "서로마 제국 부활");
            agent.AddDiscoveryQuest("마라카이보 호", "작은 베네치아");
            agent.AddDiscoveryQuest("맥", "위험에 대비");
            agent.AddDiscoveryQuest("테오도라의 무용의상", "영웅 호걸인 황비");
            agent.AddDiscoveryQuest("버뮤다 해역", "마의 해역");
            agent.AddDiscoveryQuest("차고스제도", "대해원의 한가운데");
            agent.AddDiscoveryQuest("세인트헬레나", "대해에 떠있는 섬");
            agent.AddDiscoveryQuest("어센션아일랜드", "젊은 남자의 고민");
            agent.AddDiscoveryQuest("과일바구니", "과일바구니만을 그린 그림");
            agent.AddDiscoveryQuest("다리우스1세의 투구", "아케메네스 왕조의 황금 시대");
            agent.AddDiscoveryQuest("에비 일의 상", "반투명의 흰 조각상");
            agent.AddDiscoveryQuest("유카탄반도", "카리브의 끝");
            agent.AddDiscoveryQuest("팔라우 제도", "태평양 횡단 항로계획");
            agent.AddDiscoveryQuest("플로리다 반도", "가라앉으려는 대지");
            agent.AddDiscoveryQuest("소형왕부리", "말싸움의 원인");
            agent.AddDiscoveryQuest("연학", "물 위에 설 수 있는 새");
            agent.AddDiscoveryQuest("우르의 스탠다드", "고대 교역로의 증거");
            agent.AddDiscoveryQuest("빛의 플루트", "빛의 플루트");
            agent.AddDiscoveryQuest("허드슨강", "토지 개발의 기대");
            agent.AddDiscoveryQuest("흑진주조개", "보석을 낳는 조개");
            agent.AddDiscoveryQuest("날개달린 드래곤의 뼈", "날개달린 드래곤의 뼈");
            agent.AddDiscoveryQuest("드래곤의 송곳니", "드래곤의 송곳니");
            agent.AddDiscoveryQuest("아그리피나의 머리장식", "악처에 귀모");
            agent.AddDiscoveryQuest("멕시코도롱뇽", "선물로는 좀");
            agent.AddDiscoveryQuest("피노스섬", "쿠바 부근의 섬");
            // "히타이트 전차" and "수메르의 전차" on the next line differ in name and title. Later, "히타이트법전"
            // and "히타이트 평화교섭 문서" share the "히타이트" prefix with this name, with and without a
            // following space.
            agent.AddDiscoveryQuest("히타이트 전차", "히타이트 전술 병기");
            agent.AddDiscoveryQuest("수메르의 전차", "고대 메소포타미아의 유물");
            agent.AddDiscoveryQuest("레서 판다", "대나무를 먹는 동물");
            agent.AddDiscoveryQuest("술루 제도", "가장 중요한 감시 해역");
            agent.AddDiscoveryQuest("비쿠냐", "과나코를 닮은 동물");
            agent.AddDiscoveryQuest("잉카의 석벽", "잉카에 우뚝 솟은 석벽");
            agent.AddDiscoveryQuest("가면올빼미", "하얀 하트");
            agent.AddDiscoveryQuest("야하 테 키니티2세의 장식품", "우월왕을 노리는 자");
            agent.AddDiscoveryQuest("시파카", "정령의 춤");
            agent.AddDiscoveryQuest("청동 장식", "아나트리아반도의 청동기");
            agent.AddDiscoveryQuest("카리브 해", "서해역의 치안");
            agent.AddDiscoveryQuest("정화의 항해기", "정화의 항해기");
            agent.AddDiscoveryQuest("바하마제도", "카리브에의 발판");
            agent.AddDiscoveryQuest("자메이카섬", "숲과 물의 나라");
            agent.AddDiscoveryQuest("산살바도르섬", "최초의 신대륙");
            agent.AddDiscoveryQuest("쿠바 섬", "카리브 최대의 섬");
            agent.AddDiscoveryQuest("케이먼제도", "산호 바다");
            agent.AddDiscoveryQuest("공작", "공작 목장 계획");
            agent.AddDiscoveryQuest("상아피리", "인도의 코끼리 조련사");
            agent.AddDiscoveryQuest("프리드리히1세의 갑옷", "대제의 추억");
            agent.AddDiscoveryQuest("찬드라굽타왕의 검", "호화로운 의상의 내력");
            agent.AddDiscoveryQuest("피파", "평평한 생물의 조사");
            agent.AddDiscoveryQuest("물총새", "유럽의 보석");
            // This title, "날개가 달린 물고기의 친구", begins with the full title of the next call, "날개가 달린
            // 물고기". They are still two separate strings attached to two separate names, so editing
            // the shorter title does not change the longer one.
            agent.AddDiscoveryQuest("엔도리케리 엔도리케리", "날개가 달린 물고기의 친구");
            agent.AddDiscoveryQuest("폴립테루스 비차", "날개가 달린 물고기");
            agent.AddDiscoveryQuest("바이올린벌레", "바이올린을 닮은 곤충");
            agent.AddDiscoveryQuest("살로메의 베일", "요한의 목을 요구한 살로메");
            agent.AddDiscoveryQuest("롬파이어", "트라키아의 도검");
            agent.AddDiscoveryQuest("시민관", "로마시민을 구한 증표");
            // This title, "라노라라쿠상의 조사", differs from the title of "호츠아츠아왕의 모아이" two lines down,
            // "라노라라쿠의 조사", only by the character "상". A later call uses "라노라라쿠" as a name in its
            // own right, with a different title again.
            agent.AddDiscoveryQuest("아후통가리키의 모아이", "라노라라쿠상의 조사");
            agent.AddDiscoveryQuest("마케마케 상", "고대신의 부활");
            agent.AddDiscoveryQuest("호츠아츠아왕의 모아이", "라노라라쿠의 조사");
            agent.AddDiscoveryQuest("분별선악응보경", "인과응보의 이야기");
            agent.AddDiscoveryQuest("틀랄록상", "비의 신");
            agent.AddDiscoveryQuest("이집트민목독수리", "도구를 사용하는 새");
            agent.AddDiscoveryQuest("트리스탄의 검", "트리스탄의 검");
            agent.AddDiscoveryQuest("용사냥의 문장", "용사냥의 문장");
            agent.AddDiscoveryQuest("벵갈만", "인도 동쪽 만");
            agent.AddDiscoveryQuest("고릴라", "숲속의 검은 그림자");
            agent.AddDiscoveryQuest("하누만랑구르", "신의 사자인 원숭이");
            agent.AddDiscoveryQuest("데메트리오스1세의 갑옷", "후계자 다툼");
            agent.AddDiscoveryQuest("카파도기아", "기암의 종교 도시");
            agent.AddDiscoveryQuest("샤르카의 머리 장식", "어느 여걸의 이야기");
            agent.AddDiscoveryQuest("비트루비우스의 인체도", "다빈치의 인체도");
            agent.AddDiscoveryQuest("골리앗의 목을 쥔 다비드", "투사의 머리를 쥔 남자");
            agent.AddDiscoveryQuest("피지제도", "제2보급항후보지의 선정");
            agent.AddDiscoveryQuest("킴벌리 대지", "대륙 북서기슭의 기초 조사");
            agent.AddDiscoveryQuest("과나코", "낙타를 닮은 동물");
            agent.AddDiscoveryQuest("반야경", "해독할 수 없는 경전");
            // The name "켈트" is the shortest form in a family that also includes "의식용 켈트" and
            // "켈트십자의 석주". Each is passed whole, with its own title, and nothing here matches one
            // to another.
            agent.AddDiscoveryQuest("켈트", "돌 유물");
            agent.AddDiscoveryQuest("호로새", "호로새의 깃털");
            agent.AddDiscoveryQuest("표범문어", "살인 문어");
            agent.AddDiscoveryQuest("로리스", "거동이 느린 원숭이");
            agent.AddDiscoveryQuest("호랑나비", "하늘을 나는 생물");
            agent.AddDiscoveryQuest("연꽃", "성스러운 꽃");
            agent.AddDiscoveryQuest("칸투아", "사람들과 공존하는 꽃");
            agent.AddDiscoveryQuest("아라비아의 가구", "이슬람 세계가 그려진 가구");
            agent.AddDiscoveryQuest("성마르코의 유체 운반", "성 마르코를 구출하는 신자의 그림");
            agent.AddDiscoveryQuest("루이스의 체스말", "유희도 사치스럽게");
            agent.AddDiscoveryQuest("테르나테 섬", "부를 낳는 작은 섬");
            agent.AddDiscoveryQuest("샤크 만", "기묘한 경관");
            agent.AddDiscoveryQuest("그레이트오스트레일리아 만", "땅 끝의 절벽");
            agent.AddDiscoveryQuest("누벨칼레도니 섬", "알려지지 않은 섬");
            agent.AddDiscoveryQuest("코알라", "부모 등에서");
            agent.AddDiscoveryQuest("목도리도마뱀", "두발로 달리는 도마뱀");
            agent.AddDiscoveryQuest("라켓벌새", "길고 아름다운 꼬리 깃털");
            agent.AddDiscoveryQuest("가시올빼미", "땅 속에 사는 새");
            agent.AddDiscoveryQuest("잉카 전사의 곤봉", "전사의 증표");
            agent.AddDiscoveryQuest("소순다 열도", "열도에서 더 동쪽으로");
            agent.AddDiscoveryQuest("루손 섬", "에스파니아의 땅");
            agent.AddDiscoveryQuest("셀레베스 섬", "제 각기의 곶에");
            agent.AddDiscoveryQuest("심비디움", "애정을 느끼는 꽃");
            agent.AddDiscoveryQuest("호접란", "움직이지 않는 나비");
            agent.AddDiscoveryQuest("자야바르만7세의 두상", "시대의 수호자");
            agent.AddDiscoveryQuest("프라쥬나파라미타 상", "영웅의 왕비");
            agent.AddDiscoveryQuest("나레스완왕의 상", "살아있는 전설");
            agent.AddDiscoveryQuest("정화함대의 나침반", "대항해시대의 선구자");
            agent.AddDiscoveryQuest("오리노코 강", "큰 강의 조사");
            agent.AddDiscoveryQuest("에르난 코르테스의 총", "콘키스타도르 코르테스");
            agent.AddDiscoveryQuest("주머니쥐의 조각상", "배에 주머니가 달린 동물의 조각상");
            agent.AddDiscoveryQuest("뱀 조각상", "뱀 모양의 신상");
            agent.AddDiscoveryQuest("몽구스", "독사의 천적");
            agent.AddDiscoveryQuest("아부심벨거상", "파라오의 거대한 조각상");
            agent.AddDiscoveryQuest("우르", "고대 메소포타미아의 도시");
            agent.AddDiscoveryQuest("왈라비", "추격하라");
            agent.AddDiscoveryQuest("솔로몬 해", "뉴기니 섬 동쪽 해역조사");
            agent.AddDiscoveryQuest("클래런스 해협", "눈앞에 있는 해협");
            agent.AddDiscoveryQuest("타이판", "맹독");
            agent.AddDiscoveryQuest("주머니날다람쥐", "차이점 알아내기");
            agent.AddDiscoveryQuest("주머니여우", "잠자리를 빌리다");
            agent.AddDiscoveryQuest("큰유황앵무", "흑백이 분명한");
            agent.AddDiscoveryQuest("왕관앵무", "진귀한 새는 없을까");
            agent.AddDiscoveryQuest("에뮤", "남동쪽 대륙에 사는 대형생물");
            agent.AddDiscoveryQuest("동제 가면", "신을 본 떠 만든 가면");
            agent.AddDiscoveryQuest("대순다 열도", "열도 횡단 항로");
            // The title of "몰루카 해협", "몰루카 해 추가 조사", refers to the name on the very next line, "몰루카
            // 해". The two pairs are independent, and "몰루카 제도" later adds a third name with the
            // same prefix.
            agent.AddDiscoveryQuest("몰루카 해협", "몰루카 해 추가 조사");
            agent.AddDiscoveryQuest("몰루카 해", "향기나는 바다");
            agent.AddDiscoveryQuest("말라카 해협", "동쪽 나라로 이어지는 좁은 길");
            agent.AddDiscoveryQuest("수마트라 섬", "해협 남쪽 섬");
            agent.AddDiscoveryQuest("코주부원숭이", "섬에 사는 원숭이");
            agent.AddDiscoveryQuest("햇살비단구렁이", "빛나는 뱀");
            agent.AddDiscoveryQuest("군데르", "자바의 악기");
            agent.AddDiscoveryQuest("라카디브제도", "해적이 모이는 곳");
            agent.AddDiscoveryQuest("몰디브제도", "지상 낙원");
            agent.AddDiscoveryQuest("세이셸제도", "천국과 같은 무인도");
            agent.AddDiscoveryQuest("여왕브로치", "페르시아 우화의 이야기꾼");
            agent.AddDiscoveryQuest("금과 청금석의 산양조각", "생과 죽음의 감각");
            agent.AddDiscoveryQuest("블루백", "푸른 짐승의 조사");
            agent.AddDiscoveryQuest("차글레스강", "도시 주변의 지형 조사");
            agent.AddDiscoveryQuest("데세아도 곶", "남미 지형 조사");
            agent.AddDiscoveryQuest("개구리잡이박쥐", "현지의 생물에 관한 조사");
            agent.AddDiscoveryQuest("말라", "희한한 쥐");
            agent.AddDiscoveryQuest("금세공의 귀걸이", "상선의 적재화물을 찾아라");
            agent.AddDiscoveryQuest("황금의 땅의 장의", "모험의 행적");
            agent.AddDiscoveryQuest("선교사의 유품", "선교사의 행방");
            agent.AddDiscoveryQuest("신관의 머리 장식", "황제의 수족");
            agent.AddDiscoveryQuest("콜롬 제독의 수기", "어느 제독의 수기");
            agent.AddDiscoveryQuest("마젤란 남미 모험기", "선인의 기록");
            agent.AddDiscoveryQuest("토기제 롤러", "돌 모으기");
            agent.AddDiscoveryQuest("요정밴시의 눈물", "요정밴시의 눈물");
            agent.AddDiscoveryQuest("베일의 여인", "베일을 쓴 여자의 초상");
            agent.AddDiscoveryQuest("라크슈미상", "영웅신의 아내");
            agent.AddDiscoveryQuest("인드라상", "인도의 전투신");
            agent.AddDiscoveryQuest("바다 민족의 검", "수수께끼의 고대 민족");
            agent.AddDiscoveryQuest("류트를 연주하는 광대", "웃음의 화가");
            agent.AddDiscoveryQuest("벌거숭이뻐드렁니쥐", "털이 없는 쥐");
            // The comma in this name is the full-width character "，", not an ASCII comma. It is
            // sent exactly as typed, and retyping it with a normal comma would produce a different
            // string.
            agent.AddDiscoveryQuest("화가，조각가，건축가 열전", "뛰어난 예술가들을 다룬 책");
            agent.AddDiscoveryQuest("비라코차의 부조", "호수에 내려오는 신");
            agent.AddDiscoveryQuest("파나마 만", "근처의 어장");
            agent.AddDiscoveryQuest("친칠라", "털이 많은 땅딸막한 동물");
            agent.AddDiscoveryQuest("공주의 눈물", "공주의 눈물");
            agent.AddDiscoveryQuest("등꼬리 달린 드래곤의 뼈", "이상한 드래곤");
            agent.AddDiscoveryQuest("성제롬과 사자", "성자와 짐승의 청동상");
            agent.AddDiscoveryQuest("비너스의 탄생", "바다에서 태어난 여신");
            agent.AddDiscoveryQuest("클레오파트라의 향수병", "클레오파트라의 화장");
            agent.AddDiscoveryQuest("쿠푸왕의 지팡이", "세계 7대 불가사의의 주인");
            agent.AddDiscoveryQuest("브리하티슈바라 사원", "시바에게 바쳐지는 사원");
            agent.AddDiscoveryQuest("잎사귀벌레", "나뭇잎 괴물");
            agent.AddDiscoveryQuest("코뿔소 목판화", "특출한 상상력");
            agent.AddDiscoveryQuest("조개껍데기 귀걸이", "일곱 색의 보물");
            agent.AddDiscoveryQuest("쿠빌라이칸의 안장", "대제국의 발소리");
            agent.AddDiscoveryQuest("재규어상", "발빠른 사나운 동물의 조각상");
            agent.AddDiscoveryQuest("챠크상", "마야의 기상을 지배하는 신");
            agent.AddDiscoveryQuest("예수의 부활", "부활한 예수의 조각");
            agent.AddDiscoveryQuest("성모의 의복", "기적의 옷");
            agent.AddDiscoveryQuest("불상", "불교의 시조");
            agent.AddDiscoveryQuest("코트디지의 물고기비늘무늬토기", "고대인의 생활");
            agent.AddDiscoveryQuest("오토1세의 왕관", "권위의 상징");
            agent.AddDiscoveryQuest("아바스의 검", "바그다드를 건설한 인물");
            agent.AddDiscoveryQuest("카르낙 룩소르 신전", "산 자의 도시");
            agent.AddDiscoveryQuest("난장이펭귄", "헤엄치는 새");
            agent.AddDiscoveryQuest("칼라파데", "여행자가 다시 찾아오는 나무");
            agent.AddDiscoveryQuest("신곡", "단테의 장편서사시");
            agent.AddDiscoveryQuest("사쿤탈라", "반지와 관련된 이야기");
            agent.AddDiscoveryQuest("포이", "태고의 무용");
            agent.AddDiscoveryQuest("델프트의 좁은 길", "살아있는 풍경");
            agent.AddDiscoveryQuest("산호 해", "실존하는 낙원");
            agent.AddDiscoveryQuest("주머니슈가글라이더", "두개의 얼굴");
            agent.AddDiscoveryQuest("바늘두더지", "움직이는 바늘덩어리");
            agent.AddDiscoveryQuest("분홍앵무", "복숭아색의 새");
            agent.AddDiscoveryQuest("관두의", "무녀가 짠 옷");
            agent.AddDiscoveryQuest("셀레베스 해", "향료 제도의 공백지대");
            agent.AddDiscoveryQuest("칼리만탄 섬", "말라카 동쪽 대륙의 조사");
            agent.AddDiscoveryQuest("날뱀", "하늘을 나는 뱀");
            agent.AddDiscoveryQuest("여신기둥", "여신이 모이는 장소");
            agent.AddDiscoveryQuest("하누만의 부조", "라마를 돕는 원숭이 신");
            agent.AddDiscoveryQuest("랑크슈미의 부조", "조각된 여신");
            agent.AddDiscoveryQuest("노라싱가상", "사자 머리의 상");
            agent.AddDiscoveryQuest("문장 도구", "새겨진 돌");
            agent.AddDiscoveryQuest("신소부 여왕의 귀걸이", "페구 여왕");
            agent.AddDiscoveryQuest("카토체 곶", "폭풍이 불기 쉬운 장소");
            agent.AddDiscoveryQuest("멕시코만", "신대륙 동쪽 해안의 조사");
            // The title writes "세바르드 섬" with a space, and "왕펭귄" later does the same in "세바르드 섬의
            // 새로운 조사". The name registered further down is "세바르드섬", with no space. These are
            // different strings, and no normalization happens here to join them.
            agent.AddDiscoveryQuest("마카로니펭귄", "세바르드 섬 주변의 생물");
            agent.AddDiscoveryQuest("작은개미핥기", "편식하는 동물");
            agent.AddDiscoveryQuest("보아", "신대륙진출의 위협");
            agent.AddDiscoveryQuest("봉황목", "불타오르는 큰 나무");
            agent.AddDiscoveryQuest("금장의 아라비아램프", "이슬람 문화의 공예품");
            agent.AddDiscoveryQuest("막달라 마리아", "늙은 성녀");
            agent.AddDiscoveryQuest("성안나와 성모자", "바뀐 구도의 성모자화");
            agent.AddDiscoveryQuest("마누법전", "고대 인도의 법전");
            agent.AddDiscoveryQuest("프톨레마이오스1세의 왕홀", "이집트 최후의 왕조");
            agent.AddDiscoveryQuest("알렉산더 대왕의 석관", "영웅의 죽음");
            agent.AddDiscoveryQuest("카펀테리아 만", "도려낸 대지");
            agent.AddDiscoveryQuest("안경올빼미", "안경 쓴 생물");
            agent.AddDiscoveryQuest("아스테리스커스", "노랗고 아름다운 원");
            agent.AddDiscoveryQuest("에파미논다스의 갑옷", "실재한 이상향");
            agent.AddDiscoveryQuest("캥거루 섬", "기암의 섬");
            agent.AddDiscoveryQuest("카마우 반도", "거대한 습지대");
            agent.AddDiscoveryQuest("시암만", "지아딘 서쪽의 거대한 만");
            agent.AddDiscoveryQuest("말레이 반도", "동서교역의 요충");
            agent.AddDiscoveryQuest("안다만 해", "바다의 낙원");
            agent.AddDiscoveryQuest("와양 꿀릿", "자바의 그림자 놀이");
            agent.AddDiscoveryQuest("홍관조", "두가지의 아름다움을 겸비한 새");
            agent.AddDiscoveryQuest("가시연꽃", "식물의 배");
            agent.AddDiscoveryQuest("게레로의 전투복", "마야인이 된 에스파니아인");
            agent.AddDiscoveryQuest("메소아메리카 인장", "이상한 돌");
            agent.AddDiscoveryQuest("비취로 된 꽃병", "마야의 예술");
            agent.AddDiscoveryQuest("고대 마야인의 두개골", "사라진 고대인");
            agent.AddDiscoveryQuest("대왕전갈", "열대의 왕");
            agent.AddDiscoveryQuest("삼색독수리", "새를 공격하는 새");
            agent.AddDiscoveryQuest("라다메스와 아이다의 묘석", "라다메스와 아이다의 묘석");
            agent.AddDiscoveryQuest("갠지스강", "인도의 신성한 강");
            agent.AddDiscoveryQuest("인더스강", "인도의 어머니 강");
            agent.AddDiscoveryQuest("모리셔스제도", "마다가스카르의 동쪽");
            agent.AddDiscoveryQuest("실론섬", "보석의 섬");
            agent.AddDiscoveryQuest("천산갑", "육지의 물고기");
            agent.AddDiscoveryQuest("블랙맘바", "피할 수 없는 독사");
            agent.AddDiscoveryQuest("에티엔의 지팡이", "비극의 십자군");
            agent.AddDiscoveryQuest("바다 민족의 갑옷", "고대 민족의 무기류");
            agent.AddDiscoveryQuest("뱀눈새", "드문 날개");
            agent.AddDiscoveryQuest("남미황새", "선명한 붉은 색");
            agent.AddDiscoveryQuest("붉은 솔개", "진홍색의 헌터");
            agent.AddDiscoveryQuest("마타마타", "울퉁불퉁한 거북");
            agent.AddDiscoveryQuest("아기라루의 성서", "망향의 꿈을 끌어안은 채");
            agent.AddDiscoveryQuest("목도리여우원숭이", "옷깃의 색");
            agent.AddDiscoveryQuest("론 안테 로프", "뿔과 갈기를 가진 동물");
            agent.AddDiscoveryQuest("카라칼", "검은 귀의 짐승");
            agent.AddDiscoveryQuest("인도양", "광대한 해원");
            agent.AddDiscoveryQuest("흰동가리돔", "말미잘과 함께 사는 물고기");
            agent.AddDiscoveryQuest("사향고양이", "향료를 낳는 고양이");
            agent.AddDiscoveryQuest("흑백콜로부스", "흑백 원숭이");
            agent.AddDiscoveryQuest("타조", "말 같은 새");
            agent.AddDiscoveryQuest("최후의 만찬", "무너져 가는 명화");
            agent.AddDiscoveryQuest("코나라크 태양신 사원", "태양신을 모시는 사원");
            agent.AddDiscoveryQuest("짐바브웨 유적", "위대한 돌의 집");
            agent.AddDiscoveryQuest("꺼꾸로개구리", "줄어드는 몸");
            agent.AddDiscoveryQuest("조개 장식품", "아름다운 조개 장식품");
            agent.AddDiscoveryQuest("독수리와 재규어의 부조", "신전의 벽화 조사");
            agent.AddDiscoveryQuest("돈드라곶", "실론반도의 최남단");
            agent.AddDiscoveryQuest("유프라테스강", "묵시록에 전해지는 대하");
            agent.AddDiscoveryQuest("티그리스강", "고대 문명을 기른 강");
            agent.AddDiscoveryQuest("나일악어", "큰 강물 속에 잠기는 짐승");
            agent.AddDiscoveryQuest("아프리칸바이올렛", "밀림에 남몰래 피는 꽃");
            agent.AddDiscoveryQuest("소코상", "죽음을 준 신");
            agent.AddDiscoveryQuest("카이사르의 황금술잔", "카이사르와 클레오파트라");
            agent.AddDiscoveryQuest("보인계곡 유적군", "아일랜드의 유적");
            agent.AddDiscoveryQuest("후크라가엘", "부풀어 오른 몸");
            agent.AddDiscoveryQuest("술탄의 왕관", "술탄의 왕관");
            agent.AddDiscoveryQuest("검은방울새의 성모", "라파엘로의 명화");
            agent.AddDiscoveryQuest("아파다나의 부조", "태워진 유적");
            agent.AddDiscoveryQuest("희망봉", "아프리카의 남단");
            agent.AddDiscoveryQuest("신혼용 사리", "새색시의 증표");
            agent.AddDiscoveryQuest("파차마마상", "안데스의 대지의 여신");
            agent.AddDiscoveryQuest("그리스도의 성의", "성스러운 수의");
            agent.AddDiscoveryQuest("기자의 스핑크스", "신인가 괴물인가");
            agent.AddDiscoveryQuest("젤링 비석", "통일과 교화");
            agent.AddDiscoveryQuest("아피아의 가도", "모든 길은 로마로 통한다");
            agent.AddDiscoveryQuest("코노파", "공물의 조각");
            agent.AddDiscoveryQuest("골제 피리", "진귀한 피리");
            agent.AddDiscoveryQuest("챤시타왕의 잔", "의지를 이어받은 자");
            agent.AddDiscoveryQuest("몬테수마2세의 지팡이", "아스텍 황제");
            agent.AddDiscoveryQuest("챠크모르", "산 제물의 조각상");
            agent.AddDiscoveryQuest("아굴라스곶", "진정한 최남단");
            agent.AddDiscoveryQuest("거대한 상어뼈", "육지에 있어서는 안되는 것");
            agent.AddDiscoveryQuest("니콜라스 크라체의 초상", "잉글랜드의 회화");
            agent.AddDiscoveryQuest("성모자상", "성모자상");
            agent.AddDiscoveryQuest("라마야나", "라마와 시타의 이야기");
            agent.AddDiscoveryQuest("마하바라타", "인도의 고대 서사시");
            agent.AddDiscoveryQuest("스파르타정예병의 묘비", "비극의 추모");
            agent.AddDiscoveryQuest("마르가리타섬", "아름다운 섬");
            agent.AddDiscoveryQuest("파나마 지협", "북쪽과 남쪽을 가르는 장소");
            agent.AddDiscoveryQuest("아타카마의 거인", "기묘한 그림");
            agent.AddDiscoveryQuest("켈트십자의 석주", "성서를 새겨 넣은 십자가");
            agent.AddDiscoveryQuest("문어 그림의 암포라", "미노스왕 시대의 자취");
            agent.AddDiscoveryQuest("사하라", "대사막");
            agent.AddDiscoveryQuest("장엄한 성모", "장엄한 성모");
            agent.AddDiscoveryQuest("챠스키의 어깨가방", "불길한 조짐의 전달자");
            agent.AddDiscoveryQuest("빌튼 섬", "해역에 누워있는 섬");
            agent.AddDiscoveryQuest("필리핀 해", "마닐라 동쪽의 해역조사");
            agent.AddDiscoveryQuest("자바 섬", "수마트라 남동쪽의 섬");
            agent.AddDiscoveryQuest("바비루사멧돼지", "통나무같은 생물");
            agent.AddDiscoveryQuest("날도마뱀", "하늘을 나는 도마뱀");
            agent.AddDiscoveryQuest("거울", "커다란 검은 돌");
            agent.AddDiscoveryQuest("라켓쏙독새", "특이한 새의 이야기");
            agent.AddDiscoveryQuest("세인트 메리곶", "캘리컷에의 도표");
            agent.AddDiscoveryQuest("만데브해협", "홍해의 투명도를 지키는 해협");
            agent.AddDiscoveryQuest("흰긴수염고래", "백경");
            agent.AddDiscoveryQuest("바다표범", "갈색의 바다 짐승");
            agent.AddDiscoveryQuest("발톱개구리", "기묘한 개구리");
            agent.AddDiscoveryQuest("마기의 예배", "다빈치 최초의 대작");
            agent.AddDiscoveryQuest("에시상", "혼란을 불러 일으키는 신");
            agent.AddDiscoveryQuest("운쿨룬쿨루상", "줄루 신화");
            agent.AddDiscoveryQuest("람세스2세의 머리장식", "파라오의 장신구");
            agent.AddDiscoveryQuest("멘카우라왕의 삼신상", "이집트 왕의 유물");
            agent.AddDiscoveryQuest("성왕갑옷", "성인이 된 왕");
            agent.AddDiscoveryQuest("원반던지기", "그리스 경기상");
            agent.AddDiscoveryQuest("페르세폴리스 유적", "고대 페르시아 대궁전");
            agent.AddDiscoveryQuest("아타카마사막", "홀쭉한 사막");
            agent.AddDiscoveryQuest("민다나오 섬", "마닐라 남쪽의 거대한 섬");
            agent.AddDiscoveryQuest("들개", "재미있는 특기");
            agent.AddDiscoveryQuest("멕시코 정복기", "코르테스 탐험 기록");
            agent.AddDiscoveryQuest("야슈눙아인의 부조", "소년왕의 발자취");
            agent.AddDiscoveryQuest("조개의 그림문자", "불가사의한 조개껍질");
            agent.AddDiscoveryQuest("검은여우원숭이", "검은 털의 생물");
            agent.AddDiscoveryQuest("세네갈강", "그 문자가 나타내는 것");
            agent.AddDiscoveryQuest("사슴벌레", "곤충도감");
            agent.AddDiscoveryQuest("미어캣", "두 다리로 일어서는 고양이");
            agent.AddDiscoveryQuest("극락조화", "극락조화");
            agent.AddDiscoveryQuest("비스턴 비문", "명군의 기록");
            agent.AddDiscoveryQuest("갠지나메의 비문", "번영의 증거");
            agent.AddDiscoveryQuest("악숨의 돌기둥", "프레스테 조안의 석주");
            agent.AddDiscoveryQuest("흡혈박쥐", "어두운 밤에 내려앉는 존재");
            agent.AddDiscoveryQuest("호랑이꼬리여우원숭이", "백과 흑의 줄무늬");
            agent.AddDiscoveryQuest("콰가", "절반만 얼룩 무늬");
            agent.AddDiscoveryQuest("키푸", "책임과 선택");
            agent.AddDiscoveryQuest("칠십인역 성서", "만인을 위한 성서");
            agent.AddDiscoveryQuest("게클랭의 마상창", "난폭한 기사의 열전");
            agent.AddDiscoveryQuest("아마릴리스", "추억의 꽃");
            agent.AddDiscoveryQuest("트파즈벌새", "카리브의 보석");
            agent.AddDiscoveryQuest("아부심벨 신전", "람세스 2세의 신전");
            agent.AddDiscoveryQuest("안경곰", "안경을 쓴 곰");
            agent.AddDiscoveryQuest("유딧", "조르조네의 유딧");
            agent.AddDiscoveryQuest("나라티하파티 왕의 비수", "최후의 왕");
            agent.AddDiscoveryQuest("케살코아틀상", "아스텍의 문화신");
            agent.AddDiscoveryQuest("챤 발름왕의 왕관", "왕의 피와 신들의 가호");
            agent.AddDiscoveryQuest("후투티", "다른 색깔의 같은 새");
            agent.AddDiscoveryQuest("코브라", "뱀을 먹는 독사");
            agent.AddDiscoveryQuest("오로라 방울", "오로라 방울");
            agent.AddDiscoveryQuest("아마존강", "동식물의 낙원");
            agent.AddDiscoveryQuest("바이바르스의 창", "외눈의 호랑이");
            agent.AddDiscoveryQuest("은으로 만든 참수사의 장식품", "의식의 상징");
            agent.AddDiscoveryQuest("아클라의 조리용구", "어느 무녀의 이야기");
            agent.AddDiscoveryQuest("테사로니케의 팔찌", "남겨진 것들");
            agent.AddDiscoveryQuest("롱아일랜드", "북미 연안의 조사");
            agent.AddDiscoveryQuest("칠면조", "검고 맛있는 새");
            agent.AddDiscoveryQuest("히타이트법전", "히타이트의 고문서");
            agent.AddDiscoveryQuest("사자왕의 갑옷", "사자심왕");
            // The title here is the name with "상" appended. The same rule gives "불공성취여래상" for
            // "불공성취여래", "보생불상" for "보생불" and "아미타불상" for "아미타불". By contrast, "석가모니불상" and
            // "관세음보살상" already end in "상" and repeat themselves unchanged as titles.
            agent.AddDiscoveryQuest("아촉불", "아촉불상");
            agent.AddDiscoveryQuest("황금 옥좌", "날 수 없는 새");
            agent.AddDiscoveryQuest("드와라팔라석상", "사원의 수호자");
            agent.AddDiscoveryQuest("오셀롯", "모습을 드러내지 않는 생물");
            agent.AddDiscoveryQuest("음악 연습", "페르메르의 시행착오");
            agent.AddDiscoveryQuest("석가모니불상", "석가모니불상");
            agent.AddDiscoveryQuest("오타리아", "거대한 바다 짐승");
            agent.AddDiscoveryQuest("카라카라", "새의 뒤를 쫓는 새");
            agent.AddDiscoveryQuest("카쿠시후의 무기류", "불이 잠든 장소");
            agent.AddDiscoveryQuest("오로라 공주의 티아라", "오로라 공주의 티아라");
            agent.AddDiscoveryQuest("인도코끼리", "인도의 코끼리");
            agent.AddDiscoveryQuest("목이 긴 드래곤의 뼈", "이상한 드래곤의 뼈");
            agent.AddDiscoveryQuest("저주받은 반지", "세인트조지스의 기구한 보석");
            agent.AddDiscoveryQuest("유익인면수신상", "메소포타미아의 석상");
            agent.AddDiscoveryQuest("카파토키아벽화", "봐서는 안 되는 것");
            agent.AddDiscoveryQuest("알렉산더 대왕의 갑옷", "왕의 돌아갈 땅");
            agent.AddDiscoveryQuest("타프 이 알카", "소뉴카사파");
            agent.AddDiscoveryQuest("나임랩의 황금가면", "신을 본 뜬 황금");
            agent.AddDiscoveryQuest("계단식 밭", "지혜의 경지");
            agent.AddDiscoveryQuest("와이나 카팍의 보물", "선대 왕의 지배의 증표");
            agent.AddDiscoveryQuest("왕펭귄", "세바르드 섬의 새로운 조사");
            agent.AddDiscoveryQuest("바누아투", "또 하나의 항로");
            agent.AddDiscoveryQuest("파타고니아", "끝없는 황야");
            agent.AddDiscoveryQuest("은청색 금강앵무", "청색으로 덮힌 새");
            agent.AddDiscoveryQuest("인어의 눈물", "인어의 눈물");
            agent.AddDiscoveryQuest("성가족", "미켈란젤로의 회화");
            // This title differs from that of "콘플라워" much earlier only by the missing particle
            // "의". Keeping both spellings as they are keeps the two titles distinct strings.
            agent.AddDiscoveryQuest("금 갑충석", "고대 이집트 부적");
            agent.AddDiscoveryQuest("바투의 보물", "유목 민족의 서진");
            agent.AddDiscoveryQuest("보스포러스해협", "영고 성쇠의 좁은 바다");
            agent.AddDiscoveryQuest("금 나이프", "오래된 나이프");
            agent.AddDiscoveryQuest("사모아 제도", "신이 던진 바위");
            agent.AddDiscoveryQuest("카니쉬카왕의 사리용기", "모습을 형상으로");
            agent.AddDiscoveryQuest("후에고 섬", "가장 끝에서 빛나는 불꽃");
            agent.AddDiscoveryQuest("발리섬", "힌두교의 지류");
            agent.AddDiscoveryQuest("케이프요크 반도", "붉은 모래의 황야");
            agent.AddDiscoveryQuest("아른헴랜드", "시작의 땅");
            agent.AddDiscoveryQuest("그레이트샌디 사막", "거대한 바위가 우뚝 솟아 있는 성지");
            agent.AddDiscoveryQuest("라노라라쿠", "하와이키를 찾아서");
            agent.AddDiscoveryQuest("몰루카 제도", "근원지를 찾아라");
            agent.AddDiscoveryQuest("라플라타 강", "은과 강");
            agent.AddDiscoveryQuest("칠색시지미타테하 나비", "아름다운 날개의 나비");
            agent.AddDiscoveryQuest("청새치", "선체만한 크기의 거대한 물고기");
            agent.AddDiscoveryQuest("식인 호랑이", "피해를 주는 맹수");
            agent.AddDiscoveryQuest("브라만상", "힌두의 최고신");
            agent.AddDiscoveryQuest("사라스바티상", "최고의 여신");
            agent.AddDiscoveryQuest("크리슈나상", "신의 화신");
            agent.AddDiscoveryQuest("비슈누상", "창시의 신");
            agent.AddDiscoveryQuest("하트셉수트여왕의 가슴장식", "고대 이집트의 여왕");
            agent.AddDiscoveryQuest("인면 거북이 벌레", "히죽 웃는 곤충");
            agent.AddDiscoveryQuest("케나", "신대륙의 제사용 피리");
            agent.AddDiscoveryQuest("멜랑꼬리아", "뒤러의 우울");
            agent.AddDiscoveryQuest("창부리벌새", "아주 긴 부리");
            agent.AddDiscoveryQuest("알스트로메리아", "친구에게 바치는 꽃");
            agent.AddDiscoveryQuest("유럽밍크", "매혹의 모피");
            agent.AddDiscoveryQuest("배스 해협", "섬과 육지와의 사이에");
            agent.AddDiscoveryQuest("할마헤라 섬", "흔들리는 거대한 섬");
            agent.AddDiscoveryQuest("고대의 낚시침", "남쪽 대륙에서의 생활 모습");
            agent.AddDiscoveryQuest("티모르 섬", "열도의 동쪽 끝부분");
            agent.AddDiscoveryQuest("마라죠 섬", "하구에 있는 섬");
            agent.AddDiscoveryQuest("나무늘보", "거동이 느린 생물");
            agent.AddDiscoveryQuest("케트아르파파로톨상", "의문에 둘러싸인 고대신");
            agent.AddDiscoveryQuest("미시시피강", "큰 강이라는 이름의 강");
            agent.AddDiscoveryQuest("아폴로나비", "태양의 나비");
            agent.AddDiscoveryQuest("게으른자의 천국", "나태한 세계");
            agent.AddDiscoveryQuest("아르마딜로", "견고한 방어");
            agent.AddDiscoveryQuest("카멜레온", "일곱번 변신하는 도마뱀");
            agent.AddDiscoveryQuest("누프의 배", "예로부터 있는 고성능 배");
            agent.AddDiscoveryQuest("투그릴베그의 왕관", "이슬람의 왕제");
            agent.AddDiscoveryQuest("모헨조다로", "고대 문명의 대도시");
            agent.AddDiscoveryQuest("검투사의 투구", "빵과 서커스");
            agent.AddDiscoveryQuest("잉카제비갈매기", "하얀 수염의 새");
            agent.AddDiscoveryQuest("아프리카 물소", "대지의 약동");
            agent.AddDiscoveryQuest("터번을 쓴 남자의 초상화", "새로운 기법");
            agent.AddDiscoveryQuest("레베크 곶", "사막의 동쪽끝");
            agent.AddDiscoveryQuest("기아", "사람을 무서워하지 않는 생물");
            agent.AddDiscoveryQuest("카카포", "밤의 앵무새");
            agent.AddDiscoveryQuest("키위", "털투성이");
            agent.AddDiscoveryQuest("메콩강", "기괴한 존재의 강");
            agent.AddDiscoveryQuest("스나메리", "얕은 곳의 왕자");
            agent.AddDiscoveryQuest("세이랑", "무수한 눈동자");
            agent.AddDiscoveryQuest("나가라케르타가마", "연대기 저술");
            agent.AddDiscoveryQuest("가루다상", "힌두교의 신상");
            agent.AddDiscoveryQuest("서발", "사냥개");
            agent.AddDiscoveryQuest("아프리카코끼리", "아프리카 코끼리의 탐색");
            agent.AddDiscoveryQuest("앵무새", "사람처럼 말하는 새");
            agent.AddDiscoveryQuest("네펜데스", "벌레 잡는 풀");
            agent.AddDiscoveryQuest("월계관", "아폴로의 관");
            agent.AddDiscoveryQuest("로제타스톤", "고대 이집트어의 연구");
            agent.AddDiscoveryQuest("시 드래곤", "자유로운 해초");
            agent.AddDiscoveryQuest("글래스캣피쉬", "투명한 물고기");
            agent.AddDiscoveryQuest("큰코앵무", "어울리지 않는 쌍");
            agent.AddDiscoveryQuest("빅토리아왕관비둘기", "예쁜 머리");
            agent.AddDiscoveryQuest("왕넓적사슴벌레", "학자의 부탁");
            agent.AddDiscoveryQuest("아틀라스장수풍뎅이", "도감에 포함시키고 싶다");
            agent.AddDiscoveryQuest("월계수", "태양이 사랑하는 나무");
            agent.AddDiscoveryQuest("인디안큰청설모", "몸보다도 긴 꼬리");
            agent.AddDiscoveryQuest("갈라고", "어두운 밤의 대소동");
            agent.AddDiscoveryQuest("피에타", "천재의 청년 시대");
            agent.AddDiscoveryQuest("제노비아여왕의 작은 검", "제노비아의 작은 검");
            agent.AddDiscoveryQuest("루윈곶", "남서단을 향하라");
            agent.AddDiscoveryQuest("파칼왕의 방패", "팔렌케의 왕");
            agent.AddDiscoveryQuest("성모자와 성요한", "라파엘로의 성모자화");
            // The name "암굴의 성모" comes again later with the title "다빈치의 진필". This call passes it
            // first, with "다빈치의 제단화", so the agent sees the same name twice, in this order.
            agent.AddDiscoveryQuest("암굴의 성모", "다빈치의 제단화");
            agent.AddDiscoveryQuest("수리야상", "하늘높이 나는 태양");
            agent.AddDiscoveryQuest("가네샤상", "코끼리의 머리를 가진 신");
            agent.AddDiscoveryQuest("아구니상", "인도의 불꽃의 신");
            agent.AddDiscoveryQuest("카이사르의 갑옷", "알렉산드리아 전쟁");
            agent.AddDiscoveryQuest("카이사르의 검", "카이사르의 검");
            // This name has no space between "세바르드" and "섬", while the penguin titles that mention
            // the island do. The literal is forwarded exactly, so the name and those titles differ
            // by that space.
            agent.AddDiscoveryQuest("세바르드섬", "지도에 없는 섬");
            agent.AddDiscoveryQuest("칸슐왕의 팔찌", "문장문자에 감춰진 역사");
            agent.AddDiscoveryQuest("롤랑의 뿔피리", "롤랑의 뿔피리");
            agent.AddDiscoveryQuest("예수의 승천", "사교적인 화가");
            agent.AddDiscoveryQuest("십자가의 예수", "왕의 화가이며 화가의 왕");
            agent.AddDiscoveryQuest("피투하나왕관", "전설의 왕");
            agent.AddDiscoveryQuest("쿠크여왕의 귀걸이", "팔렌케의 여왕");
            agent.AddDiscoveryQuest("보로부두르", "잠들어 있는 유적");
            agent.AddDiscoveryQuest("듀랜달", "듀랜달");
            agent.AddDiscoveryQuest("천인조", "아프리카에만 있는 새");
            agent.AddDiscoveryQuest("부두교의 제단", "대서양 연안 종교의 융합");
            agent.AddDiscoveryQuest("클레오파트라의 가슴장식", "지적 미녀");
            agent.AddDiscoveryQuest("메콩델타", "하구의 제도");
            agent.AddDiscoveryQuest("정화함대의 선수상", "정화의 배의 크기");
            agent.AddDiscoveryQuest("아노야타왕의 검", "위대한 왕의 무덤");
            agent.AddDiscoveryQuest("큰왕부리", "부리를 둘러싼 말싸움");
            agent.AddDiscoveryQuest("미지의 생물의 상", "미지의 생물의 상");
            // "흑요석 창" here, and "흑요석 나이프" and "흑요석 검" later, are three names with the shared
            // prefix "흑요석 ". Their titles are unrelated, and each call stands alone.
            agent.AddDiscoveryQuest("흑요석 창", "아스텍인과 흑요석");
            agent.AddDiscoveryQuest("두발달린 공룡뼈", "인간처럼 걷는 드래곤");
            agent.AddDiscoveryQuest("공작색", "최고의 흑진주");
            agent.AddDiscoveryQuest("삼장법사의 여행자수표", "동쪽나라로부터 승려가 오다");
            agent.AddDiscoveryQuest("유리제조각", "고대의 수수께끼");
            agent.AddDiscoveryQuest("훔볼트 해류", "사막과 바다의 관계");
            agent.AddDiscoveryQuest("데구", "노래하는 쥐");
            agent.AddDiscoveryQuest("타히티 섬", "영원한 땅");
            agent.AddDiscoveryQuest("선녀의 무용복", "아브사라의 춤");
            agent.AddDiscoveryQuest("넵튠 풍뎅이", "창이 달린 곤충");
            agent.AddDiscoveryQuest("성십자가", "신앙의 상징");
            agent.AddDiscoveryQuest("잉카 왕족의 미라", "잉카 왕족의 사후");
            agent.AddDiscoveryQuest("해백합", "시간을 멈춘 꽃");
            agent.AddDiscoveryQuest("잠자는 비너스", "잠자는 여신");
            agent.AddDiscoveryQuest("우르비노의 비너스", "미의 기준");
            agent.AddDiscoveryQuest("뱅크셔", "유럽으로부터의 의뢰");
            agent.AddDiscoveryQuest("정령상", "뉴기니의 정령신앙");
            agent.AddDiscoveryQuest("역대 추장의 의복", "합리적인 통치 전략");
            agent.AddDiscoveryQuest("큰코뿔새", "요란한 소리의 주인공");
            agent.AddDiscoveryQuest("불공성취여래", "불공성취여래상");
            agent.AddDiscoveryQuest("보생불", "보생불상");
            agent.AddDiscoveryQuest("히페토텍상", "아스텍의 곡물신");
            agent.AddDiscoveryQuest("구름표범", "위험한 구름");
            agent.AddDiscoveryQuest("아조트", "수수께끼 문서");
            agent.AddDiscoveryQuest("양초에 불을 밝히는 소년", "늘어나 있지 않는 그림");
            agent.AddDiscoveryQuest("바질리스크", "물 위를 달리는 도마뱀");
            agent.AddDiscoveryQuest("월하미인", "밤에만 나타나는 미인");
            agent.AddDiscoveryQuest("오뒤두아상", "요루바의 창세 이야기");
            agent.AddDiscoveryQuest("알렉산더 대왕의 검", "대왕의 일화");
            agent.AddDiscoveryQuest("채색의 목제 마스크", "연면한 문화");
            agent.AddDiscoveryQuest("클레오덴드룸", "푸른 날개가 난 꽃");
            agent.AddDiscoveryQuest("매너티", "카리브해의 인어");
            agent.AddDiscoveryQuest("듀공", "인어의 정체");
            agent.AddDiscoveryQuest("흑표범", "검은 맹수");
            agent.AddDiscoveryQuest("프리마베라", "보티첼리의 걸작");
            agent.AddDiscoveryQuest("크노소스 궁전", "라비린스의 전설");
            agent.AddDiscoveryQuest("피그미마모셋", "손바닥만한 원숭이");
            agent.AddDiscoveryQuest("파이어버드", "새의 이름을 가진 꽃");
            agent.AddDiscoveryQuest("별꽃", "상냥한 보석");
            agent.AddDiscoveryQuest("아이아이원숭이", "암흑 속에서 꿈틀거리는 그림자");
            agent.AddDiscoveryQuest("세이렌의 하프", "사람을 현혹하는 수금");
            agent.AddDiscoveryQuest("오니안코폰상", "황금으로 칠해진 민족");
            agent.AddDiscoveryQuest("다비드", "고대 영웅의 거상");
            // The title contains two backtick characters around "법". Inside a C# string literal a
            // backtick is ordinary text that needs no escaping, so the marks are part of what is
            // sent.
            agent.AddDiscoveryQuest("아소카왕의 돌기둥", "고대 인도의 `법`");
            agent.AddDiscoveryQuest("베르기나의 보물", "위업의 선구자");
            agent.AddDiscoveryQuest("야지로의 그릇", "황금의 나라로부터 온 남자");
            agent.AddDiscoveryQuest("니벨룽겐의 반지", "니벨룽겐의 반지");
            agent.AddDiscoveryQuest("라발나스왕의 검", "철의 나라");
            agent.AddDiscoveryQuest("화환의 성모", "화가의 적재적소");
            agent.AddDiscoveryQuest("파간유적", "탑이 늘어서 있는 대지");
            agent.AddDiscoveryQuest("흑요석 나이프", "제5의 세계");
            agent.AddDiscoveryQuest("흑요석 검", "아스텍전사의 전투법");
            agent.AddDiscoveryQuest("북극여우", "하얀 코트");
            agent.AddDiscoveryQuest("살라딘의 검", "이슬람의 영웅");
            agent.AddDiscoveryQuest("웜뱃", "최강의 두더지");
            agent.AddDiscoveryQuest("디져리두", "이상한 연주법");
            agent.AddDiscoveryQuest("챠오프라야 강", "왕조를 지탱하는 강");
            agent.AddDiscoveryQuest("안경원숭이", "커다란 눈동자");
            agent.AddDiscoveryQuest("오르메카의 거대두상", "바다를 건넌 아프리카인");
            agent.AddDiscoveryQuest("포세이돈의 브론즈상", "살아 있는 듯한 작품");
            agent.AddDiscoveryQuest("라비리스", "크레타 섬의 전설");
            agent.AddDiscoveryQuest("카팍 야우리", "배꼽을 찾아서");
            agent.AddDiscoveryQuest("인드리", "숲의 코러스");
            agent.AddDiscoveryQuest("왕도마뱀", "숲에 사는 드래곤");
            agent.AddDiscoveryQuest("앵무조개", "아름다운 나사조개");
            agent.AddDiscoveryQuest("포우나무의 도끼", "심록의 날");
            agent.AddDiscoveryQuest("아오테아로아", "길고 하얀 구름");
            agent.AddDiscoveryQuest("크로코다일", "남동쪽 대륙에 생식하는 악어");
            agent.AddDiscoveryQuest("블루오키드", "사랑하는 아내에게");
            agent.AddDiscoveryQuest("아름다운 조개돌", "조개 보석");
            agent.AddDiscoveryQuest("물북", "바뀐 타악기");
            agent.AddDiscoveryQuest("안데스 산맥", "신대륙 서해안의 거대산맥");
            agent.AddDiscoveryQuest("뉴기니 섬", "태양이 떠오르는 곳");
            agent.AddDiscoveryQuest("말레이맥", "석가를 태운 동물");
            agent.AddDiscoveryQuest("관세음보살상", "관세음보살상");
            agent.AddDiscoveryQuest("아미타불", "아미타불상");
            agent.AddDiscoveryQuest("앙코르유적", "영원한 미소");
            agent.AddDiscoveryQuest("삼각주", "큰 강을 가르는 섬");
            agent.AddDiscoveryQuest("카이만", "아마존강에 존재하는 것");
            agent.AddDiscoveryQuest("치첸이트사", "물이 없는 문명");
            agent.AddDiscoveryQuest("쥐가오리", "바다 속의 악마");
            agent.AddDiscoveryQuest("아나나스", "남국의 신기한 꽃");
            agent.AddDiscoveryQuest("레이스 짜는 여인", "화상이 그린 회화");
            agent.AddDiscoveryQuest("성모피승천", "출세작");
            agent.AddDiscoveryQuest("시바상", "파괴신의 상");
            agent.AddDiscoveryQuest("칼리상", "살육의 여신");
            agent.AddDiscoveryQuest("아타카마의 소금호수", "새가 모이는 장소");
            agent.AddDiscoveryQuest("믹틀란테쿠틀리의 상", "아스텍의 명부에 잠든 왕");
            agent.AddDiscoveryQuest("시루엘리요", "바람의 대지에 피는 꽃");
            agent.AddDiscoveryQuest("코삐우에", "작고 빨간 종");
            agent.AddDiscoveryQuest("타라브로치", "장인 취향의 장식품");
            agent.AddDiscoveryQuest("반디멘스랜드", "선인의 발자취");
            agent.AddDiscoveryQuest("로케슈바라 상", "앙코르 왕조의 종막");
            agent.AddDiscoveryQuest("말린체의 목걸이", "코르테스가 데리고 온 소녀");
            agent.AddDiscoveryQuest("테스카틀리포카상", "아스텍의 밤의 신");
            agent.AddDiscoveryQuest("늪영양", "뾰족한 발굽");
            agent.AddDiscoveryQuest("범", "나무 위의 사냥꾼");
            agent.AddDiscoveryQuest("맨드릴", "무서운 얼굴의 원숭이");
            agent.AddDiscoveryQuest("사포의 시집", "고대의 금서");
            agent.AddDiscoveryQuest("베르기나 유적", "못다 이룬 꿈");
            agent.AddDiscoveryQuest("테노치티틀란", "다른 세계");
            agent.AddDiscoveryQuest("언약의 궤", "생각이 머무르는 곳");
            agent.AddDiscoveryQuest("십계", "돌의 기억");
            agent.AddDiscoveryQuest("엑스캘리버", "엑스캘리버");
            agent.AddDiscoveryQuest("우미나의 영혼", "여신의 영혼");
            agent.AddDiscoveryQuest("오랑우탄", "새의 날개가 나르는 것");
            agent.AddDiscoveryQuest("모아", "괴조를 다시");
            agent.AddDiscoveryQuest("코모도 드래곤", "드래곤의 자손");
            agent.AddDiscoveryQuest("큰콘돌", "전설을 따라갈 자격");
            agent.AddDiscoveryQuest("비취 가면", "복수의 연회");
            // The title ends with the single ellipsis character "…" rather than three periods.
            // That one character is carried through as written.
            agent.AddDiscoveryQuest("엘 카미노 레알", "왕의 길로…");
            agent.AddDiscoveryQuest("느림보곰", "꿈을 묶는 여로는 길고");
            agent.AddDiscoveryQuest("공작브로치", "추억을 가슴 속에");
            agent.AddDiscoveryQuest("바쥬라", "마신을 꿰뚫는 무기");
            agent.AddDiscoveryQuest("밀로의 비너스", "밀로스 섬을 혼란시킨 여신");
            agent.AddDiscoveryQuest("클라우 솔라스", "클라우 솔라스");
            agent.AddDiscoveryQuest("사모트라케의 니케상", "바람을 받는 동체상");
            agent.AddDiscoveryQuest("오리너구리", "천지개벽");
            agent.AddDiscoveryQuest("마나", "정령력의 원천");
            agent.AddDiscoveryQuest("파파라챠", "영원히 지지 않는 꽃");
            agent.AddDiscoveryQuest("백호", "흰 신의 사자");
            agent.AddDiscoveryQuest("브뤼냐크", "브뤼냐크");
            agent.AddDiscoveryQuest("솔로몬왕의 작은 열쇠", "격투의 끝에");
            agent.AddDiscoveryQuest("마추픽추", "의식의 장소");
            agent.AddDiscoveryQuest("솔로몬의 반지", "솔로몬이 꾼 꿈");
            agent.AddDiscoveryQuest("전설의 카누", "전설의 카누");
            agent.AddDiscoveryQuest("팔렌케의 석관", "마야의 왕묘");
            agent.AddDiscoveryQuest("카페트 카멜레온", "악마의 사자");
            agent.AddDiscoveryQuest("게이볼그", "게이볼그");
            agent.AddDiscoveryQuest("코이누르", "마성의 다이아몬드");
            agent.AddDiscoveryQuest("흑태자의 루비", "잉글랜드 왕국을 수호하는 보석");
            agent.AddDiscoveryQuest("영원한 별들", "영원한 별들");
            agent.AddDiscoveryQuest("수정 해골", "죽은 이가 꾸는 꿈");
            agent.AddDiscoveryQuest("히페토텍의 마스크", "풍작 신의 황금가면");
            agent.AddDiscoveryQuest("팔렌케", "별의 전쟁");
            // The name "라오콘" is passed again much later, with the title "트로이 전쟁의 전말". This first
            // call sends it with "되살아 나는 트로이 전쟁". A separate name, "라오콘의 오른 팔", also begins with
            // the same text.
            agent.AddDiscoveryQuest("라오콘", "되살아 나는 트로이 전쟁");
            agent.AddDiscoveryQuest("발뭉", "발뭉");
            // The "=" inside this title is ordinary text in the literal and has no meaning to C#.
            // It is sent along with the rest of the string.
            agent.AddDiscoveryQuest("모나리자", "다빈치=코드");
            agent.AddDiscoveryQuest("골리앗의 검", "미래를 지키는 힘");
            agent.AddDiscoveryQuest("프라가라흐", "프라가라흐");
            agent.AddDiscoveryQuest("아모르포팔루스 티타눔", "큰 꽃");
            agent.AddDiscoveryQuest("살리에라", "도둑맞은 금세공의 조각");
            agent.AddDiscoveryQuest("세부 섬", "여행의 끝");
            agent.AddDiscoveryQuest("유혹의 과실", "아름다운 기묘한 돌");
            agent.AddDiscoveryQuest("아나콘다", "아마존의 거대한 뱀");
            agent.AddDiscoveryQuest("레스카토르의 수기", "그대에게 보내는 레트라");
            agent.AddDiscoveryQuest("현자의 돌", "현자의 돌");
            agent.AddDiscoveryQuest("요정의 속삭임", "요정이 깃든 보석");
            agent.AddDiscoveryQuest("하스트독수리", "천공의 왕");
            agent.AddDiscoveryQuest("에피오르니스", "괴조");
            agent.AddDiscoveryQuest("카피톨리노의 암이리", "피냄새나는 건국자");
            agent.AddDiscoveryQuest("파르테논의 아테나상", "아가씨의 방의 경비");
            agent.AddDiscoveryQuest("전사의 묘", "아인자루트의 전투");
            agent.AddDiscoveryQuest("에메랄드 불상", "뇌신이 초래하는 것");
            agent.AddDiscoveryQuest("고승의 법의", "뜻을 잇는 자들");
            agent.AddDiscoveryQuest("꽃 취하는 돌", "꽃에 취하여");
            agent.AddDiscoveryQuest("가면모란앵무", "추억에 남는 것");
            agent.AddDiscoveryQuest("아가멤논의 황금마스크", "미케네의 왕");
            agent.AddDiscoveryQuest("아후아키비의 모아이", "태양이 잠드는 저편에");
            agent.AddDiscoveryQuest("부채머리독수리", "하늘의 지배자");
            agent.AddDiscoveryQuest("투탕카멘왕의 황금마스크", "영원의 수레국화");
            agent.AddDiscoveryQuest("실러캔스", "살아있는 돌의 물고기");
            agent.AddDiscoveryQuest("칼라와야의 약초단지", "잃어버린 만능약");
            agent.AddDiscoveryQuest("거대 피라루크", "물속을 달리는 배");
            agent.AddDiscoveryQuest("라이온타마린", "금색 원숭이");
            // The exclamation mark belongs to the title literal and is forwarded unchanged, like
            // every other character in these strings.
            agent.AddDiscoveryQuest("재거노트", "일격!");
            agent.AddDiscoveryQuest("비단뱀", "인도의 큰 뱀");
            agent.AddDiscoveryQuest("도마뱀처럼 생긴 새뼈", "마물의 뼈");
            // This is the second call with the name "최후의 심판". The earlier call paired it with
            // "베네치아 교회의 천정화", and this one pairs it with "예술인가 이단인가". Both calls always run,
            // earlier one first.
            agent.AddDiscoveryQuest("최후의 심판", "예술인가 이단인가");
            agent.AddDiscoveryQuest("사해문서", "믿는 것들의 기록");
            agent.AddDiscoveryQuest("멀린의 지팡이", "멀린의 지팡이");
            agent.AddDiscoveryQuest("로사 페티다 페르시아나", "황색을 추구해");
            agent.AddDiscoveryQuest("와이나픽추", "위험한 젊은 봉우리");
            agent.AddDiscoveryQuest("황금개구리", "금빛의 생물");
            agent.AddDiscoveryQuest("도도", "너무 살이 찐 거위 같은 새");
            agent.AddDiscoveryQuest("아프리카의 별", "불멸의 별");
            // This is the second call with "암굴의 성모". Its title, "다빈치의 진필", differs from the
            // earlier "다빈치의 제단화", so the two pairs share a name but not a title.
            agent.AddDiscoveryQuest("암굴의 성모", "다빈치의 진필");
            agent.AddDiscoveryQuest("금과 터키석의 팬던트", "의식과 부적");
            agent.AddDiscoveryQuest("콘도르", "우아하게 나는 거대한 새");
            agent.AddDiscoveryQuest("조인의 그림", "라파누이의 조인");
            agent.AddDiscoveryQuest("퀸의 영혼", "여왕의 마음");
            agent.AddDiscoveryQuest("황금의 뗏목", "황금의 뗏목");
            agent.AddDiscoveryQuest("길가메시의 서사시", "별이 머무는 장소");
            agent.AddDiscoveryQuest("바론의 가면", "끝없는 선과 악의 대결");
            agent.AddDiscoveryQuest("하우마카의 지팡이", "전설의 입증");
            agent.AddDiscoveryQuest("태평양", "마르 파시피코");
            // "라오콘의 오른 팔" begins with the full text of the repeated name "라오콘" but is a longer,
            // different string. It is registered with its own title, "없어진 오른 팔".
            agent.AddDiscoveryQuest("라오콘의 오른 팔", "없어진 오른 팔");
            agent.AddDiscoveryQuest("엔젤하트", "핏빛의 보석");
            agent.AddDiscoveryQuest("창세기", "천정을 가득 메운 회화");
            agent.AddDiscoveryQuest("포토시 은산", "그것은 황제의 산");
            agent.AddDiscoveryQuest("침 왕족의 황금 장식", "잃어버린 문화");
            agent.AddDiscoveryQuest("거문고새", "희괴");
            agent.AddDiscoveryQuest("정령의 가면", "정령 상실");
            agent.AddDiscoveryQuest("쿠페의 목창", "쿠페의 목창");
            agent.AddDiscoveryQuest("쿠스코", "안데스에 우뚝 솟은 도시");
            agent.AddDiscoveryQuest("웨이스키보석나비", "꿈인가 현실인가");
            agent.AddDiscoveryQuest("빛나는 별", "사람을 알아보는 보석");
            agent.AddDiscoveryQuest("수중무지개", "수중무지개");
            agent.AddDiscoveryQuest("치나라트불상", "비슈누가 손을 내미는 아름다움");
            agent.AddDiscoveryQuest("마젤란 해협", "엘패소");
            agent.AddDiscoveryQuest("재규어전사의 가면", "아스텍의 품격있는 용맹한 사람");
            agent.AddDiscoveryQuest("사자", "백수의 왕");
            agent.AddDiscoveryQuest("봉고", "숲 속의 거대 영양");
            agent.AddDiscoveryQuest("난쟁이하마", "물을 싫어하는 하마");
            agent.AddDiscoveryQuest("독개구리", "금단의 딸기");
            agent.AddDiscoveryQuest("롱기누스의 창", "롱기누스의 창");
            agent.AddDiscoveryQuest("소크라테스의 독배", "철학자와 악처");
            agent.AddDiscoveryQuest("그린바질리스크", "기적을 일으키는 도마뱀");
            agent.AddDiscoveryQuest("후마나 평원", "미개척지의 기묘한 것");
            agent.AddDiscoveryQuest("울루루", "사막 저 편의 성지");
            agent.AddDiscoveryQuest("멕시코 만류", "흘러들어온 적재화물");
            agent.AddDiscoveryQuest("등에 가시달린 드래곤의 뼈", "신대륙의 드래곤");
            agent.AddDiscoveryQuest("태양의 돌", "피와 심장을 요구하는 이유");
            agent.AddDiscoveryQuest("석가모니의 사리", "불교에서의 성스러운 유물");
            agent.AddDiscoveryQuest("트로이 고고학지구", "트로이");
            agent.AddDiscoveryQuest("황제콧수염원숭이", "숲 속의 작은 할아버지");
            agent.AddDiscoveryQuest("키리프스모르포", "환상의 나비");
            agent.AddDiscoveryQuest("나가 위의 부처", "부처를 보호하는 뱀");
            agent.AddDiscoveryQuest("플라티나투구벌레", "의문의 빛");
            agent.AddDiscoveryQuest("재규어의 눈동자", "재규어의 눈동자");
            agent.AddDiscoveryQuest("유리로 된 향수병", "쌓인 추억");
            agent.AddDiscoveryQuest("헤라클레스 풍뎅이", "튼튼한 몸을 가진 곤충");
            agent.AddDiscoveryQuest("태양의 배", "고대 이집트의 신앙");
            agent.AddDiscoveryQuest("스키피오의 투구", "군신 대 군신");
            // "이집트 평화교섭 문서" and "히타이트 평화교섭 문서" on the next line share the suffix " 평화교섭 문서" and
            // differ only in their first word. Their titles differ entirely.
            agent.AddDiscoveryQuest("이집트 평화교섭 문서", "패권을 건 대전");
            agent.AddDiscoveryQuest("히타이트 평화교섭 문서", "역사의 뒤편");
            agent.AddDiscoveryQuest("요루바왕국의 신관의 가면", "아프리카의 무당");
            agent.AddDiscoveryQuest("스룹바벨의 점토판", "바빌론의 포로");
            agent.AddDiscoveryQuest("구즈리", "숲의 악마");
            agent.AddDiscoveryQuest("라파누이", "별을 보는 섬");
            agent.AddDiscoveryQuest("가죽날개원숭이", "하늘을 나는 고양이");
            agent.AddDiscoveryQuest("마인엔겔", "먼 약속");
            agent.AddDiscoveryQuest("응게워상", "하늘로 돌아간 신");
            agent.AddDiscoveryQuest("함무라비법전", "메소포타미아 문명의 탐구");
            agent.AddDiscoveryQuest("주머니늑대", "주머니를 가진 포식자");
            agent.AddDiscoveryQuest("극락조", "연애 실태");
            agent.AddDiscoveryQuest("고대의 암각화", "정령과 사람들의 풍경");
            agent.AddDiscoveryQuest("마닉브룽", "새와 태양의 구슬");
            agent.AddDiscoveryQuest("사탕벌새", "매우 작은 보석");
            agent.AddDiscoveryQuest("말코손바닥사슴", "거인의 손바닥");
            agent.AddDiscoveryQuest("프리아모스왕의 보물", "트로이 왕가의 보물");
            agent.AddDiscoveryQuest("타스마니아데빌", "악마로 불리는 생물");
            agent.AddDiscoveryQuest("남방화식조", "모습을 보이지 않는 생물");
            agent.AddDiscoveryQuest("드레이크 해협", "제2의 세계일주");
            agent.AddDiscoveryQuest("말레이곰", "어린 아이 정도의 작은 곰");
            agent.AddDiscoveryQuest("코카서스장수풍뎅이", "손바닥의 전사");
            // This is the second call with the name "라오콘". It comes after the first, so the agent
            // receives "되살아 나는 트로이 전쟁" for that name first and "트로이 전쟁의 전말" second.
            agent.AddDiscoveryQuest("라오콘", "트로이 전쟁의 전말");
            agent.AddDiscoveryQuest("폿사", "마다가스카르의 왕자");
            agent.AddDiscoveryQuest("캥거루", "또 다시 추적");
            agent.AddDiscoveryQuest("아벨람민족의 장신구", "각각의 긍지");
            agent.AddDiscoveryQuest("바히네모전사의 방패", "뉴기니 섬에 사는 사람들");
            agent.AddDiscoveryQuest("얼룩명주나비", "기묘한 무늬");
            agent.AddDiscoveryQuest("퓨마", "금색의 포식자");
            agent.AddDiscoveryQuest("극락 비두아", "그 놀랄 만한 모습");
            agent.AddDiscoveryQuest("인도가비알", "성스러운 강의 서식자");
            agent.AddDiscoveryQuest("빈사의 갈리아인", "페르가몬의 잊혀진 유물");
            agent.AddDiscoveryQuest("금강앵무", "칠색조");
            agent.AddDiscoveryQuest("티티카카호", "신이 내려온 호수");
            agent.AddDiscoveryQuest("큰개미핥기", "개미핥기의 형님");
            agent.AddDiscoveryQuest("보라빛 금강앵무", "약속한 하늘 색");
            agent.AddDiscoveryQuest("치타", "믿을 수 없는 속도");
            agent.AddDiscoveryQuest("아틀란티스의 보물", "아틀란티스의 보물");
            agent.AddDiscoveryQuest("악어머리뿔매미", "하늘을 나는 악어");
            agent.AddDiscoveryQuest("칩차민족의 황금의상", "항상 둘이서");
            agent.AddDiscoveryQuest("가위꼬리솔딱새", "깃털장식");
            agent.AddDiscoveryQuest("춤추는 불꽃", "불꽃이 필요해요");
            agent.AddDiscoveryQuest("순금의 작은상자", "왕가의 문장");
            agent.AddDiscoveryQuest("블루 플레임", "본 적이 없는 파랑");
            agent.AddDiscoveryQuest("수수꽃다리", "왕조의 꽃");
            agent.AddDiscoveryQuest("자두", "작은 과실");
            agent.AddDiscoveryQuest("저어새", "검은 얼굴의 철새");
            agent.AddDiscoveryQuest("청설모", "크지도 않고 작지도 않은");
            agent.AddDiscoveryQuest("붉은 박쥐", "황금의 비행 물체");
            agent.AddDiscoveryQuest("무궁화", "영원한 꽃");
            agent.AddDiscoveryQuest("유리창나비", "구멍 난 날개의 기적");
            agent.AddDiscoveryQuest("까치", "사랑의 징검다리");
            agent.AddDiscoveryQuest("크낙새", "거대한 몸집과 목소리");
            // The remaining calls follow the same two-literal form as every line above. Their
            // position at the end only means they reach the agent last. If an earlier call throws,
            // they are never passed at all, since the method stops at the first exception.
            agent.AddDiscoveryQuest("무령왕릉", "백제의 수도가 있던 곳");
            agent.AddDiscoveryQuest("김유신의 묘", "화랑의 장군");
            agent.AddDiscoveryQuest("정이품송", "왕을 존경하는 식물");
            agent.AddDiscoveryQuest("꼬리명주나비", "꼬리가 달린 나비");
            agent.AddDiscoveryQuest("원앙사촌", "아름다운 물새");
            agent.AddDiscoveryQuest("고라니", "겁쟁이 동물");
            agent.AddDiscoveryQuest("진돗개", "자랑스러운 개");
            agent.AddDiscoveryQuest("화랑세기", "진정 필요한 것");
            agent.AddDiscoveryQuest("암행어사 변장도구", "정의의 사자를 위한 춤");
            agent.AddDiscoveryQuest("삼국유사", "역사와 신화 서적");
            agent.AddDiscoveryQuest("고려불화", "조선의 종교화");
            agent.AddDiscoveryQuest("삼국사기", "조선의 삼국역사 이야기");
            agent.AddDiscoveryQuest("금문도", "헌상품의 산지 조사");
            agent.AddDiscoveryQuest("삼청산", "현지의 신앙과 산의 관계 조사");
            agent.AddDiscoveryQuest("황쏘가리", "잘못 들어온 물고기");
            agent.AddDiscoveryQuest("쉬리", "조선의 아름다운 물고기");
            agent.AddDiscoveryQuest("제주도", "화산이 있는 섬");
            agent.AddDiscoveryQuest("비남계곡", "조사에 필요한 수장의 확보");
            agent.AddDiscoveryQuest("한라산", "분화 기록");
            agent.AddDiscoveryQuest("기이산지", "섬나라에 있는 산의 조사");
            agent.AddDiscoveryQuest("금강산", "대륙의 산");
            agent.AddDiscoveryQuest("백마강", "역사의 강");
            // This is the last pair. When this call returns, the method returns as well, having
            // passed exactly the 977 pairs in this list. A name that appears on more than one line
            // is passed once per line.
            agent.AddDiscoveryQuest("용두암", "바다 괴물 소동");
        }
    }
}
