/*
 * Makes the SceneType enum usable from Lua via xLua. __Register publishes every named SceneType
 * value as a static field on the Lua-side class table and adds a __CastFrom function. __CastFrom
 * converts either an integer or a matching name string into a SceneType, which it pushes as its
 * single result. Both methods resolve the ObjectTranslator from the Lua state pointer they
 * receive, so __CastFrom works only in a state where __Register has already run.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SceneTypeWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero instance members and null handler tables are registered, because SceneType
			// values are plain enum values with no wrapped instance API.
			Utils.BeginObjectRegister(typeof(SceneType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SceneType), L, translator, null, null, null, null, null);
			// 28 is the 27 SceneType constants registered below plus the __CastFrom function, and
			// the trailing zeros declare no static getters or setters.
			Utils.BeginClassRegister(typeof(SceneType), L, null, 28, 0, 0);
			// The -4 slot is the class table that BeginClassRegister leaves on the stack, so each
			// call adds one key, taken from the C# member name, holding the boxed enum value.
			Utils.RegisterObject(L, translator, -4, "None", SceneType.None);
			Utils.RegisterObject(L, translator, -4, "LoadingScene", SceneType.LoadingScene);
			Utils.RegisterObject(L, translator, -4, "DiaryScene", SceneType.DiaryScene);
			Utils.RegisterObject(L, translator, -4, "IndoorScene", SceneType.IndoorScene);
			Utils.RegisterObject(L, translator, -4, "LotteryScene", SceneType.LotteryScene);
			Utils.RegisterObject(L, translator, -4, "OutdoorScene", SceneType.OutdoorScene);
			Utils.RegisterObject(L, translator, -4, "PhotoScene", SceneType.PhotoScene);
			Utils.RegisterObject(L, translator, -4, "RecordScene", SceneType.RecordScene);
			Utils.RegisterObject(L, translator, -4, "ShopScene", SceneType.ShopScene);
			Utils.RegisterObject(L, translator, -4, "SoundScene", SceneType.SoundScene);
			Utils.RegisterObject(L, translator, -4, "HealthGameScene", SceneType.HealthGameScene);
			Utils.RegisterObject(L, translator, -4, "SpriteScene", SceneType.SpriteScene);
			Utils.RegisterObject(L, translator, -4, "PokedexScene", SceneType.PokedexScene);
			Utils.RegisterObject(L, translator, -4, "IncubatorScene", SceneType.IncubatorScene);
			Utils.RegisterObject(L, translator, -4, "FriendDetailScene", SceneType.FriendDetailScene);
			Utils.RegisterObject(L, translator, -4, "FriendChatScene", SceneType.FriendChatScene);
			Utils.RegisterObject(L, translator, -4, "GuideScene", SceneType.GuideScene);
			Utils.RegisterObject(L, translator, -4, "SpriteCompoundScene", SceneType.SpriteCompoundScene);
			Utils.RegisterObject(L, translator, -4, "LogoScene", SceneType.LogoScene);
			Utils.RegisterObject(L, translator, -4, "LoginScene", SceneType.LoginScene);
			Utils.RegisterObject(L, translator, -4, "BlastBallScene", SceneType.BlastBallScene);
			Utils.RegisterObject(L, translator, -4, "WebViewScene", SceneType.WebViewScene);
			Utils.RegisterObject(L, translator, -4, "AchieveScene", SceneType.AchieveScene);
			Utils.RegisterObject(L, translator, -4, "FriendLettersScene", SceneType.FriendLettersScene);
			Utils.RegisterObject(L, translator, -4, "FetterScene", SceneType.FetterScene);
			Utils.RegisterObject(L, translator, -4, "FetterDetailScene", SceneType.FetterDetailScene);
			// Any member added to SceneType needs its own line in this list and a branch in
			// __CastFrom, or Lua cannot reach it by name; the 28 above is kept equal to the entry
			// count.
			Utils.RegisterObject(L, translator, -4, "FetterWriteScene", SceneType.FetterWriteScene);
			// __CastFrom is stored on the class table next to the constants, so Lua code can
			// convert raw values without naming a member.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			// Closing the registration must follow every entry, matching the earlier
			// BeginClassRegister call.
			Utils.EndClassRegister(typeof(SceneType), L, translator);
		}

		
		/// <summary>
		/// Needed so native Lua can call this static method as a callback in ahead-of-time compiled
		/// builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __CastFrom(RealStatePtr L)
		{
			
            // The static callback holds no translator of its own, so it looks one up from L on
            // every call.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only the first argument decides the result, and anything after it is ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Integers are converted by a plain enum cast with no check against the defined
				// names, so (SceneType)5 is pushed for 5 whether or not a member has that value.
				translator.PushSceneType(L, (SceneType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				
				// Strings are tested against each member name in declaration order, so
				// "FetterWriteScene" makes 27 comparisons before matching and a name absent from
				// the chain falls through to the error below.
				if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSceneType(L, SceneType.None);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LoadingScene"))
				{
					translator.PushSceneType(L, SceneType.LoadingScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DiaryScene"))
				{
					translator.PushSceneType(L, SceneType.DiaryScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "IndoorScene"))
				{
					translator.PushSceneType(L, SceneType.IndoorScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LotteryScene"))
				{
					translator.PushSceneType(L, SceneType.LotteryScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "OutdoorScene"))
				{
					translator.PushSceneType(L, SceneType.OutdoorScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PhotoScene"))
				{
					translator.PushSceneType(L, SceneType.PhotoScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "RecordScene"))
				{
					translator.PushSceneType(L, SceneType.RecordScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ShopScene"))
				{
					translator.PushSceneType(L, SceneType.ShopScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SoundScene"))
				{
					translator.PushSceneType(L, SceneType.SoundScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "HealthGameScene"))
				{
					translator.PushSceneType(L, SceneType.HealthGameScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SpriteScene"))
				{
					translator.PushSceneType(L, SceneType.SpriteScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PokedexScene"))
				{
					translator.PushSceneType(L, SceneType.PokedexScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "IncubatorScene"))
				{
					translator.PushSceneType(L, SceneType.IncubatorScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FriendDetailScene"))
				{
					translator.PushSceneType(L, SceneType.FriendDetailScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FriendChatScene"))
				{
					translator.PushSceneType(L, SceneType.FriendChatScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GuideScene"))
				{
					translator.PushSceneType(L, SceneType.GuideScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SpriteCompoundScene"))
				{
					translator.PushSceneType(L, SceneType.SpriteCompoundScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LogoScene"))
				{
					translator.PushSceneType(L, SceneType.LogoScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LoginScene"))
				{
					translator.PushSceneType(L, SceneType.LoginScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BlastBallScene"))
				{
					translator.PushSceneType(L, SceneType.BlastBallScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "WebViewScene"))
				{
					translator.PushSceneType(L, SceneType.WebViewScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "AchieveScene"))
				{
					translator.PushSceneType(L, SceneType.AchieveScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FriendLettersScene"))
				{
					translator.PushSceneType(L, SceneType.FriendLettersScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FetterScene"))
				{
					translator.PushSceneType(L, SceneType.FetterScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FetterDetailScene"))
				{
					translator.PushSceneType(L, SceneType.FetterDetailScene);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FetterWriteScene"))
				{
					translator.PushSceneType(L, SceneType.FetterWriteScene);
				}
				else
				{
					// luaL_error raises a Lua error instead of returning, so this return value is
					// never seen by Lua.
					return LuaAPI.luaL_error(L, "invalid string for SceneType!");
				}
			}
			else
			{
				// Tables, booleans, nil and every other non-number, non-string argument end here
				// with a Lua error naming the received type.
				return LuaAPI.luaL_error(L, "invalid lua type for SceneType! Expect number or string, got + " + lua_type);
			}
            // One result, the SceneType pushed above, is reported to Lua.
            return 1;
        }
	}
}
