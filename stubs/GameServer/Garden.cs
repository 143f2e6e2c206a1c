// Stand-in for the game server: what the garden's requests change in the player's record.
using System.Collections.Generic;
using CSProto;

public partial class GameServerHost
{
    /// <summary>
    /// The refresh brings the record's coming grass into the garden, in the record's time of day.
    /// </summary>
    private void On(Client client, C2S_Msg_RefreshOutDoorLogic_Req req, S2C_Msg_RefreshOutDoorLogic_Ret ret)
    {
        List<Proto_GrassItem> coming = client.player.List<Proto_GrassItem>("AddGrass");
        Proto_OutDoorFullData garden = client.player.Get<Proto_OutDoorFullData>("OutDoorData");
        ret.OutDoorUpdateData.AddGrass = new List<Proto_GrassItem>(coming);
        ret.OutDoorUpdateData.bDayTime = garden.bDaytime;
        garden.GrassData.AddRange(coming);
        coming.Clear();
    }

    /// <summary>
    /// Reaped grass leaves the garden, each giving the record's coins for one grass.
    /// </summary>
    private void On(Client client, C2S_Msg_ReapGrass_Req req, S2C_Msg_ReapGrass_Ret ret)
    {
        Proto_OutDoorFullData garden = client.player.Get<Proto_OutDoorFullData>("OutDoorData");
        int reaped = garden.GrassData.RemoveAll(grass => req.ReqIndexList.Contains(grass.Index));
        ret.MoneyCount = reaped * client.player.Get<int>("ReapGrass.MoneyCount");
        client.player.Money += ret.MoneyCount;
    }
}
