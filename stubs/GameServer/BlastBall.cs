// Stand-in for the game server: what the mini-game's levels and the fighter's upgrades change in the player's record.
using System.Collections.Generic;
using System.Reflection;
using CSProto;

public partial class GameServerHost
{
    /// <summary>
    /// A level passed: the record's level is the next one and keeps the mini-game's money the request reports, which
    /// GetBlastballBaseInfo then sends too.
    /// </summary>
    private void On(Client client, C2S_Msg_BlastballPass_Req req, S2C_Msg_BlastballPass_Ret ret)
    {
        client.player.Set("BlastMoney", req.BlastMoney);
        client.player.Set("PassLevel", ret.CurentPassLevel = client.player.Get<int>("PassLevel") + 1);
    }

    /// <summary>
    /// A level lost: the record keeps the mini-game's money and the score the request reports, which GetBlastballBaseInfo then sends.
    /// </summary>
    private void On(Client client, C2S_Msg_BlastballFailed_Req req, S2C_Msg_BlastballFailed_Ret ret)
    {
        client.player.Set("BlastMoney", req.BlastMoney);
        client.player.Set("BestScore", req.BestScore);
    }

    /// <summary>
    /// The fighter's upgrade of a kind (Atk, AtkSp, MoveSp, EnergyBonus): its price (the record's kind + "AddCost") is taken from the
    /// mini-game's money, and the kind's value and next price are the record's next step ("AtkUpgrades"...), which the reply's fields
    /// of those names give; a price above the money held, or no step left, refuses it.
    /// </summary>
    private static void Upgrade(Client client, string kind, object ret)
    {
        int money = client.player.Get<int>("BlastMoney") - client.player.Get<int>(kind + "AddCost");
        List<Dictionary<string, float>> steps = client.player.List<Dictionary<string, float>>(kind + "Upgrades");
        if (money < 0)
            throw new Refusal("not enough money");
        if (steps.Count == 0)
            throw new Refusal("no upgrade left");
        client.player.Set("BlastMoney", money);
        foreach (KeyValuePair<string, float> value in steps[0])
        {
            client.player.Set(value.Key, value.Value);
            FieldInfo field = ret.GetType().GetField(value.Key);
            field.SetValue(ret, client.player.Get(value.Key, field.FieldType));
        }
        steps.RemoveAt(0);
    }

    private void On(Client client, C2S_Msg_AddBlastBallAtk_Req req, S2C_Msg_AddBlastBallAtk_Ret ret)
    {
        Upgrade(client, "Atk", ret);
    }

    private void On(Client client, C2S_Msg_AddBlastBallAtkSp_Req req, S2C_Msg_AddBlastBallAtkSp_Ret ret)
    {
        Upgrade(client, "AtkSp", ret);
    }

    private void On(Client client, C2S_Msg_AddBlastBallMoveSp_Req req, S2C_Msg_AddBlastBallMoveSp_Ret ret)
    {
        Upgrade(client, "MoveSp", ret);
    }

    private void On(Client client, C2S_Msg_AddEnergyBonus_Req req, S2C_Msg_AddEnergyBonus_Ret ret)
    {
        Upgrade(client, "EnergyBonus", ret);
    }
}
