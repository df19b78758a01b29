/*
 * Command-line client that connects through the config file given as its first argument, prints
 * the software version and each module's model name, then defines one inter-probe connection from
 * the first logic analyzer module's output to an oscilloscope module's input and adds it. The
 * added connection is read back from the InterprobeConnectionsChanged event through a
 * CollectionChangedRemoter, which is subscribed before the add and removed in the finally block.
 * Exit code 2 means wrong usage, 1 a failed connect or a refused definition, and 0 success.
 */
namespace Zalrotor.LogicAnalyzer.Examples
{
    using System;
    using Zalrotor.LogicAnalyzer.TpiNet;

    /// <summary>
    /// Connects to the logic analyzer application, lists its modules and adds an inter-probe
    /// connection, receiving the application's event for it.
    /// Usage: RemoteClient configFile laOutput scopeInput
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage: RemoteClient configFile laOutput scopeInput");
                return 2;
            }

            ITlaSystem system = RemoteTlaSystem.Connect(args[0]);
            if (system == null)
            {
                Console.WriteLine("{0} registers no ITlaSystem.", args[0]);
                return 1;
            }

            Console.WriteLine("Connected: {0}", system.SWVersion);
            IPhysicalModule scope = null;
            // Every module that is not an IPhysicalLAModule overwrites scope, so the last such
            // module in the list wins; with none, scope stays null.
            foreach (IPhysicalModule module in system.PhysicalModules)
            {
                Console.WriteLine("Module: {0}", module.ModelName);
                if (!(module is IPhysicalLAModule))
                {
                    scope = module;
                }
            }

            InterprobeConnection added = new InterprobeConnection();
            CollectionChangedRemoter remoter = new CollectionChangedRemoter();
            remoter.RemoteEventOccurred += delegate(object sender, SystemCollectionEventArgs e)
            {
                added = (InterprobeConnection)e.Element;
            };
            system.InterprobeConnectionsChanged += remoter.OnRemoteEvent;
            try
            {
                InterprobeConnection connection = new InterprobeConnection();
                try
                {
                    // An empty PhysicalLAModules list or an out-of-range channel number raises an
                    // ArgumentException subclass, which is caught here; text that is not a number
                    // makes int.Parse throw FormatException, which is not caught.
                    connection.DefineConnection((IPhysicalLAModule)system.PhysicalLAModules[0], int.Parse(args[1]),
                                               scope, int.Parse(args[2]));
                }
                catch (ArgumentException e)
                {
                    Console.WriteLine(e.Message);
                    return 1;
                }

                system.AddInterprobeConnection(ref connection);
                // The handler above fills in added, so this line relies on the event having been
                // raised before AddInterprobeConnection returned.
                Console.WriteLine("Added: {0} output {1} to {2} input {3}",
                                  added.PhysicalModule.ModelName, added.LAChannel,
                                  added.OscilloscopeModule.ModelName, added.OscilloscopeChannel);
                Console.WriteLine("Connections: {0}", system.GetInterprobeConnections().Length);
                return 0;
            }
            finally
            {
                system.InterprobeConnectionsChanged -= remoter.OnRemoteEvent;
            }
        }
    }
}
