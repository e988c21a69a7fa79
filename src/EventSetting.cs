/*
 * Holds scripted dialogue as static data: a table of numbered scene entries plus three standalone
 * scripts, all built from the nested record type. Each table entry pairs two title strings with an
 * ordered array of talk lines. Each talk line packs a speaker, two expression tokens, a size token
 * and the displayed text into one comma-separated string. Nothing here parses or plays these
 * strings; callers read the public static fields and interpret the lines themselves. All four
 * fields are filled once during the type's static initialization and stay shared and writable
 * afterwards.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Has no methods and no instance members, so all data is reached through the type name, as in
/// EventSetting.eventSetting[3] or EventSetting.opening. The static field initializers run in
/// textual order the first time the type is touched: the dictionary first, then opening, ending1
/// and ending2. No initializer reads another field, so that order does not change any value.
/// Because the class is not marked static it can be instantiated, but an instance exposes nothing.
/// </summary>
public class EventSetting{
	
	/// <summary>
	/// Keys run contiguously from 1 to 31, so Count is 31 and every key equals the id stored in its
	/// value. Reading a missing key through the indexer, such as 0 or 32, throws
	/// KeyNotFoundException; TryGetValue returns false instead. Dictionary enumeration order is not
	/// part of its contract, so code that must visit scenes in sequence should loop i from 1 to
	/// Count and look each key up, rather than iterate with foreach. The field is public, static
	/// and not readonly, so any code can replace the whole table or add and remove entries at run
	/// time.
	/// </summary>
	public static Dictionary<int, EventSettingBase> eventSetting = new Dictionary<int, EventSettingBase>(){
		{1, new EventSettingBase(){
			id = 1,
			title1 = "第一条龙~~~",
			title2 = "背叛的代价~",
			talk = new string[]{
				"minami   , Odoroki, Odoroki, big  , [cb0000]呀——！！！！~",
				"minami   , Odoroki, Odoroki, small, [000000]从近处看来好大，好可怕……~~",
				"enemy    ,        ,        , big  , [76470a]唔唔唔唔唔唔……",
				"minami   , Ikari  , Ikari  , small, [000000]好强的愤怒能量……！夏洛特，你知道他在说什么吗？~~~~~~~~~~~~",
				"charlotte, Ikari  , Ikari  , small, [000000]嗯，稍等一下……~~~~",
				"enemy    ,        ,        , big  , [76470a]咕噜噜噜噜噜噜……",
				"charlotte, Ikari  , Ikari  , small, [000000]听说偶像的写真集拍得像艺术品一样漂亮。~~~~~~~",
				"minami   , Ikari  , Ikari  , small, [000000]这么无聊的愤怒也会让龙出生吗？？~~~~~~~~~~",
				"charlotte, Ikari  , Ikari  , small, [000000]听说还有很多看上去很有钱的人和宠物的照片。~~~~~~",
				"enemy    ,        ,        , big2 , [76470a]嘎——！！！~",
				"minami   , Warai  , Warai  , small, [000000]虽然不太清楚，~~~~~",
				"minami   , Hohoemi, Hohoemi, big2, [cb0000]不过要消除人类之敌！！",
			},
		}},
		{2, new EventSettingBase(){
			id = 2,
			title1 = "第二条龙~~~",
			title2 = "净化中的陷阱",
			talk = new string[]{
				"enemy    ,        ,        ,  big2 , [76470a]嘎啊啊啊啊啊啊啊！！",
				"minami   , Odoroki, Odoroki,  small, [000000]这是惨叫声？到底怎么了？~~~~~",
				"charlotte, Odoroki,Nigawarai, small, [000000]妈妈的吸尘器撞上了红白机！~~~~~~~~~~~~~",
				"minami   , Odoroki,Nigawarai, small, [000000]就是说，画面出BUG了？~~~",
				"enemy    ,        ,        , big2  , [76470a]呀啊啊啊啊啊啊啊！",
				"charlotte,Nigawarai,Komari ,  small, [000000]而且今天还一次都没存过档！~~~~~~~~~~~",
				"minami   , Ikari  , Ikari  , normal, [000000]旅人啊，~~",
				"minami   , Ikari  , Ikari  , normal, [000000]非常抱歉。~~",
				"minami   , Ikari  , Ikari  , normal, [000000]您的冒险之书消失了。~~~~~~~~",
				"charlotte, Ikari  ,Hannnaki, normal, [000000]噢噢，神啊！~",
				"charlotte, Ikari  ,Hannnaki, normal, [000000]原谅母亲吧！~~~~~~~",
				"enemy    ,        ,        , big   , [76470a]呀啊啊啊啊啊啊啊啊啊啊！",
				"minami   , Hohoemi, Hohoemi, big2  , [000000]阿门。~~",
			},
		}},
		{3, new EventSettingBase(){
			id = 3,
			title1 = "第三条龙~~~",
			title2 = "望乡的味觉",
			talk = new string[]{
				"enemy    ,        ,        , big  , [76470a]嘎噜噜噜噜……",
				"charlotte, Odoroki, Odoroki, small, [000000]我去偷看了以“母亲的味道”为卖点的餐厅厨房，~~~~",
				"charlotte, Odoroki,Nigawarai, small, [000000]竟然是金色长发的兼职的大哥哥在做饭！~~~~~~",
				"enemy    ,        ,        , big  , [76470a]嘎噢噢噢噢！！",
				"minami   ,Nigawarai,Nigawarai, small, [000000]看到了不该看的东西呢……~~~~~~~",
				"minami   , Ikari  , Ikari  , big  , [cb0000]好好尝尝口头禅是“早晚要成为大人物”的大哥哥做的土豆炖肉吧！！",
			},
		}},
		{4, new EventSettingBase(){
			id = 4,
			title1 = "第四条龙~~~",
			title2 = "旧友宴会",
			talk = new string[]{
				"enemy    ,        ,        ,normal, [1147c2]咕噜噜噜噜噜……",
				"minami   , Ikari  , Ikari  , small, [000000]这感觉是……悲伤？~~~",
				"charlotte, Ikari  , Ikari  , small, [000000]这孩子遇上久违的同班同学，问人家『咱们不开同学会吗？』……~~~~~~~~~",
				"minami   , Ikari  , Ikari  , small, [000000]然后……？",
				"charlotte, Odoroki,Nigawarai, small, [000000]人家说『哎，下周要开，没人请你去吗？』！~~~~~~~~~~~",
				"enemy    ,        ,        , big2 , [76470a]嘎啊啊啊啊啊！",
				"minami   , Hohoemi, Hohoemi, small, [000000]虽然没人请你，不过你得去店里对他们这么说：~~~~~~",
				"minami   , Ikari  , Ikari  , big2 , [cb0000]“抱歉来晚了！！”~",
			},
		}},
		{5, new EventSettingBase(){
			id = 5,
			title1 = "第五条龙~~~",
			title2 = "堕落的期待",
			talk = new string[]{
				"enemy    ,        ,        , big  , [1147c2]嘎噜噜噜噜...",
				"charlotte, Odoroki, Odoroki, small, [000000]好像在烦恼怎样和朋友交往……~~~~~",
				"minami   ,Nigawarai,Nigawarai, small, [000000]人际关系有问题啊。",
				"charlotte, Odoroki, Hohoemi, small, [000000]据说朋友里有个人总是说“接下来～”希望他接个神展开！~~~~~~~~~~",
				"minami   , Odoroki,Nigawarai, small, [000000]哎呀，那可真累人。~",
				"enemy    ,        ,        , big  , [76470a]嘎噢噢噢噢噢噢！！~",
				"charlotte, Hohoemi, Hohoemi, big  , [000000]接下来～？",
				"minami   , Warai  , Warai  , big2 , [000000]接下来～？",
			},
		}},
		{6, new EventSettingBase(){
			id = 6,
			title1 = "第六条龙~~~",
			title2 = "加时赛如此突然~~",
			talk = new string[]{
				"enemy    ,        ,        , big2 , [76470a]嘎噢噢噢噢噢噢！！",
				"minami   , Odoroki, Odoroki, small, [000000]一上来就这么生气！到底怎么了？~~~~~",
				"charlotte, Odoroki, Odoroki, small, [000000]听说是定好了录像，夜间比赛却加时了，结果没有录上电影结局！~~~~~~~~~~~~~~",
				"enemy    ,        ,        , big2 , [76470a]嘎啊啊啊啊啊啊啊！",
				"charlotte, Odoroki,Nigawarai, small, [000000]他自己也推理了犯人，所以特别想看下文的样子。~~~~~~~~~~",
				"minami   , Hohoemi, Warai  , big  , [000000]犯人呀…",
				"enemy    ,        ,        , big2 , [76470a]嘎啊啊啊啊啊啊——\u3000 译：不要！",
				"minami   , Hohoemi, Hohoemi, big2 , [cb0000]是杰克哦。~",
			},
		}},
		{7, new EventSettingBase(){
			id = 7,
			title1 = "第七条龙~~~",
			title2 = "忘却的一对",
			talk = new string[]{
				"enemy    ,        ,        , big  , [76470a]咕噜噜噜噜……",
				"minami   , Ikari  , Ikari  , small, [000000]这条龙发出了愤怒与困惑的能量。~~~~~~~~",
				"charlotte, Ikari  ,Nigawarai, small, [000000]这孩子在便利店买了汤面，结果人家没给他筷子！~~~~~~~~~~~",
				"minami   , Odoroki,Nigawarai, small, [000000]所以才困惑着呢。~",
				"charlotte, Odoroki,Nigawarai, small, [000000]可是一起买来的瓶装茶却有吸管！根本不需要嘛！~~~~~~~~~~~~~~~~~~~~~",
				"enemy    ,        ,        , big2  , [76470a]嘎噢噢噢噢噢！",
				"minami   , Ikari  , Ikari  , big  , [cb0000]没有汤面~~~",
				"minami   , Ikari  , Ikari  , big2  , [cb0000]可以给你吃！~",
			},
		}},
		{8, new EventSettingBase(){
			id = 8,
			title1 = "第八条龙~~~",
			title2 = "进行的认识",
			talk = new string[]{
				"enemy    ,        ,        , big2 , [76470a]嘎啊啊啊啊啊啊！！",
				"minami   , Odoroki, Odoroki, small, [000000]好强的能量！充满了无处发泄的怒火！~~~~~~~~",
				"charlotte, Odoroki, Odoroki, small, [000000]他好像注意到了自己的头发越来越薄……！~~~~~~~~~~~~~~~",
				"minami   ,Nigawarai,Nigawarai, small, [000000]哎呀——",
				"enemy    ,        ,        , big2  , [76470a]秃了啊啊啊啊啊啊啊！",
				"minami   , Odoroki, Odoroki, small, [000000]说话了！？",
				"charlotte, Odoroki,Nigawarai, small, [000000]好像受到了很大打击……~~~~",
				"minami   , Hohoemi, Hohoemi, small, [000000]不是挺好的吗？~",
				"minami   , Warai  , Warai  , big  , [000000]以后你可以去秃头打折的店里了!~~~~~~~",
			},
		}},
		{9, new EventSettingBase(){
			id = 9,
			title1 = "第九条龙~~~",
			title2 = "集群先驱~~",
			talk = new string[]{
				"enemy    ,        ,        , big  , [1147c2]咕噜噜噜……",
				"charlotte, Odoroki, Odoroki, small, [000000]好像是大家要一起赏花，于是决定集合。~~~~~~~~",
				"minami   , Warai  , Warai  , small, [000000]听起来很开心嘛。有什么好生气的？~~~~",
				"charlotte, Odoroki, Odoroki, small, [000000]可是别人都是中午集合，只有他一个人是早上5点！~~~~~~~~~",
				"enemy    ,        ,        , big2 , [76470a]嘎噢噢噢噢噢！",
				"minami   , Warai  , Warai  , big  , [000000]只是理由有点遗憾而已！",
				"minami   , Ikari  , Ikari  , big  , [cb0000]被别人所需要的理由！！~~~",
			},
		}},
		{10, new EventSettingBase(){
			id = 10,
			title1 = "第十条龙~~~~",
			title2 = "亲切背后的黑暗~",
			talk = new string[]{
				"enemy    ,        ,        , big  , [76470a]咕噜噜噜噜噜",
				"charlotte, Odoroki, Hohoemi, small, [000000]据说是在学校上课时，他帮旁边的女孩子捡起了掉到地上的橡皮。~~~",
				"minami   , Warai  , Hohoemi, small, [000000]人不错嘛。也许立起了心跳的FLAG呢。~~~~~~~",
				"charlotte, Warai  , Odoroki, small, [000000]然后……~",
				"charlotte, Odoroki, Odoroki, big  , [000000]人家对他说……~~~~~~~~~",
				"charlotte, Odoroki,Nigawarai, small, [000000]“那个不要了，送你”！！",
				"enemy    ,        ,        , big  , [76470a]嘎噢噢噢噢噢噢噢！！！",
				"minami   , Warai  , Warai  , big  , [000000]那一定是她送你的礼物！没问题的！~~~~~~~",
			},
		}},
		{11, new EventSettingBase(){
			id = 11,
			title1 = "第十一条龙~~~",
			title2 = "Like！",
			talk = new string[]{
				"enemy    ,        ,        , big  , [76470a]咕噜噜噜噜",
				"charlotte, Odoroki, Odoroki, small, [000000]这孩子好像在SNS上写日记……~~~~~~~~",
				"minami   , Hohoemi, Odoroki, small, [000000]嗯嗯，很流行的啊。~~~~",
				"charlotte, Hohoemi,Nigawarai, small, [000000]上传了吃的东西的照片，还有自拍照……~~~~~~~~~~",
				"charlotte, Odoroki,Nigawarai, small, [000000]却完全没人给他点赞！~~~~~~~",
				"enemy    ,        ,        , big2 , [76470a]嘎啊啊啊啊啊啊啊啊啊！！",
				"minami   , Hohoemi, Hohoemi, big  , [000000]赞！~~",
				"charlotte, Warai  , Warai  , big2 , [000000]赞！~~",
			},
		}},
		{12, new EventSettingBase(){
			id = 12,
			title1 = "第十二条龙~~~",
			title2 = "洞察的试炼",
			talk = new string[]{
				"enemy    ,        ,        , big  , [76470a]唔咕咕咕咕咕……",
				"charlotte, Odoroki, Odoroki, small, [000000]好像是初次见面的女性问他“我看起来像几岁”……~~",
				"minami   ,Nigawarai, Odoroki, small, [000000]哎呀，这问题真让人困扰。~~~~",
				"charlotte, Odoroki,Nigawarai, small, [000000]然后他实话实说，让人家生气了！~~~~~~~~~~~",
				"enemy    ,        ,        , big  , [76470a]嘎噢噢噢噢噢噢……",
				"minami   , Warai  , Warai  , small, [000000]学校没人教你吗？~~~",
				"minami   , Ikari  , Ikari  , big  , [cb0000]诚实才不是美德！~~~~~~~",
			},
		}},
		{13, new EventSettingBase(){
			id = 13,
			title1 = "第十三条龙~~~",
			title2 = "无法预料的心酸~~",
			talk = new string[]{
				"enemy    ,        ,        , big2 , [76470a]嗷嗷嗷嗷嗷嗷嗷！",
				"minami   , Odoroki, Odoroki, small, [000000]好强的能量！……咦，这是卷发液的味道？~~~~~",
				"charlotte, Odoroki, Odoroki, small, [000000]说是拿着蛯原友里的照片去理发店，~~",
				"charlotte, Odoroki,Nigawarai, small, [000000]人家却给她剪得像个年轻搞笑演员。~~~~",
				"minami   ,Nigawarai,Nigawarai, small, [000000]真可怜。~~~~~~",
				"enemy    ,        ,        , big2 , [76470a]嗷嗷嗷嗷嗷嗷嗷嗷！",
				"minami   , Hohoemi, Hohoemi, big  , [000000]很适合你呀！~~~~",
			},
		}},
		{14, new EventSettingBase(){
			id = 14,
			title1 = "第十四条龙~~~",
			title2 = "名为正义的强硬",
			talk = new string[]{
				"enemy    ,        ,        , big  , [76470a]嘎啊啊啊啊啊！",
				"minami   , Ikari  , Ikari  , small, [000000]好强，感到了对不合理的打击的愤怒！~~~~",
				"charlotte, Odoroki, Ikari  , small, [000000]好像是突然有一伙自称勇者的人进了他家里，乱翻他的衣柜，砸破了他的壶。~~~~~~~~~~~~~",
				"minami   , Nigawarai, Ikari  , small, [000000]游戏里经常看到，可是作为被害者可是很受不了啊……~~~~~~",
				"charlotte, Nigawarai, Ikari  , small, [000000]他都说了家里没有钱，可人家不听！~~~~~~~~~~~~~~",
				"enemy    ,        ,        , big  , [76470a]咕噢噢噢噢噢噢！",
				"minami   , Hohoemi, Hohoemi, small, [000000]我现在开始要打倒你的理由，~~~~",
				"minami   , Ikari  , Ikari  , big  , [cb0000]一半都是出于想要钱！！~~",
			},
		}},
		{15, new EventSettingBase(){
			id = 15,
			title1 = "第十五条龙~~~",
			title2 = "深夜的追踪者~",
			talk = new string[]{
				"enemy    ,        ,        , big  , [1147c2]咕噜噜噜噜噜",
				"charlotte, Ikari  , Ikari  , small, [000000]说是深夜回家路上，走在前面的女生突然跑着逃走了。~~~~~~~~~~~~~",
				"minami   , Odoroki, Ikari  , small, [000000]我懂——没人的道路很可怕嘛。~~~~",
				"charlotte, Odoroki,Nigawarai, small, [000000]人家逃走前还回头看了他一眼，让他受到了更大的打击……~~~~",
				"enemy    ,        ,        , big  , [1147c2]咕噢噢噢噢噢噢噢！！",
				"minami   , Ikari  , Ikari  , small, [000000]没想到存在本身就会是事件。~",
				"minami   , Ikari  , Ikari  , big  , [cb0000]赶走你！！~~~",
			},
		}},
		{16, new EventSettingBase(){
			id = 16,
			title1 = "第十六条龙~~~",
			title2 = "电脑世界对面的你~~",
			talk = new string[]{
				"enemy    ,        ,        , big2 , [1147c2]啊啊啊啊啊啊啊！！！",
				"minami   , Odoroki, Odoroki, small, [000000]好强，简直要被悲伤的光环吞没了……！~~~~~~~~",
				"charlotte, Odoroki, Odoroki, small, [000000]说是打网游喜欢上的女孩子~~",
				"charlotte, Odoroki,Nigawarai, small, [000000]在线下会自我介绍时才知道是性转玩家……~~~~~",
				"enemy    ,        ,        , big2 , [1147c2]嗷嗷嗷嗷嗷嗷嗷嗷！！",
				"minami   , Ikari  , Ikari  , big  , [000000]恋爱啊，",
				"minami   , Ikari  , Ikari  , big2 , [cb0000]是遥远时代的花火啊！！！",
			},
		}},
		{17, new EventSettingBase(){
			id = 17,
			title1 = "第十七条龙~~~",
			title2 = "祭典之后~",
			talk = new string[]{
				"enemy    ,        ,        , big  , [1147c2]唔唔唔唔唔唔唔……",
				"charlotte, Odoroki, Odoroki, small, [000000]呃，听说学校文化祭之后没有庆功宴。~~~~~~~~~",
				"minami   , Odoroki, Odoroki, small, [000000]有的班级不就这样吗？~~~~~~",
				"charlotte, Odoroki,Nigawarai, small, [000000]可是几天之后听班里同学说，其实是举办了的！~~~~~~~~~~~~",
				"enemy    ,        ,        , big2 , [1147c2]嘎啊啊啊啊啊啊！",
				"minami   , Ikari  , Ikari  , big  , [000000]你最好读读气氛，假装自己一直没注意到！~~~~~~",
			},
		}},
		{18, new EventSettingBase(){
			id = 18,
			title1 = "第十八条龙~~~",
			title2 = "不可原谅的失误",
			talk = new string[]{
				"enemy    ,        ,        , big2 , [cb0000]呀啊啊啊啊啊啊啊！！",
				"charlotte, Odoroki, Odoroki, small, [000000]呜哇啊……",
				"minami   , Odoroki, Odoroki, small, [000000]怎么了？~~",
				"charlotte, Odoroki, Ikari  , small, [000000]说是爸爸用了自己的牙刷……~~~~~~~~~~",
				"enemy    ,        ,        , big2 , [cb0000]呀啊啊啊啊啊啊！",
				"charlotte, Odoroki,Nigawarai, small, [000000]因为害怕，没敢问爸爸是从什么时候开始用的……~",
				"minami   , Ikari  , Ikari  , small, [000000]比起那些，你该问问这个：~~~~",
				"minami   , Ikari  , Ikari  , big  , [cb0000]“你用牙刷刷了舌头吗”！~~~~~~",
			},
		}},
		{19, new EventSettingBase(){
			id = 19,
			title1 = "第十九条龙~~~",
			title2 = "休息的代价",
			talk = new string[]{
				"enemy    ,        ,        , big  , [1147c2]咕噜噜噜噜……",
				"charlotte, Odoroki, Odoroki, small, [000000]什么什么？请假没去学校，就被选为了年级委员？~~~",
				"minami   , Warai  , Warai  , small, [000000]啊，这种事确实会发生。~~~",
				"enemy    ,        ,        , big  , [76470a]嘎啊啊啊啊啊！！",
				"charlotte, Odoroki,Nigawarai, small, [000000]他说“连朋友都没有，怎么做得到”！~~",
				"minami   , Warai  , Warai  , big2 , [000000]一定做得到！~~",
				"minami   , Warai  , Warai  , small, [000000]虽然不清楚！~",
			},
		}},
		{20, new EventSettingBase(){
			id = 20,
			title1 = "第二十条龙~~~",
			title2 = "残酷的定型文",
			talk = new string[]{
				"enemy    ,        ,        , big  , [76470a]咕噜噜噜噜……",
				"charlotte, Odoroki, Odoroki, small, [000000]说是在药店买了生发剂。~~~",
				"minami   , Hohoemi, Hohoemi, small, [000000]事先做好对策是件好事啊。~~~~",
				"charlotte, Odoroki,Nigawarai, small, [000000]结果结账时被店员说了『保重』！~~~~~~~~~~~",
				"enemy    ,        ,        , big  , [76470a]唔嗷嗷嗷嗷嗷嗷！！",
				"minami   , Hohoemi, Hohoemi, big2 , [000000]保重！~~",
				"charlotte, Warai  , Warai  , big2 , [000000]保重！~~",
			},
		}},
		{21, new EventSettingBase(){
			id = 21,
			title1 = "第二十一条龙~~",
			title2 = "无止境的冰桶~~~~~",
			talk = new string[]{
				"enemy    ,        ,        , big  , [1147c2]抖抖抖抖抖…~",
				"charlotte, Odoroki, Odoroki, small, [000000]嗯嗯。……用冰水泼了自己，然后将桶给了朋友……？~~~~~",
				"charlotte, Odoroki,Nigawarai, small, [000000]可是无论给谁，都会被交回自己这里！~~~",
				"enemy    ,        ,        , big2 , [1147c2]哈——嚏！~~~",
				"enemy    ,        ,        ,normal, [1147c2]吸溜溜溜溜溜……",
				"charlotte, Odoroki,Nigawarai, small, [000000]好像已经连续浇了50次了。~~~",
				"minami   ,Nigawarai,Nigawarai, small, [000000]啊哈……那当然会感冒了。~~~",
				"charlotte, Ikari  , Ikari  , big  , [000000]可是，与其自己感冒！~~~~",
				"charlotte, Ikari  , Ikari  , big  , [cb0000]捐10000G的钱，才对世界更有好处！！~~",
			},
		}},
		{22, new EventSettingBase(){
			id = 22,
			title1 = "第二十二条龙~~",
			title2 = "分别来得突然",
			talk = new string[]{
				"enemy    ,        ,        , big2 , [1147c2]啊啊啊啊啊啊",
				"minami   , Ikari  , Ikari  , small, [000000]好、好悲伤的光环……！~~~~",
				"charlotte, Ikari  , Odoroki, small, [000000]听说是想用手机玩恋爱游戏，可是升级后就无法启动了。~~~~~~~~~~~~~~~~~~~~",
				"enemy    ,        ,        , big2 , [1147c2]啊啊啊啊啊",
				"minami   , Hohoemi, Hohoemi, big  , [000000]我觉得这是才能！",
				"minami   , Ikari  , Ikari  , big  , [cb0000]居然在二次元也会被甩！~~~",
			},
		}},
		{23, new EventSettingBase(){
			id = 23,
			title1 = "第二十三条龙~~",
			title2 = "空间演出~",
			talk = new string[]{
				"enemy    ,        ,        , big2 , [76470a]咕噜噜噜噜噜",
				"charlotte, Ikari  , Odoroki, small, [000000]什么什么，被朋友嘲笑房间里没有间接照明？~~~~~~~~~~~~",
				"minami   , Warai  , Warai  , small, [000000]这种东西又没必要有啊……~~~~~",
				"enemy    ,        ,        , big2 , [76470a]咕噜？",
				"charlotte, Warai  ,Nigawarai, small, [000000]是啊。感觉特别做作，让人反而望而却步呢。~~~~~~~~",
				"enemy    ,        ,        , big2 , [76470a]咕噜噜？",
				"minami   , Ikari  , Ikari  , small, [000000]无论如何…",
				"minami   , Ikari  , Ikari  , big  , [cb0000]跟你都没有关系就是了！~~~~~~~",
			},
		}},
		{24, new EventSettingBase(){
			id = 24,
			title1 = "第二十四条龙~~",
			title2 = "无法原谅自己~~~",
			talk = new string[]{
				"enemy    ,        ,        , big2 , [76470a]嘎呜！",
				"charlotte, Odoroki, Odoroki, small, [000000]说是直播台风时，亲弟弟在自己身后摆出V字手。~~~~~~~~~~~~~",
				"minami   ,Nigawarai, Odoroki, small, [000000]多害羞。",
				"charlotte, Odoroki,Nigawarai, small, [000000]而弟弟有女朋友，自己却是无女友历=年龄。~~~~~~~~~~",
				"minami   , Ikari  , Ikari  , small, [000000]你的愤怒，~~~",
				"minami   , Ikari  , Ikari  , big  , [000000]是针对弟弟呢，还是自己呢？~~~~~~~~",
				"minami   , Hohoemi, Hohoemi, big  , [000000]我要在这里斩杀在弟弟面前~~~~~~~",
				"minami   , Ikari  , Ikari  , big2 , [cb0000]故意表现出富裕的你！",
			},
		}},
		{25, new EventSettingBase(){
			id = 25,
			title1 = "第二十五条龙~~",
			title2 = "遭到强制的柑橘",
			talk = new string[]{
				"enemy    ,        ,        , big2 , [76470a]嘎噢噢噢噢噢噢！！",
				"charlotte, Ikari  , Ikari  , small, [000000]他说，别擅自将柠檬汁挤在炸鸡上！~",
				"minami   , Odoroki, Ikari  , small, [000000]还真有人这么做呢。~~~~~~~~~",
				"enemy    ,        ,        , big2 , [76470a]嘎噢噢噢噢噢噢！",
				"charlotte, Odoroki, Odoroki, small, [000000]说是已经没有没挤过柠檬汁的炸鸡块了！~~~",
				"minami   , Warai  , Warai  , big  , [000000]这种酸味是人生的味道！",
				"minami   , Ikari  , Ikari  , big2 , [cb0000]咬紧牙关忍受吧！",
			},
		}},
		{26, new EventSettingBase(){
			id = 26,
			title1 = "第二十六条龙~~",
			title2 = "不天真~",
			talk = new string[]{
				"enemy    ,        ,        , big  , [76470a]嘎噢噢噢噢噢噢！！",
				"charlotte, Ikari  , Odoroki, small, [000000]说是自己本来没什么想法，",
				"charlotte, Ikari  , Odoroki, small, [000000]却被人说「人生没你想得那么天真」。~~~~~~~~~~~",
				"minami   , Odoroki,Nigawarai, small, [000000]那真是够辛苦的。你的朋友真中二。~~~~~",
				"enemy    ,        ,        , big  , [76470a]嘎呜嘎呜",
				"charlotte,Nigawarai, Warai , small, [000000]他说你能理解自己，很开心。~~~",
				"minami   , Ikari  , Ikari  , big  , [000000]可是…",
				"minami   , Ikari  , Ikari  , big  , [000000]…",
				"minami   , Ikari  , Ikari  , big  , [cb0000]人生没你想得那么天真！！~~~~~~",
				"enemy    ,        ,        , big2 , [76470a]嘎噢噢噢噢噢噢！！",
			},
		}},
		{27, new EventSettingBase(){
			id = 27,
			title1 = "第二十七条龙~~",
			title2 = "唔耶——",
			talk = new string[]{
				"enemy    ,        ,        , big  , [76470a]嘎噢噢噢噢噢噢！！",
				"charlotte, Odoroki, Ikari  , small, [000000]说是不喜欢同班同学让自己也跟着起哄！~~~~~~~~~",
				"minami   , Warai  , Warai  , big2 , [000000]唔耶——♪",
				"charlotte, Warai  , Warai  , big2 , [000000]唔耶——♪",
				"enemy   ,        ,        , big2  , [76470a]嘎啊啊啊啊啊啊！！！",
				"minami   , Warai  , Warai  , big2 , [000000]唔耶——♪",
				"charlotte, Warai  , Warai  , big2 , [000000]唔耶——♪",
			},
		}},
		{28, new EventSettingBase(){
			id = 28,
			title1 = "第二十八条龙~~",
			title2 = "龙王",
			talk = new string[]{
				"enemy    ,        ,        , big2 , [76470a]嘎啊啊啊啊啊啊！！",
				"charlotte, Ikari  , Ikari  , small, [000000]说是家长给他起了个很秀逗的名字！~~",
				"minami   , Ikari  , Ikari  , small, [000000]最近这样的人很多呀。~",
				"charlotte, Odoroki,Nigawarai, small, [000000]别人都不会读，还担心他的将来。~~~~~~~~~~",
				"enemy    ,        ,        , big2 , [76470a]咕噢噢噢噢噢噢噢！",
				"minami   , Hohoemi, Hohoemi, small, [000000]不久就会习惯了吧！~~~~~~~~~~~",
				"minami   , Warai  , Warai  , big2 , [000000]忍耐忍耐♪~~",
			},
		}},
		{29, new EventSettingBase(){
			id = 29,
			title1 = "第二十九条龙~~",
			title2 = "魂之诗",
			talk = new string[]{
				"enemy    ,        ,        , big  , [76470a]咕噜噜噜噜噜……",
				"charlotte, Odoroki, Odoroki, small, [000000]说是卡拉OK时，他唱歌时人们总是去厕所。~~~~~~~",
				"minami   ,Nigawarai, Odoroki, small, [000000]好可怜，为什么呢……~~~~~",
				"enemy    ,        ,        , big2 , [76470a]嘎啊啊啊啊啊啊啊！！",
				"charlotte, Odoroki, Odoroki, small, [000000]长得明明都是专辑里的名曲，是他们不懂音乐啦。~~~~~~~~~~",
				"minami   , Ikari  , Ikari  , big  , [000000]…",
				"minami   , Ikari  , Ikari  , big  , [000000]只知道粉丝才听过的专辑名曲，~~~~~~~~",
				"minami   , Ikari  , Ikari  , big2 , [cb0000]毫无价值！",
			},
		}},
		{30, new EventSettingBase(){
			id = 30,
			title1 = "第三十条龙~~~",
			title2 = "我想改变日本……整个世界！",
			talk = new string[]{
				"enemy    ,        ,        , big  , [cb0000]唔咕呼——！！\u3000这个世界的不平等——————————！！~~~~",
				"enemy    ,        ,        , big  , [cb0000]我要改变！整个世界！~~~~~",
				"minami   , Ikari  , Ikari  , small, [000000]总算出现了！~~",
				"minami   , Ikari  , Ikari  , small, [000000]不知为何不是将愤怒，而是欢笑传达给日本…",
				"minami   , Ikari  , Ikari  , big  , [1147c2]传说中的『号泣』龙！~",
				"charlotte, Odoroki, Tere   , big  , [000000]我很喜欢哦。~~",
				"minami   , Warai  , Warai  , big  , [000000]其实我也…",
			},
		}},
		{31, new EventSettingBase(){
			id = 31,
			title1 = "最后的龙~~~",
			title2 = "少女的愤怒",
			talk = new string[]{
				"enemy    ,        ,        , big2 , [cb0000]嘎啊啊啊啊啊啊！！",
				"charlotte, Ikari  , Ikari  , small, [000000]这就是我们两个人的愤怒…~",
				"charlotte, Ikari  , Ikari  , small, [000000]是在生没有戏份的气……~~~~~",
				"minami   ,Nigawarai,Nigawarai, small, [000000]在生最近特别没戏份的气啊……~~~~~",
				"charlotte,Nigawarai,Nigawarai, small, [000000]不、不过比起生气，应该算是小小的要求？~~~~~~~~~~~~",
				"minami   , Warai  ,Nigawarai, small, [000000]就、就是啊，龙是根据愤怒的强度来决定强弱的吧？~~~~~~~",
				"minami   , Hohoemi, Hohoemi, big2 , [cb0000]那我们干脆地打倒它吧！！~~~~~",
			},
		}},
	};
	/// <summary>
	/// Sets only talk, so its id stays 0 and both titles stay null. Key 0 is absent from the table,
	/// so this script cannot be found by id and is reached only through this field. Any code that
	/// shows titles for whichever script it is given must handle those nulls. Its five lines use
	/// the same five-field format as the table entries, and every speaker here is one of the two
	/// non-enemy names, so fields two and three are always filled.
	/// </summary>
	public static EventSettingBase opening = new EventSettingBase(){
		talk = new string[]{
			"minami   , Hohoemi, Hohoemi, small, [000000]兵长，辛苦了。~~",
			"minami   , Hohoemi, Hohoemi, small, [000000]总算登上龙所居住的大陆了。~~~~~~~~~",
			"charlotte, Hohoemi, Ikari  , small, [000000]我们知道龙是从人类的愤怒中出生的。~~~~~~~~",
			"charlotte, Ikari  , Ikari  , big  , [000000]打倒这块大陆上所有的龙，~~",
			"charlotte, Ikari  , Ikari  , big  , [cb0000]造出没有愤怒的超轻松世界吧！！~~~~~~",
		},
	};
	/// <summary>
	/// One of two closing scripts with the same shape as opening: talk is set, id is 0 and both
	/// titles are null. Nothing in this type decides whether ending1 or ending2 is played; that
	/// choice belongs to the caller. It holds seven lines. Its last line's text starts with a
	/// different bracketed tag from the lines before it, so a consumer that strips or reads that
	/// tag must handle several tag values in one script.
	/// </summary>
	public static EventSettingBase ending1 = new EventSettingBase(){
		talk = new string[]{
			"minami   , Hohoemi, Hohoemi, small, [000000]总算打倒了…~",
			"charlotte, Warai  , Warai  , small, [000000]这下这块土地又能恢复和平了。~~~",
			"minami   , Hohoemi, Warai  , small, [000000]嗯。",
			"charlotte, Hohoemi, Ikari  , small, [000000]可是……我还是要战斗。~~~~~~~",
			"minami   , Ikari  , Ikari  , small, [000000]其实我也是……",
			"minami   , Ikari  , Ikari  , big  , [000000]兵长！！我们自己的愤怒化身为龙了！~~~~~~~~~~",
			"minami   , Ikari  , Ikari  , big  , [cb0000]打倒那条龙之前，这次战争都不会结束！！~~~~~",
		},
	};
	/// <summary>
	/// Second closing script, with the same structure and the same seven-line length as ending1 but
	/// different lines. Like the other standalone scripts it is not in the table, has id 0 and has
	/// null titles. Its final line uses the size token big2, which also appears in the table
	/// entries. Any reader of these lines has to accept that token alongside small, normal and big.
	/// </summary>
	public static EventSettingBase ending2 = new EventSettingBase(){
		talk = new string[]{
			"minami   , Odoroki, Odoroki, big  , [000000]强得难以置信…~~~~~~",
			"charlotte, Odoroki, Hohoemi, small, [000000]这下这块土地真的能够迎来和平了呢！~~~",
			"minami   , Hohoemi, Hohoemi, small, [000000]嗯。",
			"minami   , Ikari  , Hohoemi, small, [000000]可是，兵长！！~",
			"minami   , Ikari  , Ikari  , small, [000000]之后还要与兵长的愤怒中诞生的龙战斗！~~~~~~~~~~~",
			"charlotte, Ikari  , Ikari  , big  , [000000]兵长在生什么气呢？？~~~~",
			"minami   , Warai  , Warai  , big2 , [cb0000]那就再去猎一发吧！~~~~",
		},
	};

	/// <summary>
	/// A plain mutable container with public fields and no constructor. Every instance in this type
	/// is built with an object initializer, and any field the initializer omits keeps its default
	/// value, 0 for id and null for the strings and the array. Because it is nested, outside code
	/// names it EventSetting.EventSettingBase. As a class it is a reference type: a value read from
	/// the dictionary is the shared instance itself, so assigning to its fields changes what every
	/// later reader sees.
	/// </summary>
	public class EventSettingBase{
		/// <summary>
		/// In each of the 31 table entries this matches its dictionary key, for example key 5 holds
		/// id = 5. For the three standalone scripts it is never assigned and reads as 0. Nothing
		/// checks that key and id agree, so an entry added with a mismatched id would go unnoticed
		/// here.
		/// </summary>
		public int id;
		/// <summary>
		/// First heading string of a table entry. Many values end in a run of '~' characters of
		/// varying length, and those characters are part of the stored string. The standalone
		/// scripts leave it null.
		/// </summary>
		public string title1;
		/// <summary>
		/// Second heading string of a table entry, with the same trailing '~' runs as title1 and
		/// the same null value in the three standalone scripts.
		/// </summary>
		public string title2;
		/// <summary>
		/// Ordered lines of one scene. Each line splits on the ASCII comma into five fields:
		/// speaker, two expression tokens, size token, and text. Inside the text, punctuation uses
		/// the full-width comma, so the split yields five fields. Padding is uneven: entry 27 has
		/// "enemy   " beside "enemy    ", entry 2 has "  big2 ", and some fields have no space at
		/// all. Splitting "charlotte, Odoroki,Nigawarai, small, [000000]…" gives "charlotte", "
		/// Odoroki", "Nigawarai", " small" and " [000000]…". Fields therefore need trimming before
		/// they are compared with "enemy" or "big2". Lines spoken by enemy leave both expression
		/// fields blank. Each text begins with a bracketed six-hex-digit tag. The array is shared
		/// and mutable like the rest of this data.
		/// </summary>
		public string[] talk;
	}
}
