using System;
using System.Runtime.InteropServices;
using Xunit.Runner.InProc.SystemConsole;

namespace MsxMiniManager.Tests
{
  /// <summary>
  /// Runs the tests with xunit's console runner, then ends the process at once: Mono sometimes aborts on its way
  /// out (object.c:585) while the runner's exit watcher starts a timer, which would fail a run whose tests passed.
  /// </summary>
  public static class Program
  {
    [DllImport("libc")]
    private static extern void _exit(int status);

    public static int Main(string[] args)
    {
      int result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
      Console.Out.Flush();
      _exit(result);
      return result;
    }
  }
}
