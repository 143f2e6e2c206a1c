/*
 * Reads NPC display ids for a LetterNPCType from game config. Both methods fetch the same
 * GameConfig.Npc entry, passing 1 and the enum's integer value, and return one field of it; a set
 * XLua hotfix bridge replaces either lookup.
 */
using XLua;

public class NPCModel
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_GetNPCNameLbid;
    private static DelegateBridge __Hotfix0_GetNPCCharactorLbid;

    public static int GetNPCNameLbid(LetterNPCType type)
    {
        DelegateBridge i = NPCModel.__Hotfix0_GetNPCNameLbid;
        if (i != null)
        {
            return i.__Gen_Delegate_Imp1165(type);
        }

        // The enum is cast to int, so each LetterNPCType value selects the config entry with that
        // integer key.
        return GameConfig.Npc(1, (int)type).NameLbid;
    }

    public static int GetNPCCharactorLbid(LetterNPCType type)
    {
        DelegateBridge i = NPCModel.__Hotfix0_GetNPCCharactorLbid;
        if (i != null)
        {
            return i.__Gen_Delegate_Imp1165(type);
        }

        return GameConfig.Npc(1, (int)type).CharactorLbid;
    }

    public NPCModel()
    {
        DelegateBridge i = NPCModel._c__Hotfix0_ctor;
        if (i != null)
        {
            i.__Gen_Delegate_Imp4(this);
        }
    }
}
