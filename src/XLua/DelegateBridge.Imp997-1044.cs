/*
 * Calls the Lua function that this bridge holds by registry reference (luaReference) and returns
 * its result as a typed C# value, with one method for each parameter and return signature. Every
 * method follows the same sequence under the environment's lock. First, pcall_prepare sets up the
 * call and returns a base stack index. Next, the arguments are pushed left to right, and PCall
 * runs the function with the pushed count and a result count of one or zero. The result is then
 * read from the slot just above that base, and lua_settop cuts the stack back below it. The Lua
 * state, translator and lock all come from the shared luaEnv, so every push, call and read for one
 * invocation must happen inside that lock and in this order. The methods differ only in how
 * arguments are pushed and how the result is read, chosen by C# type: PushAny for object,
 * xlua_pushinteger for int, lua_pushnumber for float, and type-specific translator pushes for the
 * rest.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with p0 as its only argument and returns its single
        /// result as StatisticsData. The steps below are the template that every other method here
        /// repeats with different pushes and reads.
        /// </summary>
        public StatisticsData __Gen_Delegate_Imp997(object p0)
        {
            // The lock is held for the whole sequence because the pushes, the call and the result
            // read all work on one shared Lua stack. Another thread calling into the same
            // environment between these steps would shift every index computed from oldTop. The
            // lock statement releases the lock even when a call inside throws.
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                // oldTop is the base index for everything that follows: the first result is later
                // read at oldTop + 1, and the stack is cut back to oldTop - 1. It must therefore
                // be captured before any argument is pushed.
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // PushAny takes object, so how p0 is represented in Lua depends on its runtime
                // type rather than a declared one.
                translator.PushAny(rawL, p0);
                // The first 1 is the number of values pushed after pcall_prepare and must match
                // them. The second 1 requests one result; under Lua's call rules, a fixed result
                // count pads a missing return with nil and discards any extra returns.
                this.PCall(rawL, 1, 1, oldTop);
                // GetObject converts the Lua value at oldTop + 1 toward StatisticsData, and the
                // cast then sets the static type. This read must come before lua_settop, which
                // removes that slot.
                StatisticsData result = (StatisticsData)translator.GetObject(rawL, oldTop + 1, typeof(StatisticsData));
                // Example: if oldTop is 5, the result was read from index 6, and this call leaves
                // indices 1 to 4, removing both the base slot at 5 and the result.
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Differs from the StatisticsData method only in the type given to GetObject and the cast.
        /// Both must name the same type, because a non-null result of another type would make the
        /// cast throw InvalidCastException.
        /// </summary>
        public DiaryData __Gen_Delegate_Imp998(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                DiaryData result = (DiaryData)translator.GetObject(rawL, oldTop + 1, typeof(DiaryData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Reads rawL, errorFuncRef and luaReference only after taking the lock, so each SoundData
        /// call runs with the values those fields hold once the lock is held.
        /// </summary>
        public SoundData __Gen_Delegate_Imp999(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                SoundData result = (SoundData)translator.GetObject(rawL, oldTop + 1, typeof(SoundData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// The translator is fetched from luaEnv on every call rather than stored in the bridge.
        /// Here it both pushes p0 and converts the result to GuideData.
        /// </summary>
        public GuideData __Gen_Delegate_Imp1000(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                GuideData result = (GuideData)translator.GetObject(rawL, oldTop + 1, typeof(GuideData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Requests exactly one result, so the value at oldTop + 1 is the Lua function's first
        /// return value. Any further values it returns never reach the caller of this IncubatorData
        /// method.
        /// </summary>
        public IncubatorData __Gen_Delegate_Imp1001(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                IncubatorData result = (IncubatorData)translator.GetObject(rawL, oldTop + 1, typeof(IncubatorData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// C# lock is re-entrant. A Lua function that calls back into another bridge method on the
        /// same thread therefore does not block on luaEnvLock while this MysteryShopData call holds
        /// it.
        /// </summary>
        public MysteryShopData __Gen_Delegate_Imp1002(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                MysteryShopData result = (MysteryShopData)translator.GetObject(rawL, oldTop + 1, typeof(MysteryShopData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Lua sees arguments in push order, so p0 is the first parameter of the Lua function. The
        /// AdsData result is read before the stack is cut back.
        /// </summary>
        public AdsData __Gen_Delegate_Imp1003(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                AdsData result = (AdsData)translator.GetObject(rawL, oldTop + 1, typeof(AdsData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// PCall consumes the function and p0 and leaves only the one requested result above
        /// oldTop. That is why the same oldTop - 1 cut works here however many arguments were
        /// pushed.
        /// </summary>
        public BlastBallData __Gen_Delegate_Imp1004(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                BlastBallData result = (BlastBallData)translator.GetObject(rawL, oldTop + 1, typeof(BlastBallData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// GetObject receives typeof(FlowerBasketData) as its target, so that type decides how the
        /// Lua value is converted. The cast afterwards only narrows the static type of the object
        /// it returns.
        /// </summary>
        public FlowerBasketData __Gen_Delegate_Imp1005(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                FlowerBasketData result = (FlowerBasketData)translator.GetObject(rawL, oldTop + 1, typeof(FlowerBasketData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Every method in this class locks the same luaEnv.luaEnvLock, so PlantStudyData lookups
        /// from different threads run one at a time, and so do calls to any other bridge method of
        /// that environment.
        /// </summary>
        public PlantStudyData __Gen_Delegate_Imp1006(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                PlantStudyData result = (PlantStudyData)translator.GetObject(rawL, oldTop + 1, typeof(PlantStudyData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// p0 is boxed when a value type is passed, because the parameter is object; PushAny then
        /// works from the boxed value's runtime type.
        /// </summary>
        public SpriteEnegyData __Gen_Delegate_Imp1007(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                SpriteEnegyData result = (SpriteEnegyData)translator.GetObject(rawL, oldTop + 1, typeof(SpriteEnegyData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// The result local is assigned once, between PCall and lua_settop. Moving that assignment
        /// after lua_settop would read whatever then sits at oldTop + 1 instead of the
        /// SpriteStudyDate result.
        /// </summary>
        public SpriteStudyDate __Gen_Delegate_Imp1008(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                SpriteStudyDate result = (SpriteStudyDate)translator.GetObject(rawL, oldTop + 1, typeof(SpriteStudyDate));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// oldTop is passed to PCall as well as used for indexing, so the call and the later reads
        /// agree on where this invocation's slots begin.
        /// </summary>
        public MapTTData __Gen_Delegate_Imp1009(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                MapTTData result = (MapTTData)translator.GetObject(rawL, oldTop + 1, typeof(MapTTData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// All indices are absolute and derived from oldTop. Values an enclosing caller left at
        /// indices below oldTop are untouched by this ElfData call and remain after lua_settop.
        /// </summary>
        public ElfData __Gen_Delegate_Imp1010(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                ElfData result = (ElfData)translator.GetObject(rawL, oldTop + 1, typeof(ElfData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// The counts given to PCall are literals. Adding a parameter to this signature means
        /// adding its push and raising the first count together.
        /// </summary>
        public SpecialtyRecordData __Gen_Delegate_Imp1011(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                SpecialtyRecordData result = (SpecialtyRecordData)translator.GetObject(rawL, oldTop + 1, typeof(SpecialtyRecordData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// The return happens inside the lock block, so luaEnvLock is released only after the stack
        /// has been restored and the AchieveData result taken.
        /// </summary>
        public AchieveData __Gen_Delegate_Imp1012(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                AchieveData result = (AchieveData)translator.GetObject(rawL, oldTop + 1, typeof(AchieveData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// For a Lua function that returns nothing, the one requested result is nil. What reaches
        /// the caller is whatever GetObject produces from nil for LettersData.
        /// </summary>
        public LettersData __Gen_Delegate_Imp1013(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                LettersData result = (LettersData)translator.GetObject(rawL, oldTop + 1, typeof(LettersData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Has the same one-argument shape as the data lookups above it. The method keeps no state
        /// between calls, so each FetterData call prepares, pushes and unwinds from scratch.
        /// </summary>
        public FetterData __Gen_Delegate_Imp1014(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                FetterData result = (FetterData)translator.GetObject(rawL, oldTop + 1, typeof(FetterData));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes three arguments in parameter order and requests one result, which is converted to
        /// IEnumerator. The 3 passed to PCall counts p0, p1 and p2.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp1015(object p0, float p1, int p2)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                // p1 is widened from float to double because Lua numbers are doubles. For example,
                // 0.1f arrives as 0.100000001490116… rather than 0.1, so Lua code comparing it
                // with the literal 0.1 finds them unequal.
                LuaDLL.Lua.lua_pushnumber(rawL, (double)p1);
                // p2 is pushed with the integer call rather than lua_pushnumber, so it is not
                // widened to double the way p1 is.
                LuaDLL.Lua.xlua_pushinteger(rawL, p2);
                this.PCall(rawL, 3, 1, oldTop);
                // IEnumerator is an interface, so a null from GetObject passes through the cast as
                // null instead of throwing.
                IEnumerator result = (IEnumerator)translator.GetObject(rawL, oldTop + 1, typeof(IEnumerator));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Unlike the reference-type lookups above, the GuideType result is read through
        /// translator.Get with an out parameter rather than through GetObject and a cast.
        /// </summary>
        public GuideType __Gen_Delegate_Imp1016(object p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                GuideType result;
                // result is declared without a value above and receives it from Get; the out
                // parameter guarantees it is assigned before the return.
                translator.Get(rawL, oldTop + 1, out result);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns nothing. PCall requests zero results, so no result slot exists above oldTop
        /// after the call, and nothing is read before the stack is cut back.
        /// </summary>
        public void __Gen_Delegate_Imp1017(object p0, SceneType p1, object p2)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                // The SceneType goes through its own translator push and is placed between the two
                // object pushes. The Lua function therefore receives p0, p1 and p2 as its first,
                // second and third parameters.
                translator.PushSceneType(rawL, p1);
                translator.PushAny(rawL, p2);
                this.PCall(rawL, 3, 0, oldTop);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// A two-argument form of the IEnumerator bridge: p0 is pushed through PushAny and p1 is
        /// widened to double. The 2 passed to PCall matches those two pushes.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp1018(object p0, float p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                LuaDLL.Lua.lua_pushnumber(rawL, (double)p1);
                this.PCall(rawL, 2, 1, oldTop);
                IEnumerator result = (IEnumerator)translator.GetObject(rawL, oldTop + 1, typeof(IEnumerator));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes p0, the int p1 and the Vector3 p2, then calls with three arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1019(object p0, int p1, Vector3 p2)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                LuaDLL.Lua.xlua_pushinteger(rawL, p1);
                // The Vector3 struct goes through PushUnityEngineVector3 rather than PushAny;
                // passing it to PushAny's object parameter would box it first.
                translator.PushUnityEngineVector3(rawL, p2);
                this.PCall(rawL, 3, 0, oldTop);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Returns whatever GameObject the Lua function hands back, converted by GetObject.
        /// GameObject is a reference type, so a null result passes through the cast.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1020(object p0, FriendType p1, FriendPos p2)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                // FriendType and FriendPos each have their own translator push, called in
                // parameter order after p0.
                translator.PushFriendType(rawL, p1);
                translator.PushFriendPos(rawL, p2);
                this.PCall(rawL, 3, 1, oldTop);
                UnityEngine.GameObject result = (UnityEngine.GameObject)translator.GetObject(rawL, oldTop + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes p0 and a RoleMood to Lua and requests no result, so the stack is cut right after
        /// PCall.
        /// </summary>
        public void __Gen_Delegate_Imp1021(object p0, RoleMood p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                translator.PushRoleMood(rawL, p1);
                this.PCall(rawL, 2, 0, oldTop);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Uses the same pushes as the void RoleMood method above. The difference is that PCall
        /// requests one result here, and the value at oldTop + 1 is converted to IEnumerator.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp1022(object p0, RoleMood p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                translator.PushRoleMood(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                IEnumerator result = (IEnumerator)translator.GetObject(rawL, oldTop + 1, typeof(IEnumerator));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes an int, then a float. With p1 = 3 and p2 = 3f, the two hold the same number but
        /// reach Lua through different calls: xlua_pushinteger for p1, and lua_pushnumber after
        /// widening to double for p2.
        /// </summary>
        public void __Gen_Delegate_Imp1023(object p0, int p1, float p2)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                LuaDLL.Lua.xlua_pushinteger(rawL, p1);
                LuaDLL.Lua.lua_pushnumber(rawL, (double)p2);
                this.PCall(rawL, 3, 0, oldTop);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Uses the same pushes as the void int-and-float method above. Here the result count
        /// passed to PCall is 1, which is what puts a value at oldTop + 1 to convert to
        /// IEnumerator.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp1024(object p0, int p1, float p2)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                LuaDLL.Lua.xlua_pushinteger(rawL, p1);
                LuaDLL.Lua.lua_pushnumber(rawL, (double)p2);
                this.PCall(rawL, 3, 1, oldTop);
                IEnumerator result = (IEnumerator)translator.GetObject(rawL, oldTop + 1, typeof(IEnumerator));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends a Vector3 to Lua and reads a Vector3 back. Both directions use the translator's
        /// struct-specific routines: PushUnityEngineVector3 for the argument and the Get
        /// out-overload for the result.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp1025(object p0, UnityEngine.Vector3 p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                translator.PushUnityEngineVector3(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                // Written as Vector3 while the return type is written UnityEngine.Vector3; with
                // the using directive for UnityEngine, both name the same struct.
                Vector3 result;
                translator.Get(rawL, oldTop + 1, out result);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a string read directly from the Lua stack with lua_tostring rather than through
        /// the translator.
        /// </summary>
        public string __Gen_Delegate_Imp1026(object p0, FriendType p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                translator.PushFriendType(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                // Under the Lua C API, lua_tostring turns a number result into its string form;
                // for example, a returned integer 42 reads as "42". That in-place conversion is
                // harmless here because the next line removes the slot.
                string result = LuaDLL.Lua.lua_tostring(rawL, oldTop + 1);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes no object argument. The MapTTType goes first through its own translator push and
        /// the int second, and one result is read as a string, as in the method above.
        /// </summary>
        public string __Gen_Delegate_Imp1027(MapTTType p0, int p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushMapTTType(rawL, p0);
                LuaDLL.Lua.xlua_pushinteger(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                string result = LuaDLL.Lua.lua_tostring(rawL, oldTop + 1);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Has the same shape as the MapTTType string lookup, with a FriendType in first position;
        /// p0 and p1 become the Lua function's first and second parameters.
        /// </summary>
        public string __Gen_Delegate_Imp1028(FriendType p0, int p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushFriendType(rawL, p0);
                LuaDLL.Lua.xlua_pushinteger(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                string result = LuaDLL.Lua.lua_tostring(rawL, oldTop + 1);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Calls the Lua function with no arguments, so nothing is pushed between pcall_prepare and
        /// PCall and the argument count is 0. The translator is still needed to convert the result.
        /// </summary>
        public Dictionary<int, List<cfg_Postcard>> __Gen_Delegate_Imp1029()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(rawL, 0, 1, oldTop);
                // GetObject is given the full generic type Dictionary<int, List<cfg_Postcard>>.
                // The cast succeeds for a null result or for a result of that dictionary type or a
                // type derived from it.
                Dictionary<int, List<cfg_Postcard>> result = (Dictionary<int, List<cfg_Postcard>>)translator.GetObject(rawL, oldTop + 1, typeof(Dictionary<int, List<cfg_Postcard>>));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes no parameters, like the postcard dictionary lookup above. The value at oldTop + 1
        /// is converted to List&lt;int&gt;, a reference type, so a null result passes through the
        /// cast unchanged.
        /// </summary>
        public List<int> __Gen_Delegate_Imp1030()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(rawL, 0, 1, oldTop);
                List<int> result = (List<int>)translator.GetObject(rawL, oldTop + 1, typeof(List<int>));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Starts with an int rather than an object: p0 goes through xlua_pushinteger and p1
        /// through the FriendType push, and the single result is converted to PostcardItem.
        /// </summary>
        public PostcardItem __Gen_Delegate_Imp1031(int p0, FriendType p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(rawL, p0);
                translator.PushFriendType(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                PostcardItem result = (PostcardItem)translator.GetObject(rawL, oldTop + 1, typeof(PostcardItem));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Extends the previous PostcardItem lookup with a second int. Both ints are pushed before
        /// the FriendType, so the Lua function sees them as its first and second parameters and the
        /// FriendType as its third.
        /// </summary>
        public PostcardItem __Gen_Delegate_Imp1032(int p0, int p1, FriendType p2)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(rawL, p0);
                LuaDLL.Lua.xlua_pushinteger(rawL, p1);
                translator.PushFriendType(rawL, p2);
                this.PCall(rawL, 3, 1, oldTop);
                PostcardItem result = (PostcardItem)translator.GetObject(rawL, oldTop + 1, typeof(PostcardItem));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes p0 and two Vector2 values and reads a Vector2 back through the Get out-overload.
        /// The 3 given to PCall counts all three pushes.
        /// </summary>
        public Vector2 __Gen_Delegate_Imp1033(object p0, Vector2 p1, Vector2 p2)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                translator.PushUnityEngineVector2(rawL, p1);
                translator.PushUnityEngineVector2(rawL, p2);
                this.PCall(rawL, 3, 1, oldTop);
                Vector2 result;
                translator.Get(rawL, oldTop + 1, out result);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a bool read with lua_toboolean, which follows Lua truthiness: only nil and false
        /// give false. A Lua function returning 0 or an empty string therefore makes this method
        /// return true.
        /// </summary>
        public bool __Gen_Delegate_Imp1034(object p0, Vector2 p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                translator.PushUnityEngineVector2(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                bool result = LuaDLL.Lua.lua_toboolean(rawL, oldTop + 1);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// A two-argument form of the Vector2 method above: p0 and one Vector2 go in, and one
        /// Vector2 comes out through Get.
        /// </summary>
        public Vector2 __Gen_Delegate_Imp1035(object p0, Vector2 p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                translator.PushUnityEngineVector2(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                Vector2 result;
                translator.Get(rawL, oldTop + 1, out result);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes a SpriteAreaType and reads an int result with xlua_tointeger directly from the
        /// stack rather than through the translator.
        /// </summary>
        public int __Gen_Delegate_Imp1036(SpriteAreaType p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushSpriteAreaType(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                // Under Lua's integer conversion, a result that is neither a number nor a numeric
                // string reads as 0, so a Lua nil comes back as 0 here.
                int result = LuaDLL.Lua.xlua_tointeger(rawL, oldTop + 1);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Maps an int to a SpriteAreaType array. The array type is passed to both GetObject and
        /// the cast, and because arrays are reference types, a null result passes through the cast.
        /// </summary>
        public SpriteAreaType[] __Gen_Delegate_Imp1037(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(rawL, p0);
                this.PCall(rawL, 1, 1, oldTop);
                SpriteAreaType[] result = (SpriteAreaType[])translator.GetObject(rawL, oldTop + 1, typeof(SpriteAreaType[]));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes an int and a SpriteAreaType and answers through lua_toboolean, so any returned
        /// value other than nil or false reads as true.
        /// </summary>
        public bool __Gen_Delegate_Imp1038(int p0, SpriteAreaType p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(rawL, p0);
                translator.PushSpriteAreaType(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                bool result = LuaDLL.Lua.lua_toboolean(rawL, oldTop + 1);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// A Vector2 sits between two object arguments. With three pushes and zero results, the
        /// call is made only for whatever the Lua function does.
        /// </summary>
        public void __Gen_Delegate_Imp1039(object p0, Vector2 p1, object p2)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                translator.PushUnityEngineVector2(rawL, p1);
                translator.PushAny(rawL, p2);
                this.PCall(rawL, 3, 0, oldTop);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Takes five arguments, the largest count in this class: p0, the three ints in order, then
        /// p4, matching the 5 passed to PCall. No result is requested.
        /// </summary>
        public void __Gen_Delegate_Imp1040(object p0, int p1, int p2, int p3, object p4)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(rawL, p0);
                LuaDLL.Lua.xlua_pushinteger(rawL, p1);
                LuaDLL.Lua.xlua_pushinteger(rawL, p2);
                LuaDLL.Lua.xlua_pushinteger(rawL, p3);
                translator.PushAny(rawL, p4);
                this.PCall(rawL, 5, 0, oldTop);
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Returns the Lua function's result for the int p0 and the object p1, converted by
        /// GetObject and cast to FlowerControl.
        /// </summary>
        public FlowerControl __Gen_Delegate_Imp1041(int p0, object p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(rawL, p0);
                translator.PushAny(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                FlowerControl result = (FlowerControl)translator.GetObject(rawL, oldTop + 1, typeof(FlowerControl));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// The same as the two-argument FlowerControl lookup with one more object pushed last; the
        /// argument count passed to PCall rises from 2 to 3 to match.
        /// </summary>
        public FlowerControl __Gen_Delegate_Imp1042(int p0, object p1, object p2)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(rawL, p0);
                translator.PushAny(rawL, p1);
                translator.PushAny(rawL, p2);
                this.PCall(rawL, 3, 1, oldTop);
                FlowerControl result = (FlowerControl)translator.GetObject(rawL, oldTop + 1, typeof(FlowerControl));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// An int-and-object call shaped like the first FlowerControl lookup, with the result
        /// converted to EnegyControl instead.
        /// </summary>
        public EnegyControl __Gen_Delegate_Imp1043(int p0, object p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(rawL, p0);
                translator.PushAny(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                EnegyControl result = (EnegyControl)translator.GetObject(rawL, oldTop + 1, typeof(EnegyControl));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// The last of the int-and-object lookups, converting the result to ExpControl. As in every
        /// method here that returns a value, the result is read before lua_settop removes its slot.
        /// </summary>
        public ExpControl __Gen_Delegate_Imp1044(int p0, object p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr rawL = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(rawL, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(rawL, p0);
                translator.PushAny(rawL, p1);
                this.PCall(rawL, 2, 1, oldTop);
                ExpControl result = (ExpControl)translator.GetObject(rawL, oldTop + 1, typeof(ExpControl));
                LuaDLL.Lua.lua_settop(rawL, oldTop - 1);
                return result;
            }
        }
    }
}
