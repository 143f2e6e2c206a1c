// Stand-in for XLua's attributes and enums: markers only, read by nothing at run time.
using System;

namespace XLua
{
	public enum HotfixFlag
	{
		Stateful = 0,
		Stateless = 1,
	}

	public enum GenFlag
	{
		No = 0,
		GCOptimize = 1,
	}

	public enum LOGLEVEL
	{
		NO,
		INFO,
		WARN,
		ERROR,
	}

	[AttributeUsage(AttributeTargets.All)]
	public class HotfixAttribute : Attribute
	{
		public HotfixAttribute(HotfixFlag flag = HotfixFlag.Stateful) {}
	}

	[AttributeUsage(AttributeTargets.All)]
	public class LuaCallCSharpAttribute : Attribute
	{
		public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No) {}
	}

	[AttributeUsage(AttributeTargets.All)]
	public class BlackListAttribute : Attribute {}

	[AttributeUsage(AttributeTargets.All)]
	public class DoNotGenAttribute : Attribute {}

	[AttributeUsage(AttributeTargets.All)]
	public class ReflectionUseAttribute : Attribute {}

	// PlantStudyModel marks members with this ToLua-style name under `using XLua;`.
	[AttributeUsage(AttributeTargets.All)]
	public class DoNotToLuaAttribute : Attribute {}

	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) {}
	}
}
