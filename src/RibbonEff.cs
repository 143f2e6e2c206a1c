/*
 * Throws confetti in waves. Play starts a coroutine that, for each entry of waveCount, builds that
 * many inactive children with a random texture and Z angle, starts Running for that wave, then
 * waits waveDelay seconds. Running activates each child with a random launch speed and scale, both
 * shrunk per wave by reduceScale. It then hands the child to FunAnimation for spin, fade and a
 * parabolic path with drag, whose completion callback destroys it. End sets a flag that stops
 * further waves and destroys the children still listed.
 */
using System.Collections;
using System.Collections.Generic;
using PP.Fun;
using UnityEngine;
using XLua;

/// <summary>
/// 彩条
/// </summary>
public class RibbonEff : MonoBehaviour
{
    //一波波数量
    public List<int> waveCount = new List<int>() { 20, 30, 10 };
    //一波等待时间
    public float waveDelay = 3;
    //存放随机纹理
    public List<Texture> texList = new List<Texture>();
    //x方向初始速度
    public float xspeedBase = 300f;
    //y方向初始速度
    public float yspeedBase = 500f;
    //缩放基值
    public Vector2 scaleRandom = new Vector2(0.8f, 1.2f);
    //后波递减比例
    public float reduceScale = 0.01f;

    //间隔时间
    public float intervalTime = 0.1f;
    //加速度
    public float acc = -500f;
    //总时间
    public float time = 2;
    //淡出时间
    public float fadeTime = 0.5f;
    //旋转速度
    public Vector2 rotateSpeed = new Vector2(180, 720);
    //y速度额外增加
    public float ySpeedAdd = 200;
    //是否结束
    private bool bEnd;
    //协程方法的对象
    private Coroutine m_coroutin;

    public float k = 0.2f;//阻力系数

    void Start()
    {
    }

    //开始抛彩带动画
    public void Play()
    {
        bEnd = false;
        StartCoroutine(PlayWaves());
    }

    //下一波
    IEnumerator PlayWaves()
    {
        for (int wave = 0; wave < waveCount.Count; wave++)
        {
            // Checked between waves, so End prevents the next wave from being built.
            if (bEnd)
                yield break;
            Debug.Log("wave: " + wave);
            // The shared list holds only the current wave, so End can reach only the latest wave's
            // children.
            m_childList.Clear();
            for (int i = 0; i < waveCount[wave]; i++)
            {
                var child = new GameObject();
                child.transform.parent = transform;//设置父对象
                child.SetActive(false);
                child.transform.localScale = Vector3.one;
                float rotationZ = RandomUtil.RandomFloat(0, 360);
                child.transform.localEulerAngles = new Vector3(0, 0, rotationZ);
                child.name = (i + 1).ToString();
                //添加ngui sprite组件
                m_childList.Add(child.transform);
                // Picks a texture index; texList needs at least one texture here.
                int rand = RandomUtil.RandomIntClo(0, texList.Count - 1);
                child.transform.ExAddMisCom<UITexture>().mainTexture = texList[rand];
            }
            m_coroutin = StartCoroutine(Running(wave));
            yield return new WaitForSeconds(waveDelay);
        }
    }

    //停止
    public void Stop()
    {
    }

    private List<Transform> m_childList = new List<Transform>();

    //运行
    IEnumerator Running(int wave)
    {
        // Example: with reduceScale 0.01 and wave 2, reduce is 0.98, so speeds and scale are 98%
        // of the base ranges.
        float reduce = 1 - reduceScale * wave;
        for (int i = 0; i < m_childList.Count; i++)
        {
            Transform val = m_childList[i];
            val.gameObject.SetActive(true);
            int randomRotationY = RandomUtil.RandomIntClo(0, 359);
            float randomSpeedX = RandomUtil.RandomFloat(-xspeedBase, xspeedBase) * reduce;
            // ySpeedAdd biases the launch upward; with the defaults the vertical speed falls
            // between -300 and 700 before reduction.
            float randomSpeedY = (RandomUtil.RandomFloat(-yspeedBase, yspeedBase) + ySpeedAdd) * reduce;
            float randomScale = RandomUtil.RandomFloat(scaleRandom.x, scaleRandom.y) * reduce;
            val.localScale = new Vector3(randomScale, randomScale, randomScale);

            int rand = RandomUtil.RandomIntClo(0, 1);
            float speed = RandomUtil.RandomFloat(rotateSpeed.x, rotateSpeed.y);
            if(rand == 0)
            {
            }
            else
            {
                rotateSpeed = -rotateSpeed;
            }
            FunAnimation.FunRotateSelf(val, speed, time);
            // With the defaults the arguments are 0.5 and 1.5, which add up to the 2 s used for
            // the spin and the flight.
            FunAnimation.FunTextureFadeSelf(val, fadeTime, time - fadeTime);
            FunAnimation.FunResistantParabolic2D(val, randomSpeedX, randomSpeedY, acc, k, time, () =>
            {
                // The child may already have been destroyed by End, so the callback checks before
                // destroying it.
                if (val != null)
                {
                    Destroy(val.gameObject);
                }
            });
        }
        yield break;
    }

    public void End()
    {
        bEnd = true;
        // This stops only the latest Running coroutine; PlayWaves ends at its next bEnd check.
        if (m_coroutin != null)
            StopCoroutine(m_coroutin);
        for (int i = m_childList.Count - 1; i >= 0; i--)
        {
            Transform val = m_childList[i];
            if (val != null)
            {
                // Detaching removes the child from the hierarchy immediately, since Destroy
                // completes later in the frame.
                val.parent = null;
                Destroy(val.gameObject);
            }
            m_childList.RemoveAt(i);
        }
    }
}
