using System;
using System.IO;
using Xunit;

namespace Prisatra.Tests;


public static class Output
{
    /// <summary>What an action writes to the error output (where GD.PushError and GD.PushWarning go).</summary>
    public static string Capture(Action action)
    {
        var before = Console.Error;
        var captured = new StringWriter();
        Console.SetError(captured);
        try { action(); }
        finally { Console.SetError(before); }
        return captured.ToString();
    }
}
