using System;

namespace BELLANIX.JALBEVAN.Common
{
    /// <summary>
    /// Debug output
    /// </summary>
    public class DebugOutput
    {
        /// <summary>
        /// The internal constructor keeps code outside this assembly from creating instances.
        /// </summary>
        internal DebugOutput()
        {
        }

        /// <summary>
        /// Write exception info
        /// </summary>
        /// <param name="ex">Exception</param>
        /// <param name="message">Message</param>
        static public void WriteException(Exception ex, string message = null)
        {
        }
    }
}
