using System;
using System.Runtime.InteropServices;

namespace PortDeviceValidation
{
    /// <summary>
    /// Priority of a logged event
    /// </summary>
    public enum LogEventPriority
    {
        low = 1,
        medium = 2,
        high = 3
    }

    /// <summary>
    /// How a logged event is handled
    /// </summary>
    [Flags]
    public enum LogEventTypes
    {
        Normal = 0,
        DebugAssert = 1,
        MessageToUser = 2,
        LogStackTrace = 4
    }

    /// <summary>
    /// How far a node is expanded
    /// </summary>
    public enum NodeExpandState
    {
        FullyCollapsed = 1,
        PartiallyExpanded = 2,
        FullyExpanded = 3
    }

    /// <summary>
    /// Order in which ports are filled
    /// </summary>
    [ComVisible(false)]
    public enum PortFillOrderTypes
    {
        Undefined = -1,
        Forward = 1,
        Backward = 2
    }

    /// <summary>
    /// Type of change done to the Port Map
    /// </summary>
    public enum ReplacementTypes
    {
        Nothing = 0,
        Add = 1,
        Delete = 2,
        Move = 3
    }

    /// <summary>
    /// Context specific options of a verification
    /// </summary>
    public enum VerificationOptions
    {
        None = 0,
        AOP_Multidrive = 1
    }
}
