/// <summary>
/// Read-only row of achievement settings: a name id, description text, a condition id, three
/// AwardDes and three Achieve values, an enable flag and unit values.
/// </summary>
public class cfg_Achievement
{
	public readonly int  NameId;
	public readonly string  Des;
	public readonly int  ConditionId;
	public readonly int  AwardDes1;
	public readonly int  AwardDes2;
	public readonly int  AwardDes3;
	public readonly int  Achieve1;
	public readonly int  Achieve2;
	public readonly int  Achieve3;
	public readonly bool  Enable;
	public readonly int  UnitStrId;
	public readonly int  Unit;
}
