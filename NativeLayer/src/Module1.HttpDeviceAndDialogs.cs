internal partial class Module1
{
    internal unsafe static uint nri(COZhttpTool* tool)
    {
        return *(uint*)((byte*)tool + 84);
    }

    internal unsafe static void SetError(COZhttpTool* tool, sbyte* error)
    {
        rny((ATL.gl*)((byte*)tool + 16), error);
    }

    internal unsafe static void SetErrorDetail(COZhttpTool* tool, sbyte* errorDetail)
    {
        rny((ATL.gl*)((byte*)tool + 20), errorDetail);
    }

    internal unsafe static void SetUrl(COZhttpTool* tool, sbyte* url)
    {
        rny((ATL.gl*)((byte*)tool + 24), url);
    }

    internal unsafe static void SetPort(COZhttpTool* tool, int port)
    {
        *(int*)((byte*)tool + 96) = port;
    }

    internal unsafe static void SetServer(COZhttpTool* tool, sbyte* server)
    {
        rny((ATL.gl*)((byte*)tool + 8), server);
    }

    internal unsafe static void SetUserAgent(COZhttpTool* tool, sbyte* userAgent)
    {
        rny((ATL.gl*)((byte*)tool + 28), userAgent);
    }

    internal unsafe static void SetUserName(COZhttpTool* tool, sbyte* username)
    {
        rny((ATL.gl*)((byte*)tool + 32), username);
    }

    internal unsafe static void SetPassword(COZhttpTool* tool, sbyte* password)
    {
        rny((ATL.gl*)((byte*)tool + 36), password);
    }

    internal unsafe static void nru(COZhttpTool* tool, sbyte* username)
    {
        rny((ATL.gl*)((byte*)tool + 40), username);
    }

    internal unsafe static void nrv(COZhttpTool* tool, sbyte* password)
    {
        rny((ATL.gl*)((byte*)tool + 44), password);
    }

    internal unsafe static void nry(COZhttpTool* tool)
    {
        rnx((CStringArray*)((byte*)tool + 52), 0, -1);
    }

    /// <summary>
    /// Nonzero selects flag 0x800000, which is INTERNET_FLAG_SECURE in WinINet; zero clears the
    /// whole flag field.
    /// </summary>
    internal unsafe static void SetSecure(COZhttpTool* tool, int secure)
    {
        if (secure != 0)
        {
            *(int*)((byte*)tool + 88) = 8388608;
            return;
        }
        *(int*)((byte*)tool + 88) = 0;
    }

    internal unsafe static void nsa(COZhttpTool* tool)
    {
        *(int*)((byte*)tool + 92) = 0;
    }

    internal unsafe static void nsb(COZhttpTool* tool)
    {
        *(int*)((byte*)tool + 92) = 1;
    }

    internal unsafe static void nsc(COZhttpTool* tool)
    {
        *(int*)((byte*)tool + 92) = 3;
    }

    internal unsafe static void nsd(COZhttpTool* tool, int value)
    {
        *(int*)((byte*)tool + 100) = value;
    }

    internal unsafe static void nse(COZhttpTool* tool, int value)
    {
        *(int*)((byte*)tool + 104) = value;
    }

    internal unsafe static void nsf(COZhttpTool* tool, uint timeout)
    {
        *(int*)((byte*)tool + 72) = (int)timeout;
    }

    internal unsafe static void nsg(COZhttpTool* tool, uint timeout)
    {
        *(int*)((byte*)tool + 76) = (int)timeout;
    }

    internal unsafe static void nsh(COZhttpTool* tool, uint timeout)
    {
        *(int*)((byte*)tool + 80) = (int)timeout;
    }

    /// <summary>
    /// Measures request up to its terminator and calls the overload that takes a length. request
    /// must be terminated.
    /// </summary>
    internal unsafe static int SendRequest(COZhttpTool* tool, sbyte* request, sbyte* pFileName)
    {
        sbyte* ptr = request;
        while (*ptr != 0)
        {
            ptr += 1;
        }
        return SendRequest(tool, request, (int)(ptr - request), pFileName);
    }

    internal unsafe static void* @new(uint size, void* where, bm.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void nso(COZlearnPage* page, CDataExchange* pDX)
    {
    }

    internal unsafe static tagVARIANT* nst(COleVariant* variant)
    {
        return (tagVARIANT*)variant;
    }

    internal unsafe static void nsu(COleVariant* variant)
    {
        VariantClear((tagVARIANT*)variant);
    }

    internal unsafe static COleVariant* nsv(COleVariant* variant)
    {
        AfxVariantInit((tagVARIANT*)variant);
        return variant;
    }

    internal unsafe static void* @new(uint size, void* where, al.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static AFX_MSGMAP* nsz(COZbitmap* bitmap)
    {
        return nta();
    }

    /// <summary>
    /// Clears the flag at offset 160 before creating the bitmap through ntc.
    /// </summary>
    internal unsafe static int ntb(COZbitmap* bitmap, sbyte* bitmapName, int x, int y, CWnd* pParent)
    {
        *(int*)((byte*)bitmap + 160) = 0;
        return ntc(bitmap, bitmapName, x, y, pParent, 1);
    }

    internal unsafe static int nte(CImageList* imageList, CBitmap* pbmImage, CBitmap* pbmMask)
    {
        return ImageList_Add(*(_IMAGELIST**)((byte*)imageList + 4), (pbmImage == null) ? null : *(HBITMAP__**)((byte*)pbmImage + 4), (pbmMask == null) ? null : *(HBITMAP__**)((byte*)pbmMask + 4));
    }

    internal unsafe static int nte(CImageList* imageList, CBitmap* pbmImage, uint crMask)
    {
        return ImageList_AddMasked(*(_IMAGELIST**)((byte*)imageList + 4), (pbmImage == null) ? null : *(HBITMAP__**)((byte*)pbmImage + 4), crMask);
    }

    internal unsafe static uint ntf(CDC* dc, int x, int y)
    {
        return GetPixel(*(HDC__**)((byte*)dc + 4), x, y);
    }

    internal unsafe static CBitmap* lbo(CDC* dc, CBitmap* pBitmap)
    {
        return (CBitmap*)rwg(*(HDC__**)((byte*)dc + 4), (pBitmap == null) ? null : *(void**)((byte*)pBitmap + 4));
    }

    internal unsafe static int ntg(CBitmap* bitmap, tagBITMAP* pBitMap)
    {
        // 24 is sizeof(BITMAP) on 32-bit Windows; pBitMap must have room for it.
        return GetObjectA(*(void**)((byte*)bitmap + 4), 24, (void*)pBitMap);
    }

    internal unsafe static HINSTANCE__* AfxGetInstanceHandle()
    {
        return *(HINSTANCE__**)((byte*)AfxGetModuleState() + 8);
    }

    internal unsafe static AFX_MSGMAP* ntn(COZbitmapButton* button)
    {
        return nto();
    }

    /// <summary>
    /// Closes the theme handle only once: it is set to zero after closing, so a repeat call does
    /// nothing.
    /// </summary>
    internal unsafe static void CloseTheme(COZbitmapButton* button)
    {
        void* theme = *(void**)((byte*)button + 180);
        if (theme != null)
        {
            CloseThemeData(theme);
            *(int*)((byte*)button + 180) = 0;
        }
    }

    internal unsafe static int ntr(COZbitmapButton* button, sbyte* bitmapName, int x, int y, int width, int height, CWnd* pParent, uint nID)
    {
        *(int*)((byte*)button + 188) = 0;
        return nts(button, bitmapName, x, y, width, height, pParent, nID);
    }

    internal unsafe static void ntt(COZbitmapButton* button)
    {
        // Posts WM_COMMAND (273) to the parent with the stored id as wParam. Posting means the
        // parent handles it after this returns.
        PostMessageA(*(HWND__**)((byte*)rtj(GetParent(*(HWND__**)((byte*)button + 32))) + 32), 273U, *(uint*)((byte*)button + 160), 0);
    }

    /// <summary>
    /// Releases both stored handles and sets them to zero, so a second call does nothing. It always
    /// reports success.
    /// </summary>
    internal unsafe static int ReleaseHandles(COZdevice* device)
    {
        void* handle = *(void**)((byte*)device + 68);
        if (handle != null)
        {
            rpj(handle);
            *(int*)((byte*)device + 68) = 0;
        }
        void* handle2 = *(void**)((byte*)device + 64);
        if (handle2 != null)
        {
            rpj(handle2);
            *(int*)((byte*)device + 64) = 0;
        }
        return 1;
    }

    /// <summary>
    /// Restores a minimized main window (SW_RESTORE = 9), or maximizes again (SW_MAXIMIZE = 3) a
    /// maximized window that is hidden. It then brings the window from nvi, or the main window if
    /// that handle is not valid, to the foreground. Returns the previous focus handle, or 0 if the
    /// foreground change fails or there is no main window.
    /// </summary>
    internal unsafe static uint ActivateMainWindow(COZdevice* device)
    {
        HWND__* mainWindow = *(HWND__**)((byte*)device + 72);
        if (mainWindow != null)
        {
            if (IsIconic(mainWindow) != 0)
            {
                ShowWindow(*(HWND__**)((byte*)device + 72), 9);
            }
            else if (IsZoomed(*(HWND__**)((byte*)device + 72)) != 0 && IsWindowVisible(*(HWND__**)((byte*)device + 72)) == 0)
            {
                ShowWindow(*(HWND__**)((byte*)device + 72), 3);
            }
            HWND__* ptr = nvi(device, *(HWND__**)((byte*)device + 72));
            if (IsWindow(ptr) == 0)
            {
                ptr = *(HWND__**)((byte*)device + 72);
            }
            if (SetForegroundWindow(ptr) != 0)
            {
                return (uint)SetFocus(ptr);
            }
        }
        return 0U;
    }

    /// <summary>
    /// A second argument, stored as a double, is cut down to an int. With one argument, -1 is
    /// passed in its place.
    /// </summary>
    internal unsafe static int nuo(COZdevice* device, _ARG* Args, int nArgs, ATL.gl* Result)
    {
        int result;
        if (nArgs == 2)
        {
            result = nuo(device, Result, *(int*)((byte*)Args + 16), (int)(*(double*)((byte*)Args + 32)));
        }
        else
        {
            result = nuo(device, Result, *(int*)((byte*)Args + 16), -1);
        }
        return result;
    }

    internal unsafe static int nur(COZdevice* device, _ARG* Args, int nArgs, int* Result)
    {
        int result;
        if (nArgs == 2)
        {
            result = nur(device, Result, *(int*)((byte*)Args + 16), *(int*)((byte*)Args + 40), 0);
        }
        else
        {
            result = nur(device, Result, *(int*)((byte*)Args + 16), 0, 0);
        }
        return result;
    }

    /// <summary>
    /// Parses a control reference. The first run of digits is the key. If a '#' comes right before
    /// it, the text from there on is a path resolved by FindWindowByPath, and the id is read back
    /// from the window (GWL_ID). Otherwise the digits are the control id passed to nvb. Returns 1
    /// only if a window was found; a null or digitless control returns 0 and leaves *window unset.
    /// </summary>
    internal unsafe static int FindControl(COZdevice* device, sbyte* control, HWND__** window, int* id)
    {
        int num = 0;
        if (control != null)
        {
            sbyte* ptr = control;
            while (*ptr != 0 && isdigit(*ptr) == 0)
            {
                ptr += 1;
            }
            if (*ptr != 0)
            {
                int num2 = atoi(ptr);
                if (ptr > control && *(ptr - 1) == 35)
                {
                    HWND__* found = FindWindowByPath(device, ptr);
                    *window = found;
                    if (id != null)
                    {
                        *id = GetWindowLongA(found, -12);
                    }
                }
                else
                {
                    *window = nvb(device, num2);
                    if (id != null)
                    {
                        *id = num2;
                    }
                }
                if (*window != null)
                {
                    num = 1;
                }
            }
        }
        return num;
    }

    /// <summary>
    /// Resolves Path starting from the window nvi gives back, or from the stored main window if
    /// that handle is not valid. If that fails, it tries once more from the main window itself,
    /// unless that was already where it started.
    /// </summary>
    internal unsafe static HWND__* FindWindowByPath(COZdevice* device, sbyte* Path)
    {
        HWND__* ptr = nvi(device, *(HWND__**)((byte*)device + 72));
        if (IsWindow(ptr) == 0)
        {
            ptr = *(HWND__**)((byte*)device + 72);
        }
        HWND__* ptr2 = nra(ptr, Path);
        if (IsWindow(ptr2) == 0)
        {
            HWND__* hwnd = *(HWND__**)((byte*)device + 72);
            if (ptr != hwnd)
            {
                ptr = hwnd;
                ptr2 = nra(ptr, Path);
            }
        }
        return ptr2;
    }

    /// <summary>
    /// Returns a pointer to the first digit in Control, or null if Control is null or has no
    /// digits.
    /// </summary>
    internal unsafe static sbyte* FindFirstDigit(COZdevice* device, sbyte* Control)
    {
        if (Control == null)
        {
            return null;
        }
        sbyte* ptr = Control;
        while (*ptr != 0 && isdigit(*ptr) == 0)
        {
            ptr += 1;
        }
        if (*ptr != 0)
        {
            return ptr;
        }
        return null;
    }

    /// <summary>
    /// Waits until the window returned by nvi has exactly the text Title and then waits for it to
    /// become visible. Timeout is in seconds and is polled in 10 ms steps, so 1.5 gives 150 tries.
    /// The tries counter is shared by both waits, so together they never go past the timeout.
    /// Returns the final visibility, or 0 if the text never matched.
    /// </summary>
    internal unsafe static int WaitForWindowTitle(COZdevice* device, sbyte* Title, double Timeout)
    {
        int num = 0;
        int tries = 0;
        int num2 = (int)(Timeout * 1000.0) / 10;
        sbyte* ptr = Title;
        while (*ptr != 0)
        {
            ptr += 1;
        }
        // The buffer has room for Title, one more character and the terminator, so a longer window
        // text keeps a character past Title's end and the byte compare below sees the difference.
        int num3 = (int)(ptr - Title + 2);
        sbyte* text = (sbyte*)roh((uint)num3);
        HWND__* window;
        bool found = false;
        while (true)
        {
            window = nvi(device, *(HWND__**)((byte*)device + 72));
            if (IsWindow(window) != 0)
            {
                GetWindowTextA(window, text, num3);
                byte* ptr4 = (byte*)text;
                byte* ptr5 = (byte*)Title;
                while (*ptr4 == *ptr5 && *ptr4 != 0)
                {
                    ptr4 += 1;
                    ptr5 += 1;
                }
                // A match needs both strings to end at the same byte, so a title that only starts
                // with Title does not count.
                if (*ptr4 == *ptr5)
                {
                    found = true;
                    break;
                }
            }
            if (tries >= num2)
            {
                break;
            }
            Sleep(10U);
            tries++;
        }
        if (found)
        {
            if (IsWindowVisible(window) == 0)
            {
                while (tries < num2)
                {
                    Sleep(10U);
                    tries++;
                    if (IsWindowVisible(window) != 0)
                    {
                        break;
                    }
                }
            }
            num = IsWindowVisible(window);
        }
        // The title buffer is freed on every path, matched or not.
        rpj((void*)text);
        return num;
    }

    /// <summary>
    /// Same as WaitForWindowTitle, but finds any top-level window whose title is exactly Title. A
    /// Timeout of 0 gives a single attempt with no sleep.
    /// </summary>
    internal unsafe static int WaitForTopLevelWindowTitle(COZdevice* device, sbyte* Title, double Timeout)
    {
        int num = 0;
        int tries = 0;
        // Example: Timeout 2.0 gives 2000 ms / 10 = 200 polls of 10 ms each.
        int num2 = (int)(Timeout * 1000.0) / 10;
        HWND__* ptr = FindWindowA(null, Title);
        while (ptr == null)
        {
            if (tries >= num2)
            {
                return num;
            }
            Sleep(10U);
            tries++;
            ptr = FindWindowA(null, Title);
        }
        if (IsWindowVisible(ptr) == 0)
        {
            while (tries < num2)
            {
                Sleep(10U);
                tries++;
                if (IsWindowVisible(ptr) != 0)
                {
                    break;
                }
            }
        }
        num = IsWindowVisible(ptr);
        return num;
    }

    /// <summary>
    /// Types Start one character at a time. A Length of -1 means the string runs up to its
    /// terminator. Punctuation in the ranges 33-47, 58-64, 91-96 and 123-126 goes through nvm.
    /// Every other character is uppercased and sent through nvo. A Length of 0 or less types
    /// nothing but still returns 1.
    /// </summary>
    internal unsafe static int TypeText(COZdevice* device, sbyte* Start, int Length)
    {
        if (Length == -1)
        {
            sbyte* ptr = Start;
            while (*ptr != 0)
            {
                ptr += 1;
            }
            Length = (int)(ptr - Start);
        }
        int num = 0;
        if (0 < Length)
        {
            int* delay = (int*)((byte*)device + 76);
            do
            {
                int num2 = Start[num];
                // The unsigned compare checks the range 123..126 with one test: values below 123
                // wrap to large numbers and fail it.
                if ((num2 >= 33 && num2 <= 47) || (num2 >= 58 && num2 <= 64) || (num2 >= 91 && num2 <= 96) || (uint)(num2 - 123) <= 3U)
                {
                    nvm(device, num2);
                }
                else
                {
                    nvo(device, (ushort)toupper(num2), 0);
                }
                // The delay per key is read again for each character, so a change made while
                // typing takes effect at once. A delay of zero or less means no pause.
                int num3 = *delay;
                if (num3 > 0)
                {
                    Sleep((uint)num3);
                }
                num++;
            }
            while (num < Length);
        }
        return 1;
    }

    /// <summary>
    /// Each of these four only sends the toggle key (20 = Caps Lock, 144 = Num Lock) when its state
    /// differs from the one wanted. Each returns 1 if it pressed the key and 0 if it was already in
    /// that state. Num Lock is sent with the flag set to 1; Caps Lock with 0.
    /// </summary>
    internal unsafe static int nvr(COZdevice* device)
    {
        if ((short)(GetKeyState(20) & 1) == 0)
        {
            nvo(device, 20, 0);
            return 1;
        }
        return 0;
    }

    internal unsafe static int nvs(COZdevice* device)
    {
        if ((short)(GetKeyState(20) & 1) != 0)
        {
            nvo(device, 20, 0);
            return 1;
        }
        return 0;
    }

    internal unsafe static int nvt(COZdevice* device)
    {
        if ((short)(GetKeyState(144) & 1) == 0)
        {
            nvo(device, 144, 1);
            return 1;
        }
        return 0;
    }

    internal unsafe static int nvu(COZdevice* device)
    {
        if ((short)(GetKeyState(144) & 1) != 0)
        {
            nvo(device, 144, 1);
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Level 0 messages show only when the flag at offset 32 is set; any positive level always
    /// shows. 65552 is MB_ICONHAND | MB_SETFOREGROUND. FileName is not used.
    /// </summary>
    internal unsafe static void ShowMessage(COZdevice* device, int iLevel, sbyte* Message, sbyte* FileName, sbyte* Title)
    {
        if (iLevel > 0 || *(int*)((byte*)device + 32) != 0)
        {
            MessageBoxA(null, Message, Title, 65552U);
        }
    }

    internal unsafe static HWND__* GetNextWindow(HWND__* hWnd, uint nDirection)
    {
        return GetWindow(hWnd, nDirection);
    }

    internal unsafe static CWnd* nvw(CWnd* wnd, int nID, int bOnlyPerm)
    {
        return nvw(*(HWND__**)((byte*)wnd + 32), nID, bOnlyPerm);
    }

    internal unsafe static uint GetCurrentDirectory(uint nBufferLength, sbyte* lpBuffer)
    {
        return GetCurrentDirectoryA(nBufferLength, lpBuffer);
    }

    internal unsafe static void nwa(COZdlgAbout* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1, (CWnd*)((byte*)dialog + 184));
        DDX_Control(pDX, 1042, (CWnd*)((byte*)dialog + 312));
        DDX_Control(pDX, 1033, (CWnd*)((byte*)dialog + 440));
        DDX_Control(pDX, 1036, (CWnd*)((byte*)dialog + 568));
        DDX_Control(pDX, 1035, (CWnd*)((byte*)dialog + 696));
        DDX_Control(pDX, 1032, (CWnd*)((byte*)dialog + 824));
        DDX_Control(pDX, 1034, (CWnd*)((byte*)dialog + 952));
        DDX_Control(pDX, 1022, (CWnd*)((byte*)dialog + 1080));
        DDX_Control(pDX, 1104, (CWnd*)((byte*)dialog + 1208));
        DDX_Control(pDX, 1105, (CWnd*)((byte*)dialog + 1336));
        DDX_Control(pDX, 2041, (CWnd*)((byte*)dialog + 1464));
        DDX_Control(pDX, 1267, (CWnd*)((byte*)dialog + 1592));
        DDX_Control(pDX, 2097, (CWnd*)((byte*)dialog + 1720));
    }

    internal unsafe static AFX_MSGMAP* nwb(COZdlgAbout* dialog)
    {
        return nwc();
    }

    internal unsafe static void nwe(COZdlgAbout* dialog)
    {
        ruj((CDialog*)dialog);
    }

    internal unsafe static void nwf(COZdlgAbout* dialog)
    {
        rtv((CDialog*)dialog);
    }

    /// <summary>
    /// Toggles the control at offset 1592 between hidden (0) and SW_SHOW (5). The handle read at
    /// offset 1624 is that control's window handle.
    /// </summary>
    internal unsafe static void nwg(COZdlgAbout* dialog)
    {
        if (IsWindowVisible(*(HWND__**)((byte*)dialog + 1624)) != 0)
        {
            rsm((CWnd*)((byte*)dialog + 1592), 0);
            return;
        }
        rsm((CWnd*)((byte*)dialog + 1592), 5);
    }

    internal unsafe static void* @new(uint size, void* where, bl.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void nwq(COZdlgAddAccount* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2024, (CWnd*)((byte*)dialog + 184));
        DDX_Control(pDX, 1019, (CWnd*)((byte*)dialog + 312));
        DDX_Control(pDX, 2094, (CWnd*)((byte*)dialog + 440));
        DDX_Control(pDX, 2095, (CWnd*)((byte*)dialog + 568));
        DDX_Control(pDX, 1043, (CWnd*)((byte*)dialog + 696));
        DDX_Control(pDX, 2000, (CWnd*)((byte*)dialog + 824));
        DDX_Control(pDX, 2001, (CWnd*)((byte*)dialog + 952));
        DDX_Control(pDX, 1020, (CWnd*)((byte*)dialog + 1568));
    }

    internal unsafe static AFX_MSGMAP* nwr(COZdlgAddAccount* dialog)
    {
        return nws();
    }

    internal unsafe static void nwu(COZdlgAddAccount* dialog)
    {
        ruj((CDialog*)dialog);
    }

    internal unsafe static void delete(void* pointer, void* where, dm.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// A POSITION here is the row index plus one, so zero can mean the end. 4108 is LVM_GETNEXTITEM
    /// with LVNI_SELECTED (2). When no selected row is left, -1 + 1 makes the position 0.
    /// </summary>
    internal unsafe static int GetNextSelectedItem(CListCtrl* list, __POSITION** pos)
    {
        uint num = (uint)(*(int*)pos - 1);
        HWND__* hwnd = *(HWND__**)((byte*)list + 32);
        *(int*)pos = SendMessageA(hwnd, 4108U, num, 2) + 1;
        return (int)num;
    }

    internal unsafe static __POSITION* nxd(CListCtrl* list)
    {
        HWND__* hwnd = *(HWND__**)((byte*)list + 32);
        // Starting from -1 finds the first selected row. Zero is returned when nothing is
        // selected.
        return (__POSITION*)(SendMessageA(hwnd, 4108U, uint.MaxValue, 2) + 1);
    }

    /// <summary>
    /// 332 is CB_FINDSTRING (prefix match); 333 below is CB_SELECTSTRING. Both start searching
    /// after nStartAfter; -1 searches the whole list.
    /// </summary>
    internal unsafe static int FindString(CComboBox* comboBox, int nStartAfter, sbyte* lpszString)
    {
        HWND__* hwnd = *(HWND__**)((byte*)comboBox + 32);
        return SendMessageA(hwnd, 332U, (uint)nStartAfter, (int)lpszString);
    }

    internal unsafe static void* @new(uint size, void* where, dm.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void nxi(COZdlgAddPackageType* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2000, (CWnd*)((byte*)dialog + 184));
        DDX_Control(pDX, 2001, (CWnd*)((byte*)dialog + 312));
        DDX_Control(pDX, 1045, (CWnd*)((byte*)dialog + 440));
        DDX_Control(pDX, 1019, (CWnd*)((byte*)dialog + 568));
        DDX_Control(pDX, 1044, (CWnd*)((byte*)dialog + 696));
        DDX_Control(pDX, 1043, (CWnd*)((byte*)dialog + 824));
        DDX_Control(pDX, 1042, (CWnd*)((byte*)dialog + 952));
    }

    internal unsafe static void nxm(COZdlgAddPackageType* dialog)
    {
        ruj((CDialog*)dialog);
    }

    internal unsafe static void nxo(COZdlgAddPackageType* dialog, CListCtrl* list)
    {
        *(int*)((byte*)dialog + 1112) = (int)list;
    }

    internal unsafe static int nxq(CComboBox* comboBox, int nStartAfter, sbyte* lpszString)
    {
        HWND__* hwnd = *(HWND__**)((byte*)comboBox + 32);
        return SendMessageA(hwnd, 333U, (uint)nStartAfter, (int)lpszString);
    }

    internal unsafe static void* @new(uint size, void* where, ay.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void nxx(COZdlgAddressBook* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1002, (CWnd*)((byte*)dialog + 216));
        DDX_Control(pDX, 2020, (CWnd*)((byte*)dialog + 344));
        DDX_Control(pDX, 2019, (CWnd*)((byte*)dialog + 472));
        DDX_Control(pDX, 2018, (CWnd*)((byte*)dialog + 600));
    }

    internal unsafe static void nya(COZdlgAddressBook* dialog)
    {
        rtv((CDialog*)dialog);
    }

    /// <summary>
    /// Returns the last element, which sits just before the end pointer. The vector must not be
    /// empty.
    /// </summary>
    internal unsafe static ATL.gl* BackString(std.yv* vector)
    {
        return (ATL.gl*)(*(int*)((byte*)vector + 4) - 4);
    }

    /// <summary>
    /// Destroys the last element and then moves the end pointer back by one 4-byte slot. Calling
    /// this on an empty vector is undefined.
    /// </summary>
    internal unsafe static void PopBackString(std.yv* vector)
    {
        rnz((ATL.gl*)(*(int*)((byte*)vector + 4) - 4));
        *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + -4;
    }

    internal unsafe static void sbl(std.yv* vector, ATL.gl* value)
    {
        PushBackString(vector, value);
    }

    /// <summary>
    /// Builds the value in place when there is spare capacity (end != capacity end). Otherwise nyh
    /// reallocates.
    /// </summary>
    internal unsafe static void PushBackString(std.yv* vector, ATL.gl* value)
    {
        int* last = (int*)((byte*)vector + 4);
        uint num = (uint)(*last);
        if ((int)num != *(int*)((byte*)vector + 8))
        {
            roa((ATL.gl*)(*last), value);
            *last = *last + 4;
            return;
        }
        nyh(vector, num, value);
    }

    /// <summary>
    /// Writes with no capacity check; the caller must make sure there is room.
    /// </summary>
    internal unsafe static void nyf(std.yv* vector, ATL.gl* value)
    {
        roa((ATL.gl*)(*(int*)((byte*)vector + 4)), value);
        *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 4;
    }

    internal unsafe static void nyg(std.zc* allocator, ATL.gl* ptr, ATL.gl* value)
    {
        roa(ptr, value);
    }

    internal unsafe static void* @new(uint size, void* where, ec.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void nym(COZdlgAddShipper* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1019, (CWnd*)((byte*)dialog + 184));
        DDX_Control(pDX, 2002, (CWnd*)((byte*)dialog + 312));
        DDX_Control(pDX, 2001, (CWnd*)((byte*)dialog + 440));
        DDX_Control(pDX, 1046, (CWnd*)((byte*)dialog + 568));
        DDX_Control(pDX, 1045, (CWnd*)((byte*)dialog + 696));
        DDX_Control(pDX, 1044, (CWnd*)((byte*)dialog + 824));
        DDX_Control(pDX, 1043, (CWnd*)((byte*)dialog + 952));
        DDX_Control(pDX, 1042, (CWnd*)((byte*)dialog + 1080));
        DDX_Control(pDX, 2000, (CWnd*)((byte*)dialog + 1208));
    }

    internal unsafe static void nyq(COZdlgAddShipper* dialog)
    {
        ruj((CDialog*)dialog);
    }

    internal unsafe static void* @new(uint size, void* where, eo.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void nyw(COZdlgCredentials* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2001, (CWnd*)((byte*)dialog + 184));
        DDX_Control(pDX, 2000, (CWnd*)((byte*)dialog + 312));
    }

    internal unsafe static AFX_MSGMAP* nyx(COZdlgCredentials* dialog)
    {
        return nyy();
    }

    internal unsafe static void nza(COZdlgCredentials* dialog)
    {
        rtv((CDialog*)dialog);
    }

    /// <summary>
    /// Only button 101 closes the dialog; other ids are ignored.
    /// </summary>
    internal unsafe static void nze(COZdlgCredentials* dialog, uint ButtonId)
    {
        if (ButtonId == 101U)
        {
            rtv((CDialog*)dialog);
        }
    }

    internal unsafe static void* @new(uint size, void* where, bx.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void nzj(COZdlgEditShipFrom* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2002, (CWnd*)((byte*)dialog + 184));
        DDX_Control(pDX, 2001, (CWnd*)((byte*)dialog + 312));
        DDX_Control(pDX, 1046, (CWnd*)((byte*)dialog + 440));
        DDX_Control(pDX, 1019, (CWnd*)((byte*)dialog + 568));
    }

    internal unsafe static AFX_MSGMAP* nzk(COZdlgEditShipFrom* dialog)
    {
        return nzl();
    }

    internal unsafe static void nzn(COZdlgEditShipFrom* dialog)
    {
        ruj((CDialog*)dialog);
    }

    internal unsafe static void* @new(uint size, void* where, dz.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void nzu(COZdlgEmail* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1150, (CWnd*)((byte*)dialog + 184));
        DDX_Control(pDX, 1032, (CWnd*)((byte*)dialog + 312));
        DDX_Control(pDX, 1031, (CWnd*)((byte*)dialog + 440));
        DDX_Control(pDX, 1030, (CWnd*)((byte*)dialog + 568));
        DDX_Control(pDX, 1029, (CWnd*)((byte*)dialog + 696));
        DDX_Control(pDX, 1042, (CWnd*)((byte*)dialog + 824));
        DDX_Control(pDX, 2000, (CWnd*)((byte*)dialog + 952));
    }

    internal unsafe static void nzy(COZdlgEmail* dialog)
    {
        ruj((CDialog*)dialog);
    }

    internal unsafe static int CopyFile(sbyte* lpExistingFileName, sbyte* lpNewFileName, int bFailIfExists)
    {
        return CopyFileA(lpExistingFileName, lpNewFileName, bFailIfExists);
    }

    internal unsafe static void* @new(uint size, void* where, es.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void oae(COZdlgFreightRequirements* dialog, CDataExchange* pDX)
    {
    }

    internal unsafe static AFX_MSGMAP* oaf(COZdlgFreightRequirements* dialog)
    {
        return oag();
    }

    internal unsafe static void oai(COZdlgFreightRequirements* dialog)
    {
        ruj((CDialog*)dialog);
    }

    internal unsafe static void oaj(COZdlgFreightRequirements* dialog)
    {
        rtv((CDialog*)dialog);
    }

    internal unsafe static void* @new(uint size, void* where, bb.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void oap(COZdlgFreightSupport* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1019, (CWnd*)((byte*)dialog + 184));
    }

    internal unsafe static void* @new(uint size, void* where, m.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static CRuntimeClass* oav()
    {
        return rub();
    }

    internal unsafe static void obb(COZdlgHazardousFeeSetup* dialog, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1223, (double*)((byte*)dialog + 208));
        DDX_Text(pDX, 1224, (double*)((byte*)dialog + 216));
        DDX_Text(pDX, 1225, (double*)((byte*)dialog + 224));
        DDX_Check(pDX, 1226, (int*)((byte*)dialog + 232));
    }

    internal unsafe static AFX_MSGMAP* obc(COZdlgHazardousFeeSetup* dialog)
    {
        return obd();
    }

    internal unsafe static void obg(CWnd* wnd)
    {
        *(sbyte*)((byte*)wnd + 36) = 1;
    }

    internal unsafe static void* @new(uint size, void* where, cr.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void obl(COZdlgLiveLicense* dialog, CDataExchange* pDX)
    {
    }

    internal unsafe static AFX_MSGMAP* obm(COZdlgLiveLicense* dialog)
    {
        return obn();
    }

    internal unsafe static void obp(COZdlgLiveLicense* dialog)
    {
        rtv((CDialog*)dialog);
    }

    internal unsafe static void obu(COZdlgRegEmail* dialog, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1184, (ATL.gl*)((byte*)dialog + 180));
        DDX_Text(pDX, 1183, (ATL.gl*)((byte*)dialog + 184));
    }

    internal unsafe static void* @new(uint size, void* where, cs.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void ocd(COZdlgRegExtra* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2001, (CWnd*)((byte*)dialog + 184));
        DDX_Control(pDX, 2000, (CWnd*)((byte*)dialog + 312));
        DDX_Control(pDX, 1020, (CWnd*)((byte*)dialog + 440));
        DDX_Control(pDX, 1019, (CWnd*)((byte*)dialog + 568));
    }

    internal unsafe static void och(COZdlgRegExtra* dialog)
    {
    }

    internal unsafe static void* @new(uint size, void* where, dd.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void ocn(COZdlgSetupAccounts* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2000, (CWnd*)((byte*)dialog + 184));
        DDX_Control(pDX, 2019, (CWnd*)((byte*)dialog + 312));
        DDX_Control(pDX, 2020, (CWnd*)((byte*)dialog + 440));
        DDX_Control(pDX, 2018, (CWnd*)((byte*)dialog + 568));
        DDX_Control(pDX, 1002, (CWnd*)((byte*)dialog + 696));
    }

    internal unsafe static AFX_MSGMAP* oco(COZdlgSetupAccounts* dialog)
    {
        return ocp();
    }

    /// <summary>
    /// Handler that swaps the focused account entry with the one above it through ocy.
    /// </summary>
    internal unsafe static void MoveAccountUp(COZdlgSetupAccounts* dialog, uint buttonId)
    {
        // Reads the focused row index; a result of -1 means no selected row, and the checks below
        // then skip the move.
        int num = SendMessageA(*(HWND__**)((byte*)dialog + 728), 4162U, 0U, 0);
        int num2 = num - 1;
        // Moves the focused row up by one; the first row (index 0) gives a target of -1 and is
        // left where it is.
        if (num >= 0 && num2 >= 0)
        {
            ocy(dialog, num, num2);
        }
    }

    /// <summary>
    /// Handler that swaps the focused account entry with the one below it through ocy.
    /// </summary>
    internal unsafe static void MoveAccountDown(COZdlgSetupAccounts* dialog, uint buttonId)
    {
        int num = SendMessageA(*(HWND__**)((byte*)dialog + 728), 4162U, 0U, 0);
        int num2 = num + 1;
        // Moves the focused row down by one; the last row gives a target equal to the row count
        // and is left where it is.
        if (num >= 0 && num2 < SendMessageA(*(HWND__**)((byte*)dialog + 728), 4100U, 0U, 0))
        {
            ocy(dialog, num, num2);
        }
    }
}
