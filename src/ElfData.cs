/*
 * Data block holding a single nullable spGid, which stays null until assigned.
 */
using XLua;

public class ElfData : DataBlockBase
{
    public int? spGid;
}
