/*
 * Supports several dialogs and the containers they use. String helpers measure null-terminated
 * text and append it through kjn. Tree helpers build a self-linked head node, free every node
 * under a root and compare keys stored 16 bytes into a node. Allocation helpers cap node counts so
 * the byte size fits in 32 bits. Dialog routines bind control IDs to member CWnd objects, read
 * control state by sending messages to the handle each CWnd keeps 32 bytes in, and copy that state
 * into fields or a settings object stored deep in the dialog object. A container's head must exist
 * (nax, nbv, nbi or nca) before clearing or erasing, because those routines start from the head
 * pointer at offset 0.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void muu(std.jm* @out, a.gx* arg, std.jm* first, std.jm* second)
    {
        a.gx* end = arg;
        // The test comes before the do-while because its body runs once before checking. Without
        // it, an empty string would move end past its terminator and keep scanning.
        if (*(sbyte*)arg != 0)
        {
            do
                end = (a.gx*)((nint)end + 1);
            while (*(sbyte*)end != 0);
        }
        int length = (int)((nint)end - (nint)arg);
        kjn(@out, (sbyte*)arg, (uint)length);
        mtd(@out, first, second);
    }
    internal static unsafe void* muv(std.ack* _It)
    {
        return (void*)_It;
    }
    internal static unsafe std.acm** mux(std.acm** _Val)
    {
        return _Val;
    }
    internal static unsafe void* muy(std.acm** _It)
    {
        return (void*)_It;
    }
    internal static unsafe void muz(std.jm* @out, std.jm* arg)
    {
        sbyte* data = (sbyte*)arg;
        byte isLarge;
        if (16u <= (uint)(*(int*)((nint)arg + 20)))
        {
            isLarge = 1;
        }
        else
        {
            isLarge = 0;
        }
        if (isLarge != 0)
        {
            // The out-of-line pointer is held as a 4-byte int at offset 0 and widened back to a
            // pointer here.
            data = (sbyte*)(*(int*)arg);
        }
        kjn(@out, data, (uint)(*(int*)((nint)arg + 16)));
    }
    internal static unsafe nlohmann.fb.__l2.aeu* mvb(nlohmann.fb.__l2.aeu* _Arg)
    {
        return _Arg;
    }
    internal static unsafe nlohmann.aev* mvc(nlohmann.aev* _Arg)
    {
        return _Arg;
    }
    internal static unsafe nlohmann.aew* mvd(nlohmann.aew* _Arg)
    {
        return _Arg;
    }
    internal static unsafe nlohmann.ez.__l2.aex* mve(nlohmann.ez.__l2.aex* _Arg)
    {
        return _Arg;
    }
    internal static unsafe uint* mvf(uint* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Stores the value as a 32-bit word at _Ptr. The allocator argument is not used.
    /// </summary>
    internal static unsafe void mvg(std.adt* allocator, uint* _Ptr, uint* value)
    {
        *((int*)_Ptr) = (int)(*value);
    }
    internal static unsafe std.aco* mvh(std.aco* _Arg)
    {
        return _Arg;
    }
    internal static unsafe std.acp* mvj(std.acp* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Only zeroes the 4-byte words at offsets 0 and 4. The tag, _Val1, args and allocator are
    /// ignored, so any real contents must be filled in afterwards.
    /// </summary>
    internal static unsafe std.afn* mvk(std.afn* self, std._One_then_variadic_args_t tag, std.sj* _Val1, std._One_then_variadic_args_t* args, std.acp* allocator)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe std.adh* mvm(std.adh* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies the bytes from _First up to _Last into _Dest with memmove, so overlapping ranges are
    /// allowed. It returns the address just past the last byte written. Example: 5 bytes copied to
    /// D return D+5. An empty range returns _Dest and copies nothing. _Al is not used.
    /// </summary>
    internal static unsafe byte* mvn(byte* _First, byte* _Last, byte* _Dest, std.adh* _Al)
    {
        nint last = (nint)_Last;
        nint first = (nint)_First;
        int count = (int)last - (int)first;
        memmove(_Dest, _First, (uint)count);
        return (byte*)((nint)count + (nint)_Dest);
    }
    /// <summary>
    /// Reads the address stored in the 4-byte slot that _It points to.
    /// </summary>
    internal static unsafe byte* mvo(byte** _It)
    {
        return (byte*)(*(int*)_It);
    }
    /// <summary>
    /// Copies the word at offset 4 into offset 0 and returns it, so both positions end up equal.
    /// </summary>
    internal static unsafe byte* mvp(std.afz* self)
    {
        int current = *(int*)((nint)self + 4);
        *(int*)self = current;
        return (byte*)current;
    }
    /// <summary>
    /// Empty body: calling it releases and resets nothing.
    /// </summary>
    internal static unsafe void mvq(std.afz* self)
    {
    }
    /// <summary>
    /// Sets both positions, at offsets 0 and 4, to _Dest and keeps _Al_ at offset 8. This is the
    /// starting state that mvp later reads.
    /// </summary>
    internal static unsafe std.afz* mvr(std.afz* self, byte* _Dest, std.adh* _Al_)
    {
        *(int*)self = (int)_Dest;
        *(int*)((nint)self + 4) = *(int*)self;
        *(int*)((nint)self + 8) = (int)_Al_;
        return self;
    }
    internal static unsafe std.acr* mvw(std.acr* self, std._One_then_variadic_args_t tag, std.acp* _Val1)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    /// <summary>
    /// Returns the pointer held at offset 8 only when the value's first byte equals 3. Any other
    /// value of that byte yields null, so callers must check the result before use.
    /// </summary>
    internal static unsafe std.jm* mvz(nlohmann.abc* json)
    {
        int text;
        if (*(byte*)json == 3)
        {
            text = *(int*)((nint)json + 8);
        }
        else
        {
            text = 0;
        }
        return (std.jm*)text;
    }
    /// <summary>
    /// Constructs a copy of value with lpx at the address stored at offset 4, then advances that
    /// address by 16 bytes, one element. The caller must make sure room exists at that address
    /// before calling.
    /// </summary>
    internal static unsafe void mwc(std.acx* self, nlohmann.abc* value)
    {
        lpx((nlohmann.abc*)(*(int*)((nint)self + 4)), value);
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 16;
    }
    internal static unsafe std.sj* mwd(std.sj* _Arg)
    {
        return _Arg;
    }
    internal static unsafe std._One_then_variadic_args_t* mwe(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }
    internal static unsafe byte* mwg(byte* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Same copy as mvn without the allocator: memmove the count of bytes, then return _Dest plus
    /// that count.
    /// </summary>
    internal static unsafe byte* mwh(byte* _First, byte* _Last, byte* _Dest)
    {
        // The count comes from the two addresses truncated to int. _Last must not lie below
        // _First, or the unsigned count wraps to a huge value.
        uint _Count = (uint)((int)_Last - (int)_First);
        memmove(_Dest, _First, _Count);
        return (byte*)((nint)((int)_Count) + (nint)_Dest);
    }
    internal static unsafe byte* mwi(byte** _Val)
    {
        return (byte*)(*(int*)_Val);
    }
    /// <summary>
    /// Same test as mvz: returns the pointer at offset 8 when the first byte is 3, otherwise null.
    /// buffer is never read or written.
    /// </summary>
    internal static unsafe std.jm* mwk(nlohmann.abc* json, std.jm* buffer)
    {
        int text;
        if (*(byte*)json == 3)
        {
            text = *(int*)((nint)json + 8);
        }
        else
        {
            text = 0;
        }
        return (std.jm*)text;
    }
    internal static unsafe a.ho* mwp(a.ho* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void mwq(std.jm* @out, a.ho* arg, sbyte** suffixPtr)
    {
        a.ho* end = arg;
        if (*(sbyte*)arg != 0)
        {
            do
                end = (a.ho*)((nint)end + 1);
            while (*(sbyte*)end != 0);
        }
        int length = (int)((nint)end - (nint)arg);
        kjn(@out, (sbyte*)arg, (uint)length);
        // suffixPtr is dereferenced once, so it must point at a valid pointer to terminated text.
        sbyte* suffix = *suffixPtr;
        sbyte* suffixEnd = suffix;
        if (*suffix != 0)
        {
            do
                suffixEnd = suffixEnd + 1;
            while (*suffixEnd != 0);
        }
        int suffixLength = (int)((nint)suffixEnd - (nint)suffix);
        kjn(@out, suffix, (uint)suffixLength);
    }
    /// <summary>
    /// Constructs the value at _Ptr from value through lpx. The allocator is not used.
    /// </summary>
    internal static unsafe void mwr(std.aco* allocator, nlohmann.abc* _Ptr, nlohmann.abc* value)
    {
        lpx((nlohmann.abc*)_Ptr, (nlohmann.abc*)value);
    }
    /// <summary>
    /// Passes the head pointer at offset 0 of self, together with _Val, to mwz. copyTag and nodeTag
    /// only select this overload and carry no data.
    /// </summary>
    internal static unsafe std.acm* mws(std.aax* self, std.ack* _Val, std.aax._Copy_tag copyTag, std.pm nodeTag)
    {
        return mwz((std.acp*)self, (std.acm*)(*(int*)self), _Val);
    }
    /// <summary>
    /// Frees every node of the subtree rooted at _Rootnode. A nonzero byte 13 marks the self-linked
    /// head node, so the loop ends on reaching it. For each real node it first recurses into the
    /// link at offset 8, then steps along the link at offset 0, and only then releases the node
    /// with lzk. Recursion depth grows with the chain of offset-8 links.
    /// </summary>
    internal static unsafe void mwt(std.acn* self, std.acp* _Al, std.acm* _Rootnode)
    {
        if (*(sbyte*)((nint)_Rootnode + 13) == 0)
        {
            do
            {
                mwt(self, _Al, (std.acm*)(*(int*)((nint)_Rootnode + 8)));
                std.acm* node = _Rootnode;
                // The next link has to be read before lzk frees the node that holds it.
                _Rootnode = (std.acm*)(*(int*)_Rootnode);
                lzk(_Al, node);
            }
            while (*(sbyte*)((nint)_Rootnode + 13) == 0);
        }
    }
    internal static unsafe byte* mwu(byte* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies a single byte. The allocator is not used.
    /// </summary>
    internal static unsafe void mwv(std.adh* allocator, byte* _Ptr, byte* value)
    {
        *_Ptr = *value;
    }
    /// <summary>
    /// Same as mws without the tags: mwz gets the head pointer and value.
    /// </summary>
    internal static unsafe std.acm* mww(std.aax* self, std.ack* value)
    {
        return mwz((std.acp*)self, (std.acm*)(*(int*)self), value);
    }
    internal static unsafe void* mwx(byte* _It)
    {
        return (void*)_It;
    }
    internal static unsafe std.ack* mwy(std.ack* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Leaves construction at _Ptr to mxb. The allocator is ignored.
    /// </summary>
    internal static unsafe void mxa(std.acp* allocator, std.ack* _Ptr, std.ack* value)
    {
        mxb(_Ptr, value);
    }
    /// <summary>
    /// Calls ChangeClipboardChain with the window handle stored 32 bytes into the CWnd and returns
    /// the BOOL result as int.
    /// </summary>
    internal unsafe static int mxd(CWnd* self, HWND__* hWndNext)
    {
        return (int)ChangeClipboardChain((HWND__*)(*(int*)((nint)self + 32)), hWndNext);
    }
    /// <summary>
    /// Calls OpenClipboard on the same stored handle. A nonzero return means the clipboard was
    /// opened.
    /// </summary>
    internal unsafe static int mxe(CWnd* self)
    {
        return (int)OpenClipboard((HWND__*)(*(int*)((nint)self + 32)));
    }
    internal unsafe static void mxf(CWnd* self)
    {
        rul(self);
    }
    /// <summary>
    /// Ignores both handles and only calls rul, exactly like mxf.
    /// </summary>
    internal unsafe static void mxg(CWnd* self, HWND__* hWndRemove, HWND__* hWndAfter)
    {
        rul(self);
    }
    /// <summary>
    /// Registers the window's handle with SetClipboardViewer and returns the handle that call gives
    /// back.
    /// </summary>
    internal unsafe static HWND__* mxh(CWnd* self)
    {
        return (HWND__*)SetClipboardViewer((HWND__*)(*(int*)((nint)self + 32)));
    }
    /// <summary>
    /// Placement form: returns _Where unchanged, ignores size and allocates nothing.
    /// </summary>
    internal unsafe static void* @new(uint size, void* _Where, bk.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// Binds five control IDs to member CWnd objects placed 128 bytes apart, from offset 184 to
    /// 696. After this runs, handlers can reach each control's handle at its member offset plus 32.
    /// </summary>
    internal unsafe static void mxn(COZdlgRegProfileId* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2036, (CWnd*)((nint)self + 184));
        DDX_Control(pDX, 2035, (CWnd*)((nint)self + 312));
        DDX_Control(pDX, 2098, (CWnd*)((nint)self + 440));
        DDX_Control(pDX, 2099, (CWnd*)((nint)self + 568));
        DDX_Control(pDX, 2093, (CWnd*)((nint)self + 696));
    }
    /// <summary>
    /// Returns the map from mxp. _Arg is not used.
    /// </summary>
    internal unsafe static AFX_MSGMAP* mxo(COZdlgRegProfileId* _Arg)
    {
        return mxp();
    }
    /// <summary>
    /// The handle at offset 600 belongs to the member at 568, since every CWnd here keeps its
    /// handle 32 bytes in. A nonzero reply to message 240 passes 0 to rsm for the members at 440
    /// and 696; a zero reply passes 1. Both members always receive the same flag.
    /// </summary>
    internal unsafe static void mxr(COZdlgRegProfileId* self)
    {
        if (SendMessageA((HWND__*)(*(int*)((nint)self + 600)), 240, 0u, 0) != 0)
        {
            rsm((CWnd*)((nint)self + 440), 0);
            rsm((CWnd*)((nint)self + 696), 0);
        }
        else
        {
            rsm((CWnd*)((nint)self + 440), 1);
            rsm((CWnd*)((nint)self + 696), 1);
        }
    }
    internal static unsafe long mxu(std.chrono.qx* self)
    {
        return *(long*)self;
    }
    internal static unsafe std.chrono.qz* mxx(std.chrono.qz* self, long* _Val)
    {
        *(long*)self = *(long*)_Val;
        return (std.chrono.qz*)self;
    }
    /// <summary>
    /// Stores the duration's count divided by 10,000,000 with integer division, which truncates
    /// toward zero. For example, 25,000,000 becomes 2 and -15,000,000 becomes -1.
    /// </summary>
    internal static unsafe std.chrono.qx* mxy(std.chrono.qx* self, std.chrono.qz* _Dur)
    {
        *(long*)self = *(long*)_Dur / 10000000L;
        return (std.chrono.qx*)self;
    }
    internal static unsafe std.chrono.qx* mxz(std.chrono.qx* self, long* _Val)
    {
        *(long*)self = *_Val;
        return (std.chrono.qx*)self;
    }
    internal static unsafe long myb(std.chrono.qz* self)
    {
        return *(long*)self;
    }
    /// <summary>
    /// Placement delete does nothing; the memory belongs to whoever supplied the address.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, g.__clr_placement_new_t tag)
    {
    }
    /// <summary>
    /// Sends message 240 to the handle 32 bytes into the button and returns the reply unchanged.
    /// </summary>
    internal unsafe static int myd(CButton* self)
    {
        return SendMessageA((HWND__*)(*(int*)((nint)self + 32)), 240, 0u, 0);
    }
    internal unsafe static ATL.IAtlStringMgr* mye()
    {
        return AfxGetStringManager();
    }
    internal unsafe static void* @new(uint size, void* _Where, g.__clr_placement_new_t tag)
    {
        return _Where;
    }
    internal unsafe static CRuntimeClass* myf()
    {
        return rub();
    }
    /// <summary>
    /// Exchanges the radio group that starts at ID 2015 with the int at offset 208.
    /// </summary>
    internal unsafe static void myl(CHeaderRowDialog* self, CDataExchange* pDX)
    {
        DDX_Radio(pDX, 2015, (int*)((nint)self + 208));
    }
    /// <summary>
    /// Binds IDs 2049, 2050, 2051 and 1 to members at 168, 296, 424 and 552, spaced 128 bytes
    /// apart.
    /// </summary>
    internal unsafe static void myr(CMappingEntryFrom* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2049, (CWnd*)((nint)self + 168));
        DDX_Control(pDX, 2050, (CWnd*)((nint)self + 296));
        DDX_Control(pDX, 2051, (CWnd*)((nint)self + 424));
        DDX_Control(pDX, 1, (CWnd*)((nint)self + 552));
    }
    internal unsafe static AFX_MSGMAP* mys(CMappingEntryFrom* self)
    {
        return myt();
    }
    internal unsafe static void myw(CMappingEntryFrom* self)
    {
        ruj((CDialog*)self);
    }
    /// <summary>
    /// Sends message 4108 with nItem as wParam and nFlags as lParam. nFlags is cast to ushort
    /// first, so only its low 16 bits arrive: 0x10004 becomes 4.
    /// </summary>
    internal unsafe static int GetNextItem(CListCtrl* self, int nItem, int nFlags)
    {
        return SendMessageA((HWND__*)(*(int*)((nint)self + 32)), 4108, (uint)nItem, (ushort)nFlags);
    }
    internal static unsafe void delete(void* pointer, void* place, bg.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void* @new(uint size, void* _Where, bg.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// Same layout as myr plus control 2069 at 552, which moves the ID 1 member to 680.
    /// </summary>
    internal unsafe static void mze(CMappingEntryTo* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2049, (CWnd*)((nint)self + 168));
        DDX_Control(pDX, 2050, (CWnd*)((nint)self + 296));
        DDX_Control(pDX, 2051, (CWnd*)((nint)self + 424));
        DDX_Control(pDX, 2069, (CWnd*)((nint)self + 552));
        DDX_Control(pDX, 1, (CWnd*)((nint)self + 680));
    }
    internal unsafe static AFX_MSGMAP* mzf(CMappingEntryTo* _Arg)
    {
        return mzg();
    }
    internal static unsafe void mzj(CMappingEntryTo* self)
    {
        ruj((CDialog*)self);
    }
    internal static unsafe void delete(void* pointer, void* place, bs.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void* @new(uint size, void* _Where, bs.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// Binds ten controls. Members sit 128 bytes apart from 408 to 1304, the first is at 272 and
    /// control 32819 is at 1432; the call order does not follow the offsets. Other handlers read
    /// handles at 440, 568, 696, 824 and 1464, which belong to the members at 408, 536, 664, 792
    /// and 1432.
    /// </summary>
    internal unsafe static void mzo(COZcsv2StyleMapping* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2076, (CWnd*)((nint)self + 272));
        DDX_Control(pDX, 2072, (CWnd*)((nint)self + 408));
        DDX_Control(pDX, 2073, (CWnd*)((nint)self + 536));
        DDX_Control(pDX, 2074, (CWnd*)((nint)self + 664));
        DDX_Control(pDX, 2075, (CWnd*)((nint)self + 792));
        DDX_Control(pDX, 32819, (CWnd*)((nint)self + 1432));
        DDX_Control(pDX, 2077, (CWnd*)((nint)self + 920));
        DDX_Control(pDX, 2069, (CWnd*)((nint)self + 1048));
        DDX_Control(pDX, 2081, (CWnd*)((nint)self + 1176));
        DDX_Control(pDX, 2082, (CWnd*)((nint)self + 1304));
    }
    internal unsafe static AFX_MSGMAP* mzp(COZcsv2StyleMapping* _Arg)
    {
        return mzq();
    }
    internal static unsafe std.ahg* mzv(std.ahg* self)
    {
        *((int*)self) = 0;
        return self;
    }
    internal static unsafe std.ahh* mzw(std.ahh* self)
    {
        *((int*)self) = 0;
        return self;
    }
    /// <summary>
    /// Clears through ncw, passing the same object as both the list view and the allocator view.
    /// </summary>
    internal static unsafe void mzx(std.ahi* self)
    {
        ncw((std.ahp*)self, (std.aht*)self);
    }
    /// <summary>
    /// Asks the control at 408 (handle at 440) for an index with message 327. When the index is not
    /// -1, it stores the message 240 reply from the control at 1432 (handle at 1464) in an int
    /// array that starts at offset 581564. Example: index 3 writes offset 581564 + 12 = 581576. An
    /// index of -1 writes nothing.
    /// </summary>
    internal unsafe static void nab(COZcsv2StyleMapping* self)
    {
        int selection = SendMessageA((HWND__*)(*(int*)((nint)self + 440)), 327, 0u, 0);
        if (selection != -1)
        {
            HWND__* checkBox = (HWND__*)(*(int*)((nint)self + 1464));
            *(int*)((nint)self + 581564 + (nint)selection * 4) = SendMessageA(checkBox, 240u, 0u, 0);
        }
    }
    internal static unsafe void nac(COZcsv2StyleMapping* self)
    {
        ruj((CDialog*)self);
    }
    /// <summary>
    /// Copies the ints 12 and 16 bytes past pNMHDR into fields 582228 and 582232. Only when the
    /// first is not -1 and the second is 2 or 3 does it call nag, with 1 for state 3 and 0 for
    /// state 2. Any other state just updates the two fields. pResult is never written.
    /// </summary>
    internal unsafe static void nae(COZcsv2StyleMapping* self, tagNMHDR* pNMHDR, int* pResult)
    {
        GetDlgItem((HWND__*)(*(int*)((nint)self + 32)), 2076);
        *(int*)((nint)self + 582228) = *(int*)((nint)pNMHDR + 12);
        int state = *(int*)((nint)pNMHDR + 16);
        *((int*)((nint)self + 582232)) = state;
        if (*(int*)((nint)self + 582228) != -1)
        {
            if (state == 2 || state == 3)
            {
                // isChecked starts at 0, so state 2 carries that 0 through newValue into nag.
                int isChecked = 0;
                int newValue;
                if (state == 3)
                {
                    newValue = 1;
                }
                else
                {
                    newValue = isChecked;
                }
                isChecked = newValue;
                nag(self, isChecked, 0);
            }
        }
    }
    /// <summary>
    /// Pushes dialog state into the object whose handle is at offset 582052. It first passes 0 to
    /// jvv, jwf and jwv. It then passes 1 to just one of them: the first, in order, of the controls
    /// with handles at 568, 696 and 824 that gives a nonzero reply to message 240. If none does,
    /// all three keep 0. The reply from the control at 1464 goes to jvh unchanged, and jxk, jvf and
    /// jvj always receive 0.
    /// </summary>
    internal static unsafe void nak(COZcsv2StyleMapping* self)
    {
        jvv(*(int*)((nint)self + 582052), 0);
        jwf(*(int*)((nint)self + 582052), 0);
        jwv(*(int*)((nint)self + 582052), 0);
        if (SendMessageA((HWND__*)(*(int*)((nint)self + 568)), 240, 0u, 0) != 0)
        {
            jvv(*(int*)((nint)self + 582052), 1);
        }
        else if (SendMessageA((HWND__*)(*(int*)((nint)self + 696)), 240, 0u, 0) != 0)
        {
            jwf(*(int*)((nint)self + 582052), 1);
        }
        else if (SendMessageA((HWND__*)(*(int*)((nint)self + 824)), 240, 0u, 0) != 0)
        {
            jwv(*(int*)((nint)self + 582052), 1);
        }
        int checkState = SendMessageA((HWND__*)(*(int*)((nint)self + 1464)), 240, 0u, 0);
        jvh(*(int*)((nint)self + 582052), checkState);
        jxk(*(int*)((nint)self + 582052), 0);
        jvf(*(int*)((nint)self + 582052), 0);
        jvj(*(int*)((nint)self + 582052), 0);
    }
    /// <summary>
    /// Returns the address 16 bytes into the node the iterator holds. That is where the value
    /// begins; nea reads keys at the same offset.
    /// </summary>
    internal static unsafe std.ahj* nau(std.ahk* self)
    {
        return (std.ahj*)(*(int*)self + 16);
    }
    /// <summary>
    /// Two iterators are unequal exactly when they hold different node addresses. The U1
    /// marshalling returns the bool as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool nav(std.ahl* self, std.ahl* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }
    /// <summary>
    /// True when both iterators hold the same node address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool naw(std.ahl* self, std.ahl* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    /// <summary>
    /// Zeroes the head pointer and the count, then stores a head from ndg at offset 0. The count at
    /// offset 4 stays 0, which yields an empty container.
    /// </summary>
    internal static unsafe std.ahi* nax(std.ahi* self)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        *((int*)self) = (int)(ndg((std.aht*)self));
        return self;
    }
    /// <summary>
    /// Wraps ncv's result for _Keyval in result.
    /// </summary>
    internal static unsafe std.ahk* nay(std.ahm* self, std.ahk* result, std.jm* _Keyval)
    {
        *((int*)result) = (int)ncv((std.ahm*)self, (std.jm*)_Keyval);
        return result;
    }
    /// <summary>
    /// Copies the head pointer into result, so the iterator refers to the head node itself.
    /// </summary>
    internal static unsafe std.ahk* naz(std.ahm* self, std.ahk* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe void nbb(std.ahm* self)
    {
        ncw((std.ahp*)self, (std.aht*)self);
    }
    internal static unsafe std.uq* nbd(std.ahg* self)
    {
        return (std.uq*)(*(int*)self + 16);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool nbe(std.ahh* self, std.ahh* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }
    internal static unsafe std.ahn* nbf(std.ahn* self)
    {
        *((int*)self) = 0;
        return self;
    }
    /// <summary>
    /// Assigns through nbz and returns self for chaining.
    /// </summary>
    internal static unsafe std.qu* nbh(std.qu* self, std.qu* _Right)
    {
        nbz((std.se*)self, (std.se*)_Right);
        return self;
    }
    /// <summary>
    /// Same setup as nax, but the head comes from ndh and is a 64-byte node.
    /// </summary>
    internal static unsafe std.qu* nbi(std.qu* self)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        *((int*)self) = (int)(ndh((std.sn*)self));
        return self;
    }
    /// <summary>
    /// Returns the count at offset 4, which ncn resets to 0.
    /// </summary>
    internal static unsafe uint nbj(std.se* self)
    {
        return (uint)(*(int*)((nint)self + 4));
    }
    internal static unsafe std.ahg* nbk(std.se* self, std.ahg* result)
    {
        *((int*)result) = *(int*)self;
        return result;
    }
    /// <summary>
    /// Records only the node address; the list argument is not stored.
    /// </summary>
    internal static unsafe std.ahk* nbm(std.ahk* self, std.aho* node, std.ahp* list)
    {
        *((int*)self) = (int)node;
        return self;
    }
    internal static unsafe std.ahg* mzv(std.ahg* self, std.uk* node, std.sm* list)
    {
        *((int*)self) = (int)node;
        return self;
    }
    internal static unsafe std.ahl* nbn(std.ahl* self, std.aho* node, std.ahp* list)
    {
        *((int*)self) = (int)node;
        return self;
    }
    internal static unsafe std.ahh* mzw(std.ahh* self, std.uk* node, std.sm* list)
    {
        *((int*)self) = (int)node;
        return self;
    }
    internal static unsafe std.uq* nbo(std.uq* _Val)
    {
        return _Val;
    }
    internal static unsafe std.ahj* nbp(std.ahj* _Val)
    {
        return _Val;
    }
    internal static unsafe std.ahj* nbq(std.ahk* self)
    {
        return (std.ahj*)(*(int*)self + 16);
    }
    /// <summary>
    /// Moves the iterator with ncd and returns the same object.
    /// </summary>
    internal static unsafe std.ahl* nbr(std.ahl* self)
    {
        ncd((std.ahs*)self);
        return self;
    }
    internal static unsafe std.ahs* nbs(std.ahs* self, std.aho* _Pnode, std.ahp* _Plist)
    {
        *((int*)self) = (int)_Pnode;
        return self;
    }
    internal static unsafe std.ahp* nbt(std.ahm* self)
    {
        return (std.ahp*)self;
    }
    internal static unsafe std.aht* nbu(std.ahm* self)
    {
        return (std.aht*)self;
    }
    /// <summary>
    /// _Parg is ignored; the setup matches nax.
    /// </summary>
    internal static unsafe std.ahm* nbv(std.ahm* self, std.sj* _Parg)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        *((int*)self) = (int)(ndg((std.aht*)self));
        return self;
    }
    internal static unsafe std.uq* nbw(std.ahg* self)
    {
        return (std.uq*)(*(int*)self + 16);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool nbx(std.ahh* self, std.ahh* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    /// <summary>
    /// Moves the iterator with nch and returns it.
    /// </summary>
    internal static unsafe std.ahh* nby(std.ahh* self)
    {
        nch((std.ahn*)self);
        return self;
    }
    internal static unsafe std.ahn* nbf(std.ahn* self, std.uk* _Pnode, std.sm* _Plist)
    {
        *((int*)self) = (int)_Pnode;
        return (std.ahn*)self;
    }
    internal static unsafe std.sm* sbb(std.se* self)
    {
        return (std.sm*)self;
    }
    internal static unsafe std.sn* sbc(std.se* self)
    {
        return (std.sn*)self;
    }
    /// <summary>
    /// Copy assignment. Self-assignment does nothing, because clearing first would also destroy the
    /// source. Otherwise ncn frees all existing nodes and ndj copies _Right's nodes in.
    /// </summary>
    internal static unsafe std.se* nbz(std.se* self, std.se* _Right)
    {
        if (self != _Right)
        {
            ncn(self);
            std.se._Copy_tag _Tag = new std.se._Copy_tag();
            ndj(self, _Right, _Tag);
        }
        return self;
    }
    internal static unsafe std.se* nca(std.se* self, std.sj* _Parg)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        *((int*)self) = (int)(ndh((std.sn*)self));
        return self;
    }
    /// <summary>
    /// Returns self; _Al is ignored.
    /// </summary>
    internal static unsafe std.sn* ncb(std.sn* self, std.sn* _Al)
    {
        return self;
    }
    internal static unsafe std.ahj* ncc(std.ahl* self)
    {
        return (std.ahj*)(*(int*)self + 16);
    }
    internal static unsafe std.aht* nce(std.ahu* self)
    {
        return (std.aht*)self;
    }
    /// <summary>
    /// Overwrites offset 0 with a fresh head from ndg and does not read the old value, so it fits
    /// objects whose head slot holds no live head.
    /// </summary>
    internal static unsafe void ncf(std.ahm* self)
    {
        *((int*)self) = (int)(ndg((std.aht*)self));
    }
    internal static unsafe std.uq* ncg(std.ahh* self)
    {
        return (std.uq*)(*(int*)self + 16);
    }
    internal static unsafe std.sn* sbh(std.ss* self)
    {
        return (std.sn*)self;
    }
    /// <summary>
    /// Same as ncf for the 64-byte layout, using ndh.
    /// </summary>
    internal static unsafe void nci(std.se* self)
    {
        *((int*)self) = (int)(ndh((std.sn*)self));
    }
    /// <summary>
    /// Clears and copies without comparing self to _Right, so _Right must be a different object or
    /// its nodes are freed before the copy.
    /// </summary>
    internal static unsafe void ncj(std.se* self, std.se* _Right, std.pm nodeTag)
    {
        ncn(self);
        std.se._Copy_tag _Tag = new std.se._Copy_tag();
        ndj(self, _Right, _Tag);
    }
    internal static unsafe std.sj* ncm(std.se* self)
    {
        return (std.sj*)self;
    }
    internal static unsafe std.sj* scm(std.se* self)
    {
        return (std.sj*)self;
    }
    /// <summary>
    /// Empties the container. The head at offset 0 keeps the root at its offset 4. From the root,
    /// ktj frees each node's offset-8 subtree and kvy frees the node itself, walking along offset-0
    /// links until byte 13 marks the head. Afterwards the head's three links point back at the head
    /// and the count becomes 0, the same shape ndh builds.
    /// </summary>
    internal static unsafe void ncn(std.se* self)
    {
        std.uk* head = (std.uk*)(*(int*)self);
        std.uk* node = (std.uk*)(*(int*)((nint)head + 4));
        if (*(sbyte*)((nint)node + 13) == 0)
        {
            do
            {
                ktj((std.sm*)self, (std.sn*)self, (std.uk*)(*(int*)((nint)node + 8)));
                // The offset-0 link is read before kvy frees the node.
                std.uk* erased = node;
                node = (std.uk*)(*(int*)node);
                kvy((std.sn*)self, erased);
            }
            while (*(sbyte*)((nint)node + 13) == 0);
        }
        *(int*)((nint)head + 4) = (int)head;
        *((int*)head) = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(int*)((nint)self + 4) = 0;
    }
    internal static unsafe std.sj* nco(std.ahv* self)
    {
        return (std.sj*)self;
    }
    internal static unsafe std.sj* scn(std.ahv* self)
    {
        return (std.sj*)self;
    }
    /// <summary>
    /// Empty body: nothing is released for _Ptr.
    /// </summary>
    internal static unsafe void ncp(std.sm* self, std.uk* _Ptr)
    {
    }
    /// <summary>
    /// True only when _Bound is a real node (byte 13 is zero) and kix, comparing the key with the
    /// node's key at offset 16, returns 0 or more. Reaching the head always gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ncy(std.se* self, std.uk* _Bound, std.jm* _Keyval)
    {
        int found;
        if (*(sbyte*)((nint)_Bound + 13) == 0 && kix(_Keyval, (std.jm*)((nint)_Bound + 16)) >= 0)
        {
            found = 1;
        }
        else
        {
            found = 0;
        }
        return (byte)found != 0;
    }
    internal static unsafe std.ahj* nda(std.ahj* _Val)
    {
        return _Val;
    }
    internal static unsafe std.ahp* ndb(std.ahp* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Zeroes the two words; the tag, _Val1 and args are not used.
    /// </summary>
    internal static unsafe std.ahz* ndc(std.ahz* self, std._One_then_variadic_args_t tag, std.sj* _Val1, std._Zero_then_variadic_args_t* args)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe std.sm* ndd(std.sm* _Val)
    {
        return _Val;
    }
    internal static unsafe std.se* nde(std.se* _Val)
    {
        return _Val;
    }
    internal static unsafe std.ahv* ndf(std.ahv* self, std._One_then_variadic_args_t tag, std.sj* _Val1, std._Zero_then_variadic_args_t* args)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    /// <summary>
    /// Allocates one 44-byte node and turns it into an empty head. All three links point at the
    /// node itself, and bytes 12 and 13 are set to 1. The tree walks in this file stop on byte 13.
    /// </summary>
    internal static unsafe std.aho* ndg(std.aht* _Al)
    {
        std.aho* head = ndn(_Al, 1u);
        *(int*)head = (int)head;
        *(int*)((nint)head + 4) = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(sbyte*)((nint)head + 12) = 1;
        *(sbyte*)((nint)head + 13) = 1;
        return (std.aho*)head;
    }
    /// <summary>
    /// Same head layout as ndg, built from a 64-byte node allocated by ndq.
    /// </summary>
    internal static unsafe std.uk* ndh(std.sn* _Al)
    {
        std.uk* head = ndq(_Al, 1u);
        *(int*)head = (int)head;
        *(int*)((nint)head + 4) = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(sbyte*)((nint)head + 12) = 1;
        *(sbyte*)((nint)head + 13) = 1;
        return (std.uk*)head;
    }
    internal static unsafe void ndi(std.sn* _Left, std.sn* _Right)
    {
    }
    /// <summary>
    /// When the count at offset 4 is nonzero, passes it and the pointer at offset 0 to kop. A zero
    /// count skips the call. ndl later resets the count to 0.
    /// </summary>
    internal static unsafe void ndk(std.aia* self)
    {
        uint count = (uint)(*(int*)((nint)self + 4));
        if (count != 0)
        {
            kop(count, *(int*)self);
        }
    }
    internal static unsafe void ndl(std.aia* self)
    {
        *((int*)((nint)self + 4)) = 0;
    }
    internal static unsafe std.ahp* scj(std.ahm* self)
    {
        return (std.ahp*)self;
    }
    internal static unsafe std.aho* ndn(std.aht* self, uint _Count)
    {
        if (_Count > 97612893u)
        {
            juh();
        }
        uint num = _Count * 44u;
        void* result;
        if (num >= 4096u)
        {
            result = kax(num);
        }
        else if (num > 0u)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (std.aho*)result;
    }
    internal static unsafe std.sj* ndp(std.se* self, std.sj* value)
    {
        return (std.sj*)value;
    }
    /// <summary>
    /// Same scheme for 64-byte nodes. 67108863 × 64 = 4294967232 is the largest fitting product.
    /// Example: 64 nodes need exactly 4096 bytes, the smallest count that goes to kax.
    /// </summary>
    internal static unsafe std.uk* ndq(std.sn* self, uint _Count)
    {
        if (_Count > 67108863u)
        {
            juh();
        }
        uint num = _Count * 64u;
        void* result;
        if (num >= 4096u)
        {
            result = kax(num);
        }
        else if (num > 0u)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (std.uk*)result;
    }
    internal static unsafe std.ahu* ndr(std.ahu* self, std._Zero_then_variadic_args_t tag)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe std.ss* nds(std.ss* self, std._Zero_then_variadic_args_t tag)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe std.ahj* ndt(std.ahj* _Arg)
    {
        return _Arg;
    }
    internal static unsafe std.uq* ndw(std.uq* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same test as ncy, for the tree of 44-byte nodes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool nea(std.ahm* self, std.aho* _Bound, std.jm* _Keyval)
    {
        int found;
        if (*(sbyte*)((nint)_Bound + 13) == 0 && kix(_Keyval, (std.jm*)((nint)_Bound + 16)) >= 0)
        {
            found = 1;
        }
        else
        {
            found = 0;
        }
        return (byte)found != 0;
    }
    /// <summary>
    /// Same erase walk as mwt for 44-byte nodes, freeing each node with nge after reading its
    /// offset-0 link.
    /// </summary>
    internal static unsafe void neb(std.ahp* self, std.aht* _Al, std.aho* _Rootnode)
    {
        if (*(sbyte*)((nint)_Rootnode + 13) == 0)
        {
            do
            {
                neb(self, _Al, (std.aho*)(*(int*)((nint)_Rootnode + 8)));
                std.aho* node = _Rootnode;
                _Rootnode = (std.aho*)(*(int*)_Rootnode);
                nge(_Al, node);
            }
            while (*(sbyte*)((nint)_Rootnode + 13) == 0);
        }
    }
    /// <summary>
    /// Frees 44 bytes, the node size ndn allocates.
    /// </summary>
    internal unsafe static void nec(std.aht* _Al, std.aho* _Ptr)
    {
        delete((void*)_Ptr, 44u);
    }
    internal static unsafe std.jm* ned(std.uq* _Val)
    {
        return (std.jm*)_Val;
    }
    internal static unsafe std.sn* nee(std.sn* _Arg)
    {
        return _Arg;
    }
    internal unsafe static std.ahv* nef(std.ahv* self, std._One_then_variadic_args_t tag, std.sj* _Val1, std._One_then_variadic_args_t* args, std.sn* allocator)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe void neg(std.aho** _Obj, std.aho** source)
    {
        *((int*)_Obj) = *(int*)source;
    }
    internal static unsafe void neh(std.uk** _Obj, std.uk** source)
    {
        *((int*)_Obj) = *(int*)source;
    }
    internal static unsafe std.ahp* nej(std.ahp* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Applies ndq's cap and returns only the byte size; for example, 3 gives 192.
    /// </summary>
    internal static unsafe uint nek(uint _Count)
    {
        if (_Count > 67108863u)
        {
            juh();
        }
        return _Count * 64u;
    }
    /// <summary>
    /// Returns the node pointer held at offset 4 and sets that slot to 0. The holder no longer
    /// refers to the node, and the caller takes it over.
    /// </summary>
    internal static unsafe std.uk* nem(std.aig* self)
    {
        int node = *(int*)((nint)self + 4);
        *((int*)((nint)self + 4)) = 0;
        return (std.uk*)node;
    }
    internal static unsafe std.jm* nen(std.uq* _Val)
    {
        return (std.jm*)_Val;
    }
    /// <summary>
    /// Same handover as nem, for 44-byte nodes.
    /// </summary>
    internal static unsafe std.aho* nep(std.aij* self)
    {
        int node = *(int*)((nint)self + 4);
        *((int*)((nint)self + 4)) = 0;
        return (std.aho*)node;
    }
    internal static unsafe std.jm* neq(std.ahj* _Val)
    {
        return (std.jm*)_Val;
    }
    internal static unsafe std.ahp* nes(std.ahp* self)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe std.sj* net(std.ahm* self)
    {
        return (std.sj*)self;
    }
    /// <summary>
    /// Calls kbi only when the count at offset 4 equals 97612893, the cap ndn places on node
    /// counts. Any other count returns with no effect.
    /// </summary>
    internal static unsafe void neu(std.ahm* self)
    {
        if (97612893 == *(int*)((nint)self + 4))
        {
            kbi();
        }
    }
    internal static unsafe std.aht* nex(std.aht* self)
    {
        return self;
    }
    internal unsafe static std.sm* nez(std.sm* self)
    {
        *((int*)self) = 0;
        *(int*)((nint)self + 4) = 0;
        return (std.sm*)self;
    }
    /// <summary>
    /// Calls kbi only when the count equals 67108863, the cap ndq enforces for 64-byte nodes.
    /// </summary>
    internal static unsafe void nfa(std.se* self)
    {
        if (67108863 == *(int*)((nint)self + 4))
        {
            kbi();
        }
    }
    internal static unsafe std.sn* nfb(std.sn* self)
    {
        return self;
    }
    internal static unsafe void nfc(std.aim* self)
    {
        nfe((std.aig*)self);
    }
    internal static unsafe void nfd(std.ain* self)
    {
        nff((std.aij*)self);
    }
}
