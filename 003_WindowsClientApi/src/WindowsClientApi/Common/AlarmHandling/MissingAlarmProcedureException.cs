/*
 * Exception for a missing alarm procedure, with the usual three constructors: none, message, and
 * message with inner exception.
 */
using System;

namespace WindowsClientApi.Common.AlarmHandling;

[Serializable]
public class MissingAlarmProcedureException : Exception
{
    public MissingAlarmProcedureException()
    { }

    public MissingAlarmProcedureException(string message)
        : base(message)
    { }

    public MissingAlarmProcedureException(string message, Exception exception)
        : base(message, exception)
    { }
}
