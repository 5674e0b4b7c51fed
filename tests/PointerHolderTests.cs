/*
 * Tests that each SWIG pointer holder's static getCPtr returns a HandleRef carrying the wrapped
 * address and the holder itself, and a zero handle with no wrapper for null. One generic helper
 * builds a holder per type and runs both checks.
 */
using System;
using System.Runtime.InteropServices;
using OSGeo.GDAL;
using OSGeo.OGR;
using Xunit;
using GdalPpChar = OSGeo.GDAL.SWIGTYPE_p_p_char;
using OsrPpChar = OSGeo.OSR.SWIGTYPE_p_p_char;

namespace Interop.Tests {
public class PointerHolderTests {
  /// <summary>
  /// A holder made only through the protected parameterless constructor.
  /// </summary>
  private class EmptyVoid : SWIGTYPE_p_void {
  }

  /// <summary>
  /// Checks that getCPtr hands on the wrapped pointer with the holder as wrapper, and a bare zero
  /// handle for null.
  /// </summary>
  private static void Check<T>(Func<IntPtr, T> make, Func<T, HandleRef> getCPtr) where T : class {
    // An arbitrary non-zero address, so it cannot be confused with the zero handle expected for
    // null.
    IntPtr ptr = new IntPtr(0x1234);
    T obj = make(ptr);
    HandleRef held = getCPtr(obj);
    Assert.Equal(ptr, held.Handle);
    // The holder must be the wrapper so the HandleRef keeps it reachable while a native call uses
    // the address.
    Assert.Same(obj, held.Wrapper);
    HandleRef none = getCPtr(null);
    Assert.Equal(IntPtr.Zero, none.Handle);
    Assert.Null(none.Wrapper);
  }

  [Fact]
  public void EveryHolderPassesItsPointerAndNullAsZero() {
    Check(p => new SWIGTYPE_p_GDALSubdatasetInfo(p, false, null), SWIGTYPE_p_GDALSubdatasetInfo.getCPtr);
    Check(p => new SWIGTYPE_p_GUIntBig(p, false, null), SWIGTYPE_p_GUIntBig.getCPtr);
    Check(p => new SWIGTYPE_p_OGRFieldDomainShadow(p, false, null), SWIGTYPE_p_OGRFieldDomainShadow.getCPtr);
    Check(p => new GdalPpChar(p, false, null), GdalPpChar.getCPtr);
    Check(p => new SWIGTYPE_p_p_GDALRasterBandShadow(p, false, null), SWIGTYPE_p_p_GDALRasterBandShadow.getCPtr);
    Check(p => new SWIGTYPE_p_void(p, false, null), SWIGTYPE_p_void.getCPtr);
    Check(p => new SWIGTYPE_p_CPLErr(p, false, null), SWIGTYPE_p_CPLErr.getCPtr);
    Check(p => new SWIGTYPE_p_int(p, false, null), SWIGTYPE_p_int.getCPtr);
    // The OSR char** holder is a separate type from the GDAL one, hence the two aliases.
    Check(p => new OsrPpChar(p, false, null), OsrPpChar.getCPtr);
  }

  [Fact]
  public void ParameterlessHolderPassesZeroPointer() {
    // Built without an address, so its handle must read as zero.
    Assert.Equal(IntPtr.Zero, SWIGTYPE_p_void.getCPtr(new EmptyVoid()).Handle);
  }
}
}
