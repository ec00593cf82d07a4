internal partial class Module1 {
    internal static unsafe Telegram.Td.Api.Chat ToManaged(td.td_api.chat* from) {
        Telegram.Td.Api.ChatPhotoInfo photo;
        td.tl.vj* photoPtr;
        Telegram.Td.Api.UpgradedGiftColors upgradedGiftColors;
        td.tl.cmg* upgradedGiftColorsPtr;
        Telegram.Td.Api.ChatPermissions permissions;
        td.tl.vf* permissionsPtr;
        Telegram.Td.Api.Message lastMessage;
        td.tl.adc* lastMessagePtr;
        Telegram.Td.Api.ChatNotificationSettings notificationSettings;
        td.tl.ve* notificationSettingsPtr;
        Telegram.Td.Api.ChatBackground background;
        td.tl.ql* backgroundPtr;
        Telegram.Td.Api.BusinessBotManageBar businessBotManageBar;
        td.tl.lg* businessBotManageBarPtr;
        Telegram.Td.Api.VideoChat videoChat;
        td.tl.cos* videoChatPtr;
        Telegram.Td.Api.DraftMessage draftMessage;
        td.tl.zq* draftMessagePtr;
        string title;
        int accentColorId;
        long backgroundCustomEmojiId;
        int profileAccentColorId;
        long profileBackgroundCustomEmojiId;
        byte hasProtectedContent, isTranslatable, isMarkedAsUnread, viewAsTopics, hasScheduledMessages, canBeDeletedOnlyForSelf, canBeDeletedForAllUsers, canBeReported, defaultDisableNotification;
        int unreadCount;
        long lastReadInboxMessageId, lastReadOutboxMessageId;
        int unreadMentionCount, unreadReactionCount, messageAutoDeleteTime;
        long replyMarkupMessageId;
        // The std.l at offset 212 is turned by hqm into the last constructor argument. The title
        // at offset 20 goes through the same helper further down.
        string clientData = hqm((std.l*)((nint)from + 212));
        // Each optional nested field follows the same pattern. A guard call on the field's address
        // (here amaz) decides whether it is present. On false the managed value stays null. On
        // true, the address returned by the paired call (here amba) goes to the ToManaged overload
        // for that pointer type. Guard and getter come in fixed pairs per pointer type, so a new
        // field must use the pair that belongs to its own type.
        draftMessagePtr = (td.tl.zq*)((nint)from + 208);
        if (!amaz(draftMessagePtr)) {
            draftMessage = null;
        } else {
            draftMessage = ToManaged(amba(draftMessagePtr));
        }
        // A plain 64-bit read with no guard. Each local in this method matches exactly one offset,
        // so reordering these reads changes nothing, but changing an offset moves the field.
        replyMarkupMessageId = *(long*)((nint)from + 200);
        videoChatPtr = (td.tl.cos*)((nint)from + 192);
        if (!ambd(videoChatPtr)) {
            videoChat = null;
        } else {
            videoChat = ToManaged(ambe(videoChatPtr));
        }
        // The business bot bar at 188 sits between the video chat pointer at 192 and the 4 bytes
        // at 184, which pvg reads inline in the constructor call.
        businessBotManageBarPtr = (td.tl.lg*)((nint)from + 188);
        if (!ambf(businessBotManageBarPtr)) {
            businessBotManageBar = null;
        } else {
            businessBotManageBar = ToManaged(ambg(businessBotManageBarPtr));
        }
        backgroundPtr = (td.tl.ql*)((nint)from + 176);
        if (!ambl(backgroundPtr)) {
            background = null;
        } else {
            background = ToManaged(ambm(backgroundPtr));
        }
        // The 4 bytes at 164, between this int and the notification settings at 160, are not read
        // here. They are handed to pvd directly inside the constructor call.
        messageAutoDeleteTime = *(int*)((nint)from + 168);
        notificationSettingsPtr = (td.tl.ve*)((nint)from + 160);
        if (!ambr(notificationSettingsPtr)) {
            notificationSettings = null;
        } else {
            notificationSettings = ToManaged(ambs(notificationSettingsPtr));
        }
        // Counters and last-read values run from 132 to 156. The two longs sit at 136 and 144,
        // each on an 8-byte boundary, so the int at 132 is followed directly by the first long.
        unreadReactionCount = *(int*)((nint)from + 156);
        unreadMentionCount = *(int*)((nint)from + 152);
        lastReadOutboxMessageId = *(long*)((nint)from + 144);
        lastReadInboxMessageId = *(long*)((nint)from + 136);
        unreadCount = *(int*)((nint)from + 132);
        // Nine flags occupy the consecutive bytes 120 through 128. Each is kept as a raw byte and
        // compared with zero only in the constructor call. Any non-zero byte (1, or for example
        // 255) becomes true, and only 0 becomes false.
        defaultDisableNotification = *(byte*)((nint)from + 128);
        canBeReported = *(byte*)((nint)from + 127);
        canBeDeletedForAllUsers = *(byte*)((nint)from + 126);
        canBeDeletedOnlyForSelf = *(byte*)((nint)from + 125);
        hasScheduledMessages = *(byte*)((nint)from + 124);
        viewAsTopics = *(byte*)((nint)from + 123);
        isMarkedAsUnread = *(byte*)((nint)from + 122);
        isTranslatable = *(byte*)((nint)from + 121);
        hasProtectedContent = *(byte*)((nint)from + 120);
        // The message pointer at 84 is followed at 88 by the position vector and at 100 by the
        // list vector. Both are expanded inline in the constructor call. The gaps from 88 to 100
        // and from 100 to 112 mean each vector header here takes 12 bytes.
        lastMessagePtr = (td.tl.adc*)((nint)from + 84);
        if (!amcn(lastMessagePtr)) {
            lastMessage = null;
        } else {
            lastMessage = ToManaged(amco(lastMessagePtr));
        }
        permissionsPtr = (td.tl.vf*)((nint)from + 80);
        if (!ambv(permissionsPtr)) {
            permissions = null;
        } else {
            permissions = ToManaged(ambw(permissionsPtr));
        }
        // The profile fields are an int at 68 and a long at 72. The long again starts on an 8-byte
        // boundary.
        profileBackgroundCustomEmojiId = *(long*)((nint)from + 72);
        profileAccentColorId = *(int*)((nint)from + 68);
        upgradedGiftColorsPtr = (td.tl.cmg*)((nint)from + 64);
        if (!ambx(upgradedGiftColorsPtr)) {
            upgradedGiftColors = null;
        } else {
            upgradedGiftColors = ToManaged(amby(upgradedGiftColorsPtr));
        }
        backgroundCustomEmojiId = *(long*)((nint)from + 56);
        accentColorId = *(int*)((nint)from + 48);
        // The photo at 44 is the lowest optional field. Below it, offset 20 holds the title and
        // offsets 8 and 16 are read only inside the constructor call.
        photoPtr = (td.tl.vj*)((nint)from + 44);
        if (!ambz(photoPtr)) {
            photo = null;
        } else {
            photo = ToManaged(amca(photoPtr));
        }
        title = hqm((std.l*)((nint)from + 20));
        // The 64-bit value at offset 8 is the first argument, followed by pva on offset 16 and the
        // title. The helpers pva, ptz, pvc, pvd, pve, pvf, pvg and pvh are called inline rather
        // than staged in locals. Because C# evaluates arguments left to right, they run after
        // every read above, in argument order. The vectors at 88 and 100 become arrays through
        // ToChatPositionArray and ToChatListArray.
        return new Telegram.Td.Api.Chat(*(long*)((nint)from + 8), pva((td.tl.wv*)((nint)from + 16)), title, photo, accentColorId, backgroundCustomEmojiId, upgradedGiftColors, profileAccentColorId, profileBackgroundCustomEmojiId, permissions, lastMessage, ToChatPositionArray((std.oy*)((nint)from + 88)), ToChatListArray((std.pa*)((nint)from + 100)), ptz((td.tl.agj*)((nint)from + 112)), pvc((td.tl.jv*)((nint)from + 116)), hasProtectedContent != 0, isTranslatable != 0, isMarkedAsUnread != 0, viewAsTopics != 0, hasScheduledMessages != 0, canBeDeletedOnlyForSelf != 0, canBeDeletedForAllUsers != 0, canBeReported != 0, defaultDisableNotification != 0, unreadCount, lastReadInboxMessageId, lastReadOutboxMessageId, unreadMentionCount, unreadReactionCount, notificationSettings, pvd((td.tl.qg*)((nint)from + 164)), messageAutoDeleteTime, pve((td.tl.aap*)((nint)from + 172)), background, pvf((td.tl.ws*)((nint)from + 180)), pvg((td.tl.ps*)((nint)from + 184)), businessBotManageBar, videoChat, pvh((td.tl.uf*)((nint)from + 196)), replyMarkupMessageId, draftMessage, clientData);
    }
    /// <summary>
    /// Converts a native vector whose first two 32-bit words hold the begin and end addresses of a
    /// run of 4-byte slots. The array length is (end - begin) &gt;&gt; 2. For example, begin 0x2000
    /// and end 0x200C give 12 bytes, so three slots. Each slot is checked with alml. A slot that
    /// fails the check becomes a null entry rather than being skipped, so the managed array has
    /// exactly one entry per slot in native order.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatPosition[] ToChatPositionArray(std.oy* vec) {
        td.tl.oz* current;
        int index;
        Telegram.Td.Api.ChatPosition position;
        td.tl.oz* end;
        Telegram.Td.Api.ChatPosition[] result;
        int beginAddress;
        // End is read before begin. Both are held as 32-bit integers and cast back to pointers,
        // which is why the stride below is 4 bytes.
        int endAddress = *(int*)((nint)vec + 4);
        beginAddress = *(int*)vec;
        // End must not be below begin. When they are equal the length is 0 and the loop below
        // never runs, giving an empty array rather than null.
        result = new Telegram.Td.Api.ChatPosition[endAddress - beginAddress >> 2];
        index = 0;
        current = (td.tl.oz*)beginAddress;
        end = (td.tl.oz*)endAddress;
        // This check keeps the do-while from touching a first slot that does not exist in an empty
        // vector. The loop then stops exactly when current reaches end, so index never exceeds the
        // length computed above.
        if (current != end) {
            do {
                if (!alml(current)) {
                    position = null;
                } else {
                    position = ToManaged(almm(current));
                }
                result[index] = position;
                index = index + 1;
                // Advance by one 4-byte slot, matching the >> 2 used to size the array.
                current = (td.tl.oz*)((nint)current + 4);
            } while (current != end);
        }
        return result;
    }
    /// <summary>
    /// Uses the same begin/end walk as ToChatPositionArray, but each slot goes straight through pvb
    /// with no guard call. Whatever pvb returns for a slot is stored at that slot's index.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatList[] ToChatListArray(std.pa* vec) {
        td.tl.pb* current;
        int index;
        td.tl.pb* end;
        Telegram.Td.Api.ChatList[] result;
        int beginAddress;
        int endAddress = *(int*)((nint)vec + 4);
        beginAddress = *(int*)vec;
        result = new Telegram.Td.Api.ChatList[endAddress - beginAddress >> 2];
        index = 0;
        current = (td.tl.pb*)beginAddress;
        end = (td.tl.pb*)endAddress;
        if (current != end) {
            do {
                Telegram.Td.Api.ChatList chatList = pvb(current);
                result[index] = chatList;
                index = index + 1;
                current = (td.tl.pb*)((nint)current + 4);
            } while (current != end);
        }
        return result;
    }
    /// <summary>
    /// Reads nothing from from and always creates a fresh object. The other actions below that take
    /// no constructor argument work the same way.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatActionTyping ToManaged(td.td_api.chatActionTyping* from) {
        return new Telegram.Td.Api.ChatActionTyping();
    }
    internal static unsafe Telegram.Td.Api.ChatActionRecordingVideo ToManaged(td.td_api.chatActionRecordingVideo* from) {
        return new Telegram.Td.Api.ChatActionRecordingVideo();
    }
    internal static unsafe Telegram.Td.Api.ChatActionUploadingVideo ToManaged(td.td_api.chatActionUploadingVideo* from) {
        // The single int at offset 4 is the only value passed on. The other uploading actions
        // below use the same one-int pattern.
        return new Telegram.Td.Api.ChatActionUploadingVideo(*(int*)((nint)from + 4));
    }
    internal static unsafe Telegram.Td.Api.ChatActionRecordingVoiceNote ToManaged(td.td_api.chatActionRecordingVoiceNote* from) {
        return new Telegram.Td.Api.ChatActionRecordingVoiceNote();
    }
    internal static unsafe Telegram.Td.Api.ChatActionUploadingVoiceNote ToManaged(td.td_api.chatActionUploadingVoiceNote* from) {
        return new Telegram.Td.Api.ChatActionUploadingVoiceNote(*(int*)((nint)from + 4));
    }
    internal static unsafe Telegram.Td.Api.ChatActionUploadingPhoto ToManaged(td.td_api.chatActionUploadingPhoto* from) {
        return new Telegram.Td.Api.ChatActionUploadingPhoto(*(int*)((nint)from + 4));
    }
    internal static unsafe Telegram.Td.Api.ChatActionUploadingDocument ToManaged(td.td_api.chatActionUploadingDocument* from) {
        return new Telegram.Td.Api.ChatActionUploadingDocument(*(int*)((nint)from + 4));
    }
    internal static unsafe Telegram.Td.Api.ChatActionChoosingSticker ToManaged(td.td_api.chatActionChoosingSticker* from) {
        return new Telegram.Td.Api.ChatActionChoosingSticker();
    }
    internal static unsafe Telegram.Td.Api.ChatActionChoosingLocation ToManaged(td.td_api.chatActionChoosingLocation* from) {
        return new Telegram.Td.Api.ChatActionChoosingLocation();
    }
    internal static unsafe Telegram.Td.Api.ChatActionChoosingContact ToManaged(td.td_api.chatActionChoosingContact* from) {
        return new Telegram.Td.Api.ChatActionChoosingContact();
    }
    internal static unsafe Telegram.Td.Api.ChatActionStartPlayingGame ToManaged(td.td_api.chatActionStartPlayingGame* from) {
        return new Telegram.Td.Api.ChatActionStartPlayingGame();
    }
    internal static unsafe Telegram.Td.Api.ChatActionRecordingVideoNote ToManaged(td.td_api.chatActionRecordingVideoNote* from) {
        return new Telegram.Td.Api.ChatActionRecordingVideoNote();
    }
    internal static unsafe Telegram.Td.Api.ChatActionUploadingVideoNote ToManaged(td.td_api.chatActionUploadingVideoNote* from) {
        return new Telegram.Td.Api.ChatActionUploadingVideoNote(*(int*)((nint)from + 4));
    }
    internal static unsafe Telegram.Td.Api.ChatActionWatchingAnimations ToManaged(td.td_api.chatActionWatchingAnimations* from) {
        // The std.l at offset 4 becomes the only constructor argument, through hqm.
        return new Telegram.Td.Api.ChatActionWatchingAnimations(hqm((std.l*)((nint)from + 4)));
    }
    internal static unsafe Telegram.Td.Api.ChatActionCancel ToManaged(td.td_api.chatActionCancel* from) {
        return new Telegram.Td.Api.ChatActionCancel();
    }
    internal static unsafe Telegram.Td.Api.ChatActionBarReportSpam ToManaged(td.td_api.chatActionBarReportSpam* from) {
        // True for any non-zero byte at offset 4.
        byte canUnarchive = *(byte*)((nint)from + 4);
        return new Telegram.Td.Api.ChatActionBarReportSpam(canUnarchive != 0);
    }
    internal static unsafe Telegram.Td.Api.ChatActionBarInviteMembers ToManaged(td.td_api.chatActionBarInviteMembers* from) {
        return new Telegram.Td.Api.ChatActionBarInviteMembers();
    }
    /// <summary>
    /// The nested object at offset 8 is checked with amax and converted through amay. It is read
    /// before the flag at offset 4, but the flag is passed first. The flag is passed unchanged
    /// whether or not the nested object is present.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatActionBarReportAddBlock ToManaged(td.td_api.chatActionBarReportAddBlock* from) {
        Telegram.Td.Api.AccountInfo accountInfo;
        td.tl.fv* accountInfoPtr = (td.tl.fv*)((nint)from + 8);
        if (!amax(accountInfoPtr)) {
            accountInfo = null;
        } else {
            accountInfo = ToManaged(amay(accountInfoPtr));
        }
        byte canUnarchive = *(byte*)((nint)from + 4);
        return new Telegram.Td.Api.ChatActionBarReportAddBlock(canUnarchive != 0, accountInfo);
    }
    internal static unsafe Telegram.Td.Api.ChatActionBarAddContact ToManaged(td.td_api.chatActionBarAddContact* from) {
        return new Telegram.Td.Api.ChatActionBarAddContact();
    }
    internal static unsafe Telegram.Td.Api.ChatActionBarSharePhoneNumber ToManaged(td.td_api.chatActionBarSharePhoneNumber* from) {
        return new Telegram.Td.Api.ChatActionBarSharePhoneNumber();
    }
    /// <summary>
    /// The string at offset 4 is followed by the flag at 28 and the int at 32. Here and in
    /// ChatAdministrator, ChatBoost and ChatBoostLink below, a string read at offset N leaves the
    /// next field at N + 24.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatActionBarJoinRequest ToManaged(td.td_api.chatActionBarJoinRequest* from) {
        byte isChannel;
        int requestDate = *(int*)((nint)from + 32);
        isChannel = *(byte*)((nint)from + 28);
        return new Telegram.Td.Api.ChatActionBarJoinRequest(hqm((std.l*)((nint)from + 4)), isChannel != 0, requestDate);
    }
    /// <summary>
    /// Arguments come in offset order: the long at 8, pvi on offset 16, the long at 24, the flag at
    /// 32, the int at 36 and the vector at 40. ToStoryInfoArray expands the vector with one entry
    /// per 4-byte slot.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatActiveStories ToManaged(td.td_api.chatActiveStories* from) {
        long order;
        byte canBeArchived;
        int maxReadStoryId = *(int*)((nint)from + 36);
        canBeArchived = *(byte*)((nint)from + 32);
        order = *(long*)((nint)from + 24);
        return new Telegram.Td.Api.ChatActiveStories(*(long*)((nint)from + 8), pvi((td.tl.bzc*)((nint)from + 16)), order, canBeArchived != 0, maxReadStoryId, ToStoryInfoArray((std.qa*)((nint)from + 40)));
    }
    /// <summary>
    /// Same walk as ToChatPositionArray, checked with algr and converted through algs. A slot that
    /// fails the check yields a null entry at its index instead of shortening the array.
    /// </summary>
    internal static unsafe Telegram.Td.Api.StoryInfo[] ToStoryInfoArray(std.qa* vec) {
        td.tl.qb* current;
        int index;
        Telegram.Td.Api.StoryInfo storyInfo;
        td.tl.qb* end;
        Telegram.Td.Api.StoryInfo[] result;
        int beginAddress;
        int endAddress = *(int*)((nint)vec + 4);
        beginAddress = *(int*)vec;
        result = new Telegram.Td.Api.StoryInfo[endAddress - beginAddress >> 2];
        index = 0;
        current = (td.tl.qb*)beginAddress;
        end = (td.tl.qb*)endAddress;
        if (current != end) {
            do {
                if (!algr(current)) {
                    storyInfo = null;
                } else {
                    storyInfo = ToManaged(algs(current));
                }
                result[index] = storyInfo;
                index = index + 1;
                current = (td.tl.qb*)((nint)current + 4);
            } while (current != end);
        }
        return result;
    }
    /// <summary>
    /// The long at 8 is the first argument, the string at 16 the second and the flag at 40 the
    /// third. The string at 16 leaves the flag 24 bytes later.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatAdministrator ToManaged(td.td_api.chatAdministrator* from) {
        string customTitle;
        byte isOwner = *(byte*)((nint)from + 40);
        customTitle = hqm((std.l*)((nint)from + 16));
        return new Telegram.Td.Api.ChatAdministrator(*(long*)((nint)from + 8), customTitle, isOwner != 0);
    }
    internal static unsafe Telegram.Td.Api.ChatAdministratorRights ToManaged(td.td_api.chatAdministratorRights* from) {
        byte right1, right2, right3, right4, right5, right6, right7, right8, right9, right10, right11, right12, right13, right14, right15;
        // Sixteen flags occupy consecutive bytes 4 through 19 and are passed in ascending offset
        // order: right1 is at offset 4 and right16 at offset 19. Inserting a flag shifts every
        // later offset and name by one. A byte of 0 gives false; any other value, for example 1,
        // gives true.
        byte right16 = *(byte*)((nint)from + 19);
        right15 = *(byte*)((nint)from + 18);
        right14 = *(byte*)((nint)from + 17);
        right13 = *(byte*)((nint)from + 16);
        right12 = *(byte*)((nint)from + 15);
        right11 = *(byte*)((nint)from + 14);
        right10 = *(byte*)((nint)from + 13);
        right9 = *(byte*)((nint)from + 12);
        right8 = *(byte*)((nint)from + 11);
        right7 = *(byte*)((nint)from + 10);
        right6 = *(byte*)((nint)from + 9);
        right5 = *(byte*)((nint)from + 8);
        right4 = *(byte*)((nint)from + 7);
        right3 = *(byte*)((nint)from + 6);
        right2 = *(byte*)((nint)from + 5);
        right1 = *(byte*)((nint)from + 4);
        return new Telegram.Td.Api.ChatAdministratorRights(right1 != 0, right2 != 0, right3 != 0, right4 != 0, right5 != 0, right6 != 0, right7 != 0, right8 != 0, right9 != 0, right10 != 0, right11 != 0, right12 != 0, right13 != 0, right14 != 0, right15 != 0, right16 != 0);
    }
    internal static unsafe Telegram.Td.Api.ChatAdministrators ToManaged(td.td_api.chatAdministrators* from) {
        // The vector header at offset 4 is expanded into the constructor's only argument.
        return new Telegram.Td.Api.ChatAdministrators(ToChatAdministratorArray((std.qf*)((nint)from + 4)));
    }
    /// <summary>
    /// Same guarded walk with algp as the check and algq supplying the address converted by
    /// ToManaged. Absent slots stay as null entries.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatAdministrator[] ToChatAdministratorArray(std.qf* vec) {
        td.tl.qc* current;
        int index;
        Telegram.Td.Api.ChatAdministrator administrator;
        td.tl.qc* end;
        Telegram.Td.Api.ChatAdministrator[] result;
        int beginAddress;
        int endAddress = *(int*)((nint)vec + 4);
        beginAddress = *(int*)vec;
        result = new Telegram.Td.Api.ChatAdministrator[endAddress - beginAddress >> 2];
        index = 0;
        current = (td.tl.qc*)beginAddress;
        end = (td.tl.qc*)endAddress;
        if (current != end) {
            do {
                if (!algp(current)) {
                    administrator = null;
                } else {
                    administrator = ToManaged(algq(current));
                }
                result[index] = administrator;
                index = index + 1;
                current = (td.tl.qc*)((nint)current + 4);
            } while (current != end);
        }
        return result;
    }
    internal static unsafe Telegram.Td.Api.ChatAvailableReactionsAll ToManaged(td.td_api.chatAvailableReactionsAll* from) {
        // The int at offset 4 is the only value passed on.
        return new Telegram.Td.Api.ChatAvailableReactionsAll(*(int*)((nint)from + 4));
    }
    /// <summary>
    /// The reaction vector header at 4 spans the 12 bytes up to the int at 16. That int is read
    /// first but passed second.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatAvailableReactionsSome ToManaged(td.td_api.chatAvailableReactionsSome* from) {
        int maxReactionCount = *(int*)((nint)from + 16);
        return new Telegram.Td.Api.ChatAvailableReactionsSome(ToReactionTypeArray((std.qj*)((nint)from + 4)), maxReactionCount);
    }
    /// <summary>
    /// Unlike the guarded walks, each slot goes through pty unconditionally and its result is
    /// stored as it comes back.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ReactionType[] ToReactionTypeArray(std.qj* vec) {
        td.tl.qk* current;
        int index;
        td.tl.qk* end;
        Telegram.Td.Api.ReactionType[] result;
        int beginAddress;
        int endAddress = *(int*)((nint)vec + 4);
        beginAddress = *(int*)vec;
        result = new Telegram.Td.Api.ReactionType[endAddress - beginAddress >> 2];
        index = 0;
        current = (td.tl.qk*)beginAddress;
        end = (td.tl.qk*)endAddress;
        if (current != end) {
            do {
                Telegram.Td.Api.ReactionType reactionType = pty(current);
                result[index] = reactionType;
                index = index + 1;
                current = (td.tl.qk*)((nint)current + 4);
            } while (current != end);
        }
        return result;
    }
    /// <summary>
    /// The nested background at 4 is checked with amat. The int at 8 is passed unchanged beside it
    /// whether or not the background is present, so a null background can still come with a
    /// non-zero int.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBackground ToManaged(td.td_api.chatBackground* from) {
        td.tl.iz* backgroundPtr;
        int darkThemeDimming = *(int*)((nint)from + 8);
        backgroundPtr = (td.tl.iz*)((nint)from + 4);
        Telegram.Td.Api.Background background;
        if (!amat(backgroundPtr)) {
            background = null;
        } else {
            background = ToManaged(amau(backgroundPtr));
        }
        return new Telegram.Td.Api.ChatBackground(background, darkThemeDimming);
    }
    /// <summary>
    /// The string at 4 leaves the count at 28. Offset 32, between the count and the int at 36, is
    /// handed to pvj inline, so it is read during the constructor call after the plain reads.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBoost ToManaged(td.td_api.chatBoost* from) {
        int count, startDate;
        int expirationDate = *(int*)((nint)from + 40);
        startDate = *(int*)((nint)from + 36);
        count = *(int*)((nint)from + 28);
        return new Telegram.Td.Api.ChatBoost(hqm((std.l*)((nint)from + 4)), count, pvj((td.tl.qv*)((nint)from + 32)), startDate, expirationDate);
    }
    /// <summary>
    /// The level vector at 4 is followed by nine ints at a 4-byte stride. level1 is at 16 and
    /// level9 at 48 (16 + 8 × 4). They are passed in ascending order after the array, so adding a
    /// level shifts every later offset.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBoostFeatures ToManaged(td.td_api.chatBoostFeatures* from) {
        int level1, level2, level3, level4, level5, level6, level7, level8;
        int level9 = *(int*)((nint)from + 48);
        level8 = *(int*)((nint)from + 44);
        level7 = *(int*)((nint)from + 40);
        level6 = *(int*)((nint)from + 36);
        level5 = *(int*)((nint)from + 32);
        level4 = *(int*)((nint)from + 28);
        level3 = *(int*)((nint)from + 24);
        level2 = *(int*)((nint)from + 20);
        level1 = *(int*)((nint)from + 16);
        return new Telegram.Td.Api.ChatBoostFeatures(ToChatBoostLevelFeaturesArray((std.qo*)((nint)from + 4)), level1, level2, level3, level4, level5, level6, level7, level8, level9);
    }
    /// <summary>
    /// Same guarded walk, using algn as the check and algo for the converted address. The resulting
    /// array is the first argument of the ChatBoostFeatures constructor, ahead of the nine ints.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBoostLevelFeatures[] ToChatBoostLevelFeaturesArray(std.qo* vec) {
        td.tl.qp* current;
        int index;
        Telegram.Td.Api.ChatBoostLevelFeatures levelFeatures;
        td.tl.qp* end;
        Telegram.Td.Api.ChatBoostLevelFeatures[] result;
        int beginAddress;
        int endAddress = *(int*)((nint)vec + 4);
        beginAddress = *(int*)vec;
        result = new Telegram.Td.Api.ChatBoostLevelFeatures[endAddress - beginAddress >> 2];
        index = 0;
        current = (td.tl.qp*)beginAddress;
        end = (td.tl.qp*)endAddress;
        if (current != end) {
            do {
                if (!algn(current)) {
                    levelFeatures = null;
                } else {
                    levelFeatures = ToManaged(algo(current));
                }
                result[index] = levelFeatures;
                index = index + 1;
                current = (td.tl.qp*)((nint)current + 4);
            } while (current != end);
        }
        return result;
    }
    /// <summary>
    /// Ints and byte flags are interleaved. Ints sit at 4 through 20, a flag at 24, an int at 28,
    /// flags at 32 and 33, an int at 36, and flags at 40 through 44. Each int starts on a 4-byte
    /// boundary, so after the flags at 32 and 33 the next int is at 36, not 34. The int at 4 is
    /// passed first without a local.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBoostLevelFeatures ToManaged(td.td_api.chatBoostLevelFeatures* from) {
        int storyPerDayCount, customEmojiReactionCount, titleColorCount, profileAccentColorCount;
        byte canSetProfileBackgroundCustomEmoji;
        int accentColorCount;
        byte canSetBackgroundCustomEmoji, canSetEmojiStatus;
        int chatThemeBackgroundCount;
        byte canSetCustomBackground, canSetCustomEmojiStickerSet, canEnableAutomaticTranslation, canRecognizeSpeech;
        byte canDisableSponsoredMessages = *(byte*)((nint)from + 44);
        canRecognizeSpeech = *(byte*)((nint)from + 43);
        canEnableAutomaticTranslation = *(byte*)((nint)from + 42);
        canSetCustomEmojiStickerSet = *(byte*)((nint)from + 41);
        canSetCustomBackground = *(byte*)((nint)from + 40);
        chatThemeBackgroundCount = *(int*)((nint)from + 36);
        canSetEmojiStatus = *(byte*)((nint)from + 33);
        canSetBackgroundCustomEmoji = *(byte*)((nint)from + 32);
        accentColorCount = *(int*)((nint)from + 28);
        canSetProfileBackgroundCustomEmoji = *(byte*)((nint)from + 24);
        profileAccentColorCount = *(int*)((nint)from + 20);
        titleColorCount = *(int*)((nint)from + 16);
        customEmojiReactionCount = *(int*)((nint)from + 12);
        storyPerDayCount = *(int*)((nint)from + 8);
        return new Telegram.Td.Api.ChatBoostLevelFeatures(*(int*)((nint)from + 4), storyPerDayCount, customEmojiReactionCount, titleColorCount, profileAccentColorCount, canSetProfileBackgroundCustomEmoji != 0, accentColorCount, canSetBackgroundCustomEmoji != 0, canSetEmojiStatus != 0, chatThemeBackgroundCount, canSetCustomBackground != 0, canSetCustomEmojiStickerSet != 0, canEnableAutomaticTranslation != 0, canRecognizeSpeech != 0, canDisableSponsoredMessages != 0);
    }
    /// <summary>
    /// The string at 4 leaves the flag at 28.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBoostLink ToManaged(td.td_api.chatBoostLink* from) {
        byte isPublic = *(byte*)((nint)from + 28);
        return new Telegram.Td.Api.ChatBoostLink(hqm((std.l*)((nint)from + 4)), isPublic != 0);
    }
    /// <summary>
    /// The flag at 4 is passed before the long. The long starts at 8, the first 8-byte boundary
    /// after the flag, so bytes 5 through 7 are not read.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBoostLinkInfo ToManaged(td.td_api.chatBoostLinkInfo* from) {
        byte isPublic;
        long chatId = *(long*)((nint)from + 8);
        isPublic = *(byte*)((nint)from + 4);
        return new Telegram.Td.Api.ChatBoostLinkInfo(isPublic != 0, chatId);
    }
    /// <summary>
    /// The int at 4 is passed first without a local. It is followed by the long at 8 and three ints
    /// at 16, 20 and 24, passed in that order.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBoostSlot ToManaged(td.td_api.chatBoostSlot* from) {
        long currentlyBoostedChatId;
        int startDate, expirationDate;
        int cooldownUntilDate = *(int*)((nint)from + 24);
        expirationDate = *(int*)((nint)from + 20);
        startDate = *(int*)((nint)from + 16);
        currentlyBoostedChatId = *(long*)((nint)from + 8);
        return new Telegram.Td.Api.ChatBoostSlot(*(int*)((nint)from + 4), currentlyBoostedChatId, startDate, expirationDate, cooldownUntilDate);
    }
    internal static unsafe Telegram.Td.Api.ChatBoostSlots ToManaged(td.td_api.chatBoostSlots* from) {
        return new Telegram.Td.Api.ChatBoostSlots(ToChatBoostSlotArray((std.qu*)((nint)from + 4)));
    }
    internal static unsafe Telegram.Td.Api.ChatBoostSlot[] ToChatBoostSlotArray(std.qu* vec) {
        td.tl.qs* current;
        int index;
        Telegram.Td.Api.ChatBoostSlot slot;
        td.tl.qs* end;
        Telegram.Td.Api.ChatBoostSlot[] result;
        int beginAddress;
        int endAddress = *(int*)((nint)vec + 4);
        beginAddress = *(int*)vec;
        result = new Telegram.Td.Api.ChatBoostSlot[endAddress - beginAddress >> 2];
        index = 0;
        current = (td.tl.qs*)beginAddress;
        end = (td.tl.qs*)endAddress;
        if (current != end) {
            do {
                if (!algl(current)) {
                    slot = null;
                } else {
                    slot = ToManaged(algm(current));
                }
                result[index] = slot;
                index = index + 1;
                current = (td.tl.qs*)((nint)current + 4);
            } while (current != end);
        }
        return result;
    }
    /// <summary>
    /// The long at 8 is followed by the string at 16. The giveaway source below starts with the
    /// same two fields at the same offsets.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBoostSourceGiftCode ToManaged(td.td_api.chatBoostSourceGiftCode* from) {
        string giftCode = hqm((std.l*)((nint)from + 16));
        return new Telegram.Td.Api.ChatBoostSourceGiftCode(*(long*)((nint)from + 8), giftCode);
    }
    /// <summary>
    /// After the long at 8 and the string at 16 come longs at 40 and 48 and a flag at 56. The
    /// string at 16 leaves the first long at 40, again 24 bytes on.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBoostSourceGiveaway ToManaged(td.td_api.chatBoostSourceGiveaway* from) {
        string giftCode;
        long starCount, giveawayMessageId;
        byte isUnclaimed = *(byte*)((nint)from + 56);
        giveawayMessageId = *(long*)((nint)from + 48);
        starCount = *(long*)((nint)from + 40);
        giftCode = hqm((std.l*)((nint)from + 16));
        return new Telegram.Td.Api.ChatBoostSourceGiveaway(*(long*)((nint)from + 8), giftCode, starCount, giveawayMessageId, isUnclaimed != 0);
    }
    /// <summary>
    /// Only the long at offset 8 is read.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBoostSourcePremium ToManaged(td.td_api.chatBoostSourcePremium* from) {
        return new Telegram.Td.Api.ChatBoostSourcePremium(*(long*)((nint)from + 8));
    }
    /// <summary>
    /// The string at 4 and the hqs result from offset 28 come first. They are followed by six ints
    /// from 40 to 60 at a 4-byte stride, the double at 64 read as a raw 8-byte value, and the
    /// vector at 72, which is expanded last.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatBoostStatus ToManaged(td.td_api.chatBoostStatus* from) {
        int level, giftCodeBoostCount, boostCount, currentLevelBoostCount, nextLevelBoostCount, premiumMemberCount;
        double premiumMemberPercentage = *(double*)((nint)from + 64);
        premiumMemberCount = *(int*)((nint)from + 60);
        nextLevelBoostCount = *(int*)((nint)from + 56);
        currentLevelBoostCount = *(int*)((nint)from + 52);
        boostCount = *(int*)((nint)from + 48);
        giftCodeBoostCount = *(int*)((nint)from + 44);
        level = *(int*)((nint)from + 40);
        return new Telegram.Td.Api.ChatBoostStatus(hqm((std.l*)((nint)from + 4)), hqs((std.r*)((nint)from + 28)), level, giftCodeBoostCount, boostCount, currentLevelBoostCount, nextLevelBoostCount, premiumMemberCount, premiumMemberPercentage, ToPrepaidGiveawayArray((std.ra*)((nint)from + 72)));
    }
    /// <summary>
    /// Same guarded walk, with algj as the check and algk for the converted address.
    /// </summary>
    internal static unsafe Telegram.Td.Api.PrepaidGiveaway[] ToPrepaidGiveawayArray(std.ra* vec) {
        td.tl.rb* current;
        int index;
        Telegram.Td.Api.PrepaidGiveaway giveaway;
        td.tl.rb* end;
        Telegram.Td.Api.PrepaidGiveaway[] result;
        int beginAddress;
        int endAddress = *(int*)((nint)vec + 4);
        beginAddress = *(int*)vec;
        result = new Telegram.Td.Api.PrepaidGiveaway[endAddress - beginAddress >> 2];
        index = 0;
        current = (td.tl.rb*)beginAddress;
        end = (td.tl.rb*)endAddress;
        if (current != end) {
            do {
                if (!algj(current)) {
                    giveaway = null;
                } else {
                    giveaway = ToManaged(algk(current));
                }
                result[index] = giveaway;
                index = index + 1;
                current = (td.tl.rb*)((nint)current + 4);
            } while (current != end);
        }
        return result;
    }
    /// <summary>
    /// The long at 8 and the int at 16 are read directly. ptz on offset 20 and pvk on offset 24 run
    /// inline during the constructor call, after the date has been read.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatEvent ToManaged(td.td_api.chatEvent* from) {
        int date = *(int*)((nint)from + 16);
        return new Telegram.Td.Api.ChatEvent(*(long*)((nint)from + 8), date, ptz((td.tl.agj*)((nint)from + 20)), pvk((td.tl.rd*)((nint)from + 24)));
    }
    /// <summary>
    /// Both messages use the amcn/amco pair. The message at 8 is converted first, but the one at 4
    /// is passed first, so the constructor receives the offset-4 value before the offset-8 one.
    /// Either can be null independently of the other.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatEventMessageEdited ToManaged(td.td_api.chatEventMessageEdited* from) {
        td.tl.adc* oldMessagePtr;
        Telegram.Td.Api.Message newMessage;
        td.tl.adc* newMessagePtr = (td.tl.adc*)((nint)from + 8);
        if (!amcn(newMessagePtr)) {
            newMessage = null;
        } else {
            newMessage = ToManaged(amco(newMessagePtr));
        }
        oldMessagePtr = (td.tl.adc*)((nint)from + 4);
        Telegram.Td.Api.Message oldMessage;
        if (!amcn(oldMessagePtr)) {
            oldMessage = null;
        } else {
            oldMessage = ToManaged(amco(oldMessagePtr));
        }
        return new Telegram.Td.Api.ChatEventMessageEdited(oldMessage, newMessage);
    }
    /// <summary>
    /// The message at 4 can be null. The flag at 8 is passed regardless.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatEventMessageDeleted ToManaged(td.td_api.chatEventMessageDeleted* from) {
        td.tl.adc* messagePtr;
        byte canReportAntiSpamFalsePositive = *(byte*)((nint)from + 8);
        messagePtr = (td.tl.adc*)((nint)from + 4);
        Telegram.Td.Api.Message message;
        if (!amcn(messagePtr)) {
            message = null;
        } else {
            message = ToManaged(amco(messagePtr));
        }
        return new Telegram.Td.Api.ChatEventMessageDeleted(message, canReportAntiSpamFalsePositive != 0);
    }
    /// <summary>
    /// The pinned, unpinned and poll-stopped events share this body apart from the result type.
    /// Each converts one optional message at offset 4.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatEventMessagePinned ToManaged(td.td_api.chatEventMessagePinned* from) {
        td.tl.adc* messagePtr = (td.tl.adc*)((nint)from + 4);
        Telegram.Td.Api.Message message;
        if (!amcn(messagePtr)) {
            message = null;
        } else {
            message = ToManaged(amco(messagePtr));
        }
        return new Telegram.Td.Api.ChatEventMessagePinned(message);
    }
    internal static unsafe Telegram.Td.Api.ChatEventMessageUnpinned ToManaged(td.td_api.chatEventMessageUnpinned* from) {
        td.tl.adc* messagePtr = (td.tl.adc*)((nint)from + 4);
        Telegram.Td.Api.Message message;
        if (!amcn(messagePtr)) {
            message = null;
        } else {
            message = ToManaged(amco(messagePtr));
        }
        return new Telegram.Td.Api.ChatEventMessageUnpinned(message);
    }
    internal static unsafe Telegram.Td.Api.ChatEventPollStopped ToManaged(td.td_api.chatEventPollStopped* from) {
        td.tl.adc* messagePtr = (td.tl.adc*)((nint)from + 4);
        Telegram.Td.Api.Message message;
        if (!amcn(messagePtr)) {
            message = null;
        } else {
            message = ToManaged(amco(messagePtr));
        }
        return new Telegram.Td.Api.ChatEventPollStopped(message);
    }
    /// <summary>
    /// Payload-free: nothing is read from from. The member-left event below works the same way.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatEventMemberJoined ToManaged(td.td_api.chatEventMemberJoined* from) {
        return new Telegram.Td.Api.ChatEventMemberJoined();
    }
    /// <summary>
    /// The invite link at 4 is checked with ameb and converted through amec. The flag at 8 is
    /// passed whether or not the link is present.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatEventMemberJoinedByInviteLink ToManaged(td.td_api.chatEventMemberJoinedByInviteLink* from) {
        td.tl.tr* inviteLinkPtr;
        byte viaChatFolderInviteLink = *(byte*)((nint)from + 8);
        inviteLinkPtr = (td.tl.tr*)((nint)from + 4);
        Telegram.Td.Api.ChatInviteLink inviteLink;
        if (!ameb(inviteLinkPtr)) {
            inviteLink = null;
        } else {
            inviteLink = ToManaged(amec(inviteLinkPtr));
        }
        return new Telegram.Td.Api.ChatEventMemberJoinedByInviteLink(inviteLink, viaChatFolderInviteLink != 0);
    }
    /// <summary>
    /// The long at 8 is passed before the optional link at 16.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatEventMemberJoinedByRequest ToManaged(td.td_api.chatEventMemberJoinedByRequest* from) {
        Telegram.Td.Api.ChatInviteLink inviteLink;
        td.tl.tr* inviteLinkPtr = (td.tl.tr*)((nint)from + 16);
        if (!ameb(inviteLinkPtr)) {
            inviteLink = null;
        } else {
            inviteLink = ToManaged(amec(inviteLinkPtr));
        }
        return new Telegram.Td.Api.ChatEventMemberJoinedByRequest(*(long*)((nint)from + 8), inviteLink);
    }
    internal static unsafe Telegram.Td.Api.ChatEventMemberInvited ToManaged(td.td_api.chatEventMemberInvited* from) {
        // pun is applied inline to offset 16 after the long at 8. The promoted and
        // subscription-extended events below add a second pun call on offset 20.
        return new Telegram.Td.Api.ChatEventMemberInvited(*(long*)((nint)from + 8), pun((td.tl.ul*)((nint)from + 16)));
    }
    internal static unsafe Telegram.Td.Api.ChatEventMemberLeft ToManaged(td.td_api.chatEventMemberLeft* from) {
        return new Telegram.Td.Api.ChatEventMemberLeft();
    }
    internal static unsafe Telegram.Td.Api.ChatEventMemberPromoted ToManaged(td.td_api.chatEventMemberPromoted* from) {
        return new Telegram.Td.Api.ChatEventMemberPromoted(*(long*)((nint)from + 8), pun((td.tl.ul*)((nint)from + 16)), pun((td.tl.ul*)((nint)from + 20)));
    }
    internal static unsafe Telegram.Td.Api.ChatEventMemberRestricted ToManaged(td.td_api.chatEventMemberRestricted* from) {
        // Unlike its neighbours there is no long here. ptz reads offset 4, then pun reads 8 and
        // 12, in that order.
        return new Telegram.Td.Api.ChatEventMemberRestricted(ptz((td.tl.agj*)((nint)from + 4)), pun((td.tl.ul*)((nint)from + 8)), pun((td.tl.ul*)((nint)from + 12)));
    }
    internal static unsafe Telegram.Td.Api.ChatEventMemberSubscriptionExtended ToManaged(td.td_api.chatEventMemberSubscriptionExtended* from) {
        return new Telegram.Td.Api.ChatEventMemberSubscriptionExtended(*(long*)((nint)from + 8), pun((td.tl.ul*)((nint)from + 16)), pun((td.tl.ul*)((nint)from + 20)));
    }
    internal static unsafe Telegram.Td.Api.ChatEventAvailableReactionsChanged ToManaged(td.td_api.chatEventAvailableReactionsChanged* from) {
        // pvd is applied to offsets 4 and 8 in that order. It is the same helper the Chat
        // conversion applies at offset 164.
        return new Telegram.Td.Api.ChatEventAvailableReactionsChanged(pvd((td.tl.qg*)((nint)from + 4)), pvd((td.tl.qg*)((nint)from + 8)));
    }
    /// <summary>
    /// Like the edited-message event, the value at 8 is converted first but the one at 4 is passed
    /// first. Both use the ambl/ambm pair, the same pair the Chat conversion uses for its
    /// background at 176.
    /// </summary>
    internal static unsafe Telegram.Td.Api.ChatEventBackgroundChanged ToManaged(td.td_api.chatEventBackgroundChanged* from) {
        td.tl.ql* oldBackgroundPtr;
        Telegram.Td.Api.ChatBackground newBackground;
        td.tl.ql* newBackgroundPtr = (td.tl.ql*)((nint)from + 8);
        if (!ambl(newBackgroundPtr)) {
            newBackground = null;
        } else {
            newBackground = ToManaged(ambm(newBackgroundPtr));
        }
        oldBackgroundPtr = (td.tl.ql*)((nint)from + 4);
        Telegram.Td.Api.ChatBackground oldBackground;
        if (!ambl(oldBackgroundPtr)) {
            oldBackground = null;
        } else {
            oldBackground = ToManaged(ambm(oldBackgroundPtr));
        }
        return new Telegram.Td.Api.ChatEventBackgroundChanged(oldBackground, newBackground);
    }
}
