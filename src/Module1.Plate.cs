using System;
using System.IO;
using System.Runtime.InteropServices;

// The plate's map and the sub-plate's mask bitmap.
internal partial class Module1
{
    internal static unsafe nuint GetMapSize(std.IntMap* _this) {
        return _this->_Mysize;
    }
    internal static unsafe void FindMapNode(std.IntMap* _this, std.IntMapIterator* _Where, int* _Keyval) {
        // Walks down from the root for the first node not below the key; the head, which stands
        // for the end, when that node is missing or holds a larger key.
        std.IntMapNode* _Head = _this->_Myhead;
        std.IntMapNode* _Found = _Head;
        for (std.IntMapNode* _Node = _Head->_Parent; _Node != _Head;) {
            if (_Node->_Key < *_Keyval) {
                _Node = _Node->_Right;
            } else {
                _Found = _Node;
                _Node = _Node->_Left;
            }
        }
        _Where->_Ptr = (_Found != _Head && *_Keyval < _Found->_Key) ? _Head : _Found;
    }
    internal static unsafe void LoadBitmapFile(_bitmap* _this, sbyte* filename) {
        // An uncompressed 8-bit BMP: rows stored bottom-up, each padded to 4 bytes. Any other
        // file, or none, leaves the bitmap empty.
        NativeMemory.Free(_this->pixels);
        *_this = default(_bitmap);
        string path = new string(filename);
        if (!File.Exists(path)) {
            return;
        }
        byte[] file = File.ReadAllBytes(path);
        if (file.Length < 54 || file[0] != (byte)'B' || file[1] != (byte)'M' || BitConverter.ToUInt16(file, 28) != 8 || BitConverter.ToUInt32(file, 30) != 0) {
            return;
        }
        int offset = BitConverter.ToInt32(file, 10);
        int width = BitConverter.ToInt32(file, 18);
        int height = BitConverter.ToInt32(file, 22);
        int stride = (width + 3) & ~3;
        if (width <= 0 || height <= 0 || offset + (long)stride * height > file.Length) {
            return;
        }
        _this->pixels = (byte*)NativeMemory.Alloc((nuint)(width * height));
        for (int y = 0; y < height; y++) {
            Marshal.Copy(file, offset + (height - 1 - y) * stride, (nint)(_this->pixels + y * width), width);
        }
        _this->width = width;
        _this->height = height;
    }
    internal static unsafe void SetBitmapPixel(_bitmap_plus* _this, uint x, uint y, sbyte color) {
        _bitmap* _Bmp = &_this->bitmap;
        if (x < (uint)_Bmp->width && y < (uint)_Bmp->height) {
            _Bmp->pixels[y * (uint)_Bmp->width + x] = (byte)color;
        }
    }
    internal static unsafe bool IsInsideAt(_sub_plate* _this, int x, int y) {
        // Reads the same bitmap SetSubPlateCellColor writes, so a coloured cell tests inside.
        _bitmap* _Bmp = &_this->mask.bitmap;
        return (uint)x < (uint)_Bmp->width && (uint)y < (uint)_Bmp->height && _Bmp->pixels[y * _Bmp->width + x] != 0;
    }
}
