/*
 * Static helpers that work on native objects by raw byte offsets. They set up and tear down string
 * wrappers, create child records on demand, set individual string fields, and manage GCHandle
 * slots that hold managed tracking responses. Most setters pass a caller's buffer to euw at a
 * fixed offset inside a COZupsFreightRate, COZupsRate or COZUPSOLT object. The package and
 * commodity setters first make sure a current child record exists; when the current-pointer slot
 * is zero they create one through an Add method, which also appends it to a pointer array. Managed
 * response objects live behind GCHandles whose 32-bit int value is stored in the native object;
 * the Get methods read them, ResetAutoHandle and SetHandleTarget swap them, and FreeHandle
 * releases them. FindDeliveryActivity combines the two sides: it reads the package slot and writes
 * the chosen activity into another slot.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using DorsaNor.Models.Response;
using System.Security;

unsafe partial class Module1{
	/// <summary>
	/// Fills a three-int Data_t block. Offset 4 is zeroed and offset 8 starts at 1. Offset 0
	/// receives either the caller's string or a fresh copy of it.
	/// </summary>
	internal static _bstr_t.Data_t* InitBstrData(
		_bstr_t.Data_t* b,
		char* bstr,
		[MarshalAs(UnmanagedType.U1)]
		bool fCopy
	){
		*(int*)unchecked((byte*)b + 4) = 0;
		*(int*)unchecked((byte*)b + 8) = 1;
		// A copy is made only when fCopy is set and the source is non-null. SysAllocStringByteLen
		// is given SysStringByteLen of the source, so the copy has the same byte length, embedded
		// nulls included.
		if (fCopy && bstr != null) {
			char* psz;
			psz = SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
			*(int*)b = (int)(nint)psz;
			if (psz != null)
			{
				return(b);
			}

			// If allocation returned null, the error is raised. Should _com_issue_error return,
			// control falls through and offset 0 is overwritten with the original uncopied
			// pointer.
			_com_issue_error(-2147024882);
		}
		*(int*)b = (int)(nint)bstr;
		return(b);
	}

	/// <summary>
	/// Allocates a 12-byte Data_t on the native heap, initialises it the same way as InitBstrData,
	/// and stores the result of ews(s) at offset 0. The block's address is then written into the
	/// wrapper at b.
	/// </summary>
	internal static _bstr_t* InitBstrFromChars(
		_bstr_t* b,
		sbyte* s
	){
		_bstr_t.Data_t* ptr;
		bool return_true = false;

		_bstr_t.Data_t* data;

		ptr = (_bstr_t.Data_t*)((void*)@new(12u));
		// return_true is set only after ews returns. If ews throws, the finally block frees the
		// 12-byte block so it does not leak. On normal completion the block is kept and ownership
		// passes to the wrapper.
		try
		{
			if (ptr != null)
			{
				*(int*)unchecked((byte*)ptr + 4) = 0;
				*(int*)unchecked((byte*)ptr + 8) = 1;
				*(int*)ptr = (int)(nint)ews(s);
				data = ptr;
				return_true = true;
			}
			else
			{
				data = null;
				return_true = true;
			}
		}
		finally
		{
			if (!return_true)
			{
				delete(ptr, 12u);
			}
		}
		*(int*)b = (int)(nint)data;
		// A null allocation leaves a zero in the wrapper and raises the error. A non-null block
		// returns b.
		if ((_bstr_t.Data_t*)((nint)(*(int*)b)) == null)
		{
			_com_issue_error(-2147024882);
		}

		return(b);
	}

	/// <summary>
	/// Releases both strings a Data_t may hold. Offset 0 goes to SysFreeString and offset 4 goes to
	/// eve. Each slot is zeroed after release and skipped when already zero, so a second call does
	/// nothing.
	/// </summary>
	internal static void FreeBstrData(
		_bstr_t.Data_t* b
	){
		uint num;
		num = (uint)(*(int*)b);
		if (num != 0u)
		{
			SysFreeString(num);
			*(int*)b = 0;
		}
		num = (uint)(*(int*)unchecked((byte*)b + 4));
		if (num != 0u)
		{
			eve(num);
			*(int*)unchecked((byte*)b + 4) = 0;
		}
	}

	/// <summary>
	/// Passes the wrapper's Data_t pointer to dxk, then clears the slot. A zero slot is left
	/// untouched.
	/// </summary>
	internal static void ReleaseBstr(
		_bstr_t* b
	){
		uint num;
		num = (uint)(*(int*)b);
		if (num != 0u)
		{
			dxk(num);
			*(int*)b = 0;
		}
	}

	internal static void ClearVariant(
		_variant_t* b
	){
		VariantClear((tagVARIANT*)b);
	}

	/// <summary>
	/// Writes 8 into the 16-bit type field at the start of the variant and stores the ews result at
	/// byte offset 8. Nothing already in the variant is cleared first.
	/// </summary>
	internal static _variant_t* InitVariantFromChars(
		_variant_t* b,
		sbyte* pSrc
	){
		*(short*)b = 8;
		*(int*)unchecked((byte*)b + 8) = (int)(nint)ews(pSrc);
		return(b);
	}

	/// <summary>
	/// Stores the error text in the string at offset 12, then optionally shows it in a message box.
	/// </summary>
	internal static void SetAdapterError(
		COZAdapter* b,
		sbyte* pszError,
		sbyte* pszTitle
	){
		COZAdapter* ptr;
		ptr = (COZAdapter*)unchecked((byte*)b + 12);
		euw((ATL.CString*)ptr, pszError);
		// The box is shown only when the int at offset 8 is nonzero; otherwise the error is only
		// recorded.
		if (*(int*)unchecked((byte*)b + 8) != 0)
		{
			sbyte* psz;
			if (pszTitle == null)
			{
				sbyte* title;
				// Without a caller title, the string at offset 20 is used. In both branches the
				// text shown is read back from the stored string at offset 12, not from pszError.
				title = evb((ATL.aq*)((byte*)b + 20));
				psz = evb((ATL.aq*)ptr);
				MessageBoxA(0, psz, title, 65552u);
			}
			else
			{
				psz = evb((ATL.aq*)ptr);
				MessageBoxA(0, psz, pszTitle, 65552u);
			}
		}
	}

	internal static void FreeCharBuffer(
		msclr.interop.details.jz* b
	){
		// Passes the int held at b to eve; the slot itself is not cleared.
		eve(*(int*)b);
	}

	internal static void DestroyPtrArray(
		ki* b
	){
		eww((CPtrArray*)b);
	}

	/// <summary>
	/// Allocates a 44-byte commodity, constructs it with dys, makes it the current commodity at
	/// offset 264, and appends it to the pointer array at offset 244. Returns 1 on success. Returns
	/// 0 when the allocation gave null; in that case offset 264 becomes zero and nothing is
	/// appended.
	/// </summary>
	internal static int AddFreightRateCommodity(
		COZupsFreightRate* b
	){
		COZupsFreightRate.COZcommodity* pszItem;
		COZupsFreightRate.COZcommodity* ptr;
		bool return_true = false;
		ptr = (COZupsFreightRate.COZcommodity*)((void*)@new(44u));
		try
		{
			if (ptr != null)
			{
				pszItem = dys(ptr);
			}
			else
			{
				pszItem = null;
			}
			// If dys throws, the flag stays false and the finally block frees the raw 44 bytes.
			return_true = true;
		}
		finally
		{
			if (!return_true)
			{
				delete(ptr, 44u);
			}
		}
		*(int*)unchecked((byte*)b + 264) = (int)(nint)pszItem;
		if ((COZupsFreightRate.COZcommodity*)((nint)(*(int*)unchecked((byte*)b + 264))) == null)
		{
			return 0;
		}

		// ewu receives the array at offset 244, the int 8 bytes into that array object, and the
		// new commodity pointer.
		ewu((CPtrArray*)((byte*)b + 244), *(int*)((byte*)b + 244 + 8), ((void*)pszItem));
		return(1);
	}

	/// <summary>
	/// Each SetFreightRateFieldN passes the buffer to euw for the string at byte offset N of the
	/// freight rate object. For example, SetFreightRateField240 targets b + 240. Offsets are 4
	/// apart, with some values such as 128 and 160 having no setter.
	/// </summary>
	internal static void SetFreightRateField240(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 240), buffer);
	}

	internal static void SetFreightRateField204(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 204), buffer);
	}

	internal static void SetFreightRateField212(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 212), buffer);
	}

	internal static void SetFreightRateField216(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 216), buffer);
	}

	internal static void SetFreightRateField220(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 220), buffer);
	}

	internal static void SetFreightRateField224(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 224), buffer);
	}

	internal static void SetFreightRateField228(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 228), buffer);
	}

	internal static void SetFreightRateField232(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 232), buffer);
	}

	internal static void SetFreightRateField236(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 236), buffer);
	}

	internal static void SetFreightRateField124(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 124), buffer);
	}

	internal static void SetFreightRateField132(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 132), buffer);
	}

	internal static void SetFreightRateField136(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 136), buffer);
	}

	internal static void SetFreightRateField140(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 140), buffer);
	}

	internal static void SetFreightRateField144(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 144), buffer);
	}

	internal static void SetFreightRateField148(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 148), buffer);
	}

	internal static void SetFreightRateField152(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 152), buffer);
	}

	internal static void SetFreightRateField156(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 156), buffer);
	}

	internal static void SetFreightRateField164(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 164), buffer);
	}

	internal static void SetFreightRateField172(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 172), buffer);
	}

	internal static void SetFreightRateField176(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 176), buffer);
	}

	internal static void SetFreightRateField180(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 180), buffer);
	}

	internal static void SetFreightRateField184(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 184), buffer);
	}

	internal static void SetFreightRateField188(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 188), buffer);
	}

	internal static void SetFreightRateField192(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 192), buffer);
	}

	internal static void SetFreightRateField196(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 196), buffer);
	}

	/// <summary>
	/// The commodity setters write into the current commodity at offset 264 plus their suffix.
	/// SetFreightCommodityField8, for example, uses current + 8.
	/// </summary>
	internal static void SetFreightCommodityField0(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		// Short-circuit: an existing current commodity is reused, so consecutive setters fill the
		// same record. AddFreightRateCommodity runs only when the slot is zero. If it fails, the
		// buffer is silently dropped.
		if (*(int*)unchecked((byte*)b + 264) != 0 || AddFreightRateCommodity(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 264)), buffer);
		}
	}

	internal static void SetFreightCommodityField8(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || AddFreightRateCommodity(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 264) + 8), buffer);
		}
	}

	internal static void SetFreightCommodityField12(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || AddFreightRateCommodity(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 264) + 12), buffer);
		}
	}

	internal static void SetFreightCommodityField16(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || AddFreightRateCommodity(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 264) + 16), buffer);
		}
	}

	internal static void SetFreightCommodityField20(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || AddFreightRateCommodity(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 264) + 20), buffer);
		}
	}

	internal static void SetFreightRateField284(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 284), buffer);
	}

	internal static void SetFreightRateField292(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 292), buffer);
	}

	internal static void SetFreightCommodityField28(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || AddFreightRateCommodity(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 264) + 28), buffer);
		}
	}

	internal static void SetFreightCommodityField32(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || AddFreightRateCommodity(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 264) + 32), buffer);
		}
	}

	internal static void SetFreightCommodityField36(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || AddFreightRateCommodity(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 264) + 36), buffer);
		}
	}

	internal static void SetFreightCommodityField40(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || AddFreightRateCommodity(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 264) + 40), buffer);
		}
	}

	/// <summary>
	/// Plain int stores, unlike the string setters; the value is not validated.
	/// </summary>
	internal static void SetFreightRateOption360(
		COZupsFreightRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 360) = value;
	}

	/// <summary>
	/// The three CObject overrides have empty bodies, so calling them has no effect.
	/// </summary>
	internal static void ObjectDump(
		CObject* b,
		CDumpContext* dc
	){
	}

	internal static void ObjectAssertValid(
		CObject* b
	){
	}

	internal static void ObjectSerialize(
		CObject* b,
		CArchive* ar
	){
	}

	internal static void DestroyPtrArray(
		nk* b
	){
		eww((CPtrArray*)b);
	}

	internal static void DestroyPtrArray(
		nl* b
	){
		eww((CPtrArray*)b);
	}

	internal static void ecc(
		std.nm* b
	){
		std.nm* ptr;
		// Works on the sub-object 104 bytes into b. It is passed to efk first and then to exb.
		ptr = (std.nm*)unchecked((byte*)b + 104);
		efk(ptr);
		exb((std.ep*)ptr);
	}

	/// <summary>
	/// Selects an activity of the tracked package and stores it in the handle slot at offset 388.
	/// It does so only while the flag at offset 252 is zero. Once a delivery is found the flag
	/// becomes 1, and later calls leave the stored activity alone.
	/// </summary>
	internal static void FindDeliveryActivity(
		COZUPSOLT* b
	){
		TrackingApiResponse.Activity activity = null;

		if (*(int*)unchecked((byte*)b + 252) == 0)
		{
			// The package is read through the GCHandle at offset 384 on every access, including
			// each loop test.
			if (GetTrackingPackage((nu*)((byte*)b + 384)).activity != null)
			{
				int num;
				num = 0;
				while (num < GetTrackingPackage((nu*)((byte*)b + 384)).activity.Count)
				{
					activity = GetTrackingPackage((nu*)((byte*)b + 384)).activity[num];
					// Finds the first activity whose status type is "D". For [A with "I", B with
					// "D"], index 0 fails, index 1 matches, the flag is set, and B is kept.
					if (activity != null && activity.status.type == "D")
					{
						*(int*)unchecked((byte*)b + 252) = 1;
						break;
					}
					num++;
				}
			}

			// Without a match, falls back to the first activity. For [A with "I"], A is stored. A
			// null or empty list leaves activity null, which clears the slot.
			if (*(int*)unchecked((byte*)b + 252) == 0 && GetTrackingPackage((nu*)((byte*)b + 384)).activity != null && GetTrackingPackage((nu*)((byte*)b + 384)).activity.Count > 0)
			{
				activity = GetTrackingPackage((nu*)((byte*)b + 384)).activity[0];
			}

			ResetAutoHandle((msclr.np*)((byte*)b + 388), activity);
		}
	}

	internal static void CopySettingsToShipTool(
		COZUPSOLT* b,
		COZupsShip* shipTool
	){
		// Each call passes one string from this object to a matching setter on shipTool. Two
		// ranges are copied, offsets 460–500 and 404–444, plus the int at 504, which is passed as
		// a value.
		ekm(shipTool, evb((ATL.aq*)((byte*)b + 460)));
		ekn(shipTool, evb((ATL.aq*)((byte*)b + 464)));
		eko(shipTool, evb((ATL.aq*)((byte*)b + 468)));
		ekp(shipTool, evb((ATL.aq*)((byte*)b + 472)));
		ekq(shipTool, evb((ATL.aq*)((byte*)b + 476)));
		ekr(shipTool, evb((ATL.aq*)((byte*)b + 480)));
		eks(shipTool, evb((ATL.aq*)((byte*)b + 484)));
		ekt(shipTool, evb((ATL.aq*)((byte*)b + 488)));
		eku(shipTool, evb((ATL.aq*)((byte*)b + 496)));
		ekv(shipTool, *(int*)unchecked((byte*)b + 504));
		ekl(shipTool, evb((ATL.aq*)((byte*)b + 500)));
		ekx(shipTool, evb((ATL.aq*)((byte*)b + 404)));
		eky(shipTool, evb((ATL.aq*)((byte*)b + 408)));
		ekz(shipTool, evb((ATL.aq*)((byte*)b + 412)));
		ela(shipTool, evb((ATL.aq*)((byte*)b + 416)));
		elb(shipTool, evb((ATL.aq*)((byte*)b + 420)));
		elc(shipTool, evb((ATL.aq*)((byte*)b + 424)));
		eld(shipTool, evb((ATL.aq*)((byte*)b + 428)));
		ele(shipTool, evb((ATL.aq*)((byte*)b + 432)));
		elf(shipTool, evb((ATL.aq*)((byte*)b + 440)));
		ekw(shipTool, evb((ATL.aq*)((byte*)b + 444)));
	}

	internal static int edf(
		COZUPSOLT* b
	){
		int result;
		// The result of equ on the user-info sub-object at offset 96 decides whether edg or edh
		// computes the result.
		if (equ((COZupsUserInfo*)unchecked((byte*)b + 96)) != 0)
		{
			result = edg(b);
		}
		else
		{
			result = edh(b);
		}
		return(result);
	}

	/// <summary>
	/// Writes to the current commodity when the int at offset 264 is nonzero, and otherwise to the
	/// current package. A missing record is created first. Returns 0 only when that creation fails.
	/// </summary>
	internal static int SetPackageOrCommodityField0(
		COZUPSOLT* b,
		sbyte* buffer
	){
		// In this type, offset 264 is a mode flag, whereas in COZupsFreightRate the same offset
		// holds a pointer.
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && AddCommodity(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 672)), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && AddPackage(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 528)), buffer);
		}
		return(1);
	}

	internal static int SetPackageOrCommodityField4(
		COZUPSOLT* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && AddCommodity(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 672) + 4), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && AddPackage(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 528) + 4), buffer);
		}
		return(1);
	}

	internal static int SetPackageOrCommodityField8(
		COZUPSOLT* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && AddCommodity(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 672) + 8), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && AddPackage(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 528) + 8), buffer);
		}
		return(1);
	}

	internal static int SetPackageOrCommodityField12(
		COZUPSOLT* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && AddCommodity(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 672) + 12), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && AddPackage(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 528) + 12), buffer);
		}
		return(1);
	}

	internal static int SetPackageOrCommodityField16(
		COZUPSOLT* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && AddCommodity(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 672) + 16), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && AddPackage(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 528) + 16), buffer);
		}
		return(1);
	}

	/// <summary>
	/// Same scheme as the SetPackageOrCommodityField methods, but the target offset differs by
	/// branch: commodity + 28 versus package + 36.
	/// </summary>
	internal static int edr(
		COZUPSOLT* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && AddCommodity(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 672) + 28), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && AddPackage(b) == 0)
			{
				return(0);
			}

			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 528) + 36), buffer);
		}
		return(1);
	}

	/// <summary>
	/// Same pattern as AddFreightRateCommodity, with a 40-byte package constructed by ebf. It is
	/// made current at offset 528 and appended to the array at offset 508.
	/// </summary>
	internal static int AddPackage(
		COZUPSOLT* b
	){
		COZUPSOLT.COZpackage* pszItem;
		COZUPSOLT.COZpackage* ptr;
		bool return_true = false;
		ptr = (COZUPSOLT.COZpackage*)((void*)@new(40u));
		try
		{
			if (ptr != null)
			{
				pszItem = ebf(ptr);
			}
			else
			{
				pszItem = null;
			}
			return_true = true;
		}
		finally
		{
			if (!return_true)
			{
				delete(ptr, 40u);
			}
		}
		*(int*)unchecked((byte*)b + 528) = (int)(nint)pszItem;
		if ((COZUPSOLT.COZpackage*)((nint)(*(int*)unchecked((byte*)b + 528))) == null)
		{
			return 0;
		}

		ewu((CPtrArray*)((byte*)b + 508), *(int*)((byte*)b + 508 + 8), ((void*)pszItem));
		return(1);
	}

	/// <summary>
	/// A 44-byte commodity built by ebg becomes current at offset 672 and is appended to the array
	/// at offset 652. Returns 0 when the allocation gave null.
	/// </summary>
	internal static int AddCommodity(
		COZUPSOLT* b
	){
		COZUPSOLT.COZcommodity* pszItem;
		COZUPSOLT.COZcommodity* ptr;
		bool return_true = false;
		ptr = (COZUPSOLT.COZcommodity*)((void*)@new(44u));
		try
		{
			if (ptr != null)
			{
				pszItem = ebg(ptr);
			}
			else
			{
				pszItem = null;
			}
			return_true = true;
		}
		finally
		{
			if (!return_true)
			{
				delete(ptr, 44u);
			}
		}
		*(int*)unchecked((byte*)b + 672) = (int)(nint)pszItem;
		if ((COZUPSOLT.COZcommodity*)((nint)(*(int*)unchecked((byte*)b + 672))) == null)
		{
			return 0;
		}

		ewu((CPtrArray*)((byte*)b + 652), *(int*)((byte*)b + 652 + 8), ((void*)pszItem));
		return(1);
	}

	/// <summary>
	/// Puts one character back behind the pointer returned by exp, returning -1 on refusal. _Meta
	/// of -1 means no specific character.
	/// </summary>
	internal static int efh(
		std.nn* b,
		int _Meta
	){
		sbyte* ptr;
		int value;
		int result;
		// Refused when exp gives null or a pointer not above the one exq returns.
		if ((ptr = exp((std.eq*)b)) == null || (nuint)((nint)ptr)
			<= ((nuint)((nint)exq((std.eq*)b))))
		{
			result = -1;
		}
		else
		if (-1 != _Meta && (sbyte)_Meta != *(sbyte*)((long)ptr - 1L) 
			&& (*(int*)unchecked((byte*)b + 60) & 2) != 0)
		{
			// Also refused when a real character differs from the byte just before ptr and bit 2
			// of the int at offset 60 is set. Only the low 8 bits are compared, so 321 matches a
			// stored 65.
			result = -1;
		}
		else
		{
			// After exm(b, -1), the real character is written where exp now points.
			exm((std.eq*)b, -1);
			if (-1 != _Meta)
			{
				*exp((std.eq*)b) = (sbyte)_Meta;
			}
			// Success returns _Meta unchanged, or 0 when _Meta was -1. For example, 65 returns 65.
			if (_Meta == -1)
			{
				value = 0;
			}
			else
			{
				value = _Meta;
			}
			result = value;
		}
		return(result);
	}

	/// <summary>
	/// The int at b is a GCHandle value. Target is cast to the response type; the cast throws
	/// InvalidCastException if the handle holds another type.
	/// </summary>
	[SecuritySafeCritical]
	internal static QuantumViewApiResponse.QuantumViewResponse GetQuantumViewResponse(
		ns* b
	){
		return((QuantumViewApiResponse.QuantumViewResponse)((GCHandle)
			(new IntPtr(*(int*)b))).Target);
	}

	/// <summary>
	/// Frees the GCHandle and zeroes the slot. The object itself is not disposed.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeHandle(
		ns* b
	){
		((GCHandle)(new IntPtr(*(int*)b))).Free();
		*(int*)b = 0;
	}

	[SecuritySafeCritical]
	internal static TrackingApiResponse.Activity GetTrackingActivity(
		nt* b
	){
		return((TrackingApiResponse.Activity)((GCHandle)
			(new IntPtr(*(int*)b))).Target);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeHandle(
		nt* b
	){
		((GCHandle)(new IntPtr(*(int*)b))).Free();
		*(int*)b = 0;
	}

	[SecuritySafeCritical]
	internal static TrackingApiResponse.Package GetTrackingPackage(
		nu* b
	){
		return((TrackingApiResponse.Package)((GCHandle)
			(new IntPtr(*(int*)b))).Target);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeHandle(
		nu* b
	){
		((GCHandle)(new IntPtr(*(int*)b))).Free();
		*(int*)b = 0;
	}

	[SecuritySafeCritical]
	internal static TrackingApiResponse.Shipment GetTrackingShipment(
		nv* b
	){
		return((TrackingApiResponse.Shipment)((GCHandle)
			(new IntPtr(*(int*)b))).Target);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeHandle(
		nv* b
	){
		((GCHandle)(new IntPtr(*(int*)b))).Free();
		*(int*)b = 0;
	}

	/// <summary>
	/// Translates mode bits into another bit set. Bit 1 clear starts from 4, otherwise from 0. Bit
	/// 2 clear adds 2, bit 8 adds 8, and bit 4 adds 16. Examples: 1 gives 2, 3 gives 0, 4 gives
	/// 4|2|16 = 22, and 9 gives 10.
	/// </summary>
	internal static int egd(
		int _Mode
	){
		int result;
		int num;

		if ((_Mode & 1) != 0)
		{
			result = 0;
		}
		else
		{
			result = 4;
		}
		num = result;
		if ((_Mode & 2) == 0)
		{
			num |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			num |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			num |= 16;
		}
		return(num);
	}

	/// <summary>
	/// Retargets the handle slot to a new object. The handle itself stays allocated; only its
	/// Target changes.
	/// </summary>
	internal static void ResetAutoHandle(
		msclr.no* b,
		QuantumViewApiResponse.QuantumViewResponse _new_ptr
	){
		IDisposable disposable;
		// Passing the object already held does nothing, so it is not disposed. Otherwise the old
		// object, if it is IDisposable, is disposed before the swap. Passing null disposes the old
		// object and leaves the slot empty.
		if (GetQuantumViewResponse((ns*)b) != _new_ptr)
		{
			if (GetQuantumViewResponse((ns*)b) != null && (disposable = (GetQuantumViewResponse((ns*)b) as IDisposable)) != null)
			{
				disposable.Dispose();
			}

			SetHandleTarget((ns*)b, _new_ptr);
		}
	}

	internal static void ResetAutoHandle(
		msclr.np* b,
		TrackingApiResponse.Activity _new_ptr
	){
		IDisposable disposable;
		if (GetTrackingActivity((nt*)b) != _new_ptr)
		{
			if (GetTrackingActivity((nt*)b) != null && (disposable = (GetTrackingActivity((nt*)b) as IDisposable)) != null)
			{
				disposable.Dispose();
			}

			SetHandleTarget((nt*)b, _new_ptr);
		}
	}

	internal static void ResetAutoHandle(
		msclr.nq* b,
		TrackingApiResponse.Package _new_ptr
	){
		IDisposable disposable;
		if (GetTrackingPackage((nu*)b) != _new_ptr)
		{
			if (GetTrackingPackage((nu*)b) != null && (disposable = (GetTrackingPackage((nu*)b) as IDisposable)) != null)
			{
				disposable.Dispose();
			}

			SetHandleTarget((nu*)b, _new_ptr);
		}
	}

	internal static void ResetAutoHandle(
		msclr.nr* b,
		TrackingApiResponse.Shipment _new_ptr
	){
		IDisposable disposable;
		if (GetTrackingShipment((nv*)b) != _new_ptr)
		{
			if (GetTrackingShipment((nv*)b) != null && (disposable = (GetTrackingShipment((nv*)b) as IDisposable)) != null)
			{
				disposable.Dispose();
			}

			SetHandleTarget((nv*)b, _new_ptr);
		}
	}

	/// <summary>
	/// GCHandle is a struct, but setting Target on this local copy changes the shared underlying
	/// handle. Returns b so calls can be chained.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static ns* SetHandleTarget(
		ns* b,
		QuantumViewApiResponse.QuantumViewResponse t
	){
		GCHandle handle = (GCHandle)(new IntPtr(*(int*)b));
		handle.Target = (object)t;
		return(b);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static nt* SetHandleTarget(
		nt* b,
		TrackingApiResponse.Activity t
	){
		GCHandle handle = (GCHandle)(new IntPtr(*(int*)b));
		handle.Target = (object)t;
		return(b);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static nu* SetHandleTarget(
		nu* b,
		TrackingApiResponse.Package t
	){
		GCHandle handle = (GCHandle)(new IntPtr(*(int*)b));
		handle.Target = (object)t;
		return(b);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static nv* SetHandleTarget(
		nv* b,
		TrackingApiResponse.Shipment t
	){
		GCHandle handle = (GCHandle)(new IntPtr(*(int*)b));
		handle.Target = (object)t;
		return(b);
	}

	/// <summary>
	/// Passes the stored int to ddy only when it is nonzero. The slot is not cleared.
	/// </summary>
	internal static void ego(
		std.nw* b
	){
		uint num;
		num = (uint)(*(int*)b);
		if (num != 0u)
		{
			ddy(num);
		}
	}

	internal static void DestroyPtrArray(
		ot* b
	){
		// Each DestroyPtrArray overload reinterprets its argument as a CPtrArray and hands it to
		// eww.
		eww((CPtrArray*)b);
	}

	/// <summary>
	/// A 40-byte package built by ehp becomes current at offset 236 and is appended to the array at
	/// offset 216. Returns 0 when the allocation gave null.
	/// </summary>
	internal static int AddRatePackage(
		COZupsRate* b
	){
		COZupsRate.COZpackage* pszItem;
		COZupsRate.COZpackage* ptr;
		bool return_true = false;
		ptr = (COZupsRate.COZpackage*)((void*)@new(40u));
		try
		{
			if (ptr != null)
			{
				pszItem = ehp(ptr);
			}
			else
			{
				pszItem = null;
			}
			return_true = true;
		}
		finally
		{
			if (!return_true)
			{
				delete(ptr, 40u);
			}
		}
		*(int*)unchecked((byte*)b + 236) = (int)(nint)pszItem;
		if ((COZupsRate.COZpackage*)((nint)(*(int*)unchecked((byte*)b + 236))) == null)
		{
			return 0;
		}
		ewu((CPtrArray*)((byte*)b + 216), *(int*)((byte*)b + 216 + 8), ((void*)pszItem));
		return(1);
	}

	internal static void SetRateField196(
		COZupsRate* b,
		sbyte* buffer
	){
		// Each SetRateFieldN writes the buffer through euw to the string at byte offset N of the
		// rate object.
		euw((ATL.CString*)((byte*)b + 196), buffer);
	}

	internal static void SetRateField200(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 200), buffer);
	}

	internal static void SetRateField184(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 184), buffer);
	}

	internal static void SetRateField188(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 188), buffer);
	}

	internal static void SetRateField192(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 192), buffer);
	}

	internal static void SetRateField204(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 204), buffer);
	}

	internal static void SetRateField208(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 208), buffer);
	}

	internal static void SetRateField132(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 132), buffer);
	}

	internal static void SetRateField136(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 136), buffer);
	}

	internal static void SetRateField140(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 140), buffer);
	}

	internal static void SetRateField144(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 144), buffer);
	}

	/// <summary>
	/// The SetRateOption methods store an int directly at their offset (148, 244, 268, 276, 280 or
	/// 284).
	/// </summary>
	internal static void SetRateOption148(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 148) = value;
	}

	internal static void SetRateField164(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 164), buffer);
	}

	internal static void SetRateField168(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 168), buffer);
	}

	internal static void SetRateField172(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 172), buffer);
	}

	internal static void SetRateField176(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 176), buffer);
	}

	internal static void SetRateOption244(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 244) = value;
	}

	internal static void SetRateField272(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.CString*)((byte*)b + 272), buffer);
	}

	internal static void SetRateOption268(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 268) = value;
	}

	internal static void SetRateOption284(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 284) = value;
	}

	/// <summary>
	/// Fills the current rate package at offset 236 plus the suffix, creating a package first if
	/// the slot is zero. If creation fails, the buffer is ignored.
	/// </summary>
	internal static void SetRatePackageField4(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || AddRatePackage(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 236) + 4), buffer);
		}
	}

	internal static void SetRatePackageField8(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || AddRatePackage(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 236) + 8), buffer);
		}
	}

	internal static void SetRatePackageField12(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || AddRatePackage(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 236) + 12), buffer);
		}
	}

	internal static void SetRatePackageField20(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || AddRatePackage(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 236) + 20), buffer);
		}
	}

	internal static void SetRatePackageField24(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || AddRatePackage(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 236) + 24), buffer);
		}
	}

	internal static void SetRatePackageField36(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || AddRatePackage(b) != 0)
		{
			euw((ATL.CString*)(nint)(*(int*)unchecked((byte*)b + 236) + 36), buffer);
		}
	}

	internal static void SetRateOption276(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 276) = value;
	}

	internal static void SetRateOption280(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 280) = value;
	}

	internal static void DestroyPtrArray(
		ov* b
	){
		eww((CPtrArray*)b);
	}
}
