/*
 * Parses the first argument with C strtol in base 10. The end pointer is a pointer-sized unmanaged
 * slot wrapped in the GDAL char** holder. Reading the slot afterwards yields the unparsed tail.
 */
using System;
using System.Runtime.InteropServices;
using OSGeo.GDAL;

namespace Example {
/// <summary>
/// Plays a binding's caller: hands a wrapped char** to the C library's strtol as its end pointer.
/// </summary>
public static class Program {
  [DllImport("libc")]
  private static extern long strtol(IntPtr nptr, HandleRef endptr, int numberBase);

  public static int Main(string[] args) {
    if (args.Length == 0) {
      Console.Error.WriteLine("usage: Example TEXT (for example 123abc)");
      return 1;
    }
    IntPtr text = Marshal.StringToHGlobalAnsi(args[0]);
    IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
    try {
      SWIGTYPE_p_p_char end = new SWIGTYPE_p_p_char(slot, false, null);
      long number = strtol(text, SWIGTYPE_p_p_char.getCPtr(end), 10);
      // strtol stored a pointer into text just past the digits, so for 123abc this prints 123 and
      // abc; text must stay allocated until here.
      string rest = Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(slot));
      Console.WriteLine($"number: {number}, rest: {rest}");
      Console.WriteLine($"with NULL end pointer: {strtol(text, SWIGTYPE_p_p_char.getCPtr(null), 10)}");
    } finally {
      Marshal.FreeHGlobal(slot);
      Marshal.FreeHGlobal(text);
    }
    return 0;
  }
}
}
