internal partial class Module1 {
	/// <summary>
	/// Compares 18 pairs of 4-byte slots in ups. The slot at offset N (100 through 168, step 4)
	/// goes through rop, and the result is passed to rnu together with the slot 72 bytes further
	/// on, so 100 pairs with 172 and 168 with 240. Returns 1 as soon as any rnu call gives nonzero.
	/// Returns 0 only when all 18 calls give zero. SnapshotSettings works on exactly the same
	/// pairs.
	/// </summary>
	internal static unsafe int SettingsChanged(COZups* ups) {
		// The list holds every multiple of 4 from 100 to 168 exactly once, but it visits 140–152
		// after 156–168. The order only decides which differing pair stops the loop first; it
		// never changes the returned value.
		int[] currentOffsets = { 100, 104, 108, 112, 116, 120, 124, 128, 132, 136, 156, 160, 164, 168, 140, 144, 148, 152 };
		foreach (int offset in currentOffsets) {
			if (rnu((ATL.gl*)((nint)ups + offset + 72), rop((ATL.gq*)((nint)ups + offset))) != 0) {
				return 1;
			}
		}
		return 0;
	}

	/// <summary>
	/// Walks the same 18 offsets as SettingsChanged in ascending order. It calls rny with the slot
	/// at offset+72 first and the slot at offset second, so offset 136 pairs with 208. Any change
	/// to the range or the 72-byte distance must also be made in SettingsChanged, or the two
	/// methods stop matching.
	/// </summary>
	internal static unsafe void SnapshotSettings(COZups* ups) {
		for (int offset = 100; offset <= 168; offset += 4) {
			rny((ATL.gl*)((nint)ups + offset + 72), (ATL.gl*)((nint)ups + offset));
		}
	}

	/// <summary>
	/// Placement overload that returns _Where unchanged and ignores size and the tag argument, so
	/// no memory is allocated. The tag type only decides which of the four identical overloads in
	/// this class the compiler picks.
	/// </summary>
	internal static unsafe void* @new(uint size, void* _Where, cw.__clr_placement_new_t placement) {
		return _Where;
	}

	/// <summary>
	/// Hands the array to rut as a CPtrArray. The commodity objects the array points at are not
	/// passed to DeleteCommodity here.
	/// </summary>
	internal static unsafe void DestroyCommodityArray(aon* array) {
		rut((CPtrArray*)array);
	}

	/// <summary>
	/// Calls pje on the commodity in every case. It then frees the 44 bytes only when bit 0 of
	/// flags is set, so with flags 0 the memory stays allocated and the caller keeps it. The same
	/// pointer is returned either way.
	/// </summary>
	internal static unsafe void* DeleteCommodity(COZupsFreightRate.COZcommodity* commodity, uint flags) {
		pje(commodity);
		if ((flags & 1u) != 0u) {
			delete((void*)commodity, 44u);
		}
		return (void*)commodity;
	}

	/// <summary>
	/// Allocates 44 bytes and builds a commodity in them with piv. It then stores the pointer as
	/// the current commodity at offset 276 and appends it to the pointer array at offset 256.
	/// Returns 1 on success and 0 when the allocation gave null.
	/// </summary>
	internal static unsafe int AddCommodity(COZupsFreightRate* rate) {
		COZupsFreightRate.COZcommodity* created = null;
		COZupsFreightRate.COZcommodity* memory = (COZupsFreightRate.COZcommodity*)@new(44u);
		bool constructed = false;
		try {
			// A null allocation skips construction but still sets constructed, so nothing is freed
			// and created stays null.
			if (memory != null) {
				created = piv(memory);
			}
			constructed = true;
		} finally {
			if (!constructed) {
				delete((void*)memory, 44u);
			}
		}
		*(int*)((nint)rate + 276) = (int)created;
		// The store just above runs before this check. A null allocation therefore also writes 0
		// into the current-commodity slot at 276, replacing whatever pointer was there.
		if (created == null) {
			return 0;
		}
		// The index passed is the int at array offset 8, the same value GetPointerCount returns.
		// The new commodity therefore goes one past the last entry: with 2 entries it lands at
		// index 2.
		rur((CPtrArray*)((nint)rate + 256), *(int*)((nint)rate + 256 + 8), (void*)created);
		return 1;
	}

	/// <summary>
	/// Creates a commodity only when offset 276 holds 0. A nonzero slot returns 1 at once, so
	/// repeated calls never add a second one.
	/// </summary>
	internal static unsafe int EnsureCommodity(COZupsFreightRate* rate) {
		if (*(int*)((nint)rate + 276) != 0) {
			return 1;
		}
		return AddCommodity(rate);
	}

	/// <summary>
	/// Every SetFreightRateField method passes the rate's slot at the offset in its name, plus
	/// buffer, to rny. None of them checks rate or buffer for null, and none creates a commodity.
	/// </summary>
	internal static unsafe void SetFreightRateField252(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 252), buffer);
	}

	internal static unsafe void SetFreightRateField216(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 216), buffer);
	}

	internal static unsafe void SetFreightRateField220(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 220), buffer);
	}

	internal static unsafe void SetFreightRateField224(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 224), buffer);
	}

	internal static unsafe void SetFreightRateField228(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 228), buffer);
	}

	internal static unsafe void SetFreightRateField232(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 232), buffer);
	}

	internal static unsafe void SetFreightRateField236(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 236), buffer);
	}

	internal static unsafe void SetFreightRateField240(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 240), buffer);
	}

	internal static unsafe void SetFreightRateField244(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 244), buffer);
	}

	internal static unsafe void SetFreightRateField248(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 248), buffer);
	}

	internal static unsafe void SetFreightRateField136(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 136), buffer);
	}

	internal static unsafe void SetFreightRateField144(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 144), buffer);
	}

	internal static unsafe void SetFreightRateField148(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 148), buffer);
	}

	internal static unsafe void SetFreightRateField152(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 152), buffer);
	}

	internal static unsafe void SetFreightRateField156(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 156), buffer);
	}

	internal static unsafe void SetFreightRateField160(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 160), buffer);
	}

	internal static unsafe void SetFreightRateField164(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 164), buffer);
	}

	internal static unsafe void SetFreightRateField168(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 168), buffer);
	}

	internal static unsafe void SetFreightRateField176(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 176), buffer);
	}

	internal static unsafe void SetFreightRateField184(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 184), buffer);
	}

	internal static unsafe void SetFreightRateField188(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 188), buffer);
	}

	internal static unsafe void SetFreightRateField192(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 192), buffer);
	}

	internal static unsafe void SetFreightRateField196(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 196), buffer);
	}

	internal static unsafe void SetFreightRateField200(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 200), buffer);
	}

	internal static unsafe void SetFreightRateField204(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 204), buffer);
	}

	internal static unsafe void SetFreightRateField208(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 208), buffer);
	}

	/// <summary>
	/// Pattern shared by every SetCommodityField method. The || short-circuits, so AddCommodity
	/// runs only when no commodity is current, and if it returns 0 the write is skipped without any
	/// signal. The slot at 276 is read again after the call, because AddCommodity has just stored
	/// the new pointer there. The number in the name is the offset inside the commodity, here 0.
	/// </summary>
	internal static unsafe void SetCommodityField0(COZupsFreightRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 276) != 0 || AddCommodity(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 276)), buffer);
		}
	}

	/// <summary>
	/// Same lazy creation as SetCommodityField0; the target is 8 bytes into the current commodity.
	/// </summary>
	internal static unsafe void SetCommodityField8(COZupsFreightRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 276) != 0 || AddCommodity(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 276) + 8), buffer);
		}
	}

	internal static unsafe void SetCommodityField12(COZupsFreightRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 276) != 0 || AddCommodity(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 276) + 12), buffer);
		}
	}

	internal static unsafe void SetCommodityField16(COZupsFreightRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 276) != 0 || AddCommodity(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 276) + 16), buffer);
		}
	}

	internal static unsafe void SetCommodityField20(COZupsFreightRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 276) != 0 || AddCommodity(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 276) + 20), buffer);
		}
	}

	/// <summary>
	/// These two write into the rate itself, not into the commodity, so they never trigger
	/// AddCommodity.
	/// </summary>
	internal static unsafe void SetFreightRateField296(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 296), buffer);
	}

	internal static unsafe void SetFreightRateField304(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 304), buffer);
	}

	/// <summary>
	/// Offsets 28 to 40 continue the commodity slots. 40 is the last 4-byte slot that fits in the
	/// 44 bytes AddCommodity allocates.
	/// </summary>
	internal static unsafe void SetCommodityField28(COZupsFreightRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 276) != 0 || AddCommodity(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 276) + 28), buffer);
		}
	}

	internal static unsafe void SetCommodityField32(COZupsFreightRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 276) != 0 || AddCommodity(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 276) + 32), buffer);
		}
	}

	internal static unsafe void SetCommodityField36(COZupsFreightRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 276) != 0 || AddCommodity(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 276) + 36), buffer);
		}
	}

	internal static unsafe void SetCommodityField40(COZupsFreightRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 276) != 0 || AddCommodity(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 276) + 40), buffer);
		}
	}

	internal static unsafe void SetFreightRateField312(COZupsFreightRate* rate, sbyte* value) {
		rny((ATL.gl*)((nint)rate + 312), value);
	}

	internal static unsafe void SetFreightRateField316(COZupsFreightRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 316), buffer);
	}

	/// <summary>
	/// Each SetFreightRateOption method stores value as a plain int at the offset in its name, 332
	/// through 392 in steps of 4. There is no range check, so any int, negatives included, is kept
	/// as given.
	/// </summary>
	internal static unsafe void SetFreightRateOption332(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 332) = value;
	}

	internal static unsafe void SetFreightRateOption336(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 336) = value;
	}

	internal static unsafe void SetFreightRateOption340(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 340) = value;
	}

	internal static unsafe void SetFreightRateOption344(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 344) = value;
	}

	internal static unsafe void SetFreightRateOption348(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 348) = value;
	}

	internal static unsafe void SetFreightRateOption352(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 352) = value;
	}

	internal static unsafe void SetFreightRateOption356(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 356) = value;
	}

	internal static unsafe void SetFreightRateOption360(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 360) = value;
	}

	internal static unsafe void SetFreightRateOption364(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 364) = value;
	}

	internal static unsafe void SetFreightRateOption368(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 368) = value;
	}

	internal static unsafe void SetFreightRateOption372(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 372) = value;
	}

	internal static unsafe void SetFreightRateOption376(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 376) = value;
	}

	internal static unsafe void SetFreightRateOption380(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 380) = value;
	}

	internal static unsafe void SetFreightRateOption384(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 384) = value;
	}

	internal static unsafe void SetFreightRateOption388(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 388) = value;
	}

	internal static unsafe void SetFreightRateOption392(COZupsFreightRate* rate, int value) {
		*(int*)((nint)rate + 392) = value;
	}

	/// <summary>
	/// The three pallet setters use slots 320, 324 and 328, which sit between the 316 field and the
	/// 332 option block.
	/// </summary>
	internal static unsafe void SetPalletCount(COZupsFreightRate* rate, sbyte* palletCount) {
		rny((ATL.gl*)((nint)rate + 320), palletCount);
	}

	internal static unsafe void SetPalletWeight(COZupsFreightRate* rate, sbyte* palletWeight) {
		rny((ATL.gl*)((nint)rate + 324), palletWeight);
	}

	internal static unsafe void SetPalletMethod(COZupsFreightRate* rate, sbyte* palletMethod) {
		rny((ATL.gl*)((nint)rate + 328), palletMethod);
	}

	/// <summary>
	/// Writes acc and then zip, and then sets the int at 404 to 1 on every call, whatever the
	/// buffers hold. No method in this file sets that int back to 0.
	/// </summary>
	internal static unsafe void SetBillingAccount(COZupsFreightRate* rate, sbyte* acc, sbyte* zip) {
		rny((ATL.gl*)((nint)rate + 396), acc);
		rny((ATL.gl*)((nint)rate + 400), zip);
		*(int*)((nint)rate + 404) = 1;
	}

	/// <summary>
	/// Reads the int at array offset 8 before the call, passes it as the index and returns that
	/// same number; an array holding 5 entries returns 5. Unlike AddCommodity, this leaves offset
	/// 276 alone, so the appended element does not become the current commodity.
	/// </summary>
	internal static unsafe int AppendCommodity(aon* array, COZupsFreightRate.COZcommodity* newElement) {
		int index = *(int*)((nint)array + 8);
		rur((CPtrArray*)array, index, (void*)newElement);
		return index;
	}

	/// <summary>
	/// Forwards the array to ryc with 0 and -1 as the other two arguments.
	/// </summary>
	internal static unsafe void ClearPointerArray(CPtrArray* array) {
		ryc(array, 0, -1);
	}

	/// <summary>
	/// Same non-allocating placement overload as the first, selected by the bt tag type.
	/// </summary>
	internal static unsafe void* @new(uint size, void* _Where, bt.__clr_placement_new_t placement) {
		return _Where;
	}

	/// <summary>
	/// Same as DestroyCommodityArray, applied to the rate package array type.
	/// </summary>
	internal static unsafe void DestroyRatePackageArray(aop* array) {
		rut((CPtrArray*)array);
	}

	/// <summary>
	/// Package counterpart of DeleteCommodity: pmq always runs, and the 40 bytes are freed only
	/// when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DeleteRatePackage(COZupsRate.COZpackage* package, uint flags) {
		pmq(package);
		if ((flags & 1u) != 0u) {
			delete((void*)package, 40u);
		}
		return (void*)package;
	}

	/// <summary>
	/// Same steps as AddCommodity with a 40-byte package built by pmh. Here the current package
	/// pointer lives at offset 212 and the pointer array at 192, so the append index is the int at
	/// 200.
	/// </summary>
	internal static unsafe int AddRatePackage(COZupsRate* rate) {
		COZupsRate.COZpackage* created = null;
		COZupsRate.COZpackage* memory = (COZupsRate.COZpackage*)@new(40u);
		bool constructed = false;
		try {
			if (memory != null) {
				created = pmh(memory);
			}
			constructed = true;
		} finally {
			if (!constructed) {
				delete((void*)memory, 40u);
			}
		}
		*(int*)((nint)rate + 212) = (int)created;
		// As in AddCommodity, offset 212 has already been overwritten with null when the
		// allocation failed.
		if (created == null) {
			return 0;
		}
		rur((CPtrArray*)((nint)rate + 192), *(int*)((nint)rate + 192 + 8), (void*)created);
		return 1;
	}

	/// <summary>
	/// The SetRateField methods pass the slot at the named offset, plus buffer, to rny. The
	/// SetRateOption methods store a plain int. Neither kind creates a package.
	/// </summary>
	internal static unsafe void SetRateField172(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 172), buffer);
	}

	internal static unsafe void SetRateField176(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 176), buffer);
	}

	internal static unsafe void SetRateField180(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 180), buffer);
	}

	internal static unsafe void SetRateField184(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 184), buffer);
	}

	internal static unsafe void SetRateField132(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 132), buffer);
	}

	internal static unsafe void SetRateField136(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 136), buffer);
	}

	internal static unsafe void SetRateField140(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 140), buffer);
	}

	internal static unsafe void SetRateField144(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 144), buffer);
	}

	internal static unsafe void SetRateOption148(COZupsRate* rate, int value) {
		*(int*)((nint)rate + 148) = value;
	}

	internal static unsafe void SetRateField152(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 152), buffer);
	}

	internal static unsafe void SetRateField156(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 156), buffer);
	}

	internal static unsafe void SetRateField160(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 160), buffer);
	}

	internal static unsafe void SetRateField164(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 164), buffer);
	}

	/// <summary>
	/// Options 216 and 220 sit just after the current-package slot at 212. A write at 212 would
	/// replace the pointer that the SetRatePackageField methods read.
	/// </summary>
	internal static unsafe void SetRateOption216(COZupsRate* rate, int value) {
		*(int*)((nint)rate + 216) = value;
	}

	internal static unsafe void SetRateOption220(COZupsRate* rate, int value) {
		*(int*)((nint)rate + 220) = value;
	}

	internal static unsafe void SetRateField248(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 248), buffer);
	}

	internal static unsafe void SetRateOption244(COZupsRate* rate, int value) {
		*(int*)((nint)rate + 244) = value;
	}

	internal static unsafe void SetRateOption260(COZupsRate* rate, int value) {
		*(int*)((nint)rate + 260) = value;
	}

	/// <summary>
	/// Lazy creation as in the commodity setters, but keyed on the package slot at 212 and on
	/// AddRatePackage. The number is the offset inside the 40-byte package, so 36 is the highest
	/// slot written.
	/// </summary>
	internal static unsafe void SetRatePackageField4(COZupsRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 212) != 0 || AddRatePackage(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 212) + 4), buffer);
		}
	}

	internal static unsafe void SetRatePackageField8(COZupsRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 212) != 0 || AddRatePackage(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 212) + 8), buffer);
		}
	}

	internal static unsafe void SetRatePackageField12(COZupsRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 212) != 0 || AddRatePackage(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 212) + 12), buffer);
		}
	}

	internal static unsafe void SetRatePackageField20(COZupsRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 212) != 0 || AddRatePackage(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 212) + 20), buffer);
		}
	}

	internal static unsafe void SetRatePackageField24(COZupsRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 212) != 0 || AddRatePackage(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 212) + 24), buffer);
		}
	}

	internal static unsafe void SetRatePackageField36(COZupsRate* rate, sbyte* buffer) {
		if (*(int*)((nint)rate + 212) != 0 || AddRatePackage(rate) != 0) {
			rny((ATL.gl*)(*(int*)((nint)rate + 212) + 36), buffer);
		}
	}

	internal static unsafe void SetRateField264(COZupsRate* rate, sbyte* buffer) {
		rny((ATL.gl*)((nint)rate + 264), buffer);
	}

	internal static unsafe void SetRateOption252(COZupsRate* rate, int value) {
		*(int*)((nint)rate + 252) = value;
	}

	internal static unsafe void SetRateOption256(COZupsRate* rate, int value) {
		*(int*)((nint)rate + 256) = value;
	}

	/// <summary>
	/// Returns 1 without side effects when a package is current. Otherwise it returns the result of
	/// AddRatePackage, which is 0 on a null allocation.
	/// </summary>
	internal static unsafe int EnsureRatePackage(COZupsRate* rate) {
		if (*(int*)((nint)rate + 212) != 0) {
			return 1;
		}
		return AddRatePackage(rate);
	}

	/// <summary>
	/// Same index rule as AppendCommodity: the returned index is the int at array offset 8 read
	/// before rur, and the rate's slot at 212 is left unchanged.
	/// </summary>
	internal static unsafe int AppendRatePackage(aop* array, COZupsRate.COZpackage* newElement) {
		int index = *(int*)((nint)array + 8);
		rur((CPtrArray*)array, index, (void*)newElement);
		return index;
	}

	/// <summary>
	/// Reads the int at offset 8 of the array, the same value the Add and Append methods pass as
	/// the index for the next element.
	/// </summary>
	internal static unsafe int GetPointerCount(CPtrArray* array) {
		return *(int*)((nint)array + 8);
	}

	/// <summary>
	/// Placement overload chosen by the ae tag; it returns _Where and allocates nothing.
	/// </summary>
	internal static unsafe void* @new(uint size, void* _Where, ae.__clr_placement_new_t placement) {
		return _Where;
	}

	/// <summary>
	/// Hands the ship package array to rut; the packages it points at are not passed to
	/// DeleteShipPackage here.
	/// </summary>
	internal static unsafe void DestroyShipPackageArray(aor* array) {
		rut((CPtrArray*)array);
	}

	/// <summary>
	/// Ship package counterpart: ppb always runs, and 36 bytes are freed only when bit 0 of flags
	/// is set.
	/// </summary>
	internal static unsafe void* DeleteShipPackage(COZupsShip.COZpackage* package, uint flags) {
		ppb(package);
		if ((flags & 1u) != 0u) {
			delete((void*)package, 36u);
		}
		return (void*)package;
	}

	/// <summary>
	/// Allocates 36 bytes and builds the package with por. The current ship package is kept at
	/// offset 276 and the array at 256. These numbers match the freight rate's offsets but apply to
	/// a different type.
	/// </summary>
	internal static unsafe int AddShipPackage(COZupsShip* ship) {
		COZupsShip.COZpackage* created = null;
		COZupsShip.COZpackage* memory = (COZupsShip.COZpackage*)@new(36u);
		bool constructed = false;
		try {
			if (memory != null) {
				created = por(memory);
			}
			constructed = true;
		} finally {
			if (!constructed) {
				delete((void*)memory, 36u);
			}
		}
		*(int*)((nint)ship + 276) = (int)created;
		// A null allocation leaves 276 at 0 and returns 0, and the SetShipPackageField setters
		// then skip their write.
		if (created == null) {
			return 0;
		}
		rur((CPtrArray*)((nint)ship + 256), *(int*)((nint)ship + 256 + 8), (void*)created);
		return 1;
	}

	/// <summary>
	/// Ship options and fields write directly into the ship at the named offset. Option 280 follows
	/// the current-package slot at 276, and none of these setters creates a package.
	/// </summary>
	internal static unsafe void SetShipOption280(COZupsShip* ship, int value) {
		*(int*)((nint)ship + 280) = value;
	}

	internal static unsafe void SetShipField296(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 296), buffer);
	}

	internal static unsafe void SetShipField212(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 212), buffer);
	}

	internal static unsafe void SetShipField216(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 216), buffer);
	}

	internal static unsafe void SetShipField220(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 220), buffer);
	}

	internal static unsafe void SetShipField224(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 224), buffer);
	}

	internal static unsafe void SetShipField228(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 228), buffer);
	}

	internal static unsafe void SetShipField232(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 232), buffer);
	}

	internal static unsafe void SetShipField236(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 236), buffer);
	}

	internal static unsafe void SetShipField240(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 240), buffer);
	}

	internal static unsafe void SetShipField244(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 244), buffer);
	}

	internal static unsafe void SetShipField248(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 248), buffer);
	}

	internal static unsafe void SetShipField124(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 124), buffer);
	}

	internal static unsafe void SetShipField128(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 128), buffer);
	}

	internal static unsafe void SetShipField132(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 132), buffer);
	}

	internal static unsafe void SetShipField136(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 136), buffer);
	}

	internal static unsafe void SetShipField140(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 140), buffer);
	}

	internal static unsafe void SetShipField144(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 144), buffer);
	}

	internal static unsafe void SetShipField148(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 148), buffer);
	}

	internal static unsafe void SetShipField152(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 152), buffer);
	}

	internal static unsafe void SetShipField156(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 156), buffer);
	}

	internal static unsafe void SetShipField160(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 160), buffer);
	}

	internal static unsafe void SetShipOption164(COZupsShip* ship, int value) {
		*(int*)((nint)ship + 164) = value;
	}

	internal static unsafe void SetShipField168(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 168), buffer);
	}

	internal static unsafe void SetShipField172(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 172), buffer);
	}

	internal static unsafe void SetShipField176(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 176), buffer);
	}

	internal static unsafe void SetShipField180(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 180), buffer);
	}

	internal static unsafe void SetShipField184(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 184), buffer);
	}

	internal static unsafe void SetShipField188(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 188), buffer);
	}

	internal static unsafe void SetShipField192(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 192), buffer);
	}

	internal static unsafe void SetShipField196(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 196), buffer);
	}

	internal static unsafe void SetShipField200(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 200), buffer);
	}

	internal static unsafe void SetShipField204(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 204), buffer);
	}

	internal static unsafe void SetShipField284(COZupsShip* ship, sbyte* buffer) {
		rny((ATL.gl*)((nint)ship + 284), buffer);
	}

	/// <summary>
	/// Lazy creation keyed on offset 276 of the ship. The number in the name is an offset inside
	/// the 36-byte package, so 24 is the highest one written here.
	/// </summary>
	internal static unsafe void SetShipPackageField4(COZupsShip* ship, sbyte* buffer) {
		if (*(int*)((nint)ship + 276) != 0 || AddShipPackage(ship) != 0) {
			rny((ATL.gl*)(*(int*)((nint)ship + 276) + 4), buffer);
		}
	}

	internal static unsafe void SetShipPackageField8(COZupsShip* ship, sbyte* buffer) {
		if (*(int*)((nint)ship + 276) != 0 || AddShipPackage(ship) != 0) {
			rny((ATL.gl*)(*(int*)((nint)ship + 276) + 8), buffer);
		}
	}

	internal static unsafe void SetShipPackageField12(COZupsShip* ship, sbyte* buffer) {
		if (*(int*)((nint)ship + 276) != 0 || AddShipPackage(ship) != 0) {
			rny((ATL.gl*)(*(int*)((nint)ship + 276) + 12), buffer);
		}
	}

	internal static unsafe void SetShipPackageField20(COZupsShip* ship, sbyte* buffer) {
		if (*(int*)((nint)ship + 276) != 0 || AddShipPackage(ship) != 0) {
			rny((ATL.gl*)(*(int*)((nint)ship + 276) + 20), buffer);
		}
	}

	internal static unsafe void SetShipPackageField24(COZupsShip* ship, sbyte* buffer) {
		if (*(int*)((nint)ship + 276) != 0 || AddShipPackage(ship) != 0) {
			rny((ATL.gl*)(*(int*)((nint)ship + 276) + 24), buffer);
		}
	}

	/// <summary>
	/// Options 300 to 308 are plain int stores after the 296 field, with no range check.
	/// </summary>
	internal static unsafe void SetShipOption300(COZupsShip* ship, int value) {
		*(int*)((nint)ship + 300) = value;
	}

	internal static unsafe void SetShipOption304(COZupsShip* ship, int value) {
		*(int*)((nint)ship + 304) = value;
	}

	internal static unsafe void SetShipOption308(COZupsShip* ship, int value) {
		*(int*)((nint)ship + 308) = value;
	}

	/// <summary>
	/// Creates at most one package per call and returns 1 at once when one is already current.
	/// </summary>
	internal static unsafe int EnsureShipPackage(COZupsShip* ship) {
		if (*(int*)((nint)ship + 276) != 0) {
			return 1;
		}
		return AddShipPackage(ship);
	}

	/// <summary>
	/// Appends at the index read from array offset 8 and returns that index. The ship's
	/// current-package slot at 276 stays as it was.
	/// </summary>
	internal static unsafe int AppendShipPackage(aor* array, COZupsShip.COZpackage* newElement) {
		int index = *(int*)((nint)array + 8);
		rur((CPtrArray*)array, index, (void*)newElement);
		return index;
	}

	/// <summary>
	/// Fourth placement overload, picked by the ca tag; like the others it returns _Where and
	/// allocates nothing.
	/// </summary>
	internal static unsafe void* @new(uint size, void* _Where, ca.__clr_placement_new_t placement) {
		return _Where;
	}
}
