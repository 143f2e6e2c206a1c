/*
 * Forwards calls from C# delegates into a Lua function, converting arguments into Lua values and
 * results back into C# values. Every method takes luaEnv.luaEnvLock, gets a base stack index from
 * pcall_prepare using errorFuncRef and luaReference, pushes its parameters in declaration order,
 * and runs PCall with the pushed count and the number of results it will read. Results are read at
 * offsets from that base index, and lua_settop then cuts the stack back to just below the base.
 * All methods share luaEnv's single raw state and ObjectTranslator, so each of them keeps this
 * sequence inside the lock. Integers, floats and booleans are pushed with LuaAPI calls; object
 * parameters go through PushAny, and enums and game types go through translator pushers.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the Lua function with no arguments and one expected result, then converts that
        /// result with GetObject for the List&lt;PlantUnlockLevel&gt; type and casts it. Many later
        /// methods use this same shape and differ only in the target type.
        /// </summary>
        public System.Collections.Generic.List<PlantUnlockLevel> __Gen_Delegate_Imp1189()
        {
            // The lock spans push, call, read and stack reset, so no other thread holding the same
            // luaEnvLock can change the shared stack between those steps. C#'s lock statement
            // releases it even if a call inside throws.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // This index anchors every later stack position in the method: result n is read at
                // __gen_error + n, and the stack is cut to __gen_error - 1 at the end.
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                // Zero pushed arguments and one requested result; these two counts have to agree
                // with the pushes above and the reads below, or the offsets used afterwards point
                // at the wrong slots.
                PCall(L, 0, 1, __gen_error);
                // The result is read before lua_settop, because the reset discards this slot.
                System.Collections.Generic.List<PlantUnlockLevel> __gen_ret = (System.Collections.Generic.List<PlantUnlockLevel>)translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Generic.List<PlantUnlockLevel>));
                // Worked example: if __gen_error is 5, the result sat at 6, and settop(4) drops
                // slots 5 and 6, leaving nothing from this call on the stack.
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Carries ref parameters through Lua: p0, p1 and p2 become the first, second and third Lua
        /// arguments. The two results then overwrite p1 and p2 in that order, so the Lua function
        /// answers with the new status first and the new level second.
        /// </summary>
        public void __Gen_Delegate_Imp1190(int p0, ref PlantStatus p1, ref PlantLevel p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                // PlantStatus and PlantLevel are pushed with dedicated translator methods rather
                // than the general Push used for other enum-like types further down.
                translator.PushPlantStatus(L, p1);
                translator.PushPlantLevel(L, p2);
                
                PCall(L, 3, 2, __gen_error);
                // The first result replaces p1 and the second replaces p2. After the call, the
                // caller sees whatever Lua returned, not the values it passed in.
                translator.Get(L, __gen_error + 1, out p1);
                translator.Get(L, __gen_error + 2, out p2);
                LuaAPI.lua_settop(L, __gen_error-1);
            }
        }
        
        /// <summary>
        /// Passes one integer and converts the single result to PlantUnlockLevel through GetObject
        /// and a cast.
        /// </summary>
        public PlantUnlockLevel __Gen_Delegate_Imp1191(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                PlantUnlockLevel __gen_ret = (PlantUnlockLevel)translator.GetObject(L, __gen_error + 1, typeof(PlantUnlockLevel));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the no-argument list call above, but the single result is converted to
        /// cfg_Share.
        /// </summary>
        public cfg_Share __Gen_Delegate_Imp1192()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, __gen_error);
                cfg_Share __gen_ret = (cfg_Share)translator.GetObject(L, __gen_error + 1, typeof(cfg_Share));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and converts the one result to a List&lt;GoodsItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<GoodsItem> __Gen_Delegate_Imp1193()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, __gen_error);
                System.Collections.Generic.List<GoodsItem> __gen_ret = (System.Collections.Generic.List<GoodsItem>)translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Generic.List<GoodsItem>));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Works like the no-argument GoodsItem list call, but first passes a ShopKind, which is
        /// pushed with the translator's dedicated ShopKind pusher.
        /// </summary>
        public System.Collections.Generic.List<GoodsItem> __Gen_Delegate_Imp1194(ShopKind p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushShopKind(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                System.Collections.Generic.List<GoodsItem> __gen_ret = (System.Collections.Generic.List<GoodsItem>)translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Generic.List<GoodsItem>));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Reads two results: result 1 becomes the return value and result 2 becomes the new p1.
        /// Example: called with p0 = 4 and p1 = 10, a Lua function returning 7 and 3 makes this
        /// method return 7 and leave p1 at 3.
        /// </summary>
        public int __Gen_Delegate_Imp1195(int p0, ref int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                // No translator is fetched here, since only integers cross the boundary and LuaAPI
                // handles them directly.
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 2, __gen_error);
                // p1 is read before the return value. The order between these two reads does not
                // matter, because both slots stay valid until lua_settop runs.
                p1 = LuaAPI.xlua_tointeger(L, __gen_error + 2);
                
                int __gen_ret = LuaAPI.xlua_tointeger(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts the single result with the typed Get overload into an out variable, instead of
        /// using GetObject plus a cast.
        /// </summary>
        public SignState __Gen_Delegate_Imp1196()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, __gen_error);
                SignState __gen_ret;translator.Get(L, __gen_error + 1, out __gen_ret);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an integer and converts the single result to SoundItem through GetObject and a
        /// cast.
        /// </summary>
        public SoundItem __Gen_Delegate_Imp1197(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                SoundItem __gen_ret = (SoundItem)translator.GetObject(L, __gen_error + 1, typeof(SoundItem));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes a SoundType with its dedicated pusher and converts the one result to a
        /// List&lt;SoundItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<SoundItem> __Gen_Delegate_Imp1198(SoundType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushSoundType(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                System.Collections.Generic.List<SoundItem> __gen_ret = (System.Collections.Generic.List<SoundItem>)translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Generic.List<SoundItem>));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an integer and converts the single result to UnityEngine.AudioSource. The cast
        /// throws if GetObject yields an object of some other type.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp1199(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.AudioSource));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes a SoundType and reads the single result as an integer with xlua_tointeger at the
        /// first result slot.
        /// </summary>
        public int __Gen_Delegate_Imp1200(SoundType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushSoundType(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                int __gen_ret = LuaAPI.xlua_tointeger(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Lua receives the SoundType as its first argument and the integer as its second, matching
        /// the parameter order. The one result becomes a SoundItem.
        /// </summary>
        public SoundItem __Gen_Delegate_Imp1201(SoundType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushSoundType(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, __gen_error);
                SoundItem __gen_ret = (SoundItem)translator.GetObject(L, __gen_error + 1, typeof(SoundItem));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Goes the other way from the SoundType-to-int call: an integer goes in and the single
        /// result is read back as SoundType through the typed Get overload.
        /// </summary>
        public SoundType __Gen_Delegate_Imp1202(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                SoundType __gen_ret;translator.Get(L, __gen_error + 1, out __gen_ret);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and converts the one result to a List&lt;SpecialtyItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<SpecialtyItem> __Gen_Delegate_Imp1203()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, __gen_error);
                System.Collections.Generic.List<SpecialtyItem> __gen_ret = (System.Collections.Generic.List<SpecialtyItem>)translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Generic.List<SpecialtyItem>));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and converts the one result to a List&lt;SpriteCompoundItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<SpriteCompoundItem> __Gen_Delegate_Imp1204()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, __gen_error);
                System.Collections.Generic.List<SpriteCompoundItem> __gen_ret = (System.Collections.Generic.List<SpriteCompoundItem>)translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Generic.List<SpriteCompoundItem>));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one integer and converts the single result to SpriteCompoundItem.
        /// </summary>
        public SpriteCompoundItem __Gen_Delegate_Imp1205(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                SpriteCompoundItem __gen_ret = (SpriteCompoundItem)translator.GetObject(L, __gen_error + 1, typeof(SpriteCompoundItem));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two integers are pushed p0 first, so Lua sees p0 as argument 1 and p1 as argument 2. The
        /// single result becomes a SpriteCompoundItem.
        /// </summary>
        public SpriteCompoundItem __Gen_Delegate_Imp1206(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, __gen_error);
                SpriteCompoundItem __gen_ret = (SpriteCompoundItem)translator.GetObject(L, __gen_error + 1, typeof(SpriteCompoundItem));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The bool goes over as a Lua boolean through lua_pushboolean. The one result is converted
        /// to a List&lt;SpriteEnegyItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<SpriteEnegyItem> __Gen_Delegate_Imp1207(bool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_pushboolean(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                System.Collections.Generic.List<SpriteEnegyItem> __gen_ret = (System.Collections.Generic.List<SpriteEnegyItem>)translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Generic.List<SpriteEnegyItem>));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and converts the single result to SpriteData.
        /// </summary>
        public SpriteData __Gen_Delegate_Imp1208()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, __gen_error);
                SpriteData __gen_ret = (SpriteData)translator.GetObject(L, __gen_error + 1, typeof(SpriteData));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and converts the single result to StatisticsData.
        /// </summary>
        public StatisticsData __Gen_Delegate_Imp1209()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, __gen_error);
                StatisticsData __gen_ret = (StatisticsData)translator.GetObject(L, __gen_error + 1, typeof(StatisticsData));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and converts the one result to a List&lt;TitleItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<TitleItem> __Gen_Delegate_Imp1210()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, __gen_error);
                System.Collections.Generic.List<TitleItem> __gen_ret = (System.Collections.Generic.List<TitleItem>)translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Generic.List<TitleItem>));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and converts the one result to a single TitleItem rather than a list.
        /// </summary>
        public TitleItem __Gen_Delegate_Imp1211()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, __gen_error);
                TitleItem __gen_ret = (TitleItem)translator.GetObject(L, __gen_error + 1, typeof(TitleItem));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes three arguments: the object through PushAny, which chooses its Lua form from the
        /// runtime value; the integer directly; and the PlatformType through the general translator
        /// Push. No results are requested.
        /// </summary>
        public void __Gen_Delegate_Imp1212(object p0, int p1, cn.sharesdk.unity3d.PlatformType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                
                // With zero results there is nothing to read, but lua_settop is still needed to
                // cut the stack back below __gen_error.
                PCall(L, 3, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error-1);
            }
        }
        
        /// <summary>
        /// Pushes an object and a PlatformType and requests no results.
        /// </summary>
        public void __Gen_Delegate_Imp1213(object p0, cn.sharesdk.unity3d.PlatformType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error-1);
            }
        }
        
        /// <summary>
        /// Reads the single result with lua_toboolean. Under Lua's truthiness rule, every value
        /// other than false and nil gives true, so a number or table returned from Lua also comes
        /// back as true.
        /// </summary>
        public bool __Gen_Delegate_Imp1214(object p0, cn.sharesdk.unity3d.PlatformType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 1, __gen_error);
                bool __gen_ret = LuaAPI.lua_toboolean(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes four arguments in order: object, integer, PlatformType, object. No result is
        /// requested.
        /// </summary>
        public void __Gen_Delegate_Imp1215(object p0, int p1, cn.sharesdk.unity3d.PlatformType p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                
                PCall(L, 4, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error-1);
            }
        }
        
        /// <summary>
        /// Pushes five arguments with two trailing integers after the PlatformType. Nothing is read
        /// back.
        /// </summary>
        public void __Gen_Delegate_Imp1216(object p0, int p1, cn.sharesdk.unity3d.PlatformType p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                PCall(L, 5, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error-1);
            }
        }
        
        /// <summary>
        /// Pushes an object and a PlatformType and converts the single result to
        /// System.Collections.Hashtable through GetObject and a cast.
        /// </summary>
        public System.Collections.Hashtable __Gen_Delegate_Imp1217(object p0, cn.sharesdk.unity3d.PlatformType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 1, __gen_error);
                System.Collections.Hashtable __gen_ret = (System.Collections.Hashtable)translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Hashtable));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes five arguments, ending with two objects that each go through PushAny. No result
        /// is requested.
        /// </summary>
        public void __Gen_Delegate_Imp1218(object p0, int p1, cn.sharesdk.unity3d.PlatformType p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                PCall(L, 5, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error-1);
            }
        }
        
        /// <summary>
        /// Seven arguments with no PlatformType: object, integer, three objects, then two integers.
        /// The PCall count of 7 matches these pushes exactly.
        /// </summary>
        public void __Gen_Delegate_Imp1219(object p0, int p1, object p2, object p3, object p4, int p5, int p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                LuaAPI.xlua_pushinteger(L, p6);
                
                PCall(L, 7, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error-1);
            }
        }
        
        /// <summary>
        /// Pushes three arguments, object, PlatformType and object, and requests no results.
        /// </summary>
        public void __Gen_Delegate_Imp1220(object p0, cn.sharesdk.unity3d.PlatformType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                PCall(L, 3, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error-1);
            }
        }
        
        /// <summary>
        /// Passes a single object and converts the one result to a Hashtable.
        /// </summary>
        public System.Collections.Hashtable __Gen_Delegate_Imp1221(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                System.Collections.Hashtable __gen_ret = (System.Collections.Hashtable)translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Hashtable));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes five arguments in order: object, integer, PlatformType, integer, object. Nothing
        /// is read back.
        /// </summary>
        public void __Gen_Delegate_Imp1222(object p0, int p1, cn.sharesdk.unity3d.PlatformType p2, int p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                
                PCall(L, 5, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error-1);
            }
        }
        
        /// <summary>
        /// Pushes four arguments in order: object, integer, PlatformType, integer. No results are
        /// requested.
        /// </summary>
        public void __Gen_Delegate_Imp1223(object p0, int p1, cn.sharesdk.unity3d.PlatformType p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error-1);
            }
        }
        
        /// <summary>
        /// Pushes an object and a PlatformType and reads the single result as an integer.
        /// </summary>
        public int __Gen_Delegate_Imp1224(object p0, cn.sharesdk.unity3d.PlatformType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 1, __gen_error);
                int __gen_ret = LuaAPI.xlua_tointeger(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes object, PlatformType and object, and reads one integer result from __gen_error +
        /// 1.
        /// </summary>
        public int __Gen_Delegate_Imp1225(object p0, cn.sharesdk.unity3d.PlatformType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                PCall(L, 3, 1, __gen_error);
                int __gen_ret = LuaAPI.xlua_tointeger(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes three objects, each through PushAny, and reads a single integer result.
        /// </summary>
        public int __Gen_Delegate_Imp1226(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                PCall(L, 3, 1, __gen_error);
                int __gen_ret = LuaAPI.xlua_tointeger(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes three objects followed by two integers, five arguments in all, and returns the
        /// single integer result.
        /// </summary>
        public int __Gen_Delegate_Imp1227(object p0, object p1, object p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                PCall(L, 5, 1, __gen_error);
                int __gen_ret = LuaAPI.xlua_tointeger(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes four arguments, object, PlatformType, object, object, and returns one integer
        /// result.
        /// </summary>
        public int __Gen_Delegate_Imp1228(object p0, cn.sharesdk.unity3d.PlatformType p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                PCall(L, 4, 1, __gen_error);
                int __gen_ret = LuaAPI.xlua_tointeger(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes four objects followed by two integers, six arguments in all, and reads one
        /// integer result.
        /// </summary>
        public int __Gen_Delegate_Imp1229(object p0, object p1, object p2, object p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                
                PCall(L, 6, 1, __gen_error);
                int __gen_ret = LuaAPI.xlua_tointeger(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes an object, a PlatformType and two integers, and returns the single integer
        /// result.
        /// </summary>
        public int __Gen_Delegate_Imp1230(object p0, cn.sharesdk.unity3d.PlatformType p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 1, __gen_error);
                int __gen_ret = LuaAPI.xlua_tointeger(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and converts the one result to Spine.ExposedList&lt;Spine.Timeline&gt;
        /// through GetObject and a cast.
        /// </summary>
        public Spine.ExposedList<Spine.Timeline> __Gen_Delegate_Imp1231(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                Spine.ExposedList<Spine.Timeline> __gen_ret = (Spine.ExposedList<Spine.Timeline>)translator.GetObject(L, __gen_error + 1, typeof(Spine.ExposedList<Spine.Timeline>));
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the most parameters in this group: nine arguments pushed in exact parameter order,
        /// with no result requested. Floats go through lua_pushnumber, the bool through
        /// lua_pushboolean, objects through PushAny, and the two Spine enums through the general
        /// Push.
        /// </summary>
        public void __Gen_Delegate_Imp1232(object p0, object p1, float p2, float p3, bool p4, object p5, float p6, Spine.MixPose p7, Spine.MixDirection p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // C# float values are pushed as Lua numbers. p2, p3 and p6 all take this route.
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                translator.PushAny(L, p5);
                LuaAPI.lua_pushnumber(L, p6);
                translator.Push(L, p7);
                translator.Push(L, p8);
                
                // The 9 passed here is the total of the nine pushes above; adding or removing a
                // parameter means changing this count as well.
                PCall(L, 9, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error-1);
            }
        }
        
        /// <summary>
        /// Pushes an object, a float as a Lua number, and an integer, in that order, and reads one
        /// integer result.
        /// </summary>
        public int __Gen_Delegate_Imp1233(object p0, float p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                PCall(L, 3, 1, __gen_error);
                // The integer is read from the first result slot before lua_settop discards it.
                int __gen_ret = LuaAPI.xlua_tointeger(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error-1);
                return __gen_ret;
            }
        }
        
    }
}
