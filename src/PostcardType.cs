/// <summary>
/// Values are explicit, with None 0 as unset and MapTT last at 6.
/// </summary>
public enum PostcardType
{
    None = 0,
    Normal = 1,     //普通的明信片，随机的
    Area = 2,       //地区的明信片，和地区的编号对应起来
    Plot = 3,       //色彩照片，和室内场景的照片一样，是一一对应的，互相替代的啊
    Plant = 4,      //种植的明信片
    Sprite = 5,     //精灵明信片，和精灵图鉴对应起来的
    MapTT = 6,
}
