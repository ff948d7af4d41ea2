/*
 * Extension method that turns an HttpMethodType into the text of its HTTP verb.
 */
using System;

namespace WindowsClientApi.Services.RuleHandling.Actions;

public static class HttpMethodTypeDescription
{
    public static string GetDescription(this HttpMethodType httpMethodType)
    {
        // Any value other than Get, Post or Put, including an integer cast to the enum, throws an
        // ArgumentException that names the parameter.
        return httpMethodType switch
        {
            HttpMethodType.Get => "GET",
            HttpMethodType.Post => "POST",
            HttpMethodType.Put => "PUT",
            _ => throw new ArgumentException("Unknown http method type: " + httpMethodType, "httpMethodType")
        };
    }
}
