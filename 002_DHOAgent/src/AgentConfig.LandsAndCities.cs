/*
 * Fills an AgentService with reference data through static methods that keep no state of their own
 * and only call the agent's add methods. AddLands registers a fixed list of landing-site names,
 * then adds one name for each .jpg image in a land folder, and carries on past I/O errors from
 * that folder. AddCities reads city.txt from the program folder, parses each tab-separated
 * four-column line into two integers and two names, and logs how many lines it accepted.
 * AddCityAliases pairs English port names with Korean ones. The methods share nothing, so they can
 * be called in any order; what happens to repeated names is up to AgentService.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DHOAgent.Utils;

namespace DHOAgent
{
	/// <summary>
	/// Has no fields; each static method receives the AgentService to fill and only calls its add
	/// methods, so calling a method twice repeats every one of its add calls.
	/// </summary>
	partial class AgentConfig
	{
		/// <summary>
		/// Registers the built-in names first, in the order written, and then the names of any
		/// images found on disk; the disk step adds nothing when the folder is missing and never
		/// touches the built-in names already added.
		/// </summary>
		public static void AddLands(AgentService agent)
		{
			agent.AddLand("간디아 서쪽");
			agent.AddLand("갈라파고스 섬 남쪽 해안");
			agent.AddLand("갈라파고스 섬 안쪽");
			agent.AddLand("과테말라 북동쪽");
			agent.AddLand("기자지방");
			agent.AddLand("나일강 상류");
			agent.AddLand("나일강 중부");
			agent.AddLand("나폴리 근교");
			agent.AddLand("남 지중해 아프리카 북쪽 해안");
			agent.AddLand("남미 남동쪽 해안");
			agent.AddLand("남미 남서해안");
			agent.AddLand("남미 북동쪽 해안");
			agent.AddLand("남미 북서해안");
			agent.AddLand("남미 북해안 고지");
			agent.AddLand("낭트 남쪽");
			agent.AddLand("뉴기니 섬 남해안");
			agent.AddLand("대서양중앙 서쪽 해안");
			agent.AddLand("대항해시대");
			agent.AddLand("더블린 북쪽");
			agent.AddLand("라파누이 서해안");
			agent.AddLand("라파누이 오지");
			agent.AddLand("렙티스마그나 유적");
			agent.AddLand("루안다 북쪽");
			agent.AddLand("룩소르지방");
			agent.AddLand("뤼베크 남동쪽");
			agent.AddLand("리마 북동쪽");
			agent.AddLand("리마 북쪽");
			agent.AddLand("마다가스카르 서쪽 해안");
			agent.AddLand("마사와 서남쪽");
			agent.AddLand("마야 저지대");
			agent.AddLand("마케도니아 지방");
			agent.AddLand("말라카 북서쪽");
			agent.AddLand("메리다 남서쪽");
			agent.AddLand("멕시코만 남서쪽 해안");
			agent.AddLand("모로코 서쪽 해안");
			agent.AddLand("몸바사 서쪽");
			agent.AddLand("바스라 북서쪽");
			agent.AddLand("발트해 남동");
			agent.AddLand("발트해 남서");
			agent.AddLand("발트해 북");
			agent.AddLand("베라크루스 남동쪽");
			agent.AddLand("베라크루스 남쪽");
			agent.AddLand("베이루트 북쪽");
			agent.AddLand("벵갈만 북동쪽 해안");
			agent.AddLand("보스니아만 서쪽 해안");
			agent.AddLand("보인 계곡");
			agent.AddLand("브루나이 남동쪽");
			agent.AddLand("브리튼 섬 남쪽 해안");
			agent.AddLand("브리튼 섬 동쪽 해안");
			agent.AddLand("브리튼 섬 북쪽");
			agent.AddLand("비루사의 언덕");
			agent.AddLand("비블로스");
			agent.AddLand("비스케이만 남쪽 해안");
			agent.AddLand("산토도밍고 서쪽");
			agent.AddLand("살로니카 남서쪽");
			agent.AddLand("셀레베스 섬 동쪽해안");
			agent.AddLand("솔즈베리 평원");
			agent.AddLand("수마트라 섬 남서쪽해안");
			agent.AddLand("수에즈 북서쪽");
			agent.AddLand("스칸디나비아 서쪽 해안");
			agent.AddLand("시엠레아브 근교");
			agent.AddLand("신드 지방");
			agent.AddLand("실론 동쪽");
			agent.AddLand("아나트리아 고원");
			agent.AddLand("아라비아 해 북동쪽 해안");
			agent.AddLand("아라비아 해 북서쪽 해안");
			agent.AddLand("아마존강 상류");
			agent.AddLand("아스완 남부");
			agent.AddLand("아테네 북서쪽");
			agent.AddLand("아테네 서쪽");
			agent.AddLand("아프리카 기니 만 북쪽");
			agent.AddLand("아프리카 남남동쪽 해안");
			agent.AddLand("아프리카 남남서쪽 해안");
			agent.AddLand("아프리카 남동쪽 해안");
			agent.AddLand("아프리카 남서쪽 해안");
			agent.AddLand("아프리카 남쪽 해안");
			agent.AddLand("아프리카 북서쪽 해안");
			agent.AddLand("아프리카 북쪽 해안");
			agent.AddLand("아프리카 서쪽");
			agent.AddLand("야파 남동쪽");
			agent.AddLand("오스트레일리아 북서해안");
			agent.AddLand("오슬로 북쪽");
			agent.AddLand("올림피아 지방");
			agent.AddLand("왕가누이 서쪽");
			agent.AddLand("우르 지방");
			agent.AddLand("울루루 주변");
			agent.AddLand("유카탄반도 내륙");
			agent.AddLand("이디오피아 북부");
			agent.AddLand("이집트 북쪽 해안");
			agent.AddLand("인도 서쪽 해안");
			agent.AddLand("인도양 아프리카 동쪽 해안");
			agent.AddLand("자바섬 북해안");
			agent.AddLand("자바섬 오지");
			agent.AddLand("제노바 북서쪽");
			agent.AddLand("지아딘 북서쪽");
			agent.AddLand("짐바브웨 내륙");
			agent.AddLand("카르낙");
			agent.AddLand("카이로 건너편");
			agent.AddLand("카이로 남동쪽");
			agent.AddLand("칼레 남쪽");
			agent.AddLand("캄파니아 지방");
			agent.AddLand("캘리컷 북쪽");
			agent.AddLand("캘커타 남서쪽");
			agent.AddLand("코나라크 지방");
			agent.AddLand("코피아포 북서쪽");
			agent.AddLand("쿠헤라흐마트");
			agent.AddLand("크레타섬 내륙");
			agent.AddLand("탄자울지방");
			agent.AddLand("터키 북쪽 해안");
			agent.AddLand("터키 서쪽 해안");
			agent.AddLand("튀니스 서쪽");
			agent.AddLand("트리폴리 동쪽");
			agent.AddLand("파간지방");
			agent.AddLand("파나마 북동쪽");
			agent.AddLand("파마구스타 서쪽");
			agent.AddLand("파포스");
			agent.AddLand("페구 북쪽");
			agent.AddLand("페르시아만 북쪽 해안");
			agent.AddLand("포르토벨로 북서쪽");
			agent.AddLand("포키스 지방");
			agent.AddLand("폼페이 섬 남쪽 해안");
			agent.AddLand("퐁디셰리 남쪽");
			agent.AddLand("프랑스 북서쪽 해안");
			agent.AddLand("하바나 동쪽");
			agent.AddLand("호바트 북쪽");
			agent.AddLand("홍해 동쪽 해안");
			agent.AddLand("홍해 서쪽 해안");
			agent.AddLand("흑해 동쪽 해안");
			agent.AddLand("흑해 북서쪽 해안");
			agent.AddLand("히살리크 언덕");

			// A second group of built-in names, still added before any name read from the land
			// folder.
			agent.AddLand("일본 열도 남동쪽 해안");
			agent.AddLand("일본 열도 서쪽 해안");
			agent.AddLand("중국 남동쪽 해안");
			agent.AddLand("대만 섬 남동쪽 해안");
			agent.AddLand("조선 반도 북쪽 해안");
			agent.AddLand("조선 반도 서쪽 해안");
			agent.AddLand("황하 하류");
			agent.AddLand("단수이 강 서쪽");
			agent.AddLand("단수이 남동쪽");
			agent.AddLand("코판 강 북쪽 해안");
			agent.AddLand("폰페이 섬 안쪽");
			
			// Only IOException and types derived from it are caught, such as
			// DirectoryNotFoundException when the land folder does not exist; the built-in names
			// above stay registered either way.
			try 
			{
				// The relative path resolves against the process's current working directory, not
				// against GetProgramFolder as the city file path below does.
				DirectoryInfo folder = new DirectoryInfo("land");
				// Only the top level of the folder is searched, and GetFiles makes no promise
				// about the order of the returned files, so folder names may reach the agent in
				// any order.
				FileInfo[] files = folder.GetFiles("*.jpg");
				foreach (FileInfo file in files) 
				{
					// Strips whatever extension FileInfo reports, so abc.jpg (Name length 7,
					// Extension .jpg length 4) gives Substring(0, 3), which is abc; earlier dots
					// are kept, so a.b.jpg gives a.b.
					string landName = file.Name.Substring(0, file.Name.Length - file.Extension.Length);
					// Names from the folder are passed as they are, so an image named like a
					// built-in entry hands AddLand the same name a second time.
					agent.AddLand(landName);
				}
			} 
			catch (IOException e) 
			{
				// Logging and ignoring the error leaves the agent with only the built-in names,
				// and AddLands returns normally.
				Logger.Ignore(e);
			}
		}

		/// <summary>
		/// Reads city.txt beside the program and turns each line with exactly four tab-separated
		/// columns into one AddCity call, then logs how many calls were made.
		/// </summary>
		public static void AddCities(AgentService agent)
		{
			List<string> lines = FileUtils.readAllLines(AgentApplication.GetProgramFolder() + @"\city.txt");
			int count = 0;
			// A null result from readAllLines is treated as no data: the loop is skipped and the
			// log reports 0 cities.
			if (lines != null)
			{
				// The Length check must come first, because the short-circuit || keeps line[0]
				// from being read on an empty line, which would throw IndexOutOfRangeException; a
				// line of only spaces is not empty and goes on to be split.
				foreach (string line in lines)
				{
					//skip empty line and comment line
					if (line.Length == 0 || line[0] == '#')
						continue;
					//sample: 		1 	290		함부르그		hamburg
					string[] columns = StringUtils.Split(line, StringUtils.DELIMITER_TAB);
					// Lines that split into any other number of columns are skipped silently and
					// are not counted; the sample line above gives the columns as number, number,
					// Korean name, English name.
					if (columns.Length == 4)
					{
						// int.Parse throws FormatException on a non-numeric first or second column
						// and OverflowException when the value does not fit an int; neither is
						// caught here, so such a line ends AddCities before the count is logged.
						// If the sample line splits into its four columns, the call is AddCity(1,
						// 290, 함부르그, hamburg).
						agent.AddCity(int.Parse(columns[0]), int.Parse(columns[1]), columns[2], columns[3]);
						// Incremented only after AddCity returns, so the logged total counts lines
						// accepted, not lines read.
						count ++;
					}
				}
			}
			Logger.Info("Loaded " + count + " cities");
		}
		
		//convert city name to korean;
		internal static void AddCityAliases(AgentService agent)
		{
			// Every call passes the English name first and its Korean form second; English names
			// are written with spaces, apostrophes and hyphens exactly as given, such as Las
			// Palmas, K'gari and Saint-Georges.
			agent.AddCityAlias("Seville", "세비야");
			agent.AddCityAlias("Lisbon", "리스본");
			agent.AddCityAlias("Venice", "베네치아");
			agent.AddCityAlias("Marseille", "마르세이유");
			agent.AddCityAlias("Amsterdam", "암스테르담");
			agent.AddCityAlias("London", "런던");
			agent.AddCityAlias("Porto", "포르투");
			agent.AddCityAlias("Malaga", "말라가");
			agent.AddCityAlias("Valenciana", "발렌시아");
			agent.AddCityAlias("Barcelona", "바르셀로나");
			agent.AddCityAlias("Palma", "팔마");
			agent.AddCityAlias("Ceuta", "세우타");
			agent.AddCityAlias("Algiers", "알제");
			agent.AddCityAlias("Bordeaux", "보르도");
			agent.AddCityAlias("Nantes", "낭트");
			agent.AddCityAlias("Antwerp", "앤트워프");
			agent.AddCityAlias("Hamburg", "함부르크");
			agent.AddCityAlias("Calais", "칼레");
			agent.AddCityAlias("Oslo", "오슬로");
			agent.AddCityAlias("Bergen", "베르겐");
			agent.AddCityAlias("Dublin", "더블린");
			agent.AddCityAlias("Plymouth", "플리머스");
			agent.AddCityAlias("Naples", "나폴리");
			agent.AddCityAlias("Genoa", "제노바");
			agent.AddCityAlias("Pisa", "피사");
			agent.AddCityAlias("Ragusa", "라구사");
			agent.AddCityAlias("Siracusa", "시라쿠사");
			agent.AddCityAlias("Tunis", "튀니스");
			agent.AddCityAlias("Tripoli", "트리폴리");
			agent.AddCityAlias("Riga", "리가");
			agent.AddCityAlias("Lubeck", "뤼베크");
			agent.AddCityAlias("Stockholm", "스톡홀름");
			agent.AddCityAlias("Copenhagen", "코펜하겐");
			agent.AddCityAlias("Famagusta", "파마구스타");
			agent.AddCityAlias("Beirut", "베이루트");
			agent.AddCityAlias("Jaffa", "야파");
			agent.AddCityAlias("Salonica", "살로니카");
			agent.AddCityAlias("Athens", "아테네");
			agent.AddCityAlias("Candia", "간디아");
			agent.AddCityAlias("Alexandria", "알렉산드리아");
			agent.AddCityAlias("Cairo", "카이로");
			agent.AddCityAlias("Istanbul", "이스탄불");
			agent.AddCityAlias("Trebizond", "트레비존드");
			agent.AddCityAlias("Kefe", "카파");
			agent.AddCityAlias("Madeira", "마데이라");
			agent.AddCityAlias("Las Palmas", "라스팔마스");
			agent.AddCityAlias("Arguin", "아르긴");
			agent.AddCityAlias("Cape Verde", "카보베르데");
			agent.AddCityAlias("Sierra Leone", "시에라리온");
			agent.AddCityAlias("Abidjan", "아비장");
			agent.AddCityAlias("Saint-Georges", "세인트조지스");
			agent.AddCityAlias("Sao Tome", "상투메");
			agent.AddCityAlias("Luanda", "루안다");
			agent.AddCityAlias("Caribibite", "카리비브");
			agent.AddCityAlias("Cape Town", "케이프타운");
			agent.AddCityAlias("Sofala", "소팔라");
			agent.AddCityAlias("Mozambique", "모잠비크");
			agent.AddCityAlias("Tamatave", "타마타브");
			agent.AddCityAlias("Zanzibar", "잔지바르");
			agent.AddCityAlias("Mombasa", "몸바사");
			agent.AddCityAlias("Mogadishu", "모가디슈");
			agent.AddCityAlias("Aden", "아덴");
			agent.AddCityAlias("Massawa", "마사와");
			agent.AddCityAlias("Suez", "수에즈");
			agent.AddCityAlias("Muscat", "무스카트");
			agent.AddCityAlias("Hormuz", "호르무즈");
			agent.AddCityAlias("Basra", "바스라");
			agent.AddCityAlias("Diu", "디우");
			agent.AddCityAlias("Goa", "고어");
			agent.AddCityAlias("Calicut", "캘리컷");
			agent.AddCityAlias("Cochin", "코친");
			agent.AddCityAlias("Pondicherry", "퐁디셰리");
			agent.AddCityAlias("Ceylon", "실론");
			agent.AddCityAlias("Machilipatnam", "마술리파탐");
			agent.AddCityAlias("Kolkata", "캘커타");
			agent.AddCityAlias("San Juan", "산후안");
			agent.AddCityAlias("Santo Domingo", "산토도밍고");
			agent.AddCityAlias("Santiago", "산티아고");
			agent.AddCityAlias("Jamaica", "자메이카");
			agent.AddCityAlias("Habana", "하바나");
			
			// A second group of aliases, added after the first in the same English-then-Korean
			// order.
			agent.AddCityAlias("Edinburgh", "에딘버러");
			agent.AddCityAlias("Faro", "파루");
			agent.AddCityAlias("Gijon", "히혼");
			agent.AddCityAlias("Casablanca", "카사블랑카");
			agent.AddCityAlias("Montpellier", "몽펠리에");
			agent.AddCityAlias("Calvi", "칼비");
			agent.AddCityAlias("Cagliari", "칼리아리");
			agent.AddCityAlias("Sassari", "사사리");
			agent.AddCityAlias("Trieste", "트리에스테");
			agent.AddCityAlias("Zadar", "자다르");
			agent.AddCityAlias("Ancona", "안코나");
			agent.AddCityAlias("Den Helder", "헤르데르");
			agent.AddCityAlias("Dover", "도버");
			agent.AddCityAlias("Bremen", "브레멘");
			agent.AddCityAlias("Groningen", "그로닝겐");
			agent.AddCityAlias("Danzig", "단치히");
			agent.AddCityAlias("Visby", "비스뷔");
			agent.AddCityAlias("Benghazi", "벵가지");
			agent.AddCityAlias("Odessa", "오데사");
			agent.AddCityAlias("Sevastopol", "세바스토폴");
			agent.AddCityAlias("Douala", "두알라");
			agent.AddCityAlias("Benin", "베냉");
			agent.AddCityAlias("Benguela", "벵겔라");
			agent.AddCityAlias("Natal", "나탈");
			agent.AddCityAlias("Kilwa", "킬와");
			agent.AddCityAlias("Malindi", "말린디");
			agent.AddCityAlias("Socotra", "소코트라");
			agent.AddCityAlias("Jofra", "도파르");
			agent.AddCityAlias("Saylac", "세이라");
			agent.AddCityAlias("Jeddah", "제다");
			agent.AddCityAlias("Portobelo", "포르토벨로");
			agent.AddCityAlias("Cayenne", "카옌");
			agent.AddCityAlias("Pernambuco", "페르남부쿠");
			agent.AddCityAlias("The Azores", "아조레스");
			agent.AddCityAlias("Nassau", "나소");
			agent.AddCityAlias("Grand Cayman", "그랜드케이맨");
			agent.AddCityAlias("Willemstad", "윌렘스타트");
			agent.AddCityAlias("Veracruz", "베라크루스");
			agent.AddCityAlias("Merida", "메리다");
			agent.AddCityAlias("Trujillo", "트루히요");
			agent.AddCityAlias("Maracaibo", "마라카이보");
			agent.AddCityAlias("Bahia", "바이아");
			agent.AddCityAlias("Rio de Janeiro", "리우데자네이루");
			agent.AddCityAlias("Buenos Aires", "부에노스아이레스");
			agent.AddCityAlias("San Antonio", "산안토니오");
			agent.AddCityAlias("Caracas", "카라카스");
			agent.AddCityAlias("Tenochtitlan", "테노치티틀란");
			agent.AddCityAlias("Banda Aceh", "아체");
			agent.AddCityAlias("Malacca", "말라카");
			agent.AddCityAlias("Palembang", "팔렘방");
			agent.AddCityAlias("Jakarta", "자카르타");
			agent.AddCityAlias("Surabaya", "수라바야");
			agent.AddCityAlias("Pattani", "파타니");
			agent.AddCityAlias("Lop Buri", "로프부리");
			agent.AddCityAlias("Gia Dinh", "지아딘");
			agent.AddCityAlias("Kuching", "쿠칭");
			agent.AddCityAlias("Banjarmasin", "반자르마신");
			agent.AddCityAlias("Makassar", "마카사르");
			agent.AddCityAlias("Run", "룬");
			agent.AddCityAlias("Davao City", "다바오");
			agent.AddCityAlias("Manila", "마닐라");
			agent.AddCityAlias("Brunei", "브루나이");
			agent.AddCityAlias("Pegu", "페구");
			agent.AddCityAlias("Dili", "딜리");
			agent.AddCityAlias("Jambi", "잠비");
			agent.AddCityAlias("Ambon", "암보이나");
			agent.AddCityAlias("Ternate", "테르나테");
			agent.AddCityAlias("Jolo", "홀로");
			agent.AddCityAlias("Valparaiso", "발파라이소");
			agent.AddCityAlias("Copiapo", "코피아포");
			agent.AddCityAlias("Lima", "리마");
			agent.AddCityAlias("Lambayeque", "람바예케");
			agent.AddCityAlias("Tumbes", "툼베스");
			agent.AddCityAlias("Panama", "파나마");
			agent.AddCityAlias("Cusco", "쿠스코");
			agent.AddCityAlias("Samarai", "사마라이");
			agent.AddCityAlias("Guam", "괌");
			agent.AddCityAlias("Kakadu", "카카두");
			agent.AddCityAlias("Hobart", "호바트");
			agent.AddCityAlias("Wanganui", "왕가누이");
			agent.AddCityAlias("Guatemala", "과테말라");
			agent.AddCityAlias("Acapulco", "아카풀코");
			agent.AddCityAlias("Ushuaia", "우수아이아");
			agent.AddCityAlias("Machu Picchu", "마추픽추");
			agent.AddCityAlias("K'gari", "쿠가리");
			agent.AddCityAlias("Pinjarra", "핀자라");
			agent.AddCityAlias("Hiva Oa", "히바오아");
			
		}
		
		internal static void AddItemAliases(AgentService agent)
		{
		}
	}
}
