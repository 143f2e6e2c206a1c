// Stand-in for XLua's Utils: the registration API the generated wrappers call to build a type's metatable and class table.
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	public static class Utils
	{
		// Between BeginObjectRegister and EndObjectRegister: the metatable and the tables of
		// methods, getters and setters, at these indexes.
		public const int OBJ_META_IDX = -4;
		public const int METHOD_IDX = -3;
		public const int GETTER_IDX = -2;
		public const int SETTER_IDX = -1;

		// Between BeginClassRegister and EndClassRegister: the class table (static methods,
		// constants), its metatable and the tables of static getters and setters.
		public const int CLS_IDX = -4;
		public const int CLS_GLOBAL_IDX = -4;
		public const int CLS_META_IDX = -3;
		public const int CLS_GETTER_IDX = -2;
		public const int CLS_SETTER_IDX = -1;

		public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count, int getter_count, int setter_count, int type_id = -1)
		{
			LuaAPI.lua_createtable(L, 0, meta_count + 3);
			LuaAPI.lua_createtable(L, 0, method_count);
			LuaAPI.lua_createtable(L, 0, getter_count);
			LuaAPI.lua_createtable(L, 0, setter_count);
		}

		/// <summary>
		/// Members not found here are looked up in the base type's metatable.
		/// </summary>
		public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction csIndexer, lua_CSFunction csNewIndexer, Type base_type, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer)
		{
			bool is_first;
			int baseTypeId = type.BaseType == null ? -1 : translator.getTypeId(L, type.BaseType, out is_first);
			LuaAPI.lua_getref(L, translator.luaEnv.objMetaRef);
			for (int i = 0; i < 4; i++)
			{
				LuaAPI.lua_pushvalue(L, -5);
			}
			if (baseTypeId == -1)
			{
				LuaAPI.lua_pushnil(L);
			}
			else
			{
				LuaAPI.lua_getref(L, baseTypeId);
			}
			LuaAPI.lua_pushboolean(L, typeof(Delegate).IsAssignableFrom(type));
			LuaAPI.lua_pcall(L, 6, 0, 0);
			LuaAPI.lua_pushvalue(L, OBJ_META_IDX);
			translator.RegisterType(type, LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX));
			LuaAPI.lua_pop(L, 4);
		}

		public static void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator, int class_field_count, int static_getter_count, int static_setter_count)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaAPI.lua_createtable(L, 0, class_field_count + 1);
			LuaAPI.lua_pushvalue(L, -1);
			translator.classRefs[type] = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
			LuaAPI.lua_pushstring(L, "UnderlyingSystemType");
			translator.PushAny(L, type);
			LuaAPI.lua_rawset(L, -3);
			LuaAPI.lua_createtable(L, 0, 3);
			if (creator != null)
			{
				RegisterFunc(L, -1, "__call", creator);
			}
			LuaAPI.lua_createtable(L, 0, static_getter_count);
			LuaAPI.lua_createtable(L, 0, static_setter_count);
		}

		public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
		{
			LuaAPI.lua_getref(L, translator.luaEnv.clsMetaRef);
			for (int i = 0; i < 4; i++)
			{
				LuaAPI.lua_pushvalue(L, -5);
			}
			LuaAPI.lua_pcall(L, 4, 0, 0);
			LuaAPI.lua_pop(L, 4);
		}

		public static void RegisterFunc(IntPtr L, int idx, string name, lua_CSFunction func)
		{
			LuaAPI.lua_pushstring(L, name);
			ObjectTranslatorPool.Instance.Find(L).luaEnv.PushCSFunction(L, func);
			LuaAPI.lua_rawset(L, idx - 2);
		}

		public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
		{
			LuaAPI.lua_pushstring(L, name);
			translator.PushAny(L, obj);
			LuaAPI.lua_rawset(L, idx - 2);
		}

		/// <summary>
		/// Pushes type's class table: its wrapper's, or one made by reflection for a type without a wrapper.
		/// </summary>
		public static void LoadCSTable(IntPtr L, Type type)
		{
			LuaAPI.lua_getref(L, GetClassRef(L, ObjectTranslatorPool.Instance.Find(L), type));
		}

		internal static int GetClassRef(IntPtr L, ObjectTranslator translator, Type type)
		{
			int classRef;
			if (!translator.classRefs.TryGetValue(type, out classRef))
			{
				bool is_first;
				translator.getTypeId(L, type, out is_first);
				if (!translator.classRefs.TryGetValue(type, out classRef))
				{
					BeginClassRegister(type, L, translator.ReflectConstructor(type), 0, 0, 0);
					translator.ReflectClass(L, type);
					EndClassRegister(type, L, translator);
					classRef = translator.classRefs[type];
				}
			}
			return classRef;
		}
	}
}
