/*
 * Declares an empty helper class with no members or behaviour.
 */
using UnityEngine;
using XLua;


public class SmallItemHelper
{
}
