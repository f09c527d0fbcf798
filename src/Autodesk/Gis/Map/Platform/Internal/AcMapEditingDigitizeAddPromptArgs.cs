/*
 * Wraps a native object that carries the text pieces of a digitize-add prompt: a keyword and its
 * localized form, a prompt separator, an initial prompt format string, and a flag saying whether
 * the keyword was added. Each property forwards to a Get or Set method that calls the native side,
 * so no values are held in managed fields. String getters copy a native UTF-16 buffer into a
 * managed string and then free that buffer, so callers never see raw pointers.
 */
namespace Autodesk.Gis.Map.Platform.Internal {
    using System;
    using System.Runtime.InteropServices;
    using OSGeo.MapGuide;
    
    public class AcMapEditingDigitizeAddPromptArgs : AcMapEventArgs {
      private nint swigCPtr;
    
      public AcMapEditingDigitizeAddPromptArgs(nint cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
        swigCPtr = cPtr;
      }

      ~AcMapEditingDigitizeAddPromptArgs() {
        Dispose();
      }
    
      public override void Dispose() {
        if(swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          MapApiPINVOKE.delete_AcMapEditingDigitizeAddPromptArgs(swigCPtr);
        }
        swigCPtr = System.IntPtr.Zero;
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    
      public static nint getCPtr(AcMapEditingDigitizeAddPromptArgs obj) {
        return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
      }

      /// <summary>
      /// Creates and owns a new native object, so Dispose deletes it.
      /// </summary>
      public AcMapEditingDigitizeAddPromptArgs() : this(MapApiPINVOKE.new_AcMapEditingDigitizeAddPromptArgs(), true) {
      }
    
      public bool GetKeyWordAdded() {
        return MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgs_GetKeyWordAdded(swigCPtr);
      }
    
      public void SetKeyWordAdded(bool bNewValue) {
        MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgs_SetKeyWordAdded(swigCPtr, bNewValue);
      }
    
      /// <summary>
      /// The copy must happen before FreeCoTaskMem, because freeing first would leave
      /// PtrToStringUni reading released memory. A zero pointer yields null from PtrToStringUni and
      /// FreeCoTaskMem ignores it, so an unset value comes back as null rather than throwing.
      /// </summary>
      public string GetKeyWord() {
        nint ptr = MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgs_GetKeyWord(swigCPtr);
        string ret = Marshal.PtrToStringUni(ptr);
        Marshal.FreeCoTaskMem(ptr);
        return ret;
      }
    
      /// <summary>
      /// The string goes directly to the native call and no managed copy is kept, so the only
      /// record of it is on the native object.
      /// </summary>
      public void SetKeyWord(string KeyWord) {
        MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgs_SetKeyWord(swigCPtr, KeyWord);
      }
     
      public string GetLocalizedKeyWord() {
        nint ptr = MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgs_GetLocalizedKeyWord(swigCPtr);
        string ret = Marshal.PtrToStringUni(ptr);
        Marshal.FreeCoTaskMem(ptr);
        return ret;
      }
    
      public void SetLocalizedKeyWord(string LocalizedKeyWord) {
        MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgs_SetLocalizedKeyWord(swigCPtr, LocalizedKeyWord);
      }
    
      /// <summary>
      /// Same copy-then-free sequence as GetKeyWord, with the same null result for a zero pointer.
      /// </summary>
      public string GetPromptSeperator() {
        nint ptr = MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgs_GetPromptSeperator(swigCPtr);
        string ret = Marshal.PtrToStringUni(ptr);
        Marshal.FreeCoTaskMem(ptr);
        return ret;
      }
    
      public void SetPromptSeperator(string Prompt) {
        MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgs_SetPromptSeperator(swigCPtr, Prompt);
      }
    
      /// <summary>
      /// Same copy-then-free sequence, so each call returns a fresh managed string.
      /// </summary>
      public string GetInitialPromptFormatString() {
        nint ptr = MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgs_GetInitialPromptFormatString(swigCPtr);
        string ret = Marshal.PtrToStringUni(ptr);
        Marshal.FreeCoTaskMem(ptr);
        return ret;
      }
    
      public void SetInitialPromptFormatString(string Prompt) {
        MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgs_SetInitialPromptFormatString(swigCPtr, Prompt);
      }

      public override int GetClassId() {
        return MapApiPINVOKE.AcMapEditingDigitizeAddPromptArgs_GetClassId(swigCPtr);
      }

      /// <summary>
      /// Every property read goes through a native call, and for strings also a buffer copy and
      /// free. Repeated reads in a loop are better kept in a local.
      /// </summary>
      public bool KeyWordAdded { 
        get {
            return GetKeyWordAdded();
        } 
        set {
            SetKeyWordAdded(value);
        } 
      }
      public string KeyWord { 
        get {
            return GetKeyWord();
        } 
        set {
            SetKeyWord(value);
        } 
      }
      public string LocalizedKeyWord { 
        get {
            return GetLocalizedKeyWord();
        } 
        set {
            SetLocalizedKeyWord(value);
        } 
      }

      public string PromptSeperator { 
        get {
            return GetPromptSeperator();
        } 
        set {
            SetPromptSeperator(value);
        } 
      }

      public string InitialPromptFormatString { 
        get {
            return GetInitialPromptFormatString();
        } 
        set {
            SetInitialPromptFormatString(value);
        } 
      }
    }
}
