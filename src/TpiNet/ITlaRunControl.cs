namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> Controls the running of acquisitions. </summary>
    public interface ITlaRunControl
    {
        /// <value> Gets or sets whether runs repeat. </value>
        bool IsRepetitive { get; set; }

        /// <value> Gets or sets the setup of repetitive runs. </value>
        RepetitiveSetup RepetitiveProperties { get; set; }

        /// <value> Gets whether an acquisition is running. </value>
        bool IsRunning { get; }

        /// <value> Gets the number of runs. </value>
        int RunCount { get; }

        /// <summary> Starts an acquisition. </summary>
        void Run();

        /// <summary> Stops the acquisition. </summary>
        void Stop();

        /// <summary> Gets the reason the repetitive run stopped. </summary>
        RepetitiveStopReason GetRepetitiveStopReason();

        /// <summary> Occurs when a run starts. </summary>
        event EventHandler RunStarted;

        /// <summary> Occurs when a run completes. </summary>
        event EventHandler RunCompleted;

        /// <summary> Occurs when an iteration of a repetitive run stops. </summary>
        event EventHandler RepetitiveIterationStopped;

        /// <summary> Occurs when a repetitive run stops. </summary>
        event RepetitiveStopHandler RepetitiveRunStopped;
    }
}
