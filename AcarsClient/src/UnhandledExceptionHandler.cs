/*
 * Records an unhandled exception by passing its message text to the Logger.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using galsaRio;

public sealed class UnhandledExceptionHandler
{
    public static void HandleUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
        Exception exception = (Exception) e.ExceptionObject;
        // Only the message is logged, not the stack trace or inner exceptions.
        Logger.UnhandledException(exception.Message);
    }
}
