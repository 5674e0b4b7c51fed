/*
 * Wraps one native pointer in a HandleRef for unmanaged calls; getCPtr returns it, or a
 * zero-pointer handle when given null.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.OSR {
public class SWIGTYPE_p_p_char {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_char(global::System.IntPtr cPtr, bool futureUse, object parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_char() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_char obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}
