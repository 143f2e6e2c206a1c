/*
 * Serializable Container of PlantFlowerItem whose constructor and Init add nothing of their own.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using XLua;

[Serializable]
public class FlowerBasketData : Container<PlantFlowerItem>
{
    public FlowerBasketData() { }

    public void Init() { }
}
