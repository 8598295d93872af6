internal unsafe partial class Module1
{
    /// <summary>
    /// Imports the C runtime memmove with the cdecl convention. The range-copy helpers below rely
    /// on it because it copies correctly even when the source and destination ranges overlap. The
    /// third argument is a byte count, not an element count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint = "memmove", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// Zeroes the three 32-bit slots at offsets 0, 4 and 8, so all three fields read as null or
    /// zero. Returns the same pointer so a caller can chain the call.
    /// </summary>
    internal static std.acy* ClearVectorData(std.acy* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Forwards to CopyUIntsBatched, reinterpreting _This as that method's allocator argument. The
    /// end pointer CopyUIntsBatched returns is dropped.
    /// </summary>
    internal static void CopyUIntRange(std.ado* _This, uint* _First, uint* _Last, uint* _Dest, std.pr allocator)
    {
        CopyUIntsBatched(_First, _Last, _Dest, (std.adt*)_This);
    }

    internal static uint GetUIntCount(std.ado* _This)
    {
        // Shifting right by 2 turns the byte distance between the ints at offsets 0 and 8 into a
        // count of 4-byte elements. For example, ints 12 bytes apart give 12 >> 2 = 3.
        return (uint)(*(int*)((nint)_This + 8) - *(int*)_This >> 2);
    }

    /// <summary>
    /// Steps a word-plus-bit position forward. Offset 0 holds the current word pointer and offset 4
    /// holds the bit index, which stays in 0..31.
    /// </summary>
    internal static void IncrementBitIterator(std.aaj* _This)
    {
        uint offset = (uint)(*(int*)((nint)_This + 4));
        // Below 31 only the bit index moves. At bit 31 the index wraps to 0 and the word pointer
        // advances one 4-byte word, so bit 31 of word N is followed by bit 0 of word N+1.
        if (offset < 31u)
        {
            *(int*)((nint)_This + 4) = (int)offset + 1;
        }
        else
        {
            *(int*)((nint)_This + 4) = 0;
            *(int*)_This = *(int*)_This + 4;
        }
    }

    /// <summary>
    /// The mirror of IncrementBitIterator. It moves the position one bit back and keeps the bit
    /// index in 0..31.
    /// </summary>
    internal static void DecrementBitIterator(std.aaj* _This)
    {
        uint offset = (uint)(*(int*)((nint)_This + 4));
        // A nonzero index only decreases. At bit 0 the index becomes 31 and the word pointer moves
        // back 4 bytes, undoing exactly one IncrementBitIterator that wrapped.
        if (offset != 0u)
        {
            *(int*)((nint)_This + 4) = (int)offset - 1;
        }
        else
        {
            *(int*)((nint)_This + 4) = 31;
            *(int*)_This = *(int*)_This + -4;
        }
    }

    /// <summary>
    /// Returns the same address under another type, so the object itself serves as the allocator.
    /// </summary>
    internal static std.adl* GetAdlAllocator(std.adr* _Arg)
    {
        return (std.adl*)_Arg;
    }

    internal static void AdjustOffset(std.aav* _This, int _Off)
    {
    }

    /// <summary>
    /// Stores a freshly built self-linked head node in the first slot, using the object's own
    /// address as the allocator. See AllocateTreeHead for the head's layout.
    /// </summary>
    internal static void InitTreeHead(std.aax* _This)
    {
        *(int*)_This = (int)AllocateTreeHead((std.acp*)_This);
    }

    /// <summary>
    /// Forwards both arguments unchanged to mun. ConvertToJsonString does the same, but also takes
    /// a converter argument.
    /// </summary>
    internal static void ToJsonString(nlohmann.abc* j, std.jm* val)
    {
        mun(j, val);
    }

    internal static nlohmann.detail.value_t* ForwardValueType(nlohmann.detail.value_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Computes the total length that AppendCharStringText passes on: one for the leading
    /// character, the int at offset 16 of str, and the NUL-terminated length of text.
    /// </summary>
    internal static uint SizeOfTextConcat(sbyte ch, std.jm* str, a.gx* text)
    {
        a.gx* end;
        int textLength;
        uint size = (uint)(*(int*)((nint)str + 16));
        end = text;
        // The first-byte check keeps an empty text at length zero. Without it, the do-while loop
        // would step past the terminator before testing it.
        if (*(sbyte*)text != 0)
        {
            do
            {
                end = (a.gx*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        textLength = (int)((nint)end - (nint)text);
        // For example, a value of 5 at offset 16 and the text "ab" give 5 + 2 + 1 = 8.
        return size + (uint)textLength + 1u;
    }

    /// <summary>
    /// Hands the single character to kli first, then passes str and text through AppendStringText.
    /// The pieces therefore go out in the order that SizeOfTextConcat(ch, str, text) counts them.
    /// </summary>
    internal static void AppendCharStringText(std.jm* @out, sbyte* arg, std.jm* str, a.gx* text)
    {
        kli(@out, *arg);
        AppendStringText(@out, str, text);
    }

    /// <summary>
    /// Counts the bytes before the first NUL. An empty string yields 0 because the loop runs only
    /// when the first byte is nonzero.
    /// </summary>
    internal static uint TextLength(sbyte* cstr)
    {
        sbyte* end = cstr;
        if (*cstr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        return (uint)(int)((nint)end - (nint)cstr);
    }

    /// <summary>
    /// Reads the int at offset 16. Every size and append routine here uses this slot as the byte
    /// length of a std.jm argument.
    /// </summary>
    internal static uint StringLength(std.jm* str)
    {
        return (uint)(*(int*)((nint)str + 16));
    }

    /// <summary>
    /// Passes the bytes of arg and the length at offset 16 to kjn. The location of those bytes
    /// depends on the int at offset 20.
    /// </summary>
    internal static void AppendString(std.jm* @out, std.jm* arg)
    {
        sbyte* data = (sbyte*)arg;
        int isLarge;
        // When offset 20 holds a value below 16, the bytes are read in place starting at offset 0.
        // At 16 or more, offset 0 instead holds a pointer to the bytes. The threshold test must
        // come before the length is used, or kjn would receive the wrong address.
        if (16u > (uint)(*(int*)((nint)arg + 20)))
        {
            isLarge = 0;
        }
        else
        {
            isLarge = 1;
        }
        if ((byte)isLarge != 0)
        {
            data = (sbyte*)*(int*)arg;
        }
        kjn(@out, data, (uint)(*(int*)((nint)arg + 16)));
    }

    /// <summary>
    /// Sums the lengths of the five pieces that AppendLiteralAndParts passes on. The two
    /// NUL-terminated strings are measured by scanning, and the three std.jm lengths are read from
    /// offset 16.
    /// </summary>
    internal static uint SizeOfMultiConcat(sbyte* cstr, std.jm* str, a.gx* text, std.jm* first, std.jm* second)
    {
        a.gx* textEnd;
        sbyte* cstrEnd = cstr;
        if (*cstr != 0)
        {
            do
            {
                cstrEnd = (sbyte*)((nint)cstrEnd + 1);
            } while (*cstrEnd != 0);
        }
        int textLength;
        uint strLength;
        int cstrLength = (int)((nint)cstrEnd - (nint)cstr);
        strLength = (uint)(*(int*)((nint)str + 16));
        textEnd = text;
        if (*(sbyte*)text != 0)
        {
            do
            {
                textEnd = (a.gx*)((nint)textEnd + 1);
            } while (*(sbyte*)textEnd != 0);
        }
        textLength = (int)((nint)textEnd - (nint)text);
        // For example, cstr "ab", text "c" and offset-16 values 4, 1 and 2 give 2 + 1 + 4 + 1 + 2
        // = 10.
        return (uint)(*(int*)((nint)first + 16) + *(int*)((nint)second + 16) + textLength + cstrLength) + strLength;
    }

    /// <summary>
    /// Measures the leading literal by scanning for its NUL and passes it to kjn. The remaining
    /// parts then go through AppendStringTextStrings, in the order that SizeOfMultiConcat counts
    /// them.
    /// </summary>
    internal static void AppendLiteralAndParts(std.jm* @out, a.fz* arg, std.jm* str, a.gx* text, std.jm* first, std.jm* second)
    {
        a.fz* end = arg;
        if (*(sbyte*)arg != 0)
        {
            do
            {
                end = (a.fz*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        int length = (int)((nint)end - (nint)arg);
        kjn(@out, (sbyte*)arg, (uint)length);
        AppendStringTextStrings(@out, str, text, first, second);
    }

    internal static void DestroyNodePointer(std.acm** _Obj)
    {
    }

    internal static a.ns* ForwardNsLiteral(a.ns* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Counts what AppendNsLiteralStringChar and AppendGoLiteralStringChar pass on: the scanned
    /// literal, the length at offset 16, and one for the trailing character. For example, "key", 4
    /// and one character give 3 + 4 + 1 = 8.
    /// </summary>
    internal static uint SizeOfCharConcat(sbyte* cstr, std.jm* str, sbyte* ch)
    {
        sbyte* end = cstr;
        if (*cstr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        return (uint)(int)((nint)end - (nint)cstr + *(int*)((nint)str + 16) + 1);
    }

    /// <summary>
    /// Sends the NUL-terminated literal first, then str followed by the single character through
    /// AppendStringAndChar.
    /// </summary>
    internal static void AppendNsLiteralStringChar(std.jm* @out, a.ns* arg, std.jm* str, sbyte* ch)
    {
        a.ns* end = arg;
        if (*(sbyte*)arg != 0)
        {
            do
            {
                end = (a.ns*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        int length = (int)((nint)end - (nint)arg);
        kjn(@out, (sbyte*)arg, (uint)length);
        AppendStringAndChar(@out, str, ch);
    }

    internal static void* UnwrapAci(std.aci* _It)
    {
        return (void*)_It;
    }

    /// <summary>
    /// Returns true only when the node at _Bound has a zero byte at offset 13 and kix, given
    /// _Keyval and the data at offset 16 of that node, returns a non-negative result.
    /// AllocateTreeHead sets byte 13 to 1, so the head node always yields false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsKeyAtBound(std.aax* _This, std.acm* _Bound, std.jm* _Keyval)
    {
        int result;
        if (*(sbyte*)((nint)_Bound + 13) == 0 && (byte)(kix(_Keyval, (std.jm*)((nint)_Bound + 16)) < 0 ? 1 : 0) == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Packs a node pointer into offset 0 and a one-byte flag into offset 4. MakeNodeInsertPair and
    /// CreateNodeInsertPair write the same layout.
    /// </summary>
    internal static std.aer* InitNodeInsertPair(std.aer* _This, std.acm** _Val1, bool* _Val2)
    {
        *(int*)_This = *(int*)_Val1;
        *(byte*)((nint)_This + 4) = *(byte*)_Val2;
        return _This;
    }

    /// <summary>
    /// Same layout as InitNodeInsertPair: pointer at offset 0, flag byte at offset 4.
    /// </summary>
    internal static std.aer* MakeNodeInsertPair(std.aer* _This, std.acm** _Val1, bool* _Val2)
    {
        *(int*)_This = *(int*)_Val1;
        *(byte*)((nint)_This + 4) = *(byte*)_Val2;
        return _This;
    }

    internal static std.aau* ForwardAau(std.aau* _Arg)
    {
        return _Arg;
    }

    internal static bool* ForwardFlag(bool* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Takes a pointer to a pointer. The NUL-terminated text is reached through *arg, measured, and
    /// passed with its length to kjn.
    /// </summary>
    internal static void AppendCStringPointer(std.jm* @out, sbyte** arg)
    {
        sbyte* end;
        // Dereferences once to get the text start. An empty text gives length 0, and kjn then
        // receives a zero count.
        sbyte* text = (sbyte*)*(int*)arg;
        end = text;
        if (*text != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)text);
        kjn(@out, text, (uint)length);
    }

    /// <summary>
    /// Adds the offset-16 lengths of the three arguments. AppendThreeStrings passes exactly these
    /// three to kjn.
    /// </summary>
    internal static uint SizeOfThreeStrings(std.jm* str, std.jm* first, std.jm* second)
    {
        return (uint)(*(int*)((nint)str + 16) + *(int*)((nint)first + 16) + *(int*)((nint)second + 16));
    }

    /// <summary>
    /// Resolves the bytes of arg with the same offset-20 test as AppendString, sends them, then
    /// forwards first and second to AppendTwoStrings.
    /// </summary>
    internal static void AppendThreeStrings(std.jm* @out, std.jm* arg, std.jm* first, std.jm* second)
    {
        sbyte* data = (sbyte*)arg;
        int isLarge;
        if (16u > (uint)(*(int*)((nint)arg + 20)))
        {
            isLarge = 0;
        }
        else
        {
            isLarge = 1;
        }
        if ((byte)isLarge != 0)
        {
            data = (sbyte*)*(int*)arg;
        }
        kjn(@out, data, (uint)(*(int*)((nint)arg + 16)));
        AppendTwoStrings(@out, first, second);
    }

    /// <summary>
    /// Counts the length at offset 16 plus one for the character that AppendStringWithChar adds.
    /// For example, 6 gives 7.
    /// </summary>
    internal static uint SizeOfCharConcat(std.jm* str, sbyte* ch)
    {
        return (uint)(*(int*)((nint)str + 16) + 1);
    }

    /// <summary>
    /// Sends the resolved bytes of arg and then one character through kli. The body is identical to
    /// AppendStringAndChar.
    /// </summary>
    internal static void AppendStringWithChar(std.jm* @out, std.jm* arg, sbyte* ch)
    {
        sbyte* data = (sbyte*)arg;
        int isLarge;
        if (16u > (uint)(*(int*)((nint)arg + 20)))
        {
            isLarge = 0;
        }
        else
        {
            isLarge = 1;
        }
        if ((byte)isLarge != 0)
        {
            data = (sbyte*)*(int*)arg;
        }
        kjn(@out, data, (uint)(*(int*)((nint)arg + 16)));
        kli(@out, *ch);
    }

    /// <summary>
    /// Same steps as AppendNsLiteralStringChar for a different literal type: scan and send the
    /// literal, then str, then the character.
    /// </summary>
    internal static void AppendGoLiteralStringChar(std.jm* @out, a.go* arg, std.jm* str, sbyte* ch)
    {
        a.go* end = arg;
        if (*(sbyte*)arg != 0)
        {
            do
            {
                end = (a.go*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        int length = (int)((nint)end - (nint)arg);
        kjn(@out, (sbyte*)arg, (uint)length);
        AppendStringAndChar(@out, str, ch);
    }

    internal static void* UnwrapAcf(std.acf* _It)
    {
        return (void*)_It;
    }

    internal static void* UnwrapAcb(nlohmann.acb* _It)
    {
        return (void*)_It;
    }

    internal static std.aaq* ForwardAaq(std.aaq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the type byte into the first byte of _Ptr before calling lvk on the field at offset
    /// 8. This keeps the stored tag and the value built by lvk matching for the same value_t.
    /// </summary>
    internal static void ConstructJsonFromType(std.aco* allocator, nlohmann.abc* _Ptr, nlohmann.detail.value_t* type)
    {
        nlohmann.detail.value_t value = (nlohmann.detail.value_t)(*(byte*)type);
        *(nlohmann.detail.value_t*)_Ptr = value;
        lvk((nlohmann.abc.json_value*)((nint)_Ptr + 8), value);
    }

    internal static a.hb* ForwardHbLiteral(a.hb* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Sends the NUL-terminated literal, then the bytes of str. The location of str's bytes is
    /// chosen by the offset-20 threshold of 16.
    /// </summary>
    internal static void AppendHbLiteralString(std.jm* @out, a.hb* arg, std.jm* str)
    {
        a.hb* end = arg;
        if (*(sbyte*)arg != 0)
        {
            do
            {
                end = (a.hb*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        sbyte* data;
        int length = (int)((nint)end - (nint)arg);
        kjn(@out, (sbyte*)arg, (uint)length);
        // From here on, str is handled as in AppendString: inline bytes below the threshold, the
        // pointer at offset 0 otherwise.
        data = (sbyte*)str;
        int isLarge;
        if (16u > (uint)(*(int*)((nint)str + 20)))
        {
            isLarge = 0;
        }
        else
        {
            isLarge = 1;
        }
        if ((byte)isLarge != 0)
        {
            data = (sbyte*)*(int*)str;
        }
        kjn(@out, data, (uint)(*(int*)((nint)str + 16)));
    }

    internal static a.he* ForwardHeLiteral(a.he* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same steps as AppendHbLiteralString, applied to the a.he literal type.
    /// </summary>
    internal static void AppendHeLiteralString(std.jm* @out, a.he* arg, std.jm* str)
    {
        a.he* end = arg;
        if (*(sbyte*)arg != 0)
        {
            do
            {
                end = (a.he*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        sbyte* data;
        int length = (int)((nint)end - (nint)arg);
        kjn(@out, (sbyte*)arg, (uint)length);
        data = (sbyte*)str;
        int isLarge;
        if (16u > (uint)(*(int*)((nint)str + 20)))
        {
            isLarge = 0;
        }
        else
        {
            isLarge = 1;
        }
        if ((byte)isLarge != 0)
        {
            data = (sbyte*)*(int*)str;
        }
        kjn(@out, data, (uint)(*(int*)((nint)str + 16)));
    }

    /// <summary>
    /// The ConstructJsonFrom methods each hand _Ptr and the value pointer to a single helper: miy
    /// for strings, mpd for double, mph for ulong, mpl for long and mpp for bool.
    /// </summary>
    internal static void ConstructJsonFromString(std.aco* allocator, nlohmann.abc* _Ptr, std.jm* value)
    {
        miy(_Ptr, value);
    }

    internal static double* ForwardDouble(double* _Arg)
    {
        return _Arg;
    }

    internal static void ConstructJsonFromDouble(std.aco* allocator, nlohmann.abc* _Ptr, double* value)
    {
        mpd(_Ptr, value);
    }

    internal static ulong* ForwardUInt64(ulong* _Arg)
    {
        return _Arg;
    }

    internal static void ConstructJsonFromUInt64(std.aco* allocator, nlohmann.abc* _Ptr, ulong* value)
    {
        mph(_Ptr, value);
    }

    internal static long* ForwardInt64(long* _Arg)
    {
        return _Arg;
    }

    internal static void ConstructJsonFromInt64(std.aco* allocator, nlohmann.abc* _Ptr, long* value)
    {
        mpl(_Ptr, value);
    }

    internal static bool* ForwardBool(bool* _Arg)
    {
        return _Arg;
    }

    internal static void ConstructJsonFromBool(std.aco* allocator, nlohmann.abc* _Ptr, bool* value)
    {
        mpp(_Ptr, value);
    }

    /// <summary>
    /// Does what ConstructJsonFromType does with value_t 0: the first byte is set to 0 and lvk
    /// receives 0 for the field at offset 8.
    /// </summary>
    internal static void ConstructNullJson(std.aco* allocator, nlohmann.abc* _Ptr, void** value)
    {
        *(sbyte*)_Ptr = 0;
        lvk((nlohmann.abc.json_value*)((nint)_Ptr + 8), (nlohmann.detail.value_t)(byte)0);
    }

    /// <summary>
    /// Packs a flag byte at offset 0 and a pointer-sized int at offset 4, the reverse order of the
    /// aer pairs. InitFlagJsonPair and MakeFlagJsonPair use the same layout.
    /// </summary>
    internal static std.aes* InitFlagPointerPair(std.aes* _This, bool* _Val1, void** _Val2)
    {
        *(byte*)_This = *(byte*)_Val1;
        *(int*)((nint)_This + 4) = *(int*)_Val2;
        return _This;
    }

    internal static std.aes* InitFlagJsonPair(std.aes* _This, bool* _Val1, nlohmann.abc** _Val2)
    {
        *(byte*)_This = *(byte*)_Val1;
        *(int*)((nint)_This + 4) = *(int*)_Val2;
        return _This;
    }

    internal static std.aes* MakeFlagJsonPair(std.aes* _This, bool* _Val1, nlohmann.abc** _Val2)
    {
        *(byte*)_This = *(byte*)_Val1;
        *(int*)((nint)_This + 4) = *(int*)_Val2;
        return _This;
    }

    /// <summary>
    /// Moves the bytes from _First up to _Last to _Dest with memmove, so overlapping ranges are
    /// handled. An empty range copies nothing and returns _Dest.
    /// </summary>
    internal static sbyte* CopyChars(sbyte* _First, sbyte* _Last, sbyte* _Dest)
    {
        uint byteCount = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, byteCount);
        // Returns the position just past the last byte written, so a caller can continue writing
        // there.
        return (sbyte*)((int)byteCount + (nint)_Dest);
    }

    internal static uint* UnwrapUIntPointer(uint* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Dereferences once and returns the stored uint pointer. LoadJsonPointer, UnwrapUIntIterator
    /// and UnwrapJsonIterator do the same for their types.
    /// </summary>
    internal static uint* LoadUIntPointer(uint** _Val)
    {
        return (uint*)*(int*)_Val;
    }

    internal static void* UnwrapJsonPointer(nlohmann.abc** _It)
    {
        return (void*)_It;
    }

    internal static std.aau* PassAau(std.aau* _Arg)
    {
        return _Arg;
    }

    internal static std.acj* ForwardAcj(std.acj* _Arg)
    {
        return _Arg;
    }

    internal static std.aer* CreateNodeInsertPair(std.aer* _This, std.acm** _Val1, bool* _Val2)
    {
        *(int*)_This = *(int*)_Val1;
        *(byte*)((nint)_This + 4) = *(byte*)_Val2;
        return _This;
    }

    internal static nlohmann.acb* ForwardAcb(nlohmann.acb* _Arg)
    {
        return _Arg;
    }

    internal static std.acf* ForwardAcf(std.acf* _Arg)
    {
        return _Arg;
    }

    internal static void DestroyAcf(std.ace* allocator, std.acf* _Ptr, std.acf* value)
    {
        lpq(_Ptr, value);
    }

    internal static std.aci* ForwardAci(std.aci* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the byte span between _First and _Last and returns _Dest advanced by that many bytes.
    /// For example, three uints span 12 bytes, so the result is _Dest + 3 elements.
    /// </summary>
    internal static uint* CopyUInts(uint* _First, uint* _Last, uint* _Dest)
    {
        uint byteCount = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, byteCount);
        return (uint*)((int)byteCount + (nint)_Dest);
    }

    internal static uint* ForwardUIntPointer(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the new pointer and returns the one it replaced. The old value is read before the
    /// write, so the caller keeps ownership of the old node.
    /// </summary>
    internal static std.acm* ExchangeNodePointer(std.acm** _Val, void** _New_val)
    {
        int previous = *(int*)_Val;
        *(int*)_Val = *(int*)_New_val;
        return (std.acm*)previous;
    }

    /// <summary>
    /// Copies the pointer range with memmove. The end is rebuilt as (bytes &gt;&gt; 2) * 4, which
    /// equals the byte count for any range of 4-byte slots.
    /// </summary>
    internal static nlohmann.abc** MoveJsonPointers(nlohmann.abc** _First, nlohmann.abc** _Last, nlohmann.abc** _Dest, std.adl* _Al)
    {
        int byteCount = (int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, (uint)byteCount);
        // For example, 3 pointers span 12 bytes: 12 >> 2 = 3, and 3 * 4 = 12, so the result is
        // _Dest + 3 slots.
        return (nlohmann.abc**)((byteCount >> 2) * 4 + (nint)_Dest);
    }

    internal static nlohmann.abc** UnwrapJsonIterator(nlohmann.abc*** _It)
    {
        return (nlohmann.abc**)*(int*)_It;
    }

    /// <summary>
    /// Zeroes the two slots at offsets 0 and 4 and returns _This. Neither _Val1 nor the copied tag
    /// value is stored.
    /// </summary>
    internal static std.afn* InitAfn(std.afn* _This, std._One_then_variadic_args_t tag, std.sj* _Val1, std._Zero_then_variadic_args_t* _Val2)
    {
        std._Zero_then_variadic_args_t args = *_Val2;
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        return _This;
    }

    /// <summary>
    /// Zeroes the three slots at offsets 0, 4 and 8. InitAdnWithAllocator and InitAcq leave the
    /// object in the same zeroed state.
    /// </summary>
    internal static std.adn* InitAdn(std.adn* _This, std._Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Same copy and end arithmetic as MoveJsonPointers, but for uint ranges. CopyUIntRange calls
    /// it.
    /// </summary>
    internal static uint* CopyUIntsBatched(uint* _First, uint* _Last, uint* _Dest, std.adt* _Al)
    {
        int byteCount = (int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, (uint)byteCount);
        return (uint*)((byteCount >> 2) * 4 + (nint)_Dest);
    }

    internal static uint* UnwrapUIntIterator(uint** _It)
    {
        return (uint*)*(int*)_It;
    }

    /// <summary>
    /// Builds a sentinel node whose three links at offsets 0, 4 and 8 all point back to itself.
    /// Bytes 12 and 13 are set to 1, which is what makes IsKeyAtBound reject this node.
    /// </summary>
    internal static std.acm* AllocateTreeHead(std.acp* _Al)
    {
        // Requests room for one node, so AllocateNodes reserves 56 bytes.
        std.acm* head = AllocateNodes(_Al, 1u);
        *(int*)head = (int)head;
        *(int*)((nint)head + 4) = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(sbyte*)((nint)head + 12) = 1;
        *(sbyte*)((nint)head + 13) = 1;
        return head;
    }

    /// <summary>
    /// Copies the slot at offset 4 into offset 0 and returns that pointer. After InitJsonBackout,
    /// and if offset 4 is unchanged, the result is the original _Dest.
    /// </summary>
    internal static nlohmann.abc** ReleaseJsonBackout(std.afo* _This)
    {
        int last = *(int*)((nint)_This + 4);
        *(int*)_This = last;
        return (nlohmann.abc**)last;
    }

    internal static void DestroyJsonBackout(std.afo* _This)
    {
    }

    /// <summary>
    /// Records _Dest at both offset 0 and offset 4, and the allocator at offset 8.
    /// ReleaseJsonBackout later reads offset 4 back.
    /// </summary>
    internal static std.afo* InitJsonBackout(std.afo* _This, nlohmann.abc** _Dest, std.adl* _Al_)
    {
        *(int*)_This = (int)_Dest;
        *(int*)((nint)_This + 4) = (int)_Dest;
        *(int*)((nint)_This + 8) = (int)_Al_;
        return _This;
    }

    /// <summary>
    /// Compares only the first 32-bit slot of each object. AavEquals does the same for aav.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AdmEquals(std.adm* _This, std.adm* _Right)
    {
        return (byte)(*(int*)_This == *(int*)_Right ? 1 : 0) != 0;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AavEquals(std.aav* _This, std.aav* _Right)
    {
        return (byte)(*(int*)_This == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static std.sj* GetTreeAllocator(std.aax* _This)
    {
        return (std.sj*)_This;
    }

    /// <summary>
    /// Converts a node count to bytes at 56 per node. Blocks of 4096 bytes or more go to kax,
    /// smaller nonzero blocks go to new, and a count of 0 returns null without allocating.
    /// </summary>
    internal static std.acm* AllocateNodes(std.acp* _Al, uint _Count)
    {
        // 76695844 is the largest count whose product with 56 fits in a uint (76695844 * 56 =
        // 4294967264). A larger count would wrap, so juh is called first.
        if (_Count > 76695844u)
        {
            juh();
        }
        // For example, a count of 2 gives 112 bytes, which is below 4096 and so takes the new
        // path.
        uint byteCount = _Count * 56u;
        void* memory;
        if (byteCount >= 4096u)
        {
            memory = kax(byteCount);
        }
        else if (byteCount != 0u)
        {
            memory = @new(byteCount);
        }
        else
        {
            memory = null;
        }
        return (std.acm*)memory;
    }

    /// <summary>
    /// Zeroes the three slots at offsets 0, 4 and 8 and returns _This.
    /// </summary>
    internal static std.afp* InitAfp(std.afp* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static std.adh* ForwardAdh(std.adh* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the first slot to luy only when it is nonzero, so an empty object makes no call.
    /// FreeAfr does the same with lqp.
    /// </summary>
    internal static void FreeAfq(std.afq* _This)
    {
        uint first = (uint)(*(int*)_This);
        if (first != 0u)
        {
            luy(first);
        }
    }

    internal static void FreeAfr(std.afr* _This)
    {
        uint first = (uint)(*(int*)_This);
        if (first != 0u)
        {
            lqp(first);
        }
    }

    /// <summary>
    /// Allocates one node through the allocator pointer that InitAfe stored at offset 0. InitAfe
    /// must run first. The slot at offset 4 is cleared before the call and then receives the new
    /// node.
    /// </summary>
    internal static void AllocateAfeNode(std.afe* _This)
    {
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 4) = (int)AllocateNodes((std.acp*)*(int*)_This, 1u);
    }

    /// <summary>
    /// Stores the allocator at offset 0 and clears the node slot at offset 4, ready for
    /// AllocateAfeNode.
    /// </summary>
    internal static std.afe* InitAfe(std.afe* _This, std.acp* _Al_)
    {
        *(int*)_This = (int)_Al_;
        *(int*)((nint)_This + 4) = 0;
        return _This;
    }

    internal static void SwapAav(std.aav* _This, std.aav* _Right)
    {
    }

    /// <summary>
    /// Sets the first and current pointers to the new storage and the end pointer to 16 bytes per
    /// element past it. For example, a capacity of 3 puts the end 48 bytes after the start.
    /// </summary>
    internal static void AllocateJsonStorage(std.acf* _This, uint _Newcapacity)
    {
        nlohmann.abc* storage = lrg((std.aco*)_This, _Newcapacity);
        *(int*)_This = (int)storage;
        *(int*)((nint)_This + 4) = (int)storage;
        *(int*)((nint)_This + 8) = (int)((int)_Newcapacity * 16 + (nint)storage);
    }

    internal static std.sj* GetAfnAllocator(std.afn* _This)
    {
        return (std.sj*)_This;
    }

    /// <summary>
    /// Returns _This and ignores _Al. SelectAcoAllocator and SelectAdhAllocator behave the same
    /// way.
    /// </summary>
    internal static std.acp* SelectAcpAllocator(std.acp* _This, std.acp* _Al)
    {
        return _This;
    }

    internal static std.aco* SelectAcoAllocator(std.aco* _This, std.aco* _Al)
    {
        return _This;
    }

    internal static std.adh* GetByteAllocator(std.acy* _This)
    {
        return (std.adh*)_This;
    }

    /// <summary>
    /// Allocates _Newcapacity bytes with the same 4096-byte split as AllocateNodes. It then sets
    /// the first and current slots to the block and the end slot to block plus capacity.
    /// </summary>
    internal static void AllocateByteStorage(std.acy* _This, uint _Newcapacity)
    {
        void* memory;
        byte** last = (byte**)((nint)_This + 4);
        nint end = (nint)_This + 8;
        // A capacity of 0 leaves memory null, so all three slots become zero, matching
        // ClearVectorData.
        if (_Newcapacity >= 4096u)
        {
            memory = kax(_Newcapacity);
        }
        else if (_Newcapacity != 0u)
        {
            memory = @new(_Newcapacity);
        }
        else
        {
            memory = null;
        }
        *(int*)_This = (int)memory;
        *(int*)last = (int)memory;
        *(int*)end = (int)((nint)memory + (int)_Newcapacity);
    }

    internal static std.adh* SelectAdhAllocator(std.adh* _This, std.adh* _Al)
    {
        return _This;
    }

    internal static std.adh* GetAdnAllocator(std.adn* _This)
    {
        return (std.adh*)_This;
    }

    /// <summary>
    /// The same size split as AllocateByteStorage, but the bytes are only returned and no fields
    /// are written. A count of 0 gives null.
    /// </summary>
    internal static byte* AllocateBytes(std.adh* _This, uint _Count)
    {
        void* memory;
        if (_Count >= 4096u)
        {
            memory = kax(_Count);
        }
        else if (_Count != 0u)
        {
            memory = @new(_Count);
        }
        else
        {
            memory = null;
        }
        return (byte*)memory;
    }

    internal static nlohmann.abc* ForwardJson(nlohmann.abc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Calls mun with j and val, as ToJsonString does. The converter argument is not passed on.
    /// </summary>
    internal static void ConvertToJsonString(nlohmann.detail.from_json_fn* converter, nlohmann.abc* j, std.jm* val)
    {
        mun(j, val);
    }

    internal static std.acj* PassAcj(std.acj* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes the two slots at offsets 0 and 4 and returns _This. InitAcn does the same.
    /// </summary>
    internal static std.acr* InitAcr(std.acr* _This, std._Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        return _This;
    }

    /// <summary>
    /// The length at offset 16 plus the scanned length of text, without the extra one for a
    /// character. For example, 5 and "ab" give 7.
    /// </summary>
    internal static uint SizeOfTextConcat(std.jm* str, a.gx* text)
    {
        a.gx* end;
        uint size = (uint)(*(int*)((nint)str + 16));
        end = text;
        if (*(sbyte*)text != 0)
        {
            do
            {
                end = (a.gx*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        return (uint)(int)((nint)end - (nint)text + (int)size);
    }

    /// <summary>
    /// Resolves and sends the bytes of arg, then scans text to its NUL and sends it. The total
    /// matches SizeOfTextConcat(str, text).
    /// </summary>
    internal static void AppendStringText(std.jm* @out, std.jm* arg, a.gx* text)
    {
        a.gx* end;
        sbyte* data = (sbyte*)arg;
        int isLarge;
        if (16u > (uint)(*(int*)((nint)arg + 20)))
        {
            isLarge = 0;
        }
        else
        {
            isLarge = 1;
        }
        if ((byte)isLarge != 0)
        {
            data = (sbyte*)*(int*)arg;
        }
        kjn(@out, data, (uint)(*(int*)((nint)arg + 16)));
        end = text;
        if (*(sbyte*)text != 0)
        {
            do
            {
                end = (a.gx*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        int length = (int)((nint)end - (nint)text);
        kjn(@out, (sbyte*)text, (uint)length);
    }

    internal static void DestroyString(std.jm* str)
    {
    }

    /// <summary>
    /// Sums the length at offset 16 of str, first and second with the scanned length of text.
    /// AppendStringTextStrings passes these same four pieces.
    /// </summary>
    internal static uint SizeOfMultiConcat(std.jm* str, a.gx* text, std.jm* first, std.jm* second)
    {
        a.gx* end;
        int textLength;
        uint size = (uint)(*(int*)((nint)str + 16));
        end = text;
        if (*(sbyte*)text != 0)
        {
            do
            {
                end = (a.gx*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        textLength = (int)((nint)end - (nint)text);
        return (uint)(*(int*)((nint)first + 16) + *(int*)((nint)second + 16) + textLength) + size;
    }

    /// <summary>
    /// Sends arg and text as AppendStringText does, then hands first and second to
    /// AppendTwoStrings, keeping the argument order.
    /// </summary>
    internal static void AppendStringTextStrings(std.jm* @out, std.jm* arg, a.gx* text, std.jm* first, std.jm* second)
    {
        a.gx* end;
        sbyte* data = (sbyte*)arg;
        int isLarge;
        if (16u > (uint)(*(int*)((nint)arg + 20)))
        {
            isLarge = 0;
        }
        else
        {
            isLarge = 1;
        }
        if ((byte)isLarge != 0)
        {
            data = (sbyte*)*(int*)arg;
        }
        kjn(@out, data, (uint)(*(int*)((nint)arg + 16)));
        end = text;
        if (*(sbyte*)text != 0)
        {
            do
            {
                end = (a.gx*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        int length = (int)((nint)end - (nint)text);
        kjn(@out, (sbyte*)text, (uint)length);
        AppendTwoStrings(@out, first, second);
    }

    /// <summary>
    /// Sends the resolved bytes of arg with the length at offset 16, then one character through
    /// kli.
    /// </summary>
    internal static void AppendStringAndChar(std.jm* @out, std.jm* arg, sbyte* ch)
    {
        sbyte* data = (sbyte*)arg;
        int isLarge;
        if (16u > (uint)(*(int*)((nint)arg + 20)))
        {
            isLarge = 0;
        }
        else
        {
            isLarge = 1;
        }
        if ((byte)isLarge != 0)
        {
            data = (sbyte*)*(int*)arg;
        }
        kjn(@out, data, (uint)(*(int*)((nint)arg + 16)));
        kli(@out, *ch);
    }

    internal static nlohmann.adx* ForwardAdx(nlohmann.adx* _Arg)
    {
        return _Arg;
    }

    internal static std.aci** ForwardAciPointer(std.aci** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the value's own address, typed as std.jm.
    /// </summary>
    internal static std.jm* GetStringFromValue(std.ack* _Val)
    {
        return (std.jm*)_Val;
    }

    internal static std.acm** ForwardNodePointer(std.acm** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies one pointer slot from value into _Obj. StoreNodePointer is identical.
    /// </summary>
    internal static void AssignNodePointer(std.acm** _Obj, std.acm** value)
    {
        *(int*)_Obj = *(int*)value;
    }

    internal static std.acm** PassNodePointer(std.acm** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Adds the offset-16 lengths of the two arguments. AppendTwoStrings passes both.
    /// </summary>
    internal static uint SizeOfStringsConcat(std.jm* str, std.jm* other)
    {
        return (uint)(*(int*)((nint)str + 16) + *(int*)((nint)other + 16));
    }

    /// <summary>
    /// Each argument decides on its own whether its bytes are inline or behind the pointer at
    /// offset 0. A short first argument and a long second one are therefore each read correctly.
    /// </summary>
    internal static void AppendTwoStrings(std.jm* @out, std.jm* arg, std.jm* other)
    {
        sbyte* otherData;
        sbyte* data = (sbyte*)arg;
        int isLarge;
        if (16u > (uint)(*(int*)((nint)arg + 20)))
        {
            isLarge = 0;
        }
        else
        {
            isLarge = 1;
        }
        if ((byte)isLarge != 0)
        {
            data = (sbyte*)*(int*)arg;
        }
        kjn(@out, data, (uint)(*(int*)((nint)arg + 16)));
        // The threshold test is repeated for other. Reusing arg's result would read other's bytes
        // from the wrong place whenever the two arguments fall on different sides of 16.
        otherData = (sbyte*)other;
        int otherIsLarge;
        if (16u > (uint)(*(int*)((nint)other + 20)))
        {
            otherIsLarge = 0;
        }
        else
        {
            otherIsLarge = 1;
        }
        if ((byte)otherIsLarge != 0)
        {
            otherData = (sbyte*)*(int*)other;
        }
        kjn(@out, otherData, (uint)(*(int*)((nint)other + 16)));
    }

    /// <summary>
    /// A single character always counts as length 1, whatever its value.
    /// </summary>
    internal static uint TextLength(sbyte ch)
    {
        return 1u;
    }

    /// <summary>
    /// Dereferences arg and passes that single character to kli.
    /// </summary>
    internal static void AppendChar(std.jm* @out, sbyte* arg)
    {
        kli(@out, *arg);
    }

    internal static nlohmann.adz* ForwardAdz(nlohmann.adz* _Arg)
    {
        return _Arg;
    }

    internal static std.acf** ForwardAcfPointer(std.acf** _Arg)
    {
        return _Arg;
    }

    internal static nlohmann.ey.__l2.aea* ForwardAea(nlohmann.ey.__l2.aea* _Arg)
    {
        return _Arg;
    }

    internal static std.jm** ForwardStringPointer(std.jm** _Arg)
    {
        return _Arg;
    }

    internal static nlohmann.fa.__l2.aeb* ForwardAeb(nlohmann.fa.__l2.aeb* _Arg)
    {
        return _Arg;
    }

    internal static nlohmann.acb** ForwardAcbPointer(nlohmann.acb** _Arg)
    {
        return _Arg;
    }

    internal static nlohmann.abc** ForwardJsonPointer(nlohmann.abc** _Arg)
    {
        return _Arg;
    }

    internal static a.hc* ForwardHcLiteral(a.hc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Sends the NUL-terminated literal, then reads the text pointer through the pointer-to-pointer
    /// argument, scans it and sends it.
    /// </summary>
    internal static void AppendHcLiteralCString(std.jm* @out, a.hc* arg, sbyte** text)
    {
        sbyte* textEnd, textStart;
        a.hc* end = arg;
        if (*(sbyte*)arg != 0)
        {
            do
            {
                end = (a.hc*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        int textLength;
        int length = (int)((nint)end - (nint)arg);
        kjn(@out, (sbyte*)arg, (uint)length);
        // Dereferences once to reach the text start. An empty text then sends a zero count.
        textStart = (sbyte*)*(int*)text;
        textEnd = textStart;
        if (*textStart != 0)
        {
            do
            {
                textEnd = (sbyte*)((nint)textEnd + 1);
            } while (*textEnd != 0);
        }
        textLength = (int)((nint)textEnd - (nint)textStart);
        kjn(@out, textStart, (uint)textLength);
    }

    /// <summary>
    /// Copies one 32-bit value from value into _Ptr. The allocator argument is not used.
    /// </summary>
    internal static void AssignUInt(std.adt* allocator, uint* _Ptr, uint* value)
    {
        *(int*)_Ptr = *(int*)value;
    }

    internal static std.acm** MoveNodePointer(std.acm** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the pointer range with memmove and returns _Dest plus the exact byte span. An empty
    /// range returns _Dest.
    /// </summary>
    internal static nlohmann.abc** MoveJsonPointerRange(nlohmann.abc** _First, nlohmann.abc** _Last, nlohmann.abc** _Dest)
    {
        uint byteCount = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, byteCount);
        return (nlohmann.abc**)((int)byteCount + (nint)_Dest);
    }

    internal static nlohmann.abc** LoadJsonPointer(nlohmann.abc*** _Val)
    {
        return (nlohmann.abc**)*(int*)_Val;
    }

    internal static void StoreNodePointer(std.acm** _Obj, std.acm** value)
    {
        *(int*)_Obj = *(int*)value;
    }

    /// <summary>
    /// Zeroes the three slots at offsets 0, 4 and 8 and returns _This. _Val1 is not stored.
    /// </summary>
    internal static std.acq* InitAcq(std.acq* _This, std._One_then_variadic_args_t tag, std.aco* _Val1)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Forwards the range and the destination to mvi, with _This passed as the allocator, and
    /// returns mvi's result.
    /// </summary>
    internal static nlohmann.abc* MoveJsonRange(std.acf* _This, nlohmann.abc* _First, nlohmann.abc* _Last, nlohmann.abc* _Dest)
    {
        return mvi(_First, _Last, _Dest, (std.aco*)_This);
    }

    /// <summary>
    /// Applies the same 76695844 limit as AllocateNodes before multiplying by 56, so the product
    /// cannot wrap past the uint range.
    /// </summary>
    internal static uint GetNodeBytes(uint _Count)
    {
        if (_Count > 76695844u)
        {
            juh();
        }

        return _Count * 56u;
    }

    internal static std.adn* InitAdnWithAllocator(std.adn* _This, std._One_then_variadic_args_t tag, std.adh* _Val1)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Forwards the byte range to mvn, with _This as the allocator, and returns its result.
    /// </summary>
    internal static byte* MoveByteRange(std.acy* _This, byte* _First, byte* _Last, byte* _Dest)
    {
        return mvn(_First, _Last, _Dest, (std.adh*)_This);
    }

    /// <summary>
    /// Swaps the two bytes through a temporary. If both pointers are the same, the byte is left
    /// unchanged.
    /// </summary>
    internal static void SwapChars(sbyte* _Left, sbyte* _Right)
    {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Calls lzt with the slot at offset 4 and the int at offset 0, but only when offset 4 is
    /// nonzero.
    /// </summary>
    internal static void FreeAfy(std.afy* _This)
    {
        uint pointer = (uint)(*(int*)((nint)_This + 4));
        if (pointer != 0u)
        {
            lzt(pointer, *(int*)_This);
        }
    }

    /// <summary>
    /// Clears the slot at offset 4, so a later FreeAfy on this object makes no lzt call.
    /// </summary>
    internal static void ResetAfy(std.afy* _This)
    {
        *(int*)((nint)_This + 4) = 0;
    }

    internal static std.acn* InitAcn(std.acn* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        return _This;
    }

    /// <summary>
    /// Returns the allocator argument. SelectAcpAllocator and the similar methods return _This
    /// instead.
    /// </summary>
    internal static std.sj* SelectTreeAllocator(std.aax* _This, std.sj* allocator)
    {
        return allocator;
    }

    internal static std.acp* ConstructAcp(std.acp* _This)
    {
        return _This;
    }

    /// <summary>
    /// Scans arg up to its NUL and passes the bytes with their length to kjn. An empty literal
    /// passes a length of 0.
    /// </summary>
    internal static void AppendText(std.jm* @out, a.gx* arg)
    {
        a.gx* end = arg;
        if (*(sbyte*)arg != 0)
        {
            do
            {
                end = (a.gx*)((nint)end + 1);
            } while (*(sbyte*)end != 0);
        }
        int length = (int)((nint)end - (nint)arg);
        kjn(@out, (sbyte*)arg, (uint)length);
    }

    /// <summary>
    /// Adds the scanned length of cstr to the offset-16 lengths of first and second.
    /// </summary>
    internal static uint SizeOfStringsConcat(sbyte* cstr, std.jm* first, std.jm* second)
    {
        sbyte* end = cstr;
        if (*cstr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)cstr);
        // For example, "ab" with lengths 3 and 4 gives 2 + 3 + 4 = 9.
        return (uint)(*(int*)((nint)first + 16) + *(int*)((nint)second + 16) + length);
    }
}
