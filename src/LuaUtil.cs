using LuaInterface;

/// <summary>
/// Calls into the scripts of the running LuaState (LuaState.Main, the one LuaManager made).
/// </summary>
public static class LuaUtil
{
    /// <summary>
    /// Calls table.funcName(args...) with no implicit self; a null table or a missing function does
    /// nothing.
    /// </summary>
    public static void CallLuaFunction(LuaTable table, string funcName, params object[] args)
    {
        if (table == null)
            return;
        LuaFunction func = table.GetLuaFunction(funcName);
        if (func == null)
            return;
        func.BeginPCall();
        func.PushArgs(args);
        func.PCall();
        func.EndPCall();
        func.Dispose();
    }

    /// <summary>
    /// The function funcName of the global module table, or null when either is missing.
    /// </summary>
    public static LuaFunction GetLuaFunction(string module, string funcName)
    {
        LuaState state = LuaState.Main;
        if (state == null)
            return null;
        return state.GetFunction(string.IsNullOrEmpty(module) ? funcName : module + "." + funcName, false);
    }
}
