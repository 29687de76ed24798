// Stand-in for the native document-recognition engine (IDRS): the memory of its objects.
// A native object is a small unmanaged block; the values set on it are kept here under the block's address
// and given back as they were set. A call on a null (or freed) object throws CIDRSException(InvalidCall), and so
// does a call that checks its object's native class (Expect) on an object of another.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IDRSNET;

internal static unsafe class NativeStore
{
    private static readonly Dictionary<IntPtr, Dictionary<string, object>> s_objects = new Dictionary<IntPtr, Dictionary<string, object>>();
    private static readonly Dictionary<IntPtr, List<IntPtr>> s_texts = new Dictionary<IntPtr, List<IntPtr>>();

    internal static T* New<T>() where T : unmanaged
    {
        IntPtr block = Marshal.AllocHGlobal(16);
        lock (s_objects)
        {
            s_objects[block] = new Dictionary<string, object> { { "$type", typeof(T) } };
            s_texts[block] = new List<IntPtr>();
        }
        return (T*)block;
    }

    internal static void Delete(void* p)
    {
        IntPtr block = (IntPtr)p;
        lock (s_objects)
        {
            if (p == null || !s_objects.Remove(block))
            {
                return;
            }
            foreach (IntPtr text in s_texts[block])
            {
                Marshal.FreeHGlobal(text);
            }
            s_texts.Remove(block);
        }
        Marshal.FreeHGlobal(block);
    }

    internal static Dictionary<string, object> Values(void* p, [CallerMemberName] string strCall = "")
    {
        lock (s_objects)
        {
            Dictionary<string, object> values;
            if (p == null || !s_objects.TryGetValue((IntPtr)p, out values))
            {
                throw new CIDRSException("IDRS::" + strCall, 0, ErrorCode.InvalidCall);
            }
            return values;
        }
    }

    internal static T Get<T>(void* p, string strKey, T defaultValue = default(T), [CallerMemberName] string strCall = "")
    {
        object value;
        return Values(p, strCall).TryGetValue(strKey, out value) ? (T)value : defaultValue;
    }

    // A call made for one native class on an object of another is an invalid call.
    internal static T* Expect<T>(T* p, [CallerMemberName] string strCall = "") where T : unmanaged
    {
        if (Get<Type>(p, "$type", null, strCall) != typeof(T))
        {
            Fail(ErrorCode.InvalidCall, strCall);
        }
        return p;
    }

    internal static void Set(void* p, string strKey, object value, [CallerMemberName] string strCall = "")
    {
        Values(p, strCall)[strKey] = value;
    }

    internal static int GetBool(void* p, string strKey, [CallerMemberName] string strCall = "")
    {
        return Get(p, strKey, 0, strCall);
    }

    internal static void SetBool(void* p, string strKey, int bValue, [CallerMemberName] string strCall = "")
    {
        Set(p, strKey, bValue == 0 ? 0 : 1, strCall);
    }

    // The text kept under strKey as the native ANSI string the callers marshal; it lives as long as the object.
    internal static sbyte* GetAnsi(void* p, string strKey, [CallerMemberName] string strCall = "")
    {
        string text = Get<string>(p, strKey, "", strCall);
        return (sbyte*)Keep(p, Marshal.StringToHGlobalAnsi(text));
    }

    // The text kept under strKey as the native UTF-16 string the callers marshal.
    internal static ushort* GetUni(void* p, string strKey, [CallerMemberName] string strCall = "")
    {
        string text = Get<string>(p, strKey, "", strCall);
        return (ushort*)Keep(p, Marshal.StringToHGlobalUni(text));
    }

    private static void* Keep(void* p, IntPtr text)
    {
        lock (s_objects)
        {
            s_texts[(IntPtr)p].Add(text);
        }
        return (void*)text;
    }

    internal static void Fail(ErrorCode ecErrorCode, [CallerMemberName] string strCall = "")
    {
        throw new CIDRSException("IDRS::" + strCall, 0, ecErrorCode);
    }
}
