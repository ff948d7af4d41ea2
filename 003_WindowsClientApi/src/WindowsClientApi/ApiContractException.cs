/*
 * Serializable exception type whose three constructors pass an optional message and inner
 * exception straight to Exception.
 */
using System;

namespace WindowsClientApi;


[Serializable]
public class ApiContractException : Exception
{
    public ApiContractException()
    {
    }


    public ApiContractException(string message) : base(message)
    {
    }

    public ApiContractException(string message, Exception inner) : base(message, inner)
    {
    }
}
