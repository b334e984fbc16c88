// Build-time tool: adapts System.Data.SQLite.EF6 1.0.115.5 to System.Data.SQLite 2.0.4.
// Usage: PatchEF6 <in.dll> <out.dll>
using System;
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;

static class Program
{
    static void Main(string[] args)
    {
        var module = ModuleDefinition.ReadModule(args[0]);
        module.AssemblyReferences.First(r => r.Name == "System.Data.SQLite").Version = new Version(2, 0, 4, 0);
        foreach (var method in module.GetTypes().SelectMany(t => t.Methods).Where(m => m.HasBody))
        {
            var il = method.Body.GetILProcessor();
            foreach (var instruction in method.Body.Instructions.ToList())
            {
                if (instruction.Operand is MethodReference called && called.Name == "ParseConnectionString")
                {
                    called.Parameters.Add(new ParameterDefinition(module.TypeSystem.Boolean));
                    il.InsertBefore(instruction, il.Create(OpCodes.Ldc_I4_0));
                }
                if (instruction.Operand as string == "WHERE last_rows_affected() > 0")
                    instruction.Operand = "WHERE changes() > 0";
            }
        }
        module.Write(args[1]);
    }
}
