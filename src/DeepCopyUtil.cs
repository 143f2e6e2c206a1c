/*
 * Copies objects in two ways. DeepCopy builds a new instance by reflection, fills its public
 * fields and publicly settable properties, and recurses into values that are not ICloneable.
 * DeepCopy_S round-trips the object through BinaryFormatter in memory.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Reflection;
/// <summary>
/// 类扩展
/// </summary>
public static class DeepCopyUtil
{
    /// <summary>
    /// 自定义克隆对象
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static object DeepCopy(this object obj)
    {
        if (obj == null)
        {
            return null;
        }

        object retval;
        // Value types return the same object that was passed in. Reference types need a public
        // parameterless constructor for Activator.CreateInstance, or that call throws.
        Type type = obj.GetType();
        if (type.IsValueType)  //是值类型
        {
            retval = obj;
        }
        else
        {
            retval = Activator.CreateInstance(type);

            // GetMembers with no flags returns only public members. Methods, events and other
            // member kinds match neither branch below and are skipped.
            MemberInfo[] members = obj.GetType().GetMembers();

            foreach (var member in members)
            {
                if (member.MemberType == MemberTypes.Field) // 字段
                {
                    var field = (FieldInfo)member;
                    var fieldValue = field.GetValue(obj);

                    // ICloneable values use their own Clone, so the depth of that copy depends on
                    // the type; arrays, for example, clone shallowly. Any other value recurses
                    // through DeepCopy.
                    if (fieldValue is ICloneable)
                    {
                        field.SetValue(retval, (fieldValue as ICloneable).Clone());
                    }
                    else
                    {
                        field.SetValue(retval, DeepCopy(fieldValue));
                    }
                }
                else if (member.MemberType == MemberTypes.Property) // 属性
                {
                    var pi = (PropertyInfo)member;
                    // Only properties with a public setter are copied. Read-only ones keep
                    // whatever the new instance's constructor gave them.
                    var setMethod = pi.GetSetMethod(false);
                    if (setMethod != null)
                    {
                        var propertyVal = pi.GetValue(obj, null);

                        if (propertyVal is ICloneable)
                        {
                            pi.SetValue(retval, (propertyVal as ICloneable).Clone(), null);
                        }
                        else
                        {
                            pi.SetValue(retval, DeepCopy(propertyVal), null);
                        }
                    }
                }
            }
        }

        return retval;
    }

    /// <summary>
    /// 序列化深拷贝
    /// </summary>
    /// <param name="_obj"></param>
    /// <returns></returns>
    public static object DeepCopy_S(this object _obj)
    {
        BinaryFormatter Formatter = new BinaryFormatter();
        using (MemoryStream stream = new MemoryStream())
        {
            // Every type in the graph must be marked serializable for Serialize to succeed. The
            // stream is rewound to 0 so that Deserialize reads from the start.
            Formatter.Serialize(stream, _obj);
            stream.Position = 0;
            var retObj = Formatter.Deserialize(stream);
            return retObj;
        }
    }
}
