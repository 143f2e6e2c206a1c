using System.Collections.Generic;
using UnityEngine;
using XLua;

#if Hotfix_Safe
[Hotfix]
#endif
public class DragMovePage : MonoBehaviour
{
    public int pageItemNum = 1;

    public int columnLimit = 2;

    private ObjInstantian m_pageObjIns;
    private UIGrid m_pageGrid;
    private List<Transform> m_pageItems;


    private ObjInstantian m_itemObjIns;
    private List<Transform> m_transBuf;

    private int m_pageCount;

    #region Properties

    public int pageCount { get { return m_pageCount; } }

    public List<Transform> pageItemList
    {
        get
        {
            return m_pageItems;
        }
    }

    #endregion Properties

    #region Methods

    public virtual void Init()
    {
        m_pageGrid = this.transform.ExComponet<UIGrid>();
        m_pageObjIns = new ObjInstantian();
        m_pageObjIns.Init(m_pageGrid.transform, null);


        m_itemObjIns = new ObjInstantian();
        m_pageItems = new List<Transform>();
        m_transBuf = new List<Transform>();
    }

    public virtual void Refresh(int num, ref List<Transform> trans)
    {
        trans.Clear();
        int realpage = num / this.pageItemNum;
        realpage += num % this.pageItemNum == 0 ? 0 : 1;
        m_pageCount = realpage;
        m_pageObjIns.Instantiate(m_pageCount, ref m_pageItems);
        m_pageGrid.Reposition();


        for (int i = 0, imax = m_pageItems.Count; i < imax; i++)
        {
            var temptrans = m_pageItems[i];
            var tempcontinaer = temptrans.ExComponet<UIGrid>();
            if (tempcontinaer.transform.childCount < pageItemNum)
            {
                m_itemObjIns.Init(tempcontinaer.transform, null);
                m_itemObjIns.Instantiate(pageItemNum, ref m_transBuf);
                trans.AddRange(m_transBuf);
                tempcontinaer.maxPerLine = this.columnLimit;
                tempcontinaer.Reposition();
            }
            else
            {
                trans.AddRange(tempcontinaer.GetChildList());
            }

        }
        for (int i = trans.Count - 1; i >= num; i--)
        {
            var temp = trans[i];
            temp.gameObject.SetActive(false);
            trans.RemoveAt(i);
        }
    }

    #endregion Methods
}
