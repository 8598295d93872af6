/*
 * Low-level helpers that work directly on native object layouts through fixed byte offsets:
 * window-search state, HTTP settings, ATL string conversion buffers, and the vectors, trees and
 * number formatting behind the JSON values. A window search starts with InitSearchData, which
 * fills a CSearchData block; FindWindowEnumProc then sends each window to ddi, and RecordMatch
 * writes the chosen handle at offset 20. The HTTP setters only write fields into a COzHttp block,
 * so they can be called in any order before the object is used. The allocation helpers pick a path
 * by byte size: 4096 bytes or more go through AllocateAligned, smaller non-zero sizes through
 * @new, and zero returns null.
 */
namespace ObviRix_UPS_Online_Tools;

internal partial class Module1
{
	internal static unsafe int FindWindowEnumProc(HWND__* Window, int Param)
	{
		// The result is inverted: this returns 1 when ddi returns 0, and 0 for any non-zero
		// result.
		if (ddi(Param, Window) == 0)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Layout set here: 0 title pointer, 4 title length, 8 case flag, 12 and 16 two state flags, 20
	/// matched window, 24 current process id, 28 search type. Both state flags and the match start
	/// at 0, so a block must be initialised again before each new search.
	/// </summary>
	internal static unsafe COZfindWindow.CSearchData* InitSearchData(COZfindWindow.CSearchData* pThis, sbyte* Title, OZFINDWINDOW_TYPE Type, int CaseSensitive)
	{
		*(sbyte**)pThis = Title;
		*(int*)((byte*)pThis + 28) = (int)Type;
		*(int*)((byte*)pThis + 8) = CaseSensitive;
		*(int*)((byte*)pThis + 20) = 0;
		// Counts bytes up to the terminator. The length excludes the terminator, so "Ab" stores 2,
		// and an empty title stores 0.
		sbyte* end = Title;
		while (*end != 0)
		{
			end += (nint)1;
		}
		*(int*)((byte*)pThis + 4) = (int)(end - Title);
		*(int*)((byte*)pThis + 12) = 0;
		*(int*)((byte*)pThis + 16) = 0;
		*(int*)((byte*)pThis + 24) = _getpid();
		return pThis;
	}

	/// <summary>
	/// Returns 1 only when the search type counts this window as a final match. Exact is a flag the
	/// caller has already computed for this window.
	/// </summary>
	internal static unsafe int RecordMatch(COZfindWindow.CSearchData* pThis, HWND__* Window, int Exact)
	{
		int found = 0;
		OZFINDWINDOW_TYPE type = *(OZFINDWINDOW_TYPE*)((byte*)pThis + 28);
		switch (type)
		{
		case OZFINDWINDOW_TYPE.OZFW_exact:
		case OZFINDWINDOW_TYPE.OZFW_visible:
			// OZFW_exact takes any window, and OZFW_visible only a visible one. In both cases the
			// handle is stored and 1 is returned.
			if (type != OZFINDWINDOW_TYPE.OZFW_visible || IsWindowVisible(Window) != 0)
			{
				*(HWND__**)((byte*)pThis + 20) = Window;
				found = 1;
			}
			break;
		case OZFINDWINDOW_TYPE.OZFW_exactCaption:
		case OZFINDWINDOW_TYPE.OZFW_exactClass:
			// The exact-caption and exact-class types ignore a window unless Exact is set. The
			// class type also needs the window to be visible.
			if (Exact == 0)
			{
				break;
			}
			if (type == OZFINDWINDOW_TYPE.OZFW_exactClass)
			{
				if (IsWindowVisible(Window) == 0)
				{
					break;
				}
				*(HWND__**)((byte*)pThis + 20) = Window;
				found = 1;
			}
			else
			{
				*(HWND__**)((byte*)pThis + 20) = Window;
				found = 1;
			}
			break;
		case OZFINDWINDOW_TYPE.OZFW_phoneCaption:
		case OZFINDWINDOW_TYPE.OZFW_phoneCaptionStartVisible:
			// The phone-caption types keep state across calls in the two flags at offsets 12 and
			// 16. Trace: an inexact window is stored and sets 16; a later exact window replaces it
			// and sets 12; a second exact window clears the handle to null and returns 1. Two
			// inexact windows in a row also clear the handle but return 0.
			if (type == OZFINDWINDOW_TYPE.OZFW_phoneCaptionStartVisible && IsWindowVisible(Window) == 0)
			{
				return 0;
			}
			// Once an exact window has been seen, later inexact windows change nothing.
			if (*(int*)((byte*)pThis + 12) != 0)
			{
				if (Exact != 0)
				{
					*(HWND__**)((byte*)pThis + 20) = null;
					found = 1;
				}
			}
			else if (*(int*)((byte*)pThis + 16) != 0)
			{
				if (Exact != 0)
				{
					*(HWND__**)((byte*)pThis + 20) = Window;
					*(int*)((byte*)pThis + 12) = 1;
				}
				else
				{
					*(HWND__**)((byte*)pThis + 20) = null;
				}
			}
			else
			{
				*(HWND__**)((byte*)pThis + 20) = Window;
				if (Exact != 0)
				{
					*(int*)((byte*)pThis + 12) = 1;
				}
				else
				{
					*(int*)((byte*)pThis + 16) = 1;
				}
			}
			break;
		}
		return found;
	}

	/// <summary>
	/// HRESULTs map to MFC exceptions: the code tested here raises a memory exception, and any
	/// other code goes to AfxThrowOleException.
	/// </summary>
	internal static void ThrowHResult(int hr)
	{
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	/// <summary>
	/// Calls eux on each 4-byte element from begin (offset 0) to end (offset 4). The storage itself
	/// is not released, and the begin and end pointers are left unchanged.
	/// </summary>
	internal static unsafe void DestroyStrings(std.CStringVector* pThis)
	{
		ATL.CString* end = *(ATL.CString**)((byte*)pThis + 4);
		ATL.CString* item = *(ATL.CString**)pThis;
		while (item != end)
		{
			eux(item);
			item = (ATL.CString*)((byte*)item + 4);
		}
	}

	/// <summary>
	/// Asks for 35 extra bytes so the result can be rounded down to a 32-byte boundary and still
	/// leave at least 4 bytes in front for the raw pointer. Example: block 0x1000 gives 0x1023
	/// &amp; ~0x1F = 0x1020, and 0x1000 is written at 0x101C.
	/// </summary>
	internal static unsafe void* AllocateAligned(uint _Bytes)
	{
		uint padding = 35u;
		// 4294967260 is the largest size to which 35 can be added without overflowing 32 bits.
		// Larger requests go to ddw.
		if (_Bytes > 4294967260u)
		{
			ddw();
		}
		// The pointer is held as a 32-bit uint, so this arithmetic relies on 32-bit addresses.
		uint block = (uint)@new(_Bytes + padding);
		if (block == 0)
		{
			_invalid_parameter_noinfo_noreturn();
			return null;
		}
		uint aligned = block + padding & 0xFFFFFFE0u;
		*(int*)((byte*)aligned - 4) = (int)block;
		return (void*)aligned;
	}

	/// <summary>
	/// Returns the int field at offset 80 of the COzHttp block.
	/// </summary>
	internal static unsafe uint deh(COzHttp* pThis)
	{
		return (uint)(*(int*)((byte*)pThis + 80));
	}

	/// <summary>
	/// Offsets written by the setters in this group: 8 server, 20 url, 36 user name, 40 password,
	/// 84 secure flag, 92 port. Each string is assigned through euw.
	/// </summary>
	internal static unsafe void SetUrl(COzHttp* pThis, sbyte* url)
	{
		euw((ATL.CString*)((byte*)pThis + 20), url);
	}

	internal static unsafe void SetPort(COzHttp* pThis, int port)
	{
		*(int*)((byte*)pThis + 92) = port;
	}

	internal static unsafe void SetServer(COzHttp* pThis, sbyte* server)
	{
		euw((ATL.CString*)((byte*)pThis + 8), server);
	}

	internal static unsafe void SetUserName(COzHttp* pThis, sbyte* username)
	{
		euw((ATL.CString*)((byte*)pThis + 36), username);
	}

	internal static unsafe void SetPassword(COzHttp* pThis, sbyte* password)
	{
		euw((ATL.CString*)((byte*)pThis + 40), password);
	}

	/// <summary>
	/// Any non-zero secure value stores the fixed flag 8388608, and zero stores 0.
	/// </summary>
	internal static unsafe void SetSecure(COzHttp* pThis, int secure)
	{
		*(int*)((byte*)pThis + 84) = ((secure != 0) ? 8388608 : 0);
	}

	/// <summary>
	/// des, det and deu store the given timeout unchanged at offsets 68, 72 and 76.
	/// </summary>
	internal static unsafe void des(COzHttp* pThis, uint timeout)
	{
		*(int*)((byte*)pThis + 68) = (int)timeout;
	}

	internal static unsafe void det(COzHttp* pThis, uint timeout)
	{
		*(int*)((byte*)pThis + 72) = (int)timeout;
	}

	internal static unsafe void deu(COzHttp* pThis, uint timeout)
	{
		*(int*)((byte*)pThis + 76) = (int)timeout;
	}

	/// <summary>
	/// The buffer pointer is at offset 0, and the inline buffer starts at offset 4. Only a heap
	/// buffer is freed.
	/// </summary>
	internal static unsafe void FreeConversionBuffer(ATL.CConversionBuffer* pThis)
	{
		sbyte* buffer = *(sbyte**)pThis;
		if (buffer != (sbyte*)((byte*)pThis + 4))
		{
			free(buffer);
		}
	}

	/// <summary>
	/// A null source leaves the buffer pointer null and allocates nothing.
	/// </summary>
	internal static unsafe void InitConversionBuffer(ATL.CConversionBuffer* pThis, sbyte* psz)
	{
		if (psz == null)
		{
			*(sbyte**)pThis = null;
			return;
		}
		sbyte* end = psz;
		while (*end != 0)
		{
			end += (nint)1;
		}
		// The length includes the terminator, so "abc" gives 4. Up to 128 bytes fit in the inline
		// buffer, and anything longer goes to the heap.
		int length = (int)(end - psz + 1);
		AllocateConversionBuffer((sbyte**)pThis, length, (sbyte*)((byte*)pThis + 4), 128);
		int error = dff(*(sbyte**)pThis, (uint)length, psz, (uint)length);
		// Result codes 0 and 80 are treated as success. Code 12 throws a memory exception, and
		// every other code throws an invalid-argument exception.
		if (error == 0 || error == 80)
		{
			return;
		}
		if (error == 12)
		{
			AfxThrowMemoryException();
		}
		if (error == 12 || error == 22 || error == 34)
		{
			AfxThrowInvalidArgException();
		}
		AfxThrowInvalidArgException();
	}

	/// <summary>
	/// Throws through ThrowHResult for a null buffer pointer, a null fixed buffer, a negative
	/// length, or a failed allocation. Lengths up to nFixedBufferLength use the inline buffer and
	/// anything longer uses the heap.
	/// </summary>
	internal static unsafe void AllocateConversionBuffer(sbyte** ppBuff, int nLength, sbyte* pszFixedBuffer, int nFixedBufferLength)
	{
		// Each argument check goes through ThrowHResult with the same code, which is passed to
		// AfxThrowOleException.
		if (ppBuff == null)
		{
			ThrowHResult(-2147024809);
		}
		if (nLength < 0)
		{
			ThrowHResult(-2147024809);
		}
		if (pszFixedBuffer == null)
		{
			ThrowHResult(-2147024809);
		}
		sbyte* current = *ppBuff;
		// A heap buffer is either released back to the fixed buffer or resized in place. The else
		// branch starts from the fixed buffer.
		if (current != pszFixedBuffer)
		{
			if (nLength <= nFixedBufferLength)
			{
				free(current);
				*ppBuff = pszFixedBuffer;
			}
			else
			{
				// _recalloc keeps the old bytes and zero-fills the growth. On failure ThrowHResult
				// throws before *ppBuff is overwritten, so the old block stays owned.
				sbyte* resized = (sbyte*)_recalloc(current, (uint)nLength, 1u);
				if (resized == null)
				{
					ThrowHResult(-2147024882);
				}
				*ppBuff = resized;
			}
		}
		else
		{
			if (nLength <= nFixedBufferLength)
			{
				*ppBuff = pszFixedBuffer;
			}
			else
			{
				*ppBuff = (sbyte*)calloc((uint)nLength, 1u);
			}
		}
		// This check also catches a failed calloc in the branch that starts from the fixed buffer.
		if (*ppBuff == null)
		{
			ThrowHResult(-2147024882);
		}
	}

	/// <summary>
	/// The element count is at offset 8 and the data pointer at offset 4, with 4 bytes per element.
	/// An index of -1, or one equal to the count, throws an invalid-argument exception.
	/// </summary>
	internal static unsafe ATL.CString* GetStringAt(CStringArray* pThis, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
		{
			return (ATL.CString*)(*(byte**)((byte*)pThis + 4) + nIndex * 4);
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static unsafe void FreeMemory(void* p)
	{
		delete(p);
	}

	internal static unsafe void* AllocateMemory(uint nSize)
	{
		return @new(nSize);
	}

	internal static unsafe void dfk(std._Ref_count_base* pThis)
	{
	}

	internal static unsafe void* GetDeleter(std._Ref_count_base* pThis, type_info* A_0)
	{
		return null;
	}

	/// <summary>
	/// Multiplies two 64-bit mantissas and keeps the upper 64 bits of the 128-bit product, rounded.
	/// The product is built from four 32x32 partial products. Adding 2^31 to the middle sum rounds
	/// the dropped lower half. The exponent at offset 8 becomes ex + ey + 64, to make up for
	/// discarding the low 64 bits.
	/// </summary>
	internal static unsafe nlohmann.detail.dtoa_impl.diyfp* MultiplyDiyFp(nlohmann.detail.dtoa_impl.diyfp* result, nlohmann.detail.dtoa_impl.diyfp* x, nlohmann.detail.dtoa_impl.diyfp* y)
	{
		ulong xValue = *(ulong*)x;
		ulong xLow = xValue & 0xFFFFFFFFu;
		ulong xHigh = xValue >> 32;
		ulong yValue = *(ulong*)y;
		ulong yLow = yValue & 0xFFFFFFFFu;
		ulong yHigh = yValue >> 32;
		ulong highLow = yHigh * xLow;
		ulong lowHigh = yLow * xHigh;
		ulong middle = ((yLow * xLow) >> 32) + (lowHigh & 0xFFFFFFFFu) + (highLow & 0xFFFFFFFFu) + 2147483648uL;
		*(ulong*)result = (middle >> 32) + (yHigh * xHigh) + (lowHigh >> 32) + (highLow >> 32);
		*(int*)((byte*)result + 8) = *(int*)((byte*)y + 8) + *(int*)((byte*)x + 8) + 64;
		return result;
	}

	/// <summary>
	/// Returns the number of decimal digits in n and writes the largest power of ten that is no
	/// greater than n. Example: 4321 gives 1000 and 4. Zero gives 1 and 1, as a one-digit value.
	/// </summary>
	internal static unsafe int FindLargestPow10(uint n, uint* pow10)
	{
		if (n >= 1000000000)
		{
			*(int*)pow10 = 1000000000;
			return 10;
		}
		if (n >= 100000000)
		{
			*(int*)pow10 = 100000000;
			return 9;
		}
		if (n >= 10000000)
		{
			*(int*)pow10 = 10000000;
			return 8;
		}
		if (n >= 1000000)
		{
			*(int*)pow10 = 1000000;
			return 7;
		}
		if (n >= 100000)
		{
			*(int*)pow10 = 100000;
			return 6;
		}
		if (n >= 10000)
		{
			*(int*)pow10 = 10000;
			return 5;
		}
		if (n >= 1000)
		{
			*(int*)pow10 = 1000;
			return 4;
		}
		if (n >= 100)
		{
			*(int*)pow10 = 100;
			return 3;
		}
		if (n >= 10)
		{
			*(int*)pow10 = 10;
			return 2;
		}
		*(int*)pow10 = 1;
		return 1;
	}

	/// <summary>
	/// Writes a sign and then at least two digits, with no terminator, and returns the position
	/// just after the last character. Examples: 5 gives "+05", -42 gives "-42", 123 gives "+123".
	/// </summary>
	internal static unsafe sbyte* AppendExponent(sbyte* buf, int e)
	{
		if (e >= 0)
		{
			*buf = 43;
			buf += (nint)1;
		}
		else
		{
			e = -e;
			*buf = 45;
			buf += (nint)1;
		}
		if ((uint)e < 10u)
		{
			*buf = 48;
			buf += (nint)1;
			*buf = (sbyte)(e + 48);
			buf += (nint)1;
			return buf;
		}
		if ((uint)e < 100u)
		{
			// Splits e into tens and ones without a second division: 42 gives tens 4 and ones 42 -
			// 40 = 2.
			uint tens = (uint)e / 10u;
			*buf = (sbyte)(tens + 48);
			buf += (nint)1;
			*buf = (sbyte)((uint)e - tens * 10 + 48);
			buf += (nint)1;
			return buf;
		}
		uint hundreds = (uint)e / 100u;
		*buf = (sbyte)(hundreds + 48);
		buf += (nint)1;
		uint remainder = (uint)e - hundreds * 100;
		uint remainderTens = remainder / 10u;
		*buf = (sbyte)(remainderTens + 48);
		buf += (nint)1;
		*buf = (sbyte)(remainder - remainderTens * 10 + 48);
		buf += (nint)1;
		return buf;
	}

	internal static unsafe void dgo(std.StringHolder* pThis)
	{
		dhq((std.StringHolderBase*)pThis);
	}

	internal static unsafe void dgu(std.StringHolderBase* pThis)
	{
		dhq(pThis);
	}

	/// <summary>
	/// The type tag is the byte at offset 0 and the value is at offset 8. dhs receives both, so the
	/// value is torn down according to its tag.
	/// </summary>
	internal static unsafe void DestroyJson(nlohmann.basic_json* pThis)
	{
		dhs((nlohmann.basic_json.json_value*)((byte*)pThis + 8), (nlohmann.detail.value_t)(*(byte*)pThis));
	}

	/// <summary>
	/// Sets the tag byte to 0 and passes value_t.null to dht for the value at offset 8.
	/// </summary>
	internal static unsafe nlohmann.basic_json* InitNullJson(nlohmann.basic_json* pThis, void* A_0)
	{
		*(byte*)pThis = 0;
		dht((nlohmann.basic_json.json_value*)((byte*)pThis + 8), nlohmann.detail.value_t.@null);
		return pThis;
	}

	/// <summary>
	/// In each string, a capacity (offset 20) above 15 means the text is on the heap behind the
	/// pointer at offset 0. Otherwise the text is stored inline at offset 0. The size at offset 16
	/// is passed to dkk for the comparison.
	/// </summary>
	internal static unsafe int CompareStrings(std.basic_string* pThis, std.basic_string* _Right)
	{
		sbyte* rightData = (sbyte*)_Right;
		if (15u < (uint)(*(int*)((byte*)_Right + 20)))
		{
			rightData = *(sbyte**)_Right;
		}
		sbyte* leftData = (sbyte*)pThis;
		if (15u < (uint)(*(int*)((byte*)pThis + 20)))
		{
			leftData = *(sbyte**)pThis;
		}
		return dkk(leftData, (uint)(*(int*)((byte*)pThis + 16)), rightData, (uint)(*(int*)((byte*)_Right + 16)));
	}

	internal static unsafe uint StringSize(std.basic_string* pThis)
	{
		return (uint)(*(int*)((byte*)pThis + 16));
	}

	internal static unsafe sbyte* StringDataAt(std.basic_string* pThis, uint _Off)
	{
		sbyte* data = (sbyte*)pThis;
		if (15u < (uint)(*(int*)((byte*)pThis + 20)))
		{
			data = *(sbyte**)pThis;
		}
		return _Off + data;
	}

	/// <summary>
	/// An offset past the current size goes to djd. Otherwise the size becomes the offset and a
	/// terminator is written there, so offset 0 empties the string.
	/// </summary>
	internal static unsafe std.basic_string* EraseStringFrom(std.basic_string* pThis, uint _Off)
	{
		if ((uint)(*(int*)((byte*)pThis + 16)) < _Off)
		{
			djd();
		}
		*(int*)((byte*)pThis + 16) = (int)_Off;
		sbyte* data = (sbyte*)pThis;
		if (15u < (uint)(*(int*)((byte*)pThis + 20)))
		{
			data = *(sbyte**)pThis;
		}
		data[_Off] = 0;
		return pThis;
	}

	/// <summary>
	/// The word at offset 4 is passed to dfl only when it is non-zero.
	/// </summary>
	internal static unsafe void dhk(nlohmann.detail.json_iteration_proxy_internal_iterator* pThis)
	{
		uint counter = (uint)(*(int*)((byte*)pThis + 4));
		if (counter != 0)
		{
			dfl(counter);
		}
	}

	internal static unsafe void dhm(std.ContainerBase* pThis)
	{
	}

	/// <summary>
	/// Destroys each 16-byte element and then sets end (offset 4) back to begin. The capacity at
	/// offset 8 and the storage are kept.
	/// </summary>
	internal static unsafe void ClearJsonVector(std.JsonVector* pThis)
	{
		nlohmann.basic_json* end = *(nlohmann.basic_json**)((byte*)pThis + 4);
		nlohmann.basic_json* item = *(nlohmann.basic_json**)pThis;
		while (item != end)
		{
			dhs((nlohmann.basic_json.json_value*)((byte*)item + 8), (nlohmann.detail.value_t)(*(byte*)item));
			item = (nlohmann.basic_json*)((byte*)item + 16);
		}
		*(int*)((byte*)pThis + 4) = *(int*)pThis;
	}

	internal static unsafe void PushBackJson(std.JsonVector* pThis, nlohmann.basic_json* c)
	{
		// When end equals the capacity end at offset 8 there is no free slot, so the element goes
		// to dkz with the end position. Otherwise it goes to dhx.
		uint last = (uint)(*(int*)((byte*)pThis + 4));
		if (last == *(int*)((byte*)pThis + 8))
		{
			dkz(pThis, last, c);
		}
		else
		{
			dhx(pThis, c);
		}
	}

	internal static unsafe std.MapAllocator* dhy(std.JsonMap* pThis)
	{
		return (std.MapAllocator*)pThis;
	}

	/// <summary>
	/// The head node's offset-4 link is the tree root, and a non-zero byte at offset 13 marks the
	/// head sentinel. Each node's offset-8 subtree is freed recursively through dlb. The loop then
	/// continues down the offset-0 link, freeing each node with dlj. Afterwards all three head
	/// links point back to the head and the size at offset 4 is 0.
	/// </summary>
	internal static unsafe void ClearJsonMap(std.JsonMap* pThis)
	{
		std.JsonTreeNode* head = *(std.JsonTreeNode**)pThis;
		std.JsonTreeNode* node = *(std.JsonTreeNode**)((byte*)head + 4);
		if (*((byte*)node + 13) == 0)
		{
			do
			{
				dlb((std.JsonTree*)pThis, (std.MapAllocator*)pThis, *(std.JsonTreeNode**)((byte*)node + 8));
				std.JsonTreeNode* freed = node;
				node = *(std.JsonTreeNode**)node;
				dlj((std.MapAllocator*)pThis, freed);
			}
			while (*((byte*)node + 13) == 0);
		}
		*(std.JsonTreeNode**)((byte*)head + 4) = head;
		*(std.JsonTreeNode**)head = head;
		*(std.JsonTreeNode**)((byte*)head + 8) = head;
		*(int*)((byte*)pThis + 4) = 0;
	}

	internal static unsafe void ReleaseSharedPtr(std.SharedPtr* pThis)
	{
		uint counter = (uint)(*(int*)((byte*)pThis + 4));
		if (counter != 0)
		{
			dfl(counter);
		}
	}

	/// <summary>
	/// Capacity 15 means the text is stored inline at offset 0, with size 0 and an empty
	/// terminator.
	/// </summary>
	internal static unsafe void InitEmptyString(std.basic_string* pThis)
	{
		*(int*)((byte*)pThis + 16) = 0;
		*(int*)((byte*)pThis + 20) = 15;
		*(sbyte*)pThis = 0;
	}

	/// <summary>
	/// Sets the size and writes a terminator at the new end. No growth is done, so the new size
	/// must already fit within the capacity.
	/// </summary>
	internal static unsafe void SetStringSize(std.basic_string* pThis, uint _Newsize)
	{
		*(int*)((byte*)pThis + 16) = (int)_Newsize;
		sbyte* data = (sbyte*)pThis;
		if (15u < (uint)(*(int*)((byte*)pThis + 20)))
		{
			data = *(sbyte**)pThis;
		}
		data[_Newsize] = 0;
	}

	internal static unsafe void ClearString(std.basic_string* pThis)
	{
		*(int*)((byte*)pThis + 16) = 0;
		sbyte* data = (sbyte*)pThis;
		if (15u < (uint)(*(int*)((byte*)pThis + 20)))
		{
			data = *(sbyte**)pThis;
		}
		*data = 0;
	}

	internal static unsafe void din(std.ev._Bxty* pThis)
	{
	}

	/// <summary>
	/// Both writers forward to the string pointer stored at offset 4 of the adapter.
	/// </summary>
	internal static unsafe void WriteChars(nlohmann.detail.OutputStringAdapter* pThis, sbyte* s, uint length)
	{
		dik(*(std.basic_string**)((byte*)pThis + 4), s, length);
	}

	internal static unsafe void WriteChar(nlohmann.detail.OutputStringAdapter* pThis, sbyte c)
	{
		dih(*(std.basic_string**)((byte*)pThis + 4), c);
	}

	internal static unsafe void ReleaseSharedPtr(std.SharedPtrSource* pThis)
	{
		uint counter = (uint)(*(int*)((byte*)pThis + 4));
		if (counter != 0)
		{
			dfl(counter);
		}
	}

	/// <summary>
	/// Builds an iterator holding only the element pointer; the container argument is not used.
	/// </summary>
	internal static unsafe std.JsonVectorIterator* div(std.JsonVectorIterator* result, nlohmann.basic_json* _Parg, std._Container_base0* _Pvector)
	{
		*(nlohmann.basic_json**)result = _Parg;
		return result;
	}

	internal static unsafe std.JsonVectorVal* diw(std.JsonVector* pThis)
	{
		return (std.JsonVectorVal*)pThis;
	}

	/// <summary>
	/// Destroys each 16-byte element from _First up to _Last. The vector's own pointers are left
	/// unchanged.
	/// </summary>
	internal static unsafe void dix(std.JsonVector* pThis, nlohmann.basic_json* _First, nlohmann.basic_json* _Last)
	{
		nlohmann.basic_json* item = _First;
		if (_First != _Last)
		{
			do
			{
				dhs((nlohmann.basic_json.json_value*)((byte*)item + 8), (nlohmann.detail.value_t)(*(byte*)item));
				item = (nlohmann.basic_json*)((byte*)item + 16);
			}
			while (item != _Last);
		}
	}

	/// <summary>
	/// Destroys the last element and moves end back by one 16-byte element. The vector must not be
	/// empty.
	/// </summary>
	internal static unsafe void diy(std.JsonVector* pThis)
	{
		nlohmann.basic_json* last = (nlohmann.basic_json*)(*(byte**)((byte*)pThis + 4) - 16);
		dhs((nlohmann.basic_json.json_value*)((byte*)last + 8), (nlohmann.detail.value_t)(*(byte*)last));
		*(int*)((byte*)pThis + 4) = *(int*)((byte*)pThis + 4) + -16;
	}

	/// <summary>
	/// Capacity is counted in 16-byte elements: (capacity end - begin) &gt;&gt; 4. A request above
	/// 268435455 goes to djg, and one above the current capacity goes to djk.
	/// </summary>
	internal static unsafe void diz(std.JsonVector* pThis, uint _Newcapacity)
	{
		if (_Newcapacity > (uint)(*(int*)((byte*)pThis + 8) - *(int*)(byte*)pThis >> 4))
		{
			if (_Newcapacity > 268435455u)
			{
				djg();
			}
			djk(pThis, _Newcapacity);
		}
	}

	internal static unsafe void dja(std.JsonVector* pThis)
	{
		djh(pThis);
	}

	internal static unsafe std.JsonTreeIterator* djb(std.JsonTreeIterator* result, std.JsonTreeNode* _Pnode, std.JsonTree* _Plist)
	{
		*(std.JsonTreeNode**)result = _Pnode;
		return result;
	}

	/// <summary>
	/// Returns the fixed limit 2147483647, regardless of the string passed in.
	/// </summary>
	internal static unsafe uint djc(std.basic_string* pThis)
	{
		return 2147483647u;
	}

	internal static unsafe std.JsonVectorIterator* dji(std.JsonVector* pThis, std.JsonVectorIterator* result)
	{
		*(int*)result = *(int*)((byte*)pThis + 4);
		return result;
	}

	internal static unsafe std.JsonVectorIterator* djj(std.JsonVector* pThis, std.JsonVectorIterator* result)
	{
		*(int*)result = *(int*)pThis;
		return result;
	}

	internal static unsafe std.NodeIterator* djn(std.NodeRange* pThis, std.NodeIterator* result)
	{
		*(int*)result = *(int*)((byte*)pThis + 4);
		return result;
	}

	internal static unsafe std.NodeIterator* djo(std.NodeRange* pThis, std.NodeIterator* result)
	{
		*(int*)result = *(int*)pThis;
		return result;
	}

	/// <summary>
	/// Returns the address of the character at size - 1, using the same inline-or-heap choice as
	/// the other string helpers.
	/// </summary>
	internal static unsafe sbyte* djp(std.basic_string* pThis)
	{
		sbyte* data = (sbyte*)pThis;
		if (15u < (uint)(*(int*)((byte*)pThis + 20)))
		{
			data = *(sbyte**)pThis;
		}
		return *(int*)((byte*)pThis + 16) - 1 + data;
	}

	/// <summary>
	/// The 268435455 limit keeps Count * 16 within 32 bits. Blocks of 4096 bytes or more go through
	/// the aligned allocator AllocateAligned, and a count of 0 returns null.
	/// </summary>
	internal static unsafe nlohmann.basic_json* djs(std.JsonVectorVal* pThis, uint _Count)
	{
		if (_Count > 268435455u)
		{
			ddw();
		}
		uint size = _Count * 16;
		void* result;
		if (size >= 4096)
		{
			result = AllocateAligned(size);
		}
		else if (size != 0)
		{
			result = @new(size);
		}
		else
		{
			result = null;
		}
		return (nlohmann.basic_json*)result;
	}

	/// <summary>
	/// Moves both words, the pointer and the control word, into result, then zeroes the source.
	/// Only the new holder keeps the shared reference.
	/// </summary>
	internal static unsafe std.SharedPtr* dkp(std.SharedPtr* result, std.SharedPtrSource* _Right)
	{
		*(uint*)result = *(uint*)_Right;
		((uint*)result)[1] = ((uint*)_Right)[1];
		*(int*)_Right = 0;
		((uint*)_Right)[1] = 0u;
		return result;
	}

	/// <summary>
	/// Shrinking destroys the elements from the new end to the old end and then moves end. Growing
	/// within the capacity lets dox add _Newsize - size elements at the end, and its result becomes
	/// the new end. Growing past the capacity is handed to dom.
	/// </summary>
	internal static unsafe void dky(std.JsonVector* pThis, uint _Newsize, std._Value_init_tag* _Val)
	{
		int last = *(int*)((byte*)pThis + 4);
		int first = *(int*)pThis;
		uint size = (uint)(last - first >> 4);
		if (_Newsize < size)
		{
			nlohmann.basic_json* newLast = (nlohmann.basic_json*)((int)(_Newsize * 16u) + first);
			nlohmann.basic_json* item = newLast;
			nlohmann.basic_json* oldLast = (nlohmann.basic_json*)last;
			if (item != oldLast)
			{
				do
				{
					dhs((nlohmann.basic_json.json_value*)((byte*)item + 8), (nlohmann.detail.value_t)(*(byte*)item));
					item = (nlohmann.basic_json*)((byte*)item + 16);
				}
				while (item != oldLast);
			}
			*(nlohmann.basic_json**)((byte*)pThis + 4) = newLast;
		}
		else if (_Newsize > size)
		{
			if (_Newsize > (uint)(*(int*)((byte*)pThis + 8) - first >> 4))
			{
				dom(pThis, _Newsize, _Val);
				return;
			}
			nlohmann.basic_json* end = (nlohmann.basic_json*)last;
			*(int*)((byte*)pThis + 4) = dox(end, _Newsize - size, (std.JsonVectorVal*)pThis);
		}
	}

	/// <summary>
	/// Frees a subtree: it recurses into the offset-8 child and loops down the offset-0 child,
	/// stopping at any node whose byte at offset 13 is non-zero.
	/// </summary>
	internal static unsafe void dlb(std.JsonTree* pThis, std.MapAllocator* _Al, std.JsonTreeNode* _Rootnode)
	{
		if (*((byte*)_Rootnode + 13) == 0)
		{
			do
			{
				dlb(pThis, _Al, *(std.JsonTreeNode**)((byte*)_Rootnode + 8));
				std.JsonTreeNode* freed = _Rootnode;
				_Rootnode = *(std.JsonTreeNode**)_Rootnode;
				dlj(_Al, freed);
			}
			while (*((byte*)_Rootnode + 13) == 0);
		}
	}

	/// <summary>
	/// Passes the stored pair at offset 16 to dpg and frees the 56-byte node.
	/// </summary>
	internal static unsafe void dlj(std.MapAllocator* _Al, std.JsonTreeNode* _Ptr)
	{
		dpg((std.JsonMapPair*)((byte*)_Ptr + 16), 0u);
		delete(_Ptr, 56u);
	}

	/// <summary>
	/// Destroys each 16-byte element in the range; the range pointers themselves are not reset.
	/// </summary>
	internal static unsafe void dln(std.JsonVectorRange* pThis)
	{
		nlohmann.basic_json* end = *(nlohmann.basic_json**)((byte*)pThis + 4);
		nlohmann.basic_json* item = *(nlohmann.basic_json**)pThis;
		if (item != end)
		{
			do
			{
				dhs((nlohmann.basic_json.json_value*)((byte*)item + 8), (nlohmann.detail.value_t)(*(byte*)item));
				item = (nlohmann.basic_json*)((byte*)item + 16);
			}
			while (item != end);
		}
	}

	/// <summary>
	/// These holders free the block at offset 4 with the size fixed for each holder type: 32, 24, 8
	/// or 12 bytes. A null block is skipped.
	/// </summary>
	internal static unsafe void dlp(std.NodeHolder32* pThis)
	{
		uint block = (uint)(*(int*)((byte*)pThis + 4));
		if (block != 0)
		{
			delete(block, 32u);
		}
	}

	internal static unsafe void dlq(std.NodeHolder24* pThis)
	{
		uint block = (uint)(*(int*)((byte*)pThis + 4));
		if (block != 0)
		{
			delete(block, 24u);
		}
	}

	internal static unsafe void dlr(std.NodeHolder24B* pThis)
	{
		uint block = (uint)(*(int*)((byte*)pThis + 4));
		if (block != 0)
		{
			delete(block, 24u);
		}
	}

	internal static unsafe void dls(std.NodeHolder8* pThis)
	{
		uint block = (uint)(*(int*)((byte*)pThis + 4));
		if (block != 0)
		{
			delete(block, 8u);
		}
	}

	internal static unsafe void dlt(std.NodeHolder12* pThis)
	{
		uint block = (uint)(*(int*)((byte*)pThis + 4));
		if (block != 0)
		{
			delete(block, 12u);
		}
	}

	internal static unsafe void dlu(std.NodeHolder32B* pThis)
	{
		uint block = (uint)(*(int*)((byte*)pThis + 4));
		if (block != 0)
		{
			delete(block, 32u);
		}
	}

	internal static unsafe void dly(std.NodeHolder12B* pThis)
	{
		uint block = (uint)(*(int*)((byte*)pThis + 4));
		if (block != 0)
		{
			delete(block, 12u);
		}
	}

	internal static unsafe void dlz(std.NodeHolder8B* pThis)
	{
		uint block = (uint)(*(int*)((byte*)pThis + 4));
		if (block != 0)
		{
			delete(block, 8u);
		}
	}

	internal static unsafe void dmb(std.JsonVectorOwner* pThis)
	{
		dmw(pThis);
	}

	/// <summary>
	/// Same allocation rules as djs, with a 32-byte element: 134217727 * 32 = 4294967264 still fits
	/// in 32 bits.
	/// </summary>
	internal static unsafe nlohmann.IterationProxyValue* dmc(std.IterationProxyAllocator* _Al, uint _Count)
	{
		if (_Count > 134217727u)
		{
			ddw();
		}
		uint size = _Count * 32;
		void* result;
		if (size >= 4096)
		{
			result = AllocateAligned(size);
		}
		else if (size != 0)
		{
			result = @new(size);
		}
		else
		{
			result = null;
		}
		return (nlohmann.IterationProxyValue*)result;
	}

	/// <summary>
	/// Uses 12-byte elements. The limit 357913941 keeps the size within 32 bits: 357913941 * 12 =
	/// 4294967292.
	/// </summary>
	internal static unsafe std.JsonVector* dmd(std.JsonVectorAllocator* _Al, uint _Count)
	{
		if (_Count > 357913941u)
		{
			ddw();
		}
		uint size = _Count * 12;
		void* result;
		if (size >= 4096)
		{
			result = AllocateAligned(size);
		}
		else if (size != 0)
		{
			result = @new(size);
		}
		else
		{
			result = null;
		}
		return (std.JsonVector*)result;
	}

	/// <summary>
	/// Uses 8-byte elements. The limit 536870911 keeps the size within 32 bits: 536870911 * 8 =
	/// 4294967288.
	/// </summary>
	internal static unsafe std.TreeValue* dme(std.TreeValueAllocator* _Al, uint _Count)
	{
		if (_Count > 536870911u)
		{
			ddw();
		}
		uint size = _Count * 8;
		void* result;
		if (size >= 4096)
		{
			result = AllocateAligned(size);
		}
		else if (size != 0)
		{
			result = @new(size);
		}
		else
		{
			result = null;
		}
		return (std.TreeValue*)result;
	}

	/// <summary>
	/// Grows the capacity by half and uses the requested size when that is not enough. The result
	/// is capped at 268435455. Examples: capacity 10 with a request of 12 gives 15; capacity 10
	/// with a request of 20 gives 20.
	/// </summary>
	internal static unsafe uint dmf(std.JsonVector* pThis, uint _Newsize)
	{
		uint capacity = (uint)(*(int*)((byte*)pThis + 8) - *(int*)(byte*)pThis >> 4);
		uint half = capacity >> 1;
		if (capacity > 268435455 - half)
		{
			return 268435455u;
		}
		uint grown = half + capacity;
		uint result;
		if (grown >= _Newsize)
		{
			result = grown;
		}
		else
		{
			result = _Newsize;
		}
		return result;
	}
}
