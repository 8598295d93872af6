/*
 * Event handlers, data-exchange bindings and layout code for several MFC setup dialogs, plus the
 * node and allocator helpers of a standard-library tree. The dialog methods reach members by fixed
 * byte offsets from the dialog pointer: bound controls mostly sit 128 bytes apart from offset 184,
 * and each control's window handle is read 32 bytes past its start before being passed to
 * SendMessageA. The list-view handlers read NMLISTVIEW fields and set neighbouring controls from
 * the changed row's position, and the button handlers read check-box state to set dependent
 * controls. The tree helpers build a self-linked head node, allocate and free 80-byte nodes, and
 * walk subtrees to free them.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Handles a list-view change notification: offset 28 is uChanged, and the handler only
    /// proceeds when LVIF_STATE (8) is set and the new state at offset 20 has LVIS_FOCUSED (1).
    /// Offset 12 is the row index. All four controls must have live windows (their handles at
    /// member offset plus 32) before any of them is touched. With 5 rows, row 0 passes 0 to the
    /// control at 832 and 1 to the one at 1024; row 4 passes 1 and 0; a middle row passes 1 to
    /// both.
    /// </summary>
    internal static unsafe void ocz(COZdlgSetupAccounts* self, tagNMHDR* pNMHDR, int* pResult)
    {
        if ((*(int*)((nint)pNMHDR + 28) & 8) != 0 && (*(int*)((nint)pNMHDR + 20) & 1) != 0)
        {
            int nItem = *(int*)((nint)pNMHDR + 12);
            if (IsWindow(*(int*)((nint)self + 344)) != 0 && IsWindow(*(int*)((nint)self + 472)) != 0 && IsWindow(*(int*)((nint)self + 864)) != 0 && IsWindow(*(int*)((nint)self + 1056)) != 0)
            {
                rsk((CWnd*)((nint)self + 312), 1);
                rsk((CWnd*)((nint)self + 440), 1);
                int num = ((nItem != 0) ? 1 : 0);
                rsk((CWnd*)((nint)self + 832), num);
                HWND__* hwndCtrl = (HWND__*)*(int*)((nint)self + 728);
                int num2;
                // 4100 is LVM_GETITEMCOUNT on the list whose handle is at 728 (member at 696); the
                // last row is count minus 1.
                if (nItem != SendMessageA(hwndCtrl, 4100u, 0u, 0) - 1)
                {
                    num2 = 1;
                }
                else
                {
                    num2 = 0;
                }
                rsk((CWnd*)((nint)self + 1024), num2);
            }
        }
        *pResult = 0;
    }

    /// <summary>
    /// Placement form of new: no memory is allocated and the given address is returned unchanged.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where, co.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Binds seven dialog control IDs to member control objects spaced 128 bytes apart, so the
    /// member at offset 184 + 128·k takes the k-th ID in the list.
    /// </summary>
    internal static unsafe void odf(COZdlgSetupAV* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1003, (CWnd*)((nint)self + 184));
        DDX_Control(pDX, 1002, (CWnd*)((nint)self + 312));
        DDX_Control(pDX, 1029, (CWnd*)((nint)self + 440));
        DDX_Control(pDX, 1252, (CWnd*)((nint)self + 568));
        DDX_Control(pDX, 1253, (CWnd*)((nint)self + 696));
        DDX_Control(pDX, 2060, (CWnd*)((nint)self + 824));
        DDX_Control(pDX, 1251, (CWnd*)((nint)self + 952));
    }

    internal static unsafe AFX_MSGMAP* odg(COZdlgSetupAV* self)
    {
        return odh();
    }

    internal static unsafe void odj(COZdlgSetupAV* self)
    {
        ruj((CDialog*)self);
    }

    /// <summary>
    /// Placement delete pairing with the placement new below; it frees nothing because that new
    /// allocated nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, aj.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(uint size, void* _Where, aj.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void odv(COZdlgSetupDisplay* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1209, (CWnd*)((nint)self + 184));
    }

    internal static unsafe AFX_MSGMAP* odw(COZdlgSetupDisplay* self)
    {
        return odx();
    }

    /// <summary>
    /// Dialog initialisation: after the base step and font setup, controls are placed at fixed
    /// pixel positions and the window is then sized to fit them. Returning 1 leaves default focus
    /// handling on.
    /// </summary>
    internal static unsafe int oec(COZdlgSetupDisplay* self)
    {
        roy((CDialog*)self);
        npf((COZdialogFont*)((nint)self + 168), *(int*)((nint)self + 32));
        odz(self);
        // Control 1058 is a 413×311 frame at (15,14); its right edge, 428, lines up with the right
        // edge of button 2 (356 + 72).
        MoveWindow(rou((CWnd*)self, 1058), 15, 14, 413, 311, 1);
        MoveWindow(rou((CWnd*)self, 1167), 31, 29, 381, 34, 1);
        MoveWindow(rou((CWnd*)self, 1209), 31, 65, 381, 244, 1);
        // Buttons are 72 wide with a 5-pixel gap: 15 + 72 + 5 = 92 for the left pair and 279 + 72
        // + 5 = 356 for the right pair.
        MoveWindow(rou((CWnd*)self, 3), 15, 340, 72, 24, 1);
        MoveWindow(rou((CWnd*)self, 4), 92, 340, 72, 24, 1);
        MoveWindow(rou((CWnd*)self, 1), 279, 340, 72, 24, 1);
        MoveWindow(rou((CWnd*)self, 2), 356, 340, 72, 24, 1);
        // GetSystemMetrics 8 and 7 are the dialog frame height and width, 4 is the caption height.
        // With frame 3 and caption 19 the size passed is 2·3 + 443 = 449 by 2·3 + 19 + 379 = 404.
        int num = GetSystemMetrics(8) * 2;
        rtx((CWnd*)self, 0, 0, 0, GetSystemMetrics(7) * 2 + 443, num + GetSystemMetrics(4) + 379, 2u);
        return 1;
    }

    /// <summary>
    /// Runs oeb and then rtv only when oea returns nonzero; otherwise nothing is called and the
    /// dialog is left as it is.
    /// </summary>
    internal static unsafe void oed(COZdlgSetupDisplay* self)
    {
        bool flag = oea(self) != 0;
        if (flag)
        {
            oeb(self);
            rtv((CDialog*)self);
        }
    }

    /// <summary>
    /// Calls rwv with the same value for every row of the list at offset 184, using
    /// LVM_GETITEMCOUNT on its handle at 216; an empty list makes no calls.
    /// </summary>
    internal static unsafe void oee(COZdlgSetupDisplay* self, int value)
    {
        int num = SendMessageA(*(int*)((nint)self + 216), 4100u, 0u, 0);
        for (int i = 0; i < num; i++)
        {
            rwv((CListCtrl*)((nint)self + 184), i, value);
        }
    }

    /// <summary>
    /// Applies value 1 to every row through oee.
    /// </summary>
    internal static unsafe void oef(COZdlgSetupDisplay* self)
    {
        oee(self, 1);
    }

    /// <summary>
    /// Applies value 0 to every row through oee.
    /// </summary>
    internal static unsafe void oeg(COZdlgSetupDisplay* self)
    {
        oee(self, 0);
    }

    internal static unsafe void* @new(uint size, void* _Where, du.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void oel(COZdlgSetupFreight* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2019, (CWnd*)((nint)self + 184));
        DDX_Control(pDX, 1059, (CWnd*)((nint)self + 312));
        DDX_Control(pDX, 1060, (CWnd*)((nint)self + 440));
        DDX_Control(pDX, 1057, (CWnd*)((nint)self + 568));
        DDX_Control(pDX, 1058, (CWnd*)((nint)self + 696));
        DDX_Control(pDX, 2015, (CWnd*)((nint)self + 824));
        DDX_Control(pDX, 2016, (CWnd*)((nint)self + 952));
        DDX_Control(pDX, 2017, (CWnd*)((nint)self + 1080));
        DDX_Control(pDX, 2018, (CWnd*)((nint)self + 1208));
    }

    internal static unsafe AFX_MSGMAP* oem(COZdlgSetupFreight* self)
    {
        return oen();
    }

    /// <summary>
    /// Passes 1 to the control at 184 only when both buttons, with handles at 856 and 1240 (members
    /// at 824 and 1208), return nonzero for BM_GETCHECK (240); either unchecked gives 0.
    /// </summary>
    internal static unsafe void oeu(COZdlgSetupFreight* self)
    {
        int val;
        if (SendMessageA(*(int*)((nint)self + 856), 240u, 0u, 0) != 0 && SendMessageA(*(int*)((nint)self + 1240), 240u, 0u, 0) != 0)
        {
            val = 1;
        }
        else
        {
            val = 0;
        }
        rsk((CWnd*)((nint)self + 184), val);
    }

    internal static unsafe void delete(void* pointer, void* place, ek.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(uint size, void* _Where, ek.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe CRuntimeClass* oex()
    {
        return rub();
    }

    /// <summary>
    /// Unlike its sibling dialogs, this class's single bound control sits at offset 208, not 184.
    /// </summary>
    internal static unsafe void ofd(COZdlgSetupFreight2* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2018, (CWnd*)((nint)self + 208));
    }

    internal static unsafe AFX_MSGMAP* ofe(COZdlgSetupFreight2* self)
    {
        return off();
    }

    /// <summary>
    /// Passes the colour request straight through to rsi with the same arguments and returns its
    /// brush.
    /// </summary>
    internal static unsafe HBRUSH__* ofi(COZdlgSetupFreight2* self, CDC* pDC, CWnd* pWnd, uint nCtlColor)
    {
        return rsi((CWnd*)self, pDC, pWnd, nCtlColor);
    }

    internal static unsafe void* @new(uint size, void* _Where, aa.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void ofl(COZdlgSetupPackageTypes* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2020, (CWnd*)((nint)self + 184));
        DDX_Control(pDX, 2019, (CWnd*)((nint)self + 312));
        DDX_Control(pDX, 2018, (CWnd*)((nint)self + 440));
        DDX_Control(pDX, 1002, (CWnd*)((nint)self + 568));
    }

    internal static unsafe AFX_MSGMAP* ofm(COZdlgSetupPackageTypes* self)
    {
        return ofn();
    }

    internal static unsafe void ofp(COZdlgSetupPackageTypes* self)
    {
        ruj((CDialog*)self);
    }

    /// <summary>
    /// Moves the marked row up by one. 4162 is LVM_GETSELECTIONMARK, which yields -1 with no mark;
    /// the target is num - 1, so both a missing mark and row 0 (target -1) skip the ofw call.
    /// </summary>
    internal static unsafe void ofu(COZdlgSetupPackageTypes* self, uint ButtonId)
    {
        int num = SendMessageA(*(int*)((nint)self + 600), 4162u, 0u, 0);
        int nItem = num - 1;
        if (num >= 0 && nItem >= 0)
        {
            ofw(self, num, nItem);
        }
    }

    internal static unsafe void ofv(COZdlgSetupPackageTypes* self, uint ButtonId)
    {
        int num = SendMessageA(*(int*)((nint)self + 600), 4162u, 0u, 0);
        // Moves the marked row down by one; the last row gives a target equal to the item count
        // and is left where it is.
        int num2 = num + 1;
        if (num >= 0)
        {
            HWND__* hwndCtrl = (HWND__*)*(int*)((nint)self + 600);
            if (num2 < SendMessageA(hwndCtrl, 4100u, 0u, 0))
            {
                ofw(self, num, num2);
            }
        }
    }

    /// <summary>
    /// Same notification check as the accounts handler, but it reacts to LVIS_SELECTED (2) in the
    /// new state rather than focus.
    /// </summary>
    internal static unsafe void ofx(COZdlgSetupPackageTypes* self, tagNMHDR* pNMHDR, int* pResult)
    {
        if ((*(int*)((nint)pNMHDR + 28) & 8) != 0 && (*(int*)((nint)pNMHDR + 20) & 2) != 0)
        {
            int nItem = *(int*)((nint)pNMHDR + 12);
            // The controls at 312 and 184 get 1 only when rrw returns 0 for the selected row.
            int val = rrw((CListCtrl*)((nint)self + 568), nItem) == 0u ? 1 : 0;
            rsk((CWnd*)((nint)self + 312), val);
            rsk((CWnd*)((nint)self + 184), val);
            // The control at 896 gets 1 for any row but the first, the control at 704 for any row
            // but the last, where the last is LVM_GETITEMCOUNT minus 1 on the list handle at 600.
            int num = ((nItem != 0) ? 1 : 0);
            rsk((CWnd*)((nint)self + 896), num);
            HWND__* hwndCtrl = (HWND__*)*(int*)((nint)self + 600);
            int num2;
            if (nItem != SendMessageA(hwndCtrl, 4100u, 0u, 0) - 1)
            {
                num2 = 1;
            }
            else
            {
                num2 = 0;
            }
            rsk((CWnd*)((nint)self + 704), num2);
        }
        *pResult = 0;
    }

    /// <summary>
    /// Formats _Value in _Radix into _Buffer with a fixed limit of 35 bytes, enough for a 32-bit
    /// value in base 2 (32 digits, sign and terminator make 34).
    /// </summary>
    internal static unsafe int ofy(int _Value, a.akz* _Buffer, int _Radix)
    {
        return _ltoa_s(_Value, (sbyte*)_Buffer, 35u, _Radix);
    }

    internal static unsafe void* @new(uint size, void* _Where, bh.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void ogd(COZdlgSetupPassword* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1044, (CWnd*)((nint)self + 184));
        DDX_Control(pDX, 2000, (CWnd*)((nint)self + 312));
        DDX_Control(pDX, 2018, (CWnd*)((nint)self + 440));
        DDX_Control(pDX, 2017, (CWnd*)((nint)self + 568));
        DDX_Control(pDX, 2016, (CWnd*)((nint)self + 696));
        DDX_Control(pDX, 2015, (CWnd*)((nint)self + 824));
        DDX_Control(pDX, 1029, (CWnd*)((nint)self + 952));
    }

    internal static unsafe AFX_MSGMAP* oge(COZdlgSetupPassword* self)
    {
        return ogf();
    }

    internal static unsafe void ogh(COZdlgSetupPassword* self)
    {
        ruj((CDialog*)self);
    }

    /// <summary>
    /// BM_GETCHECK on the button whose handle is at 984 (member at 952) decides whether 1 or 0 goes
    /// to control 1057, found by ID, and to the six members from 184 to 824.
    /// </summary>
    internal static unsafe void ogj(COZdlgSetupPassword* self)
    {
        if (SendMessageA(*(int*)((nint)self + 984), 240u, 0u, 0) != 0)
        {
            rsk(rou((CWnd*)self, 1057), 1);
            rsk((CWnd*)((nint)self + 312), 1);
            rsk((CWnd*)((nint)self + 184), 1);
            rsk((CWnd*)((nint)self + 824), 1);
            rsk((CWnd*)((nint)self + 696), 1);
            rsk((CWnd*)((nint)self + 568), 1);
            rsk((CWnd*)((nint)self + 440), 1);
        }
        else
        {
            rsk(rou((CWnd*)self, 1057), 0);
            rsk((CWnd*)((nint)self + 312), 0);
            rsk((CWnd*)((nint)self + 184), 0);
            rsk((CWnd*)((nint)self + 824), 0);
            rsk((CWnd*)((nint)self + 696), 0);
            rsk((CWnd*)((nint)self + 568), 0);
            rsk((CWnd*)((nint)self + 440), 0);
        }
    }

    internal static unsafe void delete(void* pointer, void* place, z.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(uint size, void* _Where, z.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void ogo(COzDlgSetupPlusEngine* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1220, (CWnd*)((nint)self + 184));
    }

    internal static unsafe void ogt(COzDlgSetupPlusEngine* self)
    {
        ruj((CDialog*)self);
    }

    internal static unsafe void* @new(uint size, void* _Where, ao.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Hands the object to ojb both as the tree and as its allocator view, since both start at the
    /// same address.
    /// </summary>
    internal static unsafe void ogy(std.alc* self)
    {
        ojb((std.ali*)self, (std.alk*)self);
    }

    /// <summary>
    /// Binds 29 controls; members are 128 bytes apart except for a 256-byte step from 824 to 1080.
    /// </summary>
    internal static unsafe void ogz(COZdlgSetupRating* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2024, (CWnd*)((nint)self + 184));
        DDX_Control(pDX, 1019, (CWnd*)((nint)self + 312));
        DDX_Control(pDX, 1044, (CWnd*)((nint)self + 440));
        DDX_Control(pDX, 1020, (CWnd*)((nint)self + 568));
        DDX_Control(pDX, 1003, (CWnd*)((nint)self + 696));
        DDX_Control(pDX, 1002, (CWnd*)((nint)self + 824));
        DDX_Control(pDX, 1045, (CWnd*)((nint)self + 1080));
        DDX_Control(pDX, 2020, (CWnd*)((nint)self + 1208));
        DDX_Control(pDX, 2019, (CWnd*)((nint)self + 1336));
        DDX_Control(pDX, 2018, (CWnd*)((nint)self + 1464));
        DDX_Control(pDX, 2017, (CWnd*)((nint)self + 1592));
        DDX_Control(pDX, 2016, (CWnd*)((nint)self + 1720));
        DDX_Control(pDX, 2015, (CWnd*)((nint)self + 1848));
        DDX_Control(pDX, 2002, (CWnd*)((nint)self + 1976));
        DDX_Control(pDX, 2001, (CWnd*)((nint)self + 2104));
        DDX_Control(pDX, 2000, (CWnd*)((nint)self + 2232));
        DDX_Control(pDX, 1031, (CWnd*)((nint)self + 2360));
        DDX_Control(pDX, 1030, (CWnd*)((nint)self + 2488));
        DDX_Control(pDX, 1029, (CWnd*)((nint)self + 2616));
        DDX_Control(pDX, 1032, (CWnd*)((nint)self + 2744));
        DDX_Control(pDX, 1103, (CWnd*)((nint)self + 2872));
        DDX_Control(pDX, 1079, (CWnd*)((nint)self + 3000));
        DDX_Control(pDX, 1046, (CWnd*)((nint)self + 3128));
        DDX_Control(pDX, 1047, (CWnd*)((nint)self + 3256));
        DDX_Control(pDX, 1048, (CWnd*)((nint)self + 3384));
        DDX_Control(pDX, 1049, (CWnd*)((nint)self + 3512));
        DDX_Control(pDX, 1252, (CWnd*)((nint)self + 3640));
        DDX_Control(pDX, 1253, (CWnd*)((nint)self + 3768));
        DDX_Control(pDX, 2060, (CWnd*)((nint)self + 3896));
        DDX_Control(pDX, 1251, (CWnd*)((nint)self + 4024));
    }

    internal static unsafe AFX_MSGMAP* oha(COZdlgSetupRating* self)
    {
        return ohb();
    }

    internal static unsafe void ohd(std.ald* self)
    {
        rnz((ATL.gl*)self);
    }

    internal static unsafe void ohe(COZdlgSetupRating* self)
    {
        ruj((CDialog*)self);
    }

    /// <summary>
    /// Advances the iterator in place through oiu and returns it so calls can be chained.
    /// </summary>
    internal static unsafe std.ale* oid(std.ale* self)
    {
        oiu((std.alj*)self);
        return self;
    }

    internal static unsafe std.ald* oie(std.ale* self)
    {
        // The iterator holds a node pointer; the stored value begins 16 bytes into the node, after
        // three link fields and two flag bytes.
        return (std.ald*)((nint)(*(int*)self) + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool oif(std.alf* self, std.alf* _Right)
    {
        // Inequality of two iterators: true when the stored node pointers differ; the double byte
        // negation only inverts the equality test.
        return ((byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0);
    }

    /// <summary>
    /// Clears the head pointer and the size, then installs a fresh head node from oje; after this
    /// the tree is empty with size 0.
    /// </summary>
    internal static unsafe std.alc* oih(std.alc* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)oje((std.alk*)self);
        return self;
    }

    internal static unsafe std.ale* oii(std.alg* self, std.ale* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Same subtree release as ogy, called on the tree object.
    /// </summary>
    internal static unsafe void oik(std.alg* self)
    {
        ojb((std.ali*)self, (std.alk*)self);
    }

    internal static unsafe std.ale* oil(std.ale* self, std.alh* node, std.ali* list)
    {
        *(int*)self = (int)node;
        return self;
    }

    internal static unsafe std.alf* oim(std.alf* self, std.alh* node, std.ali* list)
    {
        *(int*)self = (int)node;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool oin(std.alf* self, std.alf* _Right)
    {
        return ((byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0);
    }

    internal static unsafe std.alf* oio(std.alf* self)
    {
        oiu((std.alj*)self);
        return self;
    }

    internal static unsafe std.ald* oip(std.alf* self)
    {
        return (std.ald*)((nint)(*(int*)self) + 16);
    }

    internal static unsafe std.alj* oiq(std.alj* self, std.alh* _Pnode, std.ali* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.ali* oir(std.alg* self)
    {
        return (std.ali*)self;
    }

    internal static unsafe std.alk* ois(std.alg* self)
    {
        return (std.alk*)self;
    }

    /// <summary>
    /// Same steps as oih: zero head and size, then build the head node. _Parg is not read.
    /// </summary>
    internal static unsafe std.alg* oit(std.alg* self, std.zb* _Parg)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)oje((std.alk*)self);
        return self;
    }

    internal static unsafe std.alk* oiv(std.all* self)
    {
        return (std.alk*)self;
    }

    /// <summary>
    /// Replaces the head pointer with a new head node without freeing the old one or resetting the
    /// size.
    /// </summary>
    internal static unsafe void oiw(std.alg* self)
    {
        *(int*)self = (int)oje((std.alk*)self);
    }

    internal static unsafe std.ali* ojc(std.ali* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Zeroes the head pointer and size only; no head node is built here, unlike oih and oit.
    /// </summary>
    internal static unsafe std.alo* ojd(std.alo* self, std._One_then_variadic_args_t tag, std.zb* _Val1, std._Zero_then_variadic_args_t* allocatorArgs)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Builds the sentinel head: its links at 0, 4 and 8 all point to itself, so an empty tree's
    /// root, leftmost and rightmost are the head. Byte 12 is set to 1 and byte 13 to 1, the flag
    /// other code tests to stop at the head.
    /// </summary>
    internal static unsafe std.alh* oje(std.alk* _Al)
    {
        std.alh* ptr = ojj(_Al, 1u);
        *(int*)ptr = (int)ptr;
        *(int*)((nint)ptr + 4) = (int)ptr;
        *(int*)((nint)ptr + 8) = (int)ptr;
        *(sbyte*)((nint)ptr + 12) = 1;
        *(sbyte*)((nint)ptr + 13) = 1;
        return ptr;
    }

    /// <summary>
    /// Hands over the held node pointer at offset 4 and clears it, so ojl later frees nothing.
    /// </summary>
    internal static unsafe std.alh* ojg(std.alq* self)
    {
        std.alh* result = (std.alh*)*(int*)((nint)self + 4);
        *(int*)((nint)self + 4) = 0;
        return result;
    }

    /// <summary>
    /// Calls kbi when the size at offset 4 already equals 53687091, the node limit, so one more
    /// insert would pass it.
    /// </summary>
    internal static unsafe void oji(std.alg* self)
    {
        if (53687091 == *(int*)((nint)self + 4))
        {
            kbi();
        }
    }

    internal static unsafe std.alh* ojj(std.alk* self, uint _Count)
    {
        if (_Count > 53687091u)
        {
            juh();
        }
        uint _Bytes = _Count * 80u;
        void* bypass;
        if (_Bytes >= 4096u)
        {
            bypass = kax(_Bytes);
        }
        else if (_Bytes != 0u)
        {
            bypass = @new(_Bytes);
        }
        else
        {
            bypass = null;
        }
        return (std.alh*)bypass;
    }

    internal static unsafe void ojk(std.alr* self)
    {
        ojl((std.alq*)self);
    }

    /// <summary>
    /// Frees the node held at offset 4 with the 80-byte node size when one is held; a null pointer
    /// is skipped.
    /// </summary>
    internal static unsafe void ojl(std.alq* self)
    {
        uint ptr = (uint)(*(int*)((nint)self + 4));
        if (ptr != 0u)
        {
            delete((void*)ptr, 80u);
        }
    }

    /// <summary>
    /// Maximum node count, matching the limit checked in ojj and oki.
    /// </summary>
    internal static unsafe uint ojo(std.alg* self)
    {
        return 53687091u;
    }

    internal static unsafe std.alk* scr(std.alg* self)
    {
        return ((std.alk*)self);
    }

    internal static unsafe uint ojp(std.alk* allocator)
    {
        return 53687091u;
    }

    internal static unsafe std.alk* scs(std.all* self)
    {
        return ((std.alk*)self);
    }

    /// <summary>
    /// Zeroes the head pointer and the size without building a head node.
    /// </summary>
    internal static unsafe std.all* ojr(std.all* self, std._Zero_then_variadic_args_t tag)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal static unsafe _HANDLING_CHG* ojs(_HANDLING_CHG* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ald* ojt(std.ald* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// True only when _Bound is a real node (byte 13 is 0) and rnu, given the key and the node's
    /// value read through rop, returns zero or more; the head sentinel always gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ojx(std.alg* self, std.alh* _Bound, ATL.gl* _Keyval)
    {
        int result;
        if (*(sbyte*)((nint)_Bound + 13) == 0 && rnu(_Keyval, rop((ATL.gq*)((nint)_Bound + 16))) >= 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    /// <summary>
    /// Builds a result pair: the node pointer at offset 0 and the bool byte at offset 4.
    /// </summary>
    internal static unsafe std.aln* ojy(std.aln* self, std.alh** _Val1, bool* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(byte*)((nint)self + 4) = *(byte*)_Val2;
        return self;
    }

    internal static unsafe std.aln* oka(std.aln* self, std.alh** _Val1, bool* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(byte*)((nint)self + 4) = *(byte*)_Val2;
        return self;
    }

    /// <summary>
    /// Frees a subtree without a stack per node on the left side: it recurses into the right child
    /// (offset 8), then steps to the left child (offset 0) and frees the node just left. It stops
    /// when it reaches a node whose byte 13 is set, so the head sentinel is never freed.
    /// </summary>
    internal static unsafe void okb(std.ali* self, std.alk* _Al, std.alh* _Rootnode)
    {
        if (*(sbyte*)((nint)_Rootnode + 13) == 0)
        {
            do
            {
                okb(self, _Al, (std.alh*)*(int*)((nint)_Rootnode + 8));
                std.alh* ptraddr = _Rootnode;
                _Rootnode = (std.alh*)*(int*)_Rootnode;
                old(_Al, ptraddr);
            }
            while (*(sbyte*)((nint)_Rootnode + 13) == 0);
        }
    }

    /// <summary>
    /// Frees the node memory only, using the 80-byte node size; the stored value is not destroyed
    /// here, unlike old.
    /// </summary>
    internal static unsafe void okc(std.alk* _Al, std.alh* _Ptr)
    {
        delete((void*)_Ptr, 80u);
    }

    internal static unsafe void okd(std.alh** _Obj, std.alh** source)
    {
        *(int*)_Obj = *(int*)source;
    }

    internal static unsafe void oke(std.alh** _Obj)
    {
    }

    internal static unsafe std.ald* okf(std.ald* _Val)
    {
        return _Val;
    }

    internal static unsafe void okg(std.alk* allocator, std.ald* _Ptr)
    {
        rnz((ATL.gl*)_Ptr);
    }

    /// <summary>
    /// Exchange: stores the new pointer and returns the one that was there.
    /// </summary>
    internal static unsafe std.alh* okh(std.alh** _Val, void** _New_val)
    {
        std.alh* result = ((std.alh*)(*_Val));
        *(int*)_Val = *(int*)_New_val;
        return result;
    }

    /// <summary>
    /// Same overflow check as ojj without allocating: returns the byte count, count × 80, for
    /// counts up to 53687091.
    /// </summary>
    internal static uint oki(uint _Count)
    {
        if (_Count > 53687091u)
        {
            juh();
        }
        return _Count * 80u;
    }

    /// <summary>
    /// Destroys the 64-byte value through rnz and frees it only when flag bit 1 is set; the pointer
    /// is returned either way.
    /// </summary>
    internal static unsafe void* okj(std.ald* self, uint flags)
    {
        rnz((ATL.gl*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 64u);
        }
        return (void*)self;
    }

    internal static unsafe ATL.gl* okk(std.ald* _Val)
    {
        return (ATL.gl*)_Val;
    }

    internal static unsafe std.ali* okm(std.ali* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal static unsafe std.ali* scq(std.alg* self)
    {
        return ((std.ali*)self);
    }

    internal static unsafe std.zb* okn(std.alg* self)
    {
        return ((std.zb*)self);
    }

    internal static unsafe std.alk* okp(std.alk* self)
    {
        return self;
    }

    /// <summary>
    /// Clears the held node first, so if ojj does not return normally offset 4 holds null rather
    /// than a stale pointer. The allocator pointer at offset 0 must already be set, as okr does.
    /// </summary>
    internal static unsafe void okq(std.alq* self)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = (int)ojj((std.alk*)*(int*)self, 1u);
    }

    /// <summary>
    /// Binds the allocator and starts with no node held.
    /// </summary>
    internal static unsafe std.alq* okr(std.alq* self, std.alk* _Al_)
    {
        *(int*)self = (int)_Al_;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal static unsafe std.zb* oks(std.alo* self)
    {
        return ((std.zb*)self);
    }

    internal static unsafe std.aln* okt(std.aln* self, std.alh** _Val1, bool* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(byte*)((nint)self + 4) = *(byte*)_Val2;
        return self;
    }

    internal static unsafe std.ald* oku(std.ald* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ale* okw(std.ale* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATL.gl* okx(std.ald* _Val)
    {
        return (ATL.gl*)_Val;
    }

    internal static unsafe std.alh** oky(std.alh** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ola(std.alh** _Obj, std.alh** source)
    {
        *(int*)_Obj = *(int*)source;
    }

    internal static unsafe std.alh** olb(std.alh** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchange like okh: the old pointer is returned and the new one stored.
    /// </summary>
    internal static unsafe std.alh* olc(std.alh** _Val, std.alh** _New_val)
    {
        std.alh* result = ((std.alh*)(*_Val));
        *(int*)_Val = *(int*)_New_val;
        return result;
    }

    /// <summary>
    /// Destroys the value stored 16 bytes into the node through rnz, then frees the 80-byte node;
    /// the value must be destroyed before the memory goes.
    /// </summary>
    internal static unsafe void old(std.alk* _Al, std.alh* _Ptr)
    {
        std.ald* ptr = (std.ald*)((nint)_Ptr + 16);
        rnz((ATL.gl*)ptr);
        delete((void*)_Ptr, 80u);
    }

    internal static unsafe std.alh** ole(std.alh** _Val)
    {
        return _Val;
    }

    internal static unsafe void* olf(std.alh** _It)
    {
        return (void*)_It;
    }

    internal static unsafe std.ali* olg(std.ali* _Val)
    {
        return _Val;
    }

    internal static unsafe std.alh** olh(std.alh** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* olj(std.ald* _It)
    {
        return (void*)_It;
    }

    internal static unsafe void delete(void* pointer, void* place, da.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Sends CB_GETLBTEXTLEN (329) to the combo box whose handle is at offset 32 and returns the
    /// text length of item nIndex.
    /// </summary>
    internal static unsafe int olo(CComboBox* self, int nIndex)
    {
        return SendMessageA(*(int*)((nint)self + 32), 329u, (uint)nIndex, 0);
    }

    /// <summary>
    /// Sends CB_GETLBTEXT (328), copying item nIndex's text into lpszText; the buffer must fit the
    /// length from olo plus a terminator.
    /// </summary>
    internal static unsafe int olp(CComboBox* self, int nIndex, sbyte* lpszText)
    {
        return SendMessageA(*(int*)((nint)self + 32), 328u, (uint)nIndex, lpszText);
    }

    internal static unsafe void* @new(uint size, void* _Where, da.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void olt(COZdlgSetupShippers* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1029, (CWnd*)((nint)self + 184));
    }

    internal static unsafe AFX_MSGMAP* olu(COZdlgSetupShippers* self)
    {
        return olv();
    }

    /// <summary>
    /// Passes 1 or 0 to qnd on the settings object embedded at offset 312, according to BM_GETCHECK
    /// on the button whose handle is at 216, then calls rtv.
    /// </summary>
    internal static unsafe void olx(COZdlgSetupShippers* self)
    {
        int val;
        if (SendMessageA(*(int*)((nint)self + 216), 240u, 0u, 0) != 0)
        {
            val = 1;
        }
        else
        {
            val = 0;
        }
        qnd((CSettingsShippers*)((nint)self + 312), val);
        rtv((CDialog*)self);
    }

    internal static unsafe void* @new(uint size, void* _Where, bz.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void omd(COZdlgSetupShipping* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2018, (CWnd*)((nint)self + 184));
        DDX_Control(pDX, 1003, (CWnd*)((nint)self + 312));
        DDX_Control(pDX, 1002, (CWnd*)((nint)self + 440));
    }

    internal static unsafe AFX_MSGMAP* ome(COZdlgSetupShipping* self)
    {
        return omf();
    }

    /// <summary>
    /// Sends LB_FINDSTRINGEXACT (418) from nIndexStart and returns the found index or the list
    /// box's error value.
    /// </summary>
    internal static unsafe int omn(CListBox* self, int nIndexStart, sbyte* lpszFind)
    {
        return SendMessageA(*(int*)((nint)self + 32), 418u, (uint)nIndexStart, lpszFind);
    }

    internal static unsafe void* @new(uint size, void* _Where, u.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void omr(COZdlgSetupTracking* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1030, (CWnd*)((nint)self + 184));
        DDX_Control(pDX, 1029, (CWnd*)((nint)self + 312));
        DDX_Control(pDX, 2001, (CWnd*)((nint)self + 440));
        DDX_Control(pDX, 2000, (CWnd*)((nint)self + 568));
        DDX_Control(pDX, 2024, (CWnd*)((nint)self + 696));
        DDX_Control(pDX, 1019, (CWnd*)((nint)self + 824));
        DDX_Control(pDX, 1003, (CWnd*)((nint)self + 952));
        DDX_Control(pDX, 1002, (CWnd*)((nint)self + 1080));
        DDX_Control(pDX, 1020, (CWnd*)((nint)self + 1208));
        DDX_Control(pDX, 1252, (CWnd*)((nint)self + 1336));
        DDX_Control(pDX, 1253, (CWnd*)((nint)self + 1464));
        DDX_Control(pDX, 2060, (CWnd*)((nint)self + 1592));
        DDX_Control(pDX, 1251, (CWnd*)((nint)self + 1720));
    }

    internal static unsafe AFX_MSGMAP* oms(COZdlgSetupTracking* self)
    {
        return omt();
    }

    internal static unsafe void omv(COZdlgSetupTracking* self)
    {
        ruj((CDialog*)self);
    }

    internal static unsafe void delete(void* pointer, void* place, dx.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(uint size, void* _Where, dx.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void onk(COZdlgShipmentDetails* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1172, (CWnd*)((nint)self + 184));
        DDX_Control(pDX, 1002, (CWnd*)((nint)self + 312));
    }

    internal static unsafe AFX_MSGMAP* onl(COZdlgShipmentDetails* self)
    {
        return onm();
    }

    internal static unsafe void ons(COZdlgShipmentDetails* self)
    {
        rtv((CDialog*)self);
    }

    internal static unsafe void delete(void* pointer, void* place, en.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Forwards to ShowScrollBar on the window handle stored at offset 32.
    /// </summary>
    internal static unsafe void oob(CWnd* self, uint nBar, int bShow)
    {
        ShowScrollBar(*(int*)((nint)self + 32), (int)nBar, bShow);
    }

    internal static unsafe void* @new(uint size, void* _Where, en.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void oof(COZdlgStartupMsg* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1029, (CWnd*)((nint)self + 184));
    }

    internal static unsafe AFX_MSGMAP* oog(COZdlgStartupMsg* self)
    {
        return ooh();
    }

    /// <summary>
    /// Forwards to GetClientRect on the window handle stored at offset 32, filling lpRect.
    /// </summary>
    internal static unsafe void oon(CWnd* self, tagRECT* lpRect)
    {
        GetClientRect(*(int*)((nint)self + 32), lpRect);
    }

    internal static unsafe void* @new(uint size, void* _Where, ee.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void oor(COZdlgSupport* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1058, (CWnd*)((nint)self + 184));
        DDX_Control(pDX, 1057, (CWnd*)((nint)self + 312));
    }

    internal static unsafe AFX_MSGMAP* oos(COZdlgSupport* self)
    {
        return oot();
    }

    internal static unsafe void oov(COZdlgSupport* self)
    {
        rtv((CDialog*)self);
    }

    internal static unsafe void* @new(uint size, void* _Where, bv.__clr_placement_new_t tag)
    {
        return _Where;
    }
}
