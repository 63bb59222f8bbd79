using System;
using Lib_Common.Error;
using Newtonsoft.Json;
using System.Net;
using System.Net.Http;

namespace Lib_Common.Shared.Exceptions;

/// <summary>
/// Carries an HTTP status with an optional message and parameter string.
/// </summary>
public class ApiException : Exception
{
    /// <summary>
    /// Gets or sets the Response Status Code
    /// </summary>
    /// <returns>Returns the Status Code</returns>
    private HttpStatusCode _statusCode { get; set; }
    public HttpStatusCode StatusCode { get => _statusCode; }

    /// <summary>
    /// Gets or sets the Custom Parameters (if available)
    /// </summary>
    /// <returns>Returns the Custom Parameters, or NULL if none was provided</returns>
    private string? _params { get; set; } = null;
    public string? Params { get => _params; }

    /// <summary>
    /// Creates an Exception to be thrown where we just have a Status Code Message
    /// </summary>
    public ApiException(HttpStatusCode statusCode) : base(string.Empty)
    {
        this._statusCode = statusCode;
    }

    /// <summary>
    /// Creates an Exception to be thrown where we do not have Custom Params
    /// </summary>
    public ApiException(HttpStatusCode statusCode, string Message) : base(Message)
    {
        this._statusCode = statusCode;
    }

    /// <summary>
    /// Creates an Exception to be thrown where we provide Custom Params
    /// </summary>
    public ApiException(HttpStatusCode statusCode, string Message, string? Params) : base(Message)
    {
        this._statusCode = statusCode;
        this._params = Params;
    }

    /// <summary>
    /// Creates an Exception to be thrown where we have a Error Response from the API
    /// </summary>
    public ApiException(HttpResponseMessage response) {
        string responseResult = response.Content.ReadAsStringAsync().Result;
        
        ErrorModelDTO? res = null;
        try { res = JsonConvert.DeserializeObject<ErrorModelDTO>(responseResult); } catch (JsonException) { }
        string? message = res?.Message;
        string? stParams = res?.Params;

        if(!string.IsNullOrEmpty(message) && !string.IsNullOrWhiteSpace(message)) throw new ApiException(response.StatusCode, message, stParams);
        throw new ApiException(response.StatusCode);
    }
}
