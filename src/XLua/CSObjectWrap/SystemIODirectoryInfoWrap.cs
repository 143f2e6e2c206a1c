/*
 * Exposes System.IO.DirectoryInfo to Lua scripts through xLua by registering one static callback
 * for each instance method, each property getter and the constructor. __Register runs first and
 * fills the type's method and getter tables. After that, Lua calls land in the _m_ and _g_
 * callbacks, each of which finds the ObjectTranslator for the given Lua state, takes the target
 * DirectoryInfo from stack slot 1 and reads any further arguments from slot 2 upward. Overloaded
 * members pick a .NET overload by the number and types of the stack values, and every callback
 * turns a thrown .NET exception into a Lua error that carries the exception text.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class SystemIODirectoryInfoWrap
    {
        public SystemIODirectoryInfoWrap() { }

        /// <summary>
        /// Builds the Lua-side metadata for DirectoryInfo in one Lua state, sharing the translator
        /// found for L across all registrations. The object section is opened and closed before the
        /// class section begins, so instance members and the constructor are registered in two
        /// separate passes.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator;
            translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(System.IO.DirectoryInfo);
            // The 8 and 4 equal the counts of method and getter registrations that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 8, 4, 0, -1);
            // Index -3 is the table that takes the instance methods, keyed by the name Lua code
            // calls, as in dir:GetFiles(...).
            Utils.RegisterFunc(L, -3, "Create", _m_Create);
            Utils.RegisterFunc(L, -3, "CreateSubdirectory", _m_CreateSubdirectory);
            Utils.RegisterFunc(L, -3, "GetFiles", _m_GetFiles);
            Utils.RegisterFunc(L, -3, "GetDirectories", _m_GetDirectories);
            Utils.RegisterFunc(L, -3, "GetFileSystemInfos", _m_GetFileSystemInfos);
            Utils.RegisterFunc(L, -3, "Delete", _m_Delete);
            Utils.RegisterFunc(L, -3, "MoveTo", _m_MoveTo);
            Utils.RegisterFunc(L, -3, "ToString", _m_ToString);

            // Index -2 takes the property getters; no setter is registered here for any of these
            // four properties.
            Utils.RegisterFunc(L, -2, "Exists", _g_get_Exists);
            Utils.RegisterFunc(L, -2, "Name", _g_get_Name);
            Utils.RegisterFunc(L, -2, "Parent", _g_get_Parent);
            Utils.RegisterFunc(L, -2, "Root", _g_get_Root);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Installs __CreateInstance as the constructor callback for the class.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Accepts exactly one value beyond slot 1, a string or nil path, and pushes the new
        /// DirectoryInfo as its single result. Example: a call passing "Logs" leaves two values on
        /// the stack with a string in slot 2, so the branch runs and returns 1. Any other shape,
        /// such as no path or a number, skips the branch and ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string path = LuaDLL.Lua.lua_tostring(L, 2);
                    // Exceptions from the constructor, for example for a path it rejects, are
                    // caught below and raised as a Lua error with the exception text.
                    System.IO.DirectoryInfo result = new System.IO.DirectoryInfo(path);
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.IO.DirectoryInfo constructor!");
        }

        /// <summary>
        /// Creates the directory on disk for the object in slot 1 and returns 0 because nothing is
        /// pushed back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Create(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 does not hold a usable DirectoryInfo, the cast or the call after it
                // throws, and the catch reports that as a Lua error instead of letting it
                // propagate.
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                directory.Create();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Reads the relative path from slot 2 without any count or type check and pushes the
        /// DirectoryInfo returned for the new subdirectory as the one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateSubdirectory(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                string path = LuaDLL.Lua.lua_tostring(L, 2);
                System.IO.DirectoryInfo result = directory.CreateSubdirectory(path);
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Chooses among three GetFiles overloads by how many values are on the stack, slot 1
        /// included. Example: dir:GetFiles("*.txt") gives a top of 2 with a string in slot 2, so
        /// the pattern overload runs. dir:GetFiles(5) also gives 2 but fails the type test, so no
        /// branch runs and control leaves the try for the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFiles(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                int argCount = LuaDLL.Lua.lua_gettop(L);

                if (argCount == 1)
                {
                    System.IO.FileInfo[] result = directory.GetFiles();
                    translator.Push(L, result);
                    return 1;
                }
                else if (argCount == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    // A nil pattern passes the type test just as a string does, so whatever
                    // lua_tostring yields for it goes straight to GetFiles; any exception that
                    // raises is turned into a Lua error by the catch.
                    string searchPattern = LuaDLL.Lua.lua_tostring(L, 2);
                    System.IO.FileInfo[] result = directory.GetFiles(searchPattern);
                    translator.Push(L, result);
                    return 1;
                }
                else if (argCount == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.IO.SearchOption>(L, 3))
                {
                    // Reached only after slot 3 passed the Assignable<SearchOption> test, so Get
                    // reads a value already known to convert. An unconvertible third argument
                    // falls through to the invalid-arguments error instead.
                    string searchPattern = LuaDLL.Lua.lua_tostring(L, 2);
                    System.IO.SearchOption searchOption;
                    translator.Get<System.IO.SearchOption>(L, 3, out searchOption);
                    System.IO.FileInfo[] result = directory.GetFiles(searchPattern, searchOption);
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (System.Exception _e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + _e);
            }

            // Reached only when no branch matched; the message names the method so the Lua error
            // identifies which call had the wrong argument shape.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.IO.DirectoryInfo.GetFiles!");
        }

        /// <summary>
        /// Uses the same count-and-type dispatch as GetFiles but returns the DirectoryInfo[] from
        /// the matching GetDirectories overload.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDirectories(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                int argCount = LuaDLL.Lua.lua_gettop(L);

                if (argCount == 1)
                {
                    System.IO.DirectoryInfo[] result = directory.GetDirectories();
                    translator.Push(L, result);
                    return 1;
                }
                else if (argCount == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string searchPattern = LuaDLL.Lua.lua_tostring(L, 2);
                    System.IO.DirectoryInfo[] result = directory.GetDirectories(searchPattern);
                    translator.Push(L, result);
                    return 1;
                }
                else if (argCount == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.IO.SearchOption>(L, 3))
                {
                    string searchPattern = LuaDLL.Lua.lua_tostring(L, 2);
                    System.IO.SearchOption searchOption;
                    translator.Get<System.IO.SearchOption>(L, 3, out searchOption);
                    // SearchOption.AllDirectories includes every nested level, while
                    // TopDirectoryOnly limits the result to direct children.
                    System.IO.DirectoryInfo[] result = directory.GetDirectories(searchPattern, searchOption);
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (System.Exception _e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + _e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.IO.DirectoryInfo.GetDirectories!");
        }

        /// <summary>
        /// Offers only the no-argument and pattern forms, and the result array mixes FileInfo and
        /// DirectoryInfo entries. A call with a third value, such as a SearchOption, matches
        /// neither branch and ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFileSystemInfos(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                int argCount = LuaDLL.Lua.lua_gettop(L);

                if (argCount == 1)
                {
                    System.IO.FileSystemInfo[] result = directory.GetFileSystemInfos();
                    translator.Push(L, result);
                    return 1;
                }
                else if (argCount == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string searchPattern = LuaDLL.Lua.lua_tostring(L, 2);
                    System.IO.FileSystemInfo[] result = directory.GetFileSystemInfos(searchPattern);
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (System.Exception _e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + _e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.IO.DirectoryInfo.GetFileSystemInfos!");
        }

        /// <summary>
        /// With no argument, deletes the directory only if it is empty; with one boolean argument,
        /// passes that value as the recursive flag. Slot 2 must be an actual Lua boolean: nil or a
        /// number fails the type test and ends in the invalid-arguments error rather than being
        /// read as false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Delete(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                int argCount = LuaDLL.Lua.lua_gettop(L);

                if (argCount == 1)
                {
                    directory.Delete();
                    return 0;
                }
                else if (argCount == 2 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool recursive = LuaDLL.Lua.lua_toboolean(L, 2);
                    directory.Delete(recursive);
                    return 0;
                }
            }
            catch (System.Exception _e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + _e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.IO.DirectoryInfo.Delete!");
        }

        /// <summary>
        /// Like CreateSubdirectory, reads slot 2 without checks and ignores any values beyond it.
        /// Returns 0 because nothing is pushed, and failures of the move surface as Lua errors
        /// through the catch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MoveTo(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                string destDirName = LuaDLL.Lua.lua_tostring(L, 2);
                directory.MoveTo(destDirName);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Pushes the result straight onto the stack with lua_pushstring instead of going through
        /// translator.Push.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                string result = directory.ToString();
                LuaDLL.Lua.lua_pushstring(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Each getter pushes its value inside the try and returns 1 after it, so the count of 1 is
        /// reached only after a successful push; the catch path returns the Lua error instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Exists(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, directory.Exists);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        /// <summary>
        /// Pushes the last segment of the path as a Lua string via lua_pushstring.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Name(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, directory.Name);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        /// <summary>
        /// Parent is null for a root directory, and that null is passed to translator.Push
        /// unchanged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Parent(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, directory.Parent);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        /// <summary>
        /// Pushes the root portion of the path, such as the drive root on Windows, as a
        /// DirectoryInfo through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Root(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.DirectoryInfo directory = (System.IO.DirectoryInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, directory.Root);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }
    }
}
