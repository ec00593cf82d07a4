internal partial class Module1 {
    /// <summary>
    /// Each method in this class has this shape. It takes a pointer t to an ae and a pointer val to
    /// one td_api type, passes val to hqr, and stores what hqr returns in the static member res of
    /// e. Nothing is returned, so a caller only sees the outcome by reading e.res after the call.
    /// No method body here ever reads the t argument.
    /// </summary>
    internal static unsafe void VisitInternalLinkTypeChatFolderInvite(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeChatFolderInvite* val) {
        // All of these methods share the single static member res, so each call replaces whatever
        // the previous Visit call left there. A caller that visits two values in a row must read
        // res after the first one or lose it. If hqr throws, the assignment never runs and res
        // keeps its older value.
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The compiler binds the hqr call from val's declared pointer type, not at run time from the
    /// object it points to. This method and the one above therefore reach hqr through different
    /// parameter types, even though their bodies are the same text.
    /// </summary>
    internal static unsafe void VisitInternalLinkTypeChatFolderSettings(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeChatFolderSettings* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeChatInvite(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeChatInvite* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeDefaultMessageAutoDeleteTimerSettings(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeDefaultMessageAutoDeleteTimerSettings* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// Nothing checks val before the call. A null pointer goes to hqr unchanged, and whatever hqr
    /// returns for it lands in res.
    /// </summary>
    internal static unsafe void VisitInternalLinkTypeDirectMessagesChat(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeDirectMessagesChat* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeEditProfileSettings(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeEditProfileSettings* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeGame(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeGame* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeGiftCollection(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeGiftCollection* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeGroupCall(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeGroupCall* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeInstantView(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeInstantView* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeInvoice(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeInvoice* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeLanguagePack(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeLanguagePack* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeLanguageSettings(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeLanguageSettings* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeLiveStory(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeLiveStory* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeLoginEmailSettings(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeLoginEmailSettings* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeMainWebApp(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeMainWebApp* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The object val points to is neither read nor changed in this method. Only the pointer value
    /// itself travels on to hqr.
    /// </summary>
    internal static unsafe void VisitInternalLinkTypeMessage(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeMessage* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeMessageDraft(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeMessageDraft* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeMyStars(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeMyStars* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeMyToncoins(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeMyToncoins* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypePassportDataRequest(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypePassportDataRequest* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypePasswordSettings(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypePasswordSettings* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypePhoneNumberConfirmation(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypePhoneNumberConfirmation* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypePhoneNumberPrivacySettings(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypePhoneNumberPrivacySettings* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypePremiumFeatures(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypePremiumFeatures* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypePremiumGift(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypePremiumGift* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypePremiumGiftCode(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypePremiumGiftCode* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypePrivacyAndSecuritySettings(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypePrivacyAndSecuritySettings* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// This proxy link and VisitInternalLinkTypeUnsupportedProxy further down are separate pointer
    /// types with separate methods. They differ only in the type handed to hqr.
    /// </summary>
    internal static unsafe void VisitInternalLinkTypeProxy(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeProxy* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypePublicChat(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypePublicChat* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeQrCodeAuthentication(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeQrCodeAuthentication* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeRestorePurchases(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeRestorePurchases* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeSettings(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeSettings* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeStickerSet(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeStickerSet* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeStory(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeStory* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeStoryAlbum(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeStoryAlbum* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeTheme(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeTheme* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeThemeSettings(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeThemeSettings* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// Unknown and unsupported link kinds get no special branch here. This method and the
    /// unsupported proxy method after it forward to hqr exactly as the recognized link kinds above
    /// do, so res is written for them as well.
    /// </summary>
    internal static unsafe void VisitInternalLinkTypeUnknownDeepLink(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeUnknownDeepLink* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeUnsupportedProxy(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeUnsupportedProxy* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeUpgradedGift(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeUpgradedGift* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeUserPhoneNumber(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeUserPhoneNumber* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeUserToken(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeUserToken* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeVideoChat(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeVideoChat* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInternalLinkTypeWebApp(Telegram.Td.Api.ae* t, td.td_api.internalLinkTypeWebApp* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// Four invite-participant result kinds follow: privacy restricted, already a participant,
    /// banned, and success. None of them is treated as an error here. Each is forwarded to hqr and
    /// its result stored in res, like any other value.
    /// </summary>
    internal static unsafe void VisitInviteGroupCallParticipantResultUserPrivacyRestricted(Telegram.Td.Api.ae* t, td.td_api.inviteGroupCallParticipantResultUserPrivacyRestricted* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInviteGroupCallParticipantResultUserAlreadyParticipant(Telegram.Td.Api.ae* t, td.td_api.inviteGroupCallParticipantResultUserAlreadyParticipant* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInviteGroupCallParticipantResultUserWasBanned(Telegram.Td.Api.ae* t, td.td_api.inviteGroupCallParticipantResultUserWasBanned* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInviteGroupCallParticipantResultSuccess(Telegram.Td.Api.ae* t, td.td_api.inviteGroupCallParticipantResultSuccess* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The basic group, supergroup and channel cases of an invite link chat type each have their
    /// own method. Their bodies match, so the only thing that sets them apart is the pointer type
    /// given to hqr.
    /// </summary>
    internal static unsafe void VisitInviteLinkChatTypeBasicGroup(Telegram.Td.Api.ae* t, td.td_api.inviteLinkChatTypeBasicGroup* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInviteLinkChatTypeSupergroup(Telegram.Td.Api.ae* t, td.td_api.inviteLinkChatTypeSupergroup* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitInviteLinkChatTypeChannel(Telegram.Td.Api.ae* t, td.td_api.inviteLinkChatTypeChannel* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// This method visits the plain invoice type. The internal link, link preview and message
    /// content forms of an invoice have methods of their own with their own pointer types, and all
    /// of them store their hqr result in the same res.
    /// </summary>
    internal static unsafe void VisitInvoice(Telegram.Td.Api.ae* t, td.td_api.invoice* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// A JSON object member is visited on its own here, apart from VisitJsonValueObject below. This
    /// method does not walk into the member's value; it only forwards the member pointer.
    /// </summary>
    internal static unsafe void VisitJsonObjectMember(Telegram.Td.Api.ae* t, td.td_api.jsonObjectMember* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The JSON null case is a distinct pointer type, not a null pointer. val can be non-null here
    /// while the value it describes is JSON null, and it is forwarded the same way as the boolean,
    /// number and string cases after it.
    /// </summary>
    internal static unsafe void VisitJsonValueNull(Telegram.Td.Api.ae* t, td.td_api.jsonValueNull* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitJsonValueBoolean(Telegram.Td.Api.ae* t, td.td_api.jsonValueBoolean* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitJsonValueNumber(Telegram.Td.Api.ae* t, td.td_api.jsonValueNumber* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitJsonValueString(Telegram.Td.Api.ae* t, td.td_api.jsonValueString* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// Nothing in the array and object methods loops over elements or members. The whole container
    /// pointer goes to hqr in one call.
    /// </summary>
    internal static unsafe void VisitJsonValueArray(Telegram.Td.Api.ae* t, td.td_api.jsonValueArray* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitJsonValueObject(Telegram.Td.Api.ae* t, td.td_api.jsonValueObject* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// A keyboard button and its button type are separate pointer types with separate methods.
    /// Visiting a button does not also visit its type from this method, so a caller that wants both
    /// results reads res after each call, because the second call overwrites the first.
    /// </summary>
    internal static unsafe void VisitKeyboardButton(Telegram.Td.Api.ae* t, td.td_api.keyboardButton* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// Seven button type methods follow: plain text, then phone number, location, poll, users, chat
    /// and web app requests. All of them forward val in the same one-line way.
    /// </summary>
    internal static unsafe void VisitKeyboardButtonTypeText(Telegram.Td.Api.ae* t, td.td_api.keyboardButtonTypeText* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitKeyboardButtonTypeRequestPhoneNumber(Telegram.Td.Api.ae* t, td.td_api.keyboardButtonTypeRequestPhoneNumber* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitKeyboardButtonTypeRequestLocation(Telegram.Td.Api.ae* t, td.td_api.keyboardButtonTypeRequestLocation* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitKeyboardButtonTypeRequestPoll(Telegram.Td.Api.ae* t, td.td_api.keyboardButtonTypeRequestPoll* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitKeyboardButtonTypeRequestUsers(Telegram.Td.Api.ae* t, td.td_api.keyboardButtonTypeRequestUsers* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitKeyboardButtonTypeRequestChat(Telegram.Td.Api.ae* t, td.td_api.keyboardButtonTypeRequestChat* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitKeyboardButtonTypeWebApp(Telegram.Td.Api.ae* t, td.td_api.keyboardButtonTypeWebApp* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The price part is forwarded as a single pointer. No amount is read, scaled or converted in
    /// this method.
    /// </summary>
    internal static unsafe void VisitLabeledPricePart(Telegram.Td.Api.ae* t, td.td_api.labeledPricePart* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The language pack group has six methods: the info type, a single string, its three value
    /// kinds (ordinary, pluralized and deleted), and the strings collection. Each call writes
    /// exactly one result to res.
    /// </summary>
    internal static unsafe void VisitLanguagePackInfo(Telegram.Td.Api.ae* t, td.td_api.languagePackInfo* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLanguagePackString(Telegram.Td.Api.ae* t, td.td_api.languagePackString* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLanguagePackStringValueOrdinary(Telegram.Td.Api.ae* t, td.td_api.languagePackStringValueOrdinary* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLanguagePackStringValuePluralized(Telegram.Td.Api.ae* t, td.td_api.languagePackStringValuePluralized* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The deleted value kind does not clear res. res is set to whatever hqr returns for it, as
    /// with the other two value kinds.
    /// </summary>
    internal static unsafe void VisitLanguagePackStringValueDeleted(Telegram.Td.Api.ae* t, td.td_api.languagePackStringValueDeleted* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLanguagePackStrings(Telegram.Td.Api.ae* t, td.td_api.languagePackStrings* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The link preview group is the longest run of methods here. It starts with linkPreview
    /// itself, its two album media kinds and the options type, then runs through the type cases
    /// that end with VisitLinkPreviewTypeWebApp. Every one of them forwards val unchanged.
    /// </summary>
    internal static unsafe void VisitLinkPreview(Telegram.Td.Api.ae* t, td.td_api.linkPreview* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewAlbumMediaPhoto(Telegram.Td.Api.ae* t, td.td_api.linkPreviewAlbumMediaPhoto* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewAlbumMediaVideo(Telegram.Td.Api.ae* t, td.td_api.linkPreviewAlbumMediaVideo* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewOptions(Telegram.Td.Api.ae* t, td.td_api.linkPreviewOptions* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The album preview type and the album media kinds above are visited separately. Visiting the
    /// album here does not visit its photo or video media from this method.
    /// </summary>
    internal static unsafe void VisitLinkPreviewTypeAlbum(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeAlbum* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeAnimation(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeAnimation* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeApp(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeApp* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeArticle(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeArticle* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeAudio(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeAudio* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeBackground(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeBackground* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeChannelBoost(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeChannelBoost* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeChat(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeChat* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeDirectMessagesChat(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeDirectMessagesChat* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeDocument(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeDocument* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The three embedded player kinds (animation, audio and video) and the two external kinds
    /// after them (audio and video) differ here only in their pointer type.
    /// </summary>
    internal static unsafe void VisitLinkPreviewTypeEmbeddedAnimationPlayer(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeEmbeddedAnimationPlayer* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeEmbeddedAudioPlayer(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeEmbeddedAudioPlayer* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeEmbeddedVideoPlayer(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeEmbeddedVideoPlayer* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeExternalAudio(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeExternalAudio* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeExternalVideo(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeExternalVideo* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeGiftCollection(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeGiftCollection* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeGroupCall(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeGroupCall* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeInvoice(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeInvoice* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeLiveStory(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeLiveStory* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeMessage(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeMessage* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypePhoto(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypePhoto* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypePremiumGiftCode(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypePremiumGiftCode* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeShareableChatFolder(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeShareableChatFolder* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeSticker(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeSticker* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeStickerSet(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeStickerSet* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeStory(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeStory* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeStoryAlbum(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeStoryAlbum* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeSupergroupBoost(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeSupergroupBoost* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeTheme(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeTheme* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The unsupported preview type is forwarded, not skipped. After this call res holds hqr's
    /// result for it rather than keeping the previous value.
    /// </summary>
    internal static unsafe void VisitLinkPreviewTypeUnsupported(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeUnsupported* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeUpgradedGift(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeUpgradedGift* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeUser(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeUser* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeVideo(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeVideo* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeVideoChat(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeVideoChat* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeVideoNote(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeVideoNote* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeVoiceNote(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeVoiceNote* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLinkPreviewTypeWebApp(Telegram.Td.Api.ae* t, td.td_api.linkPreviewTypeWebApp* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The link preview group ends here. The next methods cover single types such as live story
    /// donors, local files, localization target info, locations and addresses, each forwarded in
    /// one call.
    /// </summary>
    internal static unsafe void VisitLiveStoryDonors(Telegram.Td.Api.ae* t, td.td_api.liveStoryDonors* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLocalFile(Telegram.Td.Api.ae* t, td.td_api.localFile* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLocalizationTargetInfo(Telegram.Td.Api.ae* t, td.td_api.localizationTargetInfo* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLocation(Telegram.Td.Api.ae* t, td.td_api.location* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLocationAddress(Telegram.Td.Api.ae* t, td.td_api.locationAddress* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// Three log stream kinds follow: default, file and empty. The empty kind still causes a write
    /// to res like the other two.
    /// </summary>
    internal static unsafe void VisitLogStreamDefault(Telegram.Td.Api.ae* t, td.td_api.logStreamDefault* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLogStreamFile(Telegram.Td.Api.ae* t, td.td_api.logStreamFile* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLogStreamEmpty(Telegram.Td.Api.ae* t, td.td_api.logStreamEmpty* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// Log tags and the verbosity level are visited as objects through pointers. No level number is
    /// read or range-checked in this method.
    /// </summary>
    internal static unsafe void VisitLogTags(Telegram.Td.Api.ae* t, td.td_api.logTags* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLogVerbosityLevel(Telegram.Td.Api.ae* t, td.td_api.logVerbosityLevel* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The two login URL info kinds, open and request confirmation, have the same body as every
    /// other method here. Which kind was visited is carried only by the pointer type given to hqr.
    /// </summary>
    internal static unsafe void VisitLoginUrlInfoOpen(Telegram.Td.Api.ae* t, td.td_api.loginUrlInfoOpen* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitLoginUrlInfoRequestConfirmation(Telegram.Td.Api.ae* t, td.td_api.loginUrlInfoRequestConfirmation* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMainWebApp(Telegram.Td.Api.ae* t, td.td_api.mainWebApp* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// Four mask point kinds (forehead, eyes, mouth and chin) come before the mask position method.
    /// Each is its own call, and visiting the position does not visit a point from that method.
    /// </summary>
    internal static unsafe void VisitMaskPointForehead(Telegram.Td.Api.ae* t, td.td_api.maskPointForehead* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMaskPointEyes(Telegram.Td.Api.ae* t, td.td_api.maskPointEyes* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMaskPointMouth(Telegram.Td.Api.ae* t, td.td_api.maskPointMouth* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMaskPointChin(Telegram.Td.Api.ae* t, td.td_api.maskPointChin* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMaskPosition(Telegram.Td.Api.ae* t, td.td_api.maskPosition* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// VisitMessage forwards only the message pointer. It does not dispatch to any of the content
    /// methods that follow, such as VisitMessageText, so a message and its content produce separate
    /// results in res.
    /// </summary>
    internal static unsafe void VisitMessage(Telegram.Td.Api.ae* t, td.td_api.message* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The auto-delete time, the calendar and a single calendar day are three separate types.
    /// Visiting the calendar does not visit its days from this method.
    /// </summary>
    internal static unsafe void VisitMessageAutoDeleteTime(Telegram.Td.Api.ae* t, td.td_api.messageAutoDeleteTime* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageCalendar(Telegram.Td.Api.ae* t, td.td_api.messageCalendar* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageCalendarDay(Telegram.Td.Api.ae* t, td.td_api.messageCalendarDay* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The message content kinds start here with text. They run through media, expired media,
    /// location, venue, contact, emoji, dice, game, poll, story, checklist, invoice, call and chat
    /// service events, and every pointer type has its own method with the same one-line body.
    /// </summary>
    internal static unsafe void VisitMessageText(Telegram.Td.Api.ae* t, td.td_api.messageText* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageAnimation(Telegram.Td.Api.ae* t, td.td_api.messageAnimation* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageAudio(Telegram.Td.Api.ae* t, td.td_api.messageAudio* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageDocument(Telegram.Td.Api.ae* t, td.td_api.messageDocument* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessagePaidMedia(Telegram.Td.Api.ae* t, td.td_api.messagePaidMedia* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessagePhoto(Telegram.Td.Api.ae* t, td.td_api.messagePhoto* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageSticker(Telegram.Td.Api.ae* t, td.td_api.messageSticker* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageVideo(Telegram.Td.Api.ae* t, td.td_api.messageVideo* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageVideoNote(Telegram.Td.Api.ae* t, td.td_api.messageVideoNote* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageVoiceNote(Telegram.Td.Api.ae* t, td.td_api.messageVoiceNote* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// The four expired media kinds (photo, video, video note and voice note) are types of their
    /// own, separate from the media methods above. An expired photo is visited here and never goes
    /// through VisitMessagePhoto.
    /// </summary>
    internal static unsafe void VisitMessageExpiredPhoto(Telegram.Td.Api.ae* t, td.td_api.messageExpiredPhoto* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageExpiredVideo(Telegram.Td.Api.ae* t, td.td_api.messageExpiredVideo* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageExpiredVideoNote(Telegram.Td.Api.ae* t, td.td_api.messageExpiredVideoNote* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageExpiredVoiceNote(Telegram.Td.Api.ae* t, td.td_api.messageExpiredVoiceNote* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageLocation(Telegram.Td.Api.ae* t, td.td_api.messageLocation* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageVenue(Telegram.Td.Api.ae* t, td.td_api.messageVenue* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageContact(Telegram.Td.Api.ae* t, td.td_api.messageContact* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageAnimatedEmoji(Telegram.Td.Api.ae* t, td.td_api.messageAnimatedEmoji* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageDice(Telegram.Td.Api.ae* t, td.td_api.messageDice* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageGame(Telegram.Td.Api.ae* t, td.td_api.messageGame* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessagePoll(Telegram.Td.Api.ae* t, td.td_api.messagePoll* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageStory(Telegram.Td.Api.ae* t, td.td_api.messageStory* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageChecklist(Telegram.Td.Api.ae* t, td.td_api.messageChecklist* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageInvoice(Telegram.Td.Api.ae* t, td.td_api.messageInvoice* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// Call and group call messages have separate methods. The scheduled, started and ended video
    /// chat events after them are also three separate types, each forwarded on its own.
    /// </summary>
    internal static unsafe void VisitMessageCall(Telegram.Td.Api.ae* t, td.td_api.messageCall* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageGroupCall(Telegram.Td.Api.ae* t, td.td_api.messageGroupCall* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageVideoChatScheduled(Telegram.Td.Api.ae* t, td.td_api.messageVideoChatScheduled* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageVideoChatStarted(Telegram.Td.Api.ae* t, td.td_api.messageVideoChatStarted* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageVideoChatEnded(Telegram.Td.Api.ae* t, td.td_api.messageVideoChatEnded* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageInviteVideoChatParticipants(Telegram.Td.Api.ae* t, td.td_api.messageInviteVideoChatParticipants* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// Basic group and supergroup creation messages are separate types, forwarded the same way.
    /// </summary>
    internal static unsafe void VisitMessageBasicGroupChatCreate(Telegram.Td.Api.ae* t, td.td_api.messageBasicGroupChatCreate* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    internal static unsafe void VisitMessageSupergroupChatCreate(Telegram.Td.Api.ae* t, td.td_api.messageSupergroupChatCreate* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
    /// <summary>
    /// This is the last method in the class. It handles the chat title change message and, like the
    /// rest, only forwards the pointer and overwrites res.
    /// </summary>
    internal static unsafe void VisitMessageChatChangeTitle(Telegram.Td.Api.ae* t, td.td_api.messageChatChangeTitle* val) {
        Telegram.Td.Api.e.res = hqr(val);
    }
}
