/*
 * Turns Lua functions into typed .NET delegates, so that C# APIs expecting callbacks can run Lua
 * code, and supplies per-type check and push helpers for the Lua stack. For each delegate type, a
 * nested LuaDelegate subclass holds the Lua function and an optional self table. Its Call or
 * CallWithSelf method pushes the arguments, runs the function through PCall, reads any result, and
 * closes the call. A factory method with the DelegateCreate signature builds that wrapper and
 * binds one of its two methods according to the flag; a null function instead yields a do-nothing
 * delegate that returns the type's default. Check_ methods test a stack slot against the exact
 * delegate type, and Push_ methods hand a delegate back to Lua.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// Every factory method below has this shape: the Lua function, a self table, and a flag saying
	/// whether self is passed to Lua. The typed delegate is returned as a plain Delegate.
	/// </summary>
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
	/// <summary>
	/// Static map from a delegate Type to its creator, shared by all callers. Dictionary.Add throws
	/// for a key that is already present, so each type can be added once that way.
	/// </summary>
	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
	/// <summary>
	/// A single shared instance, needed because the factory, Check_ and Push_ methods are instance
	/// members.
	/// </summary>
	static DelegateFactory factory = new DelegateFactory();

	/// <summary>
	/// Backs System.Action. The func and self it uses come from the LuaDelegate base, and the
	/// factory below sets the base's method field.
	/// </summary>
	class System_Action_Event : LuaDelegate
	{
		/// <summary>
		/// Used when no self table is to be passed; wrappers built this way only ever have Call
		/// bound.
		/// </summary>
		public System_Action_Event(LuaFunction func) : base(func) { }
		/// <summary>
		/// Keeps a self table so that CallWithSelf can pass it as the first Lua argument.
		/// </summary>
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// Every call follows this order: BeginPCall opens the call, the arguments are pushed,
			// PCall runs the function, any result is read, and EndPCall closes it.
			func.BeginPCall();
			// With no parameters, nothing is pushed between BeginPCall and PCall. Because the
			// method returns void, any values the Lua function returns are never read.
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			// self is pushed first, so the Lua function receives the table as its first parameter,
			// which is what a function defined with colon syntax expects.
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
	{
		// A null Lua function still produces a callable delegate that does nothing, so this
		// factory never returns null.
		if (func == null)
		{
			System.Action fn = delegate() { };
			return fn;
		}

		// flag false binds Call and ignores self even if one was given; flag true binds
		// CallWithSelf, whatever self holds.
		if (!flag)
		{
			System_Action_Event target = new System_Action_Event(func);
			System.Action d = target.Call;
			// Stores the MethodInfo of the bound wrapper method, Call or CallWithSelf, on the
			// LuaDelegate.
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_Event target = new System_Action_Event(func, self);
			System.Action d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Asks TypeChecker whether the value at Lua stack index pos fits exactly System.Action. Every
	/// checker below differs only in the typeof argument.
	/// </summary>
	bool Check_System_Action(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
	}

	/// <summary>
	/// Puts the delegate on the Lua stack at L through ToLua.Push.
	/// </summary>
	void Push_System_Action(IntPtr L, System.Action o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Same shape as the System.Action wrapper, but for UnityEngine.Events.UnityAction. Delegate
	/// types with matching signatures do not convert to each other in C#, so each one needs its own
	/// wrapper and factory.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Without a Lua function the UnityAction does nothing when invoked; for example, a
			// listener built from a nil value fires silently.
			UnityEngine.Events.UnityAction fn = delegate() { };
			return fn;
		}

		if (!flag)
		{
			// Each call builds a fresh wrapper, so two UnityActions made from the same Lua
			// function are separate delegate objects.
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
			UnityEngine.Events.UnityAction d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
			UnityEngine.Events.UnityAction d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
	{
		// Tests against UnityEngine.Events.UnityAction rather than System.Action, even though both
		// take no parameters.
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Predicate&lt;int&gt;: the int goes to Lua and a boolean comes back.
	/// </summary>
	class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(int param0)
		{
			func.BeginPCall();
			// With flag false, param0 is the first Lua argument; in CallWithSelf it moves to
			// second place behind self.
			func.Push(param0);
			func.PCall();
			// The boolean is read after PCall and before EndPCall, while the call is still open.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	public System.Predicate<System.Int32> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no Lua function the predicate answers false for every int, so a search driven
			// by it matches nothing.
			System.Predicate<System.Int32> fn = delegate(int param0) { return default(bool); };
			return fn;
		}

		if (!flag)
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func);
			System.Predicate<System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
			System.Predicate<System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Predicate_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.Int32>), L, pos);
	}

	void Push_System_Predicate_int(IntPtr L, System.Predicate<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Action&lt;int&gt;. The int is the only argument, and nothing is read back from Lua.
	/// </summary>
	class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			// For example, invoking the delegate with 5 calls the Lua function with 5, or with
			// self and then 5 when flag was set.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public System.Action<System.Int32> System_Action_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The no-op fallback still takes the int so that it fits Action<int>, then discards
			// it.
			System.Action<System.Int32> fn = delegate(int param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_int_Event target = new System_Action_int_Event(func);
			System.Action<System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_int_Event target = new System_Action_int_Event(func, self);
			System.Action<System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32>), L, pos);
	}

	void Push_System_Action_int(IntPtr L, System.Action<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Comparison&lt;int&gt;: Lua gets both ints in order and returns the comparison result
	/// as a number.
	/// </summary>
	class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// param1 follows param0, so a Lua body returning a - b gives ascending order. For
			// example, Call(3, 5) returns -2, and 3 sorts before 5.
			func.Push(param1);
			func.PCall();
			// The cast to int truncates toward zero, so a Lua result of -0.5 becomes 0 and reads
			// as equal. Lua should return whole numbers, or values of at least 1 in size.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	public System.Comparison<System.Int32> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no Lua function, every pair compares as equal because the fallback returns 0.
			System.Comparison<System.Int32> fn = delegate(int param0, int param1) { return default(int); };
			return fn;
		}

		if (!flag)
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func);
			System.Comparison<System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
			System.Comparison<System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Comparison_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Int32>), L, pos);
	}

	void Push_System_Comparison_int(IntPtr L, System.Comparison<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Func&lt;int, int&gt;: one int goes to Lua, and a Lua number comes back as an int.
	/// </summary>
	class System_Func_int_int_Event : LuaDelegate
	{
		public System_Func_int_int_Event(LuaFunction func) : base(func) { }
		public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// Fractions are dropped toward zero, so 7.8 gives 7 and -7.8 gives -7.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	public System.Func<System.Int32, System.Int32> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback maps every input to 0.
			System.Func<System.Int32, System.Int32> fn = delegate(int param0) { return default(int); };
			return fn;
		}

		if (!flag)
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func);
			System.Func<System.Int32, System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
			System.Func<System.Int32, System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Func_int_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<System.Int32, System.Int32>), L, pos);
	}

	void Push_System_Func_int_int(IntPtr L, System.Func<System.Int32, System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Action&lt;WebClientGroup&gt;, passing the WebClientGroup object to Lua as its single
	/// argument. The TCPClientMgr delegates further down take the same argument, but they are
	/// separate types with their own wrappers.
	/// </summary>
	class System_Action_WebClientGroup_Event : LuaDelegate
	{
		public System_Action_WebClientGroup_Event(LuaFunction func) : base(func) { }
		public System_Action_WebClientGroup_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(WebClientGroup param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(WebClientGroup param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public System.Action<WebClientGroup> System_Action_WebClientGroup(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores the WebClientGroup it receives.
			System.Action<WebClientGroup> fn = delegate(WebClientGroup param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_WebClientGroup_Event target = new System_Action_WebClientGroup_Event(func);
			System.Action<WebClientGroup> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_WebClientGroup_Event target = new System_Action_WebClientGroup_Event(func, self);
			System.Action<WebClientGroup> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_WebClientGroup(IntPtr L, int pos)
	{
		// Tests the stack value against Action<WebClientGroup> exactly.
		return TypeChecker.CheckDelegateType(typeof(System.Action<WebClientGroup>), L, pos);
	}

	void Push_System_Action_WebClientGroup(IntPtr L, System.Action<WebClientGroup> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DG.Tweening.TweenCallback, a parameterless callback, so the only thing ever pushed is
	/// self, when flag is set.
	/// </summary>
	class DG_Tweening_TweenCallback_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// A null Lua function gives a TweenCallback that does nothing, so code that invokes it
			// without a null check still runs.
			DG.Tweening.TweenCallback fn = delegate() { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
			DG.Tweening.TweenCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
			DG.Tweening.TweenCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
	}

	void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;float&gt;: Lua returns the current value, which is read as a number and
	/// narrowed to float.
	/// </summary>
	class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public float Call()
		{
			func.BeginPCall();
			func.PCall();
			// The narrowing rounds to the nearest float, so a Lua 0.1 comes back as about
			// 0.100000001.
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public float CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<System.Single> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Without a Lua function, the getter always reports 0.
			DG.Tweening.Core.DOGetter<System.Single> fn = delegate() { return default(float); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
			DG.Tweening.Core.DOGetter<System.Single> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
			DG.Tweening.Core.DOGetter<System.Single> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Single>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<System.Single> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;float&gt;. Each call hands Lua one float and reads nothing back, so any
	/// value the Lua function returns is dropped.
	/// </summary>
	class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(self);
			// Lua therefore sees the argument order (self, value); without self, the value is the
			// only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<System.Single> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback setter accepts values and discards them.
			DG.Tweening.Core.DOSetter<System.Single> fn = delegate(float param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
			DG.Tweening.Core.DOSetter<System.Single> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
			DG.Tweening.Core.DOSetter<System.Single> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Single>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<System.Single> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;double&gt;. The Lua number is read with CheckNumber and returned as a
	/// double.
	/// </summary>
	class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public double Call()
		{
			func.BeginPCall();
			func.PCall();
			// The value is read before EndPCall closes the call.
			double ret = (double)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public double CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			double ret = (double)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<System.Double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no Lua function, the getter returns 0.0.
			DG.Tweening.Core.DOGetter<System.Double> fn = delegate() { return default(double); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
			DG.Tweening.Core.DOGetter<System.Double> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
			DG.Tweening.Core.DOGetter<System.Double> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Double>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<System.Double> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;double&gt;, passing each new double to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(double param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(double param0)
		{
			func.BeginPCall();
			func.Push(self);
			// In CallWithSelf the double comes second, after self.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<System.Double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op setter used when func is null.
			DG.Tweening.Core.DOSetter<System.Double> fn = delegate(double param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
			DG.Tweening.Core.DOSetter<System.Double> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
			DG.Tweening.Core.DOSetter<System.Double> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Double>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<System.Double> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;int&gt;: the Lua result is read as a number and truncated to int.
	/// </summary>
	class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call()
		{
			func.BeginPCall();
			func.PCall();
			// This is truncation, not rounding: a Lua value of 4.99 returns 4 and -4.99 returns
			// -4. If rounding is wanted, it has to happen on the Lua side.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<System.Int32> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback reports 0.
			DG.Tweening.Core.DOGetter<System.Int32> fn = delegate() { return default(int); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
			DG.Tweening.Core.DOGetter<System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
			DG.Tweening.Core.DOGetter<System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
	{
		// The type tested is DOGetter<int>, which is distinct from the float, double and other
		// DOGetter instantiations handled elsewhere in this class.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int32>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;int&gt;. Lua receives the int, and nothing it returns is used.
	/// </summary>
	class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			// The int is pushed after self, so it is the second Lua argument here.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<System.Int32> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback used when func is null; it ignores the int.
			DG.Tweening.Core.DOSetter<System.Int32> fn = delegate(int param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
			DG.Tweening.Core.DOSetter<System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
			DG.Tweening.Core.DOSetter<System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int32>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;uint&gt;. The Lua number is cast to uint, which drops any fraction; for
	/// example, 12.7 gives 12.
	/// </summary>
	class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public uint Call()
		{
			func.BeginPCall();
			func.PCall();
			// The Lua function should return a value from 0 to 4294967295; a result outside that
			// range does not map to a meaningful uint.
			uint ret = (uint)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public uint CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			uint ret = (uint)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<System.UInt32> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback returns 0.
			DG.Tweening.Core.DOGetter<System.UInt32> fn = delegate() { return default(uint); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
			DG.Tweening.Core.DOGetter<System.UInt32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
			DG.Tweening.Core.DOGetter<System.UInt32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;uint&gt;, forwarding each uint to Lua as its only argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(uint param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(uint param0)
		{
			func.BeginPCall();
			func.Push(self);
			// With flag set, self is first and the uint is second.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<System.UInt32> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback that discards the uint.
			DG.Tweening.Core.DOSetter<System.UInt32> fn = delegate(uint param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
			DG.Tweening.Core.DOSetter<System.UInt32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
			DG.Tweening.Core.DOSetter<System.UInt32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;long&gt;. Unlike the int and uint getters, it reads the result with
	/// CheckValue&lt;long&gt; instead of casting CheckNumber.
	/// </summary>
	class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public long Call()
		{
			func.BeginPCall();
			func.PCall();
			// The long is requested directly rather than by casting a double here. A double holds
			// integers exactly only up to 2^53 (9007199254740992), so a value such as
			// 9007199254740993 would not survive that cast.
			long ret = func.CheckValue<long>();
			func.EndPCall();
			return ret;
		}

		public long CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			long ret = func.CheckValue<long>();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<System.Int64> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback returns 0.
			DG.Tweening.Core.DOGetter<System.Int64> fn = delegate() { return default(long); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
			DG.Tweening.Core.DOGetter<System.Int64> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
			DG.Tweening.Core.DOGetter<System.Int64> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int64>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<System.Int64> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;long&gt;, pushing each long to Lua as it is.
	/// </summary>
	class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0)
		{
			func.BeginPCall();
			// The long is the only argument, because this is the form without self.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<System.Int64> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			DG.Tweening.Core.DOSetter<System.Int64> fn = delegate(long param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
			DG.Tweening.Core.DOSetter<System.Int64> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
			DG.Tweening.Core.DOSetter<System.Int64> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int64>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<System.Int64> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;ulong&gt;. Like the long getter, it reads through CheckValue&lt;ulong&gt;,
	/// so values above 2^53 are not cast from a double here.
	/// </summary>
	class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public ulong Call()
		{
			func.BeginPCall();
			func.PCall();
			// Read while the call is still open.
			ulong ret = func.CheckValue<ulong>();
			func.EndPCall();
			return ret;
		}

		public ulong CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			ulong ret = func.CheckValue<ulong>();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<System.UInt64> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback returns 0.
			DG.Tweening.Core.DOGetter<System.UInt64> fn = delegate() { return default(ulong); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
			DG.Tweening.Core.DOGetter<System.UInt64> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
			DG.Tweening.Core.DOGetter<System.UInt64> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt64> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;ulong&gt;; each ulong goes to Lua as the single argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ulong param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ulong param0)
		{
			func.BeginPCall();
			func.Push(self);
			// With self, the ulong is the second Lua argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<System.UInt64> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Fallback that discards the ulong.
			DG.Tweening.Core.DOSetter<System.UInt64> fn = delegate(ulong param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
			DG.Tweening.Core.DOSetter<System.UInt64> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
			DG.Tweening.Core.DOSetter<System.UInt64> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt64> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;string&gt;; the Lua result is read with CheckString.
	/// </summary>
	class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public string Call()
		{
			func.BeginPCall();
			func.PCall();
			// Read between PCall and EndPCall, like the other getters.
			string ret = func.CheckString();
			func.EndPCall();
			return ret;
		}

		public string CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			string ret = func.CheckString();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<System.String> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no Lua function, the getter returns null, not an empty string.
			DG.Tweening.Core.DOGetter<System.String> fn = delegate() { return default(string); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
			DG.Tweening.Core.DOGetter<System.String> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
			DG.Tweening.Core.DOGetter<System.String> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.String>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<System.String> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;string&gt;, passing each string to Lua. A null string reaches Push
	/// unchanged.
	/// </summary>
	class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			// The string is the first and only Lua argument in this form.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<System.String> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback for a null func.
			DG.Tweening.Core.DOSetter<System.String> fn = delegate(string param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
			DG.Tweening.Core.DOSetter<System.String> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
			DG.Tweening.Core.DOSetter<System.String> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.String>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<System.String> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;Vector2&gt;. The Lua result is converted with
	/// CheckValue&lt;UnityEngine.Vector2&gt;, so the Lua function must return something that
	/// converts to a Vector2.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector2 Call()
		{
			func.BeginPCall();
			func.PCall();
			// The conversion happens before EndPCall.
			UnityEngine.Vector2 ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector2 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector2 ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback returns (0, 0).
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> fn = delegate() { return default(UnityEngine.Vector2); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;Vector2&gt;, handing each Vector2 to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			// The Vector2 is pushed as the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> fn = delegate(UnityEngine.Vector2 param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;Vector3&gt; in the same way, converting the result with
	/// CheckValue&lt;UnityEngine.Vector3&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector3 Call()
		{
			func.BeginPCall();
			func.PCall();
			// Lua must return a value that converts to a Vector3.
			UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector3 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback returns (0, 0, 0).
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> fn = delegate() { return default(UnityEngine.Vector3); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;Vector3&gt;, passing each Vector3 to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(self);
			// The Vector3 follows self, so it is the second Lua argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> fn = delegate(UnityEngine.Vector3 param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;Vector4&gt;, converting the Lua result with
	/// CheckValue&lt;UnityEngine.Vector4&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector4 Call()
		{
			func.BeginPCall();
			func.PCall();
			// The conversion happens while the call is still open.
			UnityEngine.Vector4 ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector4 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector4 ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback returns (0, 0, 0, 0).
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> fn = delegate() { return default(UnityEngine.Vector4); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;Vector4&gt;, passing each Vector4 to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			// The Vector4 is the only argument in this form.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> fn = delegate(UnityEngine.Vector4 param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;Quaternion&gt;, converting the Lua result with
	/// CheckValue&lt;UnityEngine.Quaternion&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Quaternion Call()
		{
			func.BeginPCall();
			func.PCall();
			// Lua must return a value that converts to a Quaternion.
			UnityEngine.Quaternion ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Quaternion CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Quaternion ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Quaternion) is (0, 0, 0, 0), not the identity (0, 0, 0, 1), so the fallback
			// getter yields an all-zero quaternion rather than "no rotation".
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> fn = delegate() { return default(UnityEngine.Quaternion); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;Quaternion&gt;, passing each Quaternion to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			// The Quaternion is the only argument when no self is bound.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> fn = delegate(UnityEngine.Quaternion param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;Color&gt;, converting the Lua result with
	/// CheckValue&lt;UnityEngine.Color&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Color Call()
		{
			func.BeginPCall();
			func.PCall();
			// The conversion happens before EndPCall.
			UnityEngine.Color ret = func.CheckValue<UnityEngine.Color>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Color CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Color ret = func.CheckValue<UnityEngine.Color>();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Color) is (0, 0, 0, 0), black with zero alpha, so the fallback getter
			// reports a fully transparent color.
			DG.Tweening.Core.DOGetter<UnityEngine.Color> fn = delegate() { return default(UnityEngine.Color); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;Color&gt;, passing each Color to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Color param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Color param0)
		{
			func.BeginPCall();
			func.Push(self);
			// The Color is the second argument, after self.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			DG.Tweening.Core.DOSetter<UnityEngine.Color> fn = delegate(UnityEngine.Color param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;Rect&gt;, converting the Lua result with
	/// CheckValue&lt;UnityEngine.Rect&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Rect Call()
		{
			func.BeginPCall();
			func.PCall();
			// Lua must return a value that converts to a Rect.
			UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Rect CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback returns a Rect at (0, 0) with width and height 0.
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> fn = delegate() { return default(UnityEngine.Rect); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;Rect&gt;, passing each Rect to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Rect param0)
		{
			func.BeginPCall();
			// The Rect is the only argument in this form.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Rect param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> fn = delegate(UnityEngine.Rect param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOGetter&lt;RectOffset&gt;, converting the Lua result with
	/// CheckValue&lt;UnityEngine.RectOffset&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.RectOffset Call()
		{
			func.BeginPCall();
			func.PCall();
			// The result is read before EndPCall.
			UnityEngine.RectOffset ret = func.CheckValue<UnityEngine.RectOffset>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.RectOffset CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.RectOffset ret = func.CheckValue<UnityEngine.RectOffset>();
			func.EndPCall();
			return ret;
		}
	}

	public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// RectOffset is a class, so its default is null, and the fallback getter returns null
			// rather than a zero offset.
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> fn = delegate() { return default(UnityEngine.RectOffset); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs DOSetter&lt;RectOffset&gt;, passing each RectOffset reference to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectOffset param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectOffset param0)
		{
			func.BeginPCall();
			func.Push(self);
			// The RectOffset follows self.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback; a null RectOffset passed to it is ignored as well.
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> fn = delegate(UnityEngine.RectOffset param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Camera.CameraCallback: the Camera the callback is invoked with becomes the Lua
	/// argument.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			// The Camera is the only argument here; with self, it is second.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores the Camera.
			UnityEngine.Camera.CameraCallback fn = delegate(UnityEngine.Camera param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
			UnityEngine.Camera.CameraCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
			UnityEngine.Camera.CameraCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
	}

	void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Canvas.WillRenderCanvases, which takes no parameters, so Lua receives nothing, or only
	/// self.
	/// </summary>
	class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
	{
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			// self is the sole argument in this form.
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// A null func yields a callback that does nothing.
			UnityEngine.Canvas.WillRenderCanvases fn = delegate() { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
			UnityEngine.Canvas.WillRenderCanvases d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
	}

	void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Application.LowMemoryCallback, a parameterless delegate, with the same call shape as
	/// the other no-argument wrappers.
	/// </summary>
	class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			// PCall follows BeginPCall directly, because there is nothing to push.
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UnityEngine.Application.LowMemoryCallback fn = delegate() { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
			UnityEngine.Application.LowMemoryCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
			UnityEngine.Application.LowMemoryCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
	}

	void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Application.AdvertisingIdentifierCallback, which passes a string, a bool and a string
	/// to Lua in declaration order.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// Pushed last, so param2 is the third Lua argument.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			// With self in front, the three values arrive as the second to fourth Lua arguments.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback accepts and ignores all three values.
			UnityEngine.Application.AdvertisingIdentifierCallback fn = delegate(string param0, bool param1, string param2) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			UnityEngine.Application.AdvertisingIdentifierCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
			UnityEngine.Application.AdvertisingIdentifierCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
	}

	void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Application.LogCallback: two strings and a LogType are passed to Lua in that order.
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The LogType is the last argument pushed.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			// In this form, the LogType is the fourth Lua argument, after self and the two
			// strings.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback taking the same three parameters.
			UnityEngine.Application.LogCallback fn = delegate(string param0, string param1, UnityEngine.LogType param2) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
			UnityEngine.Application.LogCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
			UnityEngine.Application.LogCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
	}

	void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs AudioClip.PCMReaderCallback: the float[] it is given is pushed to Lua as the single
	/// argument.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float[] param0)
		{
			func.BeginPCall();
			// The array reference goes to Push; nothing is read back after PCall.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float[] param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback leaves the array untouched.
			UnityEngine.AudioClip.PCMReaderCallback fn = delegate(float[] param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			UnityEngine.AudioClip.PCMReaderCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
			UnityEngine.AudioClip.PCMReaderCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}

	void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs AudioClip.PCMSetPositionCallback, passing its int to Lua.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			// The int is the only Lua argument in this form.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UnityEngine.AudioClip.PCMSetPositionCallback fn = delegate(int param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			UnityEngine.AudioClip.PCMSetPositionCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
			UnityEngine.AudioClip.PCMSetPositionCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
	}

	void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Action&lt;AsyncOperation&gt;, passing the AsyncOperation to Lua.
	/// </summary>
	class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
	{
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.AsyncOperation param0)
		{
			func.BeginPCall();
			// The AsyncOperation is the first and only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.AsyncOperation param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores the AsyncOperation.
			System.Action<UnityEngine.AsyncOperation> fn = delegate(UnityEngine.AsyncOperation param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func);
			System.Action<UnityEngine.AsyncOperation> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
			System.Action<UnityEngine.AsyncOperation> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
	}

	void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs RectTransform.ReapplyDrivenProperties, passing the RectTransform to Lua.
	/// </summary>
	class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			// The RectTransform is the only argument here.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UnityEngine.RectTransform.ReapplyDrivenProperties fn = delegate(UnityEngine.RectTransform param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			UnityEngine.RectTransform.ReapplyDrivenProperties d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
			UnityEngine.RectTransform.ReapplyDrivenProperties d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
	}

	void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UnityAction&lt;float&gt;, which is a different type from DOSetter&lt;float&gt; above
	/// even though both take one float.
	/// </summary>
	class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.BeginPCall();
			// The float is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.Events.UnityAction<System.Single> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UnityEngine.Events.UnityAction<System.Single> fn = delegate(float param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
			UnityEngine.Events.UnityAction<System.Single> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
			UnityEngine.Events.UnityAction<System.Single> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<System.Single> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs InputField.OnValidateInput: a string, an int and a char go to Lua, and a char comes
	/// back.
	/// </summary>
	class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public char Call(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The char is pushed last, after the string and the int.
			func.Push(param2);
			func.PCall();
			// The Lua result is read as a number and cast to char, so Lua must return a character
			// code; for example, 97 gives 'a', and fractions are dropped.
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public char CallWithSelf(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// The same numeric read applies with self, after four arguments have been pushed.
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no Lua function the validator returns '\0' for every input.
			UnityEngine.UI.InputField.OnValidateInput fn = delegate(string param0, int param1, char param2) { return default(char); };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
			UnityEngine.UI.InputField.OnValidateInput d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
			UnityEngine.UI.InputField.OnValidateInput d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
	}

	void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UnityAction&lt;bool&gt;, passing the bool to Lua.
	/// </summary>
	class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.BeginPCall();
			// The bool is the only argument in this form.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.Events.UnityAction<System.Boolean> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UnityEngine.Events.UnityAction<System.Boolean> fn = delegate(bool param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
			UnityEngine.Events.UnityAction<System.Boolean> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func, self);
			UnityEngine.Events.UnityAction<System.Boolean> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Events_UnityAction_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Boolean>), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, UnityEngine.Events.UnityAction<System.Boolean> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UnityAction&lt;Vector2&gt;, passing the Vector2 to Lua.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			// The Vector2 is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.Events.UnityAction<UnityEngine.Vector2> UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> fn = delegate(UnityEngine.Vector2 param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Action&lt;bool&gt;, a distinct type from UnityAction&lt;bool&gt;, so each has its own
	/// checker and factory.
	/// </summary>
	class System_Action_bool_Event : LuaDelegate
	{
		public System_Action_bool_Event(LuaFunction func) : base(func) { }
		public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			// The bool follows self.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public System.Action<System.Boolean> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			System.Action<System.Boolean> fn = delegate(bool param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func);
			System.Action<System.Boolean> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func, self);
			System.Action<System.Boolean> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean>), L, pos);
	}

	void Push_System_Action_bool(IntPtr L, System.Action<System.Boolean> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UnityAction&lt;int&gt;, passing the int to Lua.
	/// </summary>
	class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			// The int is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public UnityEngine.Events.UnityAction<System.Int32> UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UnityEngine.Events.UnityAction<System.Int32> fn = delegate(int param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func);
			UnityEngine.Events.UnityAction<System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func, self);
			UnityEngine.Events.UnityAction<System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Events_UnityAction_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32>), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction_int(IntPtr L, UnityEngine.Events.UnityAction<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Spine.Unity.UpdateBonesDelegate, passing the SkeletonRenderer to Lua.
	/// </summary>
	class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate
	{
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			// The SkeletonRenderer is the only argument here.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			Spine.Unity.UpdateBonesDelegate fn = delegate(Spine.Unity.SkeletonRenderer param0) { };
			return fn;
		}

		if (!flag)
		{
			Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func);
			Spine.Unity.UpdateBonesDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func, self);
			Spine.Unity.UpdateBonesDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
	}

	void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs SkeletonRenderer.InstructionDelegate. It has the same single SkeletonRenderer
	/// parameter as UpdateBonesDelegate, but it is a separate delegate type.
	/// </summary>
	class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push(self);
			// The SkeletonRenderer follows self.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			Spine.Unity.SkeletonRenderer.InstructionDelegate fn = delegate(Spine.Unity.SkeletonRenderer param0) { };
			return fn;
		}

		if (!flag)
		{
			Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
			Spine.Unity.SkeletonRenderer.InstructionDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
			Spine.Unity.SkeletonRenderer.InstructionDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
	}

	void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Spine.Unity.MeshGeneratorDelegate, again with one SkeletonRenderer argument.
	/// </summary>
	class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate
	{
		public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			// The SkeletonRenderer is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			Spine.Unity.MeshGeneratorDelegate fn = delegate(Spine.Unity.SkeletonRenderer param0) { };
			return fn;
		}

		if (!flag)
		{
			Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func);
			Spine.Unity.MeshGeneratorDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func, self);
			Spine.Unity.MeshGeneratorDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
	}

	void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs SkeletonRenderer.SkeletonRendererDelegate, the fourth SkeletonRenderer-taking delegate
	/// in this group.
	/// </summary>
	class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push(self);
			// The SkeletonRenderer is the second Lua argument, after self.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate fn = delegate(Spine.Unity.SkeletonRenderer param0) { };
			return fn;
		}

		if (!flag)
		{
			Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);
	}

	void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Func&lt;string, bool&gt;: the string goes to Lua and a boolean comes back.
	/// </summary>
	class System_Func_string_bool_Event : LuaDelegate
	{
		public System_Func_string_bool_Event(LuaFunction func) : base(func) { }
		public System_Func_string_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The boolean is read while the call is still open.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	public System.Func<System.String, System.Boolean> System_Func_string_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no Lua function, every string yields false.
			System.Func<System.String, System.Boolean> fn = delegate(string param0) { return default(bool); };
			return fn;
		}

		if (!flag)
		{
			System_Func_string_bool_Event target = new System_Func_string_bool_Event(func);
			System.Func<System.String, System.Boolean> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Func_string_bool_Event target = new System_Func_string_bool_Event(func, self);
			System.Func<System.String, System.Boolean> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Func_string_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<System.String, System.Boolean>), L, pos);
	}

	void Push_System_Func_string_bool(IntPtr L, System.Func<System.String, System.Boolean> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs AnimationState.TrackEntryDelegate, passing the Spine.TrackEntry to Lua.
	/// </summary>
	class Spine_AnimationState_TrackEntryDelegate_Event : LuaDelegate
	{
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.TrackEntry param0)
		{
			func.BeginPCall();
			// The TrackEntry is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.TrackEntry param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			Spine.AnimationState.TrackEntryDelegate fn = delegate(Spine.TrackEntry param0) { };
			return fn;
		}

		if (!flag)
		{
			Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func);
			Spine.AnimationState.TrackEntryDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func, self);
			Spine.AnimationState.TrackEntryDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
	}

	void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs AnimationState.TrackEntryEventDelegate: the TrackEntry and then the Spine.Event are
	/// passed to Lua.
	/// </summary>
	class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaDelegate
	{
		public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.TrackEntry param0, Spine.Event param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// The Event is pushed second, after the TrackEntry.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			// With self in front, the Event is the third Lua argument.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores both arguments.
			Spine.AnimationState.TrackEntryEventDelegate fn = delegate(Spine.TrackEntry param0, Spine.Event param1) { };
			return fn;
		}

		if (!flag)
		{
			Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func);
			Spine.AnimationState.TrackEntryEventDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
			Spine.AnimationState.TrackEntryEventDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
	}

	void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs NetPacketCenter.PostReceiveBytes, passing the PacketInfo to Lua.
	/// </summary>
	class NetPacketCenter_PostReceiveBytes_Event : LuaDelegate
	{
		public NetPacketCenter_PostReceiveBytes_Event(LuaFunction func) : base(func) { }
		public NetPacketCenter_PostReceiveBytes_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(PacketInfo param0)
		{
			func.BeginPCall();
			// The PacketInfo is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(PacketInfo param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public NetPacketCenter.PostReceiveBytes NetPacketCenter_PostReceiveBytes(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			NetPacketCenter.PostReceiveBytes fn = delegate(PacketInfo param0) { };
			return fn;
		}

		if (!flag)
		{
			NetPacketCenter_PostReceiveBytes_Event target = new NetPacketCenter_PostReceiveBytes_Event(func);
			NetPacketCenter.PostReceiveBytes d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			NetPacketCenter_PostReceiveBytes_Event target = new NetPacketCenter_PostReceiveBytes_Event(func, self);
			NetPacketCenter.PostReceiveBytes d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_NetPacketCenter_PostReceiveBytes(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(NetPacketCenter.PostReceiveBytes), L, pos);
	}

	void Push_NetPacketCenter_PostReceiveBytes(IntPtr L, NetPacketCenter.PostReceiveBytes o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Action&lt;PacketInfo&gt;. It has the same parameter as PostReceiveBytes but is a
	/// different delegate type.
	/// </summary>
	class System_Action_PacketInfo_Event : LuaDelegate
	{
		public System_Action_PacketInfo_Event(LuaFunction func) : base(func) { }
		public System_Action_PacketInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(PacketInfo param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(PacketInfo param0)
		{
			func.BeginPCall();
			func.Push(self);
			// The PacketInfo follows self.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public System.Action<PacketInfo> System_Action_PacketInfo(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			System.Action<PacketInfo> fn = delegate(PacketInfo param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_PacketInfo_Event target = new System_Action_PacketInfo_Event(func);
			System.Action<PacketInfo> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_PacketInfo_Event target = new System_Action_PacketInfo_Event(func, self);
			System.Action<PacketInfo> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_PacketInfo(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<PacketInfo>), L, pos);
	}

	void Push_System_Action_PacketInfo(IntPtr L, System.Action<PacketInfo> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Action&lt;string&gt;, passing the string to Lua.
	/// </summary>
	class System_Action_string_Event : LuaDelegate
	{
		public System_Action_string_Event(LuaFunction func) : base(func) { }
		public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			// The string is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public System.Action<System.String> System_Action_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			System.Action<System.String> fn = delegate(string param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_string_Event target = new System_Action_string_Event(func);
			System.Action<System.String> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_string_Event target = new System_Action_string_Event(func, self);
			System.Action<System.String> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.String>), L, pos);
	}

	void Push_System_Action_string(IntPtr L, System.Action<System.String> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs TCPClientMgr.DelegateSocketError, passing the WebClientGroup to Lua.
	/// </summary>
	class TCPClientMgr_DelegateSocketError_Event : LuaDelegate
	{
		public TCPClientMgr_DelegateSocketError_Event(LuaFunction func) : base(func) { }
		public TCPClientMgr_DelegateSocketError_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(WebClientGroup param0)
		{
			func.BeginPCall();
			// The WebClientGroup is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(WebClientGroup param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public TCPClientMgr.DelegateSocketError TCPClientMgr_DelegateSocketError(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			TCPClientMgr.DelegateSocketError fn = delegate(WebClientGroup param0) { };
			return fn;
		}

		if (!flag)
		{
			TCPClientMgr_DelegateSocketError_Event target = new TCPClientMgr_DelegateSocketError_Event(func);
			TCPClientMgr.DelegateSocketError d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			TCPClientMgr_DelegateSocketError_Event target = new TCPClientMgr_DelegateSocketError_Event(func, self);
			TCPClientMgr.DelegateSocketError d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_TCPClientMgr_DelegateSocketError(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(TCPClientMgr.DelegateSocketError), L, pos);
	}

	void Push_TCPClientMgr_DelegateSocketError(IntPtr L, TCPClientMgr.DelegateSocketError o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs TCPClientMgr.DelegateSocketConnect. It has the same argument shape as
	/// DelegateSocketError but is a separate type with its own checker.
	/// </summary>
	class TCPClientMgr_DelegateSocketConnect_Event : LuaDelegate
	{
		public TCPClientMgr_DelegateSocketConnect_Event(LuaFunction func) : base(func) { }
		public TCPClientMgr_DelegateSocketConnect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(WebClientGroup param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(WebClientGroup param0)
		{
			func.BeginPCall();
			func.Push(self);
			// The WebClientGroup follows self.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public TCPClientMgr.DelegateSocketConnect TCPClientMgr_DelegateSocketConnect(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			TCPClientMgr.DelegateSocketConnect fn = delegate(WebClientGroup param0) { };
			return fn;
		}

		if (!flag)
		{
			TCPClientMgr_DelegateSocketConnect_Event target = new TCPClientMgr_DelegateSocketConnect_Event(func);
			TCPClientMgr.DelegateSocketConnect d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			TCPClientMgr_DelegateSocketConnect_Event target = new TCPClientMgr_DelegateSocketConnect_Event(func, self);
			TCPClientMgr.DelegateSocketConnect d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_TCPClientMgr_DelegateSocketConnect(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(TCPClientMgr.DelegateSocketConnect), L, pos);
	}

	void Push_TCPClientMgr_DelegateSocketConnect(IntPtr L, TCPClientMgr.DelegateSocketConnect o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Action&lt;TcpClientUnit&gt;, passing the TcpClientUnit to Lua.
	/// </summary>
	class System_Action_TcpClientUnit_Event : LuaDelegate
	{
		public System_Action_TcpClientUnit_Event(LuaFunction func) : base(func) { }
		public System_Action_TcpClientUnit_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(TcpClientUnit param0)
		{
			func.BeginPCall();
			// The TcpClientUnit is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(TcpClientUnit param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public System.Action<TcpClientUnit> System_Action_TcpClientUnit(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			System.Action<TcpClientUnit> fn = delegate(TcpClientUnit param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_TcpClientUnit_Event target = new System_Action_TcpClientUnit_Event(func);
			System.Action<TcpClientUnit> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_TcpClientUnit_Event target = new System_Action_TcpClientUnit_Event(func, self);
			System.Action<TcpClientUnit> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_TcpClientUnit(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<TcpClientUnit>), L, pos);
	}

	void Push_System_Action_TcpClientUnit(IntPtr L, System.Action<TcpClientUnit> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Action&lt;PacketInfo, bool&gt;: the PacketInfo and the bool go to Lua in that order.
	/// </summary>
	class System_Action_PacketInfo_bool_Event : LuaDelegate
	{
		public System_Action_PacketInfo_bool_Event(LuaFunction func) : base(func) { }
		public System_Action_PacketInfo_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(PacketInfo param0, bool param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// The bool is pushed second.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(PacketInfo param0, bool param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			// With self, the bool is the third Lua argument.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public System.Action<PacketInfo, System.Boolean> System_Action_PacketInfo_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores both values.
			System.Action<PacketInfo, System.Boolean> fn = delegate(PacketInfo param0, bool param1) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_PacketInfo_bool_Event target = new System_Action_PacketInfo_bool_Event(func);
			System.Action<PacketInfo, System.Boolean> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_PacketInfo_bool_Event target = new System_Action_PacketInfo_bool_Event(func, self);
			System.Action<PacketInfo, System.Boolean> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_PacketInfo_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<PacketInfo, System.Boolean>), L, pos);
	}

	void Push_System_Action_PacketInfo_bool(IntPtr L, System.Action<PacketInfo, System.Boolean> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs System.AsyncCallback, passing the IAsyncResult to Lua.
	/// </summary>
	class System_AsyncCallback_Event : LuaDelegate
	{
		public System_AsyncCallback_Event(LuaFunction func) : base(func) { }
		public System_AsyncCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.IAsyncResult param0)
		{
			func.BeginPCall();
			// The IAsyncResult is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.IAsyncResult param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public System.AsyncCallback System_AsyncCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			System.AsyncCallback fn = delegate(System.IAsyncResult param0) { };
			return fn;
		}

		if (!flag)
		{
			System_AsyncCallback_Event target = new System_AsyncCallback_Event(func);
			System.AsyncCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_AsyncCallback_Event target = new System_AsyncCallback_Event(func, self);
			System.AsyncCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_AsyncCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.AsyncCallback), L, pos);
	}

	void Push_System_AsyncCallback(IntPtr L, System.AsyncCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs BestHTTP.OnRequestFinishedDelegate: the HTTPRequest and then the HTTPResponse are
	/// passed to Lua.
	/// </summary>
	class BestHTTP_OnRequestFinishedDelegate_Event : LuaDelegate
	{
		public BestHTTP_OnRequestFinishedDelegate_Event(LuaFunction func) : base(func) { }
		public BestHTTP_OnRequestFinishedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(BestHTTP.HTTPRequest param0, BestHTTP.HTTPResponse param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// The response is the second argument.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(BestHTTP.HTTPRequest param0, BestHTTP.HTTPResponse param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public BestHTTP.OnRequestFinishedDelegate BestHTTP_OnRequestFinishedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores both the request and the response.
			BestHTTP.OnRequestFinishedDelegate fn = delegate(BestHTTP.HTTPRequest param0, BestHTTP.HTTPResponse param1) { };
			return fn;
		}

		if (!flag)
		{
			BestHTTP_OnRequestFinishedDelegate_Event target = new BestHTTP_OnRequestFinishedDelegate_Event(func);
			BestHTTP.OnRequestFinishedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			BestHTTP_OnRequestFinishedDelegate_Event target = new BestHTTP_OnRequestFinishedDelegate_Event(func, self);
			BestHTTP.OnRequestFinishedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_BestHTTP_OnRequestFinishedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnRequestFinishedDelegate), L, pos);
	}

	void Push_BestHTTP_OnRequestFinishedDelegate(IntPtr L, BestHTTP.OnRequestFinishedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UIMessageBox.OnBtnClick, a parameterless callback.
	/// </summary>
	class UIMessageBox_OnBtnClick_Event : LuaDelegate
	{
		public UIMessageBox_OnBtnClick_Event(LuaFunction func) : base(func) { }
		public UIMessageBox_OnBtnClick_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			// self is the only Lua argument in this form.
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	public UIMessageBox.OnBtnClick UIMessageBox_OnBtnClick(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UIMessageBox.OnBtnClick fn = delegate() { };
			return fn;
		}

		if (!flag)
		{
			UIMessageBox_OnBtnClick_Event target = new UIMessageBox_OnBtnClick_Event(func);
			UIMessageBox.OnBtnClick d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UIMessageBox_OnBtnClick_Event target = new UIMessageBox_OnBtnClick_Event(func, self);
			UIMessageBox.OnBtnClick d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UIMessageBox_OnBtnClick(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UIMessageBox.OnBtnClick), L, pos);
	}

	void Push_UIMessageBox_OnBtnClick(IntPtr L, UIMessageBox.OnBtnClick o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs EventTriggerListener.PointerEventDelegate, passing the PointerEventData to Lua.
	/// </summary>
	class EventTriggerListener_PointerEventDelegate_Event : LuaDelegate
	{
		public EventTriggerListener_PointerEventDelegate_Event(LuaFunction func) : base(func) { }
		public EventTriggerListener_PointerEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			// The PointerEventData is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public EventTriggerListener.PointerEventDelegate EventTriggerListener_PointerEventDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			EventTriggerListener.PointerEventDelegate fn = delegate(UnityEngine.EventSystems.PointerEventData param0) { };
			return fn;
		}

		if (!flag)
		{
			EventTriggerListener_PointerEventDelegate_Event target = new EventTriggerListener_PointerEventDelegate_Event(func);
			EventTriggerListener.PointerEventDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			EventTriggerListener_PointerEventDelegate_Event target = new EventTriggerListener_PointerEventDelegate_Event(func, self);
			EventTriggerListener.PointerEventDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_EventTriggerListener_PointerEventDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(EventTriggerListener.PointerEventDelegate), L, pos);
	}

	void Push_EventTriggerListener_PointerEventDelegate(IntPtr L, EventTriggerListener.PointerEventDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs EventTriggerListener.BaseEventDelegate, passing the BaseEventData to Lua.
	/// </summary>
	class EventTriggerListener_BaseEventDelegate_Event : LuaDelegate
	{
		public EventTriggerListener_BaseEventDelegate_Event(LuaFunction func) : base(func) { }
		public EventTriggerListener_BaseEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.EventSystems.BaseEventData param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.BaseEventData param0)
		{
			func.BeginPCall();
			func.Push(self);
			// The BaseEventData follows self.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public EventTriggerListener.BaseEventDelegate EventTriggerListener_BaseEventDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			EventTriggerListener.BaseEventDelegate fn = delegate(UnityEngine.EventSystems.BaseEventData param0) { };
			return fn;
		}

		if (!flag)
		{
			EventTriggerListener_BaseEventDelegate_Event target = new EventTriggerListener_BaseEventDelegate_Event(func);
			EventTriggerListener.BaseEventDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			EventTriggerListener_BaseEventDelegate_Event target = new EventTriggerListener_BaseEventDelegate_Event(func, self);
			EventTriggerListener.BaseEventDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_EventTriggerListener_BaseEventDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(EventTriggerListener.BaseEventDelegate), L, pos);
	}

	void Push_EventTriggerListener_BaseEventDelegate(IntPtr L, EventTriggerListener.BaseEventDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs HttpRequestMgr.DelegateProgress: a long and two floats go to Lua in declaration order.
	/// </summary>
	class HttpRequestMgr_DelegateProgress_Event : LuaDelegate
	{
		public HttpRequestMgr_DelegateProgress_Event(LuaFunction func) : base(func) { }
		public HttpRequestMgr_DelegateProgress_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0, float param1, float param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The second float is the third argument.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0, float param1, float param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			// With self, the second float is the fourth Lua argument.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	public HttpRequestMgr.DelegateProgress HttpRequestMgr_DelegateProgress(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores all three values.
			HttpRequestMgr.DelegateProgress fn = delegate(long param0, float param1, float param2) { };
			return fn;
		}

		if (!flag)
		{
			HttpRequestMgr_DelegateProgress_Event target = new HttpRequestMgr_DelegateProgress_Event(func);
			HttpRequestMgr.DelegateProgress d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			HttpRequestMgr_DelegateProgress_Event target = new HttpRequestMgr_DelegateProgress_Event(func, self);
			HttpRequestMgr.DelegateProgress d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_HttpRequestMgr_DelegateProgress(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HttpRequestMgr.DelegateProgress), L, pos);
	}

	void Push_HttpRequestMgr_DelegateProgress(IntPtr L, HttpRequestMgr.DelegateProgress o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs HttpRequestMgr.DelegateFileFinish, passing its long to Lua.
	/// </summary>
	class HttpRequestMgr_DelegateFileFinish_Event : LuaDelegate
	{
		public HttpRequestMgr_DelegateFileFinish_Event(LuaFunction func) : base(func) { }
		public HttpRequestMgr_DelegateFileFinish_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0)
		{
			func.BeginPCall();
			// The long is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public HttpRequestMgr.DelegateFileFinish HttpRequestMgr_DelegateFileFinish(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			HttpRequestMgr.DelegateFileFinish fn = delegate(long param0) { };
			return fn;
		}

		if (!flag)
		{
			HttpRequestMgr_DelegateFileFinish_Event target = new HttpRequestMgr_DelegateFileFinish_Event(func);
			HttpRequestMgr.DelegateFileFinish d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			HttpRequestMgr_DelegateFileFinish_Event target = new HttpRequestMgr_DelegateFileFinish_Event(func, self);
			HttpRequestMgr.DelegateFileFinish d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_HttpRequestMgr_DelegateFileFinish(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HttpRequestMgr.DelegateFileFinish), L, pos);
	}

	void Push_HttpRequestMgr_DelegateFileFinish(IntPtr L, HttpRequestMgr.DelegateFileFinish o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs HttpRequestMgr.DelegateTextFinish: a long and then a string go to Lua.
	/// </summary>
	class HttpRequestMgr_DelegateTextFinish_Event : LuaDelegate
	{
		public HttpRequestMgr_DelegateTextFinish_Event(LuaFunction func) : base(func) { }
		public HttpRequestMgr_DelegateTextFinish_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// The string is the second argument.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public HttpRequestMgr.DelegateTextFinish HttpRequestMgr_DelegateTextFinish(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			HttpRequestMgr.DelegateTextFinish fn = delegate(long param0, string param1) { };
			return fn;
		}

		if (!flag)
		{
			HttpRequestMgr_DelegateTextFinish_Event target = new HttpRequestMgr_DelegateTextFinish_Event(func);
			HttpRequestMgr.DelegateTextFinish d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			HttpRequestMgr_DelegateTextFinish_Event target = new HttpRequestMgr_DelegateTextFinish_Event(func, self);
			HttpRequestMgr.DelegateTextFinish d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_HttpRequestMgr_DelegateTextFinish(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HttpRequestMgr.DelegateTextFinish), L, pos);
	}

	void Push_HttpRequestMgr_DelegateTextFinish(IntPtr L, HttpRequestMgr.DelegateTextFinish o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs HttpRequestMgr.DelegateBytesFinish: a long and then a byte[] go to Lua.
	/// </summary>
	class HttpRequestMgr_DelegateBytesFinish_Event : LuaDelegate
	{
		public HttpRequestMgr_DelegateBytesFinish_Event(LuaFunction func) : base(func) { }
		public HttpRequestMgr_DelegateBytesFinish_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0, byte[] param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// The byte array is pushed second.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0, byte[] param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public HttpRequestMgr.DelegateBytesFinish HttpRequestMgr_DelegateBytesFinish(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			HttpRequestMgr.DelegateBytesFinish fn = delegate(long param0, byte[] param1) { };
			return fn;
		}

		if (!flag)
		{
			HttpRequestMgr_DelegateBytesFinish_Event target = new HttpRequestMgr_DelegateBytesFinish_Event(func);
			HttpRequestMgr.DelegateBytesFinish d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			HttpRequestMgr_DelegateBytesFinish_Event target = new HttpRequestMgr_DelegateBytesFinish_Event(func, self);
			HttpRequestMgr.DelegateBytesFinish d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_HttpRequestMgr_DelegateBytesFinish(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HttpRequestMgr.DelegateBytesFinish), L, pos);
	}

	void Push_HttpRequestMgr_DelegateBytesFinish(IntPtr L, HttpRequestMgr.DelegateBytesFinish o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs HttpRequestMgr.DelegateError: a long, a string and an int go to Lua in that order.
	/// </summary>
	class HttpRequestMgr_DelegateError_Event : LuaDelegate
	{
		public HttpRequestMgr_DelegateError_Event(LuaFunction func) : base(func) { }
		public HttpRequestMgr_DelegateError_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The int is the third argument.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			// With self, the int is the fourth Lua argument.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	public HttpRequestMgr.DelegateError HttpRequestMgr_DelegateError(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores all three values.
			HttpRequestMgr.DelegateError fn = delegate(long param0, string param1, int param2) { };
			return fn;
		}

		if (!flag)
		{
			HttpRequestMgr_DelegateError_Event target = new HttpRequestMgr_DelegateError_Event(func);
			HttpRequestMgr.DelegateError d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			HttpRequestMgr_DelegateError_Event target = new HttpRequestMgr_DelegateError_Event(func, self);
			HttpRequestMgr.DelegateError d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_HttpRequestMgr_DelegateError(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HttpRequestMgr.DelegateError), L, pos);
	}

	void Push_HttpRequestMgr_DelegateError(IntPtr L, HttpRequestMgr.DelegateError o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs BestHTTP.OnUploadProgressDelegate: the HTTPRequest and two longs go to Lua in order.
	/// </summary>
	class BestHTTP_OnUploadProgressDelegate_Event : LuaDelegate
	{
		public BestHTTP_OnUploadProgressDelegate_Event(LuaFunction func) : base(func) { }
		public BestHTTP_OnUploadProgressDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(BestHTTP.HTTPRequest param0, long param1, long param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The second long is pushed last.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(BestHTTP.HTTPRequest param0, long param1, long param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	public BestHTTP.OnUploadProgressDelegate BestHTTP_OnUploadProgressDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			BestHTTP.OnUploadProgressDelegate fn = delegate(BestHTTP.HTTPRequest param0, long param1, long param2) { };
			return fn;
		}

		if (!flag)
		{
			BestHTTP_OnUploadProgressDelegate_Event target = new BestHTTP_OnUploadProgressDelegate_Event(func);
			BestHTTP.OnUploadProgressDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			BestHTTP_OnUploadProgressDelegate_Event target = new BestHTTP_OnUploadProgressDelegate_Event(func, self);
			BestHTTP.OnUploadProgressDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_BestHTTP_OnUploadProgressDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnUploadProgressDelegate), L, pos);
	}

	void Push_BestHTTP_OnUploadProgressDelegate(IntPtr L, BestHTTP.OnUploadProgressDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs BestHTTP.OnDownloadProgressDelegate. It has the same argument list as the upload
	/// variant but is a separate type.
	/// </summary>
	class BestHTTP_OnDownloadProgressDelegate_Event : LuaDelegate
	{
		public BestHTTP_OnDownloadProgressDelegate_Event(LuaFunction func) : base(func) { }
		public BestHTTP_OnDownloadProgressDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(BestHTTP.HTTPRequest param0, long param1, long param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The second long is the third argument.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(BestHTTP.HTTPRequest param0, long param1, long param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	public BestHTTP.OnDownloadProgressDelegate BestHTTP_OnDownloadProgressDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			BestHTTP.OnDownloadProgressDelegate fn = delegate(BestHTTP.HTTPRequest param0, long param1, long param2) { };
			return fn;
		}

		if (!flag)
		{
			BestHTTP_OnDownloadProgressDelegate_Event target = new BestHTTP_OnDownloadProgressDelegate_Event(func);
			BestHTTP.OnDownloadProgressDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			BestHTTP_OnDownloadProgressDelegate_Event target = new BestHTTP_OnDownloadProgressDelegate_Event(func, self);
			BestHTTP.OnDownloadProgressDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_BestHTTP_OnDownloadProgressDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnDownloadProgressDelegate), L, pos);
	}

	void Push_BestHTTP_OnDownloadProgressDelegate(IntPtr L, BestHTTP.OnDownloadProgressDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs a Func taking an HTTPRequest, an X509Certificate and an X509Chain and returning a bool
	/// decided by Lua.
	/// </summary>
	class System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event : LuaDelegate
	{
		public System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event(LuaFunction func) : base(func) { }
		public System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(BestHTTP.HTTPRequest param0, System.Security.Cryptography.X509Certificates.X509Certificate param1, System.Security.Cryptography.X509Certificates.X509Chain param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// The bool is read before EndPCall.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(BestHTTP.HTTPRequest param0, System.Security.Cryptography.X509Certificates.X509Certificate param1, System.Security.Cryptography.X509Certificates.X509Chain param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// In the self form, the bool is read after four arguments have been pushed.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	public System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean> System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no Lua function, this Func returns false for every request.
			System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean> fn = delegate(BestHTTP.HTTPRequest param0, System.Security.Cryptography.X509Certificates.X509Certificate param1, System.Security.Cryptography.X509Certificates.X509Chain param2) { return default(bool); };
			return fn;
		}

		if (!flag)
		{
			System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event target = new System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event(func);
			System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event target = new System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event(func, self);
			System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean>), L, pos);
	}

	void Push_System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool(IntPtr L, System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs BestHTTP.OnBeforeRedirectionDelegate: the HTTPRequest, HTTPResponse and Uri go to Lua,
	/// and a bool comes back.
	/// </summary>
	class BestHTTP_OnBeforeRedirectionDelegate_Event : LuaDelegate
	{
		public BestHTTP_OnBeforeRedirectionDelegate_Event(LuaFunction func) : base(func) { }
		public BestHTTP_OnBeforeRedirectionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(BestHTTP.HTTPRequest param0, BestHTTP.HTTPResponse param1, System.Uri param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// The bool is read while the call is still open.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(BestHTTP.HTTPRequest param0, BestHTTP.HTTPResponse param1, System.Uri param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	public BestHTTP.OnBeforeRedirectionDelegate BestHTTP_OnBeforeRedirectionDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no Lua function, the delegate returns false.
			BestHTTP.OnBeforeRedirectionDelegate fn = delegate(BestHTTP.HTTPRequest param0, BestHTTP.HTTPResponse param1, System.Uri param2) { return default(bool); };
			return fn;
		}

		if (!flag)
		{
			BestHTTP_OnBeforeRedirectionDelegate_Event target = new BestHTTP_OnBeforeRedirectionDelegate_Event(func);
			BestHTTP.OnBeforeRedirectionDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			BestHTTP_OnBeforeRedirectionDelegate_Event target = new BestHTTP_OnBeforeRedirectionDelegate_Event(func, self);
			BestHTTP.OnBeforeRedirectionDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_BestHTTP_OnBeforeRedirectionDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnBeforeRedirectionDelegate), L, pos);
	}

	void Push_BestHTTP_OnBeforeRedirectionDelegate(IntPtr L, BestHTTP.OnBeforeRedirectionDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs BestHTTP.OnBeforeHeaderSendDelegate, passing the HTTPRequest to Lua.
	/// </summary>
	class BestHTTP_OnBeforeHeaderSendDelegate_Event : LuaDelegate
	{
		public BestHTTP_OnBeforeHeaderSendDelegate_Event(LuaFunction func) : base(func) { }
		public BestHTTP_OnBeforeHeaderSendDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(BestHTTP.HTTPRequest param0)
		{
			func.BeginPCall();
			// The request is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(BestHTTP.HTTPRequest param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public BestHTTP.OnBeforeHeaderSendDelegate BestHTTP_OnBeforeHeaderSendDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			BestHTTP.OnBeforeHeaderSendDelegate fn = delegate(BestHTTP.HTTPRequest param0) { };
			return fn;
		}

		if (!flag)
		{
			BestHTTP_OnBeforeHeaderSendDelegate_Event target = new BestHTTP_OnBeforeHeaderSendDelegate_Event(func);
			BestHTTP.OnBeforeHeaderSendDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			BestHTTP_OnBeforeHeaderSendDelegate_Event target = new BestHTTP_OnBeforeHeaderSendDelegate_Event(func, self);
			BestHTTP.OnBeforeHeaderSendDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_BestHTTP_OnBeforeHeaderSendDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnBeforeHeaderSendDelegate), L, pos);
	}

	void Push_BestHTTP_OnBeforeHeaderSendDelegate(IntPtr L, BestHTTP.OnBeforeHeaderSendDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs BestHTTP.OnHeaderEnumerationDelegate: a string and then a List&lt;string&gt; go to
	/// Lua.
	/// </summary>
	class BestHTTP_OnHeaderEnumerationDelegate_Event : LuaDelegate
	{
		public BestHTTP_OnHeaderEnumerationDelegate_Event(LuaFunction func) : base(func) { }
		public BestHTTP_OnHeaderEnumerationDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, System.Collections.Generic.List<string> param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// The list is pushed second.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, System.Collections.Generic.List<string> param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public BestHTTP.OnHeaderEnumerationDelegate BestHTTP_OnHeaderEnumerationDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores both values.
			BestHTTP.OnHeaderEnumerationDelegate fn = delegate(string param0, System.Collections.Generic.List<string> param1) { };
			return fn;
		}

		if (!flag)
		{
			BestHTTP_OnHeaderEnumerationDelegate_Event target = new BestHTTP_OnHeaderEnumerationDelegate_Event(func);
			BestHTTP.OnHeaderEnumerationDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			BestHTTP_OnHeaderEnumerationDelegate_Event target = new BestHTTP_OnHeaderEnumerationDelegate_Event(func, self);
			BestHTTP.OnHeaderEnumerationDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_BestHTTP_OnHeaderEnumerationDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnHeaderEnumerationDelegate), L, pos);
	}

	void Push_BestHTTP_OnHeaderEnumerationDelegate(IntPtr L, BestHTTP.OnHeaderEnumerationDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs NativeMsgListener.ReceiveSucceed: an int and then a string go to Lua.
	/// </summary>
	class NativeMsgListener_ReceiveSucceed_Event : LuaDelegate
	{
		public NativeMsgListener_ReceiveSucceed_Event(LuaFunction func) : base(func) { }
		public NativeMsgListener_ReceiveSucceed_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// The string is the second argument.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public NativeMsgListener.ReceiveSucceed NativeMsgListener_ReceiveSucceed(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			NativeMsgListener.ReceiveSucceed fn = delegate(int param0, string param1) { };
			return fn;
		}

		if (!flag)
		{
			NativeMsgListener_ReceiveSucceed_Event target = new NativeMsgListener_ReceiveSucceed_Event(func);
			NativeMsgListener.ReceiveSucceed d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			NativeMsgListener_ReceiveSucceed_Event target = new NativeMsgListener_ReceiveSucceed_Event(func, self);
			NativeMsgListener.ReceiveSucceed d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_NativeMsgListener_ReceiveSucceed(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(NativeMsgListener.ReceiveSucceed), L, pos);
	}

	void Push_NativeMsgListener_ReceiveSucceed(IntPtr L, NativeMsgListener.ReceiveSucceed o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs NativeMsgListener.ReceiveFail, with the same int and string arguments as
	/// ReceiveSucceed but as its own type.
	/// </summary>
	class NativeMsgListener_ReceiveFail_Event : LuaDelegate
	{
		public NativeMsgListener_ReceiveFail_Event(LuaFunction func) : base(func) { }
		public NativeMsgListener_ReceiveFail_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			// With self, the string is the third Lua argument.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public NativeMsgListener.ReceiveFail NativeMsgListener_ReceiveFail(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			NativeMsgListener.ReceiveFail fn = delegate(int param0, string param1) { };
			return fn;
		}

		if (!flag)
		{
			NativeMsgListener_ReceiveFail_Event target = new NativeMsgListener_ReceiveFail_Event(func);
			NativeMsgListener.ReceiveFail d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			NativeMsgListener_ReceiveFail_Event target = new NativeMsgListener_ReceiveFail_Event(func, self);
			NativeMsgListener.ReceiveFail d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_NativeMsgListener_ReceiveFail(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(NativeMsgListener.ReceiveFail), L, pos);
	}

	void Push_NativeMsgListener_ReceiveFail(IntPtr L, NativeMsgListener.ReceiveFail o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs NativeMsgListener.ReceiveCancel, the third delegate in this group taking an int and a
	/// string.
	/// </summary>
	class NativeMsgListener_ReceiveCancel_Event : LuaDelegate
	{
		public NativeMsgListener_ReceiveCancel_Event(LuaFunction func) : base(func) { }
		public NativeMsgListener_ReceiveCancel_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The string is pushed after the int.
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public NativeMsgListener.ReceiveCancel NativeMsgListener_ReceiveCancel(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			NativeMsgListener.ReceiveCancel fn = delegate(int param0, string param1) { };
			return fn;
		}

		if (!flag)
		{
			NativeMsgListener_ReceiveCancel_Event target = new NativeMsgListener_ReceiveCancel_Event(func);
			NativeMsgListener.ReceiveCancel d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			NativeMsgListener_ReceiveCancel_Event target = new NativeMsgListener_ReceiveCancel_Event(func, self);
			NativeMsgListener.ReceiveCancel d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_NativeMsgListener_ReceiveCancel(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(NativeMsgListener.ReceiveCancel), L, pos);
	}

	void Push_NativeMsgListener_ReceiveCancel(IntPtr L, NativeMsgListener.ReceiveCancel o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UniWebView.PageStartedDelegate: the UniWebView and then a string go to Lua.
	/// </summary>
	class UniWebView_PageStartedDelegate_Event : LuaDelegate
	{
		public UniWebView_PageStartedDelegate_Event(LuaFunction func) : base(func) { }
		public UniWebView_PageStartedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UniWebView param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// The string is the second argument.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UniWebView param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public UniWebView.PageStartedDelegate UniWebView_PageStartedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UniWebView.PageStartedDelegate fn = delegate(UniWebView param0, string param1) { };
			return fn;
		}

		if (!flag)
		{
			UniWebView_PageStartedDelegate_Event target = new UniWebView_PageStartedDelegate_Event(func);
			UniWebView.PageStartedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_PageStartedDelegate_Event target = new UniWebView_PageStartedDelegate_Event(func, self);
			UniWebView.PageStartedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UniWebView_PageStartedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.PageStartedDelegate), L, pos);
	}

	void Push_UniWebView_PageStartedDelegate(IntPtr L, UniWebView.PageStartedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UniWebView.PageFinishedDelegate: the UniWebView, an int and a string go to Lua in that
	/// order.
	/// </summary>
	class UniWebView_PageFinishedDelegate_Event : LuaDelegate
	{
		public UniWebView_PageFinishedDelegate_Event(LuaFunction func) : base(func) { }
		public UniWebView_PageFinishedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UniWebView param0, int param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The string is the third argument.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UniWebView param0, int param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	public UniWebView.PageFinishedDelegate UniWebView_PageFinishedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UniWebView.PageFinishedDelegate fn = delegate(UniWebView param0, int param1, string param2) { };
			return fn;
		}

		if (!flag)
		{
			UniWebView_PageFinishedDelegate_Event target = new UniWebView_PageFinishedDelegate_Event(func);
			UniWebView.PageFinishedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_PageFinishedDelegate_Event target = new UniWebView_PageFinishedDelegate_Event(func, self);
			UniWebView.PageFinishedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UniWebView_PageFinishedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.PageFinishedDelegate), L, pos);
	}

	void Push_UniWebView_PageFinishedDelegate(IntPtr L, UniWebView.PageFinishedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UniWebView.PageErrorReceivedDelegate, with the same UniWebView, int and string order
	/// as PageFinishedDelegate.
	/// </summary>
	class UniWebView_PageErrorReceivedDelegate_Event : LuaDelegate
	{
		public UniWebView_PageErrorReceivedDelegate_Event(LuaFunction func) : base(func) { }
		public UniWebView_PageErrorReceivedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UniWebView param0, int param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The string is pushed last.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UniWebView param0, int param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	public UniWebView.PageErrorReceivedDelegate UniWebView_PageErrorReceivedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UniWebView.PageErrorReceivedDelegate fn = delegate(UniWebView param0, int param1, string param2) { };
			return fn;
		}

		if (!flag)
		{
			UniWebView_PageErrorReceivedDelegate_Event target = new UniWebView_PageErrorReceivedDelegate_Event(func);
			UniWebView.PageErrorReceivedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_PageErrorReceivedDelegate_Event target = new UniWebView_PageErrorReceivedDelegate_Event(func, self);
			UniWebView.PageErrorReceivedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UniWebView_PageErrorReceivedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.PageErrorReceivedDelegate), L, pos);
	}

	void Push_UniWebView_PageErrorReceivedDelegate(IntPtr L, UniWebView.PageErrorReceivedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UniWebView.MessageReceivedDelegate: the UniWebView and then the UniWebViewMessage go
	/// to Lua.
	/// </summary>
	class UniWebView_MessageReceivedDelegate_Event : LuaDelegate
	{
		public UniWebView_MessageReceivedDelegate_Event(LuaFunction func) : base(func) { }
		public UniWebView_MessageReceivedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UniWebView param0, UniWebViewMessage param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// The message is the second argument.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UniWebView param0, UniWebViewMessage param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public UniWebView.MessageReceivedDelegate UniWebView_MessageReceivedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UniWebView.MessageReceivedDelegate fn = delegate(UniWebView param0, UniWebViewMessage param1) { };
			return fn;
		}

		if (!flag)
		{
			UniWebView_MessageReceivedDelegate_Event target = new UniWebView_MessageReceivedDelegate_Event(func);
			UniWebView.MessageReceivedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_MessageReceivedDelegate_Event target = new UniWebView_MessageReceivedDelegate_Event(func, self);
			UniWebView.MessageReceivedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UniWebView_MessageReceivedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.MessageReceivedDelegate), L, pos);
	}

	void Push_UniWebView_MessageReceivedDelegate(IntPtr L, UniWebView.MessageReceivedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UniWebView.ShouldCloseDelegate: the UniWebView goes to Lua and a bool comes back.
	/// </summary>
	class UniWebView_ShouldCloseDelegate_Event : LuaDelegate
	{
		public UniWebView_ShouldCloseDelegate_Event(LuaFunction func) : base(func) { }
		public UniWebView_ShouldCloseDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(UniWebView param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The bool is read before EndPCall.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(UniWebView param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			// With self, the bool is read after self and the UniWebView have been passed.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	public UniWebView.ShouldCloseDelegate UniWebView_ShouldCloseDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no Lua function, the delegate returns false.
			UniWebView.ShouldCloseDelegate fn = delegate(UniWebView param0) { return default(bool); };
			return fn;
		}

		if (!flag)
		{
			UniWebView_ShouldCloseDelegate_Event target = new UniWebView_ShouldCloseDelegate_Event(func);
			UniWebView.ShouldCloseDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_ShouldCloseDelegate_Event target = new UniWebView_ShouldCloseDelegate_Event(func, self);
			UniWebView.ShouldCloseDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UniWebView_ShouldCloseDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.ShouldCloseDelegate), L, pos);
	}

	void Push_UniWebView_ShouldCloseDelegate(IntPtr L, UniWebView.ShouldCloseDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UniWebView.KeyCodeReceivedDelegate: the UniWebView and then an int go to Lua.
	/// </summary>
	class UniWebView_KeyCodeReceivedDelegate_Event : LuaDelegate
	{
		public UniWebView_KeyCodeReceivedDelegate_Event(LuaFunction func) : base(func) { }
		public UniWebView_KeyCodeReceivedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UniWebView param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// The int is the second argument.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UniWebView param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public UniWebView.KeyCodeReceivedDelegate UniWebView_KeyCodeReceivedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UniWebView.KeyCodeReceivedDelegate fn = delegate(UniWebView param0, int param1) { };
			return fn;
		}

		if (!flag)
		{
			UniWebView_KeyCodeReceivedDelegate_Event target = new UniWebView_KeyCodeReceivedDelegate_Event(func);
			UniWebView.KeyCodeReceivedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_KeyCodeReceivedDelegate_Event target = new UniWebView_KeyCodeReceivedDelegate_Event(func, self);
			UniWebView.KeyCodeReceivedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UniWebView_KeyCodeReceivedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.KeyCodeReceivedDelegate), L, pos);
	}

	void Push_UniWebView_KeyCodeReceivedDelegate(IntPtr L, UniWebView.KeyCodeReceivedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UniWebView.OrientationChangedDelegate, with the same UniWebView and int shape as
	/// KeyCodeReceivedDelegate.
	/// </summary>
	class UniWebView_OrientationChangedDelegate_Event : LuaDelegate
	{
		public UniWebView_OrientationChangedDelegate_Event(LuaFunction func) : base(func) { }
		public UniWebView_OrientationChangedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UniWebView param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			// The int is pushed after the UniWebView.
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UniWebView param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	public UniWebView.OrientationChangedDelegate UniWebView_OrientationChangedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UniWebView.OrientationChangedDelegate fn = delegate(UniWebView param0, int param1) { };
			return fn;
		}

		if (!flag)
		{
			UniWebView_OrientationChangedDelegate_Event target = new UniWebView_OrientationChangedDelegate_Event(func);
			UniWebView.OrientationChangedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_OrientationChangedDelegate_Event target = new UniWebView_OrientationChangedDelegate_Event(func, self);
			UniWebView.OrientationChangedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UniWebView_OrientationChangedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.OrientationChangedDelegate), L, pos);
	}

	void Push_UniWebView_OrientationChangedDelegate(IntPtr L, UniWebView.OrientationChangedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs UniWebView.OnWebContentProcessTerminatedDelegate, passing only the UniWebView to Lua.
	/// </summary>
	class UniWebView_OnWebContentProcessTerminatedDelegate_Event : LuaDelegate
	{
		public UniWebView_OnWebContentProcessTerminatedDelegate_Event(LuaFunction func) : base(func) { }
		public UniWebView_OnWebContentProcessTerminatedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UniWebView param0)
		{
			func.BeginPCall();
			// The UniWebView is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UniWebView param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public UniWebView.OnWebContentProcessTerminatedDelegate UniWebView_OnWebContentProcessTerminatedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			UniWebView.OnWebContentProcessTerminatedDelegate fn = delegate(UniWebView param0) { };
			return fn;
		}

		if (!flag)
		{
			UniWebView_OnWebContentProcessTerminatedDelegate_Event target = new UniWebView_OnWebContentProcessTerminatedDelegate_Event(func);
			UniWebView.OnWebContentProcessTerminatedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_OnWebContentProcessTerminatedDelegate_Event target = new UniWebView_OnWebContentProcessTerminatedDelegate_Event(func, self);
			UniWebView.OnWebContentProcessTerminatedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UniWebView_OnWebContentProcessTerminatedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.OnWebContentProcessTerminatedDelegate), L, pos);
	}

	void Push_UniWebView_OnWebContentProcessTerminatedDelegate(IntPtr L, UniWebView.OnWebContentProcessTerminatedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs Action&lt;UniWebViewNativeResultPayload&gt;, passing the payload to Lua.
	/// </summary>
	class System_Action_UniWebViewNativeResultPayload_Event : LuaDelegate
	{
		public System_Action_UniWebViewNativeResultPayload_Event(LuaFunction func) : base(func) { }
		public System_Action_UniWebViewNativeResultPayload_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UniWebViewNativeResultPayload param0)
		{
			func.BeginPCall();
			// The payload is the only argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UniWebViewNativeResultPayload param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	public System.Action<UniWebViewNativeResultPayload> System_Action_UniWebViewNativeResultPayload(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No-op fallback.
			System.Action<UniWebViewNativeResultPayload> fn = delegate(UniWebViewNativeResultPayload param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_UniWebViewNativeResultPayload_Event target = new System_Action_UniWebViewNativeResultPayload_Event(func);
			System.Action<UniWebViewNativeResultPayload> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UniWebViewNativeResultPayload_Event target = new System_Action_UniWebViewNativeResultPayload_Event(func, self);
			System.Action<UniWebViewNativeResultPayload> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_UniWebViewNativeResultPayload(IntPtr L, int pos)
	{
		// Tests against Action<UniWebViewNativeResultPayload> exactly.
		return TypeChecker.CheckDelegateType(typeof(System.Action<UniWebViewNativeResultPayload>), L, pos);
	}

	void Push_System_Action_UniWebViewNativeResultPayload(IntPtr L, System.Action<UniWebViewNativeResultPayload> o)
	{
		// Returns the delegate to Lua through ToLua.Push.
		ToLua.Push(L, o);
	}
}
