/*
 * Static helpers for debug drawing of lines, circles and polygons, each taking a colour and a
 * duration that defaults to 10 seconds. The bodies shown are empty, so every call returns at once
 * without drawing anything.
 */
using UnityEngine;

public class DrawDebug
{
    public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration = 10.0f)
    {
    }

    public static void DrawLines(Vector3[] pts, Color color, float duration = 10.0f)
    {
    }

    public static void DrawShape(Vector3 pt, float r, Color color, float duration = 10.0f)
    {
    }

    public static void DrawShape2D(Vector3 pt, float r, Color color, float duration = 10.0f)
    {
    }

    public static void DrawShapes(Vector3[] pts, float r, Color color, float duration = 10.0f)
    {
    }

    public static void DrawPoly(Vector3 pt, Color color, float r, int count, float duration = 10.0f)
    {
    }

    public static void DrawPoly2D(Vector3 pt, Color color, float r, int count, float duration = 10.0f)
    {
    }
}
