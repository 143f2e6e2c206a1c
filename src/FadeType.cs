/// <summary>
/// Direction of a FadeInOutMono fade.
/// </summary>
public enum FadeType
{
    In,     //渐入
    Out,    //渐出
}
