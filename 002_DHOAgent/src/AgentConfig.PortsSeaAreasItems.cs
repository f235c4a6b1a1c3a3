/*
 * Loads an AgentService with the game's fixed reference data through static methods that each take
 * the service and call one of its registration methods many times in a row. Most of the data is
 * written in the code: numeric ids paired with port names, map rectangles with a group and area
 * name, and item names paired with region labels. Only the item list comes from outside, from
 * item.txt in the program folder, read one tab-separated record per line, with the number of
 * accepted records written to the log. Within this file the methods share no state and none reads
 * what another writes, so they can run in any order.
 */
using System;
using System.Collections.Generic;

namespace DHOAgent {
    partial class AgentConfig {
        /// <summary>
        /// Registers each port under a fixed integer id. Each call passes the id literally, so
        /// moving or reordering lines never changes a port's id. Only the number next to a name
        /// decides which id it is stored under. The blank lines split the ids into runs of 1–44,
        /// 45–53, 54–84, 85–110, 111–127, 128–155 and 158–182.
        /// </summary>
        public static void SetCityId(AgentService agent) {
            // The names are Korean strings passed exactly as written. Any lookup by name elsewhere
            // has to use the same spelling and spacing, for example "세비야" for id 1.
            agent.SetCityId(1, "세비야");
            agent.SetCityId(2, "리스본");
            agent.SetCityId(3, "베네치아");
            agent.SetCityId(4, "마르세이유");
            agent.SetCityId(5, "암스테르담");
            agent.SetCityId(6, "런던");
            agent.SetCityId(7, "포르투");
            agent.SetCityId(8, "말라가");
            agent.SetCityId(9, "발렌시아");
            agent.SetCityId(10, "바르셀로나");
            agent.SetCityId(11, "팔마");
            agent.SetCityId(12, "세우타");
            agent.SetCityId(13, "알제");
            agent.SetCityId(14, "보르도");
            agent.SetCityId(15, "낭트");
            agent.SetCityId(16, "앤트워프");
            agent.SetCityId(17, "함부르크");
            agent.SetCityId(18, "칼레");
            agent.SetCityId(19, "오슬로");
            agent.SetCityId(20, "베르겐");
            agent.SetCityId(21, "더블린");
            agent.SetCityId(22, "플리머스");
            agent.SetCityId(23, "나폴리");
            agent.SetCityId(24, "제노바");
            agent.SetCityId(25, "피사");
            agent.SetCityId(26, "라구사");
            agent.SetCityId(27, "시라쿠사");
            agent.SetCityId(28, "튀니스");
            agent.SetCityId(29, "트리폴리");
            agent.SetCityId(30, "리가");
            agent.SetCityId(31, "뤼베크");
            agent.SetCityId(32, "스톡홀름");
            agent.SetCityId(33, "코펜하겐");
            agent.SetCityId(34, "파마구스타");
            agent.SetCityId(35, "베이루트");
            agent.SetCityId(36, "야파");
            agent.SetCityId(37, "살로니카");
            agent.SetCityId(38, "아테네");
            agent.SetCityId(39, "간디아");
            agent.SetCityId(40, "알렉산드리아");
            agent.SetCityId(41, "카이로");
            agent.SetCityId(42, "이스탄불");
            agent.SetCityId(43, "트레비존드");
            // This run goes on without a break from 54 to 84, so ids stay consecutive across it
            // even though it is listed as one block.
            agent.SetCityId(44, "카파");

            agent.SetCityId(45, "마데이라");
            agent.SetCityId(46, "라스팔마스");
            agent.SetCityId(47, "아르긴");
            agent.SetCityId(48, "카보베르데");
            agent.SetCityId(49, "시에라리온");
            agent.SetCityId(50, "아비장");
            agent.SetCityId(51, "세인트조지스");
            agent.SetCityId(52, "상투메");
            agent.SetCityId(53, "루안다");

            agent.SetCityId(54, "카리비브");
            agent.SetCityId(55, "케이프타운");
            agent.SetCityId(56, "소팔라");
            agent.SetCityId(57, "모잠비크");
            agent.SetCityId(58, "타마타브");
            agent.SetCityId(59, "잔지바르");
            agent.SetCityId(60, "몸바사");
            agent.SetCityId(61, "모가디슈");
            agent.SetCityId(62, "아덴");
            agent.SetCityId(63, "마사와");
            agent.SetCityId(64, "수에즈");
            agent.SetCityId(65, "무스카트");
            agent.SetCityId(66, "호르무즈");
            agent.SetCityId(67, "바스라");
            agent.SetCityId(68, "디우");
            agent.SetCityId(69, "고어");
            agent.SetCityId(70, "캘리컷");
            agent.SetCityId(71, "코친");
            agent.SetCityId(72, "퐁디셰리");
            agent.SetCityId(73, "실론");
            agent.SetCityId(74, "마술리파탐");
            agent.SetCityId(75, "캘커타");
            agent.SetCityId(76, "산후안");
            agent.SetCityId(77, "산토도밍고");
            agent.SetCityId(78, "산티아고");
            agent.SetCityId(79, "자메이카");
            agent.SetCityId(80, "하바나");
            agent.SetCityId(81, "에딘버러");
            agent.SetCityId(82, "파루");
            agent.SetCityId(83, "히혼");
            agent.SetCityId(84, "카사블랑카");

            agent.SetCityId(85, "몽펠리에");
            agent.SetCityId(86, "칼비");
            agent.SetCityId(87, "칼리아리");
            agent.SetCityId(88, "사사리");
            agent.SetCityId(89, "트리에스테");
            agent.SetCityId(90, "자다르");
            agent.SetCityId(91, "안코나");
            agent.SetCityId(92, "헤르데르");
            agent.SetCityId(93, "도버");
            agent.SetCityId(94, "브레멘");
            agent.SetCityId(95, "그로닝겐");
            agent.SetCityId(96, "단치히");
            agent.SetCityId(97, "비스뷔");
            agent.SetCityId(98, "벵가지");
            agent.SetCityId(99, "오데사");
            agent.SetCityId(100, "세바스토폴");
            agent.SetCityId(101, "두알라");
            agent.SetCityId(102, "베냉");
            agent.SetCityId(103, "벵겔라");
            agent.SetCityId(104, "나탈");
            agent.SetCityId(105, "킬와");
            agent.SetCityId(106, "말린디");
            agent.SetCityId(107, "소코트라");
            agent.SetCityId(108, "도파르");
            agent.SetCityId(109, "세이라");
            agent.SetCityId(110, "제다");

            agent.SetCityId(111, "포르토벨로");
            agent.SetCityId(112, "카옌");
            agent.SetCityId(113, "페르남부쿠");
            agent.SetCityId(114, "아조레스");
            agent.SetCityId(115, "나소");
            agent.SetCityId(116, "그랜드케이맨");
            agent.SetCityId(117, "윌렘스타트");
            agent.SetCityId(118, "베라크루스");
            agent.SetCityId(119, "메리다");
            agent.SetCityId(120, "트루히요");
            agent.SetCityId(121, "마라카이보");
            agent.SetCityId(122, "바이아");
            agent.SetCityId(123, "리우데자네이루");
            agent.SetCityId(124, "부에노스아이레스");
            agent.SetCityId(125, "산안토니오");
            agent.SetCityId(126, "카라카스");
            agent.SetCityId(127, "테노치티틀란");

            agent.SetCityId(128, "아체");
            agent.SetCityId(129, "말라카");
            agent.SetCityId(130, "팔렘방");
            agent.SetCityId(131, "자카르타");
            agent.SetCityId(132, "수라바야");
            agent.SetCityId(133, "파타니");
            agent.SetCityId(134, "로프부리");
            agent.SetCityId(135, "지아딘");
            agent.SetCityId(136, "쿠칭");
            agent.SetCityId(137, "반자르마신");
            agent.SetCityId(138, "마카사르");
            agent.SetCityId(139, "룬");
            agent.SetCityId(140, "다바오");
            agent.SetCityId(141, "마닐라");
            agent.SetCityId(142, "브루나이");
            agent.SetCityId(143, "페구");
            agent.SetCityId(144, "딜리");
            agent.SetCityId(145, "잠비");
            agent.SetCityId(146, "암보이나");
            agent.SetCityId(147, "테르나테");
            agent.SetCityId(148, "홀로");
            agent.SetCityId(149, "발파라이소");
            agent.SetCityId(150, "코피아포");
            agent.SetCityId(151, "리마");
            agent.SetCityId(152, "람바예케");
            agent.SetCityId(153, "툼베스");
            agent.SetCityId(154, "파나마");
            agent.SetCityId(155, "쿠스코");

            // The numbering goes from 155 straight to 158, so this method registers no name for
            // ids 156 or 157. A new port added there needs its id written in by hand, because
            // nothing here assigns the next free number.
            agent.SetCityId(158, "카카두");
            agent.SetCityId(159, "호바트");
            agent.SetCityId(160, "왕가누이");
            agent.SetCityId(161, "과테말라");
            agent.SetCityId(162, "아카풀코");
            agent.SetCityId(163, "우수아이아");
            agent.SetCityId(164, "마추픽추");
            agent.SetCityId(165, "쿠가리");
            agent.SetCityId(166, "핀자라");
            agent.SetCityId(167, "히바오아");
            agent.SetCityId(168, "괌");
            agent.SetCityId(169, "사마라이");
            agent.SetCityId(170, "사카이");
            agent.SetCityId(171, "에도");
            agent.SetCityId(172, "나가사키");
            agent.SetCityId(173, "단수이");
            agent.SetCityId(174, "안평");
            agent.SetCityId(175, "한양");
            agent.SetCityId(176, "포항");
            agent.SetCityId(177, "부산");
            agent.SetCityId(178, "운대산");
            agent.SetCityId(179, "항주");
            agent.SetCityId(180, "중경");
            agent.SetCityId(181, "천주");
            agent.SetCityId(182, "마카오");
        }

        /// <summary>
        /// Adds each sea area as a rectangle followed by a small integer, a boolean, a group label
        /// and the area's own name. In every call the first number is smaller than the third and
        /// the second is smaller than the fourth, so the first four arguments read as two opposite
        /// corners, min x, min y, max x, max y. Across all calls x runs from 0 to 4096 and y from
        /// 382 to 1792. Most bounds are multiples of 64.
        /// </summary>
        public static void AddSeaAreas(AgentService agent) {
            // 대서양/유럽
            agent.AddSeaArea(0, 384, 128, 512, 1, true, "북해", "노르웨이 해");
            // Next to each other, areas often share an edge value, for example the x edge at 64
            // between this area and the next. Whether a point lying exactly on a shared edge
            // counts for one area or both depends on AddSeaArea, which this method does not
            // decide.
            agent.AddSeaArea(0, 512, 64, 640, 0, true, "북해", "북해");
            agent.AddSeaArea(64, 448, 192, 640, 0, true, "북해", "유틀란드 반도 앞바다");
            agent.AddSeaArea(192, 384, 320, 640, 0, true, "북해", "발트해");

            // Areas in this group also sit at the far right of the x axis, 3904 to 4096, while the
            // areas above sit at the far left, 0 to 320. So a single group label covers rectangles
            // at both ends of the map's x range. The y bounds here (382, 574, 670) are not
            // multiples of 64.
            agent.AddSeaArea(3904, 382, 4096, 574, 1, true, "북해", "브리튼 섬 북부");
            agent.AddSeaArea(3968, 574, 4096, 670, 1, true, "북해", "브리튼 섬 남부");
            agent.AddSeaArea(3968, 640, 4032, 768, 0, true, "북해", "비스케이만");

            agent.AddSeaArea(0, 640, 128, 768, 0, true, "지중해", "리그리아 해");
            agent.AddSeaArea(0, 768, 128, 1024, 0, true, "지중해", "티레니아 해");
            // 대서양
            agent.AddSeaArea(3456, 512, 3776, 1024, 0, false, "지중해", "북대서양");
            agent.AddSeaArea(3776, 512, 3968, 768, 0, true, "지중해", "북동대서양");
            agent.AddSeaArea(3776, 768, 3904, 896, 0, true, "지중해", "마데이라 앞바다");
            agent.AddSeaArea(3776, 896, 3968, 1024, 0, false, "지중해", "카나리아 앞바다");
            agent.AddSeaArea(3904, 768, 3968, 896, 0, true, "지중해", "리스본 앞바다");
            agent.AddSeaArea(3968, 768, 4032, 896, 0, true, "지중해", "지브롤터 해협");
            agent.AddSeaArea(4032, 768, 4096, 896, 0, true, "지중해", "발레아레스제도 앞바다");

            agent.AddSeaArea(128, 640, 256, 768, 0, true, "동지중해", "아드리아 해");
            agent.AddSeaArea(128, 768, 256, 1024, 0, true, "동지중해", "이오니아 해");
            agent.AddSeaArea(256, 640, 512, 768, 0, false, "동지중해", "흑해");
            // This call passes 1 as the fifth argument, like "노르웨이 해", the two Britain areas, "서
            // 카리브 해", "자바섬 남쪽 앞바다", "셀레베스 해" and "아라푸라 해". Every other area passes 0. The sixth
            // argument is true only in the North Sea and Mediterranean groups, and even there
            // "흑해", "북대서양" and "카나리아 앞바다" pass false.
            agent.AddSeaArea(256, 768, 512, 1024, 1, true, "동지중해", "동 지중해");

            // 아프리카 서부
            agent.AddSeaArea(0, 1024, 256, 1280, 0, false, "아프리카 서부", "기니 만");
            agent.AddSeaArea(3776, 1024, 3968, 1280, 0, false, "아프리카 서부", "곡물해안 앞바다");
            // This is one of the widest rectangles, 256 wide and 512 tall. Its right edge reaches
            // 4096, the largest x used anywhere in this method.
            agent.AddSeaArea(3840, 1280, 4096, 1792, 0, false, "아프리카 서부", "남대서양");
            agent.AddSeaArea(3968, 1024, 4096, 1280, 0, false, "아프리카 서부", "황금해안 앞바다");

            // 아프리카 남부
            agent.AddSeaArea(0, 1280, 256, 1408, 0, false, "아프리카 남부", "나미비아 앞바다");
            agent.AddSeaArea(0, 1408, 256, 1600, 0, false, "아프리카 남부", "희망봉 앞바다");
            agent.AddSeaArea(0, 1600, 256, 1792, 0, false, "아프리카 남부", "케이프 해저분지");
            agent.AddSeaArea(256, 1408, 384, 1600, 0, false, "아프리카 남부", "아굴라스 곶");
            agent.AddSeaArea(256, 1600, 512, 1792, 0, false, "아프리카 남부", "아굴라스 해저분지");
            agent.AddSeaArea(384, 1280, 768, 1408, 0, false, "아프리카 남부", "마다가스카르 앞바다");
            agent.AddSeaArea(384, 1408, 512, 1600, 0, false, "아프리카 남부", "모잠비크해협");
            agent.AddSeaArea(512, 1408, 768, 1792, 0, false, "아프리카 남부", "남서인도양");

            // 아프리카 동부/인도
            agent.AddSeaArea(384, 896, 512, 1152, 0, false, "아프리카 동부/인도", "홍해");
            agent.AddSeaArea(384, 1152, 768, 1280, 0, false, "아프리카 동부/인도", "잔지바르 앞바다");
            agent.AddSeaArea(512, 896, 768, 1024, 0, false, "아프리카 동부/인도", "페르시아만");
            agent.AddSeaArea(512, 1024, 768, 1152, 0, false, "아프리카 동부/인도", "아라비아 해");
            agent.AddSeaArea(768, 896, 896, 1088, 0, false, "아프리카 동부/인도", "인도 서쪽 해안 앞바다");
            agent.AddSeaArea(768, 1088, 960, 1216, 0, false, "아프리카 동부/인도", "인도 남쪽 해안 앞바다");
            agent.AddSeaArea(768, 1216, 1152, 1408, 0, false, "아프리카 동부/인도", "중부 인도양");
            agent.AddSeaArea(768, 1408, 1024, 1792, 0, false, "아프리카 동부/인도", "남인도양");
            agent.AddSeaArea(896, 896, 1152, 1088, 0, false, "아프리카 동부/인도", "벵갈만");
            agent.AddSeaArea(1024, 1408, 1280, 1792, 0, false, "아프리카 동부/인도", "남동인도양");

            // 카리브해
            agent.AddSeaArea(2944, 896, 3136, 1024, 0, false, "카리브해/중미", "멕시코만");
            agent.AddSeaArea(2944, 1024, 3072, 1152, 0, false, "카리브해/중미", "테우안테펙 만");
            agent.AddSeaArea(2944, 1152, 3072, 1280, 0, false, "카리브해/중미", "갈라파고스 제도 앞바다");
            agent.AddSeaArea(3072, 1024, 3200, 1152, 0, false, "카리브해/중미", "파나마 만");
            agent.AddSeaArea(3072, 1152, 3200, 1280, 0, false, "카리브해/중미", "과야킬 만");
            agent.AddSeaArea(3136, 640, 3456, 768, 0, false, "카리브해/중미", "코드곶 앞바다");
            agent.AddSeaArea(3136, 768, 3456, 896, 0, false, "카리브해/중미", "버뮤다제도 앞바다");
            // This area is 256 tall while its neighbours in the same group are 128 tall, so
            // rectangles within a group do not share one size. Each area's extent is set only by
            // its own four numbers.
            agent.AddSeaArea(3136, 896, 3264, 1152, 1, false, "카리브해/중미", "서 카리브 해");
            agent.AddSeaArea(3264, 896, 3392, 1024, 0, false, "카리브해/중미", "안틸 제도 앞바다");
            agent.AddSeaArea(3264, 1024, 3456, 1152, 0, false, "카리브해/중미", "남 카리브 해");
            agent.AddSeaArea(3264, 1152, 3584, 1280, 0, false, "카리브해/중미", "아마존강 유역");
            agent.AddSeaArea(3392, 896, 3456, 1024, 0, false, "카리브해/중미", "산후안 앞바다");
            agent.AddSeaArea(3456, 1024, 3776, 1152, 0, false, "카리브해/중미", "중앙대서양");
            agent.AddSeaArea(3584, 1152, 3776, 1280, 0, false, "카리브해/중미", "산로케곶 앞바다");

            // 남미
            agent.AddSeaArea(3072, 1280, 3328, 1536, 0, false, "남미", "페루 해저분지");
            agent.AddSeaArea(3072, 1536, 3328, 1792, 0, false, "남미", "칠레 해저분지");
            agent.AddSeaArea(3328, 1280, 3584, 1600, 0, false, "남미", "부에노스아이레스 앞바다");
            agent.AddSeaArea(3328, 1600, 3648, 1792, 0, false, "남미", "아르헨티나 해저분지");
            agent.AddSeaArea(3584, 1280, 3840, 1600, 0, false, "남미", "남서 대서양");
            agent.AddSeaArea(3648, 1600, 3840, 1792, 0, false, "남미", "조지아 해저분지");

            // 동남아시아
            agent.AddSeaArea(960, 1088, 1152, 1216, 0, false, "동남아시아", "안다만 해");
            agent.AddSeaArea(1152, 1024, 1280, 1152, 0, false, "동남아시아", "시암만");
            agent.AddSeaArea(1152, 1152, 1344, 1280, 0, false, "동남아시아", "자바 해");
            agent.AddSeaArea(1152, 1280, 1344, 1408, 1, false, "동남아시아", "자바섬 남쪽 앞바다");
            agent.AddSeaArea(1280, 1024, 1472, 1216, 1, false, "동남아시아", "셀레베스 해");
            agent.AddSeaArea(1344, 1216, 1600, 1344, 0, false, "동남아시아", "반다 해");
            agent.AddSeaArea(1472, 1024, 1600, 1216, 0, false, "동남아시아", "서캐롤린 해저분지");
            agent.AddSeaArea(1600, 1024, 1792, 1280, 0, false, "동남아시아", "동 캐롤라인 해저분지");

            // 남태평양
            agent.AddSeaArea(1792, 1024, 1984, 1280, 0, false, "남태평양", "멜라네시아 해저분지");
            agent.AddSeaArea(1984, 1024, 2304, 1280, 0, false, "남태평양", "중앙 태평양 해저분지 서쪽");
            agent.AddSeaArea(2048, 1280, 2240, 1536, 0, false, "남태평양", "사모아 해저분지");
            agent.AddSeaArea(2112, 1536, 2368, 1792, 0, false, "남태평양", "남태평양 해저분지 서쪽");
            agent.AddSeaArea(2240, 1280, 2688, 1536, 0, false, "남태평양", "남태평양 해저분지 북쪽");
            agent.AddSeaArea(2304, 1024, 2688, 1280, 0, false, "남태평양", "중앙 태평양 해저분지");
            agent.AddSeaArea(2368, 1536, 2688, 1792, 0, false, "남태평양", "남태평양 해저분지");
            agent.AddSeaArea(2688, 1024, 2944, 1280, 0, false, "남태평양", "중앙 태평양 해저분지 동쪽");
            agent.AddSeaArea(2688, 1280, 3072, 1792, 0, false, "남태평양", "남태평양 해저분지 동쪽");


            // 오세아니아
            agent.AddSeaArea(1280, 1344, 1472, 1536, 0, false, "오세아니아", "오스트레일리아 서부 해저분지");
            agent.AddSeaArea(1280, 1536, 1472, 1792, 0, false, "오세아니아", "퍼스 해저분지");
            // From this point down to the end of the method the boolean is always false. The 1 in
            // the fifth argument here is one of the few cases in this half of the map.
            agent.AddSeaArea(1472, 1280, 1792, 1536, 1, false, "오세아니아", "아라푸라 해");
            agent.AddSeaArea(1472, 1536, 1728, 1792, 0, false, "오세아니아", "오스트레일리아 남부 해저분지");
            agent.AddSeaArea(1728, 1536, 2112, 1792, 0, false, "오세아니아", "태즈먼 해");
            agent.AddSeaArea(1792, 1280, 2048, 1536, 0, false, "오세아니아", "산호해");

            // 동아시아
            agent.AddSeaArea(1152, 640, 1408, 1024, 0, false, "동아시아", "동아시아 서부");
            agent.AddSeaArea(1408, 640, 1728, 1024, 0, false, "동아시아", "동아시아 동부");
            agent.AddSeaArea(1728, 640, 1984, 1024, 0, false, "동아시아", "북서 태평양 해저분지");
        }

        /// <summary>
        /// Reads item definitions from item.txt in the program folder and passes each valid record
        /// to AddItem as two strings and an integer. The count of records passed on is logged at
        /// the end. A missing or unreadable file is not an error here: if readAllLines returns
        /// null, no items are added and the log reports 0.
        /// </summary>
        public static void AddItems(AgentService agent) {
            // The path is the program folder with "\\item.txt" added to it. So the file is looked
            // up next to the program, whatever the current working directory is.
            List<String> itemTxtLines = DHOAgent.Utils.FileUtils.readAllLines(AgentApplication.GetProgramFolder() + "\\item.txt");
            // Counts only the lines that reach AddItem. Comment lines, blank lines and malformed
            // lines are left out, so this can be smaller than the number of lines in the file.
            int itemCount = 0;
            // readAllLines may return null, and this guard turns that into "nothing loaded"
            // instead of a NullReferenceException in the foreach.
            if (itemTxtLines != null) {
                foreach (String itemTxtLine in itemTxtLines) {
                    // The length test must come first. The || operator short-circuits, so an empty
                    // line never reaches itemTxtLine[0], which would throw
                    // IndexOutOfRangeException. A line counts as a comment only when '#' is its
                    // very first character. A line that starts with a space and then '#' is parsed
                    // as data.
                    if (itemTxtLine.Length == 0 || itemTxtLine[0] == '#') {
                        continue;
                    }
                    // Each line is split on the tab character. The values themselves may therefore
                    // contain spaces, as many Korean item names do, without breaking the record.
                    var tokens = StringUtils.Split(itemTxtLine, StringUtils.DELIMITER_TAB);

                    // Records with any other token count are skipped silently and not counted. For
                    // example, a line whose split gives two tokens, such as "A" and "B", adds
                    // nothing and leaves itemCount unchanged.
                    if (tokens.Length == 3) {
                        // int.Parse throws FormatException on text that is not an integer and
                        // OverflowException when the value is outside the int range. Nothing here
                        // catches either, so one bad third field stops the loop and skips the log
                        // line. For example, tokens "A", "B" and "250" become AddItem("A", "B",
                        // 250) and itemCount goes from 0 to 1.
                        agent.AddItem(tokens[0], tokens[1], int.Parse(tokens[2]));
                        itemCount++;
                    }
                }
            }
            // This runs whether or not the file was read. A result of "Loaded 0 items" therefore
            // cannot tell an empty file apart from a missing one.
            Logger.Info("Loaded " + itemCount + " items");
        }

        /// <summary>
        /// Pairs each specialty item name with a region label. The region labels are separate
        /// strings from the group labels used in AddSeaAreas, for example "인도" here against "아프리카
        /// 동부/인도" there. Anything that matches them must treat them as two separate sets of names.
        /// </summary>
        public static void AddSpecialItems(AgentService agent) {
            // 남미 북부
            agent.AddSpecialItem("알파카의 털", "중남미서해안");

            // 프랑스 남부/이탈리아
            agent.AddSpecialItem("크로스보우", "남프랑스/이탈리아");
            agent.AddSpecialItem("유리세공", "남프랑스/이탈리아");
            agent.AddSpecialItem("워드", "남프랑스/이탈리아");
            agent.AddSpecialItem("벨벳", "남프랑스/이탈리아");
            agent.AddSpecialItem("말린 자두", "남프랑스/이탈리아");

            // 네덜란드
            agent.AddSpecialItem("진", "네덜란드");
            agent.AddSpecialItem("네덜란드 편사", "네덜란드");

            // 독일
            agent.AddSpecialItem("은방울꽃", "독일");

            // 동남아시아
            agent.AddSpecialItem("크로브", "인도차이나");
            agent.AddSpecialItem("육두구", "인도차이나");
            agent.AddSpecialItem("메이스", "동남아시아");
            agent.AddSpecialItem("판야", "동남아시아");
            agent.AddSpecialItem("누크맘", "동남아시아");
            agent.AddSpecialItem("바나나", "동남아시아");
            agent.AddSpecialItem("타로토란", "동남아시아");
            agent.AddSpecialItem("노니", "동남아시아");
            agent.AddSpecialItem("패츌리", "인도차이나");
            agent.AddSpecialItem("자바 편사", "동남아시아");

            // 동아프리카
            agent.AddSpecialItem("일랑일랑", "동아프리카");
            agent.AddSpecialItem("오렌지오일", "동아프리카");
            agent.AddSpecialItem("갑향", "동아프리카");
            agent.AddSpecialItem("코뿔소뿔", "동아프리카");
            agent.AddSpecialItem("백금", "동아프리카");
            agent.AddSpecialItem("타마린드", "동아프리카");

            // 발칸 반도
            agent.AddSpecialItem("월계수", "발칸 반도");
            agent.AddSpecialItem("오크모스", "발칸 반도");
            agent.AddSpecialItem("양피지", "발칸 반도");
            agent.AddSpecialItem("대리석", "발칸 반도");

            // 북아프리카
            agent.AddSpecialItem("파피루스", "북아프리카");
            agent.AddSpecialItem("몰약", "북아프리카");

            // 북유럽
            agent.AddSpecialItem("히스", "북유럽");
            agent.AddSpecialItem("호박", "북유럽");
            agent.AddSpecialItem("아콰비트", "북유럽");
            agent.AddSpecialItem("아마", "북유럽");
            agent.AddSpecialItem("깃털", "북유럽");

            // 북프랑스
            agent.AddSpecialItem("후르츠 브랜디", "북프랑스");
            agent.AddSpecialItem("사과식초", "북프랑스");
            agent.AddSpecialItem("베르가못", "북프랑스");
            agent.AddSpecialItem("말린 사과", "북프랑스");
            agent.AddSpecialItem("라일락", "북프랑스");
            agent.AddSpecialItem("고블랭 직물", "북프랑스");

            // 브리튼 섬
            agent.AddSpecialItem("프란넬", "브리튼섬");
            agent.AddSpecialItem("위스키", "브리튼섬");

            // 서아시아
            agent.AddSpecialItem("잇꽃", "서아시아");
            agent.AddSpecialItem("수선화", "서아시아");
            agent.AddSpecialItem("말린 무화과", "서아시아");
            agent.AddSpecialItem("다마스크 직물", "서아시아");
            agent.AddSpecialItem("다마스커스 소드", "서아시아");

            // 서아프리카
            agent.AddSpecialItem("제라늄", "서아프리카");
            agent.AddSpecialItem("당목향", "서아프리카");
            agent.AddSpecialItem("다이아몬드", "서아프리카");

            // 아라비아
            agent.AddSpecialItem("유향", "아라비아");
            agent.AddSpecialItem("피스타치오", "아라비아");

            // 오세아니아
            agent.AddSpecialItem("캥거루고기", "오세아니아");
            agent.AddSpecialItem("유칼리", "오세아니아");
            agent.AddSpecialItem("미모사", "오세아니아");
            agent.AddSpecialItem("티트리", "오세아니아");
            agent.AddSpecialItem("마카다미아넛트", "오세아니아");
            agent.AddSpecialItem("레몬머틀", "오세아니아");
            agent.AddSpecialItem("핑크 다이아몬드", "오세아니아");

            // 이베리아 반도
            agent.AddSpecialItem("쉐리", "이베리아 반도");
            agent.AddSpecialItem("사프란", "이베리아 반도");
            agent.AddSpecialItem("머스켓총", "이베리아 반도");

            // 인도
            agent.AddSpecialItem("가람 마사라", "인도");
            agent.AddSpecialItem("후추", "인도");
            agent.AddSpecialItem("터메릭", "인도");
            agent.AddSpecialItem("캣아이", "인도");
            agent.AddSpecialItem("자스민", "인도");
            agent.AddSpecialItem("인도 편사", "인도");
            agent.AddSpecialItem("인도 쪽", "인도");
            agent.AddSpecialItem("인도 꼭두서니", "인도");
            agent.AddSpecialItem("사파이어", "인도");
            agent.AddSpecialItem("사금석", "인도");
            agent.AddSpecialItem("백단", "인도");
            agent.AddSpecialItem("루비", "인도");
            agent.AddSpecialItem("계피", "인도");
            agent.AddSpecialItem("가르다몬", "인도");

            // 인도차이나
            agent.AddSpecialItem("용뇌", "인도차이나");
            agent.AddSpecialItem("비취", "인도차이나");
            agent.AddSpecialItem("레몬글래스", "인도차이나");
            agent.AddSpecialItem("망고", "인도차이나");
            agent.AddSpecialItem("별갑", "인도차이나");
            agent.AddSpecialItem("피시 소스", "인도차이나");
            agent.AddSpecialItem("망고스틴", "인도차이나");
            agent.AddSpecialItem("안식향", "인도차이나");
            agent.AddSpecialItem("패츌리", "인도차이나");

            // 중국
            agent.AddSpecialItem("중국화", "중국");

            // 중남미 동해안
            agent.AddSpecialItem("토파즈", "중남미동해안");
            agent.AddSpecialItem("오팔", "중남미동해안");
            agent.AddSpecialItem("마야블루", "중남미동해안");
            agent.AddSpecialItem("올스파이스", "중남미동해안");
            agent.AddSpecialItem("사이잘마", "중남미동해안");
            agent.AddSpecialItem("캄프치나무", "중남미동해안");
            agent.AddSpecialItem("선인장", "중남미동해안");

            // 중남미 서해안
            agent.AddSpecialItem("코치닐선인장", "중남미서해안");
            agent.AddSpecialItem("고추", "중남미서해안");
            agent.AddSpecialItem("파란고추", "중남미서해안");
            agent.AddSpecialItem("캐슈넛", "중남미서해안");
            agent.AddSpecialItem("고무", "중남미서해안");
            agent.AddSpecialItem("잉카 로즈", "중남미서해안");
            agent.AddSpecialItem("아와이요", "중남미서해안");

            // 카리브
            agent.AddSpecialItem("파인애플", "카리브");
            agent.AddSpecialItem("카카오", "카리브");
            agent.AddSpecialItem("땅콩", "카리브");
            agent.AddSpecialItem("데킬라", "카리브");
            agent.AddSpecialItem("담배", "카리브");

            // 터키
            agent.AddSpecialItem("터키 융단", "터키");
            agent.AddSpecialItem("콜치캄", "터키");
            agent.AddSpecialItem("캐비아", "터키");

            //페르시아
            agent.AddSpecialItem("페르시아 융단", "페르시아");
            agent.AddSpecialItem("터키석", "페르시아");
            agent.AddSpecialItem("타프타", "페르시아");
            agent.AddSpecialItem("청금석", "페르시아");

            // 동남아시아(치타공)
            agent.AddSpecialItem("두리안", "동남아시아");

            // 조선-특산품
            agent.AddSpecialItem("참다시마", "조선");
            agent.AddSpecialItem("한우", "조선");
            agent.AddSpecialItem("안동소주", "조선");
            agent.AddSpecialItem("산초 된장", "조선");
            agent.AddSpecialItem("조선차", "조선");
            agent.AddSpecialItem("산초", "조선");
            agent.AddSpecialItem("인삼", "조선");
            agent.AddSpecialItem("호피", "조선");
            agent.AddSpecialItem("자근", "조선");
            agent.AddSpecialItem("진달래", "조선");
            agent.AddSpecialItem("명주", "조선");
            agent.AddSpecialItem("조선 은", "조선");
            agent.AddSpecialItem("맥반석", "조선");
            agent.AddSpecialItem("호안석", "조선");
            agent.AddSpecialItem("고려청자", "조선");
            agent.AddSpecialItem("나전칠기", "조선");
            agent.AddSpecialItem("조선 서적", "조선");
            agent.AddSpecialItem("대도", "조선");
            agent.AddSpecialItem("투척 폭탄", "조선");
            agent.AddSpecialItem("한지", "조선");
            agent.AddSpecialItem("산초 된장", "조선");

            // 중국-특산품
            agent.AddSpecialItem("흑식초", "화남");

            // 일본-특산품
            agent.AddSpecialItem("청주", "일본");
            agent.AddSpecialItem("소바", "일본");
            agent.AddSpecialItem("멧돼지", "일본");
            agent.AddSpecialItem("간장", "일본");
            agent.AddSpecialItem("가지", "일본");
            agent.AddSpecialItem("치자나무", "일본");
            agent.AddSpecialItem("붓꽃", "일본");
            agent.AddSpecialItem("모시", "일본");
            agent.AddSpecialItem("오배자", "일본");
            agent.AddSpecialItem("유자", "일본");
            agent.AddSpecialItem("서진 직물", "일본");
            agent.AddSpecialItem("빈가타", "일본");
            agent.AddSpecialItem("사마 은", "일본");
            agent.AddSpecialItem("백자광석", "일본");
            agent.AddSpecialItem("자수정", "일본");
            agent.AddSpecialItem("칠기", "일본");
            agent.AddSpecialItem("일본화", "일본");
            agent.AddSpecialItem("일본 서적", "일본");
            agent.AddSpecialItem("일본도", "일본");
            agent.AddSpecialItem("타네가시마 총", "일본");
            agent.AddSpecialItem("화지", "일본");
            agent.AddSpecialItem("등심초", "일본");
            agent.AddSpecialItem("가는 끈", "일본");
            agent.AddSpecialItem("초롱", "일본");

            // These come after the Japan block but pass "조선". Like the items registered earlier
            // with that label, they belong to that region, whatever heading they sit under.
            agent.AddSpecialItem("양주 밤", "조선");
            agent.AddSpecialItem("복분자", "조선");
            agent.AddSpecialItem("백년초", "조선");

            // 타이완 특산품
            agent.AddSpecialItem("숭어알 젓갈", "대만");
            agent.AddSpecialItem("사다장", "대만");
            agent.AddSpecialItem("물소", "대만");
            agent.AddSpecialItem("굴조개", "대만");
            agent.AddSpecialItem("등 세공", "대만");
            agent.AddSpecialItem("대만 미주", "대만");
            agent.AddSpecialItem("쇼로우", "대만");
            agent.AddSpecialItem("북투석", "대만");
            agent.AddSpecialItem("등", "대만");
            agent.AddSpecialItem("애옥", "대만");
            agent.AddSpecialItem("사슴 가죽", "대만");
            agent.AddSpecialItem("마직물", "대만");
            agent.AddSpecialItem("동권총", "대만");
            agent.AddSpecialItem("덩굴 갑옷", "대만");
            agent.AddSpecialItem("각 세공", "대만");
            agent.AddSpecialItem("대만 목각", "대만");
            agent.AddSpecialItem("홍두", "대만");
            agent.AddSpecialItem("진과스 금", "대만");
            agent.AddSpecialItem("해당화", "대만");
            agent.AddSpecialItem("대만 사파이어", "대만");
            agent.AddSpecialItem("금침화", "대만");
            agent.AddSpecialItem("링쟈오", "대만");

            // 화남 특산품
            agent.AddSpecialItem("중화면", "화남");
            agent.AddSpecialItem("두반장", "화남");
            agent.AddSpecialItem("당나귀", "화남");
            agent.AddSpecialItem("동충하초", "화남");
            agent.AddSpecialItem("중국 서적", "화남");
            agent.AddSpecialItem("소흥주", "화남");
            agent.AddSpecialItem("로카오", "화남");
            agent.AddSpecialItem("적동광", "화남");
            agent.AddSpecialItem("대나무", "화남");
            agent.AddSpecialItem("중국차", "화남");
            agent.AddSpecialItem("파초", "화남");
            agent.AddSpecialItem("중국비단", "화남");
            agent.AddSpecialItem("철룡도", "화남");
            agent.AddSpecialItem("단안총", "화남");
            agent.AddSpecialItem("송백자", "화남");
            agent.AddSpecialItem("중국 서화", "화남");
            agent.AddSpecialItem("스타아니스", "화남");
            agent.AddSpecialItem("운남 은", "화남");
            agent.AddSpecialItem("금목서", "화남");
            agent.AddSpecialItem("양지백옥", "화남");
            agent.AddSpecialItem("라한과", "화남");
            agent.AddSpecialItem("호필", "화남");
            agent.AddSpecialItem("오수", "화남");
            agent.AddSpecialItem("고묵", "화남");
            agent.AddSpecialItem("면죽연화", "화남");
        }
    }
}
