using UnityEngine;

/// <summary>
/// Each member after None takes the next implicit value, so HelpUI is 1 and FetterLetterUI is 97.
/// Inserting a window anywhere but the end renumbers every window after it.
/// </summary>
public enum WindowDef
{
    /// <summary>
    /// None is 0, so an unset WindowDef field refers to no window.
    /// </summary>
    None = 0,//占位符
    HelpUI, //帮助界面
    InsideRoomUI,//室内游戏界面
    MessageBoxUI,//消息框
    PackageUI,  //背包
    PayUI,//支付界面
    MailUI,//邮件界面
    MailDetailUI,//邮件详情界面
    TipsUI,//提示界面
    LuggageDeskUI,//行李和书桌界面
    MaskUI,//堆栈管理界面
    PrizeDetailUI,//游戏抽奖界面
    DoingLotteryUI,//抽奖中界面
    PhotoDetailUI,//照片详情界面
    DiaryDetailUI,//日记详情界面
    RecordDetailUI,//唱片详情界面
    SoundDetailUI,//音效详情
    RenameUI,//玩家改名界面
    GuideUI,//新手引导
    GainTreasureSpUI,//获得珍宝的界面
    CodeExchangeUI,//兑换码界面
    SettingUI,//设置界面
    GamePlayDesUI,//玩法介绍界面
    LotteryProbUI,//抽奖概率界面
    SpriteStoryUI,//精灵故事界面
    GainGiftUI,//获得礼物界面
	GainPlantGiftUI,//浇花获得礼物界面
    PlantUI,//种植界面
    GainSpriteUI,//获得精灵界面
    StatisticsUI,//统计统界面
    TitleSelectUI,//称号选择
    FriendLetterUI,//好友书信
	PostcardFullScreenUI,//明信片全屏显示界面
	FriendPlotUI,//朋友剧本界面
	FriendBGStoryUI,//朋友背景故事界面
	FriendIntroUI,//朋友介绍界面
	PlantPokedexUI,//植物图鉴界面
	SpriterPokedexUI,//精灵图鉴界面
	FirstRechargeUI,//首充界面
	SurpriseUI,//惊喜界面 
	ChoseSignGiftUI,//选择签到礼物界面 
	SignUI,//签到界面
	ContinueSignUI,//连续签到界面 
	SpriteFuseUI,//精灵融合界面 
	SpriteCompoundSuccUI,//精灵合成成功界面 
	IncubatorPromptUI,//孵蛋器提示界面 
	HammerSelectUI,//锤子选择界面 
	SpriteCombineHelpUI,//精灵合成帮助界面 
	PromptUI,//提示界面 
	MysteryShopUI,//神秘商店界面
	TipRewardUI,//tip的奖励显示界面
	SmallItemPrizeUI,//系统检查的通用的小道具奖励界面
	GainUI,//一个通用的物品获得界面
	/// <summary>
	/// NGainGiftUI (53) is a separate member from GainGiftUI (25).
	/// </summary>
	NGainGiftUI,//参考GainGift的通用获得界面
	BlastBallChoosePatternUI,//糖豆选择游戏模式界面 
	BlastBallSliderUI,//糖豆滑动界面 
    BlastBallGameSucUI,//糖豆游戏胜利界面 
    BlastBallGameFailUI,//糖豆游戏失败界面 
	ClauseDetailUI,//条款详情 
	FeedbackUI,//反馈界面
	PlantCollectUI, //植物图鉴
	CustomerSvrUI,//客服界面
	ChooseFertUI,//选择肥料界面
	PlantResearchUI,//种植研究界面
	ChoosePlantToolUI,//选择种植工具界面
	StudyToolUI,//研究用的工具界面
	SpriteStudyUI,//对精灵蛋的研究界面
	PlantStudyCompleteUI,//植物研究完成界面
	SpriteEnegyBoxUI,//精灵能源盒界面
	SpriteStudyDetailUI,//精灵研究任务详情界面
	StudyTaskUI,//精灵研究任务界面
	NoteUI,//笔记界面
	ADSUI,//广告界面
	VideoNoticeUI,//视频通用界面
	MapTTUI,// 地图探险界面
	MapTTSelectEventUI, //选择界面
	MapTTPrizeUI,   //奖励界面
	GiftLottoUI,// 宝箱抽奖界面
	ADSGiftsUI, //广告领取礼物
	ADSExchangeFailUI,//广告领取礼物失败界面
	SignSucUI,//签到成功界面
	PlantLevelUpNoticeUI,//植物升级提示界面
    SpriteLevelUpNoticeUI,//精灵升级提示界面
    AutoCodeUI,//自动抽奖码界面
    GuideNoteUI, //引导笔记界面
    GuideOverPrizeUI,   //引导关卡结束奖励界面
    SpBackNoticeUI, //精灵回归提示界面
    AchieveDetailUI,    //成就信息详情界面
    AchieveNoticeUI,    //成就升级提示界面
    FriendLettersDetailUI,  //朋友书信详情界面
    FetterRenameUI,         //羁绊改名界面
    FetterChooseSexUI,      //羁绊选择性别界面
    FetterInputLbUI,        //羁绊添加文本界面
    FetterNoticeUI,         //羁绊提示界面
    FetterChoosePhotoUI,    //羁绊选择头像界面
    FetterSearchUI,         //羁绊查找界面
    FetterLettersDetailUI,
    FetterLetterUI,
    /// <summary>
    /// This is the last member, value 98; new windows added below it keep all earlier values
    /// unchanged.
    /// </summary>
    LoginNoteUI,            //登录公告界面

}
