/// <summary>
/// Fills one Container&lt;SpecialtyItem&gt; on construction. Init clears it, then adds
/// SpecialtyItem.Create(1, i, 1) for i from 1 to GameConfig.Specialty_Num(1), so calling Init again
/// rebuilds the list rather than duplicating it.
/// </summary>
public class SpecialtyRecordData : DataBlockBase
{
    /// <summary>
    /// List of collections for Specialty
    /// </summary>
    public Container<SpecialtyItem> allItemList;

    public SpecialtyRecordData()
    {
        allItemList = new Container<SpecialtyItem>();
        Init();
    }

    public void Init()
    {
        allItemList.Clear();
        int num = GameConfig.Specialty_Num(1);
        for (int i = 1; i <= num; i++)
        {
            var newItem = SpecialtyItem.Create(1, i, 1);
            allItemList.Add(newItem);
        }
    }
}
