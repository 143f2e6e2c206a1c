/// <summary>
/// Label ids of the LanguageLabel table, passed to LanguageModel.GetLabel as they are.
/// </summary>
public class LBType
{
    public const int DiaryBtnDeleteConfirm = 564;   //确认删除日记
}
