/*
 * Lets Lua scripts create CriAtomConfig objects and read and write their fields through the tolua
 * runtime. Register builds the Lua class: a zero-argument constructor named New, a tostring hook,
 * and one getter/setter pair per exposed field. Every callback takes only the raw Lua state, reads
 * the receiver from stack slot 1 and, for setters, the new value from slot 2, then converts
 * between Lua values and the field's C# type. Each callback catches its own exceptions, hands them
 * to LuaDLL.toluaL_exception, and returns how many results it left on the Lua stack. Scripts can
 * reach these callbacks only after Register has run on their LuaState.
 */
using System;
using LuaInterface;

/// <summary>
/// Has no fields and only static methods whose sole input is the Lua state pointer, so no data is
/// carried between calls.
/// </summary>
public class CriAtomConfigWrap
{
	/// <summary>
	/// Every registration must sit between BeginClass and EndClass, because those two calls bracket
	/// the class being built.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the Lua class for CriAtomConfig with object as its base type.
		L.BeginClass(typeof(CriAtomConfig), typeof(object), null);
		// Scripts call CriAtomConfig.New(); the wrapper accepts only an empty argument list.
		L.RegFunction("New", new LuaCSFunction(CriAtomConfigWrap._CreateCriAtomConfig));
		// Lua's tostring() uses the __tostring metamethod; here it is bound to the shared
		// ToLua.op_ToString rather than to code written for this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs the Lua field name with a getter and a setter. Both delegates are
		// supplied for every field here, so all of them can be read and written from Lua. Scripts
		// see the string name, so renaming a C# field means updating the string and both accessors
		// together.
		L.RegVar("acfFileName", new LuaCSFunction(CriAtomConfigWrap.get_acfFileName), new LuaCSFunction(CriAtomConfigWrap.set_acfFileName));
		L.RegVar("maxVirtualVoices", new LuaCSFunction(CriAtomConfigWrap.get_maxVirtualVoices), new LuaCSFunction(CriAtomConfigWrap.set_maxVirtualVoices));
		L.RegVar("maxVoiceLimitGroups", new LuaCSFunction(CriAtomConfigWrap.get_maxVoiceLimitGroups), new LuaCSFunction(CriAtomConfigWrap.set_maxVoiceLimitGroups));
		L.RegVar("maxCategories", new LuaCSFunction(CriAtomConfigWrap.get_maxCategories), new LuaCSFunction(CriAtomConfigWrap.set_maxCategories));
		L.RegVar("maxSequenceEventsPerFrame", new LuaCSFunction(CriAtomConfigWrap.get_maxSequenceEventsPerFrame), new LuaCSFunction(CriAtomConfigWrap.set_maxSequenceEventsPerFrame));
		L.RegVar("maxBeatSyncCallbacksPerFrame", new LuaCSFunction(CriAtomConfigWrap.get_maxBeatSyncCallbacksPerFrame), new LuaCSFunction(CriAtomConfigWrap.set_maxBeatSyncCallbacksPerFrame));
		// Nested config fields are registered like scalar ones, but their accessors move whole
		// objects with ToLua.PushObject and ToLua.ToObject instead of number, string or boolean
		// conversions.
		L.RegVar("standardVoicePoolConfig", new LuaCSFunction(CriAtomConfigWrap.get_standardVoicePoolConfig), new LuaCSFunction(CriAtomConfigWrap.set_standardVoicePoolConfig));
		L.RegVar("hcaMxVoicePoolConfig", new LuaCSFunction(CriAtomConfigWrap.get_hcaMxVoicePoolConfig), new LuaCSFunction(CriAtomConfigWrap.set_hcaMxVoicePoolConfig));
		L.RegVar("outputSamplingRate", new LuaCSFunction(CriAtomConfigWrap.get_outputSamplingRate), new LuaCSFunction(CriAtomConfigWrap.set_outputSamplingRate));
		L.RegVar("usesInGamePreview", new LuaCSFunction(CriAtomConfigWrap.get_usesInGamePreview), new LuaCSFunction(CriAtomConfigWrap.set_usesInGamePreview));
		L.RegVar("serverFrequency", new LuaCSFunction(CriAtomConfigWrap.get_serverFrequency), new LuaCSFunction(CriAtomConfigWrap.set_serverFrequency));
		L.RegVar("asrOutputChannels", new LuaCSFunction(CriAtomConfigWrap.get_asrOutputChannels), new LuaCSFunction(CriAtomConfigWrap.set_asrOutputChannels));
		L.RegVar("useRandomSeedWithTime", new LuaCSFunction(CriAtomConfigWrap.get_useRandomSeedWithTime), new LuaCSFunction(CriAtomConfigWrap.set_useRandomSeedWithTime));
		L.RegVar("categoriesPerPlayback", new LuaCSFunction(CriAtomConfigWrap.get_categoriesPerPlayback), new LuaCSFunction(CriAtomConfigWrap.set_categoriesPerPlayback));
		L.RegVar("maxBuses", new LuaCSFunction(CriAtomConfigWrap.get_maxBuses), new LuaCSFunction(CriAtomConfigWrap.set_maxBuses));
		L.RegVar("maxParameterBlocks", new LuaCSFunction(CriAtomConfigWrap.get_maxParameterBlocks), new LuaCSFunction(CriAtomConfigWrap.set_maxParameterBlocks));
		L.RegVar("vrMode", new LuaCSFunction(CriAtomConfigWrap.get_vrMode), new LuaCSFunction(CriAtomConfigWrap.set_vrMode));
		L.RegVar("pcBufferingTime", new LuaCSFunction(CriAtomConfigWrap.get_pcBufferingTime), new LuaCSFunction(CriAtomConfigWrap.set_pcBufferingTime));
		L.RegVar("iosBufferingTime", new LuaCSFunction(CriAtomConfigWrap.get_iosBufferingTime), new LuaCSFunction(CriAtomConfigWrap.set_iosBufferingTime));
		L.RegVar("iosOverrideIPodMusic", new LuaCSFunction(CriAtomConfigWrap.get_iosOverrideIPodMusic), new LuaCSFunction(CriAtomConfigWrap.set_iosOverrideIPodMusic));
		L.RegVar("androidBufferingTime", new LuaCSFunction(CriAtomConfigWrap.get_androidBufferingTime), new LuaCSFunction(CriAtomConfigWrap.set_androidBufferingTime));
		L.RegVar("androidStartBufferingTime", new LuaCSFunction(CriAtomConfigWrap.get_androidStartBufferingTime), new LuaCSFunction(CriAtomConfigWrap.set_androidStartBufferingTime));
		L.RegVar("androidLowLatencyStandardVoicePoolConfig", new LuaCSFunction(CriAtomConfigWrap.get_androidLowLatencyStandardVoicePoolConfig), new LuaCSFunction(CriAtomConfigWrap.set_androidLowLatencyStandardVoicePoolConfig));
		L.RegVar("androidUsesAndroidFastMixer", new LuaCSFunction(CriAtomConfigWrap.get_androidUsesAndroidFastMixer), new LuaCSFunction(CriAtomConfigWrap.set_androidUsesAndroidFastMixer));
		L.RegVar("vitaAtrac9VoicePoolConfig", new LuaCSFunction(CriAtomConfigWrap.get_vitaAtrac9VoicePoolConfig), new LuaCSFunction(CriAtomConfigWrap.set_vitaAtrac9VoicePoolConfig));
		L.RegVar("ps4Atrac9VoicePoolConfig", new LuaCSFunction(CriAtomConfigWrap.get_ps4Atrac9VoicePoolConfig), new LuaCSFunction(CriAtomConfigWrap.set_ps4Atrac9VoicePoolConfig));
		L.RegVar("ps4Audio3dConfig", new LuaCSFunction(CriAtomConfigWrap.get_ps4Audio3dConfig), new LuaCSFunction(CriAtomConfigWrap.set_ps4Audio3dConfig));
		L.RegVar("webglWebAudioVoicePoolConfig", new LuaCSFunction(CriAtomConfigWrap.get_webglWebAudioVoicePoolConfig), new LuaCSFunction(CriAtomConfigWrap.set_webglWebAudioVoicePoolConfig));
		// Ends the class scope opened by BeginClass.
		L.EndClass();
	}

	/// <summary>
	/// The attribute tags the static method as a native callback of type LuaCSFunction, which
	/// ahead-of-time compiled Mono runtimes need before they can call it from native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCriAtomConfig(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the arguments. CriAtomConfig.New() passes 0. CriAtomConfig:New()
			// with a colon passes the class table as an argument, so the count is 1 and the call
			// is rejected below.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				CriAtomConfig o = new CriAtomConfig();
				// The new object is pushed as the single result, which matches result = 1.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Any argument count other than 0 raises a Lua error naming CriAtomConfig.New
				// instead of ignoring the extra values.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CriAtomConfig.New");
			}
		}
		catch (Exception e)
		{
			// An exception thrown while constructing or pushing becomes a Lua error here rather
			// than escaping into the native caller.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Lua calls this when a script reads cfg.acfFileName, with cfg in stack slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_acfFileName(IntPtr L)
	{
		// obj is declared outside the try and starts as null so the catch can pass
		// toluaL_exception whatever receiver was fetched. If slot 1 held nil, obj is still null
		// and the handler gets the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A different C# object in slot 1 makes this cast throw InvalidCastException, which
			// the catch reports as a Lua error.
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			string acfFileName = criAtomConfig.acfFileName;
			// The field is pushed as a Lua string result.
			LuaDLL.lua_pushstring(L, acfFileName);
			// The return value is the number of results left on the stack, and Lua takes that many
			// as the call's results. It is 1 here, matching the single push.
			result = 1;
		}
		catch (Exception e)
		{
			// The message names this field, so a Lua error shows which property access failed.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index acfFileName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same shape as the acfFileName getter, but for an int field pushed with lua_pushinteger. The
	/// other int getters below work the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxVirtualVoices(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int maxVirtualVoices = criAtomConfig.maxVirtualVoices;
			// Any int fits the Lua number pushed here, so no range check is needed; a stored 64
			// reads back in Lua as 64.
			LuaDLL.lua_pushinteger(L, maxVirtualVoices);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxVirtualVoices on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxVoiceLimitGroups(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int maxVoiceLimitGroups = criAtomConfig.maxVoiceLimitGroups;
			LuaDLL.lua_pushinteger(L, maxVoiceLimitGroups);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxVoiceLimitGroups on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads back exactly what set_maxCategories stored, which is already truncated: writing 3.5
	/// and then reading gives 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxCategories(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int maxCategories = criAtomConfig.maxCategories;
			LuaDLL.lua_pushinteger(L, maxCategories);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxCategories on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxSequenceEventsPerFrame(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int maxSequenceEventsPerFrame = criAtomConfig.maxSequenceEventsPerFrame;
			LuaDLL.lua_pushinteger(L, maxSequenceEventsPerFrame);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxSequenceEventsPerFrame on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxBeatSyncCallbacksPerFrame(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int maxBeatSyncCallbacksPerFrame = criAtomConfig.maxBeatSyncCallbacksPerFrame;
			LuaDLL.lua_pushinteger(L, maxBeatSyncCallbacksPerFrame);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxBeatSyncCallbacksPerFrame on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Unlike the primitive getters, this pushes the nested config through ToLua.PushObject, so Lua
	/// receives a wrapped C# object rather than a number, string or boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_standardVoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			CriAtomConfig.StandardVoicePoolConfig standardVoicePoolConfig = criAtomConfig.standardVoicePoolConfig;
			ToLua.PushObject(L, standardVoicePoolConfig);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index standardVoicePoolConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hcaMxVoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			CriAtomConfig.HcaMxVoicePoolConfig hcaMxVoicePoolConfig = criAtomConfig.hcaMxVoicePoolConfig;
			ToLua.PushObject(L, hcaMxVoicePoolConfig);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hcaMxVoicePoolConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_outputSamplingRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int outputSamplingRate = criAtomConfig.outputSamplingRate;
			LuaDLL.lua_pushinteger(L, outputSamplingRate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputSamplingRate on a nil value");
		}
		return result;
	}

	/// <summary>
	/// lua_pushboolean gives Lua a real true or false. A pushed number 0 would count as true in a
	/// Lua condition, so the boolean push keeps tests like "if cfg.usesInGamePreview" correct.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_usesInGamePreview(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			bool usesInGamePreview = criAtomConfig.usesInGamePreview;
			LuaDLL.lua_pushboolean(L, usesInGamePreview);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index usesInGamePreview on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The float is widened to double before the push. Widening is exact, so Lua sees the stored
	/// float's exact value: a stored 0.1f reads back as 0.10000000149011612, not 0.1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_serverFrequency(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			float serverFrequency = criAtomConfig.serverFrequency;
			LuaDLL.lua_pushnumber(L, (double)serverFrequency);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverFrequency on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_asrOutputChannels(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int asrOutputChannels = criAtomConfig.asrOutputChannels;
			LuaDLL.lua_pushinteger(L, asrOutputChannels);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index asrOutputChannels on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useRandomSeedWithTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			bool useRandomSeedWithTime = criAtomConfig.useRandomSeedWithTime;
			LuaDLL.lua_pushboolean(L, useRandomSeedWithTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index useRandomSeedWithTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_categoriesPerPlayback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int categoriesPerPlayback = criAtomConfig.categoriesPerPlayback;
			LuaDLL.lua_pushinteger(L, categoriesPerPlayback);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index categoriesPerPlayback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxBuses(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int maxBuses = criAtomConfig.maxBuses;
			LuaDLL.lua_pushinteger(L, maxBuses);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxBuses on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxParameterBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int maxParameterBlocks = criAtomConfig.maxParameterBlocks;
			LuaDLL.lua_pushinteger(L, maxParameterBlocks);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxParameterBlocks on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean getter with the same push as usesInGamePreview, so Lua conditions see false only
	/// when the field is false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vrMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			bool vrMode = criAtomConfig.vrMode;
			LuaDLL.lua_pushboolean(L, vrMode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index vrMode on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Int getter; reads back exactly what the matching setter stored, after its truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pcBufferingTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int pcBufferingTime = criAtomConfig.pcBufferingTime;
			LuaDLL.lua_pushinteger(L, pcBufferingTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pcBufferingTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iosBufferingTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int iosBufferingTime = criAtomConfig.iosBufferingTime;
			LuaDLL.lua_pushinteger(L, iosBufferingTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iosBufferingTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iosOverrideIPodMusic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			bool iosOverrideIPodMusic = criAtomConfig.iosOverrideIPodMusic;
			LuaDLL.lua_pushboolean(L, iosOverrideIPodMusic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iosOverrideIPodMusic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_androidBufferingTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int androidBufferingTime = criAtomConfig.androidBufferingTime;
			LuaDLL.lua_pushinteger(L, androidBufferingTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index androidBufferingTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_androidStartBufferingTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			int androidStartBufferingTime = criAtomConfig.androidStartBufferingTime;
			LuaDLL.lua_pushinteger(L, androidStartBufferingTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index androidStartBufferingTime on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Nested-object getter like standardVoicePoolConfig; the Lua side gets a wrapped object, not a
	/// table of its fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_androidLowLatencyStandardVoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig androidLowLatencyStandardVoicePoolConfig = criAtomConfig.androidLowLatencyStandardVoicePoolConfig;
			ToLua.PushObject(L, androidLowLatencyStandardVoicePoolConfig);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index androidLowLatencyStandardVoicePoolConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_androidUsesAndroidFastMixer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			bool androidUsesAndroidFastMixer = criAtomConfig.androidUsesAndroidFastMixer;
			LuaDLL.lua_pushboolean(L, androidUsesAndroidFastMixer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index androidUsesAndroidFastMixer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vitaAtrac9VoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			CriAtomConfig.VitaAtrac9VoicePoolConfig vitaAtrac9VoicePoolConfig = criAtomConfig.vitaAtrac9VoicePoolConfig;
			ToLua.PushObject(L, vitaAtrac9VoicePoolConfig);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index vitaAtrac9VoicePoolConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ps4Atrac9VoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			CriAtomConfig.Ps4Atrac9VoicePoolConfig ps4Atrac9VoicePoolConfig = criAtomConfig.ps4Atrac9VoicePoolConfig;
			ToLua.PushObject(L, ps4Atrac9VoicePoolConfig);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ps4Atrac9VoicePoolConfig on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The nested value comes back through PushObject, so a script must assign an object of this
	/// nested type through the setter below to replace it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ps4Audio3dConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			CriAtomConfig.Ps4Audio3dConfig ps4Audio3dConfig = criAtomConfig.ps4Audio3dConfig;
			ToLua.PushObject(L, ps4Audio3dConfig);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ps4Audio3dConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_webglWebAudioVoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			CriAtomConfig.WebGLWebAudioVoicePoolConfig webGLWebAudioVoicePoolConfig = criAtomConfig.webglWebAudioVoicePoolConfig;
			ToLua.PushObject(L, webGLWebAudioVoicePoolConfig);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index webglWebAudioVoicePoolConfig on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Lua calls this for cfg.acfFileName = v, with cfg in slot 1 and v in slot 2. It returns 0
	/// because an assignment produces no Lua results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_acfFileName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Reads the new value through ToLua.CheckString rather than the raw lua_tonumber
			// conversion the numeric setters use. Anything it throws is caught below and reported
			// with this field's message.
			string acfFileName = ToLua.CheckString(L, 2);
			criAtomConfig.acfFileName = acfFileName;
			// Zero results, since nothing is pushed after the assignment.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index acfFileName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The int setters below share this pattern: the value arrives as a Lua number, a double, and
	/// is narrowed to int before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxVirtualVoices(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// lua_tonumber returns 0 for a value that is neither a number nor a numeric string. So
			// cfg.maxVirtualVoices = "abc" stores 0 without raising an error, while "48" converts
			// to 48.
			int maxVirtualVoices = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.maxVirtualVoices = maxVirtualVoices;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxVirtualVoices on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxVoiceLimitGroups(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// The (int) cast truncates toward zero: 7.9 becomes 7 and -7.9 becomes -7, so
			// fractional values never round up.
			int maxVoiceLimitGroups = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.maxVoiceLimitGroups = maxVoiceLimitGroups;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxVoiceLimitGroups on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxCategories(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// No range check happens here. A negative such as -1 is stored as -1, and any limit is
			// left to the code that reads the config.
			int maxCategories = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.maxCategories = maxCategories;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxCategories on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxSequenceEventsPerFrame(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Whole numbers pass through unchanged, because every int value is exactly
			// representable as a double: 256 is stored as 256.
			int maxSequenceEventsPerFrame = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.maxSequenceEventsPerFrame = maxSequenceEventsPerFrame;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxSequenceEventsPerFrame on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxBeatSyncCallbacksPerFrame(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Same conversion as the other int setters; 2.999 is stored as 2, so scripts that
			// compute this value should round it themselves first.
			int maxBeatSyncCallbacksPerFrame = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.maxBeatSyncCallbacksPerFrame = maxBeatSyncCallbacksPerFrame;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxBeatSyncCallbacksPerFrame on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Nested-object setter; slot 2 must hold a C# object of the field's nested type, not a Lua
	/// table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_standardVoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// If slot 2 holds a wrapped object of another type, this cast throws
			// InvalidCastException. The catch reports it before the assignment, so the field keeps
			// its old value.
			CriAtomConfig.StandardVoicePoolConfig standardVoicePoolConfig = (CriAtomConfig.StandardVoicePoolConfig)ToLua.ToObject(L, 2);
			criAtomConfig.standardVoicePoolConfig = standardVoicePoolConfig;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index standardVoicePoolConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hcaMxVoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Same as the standard pool setter: a mismatched object type fails at the cast and
			// leaves hcaMxVoicePoolConfig unchanged.
			CriAtomConfig.HcaMxVoicePoolConfig hcaMxVoicePoolConfig = (CriAtomConfig.HcaMxVoicePoolConfig)ToLua.ToObject(L, 2);
			criAtomConfig.hcaMxVoicePoolConfig = hcaMxVoicePoolConfig;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hcaMxVoicePoolConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_outputSamplingRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Setting 44100.0 stores 44100, and setting the string "44100" does too, because
			// lua_tonumber converts numeric strings.
			int outputSamplingRate = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.outputSamplingRate = outputSamplingRate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputSamplingRate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_usesInGamePreview(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// lua_toboolean follows Lua truthiness: only nil and false give false. Assigning 0 or
			// the string "false" therefore sets the field to true.
			bool usesInGamePreview = LuaDLL.lua_toboolean(L, 2);
			criAtomConfig.usesInGamePreview = usesInGamePreview;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index usesInGamePreview on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_serverFrequency(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// The double is narrowed to float. Values needing more precision than a float holds
			// are rounded: 60.1 is stored as 60.09999847412109, and that is what the getter
			// returns.
			float serverFrequency = (float)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.serverFrequency = serverFrequency;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverFrequency on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_asrOutputChannels(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Truncating int conversion as in the other int setters: 2.5 is stored as 2, and a
			// non-numeric value is stored as 0.
			int asrOutputChannels = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.asrOutputChannels = asrOutputChannels;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index asrOutputChannels on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useRandomSeedWithTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Assigning nil, as in cfg.useRandomSeedWithTime = nil, stores false; any other value
			// except false stores true.
			bool useRandomSeedWithTime = LuaDLL.lua_toboolean(L, 2);
			criAtomConfig.useRandomSeedWithTime = useRandomSeedWithTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index useRandomSeedWithTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_categoriesPerPlayback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// A fractional count such as 4.2 is stored as 4. The conversion itself never raises an
			// error, so bad input shows up only as an unexpected stored number.
			int categoriesPerPlayback = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.categoriesPerPlayback = categoriesPerPlayback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index categoriesPerPlayback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxBuses(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Same int conversion; a value beyond the int range after the double-to-int cast is
			// not checked here.
			int maxBuses = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.maxBuses = maxBuses;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxBuses on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxParameterBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Int setter; a numeric string such as "16" is accepted and stored as 16.
			int maxParameterBlocks = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.maxParameterBlocks = maxParameterBlocks;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxParameterBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vrMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Lua truthiness again: an empty string or an empty table both set vrMode to true.
			bool vrMode = LuaDLL.lua_toboolean(L, 2);
			criAtomConfig.vrMode = vrMode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index vrMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pcBufferingTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Int conversion by truncation: 12.99 is stored as 12.
			int pcBufferingTime = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.pcBufferingTime = pcBufferingTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pcBufferingTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iosBufferingTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Same truncating conversion as pcBufferingTime; for example -0.5 becomes 0.
			int iosBufferingTime = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.iosBufferingTime = iosBufferingTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iosBufferingTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iosOverrideIPodMusic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Only nil or false clear this flag; assigning 1 or 0 both set it to true.
			bool iosOverrideIPodMusic = LuaDLL.lua_toboolean(L, 2);
			criAtomConfig.iosOverrideIPodMusic = iosOverrideIPodMusic;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iosOverrideIPodMusic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_androidBufferingTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Int setter with no check on sign or magnitude. The stored value is whatever the
			// truncated double gives.
			int androidBufferingTime = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.androidBufferingTime = androidBufferingTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index androidBufferingTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_androidStartBufferingTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// The conversion is independent of androidBufferingTime; the two fields are set
			// separately and no ordering between them is enforced here.
			int androidStartBufferingTime = (int)LuaDLL.lua_tonumber(L, 2);
			criAtomConfig.androidStartBufferingTime = androidStartBufferingTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index androidStartBufferingTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_androidLowLatencyStandardVoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// A mismatched object type throws at the cast, and the catch reports it with this
			// field's message; the existing config stays in place.
			CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig androidLowLatencyStandardVoicePoolConfig = (CriAtomConfig.AndroidLowLatencyStandardVoicePoolConfig)ToLua.ToObject(L, 2);
			criAtomConfig.androidLowLatencyStandardVoicePoolConfig = androidLowLatencyStandardVoicePoolConfig;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index androidLowLatencyStandardVoicePoolConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_androidUsesAndroidFastMixer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// The boolean is read with Lua truthiness, so a script passing a number flag sets this
			// to true no matter which number it passes.
			bool androidUsesAndroidFastMixer = LuaDLL.lua_toboolean(L, 2);
			criAtomConfig.androidUsesAndroidFastMixer = androidUsesAndroidFastMixer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index androidUsesAndroidFastMixer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vitaAtrac9VoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Slot 2 is cast to the Vita nested config type; any other wrapped object is rejected
			// before assignment.
			CriAtomConfig.VitaAtrac9VoicePoolConfig vitaAtrac9VoicePoolConfig = (CriAtomConfig.VitaAtrac9VoicePoolConfig)ToLua.ToObject(L, 2);
			criAtomConfig.vitaAtrac9VoicePoolConfig = vitaAtrac9VoicePoolConfig;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index vitaAtrac9VoicePoolConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ps4Atrac9VoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// Same rule as the Vita pool setter, using the PS4 nested type for the cast.
			CriAtomConfig.Ps4Atrac9VoicePoolConfig ps4Atrac9VoicePoolConfig = (CriAtomConfig.Ps4Atrac9VoicePoolConfig)ToLua.ToObject(L, 2);
			criAtomConfig.ps4Atrac9VoicePoolConfig = ps4Atrac9VoicePoolConfig;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ps4Atrac9VoicePoolConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ps4Audio3dConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// A value of the wrong nested type throws here and leaves ps4Audio3dConfig untouched.
			CriAtomConfig.Ps4Audio3dConfig ps4Audio3dConfig = (CriAtomConfig.Ps4Audio3dConfig)ToLua.ToObject(L, 2);
			criAtomConfig.ps4Audio3dConfig = ps4Audio3dConfig;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ps4Audio3dConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_webglWebAudioVoicePoolConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CriAtomConfig criAtomConfig = (CriAtomConfig)obj;
			// This is the last nested-object setter. It follows the same fetch, cast and assign
			// order, so a failure at any step happens before the field changes.
			CriAtomConfig.WebGLWebAudioVoicePoolConfig webGLWebAudioVoicePoolConfig = (CriAtomConfig.WebGLWebAudioVoicePoolConfig)ToLua.ToObject(L, 2);
			criAtomConfig.webglWebAudioVoicePoolConfig = webGLWebAudioVoicePoolConfig;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index webglWebAudioVoicePoolConfig on a nil value");
		}
		return result;
	}
}
