/*
 * Lets serializable data classes mark private int or long fields with EncryptFlagAttribute. On
 * both Unity serialization callbacks, each marked field is passed through ExXor by reflection.
 * GetNeedEncrypt collects the marked fields by walking from the runtime type up to EncryptData.
 * Xor caches that list per instance on its first call.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;
using XLua;


public class EncryptFlagAttribute : Attribute
{
}

[Serializable]
[Hotfix]
public class EncryptData : ISerializationCallbackReceiver
{
    /// <summary>
    /// NonSerialized keeps the reflection cache out of Unity's serialized data; the list is rebuilt
    /// lazily after a load.
    /// </summary>
    [NonSerialized]
    List<FieldInfo> m_list;

    #region ---Unity---
    public virtual void OnAfterDeserialize()
    {
        Xor();
    }

    public virtual void OnBeforeSerialize()
    {
        Xor();
    }
    #endregion

    #region ---Public---
    protected virtual void Xor()
    {
        if (m_list == null)
        {
            m_list = GetNeedEncrypt();
        }

        List<FieldInfo> list = m_list;
        for (int i = 0; i < list.Count; i++)
        {
            var fieldInfo = list[i];
            // Only value-type fields are read. Among these, only int and long are changed; flagged
            // fields of any other type are left as they are.
            if (fieldInfo.FieldType.IsValueType)
            {
                var val = fieldInfo.GetValue(this);

                if (val is int)
                {
                    int newVal = ((int)val).ExXor();
                    fieldInfo.SetValue(this, newVal);
                }
                else if (val is long)
                {
                    long newVal = ((long)val).ExXor();
                    fieldInfo.SetValue(this, newVal);
                }
            }
        }
    }

    protected virtual List<FieldInfo> GetNeedEncrypt()
    {
        Type baseType = typeof(EncryptData);
        Type attType = typeof(EncryptFlagAttribute);
        Type type = GetType();
        List<FieldInfo> list = new List<FieldInfo>();

        // Comparing FullName stops the walk before EncryptData itself, so only fields of derived
        // classes are gathered.
        while (type != null && baseType.FullName != type.FullName)
        {
            // DeclaredOnly on each level, with the BaseType loop, picks up private fields of base
            // classes, which GetFields on the derived type would not return. Public fields
            // carrying the flag are not searched.
            var fields = type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance |
                                        BindingFlags.DeclaredOnly);
            foreach (var fieldInfo in fields)
            {
                bool isDefined = fieldInfo.IsDefined(attType, true);
                if (isDefined)
                {
                    list.Add(fieldInfo);
                }
            }
            type = type.BaseType;
        }
        list.TrimExcess();

        return list;
    }
    #endregion
}
