internal partial class Module1
{
    internal static unsafe bool IsNotEqual(ATL.gl* str1, sbyte* psz2)
    {
        return rnu(str1, psz2) != 0;
    }

    internal static unsafe int AddString(CStringArray* __that, ATL.gl* newElement)
    {
        // The return value is the count read before the append, which is the index the new string
        // takes.
        int result = *(int*)((byte*)__that + 8);
        rnw(__that, result, newElement);
        return result;
    }

    internal static unsafe void RemoveAllStrings(CStringArray* __that)
    {
        // Removes from index 0 with a count of -1, which means all elements are removed.
        rnx(__that, 0, -1);
    }

    internal static unsafe std.it* CopyIterator(std.it* __that, std.it* other)
    {
        return __that;
    }

    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* __that)
    {
        __ExceptionPtrDestroy((void*)__that);
    }

    internal static unsafe std.exception_ptr* CopyExceptionPtr(std.exception_ptr* __that, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)__that, (void*)_Rhs);
        return __that;
    }

    internal static unsafe std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* __that, std._Iterator_base12* _Right)
    {
        *(int*)((byte*)__that + 4) = 0;
        *(int*)__that = *(int*)_Right;
        return __that;
    }

    internal static unsafe std._Iterator_base12* AssignIteratorBase(std._Iterator_base12* __that, std._Iterator_base12* _Right)
    {
        *(int*)__that = *(int*)_Right;
        return __that;
    }

    internal static unsafe System.Collections.ArrayList DeserializeUpsJsonResponse(sbyte* jsonResponse, sbyte* typeResponse)
    {
        return DorsaNor.UpsApi.StaticDeserializeUpsJsonResponse(new string(jsonResponse), new string(typeResponse));
    }

    internal static unsafe void ZavPageDoDataExchange(COZavPage* __that, CDataExchange* pDX)
    {
        // Each control ID is bound to a member wrapper 128 bytes after the previous one, starting
        // at offset 184.
        DDX_Control(pDX, 1011, (CWnd*)((byte*)__that + 184));
        DDX_Control(pDX, 1010, (CWnd*)((byte*)__that + 312));
        DDX_Control(pDX, 1009, (CWnd*)((byte*)__that + 440));
        DDX_Control(pDX, 1002, (CWnd*)((byte*)__that + 568));
    }

    internal static unsafe AFX_MSGMAP* ZavPageGetMessageMap(COZavPage* __that)
    {
        return jsp();
    }

    internal static unsafe sbyte* ReleaseCharBuffer(msclr.interop.details.jo* __that)
    {
        // Clears the stored pointer before returning it. After this call the caller owns the
        // buffer and the holder no longer refers to it.
        sbyte* result = (sbyte*)(*(int*)__that);
        *(int*)__that = 0;
        return result;
    }

    internal static unsafe sbyte* GetCharBuffer(msclr.interop.details.jo* __that)
    {
        return (sbyte*)(*(int*)__that);
    }

    internal static unsafe void FreeCharBuffer(msclr.interop.details.jo* __that)
    {
        // Frees the buffer but leaves the stored pointer unchanged.
        rpj((sbyte*)(*(int*)__that));
    }

    internal static unsafe msclr.interop.details.jo* InitCharBuffer(msclr.interop.details.jo* __that, uint _size)
    {
        *(int*)__that = (int)roh(_size);
        return __that;
    }

    internal static unsafe bool IsNotEqual(ATL.gl* str1, ATL.gl* str2)
    {
        return rnu(str1, rop((ATL.gq*)str2)) != 0;
    }

    internal static unsafe int CreateDialog(CDialog* __that, uint nIDTemplate, CWnd* pParentWnd)
    {
        return jtc(__that, (ushort)nIDTemplate, pParentWnd);
    }

    internal static unsafe void GotoDlgCtrl(CDialog* __that, CWnd* pWndCtrl)
    {
        // Both window handles are read from offset 32 of their wrappers. The final argument 1
        // tells the message that wParam carries a handle.
        SendMessageA((HWND__*)(*(int*)((byte*)__that + 32)), 40u, (uint)(*(int*)((byte*)pWndCtrl + 32)), 1);
    }

    internal static unsafe int DeleteFile(sbyte* lpFileName)
    {
        return DeleteFileA(lpFileName);
    }

    internal static unsafe int GetItemCount(CListCtrl* b)
    {
        // Every list wrapper below reads its window handle from offset 32 and sends one message to
        // it.
        return SendMessageA((HWND__*)(*(int*)((byte*)b + 32)), 4100u, 0u, 0);
    }

    internal static unsafe int SetSelectionMark(CListCtrl* b, int iIndex)
    {
        return SendMessageA((HWND__*)(*(int*)((byte*)b + 32)), 4163u, 0u, iIndex);
    }

    internal static unsafe int GetSelectionMark(CListCtrl* b)
    {
        return SendMessageA((HWND__*)(*(int*)((byte*)b + 32)), 4162u, 0u, 0);
    }

    internal static unsafe uint GetSelectedCount(CListCtrl* b)
    {
        return (uint)SendMessageA((HWND__*)(*(int*)((byte*)b + 32)), 4146u, 0u, 0);
    }

    internal static unsafe int InsertListItem(CListCtrl* b, int nItem, sbyte* lpszItem)
    {
        // Inserts text only, with no image, state or parameter.
        return jti(b, 1u, nItem, lpszItem, 0u, 0u, 0, 0);
    }

    internal static unsafe int ShowMessageBox(CWnd* b, sbyte* lpszText, sbyte* lpszCaption, uint nType)
    {
        return ror(b, lpszText, lpszCaption, nType);
    }

    internal static unsafe void RefreshWindow(CWnd* b)
    {
        UpdateWindow((HWND__*)(*(int*)((byte*)b + 32)));
    }

    internal static unsafe int DeleteAllItems(CListCtrl* b)
    {
        return SendMessageA((HWND__*)(*(int*)((byte*)b + 32)), 4105u, 0u, 0);
    }

    internal static unsafe _IMAGELIST* GetImageListHandle(CImageList* b)
    {
        // A null list yields a null handle instead of a dereference.
        if (b != null) {
            return (_IMAGELIST*)(*(int*)((byte*)b + 4));
        }
        return null;
    }

    internal static unsafe CImageList* SetImageList(CListCtrl* b, CImageList* pImageList, int nImageList)
    {
        // A null image list is sent as handle 0. The previous list that comes back is wrapped by
        // rov.
        return rov((_IMAGELIST*)SendMessageA((HWND__*)(*(int*)((byte*)b + 32)), 4099u, (uint)nImageList, (pImageList != null) ? (*(int*)((byte*)pImageList + 4)) : 0));
    }

    internal static unsafe bool IsEqual(ATL.gl* str1, sbyte* psz2)
    {
        return rnu(str1, psz2) == 0;
    }

    internal static unsafe uint GetExtendedStyle(CListCtrl* b)
    {
        return (uint)SendMessageA((HWND__*)(*(int*)((byte*)b + 32)), 4151u, 0u, 0);
    }

    internal static unsafe uint SetExtendedStyle(CListCtrl* b, uint dwNewStyle)
    {
        return (uint)SendMessageA((HWND__*)(*(int*)((byte*)b + 32)), 4150u, 0u, (int)dwNewStyle);
    }

    internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
    {
        return SendMessageA(hWnd, Msg, wParam, lParam);
    }

    internal static unsafe void LimitText(CEdit* b, int nChars)
    {
        // nChars is passed as wParam; lParam is unused.
        SendMessageA((HWND__*)(*(int*)((byte*)b + 32)), 197u, (uint)nChars, 0);
    }

    internal static unsafe void FreeObject(void* p)
    {
        delete(p);
    }

    internal static unsafe void ObjectSerialize(CObject* b, CArchive* ar)
    {
        // Does nothing
    }

    internal static unsafe void ObjectAssertValid(CObject* b)
    {
        // Does nothing
    }

    internal static unsafe void ObjectDump(CObject* b, CDumpContext* dc)
    {
        // Does nothing
    }

    internal static unsafe void WindowDoDataExchange(CWnd* b, CDataExchange* pDX)
    {
        // Does nothing
    }

    internal static unsafe void DisableControl(CWnd* b)
    {
        EnableWindow((HWND__*)(*(int*)((byte*)b + 32)), 0);
    }

    internal static unsafe void EnableControl(CWnd* b)
    {
        EnableWindow((HWND__*)(*(int*)((byte*)b + 32)), 1);
    }

    internal static unsafe void* @new(uint size, void* _Where, dj.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static int GetMaxInt()
    {
        return int.MaxValue;
    }

    internal static unsafe void* AllocateBytes(uint _Bytes)
    {
        return @new(_Bytes);
    }

    internal static unsafe void ContainerOrphanAll(std._Container_base0* _this)
    {
    }

    internal static unsafe void ContainerSwap(std._Container_base0* _this, std._Container_base0* other)
    {
    }

    internal static unsafe void ContainerAllocProxy(std._Container_base0* _this, std._Fake_allocator* allocator)
    {
    }

    internal static unsafe std._Fake_proxy_ptr_impl* FakeProxyConstruct(std._Fake_proxy_ptr_impl* _this, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        return _this;
    }

    internal static unsafe void FakeProxyRelease(std._Fake_proxy_ptr_impl* _this)
    {
    }

    internal static unsafe int HasFieldMappings(CBatchAddinSettings* __that)
    {
        // Reads the count of the first mapping array (32 + 8). Any positive count means mappings
        // exist.
        return (*(int*)((byte*)__that + 40) > 0) ? 1 : 0;
    }

    /// <summary>
    /// Returns 1 if the flag at offset 24 is nonzero. Otherwise it returns 1 only if the
    /// default-name count at offset 100 (92 + 8) is positive.
    /// </summary>
    internal static unsafe int HasAutoAdvanceOrDefaults(CBatchAddinSettings* __that)
    {
        if (*(int*)((byte*)__that + 24) != 0) {
            return 1;
        }
        return (*(int*)((byte*)__that + 100) > 0) ? 1 : 0;
    }

    internal static unsafe int GetAutoShip(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 20);
    }

    internal static unsafe void SetAutoShip(CBatchAddinSettings* __that, int bAutoShip)
    {
        *(int*)((byte*)__that + 20) = bAutoShip;
    }

    internal static unsafe int GetAutoAdvance(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 24);
    }

    internal static unsafe void SetAutoAdvance(CBatchAddinSettings* __that, int bAutoAdvance)
    {
        *(int*)((byte*)__that + 24) = bAutoAdvance;
    }

    internal static unsafe int GetAutoShipAlt(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 28);
    }

    internal static unsafe void SetAutoShipAlt(CBatchAddinSettings* __that, int bAutoShip)
    {
        *(int*)((byte*)__that + 28) = bAutoShip;
    }

    /// <summary>
    /// The three arrays at offsets 32, 52 and 72 are always appended together. This keeps entry i
    /// in each of them describing the same mapping. Appending to only one would misalign every
    /// later index.
    /// </summary>
    internal static unsafe void AddFieldMapping(CBatchAddinSettings* __that, sbyte* fieldName, sbyte* fieldValue, sbyte* fieldNameCsv)
    {
        rnw((CStringArray*)((byte*)__that + 32), *(int*)((byte*)__that + 32 + 8), fieldName);
        rnw((CStringArray*)((byte*)__that + 52), *(int*)((byte*)__that + 52 + 8), fieldValue);
        rnw((CStringArray*)((byte*)__that + 72), *(int*)((byte*)__that + 72 + 8), fieldNameCsv);
    }

    internal static unsafe int GetFieldMappingCount(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 40);
    }

    internal static unsafe int GetFieldValueCount(CBatchAddinSettings* __that)
    {
        // Reads the count of the second mapping array (52 + 8). AddFieldMapping keeps it equal to
        // the count read by GetFieldMappingCount.
        return *(int*)((byte*)__that + 60);
    }

    /// <summary>
    /// The name and value arrays at offsets 92 and 112 grow in step, so index i pairs a name with
    /// its value.
    /// </summary>
    internal static unsafe void AddFieldDefault(CBatchAddinSettings* __that, sbyte* fieldName, sbyte* fieldValue)
    {
        rnw((CStringArray*)((byte*)__that + 92), *(int*)((byte*)__that + 92 + 8), fieldName);
        rnw((CStringArray*)((byte*)__that + 112), *(int*)((byte*)__that + 112 + 8), fieldValue);
    }

    internal static unsafe int GetFieldDefaultCount(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 100);
    }

    internal static unsafe int GetCheckOption1(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 132);
    }

    internal static unsafe void SetCheckOption1(CBatchAddinSettings* __that, int bCheck)
    {
        *(int*)((byte*)__that + 132) = bCheck;
    }

    internal static unsafe int GetIntOption164(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 164);
    }

    internal static unsafe void SetFieldName1(CBatchAddinSettings* __that, sbyte* field)
    {
        rny((ATL.gl*)((byte*)__that + 236), field);
    }

    internal static unsafe int GetCheckOption2(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 136);
    }

    internal static unsafe void SetCheckOption2(CBatchAddinSettings* __that, int bCheck)
    {
        *(int*)((byte*)__that + 136) = bCheck;
    }

    internal static unsafe int GetCheckOption3(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 140);
    }

    internal static unsafe void SetCheckOption3(CBatchAddinSettings* __that, int bCheck)
    {
        *(int*)((byte*)__that + 140) = bCheck;
    }

    internal static unsafe int GetCheckOption4(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 144);
    }

    internal static unsafe void SetCheckOption4(CBatchAddinSettings* __that, int bCheck)
    {
        *(int*)((byte*)__that + 144) = bCheck;
    }

    internal static unsafe int GetIntValue1(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 248);
    }

    internal static unsafe void SetFieldName2(CBatchAddinSettings* __that, sbyte* field)
    {
        rny((ATL.gl*)((byte*)__that + 320), field);
    }

    internal static unsafe void SetZipField(CBatchAddinSettings* __that, sbyte* zip)
    {
        rny((ATL.gl*)((byte*)__that + 420), zip);
    }

    internal static unsafe int GetValueOption(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 148);
    }

    internal static unsafe void SetValueOption(CBatchAddinSettings* __that, int bValue)
    {
        *(int*)((byte*)__that + 148) = bValue;
    }

    internal static unsafe int GetIntValue2(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 332);
    }

    internal static unsafe void SetFieldName3(CBatchAddinSettings* __that, sbyte* field)
    {
        rny((ATL.gl*)((byte*)__that + 404), field);
    }

    internal static unsafe int GetIntValue3(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 408);
    }

    internal static unsafe int GetCheckOption5(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 152);
    }

    internal static unsafe void SetCheckOption5(CBatchAddinSettings* __that, int bCheck)
    {
        *(int*)((byte*)__that + 152) = bCheck;
    }

    internal static unsafe void SetFieldName4(CBatchAddinSettings* __that, sbyte* field)
    {
        rny((ATL.gl*)((byte*)__that + 412), field);
    }

    internal static unsafe int GetSendFlag(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 424);
    }

    internal static unsafe void SetSendFlag(CBatchAddinSettings* __that, int bSend)
    {
        *(int*)((byte*)__that + 424) = bSend;
    }

    internal static unsafe int GetShowFlag(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 428);
    }

    internal static unsafe void SetShowFlag(CBatchAddinSettings* __that, int bShow)
    {
        *(int*)((byte*)__that + 428) = bShow;
    }

    internal static unsafe int GetValueFlag(CBatchAddinSettings* __that)
    {
        return *(int*)((byte*)__that + 432);
    }

    internal static unsafe void SetValueFlag(CBatchAddinSettings* __that, int bValue)
    {
        *(int*)((byte*)__that + 432) = bValue;
    }

    internal static unsafe int SettingsFileExists(CBatchAddinSettings* __that)
    {
        // Opens the path at offset 8 only to test whether it can be opened. The handle is closed
        // at once. Any failure to open, not only a missing file, returns 0.
        void* value = CreateFileA(rop((ATL.gq*)((byte*)__that + 8)), 2147483648u, 3u, (_SECURITY_ATTRIBUTES*)null, 3u, 0u, null);
        if (value == (void*)-1)
        {
            return 0;
        }
        CloseHandle(value);
        return 1;
    }

    internal static unsafe void SelectStyle(CBatchAddinSettings* __that, sbyte* styleName)
    {
        juz(__that, styleName);
    }

    internal static unsafe void SaveStyle(CBatchAddinSettings* __that, sbyte* styleName)
    {
        // The style is always stored first. juy is called only when styleName differs from the
        // string at offset 436.
        qwn((CStyleInfo*)((byte*)__that + 440), styleName);
        byte b;
        if (rnu((ATL.gl*)((byte*)__that + 436), styleName) == 0)
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        if ((byte)b != 0)
        {
            juy(__that, styleName);
        }
    }

    internal static unsafe void DeleteStyle(CBatchAddinSettings* __that, sbyte* styleName)
    {
        // The style is removed first. jye runs only when the removed name equals the string at
        // offset 436.
        qwo((CStyleInfo*)((byte*)__that + 440), styleName);
        if ((byte)((rnu((ATL.gl*)((byte*)__that + 436), styleName) == 0) ? 1u : 0u) != 0)
        {
            jye(__that);
        }
    }

    internal static unsafe CStringArray* GetStyleNames(CBatchAddinSettings* __that)
    {
        return qwk((CStyleInfo*)((byte*)__that + 440));
    }

    internal static unsafe uint GetStyleCount(CBatchAddinSettings* __that)
    {
        return qwl((CStyleInfo*)((byte*)__that + 440));
    }

    internal static unsafe void LoadStyles(CBatchAddinSettings* __that)
    {
        qwi((CStyleInfo*)((byte*)__that + 440));
    }

    internal static unsafe int FileExists(CBatchAddinSettings* __that, sbyte* file)
    {
        // Uses the same open-and-close test as SettingsFileExists, but on a caller-given path.
        void* value = CreateFileA(file, 2147483648u, 3u, (_SECURITY_ATTRIBUTES*)null, 3u, 0u, null);
        if (value == (void*)-1)
        {
            return 0;
        }
        CloseHandle(value);
        return 1;
    }

    internal static unsafe ATL.gl* GetPathString(CBatchAddinSettings* __that)
    {
        return (ATL.gl*)((byte*)__that + 12);
    }

    internal static unsafe uint StringSize(std.jm* _this)
    {
        return *(uint*)((byte*)_this + 16);
    }

    internal static unsafe sbyte* StringData(std.jm* __that)
    {
        // A capacity field at offset 20 below 16 means the characters sit inline at offset 0.
        // Otherwise offset 0 holds a pointer to the heap buffer.
        return (16u > (uint)(*(int*)((byte*)__that + 20))) ? (sbyte*)__that : (*(sbyte**)__that);
    }

    internal static unsafe void DestroyStringVal(std.lo* _this)
    {
    }

    internal static unsafe void DestroyStringStorage(std.lt* p1)
    {
    }

    internal static unsafe std.lv* GetStringAllocator(std.jm* p1)
    {
        return (std.lv*)((void*)p1);
    }

    internal static unsafe std.lv* GetStringAllocatorConst(std.jm* __that)
    {
        return (std.lv*)__that;
    }

    /// <summary>
    /// The order of writes gives an empty string in inline form: size 0, capacity 15, and a
    /// terminator in the first inline byte.
    /// </summary>
    internal static unsafe void InitEmptyString(std.jm* _this)
    {
        *(int*)((byte*)_this + 16) = 0;
        *(int*)((byte*)_this + 20) = 15;
        *(sbyte*)_this = 0;
    }

    internal static unsafe std.jm* AssignString(std.jm* __that, sbyte* _Ptr)
    {
        // Measures the terminated input by hand. An empty input skips the loop and passes length
        // 0.
        sbyte* ptr = _Ptr;
        if (*_Ptr != 0) {
            do {
                ptr++;
            } while (*ptr != 0);
        }
        int num = (int)(ptr - _Ptr);
        return jzd(__that, _Ptr, (uint)num);
    }

    internal static unsafe void DestroyStringBuffer(std.lt._Bxty* p1)
    {
    }

    internal static unsafe sbyte* StorageData(std.lt* __that)
    {
        // Uses the same inline-or-heap test as StringData, with the condition inverted.
        return ((!(16u > (uint)(*(int*)((byte*)__that + 20)))) ? (*(sbyte**)__that) : ((sbyte*)__that));
    }

    internal static unsafe sbyte* StorageDataConst(std.lt* __that)
    {
        return ((!(16u > (uint)(*(int*)((byte*)__that + 20)))) ? (*(sbyte**)__that) : ((sbyte*)__that));
    }

    internal static unsafe std.lv* CopyAllocator(std.lv* _this, std.lv* _Al)
    {
        return _this;
    }

    /// <summary>
    /// On a tie the left pointer is returned.
    /// </summary>
    internal static unsafe uint* MaxOf(uint* _Left, uint* _Right)
    {
        return (*_Left >= *_Right) ? _Left : _Right;
    }

    internal static unsafe std.lv* GetValAllocator(std.lo* p1)
    {
        return (std.lv*)((void*)p1);
    }

    internal static unsafe std.lv* GetValAllocatorConst(std.lo* __that)
    {
        return (std.lv*)__that;
    }

    internal static unsafe void StringSwapProxy(std.jm* p1, std.jm* p2)
    {
    }

    internal static unsafe uint StringMaxSize(std.jm* p1)
    {
        return 2147483647u;
    }

    internal static unsafe bool IsLargeString(std.lt* p1)
    {
        // True once the capacity at offset 20 reaches 16, which means the characters live in a
        // separate heap buffer.
        return !(16u > (uint)(*(int*)((byte*)p1 + 20)));
    }

    internal static unsafe sbyte* AllocateChars(std.lv* p1, uint _Count)
    {
        // Uses the same size rule as Allocate: 4096 or more goes to AllocateLarge, zero returns
        // null, and anything else uses a plain allocation.
        if (_Count >= 4096u) {
            return (sbyte*)AllocateLarge(_Count);
        }
        if (_Count != 0u) {
            return (sbyte*)@new(_Count);
        }
        return null;
    }

    internal static unsafe void AssignChar(sbyte* p1, sbyte* p2)
    {
        *p1 = *p2;
    }

    internal static unsafe uint StringLength(sbyte* _First)
    {
        sbyte* ptr = (sbyte*)_First;
        while (*ptr != 0) {
            ptr++;
        }
        return (uint)(ptr - _First);
    }

    internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        memmove((void*)_First1, (void*)_First2, _Count);
        return _First1;
    }

    internal static unsafe uint AllocatorMaxSize(std.lv* allocator)
    {
        return uint.MaxValue;
    }

    internal static unsafe bool StringEquals(std.jm* _Left, std.jm* _Right)
    {
        return StringsEqual(_Left, _Right);
    }

    internal static unsafe std.lv* ForwardAllocator(std.lv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyPointer(sbyte** _Obj)
    {
    }

    internal static uint ConvertLength(uint _Len)
    {
        return _Len;
    }

    internal static unsafe uint* MinOf(uint* _Left, uint* _Right)
    {
        // On a tie the left pointer is returned.
        return (*_Right >= *_Left) ? _Left : _Right;
    }

    internal static unsafe void ConstructPointer(sbyte** _Obj, sbyte** p2)
    {
        *(int*)_Obj = *(int*)p2;
    }

    internal static unsafe sbyte* UnfancyPointer(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ConstructPointerCopy(sbyte** _Obj, sbyte** p2)
    {
        *(int*)_Obj = *(int*)p2;
    }

    internal static unsafe std.lt* AddressOfStorage(std.lt* _Val)
    {
        return _Val;
    }

    internal static unsafe std.lt* ForwardStorage(std.lt* _Val)
    {
        return _Val;
    }

    internal static uint ConvertCount(uint _Count)
    {
        return _Count;
    }

    /// <summary>
    /// Requests of 4096 bytes or more take the aligned path, which stores the raw pointer in front
    /// of the block. A request of zero bytes returns null without allocating anything.
    /// </summary>
    internal static unsafe void* Allocate(uint _Bytes)
    {
        if (_Bytes >= 4096u) {
            return AllocateLarge(_Bytes);
        }
        if (_Bytes != 0u) {
            return @new(_Bytes);
        }
        return null;
    }

    internal static unsafe bool StringsEqual(std.jm* __that, std.jm* _Right)
    {
        // Resolves both data pointers first, because each string may be inline or on the heap
        // independently.
        sbyte* ptr2 = (16u > (uint)(*(int*)((byte*)_Right + 20))) ? (sbyte*)_Right : (*(sbyte**)_Right);
        sbyte* ptr = (16u > (uint)(*(int*)((byte*)__that + 20))) ? (sbyte*)__that : (*(sbyte**)__that);
        uint num = (uint)(*(int*)((byte*)__that + 16));
        // Strings of different lengths are unequal without comparing any bytes. Bytes are then
        // compared as unsigned values up to the stored size, so embedded zero bytes count as
        // characters.
        if ((int)num != *(int*)((byte*)_Right + 16)) {
            return false;
        }
        for (uint i = 0u; i < num; i++) {
            if (*(byte*)(ptr + i) != *(byte*)(ptr2 + i)) {
                return false;
            }
        }
        return true;
    }

    internal static unsafe std.lv* AllocatorRef(std.lv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.lt._Bxty* InitStringBuffer(std.lt._Bxty* _Val)
    {
        *(int*)_Val = 0;
        return _Val;
    }

    internal static unsafe std.lv* MoveAllocator(std.lv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** AddressOfPointer(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void* VoidifyIterator(sbyte** _It)
    {
        return _It;
    }

    internal static unsafe sbyte** MovePointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardPointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* AllocateLarge(uint _Bytes)
    {
        // Pads the request by 35 bytes so a 32-byte-aligned block with a 4-byte slot in front of
        // it always fits. If the sum wraps around a 32-bit value, it is not larger than _Bytes, so
        // juh is called instead of allocating a block that is too small.
        uint num = _Bytes + 35u;
        if (num <= _Bytes) {
            juh();
        }
        uint raw;
        if ((raw = (uint)@new(num)) != 0u) {
            // Rounds up to the next multiple of 32 and keeps the raw pointer in the 4 bytes just
            // below the result, so the block can be freed later. For example, raw 0x1004 plus 35
            // is 0x1027, which masks to 0x1020, and 0x1004 is stored at 0x101C.
            void* result = (void*)(raw + 35u & 4294967264u);
            *(int*)((byte*)result - 4) = (int)raw;
            return result;
        }
        // Reached only when the allocation returns zero; no block is handed back in that case.
        _invalid_parameter_noinfo_noreturn();
        return null;
    }

    internal static unsafe bool BytesEqual(sbyte* _Left, uint _Left_size, sbyte* _Right, uint _Right_size)
    {
        // Buffers of different sizes are never equal, even when one is a prefix of the other. Two
        // empty buffers are equal.
        if (_Left_size != _Right_size) {
            return false;
        }
        for (uint i = 0u; i < _Left_size; i++) {
            if (*(byte*)(_Left + i) != *(byte*)(_Right + i)) {
                return false;
            }
        }
        return true;
    }

    internal static unsafe int CompareBytes(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        // Compares bytes as unsigned, so 0x80 sorts after 0x7F. A count of zero returns 0.
        for (uint i = 0u; i < _Count; i++) {
            byte b = *(byte*)(_First1 + i);
            byte b2 = *(byte*)(_First2 + i);
            if (b < b2) {
                return -1;
            }
            if (b > b2) {
                return 1;
            }
        }
        return 0;
    }

    internal static unsafe void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }

    internal static unsafe int GetArraySize(CStringArray* __that)
    {
        return *(int*)((byte*)__that + 8);
    }

    internal static unsafe ATL.gl* GetArrayElement(CStringArray* __that, int nIndex)
    {
        // The index must lie in [0, count), with the count at offset 8. Otherwise
        // AfxThrowInvalidArgException is raised and null is never used as a result. Elements are 4
        // bytes apart from the data pointer at offset 4, so index 3 is at data+12.
        if (nIndex >= 0 && nIndex < *(int*)((byte*)__that + 8))
        {
            return (ATL.gl*)(*(int*)((byte*)__that + 4) + nIndex * 4);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe int GetArrayCount(CStringArray* __that)
    {
        return *(int*)((byte*)__that + 8);
    }

    internal static unsafe int GetArrayUpperBound(CStringArray* __that)
    {
        // Returns -1 for an empty array.
        return *(int*)((byte*)__that + 8) - 1;
    }

    internal static unsafe ATL.gl* GetArrayElementRef(CStringArray* __that, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)__that + 8))
        {
            return (ATL.gl*)(*(int*)((byte*)__that + 4) + nIndex * 4);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe ATL.gl* ArrayElementAt(CStringArray* __that, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)__that + 8))
        {
            return (ATL.gl*)(*(int*)((byte*)__that + 4) + nIndex * 4);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe uint GetPrivateProfileInt(
        sbyte* lpAppName,
        sbyte* lpKeyName,
        int nDefault,
        sbyte* lpFileName)
    {
        return GetPrivateProfileIntA(lpAppName, lpKeyName, nDefault, lpFileName);
    }

    internal static unsafe int AddString(CStringArray* __that, sbyte* newElement)
    {
        // The return value is the index of the appended element, which is the old count.
        int num = *(int*)((byte*)__that + 8);
        rnw(__that, num, newElement);
        return num;
    }

    internal static unsafe uint GetPrivateProfileString(
        sbyte* lpAppName,
        sbyte* lpKeyName,
        sbyte* lpDefault,
        sbyte* lpReturnedString,
        uint nSize,
        sbyte* lpFileName)
    {
        return GetPrivateProfileStringA(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
    }

    internal static unsafe void delete(void* p1, void* p2, dp.__clr_placement_new_t p3)
    {
    }

    internal static unsafe void* @new(uint _Size, void* _Where, dp.__clr_placement_new_t p3)
    {
        return _Where;
    }

    internal static double GetQuietNaN()
    {
        return System.BitConverter.Int64BitsToDouble(9221120237041090561L);
    }

    internal static unsafe void AdoptIterator(std._Iterator_base0* _this, void* parent)
    {
    }

    internal static unsafe bool ReadFileByte(sbyte* _Byte, _iobuf* _File)
    {
        // fgetc returns -1 for both end of file and read errors, and the byte is left unwritten in
        // that case.
        int num = fgetc(_File);
        if (num == -1)
        {
            return false;
        }
        *_Byte = (sbyte)num;
        return true;
    }

    internal static unsafe bool WriteFileByte(sbyte _Byte, _iobuf* _File)
    {
        // False when fputc reports -1.
        return fputc(_Byte, _File) != -1;
    }

    internal static unsafe bool UngetFileByte(sbyte* _Byte, _iobuf* _File)
    {
        // Casts the byte to unsigned before pushing it back, so that byte values above 127 are not
        // mistaken for -1.
        return ungetc((byte)(*_Byte), _File) != -1;
    }

    /// <summary>
    /// The double and the 64-bit integer sit at offsets 8 and 16 for 8-byte alignment. The two
    /// bools sit at offsets 0 and 24.
    /// </summary>
    internal static unsafe rapidcsv.ConverterParams* InitConverterParams(rapidcsv.ConverterParams* __that, bool pHasDefaultConverter, double pDefaultFloat, long pDefaultInteger, bool pNumericLocale)
    {
        *(bool*)__that = pHasDefaultConverter;
        *(double*)((byte*)__that + 8) = pDefaultFloat;
        *(long*)((byte*)__that + 16) = pDefaultInteger;
        *(bool*)((byte*)__that + 24) = pNumericLocale;
        return __that;
    }

    internal static unsafe void ConvertToString(rapidcsv.qn* __that, std.jm* pStr, std.jm* pVal)
    {
        kjp(pVal, pStr);
    }

    /// <summary>
    /// All six fields are single bytes at offsets 0 to 5, written in parameter order.
    /// </summary>
    internal static unsafe rapidcsv.SeparatorParams* InitSeparatorParams(rapidcsv.SeparatorParams* __that, sbyte pSeparator, bool pTrim, bool pHasCR, bool pQuotedLinebreaks, bool pAutoQuote, sbyte pQuoteChar)
    {
        *(sbyte*)__that = pSeparator;
        *(bool*)((byte*)__that + 1) = pTrim;
        *(bool*)((byte*)__that + 2) = pHasCR;
        *(bool*)((byte*)__that + 3) = pQuotedLinebreaks;
        *(bool*)((byte*)__that + 4) = pAutoQuote;
        *(sbyte*)((byte*)__that + 5) = pQuoteChar;
        return __that;
    }
}
