namespace CSProto
{
	// Wire enums of the messages. Where the game casts one to its own enum (FriendType, FriendMood,
	// PlantStatus, PlantLevel, SignState, RoleStatus...), the numbers are the same as there.

	public enum Proto_EventType
	{
		RoleToTravle = 1,
		RoleToHome,
		FriendCome,
		FriendLeave,
		GainPostcard,
		GainSound,
		GainDairy,
		GainTitle,
		GainGift,
		GainPlantGift,
		MysteryShopCome,
		MysteryShopLeave,
		MapTravelFinish,
		MeetFriend,
		AchievementUpgrade,
		GetLetter,
		GetMail,
	}

	public enum Proto_FriendMood
	{
		Hate = 1,
		Normal = 2,
		Like = 3,
		SpLike = 4,
	}

	public enum Proto_FriendType
	{
		ChaCha = 1,
		DuXiaoLang = 2,
		DaXia = 3,
		GuiWu = 4,
		ATai = 5,
		QuanJi = 6,
	}

	public enum Proto_MailType
	{
	}

	public enum Proto_MapTravelEventType
	{
		Text = 2,
		Gift = 3,
		Option = 4,
		EndEvent = 5,
	}

	public enum Proto_MapTravelType
	{
	}

	public enum Proto_PlantComputeType
	{
	}

	public enum Proto_PlantLevel
	{
		Normal = 2,
		Good = 3,
	}

	public enum Proto_PlantStatus
	{
		Youth = 2,
		Mature = 3,
	}

	public enum Proto_PostcardType
	{
		Normal = 1,
		Area = 2,
		Story = 3,
		Plant = 4,
		Sprite = 5,
		MapTravel = 6,
	}

	public enum Proto_RoleStatus
	{
	}

	public enum Proto_SignState
	{
		ToSign = 0,
		Signed = 1,
	}

	public enum Proto_SpareChangeType
	{
		Goods = 1,
		Ticket = 2,
		ToTravel = 3,
	}

	public enum Proto_SpriteComputeType
	{
	}

	public enum Proto_SpriteStatus
	{
	}

	/// <summary>
	/// The guide of C2S_Msg_GuideFinish_Req/S2C_Msg_GuideFinish_Ret, cast from and to the game's GuideType.
	/// </summary>
	public enum GuideType
	{
	}
}
