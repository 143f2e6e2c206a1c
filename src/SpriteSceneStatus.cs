/// <summary>
/// Three states, 0 to 2; Hungry 0 is the default.
/// </summary>
public enum SpriteSceneStatus
{
	Hungry = 0,//饿状态，内部会调用吃动画
	CollectEnergy = 1,//吃，收集能量
	Full = 2,//能量已满，饱状态
}
