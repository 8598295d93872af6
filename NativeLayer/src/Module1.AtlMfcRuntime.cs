/*
 * Thin pointer-level helpers that work on native ATL, MFC, GDI+, COM and C++ standard-library
 * objects through raw byte offsets, forwarding to Win32 calls such as SendMessageA, the
 * private-profile functions, heap, critical-section, BSTR and VARIANT APIs. Each method takes the
 * object as pointer b and reads or writes its fields at fixed offsets, with pointers and handles
 * held as 32-bit ints, so the offsets assume the 32-bit layout of each native type. Many methods
 * return b itself so they can act as constructors or assignment operators. Init and Destroy pairs
 * (critical sections, the GDI+ helper, the DC cache, the simple array) share state in the same
 * object and must be called in that order. Failures come back as negative return codes, as a
 * status word stored in the object, or by handing the code to lag, _com_issue_error, an AfxThrow
 * function or AtlRaiseException.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns the offset of the first byte at or after _Start_at that matches no byte of _Needle,
    /// or uint.MaxValue when none is found. For haystack "aab", needle "a" and start 0, bytes 0 and
    /// 1 match and the result is 2. With an empty needle, nothing ever matches, so the result is
    /// _Start_at itself. The last parameter is never read.
    /// </summary>
    internal static unsafe uint FindFirstNotOf(sbyte* _Haystack, uint _Hay_size, uint _Start_at, sbyte* _Needle, uint _Needle_size, std.pm __unnamed005)
    {
        // A start at or past the end skips the scan and falls through to uint.MaxValue.
        if (_Start_at < _Hay_size)
        {
            sbyte* end = _Haystack + _Hay_size;
            for (sbyte* current = _Haystack + _Start_at; current < end; current++)
            {
                bool found = false;
                for (uint index = 0u; index < _Needle_size; index++)
                {
                    if (_Needle[index] == *current)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    // Pointer difference from the haystack start, not from _Start_at, so the
                    // result is an absolute index.
                    return (uint)(current - _Haystack);
                }
            }
        }
        return uint.MaxValue;
    }

    internal static unsafe int GetUpperBound(CPtrArray* b)
    {
        // Reads the element count at offset 8 and subtracts one, so an empty array gives -1.
        return *(int*)((nint)b + 8) - 1;
    }

    /// <summary>
    /// Placement delete counterpart; the storage belongs to the caller, so nothing is released.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1, em.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe int DeleteItem(CTabCtrl* b, int nItem)
    {
        // The window handle lives at offset 32 of the control object; the same offset is used by
        // the combo box and edit helpers below.
        return SendMessageA(*(int*)((nint)b + 32), 4872u, (uint)nItem, 0);
    }

    internal static unsafe uint GetItemData(CComboBox* b, int nIndex)
    {
        return (uint)SendMessageA(*(int*)((nint)b + 32), 336u, (uint)nIndex, 0);
    }

    internal static unsafe int SetItemData(CComboBox* b, int nIndex, uint dwItemData)
    {
        return SendMessageA(*(int*)((nint)b + 32), 337u, (uint)nIndex, (int)dwItemData);
    }

    internal static unsafe void SetLimitText(CEdit* b, uint nMax)
    {
        SendMessageA(*(int*)((nint)b + 32), 197u, nMax, 0);
    }

    internal static unsafe int ConvertFromSystemTime(ATL.COleDateTime* b, _SYSTEMTIME* systimeSrc)
    {
        // The date value is the double at offset 0, which qdv writes through the cast pointer.
        return qdv(systimeSrc, (double*)b);
    }

    /// <summary>
    /// Stores the value at offset 0 and clears the status word at offset 8 without any range check,
    /// unlike InitDateTimeSpan.
    /// </summary>
    internal static unsafe ATL.COleDateTime* InitDateTime(ATL.COleDateTime* b, double dtSrc)
    {
        *(double*)b = dtSrc;
        *(int*)((nint)b + 8) = 0;
        return b;
    }

    /// <summary>
    /// Values above a threshold just below zero pass through unchanged. Others are mirrored around
    /// their floor as 2*floor - f, so -1.25 has floor -2 and becomes -2 - (-1.25) + (-2) = -2.75.
    /// DoubleFromDate undoes this mapping.
    /// </summary>
    internal static double DateFromDouble(double f)
    {
        if (f > -5.787037037037037e-06)
        {
            return f;
        }
        double floor = Math.Floor(f);
        return floor - f + floor;
    }

    /// <summary>
    /// Inverse of DateFromDouble for negative values, computed as 2*ceiling - date: -2.75 has
    /// ceiling -2 and gives -2 - (-0.75) = -1.25, which restores the earlier example.
    /// </summary>
    internal static double DoubleFromDate(double date)
    {
        if (date > -5.787037037037037e-06)
        {
            return date;
        }
        double ceiling = Math.Ceiling(date);
        return ceiling - (date - ceiling);
    }

    internal static unsafe double GetTotalDays(ATL.COleDateTimeSpan* b)
    {
        return *(double*)b;
    }

    /// <summary>
    /// Sets the status word at offset 8 to 1 when the span falls outside plus or minus 3,615,897.
    /// It never resets the status to 0, so an earlier out-of-range mark stays set.
    /// </summary>
    internal static unsafe void CheckRange(ATL.COleDateTimeSpan* b)
    {
        double span = *(double*)b;
        if (span < -3.615897e+06 || span > 3.615897e+06)
        {
            *(int*)((nint)b + 8) = 1;
        }
    }

    /// <summary>
    /// Clears the status first and then applies the same bound as CheckRange, so a fresh span
    /// always ends up with status 0 or 1.
    /// </summary>
    internal static unsafe ATL.COleDateTimeSpan* InitDateTimeSpan(ATL.COleDateTimeSpan* b, double dblSpanSrc)
    {
        *(double*)b = dblSpanSrc;
        *(int*)((nint)b + 8) = 0;
        if (dblSpanSrc < -3.615897e+06 || dblSpanSrc > 3.615897e+06)
        {
            *(int*)((nint)b + 8) = 1;
        }
        return b;
    }

    internal static unsafe int InsertItem(CTabCtrl* b, int nItem, sbyte* lpszItem)
    {
        // Delegates to qeg with 1 as the second argument and zeros for the last two, so only the
        // item index and text are supplied.
        return qeg(b, 1u, nItem, lpszItem, 0, 0);
    }

    /// <summary>
    /// Placement new: hands back the caller's storage unchanged; no allocation happens.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where, em.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CRoundRectObvirix* b)
    {
        return qei();
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CRoundRectMgtAccount* b)
    {
        return qel();
    }

    internal static unsafe int DrawRoundRect(CDC* b, int x1, int y1, int x2, int y2, int x3, int y3)
    {
        // The device-context handle is read from offset 4 of the CDC object.
        return RoundRect(*(int*)((nint)b + 4), x1, y1, x2, y2, x3, y3);
    }

    /// <summary>
    /// An explicit ini file path wins. Otherwise the path comes from the string object at offset 4
    /// of the settings object, via rop. The default value is returned by GetPrivateProfileIntA when
    /// the key is absent.
    /// </summary>
    internal static unsafe int GetProfileInt(CSettingsBase* b, sbyte* section, sbyte* entry, int defValue, sbyte* iniFile)
    {
        if (iniFile != null)
        {
            return (int)GetPrivateProfileIntA(section, entry, defValue, iniFile);
        }
        sbyte* settingsFile = rop((ATL.gq*)((nint)b + 4));
        return (int)GetPrivateProfileIntA(section, entry, defValue, settingsFile);
    }

    /// <summary>
    /// Same file-selection rule as GetProfileInt: use iniFile when not null, otherwise the path
    /// stored at offset 4.
    /// </summary>
    internal static unsafe int WriteProfileString(CSettingsBase* b, sbyte* section, sbyte* entry, sbyte* value, sbyte* iniFile)
    {
        if (iniFile != null)
        {
            return WritePrivateProfileStringA(section, entry, value, iniFile);
        }
        return WritePrivateProfileStringA(section, entry, value, rop((ATL.gq*)((nint)b + 4)));
    }

    internal static unsafe int InitSettings(CSettings* b)
    {
        return 0;
    }

    internal static unsafe void delete(void* A_0, void* A_1, eh.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, eh.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, ea.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, ea.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Multiplies in 64 bits so the product can be compared with the 32-bit maximum. For 70,000 *
    /// 70,000 = 4,900,000,000 the check fails, the negative code is returned, and *piResult is left
    /// untouched.
    /// </summary>
    internal static unsafe int AtlMultiply(uint* piResult, uint iLeft, uint iRight)
    {
        ulong product = (ulong)iLeft * (ulong)iRight;
        if (product > 4294967295ul)
        {
            return -2147024362;
        }
        *piResult = (uint)product;
        return 0;
    }

    internal static unsafe int AtlMultiplySize(uint* piResult, uint iLeft, uint iRight)
    {
        ulong product = (ulong)iLeft * (ulong)iRight;
        if (product > 4294967295ul)
        {
            return -2147024362;
        }
        *piResult = (uint)product;
        return 0;
    }

    internal static unsafe void AtlRaiseException(uint dwExceptionCode, uint dwExceptionFlags)
    {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
    }

    internal static unsafe void ConstructCriticalSection(ATL.CComCriticalSection* b)
    {
    }

    /// <summary>
    /// Returns 0 on success. When ryq returns 0, the last Win32 error is converted: zero or values
    /// that are negative as int pass through; positive values keep their low 16 bits and gain the
    /// fixed negative high part, so the result is negative.
    /// </summary>
    internal static unsafe int InitCriticalSection(ATL.CComCriticalSection* b)
    {
        int result = 0;
        if (ryq((_RTL_CRITICAL_SECTION*)b, 0u, 0u) == 0)
        {
            uint error = GetLastError();
            result = (((int)error <= 0) ? ((int)error) : ((int)(error & 0xFFFF) | -2147024896));
        }
        return result;
    }

    internal static unsafe int TermCriticalSection(ATL.CComCriticalSection* b)
    {
        // Always reports success; callers must have initialised the section first.
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)b);
        return 0;
    }

    internal static unsafe HINSTANCE__* GetModuleInstance(ATL.CAtlBaseModule* b)
    {
        // The module instance handle is stored at offset 4.
        return (HINSTANCE__*)(*(int*)((nint)b + 4));
    }

    internal static unsafe void* HeapAllocate(ATL.CWin32Heap* b, uint nBytes)
    {
        // Every heap helper uses the heap handle at offset 4 and flags 0, so allocate, free and
        // size must target the same object.
        return HeapAlloc((void*)(*(int*)((nint)b + 4)), 0u, nBytes);
    }

    internal static unsafe void HeapRelease(ATL.CWin32Heap* b, void* p)
    {
        // A null pointer is ignored rather than passed to HeapFree.
        if (p != null)
        {
            HeapFree((void*)(*(int*)((nint)b + 4)), 0u, p);
        }
    }

    internal static unsafe uint GetHeapSize(ATL.CWin32Heap* b, void* p)
    {
        return HeapSize((void*)(*(int*)((nint)b + 4)), 0u, p);
    }

    /// <summary>
    /// Takes a separate copy of the source string, so the two objects never share storage. Failure
    /// is detected only when the source held a string (non-zero) but the copy came back null; an
    /// empty source legitimately copies to null.
    /// </summary>
    internal static unsafe ATL.CComBSTR* CopyBstr(ATL.CComBSTR* b, ATL.CComBSTR* src)
    {
        char* str = BstrCopy(src);
        *(int*)b = (int)str;
        if (*(int*)src != 0 && str == null)
        {
            lag(-2147024882);
        }
        return b;
    }

    /// <summary>
    /// A zero stored pointer means no string, so null is returned without allocating. Otherwise the
    /// copy uses the byte length, so the data is copied byte for byte and not cut at the first zero
    /// character.
    /// </summary>
    internal static unsafe char* BstrCopy(ATL.CComBSTR* b)
    {
        uint bstr = (uint)(*(int*)b);
        if (bstr == 0u)
        {
            return null;
        }
        return SysAllocStringByteLen(*(int*)b, SysStringByteLen(bstr));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* b)
    {
        return *(int*)b == 0;
    }

    internal static unsafe ATL.CComVariant* InitVariantCopy(ATL.CComVariant* b, ATL.CComVariant* varSrc)
    {
        *(short*)b = 0;
        int num = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
        // On failure the variant is marked with type 10 and the failure code is stored at offset 8
        // before lag is called, so the object is in a defined state afterwards.
        if (num < 0)
        {
            *(short*)b = 10;
            *(int*)((nint)b + 8) = num;
            lag(num);
        }
        return b;
    }

    internal static unsafe int VariantCopyTo(ATL.CComVariant* b, tagVARIANT* pSrc)
    {
        // Returns the code without raising, unlike InternalCopy, leaving error handling to the
        // caller.
        return VariantCopy((tagVARIANT*)b, pSrc);
    }

    internal static unsafe void InternalCopy(ATL.CComVariant* b, tagVARIANT* pSrc)
    {
        // Does not reset the type word first, so VariantCopy clears whatever the destination held
        // before copying.
        int num = VariantCopy((tagVARIANT*)b, pSrc);
        if (num < 0)
        {
            *(short*)b = 10;
            *(int*)((nint)b + 8) = num;
            lag(num);
        }
    }

    /// <summary>
    /// Zeroes the manager pointer, the two fields at 4 and 8, and the two short values at 16 and
    /// 18, and sets the field at offset 12 to 2.
    /// </summary>
    internal static unsafe ATL.CNilStringData* InitNilStringData(ATL.CNilStringData* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 12) = 2;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        *(short*)((nint)b + 16) = 0;
        *(short*)((nint)b + 18) = 0;
        return b;
    }

    internal static unsafe void SetStringManager(ATL.CNilStringData* b, ATL.IAtlStringMgr* pMgr)
    {
        *(int*)b = (int)pMgr;
    }

    internal static unsafe ATL.CFileTimeSpan* CopyFileTimeSpan(ATL.CFileTimeSpan* b, ATL.CFileTimeSpan* span)
    {
        *(long*)b = *(long*)span;
        return b;
    }

    internal static int _AfxInitManaged()
    {
        return 0;
    }

    internal static unsafe int IsStoring(CArchive* b)
    {
        // Bit 0 of the flags word at offset 24 is inverted, so the result is 1 when the bit is
        // clear and 0 when it is set; SerializeElements branches on the same bit.
        return ~*(int*)((nint)b + 24) & 1;
    }

    internal static unsafe CArchive* CopyArchive(CArchive* b, CArchive* arSrc)
    {
        // Only the member at offset 20 is touched, via roa; arSrc is not read.
        roa((ATL.gl*)((nint)b + 20));
        return b;
    }

    internal static unsafe void ReadExact(CArchive* b, void* lpBuf, uint nCount)
    {
        // Any count short of nCount raises an archive exception with cause 3, so on return the
        // whole buffer has been filled.
        if (ryu(b, lpBuf, nCount) != nCount)
        {
            AfxThrowArchiveException(3, 0);
        }
    }

    internal static unsafe CDumpContext* CopyDumpContext(CDumpContext* b, CDumpContext* dcSrc)
    {
        return b;
    }

    /// <summary>
    /// Transfers ownership: the source is zeroed before the destination is written, so only one
    /// object holds the handle afterwards.
    /// </summary>
    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* b, ATL.CHandle* h)
    {
        void* handle = (void*)(*(int*)h);
        *(int*)h = 0;
        *(int*)b = (int)handle;
        return b;
    }

    internal static unsafe void AttachHandle(ATL.CHandle* b, void* h)
    {
        *(int*)b = (int)h;
    }

    /// <summary>
    /// Returns the handle and clears the field, so the object no longer owns it.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* b)
    {
        int result = *(int*)b;
        *(int*)b = 0;
        return (void*)result;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* InitReleaseManagedClassFactories(ATL.CAtlReleaseManagedClassFactories* b)
    {
        return b;
    }

    internal static unsafe void RegisterAtExitCleanup()
    {
        // Registers qrq with _atexit_m so it runs during process-exit cleanup.
        _atexit_m((delegate*<void>)&qrq);
    }

    /// <summary>
    /// Moves all three fields (key handle, access flags at 4, transaction manager at 8) and zeroes
    /// the source, so the source no longer refers to the key.
    /// </summary>
    internal static unsafe ATL.CRegKey* MoveRegKey(ATL.CRegKey* b, ATL.CRegKey* key)
    {
        HKEY__* mH = (HKEY__*)(*(int*)key);
        uint samWOW64And = (uint)(*(int*)((nint)key + 4));
        ATL.CAtlTransactionManager* myTxnManager = (ATL.CAtlTransactionManager*)(*(int*)((nint)key + 8));
        *(int*)key = 0;
        *(int*)((nint)key + 4) = 0;
        *(int*)((nint)key + 8) = 0;
        *(int*)b = (int)mH;
        *(int*)((nint)b + 4) = (int)samWOW64And;
        *(int*)((nint)b + 8) = (int)myTxnManager;
        return b;
    }

    /// <summary>
    /// Clears the flags and transaction manager as well, leaving the object fully empty; only the
    /// key handle is returned.
    /// </summary>
    internal static unsafe HKEY__* DetachRegKey(ATL.CRegKey* b)
    {
        int mH = *(int*)b;
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return (HKEY__*)mH;
    }

    /// <summary>
    /// Stores the new key and zeroes the other two fields; the earlier handle is not used again by
    /// this code.
    /// </summary>
    internal static unsafe void AttachRegKey(ATL.CRegKey* b, HKEY__* hKey)
    {
        *(int*)b = (int)hKey;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
    }

    /// <summary>
    /// Checks the pointer and the first field, which must equal 44, before touching anything. Both
    /// failures return the same negative code. The field at offset 28 is cleared, and the critical
    /// section at offset 4 is set up, whose result is returned.
    /// </summary>
    internal unsafe static int InitWinModule(ATL._ATL_WIN_MODULE70* pWinModule)
    {
        if (pWinModule == null)
        {
            return -2147024809;
        }
        if (*(int*)pWinModule != 44)
        {
            return -2147024809;
        }
        *(int*)((nint)pWinModule + 28) = 0;
        return InitCriticalSection((ATL.CComCriticalSection*)((nint)pWinModule + 4));
    }

    internal static unsafe ATL.IAtlStringMgr* GetStringManager(ATL.CAtlStringMgr* b)
    {
        // The manager object itself is returned as its interface pointer, with no offset
        // adjustment.
        return (ATL.IAtlStringMgr*)b;
    }

    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitStringMgrStaticInitializer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* b)
    {
        // Calls qry and returns b; EnsureStringManager makes the same call without an object.
        qry();
        return b;
    }

    internal static unsafe void* GetStringMgrInitializerAddress(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* b)
    {
        return b;
    }

    internal static unsafe void EnsureStringManager()
    {
        qry();
    }

    internal static unsafe void* GetPlexData(CPlex* b)
    {
        // The usable data starts 8 bytes past the block header.
        return (void*)((long)b + 8L);
    }

    /// <summary>
    /// Both Gdiplus copy helpers for size and point types move two 4-byte members, width/height or
    /// X/Y, one field at a time.
    /// </summary>
    internal static unsafe Gdiplus.SizeF* CopySizeF(Gdiplus.SizeF* b, Gdiplus.SizeF* size)
    {
        *(float*)b = *(float*)size;
        *(float*)((nint)b + 4) = *(float*)((long)size + 4L);
        return b;
    }

    internal static unsafe Gdiplus.Size* CopySize(Gdiplus.Size* b, Gdiplus.Size* size)
    {
        *(int*)b = *(int*)size;
        *(int*)((nint)b + 4) = *(int*)((long)size + 4L);
        return b;
    }

    internal static unsafe Gdiplus.PointF* CopyPointF(Gdiplus.PointF* b, Gdiplus.PointF* point)
    {
        *(float*)b = *(float*)point;
        *(float*)((nint)b + 4) = *(float*)((long)point + 4L);
        return b;
    }

    internal static unsafe Gdiplus.Point* CopyPoint(Gdiplus.Point* b, Gdiplus.Point* point)
    {
        *(int*)b = *(int*)point;
        *(int*)((nint)b + 4) = *(int*)((long)point + 4L);
        return b;
    }

    /// <summary>
    /// The destination native pointer is zeroed first, so it stays null if cloning fails. The clone
    /// status is stored at offset 4 for later inspection.
    /// </summary>
    internal static unsafe Gdiplus.StringFormat* CloneStringFormat(Gdiplus.StringFormat* b, Gdiplus.StringFormat* source)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = (int)GdipCloneStringFormat((Gdiplus.GpStringFormat*)(*(int*)source), (Gdiplus.GpStringFormat**)b);
        return b;
    }

    internal static unsafe void SetNativePath(Gdiplus.GraphicsPath* b, Gdiplus.GpPath* nativePathArg)
    {
        *(int*)b = (int)nativePathArg;
    }

    /// <summary>
    /// Only a non-Ok status is recorded at offset 4. An Ok result leaves the stored value alone, so
    /// an earlier error stays visible.
    /// </summary>
    internal static unsafe Gdiplus.Status SetPathStatus(Gdiplus.GraphicsPath* b, Gdiplus.Status status)
    {
        if (status != 0)
        {
            *(int*)((long)b + 4L) = (int)status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    internal static unsafe ATL.ATLImplementationDetails.CImageStaticInitializer* InitImageStaticInitializer(ATL.ATLImplementationDetails.CImageStaticInitializer* b)
    {
        // Calls qsw and then qsx in that order before returning b.
        qsw();
        qsx();
        return b;
    }

    /// <summary>
    /// Zeroes the token at 0 and the fields at 28 and 32 before creating the lock at offset 4. If
    /// creation fails, the converted error, computed as in InitCriticalSection, is kept at offset
    /// 32 and the object is still returned.
    /// </summary>
    internal static unsafe ATL.CImage.CInitGDIPlus* InitGdiPlusHelper(ATL.CImage.CInitGDIPlus* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 28) = 0;
        *(int*)((nint)b + 32) = 0;
        if (ryq((_RTL_CRITICAL_SECTION*)((nint)b + 4), 0u, 0u) == 0)
        {
            uint num = GetLastError();
            int num2 = (((int)num <= 0) ? ((int)num) : ((int)(num & 0xFFFF) | -2147024896));
            *(int*)((nint)b + 32) = num2;
        }
        return b;
    }

    internal static unsafe void DestroyGdiPlusHelper(ATL.CImage.CInitGDIPlus* b)
    {
        ReleaseGdiPlus(b);
    }

    /// <summary>
    /// Runs under the lock at offset 4. The token is shut down only when non-zero and is then
    /// zeroed, so a second call does nothing.
    /// </summary>
    internal static unsafe void ReleaseGdiPlus(ATL.CImage.CInitGDIPlus* b)
    {
        ATL.CImage.CInitGDIPlus* lockSection = (ATL.CImage.CInitGDIPlus*)((nint)b + 4);
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)lockSection);
        uint token = (uint)(*(int*)b);
        if (token != 0u)
        {
            GdiplusShutdown(token);
        }
        *(int*)b = 0;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)lockSection);
    }

    /// <summary>
    /// Zeroes all four cached DC slots, so DestroyDCCache on an unused cache deletes nothing.
    /// </summary>
    internal static unsafe ATL.CImage.CDCCache* InitDCCache(ATL.CImage.CDCCache* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        *(int*)((nint)b + 12) = 0;
        return b;
    }

    internal static unsafe void DestroyDCCache(ATL.CImage.CDCCache* b)
    {
        // Walks the four 4-byte slots and deletes each non-zero DC; the slots are not cleared
        // afterwards.
        for (int index = 0; index < 4; index++)
        {
            uint dc = (uint)(*(int*)(index * 4 + (nint)b));
            if (dc != 0u)
            {
                DeleteDC(dc);
            }
        }
    }

    internal static void CheckHResult(int hr)
    {
        // Only negative codes count as failures, so positive success codes pass silently.
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    internal static unsafe _variant_t* CopyVariantT(_variant_t* b, _variant_t* varSrc)
    {
        // The destination is initialised before VariantCopy so no uninitialised content is
        // cleared.
        VariantInit((tagVARIANT*)b);
        int num = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
        if (num < 0)
        {
            _com_issue_error(num);
        }
        return b;
    }

    /// <summary>
    /// Bounds-checks against the count at offset 4, then indexes 2-byte elements from the data
    /// pointer at offset 0. Index 3 yields base + 6. An out-of-range index raises the exception
    /// with flags 1, and null is returned if that call comes back.
    /// </summary>
    internal static unsafe ushort* GetElementAt(ATL.atd* b, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)b + 4))
        {
            return (ushort*)((long)nIndex * 2L + *(int*)b);
        }
        AtlRaiseException(3221225612u, 1u);
        return null;
    }

    internal static unsafe void RemoveAllElements(ATL.atd* b)
    {
        // The buffer is freed only when present. Count and the field at offset 8 are zeroed in all
        // cases, so the array reads as empty afterwards.
        uint num = (uint)(*(int*)b);
        if (num != 0)
        {
            free(num);
            *(int*)b = 0;
        }
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
    }

    internal static unsafe int GetElementCount(ATL.atd* b)
    {
        return *(int*)((nint)b + 4);
    }

    internal static unsafe ATL.atd* InitSimpleArray(ATL.atd* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }

    /// <summary>
    /// Compares against the headroom instead of adding first, so the check itself cannot wrap. For
    /// 4,000,000,000 + 300,000,000 the headroom is 294,967,295, less than 300,000,000, so the error
    /// code is returned and the result is not written.
    /// </summary>
    internal static unsafe int AtlAdd(uint* ptResult, uint tLeft, uint tRight)
    {
        if (uint.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *(int*)ptResult = (int)(tLeft + tRight);
        return 0;
    }

    /// <summary>
    /// The trace-category initialisers all return the object unchanged and ignore the category
    /// name.
    /// </summary>
    internal static unsafe ATL.att* InitTraceCategory(ATL.att* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.atv* InitTraceCategory(ATL.atv* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.atx* InitTraceCategory(ATL.atx* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.atz* InitTraceCategory(ATL.atz* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.aub* InitTraceCategory(ATL.aub* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.aud* InitTraceCategory(ATL.aud* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.auf* InitTraceCategory(ATL.auf* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.auh* InitTraceCategory(ATL.auh* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.auj* InitTraceCategory(ATL.auj* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.aul* InitTraceCategory(ATL.aul* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.aun* InitTraceCategory(ATL.aun* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.aup* InitTraceCategory(ATL.aup* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.aur* InitTraceCategory(ATL.aur* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.aut* InitTraceCategory(ATL.aut* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.auv* InitTraceCategory(ATL.auv* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.aux* InitTraceCategory(ATL.aux* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.auz* InitTraceCategory(ATL.auz* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.avb* InitTraceCategory(ATL.avb* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.avd* InitTraceCategory(ATL.avd* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.avf* InitTraceCategory(ATL.avf* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.avh* InitTraceCategory(ATL.avh* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.avj* InitTraceCategory(ATL.avj* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.avl* InitTraceCategory(ATL.avl* b, sbyte* pszCategoryName)
    {
        return b;
    }

    internal static unsafe int AtlAddSize(uint* ptResult, uint tLeft, uint tRight)
    {
        if (uint.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *(int*)ptResult = (int)(tLeft + tRight);
        return 0;
    }

    /// <summary>
    /// Same headroom test for signed values: 2,000,000,000 + 200,000,000 exceeds the 147,483,647
    /// left below int.MaxValue and is rejected.
    /// </summary>
    internal static unsafe int AtlAdd(int* ptResult, int tLeft, int tRight)
    {
        if (int.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    internal static unsafe void DestroySimpleArray(ATL.atd* b)
    {
        RemoveAllElements(b);
    }

    /// <summary>
    /// Rounds n up to a multiple of nAlign by adding nAlign - 1 and masking off the low bits, which
    /// requires nAlign to be a power of two. For n = 10 and nAlign = 8: 17 &amp; ~7 = 16.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign)
    {
        return (int)(nAlign + n - 1 & ~(uint)(nAlign - 1));
    }

    /// <summary>
    /// Appends each value of pNewList to b through qvg, walking from the head pointer at offset 4.
    /// Each node holds its next pointer at offset 0 and its value at offset 8.
    /// </summary>
    internal static unsafe void AddTailList(aws* b, aws* pNewList)
    {
        if (pNewList == null)
        {
            AfxThrowInvalidArgException();
        }
        __POSITION* ptr = (__POSITION*)(*(int*)((nint)pNewList + 4));
        if (ptr != null)
        {
            do
            {
                aws.CNode* ptr2 = (aws.CNode*)ptr;
                // The next pointer is read before qvg runs, so the walk does not depend on the
                // current node after the call.
                ptr = (__POSITION*)(*(int*)ptr);
                qvg(b, (uint*)((nint)ptr2 + 8));
            }
            while (ptr != null);
        }
    }

    /// <summary>
    /// Resets head, tail and count fields to zero, then passes the block pointer at offset 20 to
    /// ryz and clears it.
    /// </summary>
    internal static unsafe void RemoveAllNodes(aws* b)
    {
        aws.CNode* pNodeHead = (aws.CNode*)(*(int*)((nint)b + 4));
        if (pNodeHead != null)
        {
            do
            {
                pNodeHead = (aws.CNode*)(*(int*)pNodeHead);
            }
            while (pNodeHead != null);
        }
        *(int*)((nint)b + 12) = 0;
        *(int*)((nint)b + 16) = 0;
        *(int*)((nint)b + 8) = 0;
        *(int*)((nint)b + 4) = 0;
        ryz(*(int*)((nint)b + 20));
        *(int*)((nint)b + 20) = 0;
    }

    internal static unsafe void DestroyRestoredTabInfo(CMFCRestoredTabInfo* b)
    {
        rnz((ATL.gl*)b);
    }

    internal static unsafe __POSITION* GetHeadPosition(aws* b)
    {
        return (__POSITION*)(*(int*)((nint)b + 4));
    }

    /// <summary>
    /// Advances the caller's position to the next node, which becomes null at the end of the list,
    /// and returns the address of the current node's value.
    /// </summary>
    internal static unsafe uint* GetNext(aws* b, __POSITION** rPosition)
    {
        aws.CNode* ptr = (aws.CNode*)(*(int*)rPosition);
        *(int*)rPosition = *(int*)ptr;
        return (uint*)((nint)ptr + 8);
    }

    /// <summary>
    /// Works on nCount 4-byte elements. The transfer is split into chunks of at most 536,870,911
    /// elements so each byte count, at most 2,147,483,644, fits in a uint. For 600,000,000 elements
    /// the chunks are 536,870,911 and then 63,129,089.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, uint* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // Bit 0 at offset 24 clear, the case where IsStoring returns 1, sends chunks to ryv.
        // Otherwise chunks go to ryu, and each returned count is checked.
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            uint* ptr = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint num2 = ((num < 536870911u) ? num : 536870911u);
                    ryv(ar, (void*)ptr, num2 * 4u);
                    num -= num2;
                    ptr = (uint*)((nint)ptr + (uint)(num2 * 4u));
                }
                while (num > 0u);
                return;
            }
            return;
        }
        uint num3 = (uint)nCount;
        uint* ptr2 = pElements;
        if ((uint)nCount <= 0u)
        {
            return;
        }
        do
        {
            uint num4 = ((num3 < 536870911u) ? num3 : 536870911u);
            uint num5 = num4 * 4u;
            // A short transfer raises the archive exception with cause 3, as in ReadExact.
            if (ryu(ar, (void*)ptr2, num5) != num5)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            num3 -= num4;
            ptr2 = (uint*)((nint)ptr2 + (uint)(num4 * 4u));
        }
        while (num3 > 0u);
    }

    internal static unsafe void DoDataExchange(CStyleDlg* b, CDataExchange* pDX)
    {
        // Binds control ID 1000 to the member control at offset 184.
        DDX_Control(pDX, 1000, (CWnd*)((nint)b + 184));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CStyleDlg* b)
    {
        return qvw();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetStyleFlag(CStyleDlg* b)
    {
        // The flag is a single byte at offset 1184.
        return *(byte*)((nint)b + 1184) != 0;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, bi.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void SetExcelSettingsFile(CStyleInfo* b, sbyte* excelSettingsFile)
    {
        // Stores the new path with rny and then calls qwj, so the styles match the new file;
        // RefreshStyles calls qwj alone.
        rny((ATL.gl*)b, excelSettingsFile);
        qwj(b);
    }

    internal static unsafe void RefreshStyles(CStyleInfo* b)
    {
        qwj(b);
    }

    internal static unsafe CStringArray* GetStyleNames(CStyleInfo* b)
    {
        // The names array is embedded at offset 4; its element count sits at offset 12, which is
        // the field GetStyleCount reads.
        return (CStringArray*)((nint)b + 4);
    }

    internal static unsafe uint GetStyleCount(CStyleInfo* b)
    {
        return (uint)(*(int*)((nint)b + 12));
    }

    /// <summary>
    /// Returns 1 when rnu returns 0 for some stored name and 0 otherwise, including for an empty
    /// list. Names are compared in order through the pointer array at offset 8. The loop bound is
    /// reread from the array each pass, and an index outside it ends in
    /// AfxThrowInvalidArgException.
    /// </summary>
    internal static unsafe int HasStyle(CStyleInfo* b, sbyte* styleName)
    {
        int num = 0;
        int i = *(int*)((nint)b + 12);
        int result;
        if (0 >= i)
        {
            result = 0;
        }
        else
        {
            while (num >= 0 && num < *(int*)((nint)b + 4 + 8))
            {
                if (rnu((sbyte*)(num * 4 + (nint)(*(int*)((nint)b + 4 + 4))), styleName) == 0)
                {
                    result = 1;
                    return result;
                }
                if (++num < i)
                {
                    continue;
                }
                return 0;
            }
            AfxThrowInvalidArgException();
            result = 0;
        }
        return result;
    }

    internal static unsafe uint GetPrivateProfileSectionNames(sbyte* lpszReturnBuffer, uint nSize, sbyte* lpFileName)
    {
        return GetPrivateProfileSectionNamesA(lpszReturnBuffer, nSize, lpFileName);
    }

    internal static unsafe void DoDataExchange(COZtrackPage* b, CDataExchange* pDX)
    {
        // Binds 17 dialog control IDs to member controls laid out 128 bytes apart, from offset 184
        // to 2232.
        DDX_Control(pDX, 1148, (CWnd*)((nint)b + 184));
        DDX_Control(pDX, 1147, (CWnd*)((nint)b + 312));
        DDX_Control(pDX, 1149, (CWnd*)((nint)b + 440));
        DDX_Control(pDX, 1146, (CWnd*)((nint)b + 568));
        DDX_Control(pDX, 1139, (CWnd*)((nint)b + 696));
        DDX_Control(pDX, 1138, (CWnd*)((nint)b + 824));
        DDX_Control(pDX, 1003, (CWnd*)((nint)b + 952));
        DDX_Control(pDX, 1137, (CWnd*)((nint)b + 1080));
        DDX_Control(pDX, 1136, (CWnd*)((nint)b + 1208));
        DDX_Control(pDX, 1135, (CWnd*)((nint)b + 1336));
        DDX_Control(pDX, 1134, (CWnd*)((nint)b + 1464));
        DDX_Control(pDX, 1133, (CWnd*)((nint)b + 1592));
        DDX_Control(pDX, 1132, (CWnd*)((nint)b + 1720));
        DDX_Control(pDX, 2038, (CWnd*)((nint)b + 1848));
        DDX_Control(pDX, 1012, (CWnd*)((nint)b + 1976));
        DDX_Control(pDX, 1002, (CWnd*)((nint)b + 2104));
        DDX_Control(pDX, 1029, (CWnd*)((nint)b + 2232));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(COZtrackPage* b)
    {
        return qwu();
    }

    internal static unsafe void DestructTrackPage(COZtrackPage* b)
    {
    }

    internal static unsafe std.bek* ConstructContainer(std.bek* b)
    {
        qxx((std.aoy*)b);
        return b;
    }

    internal static unsafe std.ans* GetNodeValue(std.bek* b)
    {
        // The node pointer sits at offset 0 and its value starts 16 bytes into the node.
        return (std.ans*)((nint)(*(uint*)b) + 16);
    }

    internal static unsafe std.anl* AssignList(std.anl* b, std.anl* _Right)
    {
        AssignContainer((std.anm*)b, (std.anm*)_Right);
        return b;
    }

    /// <summary>
    /// Calls rnz on each 4-byte element from begin (offset 0) up to end (offset 4), then sets end
    /// back to begin. The word at offset 8 is not touched.
    /// </summary>
    internal static unsafe void ClearStringVector(std.yv* b)
    {
        ATL.gl* ptr = (ATL.gl*)(*(int*)((nint)b + 4));
        ATL.gl* ptr2 = (ATL.gl*)(*(int*)b);
        if (ptr2 != ptr)
        {
            do
            {
                rnz(ptr2);
                ptr2 = (ATL.gl*)((nint)ptr2 + 4);
            }
            while (ptr2 != ptr);
        }
        *(int*)((nint)b + 4) = *(int*)b;
    }

    /// <summary>
    /// Stores only the node pointer; the second argument is not used.
    /// </summary>
    internal static unsafe std.bek* InitIterator(std.bek* b, std.anq* A_0, std.ann* A_1)
    {
        *(int*)b = (int)A_0;
        return b;
    }

    internal static unsafe std.ans* GetNodeValue(std.aoy* b)
    {
        return (std.ans*)(*(int*)b + 16);
    }

    internal unsafe static std.anm* AssignContainer(std.anm* b, std.anm* _Right)
    {
        // Self-assignment is skipped, because clearing b with pse would otherwise empty the source
        // before qyg copies it.
        if (b != _Right)
        {
            pse(b);
            std.anm._Copy_tag tag = default;
            qyg(b, _Right, tag);
        }
        return b;
    }

    internal unsafe static void CopyContainer(std.anm* b, std.anm* _Right, std.pm __unnamed001)
    {
        pse(b);
        std.anm._Copy_tag tag = default;
        qyg(b, _Right, tag);
    }

    /// <summary>
    /// Both AsBase overloads reinterpret the pointer with no adjustment, so the base part starts at
    /// offset 0.
    /// </summary>
    internal static unsafe std.zb* AsBase(std.anm* b)
    {
        return (std.zb*)b;
    }

    internal static unsafe std.zb* AsBase(std.aov* b)
    {
        return (std.zb*)b;
    }

    internal static unsafe int CopyName(a.ajs* _Destination, sbyte* _Source)
    {
        // The destination is a fixed 256-byte buffer, and strcpy_s needs the source plus its
        // terminator to fit in it; its return code is passed back.
        return strcpy_s((sbyte*)_Destination, 256u, _Source);
    }

    internal static unsafe std.anm* ForwardValue(std.anm* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Has an empty body, so neither argument is changed.
    /// </summary>
    internal unsafe static void SwapEmpty(std.ano* _Left, std.ano* _Right)
    {
    }
}
