internal partial class Module1 {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);
    /// <summary>
    /// The sized overload takes the byte count of the block as its second argument. The release
    /// helpers in this file pass the size of what they free: 8, 12, 24, 32 or 56.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, uint p1);
    /// <summary>
    /// Binds to the C runtime's strtod with the cdecl convention. It parses a double from the start
    /// of p0. When p1 is non-null, it stores there the address of the first character it did not
    /// consume, so a caller can tell how much text formed the number.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint = "strtod", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double strtod(sbyte* p0, sbyte** p1);
    /// <summary>
    /// Reads a 32-bit pointer from b and returns the address 16 bytes past it. lzk uses the same
    /// offset 16 into a block before freeing that 56-byte block.
    /// </summary>
    internal static unsafe std.ack* lwf(std.adm* b) {
        return (std.ack*)(*(int*)b + 16);
    }
    internal static unsafe std.adh* lwg(std.adn* b) {
        return (std.adh*)b;
    }
    /// <summary>
    /// Hands the position, a count of 1 and the value to lwv, then returns c, which lwv also
    /// received.
    /// </summary>
    internal static unsafe std.aaq* lwh(std.ade* b, std.aaq* c, std.aaj _Where, bool* _Val) {
        lwv(b, c, _Where, 1u, _Val);
        return c;
    }
    internal static unsafe void lwj(std.ado* b) {
        lwx(b);
    }
    /// <summary>
    /// Pointers in this file are stored and read as 32-bit ints, so every layout here assumes
    /// 4-byte pointers. This pair keeps first at offset 0 and last at offset 4; lxe and lxd read
    /// them back.
    /// </summary>
    internal static unsafe std.aao* lwl(std.aao* b, int* _First_arg, int* _Last_arg) {
        *(int*)b = (int)_First_arg;
        *(int*)((nint)b + 4) = (int)_Last_arg;
        return b;
    }
    internal static unsafe std.adl* lwn(std.adr* b) {
        return (std.adl*)b;
    }
    /// <summary>
    /// Narrows c to a signed byte and passes it to kli with the buffer at offset 44 of b. mda
    /// exposes the same offset-44 buffer.
    /// </summary>
    internal static unsafe void lwo(nlohmann.detail.acw* b, int c) {
        kli((std.jm*)((nint)b + 44), (sbyte)c);
    }
    /// <summary>
    /// Sets the byte flag at offset 16 and lowers the counter at offset 20 by one. It then lowers
    /// either the counter at 24 or the one at 28, and finally, depending on the value at 12, the
    /// one at 36.
    /// </summary>
    internal static unsafe void lwp(nlohmann.detail.acw* b) {
        *(sbyte*)((nint)b + 16) = 1;
        *(int*)((nint)b + 20) = *(int*)((nint)b + 20) - 1;
        uint c;
        uint f = (uint)*(int*)((nint)b + 24);
        // The counter at 28 is touched only when the one at 24 is zero, and it never goes below
        // zero. With 24 = 0 and 28 = 5, 28 becomes 4. With 24 = 0 and 28 = 0, nothing changes.
        // With 24 = 3, 24 becomes 2 and 28 stays.
        if (f == 0) {
            c = (uint)*(int*)((nint)b + 28);
            if (c > 0) {
                *(int*)((nint)b + 28) = (int)c - 1;
            }
        } else {
            *(int*)((nint)b + 24) = (int)f - 1;
        }
        // A value of -1 at offset 12 skips this decrement. Any other value, including 0, lowers
        // the counter at 36 by one.
        if (*(int*)((nint)b + 12) != -1) {
            *(int*)((nint)b + 36) = *(int*)((nint)b + 36) - 1;
        }
    }
    /// <summary>
    /// Stores the strtod result through f instead of returning it. endptr receives the stop
    /// position, so on text with no number it points back at str and f holds 0.
    /// </summary>
    internal static unsafe void lws(double* f, sbyte* str, sbyte** endptr) {
        *f = strtod(str, endptr);
    }
    /// <summary>
    /// Bit iterators here are two words: a pointer to a 32-bit word at offset 0 and a bit index in
    /// 0..31 at offset 4, as lxt maintains them. This one starts at the word pointer read from b,
    /// at bit 0.
    /// </summary>
    internal static unsafe std.aaq* lww(std.ade* b, std.aaq* c) {
        *(int*)c = *(int*)b;
        *(int*)((nint)c + 4) = 0;
        return c;
    }
    /// <summary>
    /// Empties a vector of 32-bit words by nulling its three pointers: begin at 0, end at 4 and
    /// capacity end at 8, the layout mbi and mfr read. Nothing is freed here.
    /// </summary>
    internal static unsafe std.ado* lwy(std.ado* b) {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }
    /// <summary>
    /// Builds a bit iterator at bit 0 of word A_0.
    /// </summary>
    internal static unsafe std.aaq* lwz(std.aaq* b, uint* A_0, std._Container_base0* A_1) {
        *(int*)b = (int)A_0;
        *(int*)((nint)b + 4) = 0;
        return b;
    }
    /// <summary>
    /// Returns the second pointer of the pair set by lxc; lxb returns the first.
    /// </summary>
    internal static unsafe uint* lxa(std.ads* b) {
        return (uint*)*(int*)((nint)b + 4);
    }
    internal static unsafe uint* lxb(std.ads* b) {
        return (uint*)*(int*)b;
    }
    internal static unsafe std.ads* lxc(std.ads* b, uint* _First_arg, uint* _Last_arg) {
        *(int*)b = (int)_First_arg;
        *(int*)((nint)b + 4) = (int)_Last_arg;
        return b;
    }
    internal static unsafe int* lxd(std.aao* b) {
        return (int*)*(int*)((nint)b + 4);
    }
    internal static unsafe int* lxe(std.aao* b) {
        return (int*)*(int*)b;
    }
    /// <summary>
    /// Advances the bit iterator in place by _Off bits through lxt and returns it for chaining. A
    /// negative _Off moves backwards.
    /// </summary>
    internal static unsafe std.aaq* lxf(std.aaq* b, int _Off) {
        lxt((std.aaj*)b, _Off);
        return b;
    }
    internal static unsafe std.aaj* lxg(std.aaj* b, uint* _Ptr, std._Container_base0* _Mypvbool) {
        *(int*)b = (int)_Ptr;
        *(int*)((nint)b + 4) = 0;
        return b;
    }
    /// <summary>
    /// Byte buffers of this type keep begin at 0, end at 4 and capacity end at 8, as mej and
    /// CalculateGrowth read. Setting end to begin empties the buffer while keeping its storage.
    /// </summary>
    internal static unsafe void lxh(std.ra* b) {
        *(int*)((nint)b + 4) = *(int*)b;
    }
    /// <summary>
    /// Drops the last byte by moving end back one. The buffer must be non-empty, since end moves
    /// back unconditionally.
    /// </summary>
    internal static unsafe void lxi(std.ra* b) {
        *(int*)((nint)b + 4) = *(int*)((nint)b + 4) - 1;
    }
    internal static unsafe void lxj(std.ra* b, sbyte* _Val) {
        lxk(b, _Val);
    }
    internal static unsafe std.adt* lxo(std.ado* b) {
        return (std.adt*)b;
    }
    internal static unsafe void lxp(std.ado* b, uint* _First, uint* _Last) {
    }
    internal static unsafe uint* lxq(std.ado* b) {
        return (uint*)*(int*)b;
    }
    /// <summary>
    /// Distance in bits from _Right to b: whole words between them times 32, minus _Right's bit
    /// index, plus b's. Example: b at word base+8 bit 3 and _Right at base bit 30 give (8 &gt;&gt;
    /// 2) * 32 - 30 + 3 = 37. mbe computes the same value with its arguments in the opposite roles.
    /// </summary>
    internal static unsafe int lxs(std.aaj* b, std.aaj* _Right) {
        return (*(int*)b - *(int*)_Right >> 2) * 32 - *(int*)((nint)_Right + 4) + *(int*)((nint)b + 4);
    }
    /// <summary>
    /// Moves the bit iterator by _Off bits. The bit index stays in 0..31, and the word pointer
    /// steps 4 bytes for every 32 bits crossed.
    /// </summary>
    internal static unsafe std.aaj* lxt(std.aaj* b, int _Off) {
        int c;
        uint f = (uint)*(int*)((nint)b + 4);
        // This branch runs only when the move goes below the start of the current word. Example:
        // bit 3 with _Off -40 gives c = -37, and (-1 - c) >>> 5 = 1. The pointer moves back 4 + 4
        // = 8 bytes (two words) and the bit becomes -37 & 31 = 27, which is 27 - 64 = -37 from the
        // old word start.
        if (_Off < 0 && f < (uint)(-_Off)) {
            c = _Off + (int)f;
            *(int*)b = *(int*)b + (-4 - (-1 - c >>> 5 << 2));
            *(int*)((nint)b + 4) = c & 31;
        } else {
            // Here c is never negative, because either _Off >= 0 or the current bit index covers
            // the backward step. Example: bit 30 with _Off 5 gives c = 35, which moves one word
            // forward to bit 3.
            c = _Off + *(int*)((nint)b + 4);
            *(int*)b = *(int*)b + (c >>> 5 << 2);
            *(int*)((nint)b + 4) = c & 31;
        }
        return b;
    }
    internal static unsafe void lxu(std.ra* b, sbyte* A_0, sbyte* A_1) {
    }
    /// <summary>
    /// Stores the word pointer and the offset as given, without reducing the offset to 0..31.
    /// </summary>
    internal static unsafe std.adu* lxv(std.adu* b, uint* _Ptr, uint _Off, std._Container_base0* _Mypvbool) {
        *(int*)b = (int)_Ptr;
        *(int*)((nint)b + 4) = (int)_Off;
        return b;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lxx(std.ade* b) {
        return *(int*)((nint)b + 12) == 0;
    }
    /// <summary>
    /// Fixed upper bound of 2147483647 (int.MaxValue), the same for every b.
    /// </summary>
    internal static unsafe uint lxy(std.ade* b) {
        return 2147483647u;
    }
    internal static unsafe uint lxz(std.ade* b) {
        return (uint)*(int*)((nint)b + 12);
    }
    internal static unsafe std.adt* lya(std.adv* b) {
        return (std.adt*)b;
    }
    internal static unsafe void lyb(std.ado* b, uint _Newsize, uint* _Val) {
        mbi(b, _Newsize, _Val);
    }
    /// <summary>
    /// Number of 32-bit words needed to hold _Count bits, rounded up: 0 gives 0, 32 gives 1, 33
    /// gives 2.
    /// </summary>
    internal static uint WordsForBits(uint _Count) {
        return (_Count + 31) >> 5;
    }
    internal static unsafe void lyd(std.aaj* b, std.aaj* _Right) {
    }
    /// <summary>
    /// Fixed maximum element count. 1073741823 words of 4 bytes span 4294967292 bytes, which still
    /// fits a 32-bit size. lyf returns the same value.
    /// </summary>
    internal static unsafe uint lye(std.ado* b) {
        return 1073741823u;
    }
    internal static unsafe std.adt* scg(std.ado* b) {
        return (std.adt*)b;
    }
    internal static unsafe uint lyf(std.adt* A_0) {
        return 1073741823u;
    }
    internal static unsafe std.adt* sch(std.adv* b) {
        return (std.adt*)b;
    }
    /// <summary>
    /// Stores a character range [first, last) as two 32-bit pointers; mdm and mew do the same.
    /// </summary>
    internal static unsafe nlohmann.detail.aag* lyg(nlohmann.detail.aag* b, sbyte* first, sbyte* last) {
        *(int*)b = (int)first;
        *(int*)((nint)b + 4) = (int)last;
        return b;
    }
    /// <summary>
    /// Writes the decimal digits of _UVal leftwards, ending just before _RNext, and returns the
    /// address of the first digit. The do-while always writes at least one digit, so 0 yields "0".
    /// Example: 507 writes '7', '0', '5' and returns _RNext - 3. No terminator is written, and up
    /// to 10 digits may be placed before _RNext.
    /// </summary>
    internal static unsafe sbyte* FormatUIntBackwards(sbyte* _RNext, uint _UVal) {
        uint b = _UVal;
        do {
            _RNext = (sbyte*)((nint)_RNext - 1);
            uint c = b / 10;
            *_RNext = (sbyte)((int)b - (int)(c * 10) + 48);
            b = c;
        } while (b != 0);
        return _RNext;
    }
    internal static unsafe a.ga* lyj(a.ga* _Arg) {
        return _Arg;
    }
    internal static unsafe sbyte* lyk(sbyte* _Arg) {
        return _Arg;
    }
    internal static unsafe a.gx* lyl(a.gx* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Sizes a concatenation as strlen(cstr), plus the length at offset 16 of b and of f, plus
    /// strlen(h), plus one. Example: cstr "ab", lengths 3 and 4, and h "xyz" give 2 + 3 + 4 + 3 + 1
    /// = 13. Offset 16 is the same length field lyq passes to kjn.
    /// </summary>
    internal static unsafe uint lym(sbyte* cstr, std.jm* b, sbyte* c, std.jm* f, a.gx* h) {
        a.gx* i;
        sbyte* j = cstr;
        if (*cstr != 0) {
            do {
                j = (sbyte*)((nint)j + 1);
            } while (*j != 0);
        }
        int l;
        uint n, p;
        int r = (int)((nint)j - (nint)cstr);
        p = (uint)*(int*)((nint)b + 16);
        n = (uint)*(int*)((nint)f + 16);
        i = h;
        if (*(sbyte*)h != 0) {
            do {
                i = (a.gx*)((nint)i + 1);
            } while (*(sbyte*)i != 0);
        }
        l = (int)((nint)i - (nint)h);
        return p + ((uint)(l + r) + n) + 1;
    }
    internal static unsafe void lyn(std.jm* @out, a.ga* arg, std.jm* b, sbyte* c, std.jm* f, a.gx* h) {
        a.ga* i = arg;
        if (*(sbyte*)arg != 0) {
            do {
                i = (a.ga*)((nint)i + 1);
            } while (*(sbyte*)i != 0);
        }
        int j = (int)((nint)i - (nint)arg);
        kjn(@out, (sbyte*)arg, (uint)j);
        mgd(@out, b, c, f, h);
    }
    internal static unsafe a.gd* lyo(a.gd* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same sizing as lym for four pieces, without the extra one: strlen(cstr) + length at b+16 +
    /// strlen(c) + length at f+16.
    /// </summary>
    internal static unsafe uint lyp(sbyte* cstr, std.jm* b, a.gd* c, std.jm* f) {
        sbyte* i = cstr;
        if (*cstr != 0) {
            do {
                i = (sbyte*)((nint)i + 1);
            } while (*i != 0);
        }
        int j;
        uint l;
        int n = (int)((nint)i - (nint)cstr);
        l = (uint)*(int*)((nint)b + 16);
        a.gd* h = c;
        if (*(sbyte*)c != 0) {
            do {
                h = (a.gd*)((nint)h + 1);
            } while (*(sbyte*)h != 0);
        }
        j = (int)((nint)h - (nint)c);
        return (uint)*(int*)((nint)f + 16) + (uint)(j + n) + l;
    }
    /// <summary>
    /// Appends arg, then b's characters, through kjn, and only then passes c and f to mgg.
    /// </summary>
    internal static unsafe void lyq(std.jm* @out, a.gd* arg, std.jm* b, a.gd* c, std.jm* f) {
        a.gd* h = arg;
        if (*(sbyte*)arg != 0) {
            do {
                h = (a.gd*)((nint)h + 1);
            } while (*(sbyte*)h != 0);
        }
        sbyte* i;
        int j = (int)((nint)h - (nint)arg);
        kjn(@out, (sbyte*)arg, (uint)j);
        // b keeps short text inline. When the capacity at offset 20 is below 16, the characters
        // start at b itself; otherwise the first word of b points to them. Either way, the length
        // comes from offset 16.
        if (16 > (uint)*(int*)((nint)b + 20)) {
            i = (sbyte*)b;
        } else {
            i = (sbyte*)b;
            i = (sbyte*)*(int*)i;
        }
        kjn(@out, (sbyte*)i, (uint)*(int*)((nint)b + 16));
        mgg(@out, c, f);
    }
    internal static unsafe sbyte** lys(sbyte** _Arg) {
        return _Arg;
    }
    internal static unsafe sbyte** lyu(sbyte** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Builds [b, b + strlen(b)), so the range stops before the terminator; an empty string gives
    /// first equal to last. lyw is identical.
    /// </summary>
    internal static unsafe nlohmann.detail.aag* lyv(nlohmann.detail.aag* c, sbyte* b) {
        sbyte* f = b;
        if (*b != 0) {
            do {
                f = (sbyte*)((nint)f + 1);
            } while (*f != 0);
        }
        uint h = (uint)(int)((nint)f - (nint)b);
        *(int*)c = (int)b;
        *(int*)((nint)c + 4) = (int)((int)h + (nint)b);
        return c;
    }
    internal static unsafe nlohmann.detail.aag* lyw(nlohmann.detail.aag* c, sbyte* b) {
        sbyte* f = b;
        if (*b != 0) {
            do {
                f = (sbyte*)((nint)f + 1);
            } while (*f != 0);
        }
        uint h = (uint)(int)((nint)f - (nint)b);
        *(int*)c = (int)b;
        *(int*)((nint)c + 4) = (int)((int)h + (nint)b);
        return c;
    }
    internal static unsafe std.lu* lyx(std.lu* _Arg) {
        return _Arg;
    }
    internal static unsafe void lyz(std.aad* _First, std.aad* _Last) {
    }
    internal static unsafe uint* lzc(uint* _Val) {
        return _Val;
    }
    internal static unsafe void* lzd(uint* _It) {
        return (void*)_It;
    }
    internal static unsafe uint* lze(uint* _Arg) {
        return _Arg;
    }
    internal static unsafe char** lzf(char** _Val) {
        return _Val;
    }
    internal static unsafe void* lzg(char** _It) {
        return (void*)_It;
    }
    internal static unsafe char** lzh(char** _Arg) {
        return _Arg;
    }
    internal static unsafe void* lzi(nlohmann.abc* _It) {
        return (void*)_It;
    }
    /// <summary>
    /// Stores *_New_val into *_Val and returns the value *_Val held before.
    /// </summary>
    internal static unsafe std.acm* lzj(std.acm** _Val, std.acm** _New_val) {
        int b = *(int*)_Val;
        *(int*)_Val = *(int*)_New_val;
        return (std.acm*)b;
    }
    /// <summary>
    /// Passes the part at offset 16 of the block to mks with 0, then frees the whole 56-byte block.
    /// That part lives inside the block, so it is handled before the free.
    /// </summary>
    internal static unsafe void lzk(std.acp* _Al, std.acm* _Ptr) {
        mks((std.ack*)((nint)_Ptr + 16), 0u);
        delete((void*)_Ptr, 56u);
    }
    internal static unsafe char** lzl(char** _Arg) {
        return _Arg;
    }
    internal static unsafe std.acf* lzs(std.acf* _Val) {
        return _Val;
    }
    /// <summary>
    /// Frees obj as an 8-byte block, the element size mdg allocates with. man, mak and maq do the
    /// same for 24, 12 and 32 bytes, matching mdl, mdf and mde.
    /// </summary>
    internal static unsafe void lzv(nlohmann.adx* b, std.aci* obj) {
        delete((void*)obj, 8u);
    }
    internal static unsafe nlohmann.adx* lzw(nlohmann.adx* b, std.ach* c) {
        *(int*)b = (int)c;
        return b;
    }
    /// <summary>
    /// Swaps two one-byte type tags through a local copy.
    /// </summary>
    internal static unsafe void maf(nlohmann.detail.value_t* _Left, nlohmann.detail.value_t* _Right) {
        nlohmann.detail.value_t b = (nlohmann.detail.value_t)(*(byte*)_Left);
        *(byte*)_Left = *(byte*)_Right;
        *_Right = b;
    }
    internal static unsafe std.ack* mah(std.ack* _Val) {
        return _Val;
    }
    internal static unsafe std.adr* mai(std.adr* b, std._Zero_then_variadic_args_t A_0) {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }
    internal static unsafe void mak(nlohmann.adz* b, std.acf* obj) {
        delete((void*)obj, 12u);
    }
    internal static unsafe nlohmann.adz* mal(nlohmann.adz* b, std.ace* c) {
        *(int*)b = (int)c;
        return b;
    }
    internal static unsafe void man(nlohmann.ey.__l2.aea* b, std.jm* obj) {
        delete((void*)obj, 24u);
    }
    internal static unsafe nlohmann.ey.__l2.aea* mao(nlohmann.ey.__l2.aea* b, std.rg* c) {
        *(int*)b = (int)c;
        return b;
    }
    internal static unsafe void maq(nlohmann.fa.__l2.aeb* b, nlohmann.acb* obj) {
        delete((void*)obj, 32u);
    }
    internal static unsafe nlohmann.fa.__l2.aeb* mar(nlohmann.fa.__l2.aeb* b, std.aca* c) {
        *(int*)b = (int)c;
        return b;
    }
    internal static unsafe void mat(byte* _First, byte* _Last, std.adh* _Al) {
    }
    internal static unsafe void mau(nlohmann.abc** _First, nlohmann.abc** _Last, std.adl* _Al) {
    }
    /// <summary>
    /// Passes both bit iterators, by value, to mhq together with the value pointer.
    /// </summary>
    internal static unsafe void mav(std.aaq _First, std.aaq _Last, bool* _Val) {
        mhq(_First, _Last, _Val);
    }
    internal static unsafe std.adv* maw(std.adv* b, std._Zero_then_variadic_args_t A_0) {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }
    internal static unsafe void max(std.lv* __unnamed000, sbyte* _Ptr) {
    }
    internal static unsafe sbyte* may(sbyte* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the single byte at b into _Ptr.
    /// </summary>
    internal static unsafe void maz(std.lv* __unnamed000, sbyte* _Ptr, sbyte* b) {
        *_Ptr = *b;
    }
    /// <summary>
    /// Moves the pointer stored at _Where by _Off bytes, in place.
    /// </summary>
    internal static unsafe void mbb(sbyte** _Where, int _Off) {
        *(int*)_Where = *(int*)_Where + _Off;
    }
    internal static unsafe std.aaq* mbd(std.aaq* _It) {
        return _It;
    }
    internal static unsafe int mbe(std.aaq* _First, std.aaq* _Last) {
        return (*(int*)_Last - *(int*)_First >> 2) * 32 - *(int*)((nint)_First + 4) + *(int*)((nint)_Last + 4);
    }
    internal static unsafe std.aaq* mbf(std.aaq* _It, int _Off) {
        return _It;
    }
    internal static unsafe void mbg(uint* _First, uint* _Last, std.adt* _Al) {
    }
    internal static unsafe uint* mbh(uint* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Resizes a vector of 32-bit words, where c is the current count, (end - begin) / 4. Shrinking
    /// only moves end back, with no work per element. A size equal to c changes nothing.
    /// </summary>
    internal static unsafe void mbi(std.ado* b, uint _Newsize, uint* _Val) {
        uint c;
        int f;
        int h = *(int*)((nint)b + 4);
        f = *(int*)b;
        c = (uint)(h - f >> 2);
        if (_Newsize < c) {
            *(int*)((nint)b + 4) = (int)_Newsize * 4 + f;
        } else if (_Newsize > c) {
            // Growth past capacity end goes to mht. Otherwise mjj fills from the old end and its
            // return becomes the new end. Example: with begin 0x1000, end 0x1010 (4 words) and
            // capacity end 0x1020 (8 words), size 6 calls mjj for 2 words, size 10 calls mht, and
            // size 2 sets end to 0x1008.
            if (_Newsize > (uint)(*(int*)((nint)b + 8) - f >> 2)) {
                mht(b, _Newsize, _Val);
            } else {
                uint* i = (uint*)h;
                *(int*)((nint)b + 4) = (int)mjj(i, _Newsize - c, _Val, (std.adt*)b);
            }
        }
    }
    internal static unsafe std.aau* mbj(std.aau* b, std.acm* A_0, std.acn* A_1) {
        *(int*)b = (int)A_0;
        return b;
    }
    internal static unsafe std.adm* mbk(std.adm* b, std.acm* A_0, std.acn* A_1) {
        *(int*)b = (int)A_0;
        return b;
    }
    /// <summary>
    /// Moves ownership out of the holder: it returns the pointer at offset 4 and nulls the slot, so
    /// a later mbn call frees nothing. mbm reads the same slot without clearing it.
    /// </summary>
    internal static unsafe nlohmann.acb* mbl(std.aec* b) {
        int c = *(int*)((nint)b + 4);
        *(int*)((nint)b + 4) = 0;
        return (nlohmann.acb*)c;
    }
    internal static unsafe nlohmann.acb* mbm(std.aec* b) {
        return (nlohmann.acb*)*(int*)((nint)b + 4);
    }
    /// <summary>
    /// Frees the held pointer as a 32-byte block when it is non-null. The trios mbo/mbp/mbq,
    /// mbr/mbs/mbt and mbu/mbv/mbw follow the same pattern for 24, 12 and 8 bytes.
    /// </summary>
    internal static unsafe void mbn(std.aec* b) {
        uint c = (uint)*(int*)((nint)b + 4);
        if (c != 0) {
            delete((void*)c, 32u);
        }
    }
    internal static unsafe std.jm* mbo(std.aed* b) {
        int c = *(int*)((nint)b + 4);
        *(int*)((nint)b + 4) = 0;
        return (std.jm*)c;
    }
    internal static unsafe std.jm* mbp(std.aed* b) {
        return (std.jm*)*(int*)((nint)b + 4);
    }
    internal static unsafe void mbq(std.aed* b) {
        uint c = (uint)*(int*)((nint)b + 4);
        if (c != 0) {
            delete((void*)c, 24u);
        }
    }
    internal static unsafe std.acf* mbr(std.aee* b) {
        int c = *(int*)((nint)b + 4);
        *(int*)((nint)b + 4) = 0;
        return (std.acf*)c;
    }
    internal static unsafe std.acf* mbs(std.aee* b) {
        return (std.acf*)*(int*)((nint)b + 4);
    }
    internal static unsafe void mbt(std.aee* b) {
        uint c = (uint)*(int*)((nint)b + 4);
        if (c != 0) {
            delete((void*)c, 12u);
        }
    }
    internal static unsafe std.aci* mbu(std.aef* b) {
        int c = *(int*)((nint)b + 4);
        *(int*)((nint)b + 4) = 0;
        return (std.aci*)c;
    }
    internal static unsafe std.aci* mbv(std.aef* b) {
        return (std.aci*)*(int*)((nint)b + 4);
    }
    internal static unsafe void mbw(std.aef* b) {
        uint c = (uint)*(int*)((nint)b + 4);
        if (c != 0) {
            delete((void*)c, 8u);
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool mbx(nlohmann.detail.ada* b) {
        *(int*)((nint)b + 8) = *(int*)((nint)b + 8) - 4;
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool mbz(nlohmann.detail.ada* b) {
        *(int*)((nint)b + 8) = *(int*)((nint)b + 8) - 4;
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool mcc(nlohmann.detail.ada* b, std.jm* val) {
        mid(b, val);
        return true;
    }
    internal static unsafe std.aeg* mci(std.aeg* b) {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }
    internal static unsafe std.adl* mcj(std.adl* b) {
        return b;
    }
    /// <summary>
    /// Proposes a new capacity for the byte buffer: the current capacity c plus half of it, or
    /// _Newsize if that is larger. Example: c = 10 proposes 15, so _Newsize 12 yields 15 and
    /// _Newsize 20 yields 20.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.ra* b, uint _Newsize) {
        uint c = (uint)(*(int*)((nint)b + 8) - *(int*)b);
        uint f;
        uint h = c >> 1;
        // Caps the result at 2147483647 when c + c/2 would exceed it. Example: c = 2000000000
        // gives h = 1000000000, and 2000000000 > 1147483647, so the cap is returned before the sum
        // is formed.
        if (c > 2147483647u - h) {
            return 2147483647u;
        }
        f = h + c;
        uint i;
        if (f < _Newsize) {
            i = _Newsize;
        } else {
            i = f;
        }
        return i;
    }
    /// <summary>
    /// mcy, mcz and mei all pass the range and destination to mjf, with b as its last argument.
    /// Only mcz returns mjf's result.
    /// </summary>
    internal static unsafe void mcy(std.ra* b, sbyte* _First, sbyte* _Last, sbyte* _Dest) {
        mjf(_First, _Last, _Dest, (std.lv*)b);
    }
    internal static unsafe sbyte* mcz(std.ra* b, sbyte* _First, sbyte* _Last, sbyte* _Dest) {
        return mjf(_First, _Last, _Dest, (std.lv*)b);
    }
    /// <summary>
    /// Fixed-offset views into b: the buffer at 44 (also used by lwo), a double at 88, an unsigned
    /// 64-bit value at 80 read bit for bit, and a signed 64-bit value at 72.
    /// </summary>
    internal static unsafe std.jm* mda(nlohmann.detail.acw* b) {
        return (std.jm*)((nint)b + 44);
    }
    internal static unsafe double mdb(nlohmann.detail.acw* b) {
        return *(double*)((nint)b + 88);
    }
    internal static unsafe ulong mdc(nlohmann.detail.acw* b) {
        return (ulong)*(long*)((nint)b + 80);
    }
    internal static unsafe long mdd(nlohmann.detail.acw* b) {
        return *(long*)((nint)b + 72);
    }
    internal static unsafe nlohmann.acb* mde(std.aca* _Al, uint _Count) {
        if (_Count > 134217727u) {
            juh();
        }
        uint b = _Count * 32u;
        void* c;
        if (b >= 4096u) {
            c = kax(b);
        } else if (b != 0) {
            c = @new(b);
        } else {
            c = null;
        }
        return (nlohmann.acb*)c;
    }
    /// <summary>
    /// Same scheme for 12-byte elements: 357913941 * 12 = 4294967292 is the largest size that fits.
    /// </summary>
    internal static unsafe std.acf* mdf(std.ace* _Al, uint _Count) {
        if (_Count > 357913941u) {
            juh();
        }
        uint b = _Count * 12u;
        void* c;
        if (b >= 4096u) {
            c = kax(b);
        } else if (b != 0) {
            c = @new(b);
        } else {
            c = null;
        }
        return (std.acf*)c;
    }
    /// <summary>
    /// Same scheme for 8-byte elements: 536870911 * 8 = 4294967288.
    /// </summary>
    internal static unsafe std.aci* mdg(std.ach* _Al, uint _Count) {
        if (_Count > 536870911u) {
            juh();
        }
        uint b = _Count * 8u;
        void* c;
        if (b >= 4096u) {
            c = kax(b);
        } else if (b != 0) {
            c = @new(b);
        } else {
            c = null;
        }
        return (std.aci*)c;
    }
    internal static unsafe std.aac* mdi(std.aac* b) {
        return b;
    }
    internal static unsafe std.aac* mdj(std.aac* b) {
        return b;
    }
    /// <summary>
    /// Reads the target pointer from b. When the words at offsets 4 and 8 of the target differ, lpo
    /// takes the value; otherwise lss also receives the word at 4. Returns b so calls can chain.
    /// </summary>
    internal static unsafe std.aac* mdk(std.aac* b, nlohmann.abc* _Val) {
        std.acf* c = (std.acf*)*(int*)b;
        uint f = (uint)*(int*)((nint)c + 4);
        if (f != (uint)*(int*)((nint)c + 8)) {
            lpo(c, _Val);
        } else {
            lss(c, f, _Val);
        }
        return b;
    }
    /// <summary>
    /// Same scheme for 24-byte elements: 178956970 * 24 = 4294967280.
    /// </summary>
    internal static unsafe std.jm* mdl(std.rg* _Al, uint _Count) {
        if (_Count > 178956970u) {
            juh();
        }
        uint b = _Count * 24u;
        void* c;
        if (b >= 4096u) {
            c = kax(b);
        } else if (b != 0) {
            c = @new(b);
        } else {
            c = null;
        }
        return (std.jm*)c;
    }
    internal static unsafe nlohmann.detail.aag* mdm(nlohmann.detail.aag* b, sbyte* first, sbyte* last) {
        *(int*)b = (int)first;
        *(int*)((nint)b + 4) = (int)last;
        return b;
    }
    internal static unsafe std.aej* mdp(std.aej* b) {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }
    internal static unsafe void mdq(std.ado* b, uint* A_0, uint* A_1) {
    }
    internal static unsafe uint* mdr(std.ado* b, uint* _Dest, uint _Count, uint* _Val) {
        return mjj(_Dest, _Count, _Val, (std.adt*)b);
    }
    internal static unsafe std.adt* mds(std.adt* b) {
        return b;
    }
    internal static unsafe nlohmann.fa.__l2.aeb* mdt(std.ael* b) {
        return (nlohmann.fa.__l2.aeb*)b;
    }
    internal static unsafe nlohmann.ey.__l2.aea* mdu(std.aem* b) {
        return (nlohmann.ey.__l2.aea*)b;
    }
    internal static unsafe nlohmann.adz* mdv(std.aen* b) {
        return (nlohmann.adz*)b;
    }
    internal static unsafe nlohmann.adx* mdw(std.aeo* b) {
        return (nlohmann.adx*)b;
    }
    /// <summary>
    /// Copies both words of a bit iterator, the word pointer and the bit index.
    /// </summary>
    internal static unsafe std.aeh* mdy(std.aaq* b, std.aeh* c) {
        *(int*)c = *(int*)b;
        *(int*)((nint)c + 4) = *(int*)((nint)b + 4);
        return c;
    }
    /// <summary>
    /// Address of the last pointer slot, end minus 4. It is valid only when meb reports false.
    /// </summary>
    internal static unsafe nlohmann.abc** mdz(std.adb* b) {
        return (nlohmann.abc**)(*(int*)((nint)b + 4) - 4);
    }
    /// <summary>
    /// Slot count, (end - begin) / 4. meb compares the two pointers directly for emptiness, and mec
    /// drops the last slot.
    /// </summary>
    internal static unsafe uint mea(std.adb* b) {
        return (uint)(*(int*)((nint)b + 4) - *(int*)b >> 2);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool meb(std.adb* b) {
        return *(int*)b == *(int*)((nint)b + 4);
    }
    internal static unsafe void mec(std.adb* b) {
        *(int*)((nint)b + 4) = *(int*)((nint)b + 4) - 4;
    }
    internal static unsafe void med(std.adb* b, nlohmann.abc** _Val) {
        mee(b, _Val);
    }
    internal static unsafe void sci(std.adb* b, nlohmann.abc** _Val) {
        meg(b, _Val);
    }
    internal static unsafe void mei(std.ra* b, sbyte* _First, sbyte* _Last, sbyte* _Dest, std.pr __unnamed003) {
        mjf(_First, _Last, _Dest, (std.lv*)b);
    }
    internal static unsafe uint mej(std.ra* b) {
        return (uint)(*(int*)((nint)b + 8) - *(int*)b);
    }
    /// <summary>
    /// Mask for the iterator's bit: index 5 gives 1 &lt;&lt; 5 = 0x20. The index stays in 0..31
    /// when lxt sets it.
    /// </summary>
    internal static unsafe uint mel(std.aeh* b) {
        return 1u << *(int*)((nint)b + 4);
    }
    internal static unsafe uint* mem(std.aeh* b) {
        return (uint*)*(int*)b;
    }
    /// <summary>
    /// met and meu both initialize c from b through meq, then differ only in calling mfc or mfd on
    /// it.
    /// </summary>
    internal static unsafe nlohmann.detail.aek* met(nlohmann.abc* b, nlohmann.detail.aek* c) {
        meq(c, b);
        mfc(c);
        return c;
    }
    internal static unsafe nlohmann.detail.aek* meu(nlohmann.abc* b, nlohmann.detail.aek* c) {
        meq(c, b);
        mfd(c);
        return c;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool mev(nlohmann.abc* b) {
        int c;
        byte f = *(byte*)b;
        if (f != 2 && f != 1) {
            c = 0;
        } else {
            c = 1;
        }
        return c != 0;
    }
    internal static unsafe nlohmann.detail.aag* mew(nlohmann.detail.aag* b, sbyte* first, sbyte* last) {
        *(int*)b = (int)first;
        *(int*)((nint)b + 4) = (int)last;
        return b;
    }
    /// <summary>
    /// Moves the bit iterator back by _Off by passing -_Off to lxt. mfl does the same and returns
    /// lxt's result.
    /// </summary>
    internal static unsafe std.aaq* mey(std.aaq* b, int _Off) {
        lxt((std.aaj*)b, -_Off);
        return b;
    }
    internal static unsafe void mez(std.adb* b, nlohmann.abc** A_0, nlohmann.abc** A_1) {
    }
    internal static unsafe std.ra* kgr(std.ra* b) {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }
    internal static unsafe std.aeh* mfb(std.aeh* b, std.adu* _Right) {
        *(int*)b = *(int*)_Right;
        *(int*)((nint)b + 4) = *(int*)((nint)_Right + 4);
        return b;
    }
    /// <summary>
    /// Every lvk overload writes at offset 0 of the same storage. The pointer-taking ones store
    /// what mke, mkh, mkk or mkn return, as 32 bits. Scalars are written directly: 8 bytes for
    /// double and the 64-bit integers, 1 byte for bool.
    /// </summary>
    internal static unsafe nlohmann.abc.json_value* lvk(nlohmann.abc.json_value* b, nlohmann.acb* value) {
        *(int*)b = (int)mke(value);
        return b;
    }
    internal static unsafe nlohmann.abc.json_value* lvk(nlohmann.abc.json_value* b, std.acf* value) {
        *(int*)b = (int)mkh(value);
        return b;
    }
    internal static unsafe nlohmann.abc.json_value* lvk(nlohmann.abc.json_value* b, std.aci* value) {
        *(int*)b = (int)mkk(value);
        return b;
    }
    internal static unsafe nlohmann.abc.json_value* lvk(nlohmann.abc.json_value* b, std.jm* value) {
        *(int*)b = (int)mkn(value);
        return b;
    }
    internal static unsafe nlohmann.abc.json_value* lvk(nlohmann.abc.json_value* b, double v) {
        *(double*)b = v;
        return b;
    }
    /// <summary>
    /// Stores the unsigned value by reinterpreting its bits as signed, so values above
    /// long.MaxValue come back unchanged through an unsigned read such as mdc's.
    /// </summary>
    internal static unsafe nlohmann.abc.json_value* lvk(nlohmann.abc.json_value* b, ulong v) {
        *(long*)b = (long)v;
        return b;
    }
    internal static unsafe nlohmann.abc.json_value* lvk(nlohmann.abc.json_value* b, long v) {
        *(long*)b = v;
        return b;
    }
    internal static unsafe nlohmann.abc.json_value* lvk(nlohmann.abc.json_value* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool v) {
        *(bool*)b = v;
        return b;
    }
    /// <summary>
    /// Sets the first word to int.MinValue, -2147483648.
    /// </summary>
    internal static unsafe nlohmann.detail.primitive_iterator_t* mfe(nlohmann.detail.primitive_iterator_t* b) {
        *(int*)b = -2147483648;
        return b;
    }
    internal static unsafe nlohmann.abc* mff(std.aad* b) {
        return (nlohmann.abc*)*(int*)b;
    }
    internal static unsafe uint mfg(std.aax* b) {
        // Returns a fixed value independent of b; mfp returns the same number.
        return 76695844u;
    }
    /// <summary>
    /// This overload, with no source pointer, stores null. mbk, lqg, lqk and lql do the same for
    /// their holders.
    /// </summary>
    internal static unsafe std.aau* mbj(std.aau* b) {
        *(int*)b = 0;
        return b;
    }
    internal static unsafe std.adm* mbk(std.adm* b) {
        *(int*)b = 0;
        return b;
    }
    internal static unsafe std.aad* lqg(std.aad* b) {
        *(int*)b = 0;
        return b;
    }
    internal static unsafe std.aaj* mfl(std.aaj* b, int _Off) {
        return lxt(b, -_Off);
    }
    internal static unsafe std.aaw* lqk(std.aaw* b) {
        *(int*)b = 0;
        return b;
    }
    internal static unsafe nlohmann.abc* mfm(std.aav* b) {
        return (nlohmann.abc*)*(int*)b;
    }
    internal static unsafe std.aav* lql(std.aav* b) {
        *(int*)b = 0;
        return b;
    }
    internal static unsafe std.acp* sbz(std.aax* b) {
        return (std.acp*)b;
    }
    /// <summary>
    /// Copies the first word of b into c.
    /// </summary>
    internal static unsafe std.aau* mfn(std.aax* b, std.aau* c) {
        *(int*)c = *(int*)b;
        return c;
    }
    internal static unsafe uint mfp(std.acp* A_0) {
        return 76695844u;
    }
    /// <summary>
    /// Address of element _Pos: begin plus _Pos * 4. _Pos must be below mfr(b), since the address
    /// is formed without comparing it to end.
    /// </summary>
    internal static unsafe uint* mfq(std.ado* b, uint _Pos) {
        return (uint*)((int)(_Pos * 4u) + *(int*)b);
    }
    internal static unsafe uint mfr(std.ado* b) {
        return (uint)(*(int*)((nint)b + 4) - *(int*)b >> 2);
    }
    /// <summary>
    /// Copies the end pointer at offset 4 into c.
    /// </summary>
    internal static unsafe std.aep* mfs(std.ado* b, std.aep* c) {
        *(int*)c = *(int*)((nint)b + 4);
        return c;
    }
}
