/*
 * Pairs C# types with the static __Register methods of their Lua wrap classes and hands each pair
 * to an xLua ObjectTranslator through DelayWrapLoader. Each method takes the translator to
 * register into and works only through it. Within each method every type appears once.
 */
using XLua;

namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__
    {
		/// <summary>
		/// Registers deferred loaders for two nested Style types, two pattern types, and the CSV
		/// and DES helper types.
		/// </summary>
		static void wrapInit16(LuaEnv luaenv, ObjectTranslator translator)
		{
			// The key is the nested type itself, while the wrap class name joins the outer and
			// inner names without the dot: UIStretch.Style maps to UIStretchStyleWrap.
			translator.DelayWrapLoader(typeof(UIStretch.Style), UIStretchStyleWrap.__Register);
			
			translator.DelayWrapLoader(typeof(UITextList.Style), UITextListStyleWrap.__Register);
			
			translator.DelayWrapLoader(typeof(Channel), ChannelWrap.__Register);
			
			translator.DelayWrapLoader(typeof(ResPattern), ResPatternWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NetGatePattern), NetGatePatternWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CsvFileHelper), CsvFileHelperWrap.__Register);
			
			translator.DelayWrapLoader(typeof(DesHelper), DesHelperWrap.__Register);
		}
		
		/// <summary>
		/// Covers the cfg_ types, whose wrap classes keep the underscore and just add Wrap, as
		/// cfg_Friend maps to cfg_FriendWrap.
		/// </summary>
		static void wrapInit17(LuaEnv luaenv, ObjectTranslator translator)
		{
			translator.DelayWrapLoader(typeof(cfg_Friend), cfg_FriendWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendPlotChat), cfg_FriendPlotChatWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendTips), cfg_FriendTipsWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_GamePlayTips), cfg_GamePlayTipsWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_GardenerData), cfg_GardenerDataWrap.__Register);
		}
		
		/// <summary>
		/// Covers notice, network connection and handler types plus four CSProto message types.
		/// </summary>
		static void wrapInit18(LuaEnv luaenv, ObjectTranslator translator)
		{
			translator.DelayWrapLoader(typeof(NoticeMessageType), NoticeMessageTypeWrap.__Register);
			
			// Namespace-qualified types use the same naming rule, so
			// PP.Network.Core.NetPackageHead pairs with PPNetworkCoreNetPackageHeadWrap.
			translator.DelayWrapLoader(typeof(PP.Network.Core.NetPackageHead), PPNetworkCoreNetPackageHeadWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.Network.Core.NetPackage), PPNetworkCoreNetPackageWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.Network.Core.SocketNet), PPNetworkCoreSocketNetWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NetConfig), NetConfigWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NetDelayHandler), NetDelayHandlerWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NetNotifyHandler), NetNotifyHandlerWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NetReconnectHandle), NetReconnectHandleWrap.__Register);
			
			// CSProto.Proto_EventItem becomes CSProtoProto_EventItemWrap, so the namespace and the
			// type's own Proto_ prefix both appear.
			translator.DelayWrapLoader(typeof(CSProto.Proto_EventItem), CSProtoProto_EventItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_SpriteItem), CSProtoProto_SpriteItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_MeetFriend), CSProtoProto_MeetFriendWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_MysteryShopGoodsItem), CSProtoProto_MysteryShopGoodsItemWrap.__Register);
		}
		
    }
}
