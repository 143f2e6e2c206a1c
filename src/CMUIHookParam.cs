/*
 * Serializable pairing of a type string with a position transform.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;

[System.Serializable]
public class CMUIHookParam
{
    public string uicmType;
    public Transform posNode;
}
