/*
 * Random-number helpers over one shared System.Random: integer ranges, floats, spreads around a
 * middle value, weighted index picks and per-mille checks. The weighted pickers build running
 * totals of the weights and return the first index whose total exceeds the drawn number; -1
 * signals bad input or, in the fixed-base form, a draw past all weights.
 */
using System;
using System.Collections.Generic;

public static class RandomUtil
{
    private static readonly System.Random random = new System.Random();

    /// <summary>
    /// Half-open range [min, max): RandomInt(1, 4) gives 1, 2 or 3. If min &gt; max it logs a
    /// warning and returns 0.
    /// </summary>
    public static int RandomInt(int min, int max)
    {
        if (min > max)
        {
            UnityEngine.Debug.LogWarning("Random Error!");
            return 0;
        }
        if (min == max)
        {
            return min;
        }
        return random.Next(min, max);
    }

    /// <summary>
    /// 闭区间 [min , max] 的随机整数
    /// </summary>
    /// <param name="min"></param>
    /// <param name="max"></param>
    /// <returns></returns>
    public static int RandomIntClo(int min, int max)
    {
        // Widens the upper bound by one, so RandomIntClo(1, 3) calls RandomInt(1, 4) and can
        // return 3.
        return RandomInt(min, max + 1);
    }

    /// <summary>
    /// 区间的随机数
    /// </summary>
    /// <param name="minValue"></param>
    /// <param name="maxValue"></param>
    /// <returns></returns>
    public static float RandomFloat(float minValue, float maxValue)
    {
        // NextDouble lies in [0, 1), so the result lies in [minValue, maxValue); (2, 5) with a
        // draw of 0.5 gives 0.5 * 3 + 2 = 3.5.
        return RandomFloat() * (maxValue - minValue) + minValue;
    }

    /// <summary>
    /// 0-range 的随机数
    /// </summary>
    /// <param name="range"></param>
    /// <returns></returns>
    public static float RandomFloat(float range)
    {
        return RandomFloat() * range;
    }

    /// <summary>
    /// 返回0 - 1的
    /// </summary>
    /// <returns></returns>
    public static float RandomFloat()
    {
        return (float)random.NextDouble();
    }

    /// <summary>
    /// 配置里面大多是以Middle差值配置的,这里生成正常区间的随机数
    /// </summary>
    /// <param name="mid"></param>
    /// <param name="dLerp"></param>
    /// <returns></returns>
    public static int RandomIntMD(int mid, int dLerp)
    {
        if (dLerp <= 0)
        {
            UnityEngine.Debug.LogWarning("Random Error!");
        }
        // Draws from [mid - dLerp, mid + dLerp), so mid 10 and dLerp 3 give 7 to 12; the warning
        // does not stop the draw.
        return random.Next(mid - dLerp, mid + dLerp);
    }

    public static int RandomIntMDClo(int mid, int dLerp)
    {
        if (dLerp <= 0)
        {
            UnityEngine.Debug.LogWarning("Random Error!");
        }
        // Inclusive form: mid 10 and dLerp 3 give 7 to 13.
        return random.Next(mid - dLerp, mid + dLerp + 1);
    }

    /// <summary>
    /// 按权重随机一个下标,权重总和为概率基数
    /// </summary>
    /// <param name="probList"></param>
    /// <returns></returns>
    public static int RandomArray(List<int> probList)
    {
        if (probList == null || probList.Count == 0)
        {
            UnityEngine.Debug.LogError("Random Array Error!");
            return -1;
        }
        // weightlist holds running totals; weights [2, 0, 3] become [2, 2, 5].
        int sum = 0;
        List<int> weightlist = new List<int> ();

        for (int i = 0; i < probList.Count; ++i)
        {
            if (probList[i] < 0)
            {
                UnityEngine.Debug.LogError("prop < 0");
                return -1;
            }
            sum += probList[i];
            weightlist.Add(sum);
        }

        // All-zero weights leave no range to draw from, so each index is then chosen uniformly.
        bool isEqual = true;
        for (int i = 0; i < probList.Count; ++i)
        {
            if (probList[i] != 0)
            {
                isEqual = false;
            }
        }

        if (isEqual)
        {
            return RandomIntClo(0, probList.Count - 1);
        }

        // The draw lies in [0, sum). With totals [2, 2, 5], draws 0 to 1 return 0 and draws 2 to 4
        // return 2, so a zero weight is never chosen.
        int random = RandomInt(0, sum);
        for (int j = 0; j < weightlist.Count; j++)
        {
            if (random < weightlist[j])
            {
                return j;
            }
        }
        return weightlist.Count - 1;
    }

    
    public static int RandomArrayFixed(List<int> probList,int c)
    {
        if (probList == null || probList.Count == 0)
        {
            UnityEngine.Debug.LogError("Random Array Error!");
            return -1;
        }
        int sum = 0;
        //目标列表
        List<int> weightlist = new List<int>();
        for (int i = 0; i < probList.Count; ++i)
        {
            if (probList[i] < 0)
            {
                UnityEngine.Debug.LogError("prop < 0");
                return -1;
            }
            sum += probList[i];
            weightlist.Add(sum);
        }
        // The draw is over [0, c), not the weight sum, so weights are shares of c. With c 1000 and
        // weights [200, 300], draws 0 to 199 give 0, 200 to 499 give 1, and 500 to 999 fall
        // through to -1.
        int random = RandomInt(0, c);
        for (int j = 0; j < weightlist.Count; j++)
        {
            if (random < weightlist[j])
            {
                return j;
            }
        }
        return -1;
    }

    public static int RandomArrayThousand(List<int> probList)
    {
        return RandomArrayFixed(probList, 1000);
    }

    public static int RandomArray10000(List<int> probList)
    {
        return RandomArrayFixed(probList, 10000);
    }

    /// <summary>
    /// 转成list 然后判断
    /// </summary>
    /// <param name="proArr"></param>
    /// <returns></returns>
    public static int RandomArrayThousand(int[] proArr)
    {
        List<int> list = new List<int>(proArr);
        return RandomArrayThousand(list);
    }

    /// <summary>
    /// 概率为千分比
    /// </summary>
    /// <param name="prob"></param>
    /// <returns></returns>
    public static bool RandomProbThousand(int prob)
    {
        // prob is out of 1000: prob 250 is true for draws 0 to 249, a 25% chance; prob 0 is never
        // true and 1000 always is.
        int random = RandomInt(0, 1000);
        return random < prob;
    }


    /// <summary>
    /// 伪随机 
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    /// <returns></returns>
    public static T RandomListNormal<T>(List<T> list)
    {
        if (list == null || list.Count == 0)
        {
            return default(T);
        }

        // The exclusive upper bound keeps the index within 0 to Count - 1. A null or empty list
        // gives default(T), which looks the same as a stored default value.
        int random = RandomInt(0, list.Count);
        return list[random];
    }

    public static T RandomArrNormal<T>(T[] arr)
    {
        if (arr == null || arr.Length == 0)
        {
            return default(T);
        }

        int random = RandomInt(0, arr.Length);
        return arr[random];
    }
}
