using System;

namespace MelveDex.Engine.Domain.ExternalAccessoryManagement
{
    /// <summary>
    /// Thrown by the factories and drivers; ErrorCode tells the kind of failure.
    /// </summary>
    public class EAException : Exception
    {
        public enum EAErrorCode
        {
            InvalidParameters,
        }

        public EAErrorCode ErrorCode { get; }

        public EAException(EAErrorCode errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public EAException(EAErrorCode errorCode, string message, Exception innerException) : base(message, innerException)
        {
            ErrorCode = errorCode;
        }
    }
}
