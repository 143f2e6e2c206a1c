/*
 * Lets C# code call a Lua function through typed delegate methods on DelegateBridge. Each method
 * takes the environment's lock, stacks the referenced Lua function behind its error handler,
 * pushes the C# arguments in order, runs a protected call that expects one result, converts that
 * result to the declared C# type, and trims the Lua stack back to its earlier height. All methods
 * share the environment's raw state, its lock, its ObjectTranslator and the bridge's errorFuncRef
 * and luaReference, so each must keep the order pcall_prepare, pushes, PCall, read, settop.
 * Conversion is chosen per type: ints, longs, booleans and strings use direct LuaAPI calls, some
 * types have their own translator pushers, plain objects go through PushAny, and most results come
 * back through GetObject and a cast.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with one int and returns its first result as a
        /// PlantFlowerItem. The steps below are the pattern every method in this class follows; the
        /// methods differ only in which push and read calls they use and how many arguments they
        /// pass.
        /// </summary>
        public PlantFlowerItem __Gen_Delegate_Imp950(int p0)
        {
            // All bridges of one environment share a single Lua state. The lock stops another
            // thread from pushing onto that stack between this method's first push and its settop,
            // and it is held for the whole call, including the Lua function's own run.
            lock (luaEnv.luaEnvLock)
            {
                // The raw state pointer is read inside the lock, so one state is used from
                // pcall_prepare through settop.
                System.IntPtr luaState = luaEnv.rawL;
                // Pushes the error handler and then the Lua function this bridge refers to, and
                // returns the stack index of the handler. Worked example: with 3 values already on
                // the stack, the handler lands at 4 and the function at 5, so errFunc is 4.
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                // The translator is needed only for typed pushes and for converting the result;
                // plain integer pushes bypass it.
                ObjectTranslator translator = luaEnv.translator;
                // Arguments must be pushed after pcall_prepare so they sit directly above the
                // function, in the order Lua will receive them; p0 becomes the first Lua argument.
                LuaAPI.xlua_pushinteger(luaState, p0);
                // Passes 1 argument and asks for 1 result, with errFunc as the message handler.
                // The function and its argument are replaced by the single result, which lands at
                // errFunc + 1 (index 5 in the example above).
                PCall(luaState, 1, 1, errFunc);
                // The result is read here, before settop, because settop removes it from the
                // stack. GetObject converts the Lua value to the requested type, and the cast
                // gives the declared return type.
                PlantFlowerItem result = (PlantFlowerItem)translator.GetObject(luaState, errFunc + 1, typeof(PlantFlowerItem));
                // Drops the result, the handler and anything above them, leaving the top at
                // errFunc - 1 (3 in the example), the height the stack had before pcall_prepare.
                // Without this step, each call would leave two values behind.
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-int variant that returns a PlantFlowerItem. p0 and p1 are pushed in that order.
        /// </summary>
        public PlantFlowerItem __Gen_Delegate_Imp951(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                // The argument count must match the number of pushes. Lua finds the function that
                // many slots below the top, so a wrong count would make it treat an argument, or
                // the handler, as the function.
                PCall(luaState, 2, 1, errFunc);
                // The result is at errFunc + 1 whatever the argument count, because the function
                // slot is always directly above the handler.
                PlantFlowerItem result = (PlantFlowerItem)translator.GetObject(luaState, errFunc + 1, typeof(PlantFlowerItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single-int call like the first method, but the result is converted to cfg_Plant.
        /// </summary>
        public cfg_Plant __Gen_Delegate_Imp952(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                cfg_Plant result = (cfg_Plant)translator.GetObject(luaState, errFunc + 1, typeof(cfg_Plant));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Mixes a direct integer push for p0 with the translator's PushPlantLevel for p1, a pusher
        /// specific to the PlantLevel type.
        /// </summary>
        public string __Gen_Delegate_Imp953(int p0, PlantLevel p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                translator.PushPlantLevel(luaState, p1);
                PCall(luaState, 2, 1, errFunc);
                // A string result comes straight from lua_tostring rather than through GetObject,
                // so no cast is involved.
                string result = LuaAPI.lua_tostring(luaState, errFunc + 1);
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes three fixed arguments and then an int array. The array's elements are spread out
        /// as separate Lua arguments, not passed as one table.
        /// </summary>
        public NormalPostcardItem __Gen_Delegate_Imp954(long p0, int p1, FriendType p2, int[] p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // lua_pushint64 carries the long p0 so its full 64-bit value reaches Lua; the int
                // arguments use xlua_pushinteger.
                LuaAPI.lua_pushint64(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                // PushFriendType is the translator's dedicated pusher for FriendType values.
                translator.PushFriendType(luaState, p2);
                // When p3 is null, no extra arguments are pushed; an empty array likewise adds
                // none.
                if (p3 != null)
                {
                    for (int i = 0; i < p3.Length; i++)
                    {
                        // The elements are pushed in array order, so p3[0] becomes Lua's fourth
                        // argument.
                        LuaAPI.xlua_pushinteger(luaState, p3[i]);
                    }
                }
                // The argument count is 3 fixed plus the array length. Example: p3 = {4, 7} pushes
                // 5 values and PCall receives 5; with p3 null it receives 3. This expression must
                // change along with the null test above.
                PCall(luaState, 3 + (p3 == null ? 0 : p3.Length), 1, errFunc);
                NormalPostcardItem result = (NormalPostcardItem)translator.GetObject(luaState, errFunc + 1, typeof(NormalPostcardItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Three fixed arguments: a long, an int and a FriendType; returns an AreaPostcardItem.
        /// </summary>
        public AreaPostcardItem __Gen_Delegate_Imp955(long p0, int p1, FriendType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_pushint64(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                translator.PushFriendType(luaState, p2);
                // 3 here matches the three pushes above.
                PCall(luaState, 3, 1, errFunc);
                AreaPostcardItem result = (AreaPostcardItem)translator.GetObject(luaState, errFunc + 1, typeof(AreaPostcardItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes the same three argument types as the previous method but in a different order
        /// (long, FriendType, int). The push order decides which value Lua sees as its second and
        /// third parameters.
        /// </summary>
        public PlotPostcardItem __Gen_Delegate_Imp956(long p0, FriendType p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_pushint64(luaState, p0);
                translator.PushFriendType(luaState, p1);
                LuaAPI.xlua_pushinteger(luaState, p2);
                PCall(luaState, 3, 1, errFunc);
                PlotPostcardItem result = (PlotPostcardItem)translator.GetObject(luaState, errFunc + 1, typeof(PlotPostcardItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes a long and an int and reads the result as a PlantPostcardItem; the count 2 passed
        /// to PCall matches the two pushes.
        /// </summary>
        public PlantPostcardItem __Gen_Delegate_Imp957(long p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_pushint64(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                PCall(luaState, 2, 1, errFunc);
                PlantPostcardItem result = (PlantPostcardItem)translator.GetObject(luaState, errFunc + 1, typeof(PlantPostcardItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same argument handling as the method above; only the result type, SpritePostcardItem,
        /// differs.
        /// </summary>
        public SpritePostcardItem __Gen_Delegate_Imp958(long p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_pushint64(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                PCall(luaState, 2, 1, errFunc);
                SpritePostcardItem result = (SpritePostcardItem)translator.GetObject(luaState, errFunc + 1, typeof(SpritePostcardItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Four arguments, two of which go through type-specific translator pushers (PushMapTTType
        /// and PushFriendType), so PCall is given 4.
        /// </summary>
        public MapTTPostcardItem __Gen_Delegate_Imp959(long p0, MapTTType p1, int p2, FriendType p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_pushint64(luaState, p0);
                translator.PushMapTTType(luaState, p1);
                LuaAPI.xlua_pushinteger(luaState, p2);
                translator.PushFriendType(luaState, p3);
                // The function sits at errFunc + 1 and the four arguments at errFunc + 2 to
                // errFunc + 5. After the call, only the result remains, at errFunc + 1.
                PCall(luaState, 4, 1, errFunc);
                MapTTPostcardItem result = (MapTTPostcardItem)translator.GetObject(luaState, errFunc + 1, typeof(MapTTPostcardItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes an arbitrary object and returns a SmallItemType.
        /// </summary>
        public SmallItemType __Gen_Delegate_Imp960(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // PushAny accepts any object and lets the translator choose the Lua
                // representation, since p0's static type gives no guidance.
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                SmallItemType result;
                // Unlike the methods that return classes, this one reads through translator.Get
                // with an out parameter. The overload is selected by the SmallItemType type of
                // result, in place of GetObject plus a cast.
                translator.Get(luaState, errFunc + 1, out result);
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The reverse of the previous method: a SmallItemType goes in through PushSmallItemType
        /// together with an int, and a SmallItem comes back through GetObject.
        /// </summary>
        public SmallItem __Gen_Delegate_Imp961(SmallItemType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushSmallItemType(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                PCall(luaState, 2, 1, errFunc);
                SmallItem result = (SmallItem)translator.GetObject(luaState, errFunc + 1, typeof(SmallItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single int in, cfg_SmallItem out, with the same stack steps as the first method.
        /// </summary>
        public cfg_SmallItem __Gen_Delegate_Imp962(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                cfg_SmallItem result = (cfg_SmallItem)translator.GetObject(luaState, errFunc + 1, typeof(cfg_SmallItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes the C# bool p1 to Lua as a boolean via lua_pushboolean, after the int p0, for 2
        /// arguments in total.
        /// </summary>
        public SoundItem __Gen_Delegate_Imp963(int p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                LuaAPI.lua_pushboolean(luaState, p1);
                PCall(luaState, 2, 1, errFunc);
                SoundItem result = (SoundItem)translator.GetObject(luaState, errFunc + 1, typeof(SoundItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes an object and a FriendType. The FriendMood result is read with the typed
        /// translator.Get overload, as the SmallItemType result was earlier.
        /// </summary>
        public FriendMood __Gen_Delegate_Imp964(object p0, FriendType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                translator.PushFriendType(luaState, p1);
                PCall(luaState, 2, 1, errFunc);
                FriendMood result;
                translator.Get(luaState, errFunc + 1, out result);
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes the same arguments as the previous method, but the result is an int.
        /// </summary>
        public int __Gen_Delegate_Imp965(object p0, FriendType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                translator.PushFriendType(luaState, p1);
                PCall(luaState, 2, 1, errFunc);
                // xlua_tointeger reads the integer directly from errFunc + 1, so the translator is
                // used only for the two pushes.
                int result = LuaAPI.xlua_tointeger(luaState, errFunc + 1);
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Three ints are pushed in the order p0, p1, p2, and the result is a SpecialtyItem.
        /// </summary>
        public SpecialtyItem __Gen_Delegate_Imp966(int p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                LuaAPI.xlua_pushinteger(luaState, p2);
                PCall(luaState, 3, 1, errFunc);
                SpecialtyItem result = (SpecialtyItem)translator.GetObject(luaState, errFunc + 1, typeof(SpecialtyItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-int form returning SpecialtyItem. Lua receives only p0 and p1, so any third
        /// parameter declared on the Lua side is nil here.
        /// </summary>
        public SpecialtyItem __Gen_Delegate_Imp967(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                PCall(luaState, 2, 1, errFunc);
                SpecialtyItem result = (SpecialtyItem)translator.GetObject(luaState, errFunc + 1, typeof(SpecialtyItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single int in, cfg_Specialty out.
        /// </summary>
        public cfg_Specialty __Gen_Delegate_Imp968(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                cfg_Specialty result = (cfg_Specialty)translator.GetObject(luaState, errFunc + 1, typeof(cfg_Specialty));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// A long followed by two ints, 3 arguments in all, returning a SpriteCompoundItem.
        /// </summary>
        public SpriteCompoundItem __Gen_Delegate_Imp969(long p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_pushint64(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                LuaAPI.xlua_pushinteger(luaState, p2);
                PCall(luaState, 3, 1, errFunc);
                SpriteCompoundItem result = (SpriteCompoundItem)translator.GetObject(luaState, errFunc + 1, typeof(SpriteCompoundItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The widest fixed signature here: six arguments, three of them longs pushed with
        /// lua_pushint64, plus a SpriteSceneStatus with its own pusher.
        /// </summary>
        public SpriteCompoundItem __Gen_Delegate_Imp970(long p0, int p1, int p2, SpriteSceneStatus p3, long p4, long p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_pushint64(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                LuaAPI.xlua_pushinteger(luaState, p2);
                translator.PushSpriteSceneStatus(luaState, p3);
                LuaAPI.lua_pushint64(luaState, p4);
                LuaAPI.lua_pushint64(luaState, p5);
                // Continuing the errFunc = 4 example: the function is at 5 and the arguments at 6
                // to 11. After PCall the single result is at 5, and settop(3) clears all of it.
                PCall(luaState, 6, 1, errFunc);
                SpriteCompoundItem result = (SpriteCompoundItem)translator.GetObject(luaState, errFunc + 1, typeof(SpriteCompoundItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single int in, cfg_SpriteEgg out.
        /// </summary>
        public cfg_SpriteEgg __Gen_Delegate_Imp971(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                cfg_SpriteEgg result = (cfg_SpriteEgg)translator.GetObject(luaState, errFunc + 1, typeof(cfg_SpriteEgg));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single int in, SpriteEnegyItem out.
        /// </summary>
        public SpriteEnegyItem __Gen_Delegate_Imp972(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                SpriteEnegyItem result = (SpriteEnegyItem)translator.GetObject(luaState, errFunc + 1, typeof(SpriteEnegyItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-int variant of the method above, with the same result type; PCall is given 2.
        /// </summary>
        public SpriteEnegyItem __Gen_Delegate_Imp973(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                PCall(luaState, 2, 1, errFunc);
                SpriteEnegyItem result = (SpriteEnegyItem)translator.GetObject(luaState, errFunc + 1, typeof(SpriteEnegyItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two ints in, SpriteItem out.
        /// </summary>
        public SpriteItem __Gen_Delegate_Imp974(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                PCall(luaState, 2, 1, errFunc);
                SpriteItem result = (SpriteItem)translator.GetObject(luaState, errFunc + 1, typeof(SpriteItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Three-int variant returning SpriteItem; PCall's count of 3 follows the three pushes.
        /// </summary>
        public SpriteItem __Gen_Delegate_Imp975(int p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                LuaAPI.xlua_pushinteger(luaState, p1);
                LuaAPI.xlua_pushinteger(luaState, p2);
                PCall(luaState, 3, 1, errFunc);
                SpriteItem result = (SpriteItem)translator.GetObject(luaState, errFunc + 1, typeof(SpriteItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single-int variant returning SpriteItem. Together with the two methods above, it covers
        /// one, two and three int arguments with the same result type.
        /// </summary>
        public SpriteItem __Gen_Delegate_Imp976(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                SpriteItem result = (SpriteItem)translator.GetObject(luaState, errFunc + 1, typeof(SpriteItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single int in, TitleItem out.
        /// </summary>
        public TitleItem __Gen_Delegate_Imp977(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                TitleItem result = (TitleItem)translator.GetObject(luaState, errFunc + 1, typeof(TitleItem));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// From here to the end of the class, each method takes one object, pushes it with PushAny,
        /// makes a one-argument call and converts the single result with GetObject; only the result
        /// type changes.
        /// </summary>
        public UserData __Gen_Delegate_Imp978(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                // The type passed to GetObject and the cast must name the same type, UserData
                // here, when this method is edited.
                UserData result = (UserData)translator.GetObject(luaState, errFunc + 1, typeof(UserData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, RoleData out.
        /// </summary>
        public RoleData __Gen_Delegate_Imp979(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                RoleData result = (RoleData)translator.GetObject(luaState, errFunc + 1, typeof(RoleData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, Currency out.
        /// </summary>
        public Currency __Gen_Delegate_Imp980(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                // The requested type tells GetObject what to convert the Lua value at errFunc + 1
                // into.
                Currency result = (Currency)translator.GetObject(luaState, errFunc + 1, typeof(Currency));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, Package out.
        /// </summary>
        public Package __Gen_Delegate_Imp981(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                Package result = (Package)translator.GetObject(luaState, errFunc + 1, typeof(Package));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, LuggageData out.
        /// </summary>
        public LuggageData __Gen_Delegate_Imp982(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                LuggageData result = (LuggageData)translator.GetObject(luaState, errFunc + 1, typeof(LuggageData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, TableData out.
        /// </summary>
        public TableData __Gen_Delegate_Imp983(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                TableData result = (TableData)translator.GetObject(luaState, errFunc + 1, typeof(TableData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, GrassData out.
        /// </summary>
        public GrassData __Gen_Delegate_Imp984(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                GrassData result = (GrassData)translator.GetObject(luaState, errFunc + 1, typeof(GrassData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, FriendData out.
        /// </summary>
        public FriendData __Gen_Delegate_Imp985(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                FriendData result = (FriendData)translator.GetObject(luaState, errFunc + 1, typeof(FriendData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, ShopData out.
        /// </summary>
        public ShopData __Gen_Delegate_Imp986(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                ShopData result = (ShopData)translator.GetObject(luaState, errFunc + 1, typeof(ShopData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, PostcardData out.
        /// </summary>
        public PostcardData __Gen_Delegate_Imp987(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                PostcardData result = (PostcardData)translator.GetObject(luaState, errFunc + 1, typeof(PostcardData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, MailData out.
        /// </summary>
        public MailData __Gen_Delegate_Imp988(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                MailData result = (MailData)translator.GetObject(luaState, errFunc + 1, typeof(MailData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, DayNight out.
        /// </summary>
        public DayNight __Gen_Delegate_Imp989(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                // Unlike the FriendMood and SmallItemType methods, DayNight is read through
                // GetObject and a cast rather than the typed Get overload.
                DayNight result = (DayNight)translator.GetObject(luaState, errFunc + 1, typeof(DayNight));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, TitleData out.
        /// </summary>
        public TitleData __Gen_Delegate_Imp990(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                TitleData result = (TitleData)translator.GetObject(luaState, errFunc + 1, typeof(TitleData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, AppSettingData out.
        /// </summary>
        public AppSettingData __Gen_Delegate_Imp991(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                AppSettingData result = (AppSettingData)translator.GetObject(luaState, errFunc + 1, typeof(AppSettingData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, Plant out.
        /// </summary>
        public Plant __Gen_Delegate_Imp992(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                Plant result = (Plant)translator.GetObject(luaState, errFunc + 1, typeof(Plant));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, Pokedex out.
        /// </summary>
        public Pokedex __Gen_Delegate_Imp993(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                Pokedex result = (Pokedex)translator.GetObject(luaState, errFunc + 1, typeof(Pokedex));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, GardenerData out.
        /// </summary>
        public GardenerData __Gen_Delegate_Imp994(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                GardenerData result = (GardenerData)translator.GetObject(luaState, errFunc + 1, typeof(GardenerData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, SpriteData out.
        /// </summary>
        public SpriteData __Gen_Delegate_Imp995(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                SpriteData result = (SpriteData)translator.GetObject(luaState, errFunc + 1, typeof(SpriteData));
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Object in, SpriteCompoundData out.
        /// </summary>
        public SpriteCompoundData __Gen_Delegate_Imp996(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr luaState = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(luaState, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(luaState, p0);
                PCall(luaState, 1, 1, errFunc);
                SpriteCompoundData result = (SpriteCompoundData)translator.GetObject(luaState, errFunc + 1, typeof(SpriteCompoundData));
                // As in every method here, settop to errFunc - 1 runs after the result has been
                // read and before the lock is released, so the next caller finds the stack at its
                // earlier height.
                LuaAPI.lua_settop(luaState, errFunc - 1);
                return result;
            }
        }
    }
}
