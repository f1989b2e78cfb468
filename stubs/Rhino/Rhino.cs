// Stand-in for Rhino and RhinoCommon: only what Export_AMF uses, and a prompt that runs its commands.
using System;
using System.Linq;
using System.Reflection;
using Rhino.Commands;

namespace Rhino
{
    public class RhinoDoc
    {
    }

    public static class RhinoApp
    {
        /// <summary>
        /// Unlike RhinoCommon's RhinoApp.RunScript, which takes a script string, this stub takes an
        /// assembly, finds the first non-abstract Command subclass whose EnglishName equals the
        /// name, and runs it with a new empty RhinoDoc.
        /// </summary>
        public static Result RunScript(Assembly plugIn, string name)
        {
            var command = plugIn.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(Command)) && !t.IsAbstract)
                .Select(t => (Command)Activator.CreateInstance(t))
                .FirstOrDefault(c => c.EnglishName == name);
            if (command == null)
            {
                Console.WriteLine("Unknown command: " + name);
                return Result.UnknownCommand;
            }
            return command.RunCommand(new RhinoDoc(), RunMode.Interactive);
        }

        static void Main(string[] args)
        {
            var plugIn = Assembly.LoadFrom(args[0]);
            Console.Write("Command: ");
            for (var name = Console.ReadLine(); name != null; name = Console.ReadLine())
            {
                try
                {
                    Console.WriteLine(RunScript(plugIn, name));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.GetType() + ": " + e.Message);
                }
                Console.Write("Command: ");
            }
        }
    }
}

namespace Rhino.Commands
{
    public enum Result { Success, UnknownCommand }

    public enum RunMode { Interactive }

    [Flags]
    public enum Style { Hidden = 1, Transparent = 2 }

    public class CommandStyleAttribute : Attribute
    {
        public CommandStyleAttribute(Style style)
        {
        }
    }

    public abstract class Command
    {
        public abstract string EnglishName { get; }

        protected internal abstract Result RunCommand(RhinoDoc doc, RunMode mode);
    }
}

// Namespaces that Export_AMF imports and does not use yet
namespace Rhino.FileIO { public class Placeholder { } }
namespace Rhino.DocObjects { public class Placeholder { } }
namespace Rhino.Geometry { public class Placeholder { } }
namespace Rhino.UI { public class Placeholder { } }
namespace Rhino.Display { public class Placeholder { } }
