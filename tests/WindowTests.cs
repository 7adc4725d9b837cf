using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class WindowTests
{
    static T* Make<T>(HWND__* parent = null) where T : unmanaged
    {
        T* item = (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
        Module1.MakeWindow((CWnd*)item, parent);
        return item;
    }

    [Fact]
    public void ListAndTabControls()
    {
        CListCtrl* list = Make<CListCtrl>();
        Module1.Win(list->m_hWnd).ItemStates.AddRange(new uint[] { 0, 2, 0, 2 });
        Assert.Equal(1, Module1.ApplyListItemFlags(list, -1, 2));
        Assert.Equal(3, Module1.ApplyListItemFlags(list, 1, 2));
        Assert.Equal(-1, Module1.ApplyListItemFlags(list, 3, 2));
        Assert.Equal(1, Module1.ApplyListItemFlags(list, -1, 0x10002));
        Assert.Equal(1, Module1.DeleteListItem(list, 1));
        Assert.Equal(2, Module1.ApplyListItemFlags(list, -1, 2));
        Assert.Equal(0, Module1.DeleteListItem(list, 3));
        Module1.SetExtendedListStyle(list, 0x20);
        Assert.Equal(0x20u, Module1.SetExtendedListStyle(list, 0x21));
        Assert.Equal(0x21u, Module1.GetExtendedListStyle(list));

        CTabCtrl* tabs = Make<CTabCtrl>();
        fixed (char* one = "one", two = "two", three = "three") {
            Assert.Equal(0, Module1.InsertTabItem(tabs, 0, one));
            Assert.Equal(1, Module1.InsertTabItem(tabs, 1, two));
            Assert.Equal(2, Module1.InsertTabItem(tabs, 5, three));
        }
        Assert.Equal(new[] { "one", "two", "three" }, Module1.Win(tabs->m_hWnd).Tabs);
        Assert.Equal(-1, Module1.SetTabCurSel(tabs, 2));
        Assert.Equal(2, Module1.GetTabCurSel(tabs));
        Assert.Equal(-1, Module1.SetTabCurSel(tabs, 7));
        Assert.Equal(2, Module1.GetTabCurSel(tabs));
    }

    [Fact]
    public void WindowFrame()
    {
        CWnd* wnd = Make<CWnd>();
        Window w = Module1.Win(wnd->m_hWnd);
        HICON__* big = (HICON__*)5, small = (HICON__*)6;
        Assert.True(Module1.SetWindowIcon(wnd, big, 1) == null);
        Assert.True(Module1.SetWindowIcon(wnd, small, 0) == null);
        Assert.True(Module1.SetWindowIcon(wnd, small, 1) == big);

        CMenu* menu = Module1.GetSystemMenuOf(wnd, 0);
        Assert.True(menu != null && menu == Module1.GetSystemMenuOf(wnd, 0) && menu->m_hMenu == w.SystemMenu);
        Assert.True(Module1.GetSystemMenuOf(wnd, 1) == null);

        Assert.Equal(0, Module1.IsWindowIconic(wnd));
        w.Iconic = true;
        Assert.Equal(1, Module1.IsWindowIconic(wnd));

        CDC dc = new CDC { m_hDC = Module1.MakeDC() };
        Module1.DrawIconAt(&dc, 3, 4, big);
        Assert.Equal(new Drawing("icon", 5, 3, 4, 3, 4), Module1.Dc(dc.m_hDC).Drawn[0]);

        Module1.RefreshWindow(wnd);
        Assert.Equal(0, w.Paints);
        Module1.InvalidateWindowRegion(wnd, null, null, 1);
        Module1.RefreshWindow(wnd);
        Module1.RefreshWindow(wnd);
        Assert.Equal(1, w.Paints);

        Module1.HandleTimer(wnd, 1);
        Module1.NotifyCommand(wnd, 2, 0);
        Module1.NotifyMove(wnd, 0, 0);
        Module1.HandleEraseBackground(wnd, &dc);
        Assert.Equal(4, w.DefaultMessages);

        CException* exception = (CException*)NativeMemory.Alloc(8);
        Module1.DestroyException(exception);
        Assert.True(Module1.LastDeleted == exception);
    }

    [Fact]
    public void ResourcesAndApp()
    {
        CMenu menu = default, same = default, other = default;
        Assert.Equal(1, Module1.LoadMenuResource(&menu, 128));
        Module1.LoadMenuResource(&same, 128);
        Module1.LoadMenuResource(&other, 129);
        Assert.True(menu.m_hMenu != null && menu.m_hMenu == same.m_hMenu && menu.m_hMenu != other.m_hMenu);

        CWinApp* app = (CWinApp*)NativeMemory.AllocZeroed(1);
        Module1.ConstructWinApp(app);
        Assert.True(Module1.AfxGetApp() == app);
        HICON__* icon = Module1.LoadAppIcon(app, 128);
        Assert.True(icon != null && icon == Module1.LoadAppIcon(app, 128) && icon != Module1.LoadAppIcon(app, 130) && (void*)icon != menu.m_hMenu);

        foreach (CRuntimeClass* runtimeClass in new[] { Module1.GetRuntimeClassFirst(), Module1.GetRuntimeClassSecond(), Module1.GetRuntimeClassThird(), Module1.GetRuntimeClassFourth(), Module1.GetRuntimeClassFifth(), Module1.GetRuntimeClassSixth() }) {
            Assert.Equal("CDialog", new string(runtimeClass->m_lpszClassName));
        }
    }

    [Fact]
    public void DialogsSetupAndExchange()
    {
        CLabSpecDlg* main = Make<CLabSpecDlg>();
        Tparameter* parameters = Make<Tparameter>(main->m_hWnd);
        Assert.Equal(1, Module1.SetupDialog(parameters));
        Assert.True(Module1.Ttest1 == main);

        Show_information* info = Make<Show_information>(main->m_hWnd);
        CDataExchange dx = new CDataExchange { m_pDlgWnd = (CWnd*)info };
        Module1.ExchangeShowInformationData(info, &dx);
        HWND__* about = info->m_about_QSpec2013.m_hWnd;
        Assert.Equal(1099, Module1.Win(about).Id);
        Assert.True(Module1.Win(about).Parent == info->m_hWnd);
        Module1.ExchangeShowInformationData(info, &dx);
        Assert.True(info->m_about_QSpec2013.m_hWnd == about);
        Module1.ExchangeScellData(null, &dx);
        Module1.ExchangeTparameterData(parameters, &dx);

        AFX_MSGMAP* dialogMap = Module1.GetDialogMessageMap();
        Assert.True(Module1.GetScellMessageMap(null) == dialogMap && Module1.GetShowInformationMessageMap(info) == dialogMap);
        Assert.True(Module1.GetSPictureMessageMap(null) == dialogMap && Module1.GetTparameterMessageMap(parameters) == dialogMap);
    }

    [Fact]
    public void FilesAndTime()
    {
        string parent = Directory.CreateTempSubdirectory().FullName;
        fixed (char* created = Path.Combine(parent, "new"), orphan = Path.Combine(parent, "missing", "new")) {
            Assert.NotEqual(0, Module1.CreateDirectory(created, null));
            Assert.True(Directory.Exists(new string(created)));
            Assert.Equal(0, Module1.CreateDirectory(created, null));
            Assert.Equal(0, Module1.CreateDirectory(orphan, null));
        }
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        Assert.InRange(Module1.ReadTime64(null), now - 5, now + 5);
        long stored;
        Assert.Equal(Module1.ReadTime64(&stored), stored);
        Assert.InRange(stored, now - 5, now + 5);
    }
}
