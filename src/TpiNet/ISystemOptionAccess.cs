namespace Zalrotor.LogicAnalyzer.TpiNet
{
    /// <summary> This interface provides access to system configurations that plug-ins might want to query.
    /// </summary>
    public interface ISystemOptionAccess
    {
        #region Methods

        /// <summary> Gets an object based on the specified option page name and option name. </summary>
        ///
        /// <param name="optionPageName"> Attaches to Tools menu Option item for high level detail.  The
        ///                                 optionPageName for Zalrotor Portable Instruments (TPI) .NET API
        ///                                 is TPI. </param>
        /// <param name="optionName">     The name of the option. </param>
        /// <returns> An object. </returns>
        object GetOption(string optionPageName, string optionName);

        #endregion
    }
}
