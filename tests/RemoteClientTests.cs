/*
 * Runs remoting tests against the TlaStandIn program hosted in a separate AppDomain of this
 * process. StandInConnection is shared by all tests of the class as an xUnit class fixture. It
 * copies the program's config to a temp file with the port set to 0, starts serving in the new
 * domain and reads back the served URL through AppDomain data. It then rewrites the client config
 * to point at that URL and connects, so tests talk to a transparent proxy. Disposing the fixture
 * unloads the serving domain.
 */
using System;
using System.IO;
using System.Runtime.Remoting;
using System.Text.RegularExpressions;
using Xunit;
using Zalrotor.LogicAnalyzer.TlaStandIn;
using Zalrotor.LogicAnalyzer.TpiNet;

namespace Zalrotor.LogicAnalyzer.Tests
{
    /// <summary>
    /// Serves the stand-in application from its own config, on a free loopback port, in an AppDomain
    /// of its own, and connects this AppDomain to it with the example client's config.
    /// </summary>
    public class StandInConnection : IDisposable
    {
        /// <summary>
        /// Config files are read from the test output directory, which the new domain also uses as
        /// its application base.
        /// </summary>
        private static readonly string s_directory = AppDomain.CurrentDomain.BaseDirectory;
        private readonly AppDomain m_standIn;
        private readonly string m_url;

        public readonly ITlaSystem System;

        public StandInConnection()
        {
            // Port 0 lets the OS pick a free port, so the actual URL is only known after serving
            // starts.
            string config = WriteConfig("TlaStandIn.exe.config", "port=\"\\d+\"", "port=\"0\"");
            m_standIn = AppDomain.CreateDomain("TlaStandIn", null,
                new AppDomainSetup { ApplicationBase = s_directory, ConfigurationFile = config });
            // Serve runs inside the new domain; it is static, so no instance has to cross the
            // domain boundary with the delegate.
            m_standIn.DoCallBack(Serve);
            // Domain data is how the URL set by Serve comes back to this domain.
            m_url = (string)m_standIn.GetData("url");

            System = RemoteTlaSystem.Connect(ClientConfig(typeof(ITlaSystem)));
        }

        private static void Serve()
        {
            AppDomain.CurrentDomain.SetData("url", Program.Serve());
        }

        private static string WriteConfig(string name, string pattern, string replacement)
        {
            // The GUID prefix gives every written config a unique temp name, so the same source
            // file can be rewritten many times.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "-" + name);
            File.WriteAllText(path, Regex.Replace(File.ReadAllText(Path.Combine(s_directory, name)), pattern, replacement));
            return path;
        }

        /// <summary>
        /// The example client's config, registering the given type at the stand-in's URL.
        /// </summary>
        public string ClientConfig(Type wellKnownType)
        {
            // Each type/url attribute pair is replaced with the given type in the
            // Zalrotor.LogicAnalyzer assembly at the served URL; for example,
            // typeof(ITlaRunControl) gives type="Zalrotor.LogicAnalyzer.TpiNet.ITlaRunControl,
            // Zalrotor.LogicAnalyzer".
            return WriteConfig("client.config", "type=\"[^\"]*\"\\s+url=\"[^\"]*\"",
                               "type=\"" + wellKnownType.FullName + ", Zalrotor.LogicAnalyzer\" url=\"" + m_url + "\"");
        }

        public void Dispose()
        {
            AppDomain.Unload(m_standIn);
        }
    }

    public class RemoteClientTests : IClassFixture<StandInConnection>
    {
        private readonly StandInConnection m_connection;

        public RemoteClientTests(StandInConnection connection)
        {
            m_connection = connection;
        }

        [Fact]
        public void ConnectReturnsAProxyOfTheStandInsSystem()
        {
            Assert.True(RemotingServices.IsTransparentProxy(m_connection.System));
            Assert.Equal(new StandInTlaSystem().SWVersion, m_connection.System.SWVersion);
        }

        [Fact]
        public void ConnectReturnsNullWhenTheConfigRegistersNoITlaSystem()
        {
            // Configure applies to the whole AppDomain, so this client runs in a new one.
            AppDomain client = AppDomain.CreateDomain("Client", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                client.SetData("config", m_connection.ClientConfig(typeof(ITlaRunControl)));
                client.DoCallBack(Connect);
                // The client config registers only ITlaRunControl, so Connect is expected to find
                // no ITlaSystem; the result comes back as a bool in domain data.
                Assert.True((bool)client.GetData("isNull"));
            }
            finally
            {
                AppDomain.Unload(client);
            }
        }

        /// <summary>
        /// Runs inside the client domain and reads the config path that was set before DoCallBack.
        /// </summary>
        private static void Connect()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            domain.SetData("isNull", RemoteTlaSystem.Connect((string)domain.GetData("config")) == null);
        }

        [Fact]
        public void RemoterReceivesTheAddedConnection()
        {
            ITlaSystem system = m_connection.System;
            IPhysicalLAModule la = (IPhysicalLAModule)system.PhysicalLAModules[0];
            IPhysicalModule scope = (IPhysicalModule)system.PhysicalModules[1];
            SystemCollectionEventArgs received = null;
            CollectionChangedRemoter remoter = new CollectionChangedRemoter();
            // The remote event is subscribed through the remoter, and the test listens on its
            // RemoteEventOccurred for the forwarded arguments.
            remoter.RemoteEventOccurred += (sender, e) => received = e;
            system.InterprobeConnectionsChanged += remoter.OnRemoteEvent;

            InterprobeConnection connection = new InterprobeConnection();
            connection.DefineConnection(la, 2, scope, 3);
            system.AddInterprobeConnection(ref connection);
            // Unsubscribing right after the add keeps this handler from outliving the test on the
            // shared system.
            system.InterprobeConnectionsChanged -= remoter.OnRemoteEvent;

            // The assertions expect the event to have arrived before AddInterprobeConnection
            // returned.
            Assert.True(received.IsElementAdded);
            InterprobeConnection added = (InterprobeConnection)received.Element;
            Assert.True(added.IsValid);
            Assert.Equal(la.ModelName, added.PhysicalModule.ModelName);
            Assert.Equal(2, added.LAChannel);
            Assert.Equal(scope.ModelName, added.OscilloscopeModule.ModelName);
            Assert.Equal(3, added.OscilloscopeChannel);
            // This relies on no other test having added a connection to the fixture's shared
            // system.
            Assert.Single(system.GetInterprobeConnections());
        }
    }
}
