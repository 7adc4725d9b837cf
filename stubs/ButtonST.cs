// Stand-in for the CButtonST button and CCeXDib image classes the program builds on: drawing
// records the frame or the DIB on the device context.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CButtonST
{
	public HWND__* m_hWnd;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CCeXDib
{
	public void* m_hDib;
}

internal partial class Module1
{
    internal static unsafe void DrawDib(CCeXDib* this_, HDC__* pDC, uint xoffset, uint yoffset) {
        Dc(pDC).Drawn.Add(new Drawing("dib", (nint)this_, (int)xoffset, (int)yoffset, (int)xoffset, (int)yoffset));
    }
    internal static unsafe void BaseDrawItem(CButtonST* this_, CDC* pDC, CRect* pRect) {
        Dc(pDC->m_hDC).Drawn.Add(new Drawing("frame", (nint)this_, pRect->left, pRect->top, pRect->right, pRect->bottom));
    }
}
