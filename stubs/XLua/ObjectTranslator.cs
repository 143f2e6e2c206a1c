// Stand-in for XLua's ObjectTranslator core: C# objects as Lua userdata, Lua values as C# objects, one translator per Lua state.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	public delegate void GetFunc<T>(IntPtr L, int idx, out T val);
	public delegate void UpdateFunc<T>(IntPtr L, int idx, T val);
	public delegate object ObjectCast(IntPtr L, int idx, object target);

	public class ObjectTranslatorPool
	{
		public static readonly ObjectTranslatorPool Instance = new ObjectTranslatorPool();
		readonly Dictionary<IntPtr, ObjectTranslator> m_translators = new Dictionary<IntPtr, ObjectTranslator>();
		IntPtr m_lastL;
		ObjectTranslator m_last;

		public void Add(IntPtr L, ObjectTranslator translator)
		{
			m_translators[L] = translator;
		}

		public void Remove(IntPtr L)
		{
			m_translators.Remove(L);
			m_lastL = IntPtr.Zero;
			m_last = null;
		}

		/// <summary>
		/// L may be a coroutine of the state; its main thread names the translator.
		/// </summary>
		public ObjectTranslator Find(IntPtr L)
		{
			if (L == m_lastL)
			{
				return m_last;
			}
			ObjectTranslator translator;
			if (!m_translators.TryGetValue(L, out translator))
			{
				LuaAPI.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, LuaIndexes.LUA_RIDX_MAINTHREAD);
				IntPtr main = LuaAPI.lua_tothread(L, -1);
				LuaAPI.lua_pop(L, 1);
				translator = m_translators[main];
			}
			m_lastL = L;
			m_last = translator;
			return translator;
		}
	}

	public class ObjectCasters
	{
		readonly ObjectTranslator m_translator;

		public ObjectCasters(ObjectTranslator translator)
		{
			m_translator = translator;
		}

		public ObjectCast GetCaster(Type type)
		{
			return (L, idx, target) => m_translator.GetObject(L, idx, type);
		}
	}

	/// <summary>
	/// Reads and writes the payload of a struct userdata (see Lua.xlua_pushstruct).
	/// </summary>
	public static class CopyByValue
	{
		public const int HeaderSize = 8;

		public static bool Pack(IntPtr buff, int offset, int field)
		{
			Marshal.WriteInt32(buff, HeaderSize + offset, field);
			return true;
		}

		public static bool UnPack(IntPtr buff, int offset, out int field)
		{
			field = Marshal.ReadInt32(buff, HeaderSize + offset);
			return true;
		}
	}

	public partial class ObjectTranslator
	{
		internal readonly LuaEnv luaEnv;
		internal readonly ObjectCasters objectCasters;
		// A C# object in Lua is a 4-byte userdata holding its slot here.
		readonly List<object> m_objects = new List<object>();
		readonly Stack<int> m_freeSlots = new Stack<int>();
		readonly Dictionary<object, int> m_slotOfObject = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
		readonly Dictionary<Type, Action<IntPtr>> m_loaders = new Dictionary<Type, Action<IntPtr>>();
		readonly Dictionary<Type, Action<IntPtr, object>> m_pushers = new Dictionary<Type, Action<IntPtr, object>>();
		readonly Dictionary<Type, int> m_typeIds = new Dictionary<Type, int>();
		readonly Dictionary<int, Type> m_typeOfId = new Dictionary<int, Type>();
		internal readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
		readonly Dictionary<int, DelegateBridge> m_bridges = new Dictionary<int, DelegateBridge>();

		public ObjectTranslator(LuaEnv luaenv, IntPtr L)
		{
			luaEnv = luaenv;
			objectCasters = new ObjectCasters(this);
		}

		public void DelayWrapLoader(Type type, Action<IntPtr> loader)
		{
			m_loaders[type] = loader;
		}

		public void RegisterPushAndGetAndUpdate<T>(Action<IntPtr, T> push, GetFunc<T> get, UpdateFunc<T> update)
		{
			m_pushers[typeof(T)] = (L, o) => push(L, (T)o);
		}

		#region types

		/// <summary>
		/// The registry ref of the metatable for type: its wrapper's, else one made by reflection.
		/// </summary>
		public int getTypeId(IntPtr L, Type type, out bool is_first, LOGLEVEL log_level = LOGLEVEL.WARN)
		{
			is_first = false;
			int typeId;
			if (m_typeIds.TryGetValue(type, out typeId))
			{
				return typeId;
			}
			Action<IntPtr> loader;
			if (m_loaders.TryGetValue(type, out loader))
			{
				m_loaders.Remove(type);
				loader(L);
			}
			else
			{
				is_first = true;
				Utils.BeginObjectRegister(type, L, this, 0, 0, 0, 0);
				ReflectObject(L, type);
				Utils.EndObjectRegister(type, L, this, null, null, null, null, null);
			}
			return m_typeIds[type];
		}

		internal void RegisterType(Type type, int typeId)
		{
			m_typeIds[type] = typeId;
			m_typeOfId[typeId] = type;
		}

		#endregion

		#region push

		public void Push(IntPtr L, object o)
		{
			PushAny(L, o);
		}

		public void PushAny(IntPtr L, object o)
		{
			Action<IntPtr, object> pusher;
			if (o != null && m_pushers.TryGetValue(o.GetType(), out pusher))
			{
				pusher(L, o);
				return;
			}
			PushByType(L, o);
		}

		/// <summary>
		/// Pushes o by its runtime type, without the pushers the generated initers register.
		/// </summary>
		public void PushByType(IntPtr L, object o)
		{
			switch (o)
			{
				case null:
					LuaAPI.lua_pushnil(L);
					break;
				case string s:
					LuaAPI.lua_pushstring(L, s);
					break;
				case bool b:
					LuaAPI.lua_pushboolean(L, b);
					break;
				case Enum e:
					PushEnum(L, e.GetType(), Convert.ToInt32(e));
					break;
				case int or long or short or byte or sbyte or ushort or uint or char:
					LuaAPI.lua_pushinteger(L, Convert.ToInt64(o));
					break;
				case ulong u:
					LuaAPI.lua_pushuint64(L, u);
					break;
				case float or double or decimal:
					LuaAPI.lua_pushnumber(L, Convert.ToDouble(o));
					break;
				case byte[] bytes:
					LuaAPI.lua_pushstring(L, bytes);
					break;
				case LuaBase luaBase:
					LuaAPI.lua_getref(L, luaBase.luaReference);
					break;
				case IntPtr p:
					LuaAPI.lua_pushlightuserdata(L, p);
					break;
				default:
					PushObject(L, o);
					break;
			}
		}

		/// <summary>
		/// One struct userdata per enum value, cached in the enum's class table under the value.
		/// </summary>
		void PushEnum(IntPtr L, Type type, int value)
		{
			bool is_first;
			int typeId = getTypeId(L, type, out is_first);
			int cacheRef = Utils.GetClassRef(L, this, type);
			if (LuaAPI.xlua_tryget_cachedud(L, value, cacheRef) == 1)
			{
				return;
			}
			CopyByValue.Pack(LuaAPI.xlua_pushstruct(L, 4, typeId), 0, value);
			LuaAPI.lua_getref(L, cacheRef);
			LuaAPI.lua_pushvalue(L, -2);
			LuaAPI.xlua_rawseti(L, -2, value);
			LuaAPI.lua_pop(L, 1);
		}

		/// <summary>
		/// A reference type keeps one userdata while Lua holds it, so it stays one table key in Lua.
		/// </summary>
		void PushObject(IntPtr L, object o)
		{
			bool byReference = !o.GetType().IsValueType;
			int slot;
			if (byReference && m_slotOfObject.TryGetValue(o, out slot) && LuaAPI.xlua_tryget_cachedud(L, slot, luaEnv.cacheRef) == 1)
			{
				return;
			}
			bool is_first;
			int typeId = getTypeId(L, o.GetType(), out is_first);
			slot = m_freeSlots.Count > 0 ? m_freeSlots.Pop() : m_objects.Count;
			if (slot == m_objects.Count)
			{
				m_objects.Add(o);
			}
			else
			{
				m_objects[slot] = o;
			}
			Marshal.WriteInt32(LuaAPI.lua_newuserdatauv(L, (UIntPtr)4, 0), slot);
			LuaAPI.lua_getref(L, typeId);
			LuaAPI.lua_setmetatable(L, -2);
			if (byReference)
			{
				m_slotOfObject[o] = slot;
				LuaAPI.lua_getref(L, luaEnv.cacheRef);
				LuaAPI.lua_pushvalue(L, -2);
				LuaAPI.xlua_rawseti(L, -2, slot);
				LuaAPI.lua_pop(L, 1);
			}
		}

		public void PushDecimal(IntPtr L, decimal val)
		{
			LuaAPI.lua_pushnumber(L, (double)val);
		}

		#endregion

		#region get

		public object FastGetCSObj(IntPtr L, int index)
		{
			if (LuaAPI.lua_type(L, index) != LuaTypes.LUA_TUSERDATA || LuaAPI.xlua_isstruct(L, index))
			{
				return null;
			}
			return m_objects[Marshal.ReadInt32(LuaAPI.lua_touserdata(L, index))];
		}

		public void Get<T>(IntPtr L, int index, out T v)
		{
			object o = GetObject(L, index, typeof(T));
			v = o == null ? default(T) : (T)o;
		}

		public bool IsDecimal(IntPtr L, int index)
		{
			return FastGetCSObj(L, index) is decimal;
		}

		public void Get(IntPtr L, int index, out decimal val)
		{
			val = LuaAPI.lua_type(L, index) == LuaTypes.LUA_TNUMBER ? (decimal)LuaAPI.lua_tonumber(L, index) : (decimal)GetObject(L, index, typeof(decimal));
		}

		public T GetDelegate<T>(IntPtr L, int index) where T : class
		{
			return GetObject(L, index, typeof(T)) as T;
		}

		public T[] GetParams<T>(IntPtr L, int index)
		{
			int top = LuaAPI.lua_gettop(L);
			T[] result = new T[Math.Max(0, top - index + 1)];
			for (int i = 0; i < result.Length; i++)
			{
				Get(L, index + i, out result[i]);
			}
			return result;
		}

		/// <summary>
		/// The Lua value at index as type: numbers, strings and booleans converted, C# objects
		/// unwrapped, a function as a delegate of a delegate type, a table as a LuaTable.
		/// </summary>
		public object GetObject(IntPtr L, int index, Type type)
		{
			switch (LuaAPI.lua_type(L, index))
			{
				case LuaTypes.LUA_TNUMBER:
					if (type.IsEnum)
					{
						return Enum.ToObject(type, LuaAPI.lua_toint64(L, index));
					}
					if (LuaAPI.lua_isinteger(L, index) != 0)
					{
						long n = LuaAPI.lua_toint64(L, index);
						if (type == typeof(object))
						{
							return n >= int.MinValue && n <= int.MaxValue ? (object)(int)n : n;
						}
						return Convert.ChangeType(n, type);
					}
					return type == typeof(object) ? LuaAPI.lua_tonumber(L, index) : Convert.ChangeType(LuaAPI.lua_tonumber(L, index), type);
				case LuaTypes.LUA_TSTRING:
					if (type == typeof(byte[]))
					{
						return LuaAPI.lua_tobytes(L, index);
					}
					if (type.IsEnum)
					{
						return Enum.Parse(type, LuaAPI.lua_tostring(L, index));
					}
					return type == typeof(object) ? LuaAPI.lua_tostring(L, index) : Convert.ChangeType(LuaAPI.lua_tostring(L, index), type);
				case LuaTypes.LUA_TBOOLEAN:
					return LuaAPI.lua_toboolean(L, index);
				case LuaTypes.LUA_TLIGHTUSERDATA:
					return LuaAPI.lua_touserdata(L, index);
				case LuaTypes.LUA_TUSERDATA:
					if (LuaAPI.xlua_isstruct(L, index))
					{
						int value;
						CopyByValue.UnPack(LuaAPI.lua_touserdata(L, index), 0, out value);
						return Enum.ToObject(m_typeOfId[LuaAPI.xlua_gettypeid(L, index)], value);
					}
					return FastGetCSObj(L, index);
				case LuaTypes.LUA_TFUNCTION:
					if (typeof(Delegate).IsAssignableFrom(type))
					{
						Delegate d = GetBridge(L, index).GetDelegateByType(type);
						if (d == null)
						{
							throw new InvalidCastException("no DelegateBridge method for " + type);
						}
						return d;
					}
					return null;
				case LuaTypes.LUA_TTABLE:
					if (type.IsAssignableFrom(typeof(LuaTable)))
					{
						LuaAPI.lua_pushvalue(L, index);
						return new LuaTable(LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX), luaEnv);
					}
					return null;
				default:
					return null;
			}
		}

		/// <summary>
		/// One bridge per Lua function (the registry maps the function to its ref), so the delegates
		/// made from it are equal and a delegate's - (Delegate.Remove) finds them.
		/// </summary>
		DelegateBridge GetBridge(IntPtr L, int index)
		{
			LuaAPI.lua_pushvalue(L, index);
			LuaAPI.lua_rawget(L, LuaIndexes.LUA_REGISTRYINDEX);
			int reference = LuaAPI.lua_type(L, -1) == LuaTypes.LUA_TNUMBER ? (int)LuaAPI.lua_toint64(L, -1) : -1;
			LuaAPI.lua_pop(L, 1);
			DelegateBridge bridge;
			if (m_bridges.TryGetValue(reference, out bridge))
			{
				return bridge;
			}
			LuaAPI.lua_pushvalue(L, index);
			reference = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
			LuaAPI.lua_pushvalue(L, index);
			LuaAPI.lua_pushinteger(L, reference);
			LuaAPI.lua_rawset(L, LuaIndexes.LUA_REGISTRYINDEX);
			bridge = new DelegateBridge(reference, luaEnv);
			m_bridges[reference] = bridge;
			return bridge;
		}

		public bool Assignable<T>(IntPtr L, int index)
		{
			return Assignable(L, index, typeof(T));
		}

		internal bool Assignable(IntPtr L, int index, Type type)
		{
			switch (LuaAPI.lua_type(L, index))
			{
				case LuaTypes.LUA_TNIL:
				case LuaTypes.LUA_TNONE:
					return !type.IsValueType;
				case LuaTypes.LUA_TNUMBER:
					return type == typeof(object) || type.IsPrimitive || type.IsEnum || type == typeof(decimal);
				case LuaTypes.LUA_TSTRING:
					return type == typeof(object) || type == typeof(string) || type == typeof(byte[]);
				case LuaTypes.LUA_TBOOLEAN:
					return type == typeof(object) || type == typeof(bool);
				case LuaTypes.LUA_TFUNCTION:
					return typeof(Delegate).IsAssignableFrom(type);
				case LuaTypes.LUA_TTABLE:
					return type.IsAssignableFrom(typeof(LuaTable));
				case LuaTypes.LUA_TUSERDATA:
					return type.IsInstanceOfType(GetObject(L, index, type));
				default:
					return false;
			}
		}

		/// <summary>
		/// Writes a changed value type back into the userdata at index.
		/// </summary>
		public void Update(IntPtr L, int index, object obj)
		{
			if (LuaAPI.xlua_isstruct(L, index))
			{
				CopyByValue.Pack(LuaAPI.lua_touserdata(L, index), 0, Convert.ToInt32(obj));
				return;
			}
			m_objects[Marshal.ReadInt32(LuaAPI.lua_touserdata(L, index))] = obj;
		}

		#endregion

		#region functions for the Lua side (see LuaEnv's bootstrap)

		// __gc of a C# object's userdata: frees its slot.
		internal int CollectObject(IntPtr L)
		{
			if (LuaAPI.xlua_isstruct(L, 1))
			{
				return 0;
			}
			int slot = Marshal.ReadInt32(LuaAPI.lua_touserdata(L, 1));
			object o = m_objects[slot];
			int current;
			if (o != null && m_slotOfObject.TryGetValue(o, out current) && current == slot)
			{
				m_slotOfObject.Remove(o);
			}
			m_objects[slot] = null;
			m_freeSlots.Push(slot);
			return 0;
		}

		internal int ObjectToString(IntPtr L)
		{
			object o = GetObject(L, 1, typeof(object));
			LuaAPI.lua_pushstring(L, o == null ? "null" : o.ToString());
			return 1;
		}

		internal int ObjectEquals(IntPtr L)
		{
			LuaAPI.lua_pushboolean(L, Equals(GetObject(L, 1, typeof(object)), GetObject(L, 2, typeof(object))));
			return 1;
		}

		// __call of a C# delegate: the arguments are converted to its parameter types.
		internal int CallDelegate(IntPtr L)
		{
			Delegate d = (Delegate)FastGetCSObj(L, 1);
			ParameterInfo[] parameters = d.Method.GetParameters();
			object[] args = new object[parameters.Length];
			for (int i = 0; i < args.Length; i++)
			{
				args[i] = GetObject(L, i + 2, parameters[i].ParameterType);
			}
			object result = d.DynamicInvoke(args);
			if (d.Method.ReturnType == typeof(void))
			{
				return 0;
			}
			PushAny(L, result);
			return 1;
		}

		// __add and __sub of a C# delegate: a Lua function or a delegate of its type joined to it or
		// taken from it (nil when nothing is left).
		internal int CombineDelegates(IntPtr L)
		{
			return JoinDelegates(L, Delegate.Combine);
		}

		internal int RemoveDelegate(IntPtr L)
		{
			return JoinDelegates(L, Delegate.Remove);
		}

		int JoinDelegates(IntPtr L, Func<Delegate, Delegate, Delegate> join)
		{
			Type type = (FastGetCSObj(L, 1) as Delegate ?? (Delegate)FastGetCSObj(L, 2)).GetType();
			PushAny(L, join((Delegate)GetObject(L, 1, type), (Delegate)GetObject(L, 2, type)));
			return 1;
		}

		// CS.<name>: the class table of a type (made by reflection when it has no wrapper), or nil.
		internal int ImportType(IntPtr L)
		{
			Type type = FindType(LuaAPI.lua_tostring(L, 1));
			if (type == null)
			{
				LuaAPI.lua_pushnil(L);
				return 1;
			}
			Utils.LoadCSTable(L, type);
			return 1;
		}

		// A.B.C is type A.B.C, else the nested type A.B+C, and so on.
		static Type FindType(string name)
		{
			// The assemblies of this runtime's own load context: a host may load several copies of the game.
			foreach (var assembly in System.Runtime.Loader.AssemblyLoadContext.GetLoadContext(typeof(ObjectTranslator).Assembly).Assemblies)
			{
				Type type = assembly.GetType(name);
				if (type != null)
				{
					return type;
				}
			}
			int dot = name.LastIndexOf('.');
			return dot < 0 ? null : FindType(name.Substring(0, dot) + "+" + name.Substring(dot + 1));
		}

		// xlua.hotfix(CS.T, 'Method', fn): T's __HotfixN_Method fields (N for each overload;
		// _c__HotfixN_ctor for '.ctor') call fn from now on; fn nil puts the C# body back.
		internal int Hotfix(IntPtr L)
		{
			LuaAPI.lua_pushstring(L, "UnderlyingSystemType");
			LuaAPI.lua_rawget(L, 1);
			Type type = FastGetCSObj(L, -1) as Type;
			string method = LuaAPI.lua_tostring(L, 2);
			if (type == null || method == null)
			{
				return LuaAPI.luaL_error(L, "xlua.hotfix expects a class and a method name");
			}
			DelegateBridge bridge = null;
			if (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TFUNCTION)
			{
				LuaAPI.lua_pushvalue(L, 3);
				bridge = new DelegateBridge(LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX), luaEnv);
			}
			var pattern = new Regex(method == ".ctor" ? "^_c__Hotfix[0-9]+_ctor$" : "^__Hotfix[0-9]+_" + Regex.Escape(method) + "$");
			int count = 0;
			foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
			{
				if (field.FieldType == typeof(DelegateBridge) && pattern.IsMatch(field.Name))
				{
					field.SetValue(null, bridge);
					count++;
				}
			}
			if (count == 0)
			{
				return LuaAPI.luaL_error(L, "no hotfix field for " + type + "." + method);
			}
			return 0;
		}

		#endregion
	}
}
