/*
 * Links C# types to the Lua binding registration methods of their wrap classes, split into three
 * batches. Each wrapInit method passes the ObjectTranslator a type and its __Register callback
 * through DelayWrapLoader, so the binding is built only when Lua first reaches that type, not when
 * the batch runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using Spine;

namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__
	{
		/// <summary>
		/// Queues loaders for nine types; none of their __Register methods runs here.
		/// </summary>
		static void wrapInit34(LuaEnv luaenv, ObjectTranslator translator)
		{
			translator.DelayWrapLoader(typeof(SpriteStatus), SpriteStatusWrap.__Register);
			translator.DelayWrapLoader(typeof(TimeLineEventType), TimeLineEventTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(CommonUIDef), CommonUIDefWrap.__Register);
			translator.DelayWrapLoader(typeof(MsgDef), MsgDefWrap.__Register);
			translator.DelayWrapLoader(typeof(NetManager), NetManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(SceneType), SceneTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(WindowDef), WindowDefWrap.__Register);
			translator.DelayWrapLoader(typeof(CommentsRlt), CommentsRltWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendPlotChat), FriendPlotChatWrap.__Register);
		}
		
		/// <summary>
		/// Queues loaders for six types, in the same way as the batch above.
		/// </summary>
		static void wrapInit35(LuaEnv luaenv, ObjectTranslator translator)
		{
			translator.DelayWrapLoader(typeof(LanguageType), LanguageTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(AccountInfo), AccountInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(LotteryType), LotteryTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MailModel), MailModelWrap.__Register);
			translator.DelayWrapLoader(typeof(PackageModel), PackageModelWrap.__Register);
			translator.DelayWrapLoader(typeof(TitleModel), TitleModelWrap.__Register);
		}
		
		/// <summary>
		/// Queues loaders for four types from the cn.sharesdk.unity3d namespace. These are written
		/// with fully qualified names, and each wrap class name is that namespace path with its
		/// dots removed.
		/// </summary>
		static void wrapInit36(LuaEnv luaenv, ObjectTranslator translator)
		{
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.GooglePlus), cnsharesdkunity3dGooglePlusWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Instagram), cnsharesdkunity3dInstagramWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Instapaper), cnsharesdkunity3dInstapaperWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.AliSocial), cnsharesdkunity3dAliSocialWrap.__Register);
		}
	}
}
