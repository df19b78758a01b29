namespace Zalrotor.LogicAnalyzer.TpiNet
{
    #region Namespaces


    #endregion

    public class RemoteTlaSystem
    {
        /// <summary>
        /// Returns null when the config file registers no well-known client type for ITlaSystem.
        /// </summary>
        static public ITlaSystem Connect(string ConfigFileName)
        {
            ITlaSystem TLA = null;

            RemoteConfigFileHelper helper;
            helper = new RemoteConfigFileHelper(ConfigFileName);
            TLA = (ITlaSystem)helper.ActivatorGetObject(typeof(ITlaSystem));

            return TLA;
        }
    }

}
