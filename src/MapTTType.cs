/// <summary>
/// Area kinds Forest 1, City 2 and Grassland 3, with None as 0.
/// </summary>
public enum MapTTType
{
    None = 0,
    Forest = 1,
    City = 2,
    Grassland = 3,
}
