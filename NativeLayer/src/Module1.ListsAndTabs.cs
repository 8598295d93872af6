/*
 * Thin wrappers and handlers behind a group of MFC dialogs and tab pages, plus supporting
 * standard-library container pieces, _bstr_t storage management and a window search. Objects are
 * reached through raw byte offsets. Each CWnd-based member keeps its window handle 32 bytes into
 * itself, so a handle read at offset N+32 belongs to the control object at offset N. The dialog
 * code follows one pattern: DDX methods bind resource IDs to member controls, and handlers then
 * query or change those controls with SendMessageA. The search code fills a CSearchData record
 * once with InitSearchData, then RecordMatch updates its flags and result window per candidate.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Frees the 64-byte node held at offset 4, if any; a zero pointer there means nothing is
    /// owned.
    /// </summary>
    internal static unsafe void nfe(std.aig* b)
    {
        uint node = (uint)(*(int*)((nint)b + 4));
        if (node != 0U)
        {
            delete(node, 64U);
        }
    }

    /// <summary>
    /// Same release as nfe, but for a 44-byte node.
    /// </summary>
    internal static unsafe void nff(std.aij* b)
    {
        uint node = (uint)(*(int*)((nint)b + 4));
        if (node != 0U)
        {
            delete(node, 44U);
        }
    }

    internal static unsafe std.sj* nfg(std.ahz* b)
    {
        return (std.sj*)b;
    }

    internal static unsafe uint nfj(std.ahm* b)
    {
        return 97612893U;
    }

    internal static unsafe uint nfm(std.se* b)
    {
        return 67108863U;
    }

    internal static unsafe std.aht* sck(std.ahm* b)
    {
        return (std.aht*)b;
    }

    internal static unsafe uint nfn(std.aht* A_0)
    {
        return 97612893U;
    }

    internal static unsafe uint nfp(std.sn* A_0)
    {
        return 67108863U;
    }

    internal static unsafe std.aht* scl(std.ahu* b)
    {
        return (std.aht*)b;
    }

    /// <summary>
    /// Zeroes both 4-byte fields and ignores the allocator argument, so the object starts with no
    /// storage.
    /// </summary>
    internal static unsafe std.ss* nfr(std.ss* b, std._One_then_variadic_args_t __unnamed000, std.sn* _Val1)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        return b;
    }

    /// <summary>
    /// Builds a pair-like record: the pointer goes in the first 4 bytes and the bool in the byte at
    /// offset 4.
    /// </summary>
    internal static unsafe std.aib* nfs(std.aib* b, std.aho** _Val1, bool* _Val2)
    {
        *(int*)b = *(int*)_Val1;
        *(byte*)((nint)b + 4) = *(byte*)_Val2;
        return b;
    }

    internal static unsafe std.ahj* nft(std.ahj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aib* nfv(std.aib* b, std.aho** _Val1, bool* _Val2)
    {
        *(int*)b = *(int*)_Val1;
        *(byte*)((nint)b + 4) = *(byte*)_Val2;
        return b;
    }

    internal static unsafe std.ahk* nfw(std.ahk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aic* nfx(std.aic* b, std.uk** _Val1, bool* _Val2)
    {
        *(int*)b = *(int*)_Val1;
        *(byte*)((nint)b + 4) = *(byte*)_Val2;
        return b;
    }

    internal static unsafe std.uq* nfy(std.uq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aic* nga(std.aic* b, std.uk** _Val1, bool* _Val2)
    {
        *(int*)b = *(int*)_Val1;
        *(byte*)((nint)b + 4) = *(byte*)_Val2;
        return b;
    }

    internal static unsafe std.ahg* ngb(std.ahg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.jm* ngc(std.ahj* _Val)
    {
        return (std.jm*)_Val;
    }

    /// <summary>
    /// Exchange: stores the new pointer and returns the previous one, so the caller can still
    /// dispose of the old value.
    /// </summary>
    internal static unsafe std.aho* ngd(std.aho** _Val, std.aho** _New_val)
    {
        int result = *(int*)_Val;
        *(int*)_Val = *(int*)_New_val;
        return (std.aho*)result;
    }

    internal static unsafe void ngf(std.aho** _Obj)
    {
    }

    internal static unsafe std.aho** ngg(std.aho** _Val)
    {
        return _Val;
    }

    internal static unsafe void* ngh(std.aho** _It)
    {
        return _It;
    }

    internal static unsafe std.aho** ngi(std.aho** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.uk** ngj(std.uk** _Val)
    {
        return _Val;
    }

    internal static unsafe void* ngk(std.uk** _It)
    {
        return _It;
    }

    internal static unsafe std.uk** ngl(std.uk** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.uk* ngm(std.se* b, std.uq* _Val, std.se._Copy_tag __unnamed001, std.pm __unnamed002)
    {
        return nhm((std.sn*)b, *(int*)b, _Val);
    }

    /// <summary>
    /// Frees a whole subtree. It recurses on the child at offset 8, steps to the child at offset 0
    /// before releasing the current node through kvy, and stops at any node whose byte at offset 13
    /// is nonzero. Recursion depth follows only the offset-8 links, because the offset-0 links are
    /// walked by the loop.
    /// </summary>
    internal static unsafe void ngn(std.sm* b, std.sn* _Al, std.uk* _Rootnode)
    {
        if (*(sbyte*)((nint)_Rootnode + 13) == 0)
        {
            do
            {
                ngn(b, _Al, (std.uk*)(*(int*)((nint)_Rootnode + 8)));
                std.uk* result = _Rootnode;
                _Rootnode = (std.uk*)(*(int*)_Rootnode);
                kvy(_Al, result);
            }
            while (*(sbyte*)((nint)_Rootnode + 13) == 0);
        }
    }

    /// <summary>
    /// Same exchange as ngd, for uk nodes.
    /// </summary>
    internal static unsafe std.uk* ngo(std.uk** _Val, void** _New_val)
    {
        int result = *(int*)_Val;
        *(int*)_Val = *(int*)_New_val;
        return (std.uk*)result;
    }

    internal static unsafe std.aho* ngq(std.aho** _Val, void** _New_val)
    {
        int result = *(int*)_Val;
        *(int*)_Val = *(int*)_New_val;
        return (std.aho*)result;
    }

    /// <summary>
    /// Clears the node slot before calling ndq for one element. If ndq fails, the slot stays zero
    /// and nfe will not try to free it.
    /// </summary>
    internal static unsafe void ngu(std.aig* b)
    {
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 4) = ndq(*(int*)b, 1U);
    }

    /// <summary>
    /// Records the allocator at offset 0 with an empty node slot; ngu fills the slot later.
    /// </summary>
    internal static unsafe std.aig* ngv(std.aig* b, std.sn* _Al_)
    {
        *(int*)b = (int)_Al_;
        *(int*)((nint)b + 4) = 0;
        return b;
    }

    /// <summary>
    /// Same two-step allocation as ngu, using ndn and the aij holder that nff releases.
    /// </summary>
    internal static unsafe void ngw(std.aij* b)
    {
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 4) = ndn(*(int*)b, 1U);
    }

    internal static unsafe std.aij* ngx(std.aij* b, std.aht* _Al_)
    {
        *(int*)b = (int)_Al_;
        *(int*)((nint)b + 4) = 0;
        return b;
    }

    internal static unsafe std.aho** ngy(std.aho** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void nha(std.aho** _Obj, std.aho** b)
    {
        *(int*)_Obj = *(int*)b;
    }

    internal static unsafe std.aho** nhb(std.aho** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.uk** nhc(std.uk** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void nhd(std.sn* __unnamed000, std.uq* _Ptr, std.uq* b)
    {
        sco(_Ptr, b);
    }

    internal static unsafe void nhe(std.uk** _Obj, std.uk** b)
    {
        *(int*)_Obj = *(int*)b;
    }

    internal static unsafe std.uk** nhf(std.uk** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards the container's first field and the value to nhm, as ngm does; ngm only adds tag
    /// parameters.
    /// </summary>
    internal static unsafe std.uk* nhg(std.se* b, std.uq* c)
    {
        return nhm((std.sn*)b, *(int*)b, c);
    }

    internal static unsafe void* nhj(std.ahj* _It)
    {
        return _It;
    }

    internal static unsafe void* nhk(std.uq* _It)
    {
        return _It;
    }

    internal static unsafe std.uq* nhl(std.uq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void nhn(std.sn* __unnamed000, std.uq* _Ptr, std.uq* b)
    {
        nhi(_Ptr, b);
    }

    /// <summary>
    /// The placement form of delete has nothing to undo, because placement new allocates nothing.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1, ep.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void SetCheck(CButton* b, int nCheck)
    {
        // BM_SETCHECK (241) sent to the button's handle; nCheck is the new check state.
        SendMessageA(*(int*)((nint)b + 32), 241U, (uint)nCheck, 0);
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, ep.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Binds resource IDs 2000 and 1042 to the two member controls at offsets 184 and 312, so nhw
    /// can move them by member.
    /// </summary>
    internal static unsafe void nht(COZdlg3rdParty* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2000, (CWnd*)((nint)b + 184));
        DDX_Control(pDX, 1042, (CWnd*)((nint)b + 312));
    }

    /// <summary>
    /// Runs the base dialog setup first, then applies the font from offset 168 to the dialog
    /// handle. Next it places each child at fixed client coordinates: children found by ID go
    /// through rou, the two bound members are moved directly, and IDs 1 and 2 go to the bottom row.
    /// Finally it sizes the frame to a 300x160 client area. Each dimension adds twice the dialog
    /// frame metric (7 or 8), and the height also adds the caption height (4). For example, frames
    /// of 3 and a caption of 23 give 306 by 189. Returning 1 keeps the default focus.
    /// </summary>
    internal static unsafe int nhw(COZdlg3rdParty* b)
    {
        roy((CDialog*)b);
        npf((COZdialogFont*)((nint)b + 168), *(int*)((nint)b + 32));
        MoveWindow(rou((CWnd*)b, 1149), 5, 1, 280, 120, 1);
        MoveWindow(rou((CWnd*)b, 1057), 10, 18, 180, 15, 1);
        MoveWindow((CWnd*)((nint)b + 184), 200, 18, 75, 15, 1);
        MoveWindow(rou((CWnd*)b, 1058), 10, 40, 180, 15, 1);
        MoveWindow((CWnd*)((nint)b + 312), 200, 40, 75, 15, 1);
        MoveWindow(rou((CWnd*)b, 1), 160, 125, 60, 20, 1);
        MoveWindow(rou((CWnd*)b, 2), 225, 125, 60, 20, 1);
        int num = GetSystemMetrics(8) * 2 + 160;
        rtx((CWnd*)b, 0, 0, 0, GetSystemMetrics(7) * 2 + 300, GetSystemMetrics(4) + num,
        2U);
        return 1;
    }

    internal static unsafe void nhy(COZdlg3rdParty* b)
    {
        ruj((CDialog*)b);
    }

    internal static unsafe void nid(COZdlgAddMap* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1002, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1019, (CWnd*)((nint)b + 320));
    }

    internal static unsafe AFX_MSGMAP* nie(COZdlgAddMap* b)
    {
        return nif();
    }

    internal static unsafe void nih(COZdlgAddMap* b)
    {
        ruj((CDialog*)b);
    }

    /// <summary>
    /// LB_ADDSTRING (384); the result is the new item's index or a negative error code.
    /// </summary>
    internal static unsafe int nin(CListBox* b, sbyte* lpszItem)
    {
        return SendMessageA(*(int*)((nint)b + 32), 384U, 0U, lpszItem);
    }

    /// <summary>
    /// LB_RESETCONTENT (388) removes every item.
    /// </summary>
    internal static unsafe void nio(CListBox* b)
    {
        SendMessageA(*(int*)((nint)b + 32), 388U, 0U, 0);
    }

    internal static unsafe sbyte* strchr(sbyte* _String, int _Ch)
    {
        return scp(_String, _Ch);
    }

    /// <summary>
    /// Appends by writing at index == current count (offset 8), which rur grows into. It returns
    /// that index: with 3 elements, the new one lands at 3 and 3 is returned.
    /// </summary>
    internal static unsafe int AddElement(CPtrArray* b, void* newElement)
    {
        int num = *(int*)((nint)b + 8);
        rur(b, num, newElement);
        return num;
    }

    internal static unsafe void* niq(uint nSize)
    {
        return @new(nSize);
    }

    /// <summary>
    /// LB_GETSELITEMS (401) fills rgIndex with up to nMaxItems selected indexes and returns how
    /// many were written; pair it with nis to size the buffer.
    /// </summary>
    internal static unsafe int GetSelItems(CListBox* b, int nMaxItems, int* rgIndex)
    {
        return SendMessageA(*(int*)((nint)b + 32), 401U, (uint)nMaxItems, rgIndex);
    }

    /// <summary>
    /// LB_GETSELCOUNT (400) gives the number of selected items in a multi-select list box.
    /// </summary>
    internal static unsafe int nis(CListBox* b)
    {
        return SendMessageA(*(int*)((nint)b + 32), 400U, 0U, 0);
    }

    /// <summary>
    /// Bounds-checked element address. Index 0 up to count-1 (count at offset 8) maps to data
    /// pointer (offset 4) plus index times 4. Any other index, including a negative one, raises
    /// AfxThrowInvalidArgException.
    /// </summary>
    internal static unsafe void** ElementAt(CPtrArray* b, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)b + 8))
        {
            return (void**)(nIndex * 4 + *(int*)((nint)b + 4));
        }

        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds check and address arithmetic as ElementAt.
    /// </summary>
    internal static unsafe void** niu(CPtrArray* b, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)b + 8))
        {
            return (void**)(nIndex * 4 + *(int*)((nint)b + 4));
        }

        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe int niv(CPtrArray* b)
    {
        return *(int*)((nint)b + 8);
    }

    internal static unsafe void njb(COZdlgAddSingleMap* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1002, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1019, (CWnd*)((nint)b + 320));
    }

    internal static unsafe AFX_MSGMAP* njc(COZdlgAddSingleMap* b)
    {
        return njd();
    }

    internal static unsafe void njf(COZdlgAddSingleMap* b)
    {
        ruj((CDialog*)b);
    }

    /// <summary>
    /// LB_GETCURSEL (392) returns the selected index in a single-select list box, or a negative
    /// value when nothing is selected.
    /// </summary>
    internal static unsafe int GetCurSel(CListBox* b)
    {
        return SendMessageA(*(int*)((nint)b + 32), 392U, 0U, 0);
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, ba.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void njp(COZdlgSetupStyle* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2053, (CWnd*)((nint)b + 168));
        DDX_Control(pDX, 2056, (CWnd*)((nint)b + 296));
    }

    internal static unsafe AFX_MSGMAP* njq(COZdlgSetupStyle* b)
    {
        return njr();
    }

    /// <summary>
    /// Returns the batch page pointer kept at offset 436 of the style dialog; it is read directly
    /// and never checked.
    /// </summary>
    internal static unsafe COZbatchPage* njt(COZdlgSetupStyle* b)
    {
        return (COZbatchPage*)(*(int*)((nint)b + 436));
    }

    internal static unsafe void njx(COZdlgSetupStyle* b)
    {
        ruj((CDialog*)b);
    }

    internal static unsafe void delete(void* A_0, void* A_1, ax.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// LB_GETCOUNT (395) gives the number of items.
    /// </summary>
    internal static unsafe int njz(CListBox* b)
    {
        return SendMessageA(*(int*)((nint)b + 32), 395U, 0U, 0);
    }

    /// <summary>
    /// LB_SETCURSEL (390) selects nSelect; -1 clears the selection.
    /// </summary>
    internal static unsafe int nka(CListBox* b, int nSelect)
    {
        return SendMessageA(*(int*)((nint)b + 32), 390U, (uint)nSelect, 0);
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, ax.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void nke(COZdlgViewAuth* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1, (CWnd*)((nint)b + 184));
        DDX_Control(pDX, 1022, (CWnd*)((nint)b + 312));
        DDX_Control(pDX, 1105, (CWnd*)((nint)b + 440));
        DDX_Control(pDX, 1256, (CWnd*)((nint)b + 568));
        DDX_Control(pDX, 1262, (CWnd*)((nint)b + 696));
    }

    /// <summary>
    /// Runs nkn and then rqf on the member at offset 96, in that order.
    /// </summary>
    internal static unsafe void nki(std.aix* b)
    {
        std.aix* aix = (std.aix*)((nint)b + 96);
        nkn(aix);
        rqf((std.rq*)aix);
    }

    internal static unsafe void nkk(COZdlgViewAuth* b)
    {
        ruj((CDialog*)b);
    }

    /// <summary>
    /// Stores the tm pointer and the format's start, then scans to the terminating zero to store
    /// its end at offset 8. For "%H:%M", the end is start+5. An empty format leaves end equal to
    /// start.
    /// </summary>
    internal static unsafe std.aiy* nks(std.aiy* b, tm* _Tptr_arg, sbyte* _Fmt_arg)
    {
        *(int*)b = (int)_Tptr_arg;
        *(int*)((nint)b + 4) = (int)_Fmt_arg;
        *(int*)((nint)b + 8) = (int)_Fmt_arg;
        if (*_Fmt_arg != 0)
        {
            do
            {
                _Fmt_arg = (sbyte*)((nint)_Fmt_arg + 1);
            }
            while (*_Fmt_arg != 0);

            *(int*)((nint)b + 8) = (int)_Fmt_arg;
        }

        return b;
    }

    /// <summary>
    /// Reports whether the first byte of the object is nonzero; nkv sets that byte to 0.
    /// </summary>
    internal static unsafe bool nku(std.pp* b)
    {
        return (*(byte*)b) != 0;
    }

    internal static unsafe std.pp* nkv(std.pp* b, std.rd* _Sb)
    {
        *(sbyte*)b = 0;
        *(int*)((nint)b + 4) = (int)_Sb;
        return b;
    }

    /// <summary>
    /// Same initialisation as nks.
    /// </summary>
    internal static unsafe std.aiy* nkw(std.aiy* b, tm* _Tptr_arg, sbyte* _Fmt_arg)
    {
        *(int*)b = (int)_Tptr_arg;
        *(int*)((nint)b + 4) = (int)_Fmt_arg;
        *(int*)((nint)b + 8) = (int)_Fmt_arg;
        if (*_Fmt_arg != 0)
        {
            do
            {
                _Fmt_arg = (sbyte*)((nint)_Fmt_arg + 1);
            }
            while (*_Fmt_arg != 0);

            *(int*)((nint)b + 8) = (int)_Fmt_arg;
        }

        return b;
    }

    /// <summary>
    /// _localtime64 returns a pointer to CRT-owned storage that later calls overwrite, so callers
    /// must copy the fields they need.
    /// </summary>
    internal static unsafe tm* nla(long* _Time)
    {
        return _localtime64(_Time);
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, cq.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe AFX_MSGMAP* nle(COzList* b)
    {
        return nlf();
    }

    /// <summary>
    /// Intercepts WM_KEYDOWN (256) before normal dispatch. Escape (27) counts only while the combo
    /// box at offset 136 (handle at 168) is visible: it hands that combo the value rop reads from
    /// offset 276, then calls roq. Enter (13) calls roq if the combo is visible; otherwise it asks
    /// the list view for its selection mark (LVM_GETSELECTIONMARK, 4162) and passes the index to
    /// nll. Both handled keys return 1 and are consumed; everything else goes to rvg.
    /// </summary>
    internal static unsafe int nlh(COzList* b, tagMSG* pMsg)
    {
        if (*(int*)((nint)pMsg + 4) == 256)
        {
            if (*(int*)((nint)pMsg + 8) == 27 && IsWindowVisible(*(int*)((nint)b + 168)) != 0)
            {
                rok((CWnd*)((nint)b + 136), rop((ATL.gq*)((nint)b + 276)));
                roq((CWnd*)b);
                return 1;
            }

            if (*(int*)((nint)pMsg + 8) == 13)
            {
                if (IsWindowVisible(*(int*)((nint)b + 168)) != 0)
                {
                    roq((CWnd*)b);
                }
                else
                {
                    HWND__* hwnd = (HWND__*)(*(int*)((nint)b + 32));
                    nll(b, SendMessageA(hwnd, 4162U, 0U, 0));
                }

                return 1;
            }
        }

        return rvg((CWnd*)b, pMsg);
    }

    /// <summary>
    /// Handles WM_COMMAND-style input. Only notification code 4 (CBN_KILLFOCUS) from the control
    /// whose ID is stored at offset 268 is acted on. A nonzero flag at offset 272 suppresses
    /// exactly one such event and is then cleared. Otherwise the method does the same reset as nlm.
    /// Every message is still passed on to rvf.
    /// </summary>
    internal static unsafe int nli(COzList* b, uint wParam, int lParam)
    {
        if ((ushort)wParam == *(int*)((nint)b + 268) && (ushort)(wParam >> 16) == 4)
        {
            if (*(int*)((nint)b + 272) != 0)
            {
                *(int*)((nint)b + 272) = 0;
            }
            else
            {
                nlq(b);
                *(int*)((nint)b + 264) = -1;
                rsm((CWnd*)((nint)b + 136), 0);
            }
        }

        return rvf((CWnd*)b, wParam, lParam);
    }

    /// <summary>
    /// Calls roq before forwarding, so the scroll is processed only after roq has run; nlk does the
    /// same for the other scroll direction.
    /// </summary>
    internal static unsafe void nlj(COzList* b, uint nSBCode, uint nPos, CScrollBar* pScrollBar)
    {
        roq((CWnd*)b);
        rve((CWnd*)b, nSBCode, nPos, pScrollBar);
    }

    internal static unsafe void nlk(COzList* b, uint nSBCode, uint nPos, CScrollBar* pScrollBar)
    {
        roq((CWnd*)b);
        rvd((CWnd*)b, nSBCode, nPos, pScrollBar);
    }

    /// <summary>
    /// Calls nlq, sets the tracked index at offset 264 to -1, and calls rsm with 0 on the combo at
    /// offset 136. nli repeats these steps.
    /// </summary>
    internal static unsafe void nlm(COzList* b)
    {
        nlq(b);
        *(int*)((nint)b + 264) = -1;
        rsm((CWnd*)((nint)b + 136), 0);
    }

    internal static unsafe CComboBox* nlo(COzList* b)
    {
        return (CComboBox*)((nint)b + 136);
    }

    internal static unsafe void nlp(COzList* b, sbyte* value)
    {
        // CB_ADDSTRING (323) to the combo box handle at offset 168.
        SendMessageA(*(int*)((nint)b + 168), 323U, 0U, value);
    }

    /// <summary>
    /// LVM_ENSUREVISIBLE (4115) scrolls the item into view before nll acts on it.
    /// </summary>
    internal static unsafe void nlr(COzList* b, int item)
    {
        SendMessageA(*(int*)((nint)b + 32), 4115U, (uint)item, 0);
        nll(b, item);
    }

    internal static unsafe int nlt(CRect* b, tagPOINT point)
    {
        return PtInRect((tagRECT*)b, point);
    }

    /// <summary>
    /// LVM_GETCOUNTPERPAGE (4136) gives how many rows fit in the visible area.
    /// </summary>
    internal static unsafe int nlu(CListCtrl* b)
    {
        return SendMessageA(*(int*)((nint)b + 32), 4136U, 0U, 0);
    }

    /// <summary>
    /// LVM_GETTOPINDEX (4135) gives the index of the first visible row.
    /// </summary>
    internal static unsafe int nlv(CListCtrl* b)
    {
        return SendMessageA(*(int*)((nint)b + 32), 4135U, 0U, 0);
    }

    /// <summary>
    /// right minus left; for {10,20,110,70}, width is 100.
    /// </summary>
    internal static unsafe int RectWidth(CRect* b)
    {
        return *(int*)((nint)b + 8) - *(int*)(nint)b;
    }

    /// <summary>
    /// bottom minus top; for {10,20,110,70}, height is 50.
    /// </summary>
    internal static unsafe int nlx(CRect* b)
    {
        return *(int*)((nint)b + 12) - *(int*)((nint)b + 4);
    }

    internal static unsafe CWnd* nly()
    {
        return rtj(GetFocus());
    }

    internal static unsafe int nlz(CWnd* b)
    {
        return IsWindowVisible(*(int*)((nint)b + 32));
    }

    /// <summary>
    /// LVM_HITTEST (4114) fills the hit-test record and returns the item index under the point, or
    /// -1.
    /// </summary>
    internal static unsafe int nma(CListCtrl* b, tagLVHITTESTINFO* pHitTestInfo)
    {
        return SendMessageA(*(int*)((nint)b + 32), 4114U, 0U, pHitTestInfo);
    }

    internal static unsafe COZbatchPage* nmc(CStyleDlg* b)
    {
        return (COZbatchPage*)(*(int*)((nint)b + 380));
    }

    internal static unsafe void nmg(COZtabDataFrom* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2045, (CWnd*)((nint)b + 184));
        DDX_Control(pDX, 2047, (CWnd*)((nint)b + 464));
        DDX_Control(pDX, 2048, (CWnd*)((nint)b + 592));
    }

    internal static unsafe AFX_MSGMAP* nmh(COZtabDataFrom* b)
    {
        return nmi();
    }

    internal static unsafe void nmm(COZtabDataFrom* b)
    {
    }

    internal static unsafe void nmn(COZtabDataFrom* b)
    {
    }

    /// <summary>
    /// Reads the list-view change notification. uChanged at offset 28 must include the state bit
    /// (8), and uNewState at offset 20 must include the selected bit (2). A newly selected row
    /// therefore enables both controls at offsets 464 and 592; deselection disables nothing here.
    /// </summary>
    internal static unsafe void nmu(COZtabDataFrom* b, tagNMHDR* pNMHDR, int* pResult)
    {
        if ((*(int*)((nint)pNMHDR + 28) & 8) != 0 && (*(int*)((nint)pNMHDR + 20) & 2) != 0)
        {
            rsk((CWnd*)((nint)b + 464), 1);
            rsk((CWnd*)((nint)b + 592), 1);
        }
    }

    /// <summary>
    /// Sets up a _bstr_t data block in place: offset 4 starts empty, offset 8 holds a reference
    /// count of 1, and offset 0 holds the converted string from rvh.
    /// </summary>
    internal static unsafe _bstr_t.Data_t* nmx(_bstr_t.Data_t* b, sbyte* s)
    {
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 1;
        *(int*)b = rvh(s);
        return b;
    }

    /// <summary>
    /// Allocates a 12-byte data block and sets it up the way nmx does. The flag becomes true only
    /// after setup finishes, so if rvh throws, the finally block frees the half-built block. A
    /// failed allocation leaves the _bstr_t holding null and raises E_OUTOFMEMORY (0x8007000E)
    /// through _com_issue_error.
    /// </summary>
    internal static unsafe _bstr_t* InitBstrFromChars(_bstr_t* b, sbyte* s)
    {
        _bstr_t.Data_t* ptr = (_bstr_t.Data_t*)@new(12U);
        bool flag = false;
        _bstr_t.Data_t* result;
        try
        {
            if (ptr != null)
            {
                *(int*)((nint)ptr + 4) = 0;
                *(int*)((nint)ptr + 8) = 1;
                *(int*)ptr = rvh(s);
                result = ptr;
            }
            else
            {
                result = null;
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, 12U);
            }
        }

        *(int*)b = (int)result;
        if (result == null)
        {
            _com_issue_error(-2147024882);
        }

        return b;
    }

    /// <summary>
    /// LVM_DELETEITEM (4104) removes the item at nItem.
    /// </summary>
    internal static unsafe int nmy(CListCtrl* b, int nItem)
    {
        return SendMessageA(*(int*)((nint)b + 32), 4104U, (uint)nItem, 0);
    }

    internal static unsafe void delete(void* A_0, void* A_1, dw.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* nmz(uint sz)
    {
        return @new(sz);
    }

    /// <summary>
    /// Releases both payloads: the wide string at offset 0 goes through SysFreeString, and the
    /// block at offset 4 through rpj. Each field is zeroed after release, so a repeat call frees
    /// nothing twice.
    /// </summary>
    internal static unsafe void FreeBstrData(_bstr_t.Data_t* b)
    {
        uint num = (uint)(*(int*)(nint)b);
        if (num != 0U)
        {
            SysFreeString((ushort*)num);
            *(int*)(nint)b = 0;
        }

        num = (uint)(*(int*)((nint)b + 4));
        if (num != 0U)
        {
            rpj(num);
            *(int*)((nint)b + 4) = 0;
        }
    }

    internal static unsafe void nnb(_bstr_t.Data_t* b)
    {
        FreeBstrData(b);
    }

    /// <summary>
    /// Releases the payloads and, only when bit 0 of A_0 is set, frees the 12-byte block itself;
    /// the pointer is returned either way.
    /// </summary>
    internal static unsafe void* nnc(_bstr_t.Data_t* b, uint A_0)
    {
        FreeBstrData(b);
        if ((A_0 & 1U) != 0U)
        {
            delete(b, 12U);
        }

        return b;
    }

    /// <summary>
    /// Passes the held data block to nnd and clears the slot, so an empty _bstr_t does nothing
    /// here.
    /// </summary>
    internal static unsafe void ReleaseBstr(_bstr_t* b)
    {
        uint num = (uint)(*(int*)(nint)b);
        if (num != 0U)
        {
            nnd(num);
            *(int*)(nint)b = 0;
        }
    }

    internal static unsafe void nnf(_bstr_t* b)
    {
        uint num = (uint)(*(int*)(nint)b);
        if (num != 0U)
        {
            nnd(num);
            *(int*)(nint)b = 0;
        }
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, dw.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void nnj(COZtabDataTo* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2045, (CWnd*)((nint)b + 184));
        DDX_Control(pDX, 2047, (CWnd*)((nint)b + 592));
        DDX_Control(pDX, 2048, (CWnd*)((nint)b + 720));
    }

    internal static unsafe AFX_MSGMAP* nnk(COZtabDataTo* b)
    {
        return nnl();
    }

    internal static unsafe void nnp(COZtabDataTo* b)
    {
    }

    internal static unsafe void nnq(COZtabDataTo* b)
    {
    }

    internal static unsafe void nnr(COZtabDataTo* b)
    {
        nnt(b, true);
    }

    internal static unsafe void nns(COZtabDataTo* b)
    {
        nnt(b, false);
    }

    /// <summary>
    /// Applies the same selected-row test as nmu to the controls at offsets 592 and 720. The
    /// control at offset 720 is then set by whether any row is still selected, so that final step
    /// decides its state even after the first block has enabled it.
    /// </summary>
    internal static unsafe void nny(COZtabDataTo* b, tagNMHDR* pNMHDR, int* pResult)
    {
        if ((*(int*)((nint)pNMHDR + 28) & 8) != 0 && (*(int*)((nint)pNMHDR + 20) & 2) != 0)
        {
            rsk((CWnd*)((nint)b + 592), 1);
            rsk((CWnd*)((nint)b + 720), 1);
        }

        if (GetFirstSelectedRow(b) != -1)
        {
            rsk((CWnd*)((nint)b + 720), 1);
        }
        else
        {
            rsk((CWnd*)((nint)b + 720), 0);
        }
    }

    /// <summary>
    /// Asks the list view at offset 184 (handle at 216) for its item count (LVM_GETITEMCOUNT,
    /// 4100). It then queries each row's selected bit with LVM_GETITEMSTATE (4140, mask 2) until
    /// one is set. If rows 0 to 4 exist and only row 2 is selected, it makes three queries and
    /// returns 2. An empty list, or one with no selection, returns -1.
    /// </summary>
    internal static unsafe int GetFirstSelectedRow(COZtabDataTo* b)
    {
        int num = 0;
        int num2 = SendMessageA(*(int*)((nint)b + 216), 4100U, 0U, 0);
        int result = -1;
        if (0 < num2)
        {
            while (SendMessageA(*(int*)((nint)b + 216), 4140U, (uint)num, 2) == 0)
            {
                num++;
                if (num >= num2)
                {
                    return result;
                }
            }

            result = num;
        }

        return result;
    }

    internal static unsafe void delete(void* A_0, void* A_1, de.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, de.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Binds seven control IDs to members spaced 128 bytes apart; nom reads the controls at offsets
    /// 696 and 568.
    /// </summary>
    internal static unsafe void nog(COZtabGeneral* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 32814, (CWnd*)((nint)b + 184));
        DDX_Control(pDX, 32813, (CWnd*)((nint)b + 312));
        DDX_Control(pDX, 32816, (CWnd*)((nint)b + 440));
        DDX_Control(pDX, 32817, (CWnd*)((nint)b + 568));
        DDX_Control(pDX, 32819, (CWnd*)((nint)b + 696));
        DDX_Control(pDX, 1094, (CWnd*)((nint)b + 952));
        DDX_Control(pDX, 2052, (CWnd*)((nint)b + 824));
    }

    internal static unsafe AFX_MSGMAP* noh(COZtabGeneral* b)
    {
        return noi();
    }

    /// <summary>
    /// BM_GETCHECK (240) on the checkbox at offset 696 (handle at 728). When it is checked, the
    /// control at offset 568 is enabled. Otherwise that control is unchecked with BM_SETCHECK
    /// through its handle at 600 and disabled, so it cannot stay checked while it is unavailable.
    /// </summary>
    internal static unsafe void nom(COZtabGeneral* b)
    {
        if (SendMessageA(*(int*)((nint)b + 728), 240U, 0U, 0) != 0)
        {
            rsk((CWnd*)((nint)b + 568), 1);
        }
        else
        {
            SendMessageA(*(int*)((nint)b + 600), 241U, 0U, 0);
            rsk((CWnd*)((nint)b + 568), 0);
        }
    }

    internal static unsafe void non(COZtabGeneral* b)
    {
    }

    internal static unsafe void noo(COZtabGeneral* b)
    {
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, di.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe CRuntimeClass* nor()
    {
        return rub();
    }

    internal static unsafe void noy(OzWhatsNew* b, CDataExchange* pDX)
    {
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, dq.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Enumeration callback: WM_SETFONT (48) passes lParam as the font handle, with redraw off.
    /// Returning 1 keeps the enumeration going over every child.
    /// </summary>
    internal unsafe static int SetChildFont(HWND__* hwndChild, int lParam)
    {
        SendMessageA(hwndChild, 48U, (uint)lParam, 0);
        return 1;
    }

    /// <summary>
    /// Converts a rectangle into position plus size. {left 10, top 20, right 110, bottom 70}
    /// becomes x 10, y 20, width 100, height 50.
    /// </summary>
    internal unsafe static void MoveWindow(CWnd* b, tagRECT* lpRect, int bRepaint)
    {
        int num = *(int*)((nint)lpRect + 4);
        int num2 = *(int*)(nint)lpRect;
        MoveWindow(b, num2, num, *(int*)((nint)lpRect + 8) - num2, *(int*)((nint)lpRect + 12) - num, bRepaint);
    }

    /// <summary>
    /// A null CDC gives a null handle instead of reading offset 4.
    /// </summary>
    internal unsafe static HDC__* GetSafeHdc(CDC* b)
    {
        int result;
        if (b == null)
        {
            result = 0;
        }
        else
        {
            result = *(int*)((nint)b + 4);
        }

        return (HDC__*)result;
    }

    /// <summary>
    /// A null pDC passes a null DC, which makes CreateCompatibleDC build a memory DC compatible
    /// with the screen; rtg then attaches the result to b.
    /// </summary>
    internal unsafe static int npj(CDC* b, CDC* pDC)
    {
        HDC__* hdc;
        if (pDC == null)
        {
            hdc = null;
        }
        else
        {
            hdc = (HDC__*)(*(int*)((nint)pDC + 4));
        }

        return rtg(b, CreateCompatibleDC(hdc));
    }

    internal static unsafe void npp(COZdlgDownload* b, CDataExchange* pDX)
    {
    }

    internal static unsafe AFX_MSGMAP* npq(COZdlgDownload* b)
    {
        return npr();
    }

    internal static unsafe void npu(COZdlgDownload* b)
    {
    }

    /// <summary>
    /// Sets the global CancelDownload flag, disables the control at offset 464 so cancel cannot be
    /// pressed again, and shows the wait cursor (IDC_WAIT, 32514).
    /// </summary>
    internal static unsafe void OnDownloadCancel(COZdlgDownload* b)
    {
        CancelDownload = 1;
        rsk((CWnd*)((nint)b + 464), 0);
        SetCursor(LoadCursorA(0, 32514));
    }

    /// <summary>
    /// Copies into a destination whose capacity is 261 bytes; strcpy_s reports an error instead of
    /// writing past it.
    /// </summary>
    internal static unsafe int nqa(a.wh* _Destination, sbyte* _Source)
    {
        return strcpy_s((sbyte*)_Destination, 261U, _Source);
    }

    /// <summary>
    /// Same bounded copy with a 2049-byte capacity.
    /// </summary>
    internal static unsafe int nqb(a.ajf* _Destination, sbyte* _Source)
    {
        return strcpy_s((sbyte*)_Destination, 2049U, _Source);
    }

    /// <summary>
    /// Message 1027 (WM_USER+3, PBM_DELTAPOS) advances the progress bar by nPos rather than setting
    /// an absolute position.
    /// </summary>
    internal static unsafe int nqd(CProgressCtrl* b, int nPos)
    {
        return SendMessageA(*(int*)((nint)b + 32), 1027U, (uint)nPos, 0);
    }

    internal static unsafe void nqe(CWnd* b, uint nID, int lParam)
    {
        rul(b);
    }

    /// <summary>
    /// Resumes the thread whose handle is at offset 44; ResumeThread returns the previous suspend
    /// count, or 0xFFFFFFFF on failure.
    /// </summary>
    internal static unsafe uint nqf(CWinThread* b)
    {
        return ResumeThread(*(int*)((nint)b + 44));
    }

    internal static unsafe void nql(COZdlgLicense* b, CDataExchange* pDX)
    {
    }

    internal static unsafe AFX_MSGMAP* nqm(COZdlgLicense* b)
    {
        return nqn();
    }

    /// <summary>
    /// WM_SETICON (128); bBigIcon picks the large or small slot, and the previous icon is returned.
    /// </summary>
    internal static unsafe HICON__* SetIcon(CWnd* b, HICON__* hIcon, int bBigIcon)
    {
        return (HICON__*)SendMessageA(*(int*)((nint)b + 32), 128U, (uint)bBigIcon, hIcon);
    }

    /// <summary>
    /// Treats the ID as an integer resource name and finds the module that holds it as
    /// RT_GROUP_ICON (14) before loading it.
    /// </summary>
    internal static unsafe HICON__* LoadIcon(CWinApp* b, uint nIDResource)
    {
        ushort num = (ushort)nIDResource;
        return LoadIconW(AfxFindResourceHandle(num, 14), (ushort*)num);
    }

    /// <summary>
    /// Returns the window that RecordMatch last stored, or null when no unique match is held.
    /// </summary>
    internal static unsafe HWND__* nqs(COZfindWindow.CSearchData* b)
    {
        return (HWND__*)(*(int*)((nint)b + 20));
    }

    /// <summary>
    /// Returns 1 to keep enumerating while nqw reports 0, and 0 to stop as soon as nqw reports a
    /// nonzero result.
    /// </summary>
    internal static unsafe int FindWindowEnumProc(HWND__* Window, int Param)
    {
        int result;
        if (nqw(Param, Window) == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    /// <summary>
    /// Record layout: title at 0, title length at 4, case flag at 8, exact-found flag at 12,
    /// partial-found flag at 16, result window at 20, current process ID at 24, search type at 28.
    /// The length comes from scanning to the terminator, so "Notes" stores 5. Both found flags and
    /// the result start at zero.
    /// </summary>
    internal unsafe static COZfindWindow.CSearchData* InitSearchData(COZfindWindow.CSearchData* b, sbyte* Title, OZFINDWINDOW_TYPE Type,
    int CaseSensitive)
    {
        *(int*)(nint)b = (int)Title;
        *(int*)((nint)b + 28) = (int)Type;
        *(int*)((nint)b + 8) = CaseSensitive;
        *(int*)((nint)b + 20) = 0;
        sbyte* ptr = Title;
        if (*Title != 0)
        {
            do
            {
                ptr = (sbyte*)((nint)ptr + 1);
            }
            while (*ptr != 0);
        }

        int num = (int)((nint)ptr - (nint)Title);
        *(int*)((nint)b + 4) = num;
        *(int*)((nint)b + 12) = 0;
        *(int*)((nint)b + 16) = 0;
        *(int*)((nint)b + 24) = _getpid();
        return b;
    }

    /// <summary>
    /// Search types 0 and 1 accept any window, types 3 and 4 only visible ones, and types 1 and 4
    /// also require an exact match; each of these records the window and returns 1. Types 2 and 5
    /// (5 also needs visibility) aim for a single result. The first match is recorded with its
    /// exact or partial flag. A later exact match replaces an earlier partial one, while a later
    /// partial match clears the result. A second exact match clears the result and returns 1. Trace
    /// for type 2: partial A is recorded, exact B replaces it, then exact C leaves the result null.
    /// Any other type returns 0.
    /// </summary>
    internal unsafe static int RecordMatch(COZfindWindow.CSearchData* b, HWND__* Window, int Exact)
    {
        int result = 0;
        int num = *(int*)((nint)b + 28);
        switch (num)
        {
            case 0:
            case 3:
                if (num == 3)
                {
                    if (IsWindowVisible(Window) != 0)
                    {
                        *(int*)((nint)b + 20) = (int)Window;
                        result = 1;
                    }
                }
                else
                {
                    *(int*)((nint)b + 20) = (int)Window;
                    result = 1;
                }

                return result;
            case 1:
            case 4:
                if (Exact != 0)
                {
                    if (num == 4)
                    {
                        if (IsWindowVisible(Window) != 0)
                        {
                            *(int*)((nint)b + 20) = (int)Window;
                            result = 1;
                        }
                    }
                    else
                    {
                        *(int*)((nint)b + 20) = (int)Window;
                        result = 1;
                    }
                }

                return result;
            case 2:
                break;
            default:
                if (num != 5)
                {
                    return result;
                }

                break;
        }

        if (num == 5)
        {
            if (IsWindowVisible(Window) == 0)
            {
                return 0;
            }
        }

        if (*(int*)((nint)b + 12) != 0)
        {
            if (Exact != 0)
            {
                *(int*)((nint)b + 20) = 0;
                result = 1;
            }
        }
        else if (*(int*)((nint)b + 16) != 0)
        {
            if (Exact != 0)
            {
                *(int*)((nint)b + 20) = (int)Window;
                *(int*)((nint)b + 12) = 1;
            }
            else
            {
                *(int*)((nint)b + 20) = 0;
            }
        }
        else
        {
            *(int*)((nint)b + 20) = (int)Window;
            if (Exact != 0)
            {
                *(int*)((nint)b + 12) = 1;
            }
            else
            {
                *(int*)((nint)b + 16) = 1;
            }
        }

        return result;
    }
}
