#if XLUA_GENERAL || (!UNITY_5_3_OR_NEWER || UNITY_WSA || UNITY_WSA_10_0 || UNITY_WP8 || UNITY_WP8_1)
#define XLUA_GENERAL
#endif
#pragma warning disable 618
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
    {
		public void __Gen_Delegate_Imp1443(object p0, object p1, bool p2, bool p3, bool p4)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        LuaAPI.lua_pushboolean(L_, p2);
		        LuaAPI.lua_pushboolean(L_, p3);
		        LuaAPI.lua_pushboolean(L_, p4);
		        
		        
		        PCall(L_, 5, 0, __gen_error);
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		    }
		}
		
		public Spine.Attachment __Gen_Delegate_Imp1444(object p0, bool p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        LuaAPI.lua_pushboolean(L_, p1);
		        
		        
		        PCall(L_, 2, 1, __gen_error);
		        Spine.Attachment __gen_ret = (Spine.Attachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.Attachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.RegionAttachment __Gen_Delegate_Imp1445(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        Spine.RegionAttachment __gen_ret = (Spine.RegionAttachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.RegionAttachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.ClippingAttachment __Gen_Delegate_Imp1446(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        Spine.ClippingAttachment __gen_ret = (Spine.ClippingAttachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.ClippingAttachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.PointAttachment __Gen_Delegate_Imp1447(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        Spine.PointAttachment __gen_ret = (Spine.PointAttachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.PointAttachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.BoundingBoxAttachment __Gen_Delegate_Imp1448(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        Spine.BoundingBoxAttachment __gen_ret = (Spine.BoundingBoxAttachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.BoundingBoxAttachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.MeshAttachment __Gen_Delegate_Imp1449(object p0, bool p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        LuaAPI.lua_pushboolean(L_, p1);
		        
		        
		        PCall(L_, 2, 1, __gen_error);
		        Spine.MeshAttachment __gen_ret = (Spine.MeshAttachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.MeshAttachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.PathAttachment __Gen_Delegate_Imp1450(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        Spine.PathAttachment __gen_ret = (Spine.PathAttachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.PathAttachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.MeshAttachment __Gen_Delegate_Imp1451(object p0, object p1, object p2, bool p3, bool p4)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        __gen_translator.PushAny(L_, p2);
		        LuaAPI.lua_pushboolean(L_, p3);
		        LuaAPI.lua_pushboolean(L_, p4);
		        
		        
		        PCall(L_, 5, 1, __gen_error);
		        Spine.MeshAttachment __gen_ret = (Spine.MeshAttachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.MeshAttachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.MeshAttachment __Gen_Delegate_Imp1452(object p0, object p1, object p2, bool p3, object p4)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        __gen_translator.PushAny(L_, p2);
		        LuaAPI.lua_pushboolean(L_, p3);
		        __gen_translator.PushAny(L_, p4);
		        
		        
		        PCall(L_, 5, 1, __gen_error);
		        Spine.MeshAttachment __gen_ret = (Spine.MeshAttachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.MeshAttachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.MeshAttachment __Gen_Delegate_Imp1453(object p0, object p1, object p2, bool p3)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        __gen_translator.PushAny(L_, p2);
		        LuaAPI.lua_pushboolean(L_, p3);
		        
		        
		        PCall(L_, 4, 1, __gen_error);
		        Spine.MeshAttachment __gen_ret = (Spine.MeshAttachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.MeshAttachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.Attachment __Gen_Delegate_Imp1454(object p0, object p1, object p2, bool p3, bool p4, bool p5)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        __gen_translator.PushAny(L_, p2);
		        LuaAPI.lua_pushboolean(L_, p3);
		        LuaAPI.lua_pushboolean(L_, p4);
		        LuaAPI.lua_pushboolean(L_, p5);
		        
		        
		        PCall(L_, 6, 1, __gen_error);
		        Spine.Attachment __gen_ret = (Spine.Attachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.Attachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.Attachment __Gen_Delegate_Imp1455(object p0, object p1, bool p2, bool p3, float p4)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        LuaAPI.lua_pushboolean(L_, p2);
		        LuaAPI.lua_pushboolean(L_, p3);
		        LuaAPI.lua_pushnumber(L_, p4);
		        
		        
		        PCall(L_, 5, 1, __gen_error);
		        Spine.Attachment __gen_ret = (Spine.Attachment)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.Attachment));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.PolygonCollider2D __Gen_Delegate_Imp1456(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        UnityEngine.PolygonCollider2D __gen_ret = (UnityEngine.PolygonCollider2D)__gen_translator.GetObject(L_, __gen_error + 1, typeof(UnityEngine.PolygonCollider2D));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public bool __Gen_Delegate_Imp1457(Spine.Unity.Modules.SkeletonRendererCustomMaterials.SlotMaterialOverride p0, Spine.Unity.Modules.SkeletonRendererCustomMaterials.SlotMaterialOverride p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.Push(L_, p0);
		        __gen_translator.Push(L_, p1);
		        
		        
		        PCall(L_, 2, 1, __gen_error);
		        bool __gen_ret = (bool)LuaAPI.lua_toboolean(L_, __gen_error + 1);
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public bool __Gen_Delegate_Imp1458(Spine.Unity.Modules.SkeletonRendererCustomMaterials.AtlasMaterialOverride p0, Spine.Unity.Modules.SkeletonRendererCustomMaterials.AtlasMaterialOverride p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.Push(L_, p0);
		        __gen_translator.Push(L_, p1);
		        
		        
		        PCall(L_, 2, 1, __gen_error);
		        bool __gen_ret = (bool)LuaAPI.lua_toboolean(L_, __gen_error + 1);
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.Color32 __Gen_Delegate_Imp1459(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        UnityEngine.Color32 __gen_ret;
		        __gen_translator.Get(L_, __gen_error + 1, out __gen_ret);
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public void __Gen_Delegate_Imp1460(object p0, object p1, object p2, UnityEngine.Color32 p3, bool p4, float p5, int p6, int p7)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        __gen_translator.PushAny(L_, p2);
		        __gen_translator.Push(L_, p3);
		        LuaAPI.lua_pushboolean(L_, p4);
		        LuaAPI.lua_pushnumber(L_, p5);
		        LuaAPI.xlua_pushinteger(L_, p6);
		        LuaAPI.xlua_pushinteger(L_, p7);
		        
		        
		        PCall(L_, 8, 0, __gen_error);
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		    }
		}
		
		public UnityEngine.Rigidbody[] __Gen_Delegate_Imp1461(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        UnityEngine.Rigidbody[] __gen_ret = (UnityEngine.Rigidbody[])__gen_translator.GetObject(L_, __gen_error + 1, typeof(UnityEngine.Rigidbody[]));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.Coroutine __Gen_Delegate_Imp1462(object p0, float p1, float p2)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        LuaAPI.lua_pushnumber(L_, p1);
		        LuaAPI.lua_pushnumber(L_, p2);
		        
		        
		        PCall(L_, 3, 1, __gen_error);
		        UnityEngine.Coroutine __gen_ret = (UnityEngine.Coroutine)__gen_translator.GetObject(L_, __gen_error + 1, typeof(UnityEngine.Coroutine));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public System.Collections.IEnumerator __Gen_Delegate_Imp1463(object p0, float p1, float p2)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        LuaAPI.lua_pushnumber(L_, p1);
		        LuaAPI.lua_pushnumber(L_, p2);
		        
		        
		        PCall(L_, 3, 1, __gen_error);
		        System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)__gen_translator.GetObject(L_, __gen_error + 1, typeof(System.Collections.IEnumerator));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.Rigidbody __Gen_Delegate_Imp1464(object p0, object p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        
		        
		        PCall(L_, 2, 1, __gen_error);
		        UnityEngine.Rigidbody __gen_ret = (UnityEngine.Rigidbody)__gen_translator.GetObject(L_, __gen_error + 1, typeof(UnityEngine.Rigidbody));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public System.Collections.Generic.List<UnityEngine.Collider> __Gen_Delegate_Imp1465(object p0, object p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        
		        
		        PCall(L_, 2, 1, __gen_error);
		        System.Collections.Generic.List<UnityEngine.Collider> __gen_ret = (System.Collections.Generic.List<UnityEngine.Collider>)__gen_translator.GetObject(L_, __gen_error + 1, typeof(System.Collections.Generic.List<UnityEngine.Collider>));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.Rigidbody2D[] __Gen_Delegate_Imp1466(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        UnityEngine.Rigidbody2D[] __gen_ret = (UnityEngine.Rigidbody2D[])__gen_translator.GetObject(L_, __gen_error + 1, typeof(UnityEngine.Rigidbody2D[]));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.Rigidbody2D __Gen_Delegate_Imp1467(object p0, object p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        
		        
		        PCall(L_, 2, 1, __gen_error);
		        UnityEngine.Rigidbody2D __gen_ret = (UnityEngine.Rigidbody2D)__gen_translator.GetObject(L_, __gen_error + 1, typeof(UnityEngine.Rigidbody2D));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public System.Collections.Generic.List<UnityEngine.Collider2D> __Gen_Delegate_Imp1468(object p0, object p1, object p2, float p3)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        __gen_translator.PushAny(L_, p2);
		        LuaAPI.lua_pushnumber(L_, p3);
		        
		        
		        PCall(L_, 4, 1, __gen_error);
		        System.Collections.Generic.List<UnityEngine.Collider2D> __gen_ret = (System.Collections.Generic.List<UnityEngine.Collider2D>)__gen_translator.GetObject(L_, __gen_error + 1, typeof(System.Collections.Generic.List<UnityEngine.Collider2D>));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.Vector3 __Gen_Delegate_Imp1469(bool p0, bool p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        LuaAPI.lua_pushboolean(L_, p0);
		        LuaAPI.lua_pushboolean(L_, p1);
		        
		        
		        PCall(L_, 2, 1, __gen_error);
		        UnityEngine.Vector3 __gen_ret;
		        __gen_translator.Get(L_, __gen_error + 1, out __gen_ret);
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.Unity.SkeletonGraphic __Gen_Delegate_Imp1470(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        Spine.Unity.SkeletonGraphic __gen_ret = (Spine.Unity.SkeletonGraphic)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.Unity.SkeletonGraphic));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.Unity.SkeletonGraphic __Gen_Delegate_Imp1471(object p0, object p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        
		        
		        PCall(L_, 2, 1, __gen_error);
		        Spine.Unity.SkeletonGraphic __gen_ret = (Spine.Unity.SkeletonGraphic)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.Unity.SkeletonGraphic));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public void __Gen_Delegate_Imp1472(object p0, UnityEngine.UI.CanvasUpdate p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.Push(L_, p1);
		        
		        
		        PCall(L_, 2, 0, __gen_error);
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		    }
		}
		
		public Spine.Unity.MeshGenerator __Gen_Delegate_Imp1473(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        Spine.Unity.MeshGenerator __gen_ret = (Spine.Unity.MeshGenerator)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.Unity.MeshGenerator));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.Mesh __Gen_Delegate_Imp1474(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        UnityEngine.Mesh __gen_ret = (UnityEngine.Mesh)__gen_translator.GetObject(L_, __gen_error + 1, typeof(UnityEngine.Mesh));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.MeshRenderer __Gen_Delegate_Imp1475(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        UnityEngine.MeshRenderer __gen_ret = (UnityEngine.MeshRenderer)__gen_translator.GetObject(L_, __gen_error + 1, typeof(UnityEngine.MeshRenderer));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.MeshFilter __Gen_Delegate_Imp1476(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        UnityEngine.MeshFilter __gen_ret = (UnityEngine.MeshFilter)__gen_translator.GetObject(L_, __gen_error + 1, typeof(UnityEngine.MeshFilter));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.Unity.Modules.SkeletonPartsRenderer __Gen_Delegate_Imp1477(object p0, object p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        
		        
		        PCall(L_, 2, 1, __gen_error);
		        Spine.Unity.Modules.SkeletonPartsRenderer __gen_ret = (Spine.Unity.Modules.SkeletonPartsRenderer)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.Unity.Modules.SkeletonPartsRenderer));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public Spine.Unity.Modules.SkeletonRenderSeparator __Gen_Delegate_Imp1478(object p0, int p1, int p2, int p3, int p4, bool p5)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        LuaAPI.xlua_pushinteger(L_, p1);
		        LuaAPI.xlua_pushinteger(L_, p2);
		        LuaAPI.xlua_pushinteger(L_, p3);
		        LuaAPI.xlua_pushinteger(L_, p4);
		        LuaAPI.lua_pushboolean(L_, p5);
		        
		        
		        PCall(L_, 6, 1, __gen_error);
		        Spine.Unity.Modules.SkeletonRenderSeparator __gen_ret = (Spine.Unity.Modules.SkeletonRenderSeparator)__gen_translator.GetObject(L_, __gen_error + 1, typeof(Spine.Unity.Modules.SkeletonRenderSeparator));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public System.Collections.Generic.Dictionary<Spine.Unity.Modules.SlotBlendModes.MaterialTexturePair, UnityEngine.Material> __Gen_Delegate_Imp1479()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        
		        PCall(L_, 0, 1, __gen_error);
		        System.Collections.Generic.Dictionary<Spine.Unity.Modules.SlotBlendModes.MaterialTexturePair, UnityEngine.Material> __gen_ret = (System.Collections.Generic.Dictionary<Spine.Unity.Modules.SlotBlendModes.MaterialTexturePair, UnityEngine.Material>)__gen_translator.GetObject(L_, __gen_error + 1, typeof(System.Collections.Generic.Dictionary<Spine.Unity.Modules.SlotBlendModes.MaterialTexturePair, UnityEngine.Material>));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.Material __Gen_Delegate_Imp1480(object p0, object p1)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.PushAny(L_, p1);
		        
		        
		        PCall(L_, 2, 1, __gen_error);
		        UnityEngine.Material __gen_ret = (UnityEngine.Material)__gen_translator.GetObject(L_, __gen_error + 1, typeof(UnityEngine.Material));
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.Timeline.ClipCaps __Gen_Delegate_Imp1481(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        
		        
		        PCall(L_, 1, 1, __gen_error);
		        UnityEngine.Timeline.ClipCaps __gen_ret;
		        __gen_translator.Get(L_, __gen_error + 1, out __gen_ret);
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public UnityEngine.Playables.Playable __Gen_Delegate_Imp1482(object p0, UnityEngine.Playables.PlayableGraph p1, object p2)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.Push(L_, p1);
		        __gen_translator.PushAny(L_, p2);
		        
		        
		        PCall(L_, 3, 1, __gen_error);
		        UnityEngine.Playables.Playable __gen_ret;
		        __gen_translator.Get(L_, __gen_error + 1, out __gen_ret);
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		        return __gen_ret;
		    }
		}
		
		public void __Gen_Delegate_Imp1483(object p0, UnityEngine.Playables.Playable p1, UnityEngine.Playables.FrameData p2, object p3)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.Push(L_, p1);
		        __gen_translator.Push(L_, p2);
		        __gen_translator.PushAny(L_, p3);
		        
		        
		        PCall(L_, 4, 0, __gen_error);
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		    }
		}
		
		public void __Gen_Delegate_Imp1484(object p0, UnityEngine.Playables.Playable p1, object p2)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        System.IntPtr L_ = luaEnv.rawL;
		        int __gen_error = LuaAPI.pcall_prepare(L_, errorFuncRef, luaReference);
		        ObjectTranslator __gen_translator = luaEnv.translator;
		        __gen_translator.PushAny(L_, p0);
		        __gen_translator.Push(L_, p1);
		        __gen_translator.PushAny(L_, p2);
		        
		        
		        PCall(L_, 3, 0, __gen_error);
		        LuaAPI.lua_settop(L_, __gen_error - 1);
		    }
		}
	}
	
}
