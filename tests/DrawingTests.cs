using System;
using System.IO;
using System.Runtime.InteropServices;
using ATL;
using Xunit;

public unsafe class DrawingTests
{
    // The host's part of GDI+: startup, bitmaps and their graphics.
    [StructLayout(LayoutKind.Sequential)]
    struct StartupInput
    {
        public uint GdiplusVersion;
        public nint DebugEventCallback;
        public int SuppressBackgroundThread;
        public int SuppressExternalCodecs;
    }

    [DllImport("gdiplus")]
    static extern int GdiplusStartup(out nint token, ref StartupInput input, nint output);
    [DllImport("gdiplus")]
    static extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, nint scan0, out nint bitmap);
    [DllImport("gdiplus")]
    static extern int GdipBitmapSetPixel(nint bitmap, int x, int y, uint argb);
    [DllImport("gdiplus")]
    static extern int GdipBitmapGetPixel(nint bitmap, int x, int y, out uint argb);
    [DllImport("gdiplus")]
    static extern int GdipGetImageGraphicsContext(nint image, out nint graphics);

    static nint Bitmap(int size)
    {
        Assert.Equal(0, GdipCreateBitmapFromScan0(size, size, 0, 0x26200A, 0, out nint bitmap));
        return bitmap;
    }

    [Fact]
    public void GdiplusDrawing()
    {
        var input = new StartupInput { GdiplusVersion = 1 };
        Assert.Equal(0, GdiplusStartup(out _, ref input, 0));
        nint red = Bitmap(2), canvas = Bitmap(8);
        for (int i = 0; i < 4; i++) {
            GdipBitmapSetPixel(red, i % 2, i / 2, 0xFFFF0000);
        }
        Assert.Equal(0, GdipGetImageGraphicsContext(canvas, out nint context));
        Gdiplus.Image image = default;
        Gdiplus.Graphics graphics = default;
        Module1.SetNativeImage(&image, (Gdiplus.GpImage*)red);
        Module1.SetNativeGraphics(&graphics, (Gdiplus.GpGraphics*)context);

        Assert.Equal(Gdiplus.Status.Ok, Module1.DrawImageRectangle(&graphics, &image, 2, 2, 4, 4));
        GdipBitmapGetPixel(canvas, 3, 3, out uint inside);
        GdipBitmapGetPixel(canvas, 0, 0, out uint outside);
        Assert.Equal((0xFFFF0000u, 0u), (inside, outside));
        Assert.Equal(Gdiplus.Status.InvalidParameter, Module1.DrawImageRectangle(&graphics, null, 0, 0, 1, 1));
        Assert.Equal(Gdiplus.Status.Ok, Module1.DrawImageRectangle(&graphics, &image, 0, 0, 1, 1));
        Assert.Equal(Gdiplus.Status.InvalidParameter, graphics.lastResult);
        Assert.Equal(Gdiplus.Status.Win32Error, Module1.SetImageStatus(&image, Gdiplus.Status.Win32Error));
        Module1.SetImageStatus(&image, Gdiplus.Status.Ok);
        Assert.Equal(Gdiplus.Status.Win32Error, image.lastResult);
        Module1.DisposeGraphics(&graphics);

        byte* buffer = (byte*)Module1.AllocGdiplusBuffer(16);
        buffer[15] = 1;
        Module1.FreeGdiplusBuffer(buffer);
        Module1.ReleaseGdiplusBuffer(Module1.AllocGdiplusBuffer(8));
    }

    [Fact]
    public void PictureDialog()
    {
        SPicture* dialog = (SPicture*)NativeMemory.AllocZeroed((nuint)sizeof(SPicture));
        Module1.MakeWindow((CWnd*)dialog, null);
        CDataExchange dx = new CDataExchange { m_pDlgWnd = (CWnd*)dialog };
        Module1.ExchangeSPictureData(dialog, &dx);
        HWND__* picture = dialog->m_pic.m_hWnd;
        Assert.Equal(1089, Module1.Win(picture).Id);
        Module1.ExchangeSPictureData(dialog, &dx);
        Assert.True(dialog->m_pic.m_hWnd == picture);
        Assert.Equal(1, Module1.InitSPictureDialog(dialog));

        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
        NativeValue name = default;
        Module1.SetRecordText(&name, path);
        Assert.Equal(1, Module1.LoadPictureFromFile(&dialog->m_pic, &name));
        Assert.Equal(new byte[] { 1, 2, 3 }, Module1.StreamBytes(dialog->m_pic.m_pStream));
        Assert.Equal(1, dialog->m_pic.m_bIsPicLoaded);
        Assert.Equal(1, Module1.Win(picture).Paints);
        Assert.False(Module1.Win(picture).Invalid);

        Module1.SetRecordText(&name, path + ".missing");
        Assert.Equal(0, Module1.LoadPictureFromFile(&dialog->m_pic, &name));
        Assert.Equal(0, Module1.LoadPictureFromBytes(&dialog->m_pic, null, 0));
        Assert.Equal(0, Module1.LoadPictureFromStream(&dialog->m_pic, null));
        Assert.Equal(new byte[] { 1, 2, 3 }, Module1.StreamBytes(dialog->m_pic.m_pStream));
    }

    [Fact]
    public void ShadeButton()
    {
        CShadeButtonST* button = (CShadeButtonST*)NativeMemory.AllocZeroed((nuint)sizeof(CShadeButtonST));
        CDC dc = new CDC { m_hDC = Module1.MakeDC() };
        CRect rect = new CRect { left = 1, top = 2, right = 30, bottom = 20 };
        button->m_bIsToggled = 1;
        button->m_bIsPressed = 1;
        Assert.Equal(0u, Module1.DrawShadeButton(button, &dc, &rect));
        button->m_bIsPressed = 0;
        Module1.DrawShadeButton(button, &dc, &rect);
        button->m_bIsToggled = 0;
        Module1.DrawShadeButton(button, &dc, &rect);
        Assert.Equal(0u, Module1.DrawShadeButtonItem(button, &dc, &rect));
        nint toggled = (nint)(&button->m_dibToggledSel);
        Assert.Equal(new[] {
            new Drawing("dib", toggled, 1, 1, 1, 1),
            new Drawing("dib", toggled, 0, 0, 0, 0),
            new Drawing("dib", (nint)button + 2096, 0, 0, 0, 0),
            new Drawing("frame", (nint)button, 1, 2, 30, 20),
        }, Module1.Dc(dc.m_hDC).Drawn);
    }
}
