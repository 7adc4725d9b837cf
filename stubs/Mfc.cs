// Stand-in for the MFC classes and members the program calls. Each object starts with its handle,
// as MFC's do; the windows, menus and device contexts behind those handles are the Win32 stand-in's.
using System.Collections.Generic;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CWnd
{
	public HWND__* m_hWnd;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CDialog
{
	public HWND__* m_hWnd;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CListCtrl
{
	public HWND__* m_hWnd;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CTabCtrl
{
	public HWND__* m_hWnd;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CDC
{
	public HDC__* m_hDC;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CMenu
{
	public HMENU__* m_hMenu;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CGdiObject
{
	public void* m_hObject;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CRgn
{
	public void* m_hObject;
}

internal struct CObject { }
internal struct CException { }
internal struct CWinApp { }

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct AFX_MODULE_STATE
{
	public CWinApp* m_pCurrentWinApp;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CRuntimeClass
{
	public sbyte* m_lpszClassName;
}

internal struct AFX_MSGMAP { }

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CDataExchange
{
	public CWnd* m_pDlgWnd;
}

[StructLayout(LayoutKind.Sequential)]
internal struct CRect
{
	public int left;
	public int top;
	public int right;
	public int bottom;
}

internal partial class Module1
{
    static unsafe AFX_MODULE_STATE* moduleState;
    static unsafe HINSTANCE__* resourceModule;
    static unsafe CRuntimeClass* dialogClass;
    static unsafe AFX_MSGMAP* dialogMessageMap;
    static readonly Dictionary<nint, nint> menuObjects = new Dictionary<nint, nint>();

    internal static unsafe AFX_MODULE_STATE* AfxGetModuleState() {
        if (moduleState == null) {
            moduleState = (AFX_MODULE_STATE*)NativeMemory.AllocZeroed((nuint)sizeof(AFX_MODULE_STATE));
        }
        return moduleState;
    }
    /// <summary>
    /// CWinApp's constructor: the new app becomes the module's current one.
    /// </summary>
    internal static unsafe void ConstructWinApp(CWinApp* this_) {
        AfxGetModuleState()->m_pCurrentWinApp = this_;
    }
    internal static unsafe HINSTANCE__* AfxFindResourceHandle(ushort lpszName, int lpszType) {
        // The program has one module, and it holds every resource.
        if (resourceModule == null) {
            resourceModule = (HINSTANCE__*)NewHandle("module");
        }
        return resourceModule;
    }
    internal static unsafe int Attach(CMenu* this_, HMENU__* hNewMenu) {
        this_->m_hMenu = hNewMenu;
        return hNewMenu != null ? 1 : 0;
    }
    /// <summary>
    /// Unlike MFC's CWnd::Attach, which returns FALSE for a null handle, this stub has no null
    /// check and looks up a window for any handle it is given.
    /// </summary>
    internal static unsafe int Attach(CWnd* this_, HWND__* hWndNew) {
        // The window remembers its CWnd, as MFC's permanent map does.
        this_->m_hWnd = hWndNew;
        Win(hWndNew).Owner = this_;
        return 1;
    }
    internal static unsafe CMenu* FromHandle(HMENU__* hMenu) {
        // One CMenu object per menu handle.
        if (hMenu == null) {
            return null;
        }
        if (!menuObjects.TryGetValue((nint)hMenu, out nint menu)) {
            menuObjects[(nint)hMenu] = menu = (nint)NativeMemory.AllocZeroed((nuint)sizeof(CMenu));
            ((CMenu*)menu)->m_hMenu = hMenu;
        }
        return (CMenu*)menu;
    }
    internal static unsafe CWnd* GetParent(CWnd* this_) {
        // The CWnd of the parent window.
        HWND__* hParent = Win(this_->m_hWnd).Parent;
        return hParent != null ? Win(hParent).Owner : null;
    }
    internal static unsafe int CallDefault(CWnd* this_) {
        // The current message goes to the window's default processing.
        Win(this_->m_hWnd).DefaultMessages++;
        return 0;
    }
    internal static unsafe void InvalidateControl(CWnd* this_) {
        RedrawWindow(this_->m_hWnd, null, null, 1u);
    }
    /// <summary>
    /// All three arguments are ignored here, unlike MFC's CWnd::RedrawWindow, which passes the
    /// rectangle, the region and the flags on to the Win32 call.
    /// </summary>
    internal static unsafe void RedrawControl(CWnd* this_, uint lpRectUpdate, uint flags, uint prgnUpdate) {
        // Repaints the invalid window at once.
        UpdateWindow(this_->m_hWnd);
    }
    internal static unsafe void DestroyObject(CObject* this_) {
        delete(this_);
    }
    internal static unsafe void* GetSafeHandle(CGdiObject* this_) {
        return this_ != null ? this_->m_hObject : null;
    }
    internal static unsafe HDC__* GetSafeHdc(CDC* this_) {
        return this_ != null ? this_->m_hDC : null;
    }

    internal static unsafe void DDX_Control(CDataExchange* pDX, int nIDC, CWnd* rControl) {
        // Only the first exchange attaches the control; later ones keep it.
        if (rControl->m_hWnd == null) {
            Attach(rControl, GetDlgItem(pDX->m_pDlgWnd->m_hWnd, nIDC));
        }
    }
    internal static unsafe void BaseDataExchange(CWnd* this_, CDataExchange* pDX) {
        // CWnd's own exchange has no controls to exchange.
    }
    internal static unsafe int BaseInitDialog(CDialog* this_) {
        return 1;
    }

    internal static unsafe CRuntimeClass* GetDialogRuntimeClass() {
        if (dialogClass == null) {
            dialogClass = (CRuntimeClass*)NativeMemory.AllocZeroed((nuint)sizeof(CRuntimeClass));
            dialogClass->m_lpszClassName = (sbyte*)Marshal.StringToHGlobalAnsi("CDialog");
        }
        return dialogClass;
    }
    internal static unsafe CRuntimeClass* GetBaseRuntimeClass() {
        return GetDialogRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetDialogMessageMap() {
        if (dialogMessageMap == null) {
            dialogMessageMap = (AFX_MSGMAP*)NativeMemory.AllocZeroed((nuint)sizeof(AFX_MSGMAP));
        }
        return dialogMessageMap;
    }
    internal static unsafe AFX_MSGMAP* GetScellBaseMessageMap() {
        return GetDialogMessageMap();
    }
    internal static unsafe AFX_MSGMAP* GetShowInformationBaseMessageMap() {
        return GetDialogMessageMap();
    }
    internal static unsafe AFX_MSGMAP* GetSPictureBaseMessageMap() {
        return GetDialogMessageMap();
    }
    internal static unsafe AFX_MSGMAP* GetTparameterBaseMessageMap() {
        return GetDialogMessageMap();
    }

    internal static unsafe int InsertTabItem(CTabCtrl* this_, uint nMask, int nItem, char* lpszItem, int nImage, nint lParam) {
        TCITEMW item = default(TCITEMW);
        item.mask = nMask;
        item.pszText = lpszItem;
        item.iImage = nImage;
        item.lParam = lParam;
        return SendMessage(this_->m_hWnd, 4926u, (uint)nItem, (nint)(&item));
    }
}
