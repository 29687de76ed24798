/*
 * Wraps a native license object reached through m_pLicense. Its type, module, software key,
 * license server and extension count are read by calling Module1 functions on that pointer and
 * converting the results to managed enums, strings and ints. Both disposal routes call hsd.
 */
using System;
using System.Runtime.InteropServices;
using IDRS;
using System.Runtime.ExceptionServices;

namespace IDRSNET {
public partial class CIDRSLicense : System.IDisposable
{
  private unsafe IDRS.CIDRSLicense* m_pLicense;

  private void Destroy() {
    hsd();
  }

  public unsafe eLicenseType LicenseType {
    get {
      eLicenseType licenseType;
      // GC.KeepAlive in finally keeps this wrapper reachable until the native call has returned,
      // even when that call throws.
      try {
        licenseType = (eLicenseType)Module1.fbz(m_pLicense);
      } finally {
        GC.KeepAlive(this);
      }
      return licenseType;
    }
    set {
      IDRS.CIDRSLicense * license = m_pLicense;
      Module1.fbx(license, (IDRS.IDRS_LICENSE_TYPE)(value));
      GC.KeepAlive(this);
    }
  }

  public unsafe eModule Module {
    get {
      IDRS.IDRS_MODULE module;
      eModule result;
      try {
        module = Module1.fby(m_pLicense);
      } finally {
        GC.KeepAlive(this);
      }
      result = (eModule)(module);
      return result;
    }
  }

  public unsafe string SoftwareKey {
    get {
      sbyte * text;
      IntPtr pointer;
      string result;
      try {
        text = Module1.fca(m_pLicense);
        pointer = new IntPtr(text);
        // PtrToStringAnsi reads a null-terminated ANSI string and returns null if the native call
        // gives a null pointer.
        result = Marshal.PtrToStringAnsi(pointer);
      } finally {
        GC.KeepAlive(this);
      }
      return result;
    }
  }

  public unsafe string LicenseServer {
    get {
      {
        IDRS.CIDRSLicense * license = m_pLicense;
        sbyte* text = Module1.fcb(license);

        IntPtr pointer = new IntPtr(text);
        return Marshal.PtrToStringAnsi(pointer);
      }
    }
  }

  public unsafe int ExtensionCount {
    get {
      uint count;
      int result;
      try {
        count = Module1.fcg(m_pLicense);
      } finally {
        GC.KeepAlive(this);
      }
      // The unsigned count is cast without a check, so a value above int.MaxValue comes out
      // negative; for example, 4294967295 becomes -1.
      result = (int)(count);
      return result;
    }
  }

  /// <summary>
  /// These three casts keep the numeric value and do not check that it names a member of the target
  /// enum.
  /// </summary>
  protected IDRS.IDRS_MODULE ConvertToIdrsModule(eModule mModule) {
    IDRS.IDRS_MODULE result;
    result = (IDRS.IDRS_MODULE)(mModule);
    return result;
  }

  protected IDRS.IDRS_LICENSE_TYPE ConvertToIdrsLicenseType(eLicenseType ltLicenseType) {
    IDRS.IDRS_LICENSE_TYPE result;
    result = (IDRS.IDRS_LICENSE_TYPE)(ltLicenseType);
    return result;
  }

  protected IDRS.IDRS_EXTENSION ConvertToIdrsExtension(Extension eExtension) {
    IDRS.IDRS_EXTENSION result;
    result = (IDRS.IDRS_EXTENSION)(eExtension);
    return result;
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing) {
    hsd();
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }
};
} // namespace IDRSNET
