namespace Zalrotor.LogicAnalyzer.TpiNet
{
    /// <summary>
    /// Interface IThresholds
    /// </summary>
    public interface IThresholds
    {
        /// <value>
        /// Gets the length.
        /// </value>
        /// <returns>
        /// The number of configurable threshold levels supported by the PowerProbe(s).
        /// </returns>
        int Length { get; }

        /// <value>
        /// Gets the default volts.
        /// </value>
        /// <summary>
        /// Default value in volts for threshold levels.
        /// </summary>
        double DefaultVolts { get; }

        /// <value>
        /// Gets the minimum volts.
        /// </value>
        /// <summary>
        /// Minimum value in volts for threshold levels.
        /// </summary>
        double MinimumVolts { get; }

        /// <value>
        /// Gets the maximum volts.
        /// </value>
        /// <summary>
        /// Maximum value in volts for threshold levels.
        /// </summary>
        double MaximumVolts { get; }

        /// <value>
        /// Gets the step volts.
        /// </value>
        /// <summary>
        /// Smallest incremental adjustment in volts for threshold levels.
        /// </summary>
        double StepVolts { get; }

        /// <summary>
        /// Returns the name like "Group1’ by getting the group name of the specified index from the collection of threshold levels supported by the probe(s).
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The name.
        /// </returns>
        string GetName(int index);

        /// <summary>
        /// Gets the volts.
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The volts for values in range (Minimum, Maximum).
        /// </returns>
        double GetVolts(int index);

        /// <summary>
        /// Sets the volts.
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <param name="volts">
        /// The volts within range (Minimum, Maximum) to be assigned for a logic high at probe’s inputs.
        /// </param>
        void SetVolts(int index, double volts);
    }
}
