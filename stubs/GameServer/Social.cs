// Stand-in for the game server: what the friends' letters and stories, the pen pals' requests and the titles change in the player's record.
using System.Collections.Generic;
using CSProto;

public partial class GameServerHost
{
    /// <summary>
    /// A letter read takes the status the request sends.
    /// </summary>
    private void On(Client client, C2S_Msg_UpdateFriendLetter_Req req, S2C_Msg_UpdateFriendLetter_Ret ret)
    {
        foreach (Proto_Letter group in client.player.List<Proto_Letter>("GetFriendLetters.List"))
        {
            Proto_LetterDetail letter = group.Letters.Find(l => l.Sender == req.Sender && l.Type == req.Type && l.Index == req.Index);
            if (letter != null)
                letter.Status = req.Status;
        }
    }

    /// <summary>
    /// A plot read sets its bit (plot n, bit n - 1) in the friend's ReadPlotLevel.
    /// </summary>
    private void On(Client client, C2S_Msg_ReadFriendPlot_Req req, S2C_Msg_ReadFriendPlot_Ret ret)
    {
        Proto_FriendItem friend = client.player.List<Proto_FriendItem>("FriendList").Find(f => f.type == req.Type);
        if (friend != null)
            friend.ReadPlotLevel |= 1 << (req.PlotIndex - 1);
    }

    private void On(Client client, C2S_Msg_ReadFriendLetter_Req req, S2C_Msg_ReadFriendLetter_Ret ret)
    {
        Proto_FriendItem friend = client.player.List<Proto_FriendItem>("FriendList").Find(f => f.type == req.Type);
        if (friend != null)
            friend.bReadLetter = true;
    }

    /// <summary>
    /// The title chosen becomes the role's current title (GetRoleBaseInfo's CurrentTitle).
    /// </summary>
    private void On(Client client, C2S_Msg_ChangeCurrentTiltle_Req req, S2C_Msg_ChangeCurrentTiltle_Ret ret)
    {
        ret.CurrentTiltleGid = req.TitleGid;
        client.player.Set("CurrentTitle", req.TitleGid);
    }
}
