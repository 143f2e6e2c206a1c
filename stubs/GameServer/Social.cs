// Stand-in for the game server: what the friends' letters and stories, the pen pals' requests and the titles change in the player's record,
// and the profile's statistics.
using System;
using System.Collections.Generic;
using System.Linq;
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

    /// <summary>
    /// The pen-pal profile sent is the one GetFriendInfo gives back.
    /// </summary>
    private void On(Client client, C2S_Msg_UpdateFriendInfo_Req req, S2C_Msg_UpdateFriendInfo_Ret ret)
    {
        client.player.Set("Info", req.Info);
    }

    /// <summary>
    /// A pen name that one of the record's pen pals (matched or bonded) holds is taken.
    /// </summary>
    private void On(Client client, C2S_Msg_CheckNick_Req req, S2C_Msg_CheckNick_Ret ret)
    {
        if (client.player.List<Proto_FriendsBase>("MatchingFriends.List").Any(f => f.Nick == req.Nick)
            || client.player.List<Proto_FriendsInfo>("FriendsInfos").Any(f => f.Nick == req.Nick))
        {
            ret.nickSucc = false;
            ret.nickErrorMsg = "pen name taken";
        }
    }

    /// <summary>
    /// The statistics of the profile: the titles, postcards and sounds the record holds and the signs its sign data counts; the
    /// draws, trips, egg taps, hammers and videos are the record's own counts (GetStatisticsInfo.*), kept by the requests that do them.
    /// </summary>
    private void On(Client client, C2S_Msg_GetStatisticsInfo_Req req, S2C_Msg_GetStatisticsInfo_Ret ret)
    {
        ret.TitleCount = client.player.List<int>("TitleList").Count;
        ret.PostcardCount = client.player.List<Proto_PostcardItem>("GetPostcard.Postcard").Count;
        ret.VoiceCount = client.player.List<Proto_SoundItem>("GetSoundInfo.Sounds").Count;
        ret.SignCount = client.player.Get<Proto_SignData>("SignData").SignCount;
    }

    /// <summary>
    /// A letter's draft is kept for its receiver until it is sent; GetMail gives it back.
    /// </summary>
    private void On(Client client, C2S_Msg_SaveMail_Req req, S2C_Msg_SaveMail_Ret ret)
    {
        client.player.Keep<Dictionary<int, C2S_Msg_SaveMail_Req>>("Drafts")[req.ReceiverId] = req;
    }

    private void On(Client client, C2S_Msg_GetMail_Req req, S2C_Msg_GetMail_Ret ret)
    {
        C2S_Msg_SaveMail_Req draft;
        if (!client.player.Keep<Dictionary<int, C2S_Msg_SaveMail_Req>>("Drafts").TryGetValue(req.ReceiverId, out draft))
            return;
        ret.Content = draft.Content;
        ret.EnvelopeId = draft.EnvelopeId;
        ret.Uid = draft.Uid ?? 0;
    }

    /// <summary>
    /// A letter sent leaves the drafts. To a bonded pen pal it counts in the bond's letters; to a matched one it starts a bond
    /// that waits for the reply (Status 0) for the record's SurplusEstablishTime, and the pen pal leaves the matches.
    /// </summary>
    private void On(Client client, C2S_Msg_SendFriendMail_Req req, S2C_Msg_SendFriendMail_Ret ret)
    {
        client.player.Keep<Dictionary<int, C2S_Msg_SaveMail_Req>>("Drafts").Remove(req.ReceiverId);
        Proto_FriendsInfo bond = client.player.List<Proto_FriendsInfo>("FriendsInfos").Find(b => b.RoleId == req.ReceiverId);
        if (bond != null)
        {
            bond.MailCount++;
            return;
        }
        List<Proto_FriendsBase> matches = client.player.List<Proto_FriendsBase>("MatchingFriends.List");
        Proto_FriendsBase match = matches.Find(m => m.RoleId == req.ReceiverId);
        if (match == null)
            return;
        matches.Remove(match);
        client.player.List<Proto_FriendsInfo>("FriendsInfos").Add(new Proto_FriendsInfo
        {
            RoleId = match.RoleId, Nick = match.Nick, Sex = match.Sex, PhotoID = match.PhotoID, Introduce = match.Introduce,
            SurplusEstablishTime = client.player.Get<TimeSpan>("SurplusEstablishTime"),
        });
    }

    /// <summary>
    /// A bond's letters from the pen pal, three a page as FetterLettersDetailUI counts them; page 0 is the first.
    /// </summary>
    private void On(Client client, C2S_Msg_FriendsMailList_Req req, S2C_Msg_FriendsMailList_Ret ret)
    {
        ret.MailSenderId = req.SenderId;
        ret.First = req.Page == 0;
        ret.List = client.player.List<Proto_FriendsMail>("FriendsMailList.List").Where(m => m.SenderId == req.SenderId).Skip(req.Page * 3).Take(3).ToList();
    }

    private void On(Client client, C2S_Msg_UpdateFriendMailStatus_Req req, S2C_Msg_UpdateFriendMailStatus_Ret ret)
    {
        ret.Mail = client.player.List<Proto_FriendsMail>("FriendsMailList.List").Find(m => m.MailId == req.MailId);
        if (ret.Mail != null)
            ret.Mail.Status = req.Status;
    }

    /// <summary>
    /// A bond broken ends (Status 4) after the record's SurplusRelieveTime.
    /// </summary>
    private void On(Client client, C2S_Msg_RelieveRelation_Req req, S2C_Msg_RelieveRelation_Ret ret)
    {
        Proto_FriendsInfo bond = client.player.List<Proto_FriendsInfo>("FriendsInfos").Find(b => b.RoleId == req.ToId);
        ret.TargetRoleId = req.ToId;
        ret.DeadLineDateTime = client.player.Get<TimeSpan>("SurplusRelieveTime");
        if (bond == null)
            return;
        bond.Status = 4;
        bond.SurplusRelieveTime = ret.DeadLineDateTime;
    }
}
