/*
 * Lets Lua call the static helpers CsvFileHelper.Read and CsvFileHelper.Parse2Config, and
 * construct a CsvFileHelper with no arguments. Each static callback reads its string arguments
 * from fixed stack slots, calls the C# method, and pushes the returned configItem through the
 * ObjectTranslator as the one result. No instance members are registered. Exceptions thrown by the
 * helpers are caught and raised in Lua as errors with the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CsvFileHelperWrap 
    {
        public CsvFileHelperWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CsvFileHelper);
            Utils.BeginObjectRegister(type, L, c, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(type, L, c, null, null, 
			    null, null, null);

            // The class-level count is 3 here, against 1 in wrappers that register only a
            // constructor, alongside the two static functions added at slot -4.
            Utils.BeginClassRegister(type, L, CsvFileHelperWrap.__CreateInstance, 3, 0, 0);
            // Registering at slot -4 puts Read directly on the class table, so Lua calls it as
            // CsvFileHelper.Read(path).
            Utils.RegisterFunc(L, -4, "Read", _m_Read_xlua_st_);
            Utils.RegisterFunc(L, -4, "Parse2Config", _m_Parse2Config_xlua_st_);
			
            
			
			Utils.EndClassRegister(type, L, c);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        { 
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CsvFileHelper cSObj = new CsvFileHelper();
					c.Push(L, cSObj);
					return 1;
				}
				
			}
			catch(System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			} 
            return LuaAPI.luaL_error(L, "invalid arguments to CsvFileHelper constructor!");
            
        }
        
		
        
		
        
        
        
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Read_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                // The path is taken from slot 1, so the call must use a dot.
                // CsvFileHelper:Read(path) would put the class table in slot 1 instead of the
                // path.
                string _AssetPath = LuaAPI.lua_tostring(L, 1);
                
                    configItem gen_ret = CsvFileHelper.Read( _AssetPath );
                    c.Push(L, gen_ret);
                    return 1;
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Parse2Config_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                string _path = LuaAPI.lua_tostring(L, 1);
                // Slot 2 holds the text to parse, so Lua passes the path first and the text
                // second, as in CsvFileHelper.Parse2Config(path, text).
                string _text = LuaAPI.lua_tostring(L, 2);
                
                    configItem gen_ret = CsvFileHelper.Parse2Config( _path, _text );
                    // Whatever configItem Parse2Config returns goes back to Lua unchanged as one
                    // result.
                    c.Push(L, gen_ret);
                    return 1;
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
