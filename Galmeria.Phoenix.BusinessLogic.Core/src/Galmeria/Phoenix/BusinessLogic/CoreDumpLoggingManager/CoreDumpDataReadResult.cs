/*
 * Holds the outcome of reading core dump data: either the data or an error message, never both.
 * Instances come only from ReadSucceeded or ReadFailed, which both reject null. Callers should
 * check Success before reading CoreDumpData.
 */
using System;
using Galmeria.Phoenix.BusinessLogic.CoreDump;

namespace Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager;

public class CoreDumpDataReadResult
{
    private CoreDumpDataReadResult(string errorMessage)
    {
        CoreDumpData = null;
        ErrorMessage = errorMessage ?? throw new ArgumentNullException(nameof(errorMessage));
    }

    private CoreDumpDataReadResult(CoreDumpData? coreDumps)
    {
        CoreDumpData = coreDumps ?? throw new ArgumentNullException(nameof(coreDumps));
        ErrorMessage = null;
    }

    public CoreDumpData? CoreDumpData { get; }

    public string? ErrorMessage { get; }

    /// <summary>
    /// An empty error message still counts as a failure, because only a null message means success.
    /// </summary>
    public bool Success => ErrorMessage == null;

    public static CoreDumpDataReadResult ReadSucceeded(CoreDumpData coreDumps)
    {
        if (coreDumps == null)
        {
            throw new ArgumentNullException(nameof(coreDumps));
        }

        return new CoreDumpDataReadResult(coreDumps);
    }

    public static CoreDumpDataReadResult ReadFailed(string errorMessage)
    {
        if (errorMessage == null)
        {
            throw new ArgumentNullException(nameof(errorMessage));
        }

        return new CoreDumpDataReadResult(errorMessage);
    }
}
