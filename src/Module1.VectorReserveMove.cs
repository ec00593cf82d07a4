internal partial class Module1
{
    /// <summary>
    /// Converts a native webPageInstantView, read through a raw 32-bit layout, into a managed
    /// Telegram.Td.Api.WebPageInstantView. Scalars come from fixed byte offsets: ints at 16 and 20,
    /// flag bytes at 24 and 25. The sub-objects at offsets 4 and 28 are converted by jqg and pup.
    /// The native struct is only read, never written.
    /// </summary>
    internal static unsafe Telegram.Td.Api.WebPageInstantView hqr(td.td_api.webPageInstantView* from)
    {
        // Flag bytes become bools by a nonzero test, so any stored value other than 0, for example
        // 2, maps to true.
        byte isFull = *(byte*)((nint)from + 25);

        byte isRtl = *(byte*)((nint)from + 24);

        int version = *(int*)((nint)from + 20);

        int viewCount = *(int*)((nint)from + 16);

        // Arguments follow the constructor's order, not the read order above: the offset-4
        // conversion, the int at 16, the int at 20, byte 24, byte 25, then the offset-28
        // conversion. jqg is evaluated before pup.
        return new Telegram.Td.Api.WebPageInstantView(
            jqg((std.bcw*)((nint)from + 4)),
            viewCount,
            version,
            isRtl != 0,
            isFull != 0,
            pup((td.tl.amw*)((nint)from + 28)));
    }

    /// <summary>
    /// Makes the std.bon at t able to hold at least _Newcapacity 4-byte elements and never shrinks
    /// it. The header holds three 32-bit addresses: start at offset 0, end of used elements at 4,
    /// and end of allocated storage at 8.
    /// </summary>
    internal static unsafe void mpv(std.bon* t, uint _Newcapacity)
    {
        // Capacity is the allocated byte span shifted right by 2. Example: start 0x1000 and
        // storage end 0x1010 give 16 >> 2 = 4. Requests 0 to 4 return at once, and 5 goes on to
        // nrk(t, 5).
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            // 1073741823 is 2^30 - 1, the largest count whose byte size (count times 4) fits in 32
            // bits. A larger request goes to nri before nrk is reached.
            if (_Newcapacity > 1073741823u)
            {
                nri();
            }

            nrk(t, _Newcapacity);
        }
    }

    /// <summary>
    /// Appends x to the std.bon and returns a pointer to the new slot. While the used end (offset
    /// 4) differs from the storage end (offset 8), a free slot exists and mpx builds in place. When
    /// they are equal the storage is full, and qbg gets the current used-end address together with
    /// x.
    /// </summary>
    internal static unsafe td.tl.agw* mpw(std.bon* t, td.tl.agw* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        // Casting y back to int makes this a plain bit comparison of the two addresses.
        if ((int)y != *(int*)((nint)t + 8))
        {
            return mpx(t, x);
        }
        else
        {
            int z = (int)y;
            return qbg(t, z, x);
        }
    }

    /// <summary>
    /// In-place path of mpw. It writes at the used-end address without checking offset 8, so it
    /// relies on mpw's test. adbw builds the element there from x, then the used end moves 4 bytes
    /// on. Example: used end 0x2008 and storage end 0x2010 mean the element goes to 0x2008, offset
    /// 4 becomes 0x200C, and 0x2008 is returned.
    /// </summary>
    internal static unsafe td.tl.agw* mpx(std.bon* t, td.tl.agw* x)
    {

        adbw(*(int*)((nint)t + 4), x);

        // The used end is read again after adbw returns. The value before the increment becomes
        // the result.
        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.agw*)z;
    }

    /// <summary>
    /// Teardown for std.bon; nrj receives the header pointer unchanged and does all the work.
    /// </summary>
    internal static unsafe void mpy(std.bon* t)
    {
        nrj(t);
    }

    /// <summary>
    /// Moves the three-word header of _Right into t and sets all three words of _Right to zero. t
    /// takes over _Right's storage, and _Right is left as an empty vector with capacity 0. t's
    /// previous header words are replaced.
    /// </summary>
    internal static unsafe std.bon* mpz(std.bon* t, std.bon* _Right)
    {
        // Each word of _Right is saved in a local and zeroed before anything is stored into t. So
        // a call where t and _Right point at the same header writes the saved values back, instead
        // of leaving zeros.
        var _Right0 = *(int*)((nint)_Right + 8);

        *(int*)((nint)_Right + 8) = 0;

        // _Number_of_elements carries the offset-4 word, which mpx treats as the byte address one
        // past the last element.
        var _Number_of_elements = *(int*)((nint)_Right + 4);

        *(int*)((nint)_Right + 4) = 0;

        var Right = *(int*)_Right;

        *(int*)_Right = 0;

        *(int*)t = Right;

        *(int*)((nint)t + 4) = _Number_of_elements;

        *(int*)((nint)t + 8) = _Right0;

        return t;
    }

    /// <summary>
    /// Reserve for std.bok, which has the same three-address header and 4-byte slots as std.bon.
    /// nro runs only when _Newcapacity exceeds (offset 8 - offset 0) / 4, and counts over
    /// 1073741823 reach nrm first.
    /// </summary>
    internal static unsafe void mqa(std.bok* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nrm();
            }

            nro(t, _Newcapacity);
        }
    }

    /// <summary>
    /// Appends to the std.bok. mqc builds in place while offset 4 differs from offset 8; once they
    /// match, qbi gets the used-end address and x.
    /// </summary>
    internal static unsafe td.tl.apz* mqb(std.bok* t, td.tl.apz* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mqc(t, x);
        }
        else
        {
            int z = (int)y;
            return qbi(t, z, x);
        }
    }

    /// <summary>
    /// acfr constructs at the used-end address, which then advances 4 bytes. The pre-increment
    /// address is returned. There is no capacity check here, so calls go through mqb.
    /// </summary>
    internal static unsafe td.tl.apz* mqc(std.bok* t, td.tl.apz* x)
    {
        acfr(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.apz*)z;
    }

    internal static unsafe void mqd(std.bok* t)
    {
        nrn(t);
    }

    /// <summary>
    /// Word-by-word transfer of a std.bok header from _Right to t, zeroing _Right. All three source
    /// words are captured before t is written, so t == _Right leaves the header unchanged.
    /// </summary>
    internal static unsafe std.bok* mqe(std.bok* t, std.bok* _Right)
    {
        var _Right0 = *(int*)((nint)_Right + 8);

        *(int*)((nint)_Right + 8) = 0;

        var _Number_of_elements = *(int*)((nint)_Right + 4);

        *(int*)((nint)_Right + 4) = 0;

        var Right = *(int*)_Right;

        *(int*)_Right = 0;

        *(int*)t = Right;

        *(int*)((nint)t + 4) = _Number_of_elements;

        *(int*)((nint)t + 8) = _Right0;

        return t;
    }

    /// <summary>
    /// Growth for std.bdd through nrs. A request equal to the current capacity does nothing, for
    /// example 4 when offsets 0 and 8 are 16 bytes apart. Values above 1073741823 reach nrq before
    /// nrs.
    /// </summary>
    internal static unsafe void mqf(std.bdd* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nrq();
            }

            nrs(t, _Newcapacity);
        }
    }

    /// <summary>
    /// Append of a td.tl.bdc. With room left, x goes to mqh; when the used end equals the storage
    /// end, it goes to qbk with the used-end address.
    /// </summary>
    internal static unsafe td.tl.bdc* mqg(std.bdd* t, td.tl.bdc* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mqh(t, x);
        }
        else
        {
            int z = (int)y;
            return qbk(t, z, x);
        }
    }

    /// <summary>
    /// abar constructs at the used end. The offset-4 address then grows by one 4-byte slot, and the
    /// slot address is returned.
    /// </summary>
    internal static unsafe td.tl.bdc* mqh(std.bdd* t, td.tl.bdc* x)
    {
        abar(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.bdc*)z;
    }

    internal static unsafe void mqi(std.bdd* t)
    {
        nrr(t);
    }

    /// <summary>
    /// Move for std.bdd. t receives _Right's start, used-end and storage-end words in the same
    /// slots, and _Right is reset to three zeros, which mqf reads as capacity 0.
    /// </summary>
    internal static unsafe std.bdd* mqj(std.bdd* t, std.bdd* _Right)
    {
        var _Right0 = *(int*)((nint)_Right + 8);

        *(int*)((nint)_Right + 8) = 0;

        var _Number_of_elements = *(int*)((nint)_Right + 4);

        *(int*)((nint)_Right + 4) = 0;

        var Right = *(int*)_Right;

        *(int*)_Right = 0;

        *(int*)t = Right;

        *(int*)((nint)t + 4) = _Number_of_elements;

        *(int*)((nint)t + 8) = _Right0;

        return t;
    }

    /// <summary>
    /// Reserve for std.dun. The shift by 2 counts 4-byte slots. Above the 1073741823 ceiling nru
    /// runs, then nrw.
    /// </summary>
    internal static unsafe void mqk(std.dun* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nru();
            }

            nrw(t, _Newcapacity);
        }
    }

    /// <summary>
    /// Adds a td.tl.alr, through mqm when spare storage exists or through qbm with the used-end
    /// address when full.
    /// </summary>
    internal static unsafe td.tl.alr* mql(std.dun* t, td.tl.alr* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mqm(t, x);
        }
        else
        {
            int z = (int)y;
            return qbm(t, z, x);
        }
    }

    /// <summary>
    /// acql fills the slot at the address in offset 4. That address then advances by 4, and its old
    /// value is returned as the element pointer.
    /// </summary>
    internal static unsafe td.tl.alr* mqm(std.dun* t, td.tl.alr* x)
    {
        acql(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.alr*)z;
    }

    internal static unsafe void mqn(std.dun* t)
    {
        nrv(t);
    }

    /// <summary>
    /// std.dqd reserve. There is no effect for _Newcapacity at or below the current slot count;
    /// larger requests reach nsa, with nry first past 1073741823.
    /// </summary>
    internal static unsafe void mqo(std.dqd* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nry();
            }

            nsa(t, _Newcapacity);
        }
    }

    /// <summary>
    /// mqq handles the case with room. When offset 4 equals offset 8, qbo receives the current used
    /// end and x.
    /// </summary>
    internal static unsafe td.tl.mx* mqp(std.dqd* t, td.tl.mx* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mqq(t, x);
        }
        else
        {
            int z = (int)y;
            return qbo(t, z, x);
        }
    }

    /// <summary>
    /// aeqa constructs before the header advances. The new element sits at the returned address,
    /// and the used end ends just past it.
    /// </summary>
    internal static unsafe td.tl.mx* mqq(std.dqd* t, td.tl.mx* x)
    {
        aeqa(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.mx*)z;
    }

    internal static unsafe void mqr(std.dqd* t)
    {
        nrz(t);
    }

    /// <summary>
    /// Capacity for std.doy comes from offsets 0 and 8 only; the used end at offset 4 plays no part
    /// in deciding whether nse runs. Over 1073741823, nsc is called before nse.
    /// </summary>
    internal static unsafe void mqs(std.doy* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nsc();
            }

            nse(t, _Newcapacity);
        }
    }

    /// <summary>
    /// Append for td.tl.cmb elements: mqu while slots remain, qbq with the used-end address once
    /// the last slot is taken.
    /// </summary>
    internal static unsafe td.tl.cmb* mqt(std.doy* t, td.tl.cmb* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mqu(t, x);
        }
        else
        {
            int z = (int)y;
            return qbq(t, z, x);
        }
    }

    /// <summary>
    /// xto builds the element. The 4-byte step of the used end matches the 4-byte slot size in
    /// mqs's capacity arithmetic.
    /// </summary>
    internal static unsafe td.tl.cmb* mqu(std.doy* t, td.tl.cmb* x)
    {
        xto(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.cmb*)z;
    }

    internal static unsafe void mqv(std.doy* t)
    {
        nsd(t);
    }

    /// <summary>
    /// Reserve on std.dks, growing through nsi. nsg runs first for counts beyond 1073741823.
    /// </summary>
    internal static unsafe void mqw(std.dks* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nsg();
            }

            nsi(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.abi append: mqy for the in-place case, qbs when offsets 4 and 8 coincide.
    /// </summary>
    internal static unsafe td.tl.abi* mqx(std.dks* t, td.tl.abi* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mqy(t, x);
        }
        else
        {
            int z = (int)y;
            return qbs(t, z, x);
        }
    }

    /// <summary>
    /// afts writes at the current used end. Example: used end 0x3000 puts the element at 0x3000,
    /// moves offset 4 to 0x3004, and returns 0x3000.
    /// </summary>
    internal static unsafe td.tl.abi* mqy(std.dks* t, td.tl.abi* x)
    {
        afts(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.abi*)z;
    }

    internal static unsafe void mqz(std.dks* t)
    {
        nsh(t);
    }

    /// <summary>
    /// Reserve for std.ctv. The byte span is taken as int and the shifted result cast to uint, so
    /// an all-zero header gives capacity 0. Any request from 1 up then reaches nsm, with nsk first
    /// above 1073741823.
    /// </summary>
    internal static unsafe void mra(std.ctv* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nsk();
            }

            nsm(t, _Newcapacity);
        }
    }

    /// <summary>
    /// Append of td.tl.amd into std.ctv, in place through mrc or through qbu when full.
    /// </summary>
    internal static unsafe td.tl.amd* mrb(std.ctv* t, td.tl.amd* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mrc(t, x);
        }
        else
        {
            int z = (int)y;
            return qbu(t, z, x);
        }
    }

    /// <summary>
    /// afhp builds the element. The pointer returned is taken before the used end moves, so it
    /// addresses the new element.
    /// </summary>
    internal static unsafe td.tl.amd* mrc(std.ctv* t, td.tl.amd* x)
    {
        afhp(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.amd*)z;
    }

    internal static unsafe void mrd(std.ctv* t)
    {
        nsl(t);
    }

    /// <summary>
    /// std.crp reserve. nsq performs the growth; nso is called first for counts over the limit.
    /// </summary>
    internal static unsafe void mre(std.crp* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nso();
            }

            nsq(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.agu append. The full case goes to qbx with the same used-end and x arguments as the
    /// other full-case calls.
    /// </summary>
    internal static unsafe td.tl.agu* mrf(std.crp* t, td.tl.agu* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mrg(t, x);
        }
        else
        {
            int z = (int)y;
            return qbx(t, z, x);
        }
    }

    /// <summary>
    /// afhx constructs at the used end, which then advances 4 bytes. The slot address is the
    /// result.
    /// </summary>
    internal static unsafe td.tl.agu* mrg(std.crp* t, td.tl.agu* x)
    {
        afhx(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.agu*)z;
    }

    internal static unsafe void mrh(std.crp* t)
    {
        nsp(t);
    }

    /// <summary>
    /// std.cqs reserve via nsu, with nss before it for counts past 1073741823.
    /// </summary>
    internal static unsafe void mri(std.cqs* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nss();
            }

            nsu(t, _Newcapacity);
        }
    }

    /// <summary>
    /// Routes td.tl.ajh appends: a spare slot goes to mrk, full storage to qca.
    /// </summary>
    internal static unsafe td.tl.ajh* mrj(std.cqs* t, td.tl.ajh* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mrk(t, x);
        }
        else
        {
            int z = (int)y;
            return qca(t, z, x);
        }
    }

    /// <summary>
    /// The used end moves only after afhm returns, so it does not cover the slot while that slot is
    /// being built.
    /// </summary>
    internal static unsafe td.tl.ajh* mrk(std.cqs* t, td.tl.ajh* x)
    {
        afhm(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.ajh*)z;
    }

    internal static unsafe void mrl(std.cqs* t)
    {
        nst(t);
    }

    /// <summary>
    /// Reserve for std.cqg. Growth happens in nsy, with nsw for requests over 1073741823.
    /// </summary>
    internal static unsafe void mrm(std.cqg* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nsw();
            }

            nsy(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.ajy append through mro, or through qcc when offset 4 has reached offset 8.
    /// </summary>
    internal static unsafe td.tl.ajy* mrn(std.cqg* t, td.tl.ajy* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mro(t, x);
        }
        else
        {
            int z = (int)y;
            return qcc(t, z, x);
        }
    }

    /// <summary>
    /// agcz constructs at the used end. The return value is that address, and offset 4 ends 4 bytes
    /// higher.
    /// </summary>
    internal static unsafe td.tl.ajy* mro(std.cqg* t, td.tl.ajy* x)
    {
        agcz(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.ajy*)z;
    }

    internal static unsafe void mrp(std.cqg* t)
    {
        nsx(t);
    }

    /// <summary>
    /// std.cov reserve. ntc grows the storage, and nta is reached first for counts above
    /// 1073741823.
    /// </summary>
    internal static unsafe void mrq(std.cov* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nta();
            }

            ntc(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.cot append, in place via mrs or otherwise via qce.
    /// </summary>
    internal static unsafe td.tl.cot* mrr(std.cov* t, td.tl.cot* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mrs(t, x);
        }
        else
        {
            int z = (int)y;
            return qce(t, z, x);
        }
    }

    /// <summary>
    /// xnq builds at the used end before that end advances by one slot.
    /// </summary>
    internal static unsafe td.tl.cot* mrs(std.cov* t, td.tl.cot* x)
    {
        xnq(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.cot*)z;
    }

    internal static unsafe void mrt(std.cov* t)
    {
        ntb(t);
    }

    /// <summary>
    /// Reserve for std.com via ntg, with nte for over-limit counts.
    /// </summary>
    internal static unsafe void mru(std.com* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nte();
            }

            ntg(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.btj append, via mrw when room remains and via qcg when full.
    /// </summary>
    internal static unsafe td.tl.btj* mrv(std.com* t, td.tl.btj* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mrw(t, x);
        }
        else
        {
            int z = (int)y;
            return qcg(t, z, x);
        }
    }

    /// <summary>
    /// afsj builds the element. The used end grows by 4, and its previous value is returned.
    /// </summary>
    internal static unsafe td.tl.btj* mrw(std.com* t, td.tl.btj* x)
    {
        afsj(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.btj*)z;
    }

    internal static unsafe void mrx(std.com* t)
    {
        ntf(t);
    }

    /// <summary>
    /// std.cnu reserve. Growth is in ntk, and nti runs first past 1073741823.
    /// </summary>
    internal static unsafe void mry(std.cnu* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nti();
            }

            ntk(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.cnh append via msa, or via qci once no slot is free.
    /// </summary>
    internal static unsafe td.tl.cnh* mrz(std.cnu* t, td.tl.cnh* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return msa(t, x);
        }
        else
        {
            int z = (int)y;
            return qci(t, z, x);
        }
    }

    /// <summary>
    /// xqs constructs at the used-end address, and that address is the result after offset 4 moves
    /// on.
    /// </summary>
    internal static unsafe td.tl.cnh* msa(std.cnu* t, td.tl.cnh* x)
    {
        xqs(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.cnh*)z;
    }

    internal static unsafe void msb(std.cnu* t)
    {
        ntj(t);
    }

    /// <summary>
    /// std.cly reserve through nto, with ntm first for requests over 1073741823.
    /// </summary>
    internal static unsafe void msc(std.cly* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                ntm();
            }

            nto(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.cey append: mse for the in-place case, qck for full storage.
    /// </summary>
    internal static unsafe td.tl.cey* msd(std.cly* t, td.tl.cey* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mse(t, x);
        }
        else
        {
            int z = (int)y;
            return qck(t, z, x);
        }
    }

    /// <summary>
    /// ynp fills the slot, and the header advances one 4-byte slot.
    /// </summary>
    internal static unsafe td.tl.cey* mse(std.cly* t, td.tl.cey* x)
    {
        ynp(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.cey*)z;
    }

    internal static unsafe void msf(std.cly* t)
    {
        ntn(t);
    }

    /// <summary>
    /// std.cla reserve through nts; ntq precedes it for oversized counts.
    /// </summary>
    internal static unsafe void msg(std.cla* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                ntq();
            }

            nts(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.xp append, via msi or, when full, qcm.
    /// </summary>
    internal static unsafe td.tl.xp* msh(std.cla* t, td.tl.xp* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return msi(t, x);
        }
        else
        {
            int z = (int)y;
            return qcm(t, z, x);
        }
    }

    /// <summary>
    /// adsz builds at the used end, and the pre-increment address is returned.
    /// </summary>
    internal static unsafe td.tl.xp* msi(std.cla* t, td.tl.xp* x)
    {
        adsz(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.xp*)z;
    }

    internal static unsafe void msj(std.cla* t)
    {
        ntr(t);
    }

    /// <summary>
    /// std.ckx reserve. ntw grows the storage, and ntu is called first above the limit.
    /// </summary>
    internal static unsafe void msk(std.ckx* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                ntu();
            }

            ntw(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.bzq append, split between msm and qco by the offset 4 and 8 comparison.
    /// </summary>
    internal static unsafe td.tl.bzq* msl(std.ckx* t, td.tl.bzq* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return msm(t, x);
        }
        else
        {
            int z = (int)y;
            return qco(t, z, x);
        }
    }

    /// <summary>
    /// affh constructs; offset 4 then advances 4 bytes.
    /// </summary>
    internal static unsafe td.tl.bzq* msm(std.ckx* t, td.tl.bzq* x)
    {
        affh(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.bzq*)z;
    }

    internal static unsafe void msn(std.ckx* t)
    {
        ntv(t);
    }

    /// <summary>
    /// std.cks reserve through nua, with nty for counts past 1073741823.
    /// </summary>
    internal static unsafe void mso(std.cks* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nty();
            }

            nua(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.agc append via msq when room remains, otherwise via qcq.
    /// </summary>
    internal static unsafe td.tl.agc* msp(std.cks* t, td.tl.agc* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return msq(t, x);
        }
        else
        {
            int z = (int)y;
            return qcq(t, z, x);
        }
    }

    /// <summary>
    /// addd builds at the used end, whose old value is returned.
    /// </summary>
    internal static unsafe td.tl.agc* msq(std.cks* t, td.tl.agc* x)
    {
        addd(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.agc*)z;
    }

    internal static unsafe void msr(std.cks* t)
    {
        ntz(t);
    }

    /// <summary>
    /// std.ckd reserve. nue grows the storage, and nuc comes first for oversized requests.
    /// </summary>
    internal static unsafe void mss(std.ckd* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nuc();
            }

            nue(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.gz append through msu, or through qcs when full.
    /// </summary>
    internal static unsafe td.tl.gz* mst(std.ckd* t, td.tl.gz* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return msu(t, x);
        }
        else
        {
            int z = (int)y;
            return qcs(t, z, x);
        }
    }

    /// <summary>
    /// afbf constructs before the used end moves one slot.
    /// </summary>
    internal static unsafe td.tl.gz* msu(std.ckd* t, td.tl.gz* x)
    {
        afbf(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.gz*)z;
    }

    internal static unsafe void msv(std.ckd* t)
    {
        nud(t);
    }

    /// <summary>
    /// std.cjv reserve through nui, with nug first beyond 1073741823.
    /// </summary>
    internal static unsafe void msw(std.cjv* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nug();
            }

            nui(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.bkk append: msy in place, qcu when the storage is full.
    /// </summary>
    internal static unsafe td.tl.bkk* msx(std.cjv* t, td.tl.bkk* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return msy(t, x);
        }
        else
        {
            int z = (int)y;
            return qcu(t, z, x);
        }
    }

    /// <summary>
    /// aajk builds the element, and the returned pointer is the slot it occupies.
    /// </summary>
    internal static unsafe td.tl.bkk* msy(std.cjv* t, td.tl.bkk* x)
    {
        aajk(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.bkk*)z;
    }

    internal static unsafe void msz(std.cjv* t)
    {
        nuh(t);
    }

    /// <summary>
    /// std.cjt reserve. num grows the storage, and nuk is reached first above the limit.
    /// </summary>
    internal static unsafe void mta(std.cjt* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nuk();
            }

            num(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.ft append via mtc, or via qcw once offsets 4 and 8 match.
    /// </summary>
    internal static unsafe td.tl.ft* mtb(std.cjt* t, td.tl.ft* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mtc(t, x);
        }
        else
        {
            int z = (int)y;
            return qcw(t, z, x);
        }
    }

    /// <summary>
    /// afcv constructs at the used end, which then advances 4 bytes.
    /// </summary>
    internal static unsafe td.tl.ft* mtc(std.cjt* t, td.tl.ft* x)
    {
        afcv(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.ft*)z;
    }

    internal static unsafe void mtd(std.cjt* t)
    {
        nul(t);
    }

    /// <summary>
    /// std.cjr reserve via nuq, with nuo for counts past 1073741823.
    /// </summary>
    internal static unsafe void mte(std.cjr* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nuo();
            }

            nuq(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.aak append, in place through mtg or through qcy when full.
    /// </summary>
    internal static unsafe td.tl.aak* mtf(std.cjr* t, td.tl.aak* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mtg(t, x);
        }
        else
        {
            int z = (int)y;
            return qcy(t, z, x);
        }
    }

    /// <summary>
    /// adng fills the slot, and the pre-increment used end is returned.
    /// </summary>
    internal static unsafe td.tl.aak* mtg(std.cjr* t, td.tl.aak* x)
    {
        adng(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.aak*)z;
    }

    internal static unsafe void mth(std.cjr* t)
    {
        nup(t);
    }

    /// <summary>
    /// std.cho reserve. nuu grows the storage, and nus runs first for oversized counts.
    /// </summary>
    internal static unsafe void mti(std.cho* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nus();
            }

            nuu(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.bav append: mtk while a slot is free, qda otherwise.
    /// </summary>
    internal static unsafe td.tl.bav* mtj(std.cho* t, td.tl.bav* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mtk(t, x);
        }
        else
        {
            int z = (int)y;
            return qda(t, z, x);
        }
    }

    /// <summary>
    /// abfz constructs before offset 4 advances by one slot.
    /// </summary>
    internal static unsafe td.tl.bav* mtk(std.cho* t, td.tl.bav* x)
    {
        abfz(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.bav*)z;
    }

    internal static unsafe void mtl(std.cho* t)
    {
        nut(t);
    }

    /// <summary>
    /// std.cgx reserve through nuy, with nuw first above 1073741823.
    /// </summary>
    internal static unsafe void mtm(std.cgx* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nuw();
            }

            nuy(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.tk append via mto or, when full, qdc.
    /// </summary>
    internal static unsafe td.tl.tk* mtn(std.cgx* t, td.tl.tk* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mto(t, x);
        }
        else
        {
            int z = (int)y;
            return qdc(t, z, x);
        }
    }

    /// <summary>
    /// agfd builds at the used end, and that address is the result.
    /// </summary>
    internal static unsafe td.tl.tk* mto(std.cgx* t, td.tl.tk* x)
    {
        agfd(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.tk*)z;
    }

    internal static unsafe void mtp(std.cgx* t)
    {
        nux(t);
    }

    /// <summary>
    /// std.cej reserve. nvc grows the storage, and nva comes first past the limit.
    /// </summary>
    internal static unsafe void mtq(std.cej* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nva();
            }

            nvc(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.ceb append, split between mts and qde.
    /// </summary>
    internal static unsafe td.tl.ceb* mtr(std.cej* t, td.tl.ceb* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mts(t, x);
        }
        else
        {
            int z = (int)y;
            return qde(t, z, x);
        }
    }

    /// <summary>
    /// ypo constructs; the used end then moves 4 bytes.
    /// </summary>
    internal static unsafe td.tl.ceb* mts(std.cej* t, td.tl.ceb* x)
    {
        ypo(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.ceb*)z;
    }

    internal static unsafe void mtt(std.cej* t)
    {
        nvb(t);
    }

    /// <summary>
    /// std.cdy reserve through nvg, with nve for oversized requests.
    /// </summary>
    internal static unsafe void mtu(std.cdy* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nve();
            }

            nvg(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.cdw append via mtw in place, or via qdg when full.
    /// </summary>
    internal static unsafe td.tl.cdw* mtv(std.cdy* t, td.tl.cdw* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mtw(t, x);
        }
        else
        {
            int z = (int)y;
            return qdg(t, z, x);
        }
    }

    /// <summary>
    /// ypx builds at the used end, and the pre-increment address is returned.
    /// </summary>
    internal static unsafe td.tl.cdw* mtw(std.cdy* t, td.tl.cdw* x)
    {
        ypx(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.cdw*)z;
    }

    internal static unsafe void mtx(std.cdy* t)
    {
        nvf(t);
    }

    /// <summary>
    /// std.cci reserve. nvk grows the storage, and nvi is called first past 1073741823.
    /// </summary>
    internal static unsafe void mty(std.cci* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nvi();
            }

            nvk(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.ccc append through mua, or qdi once storage is full.
    /// </summary>
    internal static unsafe td.tl.ccc* mtz(std.cci* t, td.tl.ccc* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mua(t, x);
        }
        else
        {
            int z = (int)y;
            return qdi(t, z, x);
        }
    }

    /// <summary>
    /// yuh constructs before the used end advances one slot.
    /// </summary>
    internal static unsafe td.tl.ccc* mua(std.cci* t, td.tl.ccc* x)
    {
        yuh(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.ccc*)z;
    }

    internal static unsafe void mub(std.cci* t)
    {
        nvj(t);
    }

    /// <summary>
    /// std.ccf reserve via nvo, with nvm first for counts over the limit.
    /// </summary>
    internal static unsafe void muc(std.ccf* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nvm();
            }

            nvo(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.ccb append: mue when room remains, qdk otherwise.
    /// </summary>
    internal static unsafe td.tl.ccb* mud(std.ccf* t, td.tl.ccb* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mue(t, x);
        }
        else
        {
            int z = (int)y;
            return qdk(t, z, x);
        }
    }

    /// <summary>
    /// yuk builds the element, and its slot address is returned.
    /// </summary>
    internal static unsafe td.tl.ccb* mue(std.ccf* t, td.tl.ccb* x)
    {
        yuk(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.ccb*)z;
    }

    internal static unsafe void muf(std.ccf* t)
    {
        nvn(t);
    }

    /// <summary>
    /// std.cbk reserve. nvs grows the storage, and nvq precedes it above 1073741823.
    /// </summary>
    internal static unsafe void mug(std.cbk* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nvq();
            }

            nvs(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.cbd append, via mui or via qdm when full.
    /// </summary>
    internal static unsafe td.tl.cbd* muh(std.cbk* t, td.tl.cbd* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mui(t, x);
        }
        else
        {
            int z = (int)y;
            return qdm(t, z, x);
        }
    }

    /// <summary>
    /// ywm constructs at the used end, which then moves 4 bytes.
    /// </summary>
    internal static unsafe td.tl.cbd* mui(std.cbk* t, td.tl.cbd* x)
    {
        ywm(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.cbd*)z;
    }

    internal static unsafe void muj(std.cbk* t)
    {
        nvr(t);
    }

    /// <summary>
    /// std.bzb reserve through nvw, with nvu first for oversized counts.
    /// </summary>
    internal static unsafe void muk(std.bzb* t, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2))
        {
            if (_Newcapacity > 1073741823u)
            {
                nvu();
            }

            nvw(t, _Newcapacity);
        }
    }

    /// <summary>
    /// td.tl.byu append, via mum while a slot is free and via qdo once offsets 4 and 8 are equal.
    /// </summary>
    internal static unsafe td.tl.byu* mul(std.bzb* t, td.tl.byu* x)
    {
        uint y = (uint)(*(int*)((nint)t + 4));

        if ((int)y != *(int*)((nint)t + 8))
        {
            return mum(t, x);
        }
        else
        {
            int z = (int)y;
            return qdo(t, z, x);
        }
    }

    /// <summary>
    /// zbr builds at the used end. offset 4 then advances one slot, and the old address is
    /// returned.
    /// </summary>
    internal static unsafe td.tl.byu* mum(std.bzb* t, td.tl.byu* x)
    {
        zbr(*(int*)((nint)t + 4), x);

        int y = *(int*)((nint)t + 4);

        int z = y;

        *(int*)((nint)t + 4) = y + 4;

        return (td.tl.byu*)z;
    }

    /// <summary>
    /// Teardown of std.bzb goes entirely through nvv.
    /// </summary>
    internal static unsafe void mun(std.bzb* t)
    {
        nvv(t);
    }
}
