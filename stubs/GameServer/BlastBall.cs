// Stand-in for the game server: what a mini-game level passed changes in the player's record.
using CSProto;

public partial class GameServerHost
{
    /// <summary>
    /// A level passed: the record's level is the next one, which GetBlastballBaseInfo then sends too.
    /// </summary>
    private void On(Client client, C2S_Msg_BlastballPass_Req req, S2C_Msg_BlastballPass_Ret ret)
    {
        client.player.Set("PassLevel", ret.CurentPassLevel = client.player.Get<int>("PassLevel") + 1);
    }
}
