using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using DorsaNor.Models.Response;
using System.Security;

unsafe partial class Module1{
	internal static _bstr_t.Data_t* dxd(
		_bstr_t.Data_t* b,
		char* bstr,
		[MarshalAs(UnmanagedType.U1)]
		bool fCopy
	){
		*(int*)unchecked((byte*)b + 4) = 0;
		*(int*)unchecked((byte*)b + 8) = 1;
		if (fCopy && bstr != null) {
			char* psz;
			psz = SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
			*(int*)b = (int)(nint)psz;
			if (psz != null)
			{
				return(b);
			}

			_com_issue_error(-2147024882);
		}
		*(int*)b = (int)(nint)bstr;
		return(b);
	}

	internal static _bstr_t* dxi(
		_bstr_t* b,
		sbyte* s
	){
		_bstr_t.Data_t* ptr;
		bool return_true = false;

		_bstr_t.Data_t* data;

		ptr = (_bstr_t.Data_t*)((void*)@new(12u));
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
		if ((_bstr_t.Data_t*)((nint)(*(int*)b)) == null)
		{
			_com_issue_error(-2147024882);
		}

		return(b);
	}

	internal static void dxj(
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

	internal static void dxl(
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

	internal static void dxo(
		_variant_t* b
	){
		VariantClear((tagVARIANT*)b);
	}

	internal static _variant_t* dxp(
		_variant_t* b,
		sbyte* pSrc
	){
		*(short*)b = 8;
		*(int*)unchecked((byte*)b + 8) = (int)(nint)ews(pSrc);
		return(b);
	}

	internal static void dyh(
		COZAdapter* b,
		sbyte* pszError,
		sbyte* pszTitle
	){
		COZAdapter* ptr;
		ptr = (COZAdapter*)unchecked((byte*)b + 12);
		euw((ATL.am*)ptr, pszError);
		if (*(int*)unchecked((byte*)b + 8) != 0)
		{
			sbyte* psz;
			if (pszTitle == null)
			{
				sbyte* title;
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

	internal static void dyp(
		msclr.interop.details.jz* b
	){
		eve(*(int*)b);
	}

	internal static void dyw(
		ki* b
	){
		eww((CPtrArray*)b);
	}

	internal static int dzb(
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

		ewu((CPtrArray*)((byte*)b + 244), *(int*)((byte*)b + 244 + 8), ((void*)pszItem));
		return(1);
	}

	internal static void dze(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 240), buffer);
	}

	internal static void dzf(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 204), buffer);
	}

	internal static void dzg(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 212), buffer);
	}

	internal static void dzh(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 216), buffer);
	}

	internal static void dzi(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 220), buffer);
	}

	internal static void dzj(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 224), buffer);
	}

	internal static void dzk(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 228), buffer);
	}

	internal static void dzl(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 232), buffer);
	}

	internal static void dzm(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 236), buffer);
	}

	internal static void dzn(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 124), buffer);
	}

	internal static void dzo(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 132), buffer);
	}

	internal static void dzp(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 136), buffer);
	}

	internal static void dzq(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 140), buffer);
	}

	internal static void dzr(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 144), buffer);
	}

	internal static void dzs(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 148), buffer);
	}

	internal static void dzt(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 152), buffer);
	}

	internal static void dzu(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 156), buffer);
	}

	internal static void dzv(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 164), buffer);
	}

	internal static void dzw(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 172), buffer);
	}

	internal static void dzx(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 176), buffer);
	}

	internal static void dzy(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 180), buffer);
	}

	internal static void dzz(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 184), buffer);
	}

	internal static void eaa(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 188), buffer);
	}

	internal static void eab(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 192), buffer);
	}

	internal static void eac(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 196), buffer);
	}

	internal static void ead(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || dzb(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 264)), buffer);
		}
	}

	internal static void eaf(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || dzb(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 264) + 8), buffer);
		}
	}

	internal static void eag(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || dzb(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 264) + 12), buffer);
		}
	}

	internal static void eah(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || dzb(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 264) + 16), buffer);
		}
	}

	internal static void eai(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || dzb(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 264) + 20), buffer);
		}
	}

	internal static void eak(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 284), buffer);
	}

	internal static void eam(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 292), buffer);
	}

	internal static void eao(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || dzb(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 264) + 28), buffer);
		}
	}

	internal static void eap(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || dzb(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 264) + 32), buffer);
		}
	}

	internal static void eaq(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || dzb(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 264) + 36), buffer);
		}
	}

	internal static void ear(
		COZupsFreightRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0 || dzb(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 264) + 40), buffer);
		}
	}

	internal static void eaw(
		COZupsFreightRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 360) = value;
	}

	internal static void eax(
		CObject* b,
		CDumpContext* dc
	){
	}

	internal static void eay(
		CObject* b
	){
	}

	internal static void eaz(
		CObject* b,
		CArchive* ar
	){
	}

	internal static void ebu(
		nk* b
	){
		eww((CPtrArray*)b);
	}

	internal static void ebv(
		nl* b
	){
		eww((CPtrArray*)b);
	}

	internal static void ecc(
		std.nm* b
	){
		std.nm* ptr;
		ptr = (std.nm*)unchecked((byte*)b + 104);
		efk(ptr);
		exb((std.ep*)ptr);
	}

	internal static void eck(
		COZUPSOLT* b
	){
		TrackingApiResponse.Activity activity = null;

		if (*(int*)unchecked((byte*)b + 252) == 0)
		{
			if (efz((nu*)((byte*)b + 384)).activity != null)
			{
				int num;
				num = 0;
				while (num < efz((nu*)((byte*)b + 384)).activity.Count)
				{
					activity = efz((nu*)((byte*)b + 384)).activity[num];
					if (activity != null && activity.status.type == "D")
					{
						*(int*)unchecked((byte*)b + 252) = 1;
						break;
					}
					num++;
				}
			}

			if (*(int*)unchecked((byte*)b + 252) == 0 && efz((nu*)((byte*)b + 384)).activity != null && efz((nu*)((byte*)b + 384)).activity.Count > 0)
			{
				activity = efz((nu*)((byte*)b + 384)).activity[0];
			}

			egg((msclr.np*)((byte*)b + 388), activity);
		}
	}

	internal static void ecy(
		COZUPSOLT* b,
		COZupsShip* shipTool
	){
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

	internal static int edk(
		COZUPSOLT* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && edt(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 672)), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && eds(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 528)), buffer);
		}
		return(1);
	}

	internal static int edl(
		COZUPSOLT* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && edt(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 672) + 4), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && eds(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 528) + 4), buffer);
		}
		return(1);
	}

	internal static int edm(
		COZUPSOLT* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && edt(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 672) + 8), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && eds(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 528) + 8), buffer);
		}
		return(1);
	}

	internal static int edn(
		COZUPSOLT* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && edt(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 672) + 12), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && eds(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 528) + 12), buffer);
		}
		return(1);
	}

	internal static int edq(
		COZUPSOLT* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && edt(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 672) + 16), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && eds(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 528) + 16), buffer);
		}
		return(1);
	}

	internal static int edr(
		COZUPSOLT* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 264) != 0)
		{
			if (*(int*)unchecked((byte*)b + 672) == 0 && edt(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 672) + 28), buffer);
		}
		else
		{
			if (*(int*)unchecked((byte*)b + 528) == 0 && eds(b) == 0)
			{
				return(0);
			}

			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 528) + 36), buffer);
		}
		return(1);
	}

	internal static int eds(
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

	internal static int edt(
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

	internal static int efh(
		std.nn* b,
		int _Meta
	){
		sbyte* ptr;
		int value;
		int result;
		if ((ptr = exp((std.eq*)b)) == null || (nuint)((nint)ptr)
			<= ((nuint)((nint)exq((std.eq*)b))))
		{
			result = -1;
		}
		else
		if (-1 != _Meta && (sbyte)_Meta != *(sbyte*)((long)ptr - 1L) 
			&& (*(int*)unchecked((byte*)b + 60) & 2) != 0)
		{
			result = -1;
		}
		else
		{
			exm((std.eq*)b, -1);
			if (-1 != _Meta)
			{
				*exp((std.eq*)b) = (sbyte)_Meta;
			}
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

	[SecuritySafeCritical]
	internal static QuantumViewApiResponse.QuantumViewResponse efv(
		ns* b
	){
		return((QuantumViewApiResponse.QuantumViewResponse)((GCHandle)
			(new IntPtr(*(int*)b))).Target);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void efw(
		ns* b
	){
		((GCHandle)(new IntPtr(*(int*)b))).Free();
		*(int*)b = 0;
	}

	[SecuritySafeCritical]
	internal static TrackingApiResponse.Activity efx(
		nt* b
	){
		return((TrackingApiResponse.Activity)((GCHandle)
			(new IntPtr(*(int*)b))).Target);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void efy(
		nt* b
	){
		((GCHandle)(new IntPtr(*(int*)b))).Free();
		*(int*)b = 0;
	}

	[SecuritySafeCritical]
	internal static TrackingApiResponse.Package efz(
		nu* b
	){
		return((TrackingApiResponse.Package)((GCHandle)
			(new IntPtr(*(int*)b))).Target);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ega(
		nu* b
	){
		((GCHandle)(new IntPtr(*(int*)b))).Free();
		*(int*)b = 0;
	}

	[SecuritySafeCritical]
	internal static TrackingApiResponse.Shipment egb(
		nv* b
	){
		return((TrackingApiResponse.Shipment)((GCHandle)
			(new IntPtr(*(int*)b))).Target);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void egc(
		nv* b
	){
		((GCHandle)(new IntPtr(*(int*)b))).Free();
		*(int*)b = 0;
	}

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

	internal static void egf(
		msclr.no* b,
		QuantumViewApiResponse.QuantumViewResponse _new_ptr
	){
		IDisposable disposable;
		if (efv((ns*)b) != _new_ptr)
		{
			if (efv((ns*)b) != null && (disposable = (efv((ns*)b) as IDisposable)) != null)
			{
				disposable.Dispose();
			}

			egj((ns*)b, _new_ptr);
		}
	}

	internal static void egg(
		msclr.np* b,
		TrackingApiResponse.Activity _new_ptr
	){
		IDisposable disposable;
		if (efx((nt*)b) != _new_ptr)
		{
			if (efx((nt*)b) != null && (disposable = (efx((nt*)b) as IDisposable)) != null)
			{
				disposable.Dispose();
			}

			egk((nt*)b, _new_ptr);
		}
	}

	internal static void egh(
		msclr.nq* b,
		TrackingApiResponse.Package _new_ptr
	){
		IDisposable disposable;
		if (efz((nu*)b) != _new_ptr)
		{
			if (efz((nu*)b) != null && (disposable = (efz((nu*)b) as IDisposable)) != null)
			{
				disposable.Dispose();
			}

			egl((nu*)b, _new_ptr);
		}
	}

	internal static void egi(
		msclr.nr* b,
		TrackingApiResponse.Shipment _new_ptr
	){
		IDisposable disposable;
		if (egb((nv*)b) != _new_ptr)
		{
			if (egb((nv*)b) != null && (disposable = (egb((nv*)b) as IDisposable)) != null)
			{
				disposable.Dispose();
			}

			egm((nv*)b, _new_ptr);
		}
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static ns* egj(
		ns* b,
		QuantumViewApiResponse.QuantumViewResponse t
	){
		GCHandle handle = (GCHandle)(new IntPtr(*(int*)b));
		handle.Target = (object)t;
		return(b);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static nt* egk(
		nt* b,
		TrackingApiResponse.Activity t
	){
		GCHandle handle = (GCHandle)(new IntPtr(*(int*)b));
		handle.Target = (object)t;
		return(b);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static nu* egl(
		nu* b,
		TrackingApiResponse.Package t
	){
		GCHandle handle = (GCHandle)(new IntPtr(*(int*)b));
		handle.Target = (object)t;
		return(b);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static nv* egm(
		nv* b,
		TrackingApiResponse.Shipment t
	){
		GCHandle handle = (GCHandle)(new IntPtr(*(int*)b));
		handle.Target = (object)t;
		return(b);
	}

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

	internal static void eht(
		ot* b
	){
		eww((CPtrArray*)b);
	}

	internal static int ehy(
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

	internal static void eib(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 196), buffer);
	}

	internal static void eic(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 200), buffer);
	}

	internal static void eid(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 184), buffer);
	}

	internal static void eie(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 188), buffer);
	}

	internal static void eif(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 192), buffer);
	}

	internal static void eig(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 204), buffer);
	}

	internal static void eih(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 208), buffer);
	}

	internal static void eii(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 132), buffer);
	}

	internal static void eij(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 136), buffer);
	}

	internal static void eik(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 140), buffer);
	}

	internal static void eil(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 144), buffer);
	}

	internal static void eim(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 148) = value;
	}

	internal static void ein(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 164), buffer);
	}

	internal static void eio(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 168), buffer);
	}

	internal static void eip(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 172), buffer);
	}

	internal static void eiq(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 176), buffer);
	}

	internal static void eis(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 244) = value;
	}

	internal static void eiv(
		COZupsRate* b,
		sbyte* buffer
	){
		euw((ATL.am*)((byte*)b + 272), buffer);
	}

	internal static void eiw(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 268) = value;
	}

	internal static void eix(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 284) = value;
	}

	internal static void eiz(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || ehy(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 236) + 4), buffer);
		}
	}

	internal static void eja(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || ehy(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 236) + 8), buffer);
		}
	}

	internal static void ejb(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || ehy(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 236) + 12), buffer);
		}
	}

	internal static void ejd(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || ehy(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 236) + 20), buffer);
		}
	}

	internal static void eje(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || ehy(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 236) + 24), buffer);
		}
	}

	internal static void ejh(
		COZupsRate* b,
		sbyte* buffer
	){
		if (*(int*)unchecked((byte*)b + 236) != 0 || ehy(b) != 0)
		{
			euw((ATL.am*)(nint)(*(int*)unchecked((byte*)b + 236) + 36), buffer);
		}
	}

	internal static void eji(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 276) = value;
	}

	internal static void ejj(
		COZupsRate* b,
		int value
	){
		*(int*)unchecked((byte*)b + 280) = value;
	}

	internal static void ejt(
		ov* b
	){
		eww((CPtrArray*)b);
	}
}
