// Stand-in for NGUI's BetterList: a growing list.
using System.Collections.Generic;

public class BetterList<T> : List<T>
{
}
