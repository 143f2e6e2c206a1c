/// <summary>
/// ClampContent is 0 and keeps the label's size; ResizeHeight grows the height to fit the text.
/// </summary>
public enum LabelStyle
{ 
    ClampContent,//内容超过label size也无所谓
    ResizeHeight,//根据内容计算高度
}
