/*
 * Exposes Spine.Unity.EventDataReferenceAsset to Lua through xLua. __Register builds the
 * instance-side table with the Initialize method and the read-only EventData getter, then the
 * class-side table whose constructor is __CreateInstance. Each callback looks up the
 * ObjectTranslator for the Lua state, takes the C# object from stack slot 1, and turns a thrown C#
 * exception into a Lua error.
 */
using System;
using XLua;
using Spine.Unity;


namespace XLua.CSObjectWrap
{
    public class SpineUnityEventDataReferenceAssetWrap
    {
        
		public SpineUnityEventDataReferenceAssetWrap()
		{
		}
        
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Spine.Unity.EventDataReferenceAsset);
			// The counts sized here match the registrations below: one method, one getter and no
			// setters.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 0, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EventData", _g_get_EventData);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only the class table itself may be on the stack, so the constructor takes no
				// arguments; a call with one argument gives a top of 2 and falls through to the
				// error below.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					Spine.Unity.EventDataReferenceAsset gen_ret = new Spine.Unity.EventDataReferenceAsset();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Spine.Unity.EventDataReferenceAsset constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Initialize(System.IntPtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // Slot 1 is the receiver of a colon call such as obj:Initialize().
                Spine.Unity.EventDataReferenceAsset gen_to_be_invoked = (Spine.Unity.EventDataReferenceAsset)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    gen_to_be_invoked.Initialize(  );
                    
                    
                    
                    // Initialize returns nothing, so no values are left for Lua.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EventData(System.IntPtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Spine.Unity.EventDataReferenceAsset gen_to_be_invoked = (Spine.Unity.EventDataReferenceAsset)translator.FastGetCSObj(L, 1);
                // The pushed EventData is the single value reported by the return below.
                translator.Push(L, gen_to_be_invoked.EventData);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
