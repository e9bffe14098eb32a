// Stand-in for the cloud API: reads what a *ServiceRemote method of 043 sends, from its IL: each
// Append…(contents, "key", value) call (the key and the type it is serialised as) and the
// SendRequest… call (the command string and the type of its reply).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace CloudApi
{
  public class IlCall
  {
    public string Name;      // AppendContent, AppendDataTable, …, SendRequest, SendRequestReturnDataSet, …
    public string Text;      // the key of an Append…, the command of a SendRequest…
    public Type Type;        // the T of AppendContent<T> / SendRequest<T>, else null
  }

  public static class IlScan
  {
    private static readonly Dictionary<short, OpCode> Codes = typeof(OpCodes)
      .GetFields(BindingFlags.Public | BindingFlags.Static)
      .Select(f => (OpCode)f.GetValue(null))
      .ToDictionary(o => o.Value);

    /// <summary>
    /// The Append…/SendRequest… calls of a method in order, each with the first string loaded
    /// since the call before it (the key, or the command), whether it was loaded by ldstr or from
    /// a local that an ldstr was stored in.
    /// </summary>
    public static List<IlCall> Calls(MethodBase method)
    {
      var calls = new List<IlCall>();
      var body = method.GetMethodBody();
      if (body == null)
        return calls;
      var il = body.GetILAsByteArray();
      var module = method.Module;
      var typeArgs = method.DeclaringType.IsGenericType ? method.DeclaringType.GetGenericArguments() : null;
      var methodArgs = method.IsGenericMethod ? method.GetGenericArguments() : null;
      var locals = new Dictionary<int, string>();
      var pending = new List<string>();
      string lastString = null;
      var pos = 0;
      while (pos < il.Length) {
        short value = il[pos++];
        if (value == 0xFE)
          value = (short)(0xFE00 | il[pos++]);
        var code = Codes[value];
        var operandStart = pos;
        pos += OperandSize(code, il, pos);
        var justLoaded = lastString;
        lastString = null;
        int? local = LocalIndex(code, il, operandStart, out bool store);
        if (code == OpCodes.Ldstr) {
          lastString = module.ResolveString(BitConverter.ToInt32(il, operandStart));
          pending.Add(lastString);
        } else if (local.HasValue && store) {
          if (justLoaded != null) {
            locals[local.Value] = justLoaded;
            pending.RemoveAt(pending.Count - 1);
          } else {
            locals.Remove(local.Value);
          }
        } else if (local.HasValue && locals.TryGetValue(local.Value, out var s)) {
          pending.Add(s);
        } else if (code == OpCodes.Call || code == OpCodes.Callvirt) {
          MethodBase target;
          try {
            target = module.ResolveMethod(BitConverter.ToInt32(il, operandStart), typeArgs, methodArgs);
          } catch (Exception) {
            continue;
          }
          if (!(target.Name.StartsWith("Append") || target.Name.StartsWith("SendRequest") || target.Name == "GetContents"))
            continue;
          if (target.Name != "GetContents") {
            calls.Add(new IlCall {
              Name = target.Name,
              Text = pending.FirstOrDefault(),
              Type = target.IsGenericMethod ? target.GetGenericArguments()[0] : null
            });
          }
          pending.Clear();
        }
      }
      return calls;
    }

    private static int OperandSize(OpCode code, byte[] il, int pos)
    {
      switch (code.OperandType) {
        case OperandType.InlineNone:
          return 0;
        case OperandType.ShortInlineBrTarget:
        case OperandType.ShortInlineI:
        case OperandType.ShortInlineVar:
          return 1;
        case OperandType.InlineVar:
          return 2;
        case OperandType.InlineI8:
        case OperandType.InlineR:
          return 8;
        case OperandType.InlineSwitch:
          return 4 + 4 * BitConverter.ToInt32(il, pos);
        default:
          return 4;
      }
    }

    private static int? LocalIndex(OpCode code, byte[] il, int operand, out bool store)
    {
      store = true;
      if (code == OpCodes.Stloc_0) return 0;
      if (code == OpCodes.Stloc_1) return 1;
      if (code == OpCodes.Stloc_2) return 2;
      if (code == OpCodes.Stloc_3) return 3;
      if (code == OpCodes.Stloc_S) return il[operand];
      if (code == OpCodes.Stloc) return BitConverter.ToUInt16(il, operand);
      store = false;
      if (code == OpCodes.Ldloc_0) return 0;
      if (code == OpCodes.Ldloc_1) return 1;
      if (code == OpCodes.Ldloc_2) return 2;
      if (code == OpCodes.Ldloc_3) return 3;
      if (code == OpCodes.Ldloc_S) return il[operand];
      if (code == OpCodes.Ldloc) return BitConverter.ToUInt16(il, operand);
      return null;
    }
  }
}
