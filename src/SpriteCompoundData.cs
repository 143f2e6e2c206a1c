using System.Collections.Generic;

public class SpriteCompoundData : DataBlockBase
{
    /// <summary>
    /// List of Items in the Repository
    /// </summary>
    public List<SpriteCompoundItem> spList;
    /// <summary>
    /// Item list in backpack
    /// </summary>
    public List<SpriteCompoundItem> spPackList;
    /// <summary>
    /// The number of Items currently in each location
    /// Index is PlaceIndex, Key: spGid, value: number
    /// </summary>
    public Dictionary<int, int> flowerSceneDic;
    /// <summary>
    /// The number of Items currently in each location
    /// Index is PlaceIndex, Key: energyGid, value: number
    /// </summary>
    public Dictionary<int, int> enegySceneDic;
    /// <summary>
    /// Level of trainers
    /// </summary>
    public int trainer_Lv;
    /// <summary>
    /// Experience value of the trainer
    /// </summary>
    public int curTrainerExp;


    public SpriteCompoundData()
    {
        spList = new List<SpriteCompoundItem>();
        spPackList = new List<SpriteCompoundItem>();
        // enegySceneDic is not created here, so it stays null until something assigns it.
        flowerSceneDic = new Dictionary<int, int>();
    }
}
