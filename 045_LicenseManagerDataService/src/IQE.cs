/*
 * Adds a Where overload that takes the predicate as C# lambda source text. The text is placed in a
 * generated class, and CSharpCodeProvider compiles it at run time against System.Core and the
 * element type's assembly. The resulting expression tree is then applied to the query. Compile
 * errors are logged and raised as ApplicationException.
 */
using Melnotro.NetConfiguration.Classes;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Microsoft.CSharp;
using LicenseManager.Contracts;
using LicenseManager.Crypto;

namespace LicenseManager.DataService
{
    public static class IQE
    {
        public static IQueryable<TSource> Where<TSource>(this IQueryable<TSource> source, string predicate)
        {
            // SQL-style "is null" text, in any letter case, becomes " == null" before compiling,
            // so the rest of the predicate must already be valid C#.
            predicate = Utils.Replace(predicate, "is null", " == null", StringComparison.OrdinalIgnoreCase);
            var csharp = new StringBuilder();
            csharp.AppendLine("using System;");
            csharp.AppendLine("using System.Linq.Expressions;");
            csharp.AppendLine("using {0};", typeof(TSource).Assembly.GetName().Name);
            csharp.AppendLine("class Foo");
            csharp.AppendLine("{");
            // The predicate must be a lambda over TSource, such as "u => u.Active == 1". The
            // generated return type makes the compiler build an expression tree rather than a
            // delegate.
            csharp.AppendLine("    public static Expression<Func<{0}, bool>> Bar()", typeof(TSource).FullName);
            csharp.AppendLine("    {");
            csharp.AppendLine("        return {0};", predicate);
            csharp.AppendLine("    }");
            csharp.AppendLine("}");

            var codeProvider = new CSharpCodeProvider();
            var compiler = codeProvider.CompileAssemblyFromSource(
                        new CompilerParameters(new[] { "System.Core.dll", typeof(TSource).Assembly.Location }),
                        csharp.ToString());

            if (compiler.Errors.HasErrors)
            {
                NLogHelper.Error("Error in expression: {0}", predicate);
                foreach (CompilerError error in compiler.Errors)
                {
                    NLogHelper.Info("    {0}", error.ErrorText);
                }
                throw new ApplicationException("Error in expression: " + predicate);
            }

            // Reflection calls the static Bar method to obtain the tree. A new assembly is
            // compiled on every call.
            var expr = (Expression<Func<TSource, bool>>)compiler.CompiledAssembly.GetType("Foo").GetMethod("Bar").Invoke(null, null);
            return source.Where(expr);
        }
    }
}
