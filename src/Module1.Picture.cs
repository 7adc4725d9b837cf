using System.IO;
using ATL;

// Loading a picture into the picture control.
internal partial class Module1
{
    internal static unsafe int LoadPictureFile(CPictureCtrl* this_, NativeValue* szFilePath) {
        // Reads the whole file named by the record and hands the bytes on; 0 when it is missing.
        string path = RecordText(szFilePath);
        if (!File.Exists(path)) {
            return 0;
        }
        byte[] data = File.ReadAllBytes(path);
        fixed (byte* pData = data) {
            return LoadPictureCore(this_, pData, (uint)data.Length);
        }
    }
    internal static unsafe int LoadPictureCore(CPictureCtrl* this_, byte* pData, uint nSize) {
        // The control keeps a stream over its own copy of the bytes.
        if (pData == null || nSize == 0u) {
            return 0;
        }
        return LoadPictureCore(this_, SHCreateMemStream(pData, nSize));
    }
    internal static unsafe int LoadPictureCore(CPictureCtrl* this_, IStream* piStream) {
        if (piStream == null) {
            return 0;
        }
        if (this_->m_pStream != null) {
            ReleaseStream(this_->m_pStream);
        }
        this_->m_pStream = piStream;
        this_->m_bIsPicLoaded = 1;
        InvalidatePicture(this_);
        return 1;
    }
}
