// Stand-in for the Win32 user interface calls the program makes. Handles index one table of windows,
// device contexts, menus, icons, modules and streams; a window keeps the state those calls read and
// write, and a device context records what is drawn on it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

internal struct HWND__ { }
internal struct HDC__ { }
internal struct HICON__ { }
internal struct HMENU__ { }
internal struct HINSTANCE__ { }
internal struct HRGN__ { }

[StructLayout(LayoutKind.Sequential)]
internal struct tagRECT
{
	public int left;
	public int top;
	public int right;
	public int bottom;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _SECURITY_ATTRIBUTES
{
	public uint nLength;
	public void* lpSecurityDescriptor;
	public int bInheritHandle;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct TCITEMW
{
	public uint mask;
	public uint dwState;
	public uint dwStateMask;
	public char* pszText;
	public int cchTextMax;
	public int iImage;
	public nint lParam;
}

/// <summary>
/// One window: where it sits, its paint and icon state, and the list or tab items it holds.
/// </summary>
internal sealed unsafe class Window
{
    public HWND__* Parent;
    public int Id;
    public CWnd* Owner;
    public bool Iconic;
    public bool Invalid;
    public int Paints;
    public int DefaultMessages;
    public HICON__* BigIcon;
    public HICON__* SmallIcon;
    public HMENU__* SystemMenu;
    public readonly List<uint> ItemStates = new List<uint>();
    public uint ExtendedStyle;
    public readonly List<string> Tabs = new List<string>();
    public int CurrentTab = -1;
}

internal readonly record struct Drawing(string What, nint Item, int Left, int Top, int Right, int Bottom);

internal sealed class DeviceContext
{
    public readonly List<Drawing> Drawn = new List<Drawing>();
}

internal partial class Module1
{
    static readonly List<object> handles = new List<object> { null };
    static readonly Dictionary<(string, nint, int), nint> resources = new Dictionary<(string, nint, int), nint>();

    static unsafe void* NewHandle(object item) {
        handles.Add(item);
        return (void*)(handles.Count - 1);
    }
    internal static unsafe Window Win(HWND__* hWnd) {
        return (Window)handles[(int)hWnd];
    }
    internal static unsafe DeviceContext Dc(HDC__* hDC) {
        return (DeviceContext)handles[(int)hDC];
    }
    internal static unsafe HDC__* MakeDC() {
        return (HDC__*)NewHandle(new DeviceContext());
    }

    /// <summary>
    /// Makes a window for owner, under parent (null for none), as creating the CWnd's window would.
    /// </summary>
    internal static unsafe HWND__* MakeWindow(CWnd* owner, HWND__* parent) {
        HWND__* hWnd = (HWND__*)NewHandle(new Window { Parent = parent });
        Attach(owner, hWnd);
        return hWnd;
    }
    static unsafe HWND__* GetDlgItem(HWND__* hDlg, int nIDDlgItem) {
        // The dialog's template holds a child for every id asked for.
        for (int i = 1; i < handles.Count; i++) {
            if (handles[i] is Window w && w.Parent == hDlg && w.Id == nIDDlgItem) {
                return (HWND__*)i;
            }
        }
        return (HWND__*)NewHandle(new Window { Parent = hDlg, Id = nIDDlgItem });
    }
    static unsafe void* LoadResource(string type, HINSTANCE__* hInstance, char* lpName) {
        // An integer resource id names one resource of its type in the module: the same id, the
        // same handle.
        var key = (type, (nint)hInstance, (int)lpName);
        if (!resources.TryGetValue(key, out nint handle)) {
            resources[key] = handle = (nint)NewHandle(key);
        }
        return (void*)handle;
    }
    internal static unsafe HMENU__* LoadMenuW(HINSTANCE__* hInstance, char* lpMenuName) {
        return (HMENU__*)LoadResource("menu", hInstance, lpMenuName);
    }
    internal static unsafe HICON__* LoadIconW(HINSTANCE__* hInstance, char* lpIconName) {
        return (HICON__*)LoadResource("icon", hInstance, lpIconName);
    }

    internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, nint lParam) {
        Window w = Win(hWnd);
        switch (Msg) {
        case 4104u: // LVM_DELETEITEM
            if (wParam >= (uint)w.ItemStates.Count) {
                return 0;
            }
            w.ItemStates.RemoveAt((int)wParam);
            return 1;
        case 4108u: // LVM_GETNEXTITEM: the first item after wParam whose state has all of lParam's
            for (int i = (int)wParam + 1; i < w.ItemStates.Count; i++) {
                if ((w.ItemStates[i] & (uint)lParam) == (uint)lParam) {
                    return i;
                }
            }
            return -1;
        case 4150u: { // LVM_SETEXTENDEDLISTVIEWSTYLE: wParam masks the bits set, 0 for all
            uint old = w.ExtendedStyle;
            uint mask = wParam == 0u ? ~0u : wParam;
            w.ExtendedStyle = (old & ~mask) | ((uint)lParam & mask);
            return (int)old;
        }
        case 4151u: // LVM_GETEXTENDEDLISTVIEWSTYLE
            return (int)w.ExtendedStyle;
        case 4875u: // TCM_GETCURSEL
            return w.CurrentTab;
        case 4876u: { // TCM_SETCURSEL
            if (wParam >= (uint)w.Tabs.Count) {
                return -1;
            }
            int old = w.CurrentTab;
            w.CurrentTab = (int)wParam;
            return old;
        }
        case 4926u: { // TCM_INSERTITEMW
            int at = Math.Min((int)wParam, w.Tabs.Count);
            w.Tabs.Insert(at, new string(((TCITEMW*)lParam)->pszText));
            return at;
        }
        case 128u: { // WM_SETICON: wParam 1 is the big icon, 0 the small one
            HICON__* old = wParam != 0u ? w.BigIcon : w.SmallIcon;
            if (wParam != 0u) {
                w.BigIcon = (HICON__*)lParam;
            } else {
                w.SmallIcon = (HICON__*)lParam;
            }
            return (int)old;
        }
        }
        return 0;
    }
    internal static unsafe int UpdateWindow(HWND__* hWnd) {
        // Paints the window when part of it is invalid.
        Window w = Win(hWnd);
        if (w.Invalid) {
            w.Paints++;
            w.Invalid = false;
        }
        return 1;
    }
    internal static unsafe int RedrawWindow(HWND__* hWnd, tagRECT* lprcUpdate, HRGN__* hrgnUpdate, uint flags) {
        if ((flags & 1u) != 0u) { // RDW_INVALIDATE
            Win(hWnd).Invalid = true;
        }
        if ((flags & 8u) != 0u) { // RDW_VALIDATE
            Win(hWnd).Invalid = false;
        }
        if ((flags & 0x100u) != 0u) { // RDW_UPDATENOW
            UpdateWindow(hWnd);
        }
        return 1;
    }
    internal static unsafe int IsIconic(HWND__* hWnd) {
        return Win(hWnd).Iconic ? 1 : 0;
    }

    internal static unsafe HMENU__* GetSystemMenu(HWND__* hWnd, int bRevert) {
        // bRevert drops the window's copy of the menu; otherwise the copy is made once and kept.
        Window w = Win(hWnd);
        if (bRevert != 0) {
            w.SystemMenu = null;
        } else if (w.SystemMenu == null) {
            w.SystemMenu = (HMENU__*)NewHandle("system menu");
        }
        return w.SystemMenu;
    }
    internal static unsafe int DrawIcon(HDC__* hDC, int X, int Y, HICON__* hIcon) {
        Dc(hDC).Drawn.Add(new Drawing("icon", (nint)hIcon, X, Y, X, Y));
        return 1;
    }
    internal static unsafe int CreateDirectoryW(char* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes) {
        // Fails, as Windows does, when the path exists or its parent does not.
        string path = Path.GetFullPath(new string(lpPathName));
        if (Path.Exists(path) || !Directory.Exists(Path.GetDirectoryName(path))) {
            return 0;
        }
        Directory.CreateDirectory(path);
        return 1;
    }
}
