/*
 * Gives raw-memory access to native objects laid out for a 32-bit process, where every pointer is
 * stored and read as a 4-byte int. Byte strings keep their data inline or on the heap by capacity,
 * and wide strings do the same. Vectors of 16-byte JSON elements hold first, last and end pointers
 * at offsets 0, 4 and 8. Each JSON element has a type byte at offset 0 and a payload at offset 8,
 * and it is destroyed by passing both to lod. Vector growth sizes come from ltw, and element
 * storage comes from lrg. Tree-based containers are torn down node by node, and a few helpers
 * drive dialog controls, the clipboard chain and lexer input.
 */
using System;

internal partial class Module1
{
    internal static unsafe int CreateDirectory(sbyte* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes) => CreateDirectoryA(lpPathName, lpSecurityAttributes);

    /// <summary>
    /// Reads the edit control's window handle from offset 32 and sends message 204, passing the
    /// character zero-extended as wParam and 0 as lParam.
    /// </summary>
    internal static unsafe void llo(CEdit* b, sbyte ch)
    {
        nint hWnd = *(int*)((nint)b + 32);
        SendMessageA(hWnd, 204u, (uint)ch, 0);
    }


    internal static int llr() => int.MinValue;

    internal static unsafe std._Container_base0* lls(std._Iterator_base0* b) => null;


    internal static unsafe uint llv(nlohmann.detail.position_t* b) => (uint)(*(int*)b);

    internal static uint llw() => 0U;

    /// <summary>
    /// The primitive iterator is a single int at offset 0: lmt sets it to 0, lmu to 1, lmv tests
    /// for 0, and lmx increments it in place.
    /// </summary>
    internal static unsafe void lmt(nlohmann.detail.primitive_iterator_t* b) => *(int*)b = 0;    
    internal static unsafe void lmu(nlohmann.detail.primitive_iterator_t* b) => *(int*)b = 1;

    internal static unsafe bool lmv(nlohmann.detail.primitive_iterator_t* b) => *(int*)b == 0;    
    /// <summary>
    /// Pre-increment: bumps the counter and returns the same pointer, so a counter of 0 becomes 1.
    /// </summary>
    internal static unsafe nlohmann.detail.primitive_iterator_t* lmx(nlohmann.detail.primitive_iterator_t* b)
    {
        *(int*)b = *(int*)b + 1;
        return b;
    }

    internal static unsafe void lmy(std.aay* b) => loa((std.abb*)b);

    /// <summary>
    /// Binds four dialog control IDs to child objects inside the dialog at offsets 184, 312, 440
    /// and 568, which are 128 bytes apart; the offsets must match the dialog's layout.
    /// </summary>
    internal static unsafe void RegOAuthDoDataExchange(COZdlgRegOAuth* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2036, (CWnd*)((nint)b + 184));
        DDX_Control(pDX, 2035, (CWnd*)((nint)b + 312));
        DDX_Control(pDX, 1, (CWnd*)((nint)b + 440));
        DDX_Control(pDX, 2, (CWnd*)((nint)b + 568));
    }

    internal static unsafe AFX_MSGMAP* lng(COZdlgRegOAuth* b) => lnh();

    /// <summary>
    /// Passes the dialog's own window handle (offset 32) and the saved next handle (offset 1080) to
    /// ChangeClipboardChain, which removes this window from the clipboard viewer chain.
    /// </summary>
    internal static unsafe void LeaveClipboardChain(COZdlgRegOAuth* b)
    {
        nint hWnd = *(int*)((nint)b + 32);
        nint hWndNext = *(int*)((nint)b + 1080);
        ChangeClipboardChain(hWnd, hWndNext);
    }
    /// <summary>
    /// Clears the pointer field at offset 36, the same field that loz, lpa, lpb, lpc and luq work
    /// on.
    /// </summary>
    internal static unsafe std.aay* lnr(std.aay* b, void* A_0)
    {
        *(int*)((nint)b + 36) = 0;
        return b;
    }

    internal static unsafe void lns(std.abb* b) => loa(b);
    /// <summary>
    /// Destroys a JSON element's payload by passing its type byte and the payload at offset 8 to
    /// lod; the element's own 16 bytes are not freed.
    /// </summary>
    internal static unsafe void lnt(nlohmann.abc* b) => lod((nlohmann.abc.json_value*)((nint)b + 8), (nlohmann.detail.value_t)(*(byte*)b));
    internal static unsafe uint lnu(std.abu* b) => (uint)(*(int*)((nint)b + 4));
    /// <summary>
    /// Copy-constructs: the destination's two pointers are zeroed first, so loh starts from an
    /// empty object, and it then receives the source's field at 4, its field at 0, and 1.
    /// </summary>
    internal static unsafe std.abu* lnv(std.abu* b, std.abu* _Right)
    {
        *(int*)((nint)b + 4) = 0;
        *(int*)b = 0;
        loh(b, (uint)(*(int*)((nint)_Right + 4)), *(int*)_Right, 1U);
        return b;
    }

    /// <summary>
    /// A byte string keeps its size at 16 and its capacity at 20; with a capacity of 16 or more the
    /// data is on the heap at the pointer stored in offset 0, otherwise it is inline starting at
    /// offset 0.
    /// </summary>
    internal static unsafe std.jm* kjn(std.jm* b, std.jm* _Right)
    {
        sbyte* data = (sbyte*)(nint)_Right;
        // For example, a capacity of 15 uses the inline bytes and a capacity of 31 follows the
        // stored pointer.
        if ((uint)(*(int*)((nint)_Right + 20)) >= 16U) data = (sbyte*)*(int*)_Right;
        return kjn(b, data, (uint)(*(int*)((nint)_Right + 16)));
    }

    internal static unsafe void lny(std.ln* b)
    {
    }

    internal static unsafe void lnz(std.ls* b)
    {
    }

    internal static unsafe std.abb* loc(std.abb* b)
    {
        *(int*)((nint)b + 36) = 0;
        return b;
    }

    internal static unsafe void loe(nlohmann.abc* b, bool check_parents)
    {
    }

    /// <summary>
    /// Frees the buffer at offset 0 only when it is non-zero, then zeroes both pointers so a second
    /// call finds nothing to free.
    /// </summary>
    internal static unsafe void lof(std.abu* b)
    {
        uint data = (uint)(*(int*)b);
        if (data != 0)
        {
            delete(data);
        }
        *(int*)((nint)b + 4) = 0;
        *(int*)b = 0;
        return;
    }

    /// <summary>
    /// Unlike lof, this only forgets the two pointers and never frees the buffer they referenced.
    /// </summary>
    internal static unsafe void log(std.abu* b)
    {
        *(int*)((nint)b + 4) = 0;
        *(int*)b = 0;
        return;
    }

    internal static unsafe std.lu* loi(std.jn* b) => (std.lu*)b;

    /// <summary>
    /// Resets a wide string to empty inline storage: size 0, capacity 7 (the largest capacity lon
    /// and lqc still treat as inline), and a terminating zero char at the start.
    /// </summary>
    internal static unsafe void lok(std.jn* b)
    {
        *(int*)((nint)b + 16) = 0;
        *(int*)((nint)b + 20) = 7;
        *(short*)b = 0;
        return;
    }

    internal static unsafe void lom(std.ls._Bxty* b)
    {
    }

    /// <summary>
    /// Wide strings switch to heap storage above capacity 7, where offset 0 holds the data pointer;
    /// otherwise the chars begin at offset 0 itself.
    /// </summary>
    internal static unsafe char* lon(std.ls* b)
    {
        std.ls* data = b;
        if ((uint)(*(int*)((nint)b + 20)) > 7u) data = (std.ls*)*(int*)b;
        return (char*)data;
    }

    /// <summary>
    /// Same as the kjn overload above: capacity above 15 is the same test as capacity of 16 or
    /// more.
    /// </summary>
    internal static unsafe std.jm* kjo(std.jm* b, std.jm* _Right)
    {
        sbyte* data = (sbyte*)(nint)_Right;
        if ((uint)(*(int*)((nint)_Right + 20)) > 15u) data = (sbyte*)*(int*)_Right;
        return kjn(b, data, (uint)(*(int*)((nint)_Right + 16)));
    }

    /// <summary>
    /// Reaches the vector through the pointer stored at offset 0 and does nothing if that pointer
    /// is zero; otherwise it frees the vector's buffer and zeroes its pointers, but leaves the
    /// outer object's pointer as it was.
    /// </summary>
    internal static unsafe void lop(std.abx* b)
    {
        uint address = (uint)(*(int*)b);
        std.abu* vector = (std.abu*)address;
        if (address != 0)
        {
            uint data = (uint)(*(int*)vector);
            if (data != 0)
            {
                delete(data);
            }
            *(int*)((nint)vector + 4) = 0;
            *(int*)vector = 0;
        }
        return;
    }

    internal static unsafe std.aca* lor(std.aca* b) => b;

    internal static unsafe std.ace* lot(std.ace* b) => b;

    internal static unsafe std.ach* lov(std.ach* b) => b;

    internal static unsafe std.acj* low(std.acj* b)
    {
        lqi((std.aaw*)b);
        return b;
    }

    /// <summary>
    /// The stored node pointer plus 16 is the address of the value held inside the node.
    /// </summary>
    internal static unsafe std.ack* lox(std.acj* b) => (std.ack*)(*(int*)b + 16);

    /// <summary>
    /// Offset 36 holds a pointer: lpa reads it, lpb checks whether it points back at the object
    /// itself, lpc checks for zero, and luq returns true when it is set.
    /// </summary>
    internal static unsafe void loz(std.abb* b, std.acl* _Ptr)
    {
        *(int*)((nint)b + 36) = (int)_Ptr;
        return;
    }

    internal static unsafe std.acl* lpa(std.abb* b) => (std.acl*)*(int*)((nint)b + 36);

    internal static unsafe bool lpb(std.abb* b) => *(int*)((nint)b + 36) == (nint)b;
    internal static unsafe bool lpc(std.abb* b) => *(int*)((nint)b + 36) == 0;
    /// <summary>
    /// Returns the last element as last minus 16 bytes; the vector must not be empty, since nothing
    /// here checks for that.
    /// </summary>
    internal static unsafe nlohmann.abc* JsonVectorBack(std.acf* b) => (nlohmann.abc*)(*(int*)((nint)b + 4) - 16);
    /// <summary>
    /// The element count is (last - first) &gt;&gt; 4, so a 48-byte span gives 3 elements.
    /// </summary>
    internal static unsafe uint JsonVectorSize(std.acf* b) => (uint)(*(int*)((nint)b + 4) - *(int*)b >> 4);

    /// <summary>
    /// The vector is empty when first equals last.
    /// </summary>
    internal static unsafe bool lpg(std.acf* b) => *(int*)b == *(int*)((nint)b + 4);

    internal static unsafe std.aad* lph(std.acf* b, std.aad* c)
    {
        *(int*)c = *(int*)((nint)b + 4);
        return c;
    }

    internal static unsafe std.aad* lpi(std.acf* b, std.aad* c)
    {
        *(int*)c = *(int*)b;
        return c;
    }

    /// <summary>
    /// Destroys every element from first up to last, then sets last back to first; the buffer and
    /// its capacity stay in place for reuse.
    /// </summary>
    internal static unsafe void ClearJsonVector(std.acf* b)
    {
        nlohmann.abc* current;
        nlohmann.abc* last = (nlohmann.abc*)*(int*)((nint)b + 4);
        current = (nlohmann.abc*)*(int*)b;
        // An empty vector skips the loop, because the do-while would otherwise destroy the element
        // at first before comparing.
        if (current != last)
        {
            do
            {
                lod((nlohmann.abc.json_value*)((nint)current + 8), (nlohmann.detail.value_t)(*(byte*)current));
                current = (nlohmann.abc*)((nint)current + 16);
            } while (current != last);
        }
        *(int*)((nint)b + 4) = *(int*)b;
        return;
    }

    /// <summary>
    /// Destroys the last element and moves last back by 16 bytes; calling it on an empty vector
    /// would step before first, since nothing checks for that.
    /// </summary>
    internal static unsafe void JsonVectorPopBack(std.acf* b)
    {
        nlohmann.abc* element = (nlohmann.abc*)(*(int*)((nint)b + 4) - 16);
        lod((nlohmann.abc.json_value*)((nint)element + 8), (nlohmann.detail.value_t)(*(byte*)element));
        *(int*)((nint)b + 4) = *(int*)((nint)b + 4) + -16;
    }

    /// <summary>
    /// Capacity is (end - first) &gt;&gt; 4, and only a request above it does any work, so this
    /// never shrinks the buffer.
    /// </summary>
    internal static unsafe void JsonVectorReserve(std.acf* b, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)b + 8) - *(int*)b >> 4))
        {
            // 268435455 is the largest count whose byte size (times 16) still fits in 32 bits;
            // larger requests go to lqo before lqt reallocates.
            if (_Newcapacity > 268435455U) lqo();
            lqt(b, _Newcapacity);
        }
        return;
    }

    /// <summary>
    /// When last has not reached end, lpo builds the element in place at last; otherwise lss is
    /// given the insert position and handles the full buffer.
    /// </summary>
    internal static unsafe void JsonVectorPushBack(std.acf* b, nlohmann.abc* _Val)
    {
        uint last = (uint)(*(int*)((nint)b + 4));
        if ((int)last != *(int*)((nint)b + 8))
        {
            lpo(b, _Val);
        }
        else
        {
            lss(b, last, _Val);
        }
        return;
    }

    /// <summary>
    /// Follows exactly the same steps as JsonVectorPushBack.
    /// </summary>
    internal static unsafe void lpn(std.acf* b, nlohmann.abc* _Val)
    {
        uint last = (uint)(*(int*)((nint)b + 4));
        if ((int)last != *(int*)((nint)b + 8))
        {
            lpo(b, _Val);
        }
        else
        {
            lss(b, last, _Val);
        }
        return;
    }

    internal static unsafe void lpp(std.acf* b) => lqp(b);

    /// <summary>
    /// Puts the vector into the empty state that lpg, JsonVectorSize and lqr treat as zero elements
    /// with zero capacity.
    /// </summary>
    internal static unsafe std.acf* lpq(std.acf* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }

    /// <summary>
    /// Empties a tree whose header pointer is at offset 0; the header's field at 4 is the root, and
    /// a node whose byte at 13 is non-zero is the header sentinel, where each walk stops.
    /// </summary>
    internal static unsafe void lpr(std.aax* b)
    {
        std.acm* node;
        std.acm* head = (std.acm*)*(int*)b;
        node = (std.acm*)*(int*)((nint)head + 4);
        if (*(sbyte*)((nint)node + 13) == 0)
        {
            // Each pass erases the subtree linked at offset 8 recursively with lsu, steps to the
            // link at offset 0, and only then frees the node, so the next link is read before lzk
            // frees the node.
            do
            {
                lsu((std.acn*)b, (std.acp*)b, (std.acm*)*(int*)((nint)node + 8));
                std.acm* erased = node;
                node = (std.acm*)*(int*)node;
                lzk((std.acp*)b, erased);
            } while (*(sbyte*)((nint)node + 13) == 0);
        }
        *(int*)((nint)head + 4) = (int)head;
        *(int*)head = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(int*)((nint)b + 4) = 0;
    }

    internal static unsafe uint lps(std.aax* b) => (uint)(*(int*)((nint)b + 4));

    /// <summary>
    /// lpv and lpw test the element's type byte for 2 and 1 respectively.
    /// </summary>
    internal static unsafe bool lpv(nlohmann.abc* b) => *(byte*)b == 2;
    internal static unsafe bool lpw(nlohmann.abc* b) => *(byte*)b == 1;
    internal static unsafe std.lu* lpy(std.ln* b)
    {
        return (std.lu*)b;
    }

    internal static unsafe std.lu* sbu(std.jn* b) => (std.lu*)b;


    
    internal static unsafe void lpz(std.jn* b, std.jn* _Right)
    {
    }

    /// <summary>
    /// Uses the same capacity-above-7 test as lon, here returning only whether the heap is in use.
    /// </summary>
    internal static unsafe bool lqc(std.ls* b)
    {
        bool isLarge = false;
        if ((uint)(*(int*)((nint)b + 20)) > 7u) isLarge = true;
        return isLarge;
    }

    internal static unsafe std.lu* lqd(std.lu* b, std.lu* _Al)
    {
        return b;
    }

    internal static unsafe void lqf(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    internal static unsafe std.aad* lqg(std.aad* b, nlohmann.abc* A_0, std._Container_base0* A_1)
    {
        *(int*)b = (int)A_0;
        return b;
    }

    internal static unsafe std.acj* lqh(std.acj* b, std.acm* A_0, std.acn* A_1)
    {
        *(int*)b = (int)A_0;
        return b;
    }

    internal static unsafe std.ack* lqj(std.aaw* b) => (std.ack*)(*(int*)b + 16);

    internal static unsafe std.aaw* lqk(std.aaw* b, std.acm* _Pnode, std.acn* _Plist)
    {
        *(int*)b = (int)_Pnode;
        return b;
    }

    internal static unsafe std.aav* lql(std.aav* b, nlohmann.abc* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)b = (int)_Parg;
        return b;
    }

    internal static unsafe std.aco* lqm(std.acf* b)
    {
        return (std.aco*)b;
    }

    internal static unsafe void lqn(std.acf* b, nlohmann.abc* A_0, nlohmann.abc* A_1)
    {
    }

    /// <summary>
    /// Destroys the elements in [_First, _Last) with no freeing and no change to the vector; an
    /// empty range destroys nothing.
    /// </summary>
    internal static unsafe void lqq(std.acf* b, nlohmann.abc* _First, nlohmann.abc* _Last)
    {
        nlohmann.abc* current;
        nlohmann.abc* last = _Last;
        current = _First;
        if (current != _Last)
        {
            do
            {
                lod((nlohmann.abc.json_value*)((nint)current + 8), (nlohmann.detail.value_t)(*(byte*)current));
                current = (nlohmann.abc*)((nint)current + 16);
            } while (current != last);
        }
    }

    /// <summary>
    /// Capacity in elements: (end - first) &gt;&gt; 4; for example 256 bytes of storage gives 16.
    /// </summary>
    internal static unsafe uint lqr(std.acf* b) => (uint)(*(int*)((nint)b + 8) - *(int*)b >> 4);

    internal static unsafe uint lqs(std.acf* b) => 268435455U;

    internal static unsafe void lqu(std.acn* b, std.acm* _Ptr)
    {
    }

    internal static unsafe std.acn* lqv(std.aax* b) => (std.acn*)b;
    internal static unsafe std.acn* sby(std.aax* b) => (std.acn*)b;
    internal static unsafe std.acp* lqw(std.aax* b) => (std.acp*)b;
    internal static unsafe void lqx(nlohmann.abc* b)
    {
    }

    internal static unsafe std.lu* sbw(std.ln* b) => (std.lu*)b;
    internal static unsafe uint lqy(std.jn* b) => 2147483646U;
    /// <summary>
    /// Converts a char count to bytes (2 per char) after rejecting counts above 2147483647 through
    /// juh, so the doubled size cannot wrap.
    /// </summary>
    internal static unsafe char* lqz(std.lu* b, uint _Count)
    {
        if (_Count > 2147483647u) juh();
        uint size = _Count * 2U;

        void* memory = default;

        // Requests of 4096 bytes or more go to kax instead of @new; for example 3000 chars is 6000
        // bytes and takes this path.
        if (size >= 4096U)
        {
            memory = kax(size);
            return (char*)memory;
        }

        // A zero count allocates nothing and returns null.
        if (size == 0U)
        {
            return (char*)memory;
        }

        memory = @new(size);
        return (char*)memory;
    }

    internal static unsafe std.aco* lra(std.acq* b) => (std.aco*)b;
    internal static unsafe std.aco* sbx(std.acf* b) => (std.aco*)b;
    internal static unsafe void lrc(std.acf* b, nlohmann.abc* _First, nlohmann.abc* _Last, nlohmann.abc* _Dest)
    {
        ltf(_First, _Last, _Dest, (std.aco*)b);
    }

    internal static unsafe std.acp* lrd(std.acr* b) => (std.acp*)b;

    internal static unsafe uint lrf(std.aco* A_0) => 268435455U;
    internal static unsafe nlohmann.abc* lrg(std.aco* b, uint _Count)
    {
        if (_Count > 268435455u) juh();
        uint size = _Count * 16U;

        void* memory = default;

        if (size >= 4096U)
        {
            memory = kax(size);
            return (nlohmann.abc*)memory;
        }

        if (size == 0U)
        {
            return (nlohmann.abc*)memory;
        }

        memory = @new(size);
        return (nlohmann.abc*)memory;
    }

    internal static unsafe uint lri(std.lu* A_0) => 2147483647U;

    internal static unsafe std.aco* sca(std.acq* b) => (std.aco*)b;

    internal static unsafe void lrj(std.acf* b, nlohmann.abc* _First, nlohmann.abc* _Last, nlohmann.abc* _Dest, std.pr __unnamed003)
    {
        ltf(_First, _Last, _Dest, (std.aco*)b);
    }

    internal static unsafe nlohmann.detail.aag* lro(nlohmann.detail.aag* _Arg) => _Arg;

    internal static unsafe bool jzx(std.jm* _Left, sbyte* _Right) => kao(_Left, _Right);
    internal static unsafe std.aay* lrv(std.aay* _Arg) => _Arg;

    internal static unsafe std.lu* lrw(std.lu* _Arg) => _Arg;

    internal static unsafe std.aac* lry(std.aac* b, std.acf* _Cont)
    {
        *(int*)b = (int)_Cont;
        return b;
    }

    internal static unsafe nlohmann.abc* lsa(std.aad* _It) => (nlohmann.abc*)*(int*)_It;

    /// <summary>
    /// Distance between two element pointers in 16-byte elements, signed, so a reversed pair gives
    /// a negative count.
    /// </summary>
    internal static unsafe int lsb(nlohmann.abc** _First, nlohmann.abc** _Last) => *(int*)_Last - *(int*)_First >> 4;

    internal static unsafe std.aac* lsc(std.aac* _It, int _Off) => _It;

    internal static unsafe nlohmann.abc* lsd(nlohmann.abc* _Arg) => _Arg;

    internal static unsafe void lse(std.ach* __unnamed000, std.aci* _Ptr)
    {
        lzt((std.acn*)_Ptr, (std.acp*)_Ptr);
    }

    internal static unsafe void lsf(std.ace* __unnamed000, std.acf* _Ptr)
    {
        lqp(_Ptr);
    }

    internal static unsafe void lsg(std.aca* __unnamed000, nlohmann.acb* _Ptr)
    {
        luy((std.acy*)_Ptr);
    }

    internal static unsafe void lsh(uint* _Obj)
    {
    }

    /// <summary>
    /// A zero count returns null without allocating; counts above 1073741823 go to juh, because 4
    /// times that limit is the largest multiple of 4 that fits in 32 bits.
    /// </summary>
    internal static unsafe uint* lsi(uint _Count)
    {
        if (_Count == 0)
        {
            return default;
        }

        if (_Count > 1073741823u) juh();
        return (uint*)@new(_Count * 4U);
    }

    internal static unsafe void lsj(uint* _Obj, uint* b)
    {
        *(int*)_Obj = *(int*)b;
    }

    internal static unsafe void lsk(char** _Obj)
    {
    }

    internal static unsafe void lsl(char** _Obj, char** b)
    {
        *(int*)_Obj = *(int*)b;
    }

    internal static unsafe char* lsm(char* _Ptr) => _Ptr;

    internal static unsafe std.acu* lsn(std.acu* _Val) => _Val;

    internal static unsafe nlohmann.abc* lso(nlohmann.abc* _Ptr) => _Ptr;

    internal static unsafe void lsp(std.aco* __unnamed000, nlohmann.abc* _Ptr)
    {
        lod((nlohmann.abc.json_value*)((nint)_Ptr + 8), (nlohmann.detail.value_t)(*(byte*)_Ptr));
    }

    internal static unsafe nlohmann.abc* lsq(nlohmann.abc* _Arg) => _Arg;

    internal static unsafe std.acq* lst(std.acq* b, std._Zero_then_variadic_args_t A_0)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }

    /// <summary>
    /// Recursive post-order erase: each node's subtree at offset 8 is freed before the node itself,
    /// and the walk then moves along offset 0 until it reaches a node whose byte at 13 marks the
    /// sentinel; recursion depth follows the tree's height.
    /// </summary>
    internal static unsafe void lsu(std.acn* b, std.acp* _Al, std.acm* _Rootnode)
    {
        if (*(sbyte*)((nint)_Rootnode + 13) == 0)
        {
            do
            {
                lsu(b, _Al, (std.acm*)*(int*)((nint)_Rootnode + 8));
                std.acm* erased = _Rootnode;
                _Rootnode = (std.acm*)*(int*)_Rootnode;
                lzk(_Al, erased);
            } while (*(sbyte*)((nint)_Rootnode + 13) == 0);
        }
    }

    internal static unsafe nlohmann.detail.value_t* lsv(nlohmann.detail.value_t* _Arg) => _Arg;

    internal static unsafe nlohmann.abc.json_value* lsw(nlohmann.abc.json_value* _Arg) => _Arg;
    internal static unsafe std.ls* lsx(std.ls* _Val) => _Val;

    internal static unsafe void lsy(char** _Obj, char** b)
    {
        *(int*)_Obj = *(int*)b;
    }

    internal static unsafe std.ls* lsz(std.ls* _Val) => _Val;

    internal static unsafe void lta(nlohmann.abc* _First, nlohmann.abc* _Last, std.aco* _Al)
    {
        nlohmann.abc* current;
        nlohmann.abc* last = _Last;
        current = _First;
        if (current != _Last)
        {
            do
            {
                lod((nlohmann.abc.json_value*)((nint)current + 8), (nlohmann.detail.value_t)(*(byte*)current));
                current = (nlohmann.abc*)((nint)current + 16);
            } while (current != last);
        }
    }

    internal static unsafe std.acn* ltb(std.acn* _Val) => _Val;

    internal static unsafe std.acn* ltc(std.acn* _Val) => _Val;

    /// <summary>
    /// ltd and lte return byte sizes for 2-byte and 16-byte units, with the same juh guard as the
    /// matching allocators.
    /// </summary>
    internal static uint ltd(uint _Count)
    {
        if (_Count > 2147483647u) juh();
        return _Count << 1;
    }

    internal static uint lte(uint _Count)
    {
        if (_Count > 268435455u) juh();
        return _Count * 16U;
    }

    internal static unsafe nlohmann.abc* ltg(nlohmann.abc** _It) => (nlohmann.abc*)*(int*)_It;

    /// <summary>
    /// lti, ltj, ltk and ltl first destroy the contents, then free the object itself only when bit
    /// 0 of the flag is set, passing its size (8, 12, 32 or 16 bytes); the pointer is returned
    /// either way.
    /// </summary>
    internal static unsafe void* lti(std.aci* b, uint A_0)
    {
        lzt((std.acn*)b, (std.acp*)b);

        if ((A_0 & 1U) != 0)
        {
            delete(b, 8U);
        }

        return b;
    }

    internal static unsafe void* ltj(std.acf* b, uint A_0)
    {
        lqp(b);

        if ((A_0 & 1U) != 0)
        {
            delete(b, 12U);
        }

        return b;
    }

    internal static unsafe void* ltk(nlohmann.acb* b, uint A_0)
    {
        luy((std.acy*)b);

        if ((A_0 & 1U) != 0)
        {
            delete(b, 32U);
        }

        return b;
    }

    internal static unsafe void* ltl(nlohmann.abc* b, uint A_0)
    {
        lod((nlohmann.abc.json_value*)((nint)b + 8), (nlohmann.detail.value_t)(*(byte*)b));

        if ((A_0 & 1U) != 0)
        {
            delete(b, 16U);
        }

        return b;
    }
    internal static unsafe void ltn(std.aci* b)
    {
        lzt((std.acn*)b, (std.acp*)b);
    }

    internal static unsafe void lto(nlohmann.acb* b)
    {
        luy((std.acy*)b);
    }

    /// <summary>
    /// Sets the start of the constructed range equal to its end, so a later ltq finds an empty
    /// range and destroys nothing; it returns that end.
    /// </summary>
    internal static unsafe nlohmann.abc* ltp(std.acx* b)
    {
        nlohmann.abc* last = (nlohmann.abc*)*(int*)((nint)b + 4);
        *(int*)b = (int)last;
        return last;
    }

    /// <summary>
    /// Destroys every element constructed between offset 0 and offset 4; after ltp this range is
    /// empty.
    /// </summary>
    internal static unsafe void ltq(std.acx* b)
    {
        nlohmann.abc* current;
        nlohmann.abc* last = (nlohmann.abc*)*(int*)((nint)b + 4);
        current = (nlohmann.abc*)*(int*)b;
        if (current != last)
        {
            do
            {
                lod((nlohmann.abc.json_value*)((nint)current + 8), (nlohmann.detail.value_t)(*(byte*)current));
                current = (nlohmann.abc*)((nint)current + 16);
            } while (current != last);
        }
    }

    /// <summary>
    /// Starts an empty range at _Dest: both start and end point there, and the allocator is kept at
    /// offset 8.
    /// </summary>
    internal static unsafe std.acx* ltr(std.acx* b, nlohmann.abc* _Dest, std.aco* _Al_)
    {
        *(int*)b = (int)_Dest;
        *(int*)((nint)b + 4) = (int)_Dest;
        *(int*)((nint)b + 8) = (int)_Al_;
        return b;
    }

    internal static unsafe std.aac* ltt(std.aac* b, std.acf* _Cont)
    {
        *(int*)b = (int)_Cont;
        return b;
    }

    internal static unsafe nlohmann.abc* ltu(std.aad* b) => (nlohmann.abc*)*(int*)b;

    internal static unsafe std.acu* ltv(std.acu* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }

    /// <summary>
    /// Picks a new capacity that grows by half: an old capacity of 10 gives 15, so a request for 12
    /// gets 15 and a request for 20 gets 20.
    /// </summary>
    internal static unsafe uint ltw(std.acf* b, uint _Newsize)
    {
        uint oldCapacity = (uint)(*(int*)((nint)b + 8) - *(int*)b >> 4);
        uint geometric;
        uint half = oldCapacity >> 1;
        // Checked before adding so the sum cannot pass 268435455; when it would, the maximum count
        // is returned instead.
        if (oldCapacity > 268435455U - half)
        {
            return 268435455U;
        }

        geometric = half + oldCapacity;
        uint result;
        if (geometric < _Newsize)
            result = _Newsize;
        else
            result = geometric;
        return result;
    }

    internal static unsafe nlohmann.abc* ltx(std.acf* b, nlohmann.abc* _First, nlohmann.abc* _Last, nlohmann.abc* _Dest)
    {
        return ltf(_First, _Last, _Dest, (std.aco*)b);
    }

    internal static unsafe void lty(std.aax* b)
    {
        lzt((std.acn*)b, (std.acp*)b);
    }
    /// <summary>
    /// Sets the type byte to 0 and lets lvk set up the payload for tag 0.
    /// </summary>
    internal static unsafe nlohmann.abc* lpx(nlohmann.abc* b, void* A_0)
    {
        *(sbyte*)b = 0;
        lvk((nlohmann.abc.json_value*)((nint)b + 8), 0);
        return b;
    }

    internal static unsafe std.aco* lua(std.aco* b) => b;

    internal static unsafe void lub(std.acy* b) => luy(b);

    /// <summary>
    /// Measures the C string up to its zero terminator, then compares it with the byte string:
    /// sizes must match first, then every byte.
    /// </summary>
    internal static unsafe bool kao(std.jm* b, sbyte* _Ptr)
    {
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }

        int length = (int)((nint)end - (nint)_Ptr);

        sbyte* data = (sbyte*)b;
        if ((uint)(*(int*)((nint)b + 20)) >= 16U)
        {
            data = (sbyte*)*(int*)b;
        }

        uint size = (uint)(*(int*)((nint)b + 16));
        // For example "abc" against a stored string of size 4 fails here, before any bytes are
        // compared.
        if ((int)size != length)
        {
            return false;
        }

        for (uint index = 0; index < size; index++)
        {
            if (*(byte*)((nint)data + (nint)index) != *(byte*)((nint)_Ptr + (nint)index))
            {
                return false;
            }
        }

        return true;
    }

    internal static unsafe void lug(nlohmann.detail.ada* b)
    {
        lvf((std.adb*)((nint)b + 4));
    }

    internal static unsafe bool luh(nlohmann.detail.ada* b) => *(byte*)((nint)b + 20) != 0;

    internal static unsafe void luj(std.adb* b)
    {
        lvf(b);
    }

    internal static unsafe bool luk(nlohmann.detail.acz* b) => *(byte*)((nint)b + 52) != 0;

    /// <summary>
    /// Gets the next token from the lexer held at offset 48, stores it at offset 40 as the current
    /// token, and also returns it.
    /// </summary>
    internal static unsafe nlohmann.detail.adc.token_type lun(nlohmann.detail.acv* b)
    {
        nlohmann.detail.adc.token_type token = lvh((nlohmann.detail.acw*)((nint)b + 48));
        *(int*)((nint)b + 40) = (int)token;
        return token;
    }

    internal static unsafe bool luq(std.aay* b) => (byte)(*(int*)((nint)b + 36) == 0 ? 1 : 0) == 0;

    internal static unsafe std.ack* lus(std.aau* b) => (std.ack*)(*(int*)b + 16);

    internal static unsafe bool luu(nlohmann.abc* b) => *(byte*)b == 9;

    internal static unsafe bool luv(nlohmann.abc* b) => *(byte*)b == 0;

    /// <summary>
    /// Writes the requested type byte, then has lvk set up the payload at offset 8 for that type,
    /// so tag and payload agree.
    /// </summary>
    internal static unsafe nlohmann.abc* lpx(nlohmann.abc* b, nlohmann.detail.value_t v)
    {
        *(nlohmann.detail.value_t*)b = v;
        lvk((nlohmann.abc.json_value*)((nint)b + 8), v);
        return b;
    }

    internal static unsafe nlohmann.abc* lux(nlohmann.abc* b, nlohmann.abc* j, uint old_capacity) => j;

    internal static unsafe void luz(std.ade* b)
    {
        lwx((std.ado*)b);
    }

    internal static unsafe std.ls._Bxty* lva(std.ls._Bxty* b)
    {
        *(int*)b = 0;
        return b;
    }

    internal static unsafe std.ack* lvc(std.ack* _Val) => _Val;

    internal static unsafe sbyte* lvd(std.adg* b) => (sbyte*)b;

    internal static unsafe uint lve(std.adg* b) => 9U;

    internal static unsafe std.adb* lvg(std.adb* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }

    internal static unsafe sbyte* lvi(nlohmann.detail.acw* b) => (sbyte*)*(int*)((nint)b + 68);

    internal static unsafe std.ack* lvl(std.aau* b) => (std.ack*)(*(int*)b + 16);

    internal static unsafe std.adh* lvm(std.acy* b) => (std.adh*)b;

    internal static unsafe void lvn(std.acy* b, byte* _First, byte* _Last)
    {
    }

    internal static unsafe void lvr(std.adi* b)
    {
        lwx((std.ado*)b);
    }

    /// <summary>
    /// Measures the zero-terminated input (an empty string gives length 0) and passes the pointer
    /// and length to kjn.
    /// </summary>
    internal static unsafe std.jm* kjo(std.jm* b, sbyte* _Ptr)
    {
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Ptr);
        return kjn(b, _Ptr, (uint)length);
    }

    internal static unsafe sbyte* lvs(std.adj* b) => (sbyte*)b;

    internal static unsafe uint lvt(std.adj* b) => 5U;
    internal static unsafe sbyte* lvu(std.adk* b) => (sbyte*)b;

    internal static unsafe uint lvv(std.adk* b) => 4U;

    internal static unsafe std.adl* lvw(std.adb* b) => (std.adl*)b;

    internal static unsafe void lvx(std.adb* b, nlohmann.abc** _First, nlohmann.abc** _Last)
    {
    }

    /// <summary>
    /// Reads at least one character through lwq, because the test comes after the read, and stops
    /// at the first character that is not ASCII space, tab, line feed or carriage return; that
    /// character is left in the int at offset 12.
    /// </summary>
    internal static unsafe void SkipWhitespace(nlohmann.detail.acw* b)
    {
        int character;
        nlohmann.detail.acw* current = (nlohmann.detail.acw*)((nint)b + 12);
        do
        {
            lwq(b);
            character = *(int*)current;
        } while (character == 32 || (character == 9 || (character == 10 || character == 13)));
    }

    /// <summary>
    /// When the first byte read is 239, returns true only if the next two are 187 and 191; the
    /// &amp;&amp; stops reading early, so a wrong second byte leaves the third unread.
    /// </summary>
    internal static unsafe bool SkipByteOrderMark(nlohmann.detail.acw* b)
    {
        if (lwq(b) == 239)
        {
            bool hasByteOrderMark;
            hasByteOrderMark = lwq(b) == 187 && lwq(b) == 191;
            return hasByteOrderMark;
        }
        // Any other first byte is passed to lwp and the result is true, so input without the
        // three-byte prefix is accepted.
        lwp(b);
        return true;
    }
}
