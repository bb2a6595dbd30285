// Stand-in for the Lv helper library's Chinese-text part (Lv.Dic and Lv.Chinese), written from
// its callers in src (App/Filters/HttpRequestAndTextFilters.cs, GbkToBig5Filter.cs, App/MainForm.LoadSave.cs). Its
// Chinese.Translater is a plain stand-in for the online translation service: it translates nothing.
// The tables below were made with Debian's OpenCC data (s2tw/tw2s, one character at a time) and
// go-pinyin's pinyin data, limited to the 3755 level-1 (common) characters of GB2312.
using System;
using System.Collections.Generic;
using System.Text;

namespace Lv {
    public static class Dic {
        private static readonly Dictionary<char, char> toTraditional = new Dictionary<char, char>();
        private static readonly Dictionary<char, char> toSimplified = new Dictionary<char, char>();

        static Dic() {
            for (int i = 0; i < Simp.Length; i++) {
                toTraditional[Simp[i]] = Trad[i];
                if (!toSimplified.ContainsKey(Trad[i])) {
                    toSimplified.Add(Trad[i], Simp[i]);
                }
            }
            for (int i = 0; i < TradMore.Length; i++) {
                toSimplified[TradMore[i]] = SimpMore[i];
            }
        }

        /// <summary>
        /// Simplified to traditional Chinese characters (the Big5 forms) when traditional is set.
        /// A .NET string has no code page, so without it the text comes back as it is.
        /// </summary>
        public static string GbkToBig5(string text, bool traditional) {
            return traditional ? Map(text, toTraditional) : text;
        }

        /// <summary>Traditional to simplified Chinese characters when simplified is set (see GbkToBig5).</summary>
        public static string Big5ToGbk(string text, bool simplified) {
            return simplified ? Map(text, toSimplified) : text;
        }

        /// <summary>
        /// Chinese characters to pinyin; other characters are kept. upperLowerType: 0 capitalises
        /// each syllable, 1 upper case, 2 lower case. sep goes between two syllables next to each
        /// other; onlyFirst keeps each syllable's first letter; maxLen (when above 0) cuts the
        /// result. Only the level-1 characters of GB2312 are known; others are kept as they are.
        /// </summary>
        public static string GB2PinYin(string text, int upperLowerType, string sep, bool onlyFirst, int maxLen) {
            StringBuilder sb = new StringBuilder();
            bool afterSyllable = false;
            foreach (char c in text ?? "") {
                string py = Pinyin.Of(c);
                if (py == null) {
                    sb.Append(c);
                    afterSyllable = false;
                    continue;
                }
                if (onlyFirst) {
                    py = py.Substring(0, 1);
                }
                if (upperLowerType == 0) {
                    py = char.ToUpperInvariant(py[0]) + py.Substring(1);
                } else if (upperLowerType == 1) {
                    py = py.ToUpperInvariant();
                }
                if (afterSyllable) {
                    sb.Append(sep);
                }
                sb.Append(py);
                afterSyllable = true;
            }
            string result = sb.ToString();
            return maxLen > 0 && result.Length > maxLen ? result.Substring(0, maxLen) : result;
        }

        /// <summary>text with each character found in table replaced by its value.</summary>
        public static string Map(string text, Dictionary<char, char> table) {
            if (string.IsNullOrEmpty(text)) {
                return text;
            }
            char[] chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++) {
                char c;
                if (table.TryGetValue(chars[i], out c)) {
                    chars[i] = c;
                }
            }
            return new string(chars);
        }

        /// <summary>
        /// GB2312 sorts its level-1 characters by pinyin, so each syllable is a run of codes:
        /// PyFirst holds the first character of each run, PySyllables the runs' syllables.
        /// </summary>
        private static class Pinyin {
            private static readonly Encoding gb = Encoding.GetEncoding(936);
            private static readonly int[] starts = new int[PyFirst.Length];
            private static readonly string[] syllables = PySyllables.Split(' ');

            static Pinyin() {
                for (int i = 0; i < PyFirst.Length; i++) {
                    starts[i] = Code(PyFirst[i]);
                }
            }

            public static string Of(char c) {
                if (c < '\u4e00' || c > '\u9fff') {
                    return null;
                }
                int code = Code(c);
                if (code < 0xB0A1 || code > 0xD7F9) {
                    return null;
                }
                int i = Array.BinarySearch(starts, code);
                return syllables[i >= 0 ? i : ~i - 1];
            }

            private static int Code(char c) {
                byte[] b = gb.GetBytes(new char[] { c });
                return b.Length == 2 ? b[0] * 256 + b[1] : -1;
            }
        }

        // Simp[i] is written Trad[i] in traditional characters; TradMore[i] is another traditional
        // form of SimpMore[i], used only the other way.
        private const string Simp =
            "皑蔼碍爱肮袄奥坝罢摆败颁办绊帮绑镑谤剥饱宝报鲍辈贝钡狈备惫绷笔毕毙币痹闭辟边编贬" +
            "变辩辫标鳖别瘪濒滨宾摈饼并拨钵铂驳补财采参蚕残惭惨灿苍舱仓沧厕侧册测层诧搀掺蝉馋" +
            "谗缠铲产阐颤场尝长偿肠厂畅钞车彻尘陈衬撑称惩诚骋迟驰耻齿炽冲虫宠畴踌筹绸丑橱厨锄" +
            "雏础储触处传疮闯创锤纯绰辞词赐聪葱囱从丛凑蹿窜错达带贷担单郸掸胆惮诞弹当挡党荡档" +
            "捣岛祷导盗灯邓敌涤递缔颠点垫电淀钓调谍叠钉顶锭订丢东动栋冻斗犊独读赌镀锻断缎兑队" +
            "对吨顿钝夺堕鹅额讹恶饿儿尔饵贰发罚阀珐矾钒烦范贩饭访纺飞诽废费纷坟奋愤粪丰枫锋风" +
            "疯冯缝讽凤肤辐抚辅赋复负讣妇缚该钙盖干赶秆赣冈刚钢纲岗杠镐搁鸽阁铬个给龚宫巩贡钩" +
            "沟构购够蛊顾雇剐挂关观馆惯贯广规归龟闺轨诡柜贵刽辊滚锅国过骇韩汉号阂鹤贺横恒轰鸿" +
            "红后壶护沪户哗华画划话怀坏欢环还缓换唤痪焕涣黄谎挥辉毁贿秽会烩汇讳诲绘荤浑伙获货" +
            "祸击机积饥迹讥鸡绩缉极辑级挤几蓟剂济计记际继纪夹荚颊贾钾价驾歼监坚笺间艰缄茧检碱" +
            "拣捡简俭减荐槛鉴践贱见键舰剑饯渐溅涧将浆蒋桨奖讲酱胶浇骄娇搅铰矫侥脚饺缴绞轿较阶" +
            "节杰洁结诫届紧锦仅谨进晋烬尽劲荆茎鲸惊经颈静镜径痉竞净纠厩旧驹举据锯惧剧鹃绢觉决" +
            "诀绝钧军骏开凯颗壳课垦恳抠库裤夸块侩宽矿旷况亏岿窥馈溃扩阔蜡腊莱来赖蓝栏拦篮阑兰" +
            "澜谰揽览懒缆烂滥捞劳涝乐镭垒类泪棱厘篱离里鲤礼栗丽厉励砾历沥隶俩联莲连镰怜涟帘敛" +
            "脸链恋炼练粮凉两辆谅疗辽镣猎临邻鳞凛赁龄铃灵岭领馏刘龙聋咙笼垄拢陇楼娄搂篓芦卢颅" +
            "庐炉掳卤虏鲁赂禄录陆驴吕铝侣屡缕虑滤绿峦挛孪滦乱抡轮伦仑沦纶论萝罗逻锣箩骡骆络妈" +
            "玛码蚂马骂吗买麦卖迈脉瞒馒蛮满谩猫锚铆贸么霉没镁门闷们锰梦谜弥觅幂绵缅庙灭悯闽鸣" +
            "铭谬谋亩呐钠纳难挠脑恼闹馁内拟腻撵酿鸟聂啮镊镍柠狞宁拧泞钮纽脓浓农疟诺欧鸥殴呕沤" +
            "盘庞抛赔喷鹏骗飘频贫苹凭评泼颇扑铺仆朴谱栖凄脐齐骑岂启气弃讫牵铅迁签谦钱钳潜浅谴" +
            "堑枪呛墙蔷强抢锹桥乔侨翘窍窃钦亲寝轻氢倾顷请庆琼穷趋区躯驱龋颧权劝却鹊确让饶扰绕" +
            "热韧认纫荣绒软锐闰润洒萨鳃赛伞丧骚扫涩杀刹纱筛晒删闪陕赡缮伤赏烧绍赊摄慑设绅审婶" +
            "肾渗声绳胜圣师狮湿诗尸虱时蚀实识驶势适释饰视试寿兽枢输书赎属术树竖数帅双谁税顺说" +
            "硕烁丝饲耸怂颂讼诵擞苏诉肃虽随绥岁孙损笋缩琐锁獭挞台态摊贪瘫滩坛谭谈叹汤烫涛绦讨" +
            "腾誊锑题体屉条贴铁厅听烃铜统头秃图涂团颓蜕托脱鸵驮驼椭洼袜弯湾顽万网韦违围为潍维" +
            "苇伟伪纬谓卫温闻纹稳问瓮挝蜗涡窝卧呜钨乌污诬无芜吴坞雾务误锡牺袭习铣戏细虾辖峡侠" +
            "狭厦吓鲜纤咸贤衔闲显险现献县馅羡宪线厢镶乡详响项萧嚣销晓啸蝎协挟携胁谐写泄泻谢锌" +
            "衅兴凶汹锈绣虚嘘须许叙绪续轩悬选癣绚学勋熏询寻驯训讯逊压鸦鸭哑亚讶阉烟盐严岩颜阎" +
            "艳厌砚彦谚验鸯杨扬疡阳痒养样瑶摇尧遥窑谣药爷页业叶医铱颐遗仪蚁艺亿忆义诣议谊译异" +
            "绎荫阴银饮隐樱婴鹰应缨莹萤营荧蝇赢颖哟拥佣痈踊咏涌优忧邮铀犹游诱于舆余鱼渔娱与屿" +
            "语郁吁狱誉预驭鸳渊辕园员圆缘远愿约跃钥岳粤悦阅云郧匀陨运蕴酝晕韵杂灾载攒暂赞赃脏" +
            "凿枣责择则泽贼赠轧铡闸栅诈斋债毡盏斩辗崭栈占战绽张涨帐账胀赵蛰辙锗这贞针侦诊镇阵" +
            "挣睁征狰争帧郑证织职执纸挚掷帜质滞钟终种肿众诌轴皱昼骤猪诸诛烛瞩嘱贮铸筑驻专砖转" +
            "赚桩庄装妆壮状锥赘坠缀谆准着浊兹咨资渍踪综总纵邹诅组钻";
        private const string Trad =
            "皚藹礙愛骯襖奧壩罷擺敗頒辦絆幫綁鎊謗剝飽寶報鮑輩貝鋇狽備憊繃筆畢斃幣痺閉闢邊編貶" +
            "變辯辮標鱉別癟瀕濱賓擯餅並撥缽鉑駁補財採參蠶殘慚慘燦蒼艙倉滄廁側冊測層詫攙摻蟬饞" +
            "讒纏鏟產闡顫場嘗長償腸廠暢鈔車徹塵陳襯撐稱懲誠騁遲馳恥齒熾衝蟲寵疇躊籌綢醜櫥廚鋤" +
            "雛礎儲觸處傳瘡闖創錘純綽辭詞賜聰蔥囪從叢湊躥竄錯達帶貸擔單鄲撣膽憚誕彈當擋黨蕩檔" +
            "搗島禱導盜燈鄧敵滌遞締顛點墊電澱釣調諜疊釘頂錠訂丟東動棟凍鬥犢獨讀賭鍍鍛斷緞兌隊" +
            "對噸頓鈍奪墮鵝額訛惡餓兒爾餌貳發罰閥琺礬釩煩範販飯訪紡飛誹廢費紛墳奮憤糞豐楓鋒風" +
            "瘋馮縫諷鳳膚輻撫輔賦復負訃婦縛該鈣蓋幹趕稈贛岡剛鋼綱崗槓鎬擱鴿閣鉻個給龔宮鞏貢鉤" +
            "溝構購夠蠱顧僱剮掛關觀館慣貫廣規歸龜閨軌詭櫃貴劊輥滾鍋國過駭韓漢號閡鶴賀橫恆轟鴻" +
            "紅後壺護滬戶譁華畫劃話懷壞歡環還緩換喚瘓煥渙黃謊揮輝毀賄穢會燴匯諱誨繪葷渾夥獲貨" +
            "禍擊機積飢跡譏雞績緝極輯級擠幾薊劑濟計記際繼紀夾莢頰賈鉀價駕殲監堅箋間艱緘繭檢鹼" +
            "揀撿簡儉減薦檻鑑踐賤見鍵艦劍餞漸濺澗將漿蔣槳獎講醬膠澆驕嬌攪鉸矯僥腳餃繳絞轎較階" +
            "節傑潔結誡屆緊錦僅謹進晉燼盡勁荊莖鯨驚經頸靜鏡徑痙競淨糾廄舊駒舉據鋸懼劇鵑絹覺決" +
            "訣絕鈞軍駿開凱顆殼課墾懇摳庫褲誇塊儈寬礦曠況虧巋窺饋潰擴闊蠟臘萊來賴藍欄攔籃闌蘭" +
            "瀾讕攬覽懶纜爛濫撈勞澇樂鐳壘類淚稜釐籬離裡鯉禮慄麗厲勵礫歷瀝隸倆聯蓮連鐮憐漣簾斂" +
            "臉鏈戀煉練糧涼兩輛諒療遼鐐獵臨鄰鱗凜賃齡鈴靈嶺領餾劉龍聾嚨籠壟攏隴樓婁摟簍蘆盧顱" +
            "廬爐擄滷虜魯賂祿錄陸驢呂鋁侶屢縷慮濾綠巒攣孿灤亂掄輪倫侖淪綸論蘿羅邏鑼籮騾駱絡媽" +
            "瑪碼螞馬罵嗎買麥賣邁脈瞞饅蠻滿謾貓錨鉚貿麼黴沒鎂門悶們錳夢謎彌覓冪綿緬廟滅憫閩鳴" +
            "銘謬謀畝吶鈉納難撓腦惱鬧餒內擬膩攆釀鳥聶齧鑷鎳檸獰寧擰濘鈕紐膿濃農瘧諾歐鷗毆嘔漚" +
            "盤龐拋賠噴鵬騙飄頻貧蘋憑評潑頗撲鋪僕樸譜棲悽臍齊騎豈啟氣棄訖牽鉛遷籤謙錢鉗潛淺譴" +
            "塹槍嗆牆薔強搶鍬橋喬僑翹竅竊欽親寢輕氫傾頃請慶瓊窮趨區軀驅齲顴權勸卻鵲確讓饒擾繞" +
            "熱韌認紉榮絨軟銳閏潤灑薩鰓賽傘喪騷掃澀殺剎紗篩曬刪閃陝贍繕傷賞燒紹賒攝懾設紳審嬸" +
            "腎滲聲繩勝聖師獅溼詩屍蝨時蝕實識駛勢適釋飾視試壽獸樞輸書贖屬術樹豎數帥雙誰稅順說" +
            "碩爍絲飼聳慫頌訟誦擻蘇訴肅雖隨綏歲孫損筍縮瑣鎖獺撻臺態攤貪癱灘壇譚談嘆湯燙濤絛討" +
            "騰謄銻題體屜條貼鐵廳聽烴銅統頭禿圖塗團頹蛻託脫鴕馱駝橢窪襪彎灣頑萬網韋違圍為濰維" +
            "葦偉偽緯謂衛溫聞紋穩問甕撾蝸渦窩臥嗚鎢烏汙誣無蕪吳塢霧務誤錫犧襲習銑戲細蝦轄峽俠" +
            "狹廈嚇鮮纖鹹賢銜閒顯險現獻縣餡羨憲線廂鑲鄉詳響項蕭囂銷曉嘯蠍協挾攜脅諧寫洩瀉謝鋅" +
            "釁興兇洶鏽繡虛噓須許敘緒續軒懸選癬絢學勳燻詢尋馴訓訊遜壓鴉鴨啞亞訝閹煙鹽嚴巖顏閻" +
            "豔厭硯彥諺驗鴦楊揚瘍陽癢養樣瑤搖堯遙窯謠藥爺頁業葉醫銥頤遺儀蟻藝億憶義詣議誼譯異" +
            "繹蔭陰銀飲隱櫻嬰鷹應纓瑩螢營熒蠅贏穎喲擁傭癰踴詠湧優憂郵鈾猶遊誘於輿餘魚漁娛與嶼" +
            "語鬱籲獄譽預馭鴛淵轅園員圓緣遠願約躍鑰嶽粵悅閱雲鄖勻隕運蘊醞暈韻雜災載攢暫贊贓髒" +
            "鑿棗責擇則澤賊贈軋鍘閘柵詐齋債氈盞斬輾嶄棧佔戰綻張漲帳賬脹趙蟄轍鍺這貞針偵診鎮陣" +
            "掙睜徵猙爭幀鄭證織職執紙摯擲幟質滯鍾終種腫眾謅軸皺晝驟豬諸誅燭矚囑貯鑄築駐專磚轉" +
            "賺樁莊裝妝壯狀錐贅墜綴諄準著濁茲諮資漬蹤綜總縱鄒詛組鑽";
        private const string TradMore =
            "弔朮氾汎佈沖併卹彿昇係侷剋姦枴盃倖祕迴陞隻乾唸崑崙彫捲捱捨桿淒硃絃紮脣脩釦鹵傢勛" +
            "喫甦痠睏菸註証週閑剷彙綑鉅彆摺榦箇綵蓆蒐製誌輓閤颱嘩慼慾樑歎穀緻蔔複颳髮儘噹曆禦" +
            "簑錶霑鬨嚐濛濕燬盪縴薑醣鍊闆餵嚮檯瀋癒罈薹蹟鎚鞦鬆鼕嚥癡矇穫簽繫鬍麴孃瀰癥糰譟鐘" +
            "饑麵齣襬臟鑒鬚囌纔艷韆讚皁彔泝俬柺凈旂埰寀淩厤琱甯衕鈅葯鉆廕獃噁翫蔘衚曏踰懞擣殭" +
            "鍼闇餬嚙鎌覈鏇鵰譭纍衊灕";
        private const string SimpMore =
            "吊术泛泛布冲并恤佛升系局克奸拐杯幸秘回升只干念昆仑雕卷挨舍杆凄朱弦扎唇修扣卤家勋" +
            "吃苏酸困烟注证周闲铲汇捆巨别折干个彩席搜制志挽合台哗戚欲梁叹谷致卜复刮发尽当历御" +
            "蓑表沾哄尝蒙湿毁荡纤姜糖炼板喂向台沈愈坛苔迹锤秋松冬咽痴蒙获签系胡曲娘弥症团噪钟" +
            "饥面出摆脏鉴须苏才艳千赞皂录溯私拐净旗采采凌历雕宁同钥药钻荫呆恶玩参胡向逾蒙捣僵" +
            "针暗糊啮镰核旋雕毁累蔑漓";
        // The first character of each pinyin run in GB2312 code order, and the runs' syllables.
        private const string PyFirst =
            "啊埃鞍肮凹芭白斑邦苞杯奔崩逼鞭标鳖彬兵玻捕擦猜餐苍操厕层插拆搀昌超车郴撑吃充抽初" +
            "揣川疮吹春戳疵聪凑粗蹿摧村磋搭呆耽当刀德蹬堤颠碉跌丁丢东兜督端堆墩掇蛾恩而发藩坊" +
            "菲芬丰佛否夫噶该干冈篙哥给根耕工钩辜刮乖棺光瑰辊锅哈骸酣夯壕呵嘿痕哼轰喉呼花槐欢" +
            "荒灰荤豁击嘉歼僵蕉揭巾荆炯揪鞠捐撅均喀开刊康考坷肯坑空抠枯夸块宽匡亏坤括垃莱蓝琅" +
            "捞勒雷棱厘俩联粮撩列琳玲溜龙楼芦驴峦掠抡萝妈埋瞒芒猫么玫门萌眯棉苗蔑民明谬摸谋拇" +
            "拿氖南囊挠呢馁嫩能妮蔫娘鸟捏您柠牛脓奴女暖虐挪哦欧啪拍攀乓抛呸喷砰坯篇飘撇拼乒坡" +
            "扑期掐牵枪橇切钦青琼秋趋圈缺裙然瓤饶惹壬扔日戎揉茹软蕊闰若撒腮三桑搔瑟森僧莎筛珊" +
            "墒梢奢砷声师收蔬刷摔栓霜谁吮说斯松搜苏酸虽孙蓑塌胎坍汤掏特藤梯天挑贴厅通偷凸湍推" +
            "吞拖挖歪豌汪威瘟嗡挝巫昔瞎掀相萧楔薪星兄休墟轩靴勋压焉殃邀椰一茵英哟拥幽迂鸳曰耘" +
            "匝栽咱赃遭责贼怎增扎摘瞻樟招遮珍蒸芝中舟珠抓拽专桩椎谆捉兹鬃邹租钻嘴尊昨";
        private const string PySyllables =
            "a ai an ang ao ba bai ban bang bao bei ben beng bi bian biao bie bin bing bo bu ca cai " +
            "can cang cao ce ceng cha chai chan chang chao che chen cheng chi chong chou chu chuai " +
            "chuan chuang chui chun chuo ci cong cou cu cuan cui cun cuo da dai dan dang dao de deng " +
            "di dian diao die ding diu dong dou du duan dui dun duo e en er fa fan fang fei fen feng " +
            "fo fou fu ga gai gan gang gao ge gei gen geng gong gou gu gua guai guan guang gui gun guo " +
            "ha hai han hang hao he hei hen heng hong hou hu hua huai huan huang hui hun huo ji jia " +
            "jian jiang jiao jie jin jing jiong jiu ju juan jue jun ka kai kan kang kao ke ken keng " +
            "kong kou ku kua kuai kuan kuang kui kun kuo la lai lan lang lao le lei leng li lia lian " +
            "liang liao lie lin ling liu long lou lu lv luan lve lun luo ma mai man mang mao me mei " +
            "men meng mi mian miao mie min ming miu mo mou mu na nai nan nang nao ne nei nen neng ni " +
            "nian niang niao nie nin ning niu nong nu nv nuan nve nuo o ou pa pai pan pang pao pei pen " +
            "peng pi pian piao pie pin ping po pu qi qia qian qiang qiao qie qin qing qiong qiu qu " +
            "quan que qun ran rang rao re ren reng ri rong rou ru ruan rui run ruo sa sai san sang sao " +
            "se sen seng sha shai shan shang shao she shen sheng shi shou shu shua shuai shuan shuang " +
            "shui shun shuo si song sou su suan sui sun suo ta tai tan tang tao te teng ti tian tiao " +
            "tie ting tong tou tu tuan tui tun tuo wa wai wan wang wei wen weng wo wu xi xia xian " +
            "xiang xiao xie xin xing xiong xiu xu xuan xue xun ya yan yang yao ye yi yin ying yo yong " +
            "you yu yuan yue yun za zai zan zang zao ze zei zen zeng zha zhai zhan zhang zhao zhe zhen " +
            "zheng zhi zhong zhou zhu zhua zhuai zhuan zhuang zhui zhun zhuo zi zong zou zu zuan zui " +
            "zun zuo";
    }

    /// <summary>Chinese-text services; src reaches them as Chinese.Translater and Chinese.TextRecognition.</summary>
    public static class Chinese {
        /// <summary>
        /// A plain stand-in: the original called an online translation service, which is not
        /// here, so the text comes back untranslated.
        /// </summary>
        public static class Translater {
            public static string ChineseToEnglish(string text, string key) {
                return text;
            }
        }

        public static class TextRecognition {
            /// <summary>What article-text recognition returns: the recognised result, or the filtered text.</summary>
            public enum CodeReturnType {
                IdentifyResult,
                FilerString
            }
        }
    }
}
