/*
 * Bridges native code to managed UPS service objects and also holds small helpers for native tool
 * classes, a browser control and a dialog page. A UpsApiWrapper holds one pointer to an inner
 * block, and that block holds three 4-byte GCHandle values: the UpsApi object at offset 0, the
 * UpsOAuth object at offset 4 and the UpsTokenInfo object at offset 8. Each wrapper call reads its
 * handle, takes the managed Target, and forwards the request, converting any sbyte* argument with
 * new string. The Construct, Get, Replace, Set and Free helpers manage those handles through their
 * life. The rounding and field-setter groups repeat once each for COZupsHybridTool, COZupsTool and
 * COZupsWS, differing only in field offsets.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using DorsaNor;

internal unsafe partial class Module1
{
	/// <summary>
	/// Writes a pair result in place: the node pointer goes at offset 0 and the inserted flag at
	/// offset 4, a layout that assumes 4-byte pointers.
	/// </summary>
	internal static unsafe std.aoz* ConstructInsertResult(std.aoz* result, std.anq** node, bool* inserted)
	{
		*(std.anq**)result = *node;
		*(bool*)((byte*)result + 4) = *inserted;
		return result;
	}

	/// <summary>
	/// The copy tag and the last argument are ignored, so this does the same work as CopyTree: qys
	/// gets the tree, the pointer stored in the tree's first field, and the value.
	/// </summary>
	internal static unsafe std.anq* CopyTreeWithTag(std.anm* tree, std.ans* value, std.anm._Copy_tag copyTag, std.pm unused)
	{
		return qys((std.ano*)tree, *(std.anq**)tree, value);
	}

	/// <summary>
	/// Recurses down the link at offset 8 and iterates down the link at offset 0, so recursion
	/// depth grows only along the offset-8 direction. The loop stops at a node whose byte at offset
	/// 13 is nonzero.
	/// </summary>
	internal static unsafe void EraseTree(std.ann* tree, std.ano* allocator, std.anq* rootNode)
	{
		while (*(sbyte*)((byte*)rootNode + 13) == 0)
		{
			EraseTree(tree, allocator, *(std.anq**)((byte*)rootNode + 8));
			std.anq* node = rootNode;
			// The next link is read before oyp is handed the node, because the node's memory
			// cannot be used after that call.
			rootNode = *(std.anq**)rootNode;
			oyp(allocator, node);
		}
	}

	internal static unsafe std.anq* CopyTree(std.anm* tree, std.ans* value)
	{
		return qys((std.ano*)tree, *(std.anq**)tree, value);
	}

	internal static unsafe std.ans* Forward(std.ans* argument)
	{
		return argument;
	}

	internal static unsafe int SetToolTipMaxWidth(CToolTipCtrl* toolTip, int width)
	{
		// Sends message 1048 to the window handle held at offset 32 of the control, with width as
		// the last parameter, and returns SendMessageA's result.
		return SendMessageA(*(int*)((byte*)toolTip + 32), 1048u, 0u, width);
	}

	internal static unsafe void ClearEdit(CEdit* edit)
	{
		// Sends message 770 with zero parameters to the handle at offset 32, ignoring the result.
		SendMessageA(*(int*)((byte*)edit + 32), 770u, 0u, 0);
	}

	internal static unsafe void DestroyUpsApiWrapper(UpsApiWrapper* wrapper)
	{
		// The wrapper's first field is the inner block; a null inner pointer means nothing was
		// created, so destruction is skipped.
		UpsApiWrapperPrivate* inner = *(UpsApiWrapperPrivate**)wrapper;
		if (inner != null)
		{
			qzi(inner, 1u);
		}
	}

	internal static unsafe DorsaNor.Models.Response.UpsApiResponse<string> GetLastUpsOAuthCallInfo(UpsApiWrapper* wrapper)
	{
		// The OAuth handle sits 4 bytes into the inner block, after the UpsApi handle.
		return GetOAuth((beq*)(*(byte**)wrapper + 4)).GetLastUpsOAuthCallInfo();
	}

	internal static unsafe DorsaNor.Models.Response.UpsTrackingApiResponse TrackSingleOrMultiplePackages(UpsApiWrapper* wrapper, DorsaNor.Models.Request.TrackingApiRequest.TrackingRequest request)
	{
		// Dereferencing the wrapper gives the inner block, whose first 4 bytes are the UpsApi
		// handle, so it is cast straight to ber*.
		return GetApi(*(ber**)wrapper).TrackSingleOrMultiplePackages(request);
	}

	internal static unsafe DorsaNor.Models.Response.UpsApiResponse<DorsaNor.Models.Response.TrackingApiResponse.TrackingResponse> Track(UpsApiWrapper* wrapper, DorsaNor.Models.Request.TrackingApiRequest.TrackingRequest request)
	{
		return GetApi(*(ber**)wrapper).Track(request);
	}

	internal static unsafe DorsaNor.Models.Response.UpsApiResponse<DorsaNor.Models.Response.RatingApiResponse.RateResponse> Rate(UpsApiWrapper* wrapper, DorsaNor.Models.Request.RatingApiRequest.Root request, sbyte* requestOption)
	{
		// requestOption must point to a null-terminated byte string, because new string reads
		// until the first zero byte.
		return GetApi(*(ber**)wrapper).Rate(request, new string(requestOption));
	}

	internal static unsafe DorsaNor.Models.Response.UpsApiResponse<DorsaNor.Models.Response.XAVApiResponse.XAVResponse> Verify(UpsApiWrapper* wrapper, DorsaNor.Models.Request.XAVApiRequest.Root request, sbyte* requestOption, sbyte* queryOption)
	{
		return GetApi(*(ber**)wrapper).Verify(request, new string(requestOption), new string(queryOption));
	}

	internal static unsafe DorsaNor.Models.Response.UpsApiResponse<DorsaNor.Models.Response.FreightRatingApiResponse.FreightRateResponse> FreightRate(UpsApiWrapper* wrapper, DorsaNor.Models.Request.FreightRatingApiRequest.Root request, sbyte* requestOption)
	{
		return GetApi(*(ber**)wrapper).FreightRate(request, new string(requestOption));
	}

	internal static unsafe DorsaNor.Models.Response.UpsApiResponse<DorsaNor.Models.Response.TimingApiResponse.TimingResponse> GetTime(UpsApiWrapper* wrapper, DorsaNor.Models.Request.TimingApiRequest.TimingRequest request)
	{
		return GetApi(*(ber**)wrapper).GetTime(request);
	}

	internal static unsafe DorsaNor.Models.Response.UpsApiResponse<DorsaNor.Models.Response.ShipmentApiResponse.ShipmentResponse> ShipmentConfirmRate(UpsApiWrapper* wrapper, DorsaNor.Models.Request.ShipmentApiRequest.Root request)
	{
		return GetApi(*(ber**)wrapper).ShipmentConfirmRate(request);
	}

	internal static unsafe DorsaNor.Models.Response.UpsApiResponse<DorsaNor.Models.Response.VoidApiResponse.VoidShipmentResponse> VoidShipment(UpsApiWrapper* wrapper, sbyte* shipmentIdentificationNumber, sbyte* trackingNumber)
	{
		// Both identifiers are converted separately and passed in the order shipment number, then
		// tracking number.
		return GetApi(*(ber**)wrapper).VoidShipment(new string(shipmentIdentificationNumber), new string(trackingNumber));
	}

	internal static unsafe DorsaNor.Models.Response.UpsApiResponse<DorsaNor.Models.Response.QuantumViewApiResponse.QuantumViewResponse> SubscriptionRequest(UpsApiWrapper* wrapper, DorsaNor.Models.Request.QuantumViewApiRequest.Root request)
	{
		return GetApi(*(ber**)wrapper).SubscriptionRequest(request);
	}

	internal static unsafe DorsaNor.Models.Response.UpsApiResponse<DorsaNor.Models.Response.RefreshToken.RefreshTokenResponse> RefreshToken(UpsApiWrapper* wrapper, sbyte* refreshToken)
	{
		return GetApi(*(ber**)wrapper).RefreshToken(new string(refreshToken));
	}

	/// <summary>
	/// The two strings are the raw JSON text and the type selector; the ArrayList comes back from
	/// UpsApi unchanged.
	/// </summary>
	internal static unsafe ArrayList DeserializeUpsJsonResponse(UpsApiWrapper* wrapper, sbyte* jsonResponse, sbyte* typeResponse)
	{
		return GetApi(*(ber**)wrapper).DeserializeUpsJsonResponse(new string(jsonResponse), new string(typeResponse));
	}

	internal static unsafe void SaveOAuthToRegistry(UpsApiWrapper* wrapper, sbyte* jsonResponse, [MarshalAs(UnmanagedType.U1)] bool jsonFromDb)
	{
		GetOAuth((beq*)(*(byte**)wrapper + 4)).SaveOAuthToRegistry(new string(jsonResponse), jsonFromDb);
	}

	internal static unsafe void SaveOAuthToDb(UpsApiWrapper* wrapper, sbyte* jsonResponse, [MarshalAs(UnmanagedType.U1)] bool jsonFromDb)
	{
		GetOAuth((beq*)(*(byte**)wrapper + 4)).SaveOAuthToDb(new string(jsonResponse), jsonFromDb);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SetTokenData(UpsApiWrapper* wrapper, sbyte* value, sbyte* name)
	{
		// The token-info handle is at offset 8 of the inner block. Note the argument order: value
		// first, then name, matching the managed SetTokenData call.
		return GetTokenInfo((bep*)(*(byte**)wrapper + 8)).SetTokenData(new string(value), new string(name));
	}

	internal static unsafe UpsTokenInfo AutoTokenInfoGet(msclr.bem* holder)
	{
		return GetTokenInfo((bep*)holder);
	}

	internal static unsafe msclr.bem* AssignTokenInfo(msclr.bem* holder, UpsTokenInfo right)
	{
		// Goes through ReplaceTokenInfo, so assigning the object already held is a no-op, and a
		// different object causes the previous one to be disposed first.
		ReplaceTokenInfo(holder, right);
		return holder;
	}

	internal static unsafe msclr.bem* ConstructAutoTokenInfo(msclr.bem* holder, UpsTokenInfo value)
	{
		// Allocates a new normal GCHandle, which keeps value reachable until FreeTokenInfo
		// releases it. Only the handle's integer value is stored in the holder.
		IntPtr handle = (IntPtr)GCHandle.Alloc(value);
		*(void**)holder = handle.ToPointer();
		return holder;
	}

	internal static unsafe UpsOAuth AutoOAuthGet(msclr.ben* holder)
	{
		return GetOAuth((beq*)holder);
	}

	internal static unsafe msclr.ben* AssignOAuth(msclr.ben* holder, UpsOAuth right)
	{
		ReplaceOAuth(holder, right);
		return holder;
	}

	internal static unsafe msclr.ben* ConstructAutoOAuth(msclr.ben* holder, UpsOAuth value)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(value);
		*(void**)holder = handle.ToPointer();
		return holder;
	}

	internal static unsafe UpsApi AutoApiGet(msclr.beo* holder)
	{
		return GetApi((ber*)holder);
	}

	internal static unsafe msclr.beo* AssignApi(msclr.beo* holder, UpsApi right)
	{
		ReplaceApi(holder, right);
		return holder;
	}

	internal static unsafe msclr.beo* ConstructAutoApi(msclr.beo* holder, UpsApi value)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(value);
		*(void**)holder = handle.ToPointer();
		return holder;
	}

	[SecuritySafeCritical]
	internal static unsafe UpsTokenInfo GetTokenInfo(bep* root)
	{
		// The root's first 4 bytes are read as an int, so the stored handle value must fit in 32
		// bits as written by ConstructTokenInfoRoot.
		IntPtr pointer = new IntPtr(*(int*)root);
		GCHandle handle = (GCHandle)pointer;
		return (UpsTokenInfo)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeTokenInfo(bep* root)
	{
		IntPtr pointer = new IntPtr(*(int*)root);
		GCHandle handle = (GCHandle)pointer;
		// Releases the handle, then zeroes the slot so HasPointer-style checks see it as empty. A
		// root must not be read through GetTokenInfo after this, because the stored value no
		// longer names a handle.
		handle.Free();
		*(int*)root = 0;
	}

	internal static unsafe bep* ConstructTokenInfoRoot(bep* root, UpsTokenInfo value)
	{
		// Identical to ConstructAutoTokenInfo but typed on the root struct; holder and root share
		// the same single-field layout, which is why the other helpers cast freely between them.
		IntPtr handle = (IntPtr)GCHandle.Alloc(value);
		*(void**)root = handle.ToPointer();
		return root;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasTokenInfo(msclr.bem* holder)
	{
		// True when the handle's Target is non-null. The handle itself must already exist, because
		// GetTokenInfo converts the stored value unconditionally.
		return (object)GetTokenInfo((bep*)holder) != null;
	}

	internal static unsafe msclr.bem* AttachTokenInfo(msclr.bem* holder, UpsTokenInfo right)
	{
		ReplaceTokenInfo(holder, right);
		return holder;
	}

	[SecuritySafeCritical]
	internal static unsafe UpsOAuth GetOAuth(beq* root)
	{
		IntPtr pointer = new IntPtr(*(int*)root);
		GCHandle handle = (GCHandle)pointer;
		return (UpsOAuth)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeOAuth(beq* root)
	{
		IntPtr pointer = new IntPtr(*(int*)root);
		GCHandle handle = (GCHandle)pointer;
		handle.Free();
		*(int*)root = 0;
	}

	internal static unsafe beq* ConstructOAuthRoot(beq* root, UpsOAuth value)
	{
		// Same pattern as the token-info root: a fresh handle is allocated for each construction,
		// so calling it twice on one root without FreeOAuth drops the first handle's value.
		IntPtr handle = (IntPtr)GCHandle.Alloc(value);
		*(void**)root = handle.ToPointer();
		return root;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasOAuth(msclr.ben* holder)
	{
		// Reports only whether the target object is set; a handle retargeted to null by
		// ReplaceOAuth still exists but yields false here.
		return (object)GetOAuth((beq*)holder) != null;
	}

	internal static unsafe msclr.ben* AttachOAuth(msclr.ben* holder, UpsOAuth right)
	{
		ReplaceOAuth(holder, right);
		return holder;
	}

	[SecuritySafeCritical]
	internal static unsafe UpsApi GetApi(ber* root)
	{
		IntPtr pointer = new IntPtr(*(int*)root);
		GCHandle handle = (GCHandle)pointer;
		return (UpsApi)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeApi(ber* root)
	{
		IntPtr pointer = new IntPtr(*(int*)root);
		GCHandle handle = (GCHandle)pointer;
		handle.Free();
		*(int*)root = 0;
	}

	internal static unsafe ber* ConstructApiRoot(ber* root, UpsApi value)
	{
		// The UpsApi handle created here is the one every forwarding method reads through GetApi.
		IntPtr handle = (IntPtr)GCHandle.Alloc(value);
		*(void**)root = handle.ToPointer();
		return root;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasApi(msclr.beo* holder)
	{
		return (object)GetApi((ber*)holder) != null;
	}

	internal static unsafe msclr.beo* AttachApi(msclr.beo* holder, UpsApi right)
	{
		ReplaceApi(holder, right);
		return holder;
	}

	internal static unsafe void ReplaceTokenInfo(msclr.bem* holder, UpsTokenInfo newValue)
	{
		// Reference comparison: replacing an object with itself skips both the dispose and the
		// retarget, so the live object is never disposed and then reused.
		if ((object)GetTokenInfo((bep*)holder) != (object)newValue)
		{
			if ((object)GetTokenInfo((bep*)holder) != null)
			{
				// Disposal happens only when the old object implements IDisposable; otherwise it
				// is just dropped from the handle.
				IDisposable disposable = (object)GetTokenInfo((bep*)holder) as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// The existing handle is retargeted rather than freed and reallocated, so the stored
			// handle value stays the same and other copies of the root stay valid.
			SetTokenInfoTarget((bep*)holder, newValue);
		}
	}

	internal static unsafe void ReplaceOAuth(msclr.ben* holder, UpsOAuth newValue)
	{
		// Same replace-and-dispose order as ReplaceTokenInfo, applied to the OAuth holder.
		if ((object)GetOAuth((beq*)holder) != (object)newValue)
		{
			if ((object)GetOAuth((beq*)holder) != null)
			{
				IDisposable disposable = (object)GetOAuth((beq*)holder) as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			SetOAuthTarget((beq*)holder, newValue);
		}
	}

	internal static unsafe void ReplaceApi(msclr.beo* holder, UpsApi newValue)
	{
		// Same replace-and-dispose order, applied to the UpsApi holder, so a new UpsApi takes the
		// slot only after the old one is disposed.
		if ((object)GetApi((ber*)holder) != (object)newValue)
		{
			if ((object)GetApi((ber*)holder) != null)
			{
				IDisposable disposable = (object)GetApi((ber*)holder) as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			SetApiTarget((ber*)holder, newValue);
		}
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe bep* SetTokenInfoTarget(bep* root, UpsTokenInfo value)
	{
		IntPtr pointer = new IntPtr(*(int*)root);
		GCHandle handle = (GCHandle)pointer;
		// Setting Target requires an allocated handle in the root. Null is accepted and leaves the
		// handle allocated but empty.
		handle.Target = value;
		return root;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe beq* SetOAuthTarget(beq* root, UpsOAuth value)
	{
		IntPtr pointer = new IntPtr(*(int*)root);
		GCHandle handle = (GCHandle)pointer;
		handle.Target = value;
		return root;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ber* SetApiTarget(ber* root, UpsApi value)
	{
		IntPtr pointer = new IntPtr(*(int*)root);
		GCHandle handle = (GCHandle)pointer;
		handle.Target = value;
		return root;
	}

	internal static unsafe void SetAccessLicense(COZupsHybridTool* tool, sbyte* accessLicense)
	{
		// Each string setter hands rny the field at its offset in the tool and the caller's
		// null-terminated string. On COZupsHybridTool the offsets are 36, 40, 44 and 48.
		rny((ATL.gl*)((byte*)tool + 36), accessLicense);
	}

	internal static unsafe void SetUserId(COZupsHybridTool* tool, sbyte* userId)
	{
		rny((ATL.gl*)((byte*)tool + 40), userId);
	}

	internal static unsafe void SetPassword(COZupsHybridTool* tool, sbyte* password)
	{
		rny((ATL.gl*)((byte*)tool + 44), password);
	}

	internal static unsafe void SetUrl(COZupsHybridTool* tool, sbyte* url)
	{
		rny((ATL.gl*)((byte*)tool + 48), url);
	}

	/// <summary>
	/// Stored as a plain int at offset 84, with no conversion.
	/// </summary>
	internal static unsafe void SetUseHeader(COZupsHybridTool* tool, int useHeader)
	{
		*(int*)((byte*)tool + 84) = useHeader;
	}

	internal static unsafe void SetError(COZupsHybridTool* tool, sbyte* error)
	{
		rny((ATL.gl*)((byte*)tool + 64), error);
	}

	internal static unsafe void SetCode(COZupsHybridTool* tool, sbyte* code)
	{
		rny((ATL.gl*)((byte*)tool + 68), code);
	}

	internal static unsafe void SetSeverity(COZupsHybridTool* tool, sbyte* severity)
	{
		rny((ATL.gl*)((byte*)tool + 72), severity);
	}

	internal static unsafe void SetDescription(COZupsHybridTool* tool, sbyte* description)
	{
		rny((ATL.gl*)((byte*)tool + 76), description);
	}

	/// <summary>
	/// Rounds number up, toward positive infinity, to a multiple of factor, with factor raised to
	/// at least 0.0001. For example, number 2.3 and factor 0.5 give a quotient of 4.6, which
	/// becomes 5 and returns 2.5; number -2.3 gives -4.6, which is truncated to -4 and returns
	/// -2.0.
	/// </summary>
	internal static unsafe double RoundUpToFactor(COZupsHybridTool* tool, double number, double factor)
	{
		double step;
		if (factor > 0.0001)
		{
			step = factor;
		}
		else
		{
			step = 0.0001;
		}
		// Rounding the quotient to 4 decimals first lets a result like 3.00000000001 count as
		// whole, so it is not pushed up a full step.
		number = RoundNumber(tool, number / step, 4);
		int whole = (int)number;
		double truncated = whole;
		if (number != truncated)
		{
			if (number > 0d)
			{
				number = whole + 1;
			}
			else
			{
				// For negative values, truncation toward zero already moves upward, so no step is
				// added.
				number = truncated;
			}
		}
		return RoundNumber(tool, step * number, 4);
	}

	/// <summary>
	/// Rounds half away from zero. decimals of 1 to 3 give scales of 10 to 1000, any value of 4 or
	/// more gives 10000, and 0 or a negative value gives 1, which rounds to a whole number. For
	/// example, 1.25 with 1 decimal gives floor(12.5 + 0.5) / 10 = 1.3, and -1.25 gives
	/// ceiling(-12.5 - 0.5) / 10 = -1.3.
	/// </summary>
	internal static unsafe double RoundNumber(COZupsHybridTool* tool, double number, int decimals)
	{
		int scale = 1;
		if (decimals < 4)
		{
			if (decimals == 1)
			{
				scale = 10;
			}
			else if (decimals == 2)
			{
				scale = 100;
			}
			else if (decimals == 3)
			{
				scale = 1000;
			}
		}
		else
		{
			scale = 10000;
		}
		double factor = scale;
		if (number >= 0d)
		{
			number = Math.Floor(factor * number + 0.5) / factor;
		}
		else
		{
			number = Math.Ceiling(factor * number - 0.5) / factor;
		}
		return number;
	}

	internal static unsafe void SetMessage(COZupsHybridTool* tool, sbyte* message)
	{
		// The message field sits at offset 60, between the URL field and the error field.
		rny((ATL.gl*)((byte*)tool + 60), message);
	}

	internal static unsafe void SetAccessLicense(COZupsTool* tool, sbyte* accessLicense)
	{
		// COZupsTool uses the same setters as COZupsHybridTool, with every field 8 bytes lower:
		// 28, 32, 36 and 40 for the credentials and URL.
		rny((ATL.gl*)((byte*)tool + 28), accessLicense);
	}

	internal static unsafe void SetUserId(COZupsTool* tool, sbyte* userId)
	{
		rny((ATL.gl*)((byte*)tool + 32), userId);
	}

	internal static unsafe void SetPassword(COZupsTool* tool, sbyte* password)
	{
		rny((ATL.gl*)((byte*)tool + 36), password);
	}

	internal static unsafe void SetUrl(COZupsTool* tool, sbyte* url)
	{
		rny((ATL.gl*)((byte*)tool + 40), url);
	}

	/// <summary>
	/// The header flag lives at offset 76 on this class.
	/// </summary>
	internal static unsafe void SetUseHeader(COZupsTool* tool, int useHeader)
	{
		*(int*)((byte*)tool + 76) = useHeader;
	}

	internal static unsafe void SetError(COZupsTool* tool, sbyte* error)
	{
		rny((ATL.gl*)((byte*)tool + 56), error);
	}

	internal static unsafe void SetCode(COZupsTool* tool, sbyte* code)
	{
		rny((ATL.gl*)((byte*)tool + 60), code);
	}

	internal static unsafe void SetSeverity(COZupsTool* tool, sbyte* severity)
	{
		rny((ATL.gl*)((byte*)tool + 64), severity);
	}

	internal static unsafe void SetDescription(COZupsTool* tool, sbyte* description)
	{
		rny((ATL.gl*)((byte*)tool + 68), description);
	}

	/// <summary>
	/// Same round-up-to-multiple rule as the COZupsHybridTool version; the tool pointer is passed
	/// only to select the matching RoundNumber overload.
	/// </summary>
	internal static unsafe double RoundUpToFactor(COZupsTool* tool, double number, double factor)
	{
		double step;
		if (factor > 0.0001)
		{
			step = factor;
		}
		else
		{
			step = 0.0001;
		}
		number = RoundNumber(tool, number / step, 4);
		int whole = (int)number;
		double truncated = whole;
		if (number != truncated)
		{
			if (number > 0d)
			{
				number = whole + 1;
			}
			else
			{
				number = truncated;
			}
		}
		return RoundNumber(tool, step * number, 4);
	}

	/// <summary>
	/// Same half-away-from-zero rounding and scale choice as the other RoundNumber overloads.
	/// </summary>
	internal static unsafe double RoundNumber(COZupsTool* tool, double number, int decimals)
	{
		int scale = 1;
		if (decimals < 4)
		{
			if (decimals == 1)
			{
				scale = 10;
			}
			else if (decimals == 2)
			{
				scale = 100;
			}
			else if (decimals == 3)
			{
				scale = 1000;
			}
		}
		else
		{
			scale = 10000;
		}
		double factor = scale;
		if (number >= 0d)
		{
			number = Math.Floor(factor * number + 0.5) / factor;
		}
		else
		{
			number = Math.Ceiling(factor * number - 0.5) / factor;
		}
		return number;
	}

	/// <summary>
	/// XORs text in place with key, cycling through key's bytes. Because XOR undoes itself, the
	/// same call both encodes and decodes. text needs room for length + 1 bytes, because a zero
	/// terminator is written after the last byte.
	/// </summary>
	internal static unsafe void _encryptDecrypt(COZupsUserInfo* userInfo, sbyte* text, int length, sbyte* key)
	{
		int keyIndex = 0;
		int position = 0;
		while (position < length)
		{
			// When the key's terminator is reached, the index goes back to the key's first byte.
			// With a two-byte key, the positions 0 to 4 use key indices 0, 1, 0, 1, 0.
			if (*(key + keyIndex) == 0)
			{
				keyIndex = 0;
			}
			*(text + position) = (sbyte)(*(key + keyIndex) ^ *(text + position));
			keyIndex++;
			position++;
		}
		*(text + position) = 0;
	}

	/// <summary>
	/// COZupsWS stores its credential and URL strings at offsets 40, 44, 48 and 52.
	/// </summary>
	internal static unsafe void SetAccessLicense(COZupsWS* service, sbyte* accessLicense)
	{
		rny((ATL.gl*)((byte*)service + 40), accessLicense);
	}

	internal static unsafe void SetUserId(COZupsWS* service, sbyte* userId)
	{
		rny((ATL.gl*)((byte*)service + 44), userId);
	}

	internal static unsafe void SetPassword(COZupsWS* service, sbyte* password)
	{
		rny((ATL.gl*)((byte*)service + 48), password);
	}

	internal static unsafe void SetUrl(COZupsWS* service, sbyte* url)
	{
		rny((ATL.gl*)((byte*)service + 52), url);
	}

	/// <summary>
	/// Writes an int directly at offset 92 of the service.
	/// </summary>
	internal static unsafe void SetValue(COZupsWS* service, int value)
	{
		*(int*)((byte*)service + 92) = value;
	}

	internal static unsafe void SetError(COZupsWS* service, sbyte* error)
	{
		rny((ATL.gl*)((byte*)service + 64), error);
	}

	internal static unsafe void SetCode(COZupsWS* service, sbyte* code)
	{
		rny((ATL.gl*)((byte*)service + 68), code);
	}

	internal static unsafe void SetSeverity(COZupsWS* service, sbyte* severity)
	{
		rny((ATL.gl*)((byte*)service + 72), severity);
	}

	internal static unsafe void SetDescription(COZupsWS* service, sbyte* description)
	{
		rny((ATL.gl*)((byte*)service + 76), description);
	}

	/// <summary>
	/// Same round-up-to-multiple rule as the tool versions, routed to the COZupsWS RoundNumber
	/// overload.
	/// </summary>
	internal static unsafe double RoundUpToFactor(COZupsWS* service, double number, double factor)
	{
		double step;
		if (factor > 0.0001)
		{
			step = factor;
		}
		else
		{
			step = 0.0001;
		}
		number = RoundNumber(service, number / step, 4);
		int whole = (int)number;
		double truncated = whole;
		if (number != truncated)
		{
			if (number > 0d)
			{
				number = whole + 1;
			}
			else
			{
				number = truncated;
			}
		}
		return RoundNumber(service, step * number, 4);
	}

	/// <summary>
	/// Same scale table and half-away-from-zero rounding as the other overloads.
	/// </summary>
	internal static unsafe double RoundNumber(COZupsWS* service, double number, int decimals)
	{
		int scale = 1;
		if (decimals < 4)
		{
			if (decimals == 1)
			{
				scale = 10;
			}
			else if (decimals == 2)
			{
				scale = 100;
			}
			else if (decimals == 3)
			{
				scale = 1000;
			}
		}
		else
		{
			scale = 10000;
		}
		double factor = scale;
		if (number >= 0d)
		{
			number = Math.Floor(factor * number + 0.5) / factor;
		}
		else
		{
			number = Math.Ceiling(factor * number - 0.5) / factor;
		}
		return number;
	}

	internal static unsafe void SetMessage(COZupsWS* service, sbyte* message)
	{
		rny((ATL.gl*)((byte*)service + 60), message);
	}

	/// <summary>
	/// Moves ownership of the stored 4-byte value: the target takes it and the source is zeroed, so
	/// only one holder owns it afterwards.
	/// </summary>
	internal static unsafe ky* MovePointer(ky* target, ky* source)
	{
		*(int*)target = *(int*)source;
		*(int*)source = 0;
		return target;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasPointer(ky* holder)
	{
		return *(int*)holder != 0;
	}

	internal static unsafe int IsAlreadyRunning(sbyte* mutexName)
	{
		// Requests initial ownership of a named mutex. If another process already created it, the
		// call still returns a handle to the existing object.
		void* mutex = CreateMutexA(null, 1, mutexName);
		if (mutex != null)
		{
			// GetLastError has to be read before ReleaseMutex and CloseHandle, because those calls
			// can overwrite it. Value 183 is ERROR_ALREADY_EXISTS.
			uint lastError = GetLastError();
			ReleaseMutex(mutex);
			// The handle is closed right away, so this call does not keep the mutex alive. A later
			// check reports 1 only if another process still holds its own handle. A failed
			// CreateMutexA also returns 0.
			CloseHandle(mutex);
			if (lastError == 183u)
			{
				return 1;
			}
		}
		return 0;
	}

	internal static unsafe void DestroyBrowser(CWebBrowser2* browser)
	{
		rpd((CWnd*)browser);
	}

	internal static unsafe CRuntimeClass* GetBrowserRuntimeClass()
	{
		return rzd();
	}

	internal static unsafe void GoBack(CWebBrowser2* browser)
	{
		// Each navigation helper passes its own dispatch id to rzc with the same remaining
		// arguments, 1, 0, 0, 0. GoBack uses id 100.
		rzc((CWnd*)browser, 100, 1, 0, 0, 0);
	}

	internal static unsafe void GoForward(CWebBrowser2* browser)
	{
		rzc((CWnd*)browser, 101, 1, 0, 0, 0);
	}

	internal static unsafe void GoHome(CWebBrowser2* browser)
	{
		rzc((CWnd*)browser, 102, 1, 0, 0, 0);
	}

	internal static unsafe void GoSearch(CWebBrowser2* browser)
	{
		rzc((CWnd*)browser, 103, 1, 0, 0, 0);
	}

	internal static unsafe void Refresh(CWebBrowser2* browser)
	{
		// Refresh uses the negative dispatch id -550, while the other helpers use positive ids.
		rzc((CWnd*)browser, -550, 1, 0, 0, 0);
	}

	internal static unsafe void Stop(CWebBrowser2* browser)
	{
		rzc((CWnd*)browser, 106, 1, 0, 0, 0);
	}

	internal static unsafe void Quit(CWebBrowser2* browser)
	{
		rzc((CWnd*)browser, 300, 1, 0, 0, 0);
	}

	internal static unsafe void DoDataExchange(COZxavPage* page, CDataExchange* dataExchange)
	{
		// Binds twenty dialog control IDs to CWnd members laid out 128 bytes apart, from offset
		// 184 to 2616. Each member's offset must stay paired with its control ID.
		DDX_Control(dataExchange, 2010, (CWnd*)((byte*)page + 184));
		DDX_Control(dataExchange, 1014, (CWnd*)((byte*)page + 312));
		DDX_Control(dataExchange, 1013, (CWnd*)((byte*)page + 440));
		DDX_Control(dataExchange, 1012, (CWnd*)((byte*)page + 568));
		DDX_Control(dataExchange, 2009, (CWnd*)((byte*)page + 696));
		DDX_Control(dataExchange, 2008, (CWnd*)((byte*)page + 824));
		DDX_Control(dataExchange, 2007, (CWnd*)((byte*)page + 952));
		DDX_Control(dataExchange, 2006, (CWnd*)((byte*)page + 1080));
		DDX_Control(dataExchange, 2005, (CWnd*)((byte*)page + 1208));
		DDX_Control(dataExchange, 2019, (CWnd*)((byte*)page + 1336));
		DDX_Control(dataExchange, 2018, (CWnd*)((byte*)page + 1464));
		DDX_Control(dataExchange, 1055, (CWnd*)((byte*)page + 1592));
		DDX_Control(dataExchange, 2004, (CWnd*)((byte*)page + 1720));
		DDX_Control(dataExchange, 2003, (CWnd*)((byte*)page + 1848));
		DDX_Control(dataExchange, 2002, (CWnd*)((byte*)page + 1976));
		DDX_Control(dataExchange, 2001, (CWnd*)((byte*)page + 2104));
		DDX_Control(dataExchange, 2000, (CWnd*)((byte*)page + 2232));
		DDX_Control(dataExchange, 1011, (CWnd*)((byte*)page + 2360));
		DDX_Control(dataExchange, 1010, (CWnd*)((byte*)page + 2488));
		DDX_Control(dataExchange, 1009, (CWnd*)((byte*)page + 2616));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(COZxavPage* page)
	{
		// Returns rkw's map no matter which page is passed in.
		return rkw();
	}

	internal static unsafe void NoOperation(COZxavPage* page)
	{
	}
}
