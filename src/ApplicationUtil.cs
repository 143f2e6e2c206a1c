/*
 * Exposes Unity's Application.Quit through a singleton instance for callers.
 */
using UnityEngine;

public class ApplicationUtil : Singleton<ApplicationUtil>
{
    public void Quit()
    {
        Application.Quit();
    }
}
