using System.Runtime.InteropServices;

// The program's dialogs and controls. Each starts with its CWnd part, the window handle, since the
// code casts them to CWnd*, CDialog* and CButtonST*.

/// <summary>
/// The main dialog.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CLabSpecDlg
{
	public HWND__* m_hWnd;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct Scell
{
	public HWND__* m_hWnd;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct Show_information
{
	public HWND__* m_hWnd;
	public CWnd m_about_QSpec2013;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct SPicture
{
	public HWND__* m_hWnd;
	public CPictureCtrl m_pic;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct Tparameter
{
	public HWND__* m_hWnd;
}

/// <summary>
/// A control that shows a picture: the stream it was loaded from and whether one is loaded.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CPictureCtrl
{
	public HWND__* m_hWnd;
	public IStream* m_pStream;
	public int m_bIsPicLoaded;
}

/// <summary>
/// A CButtonST with shaded faces. DrawShadeButton reaches the face DIB at byte 2096.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
internal unsafe struct CShadeButtonST
{
	[FieldOffset(0)]
	public HWND__* m_hWnd;
	[FieldOffset(8)]
	public int m_bIsPressed;
	[FieldOffset(12)]
	public int m_bIsToggled;
	[FieldOffset(16)]
	public CCeXDib m_dibToggledSel;
	[FieldOffset(2096)]
	public CCeXDib m_dibFace;
}

internal partial class Module1
{
    /// <summary>
    /// The main dialog, as SetupDialog finds it above the parameter dialog.
    /// </summary>
    internal static unsafe CLabSpecDlg* Ttest1;
}
