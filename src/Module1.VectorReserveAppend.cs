internal partial class Module1
{
  /// <summary>
  /// Makes sure t can hold at least _Newcapacity 4-byte elements. t is read as three 32-bit
  /// addresses: the start at offset 0, the used end at offset 4 and the storage end at offset 8. If
  /// the request already fits, nothing is called, so asking for less than the current capacity
  /// never shrinks the storage.
  /// </summary>
  internal unsafe static void muo(std.bye* t, uint _Newcapacity)
  {
    // Capacity is (storage end − start) >> 2, with the subtraction done before the shift. Example:
    // start 0x1000 and storage end 0x1010 span 16 bytes, which is 4 elements. A request for 4 then
    // returns at once, while a request for 5 goes on.
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      // 1073741823 is the largest count whose byte size still fits in 32 bits: 1073741823 × 4 =
      // 4294967292, while one more element would wrap to 0. A larger request calls nvy before the
      // call to nwa.
      if (_Newcapacity > 1073741823U)
        nvy();
      // nwa is given the element count as requested, not a byte size.
      nwa(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Appends an element built from x and returns a pointer to its slot. If the used end (offset 4)
  /// differs from the storage end (offset 8), there is room and muq builds in place. If they are
  /// equal, the storage is full and qdq takes over.
  /// </summary>
  internal unsafe static td.tl.byc* mup(std.bye* t, td.tl.byc* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return muq(t, x);
    // In the full case qdq gets the used end itself as the position, so the new element goes after
    // all existing ones.
    int num3 = (int)num1;
    return qdq(t, num3, x);
  }

  /// <summary>
  /// Builds the element at the used end and moves the used end forward by one 4-byte element. It
  /// makes no room check of its own, so the check in mup is its precondition.
  /// </summary>
  internal unsafe static td.tl.byc* muq(std.bye* t, td.tl.byc* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    // zde gets the slot address as an int, together with x. The field is read again after zde
    // returns, and that value is the one advanced and returned.
    zde(*(int*)numPtr, x);
    uint num = *numPtr;
    // Example: a used end of 0x1008 becomes 0x100C, and 0x1008 is returned as the new element's
    // pointer.
    td.tl.byc* bycPtr = (td.tl.byc*)num;
    *numPtr = num + 4U;
    return bycPtr;
  }

  internal unsafe static void mur(std.bye* t)
  {
    nvz(t);
  }

  /// <summary>
  /// Same capacity test as muo, applied to std.bya storage. Counts above 1073741823 call nwc, and a
  /// growing request ends in nwe.
  /// </summary>
  internal unsafe static void mus(std.bya* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nwc();
      nwe(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Append for std.bya. When there is room, muu builds at the used end. When the used end equals
  /// the storage end, qds is called with the used end as the position.
  /// </summary>
  internal unsafe static td.tl.byb* mut(std.bya* t, td.tl.byb* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return muu(t, x);
    int num3 = (int)num1;
    return qds(t, num3, x);
  }

  /// <summary>
  /// Calls zdh on the current used end, then re-reads that end, advances it by 4 bytes and returns
  /// the value it had before advancing.
  /// </summary>
  internal unsafe static td.tl.byb* muu(std.bya* t, td.tl.byb* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    zdh(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.byb* bybPtr = (td.tl.byb*)num;
    *numPtr = num + 4U;
    return bybPtr;
  }

  internal unsafe static void muv(std.bya* t)
  {
    nwd(t);
  }

  /// <summary>
  /// Reserve for std.bxl. The byte span is shifted right by 2 to get the count, and the 1073741823
  /// limit routes oversized requests through nwg before nwi.
  /// </summary>
  internal unsafe static void muw(std.bxl* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nwg();
      nwi(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Only an exact match of the used end and the storage end sends the call to qdu. Any other value
  /// is treated as spare room and goes to muy.
  /// </summary>
  internal unsafe static td.tl.bxm* mux(std.bxl* t, td.tl.bxm* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return muy(t, x);
    int num3 = (int)num1;
    return qdu(t, num3, x);
  }

  /// <summary>
  /// Same in-place step as muq, using zer. The pointer returned is the used end as it stood before
  /// the 4-byte bump.
  /// </summary>
  internal unsafe static td.tl.bxm* muy(std.bxl* t, td.tl.bxm* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    zer(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bxm* bxmPtr = (td.tl.bxm*)num;
    *numPtr = num + 4U;
    return bxmPtr;
  }

  internal unsafe static void muz(std.bxl* t)
  {
    nwh(t);
  }

  /// <summary>
  /// Reserve for std.bxj. Example: a 40-byte span holds 10 elements, so requests up to 10 do
  /// nothing, and 11 reaches nwm unless it is over the limit.
  /// </summary>
  internal unsafe static void mva(std.bxj* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nwk();
      nwm(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Room goes to mvc, and full storage goes to qdw at position = used end.
  /// </summary>
  internal unsafe static td.tl.bxk* mvb(std.bxj* t, td.tl.bxk* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mvc(t, x);
    int num3 = (int)num1;
    return qdw(t, num3, x);
  }

  /// <summary>
  /// zeu builds at the used end, which then grows by 4 bytes. The caller gets the old end as the
  /// element pointer.
  /// </summary>
  internal unsafe static td.tl.bxk* mvc(std.bxj* t, td.tl.bxk* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    zeu(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bxk* bxkPtr = (td.tl.bxk*)num;
    *numPtr = num + 4U;
    return bxkPtr;
  }

  internal unsafe static void mvd(std.bxj* t)
  {
    nwl(t);
  }

  /// <summary>
  /// Reserve for std.bxc, with nwo on an over-limit count and nwq to grow. The count is derived
  /// from the three-address header as in muo.
  /// </summary>
  internal unsafe static void mve(std.bxc* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nwo();
      nwq(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bxc: mvg when offsets 4 and 8 differ, qdy when they are equal.
  /// </summary>
  internal unsafe static td.tl.bxa* mvf(std.bxc* t, td.tl.bxa* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mvg(t, x);
    int num3 = (int)num1;
    return qdy(t, num3, x);
  }

  /// <summary>
  /// Uses zfp on the slot and advances the used end by one 4-byte element. Calls in a row return
  /// consecutive slots 4 bytes apart.
  /// </summary>
  internal unsafe static td.tl.bxa* mvg(std.bxc* t, td.tl.bxa* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    zfp(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bxa* bxaPtr = (td.tl.bxa*)num;
    *numPtr = num + 4U;
    return bxaPtr;
  }

  internal unsafe static void mvh(std.bxc* t)
  {
    nwp(t);
  }

  /// <summary>
  /// Reserve for std.bwz. Because capacity comes from (storage end − start) &gt;&gt; 2, a header
  /// whose three addresses are equal reads as capacity 0, so any positive request goes on.
  /// </summary>
  internal unsafe static void mvi(std.bwz* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nws();
      nwu(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Room check for std.bwz, passing to mvk or, when full, to qea with the used end as position.
  /// </summary>
  internal unsafe static td.tl.aaw* mvj(std.bwz* t, td.tl.aaw* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mvk(t, x);
    int num3 = (int)num1;
    return qea(t, num3, x);
  }

  /// <summary>
  /// admi builds at the used end, and the end then moves 4 bytes on. Example: 0x2010 becomes 0x2014
  /// and 0x2010 is returned.
  /// </summary>
  internal unsafe static td.tl.aaw* mvk(std.bwz* t, td.tl.aaw* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    admi(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.aaw* aawPtr = (td.tl.aaw*)num;
    *numPtr = num + 4U;
    return aawPtr;
  }

  internal unsafe static void mvl(std.bwz* t)
  {
    nwt(t);
  }

  /// <summary>
  /// Reserve for std.bwh. Requests at or below the current 4-byte capacity return without a call,
  /// and nww guards counts above 1073741823.
  /// </summary>
  internal unsafe static void mvm(std.bwh* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nww();
      nwy(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Append dispatch for std.bwh: mvo when there is room, otherwise qec.
  /// </summary>
  internal unsafe static td.tl.bun* mvn(std.bwh* t, td.tl.bun* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mvo(t, x);
    int num3 = (int)num1;
    return qec(t, num3, x);
  }

  /// <summary>
  /// zmc fills the slot at the used end, and the field then advances by 4 bytes.
  /// </summary>
  internal unsafe static td.tl.bun* mvo(std.bwh* t, td.tl.bun* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    zmc(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bun* bunPtr = (td.tl.bun*)num;
    *numPtr = num + 4U;
    return bunPtr;
  }

  internal unsafe static void mvp(std.bwh* t)
  {
    nwx(t);
  }

  /// <summary>
  /// Reserve for std.bum, with nxa as the over-limit call and nxc growing the storage.
  /// </summary>
  internal unsafe static void mvq(std.bum* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nxa();
      nxc(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Compares the used end with the storage end of std.bum. Only a full buffer takes the qee path.
  /// </summary>
  internal unsafe static td.tl.bug* mvr(std.bum* t, td.tl.bug* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mvs(t, x);
    int num3 = (int)num1;
    return qee(t, num3, x);
  }

  /// <summary>
  /// zmo builds at the current used end before the 4-byte advance.
  /// </summary>
  internal unsafe static td.tl.bug* mvs(std.bum* t, td.tl.bug* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    zmo(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bug* bugPtr = (td.tl.bug*)num;
    *numPtr = num + 4U;
    return bugPtr;
  }

  internal unsafe static void mvt(std.bum* t)
  {
    nxb(t);
  }

  /// <summary>
  /// Reserve for std.bud. The limit 1073741823 keeps count × 4 within 32 bits.
  /// </summary>
  internal unsafe static void mvu(std.bud* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nxe();
      nxg(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Room goes to mvw, and full storage goes to qeg with the insertion point at the used end.
  /// </summary>
  internal unsafe static td.tl.bub* mvv(std.bud* t, td.tl.bub* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mvw(t, x);
    int num3 = (int)num1;
    return qeg(t, num3, x);
  }

  /// <summary>
  /// zmx builds the element, then the used end moves past it by 4 bytes.
  /// </summary>
  internal unsafe static td.tl.bub* mvw(std.bud* t, td.tl.bub* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    zmx(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bub* bubPtr = (td.tl.bub*)num;
    *numPtr = num + 4U;
    return bubPtr;
  }

  internal unsafe static void mvx(std.bud* t)
  {
    nxf(t);
  }

  /// <summary>
  /// Reserve for std.bua, calling nxi when over the limit and nxk to grow.
  /// </summary>
  internal unsafe static void mvy(std.bua* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nxi();
      nxk(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bua between mwa (room) and qei (full).
  /// </summary>
  internal unsafe static td.tl.btw* mvz(std.bua* t, td.tl.btw* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mwa(t, x);
    int num3 = (int)num1;
    return qei(t, num3, x);
  }

  /// <summary>
  /// zng builds at the used end, which then grows by one element.
  /// </summary>
  internal unsafe static td.tl.btw* mwa(std.bua* t, td.tl.btw* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    zng(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.btw* btwPtr = (td.tl.btw*)num;
    *numPtr = num + 4U;
    return btwPtr;
  }

  internal unsafe static void mwb(std.bua* t)
  {
    nxj(t);
  }

  /// <summary>
  /// Reserve for std.btx. The count is computed from bytes with a shift of 2, so a span that is not
  /// a multiple of 4 would round down.
  /// </summary>
  internal unsafe static void mwc(std.btx* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nxm();
      nxo(t, _Newcapacity);
    }
  }

  /// <summary>
  /// std.btx append: mwe if there is room, else qek at the used end.
  /// </summary>
  internal unsafe static td.tl.bty* mwd(std.btx* t, td.tl.bty* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mwe(t, x);
    int num3 = (int)num1;
    return qek(t, num3, x);
  }

  /// <summary>
  /// znd fills the slot, then the used end is advanced by 4 bytes and the old value is returned.
  /// </summary>
  internal unsafe static td.tl.bty* mwe(std.btx* t, td.tl.bty* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    znd(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bty* btyPtr = (td.tl.bty*)num;
    *numPtr = num + 4U;
    return btyPtr;
  }

  internal unsafe static void mwf(std.btx* t)
  {
    nxn(t);
  }

  /// <summary>
  /// Reserve for std.btt, with nxq and nxs in the roles nvy and nwa play in muo.
  /// </summary>
  internal unsafe static void mwg(std.btt* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nxq();
      nxs(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.btt between mwi and qem.
  /// </summary>
  internal unsafe static td.tl.btr* mwh(std.btt* t, td.tl.btr* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mwi(t, x);
    int num3 = (int)num1;
    return qem(t, num3, x);
  }

  /// <summary>
  /// znp builds at the used end, followed by a 4-byte advance.
  /// </summary>
  internal unsafe static td.tl.btr* mwi(std.btt* t, td.tl.btr* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    znp(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.btr* btrPtr = (td.tl.btr*)num;
    *numPtr = num + 4U;
    return btrPtr;
  }

  internal unsafe static void mwj(std.btt* t)
  {
    nxr(t);
  }

  /// <summary>
  /// Reserve for std.btq, with nxu on an over-limit count and nxw to grow.
  /// </summary>
  internal unsafe static void mwk(std.btq* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nxu();
      nxw(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.btq: mwm when there is room, qeo when full.
  /// </summary>
  internal unsafe static td.tl.bto* mwl(std.btq* t, td.tl.bto* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mwm(t, x);
    int num3 = (int)num1;
    return qeo(t, num3, x);
  }

  /// <summary>
  /// znv builds the element, and the returned pointer is the pre-advance used end.
  /// </summary>
  internal unsafe static td.tl.bto* mwm(std.btq* t, td.tl.bto* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    znv(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bto* btoPtr = (td.tl.bto*)num;
    *numPtr = num + 4U;
    return btoPtr;
  }

  internal unsafe static void mwn(std.btq* t)
  {
    nxv(t);
  }

  /// <summary>
  /// Reserve for std.bth, with nxy over the limit and nya to grow.
  /// </summary>
  internal unsafe static void mwo(std.bth* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nxy();
      nya(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bth between mwq and qeq.
  /// </summary>
  internal unsafe static td.tl.bsn* mwp(std.bth* t, td.tl.bsn* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mwq(t, x);
    int num3 = (int)num1;
    return qeq(t, num3, x);
  }

  /// <summary>
  /// zqj fills the slot, then the used end moves on by 4 bytes.
  /// </summary>
  internal unsafe static td.tl.bsn* mwq(std.bth* t, td.tl.bsn* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    zqj(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bsn* bsnPtr = (td.tl.bsn*)num;
    *numPtr = num + 4U;
    return bsnPtr;
  }

  internal unsafe static void mwr(std.bth* t)
  {
    nxz(t);
  }

  /// <summary>
  /// Reserve for std.bqz, with nyc over the limit and nye to grow.
  /// </summary>
  internal unsafe static void mws(std.bqz* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nyc();
      nye(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bqz between mwu and qes.
  /// </summary>
  internal unsafe static td.tl.bqx* mwt(std.bqz* t, td.tl.bqx* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mwu(t, x);
    int num3 = (int)num1;
    return qes(t, num3, x);
  }

  /// <summary>
  /// zty builds at the used end before the 4-byte step.
  /// </summary>
  internal unsafe static td.tl.bqx* mwu(std.bqz* t, td.tl.bqx* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    zty(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bqx* bqxPtr = (td.tl.bqx*)num;
    *numPtr = num + 4U;
    return bqxPtr;
  }

  internal unsafe static void mwv(std.bqz* t)
  {
    nyd(t);
  }

  /// <summary>
  /// Reserve for std.bqv, with nyg over the limit and nyi to grow.
  /// </summary>
  internal unsafe static void mww(std.bqv* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nyg();
      nyi(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bqv between mwy and qeu.
  /// </summary>
  internal unsafe static td.tl.bqd* mwx(std.bqv* t, td.tl.bqd* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mwy(t, x);
    int num3 = (int)num1;
    return qeu(t, num3, x);
  }

  /// <summary>
  /// afti builds at the used end, which then advances by 4 bytes.
  /// </summary>
  internal unsafe static td.tl.bqd* mwy(std.bqv* t, td.tl.bqd* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    afti(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bqd* bqdPtr = (td.tl.bqd*)num;
    *numPtr = num + 4U;
    return bqdPtr;
  }

  internal unsafe static void mwz(std.bqv* t)
  {
    nyh(t);
  }

  /// <summary>
  /// Reserve for std.bor, with nyk over the limit and nym to grow.
  /// </summary>
  internal unsafe static void mxa(std.bor* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nyk();
      nym(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bor between mxc and qew.
  /// </summary>
  internal unsafe static td.tl.bos* mxb(std.bor* t, td.tl.bos* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mxc(t, x);
    int num3 = (int)num1;
    return qew(t, num3, x);
  }

  /// <summary>
  /// zzm fills the slot, and the old used end is returned after the 4-byte bump.
  /// </summary>
  internal unsafe static td.tl.bos* mxc(std.bor* t, td.tl.bos* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    zzm(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bos* bosPtr = (td.tl.bos*)num;
    *numPtr = num + 4U;
    return bosPtr;
  }

  internal unsafe static void mxd(std.bor* t)
  {
    nyl(t);
  }

  /// <summary>
  /// Reserve for 12-byte elements. The byte span is divided by 12 with unsigned division, since 12
  /// is not a power of two. Example: start 0x2000 and storage end 0x2030 give 48 bytes, which is 4
  /// elements.
  /// </summary>
  internal unsafe static void mxe(std.bom* t, uint _Newcapacity)
  {
    // The span is cast to uint before dividing, so the division is unsigned.
    if (_Newcapacity > (uint)((uint)((int)*(int*)((nint)t + 8) - *(int*)t) / 12U))
    {
      // 357913941 × 12 = 4294967292, the largest multiple of 12 that fits in 32 bits. Counts above
      // it call nyo.
      if (_Newcapacity > 357913941U)
        nyo();
      nyq(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Append for 12-byte elements. The room test compares addresses, so it does not depend on
  /// element size. Full storage goes to qex.
  /// </summary>
  internal unsafe static std.bon* mxf(std.bom* t, std.bon* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mxg(t, x);
    int num3 = (int)num1;
    return qex(t, num3, x);
  }

  /// <summary>
  /// mpz builds at the used end, which then advances by 12 bytes, one whole element. Example:
  /// 0x2018 becomes 0x2024 and 0x2018 is returned.
  /// </summary>
  internal unsafe static std.bon* mxg(std.bom* t, std.bon* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    mpz(*(int*)numPtr, x);
    uint num = *numPtr;
    std.bon* bonPtr = (std.bon*)num;
    *numPtr = num + 12U;
    return bonPtr;
  }

  internal unsafe static void mxh(std.bom* t)
  {
    nyp(t);
  }

  /// <summary>
  /// Second 12-byte reserve, with the same division by 12 and the same 357913941 limit. nys is the
  /// over-limit call and nyu grows the storage.
  /// </summary>
  internal unsafe static void mxi(std.boj* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((uint)((int)*(int*)((nint)t + 8) - *(int*)t) / 12U))
    {
      if (_Newcapacity > 357913941U)
        nys();
      nyu(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.boj between mxk and qey.
  /// </summary>
  internal unsafe static std.bok* mxj(std.boj* t, std.bok* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mxk(t, x);
    int num3 = (int)num1;
    return qey(t, num3, x);
  }

  /// <summary>
  /// mqe builds at the used end, and the step is 12 bytes rather than 4.
  /// </summary>
  internal unsafe static std.bok* mxk(std.boj* t, std.bok* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    mqe(*(int*)numPtr, x);
    uint num = *numPtr;
    std.bok* numPtr1 = (std.bok*)num;
    *numPtr = num + 12U;
    return numPtr1;
  }

  internal unsafe static void mxl(std.boj* t)
  {
    nyt(t);
  }

  /// <summary>
  /// Back to 4-byte elements: reserve for std.boc, with nyw and nyy.
  /// </summary>
  internal unsafe static void mxm(std.boc* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nyw();
      nyy(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.boc between mxo and qfa.
  /// </summary>
  internal unsafe static td.tl.boa* mxn(std.boc* t, td.tl.boa* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mxo(t, x);
    int num3 = (int)num1;
    return qfa(t, num3, x);
  }

  /// <summary>
  /// aaao builds at the used end before the 4-byte advance.
  /// </summary>
  internal unsafe static td.tl.boa* mxo(std.boc* t, td.tl.boa* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    aaao(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.boa* boaPtr = (td.tl.boa*)num;
    *numPtr = num + 4U;
    return boaPtr;
  }

  internal unsafe static void mxp(std.boc* t)
  {
    nyx(t);
  }

  /// <summary>
  /// Reserve for std.bnz, with nza over the limit and nzc to grow.
  /// </summary>
  internal unsafe static void mxq(std.bnz* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nza();
      nzc(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bnz between mxs and qfc.
  /// </summary>
  internal unsafe static td.tl.bnx* mxr(std.bnz* t, td.tl.bnx* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mxs(t, x);
    int num3 = (int)num1;
    return qfc(t, num3, x);
  }

  /// <summary>
  /// aaau fills the slot at the used end, which then moves on by 4 bytes.
  /// </summary>
  internal unsafe static td.tl.bnx* mxs(std.bnz* t, td.tl.bnx* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    aaau(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bnx* bnxPtr = (td.tl.bnx*)num;
    *numPtr = num + 4U;
    return bnxPtr;
  }

  internal unsafe static void mxt(std.bnz* t)
  {
    nzb(t);
  }

  /// <summary>
  /// Reserve for std.bnj, with nze over the limit and nzg to grow.
  /// </summary>
  internal unsafe static void mxu(std.bnj* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nze();
      nzg(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bnj between mxw and qfe.
  /// </summary>
  internal unsafe static td.tl.bnh* mxv(std.bnj* t, td.tl.bnh* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mxw(t, x);
    int num3 = (int)num1;
    return qfe(t, num3, x);
  }

  /// <summary>
  /// afrh builds at the used end, and the pre-advance address is returned.
  /// </summary>
  internal unsafe static td.tl.bnh* mxw(std.bnj* t, td.tl.bnh* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    afrh(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bnh* bnhPtr = (td.tl.bnh*)num;
    *numPtr = num + 4U;
    return bnhPtr;
  }

  internal unsafe static void mxx(std.bnj* t)
  {
    nzf(t);
  }

  /// <summary>
  /// Reserve for std.blk, with nzi over the limit and nzk to grow.
  /// </summary>
  internal unsafe static void mxy(std.blk* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nzi();
      nzk(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.blk between mya and qfg.
  /// </summary>
  internal unsafe static td.tl.blg* mxz(std.blk* t, td.tl.blg* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mya(t, x);
    int num3 = (int)num1;
    return qfg(t, num3, x);
  }

  /// <summary>
  /// aaho builds the element, then the used end grows by 4 bytes.
  /// </summary>
  internal unsafe static td.tl.blg* mya(std.blk* t, td.tl.blg* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    aaho(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.blg* blgPtr = (td.tl.blg*)num;
    *numPtr = num + 4U;
    return blgPtr;
  }

  internal unsafe static void myb(std.blk* t)
  {
    nzj(t);
  }

  /// <summary>
  /// Reserve for std.bkx, with nzm over the limit and nzo to grow.
  /// </summary>
  internal unsafe static void myc(std.bkx* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nzm();
      nzo(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bkx between mye and qfi.
  /// </summary>
  internal unsafe static td.tl.bky* myd(std.bkx* t, td.tl.bky* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mye(t, x);
    int num3 = (int)num1;
    return qfi(t, num3, x);
  }

  /// <summary>
  /// aaig fills the slot, followed by a 4-byte step of the used end.
  /// </summary>
  internal unsafe static td.tl.bky* mye(std.bkx* t, td.tl.bky* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    aaig(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bky* bkyPtr = (td.tl.bky*)num;
    *numPtr = num + 4U;
    return bkyPtr;
  }

  internal unsafe static void myf(std.bkx* t)
  {
    nzn(t);
  }

  /// <summary>
  /// Reserve for std.bjy, with nzq over the limit and nzs to grow.
  /// </summary>
  internal unsafe static void myg(std.bjy* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nzq();
      nzs(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bjy between myi and qfk.
  /// </summary>
  internal unsafe static td.tl.ma* myh(std.bjy* t, td.tl.ma* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return myi(t, x);
    int num3 = (int)num1;
    return qfk(t, num3, x);
  }

  /// <summary>
  /// aerh builds at the used end before it advances by 4 bytes.
  /// </summary>
  internal unsafe static td.tl.ma* myi(std.bjy* t, td.tl.ma* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    aerh(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.ma* maPtr = (td.tl.ma*)num;
    *numPtr = num + 4U;
    return maPtr;
  }

  internal unsafe static void myj(std.bjy* t)
  {
    nzr(t);
  }

  /// <summary>
  /// Reserve for std.bjx, with nzu over the limit and nzw to grow.
  /// </summary>
  internal unsafe static void myk(std.bjx* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nzu();
      nzw(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bjx between mym and qfm.
  /// </summary>
  internal unsafe static td.tl.bie* myl(std.bjx* t, td.tl.bie* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mym(t, x);
    int num3 = (int)num1;
    return qfm(t, num3, x);
  }

  /// <summary>
  /// aaom builds the element, and the used end moves on by one slot.
  /// </summary>
  internal unsafe static td.tl.bie* mym(std.bjx* t, td.tl.bie* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    aaom(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bie* biePtr = (td.tl.bie*)num;
    *numPtr = num + 4U;
    return biePtr;
  }

  internal unsafe static void myn(std.bjx* t)
  {
    nzv(t);
  }

  /// <summary>
  /// Reserve for std.bjv, with nzy over the limit and oaa to grow.
  /// </summary>
  internal unsafe static void myo(std.bjv* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        nzy();
      oaa(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bjv between myq and qfo.
  /// </summary>
  internal unsafe static td.tl.bjw* myp(std.bjv* t, td.tl.bjw* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return myq(t, x);
    int num3 = (int)num1;
    return qfo(t, num3, x);
  }

  /// <summary>
  /// aako fills the slot, then the 4-byte advance follows.
  /// </summary>
  internal unsafe static td.tl.bjw* myq(std.bjv* t, td.tl.bjw* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    aako(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bjw* bjwPtr = (td.tl.bjw*)num;
    *numPtr = num + 4U;
    return bjwPtr;
  }

  internal unsafe static void myr(std.bjv* t)
  {
    nzz(t);
  }

  /// <summary>
  /// Reserve for std.bir, with oac over the limit and oae to grow.
  /// </summary>
  internal unsafe static void mys(std.bir* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        oac();
      oae(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bir between myu and qfq.
  /// </summary>
  internal unsafe static td.tl.bip* myt(std.bir* t, td.tl.bip* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return myu(t, x);
    int num3 = (int)num1;
    return qfq(t, num3, x);
  }

  /// <summary>
  /// aanu builds at the used end, and the old end is returned.
  /// </summary>
  internal unsafe static td.tl.bip* myu(std.bir* t, td.tl.bip* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    aanu(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bip* bipPtr = (td.tl.bip*)num;
    *numPtr = num + 4U;
    return bipPtr;
  }

  internal unsafe static void myv(std.bir* t)
  {
    oad(t);
  }

  /// <summary>
  /// Reserve for std.bin, with oag over the limit and oai to grow.
  /// </summary>
  internal unsafe static void myw(std.bin* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        oag();
      oai(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bin between myy and qfs.
  /// </summary>
  internal unsafe static td.tl.bil* myx(std.bin* t, td.tl.bil* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return myy(t, x);
    int num3 = (int)num1;
    return qfs(t, num3, x);
  }

  /// <summary>
  /// aaoa builds the element before the used end steps 4 bytes.
  /// </summary>
  internal unsafe static td.tl.bil* myy(std.bin* t, td.tl.bil* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    aaoa(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bil* bilPtr = (td.tl.bil*)num;
    *numPtr = num + 4U;
    return bilPtr;
  }

  internal unsafe static void myz(std.bin* t)
  {
    oah(t);
  }

  /// <summary>
  /// Reserve for std.bii, with oak over the limit and oam to grow.
  /// </summary>
  internal unsafe static void mza(std.bii* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        oak();
      oam(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bii between mzc and qfu.
  /// </summary>
  internal unsafe static td.tl.bij* mzb(std.bii* t, td.tl.bij* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mzc(t, x);
    int num3 = (int)num1;
    return qfu(t, num3, x);
  }

  /// <summary>
  /// aaog fills the slot at the used end, which then advances by one element.
  /// </summary>
  internal unsafe static td.tl.bij* mzc(std.bii* t, td.tl.bij* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    aaog(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bij* bijPtr = (td.tl.bij*)num;
    *numPtr = num + 4U;
    return bijPtr;
  }

  internal unsafe static void mzd(std.bii* t)
  {
    oal(t);
  }

  /// <summary>
  /// Reserve for std.bih, with oao over the limit and oaq to grow.
  /// </summary>
  internal unsafe static void mze(std.bih* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        oao();
      oaq(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bih between mzg and qfw.
  /// </summary>
  internal unsafe static td.tl.bhe* mzf(std.bih* t, td.tl.bhe* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mzg(t, x);
    int num3 = (int)num1;
    return qfw(t, num3, x);
  }

  /// <summary>
  /// afsb builds at the used end, and the pre-advance address is returned.
  /// </summary>
  internal unsafe static td.tl.bhe* mzg(std.bih* t, td.tl.bhe* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    afsb(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bhe* bhePtr = (td.tl.bhe*)num;
    *numPtr = num + 4U;
    return bhePtr;
  }

  internal unsafe static void mzh(std.bih* t)
  {
    oap(t);
  }

  /// <summary>
  /// Reserve for std.bgz, with oas over the limit and oau to grow.
  /// </summary>
  internal unsafe static void mzi(std.bgz* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        oas();
      oau(t, _Newcapacity);
    }
  }

  /// <summary>
  /// Dispatch for std.bgz between mzk and qfy.
  /// </summary>
  internal unsafe static td.tl.bha* mzj(std.bgz* t, td.tl.bha* x)
  {
    uint num1 = (uint)*(int*)((nint)t + 4);
    if ((int)num1 != *(int*)((nint)t + 8))
      return mzk(t, x);
    int num3 = (int)num1;
    return qfy(t, num3, x);
  }

  /// <summary>
  /// aars builds at the used end, which then grows by 4 bytes.
  /// </summary>
  internal unsafe static td.tl.bha* mzk(std.bgz* t, td.tl.bha* x)
  {
    uint* numPtr = (uint*)((nint)t + 4);
    aars(*(int*)numPtr, x);
    uint num = *numPtr;
    td.tl.bha* bhaPtr = (td.tl.bha*)num;
    *numPtr = num + 4U;
    return bhaPtr;
  }

  internal unsafe static void mzl(std.bgz* t)
  {
    oat(t);
  }

  /// <summary>
  /// Reserve for std.bgb, with the same 4-byte capacity test. oaw guards counts above 1073741823,
  /// and oay does the growth.
  /// </summary>
  internal unsafe static void mzm(std.bgb* t, uint _Newcapacity)
  {
    if (_Newcapacity > (uint)((int)*(int*)((nint)t + 8) - *(int*)t >> 2))
    {
      if (_Newcapacity > 1073741823U)
        oaw();
      oay(t, _Newcapacity);
    }
  }
}
