/// <summary>
/// Values are implicit: None is 0, the Nostroke fonts are 1 to 8, the Stroke fonts 9 to 16 and
/// Joker9 is 17. Inserting a member shifts every later value.
/// </summary>
public enum MFontType
{
    None,
    Bold_L_Nostroke,        //字体_特粗体 中 无描边
    Bold_M_Nostroke,            //字体_特粗体 大 无描边

    Bold_S_Nostroke,           //字体_特粗体 小 无描边

    Bold_SS_Nostroke,       //字体_特粗体最小 无描边

    Reg_L_Nostroke,             //字体_26300中文简繁 中 无描边

    Reg_M_Nostroke,             //字体_华文中宋 大 无描边

    Reg_S_Nostroke,         //字体_华文中宋 小 无描边

    Reg_SS_Nostroke,        //字体_宋体 最小 无描边

    Bold_L_Stroke,              //字体_特粗体 小 有描边

    Bold_M_Stroke,          //字体_特粗体 小 有描边

    Bold_S_Stroke,          //字体_特粗体 小 有描边

    Bold_SS_Stroke,         //字体_特粗体 小 有描边


    Reg_L_Stroke,           //字体_26300中文简繁 小 有描边

    Reg_M_Stroke,           //字体_华文行楷 小 有描边

    Reg_S_Stroke,           //字体_华文行楷 小 有描边

    Reg_SS_Stroke,          //字体_宋体 小 有描边

    Joker9, //信乃字体
}
