/*
 * Static Begin and End timing hooks; both bodies are empty, so calls do nothing.
 */
using UnityEngine;

public class CodeRunningTime
{
    public static void Begin(string name)
    {
    }

    public static void End()
    {
    }
}
