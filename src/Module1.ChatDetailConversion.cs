/*
 * Builds managed Telegram.Td.Api objects from native td_api objects by reading each field at a
 * fixed byte offset from the native pointer and passing it to the matching constructor. Strings go
 * through hqm, nested objects through their own converters, and vectors through the array helpers
 * here. An optional nested pointer is first passed to a test method; only when that test returns
 * true is the paired accessor's result converted, otherwise the field becomes null. Every hqr
 * overload reads fields starting at offset 4 and never reads offset 0; bytes become bools by
 * testing for nonzero. The offsets must match the native layout exactly, so any change there means
 * every affected offset here must change too.
 */
using Telegram.Td.Api;
using td_api = td.td_api;

internal partial class Module1 {
    /// <summary>
    /// The string at offset 8 is converted before the nested value at offset 4, but the constructor
    /// takes the offset-4 value first, so read order and argument order differ.
    /// </summary>
    internal static unsafe ChatLocation hqr(td_api.chatLocation* from) {
        string text0 = hqm((std.l*)((byte*)from + 8));
        return new ChatLocation(puu((td.tl.asr*)((byte*)from + 4)), text0);
    }

    /// <summary>
    /// The 64-bit value sits at offset 8 and the 32-bit value at 16, with further nested values at
    /// 4 and 20. The constructor takes them in order 4, 8, 16, 20, which is not the order they are
    /// read in.
    /// </summary>
    internal static unsafe ChatMember hqr(td_api.chatMember* from) {
        int int32 = *(int*)((byte*)from + 16);
        long int64 = *(long*)((byte*)from + 8);
        return new ChatMember(ptz((td.tl.agj*)((byte*)from + 4)), int64, int32, pun((td.tl.ul*)((byte*)from + 20)));
    }

    /// <summary>
    /// The string occupies offsets 4 to 27, so the two flag bytes follow at 28 and 29. Each flag is
    /// true for any nonzero byte, not only for 1.
    /// </summary>
    internal static unsafe ChatMemberStatusCreator hqr(td_api.chatMemberStatusCreator* from) {
        string text0 = hqm((std.l*)((byte*)from + 4));
        byte num1 = *((byte*)from + 28);
        byte num2 = *((byte*)from + 29);
        return new ChatMemberStatusCreator(text0, num1 != 0, num2 != 0);
    }

    /// <summary>
    /// The layout is the same as the creator status up to offset 28. The rights pointer then sits
    /// at offset 32, and the rights stay null when the test on it fails.
    /// </summary>
    internal static unsafe ChatMemberStatusAdministrator hqr(td_api.chatMemberStatusAdministrator* from) {
        ChatAdministratorRights text1;
        td.tl.qd* ptr = (td.tl.qd*)((byte*)from + 32);
        text1 = amdv(ptr) ? hqr(amdw(ptr)) : null;
        string text0 = hqm((std.l*)((byte*)from + 4));
        byte num = *((byte*)from + 28);
        return new ChatMemberStatusAdministrator(text0, num != 0, text1);
    }

    internal static unsafe ChatMemberStatusMember hqr(td_api.chatMemberStatusMember* from) {
        return new ChatMemberStatusMember(*(int*)((byte*)from + 4));
    }

    /// <summary>
    /// The fields are laid out as a flag byte at 4, an int at 8 and a permissions pointer at 12. A
    /// failed test on the pointer passes null permissions to the constructor.
    /// </summary>
    internal static unsafe ChatMemberStatusRestricted hqr(td_api.chatMemberStatusRestricted* from) {
        ChatPermissions text1;
        td.tl.vf* ptr = (td.tl.vf*)((byte*)from + 12);
        text1 = ambv(ptr) ? hqr(ambw(ptr)) : null;
        int item = *(int*)((byte*)from + 8);
        byte num = *((byte*)from + 4);
        return new ChatMemberStatusRestricted(num != 0, item, text1);
    }

    /// <summary>
    /// This overload and the other hqr overloads that take no data build an empty object and never
    /// dereference the pointer.
    /// </summary>
    internal static unsafe ChatMemberStatusLeft hqr(td_api.chatMemberStatusLeft* from) {
        return new ChatMemberStatusLeft();
    }

    internal static unsafe ChatMemberStatusBanned hqr(td_api.chatMemberStatusBanned* from) {
        return new ChatMemberStatusBanned(*(int*)((byte*)from + 4));
    }

    /// <summary>
    /// The int count at offset 4 is passed as given and is not checked against the length of the
    /// array converted from offset 8.
    /// </summary>
    internal static unsafe ChatMembers hqr(td_api.chatMembers* from) {
        return new ChatMembers(*(int*)((byte*)from + 4), huw((std.jq*)((byte*)from + 8)));
    }

    internal static unsafe ChatMembersFilterContacts hqr(td_api.chatMembersFilterContacts* from) {
        return new ChatMembersFilterContacts();
    }

    internal static unsafe ChatMembersFilterAdministrators hqr(td_api.chatMembersFilterAdministrators* from) {
        return new ChatMembersFilterAdministrators();
    }

    internal static unsafe ChatMembersFilterMembers hqr(td_api.chatMembersFilterMembers* from) {
        return new ChatMembersFilterMembers();
    }

    internal static unsafe ChatMembersFilterMention hqr(td_api.chatMembersFilterMention* from) {
        return new ChatMembersFilterMention(pvp((td.tl.azy*)((byte*)from + 4)));
    }

    internal static unsafe ChatMembersFilterRestricted hqr(td_api.chatMembersFilterRestricted* from) {
        return new ChatMembersFilterRestricted();
    }

    internal static unsafe ChatMembersFilterBanned hqr(td_api.chatMembersFilterBanned* from) {
        return new ChatMembersFilterBanned();
    }

    internal static unsafe ChatMembersFilterBots hqr(td_api.chatMembersFilterBots* from) {
        return new ChatMembersFilterBots();
    }

    /// <summary>
    /// The flag byte at offset 8 directly follows the nested sender value at offset 4.
    /// </summary>
    internal static unsafe ChatMessageSender hqr(td_api.chatMessageSender* from) {
        byte num = *((byte*)from + 8);
        return new ChatMessageSender(ptz((td.tl.agj*)((byte*)from + 4)), num != 0);
    }

    internal static unsafe ChatMessageSenders hqr(td_api.chatMessageSenders* from) {
        return new ChatMessageSenders(igv((std.vd*)((byte*)from + 4)));
    }

    /// <summary>
    /// Turns a native begin/end pointer pair into a managed array. The begin pointer is at the
    /// vector's offset 0 and the end pointer at offset 4, and any later words are not read.
    /// </summary>
    internal static unsafe ChatMessageSender[] igv(std.vd* vec) {
        td.tl.vb* end = *(td.tl.vb**)((byte*)vec + 4);
        td.tl.vb* begin = *(td.tl.vb**)vec;
        // Elements are 4 bytes wide, so the byte distance shifted right by 2 gives the count. For
        // example, begin 0x1000 and end 0x100C give 12 bytes and 3 slots.
        ChatMessageSender[] array = new ChatMessageSender[(int)((byte*)end - (byte*)begin) >> 2];
        int num = 0;
        // An empty vector (begin equals end) yields a zero-length array. The guard keeps the
        // do-while from reading the first element.
        if (begin != end) {
            do {
                // Unlike iha, ihi, ihv, iie and iii, this loop runs no presence test, so every
                // element goes straight to pvq.
                ChatMessageSender item = pvq(begin);
                array[num] = item;
                num = num + 1;
                // The step must stay 4 bytes, the same width used for the count. Otherwise the
                // loop would miss end and run past the vector.
                begin = (td.tl.vb*)((byte*)begin + 4);
            } while (begin != end);
        }

        return array;
    }

    /// <summary>
    /// The fields are read in offset order, but the constructor wants the byte at 4 before the int
    /// at 8, so num1 comes before item0. The two longs sit at 16 and 32 with flag bytes between
    /// them, and flag bytes run from 40 to 45.
    /// </summary>
    internal static unsafe ChatNotificationSettings hqr(td_api.chatNotificationSettings* from) {
        int item0 = *(int*)((byte*)from + 8);
        byte num1 = *((byte*)from + 4);
        byte num2 = *((byte*)from + 12);
        long item1 = *(long*)((byte*)from + 16);
        byte num3 = *((byte*)from + 24);
        byte num4 = *((byte*)from + 25);
        byte num5 = *((byte*)from + 26);
        byte num6 = *((byte*)from + 27);
        byte num7 = *((byte*)from + 28);
        long item2 = *(long*)((byte*)from + 32);
        byte num8 = *((byte*)from + 40);
        byte num9 = *((byte*)from + 41);
        byte num10 = *((byte*)from + 42);
        byte num11 = *((byte*)from + 43);
        byte num12 = *((byte*)from + 44);
        byte item3 = *((byte*)from + 45);
        // There are 16 arguments: 13 flags, one int and two longs, in the order bool, int, bool,
        // long, five bools, long, six bools.
        return new ChatNotificationSettings(num1 != 0, item0, num2 != 0, item1, num3 != 0, num4 != 0, num5 != 0, num6 != 0, num7 != 0, item2, num8 != 0, num9 != 0, num10 != 0, num11 != 0, num12 != 0, item3 != 0);
    }

    /// <summary>
    /// The fourteen flags occupy consecutive bytes 4 through 17 and reach the constructor in the
    /// same order.
    /// </summary>
    internal static unsafe ChatPermissions hqr(td_api.chatPermissions* from) {
        byte item0 = *((byte*)from + 4);
        byte item1 = *((byte*)from + 5);
        byte item2 = *((byte*)from + 6);
        byte item3 = *((byte*)from + 7);
        byte item4 = *((byte*)from + 8);
        byte item5 = *((byte*)from + 9);
        byte item6 = *((byte*)from + 10);
        byte item7 = *((byte*)from + 11);
        byte item8 = *((byte*)from + 12);
        byte item9 = *((byte*)from + 13);
        byte item10 = *((byte*)from + 14);
        byte item11 = *((byte*)from + 15);
        byte item12 = *((byte*)from + 16);
        byte item13 = *((byte*)from + 17);
        return new ChatPermissions(item0 != 0, item1 != 0, item2 != 0, item3 != 0, item4 != 0, item5 != 0, item6 != 0, item7 != 0, item8 != 0, item9 != 0, item10 != 0, item11 != 0, item12 != 0, item13 != 0);
    }

    /// <summary>
    /// The native order is a long at 8, an int at 16, the thumbnail pointer at 20, a 12-byte vector
    /// at 24, two animation pointers at 36 and 40, and the sticker at 44.
    /// </summary>
    internal static unsafe ChatPhoto hqr(td_api.chatPhoto* from) {
        Minithumbnail item1;
        td.tl.bah* ptr0 = (td.tl.bah*)((byte*)from + 20);
        item1 = amfl(ptr0) ? hqr(amfm(ptr0)) : null;
        int item2 = *(int*)((byte*)from + 16);
        long item3 = *(long*)((byte*)from + 8);
        // Size slots whose test fails come back from iha as null entries inside the array; the
        // array itself is never null.
        PhotoSize[] array = iha((std.vh*)((byte*)from + 24));
        AnimatedChatPhoto item4;
        td.tl.gt* ptr1 = (td.tl.gt*)((byte*)from + 36);
        item4 = alzt(ptr1) ? hqr(alzu(ptr1)) : null;
        AnimatedChatPhoto item5;
        td.tl.gt* ptr2 = (td.tl.gt*)((byte*)from + 40);
        item5 = alzt(ptr2) ? hqr(alzu(ptr2)) : null;
        ChatPhotoSticker item6 = pvr((td.tl.vk*)((byte*)from + 44));
        // The constructor takes the long (offset 8) first and the int (offset 16) second, so item3
        // comes before item2.
        return new ChatPhoto(item3, item2, item1, array, item4, item5, item6);
    }
    
    /// <summary>
    /// Works like igv, except that each element is tested first and a failed test stores null in
    /// that slot instead of converting it.
    /// </summary>
    internal static unsafe PhotoSize[] iha(std.vh* vec) {
        td.tl.vi* begin = *(td.tl.vi**)vec;
        td.tl.vi* end = *(td.tl.vi**)((byte*)vec + 4);
        PhotoSize[] array = new PhotoSize[(int)((byte*)end - (byte*)begin) >> 2];
        int num = 0;
        if (begin != end) {
            do {
                PhotoSize item;
                item = alfz(begin) ? hqr(alga(begin)) : null;
                array[num] = item;
                num = num + 1;
                begin = (td.tl.vi*)((byte*)begin + 4);
            } while (begin != end);
        }

        return array;
    }

    /// <summary>
    /// The two file pointers at 4 and 8 and the thumbnail at 12 are each optional and become null
    /// independently, and the flag bytes follow at 16 and 17.
    /// </summary>
    internal static unsafe ChatPhotoInfo hqr(td_api.chatPhotoInfo* from) {
        File text0;
        td.tl.abf* ptr0 = (td.tl.abf*)((byte*)from + 4);
        text0 = amfp(ptr0) ? hqr(amfq(ptr0)) : null;
        File item2;
        td.tl.abf* ptr1 = (td.tl.abf*)((byte*)from + 8);
        item2 = amfp(ptr1) ? hqr(amfq(ptr1)) : null;
        Minithumbnail item3;
        td.tl.bah* ptr2 = (td.tl.bah*)((byte*)from + 12);
        item3 = amfl(ptr2) ? hqr(amfm(ptr2)) : null;
        byte num = *((byte*)from + 16);
        byte num2 = *((byte*)from + 17);
        return new ChatPhotoInfo(text0, item2, item3, num != 0, num2 != 0);
    }

    internal static unsafe ChatPhotoSticker hqr(td_api.chatPhotoSticker* from) {
        return new ChatPhotoSticker(pvs((td.tl.vl*)((byte*)from + 4)), pum((td.tl.ja*)((byte*)from + 8)));
    }

    /// <summary>
    /// The longs at 8 and 16 are read out of order, but the offset-8 value is still passed first.
    /// </summary>
    internal static unsafe ChatPhotoStickerTypeRegularOrMask hqr(td_api.chatPhotoStickerTypeRegularOrMask* from) {
        long int64 = *(long*)((byte*)from + 16);
        return new ChatPhotoStickerTypeRegularOrMask(*(long*)((byte*)from + 8), int64);
    }

    internal static unsafe ChatPhotoStickerTypeCustomEmoji hqr(td_api.chatPhotoStickerTypeCustomEmoji* from) {
        return new ChatPhotoStickerTypeCustomEmoji(*(long*)((byte*)from + 8));
    }

    /// <summary>
    /// The total count at offset 4 is passed as given, independent of how many photos ihi finds in
    /// the vector at offset 8.
    /// </summary>
    internal static unsafe ChatPhotos hqr(td_api.chatPhotos* from) {
        return new ChatPhotos(*(int*)((byte*)from + 4), ihi((std.vp*)((byte*)from + 8)));
    }
    
    /// <summary>
    /// A slot whose test fails becomes null, so callers may see null entries even when the count is
    /// correct.
    /// </summary>
    internal static unsafe ChatPhoto[] ihi(std.vp* vec) {
        td.tl.vg* begin = *(td.tl.vg**)vec;
        td.tl.vg* end = *(td.tl.vg**)((byte*)vec + 4);
        ChatPhoto[] array = new ChatPhoto[(int)((byte*)end - (byte*)begin) >> 2];
        int num = 0;
        if (begin != end) {
            do {
                ChatPhoto item;
                item = amed(begin) ? hqr(amee(begin)) : null;
                array[num] = item;
                num = num + 1;
                begin = (td.tl.vg*)((byte*)begin + 4);
            } while (begin != end);
        }

        return array;
    }

    /// <summary>
    /// The fields are a nested value at 4, a long at 8, a flag byte at 16 and another nested value
    /// at 20, and the last one is passed as the constructor's final argument.
    /// </summary>
    internal static unsafe ChatPosition hqr(td_api.chatPosition* from) {
        long item1 = *(long*)((byte*)from + 8);
        byte item2 = *((byte*)from + 16);
        td.tl.wb* ptr = (td.tl.wb*)((byte*)from + 20);
        return new ChatPosition(pvb((td.tl.pb*)((byte*)from + 4)), item1, item2 != 0, pvt(ptr));
    }

    /// <summary>
    /// The string fills offsets 4 to 27, so the three longs start at the next 8-byte offset, 32,
    /// and are followed by a flag byte at 56.
    /// </summary>
    internal static unsafe ChatRevenueAmount hqr(td_api.chatRevenueAmount* from) {
        string item0 = hqm((std.l*)((byte*)from + 4));
        long int64 = *(long*)((byte*)from + 32);
        long int65 = *(long*)((byte*)from + 40);
        long int66 = *(long*)((byte*)from + 48);
        byte num = *((byte*)from + 56);
        return new ChatRevenueAmount(item0, int64, int65, int66, num != 0);
    }

    /// <summary>
    /// Both graphs at 4 and 8 are always converted, while the amount at 12 is optional. The double
    /// at 16 is passed last.
    /// </summary>
    internal static unsafe ChatRevenueStatistics hqr(td_api.chatRevenueStatistics* from) {
        ChatRevenueAmount text1;
        td.tl.vq* ptr = (td.tl.vq*)((byte*)from + 12);
        text1 = alzh(ptr) ? hqr(alzi(ptr)) : null;
        StatisticalGraph item0 = pvu((td.tl.bwl*)((byte*)from + 4));
        StatisticalGraph item1 = pvu((td.tl.bwl*)((byte*)from + 8));
        double item2 = *(double*)((byte*)from + 16);
        return new ChatRevenueStatistics(item0, item1, text1, item2);
    }

    /// <summary>
    /// The long follows the 24-byte string at offset 32, and the transaction type is converted by
    /// pvv from offset 40.
    /// </summary>
    internal static unsafe ChatRevenueTransaction hqr(td_api.chatRevenueTransaction* from) {
        string item0 = hqm((std.l*)((byte*)from + 4));
        long int64 = *(long*)((byte*)from + 32);
        ChatRevenueTransactionType text2 = pvv((td.tl.vt*)((byte*)from + 40));
        return new ChatRevenueTransaction(item0, int64, text2);
    }

    internal static unsafe ChatRevenueTransactionTypeUnsupported hqr(td_api.chatRevenueTransactionTypeUnsupported* from) {
        return new ChatRevenueTransactionTypeUnsupported();
    }

    internal static unsafe ChatRevenueTransactionTypeSponsoredMessageEarnings hqr(td_api.chatRevenueTransactionTypeSponsoredMessageEarnings* from) {
        int int32 = *(int*)((byte*)from + 8);
        return new ChatRevenueTransactionTypeSponsoredMessageEarnings(*(int*)((byte*)from + 4), int32);
    }

    internal static unsafe ChatRevenueTransactionTypeSuggestedPostEarnings hqr(td_api.chatRevenueTransactionTypeSuggestedPostEarnings* from) {
        return new ChatRevenueTransactionTypeSuggestedPostEarnings(*(long*)((byte*)from + 8));
    }

    internal static unsafe ChatRevenueTransactionTypeFragmentWithdrawal hqr(td_api.chatRevenueTransactionTypeFragmentWithdrawal* from) {
        return new ChatRevenueTransactionTypeFragmentWithdrawal(*(int*)((byte*)from + 4), pvw((td.tl.bpz*)((byte*)from + 8)));
    }

    internal static unsafe ChatRevenueTransactionTypeFragmentRefund hqr(td_api.chatRevenueTransactionTypeFragmentRefund* from) {
        return new ChatRevenueTransactionTypeFragmentRefund(*(int*)((byte*)from + 4));
    }

    /// <summary>
    /// The long is at 8 and the 12-byte vector spans 16 to 27, so the string begins at 28. The
    /// string is read first but passed to the constructor last.
    /// </summary>
    internal static unsafe ChatRevenueTransactions hqr(td_api.chatRevenueTransactions* from) {
        string item = hqm((std.l*)((byte*)from + 28));
        return new ChatRevenueTransactions(*(long*)((byte*)from + 8), ihv((std.wa*)((byte*)from + 16)), item);
    }

    internal static unsafe ChatRevenueTransaction[] ihv(std.wa* vec) {
        td.tl.vs* begin = *(td.tl.vs**)vec;
        td.tl.vs* end = *(td.tl.vs**)((byte*)vec + 4);
        ChatRevenueTransaction[] array = new ChatRevenueTransaction[(int)((byte*)end - (byte*)begin) >> 2];
        int num = 0;
        if (begin != end) {
            do {
                ChatRevenueTransaction item;
                item = alfx(begin) ? hqr(alfy(begin)) : null;
                array[num] = item;
                num = num + 1;
                begin = (td.tl.vs*)((byte*)begin + 4);
            } while (begin != end);
        }

        return array;
    }

    internal static unsafe ChatSourceMtprotoProxy hqr(td_api.chatSourceMtprotoProxy* from) {
        return new ChatSourceMtprotoProxy();
    }

    /// <summary>
    /// The two strings sit 24 bytes apart, at offsets 4 and 28, matching the string width seen in
    /// the other converters.
    /// </summary>
    internal static unsafe ChatSourcePublicServiceAnnouncement hqr(td_api.chatSourcePublicServiceAnnouncement* from) {
        string text0 = hqm((std.l*)((byte*)from + 4));
        string text1 = hqm((std.l*)((byte*)from + 28));
        return new ChatSourcePublicServiceAnnouncement(text0, text1);
    }

    /// <summary>
    /// This supergroup layout has a nested value at 4, four pvy values at 8 to 20, eight graphs at
    /// 24 to 52, and three 12-byte vectors at 56, 68 and 80, all passed in offset order.
    /// </summary>
    internal static unsafe ChatStatisticsSupergroup hqr(td_api.chatStatisticsSupergroup* from) {
        return new ChatStatisticsSupergroup(
            pvx((td.tl.yu*)((byte*)from + 4)),
            pvy((td.tl.bwp*)((byte*)from + 8)),
            pvy((td.tl.bwp*)((byte*)from + 12)),
            pvy((td.tl.bwp*)((byte*)from + 16)),
            pvy((td.tl.bwp*)((byte*)from + 20)),
            pvu((td.tl.bwl*)((byte*)from + 24)),
            pvu((td.tl.bwl*)((byte*)from + 28)),
            pvu((td.tl.bwl*)((byte*)from + 32)),
            pvu((td.tl.bwl*)((byte*)from + 36)),
            pvu((td.tl.bwl*)((byte*)from + 40)),
            pvu((td.tl.bwl*)((byte*)from + 44)),
            pvu((td.tl.bwl*)((byte*)from + 48)),
            pvu((td.tl.bwl*)((byte*)from + 52)),
            iid((std.wg*)((byte*)from + 56)),
            iie((std.wi*)((byte*)from + 68)),
            iif((std.wk*)((byte*)from + 80)));
    }
    
    /// <summary>
    /// This helper has no presence test; every element goes through pvz. Otherwise it works like
    /// igv.
    /// </summary>
    internal static unsafe ChatStatisticsMessageSenderInfo[] iid(std.wg* vec) {
        td.tl.wh* begin = *(td.tl.wh**)vec;
        td.tl.wh* end = *(td.tl.wh**)((byte*)vec + 4);
        ChatStatisticsMessageSenderInfo[] array = new ChatStatisticsMessageSenderInfo[(int)((byte*)end - (byte*)begin) >> 2];
        int num = 0;
        if (begin != end) {
            do {
                ChatStatisticsMessageSenderInfo item = pvz(begin);
                array[num] = item;
                num = num + 1;
                begin = (td.tl.wh*)((byte*)begin + 4);
            } while (begin != end);
        }

        return array;
    }
    
    /// <summary>
    /// A failed test leaves a null entry in the array.
    /// </summary>
    internal static unsafe ChatStatisticsAdministratorActionsInfo[] iie(std.wi* vec) {
        td.tl.wj* begin = *(td.tl.wj**)vec;
        td.tl.wj* end = *(td.tl.wj**)((byte*)vec + 4);
        ChatStatisticsAdministratorActionsInfo[] array = new ChatStatisticsAdministratorActionsInfo[(int)((byte*)end - (byte*)begin) >> 2];
        int num = 0;
        if (begin != end) {
            do {
                ChatStatisticsAdministratorActionsInfo item;
                item = alft(begin) ? hqr(alfu(begin)) : null;
                array[num] = item;
                num = num + 1;
                begin = (td.tl.wj*)((byte*)begin + 4);
            } while (begin != end);
        }

        return array;
    }
    
    /// <summary>
    /// Like iid, this helper runs no presence test, and every element goes through pwa.
    /// </summary>
    internal static unsafe ChatStatisticsInviterInfo[] iif(std.wk* vec) {
        td.tl.wl* begin = *(td.tl.wl**)vec;
        td.tl.wl* end = *(td.tl.wl**)((byte*)vec + 4);
        ChatStatisticsInviterInfo[] array = new ChatStatisticsInviterInfo[(int)((byte*)end - (byte*)begin) >> 2];
        int num = 0;
        if (begin != end) {
            do {
                ChatStatisticsInviterInfo item = pwa(begin);
                array[num] = item;
                num = num + 1;
                begin = (td.tl.wl*)((byte*)begin + 4);
            } while (begin != end);
        }

        return array;
    }

    /// <summary>
    /// The channel layout has seven pvy values at 8 to 32, a double at 40 that takes the next
    /// 8-byte offset after 36, twelve graphs at 48 to 92, and the vector at 96.
    /// </summary>
    internal static unsafe ChatStatisticsChannel hqr(td_api.chatStatisticsChannel* from) {
        double float64_2 = *(double*)((byte*)from + 40);
        return new ChatStatisticsChannel(
            pvx((td.tl.yu*)((byte*)from + 4)),
            pvy((td.tl.bwp*)((byte*)from + 8)),
            pvy((td.tl.bwp*)((byte*)from + 12)),
            pvy((td.tl.bwp*)((byte*)from + 16)),
            pvy((td.tl.bwp*)((byte*)from + 20)),
            pvy((td.tl.bwp*)((byte*)from + 24)),
            pvy((td.tl.bwp*)((byte*)from + 28)),
            pvy((td.tl.bwp*)((byte*)from + 32)),
            float64_2,
            pvu((td.tl.bwl*)((byte*)from + 48)),
            pvu((td.tl.bwl*)((byte*)from + 52)),
            pvu((td.tl.bwl*)((byte*)from + 56)),
            pvu((td.tl.bwl*)((byte*)from + 60)),
            pvu((td.tl.bwl*)((byte*)from + 64)),
            pvu((td.tl.bwl*)((byte*)from + 68)),
            pvu((td.tl.bwl*)((byte*)from + 72)),
            pvu((td.tl.bwl*)((byte*)from + 76)),
            pvu((td.tl.bwl*)((byte*)from + 80)),
            pvu((td.tl.bwl*)((byte*)from + 84)),
            pvu((td.tl.bwl*)((byte*)from + 88)),
            pvu((td.tl.bwl*)((byte*)from + 92)),
            iii((std.wn*)((byte*)from + 96)));
    }
    
    /// <summary>
    /// A slot whose test fails becomes null in the result.
    /// </summary>
    internal static unsafe ChatStatisticsInteractionInfo[] iii(std.wn* vec) {
        td.tl.wo* begin = *(td.tl.wo**)vec;
        td.tl.wo* end = *(td.tl.wo**)((byte*)vec + 4);
        ChatStatisticsInteractionInfo[] array = new ChatStatisticsInteractionInfo[(int)((byte*)end - (byte*)begin) >> 2];
        int num = 0;
        if (begin != end) {
            do {
                ChatStatisticsInteractionInfo item;
                item = alfp(begin) ? hqr(alfq(begin)) : null;
                array[num] = item;
                num = num + 1;
                begin = (td.tl.wo*)((byte*)begin + 4);
            } while (begin != end);
        }

        return array;
    }

    /// <summary>
    /// The long sits at offset 8, and three ints follow at 16, 20 and 24.
    /// </summary>
    internal static unsafe ChatStatisticsAdministratorActionsInfo hqr(td_api.chatStatisticsAdministratorActionsInfo* from) {
        int int32 = *(int*)((byte*)from + 16);
        int int33 = *(int*)((byte*)from + 20);
        int int34 = *(int*)((byte*)from + 24);
        return new ChatStatisticsAdministratorActionsInfo(*(long*)((byte*)from + 8), int32, int33, int34);
    }

    /// <summary>
    /// The nested value at 4 comes first, then three ints at 8, 12 and 16, passed in that order.
    /// </summary>
    internal static unsafe ChatStatisticsInteractionInfo hqr(td_api.chatStatisticsInteractionInfo* from) {
        int int32 = *(int*)((byte*)from + 8);
        int int33 = *(int*)((byte*)from + 12);
        int int34 = *(int*)((byte*)from + 16);
        return new ChatStatisticsInteractionInfo(pwb((td.tl.wp*)((byte*)from + 4)), int32, int33, int34);
    }

    internal static unsafe ChatStatisticsInviterInfo hqr(td_api.chatStatisticsInviterInfo* from) {
        int int32 = *(int*)((byte*)from + 16);
        return new ChatStatisticsInviterInfo(*(long*)((byte*)from + 8), int32);
    }

    internal static unsafe ChatStatisticsMessageSenderInfo hqr(td_api.chatStatisticsMessageSenderInfo* from) {
        int int32 = *(int*)((byte*)from + 16);
        int int33 = *(int*)((byte*)from + 20);
        return new ChatStatisticsMessageSenderInfo(*(long*)((byte*)from + 8), int32, int33);
    }

    internal static unsafe ChatStatisticsObjectTypeMessage hqr(td_api.chatStatisticsObjectTypeMessage* from) {
        return new ChatStatisticsObjectTypeMessage(*(long*)((byte*)from + 8));
    }

    internal static unsafe ChatStatisticsObjectTypeStory hqr(td_api.chatStatisticsObjectTypeStory* from) {
        return new ChatStatisticsObjectTypeStory(*(int*)((byte*)from + 4));
    }

    internal static unsafe ChatThemeEmoji hqr(td_api.chatThemeEmoji* from) {
        return new ChatThemeEmoji(hqm((std.l*)((byte*)from + 4)));
    }

    /// <summary>
    /// The ternary is negated but behaves like the others: a failed test gives null.
    /// </summary>
    internal static unsafe ChatThemeGift hqr(td_api.chatThemeGift* from) {
        td.tl.adu* t = (td.tl.adu*)((byte*)from + 4);
        GiftChatTheme t2 = ((!alyv(t)) ? null : hqr(alyw(t)));
        return new ChatThemeGift(t2);
    }

    internal static unsafe ChatTypePrivate hqr(td_api.chatTypePrivate* from) {
        return new ChatTypePrivate(*(long*)((byte*)from + 8));
    }

    internal static unsafe ChatTypeBasicGroup hqr(td_api.chatTypeBasicGroup* from) {
        return new ChatTypeBasicGroup(*(long*)((byte*)from + 8));
    }

    /// <summary>
    /// The long is at 8 and the flag byte at 16.
    /// </summary>
    internal static unsafe ChatTypeSupergroup hqr(td_api.chatTypeSupergroup* from) {
        byte num = *((byte*)from + 16);
        return new ChatTypeSupergroup(*(long*)((byte*)from + 8), num != 0);
    }

    /// <summary>
    /// The int at offset 4 is passed before the long at offset 8, even though the long is read
    /// first.
    /// </summary>
    internal static unsafe ChatTypeSecret hqr(td_api.chatTypeSecret* from) {
        long int64 = *(long*)((byte*)from + 8);
        return new ChatTypeSecret(*(int*)((byte*)from + 4), int64);
    }

    /// <summary>
    /// The count at 4 is passed unchanged, alongside the array hxz builds from the vector at offset
    /// 8.
    /// </summary>
    internal static unsafe Chats hqr(td_api.chats* from) {
        return new Chats(*(int*)((byte*)from + 4), hxz((std.p*)((byte*)from + 8)));
    }

    /// <summary>
    /// Each username and sticker-set name result overload carries no data, so the pointer is
    /// ignored.
    /// </summary>
    internal static unsafe CheckChatUsernameResultOk hqr(td_api.checkChatUsernameResultOk* from) {
        return new CheckChatUsernameResultOk();
    }

    internal static unsafe CheckChatUsernameResultUsernameInvalid hqr(td_api.checkChatUsernameResultUsernameInvalid* from) {
        return new CheckChatUsernameResultUsernameInvalid();
    }

    internal static unsafe CheckChatUsernameResultUsernameOccupied hqr(td_api.checkChatUsernameResultUsernameOccupied* from) {
        return new CheckChatUsernameResultUsernameOccupied();
    }

    internal static unsafe CheckChatUsernameResultUsernamePurchasable hqr(td_api.checkChatUsernameResultUsernamePurchasable* from) {
        return new CheckChatUsernameResultUsernamePurchasable();
    }

    internal static unsafe CheckChatUsernameResultPublicChatsTooMany hqr(td_api.checkChatUsernameResultPublicChatsTooMany* from) {
        return new CheckChatUsernameResultPublicChatsTooMany();
    }

    internal static unsafe CheckChatUsernameResultPublicGroupsUnavailable hqr(td_api.checkChatUsernameResultPublicGroupsUnavailable* from) {
        return new CheckChatUsernameResultPublicGroupsUnavailable();
    }

    internal static unsafe CheckStickerSetNameResultOk hqr(td_api.checkStickerSetNameResultOk* from) {
        return new CheckStickerSetNameResultOk();
    }

    internal static unsafe CheckStickerSetNameResultNameInvalid hqr(td_api.checkStickerSetNameResultNameInvalid* from) {
        return new CheckStickerSetNameResultNameInvalid();
    }

    internal static unsafe CheckStickerSetNameResultNameOccupied hqr(td_api.checkStickerSetNameResultNameOccupied* from) {
        return new CheckStickerSetNameResultNameOccupied();
    }

    /// <summary>
    /// The text pointer sits at 4 and the 12-byte item vector at 8 to 19, so the four flag bytes
    /// are at 20 to 23.
    /// </summary>
    internal static unsafe Checklist hqr(td_api.checklist* from) {
        td.tl.acm* ptr = (td.tl.acm*)((byte*)from + 4);
        FormattedText item = amdl(ptr) ? hqr(amdm(ptr)) : null;
        byte item1 = *((byte*)from + 20);
        byte item2 = *((byte*)from + 21);
        byte item3 = *((byte*)from + 22);
        byte item4 = *((byte*)from + 23);
        // The vector is converted while the arguments are evaluated, after the text test, and it
        // comes second in the constructor call.
        return new Checklist(item, ijk((std.xn*)((byte*)from + 8)), item1 != 0, item2 != 0, item3 != 0, item4 != 0);
    }

}
