/*
 * Exception type for view failures, with the usual empty, message-only and
 * message-plus-inner-exception constructors, marked serializable.
 */
using System;

namespace WindowsClientApi.Services.Views;

[Serializable]
public class ViewException : Exception
{
    public ViewException()
    {
    }

    public ViewException(string message) : base(message)
    {
    }

    public ViewException(string message, Exception exception) : base(message, exception)
    {
    }
}
