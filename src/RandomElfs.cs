/*
 * Shows a single elf object at one of six child anchors named place1 to place6, chosen at random,
 * and moves it to a new random anchor every 300 seconds. Start finds the elf child, places it once
 * and starts the timer coroutine, and each ClickElf call restarts the 300-second wait from zero.
 */
using System.Collections;
using UnityEngine;
using System.Text;
using XLua;

[LuaCallCSharp]
public class RandomElfs : MonoBehaviour {

    public Transform elf;

    //存储精灵类型
    private StringBuilder va;

    void Start () {
        this.elf = this.transform.ExChild("elf");
        CreateElf();
        // The coroutine is started by its string name because StopCoroutine("FreshElf") in
        // ClickElf can only stop a coroutine that was started by name.
        StartCoroutine("FreshElf");
    }

    // Update is called once per frame
    void Update () {

    }

    /// <summary>
    /// 创建精灵
    /// </summary>
    public void CreateElf()
    {
        //随机生成 1 到 6 ( 1, 6, 2, 5, 3, 4)位置
        int v = UnityEngine.Random.Range(1, 7);
        StringBuilder builder = new StringBuilder("place");
        builder.Append(v);
        this.va = builder;
        //显示设置好的位置上的精灵
        this.elf.ExSetActive(true);
        this.elf.ExSetParent(this.transform.ExChild((builder).ToString()));
        // Reparenting keeps the elf's old local offset, so it is zeroed to put the elf exactly on
        // the chosen anchor.
        this.elf.localPosition = Vector3.zero;
    }

    /// <summary>
    /// 点击精灵
    /// </summary>
    public void ClickElf()
    {
        // UIEventListener 中调用
        StopCoroutine("FreshElf");
        //重新开始计时
        StartCoroutine("FreshElf");
    }


    //每隔 300 秒执行一次
    private IEnumerator FreshElf()
    {
        while (true)
        {
            //等待 300 秒，之后在其它地方刷新精灵
            yield return new WaitForSeconds(300);
            va.Append("/elf(Clone)");
            this.elf.ExSetActive(false);
            CreateElf();
        }
    }



}
