/*
 * Two more wrappers of the same shape as those in the GDAL namespace: each keeps a native pointer
 * in a HandleRef, and getCPtr hands it back, or a zero-pointer handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.OGR {
public class SWIGTYPE_p_CPLErr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_CPLErr(global::System.IntPtr cPtr, bool futureUse, object parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CPLErr() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_CPLErr obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace OSGeo.OGR {
public class SWIGTYPE_p_int {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_int(global::System.IntPtr cPtr, bool futureUse, object parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_int() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_int obj) {
    // A null wrapper yields a HandleRef whose pointer is IntPtr.Zero.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}
