/// <summary>
/// Holds the player's data as one object per section, from user and currency through guide, ads and
/// fetter records, and is reached through the Singleton&lt;PlayerData&gt; base. Each section sits
/// in a private field that starts null; its property creates the section on first read, caches it
/// and returns that same object on every later read. No property has a setter, so outside code can
/// change a section's contents but never swap the section object. Sections that nothing reads are
/// never allocated.
/// </summary>
public class PlayerData : Singleton<PlayerData>
{
    /// <summary>
    /// Backing fields, one per public property; each stays null until its property is first read,
    /// and nothing in this class sets one back to null.
    /// </summary>
    private UserData m_user;
    private RoleData m_role;
    private Currency m_currency;
    private Package m_package;
    private LuggageData m_luggage;
    private TableData m_table;
    private GrassData m_grass;
    private FriendData m_friend;
    private ShopData m_shop;
    private PostcardData m_postcards;
    private MailData m_mail;
    private DayNight m_dayNight;
    private TitleData m_title;
    private AppSettingData m_appSettingData;
    private Plant m_plant;
    private Pokedex m_pokedex;
    private GardenerData m_gardener;
    private SpriteData m_sprite;
    private SpriteCompoundData m_spriteCompound;
    private StatisticsData m_statisticsData;
    private DiaryData m_dairyData;
    private SoundData m_soundData;
    private GuideData m_guideData;
    private IncubatorData m_incubatorData;
    private MysteryShopData m_mysteryShopData;
    private AdsData m_adsData;
    private BlastBallData m_blastBallData;
    private FlowerBasketData m_flowerBasketData;
    private PlantStudyData m_plantStudyData;
    private SpriteEnegyData m_spriteEnegyData;
    private SpriteStudyDate m_spriteStudyDate;
    private SignData m_signData;
    private MapTTData m_mapTTData;
    private ElfData m_elfData;
    private SpecialtyRecordData m_specialtyRecordData;
    private AchieveData m_achieveData;
    private LettersData m_friendLettersData;
    private FetterData m_fetterData;

    /// <summary>
    /// Builds nothing up front: constructing PlayerData allocates no section objects, since every
    /// section is created by its getter.
    /// </summary>
    public PlayerData()
    {
    }

    /// <summary>
    /// The first read of user creates an empty UserData, and later reads return that instance, so
    /// references held elsewhere see later changes to it.
    /// </summary>
    public UserData user
    {
        get
        {
            // This null check is the whole creation rule: a second read finds m_user set and skips
            // the new.
            if (m_user == null) { m_user = new UserData(); }
            return m_user;
        }
    }

    public RoleData role
    {
        get
        {
            if (m_role == null) { m_role = new RoleData(); }
            return m_role;
        }
    }

    /// <summary>
    /// For example, reading currency twice: the first read finds m_currency null, stores a new
    /// Currency and returns it; the second read returns that same object.
    /// </summary>
    public Currency currency
    {
        get
        {
            if (m_currency == null) { m_currency = new Currency(); }
            return m_currency;
        }
    }

    /// <summary>
    /// package follows the same rule: a Package made with its parameterless constructor on first
    /// read, reused afterwards.
    /// </summary>
    public Package package
    {
        get
        {
            if (m_package == null) { m_package = new Package(); }
            return m_package;
        }
    }

    public LuggageData luggage
    {
        get
        {
            if (m_luggage == null) { m_luggage = new LuggageData(); }
            return m_luggage;
        }
    }

    public TableData table
    {
        get
        {
            if (m_table == null) { m_table = new TableData(); }
            return m_table;
        }
    }

    public GrassData grass
    {
        get
        {
            if (m_grass == null) { m_grass = new GrassData(); }
            return m_grass;
        }
    }

    /// <summary>
    /// friend and the sections after it are independent of one another; reading one never creates
    /// another.
    /// </summary>
    public FriendData friend
    {
        get
        {
            if (m_friend == null) { m_friend = new FriendData(); }
            return m_friend;
        }
    }

    public ShopData shop
    {
        get
        {
            if (m_shop == null) { m_shop = new ShopData(); }
            return m_shop;
        }
    }

    public PostcardData postcards
    {
        get
        {
            if (m_postcards == null) { m_postcards = new PostcardData(); }
            return m_postcards;
        }
    }

    public MailData mail
    {
        get
        {
            if (m_mail == null) { m_mail = new MailData(); }
            return m_mail;
        }
    }

    /// <summary>
    /// dayNight holds a single DayNight object for as long as this PlayerData lives, since the
    /// getter never replaces it once created.
    /// </summary>
    public DayNight dayNight
    {
        get
        {
            if (m_dayNight == null) { m_dayNight = new DayNight(); }
            return m_dayNight;
        }
    }

    public TitleData title
    {
        get
        {
            if (m_title == null) { m_title = new TitleData(); }
            return m_title;
        }
    }

    public AppSettingData appSettingData
    {
        get
        {
            if (m_appSettingData == null) { m_appSettingData = new AppSettingData(); }
            return m_appSettingData;
        }
    }

    public Plant plant
    {
        get
        {
            if (m_plant == null) { m_plant = new Plant(); }
            return m_plant;
        }
    }

    public Pokedex pokedex
    {
        get
        {
            if (m_pokedex == null) { m_pokedex = new Pokedex(); }
            return m_pokedex;
        }
    }

    public GardenerData gardener
    {
        get
        {
            if (m_gardener == null) { m_gardener = new GardenerData(); }
            return m_gardener;
        }
    }

    public SpriteData sprite
    {
        get
        {
            if (m_sprite == null) { m_sprite = new SpriteData(); }
            return m_sprite;
        }
    }

    public SpriteCompoundData spriteCompound
    {
        get
        {
            if (m_spriteCompound == null) { m_spriteCompound = new SpriteCompoundData(); }
            return m_spriteCompound;
        }
    }

    public StatisticsData statisticsData
    {
        get
        {
            if (m_statisticsData == null) { m_statisticsData = new StatisticsData(); }
            return m_statisticsData;
        }
    }

    /// <summary>
    /// The dairyData property and m_dairyData field hold the DiaryData section.
    /// </summary>
    public DiaryData dairyData
    {
        get
        {
            if (m_dairyData == null) { m_dairyData = new DiaryData(); }
            return m_dairyData;
        }
    }

    public SoundData soundData
    {
        get
        {
            if (m_soundData == null) { m_soundData = new SoundData(); }
            return m_soundData;
        }
    }

    /// <summary>
    /// guideData is created on its first read, wherever that read comes from, and the same
    /// GuideData object is returned to every later caller.
    /// </summary>
    public GuideData guideData
    {
        get
        {
            if (m_guideData == null) { m_guideData = new GuideData(); }
            return m_guideData;
        }
    }

    public IncubatorData incubatorData
    {
        get
        {
            if (m_incubatorData == null) { m_incubatorData = new IncubatorData(); }
            return m_incubatorData;
        }
    }

    public MysteryShopData mysteryShopData
    {
        get
        {
            if (m_mysteryShopData == null) { m_mysteryShopData = new MysteryShopData(); }
            return m_mysteryShopData;
        }
    }

    public AdsData adsData
    {
        get
        {
            if (m_adsData == null) { m_adsData = new AdsData(); }
            return m_adsData;
        }
    }

    public BlastBallData blastBallData
    {
        get
        {
            if (m_blastBallData == null) { m_blastBallData = new BlastBallData(); }
            return m_blastBallData;
        }
    }

    public FlowerBasketData flowerBasketData
    {
        get
        {
            if (m_flowerBasketData == null) { m_flowerBasketData = new FlowerBasketData(); }
            return m_flowerBasketData;
        }
    }

    public PlantStudyData plantStudyData
    {
        get
        {
            if (m_plantStudyData == null) { m_plantStudyData = new PlantStudyData(); }
            return m_plantStudyData;
        }
    }

    public SpriteEnegyData spriteEnegyData
    {
        get
        {
            if (m_spriteEnegyData == null) { m_spriteEnegyData = new SpriteEnegyData(); }
            return m_spriteEnegyData;
        }
    }

    /// <summary>
    /// spriteStudyDate returns the SpriteStudyDate type, lazily created like the other sections.
    /// </summary>
    public SpriteStudyDate spriteStudyDate
    {
        get
        {
            if (m_spriteStudyDate == null) { m_spriteStudyDate = new SpriteStudyDate(); }
            return m_spriteStudyDate;
        }
    }

    public SignData signData
    {
        get
        {
            if (m_signData == null) { m_signData = new SignData(); }
            return m_signData;
        }
    }

    /// <summary>
    /// mapTTData, like every getter here, allocates on a read even if the caller only wanted to
    /// inspect the section.
    /// </summary>
    public MapTTData mapTTData
    {
        get
        {
            if (m_mapTTData == null) { m_mapTTData = new MapTTData(); }
            return m_mapTTData;
        }
    }

    public ElfData elfData
    {
        get
        {
            if (m_elfData == null) { m_elfData = new ElfData(); }
            return m_elfData;
        }
    }

    public SpecialtyRecordData specialtyRecordData
    {
        get
        {
            if (m_specialtyRecordData == null) { m_specialtyRecordData = new SpecialtyRecordData(); }
            return m_specialtyRecordData;
        }
    }

    public AchieveData achieveData
    {
        get
        {
            if (m_achieveData == null) { m_achieveData = new AchieveData(); }
            return m_achieveData;
        }
    }

    /// <summary>
    /// friendLettersData is backed by the LettersData type, cached in m_friendLettersData.
    /// </summary>
    public LettersData friendLettersData
    {
        get
        {
            if (m_friendLettersData == null) { m_friendLettersData = new LettersData(); }
            return m_friendLettersData;
        }
    }

    public FetterData fetterData
    {
        get
        {
            // The last section, fetterData, follows the same create-once-then-reuse rule as all
            // the others.
            if (m_fetterData == null) { m_fetterData = new FetterData(); }
            return m_fetterData;
        }
    }
}
