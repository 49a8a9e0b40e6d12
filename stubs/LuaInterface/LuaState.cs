// Replacement for the ToLua runtime (not ToLua): the members the bindings and LuaScriptMgr call,
// handing the Lua work to KeraLua (a real Lua 5.4 VM). A registered class is a table reachable by
// its full name and serves as its objects' metatable; a name a class doesn't hold is looked up on
// its registered bases. A binding's error becomes a Lua error that pcall catches.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate int LuaCSFunction(IntPtr L);

	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute { public MonoPInvokeCallbackAttribute(Type type) { } }

	public class LuaException : Exception { public LuaException(string message) : base(message) { } }

	public class LuaState : IDisposable
	{
		// A C# function returns this after luaL_throw or toluaL_exception; the wrapper raises the error.
		internal const int ErrorMark = int.MinValue;
		[ThreadStatic] internal static string error;
		static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
		static readonly IntPtr Sentinel = new IntPtr(1);

		const string Prelude = @"
local SENT, eq, tostr, gc = ...
local classes = {}
local function wrap(f)
	return function(...)
		local r = table.pack(f(...))
		if r[1] == SENT then error(r[2], 2) end
		return table.unpack(r, 1, r.n)
	end
end
local function find(bases, key, obj)
	for _, name in ipairs(bases) do
		local c = classes[name]
		if c then
			local v = rawget(c, key)
			if v ~= nil then return v end
			local g = c['.get'][key]
			if g then return g(obj) end
		end
	end
end
local function newclass(name, bases)
	local cls = { ['.get'] = {}, ['.set'] = {}, __eq = eq, __tostring = tostr, __gc = gc }
	cls.__index = function(obj, key) return find(bases, key, obj) end
	cls.__newindex = function(obj, key, v)
		for _, n in ipairs(bases) do
			local s = classes[n] and classes[n]['.set'][key]
			if s then return s(obj, v) end
		end
		error('field or property ' .. tostring(key) .. ' does not exist on ' .. name, 2)
	end
	setmetatable(cls, { __index = function(_, key) return find(bases, key, nil) end })
	classes[name] = cls
	local t = _G
	for part in name:gmatch('([^.]+)%.') do t[part] = rawget(t, part) or {}; t = t[part] end
	t[name:match('[^.]+$')] = cls
	return cls
end
newclass('System.Object', { 'System.Object' })
return classes, wrap, newclass
";

		internal readonly Lua lua = new Lua();
		readonly List<LuaFunction> alive = new List<LuaFunction>();
		readonly Dictionary<int, object> objects = new Dictionary<int, object>();
		readonly HashSet<Type> registered = new HashSet<Type>();
		int nextHandle, classesRef, wrapRef, newclassRef, current = -1;

		public LuaState()
		{
			states[lua.Handle] = this;
			lua.Encoding = System.Text.Encoding.UTF8;
			lua.LoadString(Prelude, "prelude");
			lua.PushLightUserData(Sentinel);
			lua.PushCFunction(Keep(L => { ToLua.Push(L, Equals(ToLua.ToObject(L, 1), ToLua.ToObject(L, 2))); return 1; }));
			lua.PushCFunction(Keep(L => ToLua.op_ToString(L)));
			lua.PushCFunction(Keep(L => { objects.Remove(Marshal.ReadInt32(Lua.FromIntPtr(L).ToUserData(1))); return 0; }));
			Check(lua.PCall(4, 3, 0));
			newclassRef = lua.Ref(LuaRegistry.Index);
			wrapRef = lua.Ref(LuaRegistry.Index);
			classesRef = lua.Ref(LuaRegistry.Index);
		}

		internal static LuaState Get(IntPtr L) { return states[Lua.FromIntPtr(L).MainThread.Handle]; }

		LuaFunction Keep(LuaFunction f) { alive.Add(f); return f; }

		void Check(LuaStatus status)
		{
			if (status == LuaStatus.OK) return;
			var msg = lua.ToString(-1, false);
			lua.Pop(1);
			throw new LuaException(msg);
		}

		// Pushes a Lua function that calls f and turns its error mark into a Lua error.
		void PushWrapped(LuaCSFunction f)
		{
			lua.RawGetInteger(LuaRegistry.Index, wrapRef);
			lua.PushCFunction(Keep(L =>
			{
				int n;
				error = null;
				try { n = f(L); }
				catch (Exception e) { n = ErrorMark; error = e.Message; }
				if (n != ErrorMark) return n;
				var l = Lua.FromIntPtr(L);
				l.SetTop(0);
				l.PushLightUserData(Sentinel);
				l.PushString(error);
				return 2;
			}));
			Check(lua.PCall(1, 1, 0));
		}

		public void BeginClass(Type t, Type baseType, string name = null)
		{
			var bases = new List<string>();
			for (var b = t; b != null; b = b.BaseType) bases.Add(TypeName(b));
			if (!bases.Contains("System.Object")) bases.Add("System.Object");
			NewClass(t, bases);
		}

		public void BeginEnum(Type t) { NewClass(t, new List<string> { TypeName(t), "System.Object" }); }

		void NewClass(Type t, List<string> bases)
		{
			registered.Add(t);
			lua.RawGetInteger(LuaRegistry.Index, newclassRef);
			lua.PushString(TypeName(t));
			lua.NewTable();
			for (int i = 0; i < bases.Count; i++) { lua.PushString(bases[i]); lua.RawSetInteger(-2, i + 1); }
			Check(lua.PCall(2, 1, 0));
			current = lua.Ref(LuaRegistry.Index);
		}

		public void EndClass() { lua.Unref(LuaRegistry.Index, current); current = -1; }
		public void EndEnum() { EndClass(); }

		public void RegFunction(string name, LuaCSFunction func)
		{
			lua.RawGetInteger(LuaRegistry.Index, current);
			PushWrapped(func);
			lua.SetField(-2, name);
			lua.Pop(1);
		}

		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			lua.RawGetInteger(LuaRegistry.Index, current);
			foreach (var pair in new[] { Tuple.Create(".get", get), Tuple.Create(".set", set) })
			{
				if (pair.Item2 == null) continue;
				lua.GetField(-1, pair.Item1);
				PushWrapped(pair.Item2);
				lua.SetField(-2, name);
				lua.Pop(1);
			}
			lua.Pop(1);
		}

		static string TypeName(Type t) { return t.FullName.Replace('+', '.'); }

		// A userdata holding a handle to obj, with the metatable of its nearest registered type.
		internal void PushObject(Lua l, object obj)
		{
			int h = ++nextHandle;
			objects[h] = obj;
			Marshal.WriteInt32(l.NewUserData(4), h);
			var t = obj.GetType();
			while (t != null && !registered.Contains(t)) t = t.BaseType;
			l.RawGetInteger(LuaRegistry.Index, classesRef);
			l.GetField(-1, t == null ? "System.Object" : TypeName(t));
			l.Remove(-2);
			l.SetMetaTable(-2);
		}

		internal object ToObject(Lua l, int pos)
		{
			object o;
			return objects.TryGetValue(Marshal.ReadInt32(l.ToUserData(pos)), out o) ? o : null;
		}

		public void DoString(string chunk, string chunkName = "chunk")
		{
			Check(lua.LoadString(chunk, chunkName));
			Check(lua.PCall(0, 0, 0));
		}

		public void DoFile(string path) { DoString(File.ReadAllText(path), "@" + path); }

		/// <summary>Calls the global function with the arguments and returns its results.</summary>
		public object[] Call(string func, params object[] args)
		{
			int top = lua.GetTop();
			lua.GetGlobal(func);
			foreach (var a in args) ToLua.Push(lua.Handle, a);
			Check(lua.PCall(args.Length, -1, 0));
			var results = Enumerable.Range(top + 1, lua.GetTop() - top).Select(i => ToLua.ToObject(lua.Handle, i)).ToArray();
			lua.SetTop(top);
			return results;
		}

		public void Dispose() { states.Remove(lua.Handle); lua.Dispose(); }
	}
}
