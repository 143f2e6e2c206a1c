using System;
using Xunit;

// Lua run in the game's XLuaManager: wrapped C# called from Lua, Lua functions as C# delegates, hotfixes.
public class XLuaTests
{
    static XLua.LuaEnv Env
    {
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

            Assert.Equal(DesHelper.Encode("garden", DesHelper.CLientDesKey), Env.Global.Get<string>("encoded"));
            Assert.Equal(321, Env.Global.Get<int>("cmd"));
            Assert.Equal(new byte[] { 0, 3, 1, 65, 97, 98, 99 }, Env.Global.Get<byte[]>("frame"));
        });
    }

    // No wrapper exists for WindowManager, FlowerBasketModel or Vector3: their members are found by reflection,
    // inherited ones (Instance, name) and overloads (OpenWindow's string or WindowDef, then its params) too.
    [Fact]
    public void LuaReachesTypesWithoutWrapperByReflection()
    {
        FreshGame.Play(player =>
        {
            Env.DoString(@"
                local windows = CS.WindowManager.Instance
                local help = windows:OpenWindow('HelpUI')
                name, shown = help.name, help.gameObject.activeSelf
                flowers = CS.FlowerBasketModel.GetFlowerList().Count
                y = CS.UnityEngine.Vector3(1, 2, 3).y
                ok, err = pcall(windows.OpenWindow, windows, {})");

            Assert.Contains("windows: HelpUI", player.Show());
            Assert.Equal("HelpUI", Env.Global.Get<string>("name"));
            Assert.True(Env.Global.Get<bool>("shown"));
            Assert.Equal(0, Env.Global.Get<int>("flowers"));
            Assert.Equal(2.0, Env.Global.Get<double>("y"));
            Assert.False(Env.Global.Get<bool>("ok"));
            Assert.Contains("invalid arguments to WindowManager.OpenWindow", Env.Global.Get<string>("err"));
        });
    }

    // A C# delegate joined with a Lua function by + and left by - (the same function, another time): how Lua
    // listens to a model's replies.
    [Fact]
    public void LuaFunctionJoinsAndLeavesADelegate()
    {
        FreshGame.Play(player =>
        {
            Env.DoString(@"
                calls = 0
                function Count(bSucc, errorMsg) calls = calls + 1 end
                local model = CS.FlowerBasketModel
                model.OnGetAllPlantFlower = Count
                model.OnGetAllPlantFlower = model.OnGetAllPlantFlower + function() calls = calls + 10 end
                model.OnGetAllPlantFlower(true, '')
                model.OnGetAllPlantFlower = model.OnGetAllPlantFlower - Count
                model.OnGetAllPlantFlower(true, '')");

            Assert.Equal(21, Env.Global.Get<int>("calls"));
        });
    }

    [Fact]
    public void LuaFunctionRunsAsDelegate()
    {
        FreshGame.Play(player =>
        {
            Env.DoString("function AddUp(a, b) return a + b end");
            var addUp = Env.Global.Get<Func<double, double, double>>("AddUp");
            Assert.Equal(5.5, addUp(2, 3.5));
        });
    }

    [Fact]
    public void HotfixReplacesMethodBody()
    {
        FreshGame.Play(player =>
        {
            Env.DoString("xlua.hotfix(CS.NPCModel, 'GetNPCNameLbid', function(npc) return npc == CS.LetterNPCType.Huli and 4004 or 0 end)");
            Assert.Equal(4004, NPCModel.GetNPCNameLbid(LetterNPCType.Huli));
            Assert.Equal(0, NPCModel.GetNPCNameLbid(LetterNPCType.Xiong));
        });
    }
}
