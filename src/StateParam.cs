/*
 * A serializable pairing of an animation type and a sprite action with a target Transform.
 */
using System;
using UnityEngine;

[Serializable]
public class StateParam
{
    public AnimationType animationTyle;
    public SpriteAct type;
    public Transform obj;
}
