#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UIBaseWrap
    {
        #region Lua方法 
        private static LuaCSFunction isSelfActiveFunc;
        private static LuaCSFunction initFunc;
        private static LuaCSFunction openFunc;
        private static LuaCSFunction activeBackgroundFunc;
        private static LuaCSFunction refreshFunc;
        private static LuaCSFunction closeFunc;
        private static LuaCSFunction unInitFunc;
        private static LuaCSFunction spareFunc;
        #endregion

        #region 注册Lua 
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIBase);
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsSelfActive", _m_IsSelfActive);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ActiveBackground", _m_ActiveBackground);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);


            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        #region 初始化Lua的构造函数
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UIBase uiBase = new UIBase();
                    translator.Push(L, uiBase);
                    return 1;
                }
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIBase constructor!");
        }
        #endregion

        #region Lua方法
        #region IsSelfActive
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_IsSelfActive(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIBase uiBase = (UIBase)translator.FastGetCSObj(L, 1);
                bool isActive = uiBase.IsSelfActive();
                LuaAPI.lua_pushboolean(L, isActive);
                return 1;
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }
        #endregion
        #region Init
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_Init(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIBase uiBase = (UIBase)translator.FastGetCSObj(L, 1);
                uiBase.Init();

                return 0;
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }
        #endregion
        #region Open
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_Open(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIBase uiBase = (UIBase)translator.FastGetCSObj(L, 1);
                int nNum = LuaAPI.lua_gettop(L);
                if (nNum == 1)
                {
                    uiBase.Open();
                    return 0;
                }
                else if (nNum >= 1)
                {
                    if (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNONE
                || translator.Assignable<object>(L, 2))
                    {
                        object[] args = translator.GetParams<object>(L, 2);
                        uiBase.Open(args);
                        return 0;
                    }
                }
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIBase.Open!");
        }
        #endregion

        #region ActiveBackground
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_ActiveBackground(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIBase uiBase = (UIBase)translator.FastGetCSObj(L, 1);
                bool active = LuaAPI.lua_toboolean(L, 2);
                uiBase.ActiveBackground(active);

                return 0;
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }
        #endregion
        #region Refresh
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_Refresh(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIBase uiBase = (UIBase)translator.FastGetCSObj(L, 1);
                uiBase.Refresh();

                return 0;
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }
        #endregion
        #region Close
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_Close(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIBase uiBase = (UIBase)translator.FastGetCSObj(L, 1);
                uiBase.Close();

                return 0;
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }
        #endregion
        #region UnInit
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_UnInit(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIBase uiBase = (UIBase)translator.FastGetCSObj(L, 1);
                uiBase.UnInit();

                return 0;
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }
        #endregion

        #endregion
        #endregion
    }

}
