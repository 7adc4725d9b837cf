// Stand-in for ATL's CString. A record is 4 bytes, as NativeValue declares: a handle into a table of
// texts, 0 for the empty string.
using System.Collections.Generic;
using ATL;

internal partial class Module1
{
    static readonly Dictionary<int, string> recordTexts = new Dictionary<int, string>();
    static int lastRecord;

    internal static unsafe string RecordText(NativeValue* record) {
        return recordTexts.GetValueOrDefault(*(int*)record, "");
    }

    internal static unsafe void SetRecordText(NativeValue* record, string text) {
        ReleaseRecord(record);
        if (text.Length > 0) {
            recordTexts[++lastRecord] = text;
            *(int*)record = lastRecord;
        }
    }
    internal static unsafe void AssignRecord(NativeValue* target, NativeValue* source) {
        SetRecordText(target, RecordText(source));
    }
    internal static unsafe void ConstructRecord(NativeValue* target, NativeValue* source) {
        // The target is raw storage: it holds nothing to release.
        *(int*)target = 0;
        SetRecordText(target, RecordText(source));
    }
    internal static unsafe void ReleaseRecord(NativeValue* record) {
        recordTexts.Remove(*(int*)record);
        *(int*)record = 0;
    }
}
