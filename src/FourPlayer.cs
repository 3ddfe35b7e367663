/*
 * Registers Harmony patches when the plugin loads. The patch rewrites the IL of
 * NetworkSimpleHostPlayer.StartClient so that every load of the constant 1 there pushes 15
 * instead.
 */
#nullable enable

using BepInEx;
using HarmonyLib;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Reflection;
using System.Linq;

[BepInPlugin("com.examplemodder.WWAG_4Player", "More players in Multiplayer", "1.0.0")]
public class FourPlayer : BaseUnityPlugin
{
    private void Awake()
    {
        var harmony = new Harmony("com.examplemodder.WWAG_4Player");
        // PatchAll scans this assembly for [HarmonyPatch] classes, so StartClientPatch is applied
        // here without being referenced directly.
        harmony.PatchAll(Assembly.GetExecutingAssembly());
    }
}

[HarmonyPatch(typeof(NetworkSimpleHostPlayer), "StartClient")]
public static class StartClientPatch
{
    [HarmonyTranspiler]
    public static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions)
    {
        var codes = new List<CodeInstruction>(instructions);

        for (int i = 0; i < codes.Count; i++)
        {
            if (codes[i].opcode == OpCodes.Ldc_I4_1)
            {
                // Ldc_I4_1 has no operand, so the opcode must also become Ldc_I4_S. That short
                // form carries a signed byte (-128 to 127), which holds 15.
                codes[i].operand = 15;
                codes[i].opcode = OpCodes.Ldc_I4_S;
            }
        }

        return codes.AsEnumerable();
    }
}
