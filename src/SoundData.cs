/*
 * Sound item container whose Init just empties the inherited collection.
 */
using System;

[Serializable]
public class SoundData : Container<SoundItem>
{
    public SoundData()
    {
    }

    /// <summary>
    /// Initialize
    /// </summary>
    public void Init()
    {
        Clear();
    }
}
