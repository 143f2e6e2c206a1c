// Stand-in for the game server: what the account's requests (registration, login, the role's rename) check and change in the player's record.
using CSProto;

public partial class GameServerHost
{
    /// <summary>
    /// A new account keeps the password it is registered with; one that has a password already is taken.
    /// </summary>
    private void On(Client client, C2S_Msg_RegisterAccount_Req req, S2C_Msg_RegisterAccount_Ret ret)
    {
        if (client.player.Password != null)
            throw new Refusal("account already registered");
        client.player.Password = req.Password;
    }

    /// <summary>
    /// A login takes the account's password, or keeps the first one an account never registered logs in with.
    /// </summary>
    private void On(Client client, C2S_Msg_LoginAccount_Req req, S2C_Msg_LoginAccount_Ret ret)
    {
        if (client.player.Password == null)
            client.player.Password = req.Password;
        else if (client.player.Password != req.Password)
            throw new Refusal("wrong password");
    }

    /// <summary>
    /// The role keeps its new name: the next login's GetRoleBaseInfo gives it.
    /// </summary>
    private void On(Client client, C2S_Msg_RenameRole_Req req, S2C_Msg_RenameRole_Ret ret)
    {
        client.player.Name = req.NewName;
    }
}
