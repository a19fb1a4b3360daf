/*
 * Lists running processes whose main executable matches a given file path or lies under a given
 * directory. Both methods filter the OS process list by reading each process's main module path,
 * and count a process whose module can't be read as not matching.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Raltefen.Connector.Utils;

public static class ProcessExtensions {
    
    /// <summary>
    /// Find processes that uses the specified binaries
    /// </summary>
    /// <param name="applicationPath"></param>
    /// <returns></returns>
    public static Process[] FindProcessByApplicationPath(string applicationPath) {
        // Narrowing by file name first limits which processes are inspected; the later path
        // comparison is exact and case-sensitive.
        return Process
            .GetProcessesByName(Path.GetFileNameWithoutExtension(applicationPath))
            .Where(x => {
                // Reading MainModule can throw for processes that have exited or can't be
                // accessed, so those are skipped.
                try {
                    return x.MainModule?.FileName == applicationPath;
                } catch (Exception) {
                    return false;
                }
            })
            .ToArray();
    }
    
    /// <summary>
    /// Find processes loading assemblies from the specified directory
    /// </summary>
    /// <param name="directoryPath"></param>
    /// <returns></returns>
    public static Process[] FindProcessesRunningFromDirectory(string directoryPath) {
        // Makes the path absolute with exactly one trailing separator, so "dir" matches files
        // inside "dir" but not inside "dir2".
        var normalizedDirectory = Path.GetFullPath(directoryPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Process
            .GetProcesses()
            .Where(x => {
                try {
                    var exePath = x.MainModule?.FileName;
                    // The prefix test ignores case.
                    return exePath != null && exePath.StartsWith(normalizedDirectory, StringComparison.OrdinalIgnoreCase);
                } catch (Exception) {
                    return false;
                }
            })
            .ToArray();
    }
}
