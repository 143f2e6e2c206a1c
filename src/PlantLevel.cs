/// <summary>
/// Serializable levels starting at 1: Bad, Normal and Good, then Max at 4.
/// </summary>
[System.Serializable]
public enum PlantLevel
{
    Bad = 1, 
    Normal = 2, 
    Good = 3,
    Max = 4,
}
