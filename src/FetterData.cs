/*
 * Holds a list of FetterFriendItem entries plus myFetterItem and findItem; the constructor creates
 * the list and myFetterItem, while findItem stays null.
 */
using System.Collections.Generic;

public class FetterData
{
    public List<FetterFriendItem> FetterItemList;
    public FetterItem myFetterItem;
    public FetterItem findItem;

    public FetterData()
    {
        Init();
    }

    private void Init()
    {
        FetterItemList = new List<FetterFriendItem>();
        myFetterItem = new FetterItem();
        myFetterItem.fetterDetailItem = new FetterDetailItem();
        // myFetterItem starts with a fresh detail item whose letterStyle is 1.
        myFetterItem.fetterDetailItem.letterStyle = 1;
    }
}
