#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UIAdaptiveWrap 
    {
        public static void __Register (RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIAdaptive);
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 8, 1, -1);
            
            Utils.RegisterFunc(L, -3, "Refresh", (LuaCSFunction)_m_Refresh);
            Utils.RegisterFunc(L, -3, "SetAdaptType", (LuaCSFunction)_m_SetAdaptType);
            
            Utils.RegisterFunc(L, -2, "adaptType", (LuaCSFunction)_g_get_adaptType);
            Utils.RegisterFunc(L, -2, "ratio", (LuaCSFunction)_g_get_ratio);
            Utils.RegisterFunc(L, -2, "resolutionRatio", (LuaCSFunction)_g_get_resolutionRatio);
            Utils.RegisterFunc(L, -2, "screenRatio", (LuaCSFunction)_g_get_screenRatio);
            Utils.RegisterFunc(L, -2, "designWidth", (LuaCSFunction)_g_get_designWidth);
            Utils.RegisterFunc(L, -2, "designHeight", (LuaCSFunction)_g_get_designHeight);
            Utils.RegisterFunc(L, -2, "screenWidth", (LuaCSFunction)_g_get_screenWidth);
            Utils.RegisterFunc(L, -2, "screenHeight", (LuaCSFunction)_g_get_screenHeight);
            Utils.RegisterFunc(L, -1, "adaptType", (LuaCSFunction)_s_set_adaptType);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 5, 0, 0);
			Utils.RegisterFunc(L, -4, "Adjust", (LuaCSFunction)_m_Adjust_xlua_st_);
			
			Utils.RegisterObject(L, translator, -4, "HorizonLayout", UIAdaptive.HorizonLayout);
			Utils.RegisterObject(L, translator, -4, "VerticalLayout", UIAdaptive.VerticalLayout);
			Utils.RegisterObject(L, translator, -4, "FullLayout", UIAdaptive.FullLayout);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        
        [MonoPInvokeCallback(typeof (LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
					UIAdaptive xlua_csobj_instance = new UIAdaptive();
                    translator.Push(L, xlua_csobj_instance);
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception xlua_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to UIAdaptive constructor!");
            
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Refresh(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIAdaptive xlua_csobj_obj = (UIAdaptive)translator.FastGetCSObj(L, 1);
                
                xlua_csobj_obj.Refresh(  );
                
                return 0;
            }
            catch(System.Exception xlua_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetAdaptType(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIAdaptive xlua_csobj_obj = (UIAdaptive)translator.FastGetCSObj(L, 1);
                
                AdaptType _adaptType;translator.Get(L, 2, out _adaptType);
                xlua_csobj_obj.SetAdaptType( _adaptType );
                
                return 0;
            }
            catch(System.Exception xlua_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
        }
        
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Adjust_xlua_st_(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                
                UnityEngine.Transform _trans = (UnityEngine.Transform)translator.GetObject(L, 1, typeof(UnityEngine.Transform));
                int _arg1 = LuaAPI.xlua_tointeger(L, 2);
                int _arg2 = LuaAPI.xlua_tointeger(L, 3);
                int _arg3 = LuaAPI.xlua_tointeger(L, 4);
                int _arg4 = LuaAPI.xlua_tointeger(L, 5);
                UIAdaptive.Adjust( _trans, _arg1, _arg2, _arg3, _arg4 );
                
                return 0;
            }
            catch(System.Exception xlua_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_adaptType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIAdaptive xlua_csobj_obj = (UIAdaptive)translator.FastGetCSObj(L, 1);
                translator.PushAdaptType(L, xlua_csobj_obj.adaptType);
            } catch(System.Exception xlua_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ratio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIAdaptive xlua_csobj_obj = (UIAdaptive)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, xlua_csobj_obj.ratio);
            } catch(System.Exception xlua_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_resolutionRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIAdaptive xlua_csobj_obj = (UIAdaptive)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, xlua_csobj_obj.resolutionRatio);
            } catch(System.Exception xlua_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_screenRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIAdaptive xlua_csobj_obj = (UIAdaptive)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, xlua_csobj_obj.screenRatio);
            } catch(System.Exception xlua_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_designWidth(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIAdaptive xlua_csobj_obj = (UIAdaptive)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, xlua_csobj_obj.designWidth);
            } catch(System.Exception xlua_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_designHeight(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIAdaptive xlua_csobj_obj = (UIAdaptive)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, xlua_csobj_obj.designHeight);
            } catch(System.Exception xlua_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_screenWidth(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIAdaptive xlua_csobj_obj = (UIAdaptive)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, xlua_csobj_obj.screenWidth);
            } catch(System.Exception xlua_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_screenHeight(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIAdaptive xlua_csobj_obj = (UIAdaptive)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, xlua_csobj_obj.screenHeight);
            } catch(System.Exception xlua_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_adaptType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIAdaptive xlua_csobj_obj = (UIAdaptive)translator.FastGetCSObj(L, 1);
                AdaptType  xlua_cval_adaptType;translator.Get(L, 2, out xlua_cval_adaptType);
                xlua_csobj_obj.adaptType = xlua_cval_adaptType;
            } catch(System.Exception xlua_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + xlua_e);
            }
            return 0;
        }
    }
}
