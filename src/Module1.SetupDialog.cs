using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;
using ATL;
using std;

internal partial class Module1
{
	/// <summary>
	/// Always reports 1, whatever the base setup returns; Ttest1 keeps the pointer that GetParent
	/// returns.
	/// </summary>
	internal unsafe static int SetupDialog(Tparameter* dialog)
	{
		Module1.BaseInitDialog((CDialog*)dialog);
		Module1.Ttest1 = (CLabSpecDlg*)Module1.GetParent((CWnd*)dialog);
		int result = 1;
		return result;
	}
}
