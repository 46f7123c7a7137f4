/*
 * Static helpers on the partial Module1 class that work on native objects through raw pointers and
 * fixed byte offsets. Allocation helpers check a count against a per-element limit before calling
 * @new, and call dwh when no memory comes back. Many helpers only forward their pointers down
 * chains of other helpers, and some chains end in empty methods. Destroy helpers run a cleanup and
 * free the memory only when bit 0 of a flag is set. GCHandle helpers keep a managed MUiCbWrapper
 * reachable from a 4-byte native slot, and CDbcDecoder helpers read the object at int offset 17
 * and a post target at int offsets 18 to 20, which cyz must fill before cyo can post.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using System.Security;
using DsCanDecoder;
using Quavoria.Project;
using System.Diagnostics;

using MUiCbWrapper = global::DsCanDecoderRuntime.MUiCbWrapper;

internal partial class Module1 {
    /// <summary>
    /// Updates the int slot at byte offset 8 of h in place using cpk, cot, cos and cpn, then
    /// returns h so the call can be chained.
    /// </summary>
    internal static unsafe std.ga* cpu(std.ga* h) {
        std.gg* i;
        // A nonzero first byte from cpk for the current slot value leaves the slot as it is.
        if (cpk(*(int*)((nint)h + 2 * sizeof(int)))[0] != 0) {
        } else if (cpk(*(int*)cot(*(int*)((nint)h + 2 * sizeof(int))))[0] == 0) {
            *(int*)((nint)h + 2 * sizeof(int)) = cpn(*(int*)cot(*(int*)((nint)h + 2 * sizeof(int))));
        } else {
            // Each pass loads cos of the current value into i and keeps going only while cpk(i)[0]
            // is zero and the current value equals cot(i).
            while (true) {
                i = *(int*)cos(*(int*)((nint)h + 2 * sizeof(int)));
                // The loop ends on the first i that fails either test, and that i is written to
                // the slot after the loop.
                if (cpk(i)[0] != 0 || *(int*)((nint)h + 2 * sizeof(int)) != *(int*)cot(i)) {
                    break;
                }

                *(int*)((nint)h + 2 * sizeof(int)) = i;
            }

            *(int*)((nint)h + 2 * sizeof(int)) = i;
        }

        std.ga* n = h;
        return n;
    }
    /// <summary>
    /// Runs chk on h viewed as an _Iterator_base12 and returns the same pointer.
    /// </summary>
    internal static unsafe std.gb* cmx(std.gb* h) {
        chk((std._Iterator_base12*)h);
        return h;
    }
    /// <summary>
    /// The result never depends on h: it is always 4294967295.
    /// </summary>
    internal static unsafe uint cpv(std.fi* h) {
        uint i = uint.MaxValue;
        return i;
    }
    /// <summary>
    /// Forwards to cpy, which depends only on _Count, so the result is a fresh block of _Count
    /// 144-byte entries from crf.
    /// </summary>
    internal static unsafe std.gg* cpw(std.ft* h, uint _Count) {
        std.gg* i = cpy((std.gh*)h, _Count);
        return i;
    }
    internal static unsafe std._Container_proxy* cpx(std.gs* h, uint _Count) {
        std._Container_proxy* i = cpb((std.gr*)h, _Count);
        return i;
    }
    internal static unsafe std.gg* cpy(std.gh* h, uint _Count) {
        std.gg* i = crf(_Count, null);
        return i;
    }
    /// <summary>
    /// Returns h unchanged; A_0 plays no part.
    /// </summary>
    internal static unsafe std.fr* cqm(std.fr* h, std.gh* A_0) {
        return h;
    }
    /// <summary>
    /// Forwards through csb to cst; csa returns i unchanged, so cst receives the same three
    /// pointers.
    /// </summary>
    internal static unsafe void cqn(std.fl* h, sbyte** _Ptr, sbyte** i) {
        csb((std.fi*)h, _Ptr, csa(i));
    }
    /// <summary>
    /// The chain goes through csc to csu, which is empty, so this call has no effect.
    /// </summary>
    internal static unsafe void cqo(std.fl* h, sbyte** _Ptr) {
        csc((std.fi*)h, _Ptr);
    }
    internal static unsafe sbyte* cqp(sbyte* _Val) {
        sbyte* h = _Val;
        return h;
    }
    /// <summary>
    /// Sets the slot at col(h) from csd, which takes _Right's slot value, h's int at byte 4 and
    /// _Movefl, then copies _Right's count at byte 8 through crk.
    /// </summary>
    internal static unsafe void cqq(std.fe* h, std.fe* _Right, std.ca _Movefl) {
        *(int*)col(h) = csd(h, *(int*)col(_Right), *(int*)((nint)h + sizeof(int)), _Movefl);
        *(int*)((nint)h + 2 * sizeof(int)) = (int)crk(_Right);
        // The coj and cok slots are filled only after col(h) has its new value, because both
        // branches derive them from it or from the int at byte 4.
        if (cpk(*(int*)col(h))[0] == 0) {
            *(int*)coj(h) = cpn(*(int*)col(h));
            *(int*)cok(h) = cpm(*(int*)col(h));
        } else {
            *(int*)coj(h) = *(int*)((nint)h + sizeof(int));
            *(int*)cok(h) = *(int*)((nint)h + sizeof(int));
        }
    }
    /// <summary>
    /// Returns the negation of cse: if cse reports true, i becomes 0 and the result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cqr(std.ft* _Left, std.ft* _Right) {
        int i;
        if (!cse(_Left, _Right)) {
            i = 1;
        } else {
            i = 0;
        }

        bool h = i != 0;
        return h;
    }
    /// <summary>
    /// Has an empty body, so cqv and csh, which end here, change nothing.
    /// </summary>
    internal static unsafe void cqt(std.gr* h, std._Container_proxy* _Ptr) {
    }
    /// <summary>
    /// csg returns its first argument and touches nothing, so cqu only returns h.
    /// </summary>
    internal static unsafe std.gs* cqu(std.gs* h, std.ft* _Right) {
        csg((std.gr*)h, (std.gh*)_Right);
        return h;
    }
    internal static unsafe void cqv(std.gs* h, std._Container_proxy* _Ptr) {
        csh((std.gr*)h, _Ptr);
    }
    internal static unsafe std.gg** cqw(std.gg** _Val) {
        std.gg** h = _Val;
        return h;
    }
    /// <summary>
    /// Goes through csi to the empty csx, so nothing is done with _Ptr.
    /// </summary>
    internal static unsafe void cqx(std.ft* h, std.gg** _Ptr) {
        csi((std.gh*)h, _Ptr);
    }
    internal static unsafe std.gt* cqz(std.gt* _Val) {
        std.gt* h = _Val;
        return h;
    }
    /// <summary>
    /// Goes through csk and csy to cta with flag 0, so the object at _Ptr is torn down but its
    /// memory is not freed.
    /// </summary>
    internal static unsafe void cra(std.ft* h, std.gt* _Ptr) {
        csk((std.gh*)h, _Ptr);
    }
    /// <summary>
    /// Allocates _Count 8-byte slots; the limit 536870911 is the largest count whose size times 8
    /// still fits in a uint.
    /// </summary>
    internal static unsafe std._Container_proxy* crb(uint _Count, std._Container_proxy* __unnamed001) {
        void* h = null;
        // A zero count returns null without calling dwh, so a null result is not always a failure.
        if (_Count != 0U) {
            if (_Count <= 536870911U) {
                h = @new(_Count * 8U);
            }

            // Both a count over the limit and a null from @new reach dwh; for example, a count of
            // 3 asks @new for 24 bytes.
            if (h == null) {
                dwh();
            }
        }

        std._Container_proxy* i = (std._Container_proxy*)h;
        return i;
    }
    /// <summary>
    /// Allocates one byte per element, so the size is _Count itself.
    /// </summary>
    internal static unsafe sbyte* crc(uint _Count, sbyte* __unnamed001) {
        void* h = null;
        if (_Count != 0U) {
            // This test is true for every uint, so only a null from @new leads to dwh.
            if (_Count <= uint.MaxValue) {
                h = @new(_Count);
            }

            if (h == null) {
                dwh();
            }
        }

        sbyte* i = (sbyte*)h;
        return i;
    }
    /// <summary>
    /// Forwards through csl to cqs; csf returns i unchanged.
    /// </summary>
    internal static unsafe void crd(std.gs* h, std._Container_proxy* _Ptr, std._Container_proxy* i) {
        csl((std.gr*)h, _Ptr, csf(i));
    }
    /// <summary>
    /// Forwards through csn to csz; csm returns i unchanged.
    /// </summary>
    internal static unsafe void cre(std.ft* h, std.gg** _Ptr, std.gg** i) {
        csn((std.gh*)h, _Ptr, csm(i));
    }
    /// <summary>
    /// Allocates _Count entries of 144 bytes. 29826161 × 144 = 4294967184 still fits in a uint,
    /// while one more entry would give 4294967328 and overflow.
    /// </summary>
    internal static unsafe std.gg* crf(uint _Count, std.gg* __unnamed001) {
        void* h = null;
        if (_Count != 0U) {
            if (_Count <= 29826161U) {
                h = @new(_Count * 144U);
            }

            if (h == null) {
                dwh();
            }
        }

        std.gg* i = (std.gg*)h;
        return i;
    }
    /// <summary>
    /// Reads the int at byte offset 8 and reinterprets it as uint, so a negative value becomes a
    /// large count.
    /// </summary>
    internal static unsafe uint crk(std.fe* h) {
        uint i = (uint)*(int*)((nint)h + 2 * sizeof(int));
        return i;
    }
    /// <summary>
    /// Returns its argument unchanged; crn, cro, crp, crq, crs, csa, csf, csj, csm, cua, cud, cue,
    /// cuf, cuk, cux, cwa, cwb and cxl below behave the same way for their types.
    /// </summary>
    internal static unsafe CCanDecoder4WaveEditor** crm(CCanDecoder4WaveEditor** _Arg) {
        CCanDecoder4WaveEditor** h = _Arg;
        return h;
    }
    internal static unsafe std.gw* crn(std.gw* _Arg) {
        std.gw* h = _Arg;
        return h;
    }
    internal static unsafe std.gx* cro(std.gx* _Arg) {
        std.gx* h = _Arg;
        return h;
    }
    internal static unsafe std.gy* crp(std.gy* _Arg) {
        std.gy* h = _Arg;
        return h;
    }
    internal static unsafe std.gz* crq(std.gz* _Arg) {
        std.gz* h = _Arg;
        return h;
    }
    internal static unsafe std.gv* crs(std.gv* _Arg) {
        std.gv* h = _Arg;
        return h;
    }
    /// <summary>
    /// Returns the int stored at byte offset 4 of h as a __POSITION pointer.
    /// </summary>
    internal static unsafe __POSITION* crv(ha* h) {
        __POSITION* i = *(int*)((nint)h + sizeof(int));
        return i;
    }
    internal static unsafe sbyte** csa(sbyte** _Arg) {
        sbyte** h = _Arg;
        return h;
    }
    /// <summary>
    /// Forwards to cst with h passed through csa unchanged.
    /// </summary>
    internal static unsafe void csb(std.fi* _Al, sbyte** _Ptr, sbyte** h) {
        cst(_Al, _Ptr, csa(h));
    }
    internal static unsafe void csc(std.fi* _Al, sbyte** _Ptr) {
        csu(_Al, _Ptr);
    }
    internal static unsafe std._Container_proxy* csf(std._Container_proxy* _Arg) {
        std._Container_proxy* h = _Arg;
        return h;
    }
    /// <summary>
    /// Returns h; A_0 is not read.
    /// </summary>
    internal static unsafe std.gr* csg(std.gr* h, std.gh* A_0) {
        return h;
    }
    internal static unsafe void csh(std.gr* _Al, std._Container_proxy* _Ptr) {
        cqt(_Al, _Ptr);
    }
    internal static unsafe void csi(std.gh* _Al, std.gg** _Ptr) {
        csx(_Al, _Ptr);
    }
    internal static unsafe sbyte* csj(sbyte* _Arg) {
        sbyte* h = _Arg;
        return h;
    }
    /// <summary>
    /// Passes _Ptr on to csy, which destroys it without freeing.
    /// </summary>
    internal static unsafe void csk(std.gh* _Al, std.gt* _Ptr) {
        csy(_Al, _Ptr);
    }
    internal static unsafe void csl(std.gr* _Al, std._Container_proxy* _Ptr, std._Container_proxy* h) {
        cqs(_Al, _Ptr, csf(h));
    }
    internal static unsafe std.gg** csm(std.gg** _Arg) {
        std.gg** h = _Arg;
        return h;
    }
    internal static unsafe void csn(std.gh* _Al, std.gg** _Ptr, std.gg** h) {
        csz(_Al, _Ptr, csm(h));
    }
    /// <summary>
    /// Runs cke on h, then frees the memory only when bit 0 of A_0 is set: A_0 = 1 frees it, A_0 =
    /// 0 does not. h is returned either way, so after a freeing call the result must not be
    /// dereferenced.
    /// </summary>
    internal static unsafe void* cso(CAppSignal* h, uint A_0) {
        cke(h);
        if ((A_0 & 1U) != 0) {
            delete((void*)h);
        }

        void* i = (void*)h;
        return i;
    }
    internal static unsafe std.he* csp(std.he* h) {
        return h;
    }
    internal static unsafe std.he* csp(std.he* h, std.he* A_0) {
        return h;
    }
    internal static unsafe std.hc* csq(std.hc* _Arg) {
        std.hc* h = _Arg;
        return h;
    }
    /// <summary>
    /// Fills h in place: ctc fills the part at h from i, n, p and r, and ctd fills the part at byte
    /// 4 with the 4-byte value read from _This_arg.
    /// </summary>
    internal static unsafe std.hg* csr(std.hg* h, CCanDecoder4WaveEditor** _This_arg, std.gw* i, std.gx* n, std.gy* p, std.gz* r) {
        ctc((std.hh*)h, crn(i), cro(n), crp(p), crq(r));
        ctd((std.hi*)((nint)h + sizeof(int)), crm(_This_arg));
        return h;
    }
    internal static unsafe void csu(std.fi* h, sbyte** _Ptr) {
    }
    /// <summary>
    /// Only _Rootnode affects the result: ctf gets h viewed as an fh together with cpl of the root,
    /// and the remaining parameters are not read.
    /// </summary>
    internal static unsafe std.gg* csv(std.fe* h, std.gg* _Rootnode, std.ca __unnamed001, std.cs __unnamed002, std.ca __unnamed003, int __unnamed004) {
        std.gg* i = ctf((std.fh*)h, cpl(_Rootnode));
        return i;
    }
    /// <summary>
    /// Returns true whatever A_0 and A_1 are.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool csw(std.gh* A_0, std.gh* A_1) {
        bool h = true;
        return h;
    }
    internal static unsafe void csx(std.gh* h, std.gg** _Ptr) {
    }
    /// <summary>
    /// The flag 0 sent to cta clears bit 0, so cta destroys the object but never deletes it.
    /// </summary>
    internal static unsafe void csy(std.gh* h, std.gt* _Ptr) {
        cta(_Ptr, 0U);
    }
    /// <summary>
    /// ctb cleans up the embedded CDbcSignal first, and the block is freed afterwards only when bit
    /// 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* cta(std.gt* h, uint A_0) {
        ctb(h);
        if ((A_0 & 1U) != 0) {
            delete((void*)h);
        }

        void* i = (void*)h;
        return i;
    }
    /// <summary>
    /// The CDbcSignal sits 8 bytes into h, after two ints.
    /// </summary>
    internal static unsafe void ctb(std.gt* h) {
        cjx((CDbcSignal*)((nint)h + 2 * sizeof(int)));
    }
    /// <summary>
    /// ctw fills h from i, n and p, then ctx is given the address 3 bytes in with _This_arg; ctx
    /// only passes it through crn and stores nothing.
    /// </summary>
    internal static unsafe std.hh* ctc(std.hh* h, std.gw* _This_arg, std.gx* i, std.gy* n, std.gz* p) {
        ctw((std.hm*)h, cro(i), crp(n), crq(p));
        ctx((std.hn*)((nint)h + 3 * sizeof(sbyte)), crn(_This_arg));
        return h;
    }
    /// <summary>
    /// Copies the 4 bytes stored at _Arg into the first 4 bytes of h.
    /// </summary>
    internal static unsafe std.hi* ctd(std.hi* h, CCanDecoder4WaveEditor** _Arg) {
        *(int*)h = *(int*)crm(_Arg);
        return h;
    }
    /// <summary>
    /// Targets the part at byte 4 of h; cue and cuf return their pointers unchanged, so cug
    /// receives i, n, p and r as given.
    /// </summary>
    internal static unsafe void ctm(std.hj* h, int* i, int* n, float* p, int* r) {
        cug((std.ho*)((nint)h + sizeof(int)), cue(i), cue(n), cuf(p), cue(r));
    }
    /// <summary>
    /// Returns the address 4 bytes into h; ctu only casts it.
    /// </summary>
    internal static unsafe void* cto(std.hj* h) {
        void* i = (void*)ctu((std.hl*)((nint)h + sizeof(int)));
        return i;
    }
    internal static unsafe std.hk* ctq(std.hk* h) {
        return h;
    }
    /// <summary>
    /// Allocates _Count 20-byte entries through cui; h is not read.
    /// </summary>
    internal static unsafe std.hj* ctr(std.hk* h, uint _Count) {
        std.hj* i = cui(_Count, null);
        return i;
    }
    internal static unsafe std.gv* ctu(std.hl* h) {
        std.gv* i = (std.gv*)h;
        return i;
    }
    internal static unsafe std.hk* ctq(std.hk* h, std.hk* A_0) {
        return h;
    }
    /// <summary>
    /// Deletes _Ptr; the count argument is not checked.
    /// </summary>
    internal static unsafe void ctv(std.hk* h, std.hj* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// cut fills h from i and n, and cuu gets the address 2 bytes in, where nothing is stored.
    /// </summary>
    internal static unsafe std.hm* ctw(std.hm* h, std.gx* _This_arg, std.gy* i, std.gz* n) {
        cut((std.hp*)h, crp(i), crq(n));
        cuu((std.hs*)((nint)h + 2 * sizeof(sbyte)), cro(_This_arg));
        return h;
    }
    internal static unsafe std.hn* ctx(std.hn* h, std.gw* _Arg) {
        crn(_Arg);
        return h;
    }
    /// <summary>
    /// Defers to the two-argument overload, which always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cty(std.gv* _Arg) {
        bool h;
        h = cty(_Arg, default(std.ca));
        return h;
    }
    internal static unsafe std.hk* ctz(std.hk* h, std.he* A_0) {
        return h;
    }
    internal static unsafe std.gt* cua(std.gt* _Arg) {
        std.gt* h = _Arg;
        return h;
    }
    /// <summary>
    /// Forwards through cuv to cve with i unchanged.
    /// </summary>
    internal static unsafe void cub(std.ft* h, std.gt* _Ptr, std.gt* i) {
        cuv((std.gh*)h, _Ptr, cua(i));
    }
    /// <summary>
    /// Hands h and _Val to cum, which passes both on to cun as gv pointers.
    /// </summary>
    internal static unsafe std.ho* cuc(std.ho* h, std.gv* _Val) {
        cum((std.hl*)h, crs(_Val));
        return h;
    }
    internal static unsafe std.hj* cud(std.hj* _Arg) {
        std.hj* h = _Arg;
        return h;
    }
    internal static unsafe int* cue(int* _Arg) {
        int* h = _Arg;
        return h;
    }
    internal static unsafe float* cuf(float* _Arg) {
        float* h = _Arg;
        return h;
    }
    /// <summary>
    /// dyw only casts, so cuw is handed h itself together with the four pointers.
    /// </summary>
    internal static unsafe void cug(std.ho* h, int* i, int* n, float* p, int* r) {
        cuw(dyw((std.hl*)h), cue(i), cue(n), cuf(p), cue(r));
    }
    /// <summary>
    /// Allocates _Count 20-byte entries. The limit 214748364 gives at most 4294967280 bytes, which
    /// fits in a uint; a count of 2 asks for 40 bytes, and 0 returns null without calling dwh.
    /// </summary>
    internal static unsafe std.hj* cui(uint _Count, std.hj* __unnamed001) {
        void* h = null;
        if (_Count != 0U) {
            if (_Count <= 214748364U) {
                h = @new(_Count * 20U);
            }

            if (h == null) {
                dwh();
            }
        }

        std.hj* i = (std.hj*)h;
        return i;
    }
    /// <summary>
    /// Same effect as cul: both pass _Val through an identity helper and on to cum.
    /// </summary>
    internal static unsafe std.ho* cuj(std.ho* h, std.ho* _Val) {
        cum((std.hl*)h, (std.hl*)cux(_Val));
        return h;
    }
    internal static unsafe std.ho* cuk(std.ho* _Arg) {
        std.ho* h = _Arg;
        return h;
    }
    internal static unsafe std.ho* cul(std.ho* h, std.ho* _Val) {
        cum((std.hl*)h, (std.hl*)cuk(_Val));
        return h;
    }
    /// <summary>
    /// Both cum overloads call cun with h and the argument viewed as gv pointers and return h.
    /// </summary>
    internal static unsafe std.hl* cum(std.hl* h, std.hl* A_0) {
        cun((std.gv*)h, (std.gv*)A_0);
        return h;
    }
    internal static unsafe std.hl* cum(std.hl* h, std.gv* _Val) {
        cun((std.gv*)h, _Val);
        return h;
    }
    internal static unsafe std.gv* dyw(std.hl* h) {
        std.gv* i = (std.gv*)h;
        return i;
    }
    /// <summary>
    /// cvc fills h from i, and cvd gets the address 1 byte in together with _This_arg but stores
    /// nothing.
    /// </summary>
    internal static unsafe std.hp* cut(std.hp* h, std.gy* _This_arg, std.gz* i) {
        cvc((std.hq*)h, crq(i));
        cvd((std.hx*)((nint)h + sizeof(sbyte)), crp(_This_arg));
        return h;
    }
    internal static unsafe std.hs* cuu(std.hs* h, std.gx* _Arg) {
        cro(_Arg);
        return h;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cty(std.gv* A_0, std.ca A_1) {
        bool h = true;
        return h;
    }
    internal static unsafe void cuv(std.gh* _Al, std.gt* _Ptr, std.gt* h) {
        cve(_Al, _Ptr, cua(h));
    }
    internal static unsafe std.ho* cux(std.ho* _Arg) {
        std.ho* h = _Arg;
        return h;
    }
    /// <summary>
    /// Runs cic on h viewed as a dr; the following cvj call writes nothing into h.
    /// </summary>
    internal static unsafe std.hq* cvc(std.hq* h, std.gz* _This_arg) {
        cic((std.dr*)h);
        cvj((std.hy*)h, crq(_This_arg));
        return h;
    }
    internal static unsafe std.hx* cvd(std.hx* h, std.gy* _Arg) {
        crp(_Arg);
        return h;
    }
    /// <summary>
    /// Fills h through cuy and returns it, so cvg can later read the four pointers back in their
    /// first-to-last order.
    /// </summary>
    internal static unsafe std.ht* cvf(std.ht* h, int* i, int* n, float* p, int* r) {
        cuy(h, i, n, p, r);
        std.ht* s = h;
        return s;
    }
    /// <summary>
    /// Calls cvi with five values: the int at cvl's result (h+4 plus 4 bytes, from cvk), then the
    /// targets of the pointers at _Myfargs offsets 12, 8, 4 and 0. Because cvf stores i, n, p and r
    /// at 12, 8, 4 and 0, cvi receives *i, *n, *p and *r in their original order.
    /// </summary>
    internal static unsafe void cvg(std.gv* h, std.ht* _Myfargs, std.ct __unnamed001) {
        cvi((std.hc*)h, *(int*)cvl((std.hc*)h, (std.hg*)((nint)h + sizeof(int)), _Myfargs, cvk((std.hg*)((nint)h + sizeof(int)))), *cvn((std.hc*)h, (std.hg*)((nint)h + sizeof(int)), _Myfargs, cvm((std.hg*)((nint)h + sizeof(int)))), *cvp((std.hc*)h, (std.hg*)((nint)h + sizeof(int)), _Myfargs, cvo((std.hg*)((nint)h + sizeof(int)))), *cvr((std.hc*)h, (std.hg*)((nint)h + sizeof(int)), _Myfargs, cvq((std.hg*)((nint)h + sizeof(int)))), *cvt((std.hc*)h, (std.hg*)((nint)h + sizeof(int)), _Myfargs, cvs((std.hg*)((nint)h + sizeof(int)))));
    }
    /// <summary>
    /// Copies the leading int from A_0, then has cjy copy A_0's CDbcSignal at byte 8 into h's.
    /// </summary>
    internal static unsafe std.gt* cvh(std.gt* h, std.gt* A_0) {
        *(int*)h = *(int*)A_0;
        cjy((CDbcSignal*)((nint)h + 2 * sizeof(int)), (CDbcSignal*)((nint)A_0 + 2 * sizeof(int)));
        return h;
    }
    /// <summary>
    /// Stores the pointers from the back: _This_arg at byte 12, and through cuz, cva and cvb, i at
    /// 8, n at 4 and p at 0.
    /// </summary>
    internal static unsafe std.ht* cuy(std.ht* h, int* _This_arg, int* i, float* n, int* p) {
        cuz((std.hu*)h, i, n, p);
        cvu((std.hz*)((nint)h + 3 * sizeof(int)), _This_arg);
        return h;
    }
    internal static unsafe std.hu* cuz(std.hu* h, int* _This_arg, float* i, int* n) {
        cva((std.hv*)h, i, n);
        cvu((std.hz*)((nint)h + 2 * sizeof(int)), _This_arg);
        return h;
    }
    internal static unsafe std.hv* cva(std.hv* h, float* _This_arg, int* i) {
        cvb((std.hw*)h, i);
        cvv((std.ia*)((nint)h + sizeof(int)), _This_arg);
        return h;
    }
    internal static unsafe std.hw* cvb(std.hw* h, int* _This_arg) {
        cic((std.dr*)h);
        cvu((std.hz*)h, _This_arg);
        return h;
    }
    internal static unsafe std.hy* cvj(std.hy* h, std.gz* _Arg) {
        crq(_Arg);
        return h;
    }
    /// <summary>
    /// Returns the address 4 bytes into _Tuple.
    /// </summary>
    internal static unsafe CCanDecoder4WaveEditor** cvk(std.hg* _Tuple) {
        CCanDecoder4WaveEditor** h = (CCanDecoder4WaveEditor**)((nint)_Tuple + sizeof(int));
        return h;
    }
    /// <summary>
    /// Returns _Arg; the tuple arguments are not read.
    /// </summary>
    internal static unsafe CCanDecoder4WaveEditor** cvl(std.hc* __unnamed000, std.hg* _Mybargs, std.ht* _Myfargs, CCanDecoder4WaveEditor** _Arg) {
        CCanDecoder4WaveEditor** h = _Arg;
        return h;
    }
    internal static unsafe std.gw* cvm(std.hg* _Tuple) {
        std.gw* h = (std.gw*)((nint)_Tuple + 3 * sizeof(sbyte));
        return h;
    }
    /// <summary>
    /// Ignores _Arg and returns the pointer held at byte 12 of _Myfargs, through cvw.
    /// </summary>
    internal static unsafe int* cvn(std.hc* __unnamed000, std.hg* _Mybargs, std.ht* _Myfargs, std.gw* _Arg) {
        int* h;
        int i = 0;
        h = cvw(_Myfargs);
        return h;
    }
    internal static unsafe std.gx* cvo(std.hg* _Tuple) {
        std.gx* h = (std.gx*)((nint)_Tuple + 2 * sizeof(sbyte));
        return h;
    }
    /// <summary>
    /// Returns the pointer held at byte 8 of _Myfargs, through cvx.
    /// </summary>
    internal static unsafe int* cvp(std.hc* __unnamed000, std.hg* _Mybargs, std.ht* _Myfargs, std.gx* _Arg) {
        int* h;
        int i = 1;
        h = cvx(_Myfargs);
        return h;
    }
    internal static unsafe std.gy* cvq(std.hg* _Tuple) {
        std.gy* h = (std.gy*)((nint)_Tuple + sizeof(sbyte));
        return h;
    }
    /// <summary>
    /// Returns the float pointer held at byte 4 of _Myfargs, through cvy.
    /// </summary>
    internal static unsafe float* cvr(std.hc* __unnamed000, std.hg* _Mybargs, std.ht* _Myfargs, std.gy* _Arg) {
        float* h;
        int i = 2;
        h = cvy(_Myfargs);
        return h;
    }
    internal static unsafe std.gz* cvs(std.hg* _Tuple) {
        std.gz* h = (std.gz*)_Tuple;
        return h;
    }
    /// <summary>
    /// Returns the pointer held at byte 0 of _Myfargs, through cvz.
    /// </summary>
    internal static unsafe int* cvt(std.hc* __unnamed000, std.hg* _Mybargs, std.ht* _Myfargs, std.gz* _Arg) {
        int* h;
        int i = 3;
        h = cvz(_Myfargs);
        return h;
    }
    /// <summary>
    /// Writes the pointer value into the first 4 bytes of h.
    /// </summary>
    internal static unsafe std.hz* cvu(std.hz* h, int* _Arg) {
        *(int*)h = cwa(_Arg);
        return h;
    }
    internal static unsafe std.ia* cvv(std.ia* h, float* _Arg) {
        *(int*)h = cwb(_Arg);
        return h;
    }
    internal static unsafe int* cvw(std.ht* _Tuple) {
        int* h = *(int*)((nint)_Tuple + 3 * sizeof(int));
        return h;
    }
    internal static unsafe int* cvx(std.ht* _Tuple) {
        int* h = *(int*)((nint)_Tuple + 2 * sizeof(int));
        return h;
    }
    internal static unsafe float* cvy(std.ht* _Tuple) {
        float* h = *(int*)((nint)_Tuple + sizeof(int));
        return h;
    }
    internal static unsafe int* cvz(std.ht* _Tuple) {
        int* h = *(int*)_Tuple;
        return h;
    }
    internal static unsafe int* cwa(int* _Arg) {
        int* h = _Arg;
        return h;
    }
    internal static unsafe float* cwb(float* _Arg) {
        float* h = _Arg;
        return h;
    }
    /// <summary>
    /// Returns the address just past the first 4 bytes of the CPlex.
    /// </summary>
    internal static unsafe void* cwc(DsCanDecoder.CPlex* h) {
        void* i = (void*)((nint)h + sizeof(int));
        return i;
    }
    internal static unsafe void delete(void* A_0, void* A_1) {
    }
    /// <summary>
    /// Placement new returns _Where and does not use the size.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where) {
        void* h = _Where;
        return h;
    }
    /// <summary>
    /// Passes the category name to cwf together with the constant 131072 and returns h; cwg below
    /// does the same with 8192.
    /// </summary>
    internal static unsafe ATL.mj* cwd(ATL.mj* h, char* pszCategoryName) {
        cwf(pszCategoryName, 131072U);
        return h;
    }
    internal static unsafe ATL.mz* cwg(ATL.mz* h, char* pszCategoryName) {
        cwf(pszCategoryName, 8192U);
        return h;
    }
    /// <summary>
    /// Fetches the string manager from MFC's AfxGetStringManager.
    /// </summary>
    internal static unsafe ATL.IAtlStringMgr* cwi() {
        ATL.IAtlStringMgr* h = AfxGetStringManager();
        return h;
    }
    internal static void cwv() {
        Quavoria.Project.PersistData.StoreToMedium();
    }
    /// <summary>
    /// Allocates a GCHandle with no target and stores its IntPtr value in the first 4 bytes of h;
    /// cwz, cxa and cwy all need this slot to be filled first.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ng* cwx(ng* h) {
        IntPtr i = (nint)GCHandle.Alloc(null);
        *(int*)h = i.ToPointer();
        return h;
    }
    /// <summary>
    /// Frees the handle and zeroes the slot. After that, converting the zero slot back into a
    /// GCHandle throws InvalidOperationException, so cwy, cwz and cxa must not be called on it
    /// again.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void cwy(ng* h) {
        IntPtr i = new IntPtr(*(int*)h);
        GCHandle n = (GCHandle)i;
        n.Free();
        *(int*)h = 0;
    }
    /// <summary>
    /// Points the existing handle at t without allocating a new one, so callers that read the
    /// handle through cxa then get t.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ng* cwz(ng* h, MUiCbWrapper t) {
        ng* i;
        IntPtr n = new IntPtr(*(int*)h);
        GCHandle p = (GCHandle)n;
        p.Target = t;
        i = h;
        return i;
    }
    /// <summary>
    /// Returns the handle's target; a handle still empty from cwx gives null, and a target of
    /// another type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DsCanDecoderRuntime.MUiCbWrapper cxa(ng* h) {
        DsCanDecoderRuntime.MUiCbWrapper i;
        IntPtr n = new IntPtr(*(int*)h);
        GCHandle p = (GCHandle)n;
        i = (MUiCbWrapper)p.Target;
        return i;
    }
    /// <summary>
    /// Skips the work when h and _Right are the same object, so cxi never clears the source before
    /// cxh reads it.
    /// </summary>
    internal static unsafe std.nf* cxd(std.nf* h, std.nf* _Right) {
        if (h != _Right) {
            cxi((std.nh*)h);
            cxh((std.nh*)h, (std.nh*)_Right);
        }

        std.nf* i = h;
        return i;
    }
    /// <summary>
    /// Zeroes the int slot at byte offset 16.
    /// </summary>
    internal static unsafe std.nh* cxf(std.nh* h) {
        *(int*)((nint)h + 4 * sizeof(int)) = 0;
        return h;
    }
    internal static unsafe void cxg(std.nh* h) {
        cxi(h);
    }
    /// <summary>
    /// Clears the slot at byte 16 through cxj with null.
    /// </summary>
    internal static unsafe void cxh(std.nh* h) {
        cxj(h, null);
    }
    internal static unsafe void cxj(std.nh* h, std.nj* _Ptr) {
        *(int*)((nint)h + 4 * sizeof(int)) = _Ptr;
    }
    /// <summary>
    /// True exactly when the slot at byte 16 holds h's own address; a slot cleared to 0 gives
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cxk(std.nh* h) {
        int n;
        if (!(*(int*)((nint)h + 4 * sizeof(int)) != (nint)h)) {
            n = 1;
        } else {
            n = 0;
        }

        bool i = n != 0;
        return i;
    }
    internal static unsafe ATL.dq* cxl(ATL.dq* _Arg) {
        ATL.dq* h = _Arg;
        return h;
    }
    /// <summary>
    /// Runs cjx on the CDbcSignal that sits 8 bytes into h.
    /// </summary>
    internal static unsafe void cxt(std.no* h) {
        cjx((DsCanDecoder.CDbcSignal*)((nint)h + 8));
    }
    internal static unsafe std.fx* cov(std.fx* h, std.fx* A_0) {
        cmr((std.fy*)h, (std.fy*)A_0);
        return h;
    }
    /// <summary>
    /// Runs the full reload in cyp; the result is always true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cxx(CDbcDecoder* h) {
        cyp(h);
        bool i = true;
        return i;
    }
    /// <summary>
    /// Runs dfv, then frees only when bit 0 of A_0 is set; cya below follows the same pattern with
    /// cyb.
    /// </summary>
    internal static unsafe void* cxz(DsCanDecoder.CDbcDecoderSettings* h, uint A_0) {
        dfv(h);
        if ((A_0 & 1U) != 0) {
            delete((void*)h);
        }

        void* i = (void*)h;
        return i;
    }
    internal static unsafe void* cya(std.nr* h, uint A_0) {
        cyb(h);
        if ((A_0 & 1U) != 0) {
            delete((void*)h);
        }

        void* i = (void*)h;
        return i;
    }
    internal static unsafe void cyb(std.nr* h) {
        cze((std.ny*)h);
    }
    /// <summary>
    /// Passes h down through cye, cyf and cyg to chm as an _Iterator_base12.
    /// </summary>
    internal static unsafe void cyd(std.ns* h) {
        cye((std.nt*)h);
    }
    internal static unsafe void cye(std.nt* h) {
        cyf((std.nu*)h);
    }
    internal static unsafe void cyf(std.nu* h) {
        cyg((std.nv*)h);
    }
    internal static unsafe void cyg(std.nv* h) {
        chm((std._Iterator_base12*)h);
    }
    /// <summary>
    /// Clears the collection whose pointer is held at byte 4 of the decoder.
    /// </summary>
    internal static unsafe void cyh(CDbcDecoder* h) {
        czh(*(int*)((nint)h + sizeof(int)));
    }
    /// <summary>
    /// Each of these forwards to the object pointer held at int offset 17 (byte 68) and returns its
    /// result unchanged.
    /// </summary>
    internal static unsafe void cyi(CDbcDecoder* h, ha* appList) {
        dfw(*(int*)((nint)h + 17 * sizeof(int)), appList);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cyj(CDbcDecoder* h, ATL.dq* fileName) {
        bool i = dfx(*(int*)((nint)h + 17 * sizeof(int)), fileName);
        return i;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cyk(CDbcDecoder* h, ATL.dq* content) {
        bool i = dfy(*(int*)((nint)h + 17 * sizeof(int)), content);
        return i;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cyl(CDbcDecoder* h, ATL.dq* filename) {
        bool i = dfz(*(int*)((nint)h + 17 * sizeof(int)), filename);
        return i;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cym(CDbcDecoder* h, ATL.dq* content) {
        bool i = dga(*(int*)((nint)h + 17 * sizeof(int)), content);
        return i;
    }
    /// <summary>
    /// dgc gets the flag byte at byte 64 before dgb runs on the same object.
    /// </summary>
    internal static unsafe void cyn(CDbcDecoder* h) {
        dgc(*(int*)((nint)h + 17 * sizeof(int)), *(bool*)((nint)h + 16 * sizeof(int)));
        dgb(*(int*)((nint)h + 17 * sizeof(int)));
    }
    /// <summary>
    /// Posts only when the stored handle still names a window and the stored message number is
    /// nonzero, so after cyz(h, w, 0, 5) nothing is sent. lParam is always 0, and PostMessageW
    /// returns without waiting.
    /// </summary>
    internal static unsafe void cyo(CDbcDecoder* h) {
        if (IsWindow(*(int*)((nint)h + 18 * sizeof(int))) != 0 && (uint)*(int*)((nint)h + 19 * sizeof(int)) > 0U) {
            PostMessageW(*(int*)((nint)h + 18 * sizeof(int)), (uint)*(int*)((nint)h + 19 * sizeof(int)), (uint)*(int*)((nint)h + 20 * sizeof(int)), 0);
        }
    }
    /// <summary>
    /// The flag at byte 8 is false while the data is rebuilt. If AnalyseDbcFile throws, the final
    /// assignment does not run and the flag stays false.
    /// </summary>
    internal static unsafe void cyp(CDbcDecoder* h) {
        DsCanDecoder.DbcXmlUWrapper i = null;
        *(bool*)((nint)h + 2 * sizeof(int)) = false;
        cyh(h);
        i = new DbcXmlUWrapper((CDbcDecoder*)h);
        i.AnalyseDbcFile(*(int*)((nint)h + 17 * sizeof(int)));
        i = null;
        // czj is the negation of dam on the container at byte 16, so czk runs when dam reports
        // false.
        if (czj((std.ff*)((nint)h + 4 * sizeof(int)))) {
            czk((std.fv*)((nint)h + 4 * sizeof(int)));
        }

        *(bool*)((nint)h + 2 * sizeof(int)) = true;
    }
    internal static unsafe std.nt* cyr(std.nt* h, std.nt* A_0) {
        cyu((std.nu*)h, (std.nu*)A_0);
        return h;
    }
    /// <summary>
    /// Runs cka on the CDbcMessage that sits 8 bytes into h.
    /// </summary>
    internal static unsafe void cys(std.nw* h) {
        cka((DsCanDecoder.CDbcMessage*)((nint)h + 2 * sizeof(int)));
    }
    internal static unsafe void cyt(std.nx* h) {
        cyd((std.ns*)h);
    }
    internal static unsafe std.nv* cyv(std.nv* h, std.nv* A_0) {
        chk((std._Iterator_base12*)h, (std._Iterator_base12*)A_0);
        return h;
    }
    /// <summary>
    /// Only records the window, message and wParam read by cyo; nothing is posted here.
    /// </summary>
    internal static unsafe void cyz(CDbcDecoder* h, HWND__* ziel, uint nachricht, uint wParam) {
        *(int*)((nint)h + 18 * sizeof(int)) = ziel;
        *(int*)((nint)h + 19 * sizeof(int)) = (int)nachricht;
        *(int*)((nint)h + 20 * sizeof(int)) = (int)wParam;
    }
    /// <summary>
    /// Returns the negation of czx on h viewed as an fp.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cza(std.ed* h) {
        int n;
        if (!czx((std.fp*)h)) {
            n = 1;
        } else {
            n = 0;
        }

        bool i = n != 0;
        return i;
    }
    /// <summary>
    /// dac receives the old value at daf(h) before that slot, dad and dae are all reset to the int
    /// at byte 4 and the count at byte 8 is zeroed.
    /// </summary>
    internal static unsafe void czh(std.ny* h) {
        dag(h, h, 0);
        dac(h, *(int*)daf(h));
        *(int*)daf(h) = *(int*)((nint)h + sizeof(int));
        *(int*)dad(h) = *(int*)((nint)h + sizeof(int));
        *(int*)dae(h) = *(int*)((nint)h + sizeof(int));
        *(int*)((nint)h + 2 * sizeof(int)) = 0;
    }
    /// <summary>
    /// Self-assignment leaves h untouched; otherwise cmn clears h before cmm copies from _Right.
    /// </summary>
    internal static unsafe std.ff* dyt(std.ff* h, std.ff* _Right) {
        if (h != _Right) {
            cmn((std.fv*)h);
            cmm((std.fv*)h, (std.fv*)_Right);
        }

        std.ff* i = h;
        return i;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool czj(std.ff* h) {
        int n;
        if (!dam((std.fv*)h)) {
            n = 1;
        } else {
            n = 0;
        }

        bool i = n != 0;
        return i;
    }
    /// <summary>
    /// Passes dan's result for h straight to dav.
    /// </summary>
    internal static unsafe std.gt* czl(std.fx* h) {
        std.gt* i = dav(dan(h));
        return i;
    }
    internal static unsafe std.fx* czm(std.fx* h) {
        cow((std.fy*)h);
        std.fx* i = h;
        return i;
    }
    /// <summary>
    /// Passes das's result for h straight to daw.
    /// </summary>
    internal static unsafe std.ob* czq(std.ns* h) {
        std.ob* i = daw(das(h));
        return i;
    }
    internal static unsafe std.ns* czr(std.ns* h) {
        dat((std.nt*)h);
        std.ns* i = h;
        return i;
    }
}
