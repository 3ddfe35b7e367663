/*
 * Checks that invoking the plugin's private Awake makes a later StartClient leave MaxConnections
 * at 15, and that the transpiler turns each ldc.i4.1 into ldc.i4.s 15 while passing other opcodes
 * through.
 */
using HarmonyLib;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Xunit;

/// <summary>
/// The plugin's jobs, and the rule that its patch rests on.
/// </summary>
public class FourPlayerTests
{
    [Fact]
    public void LoadedPluginStartsClientWithFifteen()
    {
        // Awake runs before the client starts, so the expected 15 rests on the plugin having acted
        // first.
        typeof(FourPlayer).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(new FourPlayer(), null);
        var host = new NetworkSimpleHostPlayer();
        host.StartClient();
        Assert.Equal(15, host.MaxConnections);
    }

    [Fact]
    public void TranspilerRewritesEveryLdcI4OneOnly()
    {
        var codes = new[] { OpCodes.Ldc_I4_1, OpCodes.Ldc_I4_2, OpCodes.Ldc_I4_1 };
        var result = StartClientPatch.Transpiler(codes.Select(c => new CodeInstruction(c))).ToList();
        Assert.Equal(new[] { OpCodes.Ldc_I4_S, OpCodes.Ldc_I4_2, OpCodes.Ldc_I4_S }, result.Select(c => c.opcode));
        // Rewritten slots carry operand 15; the untouched Ldc_I4_2 keeps a null operand.
        Assert.Equal(new object[] { 15, null, 15 }, result.Select(c => c.operand));
    }
}
