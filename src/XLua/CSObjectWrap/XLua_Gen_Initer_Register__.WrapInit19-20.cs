/*
 * Registers Lua binding loaders for types in the CSProto namespace with an xLua ObjectTranslator.
 * Each call pairs a type with the static __Register method of its generated wrap class, which
 * takes a raw Lua state pointer. The two methods share no state and differ only in which types
 * they cover, so the order of calls within or between them does not matter to the shown code.
 */
using System;

using XLua;

namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__
    {
		/// <summary>
		/// Covers twelve types, each handled through the translator argument alone.
		/// </summary>
		static void wrapInit19(LuaEnv luaenv, ObjectTranslator translator)
		{
		    // In xLua, DelayWrapLoader stores the loader keyed by type instead of running it, so
		    // __Register executes only when the translator first needs that type's metatable, and
		    // a second call for the same type replaces the stored loader. The cast turns the
		    // method group into an Action<IntPtr> delegate that matches the loader parameter.
		    translator.DelayWrapLoader(typeof(CSProto.Proto_SpriteHandbookItem), (System.Action<System.IntPtr>)CSProtoProto_SpriteHandbookItemWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_Heartbeat_Req), (System.Action<System.IntPtr>)CSProtoS2C_Msg_Heartbeat_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_LoginAccount_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_LoginAccount_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ChangePsd_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ChangePsd_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ReapGrass_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ReapGrass_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_RefreshOutDoorLogic_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_RefreshOutDoorLogic_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FertilizePlant_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_FertilizePlant_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GrowPlant_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GrowPlant_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FertilizePlant_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_FertilizePlant_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ObtainMail_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ObtainMail_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_BuyMysteryShopGoods_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_BuyMysteryShopGoods_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_HitEgg_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_HitEgg_ReqWrap.__Register);
		}
		
		/// <summary>
		/// Registers eight more types the same way; no type appears twice across the two methods,
		/// so no loader here replaces one from wrapInit19.
		/// </summary>
		static void wrapInit20(LuaEnv luaenv, ObjectTranslator translator)
		{
		    // Request (C2S ..._Req) and reply (S2C ..._Ret) types are handled alike, since only
		    // the Type and its loader are passed.
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetTableInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetTableInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_UseHammerToEgg_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_UseHammerToEgg_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_BuyShopGoods_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_BuyShopGoods_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetIncubatorInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetIncubatorInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_MarkSoundFavoriteOrNot_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_MarkSoundFavoriteOrNot_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_MarkDairyFavoriteOrNot_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_LetOutSprite_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_LetOutSprite_ReqWrap.__Register);
		    // The type name must match its declaration in CSProto exactly, spelling included,
		    // because typeof has to resolve to an existing type for this file to compile.
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ChangeCurrentTiltle_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ChangeCurrentTiltle_ReqWrap.__Register);
		}
    }
}
