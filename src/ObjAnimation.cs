/*
 * Moves a parent object along a randomly chosen waypoint route. Routes are children of "ways"
 * named "way_<from>_<to>", each holding point transforms, and the child count of "points" bounds
 * the destinations. ChoseFly collects the routes leaving stop m_curIndex, picks one and copies its
 * points, then disables the collider and starts FlyAnimation. FlyAnimation plays "launch" for 1.5
 * s and then sets m_startFly. Update then moves the object segment by segment, turning it and
 * switching the tab between "fly" and "fly_side". It lands at half speed and restores "stay" and
 * the collider.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

[ExecuteInEditMode]
public class ObjAnimation : MonoBehaviour {
	private List<Vector3> positions = new List<Vector3>();
	private Transform m_objTran;
	private TabGroup m_tabGroup;
	private bool m_startFly;
	private int m_index;

	public float flySpeed = 600;
	//初始飞的顺序
	public int m_curIndex = 0;

	public int beginPoint = 0;
	public int endPoint = 0;
	public bool showWay;
	// Use this for initialization
	void Start () {
        Init();
	}

	public void Init()
    {     
        m_tabGroup = transform.ExComponet<TabGroup>();
		// The TabGroup's parent is the object that moves and whose collider is toggled.
		m_objTran = m_tabGroup.transform.parent;
        m_tabGroup.SetTab("stay");
	}

	public void ChoseFly()
    {
        int points=transform.ExChild("points", true).childCount;
        List<int> choseIndexs = new List<int>();
        //可以走的路线
        for (int j = 0; j < points; j++)
        {
            string name = "way_" + m_curIndex + "_" + j;
            Transform obj = transform.ExChild("ways", true).ExChild(name, true);
            // Only routes that exist count as choices; when there are none, the call does nothing.
            if (obj != null)
            {
                choseIndexs.Add(j);
            }
        }

        //随机选一个出发
        if (choseIndexs.Count > 0)
        {
            int i = choseIndexs[RandomUtil.RandomInt(0, choseIndexs.Count)];
            string pathname = "way_" + m_curIndex + "_" + i;
            Debug.Log(i);
            //取路线对象
            Transform ways = transform.ExChild("ways", true).ExChild(pathname, true);
            //取路线点
            positions.Clear();
            for (int j = 0, jMax = ways.childCount; j < jMax; j++)
            {
                Transform point = ways.GetChild(j);
                positions.Add(point.localPosition);
            }
            //不可点击
            m_objTran.ExComponet<BoxCollider2D>().enabled = false;
            StartCoroutine(FlyAnimation());
            m_curIndex = i;
        }
	}
	IEnumerator FlyAnimation()
    {
		m_index = 0;
		m_startFly = false;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/warm", false, true);
        // A route needs at least two points, since the first segment's direction is read here.
        m_objTran.localPosition = positions [0];
		m_objTran.localEulerAngles = GetRotate2D(positions[1]-positions [0]);
        m_tabGroup.SetTab("launch");
        yield return new WaitForSeconds(1.5f);
        if (positions[0].y == positions[1].y)
        {
            m_tabGroup.SetTab("fly_side");
        }
        else
        {
            m_tabGroup.SetTab("fly");
        }
        m_startFly = true;
    }

	void Update() {
		// With 4 points, the segments 0 to 1 and 1 to 2 run in this branch; once m_index reaches
		// 2, the last segment runs in the landing branch.
		if (m_startFly && m_index < positions.Count-2) {
			m_objTran.localPosition += (positions [m_index + 1] - positions [m_index]).normalized*flySpeed*Time.deltaTime;
			// A segment ends within 0.1 of its end point or once the object has moved past it. At
			// flySpeed 600 and 60 frames per second each step is 10 units, so the overshoot test
			// catches steps that jump past the point.
			if((m_objTran.localPosition-positions[m_index + 1]).magnitude<0.1f||
				 (m_objTran.localPosition-positions[m_index]).magnitude>(positions[m_index]-positions[m_index + 1]).magnitude){
				m_index++;
				if (m_index < positions.Count-1) {
					m_objTran.localEulerAngles = GetRotate2D(positions [m_index + 1] - positions [m_index]);
				}
                if (positions[m_index].y == positions[m_index + 1].y)
                {
                    m_tabGroup.SetTab("fly_side");
                }
                else
                {
                    m_tabGroup.SetTab("fly");
                }
            }
        } else if(m_startFly&& m_index >= positions.Count - 2)
        {
            m_objTran.localPosition += (positions[m_index + 1] - positions[m_index]).normalized * flySpeed/2 * Time.deltaTime;
            m_tabGroup.SetTab("land");
            if ((m_objTran.localPosition - positions[m_index + 1]).magnitude < 0.1f ||
                 (m_objTran.localPosition - positions[m_index]).magnitude > (positions[m_index] - positions[m_index + 1]).magnitude)
            {
               
				m_tabGroup.SetTab("stay");
                m_startFly = false;
                m_objTran.ExComponet<BoxCollider2D>().enabled = true;
                GlobalMonoSingleton<MusicManager>.Instance.StopSEByName("warm");
            }
        }
	}

    /// <summary>
    /// Returns Euler angles that face along v3. For (1, 0) it gives (180, 0, 180), and for (-1, 0)
    /// it gives (0, 0, 0). For (0, 1) the atan of infinity is 90, so Z is 450 % 360 = 90.
    /// </summary>
    public Vector3 GetRotate2D(Vector3 v3)
    {
        float x = 0;
        float y = 0;
        //规避90度与270度
        if (v3.x > 0)
        {
            x = 180;
            y = -Mathf.Atan(v3.y / v3.x) * 180 / Mathf.PI;
        }
        else
        {
            y = 180 + Mathf.Atan(v3.y / v3.x) * 180 / Mathf.PI;
        }
        return new Vector3(x, 0, (y + 180) % 360);
    }
}
