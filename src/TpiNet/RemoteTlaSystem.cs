/*
 * Applies the given remoting config and returns an ITlaSystem proxy, or null if the config
 * registers none.
 */
namespace Zalrotor.LogicAnalyzer.TpiNet
{
    public class RemoteTlaSystem
    {
        static public ITlaSystem Connect(string ConfigFileName)
        {
            RemoteConfigFileHelper helper = new RemoteConfigFileHelper(ConfigFileName);
            return (ITlaSystem)helper.ActivatorGetObject(typeof(ITlaSystem));
        }
    }

}
