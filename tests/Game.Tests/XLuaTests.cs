/*
 * Each test runs a Lua chunk in a fresh game, then reads Lua globals back or calls the patched C#
 * method and compares with direct C# results.
 */
using Xunit;

// Lua run in the game's XLuaManager: wrapped C# called from Lua, hotfixes.
public class XLuaTests
{
    static XLua.LuaEnv Env
    {
        // Fetched anew from XLuaManager.Instance on every access.
        get { return XLuaManager.Instance.GetLuaEnv(); }
    }

    [Fact]
    public void LuaCallsWrappedStaticAndInstanceMethods()
    {
        FreshGame.Play(player =>
        {
            Env.DoString(@"
                encoded = CS.DesHelper.Encode('garden', CS.DesHelper.CLientDesKey)
                local package = CS.PP.Network.Core.NetPackage()
                package:Init(321, 'abc')
                cmd, frame = package.head.cmd, package:ToBytes()");

            // Lua's result must equal the same encode done directly in C#.
            Assert.Equal(DesHelper.Encode("garden", DesHelper.CLientDesKey), Env.Global.Get<string>("encoded"));
            Assert.Equal(321, Env.Global.Get<int>("cmd"));
            Assert.Equal(new byte[] { 0, 3, 1, 65, 97, 98, 99 }, Env.Global.Get<byte[]>("frame"));
        });
    }

    [Fact]
    public void HotfixReplacesMethodBody()
    {
        FreshGame.Play(player =>
        {
            // The Lua and-or returns 4004 for Huli and 0 for every other NPC, such as Xiong.
            Env.DoString("xlua.hotfix(CS.NPCModel, 'GetNPCNameLbid', function(npc) return npc == CS.LetterNPCType.Huli and 4004 or 0 end)");
            Assert.Equal(4004, NPCModel.GetNPCNameLbid(LetterNPCType.Huli));
            Assert.Equal(0, NPCModel.GetNPCNameLbid(LetterNPCType.Xiong));
        });
    }
}
