/*
 * Lets Lua scripts create DalravelPayProduct objects and read or write their fields. Register maps
 * each Lua-visible name to a static getter and setter, and New builds an instance only when it is
 * called with no arguments. Each getter casts the slot-1 object and pushes the field with a push
 * call that matches its C# type. Each setter converts slot 2 and assigns it. Consumable and
 * StoreProductId get a null setter, so Lua can only read them. An exception in any callback
 * reaches toluaL_exception together with the instance and a message naming the field.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes DalravelPayProduct to Lua. Getters and setters take the instance as stack slot 1; setters
/// take the new value from slot 2.
/// </summary>
public class BriviRio_DalravelPayProductWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass, which bracket the
	/// class being registered.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BriviRio.DalravelPayProduct), typeof(System.Object), null);
		L.RegFunction("New", _CreateBriviRio_DalravelPayProduct);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("productId", get_productId, set_productId);
		L.RegVar("storeProductId", get_storeProductId, set_storeProductId);
		L.RegVar("name", get_name, set_name);
		L.RegVar("description", get_description, set_description);
		L.RegVar("storeId", get_storeId, set_storeId);
		L.RegVar("price", get_price, set_price);
		L.RegVar("currencyCode", get_currencyCode, set_currencyCode);
		L.RegVar("isConsumable", get_isConsumable, set_isConsumable);
		// With no setter, Consumable is read-only from Lua, and it arrives as a Lua boolean, while
		// isConsumable arrives as an integer.
		L.RegVar("Consumable", get_Consumable, null);
		// StoreProductId differs from storeProductId only by case, and both are registered; only
		// the lowercase one can be assigned from Lua.
		L.RegVar("StoreProductId", get_StoreProductId, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBriviRio_DalravelPayProduct(System.IntPtr L)
	{
		try
		{
			// The constructor accepts only an empty argument list; any other count raises a Lua
			// error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				BriviRio.DalravelPayProduct obj = new BriviRio.DalravelPayProduct();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BriviRio.DalravelPayProduct.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_productId(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception; it stays
		// null if ToObject itself throws.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A slot-1 value of another type makes the cast throw InvalidCastException, while a
			// null object throws NullReferenceException on the field read; the catch reports both.
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			string ret = obj.productId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the field so a Lua error shows which member was indexed on a nil
			// value.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index productId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_storeProductId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			string ret = obj.storeProductId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index storeProductId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_description(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			string ret = obj.description;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index description on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_storeId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			string ret = obj.storeId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index storeId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_price(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			// The float is widened to a Lua number, so a stored 9.99f reaches Lua as the nearest
			// double to that float, not exactly 9.99.
			float ret = obj.price;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index price on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currencyCode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			// currencyCode is an int field and is pushed as a Lua integer.
			int ret = obj.currencyCode;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currencyCode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isConsumable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			// isConsumable is an int, so Lua receives a number rather than a boolean; the
			// Consumable getter below returns a bool.
			int ret = obj.isConsumable;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isConsumable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Consumable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			// The bool is pushed with lua_pushboolean, giving Lua true or false.
			bool ret = obj.Consumable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Consumable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StoreProductId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			string ret = obj.StoreProductId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StoreProductId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_productId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			// The string setters read slot 2 through ToLua.CheckString, while the numeric setters
			// further down read it with lua_tonumber and a cast.
			string arg0 = ToLua.CheckString(L, 2);
			obj.productId = arg0;
			// A setter pushes nothing, so it returns zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index productId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_storeProductId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.storeProductId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index storeProductId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_description(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.description = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index description on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_storeId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.storeId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index storeId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_price(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			// The Lua number is narrowed from double to float, so digits past float precision are
			// lost; 19.990000001 is stored as the float nearest 19.99.
			float arg0 = (float)LuaDLL.lua_tonumber(L, 2);
			obj.price = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index price on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currencyCode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			// The cast truncates toward zero, so a Lua value of 840.9 is stored as 840.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.currencyCode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currencyCode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isConsumable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BriviRio.DalravelPayProduct obj = (BriviRio.DalravelPayProduct)o;
			// The same truncation applies here, so 1.5 is stored as 1 and -0.5 as 0.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.isConsumable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isConsumable on a nil value");
		}
	}
}
