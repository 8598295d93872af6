/*
 * Handles events and data exchange for a set of MFC dialogs, tab pages and helper objects, and
 * supplies small accessors for them. Every method takes a raw object pointer and reaches members
 * by fixed byte offsets. The data-exchange methods bind dialog control IDs to the control objects
 * embedded in each dialog through DDX_Control. Later handlers drive those controls through the
 * window handle stored 32 bytes into each control, using SendMessageA or PostMessageA. Several tab
 * handlers climb through GetParent to the parent or grandparent window, so they depend on that
 * window nesting. The remaining methods cover time spans in seconds, bit tests on an application
 * flags word, file and registry probes, and tearing down a linked node structure.
 */
using System;
using System.Runtime.CompilerServices;
using ds;
using a;
using ATL;
using std;
using std.chrono;
using bq;
using an;
using dr;
using cn;
using dt;
using dg;
using eq;
using dl;
using bc;
using cg;
using q;

internal partial class Module1
{
    /// <summary>
    /// Binds thirteen control IDs to control objects spaced 128 bytes apart, from offset 184 to
    /// 1720. The IDs are not in offset order, so each ID/offset pair has to stay exactly as
    /// written; other methods find controls by these offsets.
    /// </summary>
    internal unsafe static void opb(COZdlgUserInfo* b, CDataExchange* pDX)
    {
        Module1.DDX_Control(pDX, 1161, (CWnd*)((nint)b + 184));
        Module1.DDX_Control(pDX, 2011, (CWnd*)((nint)b + 312));
        Module1.DDX_Control(pDX, 2010, (CWnd*)((nint)b + 440));
        Module1.DDX_Control(pDX, 2009, (CWnd*)((nint)b + 568));
        Module1.DDX_Control(pDX, 2008, (CWnd*)((nint)b + 696));
        Module1.DDX_Control(pDX, 2007, (CWnd*)((nint)b + 824));
        Module1.DDX_Control(pDX, 2006, (CWnd*)((nint)b + 952));
        Module1.DDX_Control(pDX, 2005, (CWnd*)((nint)b + 1080));
        Module1.DDX_Control(pDX, 2004, (CWnd*)((nint)b + 1208));
        Module1.DDX_Control(pDX, 2003, (CWnd*)((nint)b + 1336));
        Module1.DDX_Control(pDX, 2002, (CWnd*)((nint)b + 1464));
        Module1.DDX_Control(pDX, 2000, (CWnd*)((nint)b + 1592));
        Module1.DDX_Control(pDX, 1019, (CWnd*)((nint)b + 1720));
    }

    /// <summary>
    /// Returns the message map supplied by opd; the result does not depend on b.
    /// </summary>
    internal unsafe static AFX_MSGMAP* opc(COZdlgUserInfo* b)
    {
        return Module1.opd();
    }

    /// <summary>
    /// Each SendMessageA target is the window handle 32 bytes into a control bound in opb (1624 =
    /// 1592 + 32, 1496 = 1464 + 32, and so on). Message 207 (EM_SETREADONLY) with wParam 0 makes
    /// those edit controls writable. It only works after opb has bound the controls, because before
    /// that the handles are not set.
    /// </summary>
    internal unsafe static void InitUserInfoDialog(COZdlgUserInfo* b)
    {
        Module1.SendMessageA(*(int*)((nint)b + 1624), 207, 0, 0);
        Module1.SendMessageA(*(int*)((nint)b + 1496), 207, 0, 0);
        Module1.SendMessageA(*(int*)((nint)b + 1368), 207, 0, 0);
        Module1.SendMessageA(*(int*)((nint)b + 1240), 207, 0, 0);
        Module1.SendMessageA(*(int*)((nint)b + 1112), 207, 0, 0);
        Module1.SendMessageA(*(int*)((nint)b + 984), 207, 0, 0);
        // The control at 312 gets rsm with 0, while the control at 1720 gets both rsk and rsm with
        // 1.
        Module1.rsm((CWnd*)((nint)b + 312), 0);
        COZdlgUserInfo* ptr = (COZdlgUserInfo*)((nint)b + 1720);
        Module1.rsk((CWnd*)ptr, 1);
        Module1.rsm((CWnd*)ptr, 1);
        Module1.SendMessageA(*(int*)((nint)b + 856), 207, 0, 0);
        Module1.SendMessageA(*(int*)((nint)b + 728), 207, 0, 0);
        Module1.SendMessageA(*(int*)((nint)b + 600), 207, 0, 0);
        Module1.SendMessageA(*(int*)((nint)b + 472), 207, 0, 0);
        // The same rtx call with flags 3u goes to all eleven controls from offset 440 to 1720. The
        // control at 1592 is then also passed to roq.
        Module1.rtx((CWnd*)((nint)b + 440), 0, 0, 0, 0, 0, 3u);
        Module1.rtx((CWnd*)((nint)b + 568), 0, 0, 0, 0, 0, 3u);
        Module1.rtx((CWnd*)((nint)b + 696), 0, 0, 0, 0, 0, 3u);
        Module1.rtx((CWnd*)((nint)b + 824), 0, 0, 0, 0, 0, 3u);
        Module1.rtx((CWnd*)ptr, 0, 0, 0, 0, 0, 3u);
        Module1.rtx((CWnd*)((nint)b + 952), 0, 0, 0, 0, 0, 3u);
        Module1.rtx((CWnd*)((nint)b + 1080), 0, 0, 0, 0, 0, 3u);
        Module1.rtx((CWnd*)((nint)b + 1208), 0, 0, 0, 0, 0, 3u);
        Module1.rtx((CWnd*)((nint)b + 1336), 0, 0, 0, 0, 0, 3u);
        Module1.rtx((CWnd*)((nint)b + 1464), 0, 0, 0, 0, 0, 3u);
        COZdlgUserInfo* ptr2 = (COZdlgUserInfo*)((nint)b + 1592);
        Module1.rtx((CWnd*)ptr2, 0, 0, 0, 0, 0, 3u);
        Module1.roq((CWnd*)ptr2);
        // Passes 0 to rsk for the child that rou returns for ID 2018 on this dialog.
        Module1.rsk(Module1.rou((CWnd*)b, 2018), 0);
    }

    internal unsafe static AFX_MSGMAP* opl(COzEdit* b)
    {
        return Module1.opm();
    }

    /// <summary>
    /// If rxb and rxa return the same value for argument 1, posts message 273 (WM_COMMAND) with
    /// wParam and lParam both 1234 to the parent window. The parent is found by GetParent on this
    /// control's handle and mapped through rtj. Because the message is posted, the parent acts on
    /// it only after this call returns. The scroll arguments are passed to rve whether or not the
    /// message was posted.
    /// </summary>
    internal unsafe static void opn(COzEdit* b, uint nSBCode, uint nPos, CScrollBar* pScrollBar)
    {
        if (Module1.rxb((CWnd*)b, 1) == Module1.rxa((CWnd*)b, 1))
        {
            Module1.PostMessageA(*(int*)((nint)Module1.rtj(Module1.GetParent(*(int*)((nint)b + 32))) + 32), 273, 1234u, 1234);
        }
        Module1.rve((CWnd*)b, nSBCode, nPos, pScrollBar);
    }

    /// <summary>
    /// Same test and post as opn, but nothing is passed on afterwards.
    /// </summary>
    internal unsafe static void opo(COzEdit* b)
    {
        if (Module1.rxb((CWnd*)b, 1) == Module1.rxa((CWnd*)b, 1))
        {
            Module1.PostMessageA(*(int*)((nint)Module1.rtj(Module1.GetParent(*(int*)((nint)b + 32))) + 32), 273, 1234u, 1234);
        }
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, ds.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Each COZemail setter passes pszValue to rny with its own field offset. The offsets do not
    /// follow method order: opu uses +12, opw uses +8, opv uses +16, oqa uses +32 and oqh uses +56.
    /// </summary>
    internal unsafe static void opt(COZemail* b, sbyte* pszValue)
    {
        Module1.rny((gl*)((nint)b + 4), pszValue);
    }

    internal unsafe static void opu(COZemail* b, sbyte* pszValue)
    {
        Module1.rny((gl*)((nint)b + 12), pszValue);
    }

    internal unsafe static void opv(COZemail* b, sbyte* pszValue)
    {
        Module1.rny((gl*)((nint)b + 16), pszValue);
    }

    internal unsafe static void opw(COZemail* b, sbyte* pszValue)
    {
        Module1.rny((gl*)((nint)b + 8), pszValue);
    }

    internal unsafe static void oqa(COZemail* b, sbyte* pszValue)
    {
        Module1.rny((gl*)((nint)b + 32), pszValue);
    }

    internal unsafe static void oqb(COZemail* b, sbyte* pszValue)
    {
        // Passes the value to jri together with the string array embedded at +36, not to rny.
        Module1.jri((CStringArray*)((nint)b + 36), pszValue);
    }

    /// <summary>
    /// Opens the file with GENERIC_READ (2147483648), read and write sharing (3) and OPEN_EXISTING
    /// (3), then closes the handle at once. The result is 1 only if the open succeeded. A missing
    /// file, denied access or a sharing conflict all give 0, because they all return
    /// INVALID_HANDLE_VALUE (-1).
    /// </summary>
    internal unsafe static int IsFileReadable(COZemail* b, sbyte* file)
    {
        void* ptr = Module1.CreateFileA(file, 2147483648u, 3u, null, 3u, 0u, 0);
        int result;
        if ((nint)ptr == -1)
        {
            result = 0;
        }
        else
        {
            Module1.CloseHandle(ptr);
            result = 1;
        }
        return result;
    }

    internal unsafe static void oqh(COZemail* b, sbyte* pszValue)
    {
        Module1.rny((gl*)((nint)b + 56), pszValue);
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, bq.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Binds nineteen controls for the freight tab. Offset 2616 is bound before 2488.
    /// OnFreightCheckBoxClicked relies on these same offsets.
    /// </summary>
    internal unsafe static void oql(COZfreightTab* b, CDataExchange* pDX)
    {
        Module1.DDX_Control(pDX, 1163, (CWnd*)((nint)b + 184));
        Module1.DDX_Control(pDX, 1165, (CWnd*)((nint)b + 312));
        Module1.DDX_Control(pDX, 1029, (CWnd*)((nint)b + 440));
        Module1.DDX_Control(pDX, 2018, (CWnd*)((nint)b + 568));
        Module1.DDX_Control(pDX, 1032, (CWnd*)((nint)b + 696));
        Module1.DDX_Control(pDX, 1162, (CWnd*)((nint)b + 952));
        Module1.DDX_Control(pDX, 2039, (CWnd*)((nint)b + 1080));
        Module1.DDX_Control(pDX, 1161, (CWnd*)((nint)b + 1208));
        Module1.DDX_Control(pDX, 1159, (CWnd*)((nint)b + 1336));
        Module1.DDX_Control(pDX, 1156, (CWnd*)((nint)b + 1464));
        Module1.DDX_Control(pDX, 1157, (CWnd*)((nint)b + 1592));
        Module1.DDX_Control(pDX, 1160, (CWnd*)((nint)b + 1720));
        Module1.DDX_Control(pDX, 1158, (CWnd*)((nint)b + 1848));
        Module1.DDX_Control(pDX, 1154, (CWnd*)((nint)b + 1976));
        Module1.DDX_Control(pDX, 1153, (CWnd*)((nint)b + 2104));
        Module1.DDX_Control(pDX, 1152, (CWnd*)((nint)b + 2232));
        Module1.DDX_Control(pDX, 1155, (CWnd*)((nint)b + 2360));
        Module1.DDX_Control(pDX, 1176, (CWnd*)((nint)b + 2616));
        Module1.DDX_Control(pDX, 1164, (CWnd*)((nint)b + 2488));
    }

    internal unsafe static AFX_MSGMAP* oqm(COZfreightTab* b)
    {
        return Module1.oqn();
    }

    internal unsafe static void oqo(COZfreightTab* b)
    {
    }

    internal unsafe static void oqp(COZfreightTab* b)
    {
    }

    /// <summary>
    /// Handles a tooltip text request, reading the notification as NMTTDISPINFOA: +4 is idFrom,
    /// +100 is uFlags, +12 is lpszText and +96 is hinst.
    /// </summary>
    internal unsafe static int GetFreightTabToolTipText(COZfreightTab* b, uint id, tagNMHDR* pNMHDR, int* pResult)
    {
        uint num = (uint)(*(int*)((nint)pNMHDR + 4));
        int result;
        // Acts only when TTF_IDISHWND (bit 1) says idFrom is a window handle and that window's
        // control ID is 2018. In that case it sets lpszText to resource ID 110 and hinst to the
        // resource handle, so the tooltip loads the string itself. It returns 1 to mark the
        // request handled; any other tool gets 0.
        if ((*(int*)((nint)pNMHDR + 100) & 1) != 0 && Module1.GetDlgCtrlID((HWND__*)((nint)num)) == 2018)
        {
            *(int*)((nint)pNMHDR + 12) = 110;
            *(int*)((nint)pNMHDR + 96) = *(int*)((nint)Module1.AfxGetModuleState() + 12);
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    internal unsafe static void OnFreightCheckBoxClicked(COZfreightTab* b)
    {
        int num = 0;
        // Message 240 (BM_GETCHECK) on the handle at 728, which belongs to the control at 696. Any
        // nonzero state, including indeterminate (2), counts as checked: that sets num to 1 and
        // passes 1 to qho on the settings object embedded at +2744.
        if (Module1.SendMessageA(*(int*)((nint)b + 728), 240, 0, 0) != 0)
        {
            COZfreightTab* ptr = (COZfreightTab*)((nint)b + 2744);
            Module1.qho((CSettings*)ptr, 1);
            num = 1;
        }
        else
        {
            COZfreightTab* ptr = (COZfreightTab*)((nint)b + 2744);
            Module1.qho((CSettings*)ptr, 0);
        }
        // Applies the same flag to every dependent control, including two children found by ID
        // (1177 and 1178). The controls therefore always follow the checkbox state.
        Module1.rsk((CWnd*)((nint)b + 440), num);
        Module1.rsk((CWnd*)((nint)b + 2232), num);
        Module1.rsk((CWnd*)((nint)b + 2104), num);
        Module1.rsk((CWnd*)((nint)b + 1976), num);
        Module1.rsk((CWnd*)((nint)b + 2360), num);
        Module1.rsk((CWnd*)((nint)b + 952), num);
        Module1.rsk((CWnd*)((nint)b + 1464), num);
        Module1.rsk((CWnd*)((nint)b + 1592), num);
        Module1.rsk((CWnd*)((nint)b + 1848), num);
        Module1.rsk((CWnd*)((nint)b + 1336), num);
        Module1.rsk((CWnd*)((nint)b + 1720), num);
        Module1.rsk((CWnd*)((nint)b + 1208), num);
        Module1.rsk(Module1.rou((CWnd*)b, 1177), num);
        Module1.rsk((CWnd*)((nint)b + 2616), num);
        Module1.rsk(Module1.rou((CWnd*)b, 1178), num);
        Module1.rsk((CWnd*)((nint)b + 568), num);
        // Whatever the checkbox state, passes 0 to qmi and clears the check on the control at 1080
        // with message 241 (BM_SETCHECK, wParam 0). That control also always gets rsk with 0.
        Module1.qmi((CSettings*)((nint)b + 2744), 0);
        Module1.SendMessageA(*(int*)((nint)b + 1112), 241, 0, 0);
        Module1.rsk((CWnd*)((nint)b + 1080), 0);
        Module1.rsk((CWnd*)((nint)b + 184), num);
        int num2;
        // Chooses 5 when checked and 0 when not. The value is passed to rsm for controls 1064 and
        // 1094, which belong to the window two GetParent levels up, not to this tab.
        if (num == 0)
        {
            num2 = 0;
        }
        else
        {
            num2 = 5;
        }
        int num3 = num2;
        Module1.rsm(Module1.rou(Module1.rtj(Module1.GetParent(*(int*)((nint)Module1.rtj(Module1.GetParent(*(int*)((nint)b + 32))) + 32))), 1064), num3);
        Module1.rsm(Module1.rou(Module1.rtj(Module1.GetParent(*(int*)((nint)Module1.rtj(Module1.GetParent(*(int*)((nint)b + 32))) + 32))), 1094), num3);
    }

    internal unsafe static void oqu(COZfreightTab* b)
    {
    }

    /// <summary>
    /// Reads the handle at module-state offset +12, the same slot GetFreightTabToolTipText copies
    /// into hinst.
    /// </summary>
    internal unsafe static HINSTANCE__* AfxGetResourceHandle()
    {
        return (HINSTANCE__*)(*(int*)((nint)Module1.AfxGetModuleState() + 12));
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, dr.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Same probe as the COZemail overload above, with no object involved.
    /// </summary>
    internal unsafe static int IsFileReadable(sbyte* file)
    {
        void* ptr = Module1.CreateFileA(file, 2147483648u, 3u, null, 3u, 0u, 0);
        int result;
        if ((nint)ptr == -1)
        {
            result = 0;
        }
        else
        {
            Module1.CloseHandle(ptr);
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Returns one of the int fields at +120, +124 and +128 of the license object, one per
    /// accessor.
    /// </summary>
    internal unsafe static int orz(COZLicense* b)
    {
        return *(int*)((nint)b + 120);
    }

    internal unsafe static int osa(COZLicense* b)
    {
        return *(int*)((nint)b + 124);
    }

    internal unsafe static int osb(COZLicense* b)
    {
        return *(int*)((nint)b + 128);
    }

    internal unsafe static void osm(COZLicense* b, sbyte* username, sbyte* account)
    {
        Module1.otr(username, account);
    }

    internal unsafe static void osn(COZLicense* b, sbyte* password, sbyte* account)
    {
        Module1.ots(password, account);
    }

    /// <summary>
    /// Fixes the destination capacity at 257 bytes and copies at most _Count characters. The buffer
    /// behind _Destination must really hold 257 bytes, and the errno_t from strncpy_s comes back as
    /// an int, where zero means success.
    /// </summary>
    internal unsafe static int ota(ane* _Destination, sbyte* _Source, uint _Count)
    {
        return (int)Module1.strncpy_s((sbyte*)_Destination, 257u, _Source, _Count);
    }

    /// <summary>
    /// strcpy_s with a fixed capacity of 32 bytes, including the terminator, so the source may hold
    /// at most 31 characters.
    /// </summary>
    internal unsafe static int otb(we* _Destination, sbyte* _Source)
    {
        return (int)Module1.strcpy_s((sbyte*)_Destination, 32u, _Source);
    }

    /// <summary>
    /// Converts seconds to whole days by integer division, truncating toward zero: 90000 seconds
    /// gives 1 and -90000 gives -1.
    /// </summary>
    internal unsafe static long otc(CTimeSpan* b)
    {
        return *(long*)b / 86400L;
    }

    /// <summary>
    /// Math.Abs throws OverflowException for long.MinValue rather than returning a negative value.
    /// </summary>
    internal static long abs(long _X)
    {
        return Math.Abs(_X);
    }

    /// <summary>
    /// A CTimeSpan here is one 64-bit count of seconds stored at offset 0; this overload stores
    /// time directly.
    /// </summary>
    internal unsafe static CTimeSpan* InitTimeSpan(CTimeSpan* b, long time)
    {
        *(long*)b = time;
        return b;
    }

    internal unsafe static CTimeSpan* InitTimeSpan(CTimeSpan* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static CTime* lln(CTime* b, long time)
    {
        *(long*)b = time;
        return b;
    }

    /// <summary>
    /// Stores the current _time64 value, in seconds since the Unix epoch.
    /// </summary>
    internal unsafe static CTime* GetCurrentTime(CTime* b)
    {
        *(long*)b = Module1._time64(null);
        return b;
    }

    /// <summary>
    /// Reads the application name pointer from module-state offset +16.
    /// </summary>
    internal unsafe static sbyte* AfxGetAppName()
    {
        return (sbyte*)(*(int*)((nint)Module1.AfxGetModuleState() + 16));
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, cn.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static int otv(CRecordset* b)
    {
        return *(int*)((nint)b + 200);
    }

    internal unsafe static AFX_MSGMAP* otx(COzLINKforUPSOnLineToolsApp* b)
    {
        return Module1.oty();
    }

    /// <summary>
    /// owt and owu both pass their object to rut as a CPtrArray.
    /// </summary>
    internal unsafe static void owt(anj* b)
    {
        Module1.rut((CPtrArray*)b);
    }

    internal unsafe static void owu(ank* b)
    {
        Module1.rut((CPtrArray*)b);
    }

    /// <summary>
    /// owy and oyc pass the same pointer as both arguments to oyi, cast to ann* and ano*.
    /// </summary>
    internal unsafe static void owy(anl* b)
    {
        Module1.oyi((ann*)b, (ano*)b);
    }

    internal unsafe static long oyb(tc* b)
    {
        return *(long*)b;
    }

    internal unsafe static void oyc(anm* b)
    {
        Module1.oyi((ann*)b, (ano*)b);
    }

    internal unsafe static ann* oyd(anm* b)
    {
        return (ann*)b;
    }

    internal unsafe static ano* oye(anm* b)
    {
        return (ano*)b;
    }

    internal unsafe static ano* oyf(anp* b)
    {
        return (ano*)b;
    }

    /// <summary>
    /// Stores the incoming count divided by 10000, truncated toward zero: 25000000 becomes 2500.
    /// </summary>
    internal unsafe static tc* oyg(tc* b, qz* _Dur)
    {
        *(long*)b = *(long*)_Dur / 10000L;
        return b;
    }

    /// <summary>
    /// Appends with a fixed capacity of 520 bytes. The existing text plus _Source plus the
    /// terminator must fit in 520 bytes, or strcat_s returns a nonzero error.
    /// </summary>
    internal unsafe static int oyh(akg* _Destination, sbyte* _Source)
    {
        return (int)Module1.strcat_s((sbyte*)_Destination, 520u, _Source);
    }

    internal unsafe static ann* oyj(ann* _Val)
    {
        return _Val;
    }

    internal unsafe static tc* oyk(tc* b, long* _Val)
    {
        *(long*)b = *_Val;
        return b;
    }

    /// <summary>
    /// Frees a linked node structure. The loop recurses into the pointer at +8, then steps to the
    /// pointer at +0 and hands the node it just left to oyp. It stops at a node whose byte at +13
    /// is nonzero, and that end node is not freed. Only the +8 links use a new stack frame; the +0
    /// links are followed in the loop.
    /// </summary>
    internal unsafe static void oyl(ann* b, ano* _Al, anq* _Rootnode)
    {
        if (*(sbyte*)((nint)_Rootnode + 13) == 0)
        {
            do
            {
                Module1.oyl(b, _Al, (anq*)(*(int*)((nint)_Rootnode + 8)));
                anq* ptr = _Rootnode;
                _Rootnode = (anq*)(*(int*)_Rootnode);
                Module1.oyp(_Al, ptr);
            }
            while (*(sbyte*)((nint)_Rootnode + 13) == 0);
        }
    }

    /// <summary>
    /// Frees one node with a size of 24 bytes.
    /// </summary>
    internal unsafe static void oym(ano* _Al, anq* _Ptr)
    {
        uint num = 24u;
        Module1.delete(_Ptr, num);
    }

    /// <summary>
    /// Swaps in the new pointer and returns the old one, so the caller gets back what *_Val held
    /// before.
    /// </summary>
    internal unsafe static anq* oyo(anq** _Val, anq** _New_val)
    {
        anq* ptr = *_Val;
        *_Val = *_New_val;
        return ptr;
    }

    internal unsafe static void oyq(anq** _Obj)
    {
    }

    internal unsafe static ans* oyr(ans* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// oyv, oyw and oyx return the constants 5000, null and 0 whatever the object holds.
    /// </summary>
    internal unsafe static uint oyv(CWinApp* b)
    {
        return 5000;
    }

    internal unsafe static void* oyw(CWinApp* b)
    {
        return null;
    }

    internal unsafe static uint oyx(CWinApp* b)
    {
        return 0u;
    }

    /// <summary>
    /// These six accessors each test one bit of the flags word at +172 and return the masked value,
    /// not 0 or 1. With flags 0x24, oyy returns 32, ozb returns 4 and the others return 0. Callers
    /// should test for nonzero, not compare with 1.
    /// </summary>
    internal unsafe static int oyy(CWinApp* b)
    {
        return *(int*)((nint)b + 172) & 32;
    }

    internal unsafe static int oyz(CWinApp* b)
    {
        return *(int*)((nint)b + 172) & 16;
    }

    internal unsafe static int oza(CWinApp* b)
    {
        return *(int*)((nint)b + 172) & 8;
    }

    internal unsafe static int ozb(CWinApp* b)
    {
        return *(int*)((nint)b + 172) & 4;
    }

    internal unsafe static int ozc(CWinApp* b)
    {
        return *(int*)((nint)b + 172) & 2;
    }

    internal unsafe static int ozd(CWinApp* b)
    {
        return *(int*)((nint)b + 172) & 1;
    }

    internal unsafe static long oze(CTimeSpan* b)
    {
        return *(long*)b;
    }

    /// <summary>
    /// Each part is widened to long before multiplying, so large day counts do not overflow int.
    /// For 1 day, 2 h, 3 min, 4 s: ((1*24+2)*60+3)*60+4 = 93784 seconds. Hours, minutes and seconds
    /// are not range-checked and simply add in, including negative values.
    /// </summary>
    internal unsafe static CTimeSpan* InitTimeSpan(CTimeSpan* b, int lDays, int nHours, int nMins, int nSecs)
    {
        *(long*)b = (((long)lDays * 24L + (long)nHours) * 60L + (long)nMins) * 60L + (long)nSecs;
        return b;
    }

    internal unsafe static void delete(void* A_0, void* A_1, dt.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// ozf and ozg are identical synchronous SendMessageA wrappers on the window handle at +32.
    /// </summary>
    internal unsafe static int ozf(CWnd* b, uint message, uint wParam, int lParam)
    {
        return Module1.SendMessageA(*(int*)((nint)b + 32), message, wParam, lParam);
    }

    internal unsafe static int ozg(CWnd* b, uint message, uint wParam, int lParam)
    {
        return Module1.SendMessageA(*(int*)((nint)b + 32), message, wParam, lParam);
    }

    /// <summary>
    /// Changes the process-wide current directory, which affects every relative path opened
    /// afterward.
    /// </summary>
    internal unsafe static int SetCurrentDirectory(sbyte* lpPathName)
    {
        return Module1.SetCurrentDirectoryA(lpPathName);
    }

    internal unsafe static sbyte* strrchr(sbyte* _String, int _Ch)
    {
        return Module1.scx(_String, _Ch);
    }

    internal unsafe static int ozh(CWinApp* b)
    {
        return 1;
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, dt.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the address of the rate tab embedded at +9736 inside the page, not a separate
    /// object. The pointer is valid only while the page exists.
    /// </summary>
    internal unsafe static COZrateTab* ozi(COZratePage* b)
    {
        return (COZrateTab*)((nint)b + 9736);
    }

    internal unsafe static void ozm(COzLINKforUPSOnLineToolsDlg* b, CDataExchange* pDX)
    {
        Module1.DDX_Control(pDX, 2089, (CWnd*)((nint)b + 184));
        Module1.DDX_Control(pDX, 1019, (CWnd*)((nint)b + 312));
        Module1.DDX_Control(pDX, 2035, (CWnd*)((nint)b + 440));
        Module1.DDX_Control(pDX, 1000, (CWnd*)((nint)b + 568));
    }

    internal unsafe static AFX_MSGMAP* ozn(COzLINKforUPSOnLineToolsDlg* b)
    {
        return Module1.ozo();
    }

    /// <summary>
    /// Masks off the low four bits of nID, as Win32 requires for WM_SYSCOMMAND, and compares the
    /// rest with SC_CLOSE (0xF060 = 61536). Close goes to ozw, the same routine pae calls; every
    /// other command goes to rul.
    /// </summary>
    internal unsafe static void OnSysCommand(COzLINKforUPSOnLineToolsDlg* b, uint nID, int lParam)
    {
        if ((nID & 65520u) == 61536u)
        {
            Module1.ozw(b);
        }
        else
        {
            Module1.rul((CWnd*)b);
        }
    }

    internal unsafe static HICON__* ozs(COzLINKforUPSOnLineToolsDlg* b)
    {
        return (HICON__*)(*(int*)((nint)b + 51444));
    }

    internal unsafe static void ozu(COzLINKforUPSOnLineToolsDlg* b)
    {
    }

    internal unsafe static void ozv(COzLINKforUPSOnLineToolsDlg* b)
    {
    }

    internal unsafe static void pae(COzLINKforUPSOnLineToolsDlg* b)
    {
        Module1.ozw(b);
    }

    internal unsafe static void delete(void* A_0, void* A_1, an.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Returns null for a null object instead of dereferencing it; otherwise returns the handle at
    /// +32.
    /// </summary>
    internal unsafe static HWND__* GetSafeHwnd(CWnd* b)
    {
        HWND__* result;
        if (b == null)
        {
            result = null;
        }
        else
        {
            result = (HWND__*)(*(int*)((nint)b + 32));
        }
        return result;
    }

    internal unsafe static void pbe(CWnd* b, uint nType, int cx, int cy)
    {
        Module1.rul(b);
    }

    /// <summary>
    /// TCM_GETITEMCOUNT (0x1304).
    /// </summary>
    internal unsafe static int GetTabItemCount(CTabCtrl* b)
    {
        return Module1.SendMessageA(*(int*)((nint)b + 32), 4868, 0, 0);
    }

    /// <summary>
    /// TCM_GETCURSEL (0x130B) returns -1 when no tab is selected.
    /// </summary>
    internal unsafe static int pbg(CTabCtrl* b)
    {
        return Module1.SendMessageA(*(int*)((nint)b + 32), 4875, 0, 0);
    }

    /// <summary>
    /// TCM_GETITEMA (0x1305). The caller must set the mask in pTabCtrlItem first, since it decides
    /// which fields are filled.
    /// </summary>
    internal unsafe static int pbh(CTabCtrl* b, int nItem, tagTCITEMA* pTabCtrlItem)
    {
        return Module1.SendMessageA(*(int*)((nint)b + 32), 4869, (uint)nItem, pTabCtrlItem);
    }

    /// <summary>
    /// Draws with the device context handle at +4 of the CDC.
    /// </summary>
    internal unsafe static int pbi(CDC* b, int x, int y, HICON__* hIcon)
    {
        return Module1.DrawIcon(*(int*)((nint)b + 4), x, y, hIcon);
    }

    internal unsafe static int pbj(CWnd* b)
    {
        return Module1.IsIconic(*(int*)((nint)b + 32));
    }

    internal unsafe static CMenu* pbk(CMenu* b, int nPos)
    {
        return Module1.rya(Module1.GetSubMenu((HMENU__*)((nint)(*(int*)((nint)b + 4))), nPos));
    }

    /// <summary>
    /// TCM_SETCURSEL (0x130C) returns the previously selected index, or -1.
    /// </summary>
    internal unsafe static int pbl(CTabCtrl* b, int nItem)
    {
        return Module1.SendMessageA(*(int*)((nint)b + 32), 4876, (uint)nItem, 0);
    }

    /// <summary>
    /// CRect has the same layout as RECT, so the same address is returned.
    /// </summary>
    internal unsafe static tagRECT* pbm(CRect* b)
    {
        return (tagRECT*)b;
    }

    /// <summary>
    /// TCM_ADJUSTRECT (0x1328) changes lpRect in place. A nonzero bLarger turns a display rectangle
    /// into a window rectangle, and zero does the reverse.
    /// </summary>
    internal unsafe static void pbn(CTabCtrl* b, int bLarger, tagRECT* lpRect)
    {
        Module1.SendMessageA(*(int*)((nint)b + 32), 4904, (uint)bLarger, lpRect);
    }

    internal unsafe static int pbo(CMenu* b, uint nPosition, uint nFlags)
    {
        return Module1.DeleteMenu((HMENU__*)((nint)(*(int*)((nint)b + 4))), nPosition, nFlags);
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, an.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Stores the rate page pointer in the package tab at +1736, so other handlers can reach the
    /// rate page from there.
    /// </summary>
    internal unsafe static void pbt(COZpackageTab* b, COZratePage* ptr)
    {
        *(int*)((nint)b + 1736) = (int)ptr;
    }

    internal unsafe static void pbu(COZpackageTab* b, CDataExchange* pDX)
    {
        Module1.DDX_Control(pDX, 1198, (CWnd*)((nint)b + 184));
        Module1.DDX_Control(pDX, 1031, (CWnd*)((nint)b + 312));
        Module1.DDX_Control(pDX, 1030, (CWnd*)((nint)b + 440));
        Module1.DDX_Control(pDX, 2017, (CWnd*)((nint)b + 568));
        Module1.DDX_Control(pDX, 2016, (CWnd*)((nint)b + 696));
        Module1.DDX_Control(pDX, 2014, (CWnd*)((nint)b + 824));
        Module1.DDX_Control(pDX, 2024, (CWnd*)((nint)b + 952));
        Module1.DDX_Control(pDX, 1047, (CWnd*)((nint)b + 1080));
        Module1.DDX_Control(pDX, 1046, (CWnd*)((nint)b + 1208));
        Module1.DDX_Control(pDX, 1045, (CWnd*)((nint)b + 1336));
        Module1.DDX_Control(pDX, 1044, (CWnd*)((nint)b + 1464));
        Module1.DDX_Control(pDX, 1029, (CWnd*)((nint)b + 1592));
    }

    internal unsafe static AFX_MSGMAP* pbv(COZpackageTab* b)
    {
        return Module1.pbw();
    }

    internal unsafe static void pbx(COZpackageTab* b)
    {
    }

    internal unsafe static void pby(COZpackageTab* b)
    {
    }

    /// <summary>
    /// Checks the control at 1080 (handle at 1112) with BM_GETCHECK and passes 1 or 0 to rsk for
    /// the control at 952, so that control follows the checkbox.
    /// </summary>
    internal unsafe static void pcb(COZpackageTab* b)
    {
        if (Module1.SendMessageA(*(int*)((nint)b + 1112), 240, 0, 0) != 0)
        {
            Module1.rsk((CWnd*)((nint)b + 952), 1);
        }
        else
        {
            Module1.rsk((CWnd*)((nint)b + 952), 0);
        }
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, bc.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void pcm(COZdlgPassword* b, CDataExchange* pDX)
    {
        Module1.DDX_Control(pDX, 2001, (CWnd*)((nint)b + 184));
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, cg.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void pda(COZrateTab* b, CDataExchange* pDX)
    {
        Module1.DDX_Control(pDX, 1002, (CWnd*)((nint)b + 184));
    }

    internal unsafe static AFX_MSGMAP* pdb(COZrateTab* b)
    {
        return Module1.pdc();
    }

    internal unsafe static void pdd(COZrateTab* b)
    {
    }

    internal unsafe static void pde(COZrateTab* b)
    {
    }

    /// <summary>
    /// LVM_DELETEALLITEMS (0x1009 = 4105) on the list control at 184, whose handle is at 216.
    /// UpdateWindow then repaints it at once rather than waiting for the next paint cycle.
    /// </summary>
    internal unsafe static void ClearRateList(COZrateTab* b)
    {
        Module1.SendMessageA(*(int*)((nint)b + 216), 4105, 0, 0);
        Module1.UpdateWindow((HWND__*)((nint)(*(int*)((nint)b + 216))));
    }

    /// <summary>
    /// Null-safe read of the font handle at +4.
    /// </summary>
    internal unsafe static HFONT__* GetSafeHandle(CFont* b)
    {
        HFONT__* result;
        if (b == null)
        {
            result = null;
        }
        else
        {
            result = (HFONT__*)(*(int*)((nint)b + 4));
        }
        return result;
    }

    internal unsafe static void delete(void* A_0, void* A_1, q.__clr_placement_new_t A_2)
    {
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, q.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void pee(COZregisterDlg* b, CDataExchange* pDX)
    {
    }

    internal unsafe static HICON__* pei(COZregisterDlg* b)
    {
        return (HICON__*)(*(int*)((nint)b + 232));
    }

    /// <summary>
    /// RegDeleteKeyA returns 0 (ERROR_SUCCESS) on success, which is turned into 1 here. Any error
    /// code gives 0, including a key that still has subkeys and so is not removed.
    /// </summary>
    internal unsafe static int DeleteRegKey(HKEY__* masterKey, sbyte* subKey)
    {
        int num = 0;
        int result;
        if (Module1.RegDeleteKeyA(masterKey, subKey) != 0)
        {
            result = num;
        }
        else
        {
            result = 1;
        }
        num = result;
        return num;
    }

    internal unsafe static void peu(COZsetupPage* b, CDataExchange* pDX)
    {
        Module1.DDX_Control(pDX, 1118, (CWnd*)((nint)b + 184));
        Module1.DDX_Control(pDX, 1117, (CWnd*)((nint)b + 312));
    }

    internal unsafe static AFX_MSGMAP* pev(COZsetupPage* b)
    {
        return Module1.pew();
    }

    internal unsafe static void pey(COZsetupPage* b)
    {
    }

    internal unsafe static void pez(COZsetupPage* b)
    {
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, eq.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Binds nine controls; the offsets are listed out of order and must stay paired with their
    /// IDs.
    /// </summary>
    internal unsafe static void pfh(COZshipmentTab* b, CDataExchange* pDX)
    {
        Module1.DDX_Control(pDX, 1049, (CWnd*)((nint)b + 184));
        Module1.DDX_Control(pDX, 1019, (CWnd*)((nint)b + 568));
        Module1.DDX_Control(pDX, 1048, (CWnd*)((nint)b + 312));
        Module1.DDX_Control(pDX, 1042, (CWnd*)((nint)b + 1080));
        Module1.DDX_Control(pDX, 2024, (CWnd*)((nint)b + 440));
        Module1.DDX_Control(pDX, 2001, (CWnd*)((nint)b + 696));
        Module1.DDX_Control(pDX, 1044, (CWnd*)((nint)b + 824));
        Module1.DDX_Control(pDX, 1043, (CWnd*)((nint)b + 952));
        Module1.DDX_Control(pDX, 1002, (CWnd*)((nint)b + 1208));
    }

    internal unsafe static AFX_MSGMAP* pfi(COZshipmentTab* b)
    {
        return Module1.pfj();
    }

    internal unsafe static void pfk(COZshipmentTab* b)
    {
    }

    internal unsafe static void pfl(COZshipmentTab* b)
    {
    }

    /// <summary>
    /// Posts WM_COMMAND to the window two GetParent levels up. wParam is 2018, which gives control
    /// ID 2018 with notification code 0, and lParam is the handle of this tab's child 2018. The
    /// grandparent therefore sees the same message as a click on that control. Because it is
    /// posted, the grandparent handles it later.
    /// </summary>
    internal unsafe static void pfo(COZshipmentTab* b)
    {
        CWnd* cwnd = Module1.rtj(Module1.GetParent(*(int*)((nint)Module1.rtj(Module1.GetParent(*(int*)((nint)b + 32))) + 32)));
        int num = *(int*)((nint)Module1.rou((CWnd*)b, 2018) + 32);
        Module1.PostMessageA(*(int*)((nint)cwnd + 32), 273, 2018u, (int)(nint)num);
    }

    /// <summary>
    /// Empties the list control at 1208 (handle at 1240), repaints it, then calls pfq, so pfq runs
    /// on an empty list.
    /// </summary>
    internal unsafe static void pfp(COZshipmentTab* b)
    {
        Module1.SendMessageA(*(int*)((nint)b + 1240), 4105, 0, 0);
        Module1.UpdateWindow((HWND__*)((nint)(*(int*)((nint)b + 1240))));
        Module1.pfq(b);
    }

    /// <summary>
    /// Reads the notification as NMLVCUSTOMDRAW: +8 is code, +12 is dwDrawStage, +16 is hdc, +48 is
    /// clrText and +56 is iSubItem. Any other notification leaves *pResult at 0.
    /// </summary>
    internal unsafe static void OnShipmentListCustomDraw(COZshipmentTab* b, tagNMHDR* pNMHDR, int* pResult)
    {
        *pResult = 0;
        // -12 is NM_CUSTOMDRAW.
        if (*(int*)((nint)pNMHDR + 8) == -12)
        {
            // Stage 1 (CDDS_PREPAINT) asks for item notifications (32). Stage 65537
            // (CDDS_ITEMPREPAINT) saves the item's text color at +1372 and asks for subitem
            // notifications, which also use the value 32.
            uint num = (uint)(*(int*)((nint)pNMHDR + 12));
            if (num == 1u)
            {
                *pResult = 32;
            }
            else if (num == 65537u)
            {
                *(int*)((nint)b + 1372) = *(int*)((nint)pNMHDR + 48);
                *pResult = 32;
            }
            else if (num == 196609u)
            {
                // At subitem prepaint (196609), column 0 gets the font whose handle is at +4 of
                // the CFont at +1360, and the previous font is saved at +1368. It also gets color
                // 0xFF0000, which is blue in BGR COLORREF order. Later columns restore the saved
                // font and the color saved at item prepaint. This works only because column 0 is
                // drawn before the others in each row. The result 2 (CDRF_NEWFONT) tells the list
                // to use the changed font and color.
                if (*(int*)((nint)pNMHDR + 56) == 0)
                {
                    void* ptr;
                    CFont* ptr2 = (CFont*)((nint)b + 1360);
                    if (ptr2 == null)
                    {
                        ptr = null;
                    }
                    else
                    {
                        ptr = (void*)(*(int*)((nint)ptr2 + 4));
                    }
                    *(int*)((nint)b + 1368) = Module1.SelectObject(*(int*)((nint)pNMHDR + 16), ptr);
                    *(int*)((nint)pNMHDR + 48) = 16711680;
                }
                else
                {
                    Module1.SelectObject(*(int*)((nint)pNMHDR + 16), *(int*)((nint)b + 1368));
                    *(int*)((nint)pNMHDR + 48) = *(int*)((nint)b + 1372);
                }
                *pResult = 2;
            }
        }
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, e.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal unsafe static void pfy(COZshippingBar* b, CDataExchange* pDX)
    {
    }

    internal unsafe static AFX_MSGMAP* pfz(COZshippingBar* b)
    {
        return Module1.pga();
    }

    internal unsafe static void pgd(COZshippingBar* b)
    {
    }

    /// <summary>
    /// WM_NCHITTEST (132) goes to ryb first. An HTCLIENT (1) answer is changed to HTCAPTION (2), so
    /// dragging anywhere in the client area moves the window. Other hit codes and all other
    /// messages return what ryb gives.
    /// </summary>
    internal unsafe static int OnNcHitTest(COZshippingBar* b, uint message, uint wParam, int lParam)
    {
        int result;
        if (message == 132U)
        {
            int num = Module1.ryb((CWnd*)b, 132, wParam, lParam);
            int num2;
            if (num != 1)
            {
                num2 = num;
            }
            else
            {
                num2 = 2;
            }
            num = num2;
            result = num;
        }
        else
        {
            result = Module1.ryb((CWnd*)b, message, wParam, lParam);
        }
        return result;
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, dg.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Binds twelve controls, including ID 1 (IDOK), at 952.
    /// </summary>
    internal unsafe static void pgn(COZshippingPage* b, CDataExchange* pDX)
    {
        Module1.DDX_Control(pDX, 1117, (CWnd*)((nint)b + 184));
        Module1.DDX_Control(pDX, 1122, (CWnd*)((nint)b + 312));
        Module1.DDX_Control(pDX, 1114, (CWnd*)((nint)b + 440));
        Module1.DDX_Control(pDX, 1116, (CWnd*)((nint)b + 568));
        Module1.DDX_Control(pDX, 1113, (CWnd*)((nint)b + 696));
        Module1.DDX_Control(pDX, 1112, (CWnd*)((nint)b + 824));
        Module1.DDX_Control(pDX, 1, (CWnd*)((nint)b + 952));
        Module1.DDX_Control(pDX, 1071, (CWnd*)((nint)b + 1080));
        Module1.DDX_Control(pDX, 1110, (CWnd*)((nint)b + 1208));
        Module1.DDX_Control(pDX, 1119, (CWnd*)((nint)b + 1336));
        Module1.DDX_Control(pDX, 1118, (CWnd*)((nint)b + 1464));
        Module1.DDX_Control(pDX, 1042, (CWnd*)((nint)b + 1592));
    }

    internal unsafe static AFX_MSGMAP* pgo(COZshippingPage* b)
    {
        return Module1.pgp();
    }

    internal unsafe static void pgs(COZshippingPage* b)
    {
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, dl.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Passes the object to ntx as COZdevice at the same address.
    /// </summary>
    internal unsafe static void pgz(COZdevice2* b)
    {
        Module1.ntx((COZdevice*)b);
    }

    /// <summary>
    /// phc through phh return 1 without reading the object or the arguments.
    /// </summary>
    internal unsafe static int phc(COZups* b)
    {
        return 1;
    }

    internal unsafe static int phd(COZups* b)
    {
        return 1;
    }

    internal unsafe static int phe(COZups* b, _ARG* args, int argCount)
    {
        return 1;
    }

    internal unsafe static int phf(COZups* b, _ARG* args, int argCount)
    {
        return 1;
    }

    internal unsafe static int phh(COZups* b, _ARG* args, int argCount)
    {
        return 1;
    }

    /// <summary>
    /// Looks for a top-level window with FindWindowA, using the class string from the field at +96
    /// and the title from +92, both read through rop. If that fails, it tries again with the class
    /// alone, since a null title matches any window. It returns 1 if either search finds a window
    /// and 0 otherwise; the handle itself is not kept.
    /// </summary>
    internal unsafe static int phj(COZups* b)
    {
        COZups* ptr2 = (COZups*)((nint)b + 96);
        void* ptr = Module1.FindWindowA(Module1.rop((gq*)ptr2), Module1.rop((gq*)((nint)b + 92)));
        int result;
        if (ptr == null)
        {
            ptr = Module1.FindWindowA(Module1.rop((gq*)ptr2), null);
            if (ptr == null)
            {
                result = 0;
                return result;
            }
        }
        result = 1;
        return result;
    }
}
