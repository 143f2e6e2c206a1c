#pragma warning disable 219
using XLua;


namespace XLua.CSObjectWrap
{
    public partial class UnityEnginePhysics2DWrap 
    {
        /// <summary>
        /// Slot 0, the first of the set. While a slot holds a delegate, the static field keeps that
        /// delegate object reachable, so the garbage collector cannot reclaim it; storing null in
        /// the slot drops that reference. Reading a slot before any delegate is stored yields null,
        /// and invoking a null delegate throws NullReferenceException, so code that calls through a
        /// slot must not assume it has been filled.
        /// </summary>
        private static LuaDLL.lua_CSFunction cachedFunction0;
        private static LuaDLL.lua_CSFunction cachedFunction1;
        private static LuaDLL.lua_CSFunction cachedFunction2;
        private static LuaDLL.lua_CSFunction cachedFunction3;
        private static LuaDLL.lua_CSFunction cachedFunction4;
        private static LuaDLL.lua_CSFunction cachedFunction5;
        private static LuaDLL.lua_CSFunction cachedFunction6;
        private static LuaDLL.lua_CSFunction cachedFunction7;
        private static LuaDLL.lua_CSFunction cachedFunction8;
        private static LuaDLL.lua_CSFunction cachedFunction9;
        private static LuaDLL.lua_CSFunction cachedFunction10;
        private static LuaDLL.lua_CSFunction cachedFunction11;
        private static LuaDLL.lua_CSFunction cachedFunction12;
        private static LuaDLL.lua_CSFunction cachedFunction13;
        private static LuaDLL.lua_CSFunction cachedFunction14;
        private static LuaDLL.lua_CSFunction cachedFunction15;
        private static LuaDLL.lua_CSFunction cachedFunction16;
        private static LuaDLL.lua_CSFunction cachedFunction17;
        private static LuaDLL.lua_CSFunction cachedFunction18;
        private static LuaDLL.lua_CSFunction cachedFunction19;
        private static LuaDLL.lua_CSFunction cachedFunction20;
        private static LuaDLL.lua_CSFunction cachedFunction21;
        private static LuaDLL.lua_CSFunction cachedFunction22;
        private static LuaDLL.lua_CSFunction cachedFunction23;
        private static LuaDLL.lua_CSFunction cachedFunction24;
        /// <summary>
        /// Each slot is independent, and all of them share one delegate type. Assigning one slot
        /// leaves every other slot unchanged, and storing a new delegate in a filled slot replaces
        /// the old one instead of combining with it, unless the delegates are combined explicitly
        /// with += or Delegate.Combine.
        /// </summary>
        private static LuaDLL.lua_CSFunction cachedFunction25;
        private static LuaDLL.lua_CSFunction cachedFunction26;
        private static LuaDLL.lua_CSFunction cachedFunction27;
        private static LuaDLL.lua_CSFunction cachedFunction28;
        private static LuaDLL.lua_CSFunction cachedFunction29;
        private static LuaDLL.lua_CSFunction cachedFunction30;
        private static LuaDLL.lua_CSFunction cachedFunction31;
        private static LuaDLL.lua_CSFunction cachedFunction32;
        private static LuaDLL.lua_CSFunction cachedFunction33;
        private static LuaDLL.lua_CSFunction cachedFunction34;
        private static LuaDLL.lua_CSFunction cachedFunction35;
        private static LuaDLL.lua_CSFunction cachedFunction36;
        private static LuaDLL.lua_CSFunction cachedFunction37;
        private static LuaDLL.lua_CSFunction cachedFunction38;
        private static LuaDLL.lua_CSFunction cachedFunction39;
        private static LuaDLL.lua_CSFunction cachedFunction40;
        private static LuaDLL.lua_CSFunction cachedFunction41;
        private static LuaDLL.lua_CSFunction cachedFunction42;
        private static LuaDLL.lua_CSFunction cachedFunction43;
        private static LuaDLL.lua_CSFunction cachedFunction44;
        private static LuaDLL.lua_CSFunction cachedFunction45;
        private static LuaDLL.lua_CSFunction cachedFunction46;
        private static LuaDLL.lua_CSFunction cachedFunction47;
        private static LuaDLL.lua_CSFunction cachedFunction48;
        private static LuaDLL.lua_CSFunction cachedFunction49;
        /// <summary>
        /// Names follow one unbroken pattern: the slot with index n is the field cachedFunction
        /// followed by n, for every n from 0 to 104. For example, cachedFunction50 is the
        /// fifty-first field, because counting starts at zero. The numeric suffix is the only thing
        /// that tells the slots apart.
        /// </summary>
        private static LuaDLL.lua_CSFunction cachedFunction50;
        private static LuaDLL.lua_CSFunction cachedFunction51;
        private static LuaDLL.lua_CSFunction cachedFunction52;
        private static LuaDLL.lua_CSFunction cachedFunction53;
        private static LuaDLL.lua_CSFunction cachedFunction54;
        private static LuaDLL.lua_CSFunction cachedFunction55;
        private static LuaDLL.lua_CSFunction cachedFunction56;
        private static LuaDLL.lua_CSFunction cachedFunction57;
        private static LuaDLL.lua_CSFunction cachedFunction58;
        private static LuaDLL.lua_CSFunction cachedFunction59;
        private static LuaDLL.lua_CSFunction cachedFunction60;
        private static LuaDLL.lua_CSFunction cachedFunction61;
        private static LuaDLL.lua_CSFunction cachedFunction62;
        private static LuaDLL.lua_CSFunction cachedFunction63;
        private static LuaDLL.lua_CSFunction cachedFunction64;
        private static LuaDLL.lua_CSFunction cachedFunction65;
        private static LuaDLL.lua_CSFunction cachedFunction66;
        private static LuaDLL.lua_CSFunction cachedFunction67;
        private static LuaDLL.lua_CSFunction cachedFunction68;
        private static LuaDLL.lua_CSFunction cachedFunction69;
        private static LuaDLL.lua_CSFunction cachedFunction70;
        private static LuaDLL.lua_CSFunction cachedFunction71;
        private static LuaDLL.lua_CSFunction cachedFunction72;
        private static LuaDLL.lua_CSFunction cachedFunction73;
        private static LuaDLL.lua_CSFunction cachedFunction74;
        private static LuaDLL.lua_CSFunction cachedFunction75;
        private static LuaDLL.lua_CSFunction cachedFunction76;
        private static LuaDLL.lua_CSFunction cachedFunction77;
        private static LuaDLL.lua_CSFunction cachedFunction78;
        private static LuaDLL.lua_CSFunction cachedFunction79;
        /// <summary>
        /// These are separate named fields, not an array, so a slot cannot be chosen by a runtime
        /// index. Code that reaches a slot must name it directly, and a misspelled or out-of-range
        /// name such as cachedFunction105 fails at compile time, not at run time.
        /// </summary>
        private static LuaDLL.lua_CSFunction cachedFunction80;
        private static LuaDLL.lua_CSFunction cachedFunction81;
        private static LuaDLL.lua_CSFunction cachedFunction82;
        private static LuaDLL.lua_CSFunction cachedFunction83;
        private static LuaDLL.lua_CSFunction cachedFunction84;
        private static LuaDLL.lua_CSFunction cachedFunction85;
        private static LuaDLL.lua_CSFunction cachedFunction86;
        private static LuaDLL.lua_CSFunction cachedFunction87;
        private static LuaDLL.lua_CSFunction cachedFunction88;
        private static LuaDLL.lua_CSFunction cachedFunction89;
        private static LuaDLL.lua_CSFunction cachedFunction90;
        private static LuaDLL.lua_CSFunction cachedFunction91;
        private static LuaDLL.lua_CSFunction cachedFunction92;
        private static LuaDLL.lua_CSFunction cachedFunction93;
        private static LuaDLL.lua_CSFunction cachedFunction94;
        private static LuaDLL.lua_CSFunction cachedFunction95;
        private static LuaDLL.lua_CSFunction cachedFunction96;
        private static LuaDLL.lua_CSFunction cachedFunction97;
        private static LuaDLL.lua_CSFunction cachedFunction98;
        private static LuaDLL.lua_CSFunction cachedFunction99;
        private static LuaDLL.lua_CSFunction cachedFunction100;
        private static LuaDLL.lua_CSFunction cachedFunction101;
        private static LuaDLL.lua_CSFunction cachedFunction102;
        private static LuaDLL.lua_CSFunction cachedFunction103;
        /// <summary>
        /// Slot 104 is the last one, which makes 105 slots in all, since numbering starts at zero.
        /// The set is fixed when the class is compiled. Adding a slot means declaring a new field,
        /// here cachedFunction105, and every place that relies on the number of slots has to be
        /// changed to match.
        /// </summary>
        private static LuaDLL.lua_CSFunction cachedFunction104;
    }
}
