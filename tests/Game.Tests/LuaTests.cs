/*
 * Runs Lua against a bare LuaState that registers only ByteBufferWrap. The tests check that values
 * written from Lua read back unchanged, and that LuaUtil finds functions in module tables or skips
 * missing ones. NewState registers the wrap between BeginModule(null) and EndModule, and the
 * scripts then use ByteBuffer as a global.
 */
using LuaInterface;
using Xunit;

public class LuaTests
{
    static LuaState NewState()
    {
        LuaState state = new LuaState();
        state.BeginModule(null);
        ByteBufferWrap.Register(state);
        state.EndModule();
        return state;
    }

    [Fact]
    public void ByteBufferRoundTripsFromLuaAndBadCallsRaiseLuaErrors()
    {
        using (LuaState state = NewState())
        {
            // 9007199254740993 is 2^53 + 1, a value a double cannot hold. The string mixes ASCII
            // with multi-byte characters, and the bytes include 0 and 255. Wrong argument counts
            // must raise Lua errors that pcall catches, matched by their message text.
            state.DoString(@"
                local b = ByteBuffer.New()
                b:Write(-123456, 'int')
                b:Write(9007199254740993)
                b:WriteString('fish 鱼')
                b:Write(1.5, 'float')
                b:WriteBytes('\1\0\255')
                local r = ByteBuffer.New(b:ToBytes())
                assert(r:ReadInt() == -123456)
                assert(r:ReadLong() == 9007199254740993)
                assert(r:ReadString() == 'fish 鱼')
                assert(r:ReadFloat() == 1.5)
                assert(r:ReadBytes() == '\1\0\255')
                local ok, err = pcall(b.Write, b, 1, 2, 3, 4, 5)
                assert(not ok and err:find('invalid arguments to method: ByteBuffer.Write'), err)
                ok, err = pcall(r.ReadInt, r, 1)
                assert(not ok and err:find('arguments'), err)");
        }
    }

    [Fact]
    public void LuaUtilFindsModuleFunctionsAndSkipsMissingOnes()
    {
        using (LuaState state = NewState())
        {
            state.DoString("Fish = { Hit = function(a, b) Fish.sum = a + b end }");
            // GetLuaFunction is given no state, yet it finds the function set in the state above.
            LuaUtil.GetLuaFunction("Fish", "Hit").Call(2, 3);
            // Lua numbers come back as double, so 2 + 3 reads as 5.0.
            Assert.Equal(5.0, state["Fish.sum"]);
            Assert.Null(LuaUtil.GetLuaFunction("Fish", "Miss"));
            Assert.Null(LuaUtil.GetLuaFunction("Shark", "Hit"));

            // A null table and a missing function are both passed over with no error, so only the
            // last call changes the sum, to 4 + 5 = 9.
            LuaUtil.CallLuaFunction(null, "Hit", 1, 1);
            LuaTable fish = state.GetTable("Fish");
            LuaUtil.CallLuaFunction(fish, "Miss", 1, 1);
            LuaUtil.CallLuaFunction(fish, "Hit", 4, 5);
            Assert.Equal(9.0, state["Fish.sum"]);
        }
    }
}
