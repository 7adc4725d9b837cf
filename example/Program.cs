using System;
using System.Globalization;
using System.Runtime.InteropServices;

// Usage: MASK.bmp X Y [X Y ...]. Loads the mask into a sub-plate sized from it, then tests and
// colours the cell at each plate coordinate; last, sets up a parameter dialog under the main dialog.
unsafe
{
    _sub_plate* plate = (_sub_plate*)NativeMemory.AllocZeroed((nuint)sizeof(_sub_plate));
    Module1.LoadSubPlateImage(plate, (sbyte*)Marshal.StringToHGlobalAnsi(args[0]));
    plate->plate.plate_height = plate->mask.bitmap.width;
    plate->plate.plate_width = plate->mask.bitmap.height;
    for (int i = 1; i + 1 < args.Length; i += 2) {
        float x = float.Parse(args[i], CultureInfo.InvariantCulture);
        float y = float.Parse(args[i + 1], CultureInfo.InvariantCulture);
        string before = Module1.TestSubPlateCell(plate, x, y) ? "inside" : "outside";
        Module1.SetSubPlateColorAt(plate, x, y, 1);
        string after = Module1.TestSubPlateCell(plate, x, y) ? "inside" : "outside";
        Console.WriteLine($"({x}, {y}): column {Module1.ToPlateColumn(&plate->plate, x)}, row {Module1.ToPlateRow(&plate->plate, y)}, {before}; after colouring {after}");
    }

    CLabSpecDlg* main = (CLabSpecDlg*)NativeMemory.AllocZeroed((nuint)sizeof(CLabSpecDlg));
    Tparameter* parameters = (Tparameter*)NativeMemory.AllocZeroed((nuint)sizeof(Tparameter));
    Module1.MakeWindow((CWnd*)main, null);
    Module1.MakeWindow((CWnd*)parameters, main->m_hWnd);
    Module1.SetupDialog(parameters);
    Console.WriteLine($"Ttest1 is the main dialog: {Module1.Ttest1 == main}");
}
