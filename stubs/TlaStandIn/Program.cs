// Stand-in for the logic analyzer application, which is a host program for a device and is not
// rebuilt here: it serves a small ITlaSystem over .NET Remoting so remote clients can run.
namespace Zalrotor.LogicAnalyzer.TlaStandIn
{
    using System;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Threading;

    public static class Program
    {
        /// <summary>
        /// Applies this AppDomain's config file and returns the URL the ITlaSystem is served at.
        /// </summary>
        public static string Serve()
        {
            RemotingConfiguration.Configure(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, false);
            IChannelReceiver channel = (IChannelReceiver)ChannelServices.GetChannel("tcp");
            return channel.GetUrlsForUri(RemotingConfiguration.GetRegisteredWellKnownServiceTypes()[0].ObjectUri)[0];
        }

        public static void Main()
        {
            Console.WriteLine("Logic analyzer stand-in serving ITlaSystem at {0}", Serve());
            Console.WriteLine("Press Enter to end it.");
            // Without a console to read, wait until the process is ended.
            if (Console.ReadLine() == null)
            {
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
