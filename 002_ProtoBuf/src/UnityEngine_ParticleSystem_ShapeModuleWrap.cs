/*
 * Exposes Unity's particle-system shape module to Lua through ToLua. Register builds a Lua class
 * for the ShapeModule struct with a New factory, a __tostring metamethod and one getter/setter
 * pair per property. Each getter and setter reads the boxed struct from Lua stack slot 1 with
 * ToLua.ToObject and unboxes it into a local copy. A getter then pushes one property value and
 * returns 1. A setter converts slot 2, assigns it to the copy, hands the copy back with
 * ToLua.SetBack and returns 0. The class has no fields, so the Lua stack passed in as L is the
 * only data the callbacks work on, and inside each getter and setter any exception is caught and
 * turned into a Lua error by LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Every member is static and the class declares no fields, so all per-call data comes from the
/// IntPtr Lua state handed to each callback.
/// </summary>
public class UnityEngine_ParticleSystem_ShapeModuleWrap
{
	/// <summary>
	/// Adds the Lua-side class for ShapeModule: Lua code can use the New factory and the property
	/// names only after this has run on the given LuaState. Adding a property needs both a RegVar
	/// line here and a matching get_/set_ pair below, because RegVar takes both delegates.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens registration for the ShapeModule type. Every RegFunction and RegVar until EndClass
		// attaches to this class, so a registration moved outside the BeginClass/EndClass pair
		// would not belong to it.
		L.BeginClass(typeof(UnityEngine.ParticleSystem.ShapeModule), null, null);
		// Binds the Lua name New to the factory below. That factory reads nothing from the stack,
		// so any arguments a Lua caller passes are ignored.
		L.RegFunction("New", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap._CreateUnityEngine_ParticleSystem_ShapeModule));
		// Uses ToLua's shared op_ToString helper as the __tostring metamethod, so tostring() on a
		// wrapped module goes through that helper rather than through anything defined in this
		// class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar from here to EndClass passes the getter first and the setter second, so
		// reading m.enabled in Lua runs get_enabled and assigning m.enabled runs set_enabled.
		// Swapping the two would make a Lua read call a setter that returns no values.
		L.RegVar("enabled", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_enabled), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_enabled));
		L.RegVar("shapeType", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_shapeType), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_shapeType));
		L.RegVar("randomDirectionAmount", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_randomDirectionAmount), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_randomDirectionAmount));
		L.RegVar("sphericalDirectionAmount", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_sphericalDirectionAmount), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_sphericalDirectionAmount));
		L.RegVar("alignToDirection", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_alignToDirection), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_alignToDirection));
		L.RegVar("radius", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_radius), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_radius));
		L.RegVar("radiusMode", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_radiusMode), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_radiusMode));
		L.RegVar("radiusSpread", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_radiusSpread), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_radiusSpread));
		L.RegVar("radiusSpeed", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_radiusSpeed), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_radiusSpeed));
		L.RegVar("radiusSpeedMultiplier", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_radiusSpeedMultiplier), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_radiusSpeedMultiplier));
		// The 27 RegVar calls in this block map one-to-one onto the get_/set_ methods below, and
		// the Lua names match the ShapeModule property names exactly.
		L.RegVar("angle", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_angle), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_angle));
		L.RegVar("length", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_length), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_length));
		L.RegVar("box", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_box), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_box));
		L.RegVar("meshShapeType", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_meshShapeType), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_meshShapeType));
		L.RegVar("mesh", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_mesh), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_mesh));
		L.RegVar("meshRenderer", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_meshRenderer), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_meshRenderer));
		L.RegVar("skinnedMeshRenderer", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_skinnedMeshRenderer), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_skinnedMeshRenderer));
		L.RegVar("useMeshMaterialIndex", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_useMeshMaterialIndex), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_useMeshMaterialIndex));
		L.RegVar("meshMaterialIndex", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_meshMaterialIndex), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_meshMaterialIndex));
		L.RegVar("useMeshColors", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_useMeshColors), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_useMeshColors));
		L.RegVar("normalOffset", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_normalOffset), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_normalOffset));
		L.RegVar("meshScale", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_meshScale), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_meshScale));
		L.RegVar("arc", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_arc), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_arc));
		L.RegVar("arcMode", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_arcMode), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_arcMode));
		L.RegVar("arcSpread", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_arcSpread), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_arcSpread));
		L.RegVar("arcSpeed", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_arcSpeed), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_arcSpeed));
		L.RegVar("arcSpeedMultiplier", new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.get_arcSpeedMultiplier), new LuaCSFunction(UnityEngine_ParticleSystem_ShapeModuleWrap.set_arcSpeedMultiplier));
		// Closes the registration opened by BeginClass and must come after the last RegVar.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native callback of the LuaCSFunction delegate
	/// type, which ahead-of-time compiled Unity builds need in order to produce an entry point that
	/// native Lua code can call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_ParticleSystem_ShapeModule(IntPtr L)
	{
		// Pushes a zero-initialized struct by value and returns 1, the count of results left for
		// Lua. Unlike the accessors, this method has no try/catch around the push.
		ToLua.PushValue(L, default(UnityEngine.ParticleSystem.ShapeModule));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enabled(IntPtr L)
	{
		// Declared outside the try so that the catch block can pass to toluaL_exception whatever
		// was read from slot 1. It stays null if ToObject itself throws.
		object obj = null;

		try
		{
			// Slot 1 holds the receiver, the value that Lua code indexed. For a read such as
			// m.enabled, Lua passes m here.
			obj = ToLua.ToObject(L, 1);
			// Unboxing copies the struct into this local. If slot 1 was nil, obj is null and the
			// unboxing throws NullReferenceException. If slot 1 held another type, it throws
			// InvalidCastException. Both cases land in the catch.
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			bool b = shapeModule.enabled;
			// lua_pushboolean leaves one value on the Lua stack, and the return of 1 reports that
			// count to Lua.
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error, given obj and this
			// message. Its return value goes straight back to Lua as the callback's result, so the
			// message names the property even when the cause was something other than a nil
			// receiver.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shapeType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			UnityEngine.ParticleSystemShapeType particleSystemShapeType = shapeModule.shapeType;
			// Enum values go through the generic ToLua.Push rather than a raw number push.
			// set_shapeType later unboxes slot 2 straight to ParticleSystemShapeType, so the value
			// this pushes is the form that setter accepts.
			ToLua.Push(L, particleSystemShapeType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shapeType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_randomDirectionAmount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float randomDirectionAmount = shapeModule.randomDirectionAmount;
			// Widening float to double is exact, so Lua sees the float's binary value: 0.1f
			// arrives as about 0.10000000149011612 rather than 0.1.
			LuaDLL.lua_pushnumber(L, (double)randomDirectionAmount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index randomDirectionAmount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sphericalDirectionAmount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float sphericalDirectionAmount = shapeModule.sphericalDirectionAmount;
			LuaDLL.lua_pushnumber(L, (double)sphericalDirectionAmount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sphericalDirectionAmount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alignToDirection(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			bool alignToDirection = shapeModule.alignToDirection;
			LuaDLL.lua_pushboolean(L, alignToDirection);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index alignToDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_radius(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float radius = shapeModule.radius;
			// Same float-to-double widening as get_randomDirectionAmount. A radius stored as 2.5f
			// reaches Lua as exactly 2.5, because 2.5 is representable in both types.
			LuaDLL.lua_pushnumber(L, (double)radius);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_radiusMode(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			UnityEngine.ParticleSystemShapeMultiModeValue particleSystemShapeMultiModeValue = shapeModule.radiusMode;
			// radiusMode and arcMode share the ParticleSystemShapeMultiModeValue enum type and the
			// same Push path, so their setters accept the same boxed enum values.
			ToLua.Push(L, particleSystemShapeMultiModeValue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index radiusMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_radiusSpread(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float radiusSpread = shapeModule.radiusSpread;
			LuaDLL.lua_pushnumber(L, (double)radiusSpread);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index radiusSpread on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_radiusSpeed(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			UnityEngine.ParticleSystem.MinMaxCurve radiusSpeed = shapeModule.radiusSpeed;
			// MinMaxCurve is a struct and is pushed by value with PushValue, the same call New
			// uses. set_radiusSpeed reads it back through StackTraits<MinMaxCurve>.To, so a value
			// read here can be assigned back unchanged.
			ToLua.PushValue(L, radiusSpeed);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index radiusSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_radiusSpeedMultiplier(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float radiusSpeedMultiplier = shapeModule.radiusSpeedMultiplier;
			// Plain float push like the other scalar getters. Lua code that modifies this number
			// and assigns it back passes through set_radiusSpeedMultiplier's narrowing to float.
			LuaDLL.lua_pushnumber(L, (double)radiusSpeedMultiplier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index radiusSpeedMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_angle(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float angle = shapeModule.angle;
			LuaDLL.lua_pushnumber(L, (double)angle);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index angle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_length(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float length = shapeModule.length;
			LuaDLL.lua_pushnumber(L, (double)length);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index length on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_box(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			UnityEngine.Vector3 box = shapeModule.box;
			// The Vector3 goes out through ToLua.Push and comes back in set_box through
			// ToLua.ToVector3, so a vector read from box can be assigned back through those two
			// calls.
			ToLua.Push(L, box);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index box on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_meshShapeType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			UnityEngine.ParticleSystemMeshShapeType particleSystemMeshShapeType = shapeModule.meshShapeType;
			// Same enum Push path as shapeType. The matching setter expects a boxed
			// ParticleSystemMeshShapeType in slot 2.
			ToLua.Push(L, particleSystemMeshShapeType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshShapeType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mesh(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			UnityEngine.Mesh mesh = shapeModule.mesh;
			// Mesh and MeshRenderer are pushed with PushSealed, while SkinnedMeshRenderer below
			// uses Push. The three setters all read their argument back with ToObject and a
			// reference cast, whichever push the getter used.
			ToLua.PushSealed(L, mesh);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mesh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_meshRenderer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			UnityEngine.MeshRenderer meshRenderer = shapeModule.meshRenderer;
			ToLua.PushSealed(L, meshRenderer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshRenderer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skinnedMeshRenderer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = shapeModule.skinnedMeshRenderer;
			// This getter uses the general Push overload, unlike the PushSealed calls for mesh and
			// meshRenderer. The setter reads the value back with ToObject either way.
			ToLua.Push(L, skinnedMeshRenderer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index skinnedMeshRenderer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useMeshMaterialIndex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			bool useMeshMaterialIndex = shapeModule.useMeshMaterialIndex;
			LuaDLL.lua_pushboolean(L, useMeshMaterialIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useMeshMaterialIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_meshMaterialIndex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			int meshMaterialIndex = shapeModule.meshMaterialIndex;
			// The int is pushed with lua_pushinteger, while set_meshMaterialIndex reads it with
			// lua_tonumber and an int cast, so a whole value such as 3 round-trips unchanged.
			LuaDLL.lua_pushinteger(L, meshMaterialIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshMaterialIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useMeshColors(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			bool useMeshColors = shapeModule.useMeshColors;
			LuaDLL.lua_pushboolean(L, useMeshColors);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useMeshColors on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_normalOffset(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float normalOffset = shapeModule.normalOffset;
			LuaDLL.lua_pushnumber(L, (double)normalOffset);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index normalOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_meshScale(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float meshScale = shapeModule.meshScale;
			// Float widened to double for Lua, like the other scalar getters.
			LuaDLL.lua_pushnumber(L, (double)meshScale);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arc(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float arc = shapeModule.arc;
			// arc is exposed as a plain Lua number with no conversion beyond float-to-double
			// widening; any unit handling belongs to the engine property itself.
			LuaDLL.lua_pushnumber(L, (double)arc);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arcMode(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			UnityEngine.ParticleSystemShapeMultiModeValue particleSystemShapeMultiModeValue = shapeModule.arcMode;
			// Same enum type and Push path as get_radiusMode.
			ToLua.Push(L, particleSystemShapeMultiModeValue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arcMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arcSpread(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float arcSpread = shapeModule.arcSpread;
			LuaDLL.lua_pushnumber(L, (double)arcSpread);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arcSpread on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arcSpeed(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			UnityEngine.ParticleSystem.MinMaxCurve arcSpeed = shapeModule.arcSpeed;
			// Same MinMaxCurve PushValue path as get_radiusSpeed, paired with the StackTraits read
			// in set_arcSpeed.
			ToLua.PushValue(L, arcSpeed);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arcSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arcSpeedMultiplier(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float arcSpeedMultiplier = shapeModule.arcSpeedMultiplier;
			// Last getter. Like the others, it returns 1 after exactly one push, and the catch
			// path returns whatever toluaL_exception gives.
			LuaDLL.lua_pushnumber(L, (double)arcSpeedMultiplier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arcSpeedMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enabled(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// lua_toboolean follows Lua truthiness: only nil and false give false. So m.enabled =
			// 0 or m.enabled = "" turns the module on, and a missing second argument gives false.
			bool b = LuaDLL.lua_toboolean(L, 2);
			// Assigns to the local unboxed copy. The boxed value still referenced by obj is not
			// modified by this line, because unboxing copied the struct.
			shapeModule.enabled = b;
			// Hands the modified copy to ToLua for stack slot 1, which is how the change is
			// offered back to the Lua-side value. Each setter below ends with the same call after
			// its assignment.
			ToLua.SetBack(L, 1, shapeModule);
			// Returns 0 because an assignment leaves no results for Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shapeType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Slot 2 must already hold a boxed ParticleSystemShapeType, such as the value
			// get_shapeType pushes. A nil makes the unbox throw NullReferenceException, and any
			// other boxed type throws InvalidCastException. Both are reported with this property's
			// message.
			UnityEngine.ParticleSystemShapeType particleSystemShapeType = (UnityEngine.ParticleSystemShapeType)ToLua.ToObject(L, 2);
			shapeModule.shapeType = particleSystemShapeType;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shapeType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_randomDirectionAmount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// lua_tonumber converts numeric strings such as "2.5" and gives 0 for values it cannot
			// convert, so a table or nil sets the property to 0 instead of raising an error. The
			// double is then narrowed to the nearest float: 0.1 becomes 0.1f.
			float randomDirectionAmount = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.randomDirectionAmount = randomDirectionAmount;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index randomDirectionAmount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sphericalDirectionAmount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float sphericalDirectionAmount = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.sphericalDirectionAmount = sphericalDirectionAmount;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sphericalDirectionAmount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alignToDirection(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Lua truthiness applies as in set_enabled, so the number 0 sets alignToDirection to
			// true.
			bool alignToDirection = LuaDLL.lua_toboolean(L, 2);
			shapeModule.alignToDirection = alignToDirection;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index alignToDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_radius(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same numeric conversion and float narrowing as set_randomDirectionAmount. An
			// unconvertible argument sets the radius to 0.
			float radius = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.radius = radius;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_radiusMode(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same boxed-enum requirement as set_shapeType, here for
			// ParticleSystemShapeMultiModeValue.
			UnityEngine.ParticleSystemShapeMultiModeValue particleSystemShapeMultiModeValue = (UnityEngine.ParticleSystemShapeMultiModeValue)ToLua.ToObject(L, 2);
			shapeModule.radiusMode = particleSystemShapeMultiModeValue;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index radiusMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_radiusSpread(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float radiusSpread = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.radiusSpread = radiusSpread;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index radiusSpread on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_radiusSpeed(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Reads slot 2 through the generic StackTraits converter for MinMaxCurve, the
			// counterpart of PushValue in get_radiusSpeed. If the conversion throws, the catch
			// reports it with this property's message.
			UnityEngine.ParticleSystem.MinMaxCurve radiusSpeed = StackTraits<UnityEngine.ParticleSystem.MinMaxCurve>.To.Invoke(L, 2);
			shapeModule.radiusSpeed = radiusSpeed;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index radiusSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_radiusSpeedMultiplier(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same conversion as the other float setters. Note that lua_tonumber, not a typed
			// check, decides the value, so "3" from Lua becomes 3.0f.
			float radiusSpeedMultiplier = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.radiusSpeedMultiplier = radiusSpeedMultiplier;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index radiusSpeedMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_angle(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Narrowing keeps the nearest float, so an angle of 45 is exact, while 33.3 becomes
			// 33.299999237060547.
			float angle = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.angle = angle;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index angle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_length(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same lua_tonumber conversion and float narrowing as the other scalar setters.
			float length = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.length = length;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index length on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_box(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// ToVector3 reads slot 2 as a Vector3, the counterpart of the Push in get_box.
			UnityEngine.Vector3 box = ToLua.ToVector3(L, 2);
			shapeModule.box = box;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index box on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_meshShapeType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same boxed-enum requirement as set_shapeType, for ParticleSystemMeshShapeType.
			UnityEngine.ParticleSystemMeshShapeType particleSystemMeshShapeType = (UnityEngine.ParticleSystemMeshShapeType)ToLua.ToObject(L, 2);
			shapeModule.meshShapeType = particleSystemMeshShapeType;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshShapeType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mesh(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// A reference cast of null succeeds, so if ToObject yields null for a Lua nil, null is
			// assigned to the mesh property. An object of another type throws
			// InvalidCastException, which the catch reports.
			UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.ToObject(L, 2);
			shapeModule.mesh = mesh;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mesh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_meshRenderer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same reference-cast behaviour as set_mesh, for MeshRenderer.
			UnityEngine.MeshRenderer meshRenderer = (UnityEngine.MeshRenderer)ToLua.ToObject(L, 2);
			shapeModule.meshRenderer = meshRenderer;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshRenderer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skinnedMeshRenderer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same reference-cast behaviour as set_mesh, for SkinnedMeshRenderer.
			UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = (UnityEngine.SkinnedMeshRenderer)ToLua.ToObject(L, 2);
			shapeModule.skinnedMeshRenderer = skinnedMeshRenderer;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index skinnedMeshRenderer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useMeshMaterialIndex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Lua truthiness applies: any value except nil or false, including 0, turns this on.
			bool useMeshMaterialIndex = LuaDLL.lua_toboolean(L, 2);
			shapeModule.useMeshMaterialIndex = useMeshMaterialIndex;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useMeshMaterialIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_meshMaterialIndex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// The int cast truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1. A double
			// outside int range gives an unspecified value in C#'s default unchecked context
			// rather than an exception.
			int meshMaterialIndex = (int)LuaDLL.lua_tonumber(L, 2);
			shapeModule.meshMaterialIndex = meshMaterialIndex;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshMaterialIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useMeshColors(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same truthiness rule as the other boolean setters: only nil and false clear
			// useMeshColors.
			bool useMeshColors = LuaDLL.lua_toboolean(L, 2);
			shapeModule.useMeshColors = useMeshColors;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useMeshColors on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_normalOffset(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same numeric conversion as the other float setters. Negative values pass through
			// unchanged, since nothing here clamps them.
			float normalOffset = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.normalOffset = normalOffset;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index normalOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_meshScale(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// No range check happens in this method. Whatever float lua_tonumber produces, 0
			// included, is assigned as-is.
			float meshScale = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.meshScale = meshScale;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arc(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Narrowing a double that exceeds float range yields infinity in C#, so 1e40 from Lua
			// is assigned as positive infinity rather than raising an error.
			float arc = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.arc = arc;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arcMode(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same boxed-enum requirement as set_radiusMode. Both properties take
			// ParticleSystemShapeMultiModeValue.
			UnityEngine.ParticleSystemShapeMultiModeValue particleSystemShapeMultiModeValue = (UnityEngine.ParticleSystemShapeMultiModeValue)ToLua.ToObject(L, 2);
			shapeModule.arcMode = particleSystemShapeMultiModeValue;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arcMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arcSpread(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			float arcSpread = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.arcSpread = arcSpread;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arcSpread on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arcSpeed(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same StackTraits<MinMaxCurve>.To read as set_radiusSpeed, the counterpart of
			// PushValue in get_arcSpeed.
			UnityEngine.ParticleSystem.MinMaxCurve arcSpeed = StackTraits<UnityEngine.ParticleSystem.MinMaxCurve>.To.Invoke(L, 2);
			shapeModule.arcSpeed = arcSpeed;
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arcSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arcSpeedMultiplier(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)obj;
			// Same lua_tonumber conversion and float narrowing as the other scalar setters. An
			// unconvertible argument sets the multiplier to 0.
			float arcSpeedMultiplier = (float)LuaDLL.lua_tonumber(L, 2);
			shapeModule.arcSpeedMultiplier = arcSpeedMultiplier;
			// As in every setter, the modified copy is passed back for slot 1 only after the
			// assignment has succeeded. If the assignment throws, SetBack is skipped and the catch
			// reports the error.
			ToLua.SetBack(L, 1, shapeModule);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arcSpeedMultiplier on a nil value");
		}
	}
}
