using UnityEngine;

/// <summary>
/// 字体库
/// </summary>
public class FontLibrary
{
}
