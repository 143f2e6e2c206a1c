/*
 * A class with only an empty public constructor and no other members.
 */
using UnityEngine;
using XLua;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class ObjInstantianDync {

    public ObjInstantianDync() {

    }
  
}
