/*
 * Carries the values of several UI enum types between C# and a Lua state, with a push, a read and
 * an in-place update for each enum. The first push of an enum resolves its type id and anchors a
 * Lua table for it in the registry, and both are kept in that enum's TypeID and EnumRef fields,
 * where -1 means unresolved. A push reuses the userdata already cached in that table under the
 * value's integer. Otherwise it allocates a 4-byte userdata, packs the integer into it and caches
 * it under that integer. Get and Update check a userdata against the TypeID that Push resolves,
 * and Get hands any other Lua value to the caster registered for the enum.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class ObjectTranslator
    {
        /// <summary>
        /// Leaves exactly one new value on the Lua stack, either the cached userdata for this
        /// integer or a freshly packed one. Repeated pushes of the same value after the first
        /// therefore share one userdata instead of allocating again.
        /// </summary>
        public void PushUIButtonColorState(RealStatePtr L, UIButtonColor.State val)
        {

            // Resolution runs only while the type id is still -1, so the registry lookup and table
            // load happen on the first push of this enum and not again.
            if (UIButtonColorState_TypeID == -1)
            {
                bool is_first_push;
                // The out flag from getTypeId is not read here; only the returned id is kept, and
                // it tags every userdata this enum's Push creates.
                UIButtonColorState_TypeID = getTypeId(L, typeof(UIButtonColor.State), out is_first_push, LOGLEVEL.WARN);
                
                // The enum table reference is checked separately from the type id, so a reference
                // already set to something other than -1 is kept rather than replaced.
                if (UIButtonColorState_EnumRef == -1)
                {
                    // LoadCSTable leaves the enum's C# table on the stack top, and luaL_ref pops
                    // it and anchors it in the registry, returning the integer handle stored in
                    // the field.
                    Utils.LoadCSTable(L, typeof(UIButtonColor.State));
                    UIButtonColorState_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }

            // The cache is the enum table itself, keyed by the integer value. A result of 1 means
            // a userdata for this key was found and is now on the stack, so returning leaves the
            // stack one value taller, just as the full path below does.
            if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UIButtonColorState_EnumRef) == 1)
            {
                return;
            }
            // Four bytes hold the enum as an int. The new userdata carries the type id, so Get and
            // Update can tell it apart from userdata of other types, and it sits at stack index
            // -1.
            IntPtr pointer = LuaAPI.xlua_pushstruct(L, 4, UIButtonColorState_TypeID);
            // The integer is written at byte offset 0 of the userdata. A false result aborts the
            // push before anything is cached.
            if (!CopyByValue.Pack(pointer, 0, (int)val))
            {
                throw new Exception("pack fail fail for UIButtonColor.State ,value=" + val);
            }

            // Stack trace for val = 2, starting from [ud]: getref gives [ud, table], pushvalue
            // gives [ud, table, ud], rawseti stores table[2] = ud and pops the copy to [ud,
            // table], and the final pop leaves [ud]. The next push of 2 then takes the cached path
            // above.
            LuaAPI.lua_getref(L, UIButtonColorState_EnumRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, (int)val);
            LuaAPI.lua_pop(L, 1);
            
}

/// <summary>
/// Reads the value at a stack index without popping it. A userdata must carry this enum's type id
/// and is unpacked as an int. Any other Lua type goes through the caster, so a caller can pass
/// either form.
/// </summary>
public void Get(RealStatePtr L, int index, out UIButtonColor.State val)
{
var type = LuaAPI.lua_type(L, index);
if (type == LuaTypes.LUA_TUSERDATA)
{
// Userdata of another type is rejected with an exception, even when it also happens to hold a
// packed int.
if (LuaAPI.xlua_gettypeid(L, index) != UIButtonColorState_TypeID)
{
throw new Exception("invalid userdata for UIButtonColor.State");
}
IntPtr buff = LuaAPI.lua_touserdata(L, index);
int enum_val;
// Reads the int back from offset 0, which is where Push and Update write it.
if (!CopyByValue.UnPack(buff, 0, out enum_val))
{
throw new Exception("unpack fail for UIButtonColor.State");
}
// The cast does not check the range, so an unpacked integer that names no enum member passes
// through unchanged.
val = (UIButtonColor.State)enum_val;
}
else
{
// The caster is looked up by the enum's type on every call and invoked with a null target. How
// numbers, strings or nil convert is decided inside that caster.
val = (UIButtonColor.State)objectCasters.GetCaster(typeof(UIButtonColor.State))(L, index, null);
}
}

/// <summary>
/// Overwrites the integer inside an existing userdata at the given index and pushes nothing. The
/// userdata may be the one Push cached under its old integer in the enum table, and that table
/// entry keeps its old key after the write.
/// </summary>
public void UpdateUIButtonColorState(RealStatePtr L, int index, UIButtonColor.State val)
{
if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIButtonColorState_TypeID)
{
throw new Exception("invalid userdata for UIButtonColor.State");
}
IntPtr pointer = LuaAPI.lua_touserdata(L, index);
// The new integer replaces the 4 bytes at offset 0, so every Lua reference to this userdata sees
// the new value.
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail for UIButtonColor.State ,value=" + val);
}
}
else
{
// Only userdata can be updated in place; for any other Lua type the exception message reports its
// type.
throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
}
}
/// <summary>
/// Follows the same push pattern for UIButtonMessage.Trigger, with its own TypeID and EnumRef
/// fields, so its cache table is separate from the other enums' tables.
/// </summary>
public void PushUIButtonMessageTrigger(RealStatePtr L, UIButtonMessage.Trigger val)
{

if (UIButtonMessageTrigger_TypeID == -1)
{
bool is_first_push;
UIButtonMessageTrigger_TypeID = getTypeId(L, typeof(UIButtonMessage.Trigger), out is_first_push, LOGLEVEL.WARN);

if (UIButtonMessageTrigger_EnumRef == -1)
{
Utils.LoadCSTable(L, typeof(UIButtonMessage.Trigger));
UIButtonMessageTrigger_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
}
}

// Because each enum has its own table, the integer 0 of this enum and the integer 0 of
// UIButtonColor.State map to different cached userdata.
if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UIButtonMessageTrigger_EnumRef) == 1)
{
return;
}
IntPtr pointer = LuaAPI.xlua_pushstruct(L, 4, UIButtonMessageTrigger_TypeID);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail fail for UIButtonMessage.Trigger ,value=" + val);
}

LuaAPI.lua_getref(L, UIButtonMessageTrigger_EnumRef);
LuaAPI.lua_pushvalue(L, -2);
LuaAPI.xlua_rawseti(L, -2, (int)val);
LuaAPI.lua_pop(L, 1);
}

/// <summary>
/// This overload is chosen by the out parameter's type, and it checks against the Trigger type id
/// rather than any other enum's.
/// </summary>
public void Get(RealStatePtr L, int index, out UIButtonMessage.Trigger val)
{
var type = LuaAPI.lua_type(L, index);
if (type == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIButtonMessageTrigger_TypeID)
{
throw new Exception("invalid userdata for UIButtonMessage.Trigger");
}
IntPtr buff = LuaAPI.lua_touserdata(L, index);
int enum_val;
if (!CopyByValue.UnPack(buff, 0, out enum_val))
{
throw new Exception("unpack fail for UIButtonMessage.Trigger");
}
val = (UIButtonMessage.Trigger)enum_val;
}
else
{
val = (UIButtonMessage.Trigger)objectCasters.GetCaster(typeof(UIButtonMessage.Trigger))(L, index, null);
}
}

/// <summary>
/// Writes into a Trigger userdata only; a userdata of another enum fails the type id check before
/// any bytes are touched.
/// </summary>
public void UpdateUIButtonMessageTrigger(RealStatePtr L, int index, UIButtonMessage.Trigger val)
{
if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIButtonMessageTrigger_TypeID)
{
throw new Exception("invalid userdata for UIButtonMessage.Trigger");
}
IntPtr pointer = LuaAPI.lua_touserdata(L, index);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail for UIButtonMessage.Trigger ,value=" + val);
}
}
else
{
throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
}
}
/// <summary>
/// Pushes UIDragDropItem.Restriction values, resolving the type id and anchoring the table the
/// first time this enum is pushed.
/// </summary>
public void PushUIDragDropItemRestriction(RealStatePtr L, UIDragDropItem.Restriction val)
{

if (UIDragDropItemRestriction_TypeID == -1)
{
bool is_first_push;
UIDragDropItemRestriction_TypeID = getTypeId(L, typeof(UIDragDropItem.Restriction), out is_first_push, LOGLEVEL.WARN);

if (UIDragDropItemRestriction_EnumRef == -1)
{
Utils.LoadCSTable(L, typeof(UIDragDropItem.Restriction));
UIDragDropItemRestriction_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
}
}

if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UIDragDropItemRestriction_EnumRef) == 1)
{
return;
}
// A freshly packed Restriction userdata is left on the stack while the enum table is fetched above
// it, so the cache write can copy it.
IntPtr pointer = LuaAPI.xlua_pushstruct(L, 4, UIDragDropItemRestriction_TypeID);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail fail for UIDragDropItem.Restriction ,value=" + val);
}

LuaAPI.lua_getref(L, UIDragDropItemRestriction_EnumRef);
LuaAPI.lua_pushvalue(L, -2);
LuaAPI.xlua_rawseti(L, -2, (int)val);
LuaAPI.lua_pop(L, 1);
}

/// <summary>
/// Accepts a Restriction userdata or any value that the registered caster for Restriction converts.
/// </summary>
public void Get(RealStatePtr L, int index, out UIDragDropItem.Restriction val)
{
var type = LuaAPI.lua_type(L, index);
if (type == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIDragDropItemRestriction_TypeID)
{
throw new Exception("invalid userdata for UIDragDropItem.Restriction");
}
IntPtr buff = LuaAPI.lua_touserdata(L, index);
int enum_val;
if (!CopyByValue.UnPack(buff, 0, out enum_val))
{
throw new Exception("unpack fail for UIDragDropItem.Restriction");
}
val = (UIDragDropItem.Restriction)enum_val;
}
else
{
val = (UIDragDropItem.Restriction)objectCasters.GetCaster(typeof(UIDragDropItem.Restriction))(L, index, null);
}
}

/// <summary>
/// Throws for a non-userdata such as a plain Lua number, since there is no storage to write into.
/// </summary>
public void UpdateUIDragDropItemRestriction(RealStatePtr L, int index, UIDragDropItem.Restriction val)
{
if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIDragDropItemRestriction_TypeID)
{
throw new Exception("invalid userdata for UIDragDropItem.Restriction");
}
IntPtr pointer = LuaAPI.lua_touserdata(L, index);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail for UIDragDropItem.Restriction ,value=" + val);
}
}
else
{
throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
}
}
/// <summary>
/// Pushes UIDragObject.DragEffect, sharing no fields with the other enums; its own -1 sentinels
/// control the lazy setup.
/// </summary>
public void PushUIDragObjectDragEffect(RealStatePtr L, UIDragObject.DragEffect val)
{

if (UIDragObjectDragEffect_TypeID == -1)
{
bool is_first_push;
UIDragObjectDragEffect_TypeID = getTypeId(L, typeof(UIDragObject.DragEffect), out is_first_push, LOGLEVEL.WARN);

if (UIDragObjectDragEffect_EnumRef == -1)
{
Utils.LoadCSTable(L, typeof(UIDragObject.DragEffect));
UIDragObjectDragEffect_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
}
}

// When the cache misses, the value is packed and then stored in the DragEffect table under its
// integer for later pushes.
if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UIDragObjectDragEffect_EnumRef) == 1)
{
return;
}
IntPtr pointer = LuaAPI.xlua_pushstruct(L, 4, UIDragObjectDragEffect_TypeID);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail fail for UIDragObject.DragEffect ,value=" + val);
}

LuaAPI.lua_getref(L, UIDragObjectDragEffect_EnumRef);
LuaAPI.lua_pushvalue(L, -2);
LuaAPI.xlua_rawseti(L, -2, (int)val);
LuaAPI.lua_pop(L, 1);
}

/// <summary>
/// The userdata path and the caster path both end with a DragEffect assigned to the out parameter,
/// unless an exception is thrown.
/// </summary>
public void Get(RealStatePtr L, int index, out UIDragObject.DragEffect val)
{
var type = LuaAPI.lua_type(L, index);
if (type == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIDragObjectDragEffect_TypeID)
{
throw new Exception("invalid userdata for UIDragObject.DragEffect");
}
IntPtr buff = LuaAPI.lua_touserdata(L, index);
int enum_val;
if (!CopyByValue.UnPack(buff, 0, out enum_val))
{
throw new Exception("unpack fail for UIDragObject.DragEffect");
}
val = (UIDragObject.DragEffect)enum_val;
}
else
{
val = (UIDragObject.DragEffect)objectCasters.GetCaster(typeof(UIDragObject.DragEffect))(L, index, null);
}
}

/// <summary>
/// In-place update of a DragEffect userdata, with the same type id check as Get.
/// </summary>
public void UpdateUIDragObjectDragEffect(RealStatePtr L, int index, UIDragObject.DragEffect val)
{
if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIDragObjectDragEffect_TypeID)
{
throw new Exception("invalid userdata for UIDragObject.DragEffect");
}
IntPtr pointer = LuaAPI.lua_touserdata(L, index);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail for UIDragObject.DragEffect ,value=" + val);
}
}
else
{
throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
}
}
/// <summary>
/// Pushes UIGrid.Arrangement. The table is anchored once in the registry and its handle is reused
/// by every later push of this enum.
/// </summary>
public void PushUIGridArrangement(RealStatePtr L, UIGrid.Arrangement val)
{

if (UIGridArrangement_TypeID == -1)
{
bool is_first_push;
UIGridArrangement_TypeID = getTypeId(L, typeof(UIGrid.Arrangement), out is_first_push, LOGLEVEL.WARN);

if (UIGridArrangement_EnumRef == -1)
{
Utils.LoadCSTable(L, typeof(UIGrid.Arrangement));
UIGridArrangement_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
}
}

if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UIGridArrangement_EnumRef) == 1)
{
return;
}
// The userdata is 4 bytes tagged with the Arrangement type id; a pack failure throws before the
// cache is written.
IntPtr pointer = LuaAPI.xlua_pushstruct(L, 4, UIGridArrangement_TypeID);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail fail for UIGrid.Arrangement ,value=" + val);
}

LuaAPI.lua_getref(L, UIGridArrangement_EnumRef);
LuaAPI.lua_pushvalue(L, -2);
LuaAPI.xlua_rawseti(L, -2, (int)val);
LuaAPI.lua_pop(L, 1);
}

/// <summary>
/// Unpacks an Arrangement from userdata or delegates to the caster for that type.
/// </summary>
public void Get(RealStatePtr L, int index, out UIGrid.Arrangement val)
{
var type = LuaAPI.lua_type(L, index);
if (type == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIGridArrangement_TypeID)
{
throw new Exception("invalid userdata for UIGrid.Arrangement");
}
IntPtr buff = LuaAPI.lua_touserdata(L, index);
int enum_val;
if (!CopyByValue.UnPack(buff, 0, out enum_val))
{
throw new Exception("unpack fail for UIGrid.Arrangement");
}
val = (UIGrid.Arrangement)enum_val;
}
else
{
val = (UIGrid.Arrangement)objectCasters.GetCaster(typeof(UIGrid.Arrangement))(L, index, null);
}
}

/// <summary>
/// Writes the new integer into an Arrangement userdata, leaving the stack unchanged.
/// </summary>
public void UpdateUIGridArrangement(RealStatePtr L, int index, UIGrid.Arrangement val)
{
if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIGridArrangement_TypeID)
{
throw new Exception("invalid userdata for UIGrid.Arrangement");
}
IntPtr pointer = LuaAPI.lua_touserdata(L, index);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail for UIGrid.Arrangement ,value=" + val);
}
}
else
{
throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
}
}
/// <summary>
/// Pushes UIGrid.Sorting through its own type id and cache table, separate from those of
/// Arrangement.
/// </summary>
public void PushUIGridSorting(RealStatePtr L, UIGrid.Sorting val)
{

if (UIGridSorting_TypeID == -1)
{
bool is_first_push;
UIGridSorting_TypeID = getTypeId(L, typeof(UIGrid.Sorting), out is_first_push, LOGLEVEL.WARN);

if (UIGridSorting_EnumRef == -1)
{
Utils.LoadCSTable(L, typeof(UIGrid.Sorting));
UIGridSorting_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
}
}

// A hit here pushes the previously cached Sorting userdata, so equal values share one userdata.
if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UIGridSorting_EnumRef) == 1)
{
return;
}
IntPtr pointer = LuaAPI.xlua_pushstruct(L, 4, UIGridSorting_TypeID);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail fail for UIGrid.Sorting ,value=" + val);
}

LuaAPI.lua_getref(L, UIGridSorting_EnumRef);
LuaAPI.lua_pushvalue(L, -2);
LuaAPI.xlua_rawseti(L, -2, (int)val);
LuaAPI.lua_pop(L, 1);
}

/// <summary>
/// Reads a Sorting; a userdata tagged with another type id, Arrangement included, throws.
/// </summary>
public void Get(RealStatePtr L, int index, out UIGrid.Sorting val)
{
var type = LuaAPI.lua_type(L, index);
if (type == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIGridSorting_TypeID)
{
throw new Exception("invalid userdata for UIGrid.Sorting");
}
IntPtr buff = LuaAPI.lua_touserdata(L, index);
int enum_val;
if (!CopyByValue.UnPack(buff, 0, out enum_val))
{
throw new Exception("unpack fail for UIGrid.Sorting");
}
val = (UIGrid.Sorting)enum_val;
}
else
{
val = (UIGrid.Sorting)objectCasters.GetCaster(typeof(UIGrid.Sorting))(L, index, null);
}
}

/// <summary>
/// Updates a Sorting userdata in place; non-userdata input throws with its Lua type in the message.
/// </summary>
public void UpdateUIGridSorting(RealStatePtr L, int index, UIGrid.Sorting val)
{
if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIGridSorting_TypeID)
{
throw new Exception("invalid userdata for UIGrid.Sorting");
}
IntPtr pointer = LuaAPI.lua_touserdata(L, index);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail for UIGrid.Sorting ,value=" + val);
}
}
else
{
throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
}
}
/// <summary>
/// Pushes UIKeyBinding.Action, resolving and caching its type id and table on the first call.
/// </summary>
public void PushUIKeyBindingAction(RealStatePtr L, UIKeyBinding.Action val)
{

if (UIKeyBindingAction_TypeID == -1)
{
bool is_first_push;
UIKeyBindingAction_TypeID = getTypeId(L, typeof(UIKeyBinding.Action), out is_first_push, LOGLEVEL.WARN);

if (UIKeyBindingAction_EnumRef == -1)
{
Utils.LoadCSTable(L, typeof(UIKeyBinding.Action));
UIKeyBindingAction_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
}
}

// The integer form of the value is the cache key, so Action values with the same integer share one
// entry.
if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UIKeyBindingAction_EnumRef) == 1)
{
return;
}
IntPtr pointer = LuaAPI.xlua_pushstruct(L, 4, UIKeyBindingAction_TypeID);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail fail for UIKeyBinding.Action ,value=" + val);
}

LuaAPI.lua_getref(L, UIKeyBindingAction_EnumRef);
LuaAPI.lua_pushvalue(L, -2);
LuaAPI.xlua_rawseti(L, -2, (int)val);
LuaAPI.lua_pop(L, 1);
}

/// <summary>
/// Returns an Action from a tagged userdata or from the caster for Action.
/// </summary>
public void Get(RealStatePtr L, int index, out UIKeyBinding.Action val)
{
var type = LuaAPI.lua_type(L, index);
if (type == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIKeyBindingAction_TypeID)
{
throw new Exception("invalid userdata for UIKeyBinding.Action");
}
IntPtr buff = LuaAPI.lua_touserdata(L, index);
int enum_val;
if (!CopyByValue.UnPack(buff, 0, out enum_val))
{
throw new Exception("unpack fail for UIKeyBinding.Action");
}
val = (UIKeyBinding.Action)enum_val;
}
else
{
val = (UIKeyBinding.Action)objectCasters.GetCaster(typeof(UIKeyBinding.Action))(L, index, null);
}
}

/// <summary>
/// Overwrites the packed Action in an existing userdata.
/// </summary>
public void UpdateUIKeyBindingAction(RealStatePtr L, int index, UIKeyBinding.Action val)
{
if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIKeyBindingAction_TypeID)
{
throw new Exception("invalid userdata for UIKeyBinding.Action");
}
IntPtr pointer = LuaAPI.lua_touserdata(L, index);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail for UIKeyBinding.Action ,value=" + val);
}
}
else
{
throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
}
}
/// <summary>
/// Pushes UIKeyBinding.Modifier; its sentinels start the lazy setup separately from those of
/// Action.
/// </summary>
public void PushUIKeyBindingModifier(RealStatePtr L, UIKeyBinding.Modifier val)
{

if (UIKeyBindingModifier_TypeID == -1)
{
bool is_first_push;
UIKeyBindingModifier_TypeID = getTypeId(L, typeof(UIKeyBinding.Modifier), out is_first_push, LOGLEVEL.WARN);

if (UIKeyBindingModifier_EnumRef == -1)
{
Utils.LoadCSTable(L, typeof(UIKeyBinding.Modifier));
UIKeyBindingModifier_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
}
}

if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UIKeyBindingModifier_EnumRef) == 1)
{
return;
}
// The packed Modifier stays on the stack below the table until the cache write and final pop leave
// it alone on top.
IntPtr pointer = LuaAPI.xlua_pushstruct(L, 4, UIKeyBindingModifier_TypeID);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail fail for UIKeyBinding.Modifier ,value=" + val);
}

LuaAPI.lua_getref(L, UIKeyBindingModifier_EnumRef);
LuaAPI.lua_pushvalue(L, -2);
LuaAPI.xlua_rawseti(L, -2, (int)val);
LuaAPI.lua_pop(L, 1);
}

/// <summary>
/// Reads a Modifier, checking the userdata's type id against the one the Modifier push resolved.
/// </summary>
public void Get(RealStatePtr L, int index, out UIKeyBinding.Modifier val)
{
var type = LuaAPI.lua_type(L, index);
if (type == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIKeyBindingModifier_TypeID)
{
throw new Exception("invalid userdata for UIKeyBinding.Modifier");
}
IntPtr buff = LuaAPI.lua_touserdata(L, index);
int enum_val;
if (!CopyByValue.UnPack(buff, 0, out enum_val))
{
throw new Exception("unpack fail for UIKeyBinding.Modifier");
}
val = (UIKeyBinding.Modifier)enum_val;
}
else
{
val = (UIKeyBinding.Modifier)objectCasters.GetCaster(typeof(UIKeyBinding.Modifier))(L, index, null);
}
}

/// <summary>
/// Writes a Modifier into existing userdata; the index is read in place and not popped.
/// </summary>
public void UpdateUIKeyBindingModifier(RealStatePtr L, int index, UIKeyBinding.Modifier val)
{
if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIKeyBindingModifier_TypeID)
{
throw new Exception("invalid userdata for UIKeyBinding.Modifier");
}
IntPtr pointer = LuaAPI.lua_touserdata(L, index);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail for UIKeyBinding.Modifier ,value=" + val);
}
}
else
{
throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
}
}
/// <summary>
/// Pushes UIKeyNavigation.Constraint, using the same cached-userdata scheme keyed by the integer
/// value.
/// </summary>
public void PushUIKeyNavigationConstraint(RealStatePtr L, UIKeyNavigation.Constraint val)
{

if (UIKeyNavigationConstraint_TypeID == -1)
{
bool is_first_push;
UIKeyNavigationConstraint_TypeID = getTypeId(L, typeof(UIKeyNavigation.Constraint), out is_first_push, LOGLEVEL.WARN);

if (UIKeyNavigationConstraint_EnumRef == -1)
{
Utils.LoadCSTable(L, typeof(UIKeyNavigation.Constraint));
UIKeyNavigationConstraint_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
}
}

// On a cache miss control falls through to allocation; on a hit the cached userdata is the pushed
// result.
if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UIKeyNavigationConstraint_EnumRef) == 1)
{
return;
}
IntPtr pointer = LuaAPI.xlua_pushstruct(L, 4, UIKeyNavigationConstraint_TypeID);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail fail for UIKeyNavigation.Constraint ,value=" + val);
}

LuaAPI.lua_getref(L, UIKeyNavigationConstraint_EnumRef);
LuaAPI.lua_pushvalue(L, -2);
LuaAPI.xlua_rawseti(L, -2, (int)val);
LuaAPI.lua_pop(L, 1);
}

/// <summary>
/// Constraint userdata is unpacked from offset 0, and other Lua types go to the Constraint caster.
/// </summary>
public void Get(RealStatePtr L, int index, out UIKeyNavigation.Constraint val)
{
var type = LuaAPI.lua_type(L, index);
if (type == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIKeyNavigationConstraint_TypeID)
{
throw new Exception("invalid userdata for UIKeyNavigation.Constraint");
}
IntPtr buff = LuaAPI.lua_touserdata(L, index);
int enum_val;
if (!CopyByValue.UnPack(buff, 0, out enum_val))
{
throw new Exception("unpack fail for UIKeyNavigation.Constraint");
}
val = (UIKeyNavigation.Constraint)enum_val;
}
else
{
val = (UIKeyNavigation.Constraint)objectCasters.GetCaster(typeof(UIKeyNavigation.Constraint))(L, index, null);
}
}

/// <summary>
/// Updates a Constraint userdata in place after checking its type id.
/// </summary>
public void UpdateUIKeyNavigationConstraint(RealStatePtr L, int index, UIKeyNavigation.Constraint val)
{
if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIKeyNavigationConstraint_TypeID)
{
throw new Exception("invalid userdata for UIKeyNavigation.Constraint");
}
IntPtr pointer = LuaAPI.lua_touserdata(L, index);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail for UIKeyNavigation.Constraint ,value=" + val);
}
}
else
{
throw new Exception("try to update a data with lua type:" + LuaAPI.lua_type(L, index));
}
}
/// <summary>
/// Pushes UIPlaySound.Trigger, whose fields are separate from those of UIButtonMessage.Trigger even
/// though both enums are named Trigger.
/// </summary>
public void PushUIPlaySoundTrigger(RealStatePtr L, UIPlaySound.Trigger val)
{

if (UIPlaySoundTrigger_TypeID == -1)
{
bool is_first_push;
UIPlaySoundTrigger_TypeID = getTypeId(L, typeof(UIPlaySound.Trigger), out is_first_push, LOGLEVEL.WARN);

if (UIPlaySoundTrigger_EnumRef == -1)
{
Utils.LoadCSTable(L, typeof(UIPlaySound.Trigger));
UIPlaySoundTrigger_EnumRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
}
}

// A hit returns the cached Trigger userdata, so pushing the same value twice yields one shared
// object.
if (LuaAPI.xlua_tryget_cachedud(L, (int)val, UIPlaySoundTrigger_EnumRef) == 1)
{
return;
}
IntPtr pointer = LuaAPI.xlua_pushstruct(L, 4, UIPlaySoundTrigger_TypeID);
if (!CopyByValue.Pack(pointer, 0, (int)val))
{
throw new Exception("pack fail fail for UIPlaySound.Trigger ,value=" + val);
}

LuaAPI.lua_getref(L, UIPlaySoundTrigger_EnumRef);
LuaAPI.lua_pushvalue(L, -2);
LuaAPI.xlua_rawseti(L, -2, (int)val);
LuaAPI.lua_pop(L, 1);
}

/// <summary>
/// Reads a UIPlaySound.Trigger, checking against its own type id, so a UIButtonMessage.Trigger
/// userdata is rejected.
/// </summary>
public void Get(RealStatePtr L, int index, out UIPlaySound.Trigger val)
{
var type = LuaAPI.lua_type(L, index);
if (type == LuaTypes.LUA_TUSERDATA)
{
if (LuaAPI.xlua_gettypeid(L, index) != UIPlaySoundTrigger_TypeID)
{
throw new Exception("invalid userdata for UIPlaySound.Trigger");
}
IntPtr buff = LuaAPI.lua_touserdata(L, index);
int enum_val;
if (!CopyByValue.UnPack(buff, 0, out enum_val))
{
throw new Exception("unpack fail for UIPlaySound.Trigger");
}
val = (UIPlaySound.Trigger)enum_val;
}
else
{
// Non-userdata input is converted by the caster registered for UIPlaySound.Trigger.
val = (UIPlaySound.Trigger)objectCasters.GetCaster(typeof(UIPlaySound.Trigger))(L, index, null);
}
}
}
}
