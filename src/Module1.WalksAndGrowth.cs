partial class Module1 {
  /// <summary>
  /// Walks the range whose start pointer is the 32-bit word at offset 0 of t and whose end pointer
  /// is the word at offset 4. It calls aftj on each slot from start up to, but not including, end,
  /// in address order. The stride is 4 bytes, so each slot is one 32-bit entry. When start equals
  /// end, the range is empty and aftj is never called.
  /// </summary>
  internal static unsafe void rao(std.ele* t) {
    td.tl.bqd* x;
    // End bound, read from the second 32-bit word of t. It is read once, so the loop compares
    // against this value even if aftj changes the word in t.
    td.tl.bqd* y = (td.tl.bqd*)*(int*)((nint)t + 4);

    // Start of the range, read from the first 32-bit word of t.
    x = (td.tl.bqd*)*(int*)t;
    // The guard comes before the do-while so that an empty range, where start equals end, never
    // calls aftj.
    if ((nint)x != (nint)y) {
      do {
        aftj(x);
        // Steps exactly 4 bytes. The loop stops only when x lands on y, so end must be start plus
        // a multiple of 4.
        x = (td.tl.bqd*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same start/end walk as rao over the words at offsets 0 and 4 of t, calling ztz on each 4-byte
  /// slot.
  /// </summary>
  internal static unsafe void rap(std.elf* t) {
    td.tl.bqx* x;
    td.tl.bqx* y = (td.tl.bqx*)*(int*)((nint)t + 4);

    x = (td.tl.bqx*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        ztz(x);
        x = (td.tl.bqx*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling zqk on each slot between the start and end words of t.
  /// </summary>
  internal static unsafe void raq(std.elg* t) {
    td.tl.bsn* x;
    td.tl.bsn* y = (td.tl.bsn*)*(int*)((nint)t + 4);

    x = (td.tl.bsn*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        zqk(x);
        x = (td.tl.bsn*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling znw on each slot; an equal start and end means no calls.
  /// </summary>
  internal static unsafe void rar(std.elh* t) {
    td.tl.bto* x;
    td.tl.bto* y = (td.tl.bto*)*(int*)((nint)t + 4);

    x = (td.tl.bto*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        znw(x);
        x = (td.tl.bto*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling znq on each 4-byte slot in address order.
  /// </summary>
  internal static unsafe void ras(std.eli* t) {
    td.tl.btr* x;
    td.tl.btr* y = (td.tl.btr*)*(int*)((nint)t + 4);

    x = (td.tl.btr*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        znq(x);
        x = (td.tl.btr*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling zne on each slot between the words at offsets 0 and 4.
  /// </summary>
  internal static unsafe void rat(std.elj* t) {
    td.tl.bty* x;
    td.tl.bty* y = (td.tl.bty*)*(int*)((nint)t + 4);

    x = (td.tl.bty*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        zne(x);
        x = (td.tl.bty*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling znh on each slot from start up to, but not including, end.
  /// </summary>
  internal static unsafe void rau(std.elk* t) {
    td.tl.btw* x;
    td.tl.btw* y = (td.tl.btw*)*(int*)((nint)t + 4);

    x = (td.tl.btw*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        znh(x);
        x = (td.tl.btw*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling zmy on each 4-byte slot.
  /// </summary>
  internal static unsafe void rav(std.ell* t) {
    td.tl.bub* x;
    td.tl.bub* y = (td.tl.bub*)*(int*)((nint)t + 4);

    x = (td.tl.bub*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        zmy(x);
        x = (td.tl.bub*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling zmp on each slot; the end bound is read once before the loop.
  /// </summary>
  internal static unsafe void raw(std.elm* t) {
    td.tl.bug* x;
    td.tl.bug* y = (td.tl.bug*)*(int*)((nint)t + 4);

    x = (td.tl.bug*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        zmp(x);
        x = (td.tl.bug*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling zmd on each slot between start and end.
  /// </summary>
  internal static unsafe void rax(std.eln* t) {
    td.tl.bun* x;
    td.tl.bun* y = (td.tl.bun*)*(int*)((nint)t + 4);

    x = (td.tl.bun*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        zmd(x);
        x = (td.tl.bun*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling admj on each 4-byte slot.
  /// </summary>
  internal static unsafe void ray(std.elo* t) {
    td.tl.aaw* x;
    td.tl.aaw* y = (td.tl.aaw*)*(int*)((nint)t + 4);

    x = (td.tl.aaw*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        admj(x);
        x = (td.tl.aaw*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling zfq on each slot from the word at offset 0 up to the word at offset
  /// 4.
  /// </summary>
  internal static unsafe void raz(std.elp* t) {
    td.tl.bxa* x;
    td.tl.bxa* y = (td.tl.bxa*)*(int*)((nint)t + 4);

    x = (td.tl.bxa*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        zfq(x);
        x = (td.tl.bxa*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling zev on each slot.
  /// </summary>
  internal static unsafe void rba(std.elq* t) {
    td.tl.bxk* x;
    td.tl.bxk* y = (td.tl.bxk*)*(int*)((nint)t + 4);

    x = (td.tl.bxk*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        zev(x);
        x = (td.tl.bxk*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling zes on each 4-byte slot; an empty range makes no calls.
  /// </summary>
  internal static unsafe void rbb(std.elr* t) {
    td.tl.bxm* x;
    td.tl.bxm* y = (td.tl.bxm*)*(int*)((nint)t + 4);

    x = (td.tl.bxm*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        zes(x);
        x = (td.tl.bxm*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling zdi on each slot in address order.
  /// </summary>
  internal static unsafe void rbc(std.els* t) {
    td.tl.byb* x;
    td.tl.byb* y = (td.tl.byb*)*(int*)((nint)t + 4);

    x = (td.tl.byb*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        zdi(x);
        x = (td.tl.byb*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling zdf on each slot between start and end.
  /// </summary>
  internal static unsafe void rbd(std.elt* t) {
    td.tl.byc* x;
    td.tl.byc* y = (td.tl.byc*)*(int*)((nint)t + 4);

    x = (td.tl.byc*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        zdf(x);
        x = (td.tl.byc*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling zbs on each 4-byte slot.
  /// </summary>
  internal static unsafe void rbe(std.elu* t) {
    td.tl.byu* x;
    td.tl.byu* y = (td.tl.byu*)*(int*)((nint)t + 4);

    x = (td.tl.byu*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        zbs(x);
        x = (td.tl.byu*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling ywn on each slot up to, but not including, end.
  /// </summary>
  internal static unsafe void rbf(std.elv* t) {
    td.tl.cbd* x;
    td.tl.cbd* y = (td.tl.cbd*)*(int*)((nint)t + 4);

    x = (td.tl.cbd*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        ywn(x);
        x = (td.tl.cbd*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling yul on each slot.
  /// </summary>
  internal static unsafe void rbg(std.elw* t) {
    td.tl.ccb* x;
    td.tl.ccb* y = (td.tl.ccb*)*(int*)((nint)t + 4);

    x = (td.tl.ccb*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        yul(x);
        x = (td.tl.ccb*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling yui on each 4-byte slot.
  /// </summary>
  internal static unsafe void rbh(std.elx* t) {
    td.tl.ccc* x;
    td.tl.ccc* y = (td.tl.ccc*)*(int*)((nint)t + 4);

    x = (td.tl.ccc*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        yui(x);
        x = (td.tl.ccc*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling ypy on each slot between the words at offsets 0 and 4.
  /// </summary>
  internal static unsafe void rbi(std.ely* t) {
    td.tl.cdw* x;
    td.tl.cdw* y = (td.tl.cdw*)*(int*)((nint)t + 4);

    x = (td.tl.cdw*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        ypy(x);
        x = (td.tl.cdw*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling ypp on each slot.
  /// </summary>
  internal static unsafe void rbj(std.elz* t) {
    td.tl.ceb* x;
    td.tl.ceb* y = (td.tl.ceb*)*(int*)((nint)t + 4);

    x = (td.tl.ceb*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        ypp(x);
        x = (td.tl.ceb*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling agfe on each 4-byte slot.
  /// </summary>
  internal static unsafe void rbk(std.ema* t) {
    td.tl.tk* x;
    td.tl.tk* y = (td.tl.tk*)*(int*)((nint)t + 4);

    x = (td.tl.tk*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        agfe(x);
        x = (td.tl.tk*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling abga on each slot in address order.
  /// </summary>
  internal static unsafe void rbl(std.emb* t) {
    td.tl.bav* x;
    td.tl.bav* y = (td.tl.bav*)*(int*)((nint)t + 4);

    x = (td.tl.bav*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        abga(x);
        x = (td.tl.bav*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling adnh on each slot.
  /// </summary>
  internal static unsafe void rbm(std.emc* t) {
    td.tl.aak* x;
    td.tl.aak* y = (td.tl.aak*)*(int*)((nint)t + 4);

    x = (td.tl.aak*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        adnh(x);
        x = (td.tl.aak*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling afcw on each 4-byte slot; nothing runs when start equals end.
  /// </summary>
  internal static unsafe void rbn(std.emd* t) {
    td.tl.ft* x;
    td.tl.ft* y = (td.tl.ft*)*(int*)((nint)t + 4);

    x = (td.tl.ft*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        afcw(x);
        x = (td.tl.ft*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling aajl on each slot.
  /// </summary>
  internal static unsafe void rbo(std.eme* t) {
    td.tl.bkk* x;
    td.tl.bkk* y = (td.tl.bkk*)*(int*)((nint)t + 4);

    x = (td.tl.bkk*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        aajl(x);
        x = (td.tl.bkk*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling afbg on each slot between start and end.
  /// </summary>
  internal static unsafe void rbp(std.emf* t) {
    td.tl.gz* x;
    td.tl.gz* y = (td.tl.gz*)*(int*)((nint)t + 4);

    x = (td.tl.gz*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        afbg(x);
        x = (td.tl.gz*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling adde on each 4-byte slot.
  /// </summary>
  internal static unsafe void rbq(std.emg* t) {
    td.tl.agc* x;
    td.tl.agc* y = (td.tl.agc*)*(int*)((nint)t + 4);

    x = (td.tl.agc*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        adde(x);
        x = (td.tl.agc*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling affi on each slot.
  /// </summary>
  internal static unsafe void rbr(std.emh* t) {
    td.tl.bzq* x;
    td.tl.bzq* y = (td.tl.bzq*)*(int*)((nint)t + 4);

    x = (td.tl.bzq*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        affi(x);
        x = (td.tl.bzq*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling adta on each slot in address order.
  /// </summary>
  internal static unsafe void rbs(std.emi* t) {
    td.tl.xp* x;
    td.tl.xp* y = (td.tl.xp*)*(int*)((nint)t + 4);

    x = (td.tl.xp*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        adta(x);
        x = (td.tl.xp*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling ynq on each 4-byte slot.
  /// </summary>
  internal static unsafe void rbt(std.emj* t) {
    td.tl.cey* x;
    td.tl.cey* y = (td.tl.cey*)*(int*)((nint)t + 4);

    x = (td.tl.cey*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        ynq(x);
        x = (td.tl.cey*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling xqt on each slot.
  /// </summary>
  internal static unsafe void rbu(std.emk* t) {
    td.tl.cnh* x;
    td.tl.cnh* y = (td.tl.cnh*)*(int*)((nint)t + 4);

    x = (td.tl.cnh*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        xqt(x);
        x = (td.tl.cnh*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling afsk on each slot up to, but not including, end.
  /// </summary>
  internal static unsafe void rbv(std.eml* t) {
    td.tl.btj* x;
    td.tl.btj* y = (td.tl.btj*)*(int*)((nint)t + 4);

    x = (td.tl.btj*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        afsk(x);
        x = (td.tl.btj*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling xnr on each 4-byte slot.
  /// </summary>
  internal static unsafe void rbw(std.emm* t) {
    td.tl.cot* x;
    td.tl.cot* y = (td.tl.cot*)*(int*)((nint)t + 4);

    x = (td.tl.cot*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        xnr(x);
        x = (td.tl.cot*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling agda on each slot.
  /// </summary>
  internal static unsafe void rbx(std.emn* t) {
    td.tl.ajy* x;
    td.tl.ajy* y = (td.tl.ajy*)*(int*)((nint)t + 4);

    x = (td.tl.ajy*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        agda(x);
        x = (td.tl.ajy*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling afhn on each slot between the words at offsets 0 and 4.
  /// </summary>
  internal static unsafe void rby(std.emo* t) {
    td.tl.ajh* x;
    td.tl.ajh* y = (td.tl.ajh*)*(int*)((nint)t + 4);

    x = (td.tl.ajh*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        afhn(x);
        x = (td.tl.ajh*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling afhy on each 4-byte slot.
  /// </summary>
  internal static unsafe void rbz(std.emp* t) {
    td.tl.agu* x;
    td.tl.agu* y = (td.tl.agu*)*(int*)((nint)t + 4);

    x = (td.tl.agu*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        afhy(x);
        x = (td.tl.agu*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling afhq on each slot.
  /// </summary>
  internal static unsafe void rca(std.emq* t) {
    td.tl.amd* x;
    td.tl.amd* y = (td.tl.amd*)*(int*)((nint)t + 4);

    x = (td.tl.amd*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        afhq(x);
        x = (td.tl.amd*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling aftt on each slot in address order.
  /// </summary>
  internal static unsafe void rcb(std.emr* t) {
    td.tl.abi* x;
    td.tl.abi* y = (td.tl.abi*)*(int*)((nint)t + 4);

    x = (td.tl.abi*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        aftt(x);
        x = (td.tl.abi*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling xtp on each 4-byte slot.
  /// </summary>
  internal static unsafe void rcc(std.ems* t) {
    td.tl.cmb* x;
    td.tl.cmb* y = (td.tl.cmb*)*(int*)((nint)t + 4);

    x = (td.tl.cmb*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        xtp(x);
        x = (td.tl.cmb*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling aeqb on each slot.
  /// </summary>
  internal static unsafe void rcd(std.emt* t) {
    td.tl.mx* x;
    td.tl.mx* y = (td.tl.mx*)*(int*)((nint)t + 4);

    x = (td.tl.mx*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        aeqb(x);
        x = (td.tl.mx*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling acqm on each slot between start and end.
  /// </summary>
  internal static unsafe void rce(std.emu* t) {
    td.tl.alr* x;
    td.tl.alr* y = (td.tl.alr*)*(int*)((nint)t + 4);

    x = (td.tl.alr*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        acqm(x);
        x = (td.tl.alr*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling abas on each 4-byte slot.
  /// </summary>
  internal static unsafe void rcf(std.emv* t) {
    td.tl.bdc* x;
    td.tl.bdc* y = (td.tl.bdc*)*(int*)((nint)t + 4);

    x = (td.tl.bdc*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        abas(x);
        x = (td.tl.bdc*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling acfs on each slot.
  /// </summary>
  internal static unsafe void rcg(std.emw* t) {
    td.tl.apz* x;
    td.tl.apz* y = (td.tl.apz*)*(int*)((nint)t + 4);

    x = (td.tl.apz*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        acfs(x);
        x = (td.tl.apz*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Same walk as rao, calling adbx on each slot; an empty range makes no calls.
  /// </summary>
  internal static unsafe void rch(std.emx* t) {
    td.tl.agw* x;
    td.tl.agw* y = (td.tl.agw*)*(int*)((nint)t + 4);

    x = (td.tl.agw*)*(int*)t;
    if ((nint)x != (nint)y) {
      do {
        adbx(x);
        x = (td.tl.agw*)((nint)x + (nint)4);
      } while ((nint)x != (nint)y);
    }
  }

  /// <summary>
  /// Computes a new slot count for the buffer described by t. It takes the current count plus half
  /// of it, and raises the result to _Newsize when that is smaller. When the 1.5x growth would pass
  /// 1073741823, it returns 1073741823 without comparing against _Newsize.
  /// </summary>
  internal static unsafe uint rci(std.bon* t, uint _Newsize) {
    // The current count is the byte distance from the word at offset 0 to the word at offset 8,
    // divided by 4. Subtraction binds tighter than >>, so the difference is shifted as a whole.
    // For example, words 0x1000 and 0x1028 give 40 bytes, which is 10 slots.
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    // Half the current count, rounded down; for a count of 10 this is 5.
    uint @as = x >> 1;

    // Comparing against the ceiling minus half avoids computing x + @as, which could wrap a uint.
    // For example, x = 800000000 gives @as = 400000000, and 1073741823 - 400000000 = 673741823 <
    // x, so the ceiling is returned.
    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    // Takes the larger of the grown count and the request. With x = 10 the grown count is 15, so
    // _Newsize 12 gives 15 and _Newsize 20 gives 20. With x = 0 the grown count is 0, so _Newsize
    // is returned.
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci: 1.5 times the slot count between offsets 0 and 8, capped at
  /// 1073741823, and at least _Newsize.
  /// </summary>
  internal static unsafe uint rcj(std.bok* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; with 1 slot, half is 0, so the grown count stays 1 unless _Newsize is
  /// larger.
  /// </summary>
  internal static unsafe uint rck(std.bdd* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci applied to t's offset 0 and offset 8 words.
  /// </summary>
  internal static unsafe uint rcl(std.dun* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; 4 slots grow to 6 before the comparison with _Newsize.
  /// </summary>
  internal static unsafe uint rcm(std.dqd* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rcn(std.doy* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; once capped, the request is not consulted.
  /// </summary>
  internal static unsafe uint rco(std.dks* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; 7 slots give 7 + 3 = 10.
  /// </summary>
  internal static unsafe uint rcp(std.ctv* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rcq(std.crp* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; an empty buffer returns _Newsize.
  /// </summary>
  internal static unsafe uint rcr(std.cqs* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rcs(std.cqg* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; 100 slots grow to 150.
  /// </summary>
  internal static unsafe uint rct(std.cov* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rcu(std.com* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci, with the count taken from the offset 8 and offset 0 words.
  /// </summary>
  internal static unsafe uint rcv(std.cnu* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rcw(std.cly* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; 2 slots grow to 3.
  /// </summary>
  internal static unsafe uint rcx(std.cla* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rcy(std.ckx* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci, capped at 1073741823.
  /// </summary>
  internal static unsafe uint rcz(std.cks* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rda(std.ckd* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; 16 slots grow to 24.
  /// </summary>
  internal static unsafe uint rdb(std.cjv* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rdc(std.cjt* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci, at least _Newsize below the cap.
  /// </summary>
  internal static unsafe uint rdd(std.cjr* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rde(std.cho* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; 9 slots give 9 + 4 = 13.
  /// </summary>
  internal static unsafe uint rdf(std.cgx* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rdg(std.cej* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rdh(std.cdy* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; an empty buffer returns _Newsize.
  /// </summary>
  internal static unsafe uint rdi(std.cci* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rdj(std.ccf* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rdk(std.cbk* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; 3 slots grow to 4.
  /// </summary>
  internal static unsafe uint rdl(std.bzb* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rdm(std.bye* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rdn(std.bya* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci, with 1.5x growth capped at 1073741823.
  /// </summary>
  internal static unsafe uint rdo(std.bxl* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci.
  /// </summary>
  internal static unsafe uint rdp(std.bxj* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; 20 slots grow to 30.
  /// </summary>
  internal static unsafe uint rdq(std.bxc* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }

  /// <summary>
  /// Same growth rule as rci; the grown or requested count, whichever is larger, unless the cap
  /// applies.
  /// </summary>
  internal static unsafe uint rdr(std.bwz* t, uint _Newsize) {
    uint x = (uint)(*(int*)((nint)t + 8) - *(int*)t >> 2);
    uint y;
    uint @as = x >> 1;

    if (x > 1073741823U - @as) {
      return 1073741823;
    }
    y = @as + x;
    return y >= _Newsize ? y : _Newsize;
  }
}
