/// <summary>
/// Resource modes with explicit values, leaving a gap: EditorRes is 0 and AB is 20.
/// </summary>
public enum ResPattern
{
    EditorRes = 0,
    AB = 20,
}
