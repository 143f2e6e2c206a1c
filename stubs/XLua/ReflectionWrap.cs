// Stand-in for XLua's reflection fallback: a C# type with no generated wrapper reaches Lua through its public members, found by reflection.
using System;
using System.Linq;
using System.Reflection;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	public partial class ObjectTranslator
	{
		const BindingFlags InstanceFlags = BindingFlags.Public | BindingFlags.Instance;
		const BindingFlags StaticFlags = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;

		// Between Utils.BeginObjectRegister and EndObjectRegister: the members type declares, as
		// methods (obj:M(...)), getters and setters (obj.P); the base type's come through its metatable.
		internal void ReflectObject(IntPtr L, Type type)
		{
			MethodInfo[] methods = type.GetMethods(InstanceFlags);
			foreach (string name in methods.Where(m => m.DeclaringType == type).Select(m => m.Name).Distinct())
			{
				MethodBase[] overloads = methods.Where(m => m.Name == name && !m.ContainsGenericParameters).ToArray();
				Utils.RegisterFunc(L, Utils.METHOD_IDX, name, l => Invoke(l, overloads, 2, GetObject(l, 1, type)));
			}
			foreach (MemberInfo member in type.GetMembers(InstanceFlags | BindingFlags.DeclaredOnly))
			{
				RegisterAccessors(L, member, Utils.GETTER_IDX, Utils.SETTER_IDX, 1);
			}
		}

		// Between Utils.BeginClassRegister and EndClassRegister: the static members, inherited ones
		// too, as CS.T.M(...) and CS.T.P.
		internal void ReflectClass(IntPtr L, Type type)
		{
			MethodInfo[] methods = type.GetMethods(StaticFlags);
			foreach (string name in methods.Select(m => m.Name).Distinct())
			{
				MethodBase[] overloads = methods.Where(m => m.Name == name && !m.ContainsGenericParameters).ToArray();
				Utils.RegisterFunc(L, Utils.CLS_IDX, name, l => Invoke(l, overloads, 1, null));
			}
			foreach (MemberInfo member in type.GetMembers(StaticFlags))
			{
				RegisterAccessors(L, member, Utils.CLS_GETTER_IDX, Utils.CLS_SETTER_IDX, 0);
			}
		}

		// CS.T(...): the public constructor the arguments fit (the class table is the first argument).
		internal lua_CSFunction ReflectConstructor(Type type)
		{
			MethodBase[] constructors = type.GetConstructors();
			return L =>
			{
				if (type.IsValueType && LuaAPI.lua_gettop(L) == 1)
				{
					PushAny(L, Activator.CreateInstance(type));
					return 1;
				}
				return Invoke(L, constructors, 2, null);
			};
		}

		// A property without index parameters or a field; the object (if any) is at index self,
		// a value to set after it.
		void RegisterAccessors(IntPtr L, MemberInfo member, int getterIdx, int setterIdx, int self)
		{
			var property = member as PropertyInfo;
			var field = member as FieldInfo;
			if (property != null && property.GetIndexParameters().Length == 0)
			{
				if (property.GetGetMethod() != null)
				{
					Utils.RegisterFunc(L, getterIdx, member.Name, l => PushValue(l, property.GetValue(self == 0 ? null : GetObject(l, self, member.DeclaringType))));
				}
				if (property.GetSetMethod() != null)
				{
					Utils.RegisterFunc(L, setterIdx, member.Name, l => Set(() => property.SetValue(self == 0 ? null : GetObject(l, self, member.DeclaringType), GetObject(l, self + 1, property.PropertyType))));
				}
			}
			else if (field != null)
			{
				Utils.RegisterFunc(L, getterIdx, member.Name, l => PushValue(l, field.GetValue(self == 0 ? null : GetObject(l, self, member.DeclaringType))));
				if (!field.IsLiteral && !field.IsInitOnly)
				{
					Utils.RegisterFunc(L, setterIdx, member.Name, l => Set(() => field.SetValue(self == 0 ? null : GetObject(l, self, member.DeclaringType), GetObject(l, self + 1, field.FieldType))));
				}
			}
		}

		int PushValue(IntPtr L, object value)
		{
			PushAny(L, value);
			return 1;
		}

		static int Set(Action set)
		{
			set();
			return 0;
		}

		// Calls the first overload that the Lua arguments from index first on fit, and pushes its result.
		int Invoke(IntPtr L, MethodBase[] overloads, int first, object target)
		{
			foreach (MethodBase method in overloads)
			{
				object[] args = MatchArgs(L, first, method.GetParameters());
				if (args == null)
				{
					continue;
				}
				object result;
				try
				{
					result = method is ConstructorInfo constructor ? constructor.Invoke(args) : method.Invoke(target, args);
				}
				catch (TargetInvocationException e)
				{
					return LuaAPI.luaL_error(L, "c# exception:" + e.InnerException);
				}
				if (method is MethodInfo info && info.ReturnType == typeof(void))
				{
					return 0;
				}
				PushAny(L, result);
				return 1;
			}
			return LuaAPI.luaL_error(L, "invalid arguments to " + overloads.FirstOrDefault()?.DeclaringType + "." + overloads.FirstOrDefault()?.Name);
		}

		// The arguments as the parameters' types, optional ones left out and a params array
		// gathered from the rest; null when they don't fit.
		object[] MatchArgs(IntPtr L, int first, ParameterInfo[] parameters)
		{
			int count = Math.Max(0, LuaAPI.lua_gettop(L) - first + 1);
			bool isParams = parameters.Length > 0 && parameters[parameters.Length - 1].IsDefined(typeof(ParamArrayAttribute), false);
			int fixedCount = isParams ? parameters.Length - 1 : parameters.Length;
			if (count > fixedCount && !isParams)
			{
				return null;
			}
			object[] args = new object[parameters.Length];
			for (int i = 0; i < fixedCount; i++)
			{
				Type type = parameters[i].ParameterType;
				if (i >= count)
				{
					if (!parameters[i].HasDefaultValue)
					{
						return null;
					}
					args[i] = parameters[i].DefaultValue;
				}
				else if (Assignable(L, first + i, type))
				{
					args[i] = GetObject(L, first + i, type);
				}
				else
				{
					return null;
				}
			}
			if (isParams)
			{
				Type elementType = parameters[fixedCount].ParameterType.GetElementType();
				Array rest = Array.CreateInstance(elementType, Math.Max(0, count - fixedCount));
				for (int i = 0; i < rest.Length; i++)
				{
					if (!Assignable(L, first + fixedCount + i, elementType))
					{
						return null;
					}
					rest.SetValue(GetObject(L, first + fixedCount + i, elementType), i);
				}
				args[fixedCount] = rest;
			}
			return args;
		}
	}
}
