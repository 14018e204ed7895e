using System;

/// <summary>
/// The engine's licence check refused this machine; raised through the glue's pending exception.
/// </summary>
[Serializable()]
public class AuthenticationFailed : ApplicationException
{
    public AuthenticationFailed(string message)
        : base(message)
    {
    }
}
