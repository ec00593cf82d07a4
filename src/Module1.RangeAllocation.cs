partial class Module1
{
    /// <summary>
    /// Walks the range from _First up to but not including _Last and calls adsj on each td.tl.xx
    /// element in order, first to last. pmy returns storage of this same element type.
    /// </summary>
    internal unsafe static void pmx(std.xz* t, td.tl.xx* _First, td.tl.xx* _Last)
    {
        // i is the only cursor, so the caller's _First and _Last pointers are never moved.
        td.tl.xx* i = _First;
        // When both pointers are equal the range is empty and adsj is never called. Without this
        // guard the do-while would run once on _Last and then step past it.
        if ((nint)_First != (nint)_Last) {
            do {
                adsj(i);
                // The cursor moves by exactly 4 bytes, so each element is treated as 4 bytes wide.
                // The loop stops only when i equals _Last exactly, which means _Last must sit a
                // whole number of 4-byte steps after _First. For example, three elements at
                // address 100 are visited at 100, 104 and 108, and the loop stops at 112.
                i = (td.tl.xx*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    internal unsafe static td.tl.xx* pmy(std.eep* t, uint _Count)
    {
        // 1073741823 is the largest count whose byte size still fits in a uint: 1073741823 × 4 =
        // 4294967292, while 1073741824 × 4 would wrap to 0. Any count above it goes to hqi.
        if (_Count > 1073741823u) {
            hqi();
        }
        // This is the byte size of the block; for example, 1000 elements need 4000 bytes.
        uint num = _Count * 4u;
        void* memBlock;
        // Blocks of 4096 bytes or more come from rmn and smaller ones from @new. A count of 1024
        // gives 4096 bytes and takes rmn, while 1023 gives 4092 bytes and takes @new.
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            // A zero count allocates nothing, so the caller gets null back and must accept a null
            // pointer for an empty request.
            memBlock = null;
        }
        return (td.tl.xx*)memBlock;
    }
    /// <summary>
    /// Same walk as pmx, but over td.tl.xs elements, calling adsu on each 4-byte slot from _First
    /// until the cursor reaches _Last.
    /// </summary>
    internal unsafe static void pnb(std.xr* t, td.tl.xs* _First, td.tl.xs* _Last)
    {
        td.tl.xs* i = _First;
        // An empty range (_First == _Last) skips the loop entirely, so adsu never runs.
        if ((nint)_First != (nint)_Last) {
            do {
                adsu(i);
                // The cursor advances 4 bytes per element, and the loop ends only on exact
                // equality with _Last.
                i = (td.tl.xs*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    internal unsafe static td.tl.xs* pnc(std.eeq* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        // For example, 2000 elements give 8000 bytes and go to rmn, while 10 elements give 40
        // bytes and go to @new.
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            // A count of zero yields null rather than a zero-length block.
            memBlock = null;
        }
        return (td.tl.xs*)memBlock;
    }
    /// <summary>
    /// Calls adtd on every td.tl.xo element in the range, stepping 4 bytes at a time, and does
    /// nothing for an empty range.
    /// </summary>
    internal unsafe static void pnf(std.xn* t, td.tl.xo* _First, td.tl.xo* _Last)
    {
        td.tl.xo* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                adtd(i);
                // The range length must be a multiple of 4 bytes, because the stop test is exact
                // pointer equality.
                i = (td.tl.xo*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    internal unsafe static td.tl.xo* png(std.eer* t, uint _Count)
    {
        // Above 1073741823 elements the product with 4 would not fit in a uint, so such counts are
        // sent to hqi first.
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.xo*)memBlock;
    }
    /// <summary>
    /// Applies advk to each td.tl.wo element between _First and _Last, in address order.
    /// </summary>
    internal unsafe static void pnj(std.wn* t, td.tl.wo* _First, td.tl.wo* _Last)
    {
        td.tl.wo* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                advk(i);
                // The 4-byte stride must match the element width, and the loop stops only on exact
                // equality with _Last.
                i = (td.tl.wo*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.wo elements, following the same count cap, 4096-byte split and
    /// zero-gives-null rule as pmy.
    /// </summary>
    internal unsafe static td.tl.wo* pnk(std.ees* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.wo*)memBlock;
    }
    /// <summary>
    /// Calls advq on each td.tl.wl element of the range. An empty range performs no call.
    /// </summary>
    internal unsafe static void pnn(std.wk* t, td.tl.wl* _First, td.tl.wl* _Last)
    {
        td.tl.wl* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                advq(i);
                i = (td.tl.wl*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Returns a block for _Count td.tl.wl elements. For example, 5000 elements give 20000 bytes
    /// from rmn, and 0 gives null.
    /// </summary>
    internal unsafe static td.tl.wl* pno(std.eet* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.wl*)memBlock;
    }
    /// <summary>
    /// Walks td.tl.wj elements in 4-byte steps, calling advt on each until the cursor equals _Last.
    /// </summary>
    internal unsafe static void pnr(std.wi* t, td.tl.wj* _First, td.tl.wj* _Last)
    {
        td.tl.wj* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                advt(i);
                i = (td.tl.wj*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.wj elements; the byte size is _Count × 4 once the count has passed the
    /// 1073741823 cap.
    /// </summary>
    internal unsafe static td.tl.wj* pns(std.eeu* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.wj*)memBlock;
    }
    /// <summary>
    /// Calls advw on every td.tl.wh element from _First up to but not including _Last.
    /// </summary>
    internal unsafe static void pnv(std.wg* t, td.tl.wh* _First, td.tl.wh* _Last)
    {
        td.tl.wh* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                advw(i);
                i = (td.tl.wh*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    internal unsafe static td.tl.wh* pnw(std.eev* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.wh*)memBlock;
    }
    /// <summary>
    /// Applies adxb to each td.tl.vs element in the range, and does nothing when the range is
    /// empty.
    /// </summary>
    internal unsafe static void pnz(std.wa* t, td.tl.vs* _First, td.tl.vs* _Last)
    {
        td.tl.vs* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                adxb(i);
                i = (td.tl.vs*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.vs elements with the shared 4-byte layout. For example, 1024 elements
    /// fall exactly on the 4096 boundary and are taken from rmn.
    /// </summary>
    internal unsafe static td.tl.vs* poa(std.eew* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.vs*)memBlock;
    }
    /// <summary>
    /// Calls agkm on each td.tl.vg element between the two pointers, stepping 4 bytes at a time.
    /// </summary>
    internal unsafe static void pod(std.vp* t, td.tl.vg* _First, td.tl.vg* _Last)
    {
        td.tl.vg* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                agkm(i);
                i = (td.tl.vg*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Returns storage for _Count td.tl.vg elements under the same cap and size split as the other
    /// 4-byte allocators here.
    /// </summary>
    internal unsafe static td.tl.vg* poe(std.eex* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.vg*)memBlock;
    }
    /// <summary>
    /// Runs adxq on every td.tl.vi element in order. Equal pointers skip the loop.
    /// </summary>
    internal unsafe static void poh(std.vh* t, td.tl.vi* _First, td.tl.vi* _Last)
    {
        td.tl.vi* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                adxq(i);
                i = (td.tl.vi*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    internal unsafe static td.tl.vi* poi(std.eey* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.vi*)memBlock;
    }
    /// <summary>
    /// Calls adxw on each td.tl.vb element from _First until the cursor reaches _Last.
    /// </summary>
    internal unsafe static void pol(std.vd* t, td.tl.vb* _First, td.tl.vb* _Last)
    {
        td.tl.vb* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                adxw(i);
                i = (td.tl.vb*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocates _Count td.tl.vb elements at 4 bytes each, or returns null when _Count is zero.
    /// </summary>
    internal unsafe static td.tl.vb* pom(std.eez* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.vb*)memBlock;
    }
    /// <summary>
    /// Applies afju to every td.tl.uc element of the range in address order.
    /// </summary>
    internal unsafe static void pop(std.ue* t, td.tl.uc* _First, td.tl.uc* _Last)
    {
        td.tl.uc* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                afju(i);
                i = (td.tl.uc*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    internal unsafe static td.tl.uc* poq(std.efa* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.uc*)memBlock;
    }
    /// <summary>
    /// Calls agkj on each td.tl.tr element in the range, and makes no call when the range is empty.
    /// </summary>
    internal unsafe static void pot(std.ub* t, td.tl.tr* _First, td.tl.tr* _Last)
    {
        td.tl.tr* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                agkj(i);
                i = (td.tl.tr*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.tr elements, capped at 1073741823 so that the 4-byte product stays
    /// within a uint.
    /// </summary>
    internal unsafe static td.tl.tr* pou(std.efb* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.tr*)memBlock;
    }
    /// <summary>
    /// Runs afgi on each td.tl.tw element, advancing the cursor 4 bytes per step.
    /// </summary>
    internal unsafe static void pox(std.ty* t, td.tl.tw* _First, td.tl.tw* _Last)
    {
        td.tl.tw* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                afgi(i);
                i = (td.tl.tw*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Returns a block sized _Count × 4 for td.tl.tw elements, or null for zero.
    /// </summary>
    internal unsafe static td.tl.tw* poy(std.efc* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.tw*)memBlock;
    }
    /// <summary>
    /// Calls aean on every td.tl.ts element between _First and _Last.
    /// </summary>
    internal unsafe static void ppb(std.tu* t, td.tl.ts* _First, td.tl.ts* _Last)
    {
        td.tl.ts* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aean(i);
                i = (td.tl.ts*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.ts elements. For example, 4096 elements give 16384 bytes and go to rmn.
    /// </summary>
    internal unsafe static td.tl.ts* ppc(std.efd* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.ts*)memBlock;
    }
    /// <summary>
    /// Applies aeaw to each td.tl.tm element of the range, in order.
    /// </summary>
    internal unsafe static void ppf(std.tp* t, td.tl.tm* _First, td.tl.tm* _Last)
    {
        td.tl.tm* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aeaw(i);
                i = (td.tl.tm*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Storage for _Count td.tl.tm elements, with the same cap, split and null-on-zero as pmy.
    /// </summary>
    internal unsafe static td.tl.tm* ppg(std.efe* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.tm*)memBlock;
    }
    /// <summary>
    /// Calls aehc on each td.tl.rc element until the 4-byte cursor equals _Last.
    /// </summary>
    internal unsafe static void ppj(std.th* t, td.tl.rc* _First, td.tl.rc* _Last)
    {
        td.tl.rc* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aehc(i);
                i = (td.tl.rc*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.rc elements, 4 bytes each.
    /// </summary>
    internal unsafe static td.tl.rc* ppk(std.eff* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.rc*)memBlock;
    }
    /// <summary>
    /// Runs aehf over every td.tl.rb element in the range. An empty range is skipped.
    /// </summary>
    internal unsafe static void ppn(std.ra* t, td.tl.rb* _First, td.tl.rb* _Last)
    {
        td.tl.rb* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aehf(i);
                i = (td.tl.rb*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    internal unsafe static td.tl.rb* ppo(std.efg* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.rb*)memBlock;
    }
    /// <summary>
    /// Calls aehx on each td.tl.qs element from first to last.
    /// </summary>
    internal unsafe static void ppr(std.qu* t, td.tl.qs* _First, td.tl.qs* _Last)
    {
        td.tl.qs* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aehx(i);
                i = (td.tl.qs*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.qs elements, following the 4-byte sizing rules shared throughout this
    /// class.
    /// </summary>
    internal unsafe static td.tl.qs* pps(std.efh* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.qs*)memBlock;
    }
    /// <summary>
    /// Applies aeig to every td.tl.qp element between the two pointers.
    /// </summary>
    internal unsafe static void ppv(std.qo* t, td.tl.qp* _First, td.tl.qp* _Last)
    {
        td.tl.qp* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aeig(i);
                i = (td.tl.qp*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    internal unsafe static td.tl.qp* ppw(std.efi* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.qp*)memBlock;
    }
    /// <summary>
    /// Calls agmx on each td.tl.qk element in address order.
    /// </summary>
    internal unsafe static void ppz(std.qj* t, td.tl.qk* _First, td.tl.qk* _Last)
    {
        td.tl.qk* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                agmx(i);
                i = (td.tl.qk*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.qk elements, with counts above 1073741823 routed to hqi.
    /// </summary>
    internal unsafe static td.tl.qk* pqa(std.efj* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.qk*)memBlock;
    }
    /// <summary>
    /// Runs aeiv on each td.tl.qc element, stepping 4 bytes.
    /// </summary>
    internal unsafe static void pqd(std.qf* t, td.tl.qc* _First, td.tl.qc* _Last)
    {
        td.tl.qc* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aeiv(i);
                i = (td.tl.qc*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Returns a block for td.tl.qc elements, or null for a zero count.
    /// </summary>
    internal unsafe static td.tl.qc* pqe(std.efk* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.qc*)memBlock;
    }
    /// <summary>
    /// Calls aeiy on each td.tl.qb element of the range.
    /// </summary>
    internal unsafe static void pqh(std.qa* t, td.tl.qb* _First, td.tl.qb* _Last)
    {
        td.tl.qb* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aeiy(i);
                i = (td.tl.qb*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.qb elements at 4 bytes each.
    /// </summary>
    internal unsafe static td.tl.qb* pqi(std.efl* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.qb*)memBlock;
    }
    /// <summary>
    /// Applies ageg to every td.tl.pb element until the cursor equals _Last.
    /// </summary>
    internal unsafe static void pql(std.pa* t, td.tl.pb* _First, td.tl.pb* _Last)
    {
        td.tl.pb* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                ageg(i);
                i = (td.tl.pb*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Storage for _Count td.tl.pb elements under the common cap and 4096-byte split.
    /// </summary>
    internal unsafe static td.tl.pb* pqm(std.efm* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.pb*)memBlock;
    }
    /// <summary>
    /// Calls afny on each td.tl.oz element in the range, and does nothing for an empty range.
    /// </summary>
    internal unsafe static void pqp(std.oy* t, td.tl.oz* _First, td.tl.oz* _Last)
    {
        td.tl.oz* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                afny(i);
                i = (td.tl.oz*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.oz elements, 4 bytes each.
    /// </summary>
    internal unsafe static td.tl.oz* pqq(std.efn* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.oz*)memBlock;
    }
    /// <summary>
    /// Runs aeoy on every td.tl.ni element from _First until the cursor reaches _Last.
    /// </summary>
    internal unsafe static void pqt(std.nq* t, td.tl.ni* _First, td.tl.ni* _Last)
    {
        td.tl.ni* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aeoy(i);
                i = (td.tl.ni*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Returns storage for td.tl.ni elements under the same rules as pmy.
    /// </summary>
    internal unsafe static td.tl.ni* pqu(std.efo* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.ni*)memBlock;
    }
    /// <summary>
    /// For long elements the body is empty, so the range is left as it is and neither pointer is
    /// read.
    /// </summary>
    internal unsafe static void pqx(std.p* t, long* _First, long* _Last)
    {
    }
    /// <summary>
    /// Allocates _Count longs, using 8 bytes per element instead of 4.
    /// </summary>
    internal unsafe static long* pqy(std.v* t, uint _Count)
    {
        // 536870911 is the largest count whose byte size fits in a uint: 536870911 × 8 =
        // 4294967288, while one more element would wrap past the uint range.
        if (_Count > 536870911u) {
            hqi();
        }
        uint num = _Count * 8u;
        void* memBlock;
        // With 8-byte elements the 4096-byte boundary falls at 512 longs: 512 take rmn, and 511
        // (4088 bytes) take @new.
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            // A zero count returns null, as in the 4-byte allocators.
            memBlock = null;
        }
        return (long*)memBlock;
    }
    /// <summary>
    /// Calls aeqz on each td.tl.ml element, stepping 4 bytes at a time.
    /// </summary>
    internal unsafe static void prb(std.mk* t, td.tl.ml* _First, td.tl.ml* _Last)
    {
        td.tl.ml* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aeqz(i);
                i = (td.tl.ml*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.ml elements at 4 bytes each, or null for zero.
    /// </summary>
    internal unsafe static td.tl.ml* prc(std.efp* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.ml*)memBlock;
    }
    /// <summary>
    /// Applies afkc to every td.tl.mg element in the range.
    /// </summary>
    internal unsafe static void prf(std.mi* t, td.tl.mg* _First, td.tl.mg* _Last)
    {
        td.tl.mg* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                afkc(i);
                i = (td.tl.mg*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Storage for td.tl.mg elements, with the usual 1073741823 cap.
    /// </summary>
    internal unsafe static td.tl.mg* prg(std.efq* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.mg*)memBlock;
    }
    /// <summary>
    /// Calls agiz on each td.tl.lo element from first to last.
    /// </summary>
    internal unsafe static void prj(std.mc* t, td.tl.lo* _First, td.tl.lo* _Last)
    {
        td.tl.lo* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                agiz(i);
                i = (td.tl.lo*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.lo elements, 4 bytes each.
    /// </summary>
    internal unsafe static td.tl.lo* prk(std.efr* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.lo*)memBlock;
    }
    /// <summary>
    /// Runs aesy on every td.tl.li element between the two pointers.
    /// </summary>
    internal unsafe static void prn(std.ll* t, td.tl.li* _First, td.tl.li* _Last)
    {
        td.tl.li* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aesy(i);
                i = (td.tl.li*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Returns a block for _Count td.tl.li elements, or null when the count is zero.
    /// </summary>
    internal unsafe static td.tl.li* pro(std.efs* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.li*)memBlock;
    }
    /// <summary>
    /// Allocates _Count std.l elements of 24 bytes each. No matching range walk appears for this
    /// element type.
    /// </summary>
    internal unsafe static std.l* prs(std.w* t, uint _Count)
    {
        // 178956970 is the largest count whose byte size fits in a uint: 178956970 × 24 =
        // 4294967280, while one more would pass 4294967295.
        if (_Count > 178956970u) {
            hqi();
        }
        uint num = _Count * 24u;
        void* memBlock;
        // At 24 bytes per element, 170 elements need 4080 bytes and come from @new, while 171 need
        // 4104 bytes and come from rmn.
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (std.l*)memBlock;
    }
    /// <summary>
    /// Calls aeur on each td.tl.kj element in address order.
    /// </summary>
    internal unsafe static void prv(std.kl* t, td.tl.kj* _First, td.tl.kj* _Last)
    {
        td.tl.kj* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aeur(i);
                i = (td.tl.kj*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.kj elements at 4 bytes each.
    /// </summary>
    internal unsafe static td.tl.kj* prw(std.eft* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.kj*)memBlock;
    }
    /// <summary>
    /// Applies aevp to every td.tl.jy element in the range. An empty range performs no call.
    /// </summary>
    internal unsafe static void prz(std.kh* t, td.tl.jy* _First, td.tl.jy* _Last)
    {
        td.tl.jy* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aevp(i);
                i = (td.tl.jy*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Storage for td.tl.jy elements, with rmn from 4096 bytes upward.
    /// </summary>
    internal unsafe static td.tl.jy* psa(std.efu* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.jy*)memBlock;
    }
    /// <summary>
    /// Calls aevy on each td.tl.jt element until the cursor equals _Last.
    /// </summary>
    internal unsafe static void psd(std.js* t, td.tl.jt* _First, td.tl.jt* _Last)
    {
        td.tl.jt* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aevy(i);
                i = (td.tl.jt*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.jt elements, sharing the 4-byte cap and split.
    /// </summary>
    internal unsafe static td.tl.jt* pse(std.efv* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.jt*)memBlock;
    }
    /// <summary>
    /// Runs afjx on every td.tl.jr element from _First onward.
    /// </summary>
    internal unsafe static void psh(std.jq* t, td.tl.jr* _First, td.tl.jr* _Last)
    {
        td.tl.jr* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                afjx(i);
                i = (td.tl.jr*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Returns storage for td.tl.jr elements, or null for zero.
    /// </summary>
    internal unsafe static td.tl.jr* psi(std.efw* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.jr*)memBlock;
    }
    /// <summary>
    /// Calls aewe on each td.tl.jl element of the range.
    /// </summary>
    internal unsafe static void psl(std.jn* t, td.tl.jl* _First, td.tl.jl* _Last)
    {
        td.tl.jl* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aewe(i);
                i = (td.tl.jl*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.jl elements, 4 bytes each.
    /// </summary>
    internal unsafe static td.tl.jl* psm(std.efx* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.jl*)memBlock;
    }
    /// <summary>
    /// Applies agfx to every td.tl.iz element, stepping 4 bytes.
    /// </summary>
    internal unsafe static void psp(std.jk* t, td.tl.iz* _First, td.tl.iz* _Last)
    {
        td.tl.iz* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                agfx(i);
                i = (td.tl.iz*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Storage for _Count td.tl.iz elements under the common rules.
    /// </summary>
    internal unsafe static td.tl.iz* psq(std.efy* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.iz*)memBlock;
    }
    /// <summary>
    /// Calls aexi on each td.tl.iw element between the pointers.
    /// </summary>
    internal unsafe static void pst(std.iy* t, td.tl.iw* _First, td.tl.iw* _Last)
    {
        td.tl.iw* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aexi(i);
                i = (td.tl.iw*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.iw elements; for example, 2048 elements give 8192 bytes from rmn.
    /// </summary>
    internal unsafe static td.tl.iw* psu(std.efz* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.iw*)memBlock;
    }
    /// <summary>
    /// Runs aexo on every td.tl.it element in address order.
    /// </summary>
    internal unsafe static void psx(std.iv* t, td.tl.it* _First, td.tl.it* _Last)
    {
        td.tl.it* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aexo(i);
                i = (td.tl.it*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Returns a block for td.tl.it elements, or null when _Count is zero.
    /// </summary>
    internal unsafe static td.tl.it* psy(std.ega* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.it*)memBlock;
    }
    /// <summary>
    /// Calls aeyd on each td.tl.il element of the range.
    /// </summary>
    internal unsafe static void ptb(std.ik* t, td.tl.il* _First, td.tl.il* _Last)
    {
        td.tl.il* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                aeyd(i);
                i = (td.tl.il*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.il elements at 4 bytes each.
    /// </summary>
    internal unsafe static td.tl.il* ptc(std.egb* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.il*)memBlock;
    }
    /// <summary>
    /// Applies agal to every td.tl.hb element until the cursor reaches _Last.
    /// </summary>
    internal unsafe static void ptf(std.hf* t, td.tl.hb* _First, td.tl.hb* _Last)
    {
        td.tl.hb* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                agal(i);
                i = (td.tl.hb*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Storage for td.tl.hb elements, capped at 1073741823.
    /// </summary>
    internal unsafe static td.tl.hb* ptg(std.egc* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.hb*)memBlock;
    }
    /// <summary>
    /// Calls agmb on each td.tl.hd element from first to last.
    /// </summary>
    internal unsafe static void ptj(std.hc* t, td.tl.hd* _First, td.tl.hd* _Last)
    {
        td.tl.hd* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                agmb(i);
                i = (td.tl.hd*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.hd elements under the shared 4-byte rules.
    /// </summary>
    internal unsafe static td.tl.hd* ptk(std.egd* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.hd*)memBlock;
    }
    /// <summary>
    /// Runs agkg on every td.tl.gv element in the range.
    /// </summary>
    internal unsafe static void ptn(std.gx* t, td.tl.gv* _First, td.tl.gv* _Last)
    {
        td.tl.gv* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                agkg(i);
                i = (td.tl.gv*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    internal unsafe static td.tl.gv* pto(std.ege* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.gv*)memBlock;
    }
    /// <summary>
    /// Calls afck on each td.tl.gb element, and makes no call when the range is empty.
    /// </summary>
    internal unsafe static void ptr(std.gd* t, td.tl.gb* _First, td.tl.gb* _Last)
    {
        td.tl.gb* i = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                afck(i);
                i = (td.tl.gb*)((nint)i + 4);
            } while ((nint)i != (nint)_Last);
        }
    }
    /// <summary>
    /// Allocator for td.tl.gb elements at 4 bytes each.
    /// </summary>
    internal unsafe static td.tl.gb* pts(std.egf* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (td.tl.gb*)memBlock;
    }
    /// <summary>
    /// For int elements the body is empty, so nothing is done to the range.
    /// </summary>
    internal unsafe static void ptv(std.r* t, int* _First, int* _Last)
    {
    }
    /// <summary>
    /// Allocates _Count ints at 4 bytes each, with the same cap, 4096-byte split and null-on-zero
    /// as pmy; for example, 1024 ints fill exactly 4096 bytes and come from rmn.
    /// </summary>
    internal unsafe static int* ptw(std.z* t, uint _Count)
    {
        if (_Count > 1073741823u) {
            hqi();
        }
        uint num = _Count * 4u;
        void* memBlock;
        if (num >= 4096u) {
            memBlock = rmn(num);
        } else if (num != 0u) {
            memBlock = @new(num);
        } else {
            memBlock = null;
        }
        return (int*)memBlock;
    }
}
