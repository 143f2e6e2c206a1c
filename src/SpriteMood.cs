/// <summary>
/// Values run explicitly 0 to 4 from Eating to Full; this differs from SpriteSceneStatus, where
/// Hungry is 0.
/// </summary>
public enum SpriteMood  
{
    Eating = 0,           //进食
    SpeedUp = 1,          //加速召唤
    Hungry = 2,           //饥饿
    Colleting = 3,        //采集能量
    Full = 4,             //能量已满，自动隐藏
}
