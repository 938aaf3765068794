/*
 * Holds the game's shared state as static fields, so any script can read or change a value through
 * the class name without needing a reference to an object in the scene. Saved values are read from
 * PlayerPrefs by field initializers when the statics are first initialized, and the other fields
 * start at fixed defaults. Fixed Chinese text tables hold the news milestones, FBI warnings,
 * random events and a list of path-like strings. The ip button script reads mask, canchangeip and
 * fbi here and writes to fbi, canchangeip and ipmessage_on. Nothing in this class writes back to
 * PlayerPrefs.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GameVars : MonoBehaviour
{
	[NonSerialized]
	public static int fejs = 0;
	[NonSerialized]
	public static bool win = false;
	[NonSerialized]
	public static int ipmessage_on = 0;
	[NonSerialized]
	public static int newsdontopen = 0;
	[NonSerialized]
	public static int testingcont = 0;
	[NonSerialized]
	public static int slikaworldd = 0;
	[NonSerialized]
	public static int scena = 0;
	[NonSerialized]
	public static double effneeded = 0f;
	[NonSerialized]
	public static int boss_n_def = PlayerPrefs.GetInt("bosses_defeated");
	[NonSerialized]
	public static int news_notread = PlayerPrefs.GetInt("unread_newsss");
	[NonSerialized]
	public static int perksupgraded = PlayerPrefs.GetInt("perkupgraded");
	[NonSerialized]
	public static int dontdoit = 0;
	[NonSerialized]
	public static bool main_on = false;
	[NonSerialized]
	public static int firstrun = PlayerPrefs.GetInt("firstrun");
	[NonSerialized]
	public static int tuthelp = 0;
	[NonSerialized]
	public static int policaj = PlayerPrefs.GetInt("policaj");
	[NonSerialized]
	public static int numberofchar = 1;
	[NonSerialized]
	public static int randomhelp = 0;
	[NonSerialized]
	public static int loadingbar = 0;
	[NonSerialized]
	public static int loadingbar1 = 0;
	[NonSerialized]
	public static int hold = 0;
	[NonSerialized]
	public static double chance = 0f;
	[NonSerialized]
	public static int preventfromopen = 0;
	[NonSerialized]
	public static int changingbuttonnews = 0;
	[NonSerialized]
	public static int changingbuttonworld = 0;
	[NonSerialized]
	public static int changingbuttondisplay = 0;
	[NonSerialized]
	public static string stringToEdit = PlayerPrefs.GetString("name");
	[NonSerialized]
	public static string stringToEdit1 = PlayerPrefs.GetString("name1");
	[NonSerialized]
	public static int FPS = 30;
	[NonSerialized]
	public static int slikanews = 0;
	[NonSerialized]
	public static int slikaworld = 0;
	[NonSerialized]
	public static int slikadisplay = 0;
	[NonSerialized]
	public static int z = PlayerPrefs.GetInt("stevilo");
	[NonSerialized]
	public static int moneyreq = PlayerPrefs.GetInt("moneyreq");
	[NonSerialized]
	public static int moneyreq1 = PlayerPrefs.GetInt("moneyreq1");
	[NonSerialized]
	public static int progression = PlayerPrefs.GetInt("progression");
	[NonSerialized]
	public static int progression1 = PlayerPrefs.GetInt("progression1");
	[NonSerialized]
	public static int Perk = 0;
	[NonSerialized]
	public static int sound = 0;
	[NonSerialized]
	public static int defensive = 0;
	[NonSerialized]
	public static string type = string.Empty;
	[NonSerialized]
	public static float Traceability = PlayerPrefs.GetInt("Traceability");
	[NonSerialized]
	public static float Spreadability = PlayerPrefs.GetInt("Spreadability");
	[NonSerialized]
	public static float Detectability = PlayerPrefs.GetInt("Detectability");
	[NonSerialized]
	public static float Efficiency = PlayerPrefs.GetInt("Efficiency");
	[NonSerialized]
	public static int money = PlayerPrefs.GetInt("money");
	[NonSerialized]
	public static int coin = PlayerPrefs.GetInt("coins");
	[NonSerialized]
	public static int ipadress1 = PlayerPrefs.GetInt("ipadress1");
	[NonSerialized]
	public static int ipadress2 = PlayerPrefs.GetInt("ipadress2");
	[NonSerialized]
	public static int ipadress3 = PlayerPrefs.GetInt("ipadress3");
	[NonSerialized]
	public static int ipadress4 = PlayerPrefs.GetInt("ipadress4");
	[NonSerialized]
	public static int mask = PlayerPrefs.GetInt("ipmask");
	[NonSerialized]
	public static int hardware;
	[NonSerialized]
	public static double sum;
	[NonSerialized]
	public static double sum1;
	[NonSerialized]
	public static int hacksound_on;
	[NonSerialized]
	public static int infectedall;
	[NonSerialized]
	public static int perk1prog = PlayerPrefs.GetInt("perk1prog");
	[NonSerialized]
	public static int perk2prog = PlayerPrefs.GetInt("perk2prog");
	[NonSerialized]
	public static int perk3prog = PlayerPrefs.GetInt("perk3prog");
	[NonSerialized]
	public static int perk4prog = PlayerPrefs.GetInt("perk4prog");
	[NonSerialized]
	public static int perk5prog = PlayerPrefs.GetInt("perk5prog");
	[NonSerialized]
	public static int perk6prog = PlayerPrefs.GetInt("perk6prog");
	[NonSerialized]
	public static int perk7prog = PlayerPrefs.GetInt("perk7prog");
	[NonSerialized]
	public static int perk8prog = PlayerPrefs.GetInt("perk8prog");
	[NonSerialized]
	public static int perk9prog = PlayerPrefs.GetInt("perk9prog");
	[NonSerialized]
	public static int perk10prog = PlayerPrefs.GetInt("perk10prog");
	[NonSerialized]
	public static int perk11prog = PlayerPrefs.GetInt("perk11prog");
	[NonSerialized]
	public static int dperk1prog = PlayerPrefs.GetInt("dperk1prog");
	[NonSerialized]
	public static int dperk2prog = PlayerPrefs.GetInt("dperk2prog");
	[NonSerialized]
	public static int dperk3prog = PlayerPrefs.GetInt("dperk3prog");
	[NonSerialized]
	public static int dperk4prog = PlayerPrefs.GetInt("dperk4prog");
	[NonSerialized]
	public static int dperk5prog = PlayerPrefs.GetInt("dperk5prog");
	[NonSerialized]
	public static int dperk6prog = PlayerPrefs.GetInt("dperk6prog");
	[NonSerialized]
	public static int dperk7prog = PlayerPrefs.GetInt("dperk7prog");
	[NonSerialized]
	public static int dperk8prog = PlayerPrefs.GetInt("dperk8prog");
	[NonSerialized]
	public static int offensive = 1;
	[NonSerialized]
	public static float Traceability1 = PlayerPrefs.GetInt("Traceability1");
	[NonSerialized]
	public static float Spreadability1 = PlayerPrefs.GetInt("Spreadability1");
	[NonSerialized]
	public static float Detectability1 = PlayerPrefs.GetInt("Detectability1");
	[NonSerialized]
	public static float Efficiency1 = PlayerPrefs.GetInt("Efficiency1");
	[NonSerialized]
	public static int money1 = PlayerPrefs.GetInt("money1");
	[NonSerialized]
	public static string txt1 = "家教";
	[NonSerialized]
	public static string txt2 = "面对不同Boss的成功率都被标出，它取决于你的效率。你最好攻击成功率高的Boss，当然你也可以冒风险跳过几个Boss来攻击可能性较低的Boss。在你点击【开始侵入】后攻击开始。";
	[NonSerialized]
	public static string txt3 = "杀死最后一个Boss后你将被传送到新大陆。\n \n 祝你好运。";
	[NonSerialized]
	public static string txt5 = "侵入失败，毫无疑问你只能放弃。让我们希望FBI不会介入。";
	[NonSerialized]
	public static string txt8 = "你已成功侵入目标";
	[NonSerialized]
	public static string txt9 = "你成功侵入了目标，获得了经验和知识。但你依然需要警惕。";
	[NonSerialized]
	public static IntrusionController5 setPC_inst;
	[NonSerialized]
	public static string txt_award = string.Empty;
	[NonSerialized]
	public static string txt_NOTaward = string.Empty;
	[NonSerialized]
	public static float Num_Infected = PlayerPrefs.GetFloat("infectedall");
	[NonSerialized]
	public static float money_chance = Num_Infected / 70;
	[NonSerialized]
	public static int pc_total = 100000000;
	[NonSerialized]
	public static int level = PlayerPrefs.GetInt("level");
	[NonSerialized]
	public static int level1 = PlayerPrefs.GetInt("level1");
	[NonSerialized]
	public static int fbi = PlayerPrefs.GetInt("FBI");
	[NonSerialized]
	public static int bosslevel = 0;
	[NonSerialized]
	public static int leveltest = 0;
	[NonSerialized]
	public static int temp = 0;
	[NonSerialized]
	public static double racunplus = 0f;
	[NonSerialized]
	public static int not_infected = PlayerPrefs.GetInt("notinfected");
	[NonSerialized]
	public static int not_infected1 = 0;
	[NonSerialized]
	public static int infectedpermin = PlayerPrefs.GetInt("infectedpermin");
	[NonSerialized]
	public static int infectedpermin1 = 0;
	[NonSerialized]
	public static int moneypermin = PlayerPrefs.GetInt("moneypermin");
	[NonSerialized]
	public static int moneypermin1 = 0;
	[NonSerialized]
	public static int moneyperinfection = PlayerPrefs.GetInt("moneyperinfection");
	[NonSerialized]
	public static int moneyperinfection1 = 0;
	[NonSerialized]
	public static int infectedall1;
	[NonSerialized]
	public static int canchangeip = 1;
	[NonSerialized]
	public static float ips = 13.47f;
	[NonSerialized]
	public static int dpi = 200;
	[NonSerialized]
	public static int cooling = 10;
	[NonSerialized]
	public static int a = 5000;
	[NonSerialized]
	public static string[] news_events = new string[]{"你的恶意软件感染了第一台电脑。这将会是一切的开始。", "你现在已经感染了500台电脑。恭喜！", "你已经控制了超过1000台电脑。加油！", "你已经感染了2500台电脑。你应该为此感到相当高兴。", "你已经证明了你是真正的信息大师。你已经感染了5000台电脑。这太棒了。", "你已经感染了7000台电脑，即使你感染更多其实也没什么实际意义了。(感染更多电脑你的金钱增长速度也不会变得更快)", "你的资金到达了500$。恭喜。但这只是个开始。", "你的资金到达了一千。你知道的...1k$。", "你已经有超过2500$了。或许你可以用这笔钱买一两件东西。", "你已经有5000$了，相当富有。没有什么能阻止你花掉它。", "恭喜！你的资金已经超过了10000$。你可以用这笔钱买好多东西。", "你解锁了新大陆。", "你现在感染计算机的速度和计算机的杀毒软件排除恶意软件的速度差不多是一样的。因为你的覆盖性和检测能力是一样的。", "当人们更新了电脑的硬件便开始摆脱你的控制，如果你不提升自己的能力很快你将没有感染的电脑。", "你的硬件不支持同时对这么多电脑的入侵。除非你升级硬件，否则你会慢慢地损耗金钱。"};
	[NonSerialized]
	public static string[] fbi_messages = new string[]{"你的追踪能力现在是30。如果你的追踪能力太高的话政府部门会抓住你，那样的话很显然游戏就结束了。", "你的追踪能力现在是40.\n\n提示：你可以通过购买防御配件来降低。", "FBI开始调查你了。这不是好事。", "FBI取得了进展，他们锁定了一些你是用的代理服务器和VPN。", "FBI离你越来越近了，你应该采取些措施。", "FBI就要发现你了！如果你听到有人敲门，赶紧跑吧。"};
	[NonSerialized]
	public static string[][] events = new string[][]{
		new string[]{"你发现了一些有趣的信息。是反病毒软件公司的丑闻，你想要放出这些消息给外界么？", "1"},
		new string[]{"A hacker group which tracked you down claims that they have information that would greatly help you, but they are requesting a sum of 1000 € in return. Do you want to purchase the information?", "1"},
		new string[]{"你被另一个准备侵入某高安全系统的黑客所联系，要帮助他么？", "1"},
		new string[]{"在网上闲逛的时候你意外发现了一段很实用的代码片段。你决定把它加在你的软件中。\n\n覆盖性 +1", "0"},
		new string[]{"在网上闲逛的时候你意外发现了一段很实用的代码片段。你决定把它加在你的软件中。\n\n效能 +1", "0"},
		new string[]{"在网上闲逛的时候你意外发现了一段很实用的代码片段。你决定把它加在你的软件中。\n\n检测能力 -1", "0"},
		new string[]{"你被一个黑客团体攻击了。他们好像是想要夺走你的一部分代码。你马上打乱了数据并准备还以颜色。\n\n追踪能力 +2\n检测能力 +1\n覆盖性 -1", "0"},
		new string[]{"已经连续下了六天雨，你的服务器也被潮气影响了。你的手还在搬运服务器的时候受了伤。要雇个人帮你搬服务器么?", "1"},
		new string[]{"你的ISP会被检测到使用者；然而更换其他ISP会耗费很多金钱，要更换么？", "1"},
		new string[]{"你注意到了有一个反软件公司设计了新的网站，因为这个网站的保护措施还不完全，所以是一个入侵的好机会。想要尝试一下么？", "1"},
		new string[]{"你入侵了一个FBI特工的电脑，你可以使用他的密码连入FBI的数据，进而干扰FBI对你的搜索。准备这么做么？", "1"},
		new string[]{"你侵入了一个反病毒软件公司员工的电脑，你可以使用他的电脑删除有关你的软件的信息。要这么做么？", "1"},
		new string[]{"头奖！你感染了一个很有钱的家伙，他把钱存在了网络银行上，而且没做什么防护工作。\n\n金钱 +200", "0"},
		new string[]{"你惹怒了一个黑客小组，因为你似乎在无意识中偷走了一部分他们的钱。\n\na) 归还金钱\nb) 做好防御", "2"},
		new string[]{"FBI关闭了你在秘鲁的离岸账户。\n\n金钱 -200", "0"},
		new string[]{"黑市上有个新的黑客软件，要价400$。你想要买么?", "1"},
		new string[]{"一个新兴的黑客小组表示出了对你的兴趣，他们想要招募你。黑客小组常常会分享一些很难学到的知识。要加入的话，你需要汇款650$到一个维京群岛的离岸账户上。要这么做么?", "1"},
		new string[]{"新的手机上会有新的安全协议。配备一个的话能够有利于你快速学习如何破解这种协议。花费是350$，想要买这么一个新的手机么?", "1"},
		new string[]{"砰！你在一个被感染账户上获得了12000个邮件账户。虽然对你来说没什么用，但是你可以把它们在黑市上卖出。要这么做么?", "1"},
		new string[]{"砰！你偷到了459个网上交易账户。看起来你的恶意软件感染了一名网上交易公司的员工。要怎么做呢?\n\na) 把资料卖给俄罗斯黑手党\nb) 尝试自己提现", "2"},
		new string[]{"一个俄罗斯黑手党联系了你，他希望你能侵入某台电脑并把PDF文件发送给他。\n\na) 接受 b) 拒绝 c) 举报给FBI", "3"},
		new string[]{"你不小心打翻了酸奶，都落在了主板上。杯具。\n\n金钱 -370 $", "0"},
		new string[]{"你因为一些契机开始重新评估自己，并决心做出改变。你想要提升自己哪方面的能力？\n\na) 效能 b) 覆盖性 c) 检查能力", "3"},
		new string[]{"一个意大利黑手党家族联系到了你，他们需要你的能力。他们愿意雇佣你。你想同意么？", "1"},
		new string[]{"真幸运。你好像成功侵入了一个大富豪的电脑。\n\n金钱 +500$", "0"},
		new string[]{"在网上闲逛的时候你意外发现了一段很实用的代码片段。你决定把它加在你的软件中。\n\n覆盖性 +1", "0"},
		new string[]{"在网上闲逛的时候你意外发现了一段很实用的代码片段。你决定把它加在你的软件中。\n\n效能 +1", "0"},
		new string[]{"在网上闲逛的时候你意外发现了一段很实用的代码片段。你决定把它加在你的软件中。\n\n检测能力 -1", "0"},
		new string[]{"在网上闲逛的时候你意外发现了一段很实用的代码片段。你决定把它加在你的软件中。\n\n追踪能力 -1", "0"},
		new string[]{"在网上闲逛的时候你意外发现了一段很实用的代码片段。你决定把它加在你的软件中。\n\n追踪能力 -1", "0"},
		new string[]{"美国国家安全局联系到了你，他们希望破译一份文档。要帮助他们么？", "1"},
		new string[]{"你感染了一家游戏公司并且发现了他们即将推出的游戏。要把这游戏放出到网上去么?", "1"},
		new string[]{"你的恶意软件感染了一条铁路网络，你可以移动铁轨的任何东西。你可以用这股力量做破坏。你想要做什么？\n\na) 发匿名邮件索取钱财\nb) 肆意破坏\nc) 什么也不做", "3"},
		new string[]{"你的电脑当机了。似乎是主板完蛋了。请允悲...\n\n金钱 -177$", "0"},
		new string[]{"你的一个老朋友想摆脱你攻击一个网站。他说那个网站是他的竞争对手，他希望它完蛋。他会付你600$。你想要帮助他么?（你感染了越多的电脑，你就越可能成功。）", "1"},
		new string[]{"尽管你有两块硬盘用来备份文件，但是这两块硬盘似乎同时失效了。你有很多重要的资料。恢复资料需要花200$到700$，要花这笔钱么?", "1"},
		new string[]{"一位匿名者想要购买你盗取的脸书资料。他说他是想做一些大数据的分析从而精确广告投放。他出价500$。要答应么?", "1"},
		new string[]{"你听说有一场地下黑客大赛就要举行。报名费为100$，奖金的话，冠军1000$，亚军750$，季军250$。你想要检验一下自己的实力么? (效能越高成绩越好)", "1"},
		new string[]{"你听说有一场地下黑客大赛就要举行。报名费为100$，奖金的话，冠军1000$，亚军750$，季军250$。你想要检验一下自己的实力么? (效能越高成绩越好)", "1"},
		new string[]{"你听说有一场地下黑客大赛就要举行。报名费为100$，奖金的话，冠军1000$，亚军750$，季军250$。你想要检验一下自己的实力么? (效能越高成绩越好)", "1"},
		new string[]{"哇！你的恶意软件侵入了一个CIA特工的私人电脑，这上面有很多最高机密。想要做什么呢？\n\na) 出售黑手党的信息\nb) 干扰对你的调查\nc)吹嘘这件事", "3"}
	};
	[NonSerialized]
	public static string[] hack_txt_array = new string[]{"R007:\\\\global\\config\\data0.cfg", "R007:\\\\global\\config\\data1.cfg", "R007:\\\\global\\config\\data2.cfg", "R007:\\\\global\\config\\data3.cfg", "R007:\\\\global\\config\\data7.cfg", "R007:\\\\global\\config\\data12.cfg", "R007:\\\\global\\config\\data27.cfg", "R007:\\\\global\\config\\pagefile.sys", "R007:\\\\global\\config\\VC_RED.cab", "R007:\\\\global\\config\\csb.log", "R007:\\\\System\\users\\admin04\\install\\install.res.1028.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.1031.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.1033.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.1036.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.1042.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.2052.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.3082.dll", "R007:\\\\System\\users\\admin04\\install\\install_0123.msi", "R007:\\\\Boot\\PCAT\\bootmgr", "R007:\\\\Boot\\PCAT\\memtest.exe.mui", "R007:\\\\Boot\\PCAT\\bootmgr.exe.mui", "R007:\\\\System\\Security\\caches\\rescache\\ResCache.mni", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\ResCache.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\ResCache.hit", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment0.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment1.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment1.toc", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment2.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment2.toc", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment3.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment3.toc", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.hit", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment0.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment1.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment2.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment3.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment4.dir", "R007:\\\\System\\Security\\database\\secedit.sdb", "R007:\\\\System\\Security\\logs\\scecomp.old", "R007:\\\\System\\Security\\logs\\scesetup.log", "R008:\\\\CbsTemp\\irc.exe", "R008:\\\\CbsTemp\\hckModule.exe", "R008:\\\\DigitalLocker\\0\\GoTo12.bat", "R008:\\\\arm\\Memory\\block12", "R003:\\\\System\\Security\\Logs\\Log231.txt", "R000:\\\\R007", "R012:\\\\videoMedia\\pixelMath.dll", "R012:\\\\videoMedia\\animMath.dll", "R012:\\\\videoMedia\\lightning.dll", "R012:\\\\videoMedia\\particles.dll", "R007:\\\\global\\interface\\c0re.dll", "R008:\\\\interruptings\\logs\\log632.txt", "R008:\\\\interruptings\\logs\\log023.txt", "R012:\\\\CamControl\\action\\takeSnap.exe", "R012:\\\\CamControl\\action\\volume\\modify\\raise.exe", "R012:\\\\global\\interface\\notification\\ichkml.icon", "R008:\\\\boot\\TRANT\\IHCKM_2343432\\clearance", "R008:\\\\boot\\TRANT\\programs\\MyMalware.exe", "R008:\\\\boot\\TRANZ\\progrmas\\MyMalware.exe", "R008:\\\\boot\\config\\bootOrder.cfg", "R008:\\\\secondBoot\\ZURT\\AJHL_443434\\seg013\\bootCore.dll", "R001:\\\\mainFiles\\core\\kernel\\part023\\Seg_13.cmf", "R001:\\\\mainFiles\\core\\logs\\log_seg_13.txt", "R001:\\\\mandatory\\config\\mainCFG.cfg", "ADMIN:\\\root\\corrupter.cfg", "ADMIN:\\files\\read_files.txt", "ADMIN:\\files\\unread_files.txt", "ADMIN:\\firewall\\destroyerer.dll", "ADMIN:\\firewall\\cracker.dll", "R012:\\\\CamControl\\action\\volume\\modify\\raise.exe", "R012:\\\\global\\interface\\notification\\ichkml.icon", "R008:\\\\boot\\TRANT\\IHCKM_2343432\\clearance", "R008:\\\\boot\\TRANT\\programs\\MyMalware.exe", "R008:\\\\boot\\TRANZ\\progrmas\\MyMalware.exe", "R008:\\\\boot\\config\\bootOrder.cfg", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.hit", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment0.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment1.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment2.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment3.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment4.dir", "ADMIN:\\\tecret\\mynames.txt", "ADMIN:\\\tecret\\myips.txt", "ADMIN:\\firewall\\destroyerer.dll", "ADMIN:\\firewall\\cracker.dll", "rd //s //q c:\\b831f40803565731cb", "R007:\\\\global\\config\\data2.cfg", "R007:\\\\global\\config\\data3.cfg", "R007:\\\\global\\config\\data7.cfg", "R007:\\\\global\\config\\data12.cfg", "R007:\\\\global\\config\\data27.cfg", "R007:\\\\global\\config\\pagefile.sys", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment2.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment2.toc", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment3.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment3.toc", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.hit"};
	[NonSerialized]
	public static string[][] ip = new string[][]{new string[]{"192.168.6.4"}, new string[]{"203.0.113.1"}, new string[]{"203.0.113.2"}, new string[]{"226.77.12.230"}, new string[]{"10.15.5.135"}, new string[]{"203.0.113.3"}, new string[]{"203.0.113.4"}};
	[NonSerialized]
	public static string kontinent = PlayerPrefs.GetString("namekont");
	[NonSerialized]
	public static UnityScript.Lang.Array SAmerica_x = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array SAmerica_y = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array NAmerica_x = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array NAmerica_y = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array Africa_x = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array Africa_y = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array Australia_x = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array Australia_y = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array EU_x = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array EU_y = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array AS_x = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array AS_y = new UnityScript.Lang.Array();
	[NonSerialized]
	public static string[] news = new string[0];
	[NonSerialized]
	public static string[] news_tittle = new string[0];
	[NonSerialized]
	public static int[] news_red = new int[0];
	[NonSerialized]
	public static int st_news = 1;
	[NonSerialized]
	public static float[] SAmericaInf_x = new float[0];
	[NonSerialized]
	public static float[] SAmericaInf_y = new float[0];
	[NonSerialized]
	public static float[] NAmericaInf_x = new float[0];
	[NonSerialized]
	public static float[] NAmericaInf_y = new float[0];
	[NonSerialized]
	public static float[] AfricaInf_x = new float[0];
	[NonSerialized]
	public static float[] AfricaInf_y = new float[0];
	[NonSerialized]
	public static float[] EUInf_x = new float[0];
	[NonSerialized]
	public static float[] EUInf_y = new float[0];
	[NonSerialized]
	public static float[] AustraliaInf_x = new float[0];
	[NonSerialized]
	public static float[] AustraliaInf_y = new float[0];
	[NonSerialized]
	public static float[] AsiaInf_x = new float[0];
	[NonSerialized]
	public static float[] AsiaInf_y = new float[0];
	[NonSerialized]
	public static UnityScript.Lang.Array SAmerica_n = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array NAmerica_n = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array Africa_n = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array EU_n = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array Australia_n = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array Asia_n = new UnityScript.Lang.Array();

	/// <summary>
	/// The body is empty, and the class does nothing beyond holding its statics.
	/// </summary>
	public virtual void Main ()
	{
	}
}
