/*
 * Declares an empty internal class with no fields or methods.
 */
using UnityEngine;

namespace Assets.Script.Common.UI.ClipUIPanel
{
    class ParticleSystemClipper
    {
    }
}
