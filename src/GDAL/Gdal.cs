/*
 * Six wrapper classes of identical shape, each keeping one native pointer in a HandleRef so it can
 * be handed to unmanaged calls. A wrapper is built from an IntPtr, or empty through the protected
 * constructor, and the static getCPtr turns any wrapper, or null, back into a HandleRef for
 * marshaling. The classes share no state, need no call order, and none of them frees the memory it
 * points to.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.GDAL {
public class SWIGTYPE_p_GDALSubdatasetInfo {
  /// <summary>
  /// Pairs the native pointer with its wrapper; it is set only in a constructor and never
  /// reassigned.
  /// </summary>
  private HandleRef swigCPtr;

  public SWIGTYPE_p_GDALSubdatasetInfo(global::System.IntPtr cPtr, bool futureUse, object parent) {
    // Passing this as the wrapper keeps this object reachable until a native call that received
    // the HandleRef returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_GDALSubdatasetInfo() {
    // With no wrapper and a zero pointer, getCPtr on such an object yields the same handle as for
    // null.
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_GDALSubdatasetInfo obj) {
    // A null argument becomes a zero-pointer handle, so native code receives NULL instead of the
    // call throwing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace OSGeo.GDAL {
public class SWIGTYPE_p_GUIntBig {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_GUIntBig(global::System.IntPtr cPtr, bool futureUse, object parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_GUIntBig() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_GUIntBig obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace OSGeo.GDAL {
public class SWIGTYPE_p_OGRFieldDomainShadow {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_OGRFieldDomainShadow(global::System.IntPtr cPtr, bool futureUse, object parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OGRFieldDomainShadow() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_OGRFieldDomainShadow obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace OSGeo.GDAL {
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

namespace OSGeo.GDAL {
public class SWIGTYPE_p_p_GDALRasterBandShadow {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_GDALRasterBandShadow(global::System.IntPtr cPtr, bool futureUse, object parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_GDALRasterBandShadow() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_GDALRasterBandShadow obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace OSGeo.GDAL {
public class SWIGTYPE_p_void {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_void(global::System.IntPtr cPtr, bool futureUse, object parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_void() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_void obj) {
    // The same null-to-zero rule as in each wrapper above.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}
