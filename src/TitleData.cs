/*
 * Keeps a container of titles. The constructor sets a current title; Init also adds one title
 * before setting the current title again.
 */
using System;
using XLua;


[Serializable]
[Hotfix]
public class TitleData : Container<TitleItem>
{
	public TitleItem currentTitle;

    public TitleData()
    {
		currentTitle = TitleItem.Create(11000001);
	}

	public void Init()
	{
		TitleItem item1 = TitleItem.Create(1100001);
		Add(item1);

		currentTitle = TitleItem.Create(11000001);
	}
}
