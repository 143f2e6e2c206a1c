/// <summary>
/// Two states with explicit values, ToStart as 0 and Processing as 1.
/// </summary>
public enum PlantStudyState
{
    ToStart = 0,
    Processing = 1,
}
