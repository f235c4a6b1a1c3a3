/*
 * Fills an AgentService with a fixed pairing of discovery names to treasure-map type names, all
 * Korean string literals, by calling the agent's AddDiscoveryMap once per pair. The one static
 * method keeps no state of its own: everything it registers lives in the agent passed in, so the
 * caller chooses which agent receives the table and when. The calls run strictly top to bottom, so
 * any behaviour of AddDiscoveryMap that depends on what was registered earlier sees the pairs in
 * exactly the order written here. The relation is many-to-one: many discoveries name the same map
 * type, and a few discovery names are passed more than once.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using NDde.Client;

namespace DHOAgent
{
  partial class AgentConfig
  {
    /// <summary>
    /// Takes the agent to fill and returns nothing, so the caller sees the effect only through that
    /// agent. A null agent throws NullReferenceException at the first call, before any pair is
    /// passed. If any call throws, the pairs after it are never passed, and the agent holds only
    /// the earlier part of the table. Calling this method twice hands every pair to the agent a
    /// second time, so whether that is harmless depends entirely on how AddDiscoveryMap treats a
    /// name it has already received.
    /// </summary>
    public static void AddDiscoveryMap(AgentService agent)
    {
      // Every call passes the discovery name first and the map-type name second; swapping them
      // would key the table by map type instead. The strings go to the agent exactly as written,
      // since nothing here trims or normalizes them. A stray space, a missing space as in '타티오
      // 간헐천군', or a different spelling therefore becomes a different name.
      agent.AddDiscoveryMap("타티오 간헐천군", "다 쓰여지지 않은 지도");
      // '금세공 지도' has no '의', unlike most map names. It is a different string from '정교한 금세공의 지도'
      // and '고대 금세공의 지도', which appear further down. Near-identical map names like these are
      // separate values, so copying one where another is meant silently moves a discovery to a
      // different map type.
      agent.AddDiscoveryMap("미스테카의 귀걸이", "금세공 지도");
      agent.AddDiscoveryMap("테오티와칸의 부장품", "메소아메리카 유물의 지도");
      // Consecutive statues share '메소아메리카 조각상의 지도', and the same string returns later for '점토세공의
      // 조각상' and '우이칠로포치틀리상'. Sharing is the normal case in this table. Any code that looks at it
      // from the map-type side must expect several discoveries per map type, not one.
      agent.AddDiscoveryMap("시우코아틀상", "메소아메리카 조각상의 지도");
      agent.AddDiscoveryMap("쿠크르칸상", "메소아메리카 조각상의 지도");
      // '다 쓰여지지 않은 지도' (an unfinished map) is the type given to geographic discoveries such as
      // mountain ranges, bays, straits, seas, islands, rivers and capes. It recurs throughout the
      // table, so a change to that string has to be made at every occurrence, not just here.
      agent.AddDiscoveryMap("마르산맥", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("주머니쥐", "주머니 달린 동물의 지도");
      agent.AddDiscoveryMap("발톱달린 거대한 짐승의 뼈", "짐승뼈의 지도");
      agent.AddDiscoveryMap("비취잔", "메소아메리카 잔의 지도");
      agent.AddDiscoveryMap("소코트라", "다 쓰여지지 않은 지도");
      // A map type can cover very different kinds of find. '고대 분묘의 지도' starts here with a mummy
      // and later also covers '황금관', '석관', '목관', '고대인의 뼈' and burial goods. Grouping is purely by
      // the map string, not by any category of discovery.
      agent.AddDiscoveryMap("미라", "고대 분묘의 지도");
      agent.AddDiscoveryMap("칸페체 만", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("흑고니", "검은 새의 지도");
      agent.AddDiscoveryMap("방탕한 아들의 주연", "인물화의 지도");
      agent.AddDiscoveryMap("나이로미터", "수위계측기의 지도");
      agent.AddDiscoveryMap("세로뿔 풍뎅이", "긴 다리 벌레의 지도");
      agent.AddDiscoveryMap("아이스 블루", "공예품모양의 꽃 지도");
      agent.AddDiscoveryMap("목이 긴 도마뱀의 뼈", "도마뱀뼈의 지도");
      agent.AddDiscoveryMap("채색된 토기", "메소아메리카 토기의 지도");
      agent.AddDiscoveryMap("발데스 반도", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("시계풀", "시계모양의 꽃 지도");
      agent.AddDiscoveryMap("말레세르비아", "별꽃의 지도");
      agent.AddDiscoveryMap("테피토쿠라", "지구의 배꼽 지도");
      agent.AddDiscoveryMap("제사용 금세공", "안데스의 의식 도구의 지도");
      agent.AddDiscoveryMap("박쥐란", "기묘한 형태의 식물의 지도");
      agent.AddDiscoveryMap("호랑뱀", "맹독을 가진 뱀의 지도");
      agent.AddDiscoveryMap("다리엔 산맥", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("수정의 물주전자", "정교한 가공의 지도");
      agent.AddDiscoveryMap("페니키아의 유리단지", "유리 세공의 지도");
      agent.AddDiscoveryMap("모닝턴 섬", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("주머니개미핥기", "개미를 먹는 동물의 지도");
      agent.AddDiscoveryMap("무지개진홍앵무", "선명한 색의 새의 지도");
      agent.AddDiscoveryMap("신상이 있는 대좌", "제례용 대좌의 지도");
      agent.AddDiscoveryMap("클랩스틱", "딱다기의 지도");
      agent.AddDiscoveryMap("고대의 부메랑", "고대 무기의 지도");
      agent.AddDiscoveryMap("테우안테펙 만", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("자카란다", "선명한 꽃의 지도");
      agent.AddDiscoveryMap("메가스케파스마 에릭트로클라미스", "그늘에 피는 꽃의 지도");
      agent.AddDiscoveryMap("도마뱀의 알처럼 생긴 돌", "기묘한 돌의 지도");
      agent.AddDiscoveryMap("금으로 만든 팔", "정교한 금세공의 지도");
      agent.AddDiscoveryMap("은팔찌", "진귀한 팔찌의 지도");
      agent.AddDiscoveryMap("카리마타 해협", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("순다 해협", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("뿔복", "상자같은 물고기의 지도");
      // '법화경' and '유마경' share '낡은 법전의 지도', as do '중론' and '화엄경' much further down. Entries with a
      // common map type are scattered rather than grouped. Search for the map string before
      // assuming a type has only one discovery.
      agent.AddDiscoveryMap("법화경", "낡은 법전의 지도");
      agent.AddDiscoveryMap("유마경", "낡은 법전의 지도");
      agent.AddDiscoveryMap("호금조", "작은 새의 지도");
      agent.AddDiscoveryMap("와틀", "커다란 식물의 지도");
      agent.AddDiscoveryMap("반다 해", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("달의 계곡", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("에델바이스", "고원의 하얀꽃의 지도");
      agent.AddDiscoveryMap("은과 루비로 된 귀걸이", "정교한 장식의 지도");
      agent.AddDiscoveryMap("란손상", "고대 신상의 지도");
      agent.AddDiscoveryMap("병사의 군상", "동세공의 지도");
      agent.AddDiscoveryMap("슬릿 드럼", "특이한 북의 지도");
      agent.AddDiscoveryMap("파리냐스 곶", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("칼세올라리아", "선명한 꽃의 지도");
      agent.AddDiscoveryMap("금 머리 장식", "금세공 지도");
      agent.AddDiscoveryMap("금잔", "금세공 지도");
      agent.AddDiscoveryMap("금팔찌", "진귀한 팔찌의 지도");
      agent.AddDiscoveryMap("일라", "조각상의 지도");
      agent.AddDiscoveryMap("조개껍데기", "정교한 가공의 지도");
      agent.AddDiscoveryMap("의식용 원통잔", "의식용구의 지도");
      agent.AddDiscoveryMap("점토세공의 조각상", "메소아메리카 조각상의 지도");
      agent.AddDiscoveryMap("향로", "메소아메리카 유물의 지도");
      agent.AddDiscoveryMap("문양없는 화분", "메소아메리카 화분의 지도");
      agent.AddDiscoveryMap("사각용기", "메소아메리카 용기의 지도");
      // '성모의 제관' is passed again further down with exactly the same pair, so the agent receives
      // this name twice. Both calls agree, so the map type linked to this name is '교회 종교화의 지도'
      // however the agent stores repeats.
      agent.AddDiscoveryMap("성모의 제관", "교회 종교화의 지도");
      agent.AddDiscoveryMap("우샤스상", "인도 여신상의 지도");
      agent.AddDiscoveryMap("갈리나스 곶", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("부에나벤투라 만", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("보석 장식의 갑주", "화려한 갑옷의 지도");
      agent.AddDiscoveryMap("가타멜라타 장군의 기마상", "영웅상의 지도");
      agent.AddDiscoveryMap("에녹서", "고대 서적의 지도");
      agent.AddDiscoveryMap("눈모상", "아프리카 신상의 지도");
      agent.AddDiscoveryMap("황금의 가슴 갑옷", "고대 방어구의 지도");
      agent.AddDiscoveryMap("비스마크 제도", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("그루테아일란트 섬", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("뱀목거북", "목이 긴 동물의 지도");
      agent.AddDiscoveryMap("주머니줄무늬다람쥐", "다람쥐를 닮은 동물의 지도");
      agent.AddDiscoveryMap("솔부엉이", "작은 새의 지도");
      agent.AddDiscoveryMap("심홍장미앵무", "빨간 새의 지도");
      agent.AddDiscoveryMap("그레빌레아", "섬세한 꽃의 지도");
      agent.AddDiscoveryMap("노랑 제비꽃", "주머니 모양의 식물의 지도");
      agent.AddDiscoveryMap("추파추파", "덩굴꽃의 지도");
      agent.AddDiscoveryMap("금 그릇", "금세공 지도");
      agent.AddDiscoveryMap("고정핀", "정교한 가공의 지도");
      agent.AddDiscoveryMap("야자앵무", "검은 새의 지도");
      agent.AddDiscoveryMap("린쎄우스왕나비", "얼룩나비의 지도");
      agent.AddDiscoveryMap("기라파", "가위달린 곤충의 지도");
      agent.AddDiscoveryMap("아이리데스", "작은 꽃의 지도");
      agent.AddDiscoveryMap("람캄헹대왕의 비문", "영웅의 비문의 지도");
      agent.AddDiscoveryMap("고대 논의 흔적", "고대 마을의 지도");
      agent.AddDiscoveryMap("코코강", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("거대한 악어와 같은 뼈", "악어모양의 뼈 지도");
      agent.AddDiscoveryMap("선사시대벽화", "선사시대 사적의 지도");
      agent.AddDiscoveryMap("스펜서만", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("태즈먼 해", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("반디쿠트", "쥐를 닮은 동물의 지도");
      agent.AddDiscoveryMap("주머니고양이", "고양이를 닮은 동물의 지도");
      agent.AddDiscoveryMap("도마뱀부치", "기묘한 도마뱀의 지도");
      agent.AddDiscoveryMap("캐피바라", "쥐같은 동물의 지도");
      agent.AddDiscoveryMap("오색청해 잉꼬", "칠색조의 지도");
      agent.AddDiscoveryMap("매머리잉꼬", "부채달린 새의 지도");
      agent.AddDiscoveryMap("플로레스 해", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("우즈마키타테하 나비", "기묘한 무늬의 나비 지도");
      agent.AddDiscoveryMap("카스리타테하 나비", "얼룩나비의 지도");
      agent.AddDiscoveryMap("뿔매미", "뿔 달린 벌레의 지도");
      agent.AddDiscoveryMap("상감세공갑옷", "호화스런 갑옷의 지도");
      agent.AddDiscoveryMap("돌도끼", "돌도끼의 지도");
      agent.AddDiscoveryMap("오각뿔장수풍뎅이", "뿔 달린 벌레의 지도");
      agent.AddDiscoveryMap("오렌지강", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("반룡반어뼈", "기묘한 돌의 지도");
      // '승리' points at '대리석 남성상의 지도', the same map type as the discovery '대리석 남성상' further down. A
      // discovery's own name therefore need not resemble the name of the map that leads to it.
      agent.AddDiscoveryMap("승리", "대리석 남성상의 지도");
      agent.AddDiscoveryMap("인더스식 인장", "고대 인도 인장의 지도");
      agent.AddDiscoveryMap("인도영양", "인도의 동물 지도");
      agent.AddDiscoveryMap("금으로 상감세공한 부적", "호화스런 보석세공의 지도");
      agent.AddDiscoveryMap("귀부인의 드레스", "호화스런 의복의 지도");
      agent.AddDiscoveryMap("아라베스크의 물통", "정교한 장식의 지도");
      agent.AddDiscoveryMap("식충식물", "벌레를 잡는 식물의 지도");
      // '빙하' takes the same unfinished-map type as the coastal and sea entries. Geographic
      // discoveries of every kind share that one string, with no further split by terrain.
      agent.AddDiscoveryMap("빙하", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("성녀 베로니카", "교회 종교화의 지도");
      agent.AddDiscoveryMap("에어 반도", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("플랜티만", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("투구도마뱀", "투구를 쓴 동물의 지도");
      agent.AddDiscoveryMap("물고기 모양의 돌", "물고기 돌의 지도");
      agent.AddDiscoveryMap("방카 섬", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("아라푸라 해", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("자바 해", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("반텐", "소를 닮은 동물의 지도");
      agent.AddDiscoveryMap("물사슴", "야생 사슴의 지도");
      agent.AddDiscoveryMap("도르", "들개의 지도");
      agent.AddDiscoveryMap("안경비단제비나비", "커다란 나비의 지도");
      agent.AddDiscoveryMap("토레니아", "작은 꽃의 지도");
      agent.AddDiscoveryMap("채문물항아리", "고대 토기의 지도");
      agent.AddDiscoveryMap("메소아메리카 제기", "메소아메리카 제기의 지도");
      agent.AddDiscoveryMap("흰색 문양의 토기", "메소아메리카 토기의 지도");
      // '요크' uses '경기용구의 지도', while '아챠' further down uses '경기도구의 지도'. These are two different
      // strings, so the two discoveries are tied to two distinct map-type names.
      agent.AddDiscoveryMap("요크", "경기용구의 지도");
      agent.AddDiscoveryMap("부조장식의 화분", "메소아메리카 화분의 지도");
      agent.AddDiscoveryMap("고무 볼", "기묘한 덩어리의 지도");
      agent.AddDiscoveryMap("삼각용기", "메소아메리카 용기의 지도");
      agent.AddDiscoveryMap("키프로스", "다 쓰여지지 않은 지도");
      // Here the map name is the discovery name plus '의 지도'. The same pattern appears for '대리석
      // 여성상', '무지개색 벽돌' and '금장갑옷'. Nothing in this method derives one name from the other; each
      // map string is written out in full.
      agent.AddDiscoveryMap("대리석 남성상", "대리석 남성상의 지도");
      agent.AddDiscoveryMap("대리석 여성상", "대리석 여성상의 지도");
      agent.AddDiscoveryMap("뿔개구리", "뿔 달린 개구리의 지도");
      agent.AddDiscoveryMap("타란튤라", "거대한 거미의 지도");
      agent.AddDiscoveryMap("카틀레야", "보라색 꽃 지도");
      agent.AddDiscoveryMap("거대한 물고기와 같은 돌", "물고기 돌의 지도");
      agent.AddDiscoveryMap("상투메섬", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("상감청동기", "고대 도구의 지도");
      agent.AddDiscoveryMap("과야킬 만", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("맘루크의 커틀러스", "구부러진 무기의 지도");
      agent.AddDiscoveryMap("날개구리", "도약하는 개구리의 지도");
      agent.AddDiscoveryMap("왕수달", "큰 족제비의 지도");
      agent.AddDiscoveryMap("빨간다리거북", "붉은 거북이의 지도");
      agent.AddDiscoveryMap("매리골드", "노란색 꽃의 지도");
      agent.AddDiscoveryMap("무지개색 벽돌", "무지개색 벽돌의 지도");
      agent.AddDiscoveryMap("아귀", "기분 나쁜 물고기의 지도");
      agent.AddDiscoveryMap("라의 눈", "이집트의 벽화의 지도");
      agent.AddDiscoveryMap("아라비아오릭스", "아라비아의 동물 지도");
      agent.AddDiscoveryMap("와시쿠쿠의 제례용토기", "제례용 토기의 지도");
      agent.AddDiscoveryMap("산호르헤 만", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("산마티아스 만", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("나일강", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("실락원", "교회 종교화의 지도");
      agent.AddDiscoveryMap("주머니두더지", "흰 두더지의 지도");
      agent.AddDiscoveryMap("코로린데시로 나비", "흰 나비의 지도");
      agent.AddDiscoveryMap("바스테트상", "이집트 여신상의 지도");
      agent.AddDiscoveryMap("코뿔소", "뿔이 있는 대형 동물의 지도");
      agent.AddDiscoveryMap("끈끈이주걱", "벌레를 잡는 식물의 지도");
      agent.AddDiscoveryMap("티위", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("술루 해", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("긴팔원숭이", "손이 긴 동물의 지도");
      agent.AddDiscoveryMap("레아", "긴 다리의 동물 지도");
      agent.AddDiscoveryMap("거미원숭이", "긴 팔다리의 원숭이 지도");
      agent.AddDiscoveryMap("금장신구", "고대 금세공의 지도");
      agent.AddDiscoveryMap("금장갑옷", "금장갑옷의 지도");
      agent.AddDiscoveryMap("은장신구", "고대 은세공의 지도");
      agent.AddDiscoveryMap("붉은눈 청개구리", "빨간눈 개구리의 지도");
      agent.AddDiscoveryMap("달리아", "커다란 빨간 꽃의 지도");
      agent.AddDiscoveryMap("살쾡이", "들고양이의 지도");
      agent.AddDiscoveryMap("스키피오전의 태피스트리", "벽걸이 지도");
      agent.AddDiscoveryMap("구약성서 태피스트리", "벽걸이 지도");
      agent.AddDiscoveryMap("대리석 조각타일", "대리석 부조의 지도");
      agent.AddDiscoveryMap("맹독의 바다뱀", "위험한 바다뱀의 지도");
      agent.AddDiscoveryMap("보석세공 장신구", "고대의 보석세공의 지도");
      agent.AddDiscoveryMap("원통인장", "고대 페르시아 인장의 지도");
      agent.AddDiscoveryMap("은장갑옷", "은장갑옷의 지도");
      agent.AddDiscoveryMap("나사조개", "독조개의 지도");
      agent.AddDiscoveryMap("톰슨가젤", "사슴을 닮은 동물 지도");
      agent.AddDiscoveryMap("금실로 수놓은 태피스트리", "벽걸이 지도");
      agent.AddDiscoveryMap("설형문자 석판", "설형문자 유물의 지도");
      agent.AddDiscoveryMap("대리석 테이블", "대리석 조도의 지도");
      agent.AddDiscoveryMap("곰치", "기분 나쁜 물고기의 지도");
      agent.AddDiscoveryMap("캥거루쥐", "뛰어 오르는 쥐의 지도");
      agent.AddDiscoveryMap("헤파이스토스상", "그리스 신상의 지도");
      agent.AddDiscoveryMap("헤스티아상", "그리스 여신상의 지도");
      agent.AddDiscoveryMap("설형문자점토판", "설형문자 유물의 지도");
      agent.AddDiscoveryMap("소라고둥", "큰 조개의 지도");
      agent.AddDiscoveryMap("자칼", "들개의 지도");
      agent.AddDiscoveryMap("제사용 단검", "호화스런 무기의 지도");
      agent.AddDiscoveryMap("팔랑크스의 창", "고대 그리스 창의 지도");
      agent.AddDiscoveryMap("임팔라", "사슴을 닮은 동물 지도");
      agent.AddDiscoveryMap("페르시아풍의 단지", "아름다운 항아리 지도");
      agent.AddDiscoveryMap("청동남성상", "청동 남성상의 지도");
      agent.AddDiscoveryMap("청동여성상", "청동 여성상의 지도");
      agent.AddDiscoveryMap("날쥐", "뛰어 오르는 쥐의 지도");
      agent.AddDiscoveryMap("줄루 장신구", "아프리카 장신구의 지도");
      agent.AddDiscoveryMap("철무기류", "고대 철기의 지도");
      agent.AddDiscoveryMap("녹슨 보검", "호화스런 무기의 지도");
      agent.AddDiscoveryMap("고대 제단", "고대 제사장의 지도");
      agent.AddDiscoveryMap("고대 깔개", "고대 마을의 지도");
      agent.AddDiscoveryMap("아이리스", "흰 꽃의 지도");
      agent.AddDiscoveryMap("고대 도기", "고대 도구의 지도");
      agent.AddDiscoveryMap("튤립", "빨간 꽃의 지도");
      agent.AddDiscoveryMap("스노드롭", "흰 꽃의 지도");
      agent.AddDiscoveryMap("식물모양의 돌", "기묘한 돌의 지도");
      agent.AddDiscoveryMap("마가목", "큰 나무의 지도");
      agent.AddDiscoveryMap("포인세티아", "붉은잎의 식물지도");
      agent.AddDiscoveryMap("담비", "소형 육식동물의 지도");
      agent.AddDiscoveryMap("고대 농기구", "고대 도구의 지도");
      agent.AddDiscoveryMap("마돈나 백합", "흰 꽃의 지도");
      agent.AddDiscoveryMap("성모의 제관", "교회 종교화의 지도");
      // '수태고지' is also passed again further down with the same map type. Like '성모의 제관', it reaches
      // the agent twice with matching values, so its pairing does not depend on which call wins.
      agent.AddDiscoveryMap("수태고지", "교회 종교화의 지도");
      agent.AddDiscoveryMap("오벨리스크", "뾰족한 돌기둥의 지도");
      agent.AddDiscoveryMap("황금관", "고대 분묘의 지도");
      agent.AddDiscoveryMap("자카스펭귄", "검은 물새의 지도");
      agent.AddDiscoveryMap("고대 금그릇", "고대 금세공의 지도");
      agent.AddDiscoveryMap("작은 보석상자", "호화스런 보석세공의 지도");
      agent.AddDiscoveryMap("황금부장품", "고대 분묘의 지도");
      agent.AddDiscoveryMap("고대 은그릇", "고대 은세공의 지도");
      agent.AddDiscoveryMap("멧돼지", "야생 돼지의 지도");
      agent.AddDiscoveryMap("청동무기류", "고대 청동구의 지도");
      agent.AddDiscoveryMap("이집트문자의 석판", "고대 이집트 유물의 지도");
      agent.AddDiscoveryMap("쏠배감펭", "독어의 지도");
      agent.AddDiscoveryMap("고대 레바논의 삼나무", "고대 페르시아 유물의 지도");
      agent.AddDiscoveryMap("얼룩말", "기묘한 모양의 동물 지도");
      agent.AddDiscoveryMap("독 전갈", "독이 있는 곤충의 지도");
      agent.AddDiscoveryMap("두발달린 도마뱀뼈", "기묘한 돌의 지도");
      agent.AddDiscoveryMap("금색물병", "아름다운 항아리 지도");
      agent.AddDiscoveryMap("설화석고의 꽃병", "아름다운 항아리 지도");
      agent.AddDiscoveryMap("고대 인도 은화", "고대 화폐의 지도");
      agent.AddDiscoveryMap("사자의 서", "이집트의 고문서 지도");
      agent.AddDiscoveryMap("유리장신구", "고대 장신구의 지도");
      agent.AddDiscoveryMap("이집트의 벽화", "이집트의 벽화의 지도");
      agent.AddDiscoveryMap("금 두더지", "금색 동물의 지도");
      agent.AddDiscoveryMap("고대 로마 시민의 방패", "고대 로마 방패의 지도");
      agent.AddDiscoveryMap("펠리칸", "흰 새의 지도");
      agent.AddDiscoveryMap("고둥모양의 돌", "기묘한 돌의 지도");
      agent.AddDiscoveryMap("누", "소의 무리 지도");
      agent.AddDiscoveryMap("이상한 화석", "기묘한 돌의 지도");
      agent.AddDiscoveryMap("헤르메스상", "그리스 신상의 지도");
      agent.AddDiscoveryMap("아테나상", "그리스 여신상의 지도");
      agent.AddDiscoveryMap("켈트 신상", "켈트 유물의 지도");
      agent.AddDiscoveryMap("고대 그리스의 단지", "고대 그리스 유물의 지도");
      agent.AddDiscoveryMap("석관", "고대 분묘의 지도");
      agent.AddDiscoveryMap("나비고기", "칼라풀한 물고기의 지도");
      agent.AddDiscoveryMap("청동기", "고대 도구의 지도");
      agent.AddDiscoveryMap("스라소니", "들고양이의 지도");
      agent.AddDiscoveryMap("바위너구리", "바위가 많은 곳의 동물 지도");
      agent.AddDiscoveryMap("신발밑창처럼 생긴 벌레돌", "기묘한 돌의 지도");
      agent.AddDiscoveryMap("거대한 알 모양의 돌", "기묘한 돌의 지도");
      agent.AddDiscoveryMap("룬문자석비", "고대 문자 유물의 지도");
      agent.AddDiscoveryMap("돌고래", "뛰어 오르는 물고기의 지도");
      agent.AddDiscoveryMap("페렛", "소형 육식동물의 지도");
      agent.AddDiscoveryMap("시클라멘", "빨간 꽃의 지도");
      agent.AddDiscoveryMap("고대커피", "고대 식품의 지도");
      agent.AddDiscoveryMap("채문토기", "고대 도구의 지도");
      agent.AddDiscoveryMap("물소", "물가에 사는 소의 지도");
      agent.AddDiscoveryMap("이콘", "작은 종교화의 지도");
      agent.AddDiscoveryMap("골각기", "선사시대 사적의 지도");
      agent.AddDiscoveryMap("순록", "대형 사슴의 지도");
      agent.AddDiscoveryMap("하이에나", "들개의 지도");
      agent.AddDiscoveryMap("골든햄스터", "꼬리가 없는 쥐의 지도");
      agent.AddDiscoveryMap("켈트장신구", "켈트 유물의 지도");
      agent.AddDiscoveryMap("양피지 고문서", "고문서 지도");
      agent.AddDiscoveryMap("부조의 단지", "아름다운 항아리 지도");
      agent.AddDiscoveryMap("쓸종개", "독어의 지도");
      agent.AddDiscoveryMap("보니파시오 해협", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("로카곶", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("몰타섬", "다 쓰여지지 않은 지도");
      // '고대 도구의 지도' is among the most shared map types here, covering pottery, bronzes, farm
      // tools, a mortar and harness. Renaming it means editing every such call, since the value is
      // repeated as a literal rather than held in one constant.
      agent.AddDiscoveryMap("토기", "고대 도구의 지도");
      agent.AddDiscoveryMap("벚나무", "과실목 지도");
      agent.AddDiscoveryMap("도금이 벗겨진 목걸이", "호화스런 보석세공의 지도");
      agent.AddDiscoveryMap("선사시대 모닥불의 흔적", "선사시대 사적의 지도");
      agent.AddDiscoveryMap("수선화", "흰 꽃의 지도");
      agent.AddDiscoveryMap("부서진 브로치", "호화스런 보석세공의 지도");
      agent.AddDiscoveryMap("고대석재", "고대 마을의 지도");
      agent.AddDiscoveryMap("고대 무장품", "고대 분묘의 지도");
      // '산호' pairs with '산호가 잡히는 해역 지도', a map type named for a sea area rather than an object. As
      // with every other entry, the second argument is only a name string and carries no location
      // data.
      agent.AddDiscoveryMap("산호", "산호가 잡히는 해역 지도");
      agent.AddDiscoveryMap("레밍", "작은 생물의 지도");
      agent.AddDiscoveryMap("석기", "선사시대 사적의 지도");
      agent.AddDiscoveryMap("파피루스의 두루마리본", "고문서 지도");
      agent.AddDiscoveryMap("고대 은화", "고대 화폐의 지도");
      agent.AddDiscoveryMap("고대 금화", "고대 화폐의 지도");
      agent.AddDiscoveryMap("그리스 문자의 석판", "고대 그리스 유물의 지도");
      agent.AddDiscoveryMap("가시복", "가시가 있는 물고기의 지도");
      agent.AddDiscoveryMap("바바리양", "야생양의 지도");
      agent.AddDiscoveryMap("오소리", "구멍을 파는 동물의 지도");
      agent.AddDiscoveryMap("백조", "흰 새의 지도");
      agent.AddDiscoveryMap("보리자나무", "큰 나무의 지도");
      agent.AddDiscoveryMap("고대인의 뼈", "고대 분묘의 지도");
      agent.AddDiscoveryMap("조가비화폐", "고대 화폐의 지도");
      agent.AddDiscoveryMap("무플롱양", "야생양의 지도");
      agent.AddDiscoveryMap("안개꽃", "흰 꽃의 지도");
      agent.AddDiscoveryMap("카네이션", "빨간 꽃의 지도");
      agent.AddDiscoveryMap("고대목재", "고대 마을의 지도");
      agent.AddDiscoveryMap("단봉낙타", "혹이 있는 동물의 지도");
      agent.AddDiscoveryMap("자작나무", "아름다운 나무의 지도");
      agent.AddDiscoveryMap("데이지", "흰 꽃의 지도");
      agent.AddDiscoveryMap("청동기파편", "고대 도구의 지도");
      agent.AddDiscoveryMap("목관", "고대 분묘의 지도");
      agent.AddDiscoveryMap("보배고둥", "광택이 있는 조개의 지도");
      agent.AddDiscoveryMap("붉은사슴", "사슴의 무리 지도");
      agent.AddDiscoveryMap("거대한 두꺼비", "왠지 섬뜩한 동물의 지도");
      agent.AddDiscoveryMap("유럽 단풍나무", "아름다운 나무의 지도");
      agent.AddDiscoveryMap("고대 돌절구", "고대 도구의 지도");
      agent.AddDiscoveryMap("유리조각", "고대 마을의 지도");
      agent.AddDiscoveryMap("고대 의복", "고대 의복의 지도");
      agent.AddDiscoveryMap("가축뼈", "고대 마을의 지도");
      agent.AddDiscoveryMap("제사용의 가면", "메소아메리카 제기의 지도");
      agent.AddDiscoveryMap("고대 마구", "고대 도구의 지도");
      agent.AddDiscoveryMap("침팬지", "중형의 원숭이의 지도");
      agent.AddDiscoveryMap("파인제도", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("코스멜섬", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("안다만제도", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("니아메상", "아프리카 신상의 지도");
      agent.AddDiscoveryMap("와레루 단마타", "고대 법전의 지도");
      agent.AddDiscoveryMap("황금원반", "안데스의 의식 도구의 지도");
      // '숨겨진 보물' maps to '숨겨진 보물지도', written with no space and no '의', unlike the common '...의 지도'
      // form. That exact spelling is what gets passed.
      agent.AddDiscoveryMap("숨겨진 보물", "숨겨진 보물지도");
      agent.AddDiscoveryMap("폼페이의 빵", "민가의 지도");
      agent.AddDiscoveryMap("장식된 두개골", "기묘한 두개골의 지도");
      agent.AddDiscoveryMap("모자이크 원반", "메소아메리카 제기의 지도");
      agent.AddDiscoveryMap("상아의 여신상", "상아의 여신상의 지도");
      agent.AddDiscoveryMap("옥시덴탈 산맥", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("콰우테목의 창", "아스텍 전사의 창 지도");
      agent.AddDiscoveryMap("포크해협", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("망토개코원숭이", "큰 원숭이 지도");
      agent.AddDiscoveryMap("보살상", "인도 보살상의 지도");
      agent.AddDiscoveryMap("불교경전", "인도 종교자의 지도");
      agent.AddDiscoveryMap("제왕매미", "커다란 날개를 가진 곤충의 지도");
      agent.AddDiscoveryMap("중론", "낡은 법전의 지도");
      agent.AddDiscoveryMap("아마존강 돌고래", "강에 사는 돌고래의 지도");
      agent.AddDiscoveryMap("구멍뚫린 두개골", "기묘한 두개골의 지도");
      agent.AddDiscoveryMap("아챠", "경기도구의 지도");
      agent.AddDiscoveryMap("상아의 성궤", "교회 제기의 지도");
      agent.AddDiscoveryMap("화엄경", "낡은 법전의 지도");
      agent.AddDiscoveryMap("터키석부적", "호화스런 보석세공의 지도");
      agent.AddDiscoveryMap("모세", "남성상의 지도");
      agent.AddDiscoveryMap("고대 짐차", "고대 짐차의 지도");
      agent.AddDiscoveryMap("새같은 도마뱀의 뼈", "도마뱀뼈의 지도");
      agent.AddDiscoveryMap("아수에로 반도", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("두 발 달린 작은 도마뱀의 뼈", "기묘한 돌의 지도");
      agent.AddDiscoveryMap("의식용 토기", "안데스의 의식 도구의 지도");
      agent.AddDiscoveryMap("의식용 술잔", "안데스의 의식 도구의 지도");
      agent.AddDiscoveryMap("첸드라와시 만", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("우이칠로포치틀리상", "메소아메리카 조각상의 지도");
      agent.AddDiscoveryMap("타이탄 하늘소", "거대한 벌레의 지도");
      agent.AddDiscoveryMap("카구", "흰 새의 지도");
      agent.AddDiscoveryMap("전사의 머리장식", "머리장식의 지도");
      agent.AddDiscoveryMap("베라우 만", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("마카사르 해협", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("땅돼지", "구멍을 파는 동물의 지도");
      agent.AddDiscoveryMap("엘렉티온의 소녀상", "소녀상 기둥의 지도");
      agent.AddDiscoveryMap("대모", "바다에 사는 거북이의 지도");
      agent.AddDiscoveryMap("수태고지", "교회 종교화의 지도");
      agent.AddDiscoveryMap("하누만상", "인도 신상의 지도");
      agent.AddDiscoveryMap("톨레도풍경", "풍경화의 지도");
      agent.AddDiscoveryMap("고하우 롱고 롱고", "고대문학의 지도");
      agent.AddDiscoveryMap("세례자 요한", "교회 종교화의 지도");
      agent.AddDiscoveryMap("기린", "목이 긴 동물의 지도");
      // From here on, gemstone discoveries use colour-keyed vein-map types ending in '광맥지도'. For
      // example, '블루 다이아몬드' and '콘플라워 블루' both take '푸른색 보석의 광맥지도'.
      agent.AddDiscoveryMap("경옥", "초록색 보석의 광맥지도");
      agent.AddDiscoveryMap("풍선장어", "기분 나쁜 물고기의 지도");
      agent.AddDiscoveryMap("범자의 두루마리", "인도의 고문서 지도");
      agent.AddDiscoveryMap("성모자와 아기성요한", "교회 종교화의 지도");
      agent.AddDiscoveryMap("블루 다이아몬드", "푸른색 보석의 광맥지도");
      agent.AddDiscoveryMap("핑크 다이아몬드", "핑크색 보석의 광맥지도");
      agent.AddDiscoveryMap("노랑색 다이아몬드", "노란색 보석의 광맥지도");
      // '짙은 홍색' is a discovery name in its own right even though it reads like a colour. It is
      // paired with '빨간색 보석의 광맥지도'.
      agent.AddDiscoveryMap("짙은 홍색", "빨간색 보석의 광맥지도");
      agent.AddDiscoveryMap("콘플라워 블루", "푸른색 보석의 광맥지도");
      agent.AddDiscoveryMap("죽음의 도시", "지하로 가는 입구의 지도");
      agent.AddDiscoveryMap("진달래", "보라색 꽃 지도");
      agent.AddDiscoveryMap("개나리", "노란색 꽃의 지도");
      agent.AddDiscoveryMap("신라 목패", "고문서 지도");
      agent.AddDiscoveryMap("백양꽃", "작은 꽃의 지도");
      agent.AddDiscoveryMap("금강제비꽃", "작은 꽃의 지도");
      agent.AddDiscoveryMap("장수하늘소", "진귀한 곤충 지도");
      agent.AddDiscoveryMap("모자주홍하늘소", "검붉은 곤충 지도");
      agent.AddDiscoveryMap("불씨잡변", "귀중한 서류 지도");
      agent.AddDiscoveryMap("조선경국전", "귀중한 서류 지도");
      agent.AddDiscoveryMap("참종개", "세로 줄무늬 물고기 지도");
      agent.AddDiscoveryMap("미유기", "산에 사는 물고기 지도");
      agent.AddDiscoveryMap("가물치", "대형 물고기 지도");
      agent.AddDiscoveryMap("석우산", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("좌진인의 두골", "기묘한 두개골의 지도");
      agent.AddDiscoveryMap("남방제비나비", "검은 나비 지도");
      agent.AddDiscoveryMap("흰눈썹지빠귀", "금색 새 지도");
      agent.AddDiscoveryMap("사향쥐", "회색 쥐 지도");
      agent.AddDiscoveryMap("대만원숭이", "꼬리가 긴 원숭이 지도");
      // '가물치' was already passed a few calls earlier with '대형 물고기 지도'; this call pairs it with '기분
      // 나쁜 물고기의 지도'. Because the two pairs differ, the map type the agent ends up reporting for
      // this name depends on how AddDiscoveryMap handles a repeated name. Swapping the order of
      // these two calls could change that result.
      agent.AddDiscoveryMap("가물치", "기분 나쁜 물고기의 지도");
      agent.AddDiscoveryMap("뿔남천", "식물 서식지도");
      agent.AddDiscoveryMap("중국상자거북", "노란색 거북이 지도");
      agent.AddDiscoveryMap("구황금", "피리 같은 악기 지도");
      agent.AddDiscoveryMap("팽호 섬", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("태로각 협곡", "다 쓰여지지 않은 지도");
      agent.AddDiscoveryMap("무쿠카지카개구리", "삼각 무늬 개구리 지도");
      agent.AddDiscoveryMap("삼바", "대형 사슴의 지도");
      // The discovery name here itself ends in '지도'. Only the second argument, '커다란 섬의 지도', is the
      // map type. The word '지도' inside the first argument does not make it a map type.
      agent.AddDiscoveryMap("대만 전도 지도", "커다란 섬의 지도");
      agent.AddDiscoveryMap("질란디아 요새 도면", "성의 조감도의 지도");
      agent.AddDiscoveryMap("중단원사의 동상", "도교의 소년상의 지도");
      agent.AddDiscoveryMap("검은바람까마귀", "꼬리가 갈라진 새 지도");
      agent.AddDiscoveryMap("북포매미", "작은 매미 지도");
      agent.AddDiscoveryMap("백보뱀 단지", "고대 도구의 지도");
      // Last pair. The method returns right after it, so anything that needs the whole table
      // should run only once this call has completed.
      agent.AddDiscoveryMap("인수형 귀걸이", "고대 장식품의 지도");
    }
  }
}
